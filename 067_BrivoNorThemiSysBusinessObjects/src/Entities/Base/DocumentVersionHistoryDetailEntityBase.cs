/*
 * Holds one row of the Dms.DocumentVersionHistoryDetail table: a field name with its old and new
 * value, linked by a foreign key to a parent history entity. Each property setter checks for null
 * and length, returns early when the value is unchanged, and wraps the write in before and after
 * change notifications. The parent object lives in a lazily created cache list. Save copies the
 * parent's key into DocumentVersionHistoryID before the base save. Save, UndoChanges and
 * ClearCacheDocumentVersionHistoryObj empty that cache and mark it not loaded. GetPropertyValue
 * and SetPropertyValue give access to the same properties by name and pass unknown names to the
 * base.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base {
  // Don't make changes in this file,
  // when generating new code programmers changes maybe manualy destroyed !!!
  using System;
  using System.Linq;
  using System.ComponentModel;

  using BrivoNor.Datenbank;
  using BrivoNor.Businessobjects;
  using BrivoNor.Businessobjects.Attributes;

  [Serializable]
  [PersistToTable("Dms", "DocumentVersionHistoryDetail")]
  public abstract class DocumentVersionHistoryDetailEntityBase : DmsBaseEntity, INotifyPropertyChanged {

    #region private members
    private System.Guid _documentVersionHistoryDetailID;
    private System.Guid _documentVersionHistoryID;
    private System.String _field;
    private System.String _oldValue;
    private System.String _newValue;

    /// <summary>
    /// Stays null until the cacheDocumentVersionHistoryObj property first creates it. ResetAllLists
    /// reads this field directly so that it does not create an empty list just to clear it.
    /// </summary>
    private BrivoNor.Businessobjects.BusinessObjectsList<DocumentVersionHistoryEntity> _cacheDocumentVersionHistoryObj;
    #endregion private members

    #region public constructors
    public DocumentVersionHistoryDetailEntityBase() : base() {
    }

    public DocumentVersionHistoryDetailEntityBase(BrivoNor.Datenbank.Database database) : base(database) {
    }

    public DocumentVersionHistoryDetailEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database) : base(loadingFromDatabase, database) {
    }

    /// <summary>
    /// base.CopyFrom calls the base implementation directly, so the CopyFrom override further down
    /// does not run here. The object state is saved and written back so the new object keeps the
    /// state its own constructor set, not the source's.
    /// </summary>
    public DocumentVersionHistoryDetailEntityBase(DmsBaseEntity _documentVersionHistoryDetail) : base(_documentVersionHistoryDetail) {
      var state = _objectState;
      base.CopyFrom(_documentVersionHistoryDetail);
      _objectState = state;
    }

    /// <summary>
    /// Fields are assigned directly, with no length or null checks and no change notifications, so
    /// null Field or NewValue values get past the setter rules here.
    /// </summary>
    public DocumentVersionHistoryDetailEntityBase
    (
      Database database
    , System.Guid documentVersionHistoryDetailID
    , System.Guid documentVersionHistoryID
    , System.String field
    , System.String oldValue
    , System.String newValue
    ) : base(database) {
      _documentVersionHistoryDetailID = documentVersionHistoryDetailID;
      _documentVersionHistoryID = documentVersionHistoryID;
      _field = field;
      _oldValue = oldValue;
      _newValue = newValue;
    }

    public DocumentVersionHistoryDetailEntityBase
    (
      bool loadingFromDatabase
    , Database database
    , System.Guid documentVersionHistoryDetailID
    , System.Guid documentVersionHistoryID
    , System.String field
    , System.String oldValue
    , System.String newValue
    ) : base(loadingFromDatabase, database) {
      _documentVersionHistoryDetailID = documentVersionHistoryDetailID;
      _documentVersionHistoryID = documentVersionHistoryID;
      _field = field;
      _oldValue = oldValue;
      _newValue = newValue;
    }
    #endregion public constructors

    #region public virtual methods
    /// <summary>
    /// A new object gets a fresh Guid key and empty strings for the two non-nullable text columns.
    /// OldValue stays null because its column allows null, and DocumentVersionHistoryID stays
    /// Guid.Empty until a parent is set or assigned.
    /// </summary>
    protected override void initializeNewObject() {
      _documentVersionHistoryDetailID = Guid.NewGuid();

      _field = @"";
      _newValue = @"";

      base.initializeNewObject();
    }

    protected override void initialize() {
      base.initialize();
    }

    public override object PrimaryKey {
      get {
        return _documentVersionHistoryDetailID;
      }
      // The cast to Guid throws InvalidCastException for any value that is not a boxed Guid. Going
      // through the property setter makes sure the change notifications fire.
      set {
        DocumentVersionHistoryDetailID = (System.Guid) value;
      }
    }

    [PrimaryKey(FieldLength = 0, Nullable = false)]
    public virtual System.Guid DocumentVersionHistoryDetailID {
      get {
        return _documentVersionHistoryDetailID;
      }
      set {
        // Assigning the current value again returns before any notification is raised.
        if (value == _documentVersionHistoryDetailID) {
          return;
        }

        raiseBeforePropertyChanged("DocumentVersionHistoryDetailID");
        _documentVersionHistoryDetailID = value;
        propertyChanged("DocumentVersionHistoryDetailID");
      }
    }

    [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "DocumentVersionHistoryObj")]
    public virtual System.Guid DocumentVersionHistoryID {
      get {
        return _documentVersionHistoryID;
      }
      set {
        if (value == _documentVersionHistoryID) {
          return;
        }

        raiseBeforePropertyChanged("DocumentVersionHistoryID");
        _documentVersionHistoryID = value;
        propertyChanged("DocumentVersionHistoryID");
      }
    }

    [Persist(FieldLength = 300, Nullable = false)]
    public virtual System.String Field {
      get {
        return _field;
      }
      set {
        // The checks run in order: null, then length, then equality. A 300-character value is
        // accepted and a 301-character value throws FieldLengthException.
        if (value == null) {
          throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Field"));
        }
        if (value != null && value.Length > 300) {
          throw new Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Field", 300));
        }
        if (value == _field) {
          return;
        }

        raiseBeforePropertyChanged("Field");
        _field = value;
        propertyChanged("Field");
      }
    }

    [Persist(FieldLength = 1073741823, Nullable = true)]
    public virtual System.String OldValue {
      get {
        return _oldValue;
      }
      set {
        // Null is allowed here, unlike Field and NewValue. The limit matches the FieldLength on
        // the Persist attribute.
        if (value != null && value.Length > 1073741823) {
          throw new Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "OldValue", 1073741823));
        }
        if (value == _oldValue) {
          return;
        }

        raiseBeforePropertyChanged("OldValue");
        _oldValue = value;
        propertyChanged("OldValue");
      }
    }

    [Persist(FieldLength = 1073741823, Nullable = false)]
    public virtual System.String NewValue {
      get {
        return _newValue;
      }
      set {
        // NewValue is non-nullable, so null throws even though an empty string is accepted.
        if (value == null) {
          throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "NewValue"));
        }
        if (value != null && value.Length > 1073741823) {
          throw new Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "NewValue", 1073741823));
        }
        if (value == _newValue) {
          return;
        }

        raiseBeforePropertyChanged("NewValue");
        _newValue = value;
        propertyChanged("NewValue");
      }
    }
    [LinkedObjectProperty(typeof(DocumentVersionHistoryEntity), "DocumentVersionHistoryDetailLstObj")]
    public virtual DocumentVersionHistoryEntity DocumentVersionHistoryObj {
      get {
        // A parent assigned through the setter is returned from the cache. Without one, each read
        // looks the parent up again by DocumentVersionHistoryID, and the result is not stored in
        // the cache.
        if (cacheDocumentVersionHistoryObj.Count > 0) {
          return cacheDocumentVersionHistoryObj[0];
        }

        return BrivoNor.ThemiSys.BusinessObjects.DAC.DocumentVersionHistoryDAC.Instance.FindByPrimaryKey(Database, DocumentVersionHistoryID);
      }
      set {
        // The null message names the key column. The setter does not change
        // DocumentVersionHistoryID itself, because that copy happens in Save, and it raises no
        // change notification.
        if (value == null) {
          throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DocumentVersionHistoryID"));
        }
        cacheDocumentVersionHistoryObj.Clear();
        cacheDocumentVersionHistoryObj.Add(value);
      }
    }

    private BusinessObjectsList<DocumentVersionHistoryEntity> cacheDocumentVersionHistoryObj {
      get {
        if (_cacheDocumentVersionHistoryObj == null) {
          // The list is created with this entity as its owner.
          _cacheDocumentVersionHistoryObj = new BusinessObjectsList<DocumentVersionHistoryEntity>(this);
        }
        return _cacheDocumentVersionHistoryObj;
      }
    }

    /// <summary>
    /// Along with removing the cached parent, IsLoaded is reset so the list is treated as not
    /// loaded.
    /// </summary>
    public void ClearCacheDocumentVersionHistoryObj() {
      cacheDocumentVersionHistoryObj.Clear();

      ((BusinessObjectsList<DocumentVersionHistoryEntity>)cacheDocumentVersionHistoryObj).IsLoaded = false;
    }

    protected override void SaveChilds(bool delete, bool recursiveDelete) {
      base.SaveChilds(delete, recursiveDelete);
    }

    public override void Save() {
      // ToArray takes a snapshot of the work list. Each entity's key is assigned in turn, so with
      // several entries the last one's key is the one that is saved.
      foreach (var entity in cacheDocumentVersionHistoryObj.WorkList.ToArray()) {
        DocumentVersionHistoryID = entity.DocumentVersionHistoryID;
      }

      // While only validating, the cached parent is kept so that a later real save can still copy
      // its key. On a real save the cache is emptied and consumers are told
      // DocumentVersionHistoryObj changed.
      if (!OnlyValidating) {
        cacheDocumentVersionHistoryObj.ClearComplete();

        ((BusinessObjectsList<DocumentVersionHistoryEntity>)cacheDocumentVersionHistoryObj).IsLoaded = false;

        propertyChanged("DocumentVersionHistoryObj", false);
      }
      // The base save runs after the key copy so that the stored row carries the parent's key.
      base.Save();
    }

    public override void ResetAllLists() {
      if (_cacheDocumentVersionHistoryObj != null) {
        // The cache is cleared only when nothing was added to it or deleted from it, so a parent
        // assigned but not yet saved survives the reset.
        _cacheDocumentVersionHistoryObj.ClearIfNothingIsAddedOrDeleted();
      }
      base.ResetAllLists();
    }

    public override bool UndoChanges() {
      // Any assigned parent is dropped before the base undo runs, so the next read looks the
      // parent up again by key.
      cacheDocumentVersionHistoryObj.ClearComplete();
      ((BusinessObjectsList<DocumentVersionHistoryEntity>)cacheDocumentVersionHistoryObj).IsLoaded = false;

      var result = base.UndoChanges();
      return result;
    }
    #endregion public virtual methods

    #region public virtual methods
    /// <summary>
    /// The cast throws InvalidCastException for any other entity type. Backing fields are copied
    /// directly, skipping the setter checks and notifications. The source's object state is written
    /// after base.CopyFrom, so it replaces whatever the base set.
    /// </summary>
    public override void CopyFrom(AbstractObject abstractBusinessObject) {
      var original = (DocumentVersionHistoryDetailEntityBase) (abstractBusinessObject);

      _documentVersionHistoryDetailID = original._documentVersionHistoryDetailID;
      _documentVersionHistoryID = original._documentVersionHistoryID;
      _field = original._field;
      _oldValue = original._oldValue;
      _newValue = original._newValue;

      base.CopyFrom(abstractBusinessObject);
      _objectState = original._objectState;
    }

    public override object GetPropertyValue(string propertyName) {
      switch (propertyName) {
        case "DocumentVersionHistoryDetailID": {
            return DocumentVersionHistoryDetailID;
          }
        case "DocumentVersionHistoryID": {
            return DocumentVersionHistoryID;
          }
        case "Field": {
            return Field;
          }
        case "OldValue": {
            return OldValue;
          }
        case "NewValue": {
            return NewValue;
          }
        // Reading the parent this way may trigger a lookup through DocumentVersionHistoryDAC.
        case "DocumentVersionHistoryObj": {
            return DocumentVersionHistoryObj;
          }
        default : {
            return base.GetPropertyValue(propertyName);
          }
      }
    }

    /// <summary>
    /// There is no case for DocumentVersionHistoryObj, so setting it by name goes to the base. A
    /// null value for the Guid properties fails on unboxing, and a null for Field or NewValue is
    /// rejected by their setters.
    /// </summary>
    public override void SetPropertyValue(string propertyName, object value) {
      switch (propertyName) {
        case "DocumentVersionHistoryDetailID": {
            DocumentVersionHistoryDetailID = (System.Guid) value;
            break;
          }
        case "DocumentVersionHistoryID": {
            DocumentVersionHistoryID = (System.Guid) value;
            break;
          }
        case "Field": {
            Field = (System.String) value;
            break;
          }
        case "OldValue": {
            OldValue = (System.String) value;
            break;
          }
        case "NewValue": {
            NewValue = (System.String) value;
            break;
          }
        default : {
            base.SetPropertyValue(propertyName, value);
            break;
          }
      }
    }
    #endregion public virtual methods
  } // DocumentVersionHistoryDetailEntityBase
} // BrivoNor.ThemiSys.BusinessObjects.Entities.Base
