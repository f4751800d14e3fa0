/*
 * Represents one row of the Core.CfgUserGroup table, which links a user to a group through two
 * foreign-key Guids and also carries audit fields. Each persisted column is a backing field behind
 * a property setter that raises a before-change and an after-change notification, but only when
 * the value actually differs. The linked group and user objects are read either from small cache
 * lists or, when those are empty, on demand through the CfgGroupDAC and CfgUserDAC singletons.
 * Save copies the keys of any cached linked objects into the foreign-key fields before the base
 * save runs. UndoChanges and ResetAllLists empty those caches.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using System.ComponentModel;
namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	
	[Serializable]
	[PersistToTable("Core","CfgUserGroup")]
	public abstract class CfgUserGroupEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged
	{
		#region Fields
		
		/// <summary>
		/// The constructors and CopyFrom write these backing fields directly, so those assignments
		/// raise no property change notifications.
		/// </summary>
		private System.Guid _cfgUserGroupID;
		private System.Guid _cfgUserID;
		private System.Guid _cfgGroupID;
		private System.Boolean _objectIsDeleted;
		private System.DateTime _objectCreatedDateTime;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime;
		private System.Guid _objectChangedUserID;
		/// <summary>
		/// Each cache holds at most one object, because the linked-object setters clear the list
		/// before adding. The field stays null until the matching private cache property first
		/// creates it.
		/// </summary>
		private BusinessObjectsList<CfgGroupEntity> _cacheCfgGroupObj;
		private BusinessObjectsList<CfgUserEntity> _cacheCfgUserObj;
		
		
		#endregion//Fields

		#region "Constructors"
	    public CfgUserGroupEntityBase()
			: base()
		{
			
		}
		
		public CfgUserGroupEntityBase(Database database)
			: base(database)
		{
			
		}	
		
		public CfgUserGroupEntityBase(Boolean loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}
		
		/// <summary>
		/// The object state is saved first and restored afterwards, so copying from the source
		/// entity does not replace the state this instance got from its own base constructor.
		/// </summary>
		public CfgUserGroupEntityBase(BelmeVioBaseEntity _cfgUserGroup)
			: base(_cfgUserGroup)
		{
			EObjectState oldState = _objectState;
			base.CopyFrom(_cfgUserGroup);
			_objectState = oldState;
		}
		
		/// <summary>
		/// The fields are assigned after the base constructor has returned, so these arguments win
		/// over anything set during base construction.
		/// </summary>
		public CfgUserGroupEntityBase(Database database, System.Guid cfgUserGroupID, System.Guid cfgUserID, System.Guid cfgGroupID, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(database)
		{
			_cfgUserGroupID = cfgUserGroupID;
			_cfgUserID = cfgUserID;
			_cfgGroupID = cfgGroupID;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		public CfgUserGroupEntityBase(Boolean loadingFromDatabase, Database database,
			System.Guid cfgUserGroupID, System.Guid cfgUserID, System.Guid cfgGroupID, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			_cfgUserGroupID = cfgUserGroupID;
			_cfgUserID = cfgUserID;
			_cfgGroupID = cfgGroupID;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		#endregion//Constructors
	
		/// <summary>
		/// A fresh Guid is assigned before the base initialization runs, so every new object starts
		/// with a unique primary key.
		/// </summary>
		protected override void initializeNewObject()
		{
			//this happens always and guarantees that the default value of a new object always occurs
			_cfgUserGroupID = System.Guid.NewGuid();
			base.initializeNewObject();
		}
		protected override void initialize()
		{
			base.initialize();
		}
		
		#region Properties

	    /// <summary>
	    /// The setter unboxes the value to a Guid. A null value throws a NullReferenceException and
	    /// a value of another type throws an InvalidCastException. Assignment goes through
	    /// CfgUserGroupID so that the change notifications still fire.
	    /// </summary>
	    public override Object PrimaryKey
	    {
	        get
	        {
				return _cfgUserGroupID;
	        }
	        set
	        {
				CfgUserGroupID = (System.Guid) value;
	        }
	    }
		
		/// <value>The cfg user group ID.</value>
		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual System.Guid CfgUserGroupID
		{
			get {
				return _cfgUserGroupID;
			}
			set {
				// If the value is equal, nothing happens and no notification is raised. Otherwise
				// the before-change hook runs while the field still holds the old value, and the
				// after-change notification runs once the new value is stored.
				if (value != _cfgUserGroupID)
				{
					raiseBeforePropertyChanged("CfgUserGroupID");
					
					_cfgUserGroupID = value;
					
					propertyChanged("CfgUserGroupID");
				}
			}		
		}
		
		/// <value>The cfg user ID.</value>
		[Persist(FieldLength=0, Nullable=false, ForeignKeyObject="CfgUserObj")]
		public virtual System.Guid CfgUserID
		{
			get {
				return _cfgUserID;
			}
			set {
				if (value != _cfgUserID)
				{
					raiseBeforePropertyChanged("CfgUserID");
					
					_cfgUserID = value;
					
					propertyChanged("CfgUserID");
				}
			}		
		}
		
		/// <value>The cfg group ID.</value>
		[Persist(FieldLength=0, Nullable=false, ForeignKeyObject="CfgGroupObj")]
		public virtual System.Guid CfgGroupID
		{
			get {
				return _cfgGroupID;
			}
			set {
				if (value != _cfgGroupID)
				{
					raiseBeforePropertyChanged("CfgGroupID");
					
					_cfgGroupID = value;
					
					propertyChanged("CfgGroupID");
				}
			}		
		}
		
		/// <value>The object is deleted.</value>
		[Persist(FieldLength=0, Nullable=false)]
		public virtual System.Boolean ObjectIsDeleted
		{
			get {
				return _objectIsDeleted;
			}
			set {
				if (value != _objectIsDeleted)
				{
					raiseBeforePropertyChanged("ObjectIsDeleted");
					
					_objectIsDeleted = value;
					
					propertyChanged("ObjectIsDeleted");
				}
			}		
		}
		
		/// <value>The object created date time.</value>
		[InsertValue("NowCalculator")]
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			get {
				return _objectCreatedDateTime;
			}
			set {
				if (value != _objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					
					_objectCreatedDateTime = value;
					
					propertyChanged("ObjectCreatedDateTime");
				}
			}		
		}
		
		/// <value>The object created user ID.</value>
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		public virtual System.Guid ObjectCreatedUserID
		{
			get {
				return _objectCreatedUserID;
			}
			set {
				if (value != _objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					
					_objectCreatedUserID = value;
					
					propertyChanged("ObjectCreatedUserID");
				}
			}		
		}
		
		/// <value>The object changed date time.</value>
		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false, IgnoreForOptimisticConcurrency = true)]
		public virtual System.DateTime ObjectChangedDateTime
		{
			get {
				return _objectChangedDateTime;
			}
			set {
				if (value != _objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					
					_objectChangedDateTime = value;
					
					propertyChanged("ObjectChangedDateTime");
				}
			}		
		}
		
		/// <value>The object changed user ID.</value>
		[SaveValue("CurrentUserCalculator")]
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false, IgnoreForOptimisticConcurrency = true)]
		public virtual System.Guid ObjectChangedUserID
		{
			get {
				return _objectChangedUserID;
			}
			set {
				if (value != _objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					
					_objectChangedUserID = value;
					
					propertyChanged("ObjectChangedUserID");
				}
			}		
		}
		
		/// <value>The cfg group obj.</value>
		[LinkedObjectProperty(typeof(CfgGroupEntity), "CfgUserGroupLstObj")]
		public virtual CfgGroupEntity CfgGroupObj
		{
			// If the cache holds an object, it is returned. Otherwise the DAC is queried by
			// CfgGroupID on this entity's database, and the result is not stored in the cache, so
			// every such read runs a new lookup. The lookup's documented result for an unmatched
			// key is a null reference.
			get {
				if (cacheCfgGroupObj.Count > 0) {
					return cacheCfgGroupObj[0];
				}
					
				return BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgGroupDAC.Instance.FindByPrimaryKey(base.Database, CfgGroupID);
			}
			set {
				// A null value is rejected with a message built from the NOTNULLEXCEPTION resource
				// and the CfgGroupID name. A valid value only replaces the cache contents;
				// CfgGroupID itself is updated later, in Save.
				if (value == null)
				{
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, 
						  string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgGroupID"));
				}
				cacheCfgGroupObj.Clear();
				cacheCfgGroupObj.Add(value);
			 
			}
		}
		
		/// <value>The cfg user obj.</value>
		[LinkedObjectProperty(typeof(CfgUserEntity), "CfgUserGroupLstObj")]
		public virtual CfgUserEntity CfgUserObj
		{
			// This works like CfgGroupObj: a cached user is returned first, and otherwise every
			// read queries CfgUserDAC by CfgUserID without caching the result.
			get {
				if (cacheCfgUserObj.Count > 0) {
					return cacheCfgUserObj[0];
				}
					
				return BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgUserDAC.Instance.FindByPrimaryKey(base.Database, CfgUserID);
			}
			set {
				if (value == null)
				{
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, 
						  string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgUserID"));
				}
				cacheCfgUserObj.Clear();
				cacheCfgUserObj.Add(value);
			 
			}
		}
		
		/// <value>The cache cfg group obj.</value>
		private BusinessObjectsList<CfgGroupEntity> cacheCfgGroupObj {
		    // The list is created lazily with this entity as its owner, so reading it never
		    // returns null.
		    get {
				if (_cacheCfgGroupObj == null)
				{
					_cacheCfgGroupObj = new BusinessObjectsList<CfgGroupEntity>(this);
				}
				return _cacheCfgGroupObj;
			}
		}
		
		/// <summary>
		/// Clearing the list and resetting IsLoaded makes the next CfgGroupObj read go back to the
		/// DAC.
		/// </summary>
		public void ClearCacheCfgGroupObj()
		{
			cacheCfgGroupObj.Clear();
			cacheCfgGroupObj.IsLoaded = false;
		}
		
		/// <value>The cache cfg user obj.</value>
		private BusinessObjectsList<CfgUserEntity> cacheCfgUserObj {
		    get {
				if (_cacheCfgUserObj == null)
				{
					_cacheCfgUserObj = new BusinessObjectsList<CfgUserEntity>(this);
				}
				return _cacheCfgUserObj;
			}
		}
		
		public void ClearCacheCfgUserObj()
		{
			cacheCfgUserObj.Clear();
			cacheCfgUserObj.IsLoaded = false;
		}
		
		#endregion//Properties

		#region Foreign Key handling

		protected override void SaveChilds(Boolean delete, Boolean recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}


		#endregion//"Foreign Key handling"

		#region Persistence handling
		
		public override void Save()
		{
		    // The work list is copied to an array before the loop runs, because the CfgGroupID
		    // setter it calls can raise change notifications. For example, after CfgGroupObj is
		    // set to group G, this loop sets CfgGroupID to G.CfgGroupID before the row is written.
		    CfgGroupEntity[] cfgGroupObjList = cacheCfgGroupObj.WorkList.ToArray();
		    foreach (CfgGroupEntity bo in cfgGroupObjList)
			{
				CfgGroupID = bo.CfgGroupID;
			}
			// In a validation-only pass, the cache is kept, so a later real Save still copies the
			// key. After a real save, the cache is emptied and marked not loaded, and CfgGroupObj
			// reports a change so that readers fetch it again.
			if(!base.OnlyValidating) {
				cacheCfgGroupObj.ClearComplete();
				cacheCfgGroupObj.IsLoaded = false;
				propertyChanged("CfgGroupObj", false);
			}
		    // This is the same key transfer for the linked user, and it also has to finish before
		    // base.Save so that the persisted CfgUserID is current.
		    CfgUserEntity[] cfgUserObjList = cacheCfgUserObj.WorkList.ToArray();
		    foreach (CfgUserEntity bo in cfgUserObjList)
			{
				CfgUserID = bo.CfgUserID;
			}
			if(!base.OnlyValidating) {
				cacheCfgUserObj.ClearComplete();
				cacheCfgUserObj.IsLoaded = false;
				propertyChanged("CfgUserObj", false);
			}
			
			// The base save runs last, after both foreign keys have been taken from the cached
			// objects.
			base.Save();
		}

	    /// <summary>
	    /// Only caches that already exist are touched; checking the backing field avoids creating
	    /// empty lists just to reset them. A cache that has pending additions or deletions is left
	    /// intact.
	    /// </summary>
	    public override void ResetAllLists()
		{
			if (_cacheCfgGroupObj != null)
			{
				cacheCfgGroupObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheCfgUserObj != null)
			{
				cacheCfgUserObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}
		
		/// <summary>
		/// The caches are emptied and marked not loaded before the base undo runs, so both linked
		/// objects are looked up fresh afterwards. Going through the cache properties here creates
		/// the lists if they do not exist yet.
		/// </summary>
		public override Boolean UndoChanges()
		{
			cacheCfgGroupObj.ClearComplete();
			cacheCfgGroupObj.IsLoaded = false;
			cacheCfgUserObj.ClearComplete();
			cacheCfgUserObj.IsLoaded = false;
			return base.UndoChanges();
		}
		#endregion//Persistence handling
		
		#region Copy, Clone, Equals
		
		/// <summary>
		/// The cast throws an InvalidCastException if the source is not a CfgUserGroupEntityBase.
		/// Only the column fields are copied, not the cache lists. The object state is taken from
		/// the source after base.CopyFrom has run.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			CfgUserGroupEntityBase _cfgUserGroup = (CfgUserGroupEntityBase)abstractBusinessObject;
			this._cfgUserGroupID = _cfgUserGroup._cfgUserGroupID;
			this._cfgUserID = _cfgUserGroup._cfgUserID;
			this._cfgGroupID = _cfgUserGroup._cfgGroupID;
			this._objectIsDeleted = _cfgUserGroup._objectIsDeleted;
			this._objectCreatedDateTime = _cfgUserGroup._objectCreatedDateTime;
			this._objectCreatedUserID = _cfgUserGroup._objectCreatedUserID;
			this._objectChangedDateTime = _cfgUserGroup._objectChangedDateTime;
			this._objectChangedUserID = _cfgUserGroup._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			_objectState = _cfgUserGroup._objectState;
		}


		#endregion//Copy, Clone, Equals


		#region member access
		/// <summary>
		/// Lookup is by exact, case-sensitive property name. Asking for CfgGroupObj or CfgUserObj
		/// can trigger a DAC query, and unknown names are passed to the base class.
		/// </summary>
		public override Object GetPropertyValue(String propertyName)
		{
			switch(propertyName)
			{
				case "CfgUserGroupID": return CfgUserGroupID;
				case "CfgUserID": return CfgUserID;
				case "CfgGroupID": return CfgGroupID;
				case "ObjectIsDeleted": return ObjectIsDeleted;
				case "ObjectCreatedDateTime": return ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return ObjectCreatedUserID;
				case "ObjectChangedDateTime": return ObjectChangedDateTime;
				case "ObjectChangedUserID": return ObjectChangedUserID;
				case "CfgGroupObj": return CfgGroupObj;
				case "CfgUserObj": return CfgUserObj;
				default: return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// There are no cases for CfgGroupObj or CfgUserObj, so those names fall through to the
		/// base class. Each cast unboxes the value, so passing null or a value of the wrong type
		/// throws.
		/// </summary>
		public override void SetPropertyValue(String propertyName, Object value)
		{
			switch(propertyName)
			{
				case "CfgUserGroupID": CfgUserGroupID = (System.Guid) value; break;
				case "CfgUserID": CfgUserID = (System.Guid) value; break;
				case "CfgGroupID": CfgGroupID = (System.Guid) value; break;
				case "ObjectIsDeleted": ObjectIsDeleted = (System.Boolean) value; break;
				case "ObjectCreatedDateTime": ObjectCreatedDateTime = (System.DateTime) value; break;
				case "ObjectCreatedUserID": ObjectCreatedUserID = (System.Guid) value; break;
				case "ObjectChangedDateTime": ObjectChangedDateTime = (System.DateTime) value; break;
				case "ObjectChangedUserID": ObjectChangedUserID = (System.Guid) value; break;
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}

    	#endregion
	} // CfgUserGroupEntityBase
} // namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
