/*
 * Declares a comparison operator exposed only through read-only title, name and value strings.
 */
namespace BrivoNor.DynamicFilterSearch.BL.Interfaces
{
	public interface IDFSOperator
	{
        string Title { get;}
        string Name { get;}
        string Value { get;}
	    
	}
}
