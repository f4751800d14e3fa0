/*
 * Extends the untyped list contract with typed, settable List views of the inner, added and
 * deleted elements.
 */
using System.Collections.Generic;

namespace BrivoNor.Businessobjects
{
    public interface IBusinessObjectsList<Businessobject> : IBusinessObjectsList
    {
        List<Businessobject> AddedList
        {
            get;
            set;
        }
        List<Businessobject> DeletedList
        {
            get;
            set;
        }
        List<Businessobject> InnerList
        {
            get;
            set;
        }
    }
}
