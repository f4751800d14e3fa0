/*
 * Holds one configuration group row of the Core.CfgGroup table: a GUID key, a name of up to 100
 * characters, a set of permission and status flags, and created/changed audit fields. It also
 * holds five lazily loaded lists of child records that reference the group. Persisted properties
 * change through setters that ignore equal values and otherwise raise a before-change and a change
 * notification around the assignment; the field-based constructors and CopyFrom write the fields
 * directly instead. Child lists are fetched through their DAC singletons on first read, can be
 * extended by the AddTo methods, and are written back by SaveChilds, which then empties each cache
 * so the next read reloads it. The group key also serves as the primary key and as the layout
 * storage ID, so all three return the same GUID.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base {
	/// <summary>
	/// generated base class for the CfgGroup business object
	/// </summary>
	[System.Serializable]
	[PersistToTable("Core", "CfgGroup")]
	public abstract class CfgGroupEntityBase : GFLayoutStorageEntity, System.ComponentModel.INotifyPropertyChanged {
		// php base template - BOEntityBaseTemplate

		#region Fieldvariablen
		
		private System.Guid _cfgGroupID;
		/// <summary>
		/// Kept non-null and at most 100 characters when written through Name; the constructors and
		/// CopyFrom store whatever they are given.
		/// </summary>
		private string _name;
		/// <summary>
		/// initializeNewObject assigns only the key and the name, so these flags keep the default
		/// false on a new object unless other code sets them.
		/// </summary>
		private bool _isSystem;
		private bool _isActive;
		private bool _isChangingLayoutAllowed;
		private bool _isAddingColumnsAllowed;
		private bool _isSavingLayoutForGroupAllowed;
		private bool _isSavingLayoutForMeAllowed;
		private bool _isSavingLayoutForDefaultAllowed;
		private bool _isChangingMenuAllowed;
		private bool _isAddingMenuActionAllowed;
		private bool _isDmsSupervisor;
		/// <summary>
		/// A stored column of its own, separate from the object state held in _objectState.
		/// </summary>
		private bool _objectIsDeleted;
		/// <summary>
		/// The audit values are stored like any other column here; the properties name calculators
		/// in their attributes, but in this class the fields change only through the setters,
		/// constructors and CopyFrom.
		/// </summary>
		private System.DateTime _objectCreatedDateTime;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime;
		private System.Guid _objectChangedUserID;

		#region cache-container für LinkedEntity- und LinkedEntityList-Properties
		
		/// <summary>
		/// Each cache stays null until its private accessor first runs, which is why ResetAllLists
		/// tests these fields directly: testing through the accessors would create caches that were
		/// never used.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupCfgMenuActionEntity> _cacheCfgGroupCfgMenuActionLstObj;
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupCfgTableDefinitionEntity> _cacheCfgGroupCfgTableDefinitionLstObj;
		/// <summary>
		/// Holds users whose PrimaryCoreCfgGroupID points at this group, whereas the other four
		/// lists are found through their CfgGroupID.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgUserEntity> _cacheCfgUserLstObj;
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgUserGroupEntity> _cacheCfgUserGroupLstObj;
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupRightEntity> _cacheCfgGroupRightLstObj;
		
		#endregion
		#endregion
		
		#region Konstruktoren	

		/// <summary>
		/// Konstruktor zum Erstellen eines neuen Businessobjects
		/// </summary>
		public CfgGroupEntityBase(): base() {
		}

		/// <summary>
		/// Konstruktor der von der DataView benutzt wird. DataView setzt privates _new Field, das dann von einem benutzterdefinierten Konstruktor zum Erstellen von CfgGroup Objekten abgefragt wird, um zu ueberpruefen, ob ein neues CfgGroup Objekt erstellt werden soll...
		/// </summary>
		/// <param name="database">Datenbankverbindung</param>
		public CfgGroupEntityBase(BrivoNor.Datenbank.Database database):base(database) {
		}
		
		/// <summary>
		/// Konstruktor zum Erstellen bereits existierender CfgGroup Objekte
		/// </summary>
		public CfgGroupEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database): base(loadingFromDatabase, database) {
		}

		/// <summary>
		/// Konstruktor zum Erstellen bereits existierende Entity Objekte wird vom DAC verwendet
		/// </summary>
		public CfgGroupEntityBase(GFLayoutStorageEntity _cfgGroup):base(_cfgGroup) {
			// The state in effect before the copy is remembered here and written back afterwards,
			// so whatever state the base copy leaves behind is discarded.
			EObjectState oldState = _objectState;
			// Calling base.CopyFrom runs the parent implementation, not the override in this
			// class, so only what GFLayoutStorageEntity copies is taken over and the CfgGroup
			// fields are left as they are.
			base.CopyFrom(_cfgGroup);
			_objectState = oldState;
			// Assigning GFLayoutStorageID goes through PrimaryKey into the CfgGroupID setter, so
			// the group key becomes the source's layout storage ID, with change notifications if
			// it differs.
			GFLayoutStorageID = _cfgGroup.GFLayoutStorageID;
			EntityType = _cfgGroup.EntityType;
		}

		// php constructor template - BOEntityBaseConstructorTemplate

		/// <summary>
		/// Konstruktor zum Erstellen bereits existierender Objekte
		/// </summary>
		public CfgGroupEntityBase(Database database, System.Guid cfgGroupID, string name, bool isSystem, bool isActive, bool isChangingLayoutAllowed, bool isAddingColumnsAllowed, bool isSavingLayoutForGroupAllowed, bool isSavingLayoutForMeAllowed, bool isSavingLayoutForDefaultAllowed, bool isChangingMenuAllowed, bool isAddingMenuActionAllowed, bool isDmsSupervisor, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, System.Guid gFLayoutStorageID, string entityType) : base(database, gFLayoutStorageID, entityType) {
			// Fields are assigned directly, so no change notifications fire and the null and
			// 100-character checks on Name do not run; whatever key the base constructor stored,
			// _cfgGroupID ends up as cfgGroupID, which GFLayoutStorageID then returns.
			_cfgGroupID=cfgGroupID;
			_name=name;
			_isSystem=isSystem;
			_isActive=isActive;
			_isChangingLayoutAllowed=isChangingLayoutAllowed;
			_isAddingColumnsAllowed=isAddingColumnsAllowed;
			_isSavingLayoutForGroupAllowed=isSavingLayoutForGroupAllowed;
			_isSavingLayoutForMeAllowed=isSavingLayoutForMeAllowed;
			_isSavingLayoutForDefaultAllowed=isSavingLayoutForDefaultAllowed;
			_isChangingMenuAllowed=isChangingMenuAllowed;
			_isAddingMenuActionAllowed=isAddingMenuActionAllowed;
			_isDmsSupervisor=isDmsSupervisor;
			_objectIsDeleted=objectIsDeleted;
			_objectCreatedDateTime=objectCreatedDateTime;
			_objectCreatedUserID=objectCreatedUserID;
			_objectChangedDateTime=objectChangedDateTime;
			_objectChangedUserID=objectChangedUserID;
		}
		/// <summary>
		/// Konstruktor zum Erstellen bereits existierender Objekte
		/// </summary>
		public CfgGroupEntityBase(bool loadingFromDatabase, Database database, System.Guid cfgGroupID, string name, bool isSystem, bool isActive, bool isChangingLayoutAllowed, bool isAddingColumnsAllowed, bool isSavingLayoutForGroupAllowed, bool isSavingLayoutForMeAllowed, bool isSavingLayoutForDefaultAllowed, bool isChangingMenuAllowed, bool isAddingMenuActionAllowed, bool isDmsSupervisor, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, System.Guid gFLayoutStorageID, string entityType) : base(loadingFromDatabase, database, gFLayoutStorageID, entityType) {
			// Same direct field assignment as the constructor above, with loadingFromDatabase
			// passed on to the base.
			_cfgGroupID=cfgGroupID;
			_name=name;
			_isSystem=isSystem;
			_isActive=isActive;
			_isChangingLayoutAllowed=isChangingLayoutAllowed;
			_isAddingColumnsAllowed=isAddingColumnsAllowed;
			_isSavingLayoutForGroupAllowed=isSavingLayoutForGroupAllowed;
			_isSavingLayoutForMeAllowed=isSavingLayoutForMeAllowed;
			_isSavingLayoutForDefaultAllowed=isSavingLayoutForDefaultAllowed;
			_isChangingMenuAllowed=isChangingMenuAllowed;
			_isAddingMenuActionAllowed=isAddingMenuActionAllowed;
			_isDmsSupervisor=isDmsSupervisor;
			_objectIsDeleted=objectIsDeleted;
			_objectCreatedDateTime=objectCreatedDateTime;
			_objectCreatedUserID=objectCreatedUserID;
			_objectChangedDateTime=objectChangedDateTime;
			_objectChangedUserID=objectChangedUserID;
		}

		/// <summary>
		/// erstellt ein neues Objekt und fuellt die Properties mit den Default Werten.
		/// </summary>
		protected override void initializeNewObject() {
			// php new Object template BOEntityBaseConstructorNewObjectTemplate
			_cfgGroupID=System.Guid.NewGuid();
			// A new group gets a fresh random GUID and an empty name, which passes the Name
			// setter's null check; both are in place before the base initialisation runs.
			_name="";
			base.initializeNewObject();
		}
		
		/// <summary>
		/// alle vor dem Constructor noetigen Initialisierungen
		/// </summary>
		protected override void initialize() {
			// No group-specific setup exists; the override only forwards to the base.
			base.initialize();
			// php constructor intern template - BOEntityBaseConstructorInternTemplate
		}
		#endregion

		#region Allgemeine Funktionen und Eigenschaften
		
		/// <summary>
		/// Die Eigenschaft über welche identifiziert werden kann, ob das Persistenzobjekt gesichert werden soll oder nicht. Mit dieser Eigenschaft ist es moeglich, ein Business Objekt auch ohne Primaerschluessel-Wert in der Business Object Factory zu speichern.
		/// </summary>
		override public object PrimaryKey {
			// The key is returned as object, so reading it boxes the GUID.
			get { return _cfgGroupID; }
			// Writing goes through the CfgGroupID setter, so notifications apply; a value that is
			// not a boxed Guid throws InvalidCastException, and null throws NullReferenceException
			// when unboxed.
			set {CfgGroupID = (System.Guid)value; }
		}

		/// <summary>
		/// The layout storage ID is the group key itself: reading returns the key and writing
		/// replaces it, so one GUID identifies the row in both roles.
		/// </summary>
		public override System.Guid GFLayoutStorageID {
			get { return (System.Guid)PrimaryKey; }
			set { PrimaryKey=value; }
		}
		// php property template - BOEntityBaseUuidPropertyTemplate

		[PrimaryKey(FieldLength=0, Nullable=false)]
		virtual public System.Guid CfgGroupID {
			get {return _cfgGroupID;}
			set {
				// Assigning the current value does nothing, so no notifications are raised for it.
				if(value != _cfgGroupID) {
					// The before-change hook runs while the old key is still stored.
					raiseBeforePropertyChanged("CfgGroupID");
					_cfgGroupID = value;
					propertyChanged("CfgGroupID");
				}
			}
		}
		/// <summary>
		/// The field length of 100 declared here matches the check in the setter.
		/// </summary>
		[Persist(FieldLength=100, Nullable=false)]
		virtual public string Name {
			get {return _name;}
			set {
				// Null is rejected first, with the message taken from the NOTNULLEXCEPTION
				// resource and filled with the property name.
				if(value == null) {
					throw new NullNotAllowedException(
						this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}

				// A name of exactly 100 characters is accepted; one of 101 characters throws
				// FieldLengthException, and the field keeps its previous value.
				if(value != null && value.Length > 100) {
					throw new FieldLengthException(
						this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				}
		 	
				// String inequality is ordinal, so a change only in letter case counts as a change
				// and raises notifications.
				if(value != _name) {
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool IsSystem {
			get {return _isSystem;}
			set {
				// Like every setter in this class, a flag notifies only when its value actually
				// flips.
				if(value != _isSystem) {
					raiseBeforePropertyChanged("IsSystem");
					_isSystem = value;
					propertyChanged("IsSystem");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool IsActive {
			get {return _isActive;}
			set {
				if(value != _isActive) {
					raiseBeforePropertyChanged("IsActive");
					_isActive = value;
					propertyChanged("IsActive");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool IsChangingLayoutAllowed {
			get {return _isChangingLayoutAllowed;}
			set {
				if(value != _isChangingLayoutAllowed) {
					raiseBeforePropertyChanged("IsChangingLayoutAllowed");
					_isChangingLayoutAllowed = value;
					propertyChanged("IsChangingLayoutAllowed");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool IsAddingColumnsAllowed {
			get {return _isAddingColumnsAllowed;}
			set {
				if(value != _isAddingColumnsAllowed) {
					raiseBeforePropertyChanged("IsAddingColumnsAllowed");
					_isAddingColumnsAllowed = value;
					propertyChanged("IsAddingColumnsAllowed");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool IsSavingLayoutForGroupAllowed {
			get {return _isSavingLayoutForGroupAllowed;}
			set {
				if(value != _isSavingLayoutForGroupAllowed) {
					raiseBeforePropertyChanged("IsSavingLayoutForGroupAllowed");
					_isSavingLayoutForGroupAllowed = value;
					propertyChanged("IsSavingLayoutForGroupAllowed");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool IsSavingLayoutForMeAllowed {
			get {return _isSavingLayoutForMeAllowed;}
			set {
				if(value != _isSavingLayoutForMeAllowed) {
					raiseBeforePropertyChanged("IsSavingLayoutForMeAllowed");
					_isSavingLayoutForMeAllowed = value;
					propertyChanged("IsSavingLayoutForMeAllowed");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool IsSavingLayoutForDefaultAllowed {
			get {return _isSavingLayoutForDefaultAllowed;}
			set {
				if(value != _isSavingLayoutForDefaultAllowed) {
					raiseBeforePropertyChanged("IsSavingLayoutForDefaultAllowed");
					_isSavingLayoutForDefaultAllowed = value;
					propertyChanged("IsSavingLayoutForDefaultAllowed");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool IsChangingMenuAllowed {
			get {return _isChangingMenuAllowed;}
			set {
				if(value != _isChangingMenuAllowed) {
					raiseBeforePropertyChanged("IsChangingMenuAllowed");
					_isChangingMenuAllowed = value;
					propertyChanged("IsChangingMenuAllowed");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool IsAddingMenuActionAllowed {
			get {return _isAddingMenuActionAllowed;}
			set {
				if(value != _isAddingMenuActionAllowed) {
					raiseBeforePropertyChanged("IsAddingMenuActionAllowed");
					_isAddingMenuActionAllowed = value;
					propertyChanged("IsAddingMenuActionAllowed");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool IsDmsSupervisor {
			get {return _isDmsSupervisor;}
			set {
				if(value != _isDmsSupervisor) {
					raiseBeforePropertyChanged("IsDmsSupervisor");
					_isDmsSupervisor = value;
					propertyChanged("IsDmsSupervisor");
				}
			}
		}
		/// <summary>
		/// Setting this flag only stores the value; it does not call Delete.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool ObjectIsDeleted {
			get {return _objectIsDeleted;}
			set {
				if(value != _objectIsDeleted) {
					raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}
		/// <summary>
		/// The attribute names a calculator for this column at insert; the setter itself stores
		/// whatever it is given.
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(FieldLength=0, Nullable=false)]
		virtual public System.DateTime ObjectCreatedDateTime {
			get {return _objectCreatedDateTime;}
			set {
				if(value != _objectCreatedDateTime) {
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength=0, Nullable=false)]
		virtual public System.Guid ObjectCreatedUserID {
			get {return _objectCreatedUserID;}
			set {
				if(value != _objectCreatedUserID) {
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}
		/// <summary>
		/// The changed timestamp names NowCalculator for both save and insert, and it is marked
		/// IgnoreForOptimisticConcurrency, unlike the created timestamp.
		/// </summary>
		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true)]
		virtual public System.DateTime ObjectChangedDateTime {
			get {return _objectChangedDateTime;}
			set {
				if(value != _objectChangedDateTime) {
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		/// <summary>
		/// The changed user carries the same pairing of InsertValue and SaveValue, and the same
		/// concurrency exemption, as the changed timestamp.
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true)]
		virtual public System.Guid ObjectChangedUserID {
			get {return _objectChangedUserID;}
			set {
				if(value != _objectChangedUserID) {
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}
		#endregion
		
		#region LinkedEntity- und LinkedEntityList-Properties
		// php linked-entity-property template - BOEntityBaseLinkedEntityLstPropertyTemplate
		[LinkedObjectProperty(typeof(CfgGroupCfgMenuActionEntity), "CfgGroupObj")]
		virtual public BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupCfgMenuActionEntity> CfgGroupCfgMenuActionLstObj {
			// The query runs only when a database is attached and the cache is not marked loaded;
			// it looks up rows by this group's key. With no database, the cache is returned as it
			// stands, which is empty if nothing was added.
			get {
				if(Database != null && !cacheCfgGroupCfgMenuActionLstObj.IsLoaded) {
					System.Collections.Generic.List<CfgGroupCfgMenuActionEntity> lstCfgGroupCfgMenuAction = new System.Collections.Generic.List<CfgGroupCfgMenuActionEntity>();
					lstCfgGroupCfgMenuAction = CfgGroupCfgMenuActionDAC.Instance.FindByCfgGroupID(Database, CfgGroupID);
					// Once IsLoaded is true, reads return the cache without querying; the
					// ClearCache method, SaveChilds and UndoChanges set it back to false.
					cacheCfgGroupCfgMenuActionLstObj.LoadList(lstCfgGroupCfgMenuAction);
				}
				return cacheCfgGroupCfgMenuActionLstObj;
			}
		}
		[LinkedObjectProperty(typeof(CfgGroupCfgTableDefinitionEntity), "CfgGroupObj")]
		virtual public BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupCfgTableDefinitionEntity> CfgGroupCfgTableDefinitionLstObj {
			get {
				// Loads the same way as the menu action list, querying
				// CfgGroupCfgTableDefinitionDAC by the group key.
				if(Database != null && !cacheCfgGroupCfgTableDefinitionLstObj.IsLoaded) {
					System.Collections.Generic.List<CfgGroupCfgTableDefinitionEntity> lstCfgGroupCfgTableDefinition = new System.Collections.Generic.List<CfgGroupCfgTableDefinitionEntity>();
					lstCfgGroupCfgTableDefinition = CfgGroupCfgTableDefinitionDAC.Instance.FindByCfgGroupID(Database, CfgGroupID);
					cacheCfgGroupCfgTableDefinitionLstObj.LoadList(lstCfgGroupCfgTableDefinition);
				}
				return cacheCfgGroupCfgTableDefinitionLstObj;
			}
		}
		[LinkedObjectProperty(typeof(CfgUserEntity), "CfgGroupObj")]
		virtual public BrivoNor.Businessobjects.BusinessObjectsList<CfgUserEntity> CfgUserLstObj {
			get {
				if(Database != null && !cacheCfgUserLstObj.IsLoaded) {
					System.Collections.Generic.List<CfgUserEntity> lstCfgUser = new System.Collections.Generic.List<CfgUserEntity>();
					// Users are matched on PrimaryCoreCfgGroupID through CfgUserDAC, the same key
					// that AddToCfgUserLstObj and SaveChilds assign.
					lstCfgUser = CfgUserDAC.Instance.FindByPrimaryCoreCfgGroupID(Database, CfgGroupID);
					cacheCfgUserLstObj.LoadList(lstCfgUser);
				}
				return cacheCfgUserLstObj;
			}
		}
		[LinkedObjectProperty(typeof(CfgUserGroupEntity), "CfgGroupObj")]
		virtual public BrivoNor.Businessobjects.BusinessObjectsList<CfgUserGroupEntity> CfgUserGroupLstObj {
			get {
				// Same lazy load, querying CfgUserGroupDAC by the group key.
				if(Database != null && !cacheCfgUserGroupLstObj.IsLoaded) {
					System.Collections.Generic.List<CfgUserGroupEntity> lstCfgUserGroup = new System.Collections.Generic.List<CfgUserGroupEntity>();
					lstCfgUserGroup = CfgUserGroupDAC.Instance.FindByCfgGroupID(Database, CfgGroupID);
					cacheCfgUserGroupLstObj.LoadList(lstCfgUserGroup);
				}
				return cacheCfgUserGroupLstObj;
			}
		}
		[LinkedObjectProperty(typeof(CfgGroupRightEntity), "CfgGroupObj")]
		virtual public BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupRightEntity> CfgGroupRightLstObj {
			get {
				// Same lazy load, querying CfgGroupRightDAC by the group key.
				if(Database != null && !cacheCfgGroupRightLstObj.IsLoaded) {
					System.Collections.Generic.List<CfgGroupRightEntity> lstCfgGroupRight = new System.Collections.Generic.List<CfgGroupRightEntity>();
					lstCfgGroupRight = CfgGroupRightDAC.Instance.FindByCfgGroupID(Database, CfgGroupID);
					cacheCfgGroupRightLstObj.LoadList(lstCfgGroupRight);
				}
				return cacheCfgGroupRightLstObj;
			}
		}
		#endregion
		
		#region LinkedEntity und EntityList Caching und Adding Methods
		// php add-cache-entityproperty-template BOBasisTemplateAddToCacheCfgGroupCfgMenuActionLstObj
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupCfgMenuActionEntity> cacheCfgGroupCfgMenuActionLstObj {
			get {
				// The list is created on first access with this entity as its owner, so the public
				// list property, the AddTo method and SaveChilds all share one instance.
				if(_cacheCfgGroupCfgMenuActionLstObj == null) {
					_cacheCfgGroupCfgMenuActionLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupCfgMenuActionEntity>(this);
				}
				return _cacheCfgGroupCfgMenuActionLstObj;
			}
		}

		public void ClearCacheCfgGroupCfgMenuActionLstObj() {
			// Clearing the items and resetting IsLoaded makes the next read of
			// CfgGroupCfgMenuActionLstObj query the database again, as long as a database is
			// attached.
			cacheCfgGroupCfgMenuActionLstObj.Clear();
			cacheCfgGroupCfgMenuActionLstObj.IsLoaded = false;
		}
		// php add-cache-entityproperty-template BOBasisTemplateAddToCacheCfgGroupCfgTableDefinitionLstObj
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupCfgTableDefinitionEntity> cacheCfgGroupCfgTableDefinitionLstObj {
			get {
				if(_cacheCfgGroupCfgTableDefinitionLstObj == null) {
					_cacheCfgGroupCfgTableDefinitionLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupCfgTableDefinitionEntity>(this);
				}
				return _cacheCfgGroupCfgTableDefinitionLstObj;
			}
		}

		public void ClearCacheCfgGroupCfgTableDefinitionLstObj() {
			cacheCfgGroupCfgTableDefinitionLstObj.Clear();
			cacheCfgGroupCfgTableDefinitionLstObj.IsLoaded = false;
		}
		// php add-cache-entityproperty-template BOBasisTemplateAddToCacheCfgUserLstObj
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgUserEntity> cacheCfgUserLstObj {
			get {
				if(_cacheCfgUserLstObj == null) {
					_cacheCfgUserLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<CfgUserEntity>(this);
				}
				return _cacheCfgUserLstObj;
			}
		}

		public void ClearCacheCfgUserLstObj() {
			cacheCfgUserLstObj.Clear();
			cacheCfgUserLstObj.IsLoaded = false;
		}
		// php add-cache-entityproperty-template BOBasisTemplateAddToCacheCfgUserGroupLstObj
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgUserGroupEntity> cacheCfgUserGroupLstObj {
			get {
				if(_cacheCfgUserGroupLstObj == null) {
					_cacheCfgUserGroupLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<CfgUserGroupEntity>(this);
				}
				return _cacheCfgUserGroupLstObj;
			}
		}

		public void ClearCacheCfgUserGroupLstObj() {
			cacheCfgUserGroupLstObj.Clear();
			cacheCfgUserGroupLstObj.IsLoaded = false;
		}
		// php add-cache-entityproperty-template BOBasisTemplateAddToCacheCfgGroupRightLstObj
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupRightEntity> cacheCfgGroupRightLstObj {
			get {
				if(_cacheCfgGroupRightLstObj == null) {
					_cacheCfgGroupRightLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupRightEntity>(this);
				}
				return _cacheCfgGroupRightLstObj;
			}
		}

		public void ClearCacheCfgGroupRightLstObj() {
			cacheCfgGroupRightLstObj.Clear();
			cacheCfgGroupRightLstObj.IsLoaded = false;
		}

		// php add-to-cache-linkedentity-template BOEntityBaseAddRelationshipTemplate
		public virtual CfgGroupCfgMenuActionEntity AddToCfgGroupCfgMenuActionLstObj(CfgGroupCfgMenuActionEntity _cfgGroupCfgMenuAction) {
			// The child's group key is set before the child is added, so it points at this group
			// even before anything is saved.
			_cfgGroupCfgMenuAction.CfgGroupID=CfgGroupID;
			cacheCfgGroupCfgMenuActionLstObj.Add(_cfgGroupCfgMenuAction);
			// Marking the cache loaded stops the next read from querying. If the list had never
			// been loaded, it then holds only added children until a clear, save or undo resets
			// it.
			cacheCfgGroupCfgMenuActionLstObj.IsLoaded=true;
			return _cfgGroupCfgMenuAction;
		}
		// php add-to-cache-linkedentity-template BOEntityBaseAddRelationshipTemplate
		public virtual CfgGroupCfgTableDefinitionEntity AddToCfgGroupCfgTableDefinitionLstObj(CfgGroupCfgTableDefinitionEntity _cfgGroupCfgTableDefinition) {
			_cfgGroupCfgTableDefinition.CfgGroupID=CfgGroupID;
			cacheCfgGroupCfgTableDefinitionLstObj.Add(_cfgGroupCfgTableDefinition);
			cacheCfgGroupCfgTableDefinitionLstObj.IsLoaded=true;
			return _cfgGroupCfgTableDefinition;
		}
		// php add-to-cache-linkedentity-template BOEntityBaseAddRelationshipTemplate
		public virtual CfgUserEntity AddToCfgUserLstObj(CfgUserEntity _cfgUser) {
			// For users the link is PrimaryCoreCfgGroupID, matching the key the lazy loader
			// queries by.
			_cfgUser.PrimaryCoreCfgGroupID=CfgGroupID;
			cacheCfgUserLstObj.Add(_cfgUser);
			cacheCfgUserLstObj.IsLoaded=true;
			return _cfgUser;
		}
		// php add-to-cache-linkedentity-template BOEntityBaseAddRelationshipTemplate
		public virtual CfgUserGroupEntity AddToCfgUserGroupLstObj(CfgUserGroupEntity _cfgUserGroup) {
			_cfgUserGroup.CfgGroupID=CfgGroupID;
			cacheCfgUserGroupLstObj.Add(_cfgUserGroup);
			cacheCfgUserGroupLstObj.IsLoaded=true;
			return _cfgUserGroup;
		}
		// php add-to-cache-linkedentity-template BOEntityBaseAddRelationshipTemplate
		public virtual CfgGroupRightEntity AddToCfgGroupRightLstObj(CfgGroupRightEntity _cfgGroupRight) {
			_cfgGroupRight.CfgGroupID=CfgGroupID;
			cacheCfgGroupRightLstObj.Add(_cfgGroupRight);
			cacheCfgGroupRightLstObj.IsLoaded=true;
			return _cfgGroupRight;
		}
		#endregion
		
		#region LinkedEntity und EntityList SaveCache Method
		// php save-to-database-linkedentity-template BOEntityBaseSaveChildsTemplate
		protected override void SaveChilds(bool delete, bool recursiveDelete) {
			// Save CfgGroupCfgMenuActionLstObj
			CfgGroupCfgMenuActionEntity[] arrCfgGroupCfgMenuAction = cacheCfgGroupCfgMenuActionLstObj.WorkList.ToArray();

			// The loop runs over an array copy of WorkList, so changes the saves make to the work
			// list cannot disturb it. Children that were never loaded or added are not touched.
			foreach(CfgGroupCfgMenuActionEntity obj in arrCfgGroupCfgMenuAction) {
				// Key and database are reassigned on every child, so each child is saved with the
				// group's current key and connection even if it was added before they were final.
				obj.CfgGroupID=CfgGroupID;
				obj.Database=Database;
				// The child's cached reference back to its group is cleared before the child is
				// saved.
				obj.ClearCacheCfgGroupObj();
				// With delete set, a child is deleted only when recursiveDelete is also true;
				// otherwise it is just saved, even while the parent is being deleted.
				if(delete) {
					if(recursiveDelete) {
						obj.Delete();
					}
				}
				// Save runs in both cases, after Delete when a delete was requested.
				obj.Save();
				// After saving, the child is moved to the root database of the database it used.
				obj.Database = obj.Database.RootDatabase;
			}
			
			// The cache is emptied completely and marked unloaded so that the next read reloads
			// the saved rows; the change notice is raised with false as its second argument.
			cacheCfgGroupCfgMenuActionLstObj.ClearComplete();
			cacheCfgGroupCfgMenuActionLstObj.IsLoaded = false;
			propertyChanged("CfgGroupCfgMenuActionLstObj", false);
			// Save CfgGroupCfgTableDefinitionLstObj
			CfgGroupCfgTableDefinitionEntity[] arrCfgGroupCfgTableDefinition = cacheCfgGroupCfgTableDefinitionLstObj.WorkList.ToArray();

			foreach(CfgGroupCfgTableDefinitionEntity obj in arrCfgGroupCfgTableDefinition) {
				obj.CfgGroupID=CfgGroupID;
				obj.Database=Database;
				obj.ClearCacheCfgGroupObj();
				if(delete) {
					if(recursiveDelete) {
						obj.Delete();
					}
				}
				obj.Save();
				obj.Database = obj.Database.RootDatabase;
			}
			
			cacheCfgGroupCfgTableDefinitionLstObj.ClearComplete();
			cacheCfgGroupCfgTableDefinitionLstObj.IsLoaded = false;
			propertyChanged("CfgGroupCfgTableDefinitionLstObj", false);
			// Save CfgUserLstObj
			CfgUserEntity[] arrCfgUser = cacheCfgUserLstObj.WorkList.ToArray();

			// Users go through the same steps, keyed by PrimaryCoreCfgGroupID instead of
			// CfgGroupID.
			foreach(CfgUserEntity obj in arrCfgUser) {
				obj.PrimaryCoreCfgGroupID=CfgGroupID;
				obj.Database=Database;
				obj.ClearCacheCfgGroupObj();
				if(delete) {
					if(recursiveDelete) {
						obj.Delete();
					}
				}
				obj.Save();
				obj.Database = obj.Database.RootDatabase;
			}
			
			cacheCfgUserLstObj.ClearComplete();
			cacheCfgUserLstObj.IsLoaded = false;
			propertyChanged("CfgUserLstObj", false);
			// Save CfgUserGroupLstObj
			CfgUserGroupEntity[] arrCfgUserGroup = cacheCfgUserGroupLstObj.WorkList.ToArray();

			// Same steps for the user-group links.
			foreach(CfgUserGroupEntity obj in arrCfgUserGroup) {
				obj.CfgGroupID=CfgGroupID;
				obj.Database=Database;
				obj.ClearCacheCfgGroupObj();
				if(delete) {
					if(recursiveDelete) {
						obj.Delete();
					}
				}
				obj.Save();
				obj.Database = obj.Database.RootDatabase;
			}
			
			cacheCfgUserGroupLstObj.ClearComplete();
			cacheCfgUserGroupLstObj.IsLoaded = false;
			propertyChanged("CfgUserGroupLstObj", false);
			// Save CfgGroupRightLstObj
			CfgGroupRightEntity[] arrCfgGroupRight = cacheCfgGroupRightLstObj.WorkList.ToArray();

			// Same steps for the group rights.
			foreach(CfgGroupRightEntity obj in arrCfgGroupRight) {
				obj.CfgGroupID=CfgGroupID;
				obj.Database=Database;
				obj.ClearCacheCfgGroupObj();
				if(delete) {
					if(recursiveDelete) {
						obj.Delete();
					}
				}
				obj.Save();
				obj.Database = obj.Database.RootDatabase;
			}
			
			cacheCfgGroupRightLstObj.ClearComplete();
			cacheCfgGroupRightLstObj.IsLoaded = false;
			propertyChanged("CfgGroupRightLstObj", false);
			// The base class saves its own children only after all five lists of this class are
			// done.
			base.SaveChilds(delete, recursiveDelete);
		}
		#endregion
		
		#region pre - und postSave Methods

		#region Save
		/// <summary>
		/// Adds nothing to the base save.
		/// </summary>
		public override void Save() {
			// php save-entity-template BOEntityBaseSavePreTemplate
			base.Save();
		}
		#endregion

		#endregion
		
		#region ResetAllLists

		/// <summary>
		/// A cache is cleared only if it exists and holds no pending additions or deletions, so
		/// unsaved work in a list survives a reset.
		/// </summary>
		public override void ResetAllLists() {
			// ResetAllLists
			// php cache-clean-template BOBasisTemplateCacheCleanObj
			//php cache-clean-entity-template BOBasisTemplateCacheCleanCfgGroupCfgMenuActionLstObj
			if(_cacheCfgGroupCfgMenuActionLstObj != null) {
				cacheCfgGroupCfgMenuActionLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			//php cache-clean-entity-template BOBasisTemplateCacheCleanCfgGroupCfgTableDefinitionLstObj
			if(_cacheCfgGroupCfgTableDefinitionLstObj != null) {
				cacheCfgGroupCfgTableDefinitionLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			//php cache-clean-entity-template BOBasisTemplateCacheCleanCfgUserLstObj
			if(_cacheCfgUserLstObj != null) {
				cacheCfgUserLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			//php cache-clean-entity-template BOBasisTemplateCacheCleanCfgUserGroupLstObj
			if(_cacheCfgUserGroupLstObj != null) {
				cacheCfgUserGroupLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			//php cache-clean-entity-template BOBasisTemplateCacheCleanCfgGroupRightLstObj
			if(_cacheCfgGroupRightLstObj != null) {
				cacheCfgGroupRightLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			// The base lists are reset after this class's caches.
			base.ResetAllLists();
		}
		#endregion

		#region UndoChanges
		
		/// <summary>
		/// Every cached child list is discarded, including pending additions, and each is marked
		/// unloaded before the base undoes the object's own changes. Caches never used are created
		/// empty by this access. The return value is the base's.
		/// </summary>
		public override bool UndoChanges() {
			// AllLists
			// php cache-lists-clean-undo-changes-template BOBasisTemplateCacheCleanUndoChangesObj
			cacheCfgGroupCfgMenuActionLstObj.ClearComplete();
			cacheCfgGroupCfgMenuActionLstObj.IsLoaded = false;
			// php cache-lists-clean-undo-changes-template BOBasisTemplateCacheCleanUndoChangesObj
			cacheCfgGroupCfgTableDefinitionLstObj.ClearComplete();
			cacheCfgGroupCfgTableDefinitionLstObj.IsLoaded = false;
			// php cache-lists-clean-undo-changes-template BOBasisTemplateCacheCleanUndoChangesObj
			cacheCfgUserLstObj.ClearComplete();
			cacheCfgUserLstObj.IsLoaded = false;
			// php cache-lists-clean-undo-changes-template BOBasisTemplateCacheCleanUndoChangesObj
			cacheCfgUserGroupLstObj.ClearComplete();
			cacheCfgUserGroupLstObj.IsLoaded = false;
			// php cache-lists-clean-undo-changes-template BOBasisTemplateCacheCleanUndoChangesObj
			cacheCfgGroupRightLstObj.ClearComplete();
			cacheCfgGroupRightLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		#endregion

		#region CopyFrom
		
		/// <summary>
		/// The argument must be a CfgGroupEntityBase or the cast throws InvalidCastException; a
		/// null argument fails with NullReferenceException at the first field read.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject) {
			// php base copyfrom template - BOEntityBaseCopyFromTemplate
			CfgGroupEntityBase cfgGroup = (CfgGroupEntityBase)abstractBusinessObject;
			// php base copyfrom template attributes - BOEntityBaseCopyFromAttributesTemplate
			_cfgGroupID=cfgGroup._cfgGroupID;
			_name=cfgGroup._name;
			_isSystem=cfgGroup._isSystem;
			_isActive=cfgGroup._isActive;
			_isChangingLayoutAllowed=cfgGroup._isChangingLayoutAllowed;
			_isAddingColumnsAllowed=cfgGroup._isAddingColumnsAllowed;
			_isSavingLayoutForGroupAllowed=cfgGroup._isSavingLayoutForGroupAllowed;
			_isSavingLayoutForMeAllowed=cfgGroup._isSavingLayoutForMeAllowed;
			_isSavingLayoutForDefaultAllowed=cfgGroup._isSavingLayoutForDefaultAllowed;
			_isChangingMenuAllowed=cfgGroup._isChangingMenuAllowed;
			_isAddingMenuActionAllowed=cfgGroup._isAddingMenuActionAllowed;
			_isDmsSupervisor=cfgGroup._isDmsSupervisor;
			_objectIsDeleted=cfgGroup._objectIsDeleted;
			_objectCreatedDateTime=cfgGroup._objectCreatedDateTime;
			_objectCreatedUserID=cfgGroup._objectCreatedUserID;
			_objectChangedDateTime=cfgGroup._objectChangedDateTime;
			_objectChangedUserID=cfgGroup._objectChangedUserID;
			// php base copyfrom template standard - BOEntityBaseCopyFromStandardTemplate
			base.CopyFrom(abstractBusinessObject);
			// The object state is taken from the source after the base copy, so the source's state
			// is the final one whatever the base copy set.
			_objectState=cfgGroup._objectState;
		}
		#endregion

		# region GetPropertyValue und SetPropertyValue
		#region GetPropertyValue
		/// <summary>
		/// Maps a property name to its current value through the getters, so values come back
		/// boxed. Names are compared case-sensitively, and unknown names fall through to the base
		/// class.
		/// </summary>
		public override object GetPropertyValue(string propertyName) {
			// php getpropertyvalue template - BOEntityBaseGetPropertyValueTemplate
			switch(propertyName) {
				// php propertyname-switch-return-template - BOEntityBasePropertyNameSwitchReturnTemplate
				case "CfgGroupID": return CfgGroupID;
				case "Name": return Name;
				case "IsSystem": return IsSystem;
				case "IsActive": return IsActive;
				case "IsChangingLayoutAllowed": return IsChangingLayoutAllowed;
				case "IsAddingColumnsAllowed": return IsAddingColumnsAllowed;
				case "IsSavingLayoutForGroupAllowed": return IsSavingLayoutForGroupAllowed;
				case "IsSavingLayoutForMeAllowed": return IsSavingLayoutForMeAllowed;
				case "IsSavingLayoutForDefaultAllowed": return IsSavingLayoutForDefaultAllowed;
				case "IsChangingMenuAllowed": return IsChangingMenuAllowed;
				case "IsAddingMenuActionAllowed": return IsAddingMenuActionAllowed;
				case "IsDmsSupervisor": return IsDmsSupervisor;
				case "ObjectIsDeleted": return ObjectIsDeleted;
				case "ObjectCreatedDateTime": return ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return ObjectCreatedUserID;
				case "ObjectChangedDateTime": return ObjectChangedDateTime;
				case "ObjectChangedUserID": return ObjectChangedUserID;
			}

			return base.GetPropertyValue(propertyName);
		}
		#endregion

		#region SetPropertyValue
		/// <summary>
		/// Writes go through the setters, so Name's null and length checks and the change
		/// notifications apply. A value of the wrong type throws InvalidCastException, and null for
		/// a bool, Guid or DateTime property throws NullReferenceException when unboxed.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value) {
			// php setpropertyvalue template - BOEntityBaseSetPropertyValueTemplate
			switch(propertyName) {
				// php propertyname-switch-template - BOEntityBasePropertyNameSwitchTemplate
				case "CfgGroupID": CfgGroupID = (System.Guid)value; break;
				case "Name": Name = (string)value; break;
				case "IsSystem": IsSystem = (bool)value; break;
				case "IsActive": IsActive = (bool)value; break;
				case "IsChangingLayoutAllowed": IsChangingLayoutAllowed = (bool)value; break;
				case "IsAddingColumnsAllowed": IsAddingColumnsAllowed = (bool)value; break;
				case "IsSavingLayoutForGroupAllowed": IsSavingLayoutForGroupAllowed = (bool)value; break;
				case "IsSavingLayoutForMeAllowed": IsSavingLayoutForMeAllowed = (bool)value; break;
				case "IsSavingLayoutForDefaultAllowed": IsSavingLayoutForDefaultAllowed = (bool)value; break;
				case "IsChangingMenuAllowed": IsChangingMenuAllowed = (bool)value; break;
				case "IsAddingMenuActionAllowed": IsAddingMenuActionAllowed = (bool)value; break;
				case "IsDmsSupervisor": IsDmsSupervisor = (bool)value; break;
				case "ObjectIsDeleted": ObjectIsDeleted = (bool)value; break;
				case "ObjectCreatedDateTime": ObjectCreatedDateTime = (System.DateTime)value; break;
				case "ObjectCreatedUserID": ObjectCreatedUserID = (System.Guid)value; break;
				case "ObjectChangedDateTime": ObjectChangedDateTime = (System.DateTime)value; break;
				case "ObjectChangedUserID": ObjectChangedUserID = (System.Guid)value; break;
				// Names not handled here, including those of the base class's own properties, go
				// to the base implementation.
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}
		#endregion
		#endregion
	}
}
