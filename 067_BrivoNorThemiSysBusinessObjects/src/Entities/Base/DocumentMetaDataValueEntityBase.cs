using System;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Uilts;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
/// <summary> A Business Object Entity. </summary>
/// <remarks>
/// Dieses Code-File wird automatisch generiert.<br/>
/// Keine Änderungen vornehmen, diese gehen beim nächsten Generieren verloren.<br/>
/// Hier ist der Zugriff auf die Properties und einfache Business-Methoden definiert.
/// </remarks>
/// <seealso cref="DocumentMetaDataValueEntity"/>
[Serializable()]
[PersistToTableAttribute("Dms", "DocumentMetaDataValue", true)]
public abstract class DocumentMetaDataValueEntityBase : DmsBaseEntity,
  System.ComponentModel.INotifyPropertyChanged
{

  #region member variables

  /// <summary>member variable for property DocumentMetaDataValueID.</summary>
  private System.Guid _documentMetaDataValueID;

  /// <summary>member variable for property DocumentID.</summary>
  private System.Guid _documentID;

  /// <summary>member variable for property MetaDataID.</summary>
  private System.Guid _metaDataID;

  /// <summary>member variable for property MetaDataValue.</summary>
  private String _metaDataValue;

  /// <summary>member variable for property ObjectIsDeleted.</summary>
  private bool _objectIsDeleted;

  /// <summary>member variable for property ObjectCreatedDateTime.</summary>
  private DateTime _objectCreatedDateTime;

  /// <summary>member variable for property ObjectCreatedUserID.</summary>
  private System.Guid _objectCreatedUserID;

  /// <summary>member variable for property ObjectChangedDateTime.</summary>
  private DateTime _objectChangedDateTime;

  /// <summary>member variable for property ObjectChangedUserID.</summary>
  private System.Guid _objectChangedUserID;

  // cache variables
  /// <summary>member variable for property DocumentObj.</summary>
  private BusinessObjectsList<DocumentEntity>_cacheDocumentObj;

  /// <summary>member variable for property MetaDataObj.</summary>
  private BusinessObjectsList<MetaDataEntity>_cacheMetaDataObj;

  #endregion member variables

  #region constructors
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntityBase.
  /// </summary>
  public DocumentMetaDataValueEntityBase() : base()
  {
  }
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntityBase.
  /// </summary>
  public DocumentMetaDataValueEntityBase(Database database)
  : base(database)
  {
  }
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntityBase.
  /// </summary>
  public DocumentMetaDataValueEntityBase(bool loadingFromDatabase,
    Database database)
  : base(loadingFromDatabase, database)
  {
  }
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntityBase.
  /// </summary>
  public DocumentMetaDataValueEntityBase(DmsBaseEntity _documentMetaDataValue)
  : base(_documentMetaDataValue)
  {
    // Keep the state from before the copy: CopyFrom assigns through property change handling,
    // which would otherwise leave the new object marked as changed.
    BrivoNor.Businessobjects.EObjectState state = this._objectState;
    base.CopyFrom(_documentMetaDataValue); // setting _objectState changed due to PropertyChanged-EventHandling.
    // Put the saved state back so that copying never makes the object look modified.
    this._objectState = state;
  }
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntityBase.
  /// </summary>
  public DocumentMetaDataValueEntityBase(Database database,
    System.Guid documentMetaDataValueID,
    System.Guid documentID,
    System.Guid metaDataID,
    string metaDataValue,
    bool objectIsDeleted,
    DateTime objectCreatedDateTime,
    System.Guid objectCreatedUserID,
    DateTime objectChangedDateTime,
    System.Guid objectChangedUserID)
  : base(database)
  {
      // Assign the fields directly rather than through the setters, so no change events fire and
      // the object state stays as the base constructor set it.
      this._documentMetaDataValueID = documentMetaDataValueID ;
        this._documentID = documentID ;
        this._metaDataID = metaDataID ;
        this._metaDataValue = metaDataValue ;
        this._objectIsDeleted = objectIsDeleted ;
        this._objectCreatedDateTime = objectCreatedDateTime ;
        this._objectCreatedUserID = objectCreatedUserID ;
        this._objectChangedDateTime = objectChangedDateTime ;
        this._objectChangedUserID = objectChangedUserID ;
  }
  /// <summary>
  /// Creates a new instance of DocumentMetaDataValueEntityBase.
  /// </summary>
  public DocumentMetaDataValueEntityBase(bool loadingFromDatabase,
    Database database,
    System.Guid documentMetaDataValueID,
    System.Guid documentID,
    System.Guid metaDataID,
    string metaDataValue,
    bool objectIsDeleted,
    DateTime objectCreatedDateTime,
    System.Guid objectCreatedUserID,
    DateTime objectChangedDateTime,
    System.Guid objectChangedUserID)
  : base(loadingFromDatabase, database)
  {
      // Fields are set directly so that loading from the database does not raise property change
      // events or mark the object as modified.
      this._documentMetaDataValueID = documentMetaDataValueID ;
        this._documentID = documentID ;
        this._metaDataID = metaDataID ;
        this._metaDataValue = metaDataValue ;
        this._objectIsDeleted = objectIsDeleted ;
        this._objectCreatedDateTime = objectCreatedDateTime ;
        this._objectCreatedUserID = objectCreatedUserID ;
        this._objectChangedDateTime = objectChangedDateTime ;
        this._objectChangedUserID = objectChangedUserID ;
  }
  #endregion constructors
  #region initialize object data

  /// <summary>
  /// Initialize some specific fields with default values.
  /// </summary>
  protected override void initializeNewObject()
  {
    // A new row always gets a fresh key before base initialisation runs, so base logic that needs
    // PrimaryKey already sees it.
    this._documentMetaDataValueID = System.Guid.NewGuid() ;
    base.initializeNewObject();
  }
  /// <summary>
  /// Initialize some specific fields with default values.
  /// </summary>
  protected override void initialize()
  {
    base.initialize();
  }

  #endregion initialize object data

  #region public operators

  /// <summary>
  /// PrimaryKey.
  /// </summary>
  public override object PrimaryKey
  {
    // The setter goes through DocumentMetaDataValueID, so change tracking runs; a value that is
    // not a Guid throws InvalidCastException.
    get { return this._documentMetaDataValueID; }
    set { this.DocumentMetaDataValueID = (System.Guid)value; }
  }

  /// <summary>
  /// De- bzw. codiertes Wert der Eigenschaft 'DocumentMetaDataValueID'.
  /// </summary>
  [PrimaryKeyAttribute(FieldLength=0, Nullable=false)]
  public virtual System.Guid DocumentMetaDataValueID
  {
    get { return this._documentMetaDataValueID; }
    set {
      // Setting the same value again raises no events and leaves the object state as it is.
      if (value != this._documentMetaDataValueID)
      {
        // The before-change notification has to come before the field is assigned, and
        // propertyChanged after it, so listeners see both the old and the new value.
        raiseBeforePropertyChanged("DocumentMetaDataValueID");
          this._documentMetaDataValueID = value;
        propertyChanged("DocumentMetaDataValueID");
      }
    }
  }
  /// <summary>
  /// De- bzw. codiertes Wert der Eigenschaft 'DocumentID'.
  /// </summary>
  [PersistAttribute(FieldLength=0, Nullable=false, ForeignKeyObject="DocumentObj")]
  public virtual System.Guid DocumentID
  {
    get { return this._documentID; }
    set {
      if (value != this._documentID)
      {
        raiseBeforePropertyChanged("DocumentID");
          this._documentID = value;
        propertyChanged("DocumentID");
      }
    }
  }
  /// <summary>
  /// De- bzw. codiertes Wert der Eigenschaft 'MetaDataID'.
  /// </summary>
  [PersistAttribute(FieldLength=0, Nullable=false, ForeignKeyObject="MetaDataObj")]
  public virtual System.Guid MetaDataID
  {
    get { return this._metaDataID; }
    set {
      if (value != this._metaDataID)
      {
        raiseBeforePropertyChanged("MetaDataID");
          this._metaDataID = value;
        propertyChanged("MetaDataID");
      }
    }
  }
  /// <summary>
  /// De- bzw. codiertes Wert der Eigenschaft 'MetaDataValue'.
  /// </summary>
  [PersistAttribute(FieldLength=2147483647, Nullable=true)]
  public virtual String MetaDataValue
  {
    get { return this._metaDataValue; }
    set
    {
      // Length can never be above Int32.MaxValue, so this check never throws; the column is
      // declared with the largest length there is.
      if (value != null && value.Length > Int32.MaxValue)
      {
        throw new FieldLengthException(this,
          string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],
          "MetaDataValue", Int32.MaxValue));
      }
      // Null counts as a value: null and the empty string are different, so each change between
      // them raises events.
      if (value != this._metaDataValue)
      {
        raiseBeforePropertyChanged("MetaDataValue");
          this._metaDataValue = value;
        propertyChanged("MetaDataValue");
      }
    }
  }
  /// <summary>
  /// De- bzw. codiertes Wert der Eigenschaft 'ObjectIsDeleted'.
  /// </summary>
  [PersistAttribute(FieldLength=0, Nullable=false)]
  public virtual bool ObjectIsDeleted
  {
    get { return this._objectIsDeleted; }
    set {
      if (value != this._objectIsDeleted)
      {
        raiseBeforePropertyChanged("ObjectIsDeleted");
          this._objectIsDeleted = value;
        propertyChanged("ObjectIsDeleted");
      }
    }
  }
  /// <summary>
  /// De- bzw. codiertes Wert der Eigenschaft 'ObjectCreatedDateTime'.
  /// </summary>
  [PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
  [InsertValue("NowCalculator")]
  public virtual DateTime ObjectCreatedDateTime
  {
    get { return this._objectCreatedDateTime; }
    set {
      if (value != this._objectCreatedDateTime)
      {
        raiseBeforePropertyChanged("ObjectCreatedDateTime");
          this._objectCreatedDateTime = value;
        propertyChanged("ObjectCreatedDateTime");
      }
    }
  }
  /// <summary>
  /// De- bzw. codiertes Wert der Eigenschaft 'ObjectCreatedUserID'.
  /// </summary>
  [PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
  [InsertValue("CurrentUserCalculator")]
  public virtual System.Guid ObjectCreatedUserID
  {
    get { return this._objectCreatedUserID; }
    set {
      if (value != this._objectCreatedUserID)
      {
        raiseBeforePropertyChanged("ObjectCreatedUserID");
          this._objectCreatedUserID = value;
        propertyChanged("ObjectCreatedUserID");
      }
    }
  }
  /// <summary>
  /// De- bzw. codiertes Wert der Eigenschaft 'ObjectChangedDateTime'.
  /// </summary>
  [PersistAttribute(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
  [InsertValue("NowCalculator")]
  [SaveValue("NowCalculator")]
  public virtual DateTime ObjectChangedDateTime
  {
    get { return this._objectChangedDateTime; }
    set {
      if (value != this._objectChangedDateTime)
      {
        raiseBeforePropertyChanged("ObjectChangedDateTime");
          this._objectChangedDateTime = value;
        propertyChanged("ObjectChangedDateTime");
      }
    }
  }
  /// <summary>
  /// De- bzw. codiertes Wert der Eigenschaft 'ObjectChangedUserID'.
  /// </summary>
  [PersistAttribute(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
  [InsertValue("CurrentUserCalculator")]
  [SaveValue("CurrentUserCalculator")]
  public virtual System.Guid ObjectChangedUserID
  {
    get { return this._objectChangedUserID; }
    set {
      if (value != this._objectChangedUserID)
      {
        raiseBeforePropertyChanged("ObjectChangedUserID");
          this._objectChangedUserID = value;
        propertyChanged("ObjectChangedUserID");
      }
    }
  }
  /// <summary>
  /// Getter/setter für die gecachten LinkedObject. <p/>
  /// </summary>
  [LinkedObjectPropertyAttribute(typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity),"DocumentMetaDataValueLstObj")]
  public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity DocumentObj
  {
    get
    {
      // A linked object that has been set wins over the database; with an empty cache, every get
      // runs a new lookup by DocumentID and the result is not cached.
      if (this.cacheDocumentObj.Count > 0)
      {
        return (BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity)this.cacheDocumentObj[0];
      }
      else
      {
        return BrivoNor.ThemiSys.BusinessObjects.DAC.DocumentDAC.Instance.FindByPrimaryKey(base.Database, this.DocumentID);
      }
    }
    set
    {
      // Null is refused because DocumentID is a non-nullable foreign key.
      if (value == null)
      {
        throw new NullNotAllowedException(this,
          string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],
          "DocumentID"));
      }
        // Setting the object only fills the cache; DocumentID itself is not copied until Save.
        cacheDocumentObj.Clear();
        cacheDocumentObj.Add(value);
    }
  }
  /// <summary>
  /// Getter/setter für die gecachten LinkedObject. <p/>
  /// </summary>
  [LinkedObjectPropertyAttribute(typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.MetaDataEntity),"DocumentMetaDataValueLstObj")]
  public virtual BrivoNor.ThemiSys.BusinessObjects.Entities.MetaDataEntity MetaDataObj
  {
    get
    {
      // Same rule as DocumentObj: the cached object wins, otherwise it is looked up by MetaDataID
      // on every get without caching.
      if (this.cacheMetaDataObj.Count > 0)
      {
        return (BrivoNor.ThemiSys.BusinessObjects.Entities.MetaDataEntity)this.cacheMetaDataObj[0];
      }
      else
      {
        return BrivoNor.ThemiSys.BusinessObjects.DAC.MetaDataDAC.Instance.FindByPrimaryKey(base.Database, this.MetaDataID);
      }
    }
    set
    {
      if (value == null)
      {
        throw new NullNotAllowedException(this,
          string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],
          "MetaDataID"));
      }
        // MetaDataID is only copied from the cached object when Save runs.
        cacheMetaDataObj.Clear();
        cacheMetaDataObj.Add(value);
    }
  }

  #region Cached Properties

  /// <summary>
  /// Accesses the cache of the NMRelated Object.
  /// </summary>
  private BusinessObjectsList<DocumentEntity> cacheDocumentObj
  {
    get
    {
      // Created lazily so that entities that never touch the relation do not allocate a list.
      if (this._cacheDocumentObj == null)
      {
        this._cacheDocumentObj = new BusinessObjectsList<DocumentEntity>(this);
      }
      return this._cacheDocumentObj;
    }
  }
  /// <summary>
  /// Cache clear all.
  /// </summary>
  public void ClearCacheDocumentObj()
  {
      cacheDocumentObj.Clear();
      // Resetting IsLoaded makes the next access load again instead of treating the empty list as
      // the loaded result.
      cacheDocumentObj.IsLoaded = false;
  }
  /// <summary>
  /// Accesses the cache of the NMRelated Object.
  /// </summary>
  private BusinessObjectsList<MetaDataEntity> cacheMetaDataObj
  {
    get
    {
      if (this._cacheMetaDataObj == null)
      {
        this._cacheMetaDataObj = new BusinessObjectsList<MetaDataEntity>(this);
      }
      return this._cacheMetaDataObj;
    }
  }
  /// <summary>
  /// Cache clear all.
  /// </summary>
  public void ClearCacheMetaDataObj()
  {
      cacheMetaDataObj.Clear();
      cacheMetaDataObj.IsLoaded = false;
  }
  #endregion Cached Properties

  #endregion public operators
  #region methods

  /// <summary>
  /// Save the child entities if there is any.
  /// </summary>
  protected override void SaveChilds(bool delete, bool recursiveDelete)
  {
    #region Save NM related Objects
    base.SaveChilds(delete, recursiveDelete);
    #endregion Save NM related Objects
  }
  /// <summary>
  /// Save the object to the database.
  /// </summary>
  public override void Save()
  {
  // Copy the foreign key of any linked object held in the cache into DocumentID before the base
  // save writes the row; if there are several, the last one wins.
  DocumentEntity[] _tempDocumentObj =
        cacheDocumentObj.WorkList.ToArray();
      foreach (DocumentEntity element in _tempDocumentObj)
      {
        DocumentID = element.DocumentID ;
      }
      // During a validation-only pass the caches are kept, so the real save that follows can still
      // take the keys from them.
      if (!OnlyValidating)
      {
      cacheDocumentObj.ClearComplete();
      cacheDocumentObj.IsLoaded = false;
      // The false argument raises the notification for DocumentObj after the cache is cleared; by
      // its use here it is taken not to mark the object as changed.
      propertyChanged("DocumentObj", false);
      }
    MetaDataEntity[] _tempMetaDataObj =
        cacheMetaDataObj.WorkList.ToArray();
      foreach (MetaDataEntity element in _tempMetaDataObj)
      {
        MetaDataID = element.MetaDataID ;
      }
      if (!OnlyValidating)
      {
      cacheMetaDataObj.ClearComplete();
      cacheMetaDataObj.IsLoaded = false;
      propertyChanged("MetaDataObj", false);
      }
    // The base save has to run last, after both foreign keys have been taken from the caches.
    base.Save() ;
  }
  /// <summary>
  /// Set all Lists to null if they are empty.
  /// </summary>
  public override void ResetAllLists()
  {
    // Check the backing fields, not the properties, so this reset does not create empty caches.
    if (_cacheDocumentObj != null)
    {
      cacheDocumentObj.ClearIfNothingIsAddedOrDeleted();
    }
    if (_cacheMetaDataObj != null)
    {
      cacheMetaDataObj.ClearIfNothingIsAddedOrDeleted();
    }
    base.ResetAllLists();
  }

  /// <summary>
  /// Override of UndoChanges
  /// </summary>
  public override bool UndoChanges()
  {
      // Throw away linked objects that were set, so that after the undo the getters load them
      // again by the restored keys.
      cacheDocumentObj.ClearComplete();
      cacheDocumentObj.IsLoaded = false;
      cacheMetaDataObj.ClearComplete();
      cacheMetaDataObj.IsLoaded = false;
      return base.UndoChanges();
  }

  #endregion methods
  #region CopyFrom

  /// <summary>
  /// Copy all properties from the given Object to this Object.
  /// Clone is not appropriate because it will create a new Object.
  /// </summary>
  /// <param name="abstractBusinessObject"></param>
  public override void CopyFrom(AbstractObject abstractBusinessObject)
  {
    // A direct cast: a source of any other type throws InvalidCastException.
    DocumentMetaDataValueEntityBase abstractData =
      (DocumentMetaDataValueEntityBase)abstractBusinessObject;
    this._documentMetaDataValueID =
      abstractData._documentMetaDataValueID;
    this._documentID =
      abstractData._documentID;
    this._metaDataID =
      abstractData._metaDataID;
    this._metaDataValue =
      abstractData._metaDataValue;
    this._objectIsDeleted =
      abstractData._objectIsDeleted;
    this._objectCreatedDateTime =
      abstractData._objectCreatedDateTime;
    this._objectCreatedUserID =
      abstractData._objectCreatedUserID;
    this._objectChangedDateTime =
      abstractData._objectChangedDateTime;
    this._objectChangedUserID =
      abstractData._objectChangedUserID;
    // The base copy runs after the fields are assigned and may change _objectState through change
    // handling, so the source state is copied back afterwards.
    base.CopyFrom(abstractBusinessObject);
      this._objectState = abstractData._objectState;
  }
  #endregion CopyFrom
  #region Reflection

    /// <summary>
    /// Get the value of any property
    /// </summary>
    public override object GetPropertyValue(string propertyName)
    {
        // Unknown names fall through to the base class, so inherited properties are still
        // reachable by name.
        switch (propertyName)
        {
        case "DocumentMetaDataValueID" :
            return this.DocumentMetaDataValueID;
        case "DocumentID" :
            return this.DocumentID;
        case "MetaDataID" :
            return this.MetaDataID;
        case "MetaDataValue" :
            return this.MetaDataValue;
        case "ObjectIsDeleted" :
            return this.ObjectIsDeleted;
        case "ObjectCreatedDateTime" :
            return this.ObjectCreatedDateTime;
        case "ObjectCreatedUserID" :
            return this.ObjectCreatedUserID;
        case "ObjectChangedDateTime" :
            return this.ObjectChangedDateTime;
        case "ObjectChangedUserID" :
            return this.ObjectChangedUserID;
        case "DocumentObj" :
            return this.DocumentObj;
        case "MetaDataObj" :
            return this.MetaDataObj;
            default:
                return base.GetPropertyValue(propertyName);
        }
    }
    /// <summary>
    /// Set the value of any property
    /// </summary>
    public override void SetPropertyValue(string propertyName, object value)
    {
        // Value types are unboxed directly: null or a value of another type, such as a string for
        // a Guid, throws.
        switch (propertyName)
        {
        case "DocumentMetaDataValueID" :
            this.DocumentMetaDataValueID = (System.Guid)value ;
            return;
        case "DocumentID" :
            this.DocumentID = (System.Guid)value ;
            return;
        case "MetaDataID" :
            this.MetaDataID = (System.Guid)value ;
            return;
        case "MetaDataValue" :
            this.MetaDataValue = (String)value ;
            return;
        case "ObjectIsDeleted" :
            this.ObjectIsDeleted = (bool)value ;
            return;
        case "ObjectCreatedDateTime" :
            this.ObjectCreatedDateTime = (DateTime)value ;
            return;
        case "ObjectCreatedUserID" :
            this.ObjectCreatedUserID = (System.Guid)value ;
            return;
        case "ObjectChangedDateTime" :
            this.ObjectChangedDateTime = (DateTime)value ;
            return;
        case "ObjectChangedUserID" :
            this.ObjectChangedUserID = (System.Guid)value ;
            return;
            default:
            base.SetPropertyValue(propertyName, value) ;
            break;
        }
    }
    #endregion Reflection
}
}
