/*
 * An abstract persisted entity for one field-definition row, mapped by its attribute to
 * "Core"/"CfgFieldDefinition". Column values sit in private fields behind properties that ignore
 * unchanged values and wrap each real change in before/after notifications. The two parent links,
 * data type and table definition, are each held twice: as a Guid foreign key and as an optional
 * one-entry cache list, and Save copies the cached parent's ID into the key before the base save
 * runs. The two child collections are read lazily through their DACs, and SaveChilds stamps this
 * record's ID and Database on each pending child before saving it. GetPropertyValue and
 * SetPropertyValue give name-based access and pass unknown names to the base class.
 */
namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
    using System.Collections.Generic;
    using System.ComponentModel;
    
    using BrivoNor.Businessobjects;
    using BrivoNor.Businessobjects.Attributes;
    using BrivoNor.Businessobjects.Resources;
    using BrivoNor.Businessobjects.Exceptions;
    using BrivoNor.Datenbank;
    
    using System;
    
    using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
    
    [System.Serializable()]
    [PersistToTable("Core", "CfgFieldDefinition")]
    public abstract class CfgFieldDefinitionEntityBase : BrivoNor.Businessobjects.AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged
    {

        #region Singleton

        #endregion //Singleton

        #region Fields

        /// <summary>
        /// Primary key value. initializeNewObject gives it a fresh Guid, and both
        /// CfgFieldDefinitionID and the untyped PrimaryKey property read it.
        /// </summary>
        private System.Guid _cfgFieldDefinitionID;
        /// <summary>
        /// Foreign key to the table definition. If a parent object is cached in
        /// CfgTableDefinitionObj, Save overwrites this value with that parent's ID.
        /// </summary>
        private System.Guid _cfgTableDefinitionID;
        /// <summary>
        /// Foreign key to the data type. Save overwrites it the same way from a cached
        /// CfgDataTypeObj.
        /// </summary>
        private System.Guid _cfgDataTypeID;
        /// <summary>
        /// Name and title may not be null and hold at most 100 characters when set through their
        /// setters. New objects start them as empty strings.
        /// </summary>
        private System.String _name;
        private System.String _title;
        private System.Boolean _isUserVisible;
        private System.Boolean _isDatabaseField;
        private System.Boolean _objectIsDeleted;
        /// <summary>
        /// The four audit fields below are ordinary values here. Their properties' InsertValue and
        /// SaveValue attributes name the calculators the persistence layer uses for them.
        /// </summary>
        private System.DateTime _objectCreatedDateTime;
        private System.Guid _objectCreatedUserID;
        private System.DateTime _objectChangedDateTime;
        private System.Guid _objectChangedUserID;

        #endregion //Fields

        #region Constructors

        public CfgFieldDefinitionEntityBase() : base() { }
        public CfgFieldDefinitionEntityBase(BrivoNor.Datenbank.Database database) : base(database) { }
        public CfgFieldDefinitionEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database) : base(loadingFromDatabase, database) { }

        /// <summary>
        /// Hands the source object to the base constructor. No field of this class is assigned
        /// here.
        /// </summary>
        public CfgFieldDefinitionEntityBase(CfgFieldDefinitionEntityBase _cfgFieldDefinition)
            : base(_cfgFieldDefinition)
        {
        }
        /// <summary>
        /// Assigns every field directly rather than through the setters, so no null or length
        /// checks and no change notifications run. A null name is accepted here, and the Name
        /// setter would reject it.
        /// </summary>
        public CfgFieldDefinitionEntityBase(Database database, System.Guid cfgFieldDefinitionID, System.Guid cfgTableDefinitionID, System.Guid cfgDataTypeID, System.String name, System.String title, System.Boolean isUserVisible, System.Boolean isDatabaseField, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(database)
        {
            _cfgFieldDefinitionID = cfgFieldDefinitionID;
            _cfgTableDefinitionID = cfgTableDefinitionID;
            _cfgDataTypeID = cfgDataTypeID;
            _name = name;
            _title = title;
            _isUserVisible = isUserVisible;
            _isDatabaseField = isDatabaseField;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }
        /// <summary>
        /// Same direct assignment as the constructor above, but also passes loadingFromDatabase to
        /// the base.
        /// </summary>
        public CfgFieldDefinitionEntityBase(Boolean loadingFromDatabase, Database database, System.Guid cfgFieldDefinitionID, System.Guid cfgTableDefinitionID, System.Guid cfgDataTypeID, System.String name, System.String title, System.Boolean isUserVisible, System.Boolean isDatabaseField, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(loadingFromDatabase, database)
        {
            _cfgFieldDefinitionID = cfgFieldDefinitionID;
            _cfgTableDefinitionID = cfgTableDefinitionID;
            _cfgDataTypeID = cfgDataTypeID;
            _name = name;
            _title = title;
            _isUserVisible = isUserVisible;
            _isDatabaseField = isDatabaseField;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }
        #endregion //Constructors

        #region operational methods

        /// <summary>
        /// Defaults for a brand-new record: a new Guid key and empty Name and Title, so the
        /// non-null rule holds from the start. Every other field keeps its type default
        /// (Guid.Empty, false, DateTime.MinValue) until it is set.
        /// </summary>
        protected override void initializeNewObject()
        {
            _cfgFieldDefinitionID = System.Guid.NewGuid();
            _name = "";
            _title = "";


            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
            
        }


        #endregion //operational methods

        #region overwritten methods

        #endregion //overwritten methods

        #region properties

        /// <summary>
        /// Untyped view of the key used by the base class. The setter routes through
        /// CfgFieldDefinitionID so notifications still fire. A value that is not a boxed Guid
        /// throws InvalidCastException, and null throws NullReferenceException on unboxing.
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
                return _cfgFieldDefinitionID;
            }
            set
            {
                CfgFieldDefinitionID = (System.Guid)value;
            }
        }

        [PrimaryKey(Nullable = false)]
        public virtual System.Guid CfgFieldDefinitionID
        {
            get
            {
                return _cfgFieldDefinitionID;
            }
            set
            {
                // Assigning the current value does nothing: no before-change event, no change
                // notification.
                if (value != _cfgFieldDefinitionID)
                {
                    raiseBeforePropertyChanged("CfgFieldDefinitionID");
                    _cfgFieldDefinitionID = value;
                    propertyChanged("CfgFieldDefinitionID");
                }
            }
        }

        /// <summary>
        /// Its ForeignKeyObject names CfgTableDefinitionObj, which is the cached-object side of
        /// this same link.
        /// </summary>
        [Persist(Nullable = false, ForeignKeyObject = "CfgTableDefinitionObj")]
        public virtual System.Guid CfgTableDefinitionID
        {
            get
            {
                return _cfgTableDefinitionID;
            }
            set
            {
                if (value != _cfgTableDefinitionID)
                {
                    raiseBeforePropertyChanged("CfgTableDefinitionID");
                    _cfgTableDefinitionID = value;
                    propertyChanged("CfgTableDefinitionID");
                }
            }
        }
        [Persist(Nullable = false, ForeignKeyObject = "CfgDataTypeObj")]
        public virtual System.Guid CfgDataTypeID
        {
            get
            {
                return _cfgDataTypeID;
            }
            set
            {
                if (value != _cfgDataTypeID)
                {
                    raiseBeforePropertyChanged("CfgDataTypeID");
                    _cfgDataTypeID = value;
                    propertyChanged("CfgDataTypeID");
                }
            }
        }
        [Persist(FieldLength = 100, Nullable = false)]
        public virtual System.String Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Null is rejected before the length check, and both checks run before the
                // equality test. An invalid value therefore throws even if the object would
                // otherwise be unchanged.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                }
                // Exactly 100 characters is accepted, and 101 throws FieldLengthException.
                if (value != null && value.Length > 100)
                {
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
                }
                // String inequality compares contents, so assigning an equal but separate string
                // raises no notification.
                if (value != _name)
                {
                    raiseBeforePropertyChanged("Name");
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }

        [Persist(FieldLength = 100, Nullable = false)]
        public virtual System.String Title
        {
            get
            {
                return _title;
            }
            set
            {
                // Title follows the same order of checks as Name: null is rejected first, then
                // anything over 100 characters.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Title"));
                }
                if (value != null && value.Length > 100)
                {
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 100));
                }
                if (value != _title)
                {
                    raiseBeforePropertyChanged("Title");
                    _title = value;
                    propertyChanged("Title");
                }
            }
        }
        [Persist(Nullable = false)]
        public virtual System.Boolean IsUserVisible
        {
            get
            {
                return _isUserVisible;
            }
            set
            {
                if (value != _isUserVisible)
                {
                    raiseBeforePropertyChanged("IsUserVisible");
                    _isUserVisible = value;
                    propertyChanged("IsUserVisible");
                }
            }
        }
        [Persist(Nullable = false)]
        public virtual System.Boolean IsDatabaseField
        {
            get
            {
                return _isDatabaseField;
            }
            set
            {
                if (value != _isDatabaseField)
                {
                    raiseBeforePropertyChanged("IsDatabaseField");
                    _isDatabaseField = value;
                    propertyChanged("IsDatabaseField");
                }
            }
        }
        [Persist(Nullable = false)]
        public virtual System.Boolean ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
            set
            {
                if (value != _objectIsDeleted)
                {
                    raiseBeforePropertyChanged("ObjectIsDeleted");
                    _objectIsDeleted = value;
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }
        /// <summary>
        /// The insert calculator supplies this value, and the field is left out of sync-hash
        /// generation.
        /// </summary>
        [Persist(Nullable = false, IsUsedForSyncHashGeneration = false)]
        [InsertValue("NowCalculator")]
        public virtual System.DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
            set
            {
                if (value != _objectCreatedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectCreatedDateTime");
                    _objectCreatedDateTime = value;
                    propertyChanged("ObjectCreatedDateTime");
                }
            }
        }
        [Persist(Nullable = false, IsUsedForSyncHashGeneration = false)]
        [InsertValue("CurrentUserCalculator")]
        public virtual System.Guid ObjectCreatedUserID
        {
            get
            {
                return _objectCreatedUserID;
            }
            set
            {
                if (value != _objectCreatedUserID)
                {
                    raiseBeforePropertyChanged("ObjectCreatedUserID");
                    _objectCreatedUserID = value;
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }
        /// <summary>
        /// Unlike the created-at fields, this one also has a SaveValue calculator, and optimistic
        /// concurrency ignores it.
        /// </summary>
        [Persist(Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        [SaveValue("NowCalculator")]
        [InsertValue("NowCalculator")]
        public virtual System.DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
            set
            {
                if (value != _objectChangedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectChangedDateTime");
                    _objectChangedDateTime = value;
                    propertyChanged("ObjectChangedDateTime");
                }
            }
        }
        [Persist(Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        [SaveValue("CurrentUserCalculator")]
        [InsertValue("CurrentUserCalculator")]
        public virtual System.Guid ObjectChangedUserID
        {
            get
            {
                return _objectChangedUserID;
            }
            set
            {
                if (value != _objectChangedUserID)
                {
                    raiseBeforePropertyChanged("ObjectChangedUserID");
                    _objectChangedUserID = value;
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }


        #endregion //properties

        #region LinkedObjects
        /// <summary>
        /// The getter returns the cached parent if one was assigned. Otherwise it looks up
        /// CfgDataTypeID through the DAC. The setter rejects null and replaces the cache entry, but
        /// it leaves CfgDataTypeID unchanged until Save copies the ID across. Reading the ID right
        /// after assigning the object can still give the old key.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgDataTypeEntity), "CfgFieldDefinitionLstObj")]
        public virtual CfgDataTypeEntity CfgDataTypeObj
        {
            get
            {
                if (cacheCfgDataTypeObj.Count > 0)
                {
                    return cacheCfgDataTypeObj[0];
                }
                // This lookup result is not stored, so each read without a cached object queries
                // the DAC again.
                return CfgDataTypeDAC.Instance.FindByPrimaryKey(Database, CfgDataTypeID);
            }
            set
            {
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgDataTypeID"));
                }
                // Clearing before adding keeps the cache at one entry at most, so the most recent
                // assignment is the one Save uses.
                cacheCfgDataTypeObj.Clear();
                cacheCfgDataTypeObj.Add(value);
            }
        }
        /// <summary>
        /// Works like CfgDataTypeObj, but for the table-definition parent and the
        /// CfgTableDefinitionID key.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgTableDefinitionEntity), "CfgFieldDefinitionLstObj")]
        public virtual CfgTableDefinitionEntity CfgTableDefinitionObj
        {
            get
            {
                if (cacheCfgTableDefinitionObj.Count > 0)
                {
                    return cacheCfgTableDefinitionObj[0];
                }
                return CfgTableDefinitionDAC.Instance.FindByPrimaryKey(Database, CfgTableDefinitionID);
            }
            set
            {
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgTableDefinitionID"));
                }
                cacheCfgTableDefinitionObj.Clear();
                cacheCfgTableDefinitionObj.Add(value);
            }
        }

        /// <summary>
        /// Queries the DAC for children with this record's ID only when a Database is set and the
        /// cache is not marked loaded. With no Database, the getter returns whatever the cache
        /// already holds, which may be empty or only locally added items.
        /// </summary>
        [LinkedObjectProperty(typeof(GFColumnEntity), "CfgFieldDefinitionObj")]
        public virtual BusinessObjectsList<GFColumnEntity> GFColumnLstObj
        {
            get
            {
                if (Database != null && !cacheGFColumnLstObj.IsLoaded)
                {
                    List<GFColumnEntity> _objects = new List<GFColumnEntity>();
                    // The empty list created on the line above is replaced here by the DAC result.
                    _objects = GFColumnDAC.Instance.FindByCfgFieldDefinitionID(Database, CfgFieldDefinitionID);
                    // Later reads query again only while the cache's IsLoaded flag is false.
                    // ClearCacheGFColumnLstObj and SaveChilds both reset that flag.
                    cacheGFColumnLstObj.LoadList(_objects);
                }
                return cacheGFColumnLstObj;
            }
        }
        /// <summary>
        /// Same lazy load as GFColumnLstObj, for log data fields keyed by this record's ID.
        /// </summary>
        [LinkedObjectProperty(typeof(LogDataFieldEntity), "CfgFieldDefinitionObj")]
        public virtual BusinessObjectsList<LogDataFieldEntity> LogDataFieldLstObj
        {
            get
            {
                if (Database != null && !cacheLogDataFieldLstObj.IsLoaded)
                {
                    List<LogDataFieldEntity> _objects = new List<LogDataFieldEntity>();
                    _objects = LogDataFieldDAC.Instance.FindByCfgFieldDefinitionID(Database, CfgFieldDefinitionID);
                    cacheLogDataFieldLstObj.LoadList(_objects);
                }
                return cacheLogDataFieldLstObj;
            }
        }
        #endregion //LinkedObjects

        #region Caches
        /// <summary>
        /// Backing list is created on first access with this entity as its owner. ResetAllLists
        /// checks the raw field so it never creates a list just to clear it.
        /// </summary>
        private BusinessObjectsList<GFColumnEntity> _cacheGFColumnLstObj;
        private BusinessObjectsList<GFColumnEntity> cacheGFColumnLstObj
        {
            get
            {
                if (_cacheGFColumnLstObj == null)
                {
                    _cacheGFColumnLstObj = new BusinessObjectsList<GFColumnEntity>(this);
                }
                return _cacheGFColumnLstObj;
            }
        }
        /// <summary>
        /// Empties the child cache and marks it unloaded, so the next read of GFColumnLstObj
        /// queries the DAC again.
        /// </summary>
        public void ClearCacheGFColumnLstObj()
        {
            cacheGFColumnLstObj.Clear();
            cacheGFColumnLstObj.IsLoaded = false;
        }
        private BusinessObjectsList<LogDataFieldEntity> _cacheLogDataFieldLstObj;
        private BusinessObjectsList<LogDataFieldEntity> cacheLogDataFieldLstObj
        {
            get
            {
                if (_cacheLogDataFieldLstObj == null)
                {
                    _cacheLogDataFieldLstObj = new BusinessObjectsList<LogDataFieldEntity>(this);
                }
                return _cacheLogDataFieldLstObj;
            }
        }
        public void ClearCacheLogDataFieldLstObj()
        {
            cacheLogDataFieldLstObj.Clear();
            cacheLogDataFieldLstObj.IsLoaded = false;
        }

        private BusinessObjectsList<CfgDataTypeEntity> _cacheCfgDataTypeObj;
        private BusinessObjectsList<CfgDataTypeEntity> cacheCfgDataTypeObj
        {
            get
            {
                if (_cacheCfgDataTypeObj == null)
                {
                    _cacheCfgDataTypeObj = new BusinessObjectsList<CfgDataTypeEntity>(this);
                }
                return _cacheCfgDataTypeObj;
            }
        }
        /// <summary>
        /// After this call, CfgDataTypeObj falls back to a DAC lookup by the current CfgDataTypeID.
        /// </summary>
        public void ClearCacheCfgDataTypeObj()
        {
            cacheCfgDataTypeObj.Clear();
            cacheCfgDataTypeObj.IsLoaded = false;
        }
        private BusinessObjectsList<CfgTableDefinitionEntity> _cacheCfgTableDefinitionObj;
        private BusinessObjectsList<CfgTableDefinitionEntity> cacheCfgTableDefinitionObj
        {
            get
            {
                if (_cacheCfgTableDefinitionObj == null)
                {
                    _cacheCfgTableDefinitionObj = new BusinessObjectsList<CfgTableDefinitionEntity>(this);
                }
                return _cacheCfgTableDefinitionObj;
            }
        }
        /// <summary>
        /// After this call, CfgTableDefinitionObj falls back to a DAC lookup by the current
        /// CfgTableDefinitionID.
        /// </summary>
        public void ClearCacheCfgTableDefinitionObj()
        {
            cacheCfgTableDefinitionObj.Clear();
            cacheCfgTableDefinitionObj.IsLoaded = false;
        }

        #endregion Caches

        #region Count

        #endregion //Count

        #region Links
        /// <summary>
        /// Sets the child's foreign key to this record, adds it to the cache, and marks the cache
        /// loaded. If this runs before GFColumnLstObj was ever read, that getter will no longer
        /// query the DAC, and the list shows only the added children.
        /// </summary>
        public virtual GFColumnEntity AddToGFColumnLstObj(GFColumnEntity _gFColumn)
        {
            _gFColumn.CfgFieldDefinitionID = CfgFieldDefinitionID;
            cacheGFColumnLstObj.Add(_gFColumn);
            cacheGFColumnLstObj.IsLoaded = true;
            return _gFColumn;
        }
        /// <summary>
        /// Same as AddToGFColumnLstObj, for log data fields. It also marks the cache loaded, which
        /// stops the lazy query.
        /// </summary>
        public virtual LogDataFieldEntity AddToLogDataFieldLstObj(LogDataFieldEntity _logDataField)
        {
            _logDataField.CfgFieldDefinitionID = CfgFieldDefinitionID;
            cacheLogDataFieldLstObj.Add(_logDataField);
            cacheLogDataFieldLstObj.IsLoaded = true;
            return _logDataField;
        }

        #endregion //Links

        #region Saving

        /// <summary>
        /// Walks an array copy of each child cache's WorkList, so changes that saving a child makes
        /// to the list do not disturb the loop. Each child gets this record's current ID and
        /// Database, and its cached back-reference is dropped so it reloads. The child is deleted
        /// only when both flags are true, and then saved. Afterwards the cache is emptied and
        /// marked unloaded, so the next read queries fresh rows. The base SaveChilds runs after
        /// both collections.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            foreach (GFColumnEntity _gFColumn in cacheGFColumnLstObj.WorkList.ToArray())
            {
                // Re-stamping the key here means children added before this record's ID changed
                // still point to the current ID.
                _gFColumn.CfgFieldDefinitionID = CfgFieldDefinitionID;
                _gFColumn.Database = Database;
                _gFColumn.ClearCacheCfgFieldDefinitionObj();
                
                // With delete true but recursiveDelete false, the child is not deleted and is only
                // saved.
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        
                        _gFColumn.Delete();
                    }
                }
                _gFColumn.Save();
                // After saving, the child is moved from this entity's Database to that database's
                // RootDatabase.
                _gFColumn.Database = _gFColumn.Database.RootDatabase;
            }
            cacheGFColumnLstObj.ClearComplete();
            cacheGFColumnLstObj.IsLoaded = false;
            propertyChanged("GFColumnLstObj", false);
            foreach (LogDataFieldEntity _logDataField in cacheLogDataFieldLstObj.WorkList.ToArray())
            {
                _logDataField.CfgFieldDefinitionID = CfgFieldDefinitionID;
                _logDataField.Database = Database;
                _logDataField.ClearCacheCfgFieldDefinitionObj();
                
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        
                        _logDataField.Delete();
                    }
                }
                _logDataField.Save();
                _logDataField.Database = _logDataField.Database.RootDatabase;
            }
            cacheLogDataFieldLstObj.ClearComplete();
            cacheLogDataFieldLstObj.IsLoaded = false;
            propertyChanged("LogDataFieldLstObj", false);
            base.SaveChilds(delete, recursiveDelete);
        }

        /// <summary>
        /// Copies the key of each cached parent in WorkList into its foreign key. Because the
        /// setters hold at most one entry, that parent's ID is the one used. When OnlyValidating is
        /// set, the keys are still copied but the caches are kept. Otherwise they are emptied and
        /// marked unloaded, so later reads look parents up by key. base.Save runs last, so it sees
        /// the updated keys.
        /// </summary>
        public override void Save()
        {
            foreach (CfgDataTypeEntity _cfgDataType in cacheCfgDataTypeObj.WorkList.ToArray())
            {
                CfgDataTypeID = _cfgDataType.CfgDataTypeID;
            }
            if (!OnlyValidating)
            {
                cacheCfgDataTypeObj.ClearComplete();
                cacheCfgDataTypeObj.IsLoaded = false;
                propertyChanged("CfgDataTypeObj", false);
            }
            foreach (CfgTableDefinitionEntity _cfgTableDefinition in cacheCfgTableDefinitionObj.WorkList.ToArray())
            {
                CfgTableDefinitionID = _cfgTableDefinition.CfgTableDefinitionID;
            }
            if (!OnlyValidating)
            {
                cacheCfgTableDefinitionObj.ClearComplete();
                cacheCfgTableDefinitionObj.IsLoaded = false;
                propertyChanged("CfgTableDefinitionObj", false);
            }


            base.Save();
        }

        #endregion //Saving

        #region Gimmicks

        /// <summary>
        /// Only caches already created are touched. Each one is cleared only if nothing was added
        /// or deleted in it, so pending links survive the reset.
        /// </summary>
        public override void ResetAllLists()
        {
            if (_cacheCfgDataTypeObj != null)
            {
                cacheCfgDataTypeObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheCfgTableDefinitionObj != null)
            {
                cacheCfgTableDefinitionObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheGFColumnLstObj != null)
            {
                cacheGFColumnLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheLogDataFieldLstObj != null)
            {
                cacheLogDataFieldLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }
        /// <summary>
        /// Goes through the cache accessors, so this creates any list not yet allocated before
        /// emptying it. All four caches are cleared and marked unloaded before the base undo runs,
        /// so linked objects and children reload afterwards.
        /// </summary>
        public override bool UndoChanges()
        {
            cacheCfgDataTypeObj.ClearComplete();
            cacheCfgDataTypeObj.IsLoaded = false;
            cacheCfgTableDefinitionObj.ClearComplete();
            cacheCfgTableDefinitionObj.IsLoaded = false;
            cacheGFColumnLstObj.ClearComplete();
            cacheGFColumnLstObj.IsLoaded = false;
            cacheLogDataFieldLstObj.ClearComplete();
            cacheLogDataFieldLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        #endregion //Gimmicks

        #region CopyFrom

        /// <summary>
        /// The cast throws InvalidCastException for any other type. Fields and _objectState are
        /// copied directly, with no validation or notifications. Linked-object and child caches are
        /// not copied.
        /// </summary>
        public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
        {
            CfgFieldDefinitionEntityBase _cfgFieldDefinition = (CfgFieldDefinitionEntityBase)abstractBusinessObject;
            _cfgFieldDefinitionID = _cfgFieldDefinition._cfgFieldDefinitionID;
            _cfgTableDefinitionID = _cfgFieldDefinition._cfgTableDefinitionID;
            _cfgDataTypeID = _cfgFieldDefinition._cfgDataTypeID;
            _name = _cfgFieldDefinition._name;
            _title = _cfgFieldDefinition._title;
            _isUserVisible = _cfgFieldDefinition._isUserVisible;
            _isDatabaseField = _cfgFieldDefinition._isDatabaseField;
            _objectIsDeleted = _cfgFieldDefinition._objectIsDeleted;
            _objectCreatedDateTime = _cfgFieldDefinition._objectCreatedDateTime;
            _objectCreatedUserID = _cfgFieldDefinition._objectCreatedUserID;
            _objectChangedDateTime = _cfgFieldDefinition._objectChangedDateTime;
            _objectChangedUserID = _cfgFieldDefinition._objectChangedUserID;
            _objectState = _cfgFieldDefinition._objectState;
        }

        #endregion //CopyFrom

        #region PropertyAccess

        /// <summary>
        /// Resolves the scalar columns and the two parent objects. Reading a parent by name may
        /// trigger a DAC lookup. The child lists and any other name go to the base implementation.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "CfgFieldDefinitionID":
                    return CfgFieldDefinitionID;
                case "CfgTableDefinitionID":
                    return CfgTableDefinitionID;
                case "CfgDataTypeID":
                    return CfgDataTypeID;
                case "Name":
                    return Name;
                case "Title":
                    return Title;
                case "IsUserVisible":
                    return IsUserVisible;
                case "IsDatabaseField":
                    return IsDatabaseField;
                case "ObjectIsDeleted":
                    return ObjectIsDeleted;
                case "ObjectCreatedDateTime":
                    return ObjectCreatedDateTime;
                case "ObjectCreatedUserID":
                    return ObjectCreatedUserID;
                case "ObjectChangedDateTime":
                    return ObjectChangedDateTime;
                case "ObjectChangedUserID":
                    return ObjectChangedUserID;
                case "CfgDataTypeObj":
                    return CfgDataTypeObj;
                case "CfgTableDefinitionObj":
                    return CfgTableDefinitionObj;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// Only scalar columns are handled here. Parent-object names fall through to the base. The
        /// casts unbox, so a wrong type throws InvalidCastException, and null for a Guid, bool or
        /// DateTime throws NullReferenceException. A null or too-long Name or Title throws from its
        /// setter.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "CfgFieldDefinitionID":
                    CfgFieldDefinitionID = (System.Guid)value;
                    break;
                case "CfgTableDefinitionID":
                    CfgTableDefinitionID = (System.Guid)value;
                    break;
                case "CfgDataTypeID":
                    CfgDataTypeID = (System.Guid)value;
                    break;
                case "Name":
                    Name = (System.String)value;
                    break;
                case "Title":
                    Title = (System.String)value;
                    break;
                case "IsUserVisible":
                    IsUserVisible = (System.Boolean)value;
                    break;
                case "IsDatabaseField":
                    IsDatabaseField = (System.Boolean)value;
                    break;
                case "ObjectIsDeleted":
                    ObjectIsDeleted = (System.Boolean)value;
                    break;
                case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = (System.DateTime)value;
                    break;
                case "ObjectCreatedUserID":
                    ObjectCreatedUserID = (System.Guid)value;
                    break;
                case "ObjectChangedDateTime":
                    ObjectChangedDateTime = (System.DateTime)value;
                    break;
                case "ObjectChangedUserID":
                    ObjectChangedUserID = (System.Guid)value;
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion //PropertyAccess

    } //end of class
} //end of namespace
