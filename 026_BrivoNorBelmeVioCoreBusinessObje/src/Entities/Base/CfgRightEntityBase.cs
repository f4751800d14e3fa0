using System;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base {
	/// <summary>
	/// This is the business entity implementation for the table Core.CfgRight.
	/// </summary>
	/// <remarks>
	/// The implementation is marked abstract since it is useful to derive all database objects from an Model Common Object.
	/// This type of object has the implementation of BusinessObject marked as abstract, so you don't have to do these all again.
	/// </remarks>
	[Serializable] // tells .NET that this class should be serializeable.
	[PersistToTable("Core", "CfgRight")] // indicates that this is an business entity which should be persisted to the table Core.CfgRight in the database.
	public abstract class CfgRightEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged {

		#region fields

		/// <summary>
		/// backend field for CfgRightID
		/// </summary>
		private int _cfgRightID;
		/// <summary>
		/// backend field for CfgRightTypeID
		/// </summary>
		private int _cfgRightTypeID;
		/// <summary>
		/// backend field for IsSystem
		/// </summary>
		private bool _isSystem;
		/// <summary>
		/// backend field for Name
		/// </summary>
		private string _name;
		/// <summary>
		/// backend field for Description
		/// </summary>
		private string _description;
		/// <summary>
		/// backend field for ObjectIsDeleted
		/// </summary>
		private bool _objectIsDeleted;
		/// <summary>
		/// backend field for ObjectCreatedDateTime
		/// </summary>
		private DateTime _objectCreatedDateTime;
		/// <summary>
		/// backend field for ObjectCreatedUserID
		/// </summary>
		private Guid _objectCreatedUserID;
		/// <summary>
		/// backend field for ObjectChangedDateTime
		/// </summary>
		private DateTime _objectChangedDateTime;
		/// <summary>
		/// backend field for ObjectChangedUserID
		/// </summary>
		private Guid _objectChangedUserID;

		/// <summary>
		/// Lazy initiated Cachelist for CfgGroupRightLstObj
		/// </summary>
		private BusinessObjectsList<CfgGroupRightEntity> _cacheCfgGroupRightLstObj;
		/// <summary>
		/// Lazy initiated Cachelist for CfgRightTypeObj
		/// </summary>
		private BusinessObjectsList<CfgRightTypeEntity> _cacheCfgRightTypeObj;

		#endregion fileds

		#region constructors

		/// <summary>
		/// Default Constructor. Just sets some defaults for some values and members.
		/// </summary>
		public CfgRightEntityBase() : base() {}

		/// <summary>
		/// Database Constructor
		/// </summary>
		/// <param name="database">The database transaction to use for object operations.</param>
		public CfgRightEntityBase(Database database) : base(database) {}

		/// <summary>
		/// Loading Constructor
		/// </summary>
		/// <param name="loadingFromDatabase">Determines if the object is currently loading from database.</param>
		/// <param name="database">The database transaction to use for object operations.</param>
		public CfgRightEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="_cfgRight">An instance of the entity to copy from.</param>
		public CfgRightEntityBase(BelmeVioBaseEntity _cfgRight) : base(_cfgRight) {
			// Save the EObjectState
			EObjectState eObjectState = this._objectState;

			// Copies all "persistable" properties
			base.CopyFrom(_cfgRight);

			// Reset the EObjectState to it's old value because copying probably changes it.
			this._objectState = eObjectState;
		}
		/// <summary>
		/// Complete Constructor
		/// </summary>
		/// <param name="database">The database transaction to use for object operations.</param>
		/// <param name="cfgRightID">CfgRightID property of this entity.</param>
		/// <param name="cfgRightTypeID">CfgRightTypeID property of this entity.</param>
		/// <param name="isSystem">IsSystem property of this entity.</param>
		/// <param name="name">Name property of this entity.</param>
		/// <param name="description">Description property of this entity.</param>
		/// <param name="objectIsDeleted">ObjectIsDeleted property of this entity.</param>
		/// <param name="objectCreatedDateTime">ObjectCreatedDateTime property of this entity.</param>
		/// <param name="objectCreatedUserID">ObjectCreatedUserID property of this entity.</param>
		/// <param name="objectChangedDateTime">ObjectChangedDateTime property of this entity.</param>
		/// <param name="objectChangedUserID">ObjectChangedUserID property of this entity.</param>
		public CfgRightEntityBase(Database database, int cfgRightID, int cfgRightTypeID, bool isSystem, string name, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database){
		
			// The fields are assigned directly, not through the property setters. That skips the
			// change notifications and the Name null and length checks.
			this._cfgRightID = cfgRightID;
			this._cfgRightTypeID = cfgRightTypeID;
			this._isSystem = isSystem;
			this._name = name;
			this._description = description;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Complete Constructor with (Load) Boolean
		/// </summary>
		/// <param name="loadingFromDatabase">Determines if the object is currently loading from database.</param>
		/// <param name="database">The database transaction to use for object operations.</param>
		/// <param name="cfgRightID">CfgRightID property of this entity.</param>
		/// <param name="cfgRightTypeID">CfgRightTypeID property of this entity.</param>
		/// <param name="isSystem">IsSystem property of this entity.</param>
		/// <param name="name">Name property of this entity.</param>
		/// <param name="description">Description property of this entity.</param>
		/// <param name="objectIsDeleted">ObjectIsDeleted property of this entity.</param>
		/// <param name="objectCreatedDateTime">ObjectCreatedDateTime property of this entity.</param>
		/// <param name="objectCreatedUserID">ObjectCreatedUserID property of this entity.</param>
		/// <param name="objectChangedDateTime">ObjectChangedDateTime property of this entity.</param>
		/// <param name="objectChangedUserID">ObjectChangedUserID property of this entity.</param>
		public CfgRightEntityBase(bool loadingFromDatabase, Database database, int cfgRightID, int cfgRightTypeID, bool isSystem, string name, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database){
		
			// Like the constructor above, this bypasses the setter checks, so a database row with
			// an over-long Name is still accepted.
			this._cfgRightID = cfgRightID;
			this._cfgRightTypeID = cfgRightTypeID;
			this._isSystem = isSystem;
			this._name = name;
			this._description = description;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		#endregion

		#region defaultValueCode

		/// <summary>
		/// Called by the constructor if the BusinessObject is a newly created one.
		/// </summary>
		protected override void initializeNewObject() {
			// Default values for columns of the database are defined here.
			_name = "";

			// ***END_DEFAULTVALUECODE***
			
            // Let our parent initializer know that base class was initialized
			base.initializeNewObject();
		}

		/// <summary>
		/// Called by all constructors.
		/// </summary>
		protected override void initialize() {
            // There is no extra setup here. The override exists only to pass the call to the base
            // class.
            base.initialize();
        }

		#endregion

		#region properties

        /// <summary>
        /// Returns the value of the PKey for this BO.
        /// Can be used by BusinessObjectList to Add remove or find objects in a list.
        /// </summary>
        public override object PrimaryKey {
            // The key is returned boxed. BusinessObjectsList compares items through this value.
            get {
                return _cfgRightID;
            }
            set {
                // The setter goes through CfgRightID, so setting the key raises the same change
                // events. A value that is not a boxed int throws InvalidCastException.
                CfgRightID = (int)value;
            }
        }

        #region database columns

        #region CfgRightID

		/// <summary>
		/// This is the backend field for the CfgRightID property.
		/// </summary>
		protected int _original_cfgRightID;

		/// <summary>
		/// This is the property the CfgRightID of this entity.
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual int CfgRightID {
			get {
				return _cfgRightID;
			}
			set {
				// Writing the same value again does nothing and raises no events. The same guard
				// appears on every column setter below.
				if (value != _cfgRightID) {
					// Notify objects about new value, give them a chance to cancel
					raiseBeforePropertyChanged(CfgRightEntityInfo.CFGRIGHTID);
					_cfgRightID = value;
					// everyone seems fine with this change so do it and notify everyone about value change
					propertyChanged(CfgRightEntityInfo.CFGRIGHTID);
				}
			}
		}
		#endregion

		#region CfgRightTypeID

		/// <summary>
		/// This is the backend field for the CfgRightTypeID property.
		/// </summary>
		protected int _original_cfgRightTypeID;

		/// <summary>
		/// This is the property the CfgRightTypeID of this entity.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject= "CfgRightTypeObj")]
		public virtual int CfgRightTypeID {
			get {
				return _cfgRightTypeID;
			}
			set {
				// Only the key changes here. A CfgRightTypeObj already in the cache is not
				// cleared, and Save later overwrites this key from that cached object.
				if (value != _cfgRightTypeID) {
					// Notify objects about new value, give them a chance to cancel
					raiseBeforePropertyChanged(CfgRightEntityInfo.CFGRIGHTTYPEID);
					_cfgRightTypeID = value;
					// everyone seems fine with this change so do it and notify everyone about value change
					propertyChanged(CfgRightEntityInfo.CFGRIGHTTYPEID);
				}
			}
		}
		#endregion

		#region IsSystem

		/// <summary>
		/// This is the backend field for the IsSystem property.
		/// </summary>
		protected bool _original_isSystem;

		/// <summary>
		/// This is the property the IsSystem of this entity.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool IsSystem {
			get {
				return _isSystem;
			}
			set {
				if (value != _isSystem) {
					// Notify objects about new value, give them a chance to cancel
					raiseBeforePropertyChanged(CfgRightEntityInfo.ISSYSTEM);
					_isSystem = value;
					// everyone seems fine with this change so do it and notify everyone about value change
					propertyChanged(CfgRightEntityInfo.ISSYSTEM);
				}
			}
		}
		#endregion

		#region Name

		/// <summary>
		/// This is the backend field for the Name property.
		/// </summary>
		protected string _original_name;

		/// <summary>
		/// This is the property the Name of this entity.
		/// </summary>
		[Persist(FieldLength = 150, Nullable = false)]
		public virtual string Name {
			get {
				return _name;
			}
			set {
				// Name is NOT NULL in the table. Null is rejected here before any event is raised.
				if (value == null) {
					throw new NullNotAllowedException(
						this,
						string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}
				// The limit matches FieldLength = 150. Exactly 150 characters is allowed and 151
				// throws.
				if (value != null && value.Length > 150) {
					throw new FieldLengthException(
						this,
						string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 150));
				}
				if (value != _name) {
					// Notify objects about new value, give them a chance to cancel
					raiseBeforePropertyChanged(CfgRightEntityInfo.NAME);
					_name = value;
					// everyone seems fine with this change so do it and notify everyone about value change
					propertyChanged(CfgRightEntityInfo.NAME);
				}
			}
		}
		#endregion

		#region Description

		/// <summary>
		/// This is the backend field for the Description property.
		/// </summary>
		protected string _original_description;

		/// <summary>
		/// This is the property the Description of this entity.
		/// </summary>
		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string Description {
			get {
				return _description;
			}
			set {
				// The limit here is the Persist FieldLength of 1073741823. Null is allowed because
				// the column is Nullable.
				if (value != null && value.Length > 1073741823) {
					throw new FieldLengthException(
						this,
						string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
				}
				if (value != _description) {
					// Notify objects about new value, give them a chance to cancel
					raiseBeforePropertyChanged(CfgRightEntityInfo.DESCRIPTION);
					_description = value;
					// everyone seems fine with this change so do it and notify everyone about value change
					propertyChanged(CfgRightEntityInfo.DESCRIPTION);
				}
			}
		}
		#endregion

		#region ObjectIsDeleted

		/// <summary>
		/// This is the backend field for the ObjectIsDeleted property.
		/// </summary>
		protected bool _original_objectIsDeleted;

		/// <summary>
		/// This is the property the ObjectIsDeleted of this entity.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted {
			get {
				return _objectIsDeleted;
			}
			set {
				if (value != _objectIsDeleted) {
					// Notify objects about new value, give them a chance to cancel
					raiseBeforePropertyChanged(CfgRightEntityInfo.OBJECTISDELETED);
					_objectIsDeleted = value;
					// everyone seems fine with this change so do it and notify everyone about value change
					propertyChanged(CfgRightEntityInfo.OBJECTISDELETED);
				}
			}
		}
		#endregion

		#region ObjectCreatedDateTime

		/// <summary>
		/// This is the backend field for the ObjectCreatedDateTime property.
		/// </summary>
		protected System.DateTime _original_objectCreatedDateTime;

		/// <summary>
		/// This is the property the ObjectCreatedDateTime of this entity.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		[InsertValue("NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime {
			get {
				return _objectCreatedDateTime;
			}
			set {
				// On insert the NowCalculator fills this value, so anything set before the first
				// save may be replaced.
				if (value != _objectCreatedDateTime) {
					// Notify objects about new value, give them a chance to cancel
					raiseBeforePropertyChanged(CfgRightEntityInfo.OBJECTCREATEDDATETIME);
					_objectCreatedDateTime = value;
					// everyone seems fine with this change so do it and notify everyone about value change
					propertyChanged(CfgRightEntityInfo.OBJECTCREATEDDATETIME);
				}
			}
		}
		#endregion

		#region ObjectCreatedUserID

		/// <summary>
		/// This is the backend field for the ObjectCreatedUserID property.
		/// </summary>
		protected System.Guid _original_objectCreatedUserID;

		/// <summary>
		/// This is the property the ObjectCreatedUserID of this entity.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID {
			get {
				return _objectCreatedUserID;
			}
			set {
				if (value != _objectCreatedUserID) {
					// Notify objects about new value, give them a chance to cancel
					raiseBeforePropertyChanged(CfgRightEntityInfo.OBJECTCREATEDUSERID);
					_objectCreatedUserID = value;
					// everyone seems fine with this change so do it and notify everyone about value change
					propertyChanged(CfgRightEntityInfo.OBJECTCREATEDUSERID);
				}
			}
		}
		#endregion

		#region ObjectChangedDateTime

		/// <summary>
		/// This is the backend field for the ObjectChangedDateTime property.
		/// </summary>
		protected System.DateTime _original_objectChangedDateTime;

		/// <summary>
		/// This is the property the ObjectChangedDateTime of this entity.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false, IgnoreForOptimisticConcurrency=true)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime {
			get {
				return _objectChangedDateTime;
			}
			set {
				// This is also excluded from the sync hash and from the optimistic concurrency
				// check. On every save the SaveValue calculator refreshes it.
				if (value != _objectChangedDateTime) {
					// Notify objects about new value, give them a chance to cancel
					raiseBeforePropertyChanged(CfgRightEntityInfo.OBJECTCHANGEDDATETIME);
					_objectChangedDateTime = value;
					// everyone seems fine with this change so do it and notify everyone about value change
					propertyChanged(CfgRightEntityInfo.OBJECTCHANGEDDATETIME);
				}
			}
		}
		#endregion

		#region ObjectChangedUserID

		/// <summary>
		/// This is the backend field for the ObjectChangedUserID property.
		/// </summary>
		protected System.Guid _original_objectChangedUserID;

		/// <summary>
		/// This is the property the ObjectChangedUserID of this entity.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false, IgnoreForOptimisticConcurrency=true)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID {
			get {
				return _objectChangedUserID;
			}
			set {
				if (value != _objectChangedUserID) {
					// Notify objects about new value, give them a chance to cancel
					raiseBeforePropertyChanged(CfgRightEntityInfo.OBJECTCHANGEDUSERID);
					_objectChangedUserID = value;
					// everyone seems fine with this change so do it and notify everyone about value change
					propertyChanged(CfgRightEntityInfo.OBJECTCHANGEDUSERID);
				}
			}
		}
		#endregion

		#endregion //database columns

		#region object links

		#region CfgRightTypeObj
		
        /// <summary>
        /// This is the property for the connection to the object CfgRightType.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgRightTypeEntity), "CfgRightLstObj")]
		public virtual CfgRightTypeEntity CfgRightTypeObj {
			get {
				// A cached object takes priority, including one assigned through the setter but
				// not yet saved.
				if (cacheCfgRightTypeObj.Count > 0) {
                // *** BEGIN CACHECUTOMPROPERTIESCODE ***

                    // Return cacheCfgRightTypeObj if loaded in cache
					return cacheCfgRightTypeObj[0];

                // *** END CACHECUTOMPROPERTIESCODE ***
				}

                // Load it at first time access
				return BelmeVioCore.BusinessObjects.DAC.CfgRightTypeDAC.Instance.FindByPrimaryKey(
					Database, CfgRightTypeID);
			}
			set {
				// Null is rejected because CfgRightTypeID is not nullable, so a right always needs
				// a type.
				if (value == null) {
					throw new NullNotAllowedException(
						this,
						string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgRightTypeID"));
				}
                
				// The cache holds at most one entry. Save copies that entry's CfgRightTypeID into
				// this object.
				cacheCfgRightTypeObj.Clear();
                // *** BEGIN SETTERCODE_CfgRightTypeOBJ ***

                cacheCfgRightTypeObj.Add(value);

                // *** END SETTERCODE_CfgRightTypeOBJ ***
			}
		}
        /// <summary>
        /// Cached backend field for the object itself. Necessary to return always same instance on each function call to CfgRightTypeObj.
        /// </summary>
        private BusinessObjectsList<CfgRightTypeEntity> cacheCfgRightTypeObj {
			get {
				if (_cacheCfgRightTypeObj == null) {
					// The list is created on first use with this entity as its owner.
					_cacheCfgRightTypeObj = new BusinessObjectsList<CfgRightTypeEntity>(this);
                }
				return _cacheCfgRightTypeObj;
			}
		}
        /// <summary>
        /// Clears the Cachelist Object CfgRightTypeObj for reload
        /// </summary>
        public void ClearCacheCfgRightTypeObj() {
            cacheCfgRightTypeObj.Clear();
            cacheCfgRightTypeObj.IsLoaded = false;
        }
		#endregion

		#region CfgGroupRightLstObj
		
		/// <summary>
		/// This is the property for the connection to the list object CfgGroupRight.
		/// ATTENTION: You can't add or remove items from this list object directly. Use the
		/// <a href="#AddToCfgGroupRightLstObj">AddToCfgGroupRightLstObj</a> method instead.
		/// </summary>
		[LinkedObjectProperty(typeof(CfgGroupRightEntity), "CfgRightObj")]
		public virtual BusinessObjectsList<CfgGroupRightEntity> CfgGroupRightLstObj {
			get {
				// Without a Database nothing is loaded, and the current cached content is
				// returned, which may be empty. Once IsLoaded is true, later reads skip the query.
				if (Database != null && !cacheCfgGroupRightLstObj.IsLoaded) {
                    // *** BEGIN LINKEDCODE_CfgGroupRightOBJ ***

                    // Loads the entities belonging to this list object from database
					List<CfgGroupRightEntity> lstEntities = new List<CfgGroupRightEntity>();
					// The query uses the current CfgRightID. If the key is read before this right
					// is saved, its value may not point to a saved row.
					lstEntities = BelmeVioCore.BusinessObjects.DAC.CfgGroupRightDAC.Instance.FindByCfgRightID(
						Database, CfgRightID);
					// Loaded rows go in through LoadList, not Add. The ToSave and ToDelete
					// tracking that SaveChilds reads is therefore not filled.
					cacheCfgGroupRightLstObj.LoadList(lstEntities);

                    // *** END LINKEDCODE_CfgGroupRightOBJ ***
				}
				return cacheCfgGroupRightLstObj;
			}
		}

        /// <summary>
        /// Cached backend field for the object itself. Necessary to return always same instance on each function call to CfgGroupRightLstObj.
        /// </summary>
		private BusinessObjectsList<CfgGroupRightEntity> cacheCfgGroupRightLstObj {
			get {
				if (_cacheCfgGroupRightLstObj == null) {
					_cacheCfgGroupRightLstObj = new BusinessObjectsList<CfgGroupRightEntity>(this);
                }
				return _cacheCfgGroupRightLstObj;
			}
		}

        /// <summary>
        /// clears the cache for the list property and sets the IsLoaded to false
        /// so it loads the values again from the DB on the next getter access
        /// </summary>
        public void ClearCacheCfgGroupRightLstObj() {
            cacheCfgGroupRightLstObj.Clear();
            cacheCfgGroupRightLstObj.IsLoaded = false;
        }

        /// <summary>
        /// Use this method ONLY to add new CfgGroupRight objects to this instance's CfgGroupRight list.
        /// This way, the object can preset the foreign key in CfgGroupRight for you.
        /// </summary>
        /// <param name="_cfgGroupRight">The CfgGroupRight object to add to the list/save.</param>
        /// <returns>The added CfgGroupRight object.</returns>
        public virtual CfgGroupRightEntity AddToCfgGroupRightLstObj(CfgGroupRightEntity _cfgGroupRight) {
            // The child's foreign key is set from this right's current key. SaveChilds sets it
            // again with the key in effect at save time.
            _cfgGroupRight.CfgRightID = CfgRightID;
            cacheCfgGroupRightLstObj.Add(_cfgGroupRight);
            // IsLoaded is marked true so the getter will not reload from the database and drop the
            // unsaved addition.
            cacheCfgGroupRightLstObj.IsLoaded = true;
            return _cfgGroupRight;
        }
		#endregion

        /// <summary>
		/// This method should be overriden by the Entity and not this Base Class.
		/// It is used to save references or linked objects (objects as properties)
		/// This method is called while Save("MyTransaction", false, true) because
		/// you say don't recurse 2 steps more.
		/// </summary>
		/// <param name="delete">Indicates if all child objects should be deleted too.</param>
		/// <param name="recursiveDelete">Indicates if this object should be deleted recursively.</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete) {
            // *** BEGIN OVERRIDECODE_SaveChilds ***
			
			// Store CfgGroupRightLstObj (0..n to this entity) object in database
			CfgGroupRightEntity[] lstCfgGroupRightLstObj = cacheCfgGroupRightLstObj.WorkList.ToArray();
			// The loop walks a copy of WorkList because saving a child can change the list while
			// it is being iterated.
			foreach (CfgGroupRightEntity entityToSave in lstCfgGroupRightLstObj) {
				// Assign the PKey which is leading to this connection
				entityToSave.CfgRightID = CfgRightID;
				// Assign database connection
				entityToSave.Database = Database;
				// Clear references to this instance to avoid recursive saving
				entityToSave.ClearCacheCfgRightObj();

                // Save or delete
				if (delete) {
					// Children are deleted only when both flags are set. With delete alone they
					// are still saved with their current state.
					if (recursiveDelete) {
						// Delete completely if desired
						entityToSave.Delete(); 
                    }
				}
				// The child is saved inside the same transaction as this parent.
				entityToSave.Save();

                // Assign the root database transaction in case this instance continues working
                entityToSave.Database = entityToSave.Database.RootDatabase;
            }

			// Clear the ToDelete and ToSave lists
			cacheCfgGroupRightLstObj.ClearComplete();
			// This list has to reload the objects next time it is accessed
			cacheCfgGroupRightLstObj.IsLoaded = false;
			// The false argument passes a flag to this notification call. Its exact effect depends
			// on code in the base class.
			propertyChanged(CfgRightEntityInfo.CFGGROUPRIGHTLSTOBJ, false);

			// If you override or reimplement this function you should contact base.SaveChilds(delete, recursiveDelete);
			base.SaveChilds(delete, recursiveDelete);

            // *** END OVERRIDECODE_SaveChilds ***
		}

        /// <summary>
		/// This method should be overriden by the Entity and not this Base Class.
		/// It is used to save references or linked objects (objects as properties)
		/// </summary>
        public override void Save() {
            // *** BEGIN OVERRIDECODE_Save ***
			
			// Fill child/owner ids
			CfgRightTypeEntity[] lstCfgRightTypeObj = cacheCfgRightTypeObj.WorkList.ToArray();
			// When the cache holds a type object, its key wins over any CfgRightTypeID set
			// directly. With several entries, the last one wins.
			foreach (CfgRightTypeEntity entityToSave in lstCfgRightTypeObj) {
				CfgRightTypeID = entityToSave.CfgRightTypeID;
			}

            // Clear object references if the object is not only validated
            if (!OnlyValidating) {
                // On a validation-only pass the cache is kept, so the real save that follows still
                // sees the assigned type object.
                cacheCfgRightTypeObj.ClearComplete();
                cacheCfgRightTypeObj.IsLoaded = false;
                propertyChanged(CfgRightEntityInfo.CFGRIGHTTYPEOBJ, false);
            }
			
			// The base Save runs after the foreign key is fixed, so the row is written with the
			// linked type's key.
			base.Save();

            // *** END OVERRIDECODE_Save ***
		}

        /// <summary>
        /// Each list is cleared only if it has already been created, and only when nothing is
        /// pending to add or delete. Unsaved edits to the lists survive.
        /// </summary>
        public override void ResetAllLists() {
            if (_cacheCfgRightTypeObj != null) {
                cacheCfgRightTypeObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheCfgGroupRightLstObj != null) {
                cacheCfgGroupRightLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }
		#endregion

		#endregion
		
		#region methods
			
		#region copy/undo/reset

		/// <summary>
		/// This method reverses all changes made to the object. The object is
		/// reset to the state it was last loaded from the database. No connection
		/// to the database is established.
		/// </summary>
		/// <returns><c>true</c> if some backend field changed because of undo</returns>
		public override bool UndoChanges() {
            // *** BEGIN OVERRIDECODE_UndoChanges ***
            // Clears references to other objects, so that they have to be reloaded
            cacheCfgRightTypeObj.ClearComplete();
            // Both caches are emptied and marked unloaded before the fields are restored, so the
            // links reload to match the restored keys. Pending child additions are discarded.
            cacheCfgRightTypeObj.IsLoaded = false;
            cacheCfgGroupRightLstObj.ClearComplete();
            cacheCfgGroupRightLstObj.IsLoaded = false;

            // End of this method
            return base.UndoChanges();

            // *** END OVERRIDECODE_UndoChanges ***
		}

		/// <summary>
		/// This method returns a deep Copy of this object. This is important
        /// for nested objects. Non persistable properties should be copied in
        /// CopyFrom() so correct these both methods simultaneously.
		/// </summary>
		/// <param name="abstractBusinessObject">The object to copy data from.</param>
		public override void CopyFrom(AbstractObject abstractBusinessObject) {
            // *** BEGIN COPYFROM_PRE_CODE **
            // *** END COPYFROM_PRE_CODE **

			// Copy all properties with their backend fields
			CfgRightEntityBase objectToCopyFrom = (CfgRightEntityBase) abstractBusinessObject;

			// The backing fields are copied directly, so no change events fire and the setter
			// checks are skipped.
			this._cfgRightID = objectToCopyFrom._cfgRightID;
			this._cfgRightTypeID = objectToCopyFrom._cfgRightTypeID;
			this._isSystem = objectToCopyFrom._isSystem;
			this._name = objectToCopyFrom._name;
			this._description = objectToCopyFrom._description;
			this._objectIsDeleted = objectToCopyFrom._objectIsDeleted;
			this._objectCreatedDateTime = objectToCopyFrom._objectCreatedDateTime;
			this._objectCreatedUserID = objectToCopyFrom._objectCreatedUserID;
			this._objectChangedDateTime = objectToCopyFrom._objectChangedDateTime;
			this._objectChangedUserID = objectToCopyFrom._objectChangedUserID;

            // The base copy runs after these fields are set. The object state is set again
            // afterwards because the base copy may change it.
            base.CopyFrom(abstractBusinessObject);

            // *** BEGIN COPYFROM_POST_CODE **
            // *** END COPYFROM_POST_CODE **

            // Reset the EObjectState
			this._objectState = objectToCopyFrom._objectState;
		}

		#endregion

		#region Get Set Property Values

		/// <summary>
		/// This method returns the value of a property by using its Property Name.
		/// You should contact the base implementation of GetPropertyValue too because this implementation does
        /// not take values of Base classes into consideration.
		/// </summary>
        /// <param name="propertyName">Name of the Property to get the value from.</param>
        /// <returns>The value of the desired property.</returns>
		public override object GetPropertyValue(string propertyName) {
			// Property names are matched by ordinal comparison, so case must match exactly.
			// Unknown names go to the base class. CfgGroupRightLstObj has no case here.
			switch (propertyName) {
				case CfgRightEntityInfo.CFGRIGHTID: return this.CfgRightID;
				case CfgRightEntityInfo.CFGRIGHTTYPEID: return this.CfgRightTypeID;
				case CfgRightEntityInfo.ISSYSTEM: return this.IsSystem;
				case CfgRightEntityInfo.NAME: return this.Name;
				case CfgRightEntityInfo.DESCRIPTION: return this.Description;
				case CfgRightEntityInfo.OBJECTISDELETED: return this.ObjectIsDeleted;
				case CfgRightEntityInfo.OBJECTCREATEDDATETIME: return this.ObjectCreatedDateTime;
				case CfgRightEntityInfo.OBJECTCREATEDUSERID: return this.ObjectCreatedUserID;
				case CfgRightEntityInfo.OBJECTCHANGEDDATETIME: return this.ObjectChangedDateTime;
				case CfgRightEntityInfo.OBJECTCHANGEDUSERID: return this.ObjectChangedUserID;
				case CfgRightEntityInfo.CFGRIGHTTYPEOBJ: return this.CfgRightTypeObj;
				default: return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// This method sets the value of a property by using its Property Name.
		/// You should contact the base implementation of SetPropertyValue too because this implementation does
        /// not take values of Base classes into consideration.
		/// </summary>
        /// <param name="propertyName">Name of the Property to set the value to.</param>
        /// <param name="value">New value of the property.</param>
		public override void SetPropertyValue(string propertyName, object value) {
			// The value must already be the exact boxed type. For example, a boxed long for
			// CfgRightID throws InvalidCastException rather than converting. Setting values this
			// way still goes through the property setters and their checks.
			switch (propertyName) {
				case CfgRightEntityInfo.CFGRIGHTID: this.CfgRightID = (int)value; return;
				case CfgRightEntityInfo.CFGRIGHTTYPEID: this.CfgRightTypeID = (int)value; return;
				case CfgRightEntityInfo.ISSYSTEM: this.IsSystem = (bool)value; return;
				case CfgRightEntityInfo.NAME: this.Name = (string)value; return;
				case CfgRightEntityInfo.DESCRIPTION: this.Description = (string)value; return;
				case CfgRightEntityInfo.OBJECTISDELETED: this.ObjectIsDeleted = (bool)value; return;
				case CfgRightEntityInfo.OBJECTCREATEDDATETIME: this.ObjectCreatedDateTime = (System.DateTime)value; return;
				case CfgRightEntityInfo.OBJECTCREATEDUSERID: this.ObjectCreatedUserID = (System.Guid)value; return;
				case CfgRightEntityInfo.OBJECTCHANGEDDATETIME: this.ObjectChangedDateTime = (System.DateTime)value; return;
				case CfgRightEntityInfo.OBJECTCHANGEDUSERID: this.ObjectChangedUserID = (System.Guid)value; return;
				default: base.SetPropertyValue(propertyName, value); return;
			}
		}
        #endregion
        
        #endregion method
	}
}
