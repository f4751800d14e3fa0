/*
 * Tracks the business objects touched in one database transaction and settles them when the
 * transaction ends. The constructor subscribes to the Database's TransactionChanged event. Add
 * snapshots each entity into a TransactionEntityContainer, filed first by runtime type and then by
 * primary key for single-key types, or by the object itself for other types. The lookups let
 * callers see transaction-local objects. On a Commit or Rollback event meant for this container,
 * it unsubscribes, clears the database's transaction object, points every entity back at the root
 * database, then updates the DAC cache or restores the snapshot, and empties itself, so one
 * container serves only one transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BrivoNor.Datenbank;

namespace BrivoNor.Businessobjects.TransactionHandling
{
    public class TransactionContainer
    {
        private Database _database;

        /// <summary>
        /// The outer key is the entity's runtime type. The inner key is the primary key value, or
        /// the entity instance when the type does not have exactly one key column. A key can change
        /// after filing, so an inner key may no longer equal the stored object's PrimaryKey, and
        /// the lookups fall back to scanning.
        /// </summary>
        private Dictionary<Type, Dictionary<object, TransactionEntityContainer>> _entities = new Dictionary<Type, Dictionary<object, TransactionEntityContainer>>();

        public TransactionContainer(Database database)
        {
            _database = database;
            _database.TransactionChanged += new EventHandler<TransactionEventArgs>(_database_TransactionChanged);
        }

        void _database_TransactionChanged(object sender, TransactionEventArgs e)
        {
            // Events for another container, or for another Database raising the same handler, are
            // ignored.
            if (e.TransactionObject != this || e.Database != _database)
            {
                return;
            }

            switch (e.TransactionAction)
            {
                case TransactionAction.Commit:
                    // Unsubscribes only while the database still holds a transaction object. The
                    // new delegate removes the handler because delegates compare equal by target
                    // and method.
                    if (_database.TransactionObject != null)
                    {
                        _database.TransactionChanged -= new EventHandler<TransactionEventArgs>(_database_TransactionChanged);
                    }
                    _database.TransactionObject = null;
                    foreach (Dictionary<object, TransactionEntityContainer> dacChild in _entities.Values)
                    {
                        foreach (TransactionEntityContainer tec in dacChild.Values)
                        {
                            // Under optimistic concurrency the committed values become the new
                            // baseline, so the pending change records are cleared.
                            if (DatabaseManager.Instance.GetDACByType(tec.AbstractBusinessObject.GetType()).UseOptimisticConcurrency)
                            {
                                tec.AbstractBusinessObject.ChangedValues.Clear();
                            }
                            // Entities were using the transaction's database and now point back at
                            // its RootDatabase.
                            tec.AbstractBusinessObject.Database = tec.AbstractBusinessObject.Database.RootDatabase;

                            IBusinessObjectDAC child = DatabaseManager.Instance.GetDACByType(tec.AbstractBusinessObject.GetType());
                            if (child.UseCaching)
                            {
                                // Uses the states stored in the entity container. A deleted object
                                // whose state is Changed is evicted from the DAC cache and
                                // skipped. Any object not fully Deleted whose state is not Saved
                                // is cached. For example, Active/Changed is cached, while
                                // Deleted/Saved and OnlyThisTypeDeleted/Saved are neither evicted
                                // nor cached.
                                if (tec.DeleteState == EDeleteState.Deleted || tec.DeleteState == EDeleteState.OnlyThisTypeDeleted)
                                {
                                    if (tec.ObjectState == EObjectState.Changed)
                                    {
                                        child.RemoveCachedElement(tec.AbstractBusinessObject);
                                        continue;
                                    }
                                }
                                if (tec.DeleteState != EDeleteState.Deleted && tec.ObjectState != EObjectState.Saved)
                                {
                                    child.CacheElement(tec.AbstractBusinessObject);
                                }
                            }
                        }
                    }
                    // Drops every tracked entity and the database reference once all entities are
                    // settled.
                    _entities.Clear();
                    _database = null;
                    break;
                case TransactionAction.Rollback:
                    if (_database.TransactionObject != null)
                    {
                        _database.TransactionChanged -= new EventHandler<TransactionEventArgs>(_database_TransactionChanged);
                    }
                    _database.TransactionObject = null;
                    foreach (Dictionary<object, TransactionEntityContainer> dacChild in _entities.Values)
                    {
                        foreach (TransactionEntityContainer tec in dacChild.Values)
                        {
                            // ChangedValues must implement ISynchronized for this cast. Under its
                            // SyncRoot, the object's pending changes are replaced by the copy
                            // taken at Add time, and ResetEntityState then restores the stored
                            // states and calls RollBack.
                            lock (((BrivoNor.Businessobjects.Helper.ISynchronized)tec.AbstractBusinessObject.ChangedValues).SyncRoot)
                            {
                                tec.AbstractBusinessObject.ChangedValues.Clear();
                                foreach (KeyValuePair<string, object> kvp in tec.ChangedValues)
                                {
                                    tec.AbstractBusinessObject.ChangedValues[kvp.Key] = kvp.Value;
                                }
                            }

                            tec.AbstractBusinessObject.Database = tec.AbstractBusinessObject.Database.RootDatabase;
                            tec.ResetEntityState();
                        }
                    }
                    _entities.Clear();
                    _database = null;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// A type with exactly one primary key column is filed under its key value. Any other count
        /// files the entity under itself. Adding an entity whose key is already filed keeps the
        /// first snapshot.
        /// </summary>
        public void Add(AbstractBusinessObject entity)
        {
            if (DatabaseManager.Instance.GetDACByType(entity.GetType()).BusinessObjectMetaData.PrimaryKeys.Count == 1)
            {
                cacheElement(entity.PrimaryKey, new TransactionEntityContainer(entity));
            }
            else
            {
                cacheElement(entity, new TransactionEntityContainer(entity));
            }
        }
        private void cacheElement(object pk, TransactionEntityContainer transactionEntityContainer)
        {
            if (!_entities.ContainsKey(transactionEntityContainer.AbstractBusinessObject.GetType()))
            {
                _entities[transactionEntityContainer.AbstractBusinessObject.GetType()] = new Dictionary<object, TransactionEntityContainer>();
            }


            if (!_entities[transactionEntityContainer.AbstractBusinessObject.GetType()].ContainsKey(pk))
            {
                _entities[transactionEntityContainer.AbstractBusinessObject.GetType()][pk] = transactionEntityContainer;
            }
            else
            {
                // The existing entry is stale when its object's key no longer equals pk. For
                // example, an entity filed under 5 whose key became 9 is refiled under 9,
                // overwriting any entry there, and the new container takes 5. Comparer.Default
                // needs the keys to be IComparable when they differ.
                if (DatabaseManager.Instance.GetDACByType(transactionEntityContainer.AbstractBusinessObject.GetType()).BusinessObjectMetaData.PrimaryKeys.Count == 1
                    && Comparer.Default.Compare(pk, _entities[transactionEntityContainer.AbstractBusinessObject.GetType()][pk].AbstractBusinessObject.PrimaryKey) != 0)
                {
                    TransactionEntityContainer _Backup = _entities[transactionEntityContainer.AbstractBusinessObject.GetType()][pk];
                    _entities[transactionEntityContainer.AbstractBusinessObject.GetType()][_Backup.AbstractBusinessObject.PrimaryKey] = _Backup;
                    _entities[transactionEntityContainer.AbstractBusinessObject.GetType()][pk] = transactionEntityContainer;
                }
            }
        }

        /// <summary>
        /// Tries the direct entry first and accepts it only if the stored object's current key
        /// still equals pk. Otherwise it scans every entry of that type. It returns null when the
        /// type was never added or nothing matches.
        /// </summary>
        internal AbstractBusinessObject GetElement(Type businessObjectType, object pk)
        {
            if (IsCached(businessObjectType, pk))
            {
                if (_entities[businessObjectType].ContainsKey(pk) && Comparer.Default.Compare(_entities[businessObjectType][pk].AbstractBusinessObject.PrimaryKey, pk) == 0)
                {
                    return _entities[businessObjectType][pk].AbstractBusinessObject;
                }
                else
                {
                    foreach (KeyValuePair<object, TransactionEntityContainer> kvp in _entities[businessObjectType])
                    {
                        if (Comparer.Default.Compare(kvp.Value.AbstractBusinessObject.PrimaryKey, pk) == 0)
                        {
                            return kvp.Value.AbstractBusinessObject;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Composite-key types are found only through a direct entry with a matching key. The scan
        /// for stale keys runs only for single-key types.
        /// </summary>
        internal bool IsCached(Type businessObjectType, object pk)
        {
            if (!_entities.ContainsKey(businessObjectType))
            {
                return false;
            }

            if (_entities[businessObjectType].ContainsKey(pk) && Comparer.Default.Compare(_entities[businessObjectType][pk].AbstractBusinessObject.PrimaryKey, pk) == 0)
            {
                return true;
            }
            if (DatabaseManager.Instance.GetDACByType(businessObjectType).BusinessObjectMetaData.PrimaryKeys.Count != 1)
            {
                return false;
            }

            foreach (KeyValuePair<object, TransactionEntityContainer> kvp in _entities[businessObjectType])
            {
                if (Comparer.Default.Compare(kvp.Value.AbstractBusinessObject.PrimaryKey, pk) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a new list of the exact-type objects whose current DeleteState is Active.
        /// Subclass objects are filed under their own type, so they never appear here.
        /// </summary>
        internal List<BusinessObjectClass> GetList<BusinessObjectClass>() where BusinessObjectClass : AbstractBusinessObject
        {
            List<BusinessObjectClass> ret = new List<BusinessObjectClass>();
            if (_entities.ContainsKey(typeof(BusinessObjectClass)))
            {

                foreach (TransactionEntityContainer tec in _entities[typeof(BusinessObjectClass)].Values)
                {
                    if (tec.AbstractBusinessObject.GetType() == typeof(BusinessObjectClass) && tec.AbstractBusinessObject.DeleteState == EDeleteState.Active)
                    {
                        ret.Add((BusinessObjectClass)tec.AbstractBusinessObject);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Compares value with each object's current property value using Comparer.Default, where
        /// null equals null. For example, field "Name" with value "A" returns every Active
        /// exact-type object whose Name compares equal to "A".
        /// </summary>
        internal List<BusinessObjectClass> GetElements<BusinessObjectClass>(string field, object value) where BusinessObjectClass: AbstractBusinessObject
	    {
            List<BusinessObjectClass> ret = new List<BusinessObjectClass>();
            if (_entities.ContainsKey(typeof(BusinessObjectClass)))
            {
                foreach (TransactionEntityContainer tec in _entities[typeof(BusinessObjectClass)].Values)
                {
                    if (tec.AbstractBusinessObject.GetType() == typeof(BusinessObjectClass) && tec.AbstractBusinessObject.DeleteState == EDeleteState.Active && Comparer.Default.Compare(value, tec.AbstractBusinessObject.GetPropertyValue(field)) == 0)
                    {
                        ret.Add(tec.AbstractBusinessObject as BusinessObjectClass);
                    }
                }
            }
            return ret;
	    }
    }
}
