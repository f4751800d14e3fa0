/*
 * Holds one row that links a group to a table definition, with four permission flags and audit
 * fields, and it tracks changes for the persistence layer. Every property setter follows the same
 * order: it compares the value, raises the before-change notice, assigns the field, then raises
 * the changed notice. The two linked objects live in lazily created one-item caches. Their getters
 * fall back to a DAC lookup by the foreign key, and Save copies the cached object's key into that
 * foreign key before the base save runs. UndoChanges and ResetAllLists also clear these caches.
 */
using System;
using System.ComponentModel;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;

using BrivoNor.BelmeVioCore.GF.Interfaces;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	/// <summary>
	/// The two strings name where the persistence layer stores instances of this class. The
	/// Persist-family attributes on the properties below carry the per-column settings.
	/// </summary>
	[PersistToTable("Core", "CfgGroupCfgTableDefinition")]
	[Serializable()]
	public abstract class CfgGroupCfgTableDefinitionEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged
	{
		#region Fields

		/// <summary>
		/// This is the key value behind PrimaryKey. For a new object, initializeNewObject replaces
		/// it with a fresh Guid.
		/// </summary>
		private System.Guid _cfgGroupCfgTableDefinitionID;
		private System.Guid _cfgGroupID;
		private System.Guid _cfgTableDefinitionID;
		private bool _isReadAllowed;
		private bool _isNewAllowed;
		private bool _isChangeAllowed;
		private bool _isDeleteAllowed;
		private bool _objectIsDeleted;
		private System.DateTime _objectCreatedDateTime;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime;
		private System.Guid _objectChangedUserID;
		/// <summary>
		/// The cache lists stay null until the private cache properties first read them.
		/// ResetAllLists tests these fields directly, so it never creates a list just to clear it.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupEntity> _cacheCfgGroupObj;
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgTableDefinitionEntity> _cacheCfgTableDefinitionObj;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// This constructor creates a new object, which is not in the database yet. Thus, the object is in the state EObjectState.New.
		/// In order to create a new object, we do not need an instance of BaseDF.
		/// </summary>
		public CfgGroupCfgTableDefinitionEntityBase()
			: base()
		{
		}

		/// <summary>
		/// This constructor creates a new object, which is not in the database yet. Thus, the object is in the state EObjectState.New.
		/// </summary>
		public CfgGroupCfgTableDefinitionEntityBase(BrivoNor.Datenbank.Database database)
			: base(database)
		{
		}

		/// <summary>
		/// Lädt den gewünschten Datensatz (mit oder ohne Rechteprüfung) aus der Datenbank, oder legt ein neues Objekt an
		/// </summary>
		/// <param name="ladenAusDatenbank">Wenn true, wird der gewünschte Datensatz aus der Datenbank geladen.  Wenn false wird ein neues Objekt angelegt. Ist ladenAusDatenbank = false , ist das Objekt im Status EObjectState.New</param>
		public CfgGroupCfgTableDefinitionEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
			: base(loadingFromDatabase, database)
		{
		}

		#endregion Constructors

		#region CopyConstructor

		/// <summary>
		/// Copy Constructor
		/// </summary>
		public CfgGroupCfgTableDefinitionEntityBase(BelmeVioBaseEntity _cfgGroupCfgTableDefinition)
			: base((BelmeVioBaseEntityBase)_cfgGroupCfgTableDefinition)
		{
			// The state is saved before the copy and restored after it, so the new object keeps
			// the state set by the base constructor instead of whatever the copy writes. Because
			// this is base.CopyFrom, the call binds to the inherited implementation, not to the
			// CopyFrom override declared further down in this class.
			BrivoNor.Businessobjects.EObjectState objectState = _objectState;

			base.CopyFrom((BrivoNor.Businessobjects.AbstractObject)_cfgGroupCfgTableDefinition);

			_objectState = objectState;
		}

		#endregion CopyConstructor

		#region FullConstructor

		/// <summary>
		/// Full Constructor
		/// </summary>
		public CfgGroupCfgTableDefinitionEntityBase(
					BrivoNor.Datenbank.Database database, 
					System.Guid cfgGroupCfgTableDefinitionID,
					System.Guid cfgGroupID,
					System.Guid cfgTableDefinitionID,
					bool isReadAllowed,
					bool isNewAllowed,
					bool isChangeAllowed,
					bool isDeleteAllowed,
					bool objectIsDeleted,
					System.DateTime objectCreatedDateTime,
					System.Guid objectCreatedUserID,
					System.DateTime objectChangedDateTime,
					System.Guid objectChangedUserID)
		:base(database)
		{
			// The constructor writes the fields directly instead of going through the setters, so
			// no before-change or changed notices are raised while an object is built from values.
			_cfgGroupCfgTableDefinitionID = cfgGroupCfgTableDefinitionID;
			_cfgGroupID = cfgGroupID;
			_cfgTableDefinitionID = cfgTableDefinitionID;

			_isReadAllowed = isReadAllowed;
			_isNewAllowed = isNewAllowed;
			_isChangeAllowed = isChangeAllowed;
			_isDeleteAllowed = isDeleteAllowed;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		#endregion FullConstructor

		#region FullConstructorFromDatabase

		/// <summary>
		/// Full Constructor FromDatabase
		/// </summary>
		public CfgGroupCfgTableDefinitionEntityBase(
					bool loadingFromDatabase, BrivoNor.Datenbank.Database database, 
					System.Guid cfgGroupCfgTableDefinitionID,
					System.Guid cfgGroupID,
					System.Guid cfgTableDefinitionID,
					bool isReadAllowed,
					bool isNewAllowed,
					bool isChangeAllowed,
					bool isDeleteAllowed,
					bool objectIsDeleted,
					System.DateTime objectCreatedDateTime,
					System.Guid objectCreatedUserID,
					System.DateTime objectChangedDateTime,
					System.Guid objectChangedUserID)
: base(loadingFromDatabase, database)
		{
			// This is the same direct assignment as the other full constructor. The only
			// difference is that loadingFromDatabase is passed on to the base constructor.
			_cfgGroupCfgTableDefinitionID = cfgGroupCfgTableDefinitionID;
			_cfgGroupID = cfgGroupID;
			_cfgTableDefinitionID = cfgTableDefinitionID;

			_isReadAllowed = isReadAllowed;
			_isNewAllowed = isNewAllowed;
			_isChangeAllowed = isChangeAllowed;
			_isDeleteAllowed = isDeleteAllowed;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		#endregion FullConstructorFromDatabase

		#region Protected MethodsInitialize

		/// <summary>
		/// This method is called if we generate a new object AND if the create-methods fails
		/// </summary>
		protected override void initializeNewObject()
		{
			// A new object always gets a freshly generated Guid as its key. The key is assigned
			// before the base initialization step runs.
			_cfgGroupCfgTableDefinitionID = System.Guid.NewGuid();
			
			base.initializeNewObject();
		}

		/// <summary>
		/// This method is called if we load the data from our backend (i.e. a database). We do not need this constructor for loading a collection from a query (this logic is 
		/// defined in the base class).
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}

		#endregion Protected MethodsInitialize

		#region Property PrimaryKey
		/// <summary>Overrides Property PrimaryKey</summary>
		public override object PrimaryKey
		{
			// The getter boxes the Guid. The setter unboxes through the typed property, so change
			// notices still fire. A non-Guid value throws InvalidCastException, and null throws
			// NullReferenceException on the unboxing cast.
			get { return (object)_cfgGroupCfgTableDefinitionID; }
			set { this.CfgGroupCfgTableDefinitionID = (System.Guid)value; }
		}

		#endregion Property PrimaryKey

		#region Properties of my fields
		#region Primitive Properties

		
		/// <summary>
		/// cfgGroupCfgTableDefinitionID: Primary Key
		/// </summary>
		[PrimaryKey(Nullable = false)]
		public virtual System.Guid CfgGroupCfgTableDefinitionID
		{
			get { return _cfgGroupCfgTableDefinitionID; }
			set 
			{ 
				// Assigning the current value is a no-op with no notices. For example, writing the
				// same Guid twice raises events only the first time, and only if it differed from
				// the stored value.
				if (value != _cfgGroupCfgTableDefinitionID)
				{
					this.raiseBeforePropertyChanged("CfgGroupCfgTableDefinitionID");
					_cfgGroupCfgTableDefinitionID = value;
					this.propertyChanged("CfgGroupCfgTableDefinitionID");
				}
			}
		}
		
		/// <summary>
		/// cfgGroupID: 
		/// </summary>
		[Persist(Nullable = false, ForeignKeyObject = "CfgGroupObj")]
		public virtual System.Guid CfgGroupID
		{
			// This foreign key pairs with CfgGroupObj through ForeignKeyObject. Setting
			// CfgGroupObj does not change this value right away; Save copies the cached object's
			// CfgGroupID into it.
			get { return _cfgGroupID; }
			set 
			{ 
				if (value != _cfgGroupID)
				{
					this.raiseBeforePropertyChanged("CfgGroupID");
					_cfgGroupID = value;
					this.propertyChanged("CfgGroupID");
				}
			}
		}
		
		/// <summary>
		/// cfgTableDefinitionID: 
		/// </summary>
		[Persist(Nullable = false, ForeignKeyObject = "CfgTableDefinitionObj")]
		public virtual System.Guid CfgTableDefinitionID
		{
			// This foreign key pairs with CfgTableDefinitionObj. As with CfgGroupID, Save
			// overwrites it from the cached object.
			get { return _cfgTableDefinitionID; }
			set 
			{ 
				if (value != _cfgTableDefinitionID)
				{
					this.raiseBeforePropertyChanged("CfgTableDefinitionID");
					_cfgTableDefinitionID = value;
					this.propertyChanged("CfgTableDefinitionID");
				}
			}
		}
		
		/// <summary>
		/// isReadAllowed: 
		/// </summary>
		[Persist(Nullable = false)]
		public virtual bool IsReadAllowed
		{
			// The four permission flags are independent booleans. No code here enforces any
			// relation between them, so read can be false while change is true.
			get { return _isReadAllowed; }
			set 
			{ 
				if (value != _isReadAllowed)
				{
					this.raiseBeforePropertyChanged("IsReadAllowed");
					_isReadAllowed = value;
					this.propertyChanged("IsReadAllowed");
				}
			}
		}
		
		/// <summary>
		/// isNewAllowed: 
		/// </summary>
		[Persist(Nullable = false)]
		public virtual bool IsNewAllowed
		{
			get { return _isNewAllowed; }
			set 
			{ 
				if (value != _isNewAllowed)
				{
					this.raiseBeforePropertyChanged("IsNewAllowed");
					_isNewAllowed = value;
					this.propertyChanged("IsNewAllowed");
				}
			}
		}
		
		/// <summary>
		/// isChangeAllowed: 
		/// </summary>
		[Persist(Nullable = false)]
		public virtual bool IsChangeAllowed
		{
			get { return _isChangeAllowed; }
			set 
			{ 
				if (value != _isChangeAllowed)
				{
					this.raiseBeforePropertyChanged("IsChangeAllowed");
					_isChangeAllowed = value;
					this.propertyChanged("IsChangeAllowed");
				}
			}
		}
		
		/// <summary>
		/// isDeleteAllowed: 
		/// </summary>
		[Persist(Nullable = false)]
		public virtual bool IsDeleteAllowed
		{
			get { return _isDeleteAllowed; }
			set 
			{ 
				if (value != _isDeleteAllowed)
				{
					this.raiseBeforePropertyChanged("IsDeleteAllowed");
					_isDeleteAllowed = value;
					this.propertyChanged("IsDeleteAllowed");
				}
			}
		}
		
		/// <summary>
		/// objectIsDeleted: 
		/// </summary>
		[Persist(Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			// This is a stored flag with the same notification path as the other fields. Setting
			// it does not delete anything within this class.
			get { return _objectIsDeleted; }
			set 
			{ 
				if (value != _objectIsDeleted)
				{
					this.raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					this.propertyChanged("ObjectIsDeleted");
				}
			}
		}
		
		/// <summary>
		/// objectCreatedDateTime: 
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set 
			{ 
				if (value != _objectCreatedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		
		/// <summary>
		/// objectCreatedUserID: 
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[Persist(Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual System.Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set 
			{ 
				if (value != _objectCreatedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}
		
		/// <summary>
		/// objectChangedDateTime: 
		/// </summary>
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		[Persist(Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		public virtual System.DateTime ObjectChangedDateTime
		{
			// This value is filled on both insert and save by the named calculator. Its Persist
			// attribute marks it to be ignored for optimistic concurrency and left out of sync
			// hash generation.
			get { return _objectChangedDateTime; }
			set 
			{ 
				if (value != _objectChangedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		
		/// <summary>
		/// objectChangedUserID: 
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		[Persist(Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		public virtual System.Guid ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set 
			{ 
				if (value != _objectChangedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}
		
		#endregion Primitive Properties
		#region Association Properties

		/// <summary>
		/// CfgGroupObj
		/// </summary>
		[LinkedObjectProperty(typeof(CfgGroupEntity), "CfgGroupCfgTableDefinitionLstObj")]
		public virtual CfgGroupEntity CfgGroupObj
		{
			get
			{
			    // A cached object wins. Otherwise the DAC lookup runs on every get, because its
			    // result is not put into the cache. With an empty cache, two reads therefore mean
			    // two lookups.
			    if (cacheCfgGroupObj.Count > 0)
			        return cacheCfgGroupObj[0];
			    return BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgGroupDAC.Instance.FindByPrimaryKey(this.Database, this.CfgGroupID);
			}
			
			set 
			{ 
				// Null is rejected with a NullNotAllowedException. Its message is formatted from
				// the NOTNULLEXCEPTION resource with the foreign-key column name.
				if (value == null)
					throw new NullNotAllowedException(this, String.Format( ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgGroupID"));
				
				// Clearing before adding keeps at most one entry. Until Save runs, CfgGroupID
				// still holds the old key while this getter already returns the new object.
				cacheCfgGroupObj.Clear();
				cacheCfgGroupObj.Add(value);
			}
		}
		/// <summary>
		/// CfgTableDefinitionObj
		/// </summary>
		[LinkedObjectProperty(typeof(CfgTableDefinitionEntity), "CfgGroupCfgTableDefinitionLstObj")]
		public virtual CfgTableDefinitionEntity CfgTableDefinitionObj
		{
			get
			{
			    if (cacheCfgTableDefinitionObj.Count > 0)
			        return cacheCfgTableDefinitionObj[0];
			    // As with CfgGroupObj, the lookup result is not cached, so it is fetched by
			    // CfgTableDefinitionID on each get while the cache is empty.
			    return BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgTableDefinitionDAC.Instance.FindByPrimaryKey(this.Database, this.CfgTableDefinitionID);
			}
			
			set 
			{ 
				// Setting this object does not change CfgTableDefinitionID. The key is copied over
				// at Save.
				if (value == null)
					throw new NullNotAllowedException(this, String.Format( ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgTableDefinitionID"));
				
				cacheCfgTableDefinitionObj.Clear();
				cacheCfgTableDefinitionObj.Add(value);
			}
		}
		
		#endregion Association Properties

		#endregion Properties of my fields

		#region Cache

		/// <summary>
		/// The list is created on first access and receives this entity as its owner. Every caller
		/// after that gets the same instance.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupEntity> cacheCfgGroupObj
		{
			get
			{
				if(this._cacheCfgGroupObj == null)
					this._cacheCfgGroupObj = new BrivoNor.Businessobjects.BusinessObjectsList<CfgGroupEntity>(this);
				return _cacheCfgGroupObj;
			}
    	}

		/// <summary>
		///  Clears to CfgGroupObj and sets IsLoaded to false (cache only).
		/// </summary>
		public void ClearCacheCfgGroupObj()
		{
			// IsLoaded is reset along with clearing the contents, so the list is not treated as
			// already loaded afterwards.
			this.cacheCfgGroupObj.Clear();
			this.cacheCfgGroupObj.IsLoaded = false;
		}
		private BrivoNor.Businessobjects.BusinessObjectsList<CfgTableDefinitionEntity> cacheCfgTableDefinitionObj
		{
			get
			{
				if(this._cacheCfgTableDefinitionObj == null)
					this._cacheCfgTableDefinitionObj = new BrivoNor.Businessobjects.BusinessObjectsList<CfgTableDefinitionEntity>(this);
				return _cacheCfgTableDefinitionObj;
			}
    	}

		/// <summary>
		///  Clears to CfgTableDefinitionObj and sets IsLoaded to false (cache only).
		/// </summary>
		public void ClearCacheCfgTableDefinitionObj()
		{
			this.cacheCfgTableDefinitionObj.Clear();
			this.cacheCfgTableDefinitionObj.IsLoaded = false;
		}
		#endregion Cache

		#region AbstractBusinessObject Overrides

		#region Database-Related Method (Overriden)

		#region Save()

		/// <summary>
		/// Save CfgGroupCfgTableDefinitionEntity and its Childs
		/// </summary>
		protected override void SaveChilds(bool delete,bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Save CfgGroupCfgTableDefinitionEntity 
		/// </summary>
		public override void Save()
		{
				// The work list is copied to an array before the loop. Each entry writes its key
				// into CfgGroupID, so with several entries the last one wins. With none,
				// CfgGroupID is left unchanged.
				CfgGroupEntity[] cfgGroupObjArray = this.cacheCfgGroupObj.WorkList.ToArray();

				foreach (CfgGroupEntity cfgGroupObj in cfgGroupObjArray)
				{
					this.CfgGroupID = cfgGroupObj.CfgGroupID;
				}

				// During a validation-only pass the cache is kept, so a later real save still sees
				// the assigned object. Otherwise the cache is emptied completely and a CfgGroupObj
				// change notice is raised.
				if (this.OnlyValidating == false)
				{
					this.cacheCfgGroupObj.ClearComplete();
					this.cacheCfgGroupObj.IsLoaded = false;
				
					this.propertyChanged("CfgGroupObj", false);							
				}
				// The same key transfer is done for the table definition. It also runs before
				// base.Save, so the foreign key is already updated when the base save executes.
				CfgTableDefinitionEntity[] cfgTableDefinitionObjArray = this.cacheCfgTableDefinitionObj.WorkList.ToArray();

				foreach (CfgTableDefinitionEntity cfgTableDefinitionObj in cfgTableDefinitionObjArray)
				{
					this.CfgTableDefinitionID = cfgTableDefinitionObj.CfgTableDefinitionID;
				}

				if (this.OnlyValidating == false)
				{
					this.cacheCfgTableDefinitionObj.ClearComplete();
					this.cacheCfgTableDefinitionObj.IsLoaded = false;
				
					this.propertyChanged("CfgTableDefinitionObj", false);							
				}
				
			// The base save runs last, after both foreign keys have been copied from their cached
			// objects.
			base.Save();
		}
		#endregion Save()

		#region ResetLists
		/// <summary>
		/// ResetAllLists
		/// </summary>
		public override void ResetAllLists()
		{
			// The backing field is checked, not the property, so a cache that was never touched is
			// not created here.
			if (this._cacheCfgGroupObj != null)
			{
				// The list itself decides from its contents whether it is cleared. The IsLoaded
				// flag is not changed here, unlike in the ClearCache methods.
				this.cacheCfgGroupObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (this._cacheCfgTableDefinitionObj != null)
			{
				this.cacheCfgTableDefinitionObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		#endregion ResetLists

		#region UndoChanges

		/// <summary>
		/// UndoChanges
		/// </summary>
		public override bool UndoChanges()
		{
				// Undo drops any assigned-but-unsaved linked objects before the base undo. The
				// getters then fall back to a lookup by the current foreign keys.
				this.cacheCfgGroupObj.ClearComplete();
				this.cacheCfgGroupObj.IsLoaded = false;
		
				this.cacheCfgTableDefinitionObj.ClearComplete();
				this.cacheCfgTableDefinitionObj.IsLoaded = false;
		
			return base.UndoChanges();
		}
		#endregion UndoChanges

		#endregion Database-Related Method (Overriden)

		#region CopyFrom

		/// <summary>
		/// CopyFrom
		/// </summary>
		public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException if the source is not of this type, before any
			// field is touched.
			CfgGroupCfgTableDefinitionEntityBase _cfgGroupCfgTableDefinition = (CfgGroupCfgTableDefinitionEntityBase)abstractBusinessObject;
			
			// Fields are copied directly with no change notices. The association caches are not
			// copied, so linked objects assigned on the source do not carry over.
			_cfgGroupCfgTableDefinitionID = _cfgGroupCfgTableDefinition._cfgGroupCfgTableDefinitionID;
			_cfgGroupID = _cfgGroupCfgTableDefinition._cfgGroupID;
			_cfgTableDefinitionID = _cfgGroupCfgTableDefinition._cfgTableDefinitionID;
			_isReadAllowed = _cfgGroupCfgTableDefinition._isReadAllowed;
			_isNewAllowed = _cfgGroupCfgTableDefinition._isNewAllowed;
			_isChangeAllowed = _cfgGroupCfgTableDefinition._isChangeAllowed;
			_isDeleteAllowed = _cfgGroupCfgTableDefinition._isDeleteAllowed;
			_objectIsDeleted = _cfgGroupCfgTableDefinition._objectIsDeleted;
			_objectCreatedDateTime = _cfgGroupCfgTableDefinition._objectCreatedDateTime;
			_objectCreatedUserID = _cfgGroupCfgTableDefinition._objectCreatedUserID;
			_objectChangedDateTime = _cfgGroupCfgTableDefinition._objectChangedDateTime;
			_objectChangedUserID = _cfgGroupCfgTableDefinition._objectChangedUserID;
			
			base.CopyFrom(abstractBusinessObject);
			// After the base copy, the state is taken from the source. The copy constructor
			// counters this by restoring its own saved state.
			_objectState = _cfgGroupCfgTableDefinition._objectState;
		}
		
	
		#endregion CopyFrom
		
		#region GetPropertyValue

		/// <summary>
		/// Gets the value of the property identified by "PropertyName"
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly and case-sensitively; unknown names go to the base class.
			// The association cases return through their getters and may trigger a DAC lookup.
			switch (propertyName)
			{
				// primitive properties
				case "CfgGroupCfgTableDefinitionID":
					return this.CfgGroupCfgTableDefinitionID;
				case "CfgGroupID":
					return this.CfgGroupID;
				case "CfgTableDefinitionID":
					return this.CfgTableDefinitionID;
				case "IsReadAllowed":
					return this.IsReadAllowed;
				case "IsNewAllowed":
					return this.IsNewAllowed;
				case "IsChangeAllowed":
					return this.IsChangeAllowed;
				case "IsDeleteAllowed":
					return this.IsDeleteAllowed;
				case "ObjectIsDeleted":
					return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return this.ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return this.ObjectChangedUserID;
				// association properties
				case "CfgGroupObj":
					// With an empty cache this returns whatever the DAC lookup yields for the
					// current CfgGroupID.
					return this.CfgGroupObj;
				case "CfgTableDefinitionObj":
					return this.CfgTableDefinitionObj;

				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		#endregion GetPropertyValue

		#region SetPropertyValue

		/// <summary>
		/// Sets the value of the property identified by "PropertyName" to "Value"
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// There are no cases for CfgGroupObj or CfgTableDefinitionObj, so those names fall
			// through to the base implementation. The casts throw on a wrongly typed value, and on
			// null for the value-type properties.
			switch (propertyName)
			{
				// primitive properties
				case "CfgGroupCfgTableDefinitionID":
					this.CfgGroupCfgTableDefinitionID = (System.Guid)value;
					break;
				case "CfgGroupID":
					this.CfgGroupID = (System.Guid)value;
					break;
				case "CfgTableDefinitionID":
					this.CfgTableDefinitionID = (System.Guid)value;
					break;
				case "IsReadAllowed":
					this.IsReadAllowed = (bool)value;
					break;
				case "IsNewAllowed":
					this.IsNewAllowed = (bool)value;
					break;
				case "IsChangeAllowed":
					this.IsChangeAllowed = (bool)value;
					break;
				case "IsDeleteAllowed":
					this.IsDeleteAllowed = (bool)value;
					break;
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (bool)value;
					break;
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (System.DateTime)value;
					break;
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (System.Guid)value;
					break;
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (System.DateTime)value;
					break;
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (System.Guid)value;
					break;			
				default:
					// Any name not listed above, including the two association names, is handed to
					// the base class unchanged.
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}

		#endregion SetPropertyValue

		#endregion AbstractBusinessObject Overrides

	}
}
