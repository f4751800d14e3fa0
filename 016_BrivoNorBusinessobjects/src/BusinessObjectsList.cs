/*
 * Keeps a list of business objects together with the items added and deleted since the last save
 * or load, so a save can touch only those. Add, Insert and AddRange record items as added.
 * RemoveAt and Remove call Delete on persisted items and queue them as deleted; removing a new
 * item only drops it from the added list. WorkList uses the OnlyAdded and OnlyDeleted flags to
 * choose what SaveAll saves, and SaveAll then empties both tracking lists. LoadList swaps in
 * freshly loaded items but keeps unsaved additions. Add, AddRange and both removals notify the
 * optional owner through ObjectChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace BrivoNor.Businessobjects
{
    [Serializable]
    public class BusinessObjectsList<Businessobject> : IList<Businessobject>, IList, IBusinessObjectsList<Businessobject> where Businessobject : AbstractBusinessObject, new()
    {
        #region Fields

        /// <summary>
        /// Together with _onlyDeleted, selects what WorkList returns.
        /// </summary>
        private bool _onlyAdded;
        private bool _onlyDeleted;
        /// <summary>
        /// Optional; when set, it is told about additions and removals through ObjectChanged.
        /// </summary>
        private AbstractBusinessObject _owner;
        private bool _isLoaded;
        /// <summary>
        /// The visible items: indexing, counting, searching and enumeration all read this list.
        /// </summary>
        private List<Businessobject> _innerList = new List<Businessobject>();
        /// <summary>
        /// Persisted items removed since the last SaveAll. They are no longer in _innerList but are
        /// kept so that SaveAll still saves them.
        /// </summary>
        private List<Businessobject> _deletedList = new List<Businessobject>();
        /// <summary>
        /// Items added since the last SaveAll or load; each of them is also in _innerList.
        /// </summary>
        private List<Businessobject> _addedList = new List<Businessobject>();
        #endregion

        #region Constructor

        public BusinessObjectsList()
        {
        }

        public BusinessObjectsList(AbstractBusinessObject owner)
        {
            _owner = owner;
        }

        #endregion

        /// <summary>
        /// Returns a separate list holding the same items, so adding to or removing from it does
        /// not affect this list.
        /// </summary>
        public List<Businessobject> CopiedList
        {
            get { return new List<Businessobject>(this); }
        }

        #region Referenced Object changes

        private void changeOwner()
        {
            if (_owner != null)
            {
                _owner.ObjectChanged();
            }
        }

        #endregion

        /// <summary>
        /// The collection is enumerated twice, once for each list, so it must yield the same items
        /// both times.
        /// </summary>
        public void AddRange(IEnumerable<Businessobject> collection)
        {
            _addedList.AddRange(collection);
            _innerList.AddRange(collection);
            changeOwner();
        }

        /// <summary>
        /// Removes no items. It only resets IsLoaded so that a later load can replace the contents,
        /// and only when nothing is pending or CheckAllSavedInList reports both pending lists as
        /// saved.
        /// </summary>
        public void ClearIfNothingIsAddedOrDeleted()
        {
            if ((_deletedList.Count == 0 && _addedList.Count == 0)
                || 
                (
                    AbstractBusinessObject.CheckAllSavedInList(_deletedList) && AbstractBusinessObject.CheckAllSavedInList(_addedList)
                )
                )
            {
                IsLoaded = false;
            }
        }

        #region Properties

        public bool OnlyAdded
        {
            get { return _onlyAdded; }
            set { _onlyAdded = value; }
        }

        public bool OnlyDeleted
        {
            get { return _onlyDeleted; }
            set { _onlyDeleted = value; }
        }

        public List<Businessobject> AddedList
        {
            get { return _addedList; }
            set { _addedList = value; }
        }

        public List<Businessobject> DeletedList
        {
            get { return _deletedList; }
            set { _deletedList = value; }
        }

        public bool IsLoaded
        {
            get { return _isLoaded; }
            set { _isLoaded = value; }
        }

        /// <summary>
        /// The setter appends pending additions to the assigned list, so unsaved new items stay
        /// visible after a reload. The assigned list itself is modified, not copied.
        /// </summary>
        public List<Businessobject> InnerList
        {
            get { return _innerList; }
            set {
                _innerList = value;
                if (_addedList.Count > 0)
                {
                    _innerList.AddRange(_addedList);
                }
            }
        }

        /// <summary>
        /// OnlyAdded alone returns the live added list, and OnlyDeleted alone returns the live
        /// deleted list. Both flags return a new list of deleted items followed by added items.
        /// Neither flag returns deleted items followed by every visible item.
        /// </summary>
        public List<Businessobject> WorkList
        {
            get
            {
                if (OnlyAdded && !OnlyDeleted)
                {
                    return _addedList;
                }
                else if (OnlyDeleted && !OnlyAdded)
                {
                    return _deletedList;
                }
                else
                {
                    List<Businessobject> list = new List<Businessobject>(_deletedList);
                    if (OnlyAdded && OnlyDeleted)
                    {
                        list.AddRange(_addedList);
                    }
                    else
                    {
                        list.AddRange(_innerList);
                    }
                    return list;
                }
            }
        }
        #endregion

        #region IList<Businessobject> Members

        public int IndexOf(Businessobject item)
        {
            return _innerList.IndexOf(item);
        }

        /// <summary>
        /// Records the item as added, like Add, but does not notify the owner.
        /// </summary>
        public void Insert(int index, Businessobject item)
        {
            _addedList.Add(item);
            _innerList.Insert(index, item);
        }

        /// <summary>
        /// Repeatedly removes index 0 until the list is empty, so every item goes through
        /// RemoveAt's bookkeeping and owner notification.
        /// </summary>
        public void DeleteAll()
        {
            while (Count > 0)
            {
                RemoveAt(0);
            }
        }

        public void SaveAll()
        {
            SaveAll(null);
        }

        /// <summary>
        /// Saves every item in WorkList, first pointing each at the given database when one is
        /// passed, then forgets all pending additions and deletions. If a Save throws, both
        /// tracking lists keep their contents.
        /// </summary>
        public void SaveAll(Datenbank.Database database)
        {
            IList<Businessobject> l = WorkList;
            foreach (Businessobject boc in l)
            {
                if (database != null)
                {
                    boc.Database = database;
                }
                boc.Save();
            }
            _addedList.Clear();
            _deletedList.Clear();
        }

        /// <summary>
        /// Persisted items (not IsNew) are deleted and queued in the deleted list for the next
        /// save. A new item was never stored, so it is only dropped from the added list.
        /// </summary>
        public void RemoveAt(int index)
        {
            Businessobject boc = _innerList[index];
            if (!boc.IsNew)
            {
                Businessobject b = _innerList[index];
                b.Delete();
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
            changeOwner();
        }

        /// <summary>
        /// Replacing an item through the indexer bypasses added/deleted tracking and owner
        /// notification.
        /// </summary>
        public Businessobject this[int index]
        {
            get { return _innerList[index]; }
            set { _innerList[index] = value; }
        }

        #endregion

        #region ICollection<Businessobject> Members

        public void Add(Businessobject item)
        {
            _addedList.Add(item);
            _innerList.Add(item);
            changeOwner();
        }

        /// <summary>
        /// Drops the visible items and pending additions but keeps pending deletions, which
        /// ClearComplete also drops. Neither method calls Delete or notifies the owner.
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

        public bool Contains(Businessobject item)
        {
            return _innerList.Contains(item);
        }

        public void CopyTo(Businessobject[] array, int arrayIndex)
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
        /// Delete runs first so that the item's resulting state decides the bookkeeping. A new item
        /// now marked deleted just leaves the added list; any other item is queued as deleted. An
        /// item not in the list returns false with no side effects.
        /// </summary>
        public bool Remove(Businessobject item)
        {
            if (!_innerList.Contains(item))
                return false;
            item.Delete();
            if (item.IsNew && item.IsDeleted)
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
            bool removed = _innerList.Remove(item);
            if (removed)
            {
                changeOwner();
            }
            return removed;
        }

        #endregion

        #region IEnumerable<Businessobject> Members

        /// <summary>
        /// Enumerates only the visible items; queued deletions are not included.
        /// </summary>
        public IEnumerator<Businessobject> GetEnumerator()
        {
            return _innerList.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _innerList.GetEnumerator();
        }

        #endregion

        #region IList Members

        /// <summary>
        /// Returns the appended item's index, which is the last position. A value of another type
        /// fails the cast with InvalidCastException.
        /// </summary>
        public int Add(object value)
        {
            Add((Businessobject)value);
            return _innerList.Count - 1;
        }

        public bool Contains(object value)
        {
            return Contains((Businessobject)value);
        }

        public int IndexOf(object value)
        {
            return IndexOf((Businessobject)value);
        }

        public void Insert(int index, object value)
        {
            Insert(index, (Businessobject)value);
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public void Remove(object value)
        {
            Remove((Businessobject)value);
        }


        /// <summary>
        /// Like the typed indexer, the setter bypasses tracking and owner notification.
        /// </summary>
        object IList.this[int index]
        {

            get { return _innerList[index]; }
            set { _innerList[index] = ((Businessobject)value); }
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

        #region IEnumerable<Businessobject> Members

        IEnumerator<Businessobject> IEnumerable<Businessobject>.GetEnumerator()
        {
            return _innerList.GetEnumerator();
        }

        #endregion

        #region ICollection<Businessobject> Members

        void ICollection<Businessobject>.Add(Businessobject item)
        {
            Add(item);
        }

        void ICollection<Businessobject>.Clear()
        {
            Clear();
        }

        bool ICollection<Businessobject>.Contains(Businessobject item)
        {
            return Contains(item);
        }

        void ICollection<Businessobject>.CopyTo(Businessobject[] array, int arrayIndex)
        {
            CopyTo(array, arrayIndex);
        }

        int ICollection<Businessobject>.Count
        {
            get { return Count; }
        }

        bool ICollection<Businessobject>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        bool ICollection<Businessobject>.Remove(Businessobject item)
        {
            return Remove(item);
        }

        #endregion

        #region Merge

        /// <summary>
        /// Replaces this list's visible, added and deleted contents with those of boList, which
        /// must be a list of the same item type. Afterwards the two lists share item references but
        /// not list instances.
        /// </summary>
        public void Merge(IBusinessObjectsList boList)
        {
            BusinessObjectsList<Businessobject> l = boList as BusinessObjectsList<Businessobject>;

            _addedList.Clear();
            _deletedList.Clear();
            _innerList.Clear();

            _addedList.AddRange(l._addedList);
            _deletedList.AddRange(l._deletedList);
            _innerList.AddRange(l._innerList);
        }

        #endregion

        #region Loading

        /// <summary>
        /// Pending additions and deletions are dropped only if every item in them is already saved,
        /// so unsaved changes survive a reload. The InnerList setter then re-appends the remaining
        /// additions, and the list is marked loaded.
        /// </summary>
        public void LoadList(List<Businessobject> innerList)
        {
            if (AbstractBusinessObject.CheckAllSavedInList(_addedList))
            {
                _addedList.Clear();
            }
            if (AbstractBusinessObject.CheckAllSavedInList(_deletedList))
            {
                _deletedList.Clear();
            }
            InnerList = innerList;
            IsLoaded = true;

        }

        /// <summary>
        /// Removes the item from the visible and added lists without calling Delete, without
        /// queueing it as deleted and without notifying the owner. The data-source observer uses
        /// this to take back a new item during undo.
        /// </summary>
        public void RemoveElementWithoutNotification(object obj)
        {
            _innerList.Remove((Businessobject)obj);
            _addedList.Remove((Businessobject)obj);
        }

        #endregion

        #region IBusinessObjectList Members

        /// <summary>
        /// These untyped views return the live lists, not copies.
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
