/*
 * Models a document record on top of FileSystemObjectEntity, persisted through the
 * "Dms"/"Document" table attribute. Its fields are a key, a parent, a file type, a state, a
 * current version, a CfgUser, a checkout computer, an edit time and a description. Scalar
 * properties raise a before and an after notification only when the value actually changes. Single
 * references such as DocumentObj stay in one-item cache lists until Save copies each referenced
 * key into its foreign-key property and empties the cache. Child collections load lazily from the
 * DAC singletons by DocumentID. SaveChilds stamps that DocumentID on each cached child, saves it
 * and resets the cache so the next read reloads.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using BrivoNor.Businessobjects;
    using BrivoNor.Businessobjects.Attributes;
    using BrivoNor.Businessobjects.Exceptions;
    using BrivoNor.Businessobjects.Resources;
    using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
    using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
    using BrivoNor.Datenbank;
    using BrivoNor.ThemiSys.BusinessObjects.DAC;

    /// <summary>
    /// Abstract, so instances come from subclasses; the constructors below forward to
    /// FileSystemObjectEntity and then fill the document fields. FileSystemObjectID and PrimaryKey
    /// both resolve to DocumentID, so one Guid identifies the object at both levels. The class
    /// keeps nine lazily created BusinessObjectsList caches, five for single linked objects and
    /// four for child lists. Save, SaveChilds, ResetAllLists and UndoChanges each clear or flush
    /// them at their point in the object's life.
    /// </summary>
    [Serializable]
    [PersistToTableAttribute("Dms", "Document", true)]
    public abstract class DocumentEntityBase : FileSystemObjectEntity, INotifyPropertyChanged
    {

//  DocumentID
        #region DocumentID

        private Guid _documentID = Guid.Empty;

        /// <summary>
        /// Primary key of the row. The setter compares against the stored Guid first, so assigning
        /// the same value raises no events. Otherwise raiseBeforePropertyChanged fires while the
        /// old value is still in place, and propertyChanged fires after the field is written. New
        /// objects get their Guid from initializeNewObject, and writes to PrimaryKey or
        /// FileSystemObjectID also end up in this setter.
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Guid DocumentID
        {
            get
            {
                return _documentID;
            }
            set
            {
                // check if new value is different from the old one 
                if (value != _documentID)
                {
                    raiseBeforePropertyChanged("DocumentID");
                    _documentID = value;
                    propertyChanged("DocumentID");
                }
            }
        }

        #endregion

//  ParentDocumentID
        #region ParentDocumentID

        private Guid? _parentDocumentID = null;

        /// <summary>
        /// Nullable key of the parent document; while it is null and no object was assigned,
        /// DocumentObj returns null without a database call. The lifted != treats null and null as
        /// equal, so clearing an already cleared parent raises nothing. DocumentLstObj on another
        /// document loads exactly those documents whose ParentDocumentID equals that document's
        /// DocumentID.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "DocumentObj")]
        public virtual Guid? ParentDocumentID
        {
            get
            {
                return _parentDocumentID;
            }
            set
            {
                // check if new value is different from the old one 
                if (value != _parentDocumentID)
                {
                    raiseBeforePropertyChanged("ParentDocumentID");
                    _parentDocumentID = value;
                    propertyChanged("ParentDocumentID");
                }
            }
        }

        #endregion

//  DocumentFileTypeID
        #region DocumentFileTypeID

        private Guid _documentFileTypeID = Guid.Empty;

        /// <summary>
        /// Required key of the file type, with no null state, so DocumentFileTypeObj queries by
        /// whatever value it holds when nothing is cached. Save overwrites it with the key of a
        /// file type assigned through DocumentFileTypeObj.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "DocumentFileTypeObj")]
        public virtual Guid DocumentFileTypeID
        {
            get
            {
                return _documentFileTypeID;
            }
            set
            {
                // check if new value is different from the old one 
                if (value != _documentFileTypeID)
                {
                    raiseBeforePropertyChanged("DocumentFileTypeID");
                    _documentFileTypeID = value;
                    propertyChanged("DocumentFileTypeID");
                }
            }
        }

        #endregion

//  DocumentStateID
        #region DocumentStateID

        private int _documentStateID = 0;

        /// <summary>
        /// Integer key of the document state, 0 on a fresh object. Like DocumentFileTypeID it
        /// cannot be null, so DocumentStateObj falls back to a lookup with its current value. Save
        /// replaces it with the key of a state object assigned through DocumentStateObj.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "DocumentStateObj")]
        public virtual int DocumentStateID
        {
            get
            {
                return _documentStateID;
            }
            set
            {
                // check if new value is different from the old one 
                if (value != _documentStateID)
                {
                    raiseBeforePropertyChanged("DocumentStateID");
                    _documentStateID = value;
                    propertyChanged("DocumentStateID");
                }
            }
        }

        #endregion

//  CurrentDocumentVersionID
        #region CurrentDocumentVersionID

        private Guid? _currentDocumentVersionID = null;

        /// <summary>
        /// Nullable key of the version treated as current. It is independent of
        /// DocumentVersionLstObj: AddToDocumentVersionLstObj does not touch it, and Save only
        /// changes it when an object was assigned through CurrentDocumentVersionObj.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "CurrentDocumentVersionObj")]
        public virtual Guid? CurrentDocumentVersionID
        {
            get
            {
                return _currentDocumentVersionID;
            }
            set
            {
                // check if new value is different from the old one 
                if (value != _currentDocumentVersionID)
                {
                    raiseBeforePropertyChanged("CurrentDocumentVersionID");
                    _currentDocumentVersionID = value;
                    propertyChanged("CurrentDocumentVersionID");
                }
            }
        }

        #endregion

//  CfgUserID
        #region CfgUserID

        private Guid? _cfgUserID = null;

        /// <summary>
        /// Nullable CfgUser key. While it is null, CfgUserObj returns null unless an object was
        /// assigned to it.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "CfgUserObj")]
        public virtual Guid? CfgUserID
        {
            get
            {
                return _cfgUserID;
            }
            set
            {
                // check if new value is different from the old one 
                if (value != _cfgUserID)
                {
                    raiseBeforePropertyChanged("CfgUserID");
                    _cfgUserID = value;
                    propertyChanged("CfgUserID");
                }
            }
        }

        #endregion

//  CheckedOutOnComputer
        #region CheckedOutOnComputer

        private string _checkedOutOnComputer = null;

        /// <summary>
        /// At most 150 characters, the same limit as the FieldLength of the attribute; null is
        /// allowed and skips the length check.
        /// </summary>
        [Persist(FieldLength = 150, Nullable = true)]
        public virtual string CheckedOutOnComputer
        {
            get
            {
                return _checkedOutOnComputer;
            }
            set
            {
                // The length test comes before the change test, so the stored value is left
                // untouched on failure. Example: a 150-character name is accepted, while 151
                // characters throws FieldLengthException. Its message is formatted from the
                // FIELDLENGTHEXCEPTION resource with the property name and 150.
                if (value != null && value.Length > 150)
                {
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "CheckedOutOnComputer", 150));
                }
                // check if new value is different from the old one 
                if (value != _checkedOutOnComputer)
                {
                    raiseBeforePropertyChanged("CheckedOutOnComputer");
                    _checkedOutOnComputer = value;
                    propertyChanged("CheckedOutOnComputer");
                }
            }
        }

        #endregion

//  EditDateTime
        #region EditDateTime

        private DateTime _editDateTime = new DateTime(0);

        /// <summary>
        /// Starts at DateTime(0), which is DateTime.MinValue, and is not nullable. The != test uses
        /// DateTime equality, which compares ticks only. A value that differs only in Kind
        /// therefore counts as unchanged and raises no notification.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual DateTime EditDateTime
        {
            get
            {
                return _editDateTime;
            }
            set
            {
                // check if new value is different from the old one 
                if (value != _editDateTime)
                {
                    raiseBeforePropertyChanged("EditDateTime");
                    _editDateTime = value;
                    propertyChanged("EditDateTime");
                }
            }
        }

        #endregion

//  Description
        #region Description

        private string _description = null;

        /// <summary>
        /// Optional text whose setter limit equals the FieldLength on the attribute; null is
        /// allowed.
        /// </summary>
        [Persist(FieldLength = 1073741823, Nullable = true)]
        public virtual string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (value != null && value.Length > 1073741823)
                {
                    // Same rule as CheckedOutOnComputer: the message carries the property name and
                    // the limit, and the old text stays in place.
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
                }
                // check if new value is different from the old one 
                if (value != _description)
                {
                    raiseBeforePropertyChanged("Description");
                    _description = value;
                    propertyChanged("Description");
                }
            }
        }

        #endregion



//  DocumentObj
        #region  DocumentObj

        private BusinessObjectsList<DocumentEntity> _cacheDocumentObj = null;

        /// <summary>
        /// Parent document as an object, paired with ParentDocumentID. An assigned object is held
        /// in cacheDocumentObj and takes precedence over the key until Save copies its DocumentID
        /// into ParentDocumentID and clears the cache. Without an assigned object, the getter asks
        /// DocumentDAC on every call, because the loaded entity is not put into the cache.
        /// </summary>
        [LinkedObjectProperty(typeof(DocumentEntity), "DocumentLstObj")]
        public virtual DocumentEntity DocumentObj
        {
            get
            {
                // if the object was set to tmpObj
                if (cacheDocumentObj.Count > 0)
                {
                    // The cache holds at most one entity because the setter clears it before
                    // adding.
                    return cacheDocumentObj[0];
                }

                // if the object is requested for the first time, but ParentDocumentID is null -> default of ItemType
                if (this.ParentDocumentID == null)
                {
                    // A null key returns null here without touching the database.
                    return null;
                }

                // if the object was requested before -> read it from cache
                // if PK has changed -> read it once again from database
                return DocumentDAC.Instance.FindByPrimaryKey(this.Database, (Guid)ParentDocumentID);
            }
            set
            {

                // set Primary Key
                if (value == null)
                {
                    // A null assignment clears the key at once and raises the ParentDocumentID
                    // notifications, unlike a non-null assignment, which waits for Save.
                    ParentDocumentID = null;
                    cacheDocumentObj.Clear();
                }
                else
                {
                    // Only the cached entry is replaced; ParentDocumentID keeps its old value
                    // until Save. Example: with ParentDocumentID A, assigning a parent whose
                    // DocumentID is B makes DocumentObj return B while ParentDocumentID still
                    // reads A. Save then sets ParentDocumentID to B.
                    cacheDocumentObj.Clear();
                    cacheDocumentObj.Add(value);
                }
            }
        }
        #endregion

//  DocumentStateObj
        #region  DocumentStateObj

        private BusinessObjectsList<DocumentStateEntity> _cacheDocumentStateObj = null;

        /// <summary>
        /// Required state object, cached the same way as DocumentObj. Because DocumentStateID
        /// cannot be null, the getter falls back to DocumentStateDAC.FindByPrimaryKey whenever
        /// nothing is cached.
        /// </summary>
        [LinkedObjectProperty(typeof(DocumentStateEntity), "DocumentLstObj")]
        public virtual DocumentStateEntity DocumentStateObj
        {
            get
            {
                // if the object was set to tmpObj
                if (cacheDocumentStateObj.Count > 0)
                {
                    return cacheDocumentStateObj[0];
                }
                // if the object was requested before -> read it from cache
                // if PK has changed -> read it once again from database
                return DocumentStateDAC.Instance.FindByPrimaryKey(this.Database, (int)DocumentStateID);
            }
            set
            {

                // set Primary Key
                if (value == null)
                {
                    // Null is rejected with NullNotAllowedException because the backing key is not
                    // nullable; the cache is left as it was.
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DocumentStateID"));
                }
                else
                {
                    cacheDocumentStateObj.Clear();
                    cacheDocumentStateObj.Add(value);
                }
            }
        }
        #endregion

//  CurrentDocumentVersionObj
        #region  CurrentDocumentVersionObj

        private BusinessObjectsList<DocumentVersionEntity> _cacheCurrentDocumentVersionObj = null;

        /// <summary>
        /// Current version as an object, paired with CurrentDocumentVersionID. A null assignment
        /// clears the key immediately. A non-null one is only cached until Save copies its
        /// DocumentVersionID.
        /// </summary>
        [LinkedObjectProperty(typeof(DocumentVersionEntity), "DocumentLstObjCurrentVersionObj")]
        public virtual DocumentVersionEntity CurrentDocumentVersionObj
        {
            get
            {
                // if the object was set to tmpObj
                if (cacheCurrentDocumentVersionObj.Count > 0)
                {
                    return cacheCurrentDocumentVersionObj[0];
                }

                // if the object is requested for the first time, but CurrentDocumentVersionID is null -> default of ItemType
                if (this.CurrentDocumentVersionID == null)
                {
                    // No version key and no assigned object: null, without a database call.
                    return null;
                }

                // if the object was requested before -> read it from cache
                // if PK has changed -> read it once again from database
                return DocumentVersionDAC.Instance.FindByPrimaryKey(this.Database, (Guid)CurrentDocumentVersionID);
            }
            set
            {

                // set Primary Key
                if (value == null)
                {
                    CurrentDocumentVersionID = null;
                    cacheCurrentDocumentVersionObj.Clear();
                }
                else
                {
                    cacheCurrentDocumentVersionObj.Clear();
                    cacheCurrentDocumentVersionObj.Add(value);
                }
            }
        }
        #endregion

//  DocumentFileTypeObj
        #region  DocumentFileTypeObj

        private BusinessObjectsList<DocumentFileTypeEntity> _cacheDocumentFileTypeObj = null;

        /// <summary>
        /// Required file-type object. Null is rejected as in DocumentStateObj, and without a cached
        /// object the getter queries DocumentFileTypeDAC with DocumentFileTypeID.
        /// </summary>
        [LinkedObjectProperty(typeof(DocumentFileTypeEntity), "DocumentLstObj")]
        public virtual DocumentFileTypeEntity DocumentFileTypeObj
        {
            get
            {
                // if the object was set to tmpObj
                if (cacheDocumentFileTypeObj.Count > 0)
                {
                    return cacheDocumentFileTypeObj[0];
                }
                // if the object was requested before -> read it from cache
                // if PK has changed -> read it once again from database
                return DocumentFileTypeDAC.Instance.FindByPrimaryKey(this.Database, DocumentFileTypeID);
            }
            set
            {

                // set Primary Key
                if (value == null)
                {
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DocumentFileTypeID"));
                }
                else
                {
                    cacheDocumentFileTypeObj.Clear();
                    cacheDocumentFileTypeObj.Add(value);
                }
            }
        }
        #endregion

//  CfgUserObj
        #region  CfgUserObj

        private BusinessObjectsList<CfgUserEntity> _cacheCfgUserObj = null;

        /// <summary>
        /// CfgUser object for CfgUserID with the same order as DocumentObj: cached object first,
        /// null when the key is null, otherwise a fresh CfgUserDAC lookup on every call.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgUserEntity), "DocumentLstObj")]
        public virtual CfgUserEntity CfgUserObj
        {
            get
            {
                // if the object was set to tmpObj
                if (cacheCfgUserObj.Count > 0)
                {
                    return cacheCfgUserObj[0];
                }

                // if the object is requested for the first time, but CfgUserID is null -> default of ItemType
                if (this.CfgUserID == null)
                {
                    return null;
                }

                // if the object was requested before -> read it from cache
                // if PK has changed -> read it once again from database
                return CfgUserDAC.Instance.FindByPrimaryKey(this.Database, (Guid)CfgUserID);
            }
            set
            {

                // set Primary Key
                if (value == null)
                {
                    CfgUserID = null;
                    cacheCfgUserObj.Clear();
                }
                else
                {
                    cacheCfgUserObj.Clear();
                    cacheCfgUserObj.Add(value);
                }
            }
        }
        #endregion


//  DocumentLstObj
        #region  DocumentLstObj

        private BusinessObjectsList<DocumentEntity> _cacheDocumentLstObj = null;

        /// <summary>
        /// Child documents whose ParentDocumentID equals this DocumentID, read through
        /// DocumentDAC.FindByParentDocumentID into the cache with LoadList. The load runs only when
        /// a Database is set and IsLoaded is false. Without a Database the cache is returned as it
        /// stands, possibly holding only entities added through AddToDocumentLstObj.
        /// </summary>
        [LinkedObjectProperty(typeof(DocumentEntity), "DocumentObj")]
        public virtual BusinessObjectsList<DocumentEntity> DocumentLstObj
        {
            get
            {
                // if the list has never been loaded -> read it from DB
                if (this.Database != null && !cacheDocumentLstObj.IsLoaded)
                {
                    List<DocumentEntity> listDocument = new List<DocumentEntity>();

                    // The query uses the current DocumentID. If DocumentID changes after loading,
                    // the list keeps the children of the old key until ClearCacheDocumentLstObj,
                    // SaveChilds or UndoChanges resets the cache.
                    listDocument = DocumentDAC.Instance.FindByParentDocumentID(this.Database, DocumentID);

                    cacheDocumentLstObj.LoadList(listDocument);
                }
                return cacheDocumentLstObj;
            }
        }

        /// <summary>
        /// Creates the cache on first use with this object as its owner. Because of this lazy
        /// creation, ResetAllLists checks the backing field instead of reading this property.
        /// </summary>
        private BusinessObjectsList<DocumentEntity> cacheDocumentLstObj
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
        /// Empties the cache and clears IsLoaded so the next DocumentLstObj read with a Database
        /// queries again; entities added but not yet saved leave the cache too.
        /// </summary>
        public void ClearCacheDocumentLstObj()
        {
            cacheDocumentLstObj.Clear();
            cacheDocumentLstObj.IsLoaded = false;
        }

        #endregion
//  DocumentDocumentTypeLstObj
        #region  DocumentDocumentTypeLstObj

        private BusinessObjectsList<DocumentDocumentTypeEntity> _cacheDocumentDocumentTypeLstObj = null;

        /// <summary>
        /// DocumentDocumentTypeEntity rows keyed by this DocumentID, read through
        /// DocumentDocumentTypeDAC with the same load-once rule and Database condition as
        /// DocumentLstObj.
        /// </summary>
        [LinkedObjectProperty(typeof(DocumentDocumentTypeEntity), "DocumentObj")]
        public virtual BusinessObjectsList<DocumentDocumentTypeEntity> DocumentDocumentTypeLstObj
        {
            get
            {
                // if the list has never been loaded -> read it from DB
                if (this.Database != null && !cacheDocumentDocumentTypeLstObj.IsLoaded)
                {
                    List<DocumentDocumentTypeEntity> listDocumentDocumentType = new List<DocumentDocumentTypeEntity>();

                    listDocumentDocumentType = DocumentDocumentTypeDAC.Instance.FindByDocumentID(this.Database, DocumentID);

                    cacheDocumentDocumentTypeLstObj.LoadList(listDocumentDocumentType);
                }
                return cacheDocumentDocumentTypeLstObj;
            }
        }

        /// <summary>
        /// Lazily created, owner-bound cache behind DocumentDocumentTypeLstObj.
        /// </summary>
        private BusinessObjectsList<DocumentDocumentTypeEntity> cacheDocumentDocumentTypeLstObj
        {
            get
            {
                if (_cacheDocumentDocumentTypeLstObj == null)
                {
                    _cacheDocumentDocumentTypeLstObj = new BusinessObjectsList<DocumentDocumentTypeEntity>(this);
                }
                return _cacheDocumentDocumentTypeLstObj;
            }
        }

        /// <summary>
        /// Forces the next DocumentDocumentTypeLstObj read to query the database again, discarding
        /// anything cached.
        /// </summary>
        public void ClearCacheDocumentDocumentTypeLstObj()
        {
            cacheDocumentDocumentTypeLstObj.Clear();
            cacheDocumentDocumentTypeLstObj.IsLoaded = false;
        }

        #endregion
//  DocumentMetaDataValueLstObj
        #region  DocumentMetaDataValueLstObj

        private BusinessObjectsList<DocumentMetaDataValueEntity> _cacheDocumentMetaDataValueLstObj = null;

        /// <summary>
        /// DocumentMetaDataValueEntity rows keyed by this DocumentID, read once through
        /// DocumentMetaDataValueDAC when a Database is set.
        /// </summary>
        [LinkedObjectProperty(typeof(DocumentMetaDataValueEntity), "DocumentObj")]
        public virtual BusinessObjectsList<DocumentMetaDataValueEntity> DocumentMetaDataValueLstObj
        {
            get
            {
                // if the list has never been loaded -> read it from DB
                if (this.Database != null && !cacheDocumentMetaDataValueLstObj.IsLoaded)
                {
                    List<DocumentMetaDataValueEntity> listDocumentMetaDataValue = new List<DocumentMetaDataValueEntity>();

                    listDocumentMetaDataValue = DocumentMetaDataValueDAC.Instance.FindByDocumentID(this.Database, DocumentID);

                    cacheDocumentMetaDataValueLstObj.LoadList(listDocumentMetaDataValue);
                }
                return cacheDocumentMetaDataValueLstObj;
            }
        }

        /// <summary>
        /// Lazily created, owner-bound cache behind DocumentMetaDataValueLstObj.
        /// </summary>
        private BusinessObjectsList<DocumentMetaDataValueEntity> cacheDocumentMetaDataValueLstObj
        {
            get
            {
                if (_cacheDocumentMetaDataValueLstObj == null)
                {
                    _cacheDocumentMetaDataValueLstObj = new BusinessObjectsList<DocumentMetaDataValueEntity>(this);
                }
                return _cacheDocumentMetaDataValueLstObj;
            }
        }

        /// <summary>
        /// Forces the next DocumentMetaDataValueLstObj read to reload, discarding anything cached.
        /// </summary>
        public void ClearCacheDocumentMetaDataValueLstObj()
        {
            cacheDocumentMetaDataValueLstObj.Clear();
            cacheDocumentMetaDataValueLstObj.IsLoaded = false;
        }

        #endregion
//  DocumentVersionLstObj
        #region  DocumentVersionLstObj

        private BusinessObjectsList<DocumentVersionEntity> _cacheDocumentVersionLstObj = null;

        /// <summary>
        /// DocumentVersionEntity rows keyed by this DocumentID, read once through
        /// DocumentVersionDAC; being in this list does not make a version the one named by
        /// CurrentDocumentVersionID.
        /// </summary>
        [LinkedObjectProperty(typeof(DocumentVersionEntity), "DocumentObj")]
        public virtual BusinessObjectsList<DocumentVersionEntity> DocumentVersionLstObj
        {
            get
            {
                // if the list has never been loaded -> read it from DB
                if (this.Database != null && !cacheDocumentVersionLstObj.IsLoaded)
                {
                    List<DocumentVersionEntity> listDocumentVersion = new List<DocumentVersionEntity>();

                    listDocumentVersion = DocumentVersionDAC.Instance.FindByDocumentID(this.Database, DocumentID);

                    cacheDocumentVersionLstObj.LoadList(listDocumentVersion);
                }
                return cacheDocumentVersionLstObj;
            }
        }

        /// <summary>
        /// Lazily created, owner-bound cache behind DocumentVersionLstObj.
        /// </summary>
        private BusinessObjectsList<DocumentVersionEntity> cacheDocumentVersionLstObj
        {
            get
            {
                if (_cacheDocumentVersionLstObj == null)
                {
                    _cacheDocumentVersionLstObj = new BusinessObjectsList<DocumentVersionEntity>(this);
                }
                return _cacheDocumentVersionLstObj;
            }
        }

        /// <summary>
        /// Forces the next DocumentVersionLstObj read to reload, discarding anything cached.
        /// </summary>
        public void ClearCacheDocumentVersionLstObj()
        {
            cacheDocumentVersionLstObj.Clear();
            cacheDocumentVersionLstObj.IsLoaded = false;
        }

        #endregion


        /// <summary>
        /// Holds the parent entity assigned through DocumentObj, created on first use like the list
        /// caches.
        /// </summary>
        private BusinessObjectsList<DocumentEntity> cacheDocumentObj
        {
            get
            {
                if (_cacheDocumentObj == null)
                {
                    _cacheDocumentObj = new BusinessObjectsList<DocumentEntity>(this);
                }
                return _cacheDocumentObj;
            }
        }

        /// <summary>
        /// Afterwards DocumentObj falls back to a lookup by ParentDocumentID. SaveChilds calls this
        /// method on each child document before saving it.
        /// </summary>
        public void ClearCacheDocumentObj()
        {
            cacheDocumentObj.Clear();
            cacheDocumentObj.IsLoaded = false;
        }

        /// <summary>
        /// Holds the state entity assigned through DocumentStateObj.
        /// </summary>
        private BusinessObjectsList<DocumentStateEntity> cacheDocumentStateObj
        {
            get
            {
                if (_cacheDocumentStateObj == null)
                {
                    _cacheDocumentStateObj = new BusinessObjectsList<DocumentStateEntity>(this);
                }
                return _cacheDocumentStateObj;
            }
        }

        /// <summary>
        /// Drops an assigned but unsaved state object, so DocumentStateObj looks up DocumentStateID
        /// again and Save keeps the current key.
        /// </summary>
        public void ClearCacheDocumentStateObj()
        {
            cacheDocumentStateObj.Clear();
            cacheDocumentStateObj.IsLoaded = false;
        }

        /// <summary>
        /// Holds the version entity assigned through CurrentDocumentVersionObj.
        /// </summary>
        private BusinessObjectsList<DocumentVersionEntity> cacheCurrentDocumentVersionObj
        {
            get
            {
                if (_cacheCurrentDocumentVersionObj == null)
                {
                    _cacheCurrentDocumentVersionObj = new BusinessObjectsList<DocumentVersionEntity>(this);
                }
                return _cacheCurrentDocumentVersionObj;
            }
        }

        /// <summary>
        /// Drops an assigned version object, so the getter returns to CurrentDocumentVersionID.
        /// </summary>
        public void ClearCacheCurrentDocumentVersionObj()
        {
            cacheCurrentDocumentVersionObj.Clear();
            cacheCurrentDocumentVersionObj.IsLoaded = false;
        }

        /// <summary>
        /// Holds the file-type entity assigned through DocumentFileTypeObj.
        /// </summary>
        private BusinessObjectsList<DocumentFileTypeEntity> cacheDocumentFileTypeObj
        {
            get
            {
                if (_cacheDocumentFileTypeObj == null)
                {
                    _cacheDocumentFileTypeObj = new BusinessObjectsList<DocumentFileTypeEntity>(this);
                }
                return _cacheDocumentFileTypeObj;
            }
        }

        /// <summary>
        /// Drops an assigned file-type object, so the getter returns to DocumentFileTypeID.
        /// </summary>
        public void ClearCacheDocumentFileTypeObj()
        {
            cacheDocumentFileTypeObj.Clear();
            cacheDocumentFileTypeObj.IsLoaded = false;
        }

        /// <summary>
        /// Holds the CfgUser entity assigned through CfgUserObj.
        /// </summary>
        private BusinessObjectsList<CfgUserEntity> cacheCfgUserObj
        {
            get
            {
                if (_cacheCfgUserObj == null)
                {
                    _cacheCfgUserObj = new BusinessObjectsList<CfgUserEntity>(this);
                }
                return _cacheCfgUserObj;
            }
        }

        /// <summary>
        /// Drops an assigned CfgUser object, so the getter returns to CfgUserID.
        /// </summary>
        public void ClearCacheCfgUserObj()
        {
            cacheCfgUserObj.Clear();
            cacheCfgUserObj.IsLoaded = false;
        }

        /// <summary>
        /// Links a child document by setting its ParentDocumentID to the current DocumentID and
        /// caching it, then returns the same entity. Setting IsLoaded means a later DocumentLstObj
        /// read returns the cache without calling DocumentDAC. SaveChilds stamps the key again at
        /// save time, so a DocumentID change before saving still reaches the child.
        /// </summary>
        public virtual DocumentEntity AddToDocumentLstObj(DocumentEntity _document)
        {
            _document.ParentDocumentID = DocumentID;
            cacheDocumentLstObj.Add(_document);
            cacheDocumentLstObj.IsLoaded = true;
            return _document;
        }

        /// <summary>
        /// Same pattern for DocumentDocumentTypeEntity: writes this DocumentID into the child,
        /// caches it and marks the list loaded.
        /// </summary>
        public virtual DocumentDocumentTypeEntity AddToDocumentDocumentTypeLstObj(DocumentDocumentTypeEntity _documentDocumentType)
        {
            _documentDocumentType.DocumentID = DocumentID;
            cacheDocumentDocumentTypeLstObj.Add(_documentDocumentType);
            cacheDocumentDocumentTypeLstObj.IsLoaded = true;
            return _documentDocumentType;
        }

        /// <summary>
        /// Same pattern for DocumentMetaDataValueEntity; SaveChilds reapplies the key when the
        /// child is saved.
        /// </summary>
        public virtual DocumentMetaDataValueEntity AddToDocumentMetaDataValueLstObj(DocumentMetaDataValueEntity _documentMetaDataValue)
        {
            _documentMetaDataValue.DocumentID = DocumentID;
            cacheDocumentMetaDataValueLstObj.Add(_documentMetaDataValue);
            cacheDocumentMetaDataValueLstObj.IsLoaded = true;
            return _documentMetaDataValue;
        }

        /// <summary>
        /// Same pattern for DocumentVersionEntity; this does not change CurrentDocumentVersionID.
        /// </summary>
        public virtual DocumentVersionEntity AddToDocumentVersionLstObj(DocumentVersionEntity _documentVersion)
        {
            _documentVersion.DocumentID = DocumentID;
            cacheDocumentVersionLstObj.Add(_documentVersion);
            cacheDocumentVersionLstObj.IsLoaded = true;
            return _documentVersion;
        }


        /// <summary>
        /// Persists the four child lists one after another, then hands over to base.SaveChilds. For
        /// each list it works on a copy of WorkList, stamps the current DocumentID and Database on
        /// each child and saves it. Afterwards it empties the cache and clears IsLoaded so the next
        /// read reloads. When delete is set, recursiveDelete decides between deleting each child
        /// and refusing the delete while a stored, undeleted child remains.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {

	//  DocumentLstObj
            DocumentEntity[] arrayDocumentLstObj = cacheDocumentLstObj.WorkList.ToArray();
            // Iterates an array copy, so saving a child cannot change the sequence this loop
            // walks.
            foreach (DocumentEntity _document in arrayDocumentLstObj)
            {
                // Re-stamping the key here also covers children that were added before DocumentID
                // changed.
                _document.ParentDocumentID = DocumentID;
                // Each child is saved through this object's Database and switched to its
                // RootDatabase afterwards.
                _document.Database = Database;
                // Dropping the child's cached DocumentObj leaves the ParentDocumentID just set as
                // the only parent link the child carries into its save.
                _document.ClearCacheDocumentObj();
                if (delete)
                {
                    // Recursive delete marks each child deleted, and the Save call below persists
                    // that.
                    if (recursiveDelete)
                    {
                        _document.Delete();
                    }
                    else
                    {
                        // Without recursion, a child that is neither IsNew nor IsDeleted stops the
                        // delete with DeleteNotAllowedException. New or already deleted children
                        // pass and are saved. Example: an untouched child read from the database
                        // throws here, and children earlier in the array have already been saved
                        // by then.
                        if (!_document.IsNew && !_document.IsDeleted)
                        {
                            throw new DeleteNotAllowedException(this, ResourceManagerFactory.ResourceManager["DELETENOTALLOWEXCEPTION"]);
                        }
                    }
                }
                _document.Save();
                // After its save the child no longer points at this Database but at that
                // Database's RootDatabase.
                _document.Database = _document.Database.RootDatabase;
            }
            // ClearComplete plus IsLoaded false makes the next DocumentLstObj read query the
            // database, so the list then reflects what was saved.
            cacheDocumentLstObj.ClearComplete();
            cacheDocumentLstObj.IsLoaded = false;
            propertyChanged("DocumentLstObj", false);
	//  DocumentDocumentTypeLstObj
            DocumentDocumentTypeEntity[] arrayDocumentDocumentTypeLstObj = cacheDocumentDocumentTypeLstObj.WorkList.ToArray();
            // Same sequence for DocumentDocumentTypeEntity children, stamped with DocumentID
            // instead of ParentDocumentID.
            foreach (DocumentDocumentTypeEntity _documentDocumentType in arrayDocumentDocumentTypeLstObj)
            {
                _documentDocumentType.DocumentID = DocumentID;
                _documentDocumentType.Database = Database;
                _documentDocumentType.ClearCacheDocumentObj();
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        _documentDocumentType.Delete();
                    }
                    else
                    {
                        if (!_documentDocumentType.IsNew && !_documentDocumentType.IsDeleted)
                        {
                            throw new DeleteNotAllowedException(this, ResourceManagerFactory.ResourceManager["DELETENOTALLOWEXCEPTION"]);
                        }
                    }
                }
                _documentDocumentType.Save();
                _documentDocumentType.Database = _documentDocumentType.Database.RootDatabase;
            }
            cacheDocumentDocumentTypeLstObj.ClearComplete();
            cacheDocumentDocumentTypeLstObj.IsLoaded = false;
            propertyChanged("DocumentDocumentTypeLstObj", false);
	//  DocumentMetaDataValueLstObj
            DocumentMetaDataValueEntity[] arrayDocumentMetaDataValueLstObj = cacheDocumentMetaDataValueLstObj.WorkList.ToArray();
            // Same sequence for DocumentMetaDataValueEntity children.
            foreach (DocumentMetaDataValueEntity _documentMetaDataValue in arrayDocumentMetaDataValueLstObj)
            {
                _documentMetaDataValue.DocumentID = DocumentID;
                _documentMetaDataValue.Database = Database;
                _documentMetaDataValue.ClearCacheDocumentObj();
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        _documentMetaDataValue.Delete();
                    }
                    else
                    {
                        if (!_documentMetaDataValue.IsNew && !_documentMetaDataValue.IsDeleted)
                        {
                            throw new DeleteNotAllowedException(this, ResourceManagerFactory.ResourceManager["DELETENOTALLOWEXCEPTION"]);
                        }
                    }
                }
                _documentMetaDataValue.Save();
                _documentMetaDataValue.Database = _documentMetaDataValue.Database.RootDatabase;
            }
            cacheDocumentMetaDataValueLstObj.ClearComplete();
            cacheDocumentMetaDataValueLstObj.IsLoaded = false;
            propertyChanged("DocumentMetaDataValueLstObj", false);
	//  DocumentVersionLstObj
            DocumentVersionEntity[] arrayDocumentVersionLstObj = cacheDocumentVersionLstObj.WorkList.ToArray();
            // Same sequence for DocumentVersionEntity children.
            foreach (DocumentVersionEntity _documentVersion in arrayDocumentVersionLstObj)
            {
                _documentVersion.DocumentID = DocumentID;
                _documentVersion.Database = Database;
                _documentVersion.ClearCacheDocumentObj();
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        _documentVersion.Delete();
                    }
                    else
                    {
                        if (!_documentVersion.IsNew && !_documentVersion.IsDeleted)
                        {
                            throw new DeleteNotAllowedException(this, ResourceManagerFactory.ResourceManager["DELETENOTALLOWEXCEPTION"]);
                        }
                    }
                }
                _documentVersion.Save();
                _documentVersion.Database = _documentVersion.Database.RootDatabase;
            }
            cacheDocumentVersionLstObj.ClearComplete();
            cacheDocumentVersionLstObj.IsLoaded = false;
            propertyChanged("DocumentVersionLstObj", false);


            // The base children are saved only after all four lists here went through without an
            // exception.
            base.SaveChilds(delete, recursiveDelete);
        }


        /// <summary>
        /// Before the base save, copies the key of each assigned linked object into its foreign-key
        /// property. The row written by base.Save thus carries the objects set through DocumentObj,
        /// DocumentStateObj, CurrentDocumentVersionObj, DocumentFileTypeObj and CfgUserObj. Keys
        /// are read at this moment, so a key that changed on a referenced object after assignment
        /// is still picked up. An empty cache leaves its key property unchanged.
        /// </summary>
        public override void Save()
        {

	//  DocumentObj
            DocumentEntity[] arrayDocumentObj = cacheDocumentObj.WorkList.ToArray();
            // The setters keep at most one entry, so this loop assigns ParentDocumentID once or
            // not at all.
            foreach (DocumentEntity _document in arrayDocumentObj)
            {
	//  DocumentObj
                ParentDocumentID = _document.DocumentID;

            }
            // On a validation-only run the cache survives, so the assigned object is still there
            // for the real save. Otherwise it is emptied and DocumentObj falls back to
            // ParentDocumentID.
            if (OnlyValidating == false)
            {
                cacheDocumentObj.ClearComplete();
                cacheDocumentObj.IsLoaded = false;
                propertyChanged("DocumentObj", false);
            }
	//  DocumentStateObj
            DocumentStateEntity[] arrayDocumentStateObj = cacheDocumentStateObj.WorkList.ToArray();
            // Copies DocumentStateID from an assigned state object, with the same cache handling.
            foreach (DocumentStateEntity _documentState in arrayDocumentStateObj)
            {
	//  DocumentStateObj
                DocumentStateID = _documentState.DocumentStateID;

            }
            if (OnlyValidating == false)
            {
                cacheDocumentStateObj.ClearComplete();
                cacheDocumentStateObj.IsLoaded = false;
                propertyChanged("DocumentStateObj", false);
            }
	//  CurrentDocumentVersionObj
            DocumentVersionEntity[] arrayCurrentDocumentVersionObj = cacheCurrentDocumentVersionObj.WorkList.ToArray();
            // Copies DocumentVersionID from an assigned version into CurrentDocumentVersionID.
            foreach (DocumentVersionEntity _documentVersion in arrayCurrentDocumentVersionObj)
            {
	//  CurrentDocumentVersionObj
                CurrentDocumentVersionID = _documentVersion.DocumentVersionID;

            }
            if (OnlyValidating == false)
            {
                cacheCurrentDocumentVersionObj.ClearComplete();
                cacheCurrentDocumentVersionObj.IsLoaded = false;
                propertyChanged("CurrentDocumentVersionObj", false);
            }
	//  DocumentFileTypeObj
            DocumentFileTypeEntity[] arrayDocumentFileTypeObj = cacheDocumentFileTypeObj.WorkList.ToArray();
            // Copies DocumentFileTypeID from an assigned file-type object.
            foreach (DocumentFileTypeEntity _documentFileType in arrayDocumentFileTypeObj)
            {
	//  DocumentFileTypeObj
                DocumentFileTypeID = _documentFileType.DocumentFileTypeID;

            }
            if (OnlyValidating == false)
            {
                cacheDocumentFileTypeObj.ClearComplete();
                cacheDocumentFileTypeObj.IsLoaded = false;
                propertyChanged("DocumentFileTypeObj", false);
            }
	//  CfgUserObj
            CfgUserEntity[] arrayCfgUserObj = cacheCfgUserObj.WorkList.ToArray();
            // Copies CfgUserID from an assigned CfgUser object.
            foreach (CfgUserEntity _cfgUser in arrayCfgUserObj)
            {
	//  CfgUserObj
                CfgUserID = _cfgUser.CfgUserID;

            }
            if (OnlyValidating == false)
            {
                cacheCfgUserObj.ClearComplete();
                cacheCfgUserObj.IsLoaded = false;
                propertyChanged("CfgUserObj", false);
            }
            // The base save runs last, after all five keys are in place.
            base.Save();
        }

        /// <summary>
        /// Calls ClearIfNothingIsAddedOrDeleted on each cache already created, then on the base.
        /// Untouched caches are skipped by checking the backing field, since reading the lazy
        /// property would build an empty list only to clear it.
        /// </summary>
        public override void ResetAllLists()
        {
            if (_cacheDocumentObj != null)
            {
                cacheDocumentObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheDocumentStateObj != null)
            {
                cacheDocumentStateObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheCurrentDocumentVersionObj != null)
            {
                cacheCurrentDocumentVersionObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheDocumentFileTypeObj != null)
            {
                cacheDocumentFileTypeObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheCfgUserObj != null)
            {
                cacheCfgUserObj.ClearIfNothingIsAddedOrDeleted();
            }

            if (_cacheDocumentLstObj != null)
            {
                cacheDocumentLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheDocumentDocumentTypeLstObj != null)
            {
                cacheDocumentDocumentTypeLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheDocumentMetaDataValueLstObj != null)
            {
                cacheDocumentMetaDataValueLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheDocumentVersionLstObj != null)
            {
                cacheDocumentVersionLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }
        /// <summary>
        /// Discards all nine caches, assigned references and child lists alike, marks them unloaded
        /// and returns the result of base.UndoChanges. Unlike ResetAllLists it goes through the
        /// lazy properties, so it builds any cache not yet created, and it raises no change
        /// notifications for them.
        /// </summary>
        public override bool UndoChanges()
        {
            cacheDocumentObj.ClearComplete();
            cacheDocumentObj.IsLoaded = false;
            cacheDocumentStateObj.ClearComplete();
            cacheDocumentStateObj.IsLoaded = false;
            cacheCurrentDocumentVersionObj.ClearComplete();
            cacheCurrentDocumentVersionObj.IsLoaded = false;
            cacheDocumentFileTypeObj.ClearComplete();
            cacheDocumentFileTypeObj.IsLoaded = false;
            cacheCfgUserObj.ClearComplete();
            cacheCfgUserObj.IsLoaded = false;

            cacheDocumentLstObj.ClearComplete();
            cacheDocumentLstObj.IsLoaded = false;
            cacheDocumentDocumentTypeLstObj.ClearComplete();
            cacheDocumentDocumentTypeLstObj.IsLoaded = false;
            cacheDocumentMetaDataValueLstObj.ClearComplete();
            cacheDocumentMetaDataValueLstObj.IsLoaded = false;
            cacheDocumentVersionLstObj.ClearComplete();
            cacheDocumentVersionLstObj.IsLoaded = false;
            return base.UndoChanges();
        }

        /// <summary>
        /// Copies the document fields from another DocumentEntityBase straight into the backing
        /// fields, so no change notifications fire and the setters' length checks are skipped. Any
        /// other AbstractObject makes the cast throw InvalidCastException. Linked-object and list
        /// caches are not copied.
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            DocumentEntityBase from = (DocumentEntityBase)abstractBusinessObject;
            this._documentID = from._documentID;
            this._parentDocumentID = from._parentDocumentID;
            this._documentFileTypeID = from._documentFileTypeID;
            this._documentStateID = from._documentStateID;
            this._currentDocumentVersionID = from._currentDocumentVersionID;
            this._cfgUserID = from._cfgUserID;
            this._checkedOutOnComputer = from._checkedOutOnComputer;
            this._editDateTime = from._editDateTime;
            this._description = from._description;
            // The base copy runs after the document fields are in place.
            base.CopyFrom(abstractBusinessObject);
            // Assigned after base.CopyFrom, so the copy ends with the source's object state
            // whatever the base did with it.
            this._objectState = from._objectState;
        }
        /// <summary>
        /// Name-based read for the scalar fields and the five single linked objects. Other names,
        /// including the four child lists, go to the base. Reading a linked object here can query
        /// the database exactly as its getter does.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "DocumentID":
                    return DocumentID;
                case "ParentDocumentID":
                    return ParentDocumentID;
                case "DocumentFileTypeID":
                    return DocumentFileTypeID;
                case "DocumentStateID":
                    return DocumentStateID;
                case "CurrentDocumentVersionID":
                    return CurrentDocumentVersionID;
                case "CfgUserID":
                    return CfgUserID;
                case "CheckedOutOnComputer":
                    return CheckedOutOnComputer;
                case "EditDateTime":
                    return EditDateTime;
                case "Description":
                    return Description;
                // Goes through the DocumentObj getter: cached parent, null for a null key, or a
                // DocumentDAC lookup.
                case "DocumentObj":
                    return DocumentObj;
                case "DocumentStateObj":
                    return DocumentStateObj;
                case "CurrentDocumentVersionObj":
                    return CurrentDocumentVersionObj;
                case "DocumentFileTypeObj":
                    return DocumentFileTypeObj;
                case "CfgUserObj":
                    return CfgUserObj;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }
        /// <summary>
        /// Name-based write for the scalar fields only; linked objects and lists fall through to
        /// the base. Each case uses the property setter, so notifications and length checks apply.
        /// The casts unbox: null for DocumentID, DocumentFileTypeID, DocumentStateID or
        /// EditDateTime throws NullReferenceException, and a boxed long for DocumentStateID throws
        /// InvalidCastException.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "DocumentID":
                    DocumentID = (Guid)value;
                    break;
                case "ParentDocumentID":
                    ParentDocumentID = (Guid?)value;
                    break;
                case "DocumentFileTypeID":
                    DocumentFileTypeID = (Guid)value;
                    break;
                case "DocumentStateID":
                    DocumentStateID = (int)value;
                    break;
                case "CurrentDocumentVersionID":
                    CurrentDocumentVersionID = (Guid?)value;
                    break;
                case "CfgUserID":
                    CfgUserID = (Guid?)value;
                    break;
                case "CheckedOutOnComputer":
                    CheckedOutOnComputer = (string)value;
                    break;
                case "EditDateTime":
                    EditDateTime = (DateTime)value;
                    break;
                case "Description":
                    Description = (string)value;
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }

        /// <summary>
        /// The generic key is DocumentID. Reads return the field directly; writes go through the
        /// DocumentID setter and require a boxed Guid, or the cast throws.
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
                return _documentID;
            }
            set
            {
                DocumentID = (Guid)value;
            }
        }
        /// <summary>
        /// Maps the base class's ID onto PrimaryKey, so reading or writing FileSystemObjectID reads
        /// or writes DocumentID, with its notifications. Example: the copy constructor sets
        /// FileSystemObjectID from its source, which gives the new object the source's ID as
        /// DocumentID.
        /// </summary>
        public override Guid FileSystemObjectID
        {
            get
            {
                return (Guid)this.PrimaryKey;
            }
            set
            {
                this.PrimaryKey = value;
            }
        }

        /// <summary>
        /// A new object gets a random Guid as DocumentID before the base initialization runs. It is
        /// written to the field, so no notification fires, and FileSystemObjectID reports the same
        /// Guid.
        /// </summary>
        protected override void initializeNewObject()
        {
            _documentID = Guid.NewGuid();
            base.initializeNewObject();
        }

        /// <summary>
        /// Adds nothing of its own and defers to the base initialization.
        /// </summary>
        protected override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Creates an empty object without BO-Layer
        /// </summary>
        public DocumentEntityBase() : base()
        {
        }



        /// <summary>
        /// Creates an empty object with BO-Layer from a specific database
        /// </summary>
        /// <param name="database"> specific database to load/persist object </param>
        public DocumentEntityBase(BrivoNor.Datenbank.Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates an empty object with BO-Layer
        /// Only usfule for internal use to create empty object
        /// </summary>
        /// <param name="loadingFromDatabase"> should be false </param>
        /// <param name="database"> specific database to load/persist object </param>
        public DocumentEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database) : base(loadingFromDatabase, database)
        {
        }
        /// <summary>
        /// Creates a copy of an existing Document-Object
        /// </summary>
        /// <param name="_document">Document-Object</param>
        public DocumentEntityBase(FileSystemObjectEntity _document) : base(_document)
        {
            // Keeps the current object state so that whatever base.CopyFrom does to _objectState
            // is undone on the next lines, unlike the CopyFrom override, which takes the source's
            // state.
            EObjectState objectState = _objectState;
            base.CopyFrom(_document);
            _objectState = objectState;
			// Each base property is assigned through its setter, so notifications fire, and this
			// line also sets DocumentID. None of the document-specific fields are assigned in this
			// body.
			this.FileSystemObjectID = _document.FileSystemObjectID;
			this.CfgTableDefinitionID = _document.CfgTableDefinitionID;
			this.Name = _document.Name;
			this.IsExpanded = _document.IsExpanded;
			this.IsInherited = _document.IsInherited;
			this.ObjectIsDeleted = _document.ObjectIsDeleted;
			this.ObjectCreatedDateTime = _document.ObjectCreatedDateTime;
			this.ObjectCreatedUserID = _document.ObjectCreatedUserID;
			this.ObjectChangedDateTime = _document.ObjectChangedDateTime;
			this.ObjectChangedUserID = _document.ObjectChangedUserID;
        }
        /// <summary>
        /// Creates an object with BO-Layer from a specific database
        /// </summary>
        /// <param name="database"> specific database to load/persist object </param>
        /// <param name="documentID">PK: DocumentID</param>
        /// <param name="parentDocumentID">DocumentID</param>
        /// <param name="documentFileTypeID">DocumentFileTypeID</param>
        /// <param name="documentStateID">DocumentStateID</param>
        /// <param name="currentDocumentVersionID">DocumentVersionID</param>
        /// <param name="cfgUserID">CfgUserID</param>
        /// <param name="checkedOutOnComputer">checkedOutOnComputer</param>
        /// <param name="editDateTime">editDateTime</param>
        /// <param name="description">description</param>
        /// <param name="fileSystemObjectID">FileSystemObjectID</param>
        /// <param name="cfgTableDefinitionID">CfgTableDefinitionID</param>
        /// <param name="name">Name</param>
        /// <param name="isExpanded">IsExpanded</param>
        /// <param name="isInherited">IsInherited</param>
        /// <param name="objectIsDeleted"> is he object deleted or not </param>
        /// <param name="objectCreatedDateTime"> when was this object created </param>
        /// <param name="objectCreatedUserID"> which user created this object </param>
        /// <param name="objectChangedDateTime"> when was thos object changed </param>
        /// <param name="objectChangedUserID"> which user changed this object </param>
        public DocumentEntityBase(BrivoNor.Datenbank.Database database, Guid documentID, Nullable<Guid> parentDocumentID, Guid documentFileTypeID, int documentStateID, Nullable<Guid> currentDocumentVersionID, Nullable<Guid> cfgUserID, string checkedOutOnComputer, DateTime editDateTime, string description, Guid fileSystemObjectID, Guid cfgTableDefinitionID, string name, bool isExpanded, bool isInherited, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, fileSystemObjectID, cfgTableDefinitionID, name, isExpanded, isInherited, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
            // The fields are written directly after the base constructor has taken the file-system
            // values. Building an object from stored values therefore raises no notifications and
            // bypasses the length checks of CheckedOutOnComputer and Description.
            _documentID = documentID;
            _parentDocumentID = parentDocumentID;
            _documentFileTypeID = documentFileTypeID;
            _documentStateID = documentStateID;
            _currentDocumentVersionID = currentDocumentVersionID;
            _cfgUserID = cfgUserID;
            _checkedOutOnComputer = checkedOutOnComputer;
            _editDateTime = editDateTime;
            _description = description;
        }

        /// <summary>
        /// Creates an object with BO-Layer from a specific database
        /// Only usfule for internal use to create empty object
        /// </summary>
        /// <param name="loadingFromDatabase"> should be false </param>
        /// <param name="database"> specific database to load/persist object </param>
        /// <param name="documentID">PK: DocumentID</param>
        /// <param name="parentDocumentID">DocumentID</param>
        /// <param name="documentFileTypeID">DocumentFileTypeID</param>
        /// <param name="documentStateID">DocumentStateID</param>
        /// <param name="currentDocumentVersionID">DocumentVersionID</param>
        /// <param name="cfgUserID">CfgUserID</param>
        /// <param name="checkedOutOnComputer">checkedOutOnComputer</param>
        /// <param name="editDateTime">editDateTime</param>
        /// <param name="description">description</param>
        /// <param name="fileSystemObjectID">FileSystemObjectID</param>
        /// <param name="cfgTableDefinitionID">CfgTableDefinitionID</param>
        /// <param name="name">Name</param>
        /// <param name="isExpanded">IsExpanded</param>
        /// <param name="isInherited">IsInherited</param>
        /// <param name="objectIsDeleted"> is he object deleted or not </param>
        /// <param name="objectCreatedDateTime"> when was this object created </param>
        /// <param name="objectCreatedUserID"> which user created this object </param>
        /// <param name="objectChangedDateTime"> when was thos object changed </param>
        /// <param name="objectChangedUserID"> which user changed this object </param>
        public DocumentEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, Guid documentID, Nullable<Guid> parentDocumentID, Guid documentFileTypeID, int documentStateID, Nullable<Guid> currentDocumentVersionID, Nullable<Guid> cfgUserID, string checkedOutOnComputer, DateTime editDateTime, string description, Guid fileSystemObjectID, Guid cfgTableDefinitionID, string name, bool isExpanded, bool isInherited, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, fileSystemObjectID, cfgTableDefinitionID, name, isExpanded, isInherited, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
            // Same direct assignment as the constructor above, with loadingFromDatabase passed on
            // to the base constructor.
            _documentID = documentID;
            _parentDocumentID = parentDocumentID;
            _documentFileTypeID = documentFileTypeID;
            _documentStateID = documentStateID;
            _currentDocumentVersionID = currentDocumentVersionID;
            _cfgUserID = cfgUserID;
            _checkedOutOnComputer = checkedOutOnComputer;
            _editDateTime = editDateTime;
            _description = description;
        }
    }
}
