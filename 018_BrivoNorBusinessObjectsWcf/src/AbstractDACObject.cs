/*
 * Empty abstract base class; its protected constructor means instances exist only as subclasses.
 */
namespace BrivoNor.BusinessObjectsWcf
{
    public abstract class AbstractDACObject
    {
        protected AbstractDACObject()
        {
        }
    }
}
