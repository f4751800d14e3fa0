/*
 * Declares a readable and writable string indexer keyed by string.
 */
namespace BrivoNor.Businessobjects.Resources
{
    public interface IResourceManager
    {
        string this[string index]
        {
            get;
            set;
        }
    }
}
