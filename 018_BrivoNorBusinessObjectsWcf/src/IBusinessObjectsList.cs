/*
 * Declares a business object list in three parts (added, deleted, inner); the generic interface
 * gives typed, settable access, while its untyped base offers read-only IList views plus Merge for
 * code without the type argument.
 */
using System.Collections;
using System.Collections.Generic;

namespace BrivoNor.BusinessObjectsWcf {
    public interface IBusinessObjectsList<Businessobject> : IWcfBusinessObjectsList {
        List<Businessobject> AddedList { get; set; }
        List<Businessobject> DeletedList { get; set; }
        List<Businessobject> InnerList { get; set; }
    }

    public interface IWcfBusinessObjectsList {
        void Merge(IWcfBusinessObjectsList boList);

        IList AddedListUntyped { get; }
        IList DeletedListUntyped { get; }
        IList InnerListUntyped { get; }
        void RemoveElementWithoutNotification(object obj);
    }
}
