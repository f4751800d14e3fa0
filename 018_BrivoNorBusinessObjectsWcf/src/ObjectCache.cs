/*
 * Keeps a process-wide, per-type cache of AbstractVOObject instances keyed by primary key, next to
 * per-type flags for whether caching is on and whether a type is completely loaded. Objects go in
 * singly or as a list and come out by key, all at once, or filtered on one property. Element reads
 * and writes serialize on a lock over the outer dictionary. The cache methods themselves do not
 * check the flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BrivoNor.BusinessObjectsWcf {
    public static class ObjectCache {
        /// <summary>
        /// Global default returned by IsCacheEnabled for types without their own setting.
        /// </summary>
        private static bool _enable = false;
        private static Dictionary<Type, Dictionary<object, AbstractVOObject>> _cachedElements = new Dictionary<Type, Dictionary<object, AbstractVOObject>>();
        private static Dictionary<Type, bool> _objectCacheEnabled = new Dictionary<Type, bool>();
        private static Dictionary<Type, bool> _isCompletelyInitialized = new Dictionary<Type, bool>();

        public static bool Enabled {
            get { return ObjectCache._enable; }
            set { ObjectCache._enable = value; }
        }

        /// <summary>
        /// Types never set report false.
        /// </summary>
        public static bool IsCompletelyInitialized(Type forType) {
            if (!_isCompletelyInitialized.ContainsKey(forType))
                return false;
            return _isCompletelyInitialized[forType];
        }

        public static void SetCompletelyInitialized(Type forType, bool enabled) {
            _isCompletelyInitialized[forType] = enabled;
        }

        /// <summary>
        /// A per-type setting wins over the global one: with Enabled true and
        /// SetCacheEnabled(typeof(X), false), X reports false while every other type reports true.
        /// </summary>
        public static bool IsCacheEnabled(Type forType) {
            if (!_objectCacheEnabled.ContainsKey(forType))
                return Enabled;
            return _objectCacheEnabled[forType];
        }

        public static void SetCacheEnabled(Type forType, bool enabled) {
            _objectCacheEnabled[forType] = enabled;
        }

        /// <summary>
        /// Cache all elements in the list with their primarykeys.
        /// </summary>
        /// <param name="listOfObjects">List of AbstractVOObjects</param>
        public static void CacheElements(Type typeOfObject, IList listOfObjects) {
            lock (_cachedElements) {
                Dictionary<object, AbstractVOObject> cache = getCache(typeOfObject);
                foreach (object obj in listOfObjects) {
                    AbstractVOObject abstractVOObject = obj as AbstractVOObject;
                    // A null or non-AbstractVOObject element throws, but elements before it in the
                    // list stay cached.
                    if (abstractVOObject == null)
                        throw new Exception("Elements in list must inherit from AbstractVOObject and must not be null");
                    // Indexer assignment, so an object whose key is already cached replaces the
                    // earlier entry instead of throwing.
                    cache[abstractVOObject.GetPrimaryKey()] = abstractVOObject;
                }
            }
        }

        /// <summary>
        /// Files the object under its runtime type, not a base type, so lookups must use the same
        /// concrete type.
        /// </summary>
        public static void CacheElement(AbstractVOObject abstractVOObject) {
            lock (_cachedElements) {
                Dictionary<object, AbstractVOObject> cache = getCache(abstractVOObject.GetType());
                cache[abstractVOObject.GetPrimaryKey()] = abstractVOObject;
            }
        }

        /// <summary>
        /// Callers hold the lock; an unknown type gets an empty dictionary added, so even a failed
        /// lookup leaves an entry for that type.
        /// </summary>
        private static Dictionary<object, AbstractVOObject> getCache(Type type) {
            if (!_cachedElements.ContainsKey(type))
                _cachedElements[type] = new Dictionary<object, AbstractVOObject>();

            return _cachedElements[type];
        }

        public static AbstractVOObject GetCachedElement(AbstractVOObject abstractVOObject) {
            lock (_cachedElements) {
                Dictionary<object, AbstractVOObject> cache = getCache(abstractVOObject.GetType());
                if (cache.ContainsKey(abstractVOObject.GetPrimaryKey()))
                    return cache[abstractVOObject.GetPrimaryKey()];
                return null;
            }
        }

        public static AbstractVOObject GetCachedElement(Type elementType, object primaryKey) {
            lock (_cachedElements) {
                Dictionary<object, AbstractVOObject> cache = getCache(elementType);
                if (cache.ContainsKey(primaryKey))
                    return cache[primaryKey];
                return null;
            }
        }

        /// <summary>
        /// Returns a fresh list, so callers can change it without touching the cache; an unknown
        /// type yields an empty list and, unlike getCache, adds nothing.
        /// </summary>
        public static List<AbstractVOObject> GetCachedElements(Type type) {
            List<AbstractVOObject> retList = new List<AbstractVOObject>();

            lock (_cachedElements)
            if (_cachedElements.ContainsKey(type)) {
                foreach (KeyValuePair<object, AbstractVOObject> pair in _cachedElements[type])
                    retList.Add(pair.Value);
            }

            return retList;
        }

        public static List<AbstractVOObject> GetCachedElements(Type type, string fieldName, object value) {
            List<AbstractVOObject> retList = new List<AbstractVOObject>();

            lock (_cachedElements)
            if (_cachedElements.ContainsKey(type)) {
                foreach (KeyValuePair<object, AbstractVOObject> pair in _cachedElements[type]) {
                    object currentValue = pair.Value.GetPropertyValue(fieldName);

                    // A null filter matches only entries whose property is null.
                    if (value == null) {
                        if (currentValue == null)
                            retList.Add(pair.Value);
                        continue;
                    }

                    // Matching uses the filter value's CompareTo: filtering on 5 picks entries
                    // whose value compares equal to 5; a non-null filter does not match a null
                    // property for built-in types, since their CompareTo ranks null below any
                    // instance.
                    IComparable compValue = value as IComparable;
                    if (compValue == null)
                        throw new Exception("Datatype " + value.GetType() + " doesnot implement ICompareable!");

                    if (compValue.CompareTo(currentValue) == 0) {
                        retList.Add(pair.Value);
                        continue;
                    }
                }
            }

            return retList;
        }

        public static void ClearCache() {
            lock (_cachedElements)
                _cachedElements.Clear();
        }

        /// <summary>
        /// Empties one type's entries but keeps its dictionary; neither ClearCache touches the
        /// enable or initialized flags.
        /// </summary>
        public static void ClearCache(Type type) {
            lock (_cachedElements)
            if (_cachedElements.ContainsKey(type))
                _cachedElements[type].Clear();
        }

    }

}
