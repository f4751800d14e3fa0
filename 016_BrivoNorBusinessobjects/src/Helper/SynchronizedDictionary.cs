/*
 * Wraps a Dictionary so that writes are serialized. Add, Remove, Clear and the indexer setter lock
 * on the inner dictionary, while lookups, Count, Keys, Values, CopyTo and enumeration read it
 * without locking. SyncRoot returns that same inner dictionary. Callers needing a consistent read
 * or a check-then-write sequence can lock SyncRoot to exclude the wrapper's own writes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace BrivoNor.Businessobjects.Helper
{
    [Serializable]
    [DebuggerDisplay("Count = {Count}")]
    public class SynchronizedDictionary<TKey, TValue> : IDictionary<TKey, TValue>, ISynchronized
    {
        /// <summary>
        /// This is the same object the write methods lock on. Keys and Values are live views of it,
        /// not snapshots.
        /// </summary>
        public object SyncRoot
        {
            get { return _privateDictionary; }
        }

        #region IDictionary<TKey,TValue> Members

        /// <summary>
        /// Throws ArgumentException for a duplicate key, as the inner Dictionary does. Use the
        /// indexer to add or replace.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            lock (_privateDictionary)
            {
                _privateDictionary.Add(key, value);
            }
        }

        public bool ContainsKey(TKey key)
        {
            return _privateDictionary.ContainsKey(key);
        }

        public ICollection<TKey> Keys
        {
            get { return _privateDictionary.Keys; }
        }

        public bool Remove(TKey key)
        {
            lock (_privateDictionary)
            {
                return _privateDictionary.Remove(key);
            }
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            return _privateDictionary.TryGetValue(key, out value);
        }

        public ICollection<TValue> Values
        {
            get { return _privateDictionary.Values; }
        }

        private Dictionary<TKey, TValue> _privateDictionary = new Dictionary<TKey, TValue>();
        /// <summary>
        /// Get throws KeyNotFoundException for a missing key. Set adds or overwrites under the
        /// lock.
        /// </summary>
        public TValue this[TKey key]
        {
            get
            {
                return _privateDictionary[key];
            }
            set
            {
                lock (_privateDictionary)
                {
                    _privateDictionary[key] = value;
                }
            }
        }

        #endregion

        #region ICollection<KeyValuePair<TKey,TValue>> Members

        /// <summary>
        /// The cast is needed because Dictionary implements the KeyValuePair overloads of
        /// ICollection only explicitly.
        /// </summary>
        public void Add(KeyValuePair<TKey, TValue> item)
        {
            lock (_privateDictionary)
            {
                ((ICollection<KeyValuePair<TKey, TValue>>)_privateDictionary).Add(item);
            }
        }

        public void Clear()
        {
            lock (_privateDictionary)
            {
                _privateDictionary.Clear();
            }
        }

        /// <summary>
        /// Matches both key and value, comparing the value with its default equality comparer.
        /// </summary>
        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
           return ((ICollection<KeyValuePair<TKey, TValue>>)_privateDictionary).Contains(item);
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<TKey, TValue>>)_privateDictionary).CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return _privateDictionary.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            lock (_privateDictionary)
            {
                return ((ICollection<KeyValuePair<TKey, TValue>>)_privateDictionary).Remove(item);
            }
        }

        #endregion

        #region IEnumerable<KeyValuePair<TKey,TValue>> Members

        /// <summary>
        /// The enumerator reads the live dictionary, and a write during enumeration makes the next
        /// MoveNext throw InvalidOperationException. Enumerate while holding SyncRoot when other
        /// threads write.
        /// </summary>
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return _privateDictionary.GetEnumerator();
        }

        #endregion


        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _privateDictionary.GetEnumerator();
        }

        #endregion
    }
}
