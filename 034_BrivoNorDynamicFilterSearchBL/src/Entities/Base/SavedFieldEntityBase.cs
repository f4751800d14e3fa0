/*
 * Holds one saved filter condition: the saved search it belongs to, the field and operator it
 * uses, a default value, an OR flag and bracket strings for grouping. Each setter raises a change
 * notification only when the value differs, and the string setters enforce the lengths declared in
 * their Persist attributes. Each of the three linked-object properties keeps a one-item cache.
 * Assigning a linked object leaves the matching ID unchanged until Save copies the cached object's
 * ID into it, before the base save runs. UndoChanges, ResetAllLists and CopyFrom keep these caches
 * and the object state in step with the base entity.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using System;
using System.ComponentModel;
using BrivoNor.DynamicFilterSearch.BL.DAC;
namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
  [Serializable()]
  [PersistToTable("Dfs", "SavedField")]
  public abstract class SavedFieldEntityBase : DynamicFilterSearchBaseEntity
  , INotifyPropertyChanged
  {
    // Membervariables
    private Guid _savedFieldID;
private Guid _savedID;
private Guid _fieldID;
private Guid _operatorID;
private String _defaultValue;
private Boolean _logicOr;
/// <summary>
/// Bracket strings of up to 10 characters, checked in the setters below.
/// </summary>
private String _openingBrackets;
private String _closingBrackets;

    #region constructors and initializer methods

    public SavedFieldEntityBase() : base()
    { }

    public SavedFieldEntityBase(Database database) : base(database)
    { }

    public SavedFieldEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
    { }

    public SavedFieldEntityBase(DynamicFilterSearchBaseEntity _savedField)
      : base(_savedField)
    {
      // base.CopyFrom may change _objectState, so the state the constructor set is saved here and
      // restored after the copy. The CopyFrom override below does the opposite and takes the
      // source's state.
      EObjectState state = this._objectState;
      base.CopyFrom(_savedField);
      this._objectState = state;
    }

    /// <summary>
    /// Writes the fields directly instead of using the setters, so no length checks run and no
    /// change notifications fire.
    /// </summary>
    public SavedFieldEntityBase(Database database, Guid savedFieldID, Guid savedID, Guid fieldID, Guid operatorID, String defaultValue, Boolean logicOr, String openingBrackets, String closingBrackets) : base(database)
    {
      this._savedFieldID = savedFieldID;
      this._savedID = savedID;
      this._fieldID = fieldID;
      this._operatorID = operatorID;
      this._defaultValue = defaultValue;
      this._logicOr = logicOr;
      this._openingBrackets = openingBrackets;
      this._closingBrackets = closingBrackets;
    }

    /// <summary>
    /// Same as the overload above, plus the loadingFromDatabase flag passed to the base
    /// constructor.
    /// </summary>
    public SavedFieldEntityBase(bool loadingFromDatabase, Database database, Guid savedFieldID, Guid savedID, Guid fieldID, Guid operatorID, String defaultValue, Boolean logicOr, String openingBrackets, String closingBrackets) : base(loadingFromDatabase, database)
    {
      this._savedFieldID = savedFieldID;
      this._savedID = savedID;
      this._fieldID = fieldID;
      this._operatorID = operatorID;
      this._defaultValue = defaultValue;
      this._logicOr = logicOr;
      this._openingBrackets = openingBrackets;
      this._closingBrackets = closingBrackets;
    }

    protected override void initializeNewObject()
    {
      // The guid for a newly created object must be defined always and in every class,
      // because all following code, and also the PrimaryKey property depends on this.
      this._savedFieldID = System.Guid.NewGuid();
      // don't forget to call the base-method as well.
      base.initializeNewObject();
    }

    protected override void initialize()
    {
      // do not forget to call the base method
      base.initialize();
    }
    #endregion

    #region Primary Key (abstract in abstract base)
    
    /// <summary>
    /// The getter returns the Guid boxed, so callers that compare keys as object must compare
    /// values, not references.
    /// </summary>
    public override object PrimaryKey
    {
      get { return this._savedFieldID; }
      // Goes through the SavedFieldID setter so the change notification fires. A value that is not
      // a boxed Guid throws InvalidCastException, and null throws NullReferenceException.
      set { SavedFieldID = (Guid)value; }
    }
    #endregion

    #region Properties / Mapping to datasource

         /// <summary>
         /// For new objects, initializeNewObject assigns this key a fresh Guid.
         /// </summary>
         [PrimaryKey(FieldLength = 0, Nullable = false)]
    public virtual Guid SavedFieldID
         {
           get
           {
             return this._savedFieldID;
           }

           set
           {
             // Assigning the current value again raises no notification.
             if (value != this._savedFieldID)
             {
               this._savedFieldID = value;
               propertyChanged("SavedFieldID");
             }
           }
         }

         /// <summary>
         /// ForeignKeyObject names the linked property SavedObj, whose getter looks up its entity
         /// by this value.
         /// </summary>
         [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "SavedObj")]
    public virtual Guid SavedID
         {
           get
           {
             return this._savedID;
           }

           set
           {
             if (value != this._savedID)
             {
               this._savedID = value;
               propertyChanged("SavedID");
             }
           }
         }

         [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "FieldObj")]
    public virtual Guid FieldID
         {
           get
           {
             return this._fieldID;
           }

           set
           {
             if (value != this._fieldID)
             {
               this._fieldID = value;
               propertyChanged("FieldID");
             }
           }
         }

         [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "OperatorObj")]
    public virtual Guid OperatorID
         {
           get
           {
             return this._operatorID;
           }

           set
           {
             if (value != this._operatorID)
             {
               this._operatorID = value;
               propertyChanged("OperatorID");
             }
           }
         }

         [Persist(FieldLength = Int32.MaxValue, Nullable = true)]
    public virtual String DefaultValue
         {
           get
           {
             return this._defaultValue;
           }

           set
           {
             if (value != null && value.Length > Int32.MaxValue)
             {
               throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "DefaultValue",Int32.MaxValue));
             }
             if (value != this._defaultValue)
             {
               this._defaultValue = value;
               propertyChanged("DefaultValue");
             }
           }
         }

         [Persist(FieldLength = 0, Nullable = false)]
    public virtual Boolean LogicOr
         {
           get
           {
             return this._logicOr;
           }

           set
           {
             if (value != this._logicOr)
             {
               this._logicOr = value;
               propertyChanged("LogicOr");
             }
           }
         }

         [Persist(FieldLength = 10, Nullable = true)]
    public virtual String OpeningBrackets
         {
           get
           {
             return this._openingBrackets;
           }

           set
           {
             // Null is allowed, matching Nullable = true. A string of 11 characters, such as
             // eleven opening parentheses, throws FieldLengthException with the resource message
             // filled in with the property name and 10.
             if (value != null && value.Length > 10)
             {
               throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "OpeningBrackets", 10));
             }
             if (value != this._openingBrackets)
             {
               this._openingBrackets = value;
               propertyChanged("OpeningBrackets");
             }
           }
         }

         [Persist(FieldLength = 10, Nullable = true)]
    public virtual String ClosingBrackets
         {
           get
           {
             return this._closingBrackets;
           }

           set
           {
             // Same rule as OpeningBrackets: null passes, and more than 10 characters throws
             // before the field is changed.
             if (value != null && value.Length > 10)
             {
               throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ClosingBrackets", 10));
             }
             if (value != this._closingBrackets)
             {
               this._closingBrackets = value;
               propertyChanged("ClosingBrackets");
             }
           }
         }

         [LinkedObjectProperty(typeof(FieldEntity), "SavedFieldLstObj")]
    public virtual FieldEntity FieldObj
         {
           get
           {
             // A cached object takes precedence over the stored FieldID. Otherwise the lookup
             // result is returned without being cached, so each read with an empty cache goes
             // through FieldDAC again.
             if (cacheFieldObj.Count > 0)
             {
               return this.cacheFieldObj[0];
             }
             else
             {
               return FieldDAC.Instance.FindByPrimaryKey(this.Database, this.FieldID);
             }
           }

           set
           {
             if (value == null)
             {
               throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "FieldID"));
             }
             // Replaces whatever was cached. FieldID keeps its old value until Save copies it from
             // the cached object.
             this.cacheFieldObj.Clear();
             this.cacheFieldObj.Add(value);
           }
         }

         [LinkedObjectProperty(typeof(OperatorEntity), "SavedFieldLstObj")]
    public virtual OperatorEntity OperatorObj
         {
           get
           {
             if (cacheOperatorObj.Count > 0)
             {
               return this.cacheOperatorObj[0];
             }
             else
             {
               // Works like FieldObj: the cache first, otherwise an uncached lookup by OperatorID
               // through OperatorDAC.
               return OperatorDAC.Instance.FindByPrimaryKey(this.Database, this.OperatorID);
             }
           }

           set
           {
             if (value == null)
             {
               throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "OperatorID"));
             }
             this.cacheOperatorObj.Clear();
             this.cacheOperatorObj.Add(value);
           }
         }

         [LinkedObjectProperty(typeof(SavedEntity), "SavedFieldLstObj")]
    public virtual SavedEntity SavedObj
         {
           get
           {
             if (cacheSavedObj.Count > 0)
             {
               return this.cacheSavedObj[0];
             }
             else
             {
               return SavedDAC.Instance.FindByPrimaryKey(this.Database, this.SavedID);
             }
           }

           set
           {
             // Null is rejected with a message naming the SavedID column, which is declared not
             // nullable.
             if (value == null)
             {
               throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "SavedID"));
             }
             this.cacheSavedObj.Clear();
             this.cacheSavedObj.Add(value);
           }
         }
    #endregion

    #region Properties to cache Lists

    #region Cache object for FieldObj

    private BusinessObjectsList<FieldEntity> _cacheFieldObj = null;

    /// <summary>
    /// Created on first access. ResetAllLists checks the backing field instead, so it does not
    /// create a list just to reset it.
    /// </summary>
    private BusinessObjectsList<FieldEntity> cacheFieldObj
    {
      get
      {
        if (this._cacheFieldObj == null)
        {
          this._cacheFieldObj = new BusinessObjectsList<FieldEntity>(this);
        }
        return this._cacheFieldObj;
      }
    }

    /// <summary>
    /// Empties the cache and marks it unloaded, so the next FieldObj read falls back to the lookup
    /// by FieldID.
    /// </summary>
    public void ClearCacheFieldObj()
    {
      cacheFieldObj.Clear();
      cacheFieldObj.IsLoaded = false;
    }
    #endregion

    #region Cache object for OperatorObj

    private BusinessObjectsList<OperatorEntity> _cacheOperatorObj = null;

    private BusinessObjectsList<OperatorEntity> cacheOperatorObj
    {
      get
      {
        if (this._cacheOperatorObj == null)
        {
          this._cacheOperatorObj = new BusinessObjectsList<OperatorEntity>(this);
        }
        return this._cacheOperatorObj;
      }
    }

    public void ClearCacheOperatorObj()
    {
      cacheOperatorObj.Clear();
      cacheOperatorObj.IsLoaded = false;
    }
    #endregion

    #region Cache object for SavedObj

    private BusinessObjectsList<SavedEntity> _cacheSavedObj = null;

    private BusinessObjectsList<SavedEntity> cacheSavedObj
    {
      get
      {
        if (this._cacheSavedObj == null)
        {
          this._cacheSavedObj = new BusinessObjectsList<SavedEntity>(this);
        }
        return this._cacheSavedObj;
      }
    }

    /// <summary>
    /// Same as ClearCacheFieldObj for the SavedObj link; the next SavedObj read queries SavedDAC by
    /// SavedID.
    /// </summary>
    public void ClearCacheSavedObj()
    {
      cacheSavedObj.Clear();
      cacheSavedObj.IsLoaded = false;
    }
    #endregion

    #endregion // cache properties

    #region Methods

    protected override void SaveChilds(bool delete, bool recursiveDelete)
    {
      base.SaveChilds(delete, recursiveDelete);
    }

    public override void Save()
    {
      // Copies each work-list item's FieldID into FieldID; with several items, the last one's ID
      // remains.
      foreach (FieldEntity FieldObj in this.cacheFieldObj.WorkList.ToArray())
      {
        this.FieldID = FieldObj.FieldID;
      }
      // When only validating, the cache is kept, so a later real save still copies the assigned
      // object's ID. Otherwise the cache is emptied and marked unloaded, and a FieldObj
      // notification is raised with false as its second argument.
      if (!this.OnlyValidating)
      {
        this.cacheFieldObj.ClearComplete();
        this.cacheFieldObj.IsLoaded = false;
        this.propertyChanged("FieldObj", false);
      }
      foreach (OperatorEntity OperatorObj in this.cacheOperatorObj.WorkList.ToArray())
      {
        this.OperatorID = OperatorObj.OperatorID;
      }
      if (!this.OnlyValidating)
      {
        this.cacheOperatorObj.ClearComplete();
        this.cacheOperatorObj.IsLoaded = false;
        this.propertyChanged("OperatorObj", false);
      }
      // Same two steps for SavedObj. All three IDs are set before base.Save runs, so it sees the
      // updated keys.
      foreach (SavedEntity SavedObj in this.cacheSavedObj.WorkList.ToArray())
      {
        this.SavedID = SavedObj.SavedID;
      }
      if (!this.OnlyValidating)
      {
        this.cacheSavedObj.ClearComplete();
        this.cacheSavedObj.IsLoaded = false;
        this.propertyChanged("SavedObj", false);
      }
      base.Save();
    }

    public override void ResetAllLists()
    {
      // Checking the backing field avoids creating an empty list through the lazy getter just to
      // reset it.
      if (this._cacheFieldObj != null)
      {
        cacheFieldObj.ClearIfNothingIsAddedOrDeleted();
      }
      if (this._cacheOperatorObj != null)
      {
        cacheOperatorObj.ClearIfNothingIsAddedOrDeleted();
      }
      if (this._cacheSavedObj != null)
      {
        cacheSavedObj.ClearIfNothingIsAddedOrDeleted();
      }
      base.ResetAllLists();
    }

    public override bool UndoChanges()
    {
      // Uses the lazy getters, so missing caches are created. All three caches are emptied and
      // marked unloaded before the base undo, and the base result is returned.
      this.cacheFieldObj.ClearComplete();
      this.cacheFieldObj.IsLoaded = false;
      this.cacheOperatorObj.ClearComplete();
      this.cacheOperatorObj.IsLoaded = false;
      this.cacheSavedObj.ClearComplete();
      this.cacheSavedObj.IsLoaded = false;
      return base.UndoChanges();
    }

    public override void CopyFrom(AbstractObject abstractBusinessObject)
    {
      // Throws InvalidCastException when given an object that is not a SavedFieldEntityBase.
      SavedFieldEntityBase _SavedField = (SavedFieldEntityBase)abstractBusinessObject;
      this._savedFieldID = _SavedField._savedFieldID;
      this._savedID = _SavedField._savedID;
      this._fieldID = _SavedField._fieldID;
      this._operatorID = _SavedField._operatorID;
      this._defaultValue = _SavedField._defaultValue;
      this._logicOr = _SavedField._logicOr;
      this._openingBrackets = _SavedField._openingBrackets;
      this._closingBrackets = _SavedField._closingBrackets;
      base.CopyFrom(abstractBusinessObject);
      // Unlike the copy constructor, which keeps its own state, this takes the source's object
      // state after the base copy has run.
      _objectState = _SavedField._objectState;
    }

    #endregion

    #region IPropertyAccess

    public override object GetPropertyValue(string propertyName)
    {
      // Names are matched exactly and case-sensitively; unknown names go to the base class.
      switch (propertyName)
      {
        case "SavedFieldID":
          return this.SavedFieldID;
        case "SavedID":
          return this.SavedID;
        case "FieldID":
          return this.FieldID;
        case "OperatorID":
          return this.OperatorID;
        case "DefaultValue":
          return this.DefaultValue;
        case "LogicOr":
          return this.LogicOr;
        case "OpeningBrackets":
          return this.OpeningBrackets;
        case "ClosingBrackets":
          return this.ClosingBrackets;
        // Reading a linked object by name can trigger a DAC lookup when its cache is empty.
        case "FieldObj":
          return this.FieldObj;
        case "OperatorObj":
          return this.OperatorObj;
        case "SavedObj":
          return this.SavedObj;
        default:
          return base.GetPropertyValue(propertyName);
      }
    }

    public override void SetPropertyValue(string propertyName, object value)
    {
      // Only the eight column properties can be set by name; FieldObj, OperatorObj and SavedObj
      // fall through to the base. Casts throw on a wrong type, and null for a Guid or Boolean
      // throws NullReferenceException.
      switch (propertyName)
      {
        case "SavedFieldID":
          this.SavedFieldID = (Guid)value;
          break;
        case "SavedID":
          this.SavedID = (Guid)value;
          break;
        case "FieldID":
          this.FieldID = (Guid)value;
          break;
        case "OperatorID":
          this.OperatorID = (Guid)value;
          break;
        case "DefaultValue":
          this.DefaultValue = (String)value;
          break;
        case "LogicOr":
          this.LogicOr = (Boolean)value;
          break;
        case "OpeningBrackets":
          // Using the setter keeps the 10-character check in force for values set by name.
          this.OpeningBrackets = (String)value;
          break;
        case "ClosingBrackets":
          this.ClosingBrackets = (String)value;
          break;
        default:
          base.SetPropertyValue(propertyName, value);
          break;
      }
    }

    #endregion

  }
}
