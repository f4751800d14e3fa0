/*
 * Maps one business-object type, whose data may be spread over a chain of inherited tables, to
 * SQL. It builds one joined SELECT from the type metadata, turns reader rows into objects, and
 * writes inserts, updates and deletes table by table along the inheritance chain. Reads go through
 * Find, FindByField, FindAll and the primary-key lookups. These can answer from a per-database
 * object cache, or run SQL and pass each row through createObjectCache so a cached instance is
 * reused and may be refreshed. Save wraps the write in an optional transaction, applies
 * calculators, walks the parent metadata and updates caches, telling base-type DACs through
 * IBaseTypeCache that their cached sets are no longer complete. InitializeDAC must run before
 * other members, since it creates the metadata, the cache and the select text they all read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Linq;
using System.Text;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank.Database_Impl;
using BrivoNor.Businessobjects.Cache;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.Businessobjects.TransactionHandling;
using System.Data.Common;

namespace BrivoNor.Businessobjects
{
    /// <summary>The DAC of a base type, told of a row saved or deleted through a derived type's DAC.</summary>
    internal interface IBaseTypeCache
    {
        /// <summary>
        /// Called by forgetInBaseTypeCaches on each registered base-type DAC; deleted tells whether
        /// the row must also leave that DAC's cache, not only mark it incomplete.
        /// </summary>
        void ForgetDerivedRow(AbstractBusinessObject abstractBusinessObject, bool deleted);
    }

    /// <summary>
    /// The type argument must derive from AbstractBusinessObject and have a parameterless
    /// constructor, which CreateNewObject and the fallback path of createObject use. Implementing
    /// IBaseTypeCache lets DACs of derived types invalidate this DAC's cache when they write rows
    /// that are also rows of this type's tables.
    /// </summary>
    public class BusinessObjectDAC<BusinessObjectClass>: IBusinessObjectDAC, IBaseTypeCache where BusinessObjectClass : AbstractBusinessObject, new()
    {
        /// <summary>
        /// parameter name for the value searched by FindByField.
        /// </summary>
        private const string IBOFFV = "IBOFFV";

        #region member attributes

        /// <summary>
        /// Holds SELECT plus the FROM part with joins for every table in the chain, without any
        /// WHERE. InitializeDAC fills it once, and its emptiness is the test InitializeDAC uses to
        /// run only once.
        /// </summary>
        private string _selectSql = "";

        /// <summary>
        /// Created by InitializeDAC and null until then, so cache-related members need an
        /// initialized DAC.
        /// </summary>
        private IObjectCache<BusinessObjectClass> _objectCache;

        /// <summary>
        /// When true, a row read for an object that is already cached is copied into the cached
        /// instance if that instance is Saved. It also makes FindBySinglePrimaryKey, FindByField
        /// and FindAll skip their cache shortcuts and query the database.
        /// </summary>
        private bool _reloadCachedObjects = true;

        /// <summary>
        /// When true, Save opens a transaction through beginTransaction, and Delete(Database,
        /// IFinder) begins one before deleting rows.
        /// </summary>
        private bool _useTransactions = true;

        /// <summary>
        /// When true, updates and deletes also add the old values from ChangedValues as key
        /// conditions, and any statement that affects zero rows raises
        /// OptimisticConcurrencyException.
        /// </summary>
        private bool _useOptimisticConcurrency;

        /// <summary>
        /// if true, then findAll sets the completeIntialized flag on the cache.
        /// This means that all objects are loaded from the cache.
        /// Set this flag to false, if the data in the database might be changed by other means then IBOF.
        /// </summary>
        private bool _useCompleteInitializedModeWhenCallingFindAll = true;

        /// <summary>
        /// Set lazily by the getter when still null; the metadata built in InitializeDAC uses it.
        /// </summary>
        private IDBEnvironment _defaultDBEnvironment;

        /// <summary>
        /// Insert statements keyed by the CLR type of each table level. They are used only when the
        /// object's database reports UseSynchronousLocking, and entries are added under that
        /// database's monitor with a check before and inside the lock.
        /// </summary>
        private Dictionary<Type, IPInsert> _ipInsertStatment = new Dictionary<Type, IPInsert>();

        /// <summary>
        /// Update statements per table level, kept the same way as the insert statements.
        /// </summary>
        private Dictionary<Type, IPUpdate> _ipUpdateStatment = new Dictionary<Type, IPUpdate>();

        /// <summary>
        /// Delete statements per table level, kept the same way as the insert statements.
        /// </summary>
        private Dictionary<Type, IPDelete> _ipDeleteStatment = new Dictionary<Type, IPDelete>();

        /// <summary>
        /// WHERE clause that matches every primary key of the most derived table.
        /// getPrimaryKeyWhere builds it lazily with the default database's name encoding.
        /// </summary>
        private string _primaryKeyWhere = "";
        
        /// <summary>
        /// Describes the whole inheritance chain: LastTypeSpecificMetaData is the most derived
        /// level, and each level's Parent points one step up.
        /// </summary>
        private BusinessObjectMetaData _businessObjectMetaData;

        #endregion

        /// <summary>
        /// if true, FindAll marks the cache as completely initialized.
        /// </summary>
        public bool UseCompleteInitializedModeWhenCallingFindAll
        {
            get { return _useCompleteInitializedModeWhenCallingFindAll; }
            set { _useCompleteInitializedModeWhenCallingFindAll = value; }
        }
        
        /// <summary>
        /// Database used to access the backend.
        /// </summary>
        public IDBEnvironment DefaultDBEnvironment
        {
            get
            {
                if (_defaultDBEnvironment == null)
                {
                    // Falls back to the shared manager instance. A value assigned through the
                    // setter before InitializeDAC is the one the metadata is built with.
                    _defaultDBEnvironment = DatabaseManager.Instance;
                }
                return _defaultDBEnvironment;
            }
            set
            {
                _defaultDBEnvironment = value;
            }
        }

        /// <summary>
        /// if true, some special things will be done to check the optimistic concurrency
        /// </summary>
        public bool UseOptimisticConcurrency
        {
            get { return _useOptimisticConcurrency; }
            set { _useOptimisticConcurrency = value; }
        }

        /// <summary>
        /// Null until InitializeDAC has run.
        /// </summary>
        public BusinessObjectMetaData BusinessObjectMetaData
        {
            get { return _businessObjectMetaData; }
        }

        public bool UseTransactions
        {
            get { return _useTransactions; }
            set { _useTransactions = value; }
        }

        /// <summary>
        /// Empties this type's whole cache, so later finds go back to the database.
        /// </summary>
        public virtual void ClearObjectCache()
        {
            _objectCache.Clear();
        }

        #region constructors

        /// <summary>
        /// Creates a new Dac which relies on the default database
        /// </summary>
        public BusinessObjectDAC() : this(false)
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// Text appended after the WHERE part, and before ORDER BY, in every read this class
        /// builds: GetSql, FindByField, Reload and FindByMultiplePrimaryKey. It is empty by
        /// default, and subclasses override it to add SQL.
        /// </summary>
        protected virtual String AfterWherePart
        {
            get { return ""; }
        }

        public bool ReloadCachedObjects
        {
            get { return _reloadCachedObjects; }
            set { _reloadCachedObjects = value; }
        }

        /// <summary>
        /// InitializeDAC overwrites this from DatabaseManager and turns it off for types that do
        /// not have exactly one primary key.
        /// </summary>
        public bool UseCaching
        {
            get { return _useCaching; }
            set { _useCaching = value; }
        }



        /// <summary>
        /// Marks the object New and then calls the object's own Save.
        /// </summary>
        protected void insert(BusinessObjectClass businessObjectClass)
        {
            businessObjectClass.ObjectState = EObjectState.New;            
            businessObjectClass.Save();
        }

        /// <summary>
        /// Changed together with Deleted is the combination the main Save treats as a full delete
        /// over all tables. New together with Deleted would be skipped there as nothing to write.
        /// </summary>
        protected void delete(BusinessObjectClass businessObjectClass)
        {
            businessObjectClass.ObjectState = EObjectState.Changed;
            businessObjectClass.DeleteState = EDeleteState.Deleted;
            businessObjectClass.Save();
        }

        /// <summary>
        /// Marks the object Changed before calling its Save, so the row is written as an update.
        /// </summary>
        protected void update(BusinessObjectClass businessObjectClass)
        {
            businessObjectClass.ObjectState = EObjectState.Changed;
            businessObjectClass.Save();
        }
        #endregion End of methods

        /// <summary>
        /// Passing true leaves the DAC unset so DefaultDBEnvironment can be assigned first.
        /// InitializeDAC must then be called before the DAC is used.
        /// </summary>
        public BusinessObjectDAC(bool initializeLater)
        {
            if (!initializeLater)
            {
                InitializeDAC();
            }
        }

        /// <summary>
        /// The empty select text marks an uninitialized DAC; because it is filled here, a second
        /// call does nothing. Reload, caching, transaction, optimistic-concurrency and FindAll
        /// settings are copied from DatabaseManager.Instance, replacing any values set through the
        /// properties earlier. The cache mode also comes from the manager, while the metadata uses
        /// DefaultDBEnvironment.
        /// </summary>
        public void InitializeDAC()
        {
            if (string.IsNullOrEmpty(_selectSql))
            {
                _businessObjectMetaData = new BusinessObjectMetaData(typeof(BusinessObjectClass), DefaultDBEnvironment);

                _objectCache = ObjectCacheFactory.CreateObjectCache<BusinessObjectClass>(this, DatabaseManager.Instance.ObjectCacheMode);

                _reloadCachedObjects = DatabaseManager.Instance.ReloadCachedObjects;
                _useCaching = DatabaseManager.Instance.UseCaching;
                _useTransactions = DatabaseManager.Instance.UseTransactions;

                _useOptimisticConcurrency = DatabaseManager.Instance.UseOptimisticConcurrency;


                _useCompleteInitializedModeWhenCallingFindAll = DatabaseManager.Instance.UseCompleteInitializedModeWhenCallingFindAll;

                // The cache is looked up by a single key value (see FindBySinglePrimaryKey), so
                // types with composite keys, or with no key, never use it.
                if (_businessObjectMetaData.PrimaryKeys.Count != 1 && _useCaching)
                {
                    _useCaching = false;
                }

                // Built before Initialize, so an override of Initialize can already rely on it;
                // buildSelectSql is virtual, so a subclass can supply its own statement.
                _selectSql = buildSelectSql();

                Initialize();
            }
        }

        /// <summary>
        /// Walks from the most derived level up through the parents and returns the SQL alias of
        /// the level whose Type is BOClass, or an empty string if BOClass is not in the chain. A
        /// type whose name ends in Entity is matched through its direct base type: a class
        /// OrderEntity deriving from Order resolves to Order's alias.
        /// </summary>
        public string GetAlias<BOClass>() where BOClass:AbstractBusinessObject
        {
            TypeSpecificMetaData typeMeta = this.BusinessObjectMetaData.LastTypeSpecificMetaData;
            Type t = typeof(BOClass);
            if (t.Name.EndsWith("Entity"))
            {
                t = t.BaseType;
            }
            while (typeMeta != null)
            {
                if (typeMeta.Type == t)
                {
                    return typeMeta.Alias;
                }                
                typeMeta = typeMeta.Parent;
            }            
            return "";
        }

        /// <summary>
        /// Table of the most derived level only, not of its base tables.
        /// </summary>
        public string TableName
        {
            get { return _businessObjectMetaData.LastTypeSpecificMetaData.TableName; }
        }

        /// <summary>
        /// Only an ObjectDescribtionAttribute declared on the type itself is used (inherited ones
        /// are not looked up), and only an exact type match counts; if several are present, the
        /// last one wins. Its Description is a key into the resource manager. Without the
        /// attribute, the most derived table name is returned.
        /// </summary>
        public string ObjectDescription
        {
            get
            {
                string newObjDescribtion = "";
                ObjectDescribtionAttribute od = null;
                foreach (Attribute att in typeof(BusinessObjectClass).GetCustomAttributes(false))
                {
                    if (att.GetType() == typeof(ObjectDescribtionAttribute))
                    {
                        od = att as ObjectDescribtionAttribute;
                    }
                }
                if (od != null)
                {
                    newObjDescribtion = ResourceManagerFactory.ResourceManager[od.Description];
                }
                else
                {
                    newObjDescribtion = TableName;
                }
                return newObjDescribtion;
            }
        }

        /// <summary>
        /// Empty hook called at the end of InitializeDAC, when the metadata, cache, settings and
        /// select text are already in place.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// This property returns the FQTN of the elements this DAC represents
        /// </summary>
        public Type BusinessObjectType
        {
            get
            {
                return typeof(BusinessObjectClass);
            }
        }

        /// <summary>
        /// Recursive step of buildSelectSql. Starting at the most derived level, each call appends
        /// its columns as encoded alias.column to the select list and its table to the FROM text,
        /// then recurses into the parent with itself as lastType. Column texts already taken are
        /// tracked, so the same alias and column pair is never selected twice. At the root level
        /// the two parts are joined with FROM.
        /// </summary>
        private string buildSelectHelper(TypeSpecificMetaData typeMeta, TypeSpecificMetaData lastType, string select, string from, List<string> pproperties)
        {
            StringBuilder sbSelect = new StringBuilder(select, 20);
            StringBuilder sbFrom = new StringBuilder(from);
            Database db = this.DefaultDBEnvironment.Database;
            // The list passed in is copied, and this copy is what goes on to the next level, so
            // the caller's list stays unchanged.
            List<string> setProperty = new List<string>();
            foreach (string prop in pproperties)
            {
                setProperty.Add(prop);
            }

            foreach (PropertyMetaData property in typeMeta.Properties)
            {
                string propertyFieldNameWithPrefix = db.GetEncodedName(typeMeta.Alias) + "." + db.GetEncodedName(property.FieldName);
                if (!setProperty.Contains(propertyFieldNameWithPrefix))
                {
                    sbSelect.Append(propertyFieldNameWithPrefix).Append(", ");
                    setProperty.Add(propertyFieldNameWithPrefix);
                }
            }
            // Each level is joined to the one below it key by key, in order, so every level must
            // have the same number of primary keys; otherwise building the DAC fails with
            // FatalIBOFException.
            if (lastType != null)
            {
                if (typeMeta.PrimaryKeys.Count != lastType.PrimaryKeys.Count)
                {
                    throw new FatalIBOFException("Same count of primarykeys needed!!");
                }
            }
            // An empty FROM means this is the most derived level, which opens the clause. The
            // table name is used as is when it equals the alias; otherwise the database supplies
            // its syntax for renaming a table.
            if (string.IsNullOrEmpty(from))
            {
                if (typeMeta.Alias == typeMeta.DbSpecificTableName)
                {
                    sbFrom.Append(typeMeta.DbSpecificTableName);
                }
                else
                {
                    sbFrom.Append(db.GetSyntaxForRenameTableInFromClause(typeMeta.DbSpecificTableName,typeMeta.Alias));
                }
            }
            else
            {
                string tmpFrom = sbFrom.ToString();
                // Once the text already holds a join, it is wrapped in parentheses before the next
                // INNER JOIN. For three levels A, B and C this gives (A INNER JOIN B ON ...) INNER
                // JOIN C ON ..., while the second level alone gives A INNER JOIN B ON ... without
                // parentheses.
                if (tmpFrom.IndexOf("INNER JOIN") > 0)
                {
                    sbFrom = new StringBuilder("("+tmpFrom+")");
                }
                if (typeMeta.Alias == typeMeta.DbSpecificTableName)
                {
                    sbFrom.Append(" INNER JOIN ").Append(typeMeta.DbSpecificTableName).Append(" ON ");
                }
                else
                {
                    sbFrom.Append(" INNER JOIN ").Append(db.GetSyntaxForRenameTableInFromClause(typeMeta.DbSpecificTableName, typeMeta.Alias)).Append(" ON ");
                }
                // Pairs the i-th key of the level below with the i-th key of this level. Each pair
                // ends in " AND ", and the following Remove cuts "AND " from the last pair,
                // leaving one space. Two keys K1 and K2 give " L.K1 = T.K1 AND  L.K2 = T.K2 " with
                // encoded key names.
                for (int i = 0; i < typeMeta.PrimaryKeys.Count; i++)
                {
                    sbFrom.Append(" ").Append(lastType.Alias).Append(".")
                        .Append(db.GetEncodedName(lastType.PrimaryKeys[i].FieldName)).Append(" = ")
                        .Append(typeMeta.Alias).Append(".")
                        .Append(db.GetEncodedName(typeMeta.PrimaryKeys[i].FieldName)).Append(" AND ");

                }
                sbFrom.Remove(sbFrom.Length - 4, 4);
            }

            // Recurses until a level has no parent; the list of columns already added travels
            // along so that upper levels skip them.
            TypeSpecificMetaData parentMeta = typeMeta.Parent;
            if (parentMeta != null)
            {
                return buildSelectHelper(parentMeta, typeMeta, sbSelect.ToString(), sbFrom.ToString(), setProperty);
            }
            // Cuts the final ", " after the last column, which needs at least one column somewhere
            // in the chain.
            sbSelect.Remove(sbSelect.Length - 2, 2);
            return sbSelect.ToString() + " FROM " + sbFrom.ToString();
        }



        /// <summary>
        /// Starts the recursion at the most derived level, with an empty FROM and no level below.
        /// </summary>
        protected virtual string buildSelectSql()
        {
            return buildSelectHelper(_businessObjectMetaData.LastTypeSpecificMetaData,null,"SELECT ","", new List<string>());
        }

        /// <summary>
        /// Returns an insert statement for one table level. With synchronous locking on, one
        /// statement per level type is created on first use and then reused. The first check avoids
        /// the monitor on later calls, and the second check inside it keeps two threads from both
        /// creating the statement. Without locking, a new statement is requested on every call. In
        /// both cases the statement's Database is set to the object's database, because a reused
        /// one may last have run against another.
        /// </summary>
        private IPInsert getIPInsert(BusinessObjectClass abstractBusinessObject, TypeSpecificMetaData type)
        {
            IPInsert ipInsert = null;
            if (abstractBusinessObject.Database.UseSynchronousLocking)
            {
                if (!_ipInsertStatment.ContainsKey(type.Type))
                {
                    Database db = abstractBusinessObject.Database;
                    db.MonitorEnter(_ipInsertStatment);
                    try
                    {
                        if (!_ipInsertStatment.ContainsKey(type.Type))
                        {
                            _ipInsertStatment[type.Type] = abstractBusinessObject.Database.GetInsert(type.DbSpecificTableName);
                        }
                    }
                    finally
                    {
                        db.MonitorExit(_ipInsertStatment);
                    }
                }
                ipInsert = _ipInsertStatment[type.Type];
            }
            else
            {
                ipInsert = abstractBusinessObject.Database.GetInsert(type.DbSpecificTableName);
            }
            ipInsert.Database = abstractBusinessObject.Database;

            return ipInsert;
        }

        /// <summary>
        /// Same pattern as getIPInsert, for update statements.
        /// </summary>
        private IPUpdate getIPUpdate(BusinessObjectClass abstractBusinessObject, TypeSpecificMetaData type)
        {
            IPUpdate ipUpdate = null;
            if (abstractBusinessObject.Database.UseSynchronousLocking)
            {
                if (!_ipUpdateStatment.ContainsKey(type.Type))
                {
                    Database db = abstractBusinessObject.Database;
                    db.MonitorEnter(_ipUpdateStatment);
                    try
                    {
                        if (!_ipUpdateStatment.ContainsKey(type.Type))
                        {
                            _ipUpdateStatment[type.Type] = abstractBusinessObject.Database.GetUpdate(type.DbSpecificTableName);
                        }
                    }
                    finally
                    {
                        db.MonitorExit(_ipUpdateStatment);
                    }
                }
                ipUpdate = _ipUpdateStatment[type.Type];

            }
            else
            {
                ipUpdate = abstractBusinessObject.Database.GetUpdate(type.DbSpecificTableName);
            }
            ipUpdate.Database = abstractBusinessObject.Database;

            return ipUpdate;
        }

        /// <summary>
        /// Same pattern as getIPInsert, for delete statements.
        /// </summary>
        private IPDelete getIPDelete(BusinessObjectClass abstractBusinessObject, TypeSpecificMetaData type)
        {
            IPDelete ipDelete = null;
            if (abstractBusinessObject.Database.UseSynchronousLocking)
            {
                if (!_ipDeleteStatment.ContainsKey(type.Type))
                {
                    Database db = abstractBusinessObject.Database;
                    db.MonitorEnter(_ipDeleteStatment);
                    try
                    {
                        if (!_ipDeleteStatment.ContainsKey(type.Type))
                        {
                            _ipDeleteStatment[type.Type] = abstractBusinessObject.Database.GetDelete(type.DbSpecificTableName);
                        }
                    }
                    finally
                    {
                        db.MonitorExit(_ipDeleteStatment);
                    }
                }
                ipDelete = _ipDeleteStatment[type.Type];
            }
            else
            {
                ipDelete = abstractBusinessObject.Database.GetDelete(type.DbSpecificTableName);
            }
            ipDelete.Database = abstractBusinessObject.Database;

            return ipDelete;
        }

        /// <summary>
        /// Copies one table level's properties into a statement. Primary keys go to SetPrimaryKey,
        /// the statement's key conditions, and other columns go to SetParam. A null value is handed
        /// over as the property's Type, taken from the whole-chain metadata, instead of null.
        /// </summary>
        protected virtual void FillIPModify(BusinessObjectClass abstractBusinessObject, IPModify iPModify, TypeSpecificMetaData type)
        {
            object value;
            Type instanceType;

            foreach (PropertyMetaData pid in type.Properties)
            {
                // A property is skipped only when the object is New, not Deleted, and the property
                // is both AutoValue and a primary key, such as a database-generated ID on insert.
                if (abstractBusinessObject.ObjectState != EObjectState.New || !pid.AutoValue || !pid.PrimaryKey
                    || abstractBusinessObject.DeleteState == EDeleteState.Deleted)
                {
                    if (pid.PrimaryKey)
                    {
                        iPModify.SetPrimaryKey(pid.Name, abstractBusinessObject.GetPropertyValue(pid.Name));
                    }
                    else
                    {
                        value = null;
                        instanceType = null;
                        // Plain path, taken when optimistic concurrency is off, when inserting, or
                        // when nothing is recorded in ChangedValues: every non-key column is set
                        // to its current value.
                        if (!_useOptimisticConcurrency || abstractBusinessObject.ObjectState==EObjectState.New || abstractBusinessObject.ChangedValues.Count==0)
                        {
                            instanceType = this.BusinessObjectMetaData.GetPropertyMetaData(pid.Name).Type;
                            value = getPropertyValueForFillIPModify(abstractBusinessObject, pid.Name, instanceType);
                            iPModify.SetParam(pid.Name, value);
                        }
                        else
                        {
                            instanceType = this.BusinessObjectMetaData.GetPropertyMetaData(pid.Name).Type;
                            value = getPropertyValueForFillIPModify(abstractBusinessObject, pid.Name, instanceType);
                            // Delete under optimistic concurrency: only key conditions are added.
                            // Each property not marked IgnoreForOptimisticConcurrency must still
                            // equal its recorded old value, or its current value when unchanged. A
                            // row altered meanwhile then matches nothing, and
                            // fillIPModifyAndExecute raises the concurrency error.
                            if (abstractBusinessObject.DeleteState == EDeleteState.Deleted)
                            {
                                if (!pid.IgnoreForOptimisticConcurrency)
                                {
                                    if (abstractBusinessObject.ChangedValues.ContainsKey(pid.Name))
                                    {
                                        value = abstractBusinessObject.ChangedValues[pid.Name];
                                        if (value == null)
                                        {
                                            value = instanceType;
                                        }
                                        iPModify.SetPrimaryKey(pid.Name, value);
                                    }
                                    else
                                    {
                                        iPModify.SetPrimaryKey(pid.Name, value);
                                    }
                                }
                            }
                            else
                            {
                                // Update under optimistic concurrency: only properties listed in
                                // ChangedValues are written, and unchanged ones are left out of
                                // the statement. If Name went from "A" to "B", the statement sets
                                // Name to "B" and also requires Name = "A", unless Name is ignored
                                // for concurrency.
                                if (abstractBusinessObject.ChangedValues.ContainsKey(pid.Name))
                                {
                                    iPModify.SetParam(pid.Name, value);
                                    if (!pid.IgnoreForOptimisticConcurrency)
                                    {
                                        value = abstractBusinessObject.ChangedValues[pid.Name];
                                        if (value == null)
                                        {
                                            value = instanceType;
                                        }
                                        iPModify.SetPrimaryKey(pid.Name, value);
                                    }
                                }                                
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the current value and hands over the given Type in place of null, matching the
        /// substitution used for old values above.
        /// </summary>
        private object getPropertyValueForFillIPModify(AbstractBusinessObject abstractBusinessObject, string pidName, Type propType)
        {
            object value = abstractBusinessObject.GetPropertyValue(pidName);
            if (value == null)
            {
                value = propType;
            }
            return value;
        }

        /// <summary>
        /// Non-generic forms of Find, for callers that only know IBusinessObjectDAC; they return
        /// the typed list as IList. A limit of 0 means no limit.
        /// </summary>
        public IList FindUntyped(IFinder finder)
        {
            return Find(finder);
        }

        public IList FindUntyped(Database database, IFinder finder)
        {
            return Find(database, finder);
        }

        public IList FindUntyped(Database database, IFinder finder, ISorter sorter)
        {
            return Find(database, finder, sorter);
        }

        public IList FindUntyped(Database database, IFinder finder, ISorter sorter, uint limit)
        {
            return Find(database, finder, sorter, limit);
        }

        public IList FindUntyped(IFinder finder, ISorter sorter)
        {
            return Find(finder, sorter);
        }

        public IList FindUntyped(IFinder finder, ISorter sorter, uint limit)
        {
            return Find(finder, sorter, limit);
        }

        public IList FindUntyped(IFinder finder, uint limit)
        {
            return Find(finder, limit);
        }

        /// <summary>
        /// These overloads fill a DataSet table named after the most derived db-specific table
        /// unless a name is given, and use the default database when none is passed. Limit 0 means
        /// no limit.
        /// </summary>
        public void FillDataSet(DataSet dataset, Database database, IFinder finder)
        {
            FillDataSet(dataset, database, _businessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName, finder, null, 0);
        }

        public void FillDataSet(DataSet dataset, Database database, IFinder finder, ISorter sorter)
        {
            FillDataSet(dataset, database, _businessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName, finder, sorter, 0);
        }

        public void FillDataSet(DataSet dataset, Database database, IFinder finder, ISorter sorter, uint limit)
        {
            FillDataSet(dataset, database, _businessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName, finder, sorter, limit);
        }

        public void FillDataSet(DataSet dataset, IFinder finder)
        {
            FillDataSet(dataset, DefaultDBEnvironment.Database, _businessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName, finder, null, 0);
        }

        public void FillDataSet(DataSet dataset, IFinder finder, ISorter sorter)
        {
            FillDataSet(dataset, DefaultDBEnvironment.Database, _businessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName, finder, sorter, 0);
        }

        public void FillDataSet(DataSet dataset, IFinder finder, ISorter sorter, uint limit)
        {
            FillDataSet(dataset, DefaultDBEnvironment.Database, _businessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName, finder, sorter, limit);
        }

        public void FillDataSet(DataSet dataset, string tableName, IFinder finder, ISorter sorter, uint limit)
        {
            FillDataSet(dataset, DefaultDBEnvironment.Database, tableName, finder, sorter, limit);
        }

        /// <summary>
        /// The SQL text is built for the root database when the passed one only serves a
        /// transaction, but FillDataSet itself is called on the database passed in.
        /// </summary>
        public void FillDataSet(DataSet dataset, Database database, string tableName, IFinder finder, ISorter sorter, uint limit)
        {
            Database db = database;
            if (db.DatabaseState == DatabaseState.OnlyForTrasaction)
            {
                db = database.RootDatabase;
            }
            database.FillDataSet(GetSql(db, finder, sorter, limit), tableName, dataset);
        }

        /// <summary>
        /// Sets calculated properties just before writing: save calculators only for Changed
        /// objects, insert calculators only for New ones. NewButBaseTypeSaved objects and all other
        /// states get neither.
        /// </summary>
        public void ApplyCalculators(AbstractBusinessObject abstractBusinessObject)
        {
            if (_businessObjectMetaData.SaveCalculatorPropertyMetadata != null)
            {
                if (abstractBusinessObject.ObjectState == EObjectState.Changed)
                {
                    foreach (CalculatorPropertyMetadata cpmd in _businessObjectMetaData.SaveCalculatorPropertyMetadata)
                    {
                        abstractBusinessObject.SetPropertyValue(cpmd.PropertyName, cpmd.Calculator.CalculateValue());
                    }
                }
            }
            if (_businessObjectMetaData.InsertCalculatorPropertyMetadata != null)
            {
                if (abstractBusinessObject.ObjectState == EObjectState.New)
                {
                    foreach (CalculatorPropertyMetadata cpmd in _businessObjectMetaData.InsertCalculatorPropertyMetadata)
                    {
                        abstractBusinessObject.SetPropertyValue(cpmd.PropertyName, cpmd.Calculator.CalculateValue());
                    }
                }
            }
        }

        /// <summary>
        /// Entry into the per-level write with depth 0, meaning the level passed is treated as the
        /// most derived one.
        /// </summary>
        protected void Save(AbstractBusinessObject abstractBusinessObject, TypeSpecificMetaData typeToSave)
        {
            Save(abstractBusinessObject, typeToSave, 0);
        }

        /// <summary>
        /// Clones an object into another database as a fresh insert. The argument must be exactly
        /// this DAC's type, and a derived type is rejected. The copy is created through a
        /// constructor taking a bool and a Database, filled by CopyFrom, marked new with SetNew,
        /// bound to the new database and saved without children.
        /// </summary>
        public AbstractBusinessObject CopyToNewDatabase(AbstractBusinessObject abstractBusinessObject, Database newDatabase)
        {
            if (abstractBusinessObject == null)
            {
                throw new ArgumentNullException("abstractBusinessObject");
            }
            if (abstractBusinessObject.GetType() != this.BusinessObjectType)
            {
                throw new FatalIBOFException("DAC Class and abstractBusinessObject do not match!");
            }

            AbstractBusinessObject c =
                Activator.CreateInstance(typeof(BusinessObjectClass), new object[] { true, newDatabase }) as AbstractBusinessObject;
            c.CopyFrom(abstractBusinessObject);
            c.SetNew();
            c.Database = newDatabase;
            Save(c, false);
            return c;
        }

        /// <summary>
        /// Writes one table level, and through Parent the levels above it. For inserts and updates
        /// the parent is saved before this level's statement is filled, so a key the database
        /// generates for a base row is already on the object when this level reads it. A full
        /// delete removes this level first and the parents after. OnlyThisTypeDeleted removes only
        /// this level. recursiondepth counts the steps above the level Save started from.
        /// </summary>
        protected virtual void Save(AbstractBusinessObject abstractBusinessObject, TypeSpecificMetaData typeToSave,
                                    int recursiondepth)
        {
            if (typeToSave == null)
            {
                return;
            }
            IPModify iPModify = null;
            if (abstractBusinessObject.DeleteState == EDeleteState.Active)
            {
                switch (abstractBusinessObject.ObjectState)
                {
                    case EObjectState.New: 
                    {
                        iPModify = getIPInsert((BusinessObjectClass)abstractBusinessObject, typeToSave);
                        Save(abstractBusinessObject, typeToSave.Parent, recursiondepth + 1);
                        fillIPModifyAndExecute((BusinessObjectClass)abstractBusinessObject, iPModify, typeToSave);
                        break;
                    }
                    case EObjectState.Changed: 
                    {
                        // A level whose columns are all primary keys has nothing to update, so no
                        // statement is fetched or run, but its parents are still visited.
                        bool existsIPColumn = !(typeToSave.Properties.Count - typeToSave.PrimaryKeys.Count==0);
                        if (existsIPColumn)//if there is no non-primary-key property, then there should be no update-statement                        
                        {
                            iPModify = getIPUpdate((BusinessObjectClass)abstractBusinessObject, typeToSave);
                        }
                        Save(abstractBusinessObject, typeToSave.Parent, recursiondepth + 1);
                        if (existsIPColumn)//if there is no non-primary-key property, then there should be no update-statement                        
                        {
                            fillIPModifyAndExecute((BusinessObjectClass)abstractBusinessObject, iPModify, typeToSave);
                        }
                        break;
                    }
                    // Base rows already exist, so only the starting level (depth 0) is inserted
                    // and the parents are updated. For Customer deriving from Person, Customer
                    // gets an INSERT and Person an UPDATE.
                    case EObjectState.NewButBaseTypeSaved:
                    {
                        if (recursiondepth == 0)
                        {
                            goto case EObjectState.New;
                        }
                        else
                        {
                            goto case EObjectState.Changed;
                        }
                    }
                }
            }
            else
            {
                switch (abstractBusinessObject.DeleteState)
                {
                    case EDeleteState.Deleted:
                        {
                            iPModify = getIPDelete((BusinessObjectClass)abstractBusinessObject, typeToSave);
                            fillIPModifyAndExecute((BusinessObjectClass)abstractBusinessObject, iPModify, typeToSave);
                            Save(abstractBusinessObject, typeToSave.Parent, recursiondepth + 1);
                            break;
                        }
                    case EDeleteState.OnlyThisTypeDeleted:
                        {
                            iPModify = getIPDelete((BusinessObjectClass)abstractBusinessObject, typeToSave);
                            fillIPModifyAndExecute((BusinessObjectClass)abstractBusinessObject, iPModify, typeToSave);
                            abstractBusinessObject.DeleteState = EDeleteState.OnlyThisTypeDeleted;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Fills and runs one statement while holding the database monitor on the statement object,
        /// so a shared statement is not filled by two threads at once. If the lock is not acquired,
        /// a LockingException reports the timeout. For new objects with an identity column, the
        /// generated value is read back and cast to the property type (long, int, short or byte);
        /// other identity types are not assigned.
        /// </summary>
        private void fillIPModifyAndExecute(BusinessObjectClass abstractBusinessObject, IPModify ddlCom, TypeSpecificMetaData type)
        {
            // The monitor is taken through the database the statement held before it is pointed at
            // the object's database below, and released through that same database.
            Database db = ddlCom.Database;
            if (db.MonitorEnter(ddlCom))
            {
                try
                {
                    ddlCom.Database = abstractBusinessObject.Database;
                    FillIPModify(abstractBusinessObject, ddlCom, type);
                    if (ddlCom != null)
                    {
                        int changedCount=0;
                        try
                        {
                            changedCount = ddlCom.Execute();
                        }
                        finally
                        {
                            // Under optimistic concurrency the statement is reset after each run,
                            // whether it succeeded or threw, so old-value conditions do not carry
                            // over to the next use.
                            if (_useOptimisticConcurrency)
                            {
                                ddlCom.Reset();
                            }
                        }
                        // Any statement touching no rows counts as a concurrency conflict when the
                        // mode is on, including inserts.
                        if(changedCount==0 && _useOptimisticConcurrency)
                        {
                            throw new OptimisticConcurrencyException(ResourceManagerFactory.ResourceManager["OPTIMISTICCONCURRENCYEXCEPTION"]);
                        }
                    }
                    if (type.IdentityField != null)
                    {
                        if (abstractBusinessObject.ObjectState == EObjectState.New)
                        {
                            if (type.IdentityField.Type == typeof(long))
                            {
                                abstractBusinessObject.SetPropertyValue(type.IdentityField.Name, abstractBusinessObject.Database.GetLastIDValue());
                            }
                            else if (type.IdentityField.Type == typeof(int))
                            {
                                abstractBusinessObject.SetPropertyValue(type.IdentityField.Name, (int)abstractBusinessObject.Database.GetLastIDValue());
                            }
                            else if (type.IdentityField.Type == typeof(short))
                            {
                                abstractBusinessObject.SetPropertyValue(type.IdentityField.Name, (short)abstractBusinessObject.Database.GetLastIDValue());
                            }
                            else if (type.IdentityField.Type == typeof(byte))
                            {
                                abstractBusinessObject.SetPropertyValue(type.IdentityField.Name, (byte)abstractBusinessObject.Database.GetLastIDValue());
                            }
                        }
                    }
                }
                finally
                {
                    db.MonitorExit(ddlCom);
                }
            }
            else
            {
                throw new LockingException("Lock could not be acquired for ddlCom in (" + ddlCom.Database.LockingTimeout + ")");
            }
        }

        /// <summary>
        /// Saves the object
        /// </summary>        
        public void Save(AbstractBusinessObject abstractBusinessObject)
        {
            Save(abstractBusinessObject, false);
        }

        /// <summary>
        /// Raised before the lock and all checks, so handlers also see objects that are then
        /// skipped or rejected.
        /// </summary>
        public event EventHandler<AbstractBusinessObjectsEventArgs> BeforeSave;

        /// <summary>
        /// Executed when an object is saved. The ObjectState of the business object transported inside the arguments still has the state before saving the object.
        /// </summary>
        public event EventHandler<AbstractBusinessObjectsEventArgs> AfterSave;

        /// <summary>
        /// Overridable hook that only raises BeforeSave; overrides that keep the event must call
        /// the base.
        /// </summary>
        protected virtual void onBeforeSave(AbstractBusinessObject abstractBusinessObject)
        {
            if (BeforeSave != null)
            {
                BeforeSave(this, new AbstractBusinessObjectsEventArgs(abstractBusinessObject));
            }
        }

        /// <summary>
        /// Executed when an object is saved. The ObjectState of the business object transported inside the arguments still has the state before saving the object.
        /// </summary>
        protected virtual void onAfterSave(AbstractBusinessObject abstractBusinessObject)
        {
            if (AfterSave != null)
            {
                AfterSave(this, new AbstractBusinessObjectsEventArgs(abstractBusinessObject));
            }
        }

        /// <summary>
        /// Saves the object, optionally with all childs that it contains
        /// </summary>        
        public virtual void Save(AbstractBusinessObject abstractBusinessObject, bool saveChilds)
        {                        
            // AfterSave is raised only when the method reaches its end, not on the early return
            // for objects with nothing to write, and not on failure.
            onBeforeSave(abstractBusinessObject);
            bool isInTransaction = false;            
            Database database = null;
            try
            {

                // Locks on the object itself; Reload locks on it too, so a save and a reload of
                // one instance cannot overlap.
                lock (abstractBusinessObject)
                {
                    if (abstractBusinessObject.Database == null)
                    {
                        throw new SaveException("Database must not be null");
                    }
                    if (abstractBusinessObject.IsReloadingOrInitialising)
                    {
                        throw new ArgumentException("Not allowed to save an Object in this state", "ObjectState");
                    }
                    // Nothing to write: a new object marked deleted never reached the database, a
                    // Saved object has no pending change, and a NewButBaseTypeSaved object marked
                    // OnlyThisTypeDeleted is skipped the same way.
                    if ((abstractBusinessObject.ObjectState == EObjectState.New && abstractBusinessObject.DeleteState == EDeleteState.Deleted) ||
                        (abstractBusinessObject.ObjectState == EObjectState.New && abstractBusinessObject.DeleteState == EDeleteState.OnlyThisTypeDeleted) ||
                        (abstractBusinessObject.ObjectState == EObjectState.NewButBaseTypeSaved && abstractBusinessObject.DeleteState == EDeleteState.OnlyThisTypeDeleted) ||
                        (abstractBusinessObject.ObjectState == EObjectState.Saved))
                    {
                        // dann braucht nichts mehr gespeichert werden
                        return;
                    }
                    // Outside a transaction, an object bound to a per-thread, per-session or
                    // transaction-only database is switched to the environment's Database before
                    // writing.
                    if (!abstractBusinessObject.Database.IsInTransaction)
                    {
                        if (abstractBusinessObject.Database.Dbenvironment.UseOwnConnectionPerThread ||
                            abstractBusinessObject.Database.Dbenvironment.DatabaseCreationMode == DatabaseCreationMode.UseOwnConnectionPerSession ||
                            abstractBusinessObject.Database.DatabaseState == DatabaseState.OnlyForTrasaction)
                        {
                            abstractBusinessObject.Database = abstractBusinessObject.Database.Dbenvironment.Database;
                        }
                    }
                    ApplyCalculators(abstractBusinessObject);
                    // beginTransaction puts the transaction's database on the object and returns
                    // it; commit and rollback later go through that returned database.
                    if (_useTransactions)
                    {
                        isInTransaction = true;
                        database = beginTransaction(abstractBusinessObject);                        
                    }
                    bool savedInnerSaveChilds = false;
                    // For a full delete with children, the children are handled before the
                    // object's own rows are removed. In every other case they are saved after the
                    // object, further down.
                    if (saveChilds && abstractBusinessObject.ObjectState == EObjectState.Changed && abstractBusinessObject.DeleteState == EDeleteState.Deleted)
                    {
                        savedInnerSaveChilds = true;
                        abstractBusinessObject.SaveChilds(savedInnerSaveChilds, abstractBusinessObject.RecursiveDelete);
                    }

                    // Starts the level-by-level write at the most derived table.
                    Save(abstractBusinessObject, _businessObjectMetaData.LastTypeSpecificMetaData);

                    // Old values are only needed for the statement just run; clearing them makes
                    // the next update compare against the values now stored.
                    if (_useOptimisticConcurrency)
                    {
                        abstractBusinessObject.ChangedValues.Clear();
                    }
                    // When the object's database is no longer open, the object is moved to its
                    // root database.
                    if (!abstractBusinessObject.Database.IsOpen)
                    {
                        abstractBusinessObject.Database = abstractBusinessObject.Database.RootDatabase;
                    }

                    // ObjectState still holds the state from before the save, so new objects are
                    // added to the cache and deleted ones removed from it. Both calls also inform
                    // base-type DACs through forgetInBaseTypeCaches.
                    if (abstractBusinessObject.ObjectState == EObjectState.New || abstractBusinessObject.ObjectState == EObjectState.NewButBaseTypeSaved)
                    {
                        if (_useCaching)
                        {
                            CacheElement(abstractBusinessObject);
                        }
                    }

                    if (abstractBusinessObject.DeleteState == EDeleteState.Deleted || abstractBusinessObject.DeleteState == EDeleteState.OnlyThisTypeDeleted)
                    {
                        if (_useCaching)
                        {
                            RemoveCachedElement(abstractBusinessObject);
                        }
                    }

                    
                    // Set only after all writes and cache updates; on an exception before this
                    // point the object keeps its previous state.
                    abstractBusinessObject.ObjectState = EObjectState.Saved;
                    if (saveChilds && !savedInnerSaveChilds)
                    {
                        abstractBusinessObject.SaveChilds(savedInnerSaveChilds, abstractBusinessObject.RecursiveDelete);
                    }
                    // Commits only a transaction that this method itself began.
                    if (isInTransaction && database != null)
                    {
                        database.CommitTransaction();
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including validation, locking and concurrency errors, rolls back a
                // transaction begun here. The object's database is reset to its root when closed,
                // with errors from that step swallowed. The original error is then wrapped in a
                // SaveException that names the main class.
                try
                {
                    if (isInTransaction && database != null)
                    {
                        database.RollBackTransaction();
                    }
                }
                finally
                {
                    try
                    {
                        if (!abstractBusinessObject.Database.IsOpen)
                        {
                            abstractBusinessObject.Database = abstractBusinessObject.Database.RootDatabase;
                        }
                    }
                    catch { }
                    throw new SaveException("Error while saving!\n\n(" + this._businessObjectMetaData.MainClassName + ")\n" + e.Message, e);
                }
            }
            onAfterSave(abstractBusinessObject);
        }

        /// <summary>
        /// This method is called when starting a transaction to a save a business object. It returns a database object to continue with operation in the transaction.
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        /// <returns></returns>
        protected virtual Database beginTransaction(AbstractBusinessObject abstractBusinessObject)
        {
            // Stores the database returned by BeginTransaction on the object and registers the
            // object in a TransactionContainer attached to that database, created when the
            // database has none yet.
            Database database = abstractBusinessObject.Database.BeginTransaction();
            abstractBusinessObject.Database = database;
            if (abstractBusinessObject.Database.TransactionObject == null)
            {
                abstractBusinessObject.Database.TransactionObject = new TransactionContainer(abstractBusinessObject.Database);
            }
            (abstractBusinessObject.Database.TransactionObject as TransactionContainer).Add(abstractBusinessObject);
            return database;
        }

        /// <summary>
        /// Builds " WHERE alias.key1 = param1 AND alias.key2 = param2 " once, with encoded names
        /// and parameters named after the key field names. Reload and FindByMultiplePrimaryKey set
        /// parameters under the same encoded names. Removing four characters cuts "AND " from the
        /// end.
        /// </summary>
        private string getPrimaryKeyWhere()
        {
            if (string.IsNullOrEmpty(_primaryKeyWhere))
            {
                Database db = DefaultDBEnvironment.Database;
                string tmpWhere = " WHERE ";
                for (int i = 0; i < _businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys.Count; i++)
                {
                    tmpWhere += db.GetEncodedName(_businessObjectMetaData.LastTypeSpecificMetaData.Alias) + "." 
                        + db.GetEncodedName(_businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys[i].FieldName) 
                        + " = " + db.GetEncodedParameter(_businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys[i].FieldName) + " AND ";
                }

                tmpWhere = tmpWhere.Remove(tmpWhere.Length - 4);
                _primaryKeyWhere = tmpWhere;
            }
            return _primaryKeyWhere;
        }

        /// <summary>
        /// Rereads the object's row by its primary keys into the same instance. On a hit the object
        /// becomes Active and Saved; on a miss it is marked Deleted and Saved, meaning the row is
        /// gone. A transaction-only database on the object is replaced by its root before reading,
        /// and that change stays on the object. ChangedValues are cleared only after the reload
        /// succeeds.
        /// </summary>
        public void Reload(AbstractBusinessObject abstractBusinessObject)
        {
            lock (abstractBusinessObject)
            {
                IPReader ipr = null;
                try
                {
                    if (abstractBusinessObject.Database.DatabaseState == DatabaseState.OnlyForTrasaction)
                    {
                        abstractBusinessObject.Database = abstractBusinessObject.Database.RootDatabase;
                    }
                    ipr = abstractBusinessObject.Database.GetReader(_selectSql + getPrimaryKeyWhere() + AfterWherePart);
                    for (int i = 0; i < _businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys.Count; i++)
                    {
                        ipr.SetParam(abstractBusinessObject.Database.GetEncodedParameter(_businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys[i].FieldName),
                            abstractBusinessObject.GetPropertyValue(_businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys[i].Name));
                    }
                    BusinessObjectClass p = (BusinessObjectClass)abstractBusinessObject;
                    EObjectState oldState = p.ObjectState;
                    try
                    {
                        p.ObjectState = EObjectState.Reloading;
                        if (ipr.Read())
                        {
                            // Uses createObject, not createObjectCache, so the temporary copy
                            // neither enters nor refreshes the cache.
                            BusinessObjectClass tmp = createObject(ipr);
                            p.CopyFrom(tmp);
                            p.DeleteState = EDeleteState.Active;
                        }
                        else
                        {
                            p.DeleteState = EDeleteState.Deleted;
                        }
                        p.ObjectState = EObjectState.Saved;
                    }
                    finally
                    {
                        // After a normal run the state is already Saved. This branch restores the
                        // earlier state when reading or copying threw and left the object in the
                        // reloading state.
                        if (p.IsReloadingOrInitialising)
                        {
                            p.ObjectState = oldState;
                        }
                    }
                    p.ChangedValues.Clear();
                }
                finally
                {
                    if (ipr != null)
                    {
                        ipr.Close();
                    }
                }
            }
        }

        #region access methods

        /// <summary>
        /// Searches for an object by the values of all its primary keys
        /// </summary>
        public BusinessObjectClass FindByMultiplePrimaryKey(Database database, params object[] primaryKeys)
        {
            // Keys must be passed in the order of the most derived level's PrimaryKeys, and their
            // count must match. Unlike FindBySinglePrimaryKey this never answers from the cache,
            // but a row found still goes through createObjectCache. Returns null when no row
            // matches.
            if(_businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys.Count!= primaryKeys.Length)
            {
                throw new FatalIBOFException("Wrong number of Arguments");
            }
            Database db = database;
            // The reader runs on the root database when the given one only serves a transaction.
            if (db.DatabaseState == DatabaseState.OnlyForTrasaction)
            {
                db = database.RootDatabase;
            }


            IPReader ipr = db.GetReader(_selectSql + getPrimaryKeyWhere() + AfterWherePart);

            for (int i = 0; i < primaryKeys.Length; i++)
            {
                ipr.SetParam(db.GetEncodedParameter(_businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys[i].FieldName), primaryKeys[i]);
            }
            BusinessObjectClass businessObjectClass = default(BusinessObjectClass);
            if (ipr.Read())
            {
                businessObjectClass = createObjectCache(ipr);
            }
            ipr.Close();            
            return businessObjectClass;
        }

        public AbstractBusinessObject FindUntypedByMultiplePrimaryKey(Database database, params object[] primaryKeys)
        {
            return FindByMultiplePrimaryKey(database, primaryKeys);
        }

        public AbstractBusinessObject FindUntypedBySinglePrimaryKey(Database database, object value)
        {
            return FindBySinglePrimaryKey(database, value) as AbstractBusinessObject;
        }

        public AbstractBusinessObject FindUntypedBySinglePrimaryKey(object value)
        {
            return FindBySinglePrimaryKey(value) as AbstractBusinessObject;
        }

        public BusinessObjectClass FindBySinglePrimaryKey(Database database, object value)
        {
            // Requires exactly one primary key. With caching on and reloading off, a cached object
            // is returned directly, and a miss in a cache marked complete returns null without a
            // query.
            if (_businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys.Count != 1)
            {
                throw new FatalIBOFException("There is more than one primary key !!");
            }
            BusinessObjectClass businessObject;
#region für ibof marketing 2.0            
            if (UseCaching && !ReloadCachedObjects)
            {
                businessObject = _objectCache.GetElement(database, value);
                if (businessObject!=null)
                {
                    return businessObject;
                }
                else
                {
                    if (_objectCache.IsCompleteInizialized(database))
                    {
                        return default(BusinessObjectClass);
                    }
                }
            }
#endregion
            // Queries by the first key's field name; FindByField may consult the cache again on
            // its own.
            List<BusinessObjectClass> objectList = FindByField(database,
                                                               _businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys[0].FieldName,
                                                               value
                                                               );
            if (objectList.Count > 0)
            {
                return objectList[0];
            }
#region für ibof marketing 2.0            
            // No row was found, so a cached entry under that key is dropped, and a row deleted
            // elsewhere no longer lingers in the cache.
            if (_objectCache.IsCached(database, value))
            {
                _objectCache.DeleteElement(database, value);
            }
#endregion
            return default(BusinessObjectClass);
        }

        public BusinessObjectClass FindBySinglePrimaryKey(Object value)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, value);
        }

        public BusinessObjectClass FindFirst(Database database)
        {
            // Asks FindAll for at most one row, with no ORDER BY added here. Because the limit is
            // above 0, FindAll's cache shortcut is skipped.
            List<BusinessObjectClass> findAll = FindAll(database, 1);
            if (findAll.Count==0)
            {
                return default(BusinessObjectClass);
            }
            return findAll[0];
        }

        public BusinessObjectClass FindFirst()
        {
            return FindFirst(DefaultDBEnvironment.Database);
        }

        /// <summary>
        /// These overloads use the default database, no sorter and limit 0, meaning no limit, when
        /// those are not given.
        /// </summary>
        public List<BusinessObjectClass> Find(IFinder finder, ISorter sorter)
        {
            return Find(DefaultDBEnvironment.Database, finder, sorter);
        }

        public List<BusinessObjectClass> Find(IFinder finder)
        {
            return Find(DefaultDBEnvironment.Database, finder);
        }

        public List<BusinessObjectClass> Find(IFinder finder, ISorter sorter, uint limit)
        {
            return Find(DefaultDBEnvironment.Database, finder, sorter, limit);
        }

        public List<BusinessObjectClass> Find(IFinder finder, uint limit)
        {
            return Find(DefaultDBEnvironment.Database, finder, null, limit);
        }

        public List<BusinessObjectClass> Find(Database database, IFinder finder, ISorter sorter)
        {
            return Find(database, finder, sorter, 0);
        }

        public List<BusinessObjectClass> Find(Database database, IFinder finder)
        {
            return Find(database, finder, null, 0);
        }

        /// <summary>
        /// Assembles the select text, then the finder's join, then " WHERE " with the finder's
        /// condition, then AfterWherePart, then " ORDER BY " with the sorter. The WHERE is added
        /// only when finder.Sql is non-empty, but its text comes from finder.GetSql(database). With
        /// a limit above 0, the whole statement is passed through ConvertToLimitSql.
        /// </summary>
        public string GetSql(Database database, IFinder finder, ISorter sorter, uint limit)
        {
            string where = "";
            if (!string.IsNullOrEmpty(finder.Join))
            {
                where = where + " " + finder.Join;
            }
            if (!string.IsNullOrEmpty(finder.Sql))
            {
                where = where + " WHERE " + finder.GetSql(database);
            }
            string strSorter = "";
            if (sorter != null)
            {
                strSorter = sorter.Sql;
            }
            if (!string.IsNullOrEmpty(strSorter))
            {
                strSorter = " ORDER BY " + strSorter;
            }
            else
            {
                strSorter = "";
            }
            String sql = _selectSql;

            if (limit > 0)
            {
                sql = database.ConvertToLimitSql(sql + where + AfterWherePart + strSorter, limit);
            }
            else
            {
                sql = sql + where + AfterWherePart + strSorter;
            }
            // The distinct conversion is applied last, to text that may already contain the limit.
            if (finder.UseDistinct)
            {
                sql = database.ConvertToDistinctSql(sql);
            }
            return sql;
        }

        public void Delete(IFinder finder)
        {
            Delete(DefaultDBEnvironment.Database, finder);
        }

        /// <summary>
        /// Deletes every row matching the finder from each table of the chain directly in SQL; no
        /// objects are loaded, no events are raised and the cache is not updated. With
        /// UseTransactions, all table deletes run in one transaction.
        /// </summary>
        public void Delete(Database database, IFinder finder)
        {
            Database db = database;
            if (db.DatabaseState == DatabaseState.OnlyForTrasaction)
            {
                db = database.RootDatabase;
            }

            if (UseTransactions)
            {
                db = db.BeginTransaction();
            }
            try
            {
                // A single SQL Server batch is used only for a derived type with one int or Guid
                // key; all other cases delete level by level.
                if (this.BusinessObjectMetaData.LastTypeSpecificMetaData.Parent != null &&
                    this.BusinessObjectMetaData.PrimaryKeys.Count == 1 && database is SQLServerDatabase)
                {
                    if (this.BusinessObjectMetaData.PrimaryKeys[0].Type == typeof(int) ||
                        this.BusinessObjectMetaData.PrimaryKeys[0].Type == typeof(Guid))
                    {
                        deleteForSqlServer(db, finder);
                    }
                    else
                    {
                        delete(this.BusinessObjectMetaData.LastTypeSpecificMetaData, db, finder);
                    }
                }
                else
                {
                    delete(this.BusinessObjectMetaData.LastTypeSpecificMetaData, db, finder);
                }
                db.CommitTransaction();
            }
            catch (Exception e)
            {
                db.RollBackTransaction();
                throw e;
            }
        }

        /// <summary>
        /// Builds one SQL Server batch. A table variable is declared for the deleted keys, and a
        /// DELETE of the most derived table, joined up through all parents, stores the deleted ID
        /// values through OUTPUT. Then one DELETE per parent level removes the rows joined to those
        /// keys. The finder's Sql is used as written; its Join and GetSql are not.
        /// </summary>
        private void deleteForSqlServer(Database database, IFinder finder)
        {
            TypeSpecificMetaData typeSpecificMetaData = this.BusinessObjectMetaData.LastTypeSpecificMetaData;

            string sql = "";

            if (this.BusinessObjectMetaData.PrimaryKeys[0].Type == typeof(int))
            {
                sql = "declare @deletedIds table ( id int )";
            }
            else if (this.BusinessObjectMetaData.PrimaryKeys[0].Type == typeof(Guid))
            {
                sql = "declare @deletedIds table ( id uniqueidentifier)";
            }
            TypeSpecificMetaData lastTypeS = typeSpecificMetaData;
            // Aliases run t1, t2, and so on from the most derived table upwards. For A below B
            // below C: DELETE T1 ... FROM A t1 join B t2 on ... join C t3 on ..., then DELETE t2
            // from B and DELETE t3 from C, each joined to @deletedIds.
            sql += "\nDELETE T1 OUTPUT deleted.ID into @deletedIds FROM " + lastTypeS.TableName + " t1 ";
            int i = 2;
            while ((typeSpecificMetaData = typeSpecificMetaData.Parent) != null)
            {
                sql += " join " + typeSpecificMetaData.TableName + " t" + i + " on t" + i + "." + typeSpecificMetaData.PrimaryKeys[0].Name + " = t" + (i - 1) + "." + lastTypeS.PrimaryKeys[0].Name;
                i++;
                lastTypeS = typeSpecificMetaData;
            }
            if (finder.Sql.Trim() != "")
            {
                sql += " WHERE " + finder.Sql;
            }
            // Restarts at the first parent with alias t2, so the parent DELETEs use the same
            // numbering as the joins above.
            typeSpecificMetaData = this.BusinessObjectMetaData.LastTypeSpecificMetaData.Parent;
            i = 2;
            while (typeSpecificMetaData != null)
            {
                sql += "\nDELETE t" + i + " from " + typeSpecificMetaData.TableName + " t" + i + " join @deletedIds d on d.id=t" + i + "." + typeSpecificMetaData.PrimaryKeys[0].Name+";";
                i++;
                lastTypeS = typeSpecificMetaData;
                typeSpecificMetaData = typeSpecificMetaData.Parent;
            }

            // Parameter names are stored without leading @ characters, so "@id" becomes "id", and
            // only the raw values are passed on.
            Dictionary<string, object> parameter = new Dictionary<string, object>();
            if (finder.Parameter != null)
            {
                foreach (KeyValuePair<string, ParamValue> param in finder.Parameter)
                {
                    parameter[param.Key.TrimStart('@')] = param.Value.Value;
                }
            }

            database.ExecuteNonQuery(sql, parameter);
        }

        /// <summary>
        /// Deletes from the most derived table first and then from each parent, running the same
        /// WHERE text against every table, so the finder's columns must exist in each of them.
        /// </summary>
        private void delete(TypeSpecificMetaData typeSpecificMetaData, Database database, IFinder finder)
        {
            if (typeSpecificMetaData == null)
            {
                return;
            }
            string sql = "DELETE FROM " + typeSpecificMetaData.DbSpecificTableName + " ";
            if (finder.Sql.Trim() != "")
            {
                sql += " WHERE " + finder.Sql;
            }

            Dictionary<string, object> parameter = new Dictionary<string, object>();
            if (finder.Parameter != null)
            {
                foreach (KeyValuePair<string, ParamValue> param in finder.Parameter)
                {
                    parameter[param.Key.TrimStart('@')] = param.Value.Value;
                }
            }

            database.ExecuteNonQuery(sql, parameter);
            delete(typeSpecificMetaData.Parent, database, finder);
        }




        /// <summary>
        /// Binds every finder parameter under its own key and turns each row into an object through
        /// createObjectCache. If reading fails with InvalidOperationException or
        /// ConnectionInUseException, the reader is closed and the same SQL runs once more on a new
        /// session from GetDatabaseSession(true); a second failure is rethrown.
        /// </summary>
        public List<BusinessObjectClass> Find(Database database, IFinder finder, ISorter sorter, uint limit)
        {
            Database db = database;
            if (db.DatabaseState == DatabaseState.OnlyForTrasaction)
            {
                db = database.RootDatabase;
            }
            string sql = GetSql(db, finder, sorter, limit);
            IPReader ipr = db.GetReader(sql);            
            List<BusinessObjectClass> coll = new List<BusinessObjectClass>();
            bool ok = false;
            bool alreadyCreatedOneDatabase = false;
            while (!ok)
            {
                Exception readerExecuteException = null;
                // Parameters are bound inside the loop, so the reader from the retry gets them
                // too.
                if (finder.Parameter!=null)
                {
                    foreach (KeyValuePair<string, ParamValue> pair in finder.Parameter)
                    {
                        ipr.SetParam(pair.Key,pair.Value.Value);
                    }
                }
                try
                {
                    while (ipr.Read())
                    {
                        coll.Add(createObjectCache(ipr));
                    }
                    ok = true;
                }
                catch (InvalidOperationException ioe)
                {
                    readerExecuteException = ioe;
                }
                catch (ConnectionInUseException ciue)
                {
                    readerExecuteException = ciue;
                }
                finally
                {
                    ipr.Close();
                }
                if (readerExecuteException != null)
                {
                    if (alreadyCreatedOneDatabase)
                    {
                        throw readerExecuteException;
                    }
                    alreadyCreatedOneDatabase = true;
                    ipr = db.GetDatabaseSession(true).GetReader(sql);
                }
            }

            return coll;
        }

        /// <summary>
        /// Limit 0 means no limit.
        /// </summary>
        public List<BusinessObjectClass> FindByField(Database database, string field, object value)
        {
            return FindByField(database, field, value, 0);
        }

        /// <summary>
        /// Climbs from the given level to the first level whose GetProperty finds the name and
        /// returns that level's alias. If no level has it, the most derived alias is used.
        /// </summary>
        private string getTableToProperty(string propertyName, TypeSpecificMetaData typeSpecificMetadata)
        {
            if (typeSpecificMetadata == null)
            {
                return this.BusinessObjectMetaData.LastTypeSpecificMetaData.Alias;
            }
            if (typeSpecificMetadata.GetProperty(propertyName) == null)
            {
                return getTableToProperty(propertyName, typeSpecificMetadata.Parent);
            }
            return typeSpecificMetadata.Alias;
        }

        /// <summary>
        /// searches by a field and value specified by the implementing class
        /// <para>
        /// if you want to find all datasets with an identical value for the specified field, 
        /// simply derive this class and implement the method FindByField
        /// </para>
        /// <para>
        /// usage:
        /// <code>
        /// return FindByField(database, "GROUPNAME", value);
        /// </code>
        /// </para>
        /// </summary>
        public virtual List<BusinessObjectClass> FindByField(Database database, string field, object value, uint limit)
        {
            // Cache shortcuts apply only with caching on, reloading off and a field given. A
            // search on the first key field returns the cached object, or an empty list when the
            // cache is complete. A search on another field is answered by the cache only when the
            // cache is complete. Otherwise the database is queried. An empty field means no WHERE,
            // which is how FindAll reads every row.
            Database db = database;
            if (db.DatabaseState == DatabaseState.OnlyForTrasaction)
            {
                db = database.RootDatabase;
            }
            if ((UseCaching) && !ReloadCachedObjects && !string.IsNullOrEmpty(field))
            {

                // The field name is compared to the first key's field name without regard to case.
                if (_businessObjectMetaData.LastTypeSpecificMetaData.PrimaryKeys[0].FieldName.ToLower().Equals(field.ToLower()))
                {
                    bool cached = _objectCache.IsCached(db, value);
                    List<BusinessObjectClass> l = new List<BusinessObjectClass>();
                    if (cached)
                    {
                        l.Add(_objectCache.GetElement(db, value));
                        return l;
                    }
                    else if (!cached && _objectCache.IsCompleteInizialized(db))
                    {
                        return l;
                    }
                }
                else if (_objectCache.IsCompleteInizialized(db))
                {
                    return _objectCache.GetElements(db, field, value);
                }
            }

            string where = "";
            if (!string.IsNullOrEmpty(field))
            {
                // A null value becomes "is null" instead of a parameter. For field GROUPNAME on
                // alias G, null gives " WHERE G.GROUPNAME is null" and any other value gives "= "
                // followed by the encoded IBOFFV parameter, with encoded names in both cases.
                if (value == null)
                {
                    where = " WHERE " + database.GetEncodedName(getTableToProperty(field, _businessObjectMetaData.LastTypeSpecificMetaData)) + "." + db.GetEncodedName(field) + " is null";
                }
                else
                {
                    where = " WHERE " + database.GetEncodedName(getTableToProperty(field, _businessObjectMetaData.LastTypeSpecificMetaData)) + "." + db.GetEncodedName(field) + " = " + db.GetEncodedParameter(IBOFFV);
                }
            }

            String sql = _selectSql;

            // The limit conversion is applied to the select text before the WHERE and
            // AfterWherePart are appended.
            if (limit > 0)
            {
                sql = db.ConvertToLimitSql(sql, limit);
            }

            bool ok = false;

            bool alreadyCreatedOneDatabase = false;
            IPReader ipr = db.GetReader(sql + where + AfterWherePart);
            List<BusinessObjectClass> coll = new List<BusinessObjectClass>();
            // The same single retry on a new session as in Find. The value is bound inside the
            // loop, so the second reader gets it as well.
            while (!ok)
            {
                Exception readerExecuteException = null;
                if (!string.IsNullOrEmpty(field) && value != null)
                {
                    ipr.SetParam(db.GetEncodedParameter(IBOFFV), value);
                }
                try
                {
                    while (ipr.Read())
                    {
                        coll.Add(createObjectCache(ipr));
                    }
                    ok = true;
                }
                catch (InvalidOperationException ioe)
                {
                    readerExecuteException = ioe;
                }
                catch (ConnectionInUseException ciue)
                {
                    readerExecuteException = ciue;
                }
                finally
                {
                    ipr.Close();
                }
                if (readerExecuteException != null)
                {
                    if (alreadyCreatedOneDatabase)
                    {
                        throw readerExecuteException;
                    }
                    alreadyCreatedOneDatabase = true;
                    ipr = db.GetDatabaseSession(true).GetReader(sql + where + AfterWherePart);
                }
            }

            return coll;
        }

        public List<BusinessObjectClass> FindByField(string field, object value)
        {
            return FindByField(DefaultDBEnvironment.Database, field, value);
        }

        /// <summary>
        /// Non-generic forms of FindAll; limit 0 means no limit.
        /// </summary>
        public IList FindAllUntyped(Database database, uint limit)
        {
            return FindAll(database, limit);
        }

        public IList FindAllUntyped()
        {
            return FindAll(DefaultDBEnvironment.Database, 0);
        }

        public IList FindAllUntyped(UInt32 limit)
        {
            return FindAll(DefaultDBEnvironment.Database, limit);
        }

        public IList FindAllUntyped(Database database)
        {
            return FindAll(database, 0);
        }

        public virtual List<BusinessObjectClass> FindAll(Database database, uint limit)
        {
#region für ibof marketing 2.0
            // With caching on, reloading off and no limit, a cache marked complete answers
            // directly without a query.
            if ((UseCaching) && !_reloadCachedObjects && limit == 0)
            {
                if (_objectCache.IsCompleteInizialized(database))
                {
                    return _objectCache.GetList(database);
                }
            }
#endregion
            List<BusinessObjectClass> objektList = FindByField(database, "", null, limit);
#region für ibof marketing 2.0
            // After a full read in the same mode, cached objects missing from the result are
            // dropped through RemoveUnused. The cache is then marked complete unless
            // UseCompleteInitializedModeWhenCallingFindAll is off. A limited FindAll never does
            // this, because it may have read only part of the table.
            if (UseCaching && !_reloadCachedObjects && limit == 0)
            {
                _objectCache.RemoveUnused(database, objektList);
                if (_useCompleteInitializedModeWhenCallingFindAll)
                {
                    _objectCache.SetCompleteInitialized(database, true);
                }
            }
#endregion
            return objektList;
        }

        /// <summary>
        /// Marks or unmarks the cache for one database as holding every row. While it is marked,
        /// single-key misses and FindAll are answered without a query.
        /// </summary>
        public void SetCacheCompleteInitialized(Database database, bool isCompleteInitialized)
        {
            _objectCache.SetCompleteInitialized(database ,isCompleteInitialized);
        }

        public List<BusinessObjectClass> FindAll()
        {
            return FindAll(DefaultDBEnvironment.Database, 0);
        }

        public List<BusinessObjectClass> FindAll(uint limit)
        {
            return FindAll(DefaultDBEnvironment.Database, limit);
        }

        public List<BusinessObjectClass> FindAll(Database database)
        {
            return FindAll(database, 0);
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Builds an object from the current row. With caching on, the cached instance for the same
        /// key is returned instead, so callers share one instance per row. A row not yet cached is
        /// added to the cache.
        /// </summary>
        private BusinessObjectClass createObjectCache(IPReader ipr)
        {
            BusinessObjectClass businessObject = createObject(ipr);
            if(UseCaching)
            {
                if (_objectCache.IsCached(businessObject))
                {
                    BusinessObjectClass cachedBusinessObject = _objectCache.GetElement(businessObject);
                    // The cached instance is refreshed only when ReloadCachedObjects is on and the
                    // instance is Saved, so an instance with unsaved changes keeps them.
                    if (ReloadCachedObjects && cachedBusinessObject.ObjectState == EObjectState.Saved)
                    {
                        Database db = ipr.Database;
                        // While copying, the state is Initialising, and it becomes Saved again
                        // even if CopyFrom throws. The instance then takes the reader's database
                        // and its lists are reset, all under the monitor on that instance.
                        db.MonitorEnter(cachedBusinessObject);
                        try
                        {
                            cachedBusinessObject.ObjectState = EObjectState.Initialising;
                            try
                            {
                                cachedBusinessObject.CopyFrom(businessObject);
                                if (_useOptimisticConcurrency)
                                {
                                    cachedBusinessObject.ChangedValues.Clear();
                                }
                            }
                            finally
                            {
                                cachedBusinessObject.ObjectState = EObjectState.Saved;
                            }
                            cachedBusinessObject.Database = db;
                            cachedBusinessObject.ResetAllLists();
                        }
                        finally
                        {
                            db.MonitorExit(cachedBusinessObject);
                        }
                    }
                    return cachedBusinessObject;
                }
                else
                {
                    _objectCache.CacheElement(businessObject);
                }
            }
            return businessObject;
        }

        /// <summary>
        /// Adds the object to this DAC's cache and unmarks base-type caches as complete, without
        /// removing anything from them.
        /// </summary>
        public void CacheElement(AbstractBusinessObject abstractBusinessObject)
        {
            _objectCache.CacheElement(abstractBusinessObject as BusinessObjectClass);
            forgetInBaseTypeCaches(abstractBusinessObject, false);
        }

        /// <summary>
        /// A new, changed or deleted object is a row of its base types' tables too: their DACs'
        /// caches no longer hold all rows (a find that misses asks the database again), and a
        /// deleted row leaves them.
        /// </summary>
        private static void forgetInBaseTypeCaches(AbstractBusinessObject abstractBusinessObject, bool deleted)
        {
            // Walks the CLR base types of the class up to object. Each one registered with
            // DatabaseManager whose DAC implements IBaseTypeCache is told about the row; other
            // base types are skipped.
            for (Type type = typeof(BusinessObjectClass).BaseType; type != null; type = type.BaseType)
            {
                IBaseTypeCache baseTypeDAC = DatabaseManager.Instance.IsRegistered(type) ? DatabaseManager.Instance.GetDACByType(type) as IBaseTypeCache : null;
                if (baseTypeDAC != null)
                {
                    baseTypeDAC.ForgetDerivedRow(abstractBusinessObject, deleted);
                }
            }
        }

        /// <summary>
        /// Does nothing when this DAC does not cache. Otherwise the cache for the object's database
        /// is unmarked as complete, so the next single-key miss or FindAll queries the database. On
        /// delete, the entry under the object's primary key is removed too.
        /// </summary>
        void IBaseTypeCache.ForgetDerivedRow(AbstractBusinessObject abstractBusinessObject, bool deleted)
        {
            if (!_useCaching)
            {
                return;
            }
            _objectCache.SetCompleteInitialized(abstractBusinessObject.Database, false);
            if (deleted)
            {
                _objectCache.DeleteElement(abstractBusinessObject.Database, abstractBusinessObject.PrimaryKey);
            }
        }

        #endregion

        /// <summary>
        /// Sets every public property that carries a PersistAttribute from the reader column named
        /// after the property itself, not its FieldName. The reader getter is chosen from the
        /// property's CLR type. The column is read and assigned once for each PersistAttribute
        /// found on a property.
        /// </summary>
        protected void fillObject(BusinessObjectClass obj, IPReader ipr)
        {
            object colval;
            foreach (PropertyInfo propertyInfo in obj.GetType().GetProperties())
            {
                foreach (Attribute attribute in propertyInfo.GetCustomAttributes(true))
                {
                    colval = null;
                    if (attribute is PersistAttribute)
                    {
                        // Nullable numeric, bool, DateTime and Guid types and plain Guid are
                        // matched by exact type before the name-based switch below.
                        if (propertyInfo.PropertyType == typeof(Nullable<short>))
                        {
                            colval = ipr.GetNullableShort(propertyInfo.Name);
                        }
                        else if (propertyInfo.PropertyType == typeof(Nullable<int>))
                        {
                            colval = ipr.GetNullableInt(propertyInfo.Name);
                        }
                        else if (propertyInfo.PropertyType == typeof(Nullable<long>))
                        {
                            colval = ipr.GetNullableLong(propertyInfo.Name);
                        }
                        else if (propertyInfo.PropertyType == typeof(Nullable<bool>))
                        {
                            colval = ipr.GetNullableBool(propertyInfo.Name);
                        }
                        else if (propertyInfo.PropertyType == typeof(Nullable<double>))
                        {
                            colval = ipr.GetNullableDouble(propertyInfo.Name);
                        }
                        else if (propertyInfo.PropertyType == typeof(Nullable<float>))
                        {
                            colval = ipr.GetNullableFloat(propertyInfo.Name);
                        }
                        else if (propertyInfo.PropertyType == typeof(Nullable<DateTime>))
                        {
                            colval = ipr.GetNullableDateTime(propertyInfo.Name);
                        }
                        else if (propertyInfo.PropertyType == typeof(Nullable<Guid>))
                        {
                            colval = ipr.GetNullableGuid(propertyInfo.Name);
                        }
                        else if (propertyInfo.PropertyType == typeof(Guid))
                        {
                            colval = ipr.GetGuid(propertyInfo.Name);
                        }
                        else
                        {
                            // The type name is lower-cased, so Int64 matches "int64" and a byte
                            // array, whose Name is "Byte[]", matches "byte[]". Any other type,
                            // decimal for example, falls to the default and is read with
                            // GetString.
                            switch (propertyInfo.PropertyType.Name.ToLower())
                            {
                                case "byte[]": colval = ipr.GetBlob(propertyInfo.Name); break;
                                case "string": colval = ipr.GetString(propertyInfo.Name); break;
                                case "int64": colval = ipr.GetLong(propertyInfo.Name); break;
                                case "int32": colval = ipr.GetInt(propertyInfo.Name); break;
                                case "int": colval = ipr.GetInt(propertyInfo.Name); break;
                                case "double": colval = ipr.GetDouble(propertyInfo.Name); break;
                                case "single": colval = ipr.GetFloat(propertyInfo.Name); break;
                                case "boolean": colval = ipr.GetBool(propertyInfo.Name); break;
                                case "datetime": colval = ipr.GetDateTime(propertyInfo.Name); break;
                                default: colval = ipr.GetString(propertyInfo.Name); break;
                            }
                        }
                        propertyInfo.SetValue(obj, colval, null);
                    }
                }
            }
        }

        /// <summary>
        /// Prefers a constructor taking a Database and a bool, so the object is bound to the
        /// reader's database from the start. If that call fails for any reason, the parameterless
        /// constructor is used and Database is assigned afterwards. The cache is not touched here.
        /// </summary>
        protected virtual BusinessObjectClass createObject(IPReader ipr)
        {
            BusinessObjectClass businessObjectClass;

            businessObjectClass = default(BusinessObjectClass);
            try
            {
                businessObjectClass =
                    Activator.CreateInstance(typeof (BusinessObjectClass), new Object[] { ipr.Database, true }) as BusinessObjectClass;
            }
            catch
            {
                businessObjectClass = Activator.CreateInstance<BusinessObjectClass>();
                businessObjectClass.Database = ipr.Database;
            }
            fillObject(businessObjectClass, ipr);
            
            return businessObjectClass;
        }

        /// <summary>
        /// Backing field for UseCaching. InitializeDAC sets it from DatabaseManager and turns it
        /// off for types without exactly one key, and ForgetDerivedRow checks it.
        /// </summary>
        private Boolean _useCaching;

        /// <summary>
        /// Virtual factory that uses the parameterless constructor; subclasses can override it to
        /// build objects differently.
        /// </summary>
        public virtual BusinessObjectClass CreateNewObjectForCaching()
        {
            return Activator.CreateInstance<BusinessObjectClass>();
        }

        /// <summary>
        /// Untyped form of CreateNewObjectForCaching, for callers through IBusinessObjectDAC.
        /// </summary>
        public AbstractBusinessObject CreateNewObjectForCachingUntyped()
        {
            return CreateNewObjectForCaching() as AbstractBusinessObject;
        }

        /// <summary>
        /// Virtual factory that uses the parameterless constructor; unlike createObject, it passes
        /// no database.
        /// </summary>
        public virtual BusinessObjectClass CreateNewObject()
        {
            return Activator.CreateInstance<BusinessObjectClass>();
        }

        /// <summary>
        /// Untyped form of CreateNewObject, for callers through IBusinessObjectDAC.
        /// </summary>
        public AbstractBusinessObject CreateNewObjectUntyped()
        {
            return CreateNewObject() as AbstractBusinessObject;
        }

        #region botom methods

        /// <summary>
        /// Removes the object from this DAC's cache, then removes it from base-type caches too and
        /// unmarks them as complete.
        /// </summary>
        public void RemoveCachedElement(AbstractBusinessObject abstractBusinessObject)
        {
            _objectCache.DeleteElement(abstractBusinessObject);
            forgetInBaseTypeCaches(abstractBusinessObject, true);
        }

        #endregion
    }
}
