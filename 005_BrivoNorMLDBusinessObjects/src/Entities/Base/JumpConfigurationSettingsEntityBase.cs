using System;  
using System.ComponentModel;  
using System.Collections.Generic;   
  
using BrivoNor.Datenbank;  
using BrivoNor.Businessobjects;  
using BrivoNor.Businessobjects.Attributes;  
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Exceptions;

using BrivoNor.MLD.BusinessObjects.Entities;  
using BrivoNor.MLD.BusinessObjects.DAC;  
  
    
namespace BrivoNor.MLD.BusinessObjects.Entities.Base  
{  
	/// <summary>
	/// This object represents the properties and methods of a JumpConfigurationSettingsEntity.
	/// </summary>
    [Serializable]
    [PersistToTable("Mld","JumpConfigurationSettings")]
	public abstract class JumpConfigurationSettingsEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		#region Private Instance Fields
		private System.Guid _jumpConfigurationSettingsID;
		private System.String _name;
		private System.String _name_en;
		private System.Boolean _objectIsDeleted;
		private System.DateTime _objectCreatedDateTime;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime;
		private System.Guid _objectChangedUserID;
		private BusinessObjectsList<JumpConfigurationEntity> _cacheJumpConfigurationLstObj;
		private BusinessObjectsList<VariableJumpConfigurationAssignmentEntity> _cacheVariableJumpConfigurationAssignmentLstObj;
		private BusinessObjectsList<AdviceJumpConfigurationSettingsEntity> _cacheAdviceJumpConfigurationSettingsLstObj;
		#endregion

		#region Constructors
        /// <summary>
        /// Default constructor of the JumpConfigurationSettingsEntityBase.<br />
        /// The Database property will be set to the static ConnectionProvider.Database instance.
        /// The values will be set to the initalize value defined in the sql statement
        /// </summary>
        public JumpConfigurationSettingsEntityBase() : base() { }

        /// <summary>
        /// Use this constructor if you have to initialize a new JumpConfigurationSettingsEntityBase
        /// with the parameter database.
        /// The property Database will be initialized.
        /// </summary>
        /// <param name="database"></param>
        public JumpConfigurationSettingsEntityBase(Database database) : base(database) { }

