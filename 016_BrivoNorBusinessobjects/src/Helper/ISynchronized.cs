/*
 * Exposes a read-only SyncRoot object, the usual .NET handle for lock statements.
 */
namespace BrivoNor.Businessobjects.Helper
{
    public interface ISynchronized
    {
        object SyncRoot
        {
            get;
        }
    }
}
