using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Security.Cryptography;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects.Resources;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
  /// <summary>
  /// Generated base for a menu profile row; the derived entity adds nothing, so behaviour changes
  /// belong here or in BelmeVioBaseEntity.
  /// </summary>
  [Serializable]
  [PersistToTableAttribute("Core","CfgMenuProfile")]
  public abstract class CfgMenuProfileEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged {
  #region Fields
    private System.Guid _cfgMenuProfileID;
    private System.Guid _cfgMenuNodeID;
    private Nullable<System.Guid> _cfgUserID;
    private bool _isPublicProfile;
    private string _title;
    private bool _objectIsDeleted;
    private System.DateTime _objectCreatedDateTime;
    private System.Guid _objectCreatedUserID;
    private System.DateTime _objectChangedDateTime;
    private System.Guid _objectChangedUserID;
    /// <summary>
    /// Holds at most one node: either the one assigned through CfgMenuNodeObj or none, in which
    /// case the node is looked up by CfgMenuNodeID.
    /// </summary>
    private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity> _cacheCfgMenuNodeObj;

    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of CfgMenuProfileEntityBase.
    /// </summary>
    public CfgMenuProfileEntityBase() : base() {
    }
    /// <summary>
    /// Initializes a new instance of CfgMenuProfileEntityBase.
    /// </summary>
    /// <param name="database">The target database object for the database operations.</param>
    public CfgMenuProfileEntityBase(Database database) : base(database)
    {
    }
    /// <summary>
    /// Initializes a new instance of CfgMenuProfileEntityBase.
    /// </summary>
    /// <param name="loadingFromDatabase">if <c>true</c> object is
    ///   created to load data from database.
    /// </param>
    public CfgMenuProfileEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
  	{
  	}
    /// <summary>
    /// Copy constructor. All property values are copied from the given
    ///   <c>cfgMenuProfile</c> object to a new instance of CfgMenuProfileEntityBase.
    /// </summary>
    /// <param name="_cfgMenuProfile">The object to be copied.</param>
    public CfgMenuProfileEntityBase(BelmeVioBaseEntity _cfgMenuProfile) : base(_cfgMenuProfile) {
      // The base copy also restores state from the source, so the state set up by the base
      // constructor is saved and put back afterwards.
      EObjectState	lastObjectState = _objectState;

      base.CopyFrom(_cfgMenuProfile);
      _objectState = lastObjectState;
    }
    /// <summary>
    /// Initializes a new instance of CfgMenuProfileEntityBase.
    /// </summary>
		/// <param name="database"> The target database object for the database operations.</param>
		
		/// <param name="cfgMenuProfileID">CfgMenuProfileID: PrimaryKey</param>
		
		/// <param name="cfgMenuNodeID">CfgMenuNodeID</param>
		
		/// <param name="cfgUserID">CfgUserID</param>
		
		/// <param name="isPublicProfile">IsPublicProfile</param>
		
		/// <param name="title">Title</param>
		
		/// <param name="objectIsDeleted">ObjectIsDeleted</param>
		
		/// <param name="objectCreatedDateTime">ObjectCreatedDateTime</param>
		
		/// <param name="objectCreatedUserID">ObjectCreatedUserID</param>
		
		/// <param name="objectChangedDateTime">ObjectChangedDateTime</param>
		
		/// <param name="objectChangedUserID">ObjectChangedUserID</param>
		
		
    public CfgMenuProfileEntityBase(
        Database database, 
        System.Guid cfgMenuProfileID, 
        System.Guid cfgMenuNodeID, 
        Nullable<System.Guid> cfgUserID, 
        bool isPublicProfile, 
        string title, 
        bool objectIsDeleted, 
        System.DateTime objectCreatedDateTime, 
        System.Guid objectCreatedUserID, 
        System.DateTime objectChangedDateTime, 
        System.Guid objectChangedUserID) : base (database)
    {
      // Fields are set directly, skipping the property setters, so no change events fire and the
      // Title length check is not applied here.
      _cfgMenuProfileID = cfgMenuProfileID;
      _cfgMenuNodeID = cfgMenuNodeID;
      _cfgUserID = cfgUserID;
      _isPublicProfile = isPublicProfile;
      _title = title;
      _objectIsDeleted = objectIsDeleted;
      _objectCreatedDateTime = objectCreatedDateTime;
      _objectCreatedUserID = objectCreatedUserID;
      _objectChangedDateTime = objectChangedDateTime;
      _objectChangedUserID = objectChangedUserID;
    }
    /// <summary>
    /// Initializes a new instance of CfgMenuProfileEntityBase.
    /// </summary>
    /// <param name="loadingFromDatabase">if <c>true</c> object is
    ///   created to load data from database.
    /// </param>
	  /// <param name="database"> The target database object for the database operations.</param>
	  
	  /// <param name="cfgMenuProfileID">CfgMenuProfileID: PrimaryKey</param>
	  
	  /// <param name="cfgMenuNodeID">CfgMenuNodeID</param>
	  
	  /// <param name="cfgUserID">CfgUserID</param>
	  
	  /// <param name="isPublicProfile">IsPublicProfile</param>
	  
	  /// <param name="title">Title</param>
	  
	  /// <param name="objectIsDeleted">ObjectIsDeleted</param>
	  
	  /// <param name="objectCreatedDateTime">ObjectCreatedDateTime</param>
	  
	  /// <param name="objectCreatedUserID">ObjectCreatedUserID</param>
	  
	  /// <param name="objectChangedDateTime">ObjectChangedDateTime</param>
	  
	  /// <param name="objectChangedUserID">ObjectChangedUserID</param>
	  
    public CfgMenuProfileEntityBase(
        bool loadingFromDatabase, 
        Database database, 
        System.Guid cfgMenuProfileID, 
        System.Guid cfgMenuNodeID, 
        Nullable<System.Guid> cfgUserID, 
        bool isPublicProfile, 
        string title, 
        bool objectIsDeleted, 
        System.DateTime objectCreatedDateTime, 
        System.Guid objectCreatedUserID, 
        System.DateTime objectChangedDateTime, 
        System.Guid objectChangedUserID) : base (loadingFromDatabase, database)
    {
      // Same direct assignment as the constructor above; used by the DAC when loading rows, where
      // change notifications would wrongly mark the object as modified.
      _cfgMenuProfileID = cfgMenuProfileID;
      _cfgMenuNodeID = cfgMenuNodeID;
      _cfgUserID = cfgUserID;
      _isPublicProfile = isPublicProfile;
      _title = title;
      _objectIsDeleted = objectIsDeleted;
      _objectCreatedDateTime = objectCreatedDateTime;
      _objectCreatedUserID = objectCreatedUserID;
      _objectChangedDateTime = objectChangedDateTime;
      _objectChangedUserID = objectChangedUserID;
    }
  	#endregion

   #region IObjects implementation

    /// <summary>
    /// This methode will be called by the constructor to initialize all
    /// properties that do not have default values. With this method
    /// objects that depend on a specific object state can be initialized.
    /// 
    /// To set properties with default values see the method initialize().
    /// </summary>
    protected override void initializeNewObject()
    {
      // A new profile gets its key on the client before the base runs, so it can be referenced
      // before the first save.
      _cfgMenuProfileID = System.Guid.NewGuid();

      base.initializeNewObject();
    }
    
    /// <summary>
    /// This methode will be called by the constructor to initialize all
    /// properties that have default values and to call all object 
    /// initialization methods of related objects.
    /// </summary>
    protected override void initialize() {
      base.initialize ();
    }
  
    
    /// <summary>
  	///	Returns the primary key of the object.
  	/// </summary>
    public override object PrimaryKey { 
      get {
        // Returns the field, but the setter goes through CfgMenuProfileID so a key change still
        // raises change events; a non-Guid value fails the cast.
        return this._cfgMenuProfileID; 
      }
      set {
        this.CfgMenuProfileID = (System.Guid)value;
      }
    }
  
    #endregion
    
    #region Persistent Properties
    
    /// <summary>
	  /// CfgMenuProfileID
	  /// </summary>
  	[PrimaryKeyAttribute(FieldLength=0, Nullable=false)]
    public virtual System.Guid CfgMenuProfileID {
      get {
        return _cfgMenuProfileID;
      }
      set {
        // Assigning the current value is a no-op, so no before/after events fire and the object is
        // not marked changed.
        if (value != _cfgMenuProfileID) {
  		    raiseBeforePropertyChanged("CfgMenuProfileID");
          _cfgMenuProfileID = value;
          propertyChanged ("CfgMenuProfileID");
        }
      }
    }
	  /// <summary>
	  /// CfgMenuNodeID
	  /// </summary>
	  [PersistAttribute(FieldLength=0, Nullable=false, ForeignKeyObject="CfgMenuNodeObj")]
    public virtual System.Guid CfgMenuNodeID {
      get {
        return _cfgMenuNodeID;
      }
      set {
        if (value != _cfgMenuNodeID) {
          raiseBeforePropertyChanged("CfgMenuNodeID");
          _cfgMenuNodeID = value;
          propertyChanged ("CfgMenuNodeID");
        }
      }
    }
	  /// <summary>
	  /// CfgUserID
	  /// </summary>
	  [PersistAttribute(FieldLength=0, Nullable=true)]
    public virtual System.Nullable<System.Guid> CfgUserID {
      get {
        return _cfgUserID;
      }
      set {
        if (value != _cfgUserID) {
          raiseBeforePropertyChanged("CfgUserID");
          _cfgUserID = value;
          propertyChanged ("CfgUserID");
        }
      }
    }
	  /// <summary>
	  /// IsPublicProfile
	  /// </summary>
	  [PersistAttribute(FieldLength=0, Nullable=false)]
    public virtual bool IsPublicProfile {
      get {
        return _isPublicProfile;
      }
      set {
        if (value != _isPublicProfile) {
          raiseBeforePropertyChanged("IsPublicProfile");
          _isPublicProfile = value;
          propertyChanged ("IsPublicProfile");
        }
      }
    }
	  /// <summary>
	  /// Title
	  /// </summary>
	  [PersistAttribute(FieldLength=200, Nullable=true)]
    public virtual string Title {
      get {
        return _title;
      }
      set {
        // Rejects titles over 200 characters, matching FieldLength; null is allowed because the
        // column is nullable. A 201-character title throws before any event is raised.
        if ((value != null) && (value.Length > 200)) {
          throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200));
        }
        if (value != _title) {
          raiseBeforePropertyChanged("Title");
          _title = value;
          propertyChanged ("Title");
        }
      }
    }
	  /// <summary>
	  /// ObjectIsDeleted
	  /// </summary>
	  [PersistAttribute(FieldLength=0, Nullable=false)]
    public virtual bool ObjectIsDeleted {
      get {
        return _objectIsDeleted;
      }
      set {
        if (value != _objectIsDeleted) {
          raiseBeforePropertyChanged("ObjectIsDeleted");
          _objectIsDeleted = value;
          propertyChanged ("ObjectIsDeleted");
        }
      }
    }
	  /// <summary>
	  /// ObjectCreatedDateTime
	  /// </summary>
	  [PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
	  [InsertValueAttribute("NowCalculator")]
    public virtual System.DateTime ObjectCreatedDateTime {
      get {
        return _objectCreatedDateTime;
      }
      set {
        if (value != _objectCreatedDateTime) {
          raiseBeforePropertyChanged("ObjectCreatedDateTime");
          _objectCreatedDateTime = value;
          propertyChanged ("ObjectCreatedDateTime");
        }
      }
    }
	  /// <summary>
	  /// ObjectCreatedUserID
	  /// </summary>
	  [PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
	  [InsertValueAttribute("CurrentUserCalculator")]
    public virtual System.Guid ObjectCreatedUserID {
      get {
        return _objectCreatedUserID;
      }
      set {
        if (value != _objectCreatedUserID) {
          raiseBeforePropertyChanged("ObjectCreatedUserID");
          _objectCreatedUserID = value;
          propertyChanged ("ObjectCreatedUserID");
        }
      }
    }
	  /// <summary>
	  /// ObjectChangedDateTime
	  /// </summary>
	  [PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false, IgnoreForOptimisticConcurrency=true)]
	  [InsertValueAttribute("NowCalculator")]
	  [SaveValueAttribute("NowCalculator")]
    public virtual System.DateTime ObjectChangedDateTime {
      get {
        return _objectChangedDateTime;
      }
      set {
        if (value != _objectChangedDateTime) {
          raiseBeforePropertyChanged("ObjectChangedDateTime");
          _objectChangedDateTime = value;
          propertyChanged ("ObjectChangedDateTime");
        }
      }
    }
	  /// <summary>
	  /// ObjectChangedUserID
	  /// </summary>
	  [PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false, IgnoreForOptimisticConcurrency=true)]
	  [InsertValueAttribute("CurrentUserCalculator")]
	  [SaveValueAttribute("CurrentUserCalculator")]
    public virtual System.Guid ObjectChangedUserID {
      get {
        return _objectChangedUserID;
      }
      set {
        if (value != _objectChangedUserID) {
          raiseBeforePropertyChanged("ObjectChangedUserID");
          _objectChangedUserID = value;
          propertyChanged ("ObjectChangedUserID");
        }
      }
    }

    #endregion	 
 
    #region Implementation of linked properties


    /// <summary>
    /// CfgMenuNodeObj
    /// </summary>
    [LinkedObjectPropertyAttribute(typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity), "CfgMenuProfileLstObj")]
    public virtual BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity CfgMenuNodeObj 
    {
      get {

        // A node assigned through the setter wins over the stored key until Save copies its key
        // across or the cache is cleared.
        if (cacheCfgMenuNodeObj.Count > 0) return cacheCfgMenuNodeObj[0];
        // Not cached: each read without an assigned node queries again and may return null if no
        // node has this key.
        return BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgMenuNodeDAC.Instance.FindByPrimaryKey(Database, CfgMenuNodeID);
      }
      set {
        // The node link is mandatory, matching the non-nullable CfgMenuNodeID column.
        if (value == null) throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgMenuNodeID"));
        // Replaces any earlier assignment so the cache never holds more than one node.
        cacheCfgMenuNodeObj.Clear();
        cacheCfgMenuNodeObj.Add(value);
      }
    }
    /// <summary>
    /// Caches the loaded CfgMenuNodeObj or stores the object to be inserted
    ///  into database.
    /// </summary>
    private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity> cacheCfgMenuNodeObj {
      get {
        // Created lazily so loaded profiles that never touch the node pay nothing.
        if (_cacheCfgMenuNodeObj == null)
          _cacheCfgMenuNodeObj = new BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity>(this);
        return _cacheCfgMenuNodeObj;
      }
    }

    /// <summary> Clears the cache of CfgMenuNodeObj. The cached value will be
    ///  cleared in all cases.
    /// </summary>
    public void ClearCacheCfgMenuNodeObj() {
      cacheCfgMenuNodeObj.Clear();
      // Marking it unloaded makes the next read go back to the database by CfgMenuNodeID.
      cacheCfgMenuNodeObj.IsLoaded = false;
    }
    #endregion

    #region Methods for saving cached objects and children to database

    /// <summary>
    /// Saves already cached children of this object.
    /// </summary>
    /// <param name="delete">if <c>true</c> all marked objects will be deleted.</param>
    /// <param name="recursiveDelete">if <c>true</c> also children objects 
    ///   that should not be deleted will be processed. This parameter is
    ///   <c>false</c> by default.
    /// </param>
    protected override void SaveChilds(bool delete, bool recursiveDelete)
    {
      base.SaveChilds(delete, recursiveDelete);
    }

    /// <summary>
    /// Saves all cached objects that are related to this object (e.g.
    ///   1:n oder n:m relations).
    /// </summary>
    public override void Save()
    {
      // Separate Tabellenobjekte speichern
      CfgMenuNodeEntity[] lstcacheCfgMenuNodeObj = cacheCfgMenuNodeObj.WorkList.ToArray();
      // Copies the assigned node's key into CfgMenuNodeID before the base save, so the row is
      // written with the right foreign key. With several entries the last one wins.
      foreach (CfgMenuNodeEntity entityToSave in lstcacheCfgMenuNodeObj)
      {
        CfgMenuNodeID = entityToSave.CfgMenuNodeID;
      }
      // During a validation-only pass the cache is kept, so a later real save still sees the
      // assigned node.
      if (!OnlyValidating)
      {
        cacheCfgMenuNodeObj.ClearComplete();  // Clear cache if object was removed from database
        cacheCfgMenuNodeObj.IsLoaded = false;
        // The false argument looks like it keeps this notification from marking the object
        // changed; listeners still learn the node must be read again.
        propertyChanged ("CfgMenuNodeObj", false);
      }
      // Runs after the key transfer; reversing the order would persist the old CfgMenuNodeID.
      base.Save();

    }
    /// <summary>
    /// Resets the object lists. They are cleared only if there are no
    ///   changes (e.g. objects added or deleted). This prevents
    ///   database objects from being deleted without saving changes.
    /// </summary>
    public override void ResetAllLists()
  	{
      // The null check avoids creating the cache just to reset it; pending additions or deletions
      // are kept so they are not lost without a save.
      if (_cacheCfgMenuNodeObj != null) cacheCfgMenuNodeObj.ClearIfNothingIsAddedOrDeleted();
      base.ResetAllLists();
  	}
  
  	/// <summary>
  	/// This method undoes all modifications to the object since the last <c>Save()</c> 
  	///   method call. Returns <c>true</c>, if the undo was successful, otherwise <c>false</c>.
  	/// </summary>
  	public override bool UndoChanges ()
    {
      // The assigned node is dropped so the restored CfgMenuNodeID is not overridden by an unsaved
      // assignment.
      cacheCfgMenuNodeObj.ClearComplete();  // Clear cache if object was removed from database
      cacheCfgMenuNodeObj.IsLoaded = false;
  			
    	return base.UndoChanges();
  	}
	
    #endregion
    
    #region Methods for copying an instance of CfgMenuProfileEntityBase

    /// <summary>
    /// The cache list <c>LstObj</c> is not copied.
    /// The method creates a shallow copy, except for cached objects. 
    /// </summary>
    /// <param name="abstractBusinessObject">Object to be copied.</param>
    public override void CopyFrom(AbstractObject abstractBusinessObject)
    {
      // Throws InvalidCastException if the source is not a menu profile.
      CfgMenuProfileEntityBase cfgMenuProfile = (CfgMenuProfileEntityBase) abstractBusinessObject;

      // Copy all relevant cache fields
      _cfgMenuProfileID = cfgMenuProfile._cfgMenuProfileID;
      _cfgMenuNodeID = cfgMenuProfile._cfgMenuNodeID;
      _cfgUserID = cfgMenuProfile._cfgUserID;
      _isPublicProfile = cfgMenuProfile._isPublicProfile;
      _title = cfgMenuProfile._title;
      _objectIsDeleted = cfgMenuProfile._objectIsDeleted;
      _objectCreatedDateTime = cfgMenuProfile._objectCreatedDateTime;
      _objectCreatedUserID = cfgMenuProfile._objectCreatedUserID;
      _objectChangedDateTime = cfgMenuProfile._objectChangedDateTime;
      _objectChangedUserID = cfgMenuProfile._objectChangedUserID;

      // The base copy may change state, so the source's state is applied after it; the node cache
      // is not copied.
      base.CopyFrom(abstractBusinessObject);
      // Restore object state!
      _objectState = cfgMenuProfile._objectState;
    }

    #endregion

    #region Methods for getting and setting persistent properties by name  (remote proxy)

    /// <summary>
    /// Returns the value of the property identified by parameter <c>propertyName</c>.
    /// </summary>
    /// <param name="propertyName">Name of a persistable property.</param>
    /// <returns>Value of the property.</returns>
    public override object GetPropertyValue(string propertyName)
    {
      // Names must match the property names exactly, since they are used by name for remote
      // access; unknown names fall through to the base.
      switch (propertyName) {
        case "CfgMenuProfileID":
          return CfgMenuProfileID;
        case "CfgMenuNodeID":
          return CfgMenuNodeID;
        case "CfgUserID":
          return CfgUserID;
        case "IsPublicProfile":
          return IsPublicProfile;
        case "Title":
          return Title;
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
        // Read-only by name: SetPropertyValue has no case for CfgMenuNodeObj and passes it to the
        // base.
        case "CfgMenuNodeObj":
          return CfgMenuNodeObj;
      }
      return base.GetPropertyValue(propertyName);
    }

    /// <summary>
    /// Sets the value of the property identified by parameter <c>propertyName</c>.
    /// </summary>
    /// <param name="propertyName">Name of a persistable property.</param>
    /// <param name="value">The new value for the specified property.</param>
    public override void SetPropertyValue(string propertyName, object value)
    {
      // Casts unbox directly, so a value of the wrong type, or null for a non-nullable property,
      // throws InvalidCastException or NullReferenceException before the setter runs.
      switch (propertyName) {
        case "CfgMenuProfileID":
          CfgMenuProfileID = (System.Guid)value;
          break;
        case "CfgMenuNodeID":
          CfgMenuNodeID = (System.Guid)value;
          break;
        case "CfgUserID":
          CfgUserID = (System.Nullable<System.Guid>)value;
          break;
        case "IsPublicProfile":
          IsPublicProfile = (bool)value;
          break;
        case "Title":
          Title = (string)value;
          break;
        case "ObjectIsDeleted":
          ObjectIsDeleted = (bool)value;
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
    #endregion

  }
}
