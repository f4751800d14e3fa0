/*
 * Caches business objects of one type per database environment, keyed by primary key, and merges
 * in objects held by a pending transaction. Each DBEnvironment maps to a CacheContainer with its
 * own key-to-object dictionary and an InitializationComplete flag. Containers are created on first
 * write and also by some reads. Lookups check the database's TransactionContainer first, when its
 * TransactionObject is one, and then the environment's dictionary; list queries return the union
 * of both. While a transaction container is active, CacheElement stores only saved objects and
 * DeleteElement removes nothing. Every member that touches the dictionary does so inside
 * lock(this).
 */
using System;
using System.Collections.Generic;
using System.Collections;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.TransactionHandling;

namespace BrivoNor.Businessobjects.Cache
{
    /// <summary>
    /// Klasse zur Verwaltung eines Objektcaches
    /// </summary>
    /// <typeparam name="BusinessObjectClass">Klasse der zu cachenden Objekte
    /// </typeparam>
    internal class ObjectCache
        <BusinessObjectClass>
        : IObjectCache<BusinessObjectClass>
        where BusinessObjectClass : AbstractBusinessObject
    {

        /// <summary>
        /// Top-level store: one container per DBEnvironment, so equal primary keys from different
        /// environments never collide.
        /// </summary>
        private Dictionary<BrivoNor.Datenbank.DBEnvironment, CacheContainer> 
            _cachedElements = new Dictionary<DBEnvironment, CacheContainer>();

        /// <summary>
        /// Per-environment bucket; the flag and the dictionary are independent, so a container can
        /// exist with no elements and InitializationComplete false.
        /// </summary>
        private class CacheContainer
        {
            private bool _initializationComplete;

            public bool InitializationComplete
            {
                get { return _initializationComplete; }
                set { _initializationComplete = value; }
            }

            /// <summary>
            /// Keys are the objects' PrimaryKey values, compared with the key objects' own Equals
            /// and GetHashCode.
            /// </summary>
            public Dictionary<object, BusinessObjectClass> CachedElements
            {
                get { return _cachedElements; }
                set { _cachedElements = value; }
            }
            private Dictionary<object, BusinessObjectClass> _cachedElements =
                new Dictionary<object,BusinessObjectClass>();
        }

        public ObjectCache()
        {
        }

        /// <summary>
        /// Delegates to the keyed overload using the object's own Database and PrimaryKey, so it
        /// inherits that overload's no-op behaviour during a transaction.
        /// </summary>
        public void DeleteElement(AbstractBusinessObject abstractBusinessObject)
        {
            DeleteElement(abstractBusinessObject.Database, abstractBusinessObject.PrimaryKey);
        }

        /// <summary>
        /// Returns a new list, so callers can modify it without touching the cache; null means
        /// nothing was ever cached for this environment.
        /// </summary>
        public List<BusinessObjectClass> GetList(Database database)
        {
            lock (this)
            {
                // The global database is answered by GetList(), which gathers elements from all
                // environments, not only the global one.
                if (database == GlobalDBEnvironment.Instance.Database)
                    return this.GetList();
                else
                {
                    if (!_cachedElements.ContainsKey(database.Dbenvironment))
                        return null;

                    // Copies the values out while the lock is held, so later cache changes do not
                    // show up in the returned list.
                    List<BusinessObjectClass> lstCopy = new List<BusinessObjectClass>();

                    foreach (KeyValuePair<object, BusinessObjectClass> i in this._cachedElements[database.Dbenvironment].CachedElements)
                    {
                        lstCopy.Add(i.Value);
                    }

                    //hinzufügen aller im TransactionContainer enthaltenen Elemente
                    if (database.TransactionObject is TransactionContainer)
                    {

                        // Objects held only by the open transaction are appended; the Contains
                        // check skips instances already taken from the cache, judged by the
                        // element type's Equals.
                        List<BusinessObjectClass> lst = (database.TransactionObject as TransactionContainer).GetList<BusinessObjectClass>();

                        foreach (BusinessObjectClass i in lst)
                        {
                            if (!lstCopy.Contains(i))
                                lstCopy.Add(i);
                        }
                    }

                    return lstCopy;
                }
            }
        }

        /// <summary>
        /// Anzeigen dass ein initialisiert ist
        /// </summary>
        /// <param name="isCompleteInitialized"></param>
        public void SetCompleteInitialized(Database database, bool isCompleteInitialized)
        {
            // Creates the container if missing, so the flag can be set before any element of that
            // environment is cached.
            lock (this)
            {
                if (!this._cachedElements.ContainsKey(database.Dbenvironment))
                {
                    _cachedElements[database.Dbenvironment] = new CacheContainer();
                }

                this._cachedElements[database.Dbenvironment].InitializationComplete= isCompleteInitialized;
            }
        }

        /// <summary>
        /// Anzeigen ob ein Objekt aus der Datenbank komplett initialisiert ist
        /// </summary>
        /// <param name="database"></param>
        public bool IsCompleteInizialized(Database database)
        {
            // An environment that has never been seen counts as not initialized.
            lock (this)
            {
                if (_cachedElements.ContainsKey(database.Dbenvironment))
                    return _cachedElements[database.Dbenvironment].InitializationComplete;
                else
                    return false;
            }
        }

        /// <summary>
        /// accessor methode zur Verwaltung eines Objecktcaches für DBEnvironment Objekte
        /// </summary>
        /// <param name="abstractBusinessObject"></param>

        public void CacheElement(BusinessObjectClass abstractBusinessObject)
        {
            lock (this)
            {
                // Outside a transaction every object is cached. Inside one, only objects with
                // IsSaved true are cached, so unsaved changes stay with the TransactionContainer.
                if (!(abstractBusinessObject.Database.TransactionObject is TransactionContainer)
                    || abstractBusinessObject.IsSaved)
                {
                    if (!_cachedElements.ContainsKey(abstractBusinessObject.Database.Dbenvironment))
                    {
                        _cachedElements[abstractBusinessObject.Database.Dbenvironment] = new CacheContainer();
                    }

                    // This inner lock runs while lock(this) is already held.
                    lock (_cachedElements[abstractBusinessObject.Database.Dbenvironment])
                    {
                        // The indexer overwrites any earlier instance with the same key, so the
                        // last call wins.
                        _cachedElements[abstractBusinessObject.Database.Dbenvironment].CachedElements[abstractBusinessObject.PrimaryKey] = abstractBusinessObject;
                    }
                }
            }
        }

        /// <summary>
        /// Methode zur Prüfung ob ein Objekt im cache liegt.
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        /// <returns></returns>

        public bool IsCached(BusinessObjectClass abstractBusinessObject)
        {
            lock (this)
            {
                // A hit in the transaction container counts as cached even when this cache has no
                // entry for the key.
                if (abstractBusinessObject.Database.TransactionObject is TransactionContainer
                    && (abstractBusinessObject.Database.TransactionObject as TransactionContainer).IsCached(typeof(BusinessObjectClass), abstractBusinessObject.PrimaryKey))
                    return true;

                // Both checks must pass: the environment's container must exist and must hold the
                // key.
                if (!_cachedElements.ContainsKey(abstractBusinessObject.Database.Dbenvironment))
                    return false;


                if (!_cachedElements[abstractBusinessObject.Database.Dbenvironment].CachedElements.ContainsKey(abstractBusinessObject.PrimaryKey))
                    return false;


                return true;
            }
        }

        /// <summary>
        /// Prüft ob ein Object mit dem entsprechenden Primary Key im Cache liegt.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="primaryKey"></param>
        /// <returns></returns>

        public bool IsCached(Database database, object primaryKey)
        {
            // A null key is answered false before the lock, which also keeps it away from
            // Dictionary.ContainsKey, which throws on null.
            if (primaryKey == null)
                return false;

            lock (this)
            {
                // Same order as the object overload: transaction first, then the environment's
                // dictionary.
                if (database.TransactionObject is TransactionContainer
                    && (database.TransactionObject as TransactionContainer).IsCached(typeof(BusinessObjectClass), primaryKey))
                    return true;


                if (!_cachedElements.ContainsKey(database.Dbenvironment))
                    return false;


                if (!_cachedElements[database.Dbenvironment].CachedElements.ContainsKey(primaryKey))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Sucht anhand eines Primäschlüssels ein zu cachendes Objket in der Liste der gecachten Objekte und gibt dieses zurück.
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>

        public BusinessObjectClass GetElement(Database database, object primaryKey)
        {
            // Null keys return null before any lookup, for the same reason as in IsCached.
            if (primaryKey == null)
                return null;

            lock (this)
            {
                // An element inside the open transaction takes precedence over the committed
                // cached instance with the same key.
                if (database.TransactionObject is TransactionContainer
                    && (database.TransactionObject as TransactionContainer).IsCached(typeof(BusinessObjectClass), primaryKey))
                    return (database.TransactionObject as TransactionContainer).GetElement(typeof(BusinessObjectClass), primaryKey) as BusinessObjectClass;

                // A read that misses still creates an empty container for the environment as a
                // side effect.
                if (!_cachedElements.ContainsKey(database.Dbenvironment))
                    _cachedElements[database.Dbenvironment] = new CacheContainer();

                if (!_cachedElements[database.Dbenvironment].CachedElements.ContainsKey(primaryKey))
                    return null;

                return _cachedElements[database.Dbenvironment].CachedElements[primaryKey];
            }
        }

        /// <summary>
        /// gibt ein Element, je nach dem was der Cache enthält vom Cache zurück
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        /// <returns></returns>
        public BusinessObjectClass GetElement(BusinessObjectClass abstractBusinessObject)
        {
            // Canonicalizing lookup: returns the transaction's instance if present. Otherwise it
            // registers the given object when its key is new and returns whatever instance the
            // cache holds. Example: A with key 5 is cached first, then B with key 5 is passed in;
            // A is returned and B is not stored.
            lock (this)
            {
                if (abstractBusinessObject.Database.TransactionObject is TransactionContainer
                    && (abstractBusinessObject.Database.TransactionObject as TransactionContainer).IsCached(typeof(BusinessObjectClass), abstractBusinessObject.PrimaryKey))
                    return (abstractBusinessObject.Database.TransactionObject as TransactionContainer).GetElement(typeof(BusinessObjectClass), abstractBusinessObject.PrimaryKey) as BusinessObjectClass;

                // Unlike CacheElement, this path registers the object even when a transaction is
                // active and the object is unsaved.
                if (!_cachedElements.ContainsKey(abstractBusinessObject.Database.Dbenvironment))
                    _cachedElements[abstractBusinessObject.Database.Dbenvironment] = new CacheContainer();

                if (!_cachedElements[abstractBusinessObject.Database.Dbenvironment].CachedElements.ContainsKey(abstractBusinessObject.PrimaryKey))
                    _cachedElements[abstractBusinessObject.Database.Dbenvironment].CachedElements[abstractBusinessObject.PrimaryKey] = abstractBusinessObject;


                return _cachedElements[abstractBusinessObject.Database.Dbenvironment].CachedElements[abstractBusinessObject.PrimaryKey] ;
            }

        }

        /// <summary>
        /// Collects the elements of every environment and then adds the global database's
        /// transaction objects, not those of any other database's transaction.
        /// </summary>
        internal List<BusinessObjectClass> GetList()
        {

            lock (this)
            {
                List<BusinessObjectClass> ret = new List<BusinessObjectClass>();

                // - alle gecachten Werte der DBEnvironments auslesen

                foreach (KeyValuePair<DBEnvironment, CacheContainer> j in this._cachedElements)
                {
                    // The same key in two environments gives two entries, because buckets are not
                    // merged by key.
                    foreach (KeyValuePair<object, BusinessObjectClass> i in j.Value.CachedElements)
                    {
                        ret.Add(i.Value);
                    }
                }

                //liste der via Transaction in der DB gespeicherten Objekte holen.
                if (GlobalDBEnvironment.Instance.Database.TransactionObject is TransactionContainer)
                {

                    // Objects already in the result are skipped, compared with the element type's
                    // Equals, so a transaction instance equal to a cached one is not added twice.
                    List<BusinessObjectClass> lst = (GlobalDBEnvironment.Instance.Database.TransactionObject as TransactionContainer).GetList<BusinessObjectClass>();

                    foreach (BusinessObjectClass i in lst)
                    {
                        if (!ret.Contains(i))
                            ret.Add(i);
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// alle cached Elemente löschen
        /// </summary>
        internal void Clear()
        {
            // Drops every environment container, including the InitializationComplete flags, so
            // IsCompleteInizialized returns false afterwards.
            lock (this)
            {
                _cachedElements.Clear();
            }
        }

        /// <summary>
        /// Gibt alle Elemente mit dem bestimmten Wert für ein Property zurück
        /// </summary>
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        internal List<BusinessObjectClass> GetElements(Database database, string field, object value)
        {
            // The list is created before the lock, so an unknown environment yields an empty list
            // rather than null, unlike GetList(Database).
            List<BusinessObjectClass> retList = new List<BusinessObjectClass>();

            lock (this)
            {
            if (!this._cachedElements.ContainsKey(database.Dbenvironment))
                return retList;

            lock (_cachedElements[database.Dbenvironment])
            {

                //alle gecachten, welche den Suchkriterien der Methode entsprechen holen
                foreach (KeyValuePair<object, BusinessObjectClass> i in this._cachedElements[database.Dbenvironment].CachedElements)
                {
                    // Comparer.Default compares the search value with the property value and
                    // requires IComparable values of compatible types. Example: value 3 matches a
                    // property value 3; a value of a different type can throw ArgumentException.
                    if (Comparer.Default.Compare(value, i.Value.GetPropertyValue(field)) == 0)
                    {
                        retList.Add(i.Value);
                    }
                }

                //hinzufügen aller im TransactionContainer enthaltenen Elemente
                if (database.TransactionObject is TransactionContainer)
                {

                    // The transaction container applies the same field and value filter to its own
                    // objects before they are merged in.
                    List<BusinessObjectClass> lst = (database.TransactionObject as TransactionContainer).GetElements<BusinessObjectClass>(field, value);

                    foreach (BusinessObjectClass i in lst)
                    {
                        if (!retList.Contains(i))
                            retList.Add(i);
                    }

                    //alle zu löschenden Elemente rausschmeißen
                    int cnt = 0;
                    // The index advances only when nothing was removed, because RemoveAt shifts
                    // the next element into the same slot. Example: with [a(deleted), b], a is
                    // removed at 0, then b is checked at 0 and kept.
                    while (cnt<retList.Count)
                    {
                        BusinessObjectClass refBo = retList[cnt];
                        // Deleted objects are filtered out only when a transaction is active;
                        // outside one, the cached results are returned unfiltered.
                        if (refBo.IsDeleted)
                            retList.RemoveAt(cnt);
                        else
                            cnt++;
                    }

                }
            }
            }

            return retList;

        }

        /// <summary>
        /// Löscht ein Element anhand seines Primarykeys aus dem Cache.
        /// </summary>
        /// <param name="primaryKey"></param>

        internal void DeleteElement(Database database, object primaryKey)
        {
            lock (this)
            {
                // During a transaction the cached entry is kept.
                if (!(database.TransactionObject is TransactionContainer))
                {
                    if (!_cachedElements.ContainsKey(database.Dbenvironment))
                        return;

                    if (!_cachedElements[database.Dbenvironment].CachedElements.ContainsKey(primaryKey))
                        return;

                    // The two guard checks make a missing environment or key a silent no-op rather
                    // than an error.
                    _cachedElements[database.Dbenvironment].CachedElements.Remove(primaryKey);
                }
            }
        }

        /// <summary>
        /// Entfernt alle im Cache vorhandenen Elemente sofern diese nicht in der übergebenen Liste enthalten ist.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="lst"></param>
        internal void RemoveUnused(Database database, List<BusinessObjectClass> lst)
        {
            // Keeps only the cached keys that appear among the primary keys in lst. Example:
            // cached keys {1,2,3} and lst keys {2} remove 1 and 3.
            lock (this)
            {

            if (!_cachedElements.ContainsKey(database.Dbenvironment))
                return;

            // The used keys are held in a List, so each Contains check scans it linearly with
            // Equals.
            List<object> usedKeys = new List<object>();
            foreach (BusinessObjectClass i in lst)
                usedKeys.Add(i.PrimaryKey);

            List<object> unusedKeys = new List<object>();
            // Keys are collected first and removed in a second loop, because removing from a
            // Dictionary while enumerating it throws InvalidOperationException.
            foreach (object key in _cachedElements[database.Dbenvironment].CachedElements.Keys)
            {
                if (!usedKeys.Contains(key))
                    unusedKeys.Add(key);
            }

            // Only the elements are removed; the container and its InitializationComplete flag
            // stay in place.
            foreach (object key in unusedKeys)
                _cachedElements[database.Dbenvironment].CachedElements.Remove(key);
            }
        }
    }
}
