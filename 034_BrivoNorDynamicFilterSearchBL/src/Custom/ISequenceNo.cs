/*
 * Declares a contract for objects that carry a readable and writable integer sequence number.
 */
namespace BrivoNor.DynamicFilterSearch.BL.Custom
{
	public interface ISequenceNo
	{
            int SequenceNo { get; set; }

            string ToString();
        
	}
}
