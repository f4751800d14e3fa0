/*
 * Describes a business-object list without its element type. It has settable IsLoaded, OnlyAdded
 * and OnlyDeleted flags and non-generic IList views of the inner, added and deleted elements. It
 * also declares merging with another list and removing an element without notification.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.Businessobjects
{
    public interface IBusinessObjectsList
    {
        bool IsLoaded
        {
            get;
            set;
        }
        bool OnlyAdded
        {
            get;
            set;
        }
        bool OnlyDeleted
        {
            get;
            set;
        }
        void Merge(IBusinessObjectsList boList);
        System.Collections.IList AddedListUntyped{
            get;
        }
        System.Collections.IList DeletedListUntyped
        {
            get;
        }
        System.Collections.IList InnerListUntyped
        {
            get;
        }
        void RemoveElementWithoutNotification(Object obj);
    }
}
