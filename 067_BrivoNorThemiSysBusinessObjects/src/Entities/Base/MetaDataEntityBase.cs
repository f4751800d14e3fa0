using System;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using System.ComponentModel;

using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Exceptions;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Betriffs-Tabelle zu den übrigen Dokument-Objekten
    /// Richte Dokument-Kategorie 
    /// </summary>
    /// <remarks>
    /// This code is generated. Do not change manually. To introduce changes, use samples\GenEntities.
    /// </remarks>
    [PersistToTableAttribute("Dms", "MetaData", true)]
    [SerializableAttribute()]
    public abstract partial class MetaDataEntityBase : DmsBaseEntity, INotifyPropertyChanged
    {

        private Guid _metaDataID;
        private Guid _documentTypeID;
        private Guid _metaDataDataTypeID;
        private Guid? _metaDataValueListID;
        private int _sequenceNumber;
        private string _fieldName;
        private string _fieldTitle;
        private string _fieldDefaultValue;
        private string _fieldFormat;
        private bool _isActive;
        private bool _isVisible;
        private bool _isValueRequired;
        private string _description;
        private bool _objectIsDeleted;
        private DateTime _objectCreatedDateTime;
        private Guid _objectCreatedUserID;
        private DateTime _objectChangedDateTime;
        private Guid _objectChangedUserID;

        #region Contructors

        public MetaDataEntityBase()
        { }

        public MetaDataEntityBase(Datenbank.Database database)
              :
                base(database)
        { }

        public MetaDataEntityBase(bool loadingFromDatabase, Datenbank.Database database)
              :
                base(loadingFromDatabase, database)
        { }

        /// <summary>
        /// Creates an Entity that only contains primary key properties.
        /// The rest of the properties are in state "NotLoaded"
        /// </summary>
        /// <param name="_metaData"></param>
        public MetaDataEntityBase(DmsBaseEntity _metaData): base((BelmeVioBaseEntity)_metaData)
        {
            //Setzt Status auf Modified und wäre damit noch nicht als Originalzustand erkennbar,
            //deshalb wird dieser Status gesichert und hinterher wieder zurückgesetzt.
            BrivoNor.Businessobjects.EObjectState origState = _objectState;     
            base.CopyFrom(_metaData);
            _objectState = origState;

        }

        //Konstruktor zum erstmaligen vorbelegen der Felder
        public MetaDataEntityBase(Datenbank.Database database, Guid metaDataID, Guid documentTypeID, Guid metaDataDataTypeID, Guid? metaDataValueListID, int sequenceNumber, string fieldName, string fieldTitle, string fieldDefaultValue, string fieldFormat, bool isActive, bool isVisible, bool isValueRequired, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            :
                base(database)
        {
            _metaDataID = metaDataID;
            _documentTypeID = documentTypeID;
            _metaDataDataTypeID = metaDataDataTypeID;
            _metaDataValueListID = metaDataValueListID;
            _sequenceNumber = sequenceNumber;
            _fieldName = fieldName;
            _fieldTitle = fieldTitle;
            _fieldDefaultValue = fieldDefaultValue;
            _fieldFormat = fieldFormat;
            _isActive = isActive;
            _isVisible = isVisible;
            _isValueRequired = isValueRequired;
            _description = description;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;

        }

        //Konstruktor wenn Objekt geladen werden soll
        public MetaDataEntityBase(bool loadingFromDatabase, Datenbank.Database database, Guid metaDataID, Guid documentTypeID, Guid metaDataDataTypeID, Guid? metaDataValueListID, int sequenceNumber, string fieldName, string fieldTitle, string fieldDefaultValue, string fieldFormat, bool isActive, bool isVisible, bool isValueRequired, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            :
                base(loadingFromDatabase, database)
        {
            _metaDataID = metaDataID;
            _documentTypeID = documentTypeID;
            _metaDataDataTypeID = metaDataDataTypeID;
            _metaDataValueListID = metaDataValueListID;
            _sequenceNumber = sequenceNumber;
            _fieldName = fieldName;
            _fieldTitle = fieldTitle;
            _fieldDefaultValue = fieldDefaultValue;
            _fieldFormat = fieldFormat;
            _isActive = isActive;
            _isVisible = isVisible;
            _isValueRequired = isValueRequired;
            _description = description;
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
            _metaDataID = System.Guid.NewGuid();
            _fieldName = System.String.Empty;


            base.initializeNewObject();

            //--> do not edit this line: custom code start

            //--> do not edit this line: custom code end
        }

        protected override void initialize()
        {
            base.initialize();
        }

        #endregion


        #region Properties

        public override System.Object PrimaryKey
        {
            get
            {
                return _metaDataID;
            }
            set
            {
                MetaDataID = (Guid)value;
            }
        }

        /// <summary>
        /// Metadatum
        /// </summary>
        [PrimaryKeyAttribute(FieldLength = 0, Nullable = false)]
        public virtual Guid MetaDataID
        {
            get
            {
                return _metaDataID;
            }
            set
            {
                if (value != _metaDataID)
                {
                    raiseBeforePropertyChanged("MetaDataID");
                    _metaDataID = value;
                    propertyChanged("MetaDataID");
                }
            }
        }

        /// <summary>
        /// Dokumentart
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = false, ForeignKeyObject = "DocumentTypeObj")]
        public virtual Guid DocumentTypeID
        {
            get
            {
                return _documentTypeID;
            }
            set
            {
                if (value != _documentTypeID)
                {
                    raiseBeforePropertyChanged("DocumentTypeID");
                    _documentTypeID = value;
                    propertyChanged("DocumentTypeID");
                }
            }
        }

        /// <summary>
        /// Datentyp
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = false, ForeignKeyObject = "MetaDataDataTypeObj")]
        public virtual Guid MetaDataDataTypeID
        {
            get
            {
                return _metaDataDataTypeID;
            }
            set
            {
                if (value != _metaDataDataTypeID)
                {
                    raiseBeforePropertyChanged("MetaDataDataTypeID");
                    _metaDataDataTypeID = value;
                    propertyChanged("MetaDataDataTypeID");
                }
            }
        }

        /// <summary>
        /// Wertliste
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true, ForeignKeyObject = "MetaDataValueListObj")]
        public virtual Guid? MetaDataValueListID
        {
            get
            {
                return _metaDataValueListID;
            }
            set
            {
                if (value != _metaDataValueListID)
                {
                    raiseBeforePropertyChanged("MetaDataValueListID");
                    _metaDataValueListID = value;
                    propertyChanged("MetaDataValueListID");
                }
            }
        }

        [PersistAttribute(FieldLength = 0, Nullable = false)]
        public virtual int SequenceNumber
        {
            get
            {
                return _sequenceNumber;
            }
            set
            {
                if (value != _sequenceNumber)
                {
                    raiseBeforePropertyChanged("SequenceNumber");
                    _sequenceNumber = value;
                    propertyChanged("SequenceNumber");
                }
            }
        }

        /// <summary>
        /// Technische Name des Feldes.
        /// </summary>
        [PersistAttribute(FieldLength = 200, Nullable = false)]
        public virtual string FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                if (value == null)
                {
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "FieldName"));
                }

                if (value != null && value.Length > 200)
                {
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FieldName", 200));
                }

                if (value != _fieldName)
                {
                    raiseBeforePropertyChanged("FieldName");
                    _fieldName = value;
                    propertyChanged("FieldName");
                }
            }
        }

        /// <summary>
        /// Titel der für die Dokumentdetails angezeigt wird, wird
        /// die angegeben um dieses wieder abzurufen.
        /// </summary>
        [PersistAttribute(FieldLength = 200, Nullable = true)]
        public virtual string FieldTitle
        {
            get
            {
                return _fieldTitle;
            }
            set
            {
                if (value != null && value.Length > 200)
                {
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FieldTitle", 200));
                }

                if (value != _fieldTitle)
                {
                    raiseBeforePropertyChanged("FieldTitle");
                    _fieldTitle = value;
                    propertyChanged("FieldTitle");
                }
            }
        }

        /// <summary>
        /// Automatisch ausgefüllter Wert
        /// </summary>
        [PersistAttribute(FieldLength = 2147483647, Nullable = true)]
        public virtual string FieldDefaultValue
        {
            get
            {
                return _fieldDefaultValue;
            }
            set
            {
                if (value != null && value.Length > 2147483647)
                {
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FieldDefaultValue", 2147483647));
                }

                if (value != _fieldDefaultValue)
                {
                    raiseBeforePropertyChanged("FieldDefaultValue");
                    _fieldDefaultValue = value;
                    propertyChanged("FieldDefaultValue");
                }
            }
        }

        /// <summary>
        /// Format des Metadatum
        /// </summary>
        [PersistAttribute(FieldLength = 200, Nullable = true)]
        public virtual string FieldFormat
        {
            get
            {
                return _fieldFormat;
            }
            set
            {
                if (value != null && value.Length > 200)
                {
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FieldFormat", 200));
                }

                if (value != _fieldFormat)
                {
                    raiseBeforePropertyChanged("FieldFormat");
                    _fieldFormat = value;
                    propertyChanged("FieldFormat");
                }
            }
        }

        /// <summary>
        /// Gibt an ob der Eintrag aktiv ist.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = false)]
        public virtual bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (value != _isActive)
                {
                    raiseBeforePropertyChanged("IsActive");
                    _isActive = value;
                    propertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Gibt an ob die infopedia ein Eingabefeld zur Eingabe der Metadaten anzeigt.
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = false)]
        public virtual bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                if (value != _isVisible)
                {
                    raiseBeforePropertyChanged("IsVisible");
                    _isVisible = value;
                    propertyChanged("IsVisible");
                }
            }
        }

        [PersistAttribute(FieldLength = 0, Nullable = false)]
        public virtual bool IsValueRequired
        {
            get
            {
                return _isValueRequired;
            }
            set
            {
                if (value != _isValueRequired)
                {
                    raiseBeforePropertyChanged("IsValueRequired");
                    _isValueRequired = value;
                    propertyChanged("IsValueRequired");
                }
            }
        }

        [PersistAttribute(FieldLength = 1073741823, Nullable = true)]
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
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
                }

                if (value != _description)
                {
                    raiseBeforePropertyChanged("Description");
                    _description = value;
                    propertyChanged("Description");
                }
            }
        }

        [PersistAttribute(FieldLength = 0, Nullable = false)]
        public virtual bool ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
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

        [InsertValueAttribute("NowCalculator")]
        [PersistAttribute(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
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

        [InsertValueAttribute("CurrentUserCalculator")]
        [PersistAttribute(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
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

        [InsertValueAttribute("NowCalculator")]
        [SaveValueAttribute("NowCalculator")]
        [PersistAttribute(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        public virtual DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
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

        [SaveValueAttribute("CurrentUserCalculator")]
        [InsertValueAttribute("CurrentUserCalculator")]
        [PersistAttribute(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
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


        
        [LinkedObjectPropertyAttribute(typeof(DocumentTypeEntity), "MetaDataLstObj")]
        public virtual DocumentTypeEntity DocumentTypeObj
        {
            get
            {
                if (cacheDocumentTypeObj.Count > 0)
                {
                    return cacheDocumentTypeObj[0];
                }
                return DAC.DocumentTypeDAC.Instance.FindByPrimaryKey(Database, DocumentTypeID);
            }
            set
            {
                if (value == null)
                {
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DocumentTypeID"));
                }
                cacheDocumentTypeObj.Clear();
                cacheDocumentTypeObj.Add(value);
            }
        }

        [LinkedObjectPropertyAttribute(typeof(MetaDataDataTypeEntity), "MetaDataLstObj")]
        public virtual MetaDataDataTypeEntity MetaDataDataTypeObj
        {
            get
            {
                if (cacheMetaDataDataTypeObj.Count > 0)
                {
                    return cacheMetaDataDataTypeObj[0];
                }
                return DAC.MetaDataDataTypeDAC.Instance.FindByPrimaryKey(Database, MetaDataDataTypeID);
            }
            set
            {
                if (value == null)
                {
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "MetaDataDataTypeID"));
                }
                cacheMetaDataDataTypeObj.Clear();
                cacheMetaDataDataTypeObj.Add(value);
            }
        }

        [LinkedObjectPropertyAttribute(typeof(MetaDataValueListEntity), "MetaDataLstObj")]
        public virtual MetaDataValueListEntity MetaDataValueListObj
        {
            get
            {
                if (cacheMetaDataValueListObj.Count > 0)
                {
                    return cacheMetaDataValueListObj[0];
                }
                if (MetaDataValueListID == null)
                {
                    return null;
                }
                return DAC.MetaDataValueListDAC.Instance.FindByPrimaryKey(Database, (Guid)MetaDataValueListID);
            }
            set
            {
                if (value == null)
                {
                    MetaDataValueListID = null;
                    cacheMetaDataValueListObj.Clear();
                }
                else
                {
                    cacheMetaDataValueListObj.Clear();
                    cacheMetaDataValueListObj.Add(value);
                }
            }
        }


        [LinkedObjectPropertyAttribute(typeof(DocumentMetaDataValueEntity), "MetaDataObj")]
        public virtual BusinessObjectsList<DocumentMetaDataValueEntity> DocumentMetaDataValueLstObj
        {
            get
            {
                if (Database != null && !cacheDocumentMetaDataValueLstObj.IsLoaded)
                {
                    List<DocumentMetaDataValueEntity> documentMetaDataValueLstObj = new List<DocumentMetaDataValueEntity>();
                    documentMetaDataValueLstObj = DAC.DocumentMetaDataValueDAC.Instance.FindByMetaDataID(Database, MetaDataID);
                    cacheDocumentMetaDataValueLstObj.LoadList(documentMetaDataValueLstObj);
                }
                return cacheDocumentMetaDataValueLstObj;
            }
        }

        [LinkedObjectPropertyAttribute(typeof(MetaDataControlPropertyEntity), "MetaDataObj")]
        public virtual BusinessObjectsList<MetaDataControlPropertyEntity> MetaDataControlPropertyLstObj
        {
            get
            {
                if (Database != null && !cacheMetaDataControlPropertyLstObj.IsLoaded)
                {
                    List<MetaDataControlPropertyEntity> metaDataControlPropertyLstObj = new List<MetaDataControlPropertyEntity>();
                    metaDataControlPropertyLstObj = DAC.MetaDataControlPropertyDAC.Instance.FindByMetaDataID(Database, MetaDataID);
                    cacheMetaDataControlPropertyLstObj.LoadList(metaDataControlPropertyLstObj);
                }
                return cacheMetaDataControlPropertyLstObj;
            }
        }

        #endregion



        #region Cache-Properties for a potential List that may include instances of (type - property)

        private BusinessObjectsList<DocumentMetaDataValueEntity> _cacheDocumentMetaDataValueLstObj;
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

        public void ClearCacheDocumentMetaDataValueLstObj()
        {
            cacheDocumentMetaDataValueLstObj.Clear();
            cacheDocumentMetaDataValueLstObj.IsLoaded = false; ;
        }

        private BusinessObjectsList<MetaDataControlPropertyEntity> _cacheMetaDataControlPropertyLstObj;
        private BusinessObjectsList<MetaDataControlPropertyEntity> cacheMetaDataControlPropertyLstObj
        {
            get
            {
                if (_cacheMetaDataControlPropertyLstObj == null)
                {
                    _cacheMetaDataControlPropertyLstObj = new BusinessObjectsList<MetaDataControlPropertyEntity>(this);
                }
                return _cacheMetaDataControlPropertyLstObj;
            }
        }

        public void ClearCacheMetaDataControlPropertyLstObj()
        {
            cacheMetaDataControlPropertyLstObj.Clear();
            cacheMetaDataControlPropertyLstObj.IsLoaded = false; ;
        }

        #endregion



        #region Cache-Properties for a potential (type - property)

        private BusinessObjectsList<DocumentTypeEntity> _cacheDocumentTypeObj;
        private BusinessObjectsList<DocumentTypeEntity> cacheDocumentTypeObj
        {
            get
            {
                if (_cacheDocumentTypeObj == null)
                {
                    _cacheDocumentTypeObj = new BusinessObjectsList<DocumentTypeEntity>(this);
                }
                return _cacheDocumentTypeObj;
            }
        }

        public void ClearCacheDocumentTypeObj()
        {
            cacheDocumentTypeObj.Clear();
            cacheDocumentTypeObj.IsLoaded = false; ;
        }
        private BusinessObjectsList<MetaDataDataTypeEntity> _cacheMetaDataDataTypeObj;
        private BusinessObjectsList<MetaDataDataTypeEntity> cacheMetaDataDataTypeObj
        {
            get
            {
                if (_cacheMetaDataDataTypeObj == null)
                {
                    _cacheMetaDataDataTypeObj = new BusinessObjectsList<MetaDataDataTypeEntity>(this);
                }
                return _cacheMetaDataDataTypeObj;
            }
        }

        public void ClearCacheMetaDataDataTypeObj()
        {
            cacheMetaDataDataTypeObj.Clear();
            cacheMetaDataDataTypeObj.IsLoaded = false; ;
        }
        private BusinessObjectsList<MetaDataValueListEntity> _cacheMetaDataValueListObj;
        private BusinessObjectsList<MetaDataValueListEntity> cacheMetaDataValueListObj
        {
            get
            {
                if (_cacheMetaDataValueListObj == null)
                {
                    _cacheMetaDataValueListObj = new BusinessObjectsList<MetaDataValueListEntity>(this);
                }
                return _cacheMetaDataValueListObj;
            }
        }

        public void ClearCacheMetaDataValueListObj()
        {
            cacheMetaDataValueListObj.Clear();
            cacheMetaDataValueListObj.IsLoaded = false; ;
        }

        #endregion

        #region Add-Methods for a potential List that may include instances of (type - property)

        public virtual DocumentMetaDataValueEntity AddToDocumentMetaDataValueLstObj(DocumentMetaDataValueEntity _documentMetaDataValue)
        {
            _documentMetaDataValue.MetaDataID = MetaDataID;
            //--> do not plugin!
            cacheDocumentMetaDataValueLstObj.Add(_documentMetaDataValue);
            cacheDocumentMetaDataValueLstObj.IsLoaded = true;
            return _documentMetaDataValue;
        }

        public virtual MetaDataControlPropertyEntity AddToMetaDataControlPropertyLstObj(MetaDataControlPropertyEntity _metaDataControlProperty)
        {
            _metaDataControlProperty.MetaDataID = MetaDataID;
            //--> do not plugin!
            cacheMetaDataControlPropertyLstObj.Add(_metaDataControlProperty);
            cacheMetaDataControlPropertyLstObj.IsLoaded = true;
            return _metaDataControlProperty;
        }



        #endregion



        #region Save-Methods

        protected override void SaveChilds(
            bool delete
            , bool recursiveDelete
            )
        {

            #region Save DocumentMetaDataValueLstObj

            DocumentMetaDataValueEntity[] documentMetaDataValueArray = cacheDocumentMetaDataValueLstObj.WorkList.ToArray();

            foreach (DocumentMetaDataValueEntity documentMetaDataValueObj in documentMetaDataValueArray)
            {
                documentMetaDataValueObj.MetaDataID = MetaDataID;
                documentMetaDataValueObj.Database = Database;
                documentMetaDataValueObj.ClearCacheMetaDataObj();
                if (delete && recursiveDelete)
                {
                    documentMetaDataValueObj.Delete();
                }
                documentMetaDataValueObj.Save();
                documentMetaDataValueObj.Database = documentMetaDataValueObj.Database.RootDatabase;
            }
            cacheDocumentMetaDataValueLstObj.ClearComplete();
            cacheDocumentMetaDataValueLstObj.IsLoaded = false;
            propertyChanged("DocumentMetaDataValueLstObj", false);

            #endregion



            #region Save MetaDataControlPropertyLstObj

            MetaDataControlPropertyEntity[] metaDataControlPropertyArray = cacheMetaDataControlPropertyLstObj.WorkList.ToArray();

            foreach (MetaDataControlPropertyEntity metaDataControlPropertyObj in metaDataControlPropertyArray)
            {
                metaDataControlPropertyObj.MetaDataID = MetaDataID;
                metaDataControlPropertyObj.Database = Database;
                metaDataControlPropertyObj.ClearCacheMetaDataObj();
                if (delete && recursiveDelete)
                {
                    metaDataControlPropertyObj.Delete();
                }
                metaDataControlPropertyObj.Save();
                metaDataControlPropertyObj.Database = metaDataControlPropertyObj.Database.RootDatabase;
            }
            cacheMetaDataControlPropertyLstObj.ClearComplete();
            cacheMetaDataControlPropertyLstObj.IsLoaded = false;
            propertyChanged("MetaDataControlPropertyLstObj", false);

            #endregion

            base.SaveChilds(delete, recursiveDelete);
        }

        public override void Save()
        {

            #region Save DocumentTypeObj

            DocumentTypeEntity[] documentTypeEntityArray = cacheDocumentTypeObj.WorkList.ToArray();

            foreach (DocumentTypeEntity documentTypeEntity in documentTypeEntityArray)
            {
                DocumentTypeID = documentTypeEntity.DocumentTypeID;
            }
            if (!OnlyValidating)
            {
                cacheDocumentTypeObj.ClearComplete();
                cacheDocumentTypeObj.IsLoaded = false;
                propertyChanged("DocumentTypeObj", false);
            }



            #endregion


            #region Save MetaDataDataTypeObj

            MetaDataDataTypeEntity[] metaDataDataTypeEntityArray = cacheMetaDataDataTypeObj.WorkList.ToArray();

            foreach (MetaDataDataTypeEntity metaDataDataTypeEntity in metaDataDataTypeEntityArray)
            {
                MetaDataDataTypeID = metaDataDataTypeEntity.MetaDataDataTypeID;
            }
            if (!OnlyValidating)
            {
                cacheMetaDataDataTypeObj.ClearComplete();
                cacheMetaDataDataTypeObj.IsLoaded = false;
                propertyChanged("MetaDataDataTypeObj", false);
            }



            #endregion


            #region Save MetaDataValueListObj

            MetaDataValueListEntity[] metaDataValueListEntityArray = cacheMetaDataValueListObj.WorkList.ToArray();

            foreach (MetaDataValueListEntity metaDataValueListEntity in metaDataValueListEntityArray)
            {
                MetaDataValueListID = metaDataValueListEntity.MetaDataValueListID;
            }
            if (!OnlyValidating)
            {
                cacheMetaDataValueListObj.ClearComplete();
                cacheMetaDataValueListObj.IsLoaded = false;
                propertyChanged("MetaDataValueListObj", false);
            }



            #endregion

            base.Save();
        }

        #endregion



        #region ResetAllLists_Methods
        public override void ResetAllLists()
        {
            if (_cacheDocumentTypeObj != null)
            {
                cacheDocumentTypeObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheMetaDataDataTypeObj != null)
            {
                cacheMetaDataDataTypeObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheMetaDataValueListObj != null)
            {
                cacheMetaDataValueListObj.ClearIfNothingIsAddedOrDeleted();
            }

            if (_cacheDocumentMetaDataValueLstObj != null)
            {
                cacheDocumentMetaDataValueLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheMetaDataControlPropertyLstObj != null)
            {
                cacheMetaDataControlPropertyLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }
        #endregion



        #region Reset-Methods

        public override bool UndoChanges()
        {
            cacheDocumentTypeObj.ClearComplete();
            cacheDocumentTypeObj.IsLoaded = false;
            cacheMetaDataDataTypeObj.ClearComplete();
            cacheMetaDataDataTypeObj.IsLoaded = false;
            cacheMetaDataValueListObj.ClearComplete();
            cacheMetaDataValueListObj.IsLoaded = false;

            cacheDocumentMetaDataValueLstObj.ClearComplete();
            cacheDocumentMetaDataValueLstObj.IsLoaded = false;
            cacheMetaDataControlPropertyLstObj.ClearComplete();
            cacheMetaDataControlPropertyLstObj.IsLoaded = false;

            return base.UndoChanges();
        }

        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            MetaDataEntityBase entity = (MetaDataEntityBase)abstractBusinessObject;

            _metaDataID = entity._metaDataID;
            _documentTypeID = entity._documentTypeID;
            _metaDataDataTypeID = entity._metaDataDataTypeID;
            _metaDataValueListID = entity._metaDataValueListID;
            _sequenceNumber = entity._sequenceNumber;
            _fieldName = entity._fieldName;
            _fieldTitle = entity._fieldTitle;
            _fieldDefaultValue = entity._fieldDefaultValue;
            _fieldFormat = entity._fieldFormat;
            _isActive = entity._isActive;
            _isVisible = entity._isVisible;
            _isValueRequired = entity._isValueRequired;
            _description = entity._description;
            _objectIsDeleted = entity._objectIsDeleted;
            _objectCreatedDateTime = entity._objectCreatedDateTime;
            _objectCreatedUserID = entity._objectCreatedUserID;
            _objectChangedDateTime = entity._objectChangedDateTime;
            _objectChangedUserID = entity._objectChangedUserID;

            base.CopyFrom(abstractBusinessObject);
            _objectState = entity._objectState;
        }


        #endregion



        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {

                case "MetaDataID":
                    return MetaDataID;

                case "DocumentTypeID":
                    return DocumentTypeID;

                case "MetaDataDataTypeID":
                    return MetaDataDataTypeID;

                case "MetaDataValueListID":
                    return MetaDataValueListID;

                case "SequenceNumber":
                    return SequenceNumber;

                case "FieldName":
                    return FieldName;

                case "FieldTitle":
                    return FieldTitle;

                case "FieldDefaultValue":
                    return FieldDefaultValue;

                case "FieldFormat":
                    return FieldFormat;

                case "IsActive":
                    return IsActive;

                case "IsVisible":
                    return IsVisible;

                case "IsValueRequired":
                    return IsValueRequired;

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

                case "DocumentTypeObj":
                    return DocumentTypeObj;

                case "MetaDataDataTypeObj":
                    return MetaDataDataTypeObj;

                case "MetaDataValueListObj":
                    return MetaDataValueListObj;

                default:
                    return base.GetPropertyValue(propertyName);
            }
        }

        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {

                case "MetaDataID":
                    MetaDataID = (Guid)value;
                    break;

                case "DocumentTypeID":
                    DocumentTypeID = (Guid)value;
                    break;

                case "MetaDataDataTypeID":
                    MetaDataDataTypeID = (Guid)value;
                    break;

                case "MetaDataValueListID":
                    MetaDataValueListID = (Guid?)value;
                    break;

                case "SequenceNumber":
                    SequenceNumber = (int)value;
                    break;

                case "FieldName":
                    FieldName = (string)value;
                    break;

                case "FieldTitle":
                    FieldTitle = (string)value;
                    break;

                case "FieldDefaultValue":
                    FieldDefaultValue = (string)value;
                    break;

                case "FieldFormat":
                    FieldFormat = (string)value;
                    break;

                case "IsActive":
                    IsActive = (bool)value;
                    break;

                case "IsVisible":
                    IsVisible = (bool)value;
                    break;

                case "IsValueRequired":
                    IsValueRequired = (bool)value;
                    break;

                case "Description":
                    Description = (string)value;
                    break;

                case "ObjectIsDeleted":
                    ObjectIsDeleted = (bool)value;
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
    }
}
