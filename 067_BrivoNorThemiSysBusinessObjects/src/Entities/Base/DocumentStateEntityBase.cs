/*
 * Defines the persisted base for a document-state record, mapped by PersistToTable to
 * Dms/DocumentState. It holds the record's fields, setters that check their values, and a lazily
 * loaded list of the documents that refer to this state. Every property setter compares the new
 * value with the current one and, only on a change, wraps the assignment in
 * raiseBeforePropertyChanged and propertyChanged. The constructors and CopyFrom write the fields
 * directly and skip both the checks and the events. The document list is created on first access
 * and filled from DocumentDAC when a Database is set and the list is not marked loaded. SaveChilds
 * writes the list out, then empties it and marks it unloaded so the next read goes back to the
 * database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Diese Objekte enthalten die darzustellenden Bereiche 
    /// von Dokumenten mit ihren jeweiligen Status.
    /// </summary>
    [PersistToTableAttribute("Dms", "DocumentState")]
    [Serializable()]
    public abstract class DocumentStateEntityBase : DmsBaseEntity, INotifyPropertyChanged
    {
        #region DBFields
        /// <summary>
        /// Primary key. The new-object constructor does not set it, so there it keeps its default
        /// of 0 unless something else assigns it. SaveChilds copies it into every child document.
        /// </summary>
        private System.Int32   _documentStateID;
        private System.String  _name;
        private System.String  _title;
        /// <summary>
        /// Colour stored as one packed ARGB integer; DocumentStateEntity.StateColor converts it to
        /// and from System.Drawing.Color.
        /// </summary>
        private System.Int32   _color;
        /// <summary>
        /// Image bytes held by reference. Setters, constructors and CopyFrom share the caller's
        /// array rather than copying it, so later edits to that array's contents change this object
        /// without any change event.
        /// </summary>
        private System.Byte[] _picture;
        private System.Boolean   _objectIsDeleted;
        private System.DateTime  _objectCreatedDateTime;
        private System.Guid  _objectCreatedUserID;
        private System.DateTime  _objectChangedDateTime;
        private System.Guid  _objectChangedUserID;
        #endregion
        /// <summary>
        /// Backing field for the child document list. It stays null until cacheDocumentLstObj first
        /// creates it, which lets ResetAllLists tell whether the list was ever used.
        /// </summary>
        private BrivoNor.Businessobjects.BusinessObjectsList<DocumentEntity> _cacheDocumentLstObj;

        #region Constructors
        public DocumentStateEntityBase() : base()
        { }

        public DocumentStateEntityBase(Database database)
            : base(database)
        { }

        public DocumentStateEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        { }

        public DocumentStateEntityBase(DmsBaseEntity _documentState)
            : base(_documentState)
        {
            // The object state set by the base constructor is saved, the base-level data is copied
            // from the source, and the saved state is put back, so whatever state that copy writes
            // is discarded.
            EObjectState tempObjectState = _objectState;
            base.CopyFrom(_documentState);
            _objectState = tempObjectState;
        }

        // Kopierkonstruktor für neue Objekte
        public DocumentStateEntityBase(Database database
                                       , System.String  name, System.String  title, System.Int32  color, System.Byte[] picture, System.Boolean  objectIsDeleted, System.DateTime  objectCreatedDateTime, System.Guid  objectCreatedUserID, System.DateTime  objectChangedDateTime, System.Guid  objectChangedUserID)
            : base(database)
        {
            // Fields are assigned directly, so the null and 200-character checks of Name and Title
            // and the change events do not run here. The ID is not a parameter; DocumentStateID
            // carries the PrimaryKeyAutovalue attribute.
            _name = name;
            
            _title = title;
            
            _color = color;
            
            _picture = picture;
            
            _objectIsDeleted = objectIsDeleted;
            
            _objectCreatedDateTime = objectCreatedDateTime;
            
            _objectCreatedUserID = objectCreatedUserID;
            
            _objectChangedDateTime = objectChangedDateTime;
            
            _objectChangedUserID = objectChangedUserID;
            
        }

        // Kopierkonstruktor für existierende Objekte
        public DocumentStateEntityBase(bool loadingFromDatabase, Database database
                                       , System.Int32  documentStateID, System.String  name, System.String  title, System.Int32  color, System.Byte[] picture, System.Boolean  objectIsDeleted, System.DateTime  objectCreatedDateTime, System.Guid  objectCreatedUserID, System.DateTime  objectChangedDateTime, System.Guid  objectChangedUserID)
            : base(loadingFromDatabase, database)
        {
            // Same direct assignment as the new-object constructor, plus the key of the existing
            // row; loadingFromDatabase is passed unchanged to the base constructor.
            _documentStateID = documentStateID;
            
            _name = name;
            
            _title = title;
            
            _color = color;
            
            _picture = picture;
            
            _objectIsDeleted = objectIsDeleted;
            
            _objectCreatedDateTime = objectCreatedDateTime;
            
            _objectCreatedUserID = objectCreatedUserID;
            
            _objectChangedDateTime = objectChangedDateTime;
            
            _objectChangedUserID = objectChangedUserID;
            
        }
        #endregion

        #region Methods

        protected override void initializeNewObject()
        {
            // Name is non-nullable in its Persist attribute and its setter rejects null, so a new
            // object starts with an empty name. Writing the field directly raises no change events
            // during initialisation.
            _name = ""; // Mit leerem String vorbelegen, wenn feld nicht Null sein sinnd, sollte aber vorbelegt werden
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }
        #endregion

        #region Properties

        #region DBSpecificProperties
        /// <summary>
        /// Generic key access. The setter goes through DocumentStateID, so it raises the same
        /// events, and it unboxes to int, so a key boxed as any other type (for example a long)
        /// throws InvalidCastException.
        /// </summary>
        public override object PrimaryKey { get { return _documentStateID; } set { DocumentStateID = (int)value; } }

        [PrimaryKeyAutovalue(FieldLength = 0, Nullable = false)]
        public virtual System.Int32 DocumentStateID
        {
            get { return _documentStateID; }
            set
            {
                // Every setter in this region follows this pattern: assigning the current value
                // again does nothing; otherwise raiseBeforePropertyChanged runs before the field
                // changes and propertyChanged runs after it.
                if (value != _documentStateID)
                {
                    raiseBeforePropertyChanged("DocumentStateID");
                    _documentStateID = value;
                    propertyChanged("DocumentStateID");
                }
            }
        }
        [Persist(FieldLength = 200, Nullable = false)]
        public virtual System.String Name
        {
            get { return _name; }
            set
            {
                // Null is rejected outright, and so is any length above 200. A 200-character name
                // is accepted; a 201-character one throws FieldLengthException and leaves the old
                // value in place.
                if (value == null)
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                if (value != null && value.Length > 200)
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 200));
                if (value != _name)
                {
                    raiseBeforePropertyChanged("Name");
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }
        [Persist(FieldLength = 200, Nullable = true)]
        public virtual System.String Title
        {
            get { return _title; }
            set
            {
                // Unlike Name, null is allowed here; only the 200-character limit is enforced.
                if (value != null && value.Length > 200)
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200));
                if (value != _title)
                {
                    raiseBeforePropertyChanged("Title");
                    _title = value;
                    propertyChanged("Title");
                }
            }
        }
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual System.Int32 Color
        {
            get { return _color; }
            set
            {
                if (value != _color)
                {
                    raiseBeforePropertyChanged("Color");
                    _color = value;
                    propertyChanged("Color");
                }
            }
        }
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual System.Byte[] Picture
        {
            get { return _picture; }
            set
            {
                // Arrays are compared by reference. Assigning a new array with identical bytes
                // still counts as a change and raises events, while editing the current array in
                // place raises none.
                if (value != _picture)
                {
                    raiseBeforePropertyChanged("Picture");
                    _picture = value;
                    propertyChanged("Picture");
                }
            }
        }
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual System.Boolean ObjectIsDeleted
        {
            get { return _objectIsDeleted; }
            set
            {
                if (value != _objectIsDeleted)
                {
                    raiseBeforePropertyChanged("ObjectIsDeleted");
                    _objectIsDeleted = value;
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }
        /// <summary>
        /// The creation timestamp carries an InsertValue calculator but no SaveValue, while both
        /// change fields below carry both. It is excluded from sync hash generation.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        [InsertValue("NowCalculator")]
        public virtual System.DateTime ObjectCreatedDateTime
        {
            get { return _objectCreatedDateTime; }
            set
            {
                if (value != _objectCreatedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectCreatedDateTime");
                    _objectCreatedDateTime = value;
                    propertyChanged("ObjectCreatedDateTime");
                }
            }
        }
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        [InsertValue("CurrentUserCalculator")]
        public virtual System.Guid ObjectCreatedUserID
        {
            get { return _objectCreatedUserID; }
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
        
        /// <summary>
        /// Excluded from optimistic concurrency checks and sync hashing, and given an InsertValue
        /// and a SaveValue calculator by name; the setter itself computes nothing.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        [InsertValue("NowCalculator")]
        [SaveValue("NowCalculator")]
        public virtual System.DateTime ObjectChangedDateTime
        {
            get { return _objectChangedDateTime; }
            set
            {
                if (value != _objectChangedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectChangedDateTime");
                    _objectChangedDateTime = value;
                    propertyChanged("ObjectChangedDateTime");
                }
            }
        }
        [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        [InsertValue("CurrentUserCalculator")]
        [SaveValue("CurrentUserCalculator")]
        public virtual System.Guid ObjectChangedUserID
        {
            get { return _objectChangedUserID; }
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
        #endregion

        #region LinkedObjectProperties
        /// <summary>
        /// The attribute ties this list to the DocumentStateObj property of DocumentEntity.
        /// </summary>
        [LinkedObjectPropertyAttribute(typeof(DocumentEntity), "DocumentStateObj")]
        public virtual BrivoNor.Businessobjects.BusinessObjectsList<DocumentEntity> DocumentLstObj
        {
            get
            {
                // Loads only when a Database is attached and the list is not marked loaded.
                // Without a Database, or after AddToDocumentLstObj set IsLoaded, the in-memory
                // list is returned as it is and stored documents are not read.
                if (Database != null &&
                    ! cacheDocumentLstObj.IsLoaded)
                {
                    List<DocumentEntity> _cacheDocumentLstObj = new List<DocumentEntity>();
                    // Fetches the documents whose DocumentStateID equals this object's current
                    // key; LoadList then fills the cached list with them.
                    _cacheDocumentLstObj = DocumentDAC.Instance.FindByDocumentStateID(Database, DocumentStateID);

                    cacheDocumentLstObj.LoadList(_cacheDocumentLstObj);
                }
                
                return cacheDocumentLstObj;
            }
        }

        /// <summary>
        /// Creates the list on first use with this entity as its owner, so callers of this property
        /// never get null.
        /// </summary>
        private BrivoNor.Businessobjects.BusinessObjectsList<DocumentEntity> cacheDocumentLstObj
        {
            get
            {
                if (_cacheDocumentLstObj == null)
                {
                    _cacheDocumentLstObj = new BusinessObjectsList<DocumentEntity>(this);
                }
                return _cacheDocumentLstObj;
            }
        }

        /// <summary>
        /// Empties the cache and marks it unloaded, so the next DocumentLstObj read queries the
        /// database again if a Database is set.
        /// </summary>
        public void ClearCacheDocumentLstObj()
        {
            cacheDocumentLstObj.Clear();
            cacheDocumentLstObj.IsLoaded = false;
        }

        /// <summary>
        /// Points the document at this state's current ID before adding it. Because IsLoaded is
        /// then true, DocumentLstObj stops loading stored documents until the list is cleared,
        /// reset or saved. The passed document is returned.
        /// </summary>
        public virtual DocumentEntity AddToDocumentLstObj(DocumentEntity _document)
        {
            _document.DocumentStateID = DocumentStateID;
            cacheDocumentLstObj.Add(_document);
            cacheDocumentLstObj.IsLoaded = true;
            return _document;
        }
        #endregion
        #endregion

        #region Property-Methoden

        /// <summary>
        /// Im Objekt, das von der Methode Save() aufgerufen wird und nach dem Speichervorgang
        /// alle Childobjekte auch gespeichert werden m?ssen, wird die Methode saveChilds() 
        /// um das Speichern der Childobjekte erweitert.
        /// Bei der Implementierung dieser Methode muss beachtet werden, dass die globale Variable database
        /// den aktuellen Dabase-Connection-String enth?lt, unter der die Speicherung erfolgt.
        /// Dabei handelt es sich um den ExternDatabase-Accessor, falls wir uns im Verteilerschl?ssel-Modus
        /// befinden oder um den MainDatabase-Accessor, falls wir uns im MainDatabase-Modus befinden
        /// </summary>
        /// <param name="delete">Soll das Objekt gelöscht werden</param>
        /// <param name="recursiveDelete">Rekursives Löschen erzwingen, falls eigentlich nicht gelöscht wird</param>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // Iterates a copy of WorkList, so changes to the list while children are saved cannot
            // disturb the loop.
            DocumentEntity[] docEntityArr = cacheDocumentLstObj.WorkList.ToArray();
            foreach (var _document in docEntityArr)
            {
                // Each child is re-pointed to this state's key and given this object's Database,
                // which during a save is the accessor the summary describes.
                _document.DocumentStateID = DocumentStateID;
                _document.Database = this.Database;
                _document.ClearCacheDocumentStateObj();
                // When delete is set, children are marked for deletion only if recursiveDelete is
                // also true; otherwise they are saved with the current key like any other change.
                if (delete)
                {
                    if (recursiveDelete == true)
                        _document.Delete();
                }
                _document.Save();

                // After its own save, the child no longer holds this object's Database but its
                // root database.
                _document.Database = _document.Database.RootDatabase; // Set the database back to database without Transaction reduces timeout risk
            }            
            // Once all children are saved, the list is emptied completely and marked unloaded, so
            // the next read of DocumentLstObj reloads the stored rows. The base class then saves
            // its own children.
            cacheDocumentLstObj.ClearComplete();
            cacheDocumentLstObj.IsLoaded = false;
            propertyChanged("DocumentLstObj", false);
            base.SaveChilds(delete, recursiveDelete);
        }

        /// <summary>Speichert das aktuelle Geschäftsobjekt entsprechend dem aktuellen Status, d. h.
        ///          wenn es gelöscht wurde, wird es aus den Persistenzmedium gelöscht.
        ///          Wenn es neu ist, wird es dort neu angelegt. Wenn es bereits im Persistenzmedium vorhanden
        ///          ist und geändert wurde, dann wird dieser Vorgang dort nachvollzogen.
        ///          Bevor ein Objekt gespeichert wird, kann geprüft werden, ob die aktuellen Daten des Objekts
        ///          überhaupt gespeichert werden dürfen (wird entschieden im BO, z. B. aufgrun der Vollständigkeit).</summary>
        public override void Save()
        {
            base.Save();
        }

        /// <summary>
        /// Wird eine der Listen in einem Businessobject befuellt, so wird IsLoaded=true gesetzt. Wird ein Objekt 
        /// zB hinzuefuegt, ist IsLoaded jedoch true, dann bleibt aus Performancegruenden beim naechsten Aufruf des 
        /// Getters die gefuellte Liste erhalten, es wird also nicht neu aus der Datenbank gelesen. Dies ist gewollt,
        /// wenn die Liste korrekt in dem Objekt gefuellt werden kann. Soll dies nicht der Fall sein, zB weil ein neues
        /// Objekt aus einer Methode geliefert wird, dann muss IsLoaded zurueckgesetzt werden, der Getter aber den 
        /// Anforderungen zur Liste entsprechen.
        /// </summary>
        public override void ResetAllLists()
        {
            // Checks the backing field rather than the property, so a list that was never used is
            // not created just to be reset.
            if (_cacheDocumentLstObj != null)
            {
                cacheDocumentLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }

        /// <summary>
        /// Macht alle vorhandenen Aenderungen an dem Objekt rueckgaengig, indem die Attribute wieder
        /// mit den Daten aus der Datenbank gefuellt werden. Sollen Childobjekte rueckgaengig gemacht 
        /// werden, so muessen diese jeweils einzeln undoChanges aufgerufen!
        /// </summary>
        /// <returns></returns>
        public override bool UndoChanges()
        {   // unbedingt in Unterklassen aufrufen!!!
            // The child list is dropped and marked unloaded before the base class restores the
            // fields, so DocumentLstObj reloads afterward. The child documents themselves are not
            // undone here.
            cacheDocumentLstObj.ClearComplete();

            cacheDocumentLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        #endregion

        // Implementiert die abstrakte Methode zum Kopieren der Daten von einem beliebigen BusinessObject in das aktuelle Objekt 
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Throws InvalidCastException if the source is not a DocumentStateEntityBase. Fields
            // are copied without checks or change events, and Picture shares the source's array.
            DocumentStateEntityBase _documentStateEntityBase =
                (DocumentStateEntityBase)abstractBusinessObject;
            _documentStateID = _documentStateEntityBase._documentStateID;
            
            _name = _documentStateEntityBase._name;
            
            _title = _documentStateEntityBase._title;
            
            _color = _documentStateEntityBase._color;
            
            _picture = _documentStateEntityBase._picture;
            
            _objectIsDeleted = _documentStateEntityBase._objectIsDeleted;
            
            _objectCreatedDateTime = _documentStateEntityBase._objectCreatedDateTime;
            
            _objectCreatedUserID = _documentStateEntityBase._objectCreatedUserID;
            
            _objectChangedDateTime = _documentStateEntityBase._objectChangedDateTime;
            
            _objectChangedUserID = _documentStateEntityBase._objectChangedUserID;
            
            base.CopyFrom(abstractBusinessObject);
            // The source's object state is applied last, overwriting whatever base.CopyFrom left,
            // so the copy ends in the source's state. The constructor taking a DmsBaseEntity does
            // the opposite and keeps its own state.
            _objectState = _documentStateEntityBase._objectState;
        }

        #region GetAttribute-Value-Methoden
        public override object GetPropertyValue(string propertyName)
        {
            // Maps each DocumentStateEntityInfo name to its property; any other name goes to the
            // base class.
            switch (propertyName)
            {
                case DocumentStateEntityInfo.DOCUMENTSTATEID:    return DocumentStateID;
                case DocumentStateEntityInfo.NAME:    return Name;
                case DocumentStateEntityInfo.TITLE:    return Title;
                case DocumentStateEntityInfo.COLOR:    return Color;
                case DocumentStateEntityInfo.PICTURE:    return Picture;
                case DocumentStateEntityInfo.OBJECTISDELETED:    return ObjectIsDeleted;
                case DocumentStateEntityInfo.OBJECTCREATEDDATETIME:    return ObjectCreatedDateTime;
                case DocumentStateEntityInfo.OBJECTCREATEDUSERID:    return ObjectCreatedUserID;
                case DocumentStateEntityInfo.OBJECTCHANGEDDATETIME:    return ObjectChangedDateTime;
                case DocumentStateEntityInfo.OBJECTCHANGEDUSERID:    return ObjectChangedUserID;
                default: return base.GetPropertyValue(propertyName);
            }
        }
        #endregion

        #region SetAttribute-Value-Methoden
        public override void SetPropertyValue(string propertyName, object value)
        {
            // Values are unboxed with exact casts. A null for a value-type property throws
            // NullReferenceException, and a value boxed as another type, such as a long for Color,
            // throws InvalidCastException. Assignments go through the setters, so Name still
            // rejects null and both strings keep the 200-character limit.
            switch (propertyName)
            {
                case DocumentStateEntityInfo.DOCUMENTSTATEID:    DocumentStateID = (System.Int32)value; break;
                case DocumentStateEntityInfo.NAME:    Name = (System.String)value; break;
                case DocumentStateEntityInfo.TITLE:    Title = (System.String)value; break;
                case DocumentStateEntityInfo.COLOR:    Color = (System.Int32)value; break;
                case DocumentStateEntityInfo.PICTURE:    Picture = (System.Byte[])value; break;
                case DocumentStateEntityInfo.OBJECTISDELETED:    ObjectIsDeleted = (System.Boolean)value; break;
                case DocumentStateEntityInfo.OBJECTCREATEDDATETIME:    ObjectCreatedDateTime = (System.DateTime)value; break;
                case DocumentStateEntityInfo.OBJECTCREATEDUSERID:    ObjectCreatedUserID = (System.Guid)value; break;
                case DocumentStateEntityInfo.OBJECTCHANGEDDATETIME:    ObjectChangedDateTime = (System.DateTime)value; break;
                case DocumentStateEntityInfo.OBJECTCHANGEDUSERID:    ObjectChangedUserID = (System.Guid)value; break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion

    }
}
