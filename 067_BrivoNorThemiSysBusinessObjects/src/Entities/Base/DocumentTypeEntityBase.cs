/*
 * Holds the columns of one Dms.DocumentType row and checks values and raises change events when
 * properties are written. It also keeps two lazily loaded child lists, DocumentDocumentType rows
 * and MetaData rows, which point back through DocumentTypeID. Reading a list queries its DAC once,
 * on the entity's Database, and then serves the cached list. The Add helpers set the key and mark
 * the list loaded. SaveChilds writes every work-list item under this key and then empties the
 * caches so the next read loads them again. GetPropertyValue, SetPropertyValue and CopyFrom give
 * access by name and copy every field at once for sync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;

using BrivoNor.ThemiSys.BusinessObjects;

using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
    [Serializable()]
    [PersistToTable("Dms", "DocumentType", true)]
    public abstract class DocumentTypeEntityBase : DmsBaseEntity, INotifyPropertyChanged
    {
        /// Der privat verwendete Wert aus der DocumentTypeID Eigenschaft.
        private Guid _documentTypeID;

        /// Der privat verwendete Wert aus der Name Eigenschaft.
        private String _name;

        /// Der privat verwendete Wert aus der Title Eigenschaft.
        private String _title;

        /// Der privat verwendete Wert aus der Description Eigenschaft.
        private String _description;

        /// Der privat verwendete Wert aus der ObjectIsDeleted Eigenschaft.
        private Boolean _objectIsDeleted;

        /// Der privat verwendete Wert aus der ObjectCreatedDateTime Eigenschaft.
        private DateTime _objectCreatedDateTime;

        /// Der privat verwendete Wert aus der ObjectCreatedUserID Eigenschaft.
        private Guid _objectCreatedUserID;

        /// Der privat verwendete Wert aus der ObjectChangedDateTime Eigenschaft.
        private DateTime _objectChangedDateTime;

        /// Der privat verwendete Wert aus der ObjectChangedUserID Eigenschaft.
        private Guid _objectChangedUserID;
        /// Der private, gecachte Wert für die DocumentDocumentTypeLstObj-Eigenschaft.
        private BusinessObjectsList<DocumentDocumentTypeEntity> _cacheDocumentDocumentTypeLstObj;
        /// Der private, gecachte Wert für die MetaDataLstObj-Eigenschaft.
        private BusinessObjectsList<MetaDataEntity> _cacheMetaDataLstObj;

    #region Konstruktoren

        /// <summary>
        /// These three constructors add no state of their own, so any setup of a new or loaded
        /// object comes from DmsBaseEntity.
        /// </summary>
        public DocumentTypeEntityBase()
          : base()
        
        {
        }

        public DocumentTypeEntityBase(Database database)
            : base(database)
        
        {
        }

        public DocumentTypeEntityBase(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        
        {
        }

        /// Erzeugt ein neues DocumentType-Object anhand der Werte aus einem anderen Objekt.
        public DocumentTypeEntityBase(DmsBaseEntity _documentType)
            : base(_documentType)
        {
            // Keeps the state the base constructor gave this object, so copying the source's
            // values through DmsBaseEntity's CopyFrom does not also change whether this object
            // counts as new, loaded or changed.
            EObjectState state = _objectState;
            base.CopyFrom(_documentType);
            _objectState = state;
        }

        public DocumentTypeEntityBase(Database database, Guid documentTypeID, String name, String title, String description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime,
            Guid objectChangedUserID)
            : base(database)
        {
            // Fields are set directly rather than through the setters, so nothing is checked and
            // no change events fire. For example, a null name is accepted here even though the
            // Name setter would throw.
            this._documentTypeID = documentTypeID;
            this._name = name;
            this._title = title;
            this._description = description;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
        }

        public DocumentTypeEntityBase(Boolean loadingFromDatabase, Database database, Guid documentTypeID, String name, String title, String description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID,
            DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database)
        {
            // This does the same direct assignment as the constructor above and only adds the
            // loadingFromDatabase flag, which is passed to the base.
            this._documentTypeID = documentTypeID;
            this._name = name;
            this._title = title;
            this._description = description;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
        }


    #endregion
        /// Überschreibt die initializeNewObject()-Methode.
        protected override void initializeNewObject()
        {
            // A new object gets a random key right away, so children added before the first save
            // already carry a real DocumentTypeID. Name starts as an empty string because the
            // column does not allow null.
            _documentTypeID = Guid.NewGuid();
            _name = "";
            base.initializeNewObject();
        }
        
        protected override void initialize()
        {
            base.initialize();
        }

        /// Die Eigenschaft für den Primärschlüsselwert.
		public override Object PrimaryKey
        {
			// The getter reads the field. The setter goes through DocumentTypeID, so change events
			// fire, and a value that is not a Guid fails the cast with InvalidCastException.
			get { return _documentTypeID; }    
			set { DocumentTypeID = (Guid) value; }
        }

        /// Die Eigenschaft für den Wert aus der or_DocumentTypeID Datenbank-Spalte.
        /// DocumentTypeID
        [PrimaryKey(FieldLength=0,  Nullable=false)]      
        public virtual Guid DocumentTypeID
        {
            get
            {
                return _documentTypeID;
            }
            set
            {
                // This same guard is used by every setter: before-change event, assignment, then
                // change notice, and only when the value differs. Writing the current value again
                // raises no events.
                if (value != _documentTypeID)
                {
                    raiseBeforePropertyChanged("DocumentTypeID");
                    _documentTypeID = value;
                    propertyChanged("DocumentTypeID");
                }
            }
        }
        /// Die Eigenschaft für den Wert aus der or_Name Datenbank-Spalte.
        /// Name
        [Persist(FieldLength=200,  Nullable=false)]      
        public virtual String Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Null is rejected before the length check. Both exceptions build their message
                // from a resource string filled with the property name, and for length also the
                // limit.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                }
                // The limit matches the 200 in the Persist attribute. A 200-character name is
                // stored, and one of 201 characters throws FieldLengthException with the field
                // left unchanged.
                if (value != null && value.Length > 200)
                {
                    throw new FieldLengthException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 200));
                }
                if (value != _name)
                {
                    raiseBeforePropertyChanged("Name");
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }
        /// Die Eigenschaft für den Wert aus der or_Title Datenbank-Spalte.
        /// Title
        [Persist(FieldLength=200,  Nullable=true)]      
        public virtual String Title
        {
            get
            {
                return _title;
            }
            set
            {
                // Title may be null, so only the 200-character limit is checked.
                if (value != null && value.Length > 200)
                {
                    throw new FieldLengthException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200));
                }
                if (value != _title)
                {
                    raiseBeforePropertyChanged("Title");
                    _title = value;
                    propertyChanged("Title");
                }
            }
        }
        /// Die Eigenschaft für den Wert aus der or_Description Datenbank-Spalte.
        /// Description
        [Persist(FieldLength=1073741823,  Nullable=true)]      
        public virtual String Description
        {
            get
            {
                return _description;
            }
            set
            {
                // Null is allowed here too, and the length is checked against the same limit that
                // the Persist attribute declares for this column.
                if (value != null && value.Length > 1073741823)
                {
                    throw new FieldLengthException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
                }
                if (value != _description)
                {
                    raiseBeforePropertyChanged("Description");
                    _description = value;
                    propertyChanged("Description");
                }
            }
        }
        /// Die Eigenschaft für den Wert aus der or_ObjectIsDeleted Datenbank-Spalte.
        /// ObjectIsDeleted
        [Persist(FieldLength=0,  Nullable=false)]      
        public virtual Boolean ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
            set
            {
                // This property has no checks, so any bool is taken and only the change guard
                // applies.
                if (value != _objectIsDeleted)
                {
                    raiseBeforePropertyChanged("ObjectIsDeleted");
                    _objectIsDeleted = value;
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }
        /// Die Eigenschaft für den Wert aus der or_ObjectCreatedDateTime Datenbank-Spalte.
        /// ObjectCreatedDateTime
        [InsertValue("NowCalculator")]     
        [Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration = false)]      
        public virtual DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
            set
            {
                // The setter accepts any DateTime. The InsertValue attribute above is the only
                // link this property has to NowCalculator.
                if (value != _objectCreatedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectCreatedDateTime");
                    _objectCreatedDateTime = value;
                    propertyChanged("ObjectCreatedDateTime");
                }
            }
        }
        /// Die Eigenschaft für den Wert aus der or_ObjectCreatedUserID Datenbank-Spalte.
        /// ObjectCreatedUserID
        [InsertValue("CurrentUserCalculator")]     
        [Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration = false)]      
        public virtual Guid ObjectCreatedUserID
        {
            get
            {
                return _objectCreatedUserID;
            }
            set
            {
                if (value != _objectCreatedUserID)
                {
                    raiseBeforePropertyChanged("ObjectCreatedUserID");
                    _objectCreatedUserID = value;
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }
        /// Die Eigenschaft für den Wert aus der or_ObjectChangedDateTime Datenbank-Spalte.
        /// ObjectChangedDateTime
        [SaveValue("NowCalculator")]         
        [InsertValue("NowCalculator")]     
        [Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]      
        public virtual DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
            set
            {
                // Like ObjectChangedUserID, this column is marked IgnoreForOptimisticConcurrency
                // and carries both a SaveValue and an InsertValue attribute, while its setter
                // accepts any value.
                if (value != _objectChangedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectChangedDateTime");
                    _objectChangedDateTime = value;
                    propertyChanged("ObjectChangedDateTime");
                }
            }
        }
        /// Die Eigenschaft für den Wert aus der or_ObjectChangedUserID Datenbank-Spalte.
        /// ObjectChangedUserID
        [SaveValue("CurrentUserCalculator")]         
        [InsertValue("CurrentUserCalculator")]     
        [Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]      
        public virtual Guid ObjectChangedUserID
        {
            get
            {
                return _objectChangedUserID;
            }
            set
            {
                if (value != _objectChangedUserID)
                {
                    raiseBeforePropertyChanged("ObjectChangedUserID");
                    _objectChangedUserID = value;
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }
        /// Diese Eigenschaft stellt eine verkettete Liste von DocumentDocumentTypeEntity-Objekten dar.
        /// Verkettete Liste von DocumentDocumentTypeEntity-Objekten.
        [LinkedObjectProperty(typeof(DocumentDocumentTypeEntity), "DocumentTypeObj")]
        public virtual BusinessObjectsList<DocumentDocumentTypeEntity> DocumentDocumentTypeLstObj
        {
            get
            {
                // The list is loaded only when a Database is set and the cache is not yet loaded.
                // With no Database, the cache is returned as it is, and it may be empty. Once
                // loaded, reads do not query again until a clear resets IsLoaded.
                if (Database != null && !cacheDocumentDocumentTypeLstObj.IsLoaded)
                {
                    List < DocumentDocumentTypeEntity > lstObj = new List<DocumentDocumentTypeEntity>();
                    // The query uses this entity's own Database and its current DocumentTypeID, so
                    // changing the key afterwards does not reload a list that is already loaded.
                    lstObj = DocumentDocumentTypeDAC.Instance.FindByDocumentTypeID(Database, DocumentTypeID);
                    cacheDocumentDocumentTypeLstObj.LoadList(lstObj);
                }
                return cacheDocumentDocumentTypeLstObj;
            }
        }
        /// Diese Eigenschaft stellt eine verkettete Liste von MetaDataEntity-Objekten dar.
        /// Verkettete Liste von MetaDataEntity-Objekten.
        [LinkedObjectProperty(typeof(MetaDataEntity), "DocumentTypeObj")]
        public virtual BusinessObjectsList<MetaDataEntity> MetaDataLstObj
        {
            get
            {
                // This follows the same lazy pattern as DocumentDocumentTypeLstObj, but reads
                // MetaData rows through MetaDataDAC.
                if (Database != null && !cacheMetaDataLstObj.IsLoaded)
                {
                    List < MetaDataEntity > lstObj = new List<MetaDataEntity>();
                    lstObj = MetaDataDAC.Instance.FindByDocumentTypeID(Database, DocumentTypeID);
                    cacheMetaDataLstObj.LoadList(lstObj);
                }
                return cacheMetaDataLstObj;
            }
        }
    #region Child Properties

    /// The property for the cached DocumentDocumentTypeLstObj objects.
    private BusinessObjectsList<DocumentDocumentTypeEntity> cacheDocumentDocumentTypeLstObj
    {
        get
        {
            // The list is created on first use with this entity as its owner. All other members
            // reach the cache through this property, so it is never null for them.
            if (_cacheDocumentDocumentTypeLstObj == null)
            {
                _cacheDocumentDocumentTypeLstObj  = new BusinessObjectsList<DocumentDocumentTypeEntity>(this);
            }
            return _cacheDocumentDocumentTypeLstObj;
        }
    }
            public void ClearCacheDocumentDocumentTypeLstObj()
            {
                // Resetting IsLoaded as well as clearing the items makes the next read of
                // DocumentDocumentTypeLstObj query the database again.
                cacheDocumentDocumentTypeLstObj.Clear();
                cacheDocumentDocumentTypeLstObj.IsLoaded = false;
            }
    /// The property for the cached MetaDataLstObj objects.
    private BusinessObjectsList<MetaDataEntity> cacheMetaDataLstObj
    {
        get
        {
            if (_cacheMetaDataLstObj == null)
            {
                _cacheMetaDataLstObj  = new BusinessObjectsList<MetaDataEntity>(this);
            }
            return _cacheMetaDataLstObj;
        }
    }
            public void ClearCacheMetaDataLstObj()
            {
                // Resetting IsLoaded makes the next read of MetaDataLstObj query the database
                // again.
                cacheMetaDataLstObj.Clear();
                cacheMetaDataLstObj.IsLoaded = false;
            }

    #region Helpers for Hierarchical Objects
    /// Eine Hilfsmethode für das Hinzufügen von DocumentDocumentTypeEntity-Objekten.
    public virtual DocumentDocumentTypeEntity AddToDocumentDocumentTypeLstObj(DocumentDocumentTypeEntity _documentDocumentType)
    {
        // Sets the child's key to this entity's DocumentTypeID before adding it, so the link
        // exists even before anything is saved.
        _documentDocumentType.DocumentTypeID = this.DocumentTypeID;
        cacheDocumentDocumentTypeLstObj.Add(_documentDocumentType);
        // Marking the list loaded stops the next read from querying and replacing the added item.
        // It also means rows that were already stored but not yet read stay out of the list until
        // it is cleared.
        cacheDocumentDocumentTypeLstObj.IsLoaded = true;
        return _documentDocumentType;
    }
    /// Eine Hilfsmethode für das Hinzufügen von MetaDataEntity-Objekten.
    public virtual MetaDataEntity AddToMetaDataLstObj(MetaDataEntity _metaData)
    {
        // This sets the key on the MetaData child, in the same way as for DocumentDocumentType
        // children.
        _metaData.DocumentTypeID = this.DocumentTypeID;
        cacheMetaDataLstObj.Add(_metaData);
        // This has the same effect as for the other list: later reads return only what is cached,
        // including this item.
        cacheMetaDataLstObj.IsLoaded = true;
        return _metaData;
    }
    #endregion //Helpers for Hierarchical Objects

    /// This method can be used for saving all child objects.
    /// Delete childs if set to true.
    /// Delete childs recursive if set to true.
    protected override void SaveChilds(bool delete, bool recursiveDelete)
    {
        // The work list is copied to an array, so the loop runs over a fixed set of items even if
        // the list changes while they are saved.
        DocumentDocumentTypeEntity[] lstLocalCacheDocumentDocumentTypeLstObj = cacheDocumentDocumentTypeLstObj.WorkList.ToArray();
        foreach (DocumentDocumentTypeEntity _documentDocumentType in lstLocalCacheDocumentDocumentTypeLstObj)
        {
            // The key is set again in case DocumentTypeID changed after the child was added. The
            // child is also given this entity's Database and its cached DocumentTypeObj is cleared
            // before saving.
            _documentDocumentType.DocumentTypeID = this.DocumentTypeID;
            _documentDocumentType.Database = Database;
            _documentDocumentType.ClearCacheDocumentTypeObj();
            // The child's Delete runs only when both flags are true, and Save follows in every
            // case. For example, with delete true and recursiveDelete false, the child is only
            // saved.
            if (delete)
            {
                if (recursiveDelete)
                {
                    _documentDocumentType.Delete();
                }
            }
            _documentDocumentType.Save();
            // After saving, the child's Database is switched to the RootDatabase of the Database
            // it was just saved on.
            _documentDocumentType.Database = _documentDocumentType.Database.RootDatabase;
        }
        // Once the children are saved, the cache is emptied and marked not loaded, so the next
        // read fetches the stored rows.
        cacheDocumentDocumentTypeLstObj.ClearComplete();
        cacheDocumentDocumentTypeLstObj.IsLoaded = false;
        propertyChanged("DocumentDocumentTypeLstObj", false);
        // The MetaData children go through the same steps after the DocumentDocumentType children
        // are done.
        MetaDataEntity[] lstLocalCacheMetaDataLstObj = cacheMetaDataLstObj.WorkList.ToArray();
        foreach (MetaDataEntity _metaData in lstLocalCacheMetaDataLstObj)
        {
            _metaData.DocumentTypeID = this.DocumentTypeID;
            _metaData.Database = Database;
            _metaData.ClearCacheDocumentTypeObj();
            if (delete)
            {
                if (recursiveDelete)
                {
                    _metaData.Delete();
                }
            }
            _metaData.Save();
            _metaData.Database = _metaData.Database.RootDatabase;
        }
        cacheMetaDataLstObj.ClearComplete();
        cacheMetaDataLstObj.IsLoaded = false;
        propertyChanged("MetaDataLstObj", false);
        // The base class handles its own children last, after both of this entity's lists have
        // been written.
        base.SaveChilds(delete, recursiveDelete);
    }
    #endregion //Child Properties

    #region Speichern

        public override void Save()
        {            
            
            // Here Save only calls the base. DocumentTypeEntity overrides it to add its own step
            // before this runs.
            base.Save();
        }

    #endregion

        public override void ResetAllLists()
        {
            // The backing fields are checked rather than the properties, so a list that was never
            // read is not created just to be reset.
            if (_cacheDocumentDocumentTypeLstObj != null)
            {
                // A list is emptied only if nothing was added to it or deleted from it, so unsaved
                // child changes are kept.
                cacheDocumentDocumentTypeLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheMetaDataLstObj != null)
            {
                cacheMetaDataLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }



        #region UndoChanges
        public override bool UndoChanges()
        {
            // Unlike ResetAllLists, this empties both lists without condition and throws away any
            // children added but not yet saved. It runs before the base undo.
            cacheDocumentDocumentTypeLstObj.ClearComplete();
            cacheDocumentDocumentTypeLstObj.IsLoaded = false;
            cacheMetaDataLstObj.ClearComplete();
            cacheMetaDataLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        #endregion //UndoChanges





        #region Methods for sync

        public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException for any object that is not a
            // DocumentTypeEntityBase.
            DocumentTypeEntityBase businessObject = (DocumentTypeEntityBase)abstractBusinessObject;
            // Fields are copied directly, so no length or null checks run and no change events
            // fire.
            _documentTypeID = businessObject._documentTypeID;
            _name = businessObject._name;
            _title = businessObject._title;
            _description = businessObject._description;
            _objectIsDeleted = businessObject._objectIsDeleted;
            _objectCreatedDateTime = businessObject._objectCreatedDateTime;
            _objectCreatedUserID = businessObject._objectCreatedUserID;
            _objectChangedDateTime = businessObject._objectChangedDateTime;
            _objectChangedUserID = businessObject._objectChangedUserID;
            base.CopyFrom(abstractBusinessObject);
            // The source's state is applied last, after the base copy, so this object ends up with
            // the same state as the source. The copy constructor keeps its own state instead.
            _objectState = businessObject._objectState;
        }
        
        /// Diese Methode gibt den Wert für ein Property zurück.
        public override Object GetPropertyValue(string propertyName)
        {
            // Names are matched exactly, including case. Any name not listed here, for example a
            // property defined in DmsBaseEntity, goes to the base.
            switch (propertyName)
            {
                case "DocumentTypeID":
                    return DocumentTypeID;
                case "Name":
                    return Name;
                case "Title":
                    return Title;
                case "Description":
                    return Description;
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
        
        /// Diese Methode setzt den Wert für ein Property.
        public override void SetPropertyValue(string propertyName, Object value)
        {
            // Each value is cast to the property type and passed through the setter, so checks and
            // change events still apply. A null value for a Guid, DateTime or Boolean property
            // throws on unboxing, and a null Name throws NullNotAllowedException.
            switch (propertyName)
            {
                case "DocumentTypeID":
                    DocumentTypeID = (Guid)value;
                    break;
                case "Name":
                    Name = (String)value;
                    break;
                case "Title":
                    Title = (String)value;
                    break;
                case "Description":
                    Description = (String)value;
                    break;
                case "ObjectIsDeleted":
                    ObjectIsDeleted = (Boolean)value;
                    break;
                case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = (DateTime)value;
                    break;
                case "ObjectCreatedUserID":
                    ObjectCreatedUserID = (Guid)value;
                    break;
                case "ObjectChangedDateTime":
                    ObjectChangedDateTime = (DateTime)value;
                    break;
                case "ObjectChangedUserID":
                    ObjectChangedUserID = (Guid)value;
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion Methods for sync
    }
}