        /// <summary>
        /// Use this constructor if you have load a JumpConfigurationSettingsEntityBase
        /// with the parameter database.
        /// The property Database will be initialized.
        /// </summary>
        /// <param name="loadingFromDatabase">true, if an existing instance will be loaded,
        /// e.g. from a method of any YXZDAC-class. Triggers must only be executed when this
        /// value is true</param> 
        /// <param name="database"></param>
        public JumpConfigurationSettingsEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase,database) { }


		/// <summary>
		/// Constructor used to create instances from an existing JumpConfigurationSettingsEntity instance.
		/// </summary>
		public JumpConfigurationSettingsEntityBase(MldBaseEntity _jumpConfigurationSettings) : base(_jumpConfigurationSettings)
		{
			// The base constructor may already have set the object state, and CopyFrom ends by
			// taking the source's state. Keeping the state from before the copy means the new
			// instance only takes over the field values, not the source's loaded, changed or
			// deleted status.
			EObjectState _oldObjectState = _objectState;
			base.CopyFrom(_jumpConfigurationSettings);
			_objectState = _oldObjectState;
		}
		#endregion

        #region Constructors with all properties

        /// <summary>
        /// These constructors write the fields directly. They skip the null and length checks and
        /// raise no change notifications, so any value passed in, including a null or over-long
        /// name, is accepted as is.
        /// </summary>
        public JumpConfigurationSettingsEntityBase(Database database, System.Guid jumpConfigurationSettingsID, System.String name, System.String name_en, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database)
        {
            _jumpConfigurationSettingsID = jumpConfigurationSettingsID;
            _name = name;
            _name_en = name_en;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        public JumpConfigurationSettingsEntityBase(bool loadingFromDatabase, Database database, System.Guid jumpConfigurationSettingsID, System.String name, System.String name_en, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase,database)
        {
            _jumpConfigurationSettingsID = jumpConfigurationSettingsID;
            _name = name;
            _name_en = name_en;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        #endregion


        /// <summary>
        /// A new record gets a fresh GUID as its key. Name starts as an empty string because the
        /// column does not allow null and the setter rejects null.
        /// </summary>
        protected override void initializeNewObject()
        {
            _jumpConfigurationSettingsID = System.Guid.NewGuid();
            _name = "";
             
            // The base initialization runs after these defaults are set.
            base.initializeNewObject();
        }

        protected override void initialize() { base.initialize(); }

#region Public Properties
		/// <summary>
		/// PrimaryKey-property, normaly overwritten on JumpConfigurationSettingsEntity
		/// </summary>
		public override object PrimaryKey
		{
			get { return _jumpConfigurationSettingsID; }
			// The value must be a boxed Guid. Any other type makes this cast throw
			// InvalidCastException. The value goes through the property setter, so change
			// notification applies.
			set { JumpConfigurationSettingsID = (System.Guid)value; }
		}
        
        
        /// <summary>
        /// JumpConfigurationSettingsID.<br />
		/// 	<br />
		/// </summary>
		/// <value>System.Guid</value>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual System.Guid JumpConfigurationSettingsID
		{
			get { return _jumpConfigurationSettingsID; }
			set
			{
				// Events are raised only for a real change. Assigning the same value leaves the
				// object unchanged.
				if(value != _jumpConfigurationSettingsID)
				{
					raiseBeforePropertyChanged("JumpConfigurationSettingsID");
					_jumpConfigurationSettingsID = value;
					propertyChanged("JumpConfigurationSettingsID");
				}
			}
		}
		
		/// <summary>
        /// Name.<br />
		/// 	<br />
		/// </summary>
		/// <value>System.String</value>
        [Persist(FieldLength = 100, Nullable = false)]
		public virtual System.String Name
		{
			get { return _name; }
			set
			{
				// Name maps to a column that does not allow null, so null is rejected here rather
				// than at save time.
				if(value == null)
				{
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"Name"));
				}
				// The limit matches the column length of 100. A string of 100 characters is
				// accepted and 101 throws.
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Name",100));
				}
				if(value != _name)
				{
					// The notification before the change lets listeners see the old value, and the
					// notification after it reports the new one. Both fire only when the value
					// actually differs.
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}
		
		/// <summary>
        /// Name_en.<br />
		/// 	<br />
		/// </summary>
		/// <value>System.String</value>
        [Persist(FieldLength = 100, Nullable = true)]
		public virtual System.String Name_en
		{
			get { return _name_en; }
			set
			{
				// Name_en allows null, so only the length is checked. A value of exactly 100
				// characters is accepted.
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Name_en",100));
				}
				if(value != _name_en)
				{
					raiseBeforePropertyChanged("Name_en");
					_name_en = value;
					propertyChanged("Name_en");
				}
			}
		}
		
		/// <summary>
        /// ObjectIsDeleted.<br />
		/// 	<br />
		/// </summary>
		/// <value>System.Boolean</value>
        [Persist(FieldLength = 0, Nullable = false)]
		public virtual System.Boolean ObjectIsDeleted
		{
			get { return _objectIsDeleted; }
			set
			{
				if(value != _objectIsDeleted)
				{
					raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}
		
		/// <summary>
        /// ObjectCreatedDateTime.<br />
		/// 	<br />
		/// </summary>
		/// <value>System.DateTime</value>
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        [InsertValue("NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			// On insert this value is filled from NowCalculator. It is excluded from the sync
			// hash, so it does not affect that comparison.
			get { return _objectCreatedDateTime; }
			set
			{
				if(value != _objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		
		/// <summary>
        /// ObjectCreatedUserID.<br />
		/// 	<br />
		/// </summary>
		/// <value>System.Guid</value>
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        [InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set
			{
				if(value != _objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}
		
		/// <summary>
        /// ObjectChangedDateTime.<br />
		/// 	<br />
		/// </summary>
		/// <value>System.DateTime</value>
        [SaveValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        [InsertValue("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime
		{
			// This value is set from NowCalculator on both insert and save. It is ignored for
			// optimistic concurrency, so a different value here does not by itself cause a
			// conflict.
			get { return _objectChangedDateTime; }
			set
			{
				if(value != _objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		
		/// <summary>
        /// ObjectChangedUserID.<br />
		/// 	<br />
		/// </summary>
		/// <value>System.Guid</value>
        [SaveValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        [InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
		{
			// This value is set from CurrentUserCalculator on both insert and save. Like the
			// change time, it is skipped for concurrency checks and the sync hash.
			get { return _objectChangedUserID; }
			set
			{
				if(value != _objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}
        
        
        
        
        
        
        
        
		#endregion

		#region Public Instance Properties
			

		/// <summary>
        /// JumpConfigurationLstObj.<br />
		/// 	<br />
		/// </summary>
        [LinkedObjectProperty(typeof(JumpConfigurationEntity), "JumpConfigurationSettingsObj")]
        public virtual BusinessObjectsList<JumpConfigurationEntity> JumpConfigurationLstObj
		{
			get
			{
                // Without a Database nothing is queried, and the cache is returned as it stands,
                // which may be empty. The query runs once, and later reads use the cache until it
                // is cleared, saved or undone.
                if (Database != null && (!cacheJumpConfigurationLstObj.IsLoaded))
                {
					List<JumpConfigurationEntity> _list = new List<JumpConfigurationEntity>();
					// The query uses the current JumpConfigurationSettingsID. If the ID changes
					// after the list is loaded, the cached list is not refreshed automatically.
					_list = JumpConfigurationDAC.Instance.FindByJumpConfigurationSettingsID(Database,JumpConfigurationSettingsID);
					cacheJumpConfigurationLstObj.LoadList(_list);
				}
				return cacheJumpConfigurationLstObj;
			}
		}

		/// <summary>
        /// VariableJumpConfigurationAssignmentLstObj.<br />
		/// 	<br />
		/// </summary>
        [LinkedObjectProperty(typeof(VariableJumpConfigurationAssignmentEntity), "JumpConfigurationSettingsObj")]
        public virtual BusinessObjectsList<VariableJumpConfigurationAssignmentEntity> VariableJumpConfigurationAssignmentLstObj
		{
			get
			{
                if (Database != null && (!cacheVariableJumpConfigurationAssignmentLstObj.IsLoaded))
                {
					List<VariableJumpConfigurationAssignmentEntity> _list = new List<VariableJumpConfigurationAssignmentEntity>();
					_list = VariableJumpConfigurationAssignmentDAC.Instance.FindByJumpConfigurationSettingsID(Database,JumpConfigurationSettingsID);
					cacheVariableJumpConfigurationAssignmentLstObj.LoadList(_list);
				}
				return cacheVariableJumpConfigurationAssignmentLstObj;
			}
		}

		/// <summary>
        /// AdviceJumpConfigurationSettingsLstObj.<br />
		/// 	<br />
		/// </summary>
        [LinkedObjectProperty(typeof(AdviceJumpConfigurationSettingsEntity), "JumpConfigurationSettingsObj")]
        public virtual BusinessObjectsList<AdviceJumpConfigurationSettingsEntity> AdviceJumpConfigurationSettingsLstObj
		{
			get
			{
                if (Database != null && (!cacheAdviceJumpConfigurationSettingsLstObj.IsLoaded))
                {
					List<AdviceJumpConfigurationSettingsEntity> _list = new List<AdviceJumpConfigurationSettingsEntity>();
					_list = AdviceJumpConfigurationSettingsDAC.Instance.FindByJumpConfigurationSettingsID(Database,JumpConfigurationSettingsID);
					cacheAdviceJumpConfigurationSettingsLstObj.LoadList(_list);
				}
				return cacheAdviceJumpConfigurationSettingsLstObj;
			}
		}
		
		/// <summary>
		/// Cache container for the property JumpConfigurationLstObj.
		/// </summary>
		private BusinessObjectsList<JumpConfigurationEntity> cacheJumpConfigurationLstObj
		{
			get
			{
				// The container is created on first access and tied to this entity as its owner.
				// The Clear methods and UndoChanges therefore always work on a non-null list.
				if (_cacheJumpConfigurationLstObj == null)
				{
					_cacheJumpConfigurationLstObj = new BusinessObjectsList<JumpConfigurationEntity>(this);
				}
				return _cacheJumpConfigurationLstObj;
			}
		}
		/// <summary>
		/// Used to clear the cache container of the property JumpConfigurationLstObj.
		/// </summary>
		public void ClearCacheJumpConfigurationLstObj()
		{
			// Clearing the entries alone would leave IsLoaded true, and the getter would keep
			// returning an empty list. Resetting the flag makes the next read query the database
			// again.
			cacheJumpConfigurationLstObj.Clear();
			cacheJumpConfigurationLstObj.IsLoaded = false;
		}
		
		/// <summary>
		/// Cache container for the property VariableJumpConfigurationAssignmentLstObj.
		/// </summary>
		private BusinessObjectsList<VariableJumpConfigurationAssignmentEntity> cacheVariableJumpConfigurationAssignmentLstObj
		{
			get
			{
				if (_cacheVariableJumpConfigurationAssignmentLstObj == null)
				{
					_cacheVariableJumpConfigurationAssignmentLstObj = new BusinessObjectsList<VariableJumpConfigurationAssignmentEntity>(this);
				}
				return _cacheVariableJumpConfigurationAssignmentLstObj;
			}
		}
		/// <summary>
		/// Used to clear the cache container of the property VariableJumpConfigurationAssignmentLstObj.
		/// </summary>
		public void ClearCacheVariableJumpConfigurationAssignmentLstObj()
		{
			cacheVariableJumpConfigurationAssignmentLstObj.Clear();
			cacheVariableJumpConfigurationAssignmentLstObj.IsLoaded = false;
		}
		
		/// <summary>
		/// Cache container for the property AdviceJumpConfigurationSettingsLstObj.
		/// </summary>
		private BusinessObjectsList<AdviceJumpConfigurationSettingsEntity> cacheAdviceJumpConfigurationSettingsLstObj
		{
			get
			{
				if (_cacheAdviceJumpConfigurationSettingsLstObj == null)
				{
					_cacheAdviceJumpConfigurationSettingsLstObj = new BusinessObjectsList<AdviceJumpConfigurationSettingsEntity>(this);
				}
				return _cacheAdviceJumpConfigurationSettingsLstObj;
			}
		}
		/// <summary>
		/// Used to clear the cache container of the property AdviceJumpConfigurationSettingsLstObj.
		/// </summary>
		public void ClearCacheAdviceJumpConfigurationSettingsLstObj()
		{
			cacheAdviceJumpConfigurationSettingsLstObj.Clear();
			cacheAdviceJumpConfigurationSettingsLstObj.IsLoaded = false;
		}
		#endregion

		#region Add To Methods

		/// <summary>
		/// Adds an instance of JumpConfigurationEntity to the cache container of
		/// the property JumpConfigurationLstObj. Prefer this method over a direct access
		/// to the container itself as it sets all references
		/// correctly.
		/// </summary>
		/// <param name="_jumpConfiguration">JumpConfigurationEntity</param>
		/// <returns>The Entity that was added</returns>
		public virtual JumpConfigurationEntity AddToJumpConfigurationLstObj(JumpConfigurationEntity _jumpConfiguration)
		{
            // The foreign key is set before the entity enters the list, so the link to this object
            // is already in place even if the entity is saved on its own.
            _jumpConfiguration.JumpConfigurationSettingsID = JumpConfigurationSettingsID;
            
			cacheJumpConfigurationLstObj.Add(_jumpConfiguration);
            // Marking the list as loaded stops the getter from querying afterwards. If nothing was
            // loaded before, the list holds only entities added through this method until the
            // cache is cleared or saved.
            cacheJumpConfigurationLstObj.IsLoaded = true;
			return _jumpConfiguration;
		}

		/// <summary>
		/// Adds an instance of VariableJumpConfigurationAssignmentEntity to the cache container of
		/// the property VariableJumpConfigurationAssignmentLstObj. Prefer this method over a direct access
		/// to the container itself as it sets all references
		/// correctly.
		/// </summary>
		/// <param name="_variableJumpConfigurationAssignment">VariableJumpConfigurationAssignmentEntity</param>
		/// <returns>The Entity that was added</returns>
		public virtual VariableJumpConfigurationAssignmentEntity AddToVariableJumpConfigurationAssignmentLstObj(VariableJumpConfigurationAssignmentEntity _variableJumpConfigurationAssignment)
		{
            _variableJumpConfigurationAssignment.JumpConfigurationSettingsID = JumpConfigurationSettingsID;
            
			cacheVariableJumpConfigurationAssignmentLstObj.Add(_variableJumpConfigurationAssignment);
            cacheVariableJumpConfigurationAssignmentLstObj.IsLoaded = true;
			return _variableJumpConfigurationAssignment;
		}

		/// <summary>
		/// Adds an instance of AdviceJumpConfigurationSettingsEntity to the cache container of
		/// the property AdviceJumpConfigurationSettingsLstObj. Prefer this method over a direct access
		/// to the container itself as it sets all references
		/// correctly.
		/// </summary>
		/// <param name="_adviceJumpConfigurationSettings">AdviceJumpConfigurationSettingsEntity</param>
		/// <returns>The Entity that was added</returns>
		public virtual AdviceJumpConfigurationSettingsEntity AddToAdviceJumpConfigurationSettingsLstObj(AdviceJumpConfigurationSettingsEntity _adviceJumpConfigurationSettings)
		{
            _adviceJumpConfigurationSettings.JumpConfigurationSettingsID = JumpConfigurationSettingsID;
            
			cacheAdviceJumpConfigurationSettingsLstObj.Add(_adviceJumpConfigurationSettings);
            cacheAdviceJumpConfigurationSettingsLstObj.IsLoaded = true;
			return _adviceJumpConfigurationSettings;
		}
		#endregion

		#region SaveChilds

		/// <summary>
		/// Saves all linked childs.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The WorkList is copied to an array first because Save and Delete on a child may add
			// or remove entries from the list. Enumerating the list directly could then throw
			// while it is being changed.
			foreach (JumpConfigurationEntity _entity in cacheJumpConfigurationLstObj.WorkList.ToArray())
			{
				// The key is written again before each save. A child added before this object's ID
				// changed then still points at the current ID when it is stored.
				_entity.JumpConfigurationSettingsID = JumpConfigurationSettingsID;
				// The child is saved through this object's Database so it runs on the same
				// connection and transaction context as the parent save.
				_entity.Database = this.Database;
				// The child's cached parent reference is dropped, so after the save it is reloaded
				// by ID rather than pointing at a stale parent instance.
				_entity.ClearCacheJumpConfigurationSettingsObj();
                // Children are deleted only when both flags are set. With delete alone, or with
                // neither flag, each child is just saved with its new key.
                if (delete)
                {
                    if (recursiveDelete)
                        _entity.Delete();
                }
				_entity.Save();
                // After the save the child is moved back to the root Database, so it does not keep
                // a reference to the context used for this save.
                _entity.Database = _entity.Database.RootDatabase;
			}
			// Once all children are saved, the container is emptied and marked not loaded. The
			// next read of JumpConfigurationLstObj queries the database again and returns the
			// stored state, including keys assigned during the save.
			cacheJumpConfigurationLstObj.ClearComplete();
            cacheJumpConfigurationLstObj.IsLoaded = false;
			// The second argument is false, so this notification is not meant to mark the parent
			// itself as changed, since the list was only refreshed.
			propertyChanged("JumpConfigurationLstObj", false);
			foreach (VariableJumpConfigurationAssignmentEntity _entity in cacheVariableJumpConfigurationAssignmentLstObj.WorkList.ToArray())
			{
				_entity.JumpConfigurationSettingsID = JumpConfigurationSettingsID;
				_entity.Database = this.Database;
				_entity.ClearCacheJumpConfigurationSettingsObj();
                if (delete)
                {
                    if (recursiveDelete)
                        _entity.Delete();
                }
				_entity.Save();
                _entity.Database = _entity.Database.RootDatabase;
			}
			cacheVariableJumpConfigurationAssignmentLstObj.ClearComplete();
            cacheVariableJumpConfigurationAssignmentLstObj.IsLoaded = false;
			propertyChanged("VariableJumpConfigurationAssignmentLstObj", false);
			foreach (AdviceJumpConfigurationSettingsEntity _entity in cacheAdviceJumpConfigurationSettingsLstObj.WorkList.ToArray())
			{
				_entity.JumpConfigurationSettingsID = JumpConfigurationSettingsID;
				_entity.Database = this.Database;
				_entity.ClearCacheJumpConfigurationSettingsObj();
                if (delete)
                {
                    if (recursiveDelete)
                        _entity.Delete();
                }
				_entity.Save();
                _entity.Database = _entity.Database.RootDatabase;
			}
			cacheAdviceJumpConfigurationSettingsLstObj.ClearComplete();
            cacheAdviceJumpConfigurationSettingsLstObj.IsLoaded = false;
			propertyChanged("AdviceJumpConfigurationSettingsLstObj", false);
			// The base class saves its own children only after all three lists here have been
			// handled.
			base.SaveChilds(delete, recursiveDelete);
		}
		#endregion

        #region Save

        /// <summary>
        /// This override only delegates to the base class. Child lists are written through
        /// SaveChilds.
        /// </summary>
        public override void Save()
        {
            base.Save();
        }
		#endregion

		#region ResetLists and ClearIfItIsDeleted functions

		/// <summary>
		/// Used internally, not for public use.
		/// </summary>
		public override void ResetAllLists()
		{
			// The backing field is checked directly so that this reset does not create empty
			// containers that were never used.
			if (_cacheJumpConfigurationLstObj != null)
			{
				// Lists that hold pending additions or deletions are kept as they are, so unsaved
				// child changes survive the reset.
				cacheJumpConfigurationLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheVariableJumpConfigurationAssignmentLstObj != null)
			{
				cacheVariableJumpConfigurationAssignmentLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheAdviceJumpConfigurationSettingsLstObj != null)
			{
				cacheAdviceJumpConfigurationSettingsLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}
		#endregion

		#region Cancel Changes
		/// <summary>
		/// After this method was called on a object that was loaded from the db,
		/// the values of the objects will be the same like when it was loaded the
		/// last time from the Database.
		/// </summary>
		public override bool UndoChanges()
		{
			// Children that were added or changed but not saved are discarded, and each list
			// reloads from the database on the next read.
			cacheJumpConfigurationLstObj.ClearComplete();
            cacheJumpConfigurationLstObj.IsLoaded = false;
			cacheVariableJumpConfigurationAssignmentLstObj.ClearComplete();
            cacheVariableJumpConfigurationAssignmentLstObj.IsLoaded = false;
			cacheAdviceJumpConfigurationSettingsLstObj.ClearComplete();
            cacheAdviceJumpConfigurationSettingsLstObj.IsLoaded = false;
            // The lists are reset before the base restores the field values, so the reload uses
            // the restored ID.
            return base.UndoChanges();
		}
		#endregion
		#region CopyFrom

		/// <summary>
		/// Copys all properties of the parameter object to the current
		/// object, same as clone, but instead of clone copyFrom does
		/// not need a explicit cast.
		/// </summary>
		/// <param name="abstractBusinessObject"></param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The argument must be a JumpConfigurationSettingsEntityBase or a subclass. Any other
			// AbstractObject makes this cast throw InvalidCastException before any field is
			// copied.
			JumpConfigurationSettingsEntityBase _source = (JumpConfigurationSettingsEntityBase)abstractBusinessObject;
			_jumpConfigurationSettingsID = _source._jumpConfigurationSettingsID;
			_name = _source._name;
			_name_en = _source._name_en;
			_objectIsDeleted = _source._objectIsDeleted;
			_objectCreatedDateTime = _source._objectCreatedDateTime;
			_objectCreatedUserID = _source._objectCreatedUserID;
			_objectChangedDateTime = _source._objectChangedDateTime;
			_objectChangedUserID = _source._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// The base CopyFrom may touch the object state, so the source's state is written back
			// last. After the copy, this object counts as loaded, changed or new exactly as the
			// source did.
			_objectState = _source._objectState;
		}
		#endregion

		#region GetPropertyValue / SetPropertyValues
		/// <summary>
		/// Used for easy access to properties.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly and are case-sensitive. Unknown names, including the list
			// properties, are passed on to the base class.
			switch (propertyName)
			{
				case "JumpConfigurationSettingsID":
					return JumpConfigurationSettingsID;
				case "Name":
					return Name;
				case "Name_en":
					return Name_en;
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
				default:
					return base.GetPropertyValue(propertyName);
			}
		}
        
		/// <summary>
		/// Used for easy access to properties.
		/// </summary>
		/// <param name="propertyName">Name of the property as string</param>
		/// <param name="value">Value to set, must be the correct type</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "JumpConfigurationSettingsID":
					// Each value must already have the exact property type. Passing, for example,
					// a string for a Guid property throws InvalidCastException instead of being
					// converted. Values still go through the setters, so null and length checks
					// apply.
					JumpConfigurationSettingsID = (System.Guid)value;
					return;
				case "Name":
					Name = (System.String)value;
					return;
				case "Name_en":
					Name_en = (System.String)value;
					return;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (System.Boolean)value;
					return;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (System.DateTime)value;
					return;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (System.Guid)value;
					return;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (System.DateTime)value;
					return;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (System.Guid)value;
					return;
				default:
					base.SetPropertyValue(propertyName, value);
					return;
			}
		}
		#endregion
	}
}
