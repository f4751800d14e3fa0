using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.DAC;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities.Base
{
	#region Class: ConfigurationEntityBase
    /// <summary>
    /// Configuration Entity Object with base implementation.
    /// </summary>
    [Serializable]
    // table attributes
    [PersistToTable("ThemiSync", "Configuration")]
    public abstract class ConfigurationEntityBase : ThemiSyncBaseEntityEntity, System.ComponentModel.INotifyPropertyChanged
    {
		#region Members
        // property values
		private System.Guid _configurationID;
		private System.Guid _configurationGroupID;
		private System.Int16 _entityTypeID;
		private System.String _description;
		private System.String _sqlWhereClause;
		private System.String _sqlJoinStatement;
		private System.Boolean _useTombstoneEntities;
		private System.Boolean _objectIsDeleted;
		private System.DateTime _objectCreatedDateTime;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime;
		private System.Guid _objectChangedUserID;
		// caching values
		private BusinessObjectsList<ConfigurationGroupEntity> _cacheConfigurationGroupObj;
		private BusinessObjectsList<EntityTypeEntity> _cacheEntityTypeObj;
		#endregion

		#region Constructors
        /// <summary>
        /// Initializes the Entity Object with default values. If not overwritten in the inherited class
        /// the database passed to the base class (against which the queries are executed) is the 
        /// database defined using the DatabaseManager.DatabaseMode.
        /// </summary>
        public ConfigurationEntityBase() : base()
        {
        }
        /// <summary>
        /// Initializes the Entity Object with a specific connection to the database.
        /// </summary>
        /// <param name="database">Database to use for Object access.</param>
        public ConfigurationEntityBase(Database database) : base (database)
        {
        }
        /// <summary>
        /// Initializes the Entity Object with default values
        /// </summary>
        /// <param name="loadingFromDatabase">specifies if the entity is loaded from the database.</param>
        /// <param name="database">Database to use for Object access.</param>
        public ConfigurationEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }
        /// <summary>
        /// Initializes the Entity Object with the values from an existing ThemiSyncBaseEntityEntity object. 
        /// </summary>
        /// <param name="_configuration">object initialized with values to use.</param>
        public ConfigurationEntityBase(ThemiSyncBaseEntityEntity _configuration) : base(_configuration)
        {
            // the state of this object is not a copy but a new object
            EObjectState _tempObjectState = _objectState;
            // CopyFrom also copies the source's object state, so the state captured before the
            // copy is put back afterwards; without this a new entity built from a loaded one would
            // look like an existing row and be saved as an update.
            base.CopyFrom(_configuration);
            _objectState = _tempObjectState;
        }
        /// <summary>
        /// Initializes the Entity Object with values for all properties. 
        /// </summary>
		/// <param name="database">Database to use for Object access.</param>
		/// <param name="configurationID">Value for property ConfigurationID.</param>
		/// <param name="configurationGroupID">Value for property ConfigurationGroupID.</param>
		/// <param name="entityTypeID">Value for property EntityTypeID.</param>
		/// <param name="description">Value for property Description.</param>
		/// <param name="sqlWhereClause">Value for property SqlWhereClause.</param>
		/// <param name="sqlJoinStatement">Value for property SqlJoinStatement.</param>
		/// <param name="useTombstoneEntities">Value for property UseTombstoneEntities.</param>
		/// <param name="objectIsDeleted">Value for property ObjectIsDeleted.</param>
		/// <param name="objectCreatedDateTime">Value for property ObjectCreatedDateTime.</param>
		/// <param name="objectCreatedUserID">Value for property ObjectCreatedUserID.</param>
		/// <param name="objectChangedDateTime">Value for property ObjectChangedDateTime.</param>
		/// <param name="objectChangedUserID">Value for property ObjectChangedUserID.</param>
        public ConfigurationEntityBase(Database database, System.Guid configurationID, System.Guid configurationGroupID, System.Int16 entityTypeID, System.String description, System.String sqlWhereClause, System.String sqlJoinStatement, System.Boolean useTombstoneEntities, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database)
        {
			this._configurationID = configurationID;
			this._configurationGroupID = configurationGroupID;
			this._entityTypeID = entityTypeID;
			this._description = description;
			this._sqlWhereClause = sqlWhereClause;
			this._sqlJoinStatement = sqlJoinStatement;
			this._useTombstoneEntities = useTombstoneEntities;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
        }
        /// <summary>
        /// Initializes the Entity Object with values for all properties. 
        /// </summary>
        /// <param name="loadingFromDatabase">Specifies if an object is created from a data loading mechanism.</param>
		/// <param name="database">Database to use for Object access.</param>
		/// <param name="configurationID">Value for property ConfigurationID.</param>
		/// <param name="configurationGroupID">Value for property ConfigurationGroupID.</param>
		/// <param name="entityTypeID">Value for property EntityTypeID.</param>
		/// <param name="description">Value for property Description.</param>
		/// <param name="sqlWhereClause">Value for property SqlWhereClause.</param>
		/// <param name="sqlJoinStatement">Value for property SqlJoinStatement.</param>
		/// <param name="useTombstoneEntities">Value for property UseTombstoneEntities.</param>
		/// <param name="objectIsDeleted">Value for property ObjectIsDeleted.</param>
		/// <param name="objectCreatedDateTime">Value for property ObjectCreatedDateTime.</param>
		/// <param name="objectCreatedUserID">Value for property ObjectCreatedUserID.</param>
		/// <param name="objectChangedDateTime">Value for property ObjectChangedDateTime.</param>
		/// <param name="objectChangedUserID">Value for property ObjectChangedUserID.</param>
        public ConfigurationEntityBase(bool loadingFromDatabase, Database database, System.Guid configurationID, System.Guid configurationGroupID, System.Int16 entityTypeID, System.String description, System.String sqlWhereClause, System.String sqlJoinStatement, System.Boolean useTombstoneEntities, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database)
        {
			this._configurationID = configurationID;
			this._configurationGroupID = configurationGroupID;
			this._entityTypeID = entityTypeID;
			this._description = description;
			this._sqlWhereClause = sqlWhereClause;
			this._sqlJoinStatement = sqlJoinStatement;
			this._useTombstoneEntities = useTombstoneEntities;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
        }
		#endregion

		#region AbstractBusinessObject Implementations
        protected override void initializeNewObject()
        {
			// A fresh key is set before base.initializeNewObject runs, so any base initialisation
			// that reads the primary key already sees a non-empty Guid.
			this._configurationID = System.Guid.NewGuid();
            base.initializeNewObject();
        }
        protected override void initialize() 
        {
            // init values
            base.initialize();
        }
		#endregion

		#region AbstractObject Implementations
        /// <summary>
        /// Value of the primary key of this table.
        /// </summary>
        public override object PrimaryKey 
        {
            get { return _configurationID; }
            // The setter goes through ConfigurationID so that a key change raises the same change
            // notification as setting the property directly; the cast throws if the value is not a
            // Guid.
            set { this.ConfigurationID = (System.Guid)value; }
        }
		#endregion

		#region Persistent Properties
		/// <summary>
		/// Value of the ConfigurationID property.
		/// </summary>
		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual System.Guid ConfigurationID
		{
			get{ return _configurationID; }
			set
			{
				// Assigning an equal value is a no-op and raises no change notification, so
				// rewriting a loaded value does not mark the object as changed.
				if(value != this._configurationID)
				{
					this._configurationID = value;
					this.propertyChanged("ConfigurationID");
				}
			}
		}
		/// <summary>
		/// Value of the ConfigurationGroupID property.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, ForeignKeyObject="ConfigurationGroupObj")]
		public virtual System.Guid ConfigurationGroupID
		{
			get{ return _configurationGroupID; }
			set
			{
				if(value != this._configurationGroupID)
				{
					this._configurationGroupID = value;
					this.propertyChanged("ConfigurationGroupID");
				}
			}
		}
		/// <summary>
		/// Value of the EntityTypeID property.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, ForeignKeyObject="EntityTypeObj")]
		public virtual System.Int16 EntityTypeID
		{
			get{ return _entityTypeID; }
			set
			{
				if(value != this._entityTypeID)
				{
					this._entityTypeID = value;
					this.propertyChanged("EntityTypeID");
				}
			}
		}
		/// <summary>
		/// Value of the Description property.
		/// </summary>
		[Persist(FieldLength=1073741823, Nullable=true)]
		public virtual System.String Description
		{
			get{ return _description; }
			set
			{
				// The limit 1073741823 is 2^30 - 1 characters and matches the FieldLength on the
				// Persist attribute; null passes because the column is nullable.
				if(value != null && value.Length > 1073741823)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
				}
				if(value != this._description)
				{
					this._description = value;
					this.propertyChanged("Description");
				}
			}
		}
		/// <summary>
		/// Value of the SqlWhereClause property.
		/// </summary>
		[Persist(FieldLength=1073741823, Nullable=true)]
		public virtual System.String SqlWhereClause
		{
			get{ return _sqlWhereClause; }
			set
			{
				if(value != null && value.Length > 1073741823)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "SqlWhereClause", 1073741823));
				}
				if(value != this._sqlWhereClause)
				{
					this._sqlWhereClause = value;
					this.propertyChanged("SqlWhereClause");
				}
			}
		}
		/// <summary>
		/// Value of the SqlJoinStatement property.
		/// </summary>
		[Persist(FieldLength=1073741823, Nullable=true)]
		public virtual System.String SqlJoinStatement
		{
			get{ return _sqlJoinStatement; }
			set
			{
				if(value != null && value.Length > 1073741823)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "SqlJoinStatement", 1073741823));
				}
				if(value != this._sqlJoinStatement)
				{
					this._sqlJoinStatement = value;
					this.propertyChanged("SqlJoinStatement");
				}
			}
		}
		/// <summary>
		/// Value of the UseTombstoneEntities property.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false)]
		public virtual System.Boolean UseTombstoneEntities
		{
			get{ return _useTombstoneEntities; }
			set
			{
				if(value != this._useTombstoneEntities)
				{
					this._useTombstoneEntities = value;
					this.propertyChanged("UseTombstoneEntities");
				}
			}
		}
		/// <summary>
		/// Value of the ObjectIsDeleted property.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false)]
		public virtual System.Boolean ObjectIsDeleted
		{
			get{ return _objectIsDeleted; }
			set
			{
				if(value != this._objectIsDeleted)
				{
					this._objectIsDeleted = value;
					this.propertyChanged("ObjectIsDeleted");
				}
			}
		}
		/// <summary>
		/// Value of the ObjectCreatedDateTime property.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false)]
		[InsertValue("NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			get{ return _objectCreatedDateTime; }
			set
			{
				// Milliseconds and ticks are cut off, so 10:15:30.750 is stored as 10:15:30;
				// values that differ only below the second count as equal and raise no change
				// notification. The new value keeps DateTimeKind Unspecified whatever kind the
				// input had.
				DateTime tempDateTime = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
				if(tempDateTime != this._objectCreatedDateTime)
				{
					this._objectCreatedDateTime = tempDateTime;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		/// <summary>
		/// Value of the ObjectCreatedUserID property.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID
		{
			get{ return _objectCreatedUserID; }
			set
			{
				if(value != this._objectCreatedUserID)
				{
					this._objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}
		/// <summary>
		/// Value of the ObjectChangedDateTime property.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime
		{
			get{ return _objectChangedDateTime; }
			set
			{
				DateTime tempDateTime = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
				if(tempDateTime != this._objectChangedDateTime)
				{
					this._objectChangedDateTime = tempDateTime;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		/// <summary>
		/// Value of the ObjectChangedUserID property.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
		{
			get{ return _objectChangedUserID; }
			set
			{
				if(value != this._objectChangedUserID)
				{
					this._objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}
		#endregion

		#region Direct accessor properties
		/// <summary>
		/// Using the linked object property ConfigurationGroupObj of the ConfigurationGroup entity you can define a list of Configuration entities for the ConfigurationGroupObj.
		/// </summary>
		[LinkedObjectProperty(typeof(ConfigurationGroupEntity), "ConfigurationLstObj")]
		public virtual ConfigurationGroupEntity ConfigurationGroupObj 
		{
			get
			{
				// A value assigned through the setter wins over the stored foreign key until Save
				// or a cache clear; without one, every get queries the database again and nothing
				// is cached.
				if(cacheConfigurationGroupObj.Count > 0) 
				{
					return (ConfigurationGroupEntity)cacheConfigurationGroupObj[0];
				}
				// Returns whatever the DAC finds for the key; for an unknown ConfigurationGroupID
				// the result comes from FindByPrimaryKey.
				return ConfigurationGroupDAC.Instance.FindByPrimaryKey(Database, ConfigurationGroupID);
			}
			set
			{
				// The foreign key column is not nullable, so clearing the link is refused rather
				// than stored.
				if(value == null) 
				{ 
					throw new NullNotAllowedException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ConfigurationGroupID")); 
				}
				// The cache holds at most one object, so it is cleared before the new link is
				// added.
				cacheConfigurationGroupObj.Clear();
				cacheConfigurationGroupObj.Add(value);
			}
		}
		/// <summary>
		/// Using the linked object property EntityTypeObj of the EntityType entity you can define a list of Configuration entities for the EntityTypeObj.
		/// </summary>
		[LinkedObjectProperty(typeof(EntityTypeEntity), "ConfigurationLstObj")]
		public virtual EntityTypeEntity EntityTypeObj 
		{
			get
			{
				if(cacheEntityTypeObj.Count > 0) 
				{
					return (EntityTypeEntity)cacheEntityTypeObj[0];
				}
				return EntityTypeDAC.Instance.FindByPrimaryKey(Database, EntityTypeID);
			}
			set
			{
				if(value == null) 
				{ 
					throw new NullNotAllowedException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "EntityTypeID")); 
				}
				cacheEntityTypeObj.Clear();
				cacheEntityTypeObj.Add(value);
			}
		}
		#endregion

		#region Caching
		/// <summary>
		/// Created on first use so that entities that never touch the link do not allocate the
		/// list.
		/// </summary>
		private BusinessObjectsList<ConfigurationGroupEntity> cacheConfigurationGroupObj 
		{
			get
			{
				if(_cacheConfigurationGroupObj == null) 
				{
					_cacheConfigurationGroupObj = new BusinessObjectsList<ConfigurationGroupEntity>(this);
				}
				return _cacheConfigurationGroupObj;
			}
		}
        /// <summary>
		/// Clears the list of ConfigurationGroup objects in the ConfigurationGroupObj cache.
		/// </summary>
		public void ClearCacheConfigurationGroupObj() 
		{
			this.cacheConfigurationGroupObj.Clear();
			// IsLoaded is reset as well so the next access treats the link as not yet loaded.
			this.cacheConfigurationGroupObj.IsLoaded = false;
		}
        private BusinessObjectsList<EntityTypeEntity> cacheEntityTypeObj 
		{
			get
			{
				if(_cacheEntityTypeObj == null) 
				{
					_cacheEntityTypeObj = new BusinessObjectsList<EntityTypeEntity>(this);
				}
				return _cacheEntityTypeObj;
			}
		}
        /// <summary>
		/// Clears the list of EntityType objects in the EntityTypeObj cache.
		/// </summary>
		public void ClearCacheEntityTypeObj() 
		{
			this.cacheEntityTypeObj.Clear();
			this.cacheEntityTypeObj.IsLoaded = false;
		}
		#endregion

        #region IDbSerialization implementations
		#region Recursive Save
        /// <summary>
        /// Save all child objects (Recursive).
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            base.SaveChilds(delete, recursiveDelete);
        }
		#endregion
        /// <summary>
        /// Save this object to the database. If this object is new, then an Insert is generated else an Update.
        /// Saving is only possibly if primary key of the object is set.
        /// If Trimming is on in this objects database, then trailing spaces are removed from all string 
        /// properties before the object is saved.
        /// The changed values is send to the underliing RDBMS as a parameterized statement.
        /// All updated or Inserted values are updated in the BusinessObject after a successful save.        
        /// </summary>
        public override void Save()
        {
			#region ConfigurationGroupObj
			// The work list is copied first because the cache is cleared further down; the key of
			// the last linked object in it becomes the foreign key value.
			ConfigurationGroupEntity[] _workList_ConfigurationGroupObj = cacheConfigurationGroupObj.WorkList.ToArray();
			foreach(ConfigurationGroupEntity configurationGroupObj in _workList_ConfigurationGroupObj)
			{
				this.ConfigurationGroupID = configurationGroupObj.ConfigurationGroupID;
			}
			// While only validating, the cached link is kept so a later real save can still take
			// its key from it.
			if(!OnlyValidating)
			{
				cacheConfigurationGroupObj.ClearComplete();
				cacheConfigurationGroupObj.IsLoaded = false;
				propertyChanged("ConfigurationGroupObj", false);
			}
			#endregion
			#region EntityTypeObj
			EntityTypeEntity[] _workList_EntityTypeObj = cacheEntityTypeObj.WorkList.ToArray();
			foreach(EntityTypeEntity entityTypeObj in _workList_EntityTypeObj)
			{
				this.EntityTypeID = entityTypeObj.EntityTypeID;
			}
			if(!OnlyValidating)
			{
				cacheEntityTypeObj.ClearComplete();
				cacheEntityTypeObj.IsLoaded = false;
				propertyChanged("EntityTypeObj", false);
			}
			#endregion
            // Foreign keys are taken from the linked objects before base.Save writes the row, so
            // the saved row carries the keys of the assigned objects.
            base.Save();
        }        
        /// <summary>
        /// Reset to All Lists. All lists are set to unloaded if nothing is added or deleted.
        /// This method is NOT recursive.
        /// </summary>
        public override void ResetAllLists()
        {
			// Only caches that were ever created are touched, so resetting does not allocate empty
			// lists.
			if(_cacheConfigurationGroupObj != null) { _cacheConfigurationGroupObj.ClearIfNothingIsAddedOrDeleted(); }
			if(_cacheEntityTypeObj != null) { _cacheEntityTypeObj.ClearIfNothingIsAddedOrDeleted(); }
			base.ResetAllLists();
		}
        /// <summary>
        /// Undo the changes to the object. This methods reloads the properties from the currently saved
        /// object and overwrites the current values. List values are undone as well.
        /// </summary>
        public override bool UndoChanges()
        {
			// Cached links are dropped before the base reload, so afterwards the links are read
			// again from the restored foreign keys.
			cacheConfigurationGroupObj.ClearComplete();
			cacheConfigurationGroupObj.IsLoaded = false;
			cacheEntityTypeObj.ClearComplete();
			cacheEntityTypeObj.IsLoaded = false;
			return base.UndoChanges();
		}
        /// <summary>
        /// Makes a copy of a BO.
        /// This method does not make DEEP copies.
        /// </summary>
        /// <param name="abstractBusinessObject">The BO to copy to this instance.</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Throws InvalidCastException if the source is not a ConfigurationEntityBase. Fields
            // are written directly, so no change notifications are raised.
            ConfigurationEntityBase _sourceObject = (ConfigurationEntityBase)abstractBusinessObject;
			this._configurationID = _sourceObject._configurationID;
			this._configurationGroupID = _sourceObject._configurationGroupID;
			this._entityTypeID = _sourceObject._entityTypeID;
			this._description = _sourceObject._description;
			this._sqlWhereClause = _sourceObject._sqlWhereClause;
			this._sqlJoinStatement = _sourceObject._sqlJoinStatement;
			this._useTombstoneEntities = _sourceObject._useTombstoneEntities;
			this._objectIsDeleted = _sourceObject._objectIsDeleted;
			this._objectCreatedDateTime = _sourceObject._objectCreatedDateTime;
			this._objectCreatedUserID = _sourceObject._objectCreatedUserID;
			this._objectChangedDateTime = _sourceObject._objectChangedDateTime;
			this._objectChangedUserID = _sourceObject._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
            // The source's object state is taken over after base.CopyFrom, so the copy is in the
            // same state (new, changed and so on) as the source.
            this._objectState = _sourceObject._objectState;
        }
		#endregion

		#region Property Accessor Implementations.
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "ConfigurationID": return this.ConfigurationID;
				case "ConfigurationGroupID": return this.ConfigurationGroupID;
				case "EntityTypeID": return this.EntityTypeID;
				case "Description": return this.Description;
				case "SqlWhereClause": return this.SqlWhereClause;
				case "SqlJoinStatement": return this.SqlJoinStatement;
				case "UseTombstoneEntities": return this.UseTombstoneEntities;
				case "ObjectIsDeleted": return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime": return this.ObjectChangedDateTime;
				case "ObjectChangedUserID": return this.ObjectChangedUserID;
				case "ConfigurationGroupObj": return this.ConfigurationGroupObj;
				case "EntityTypeObj": return this.EntityTypeObj;
				default: return base.GetPropertyValue(propertyName);
			}
		}
		/// <summary>
		/// Casts are unchecked by type, so a value of the wrong type, or null for a value type,
		/// throws InvalidCastException or NullReferenceException.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ConfigurationID": this.ConfigurationID = (System.Guid)value; break;
				case "ConfigurationGroupID": this.ConfigurationGroupID = (System.Guid)value; break;
				case "EntityTypeID": this.EntityTypeID = (System.Int16)value; break;
				case "Description": this.Description = (System.String)value; break;
				case "SqlWhereClause": this.SqlWhereClause = (System.String)value; break;
				case "SqlJoinStatement": this.SqlJoinStatement = (System.String)value; break;
				case "UseTombstoneEntities": this.UseTombstoneEntities = (System.Boolean)value; break;
				case "ObjectIsDeleted": this.ObjectIsDeleted = (System.Boolean)value; break;
				case "ObjectCreatedDateTime": this.ObjectCreatedDateTime = (System.DateTime)value; break;
				case "ObjectCreatedUserID": this.ObjectCreatedUserID = (System.Guid)value; break;
				case "ObjectChangedDateTime": this.ObjectChangedDateTime = (System.DateTime)value; break;
				case "ObjectChangedUserID": this.ObjectChangedUserID = (System.Guid)value; break;
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}
		#endregion
	}
	#endregion
}
