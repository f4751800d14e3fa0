/*
 * List of business objects that records changes as they happen. _innerList holds the visible
 * contents used by indexing, counting and enumeration. Items added through Add, AddRange or Insert
 * are also kept in _addedList, and persisted items removed through Remove or RemoveAt go to
 * _deletedList. Merge, the Untyped properties and RemoveElementWithoutNotification expose or
 * adjust these lists through IWcfBusinessObjectsList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Businessobjects;

namespace BrivoNor.BusinessObjectsWcf
{
    [Serializable]
    public class WcfBusinessObjectsList<BusinessObject> : IList<BusinessObject>, System.Collections.IList, IBusinessObjectsList<BusinessObject>, IWcfBusinessObjectsList where BusinessObject : AbstractVOObject, new()
    {
        List<BusinessObject> _innerList = new List<BusinessObject>();

        List<BusinessObject> _deletedList = new List<BusinessObject>();

        List<BusinessObject> _addedList = new List<BusinessObject>();

        public WcfBusinessObjectsList()
        {
        }


        /// <summary>
        /// Snapshot of the visible items: changing the returned list leaves this one untouched,
        /// though the objects themselves are shared.
        /// </summary>
        public List<BusinessObject> CopiedList
        {
            get { return new List<BusinessObject>(this); }
        }

        /// <summary>
        /// Records every item as added and appends it to the visible list.
        /// </summary>
        public void AddRange(IEnumerable<BusinessObject> collection)
        {
            this._addedList.AddRange(collection);
            _innerList.AddRange(collection);
        }

        public List<BusinessObject> AddedList
        {
            get { return _addedList; }
            set { _addedList = value; }
        }

        public List<BusinessObject> DeletedList
        {
            get { return _deletedList; }
            set { _deletedList = value; }
        }

        public List<BusinessObject> InnerList
        {
            get { return _innerList; }
            // Replaces the visible list, then appends every pending added item to the assigned
            // list object itself so added items stay visible. With _addedList [A] and a new value
            // [X, Y], InnerList becomes [X, Y, A].
            set
            {
                _innerList = value;
                if (_addedList.Count > 0)
                {
                    _innerList.AddRange(_addedList);
                }
            }
        }

        /// <summary>
        /// Builds a new list of deleted, then added, then visible items. An item added through Add
        /// sits in both of the last two, so after Add(A) on an empty list, WorkList is [A, A].
        /// </summary>
        public List<BusinessObject> WorkList
        {
            get
            {
                List<BusinessObject> workList = new List<BusinessObject>();
                workList.AddRange(_deletedList);
                workList.AddRange(_addedList);
                workList.AddRange(_innerList);
                return workList;
            }
        }

        #region IList<vo,data> Members

        /// <summary>
        /// Lookups work on the visible list only.
        /// </summary>
        public int IndexOf(BusinessObject item)
        {
            return _innerList.IndexOf(item);
        }

        /// <summary>
        /// Like Add, but places the item at the given position in the visible list.
        /// </summary>
        public void Insert(int index, BusinessObject item)
        {
            _addedList.Add(item);
            _innerList.Insert(index, item);
        }

        /// <summary>
        /// Goes through RemoveAt for each element, so every item gets the same delete bookkeeping.
        /// Clear, by contrast, drops items without calling Delete or recording them.
        /// </summary>
        public void DeleteAll()
        {
            while (Count > 0)
            {
                RemoveAt(0);
            }
        }

        /// <summary>
        /// For an item that is not new, calls Delete and records it in _deletedList; a new item is
        /// only dropped from _addedList. Unlike Remove, this never calls Delete on new items. An
        /// out-of-range index throws on the first read, before any list changes.
        /// </summary>
        public void RemoveAt(int index)
        {
            // work as Delete would have
            BusinessObject bo = _innerList[index];
            if (bo.IsNew() == false)
            {
                bo = _innerList[index];
                bo.Delete();
                _deletedList.Add(_innerList[index]);
            }
            else
            {
                if (_addedList.Contains(_innerList[index]))
                {
                    _addedList.Remove(_innerList[index]);
                }
            }
            _innerList.RemoveAt(index);
        }

        public BusinessObject this[int index]
        {
            get
            {
                return _innerList[index];
            }
            // Replaces the slot directly; neither the old item nor the new one is recorded as
            // deleted or added.
            set
            {
                _innerList[index] = value;
            }
        }

        #endregion

        #region ICollection<vo,dto> Members

        public void Add(BusinessObject item)
        {
            _addedList.Add(item);
            _innerList.Add(item);
        }

        /// <summary>
        /// Empties the visible and added lists but keeps _deletedList; ClearComplete empties that
        /// as well.
        /// </summary>
        public void Clear()
        {
            _addedList.Clear();
            _innerList.Clear();
        }

        public void ClearComplete()
        {
            Clear();
            _deletedList.Clear();
        }

        public bool Contains(BusinessObject item)
        {
            return _innerList.Contains(item);
        }

        public void CopyTo(BusinessObject[] array, int arrayIndex)
        {
            _innerList.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return _innerList.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Calls Delete first, then decides: a new item whose DeleteState is Deleted is just
        /// dropped from _addedList, and any other item is recorded in _deletedList. The returned
        /// flag only says whether the item was in the visible list, since the bookkeeping runs
        /// before that check.
        /// </summary>
        public bool Remove(BusinessObject item)
        {
            item.Delete();

            if ((item.IsNew()) && (item.DeleteState == EDeleteState.Deleted))
            {
                if (_addedList.Contains(item))
                {
                    _addedList.Remove(item);
                }
            }
            else
            {
                _deletedList.Add(item);
            }

            bool result = _innerList.Remove(item);
            return result;
        }

        #endregion

        #region IEnumerable<VOSL> Members

        public IEnumerator<BusinessObject> GetEnumerator()
        {
            return _innerList.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _innerList.GetEnumerator();
        }

        #endregion

        #region IList Members

        /// <summary>
        /// Casts to the element type, so other objects throw InvalidCastException. Returns Count -
        /// 1, the index where Add appended the item.
        /// </summary>
        public int Add(object value)
        {
            Add((BusinessObject)value);
            return _innerList.Count - 1;
        }

        public bool Contains(object value)
        {
            return this.Contains((BusinessObject)value);
        }

        public int IndexOf(object value)
        {
            return this.IndexOf((BusinessObject)value);
        }

        public void Insert(int index, object value)
        {
            this.Insert(index, (BusinessObject)value);
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public void Remove(object value)
        {
            this.Remove((BusinessObject)value);
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return _innerList[index];
            }
            set
            {
                _innerList[index] = (BusinessObject)value;
            }
        }

        #endregion

        #region ICollection Members

        public void CopyTo(Array array, int index)
        {
            ((System.Collections.ICollection)_innerList).CopyTo(array, index);
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return ((System.Collections.ICollection)_innerList).SyncRoot; }
        }

        #endregion


        #region IEnumerable<BusinessObject> Members

        IEnumerator<BusinessObject> IEnumerable<BusinessObject>.GetEnumerator()
        {
            return _innerList.GetEnumerator();
        }

        #endregion

        #region ICollection<BusinessObject> Members

        /// <summary>
        /// The explicit ICollection&lt;BusinessObject&gt; members forward to the public ones above.
        /// </summary>
        void ICollection<BusinessObject>.Add(BusinessObject item)
        {
            this.Add(item);
        }

        void ICollection<BusinessObject>.Clear()
        {
            this.Clear();
        }

        bool ICollection<BusinessObject>.Contains(BusinessObject item)
        {
            return Contains(item);
        }

        void ICollection<BusinessObject>.CopyTo(BusinessObject[] array, int arrayIndex)
        {
            this.CopyTo(array, arrayIndex);
        }

        int ICollection<BusinessObject>.Count
        {
            get { return Count; }
        }

        bool ICollection<BusinessObject>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        bool ICollection<BusinessObject>.Remove(BusinessObject item)
        {
            return Remove(item);
        }

        #endregion

        #region IWcfBusinessObjectsList Members

        /// <summary>
        /// Makes this list's three lists hold the same items as boList's, copying contents into the
        /// existing list objects. boList must be a WcfBusinessObjectsList of the same element type,
        /// since its private lists are read directly through the cast.
        /// </summary>
        public void Merge(IWcfBusinessObjectsList boList)
        {
            WcfBusinessObjectsList<BusinessObject> wcfBoList = boList as WcfBusinessObjectsList<BusinessObject>;
            _addedList.Clear();
            _deletedList.Clear();
            _innerList.Clear();
            _addedList.AddRange(wcfBoList._addedList);
            _deletedList.AddRange(wcfBoList._deletedList);
            _innerList.AddRange(wcfBoList._innerList);
        }

        /// <summary>
        /// Drops the first occurrence from the visible and added lists without calling Delete or
        /// adding it to _deletedList.
        /// </summary>
        public void RemoveElementWithoutNotification(object obj)
        {
            _innerList.Remove((BusinessObject)obj);
            _addedList.Remove((BusinessObject)obj);
        }

        #endregion

        #region IWcfBusinessObjectsList Members

        /// <summary>
        /// Return the live lists typed as IList, so changes made through them change this list.
        /// </summary>
        public IList AddedListUntyped
        {
            get { return AddedList; }
        }

        public IList DeletedListUntyped
        {
            get { return DeletedList; }
        }

        public IList InnerListUntyped
        {
            get { return InnerList; }
        }

        #endregion
    }
}
