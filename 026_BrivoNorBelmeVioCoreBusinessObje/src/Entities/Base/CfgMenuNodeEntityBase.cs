using System;
using System.Collections.Generic;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.GF;
using System.ComponentModel;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base {
    /// <summary>
    /// Is the base class for the entity class CfgMenuNodeEntity.
    /// See also the documentation for CfgMenuNodeEntity.
    /// </summary>
    [Serializable]
    [PersistToTable("Core", "CfgMenuNode", true)]
    public abstract class CfgMenuNodeEntityBase: BelmeVioBaseEntity, INotifyPropertyChanged {
        private Guid _cfgMenuNodeID = Guid.Empty;
        private Guid? _parentCfgMenuNodeID;
        private Guid? _cfgMenuActionID;
        private int _sequenceNumber;
        private bool _isActive;
        private bool _isExpanded;
        private String _title;
        private byte[] _picture;
        private bool _objectIsDeleted;
        private DateTime _objectCreatedDateTime;
        private Guid _objectCreatedUserID = Guid.Empty;
        private DateTime _objectChangedDateTime;
        private Guid _objectChangedUserID = Guid.Empty;

        // cache lists for the linked objects
        private BusinessObjectsList<CfgMenuNodeEntity> _cacheCfgMenuNodeLstObj;
        private BusinessObjectsList<CfgMenuProfileEntity> _cacheCfgMenuProfileLstObj;
        private BusinessObjectsList<CfgMenuActionEntity> _cacheCfgMenuActionObj;
        private BusinessObjectsList<CfgMenuNodeEntity> _cacheCfgMenuNodeObj;

        /// <summary>
        /// Creates a new instance of CfgMenuNodeEntityBase.
        /// </summary>
        public CfgMenuNodeEntityBase() : base() {
        }

        /// <summary>
        /// Creates a new instance of CfgMenuNodeEntityBase with the specified core services for handling the database access.
        /// </summary>
        /// <param name="database">The Database object for handling the database access for this class.</param>
        public CfgMenuNodeEntityBase(Database database) : base(database) {
        }

        /// <summary>
        /// Creates a new instance of CfgMenuNodeEntityBase with the specified core services for handling the database access.
        /// </summary>
        /// <param name="loadingFromDatabase">Set to true if the object is loaded from the database</param>
        /// <param name="database">The Database object for handling the database access for this class.</param>
        public CfgMenuNodeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {
        }

        /// <summary>
        /// Creates a new instance of CfgMenuNodeEntityBase as a copy of the specified entity.
        /// </summary>
        /// <param name="_cfgMenuNode">The entity object from which all values (except the primary key) are copied to the new entity.</param>
        public CfgMenuNodeEntityBase(BelmeVioBaseEntity _cfgMenuNode) : base(_cfgMenuNode) {
            // CopyFrom (line 764) overwrites _objectState with the source's state, so this
            // object's own state is saved here and restored below. Without this the copy would
            // take over the source's state.
            EObjectState _objectState = base._objectState;
            // CopyFrom casts its argument to CfgMenuNodeEntityBase, so passing any other
            // BelmeVioBaseEntity throws InvalidCastException.
            base.CopyFrom(_cfgMenuNode);
            base._objectState = _objectState;
        }

        /// <summary>
        /// Creates a new instance of CfgMenuNodeEntityBase with the specified database and primary key.
        /// </summary>
        /// <param name="database">The Database object for handling the database access for this class.</param>
        /// <param name="cfgMenuNodeID">Initial value of the CfgMenuNodeID property.</param>
        /// <param name="parentCfgMenuNodeID">Initial value of the ParentCfgMenuNodeID property.</param>
        /// <param name="cfgMenuActionID">Initial value of the CfgMenuActionID property.</param>
        /// <param name="sequenceNumber">Initial value of the SequenceNumber property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="isExpanded">Initial value of the IsExpanded property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="picture">Initial value of the Picture property.</param>
        /// <param name="objectIsDeleted">Initial value of the ObjectIsDeleted property.</param>
        /// <param name="objectCreatedDateTime">Initial value of the ObjectCreatedDateTime property.</param>
        /// <param name="objectCreatedUserID">Initial value of the ObjectCreatedUserID property.</param>
        /// <param name="objectChangedDateTime">Initial value of the ObjectChangedDateTime property.</param>
        /// <param name="objectChangedUserID">Initial value of the ObjectChangedUserID property.</param>
        public CfgMenuNodeEntityBase(Database database, Guid cfgMenuNodeID, Guid? parentCfgMenuNodeID, Guid? cfgMenuActionID, int sequenceNumber, bool isActive, bool isExpanded, String title, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database) {
            _cfgMenuNodeID = cfgMenuNodeID;
            _parentCfgMenuNodeID = parentCfgMenuNodeID;
            _cfgMenuActionID = cfgMenuActionID;
            _sequenceNumber = sequenceNumber;
            _isActive = isActive;
            _isExpanded = isExpanded;
            _title = title;
            _picture = picture;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// </summary>
        /// <param name="loadingFromDatabase">Set to true if the object is loaded from the database</param>
        /// <param name="database">The Database object for handling the database access for this class.</param>
        /// <param name="cfgMenuNodeID">Initial value of the CfgMenuNodeID property.</param>
        /// <param name="parentCfgMenuNodeID">Initial value of the ParentCfgMenuNodeID property.</param>
        /// <param name="cfgMenuActionID">Initial value of the CfgMenuActionID property.</param>
        /// <param name="sequenceNumber">Initial value of the SequenceNumber property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="isExpanded">Initial value of the IsExpanded property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="picture">Initial value of the Picture property.</param>
        /// <param name="objectIsDeleted">Initial value of the ObjectIsDeleted property.</param>
        /// <param name="objectCreatedDateTime">Initial value of the ObjectCreatedDateTime property.</param>
        /// <param name="objectCreatedUserID">Initial value of the ObjectCreatedUserID property.</param>
        /// <param name="objectChangedDateTime">Initial value of the ObjectChangedDateTime property.</param>
        /// <param name="objectChangedUserID">Initial value of the ObjectChangedUserID property.</param>
        public CfgMenuNodeEntityBase(bool loadingFromDatabase, Database database, Guid cfgMenuNodeID, Guid? parentCfgMenuNodeID, Guid? cfgMenuActionID, int sequenceNumber, bool isActive, bool isExpanded, String title, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database) {
            _cfgMenuNodeID = cfgMenuNodeID;
            _parentCfgMenuNodeID = parentCfgMenuNodeID;
            _cfgMenuActionID = cfgMenuActionID;
            _sequenceNumber = sequenceNumber;
            _isActive = isActive;
            _isExpanded = isExpanded;
            _title = title;
            _picture = picture;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }


        /// <summary>
        /// (Mainly) For internal use.
        /// This method is intended to be overwritten by a child class, 
        /// e.g. for initializing default values for a new object.
        /// </summary>
        protected override void initializeNewObject() {
            // The key is created on the client for each new object, so children can be linked to
            // it before the first save.
            _cfgMenuNodeID = Guid.NewGuid();
            // Title is not nullable (its setter rejects null), so a new node starts with an empty
            // title.
            _title = "";
            base.initializeNewObject();
        }


        /// <summary>
        /// (Mainly) For internal use.
        /// This method is intended to be overwritten by a child class, 
        /// e.g. for initializing default values 
        /// (both for all new objects or for all objects loaded from the database).
        /// </summary>
        protected override void initialize() {
            base.initialize();
        }


        /// <summary>
        /// (Mainly) For internal use.
        /// Gets or sets the primary key of the entity / a data base record.
        /// </summary>
        public override object PrimaryKey {
            // The value is boxed. Setting PrimaryKey requires a Guid, and any other type throws
            // InvalidCastException.
            get { return this._cfgMenuNodeID; }
            set { CfgMenuNodeID = (Guid)value; }
        }

        
        /// <summary>
        /// Gets or sets the CfgMenuNodeID attribute (= primary key).
        /// Is of type Guid (= uniqueidentifier).
        /// </summary>
        [PrimaryKey(FieldLength=0, Nullable=false)]
        public virtual Guid CfgMenuNodeID {
            get {
                return this._cfgMenuNodeID; 
            }
            set {
                // Equal values raise no events. This keeps unchanged assignments from marking the
                // object changed.
                if (value != _cfgMenuNodeID) {
                    this.raiseBeforePropertyChanged("CfgMenuNodeID");
                    _cfgMenuNodeID = value;
                    propertyChanged("CfgMenuNodeID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ParentCfgMenuNodeID attribute.
        /// Is of type Guid (= uniqueidentifier).
        /// </summary>
        [Persist(FieldLength=0, Nullable=true, ForeignKeyObject = "CfgMenuNodeObj")]
        public virtual Guid? ParentCfgMenuNodeID {
            get {
                return this._parentCfgMenuNodeID; 
            }
            set {
                if (value != _parentCfgMenuNodeID) {
                    this.raiseBeforePropertyChanged("ParentCfgMenuNodeID");
                    _parentCfgMenuNodeID = value;
                    propertyChanged("ParentCfgMenuNodeID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CfgMenuActionID attribute.
        /// Is of type Guid (= uniqueidentifier).
        /// </summary>
        [Persist(FieldLength=0, Nullable=true, ForeignKeyObject = "CfgMenuActionObj")]
        public virtual Guid? CfgMenuActionID {
            get {
                return this._cfgMenuActionID; 
            }
            set {
                if (value != _cfgMenuActionID) {
                    this.raiseBeforePropertyChanged("CfgMenuActionID");
                    _cfgMenuActionID = value;
                    propertyChanged("CfgMenuActionID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the SequenceNumber attribute.
        /// Is of type int (in C#) [= int].
        /// </summary>
        [Persist(FieldLength=0, Nullable=false)]
        public virtual int SequenceNumber {
            get {
                return this._sequenceNumber; 
            }
            set {
                if (value != _sequenceNumber) {
                    this.raiseBeforePropertyChanged("SequenceNumber");
                    _sequenceNumber = value;
                    propertyChanged("SequenceNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsActive attribute.
        /// Is of type boolean (in C#) [= bit].
        /// </summary>
        [Persist(FieldLength=0, Nullable=false)]
        public virtual bool IsActive {
            get {
                return this._isActive; 
            }
            set {
                if (value != _isActive) {
                    this.raiseBeforePropertyChanged("IsActive");
                    _isActive = value;
                    propertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsExpanded attribute.
        /// Is of type boolean (in C#) [= bit].
        /// </summary>
        [Persist(FieldLength=0, Nullable=false)]
        public virtual bool IsExpanded {
            get {
                return this._isExpanded; 
            }
            set {
                if (value != _isExpanded) {
                    this.raiseBeforePropertyChanged("IsExpanded");
                    _isExpanded = value;
                    propertyChanged("IsExpanded");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Title attribute.
        /// Is of type string (in C#) [= nvarchar].
        /// </summary>
        [Persist(FieldLength=200, Nullable=false)]
        public virtual String Title {
            get {
                return this._title;
            }
            set {
                // Null is rejected. The length check allows up to 200 characters (for example 200
                // passes and 201 throws), which matches FieldLength=200.
                if (value == null)
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Title"));
                if (value != null && value.Length > 200)
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200)); 
                if (value != _title) {
                    this.raiseBeforePropertyChanged("Title");
                    _title = value;
                    propertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Picture attribute.
        /// Is of type byte[] (in C#) [= image].
        /// </summary>
        [Persist(FieldLength=0, Nullable=true)]
        public virtual byte[] Picture {
            get {
                return this._picture; 
            }
            set {
                // The byte arrays are compared by reference. A new array with the same bytes
                // counts as a change, and editing the current array in place raises no event.
                if (value != _picture) {
                    this.raiseBeforePropertyChanged("Picture");
                    _picture = value;
                    propertyChanged("Picture");
                }
            }
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// Gets or sets the ObjectIsDeleted attribute.
        /// Is of type boolean (in C#) [= bit].
        /// </summary>
        [Persist(FieldLength=0, Nullable=false)]
        public virtual bool ObjectIsDeleted {
            get {
                return this._objectIsDeleted; 
            }
            set {
                if (value != _objectIsDeleted) {
                    this.raiseBeforePropertyChanged("ObjectIsDeleted");
                    _objectIsDeleted = value;
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// Gets or sets the ObjectCreatedDateTime attribute.
        /// Is of type DateTime (in C#) [= DateTime].
        /// </summary>
        [Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false), InsertValue("NowCalculator")]
        public virtual DateTime ObjectCreatedDateTime {
            // The creation timestamp and user are filled only on insert and are left out of the
            // sync hash.
            get {
                return this._objectCreatedDateTime; 
            }
            set {
                if (value != _objectCreatedDateTime) {
                    this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
                    _objectCreatedDateTime = value;
                    propertyChanged("ObjectCreatedDateTime");
                }
            }
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// Gets or sets the ObjectCreatedUserID attribute.
        /// Is of type Guid (in C#) [= uniqueidentifier].
        /// </summary>
        [Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false), InsertValue("CurrentUserCalculator")]
        public virtual Guid ObjectCreatedUserID {
            get {
                return this._objectCreatedUserID; 
            }
            set {
                if (value != _objectCreatedUserID) {
                    this.raiseBeforePropertyChanged("ObjectCreatedUserID");
                    _objectCreatedUserID = value;
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// Gets or sets the ObjectChangedDateTime attribute.
        /// Is of type DateTime (in C#) [= DateTime].
        /// </summary>
        [Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false), InsertValue("NowCalculator"), SaveValue("NowCalculator")]
        public virtual DateTime ObjectChangedDateTime {
            // This value is filled on insert and on every save, and it is ignored for optimistic
            // concurrency and the sync hash.
            get {
                return this._objectChangedDateTime; 
            }
            set {
                if (value != _objectChangedDateTime) {
                    this.raiseBeforePropertyChanged("ObjectChangedDateTime");
                    _objectChangedDateTime = value;
                    propertyChanged("ObjectChangedDateTime");
                }
            }
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// Gets or sets the ObjectChangedUserID attribute.
        /// Is of type Guid (in C#) [= uniqueidentifier].
        /// </summary>
        [Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false), InsertValue("CurrentUserCalculator"), SaveValue("CurrentUserCalculator")]
        public virtual Guid ObjectChangedUserID {
            get {
                return this._objectChangedUserID; 
            }
            set {
                if (value != _objectChangedUserID) {
                    this.raiseBeforePropertyChanged("ObjectChangedUserID");
                    _objectChangedUserID = value;
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the CfgMenuActionObj property.
        /// This property is lazy loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgMenuActionEntity), "CfgMenuNodeLstObj")]
        public virtual CfgMenuActionEntity CfgMenuActionObj {
            get {
                // A cached object takes precedence over the stored key. Without one, every read
                // does a fresh database lookup, and that result is not cached.
                if (cacheCfgMenuActionObj.Count > 0) {
                    return cacheCfgMenuActionObj[0];
                }
                else if (this.CfgMenuActionID != null) {
                    // The lookup returns whatever FindByPrimaryKey gives for the key.
                    return CfgMenuActionDAC.Instance.FindByPrimaryKey(this.Database, (Guid)CfgMenuActionID);
                }
                else 
                    return null;
            }
            set {
                // Only assigning null changes CfgMenuActionID right away. A non-null object is
                // only cached, and its key is taken over in Save (line 688).
                if (value == null) {
                    CfgMenuActionID = null;
                    cacheCfgMenuActionObj.Clear();
                }
                else {
                    cacheCfgMenuActionObj.Clear();
                    cacheCfgMenuActionObj.Add(value);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the CfgMenuNodeObj property.
        /// This property is lazy loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgMenuNodeEntity), "CfgMenuNodeLstObj")]
        public virtual CfgMenuNodeEntity CfgMenuNodeObj {
            get {
                // The same rules apply as for CfgMenuActionObj: cache first, then a lookup by
                // ParentCfgMenuNodeID, and null when there is no key.
                if (cacheCfgMenuNodeObj.Count > 0) {
                    return cacheCfgMenuNodeObj[0];
                }
                else if (this.ParentCfgMenuNodeID != null) {
                    return CfgMenuNodeDAC.Instance.FindByPrimaryKey(this.Database, (Guid)ParentCfgMenuNodeID);
                }
                else 
                    return null;
            }
            set {
                // Assigning null detaches this node from its parent at once. A non-null parent's
                // key is taken over only in Save (line 701).
                if (value == null) {
                    ParentCfgMenuNodeID = null;
                    cacheCfgMenuNodeObj.Clear();
                }
                else {
                    cacheCfgMenuNodeObj.Clear();
                    cacheCfgMenuNodeObj.Add(value);
                }
            }
        }

        /// <summary>
        /// Gets the CfgMenuNodeLstObj property.
        /// This property is lazy loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgMenuNodeEntity), "CfgMenuNodeObj")]
        public virtual BusinessObjectsList<CfgMenuNodeEntity> CfgMenuNodeLstObj {
            get {
                // Without a Database the list is returned as it is, possibly empty and not loaded.
                // With a Database the children are read only once, until the cache is reset.
                if (Database != null && !cacheCfgMenuNodeLstObj.IsLoaded) {
                    List<CfgMenuNodeEntity> resultList = new List<CfgMenuNodeEntity>();
                        // Children are found by this node's key, so a node whose key is not saved
                        // yet gets an empty list.
                        resultList = CfgMenuNodeDAC.Instance.FindByParentCfgMenuNodeID(this.Database, this.CfgMenuNodeID);
                    cacheCfgMenuNodeLstObj.LoadList(resultList);
                }
                return cacheCfgMenuNodeLstObj;
            }
        }

        /// <summary>
        /// Gets the CfgMenuProfileLstObj property.
        /// This property is lazy loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgMenuProfileEntity), "CfgMenuNodeObj")]
        public virtual BusinessObjectsList<CfgMenuProfileEntity> CfgMenuProfileLstObj {
            get {
                // The profile assignments load on the same terms as the child nodes: once, and
                // only when a Database is set.
                if (Database != null && !cacheCfgMenuProfileLstObj.IsLoaded) {
                    List<CfgMenuProfileEntity> resultList = new List<CfgMenuProfileEntity>();
                        resultList = CfgMenuProfileDAC.Instance.FindByCfgMenuNodeID(this.Database, this.CfgMenuNodeID);
                    cacheCfgMenuProfileLstObj.LoadList(resultList);
                }
                return cacheCfgMenuProfileLstObj;
            }
        }


        /// <summary>
        /// (Mainly) For internal use.
        /// BusinessObjectsList which is used for caching the one to many relationship which links the entities CfgMenuNodeEntity and CfgMenuNodeEntity.
        /// </summary>
        private BusinessObjectsList<CfgMenuNodeEntity> cacheCfgMenuNodeLstObj {
            get {
                if (_cacheCfgMenuNodeLstObj == null) {
                    _cacheCfgMenuNodeLstObj = new BusinessObjectsList<CfgMenuNodeEntity>(this);
                }
                return _cacheCfgMenuNodeLstObj;
            }
        }
        
        /// <summary>
        /// Resets the cached lists which link to entities of the type CfgMenuNodeEntity and CfgMenuNodeEntity.
        /// That means the list is marked as not loaded, so that it is loaded again from the database when it is accessed the next time.
        /// </summary>
        public void ClearCacheCfgMenuNodeLstObj() {
            cacheCfgMenuNodeLstObj.Clear();
            cacheCfgMenuNodeLstObj.IsLoaded = false;            
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// BusinessObjectsList which is used for caching the one to many relationship which links the entities CfgMenuProfileEntity and CfgMenuNodeEntity.
        /// </summary>
        private BusinessObjectsList<CfgMenuProfileEntity> cacheCfgMenuProfileLstObj {
            get {
                if (_cacheCfgMenuProfileLstObj == null) {
                    _cacheCfgMenuProfileLstObj = new BusinessObjectsList<CfgMenuProfileEntity>(this);
                }
                return _cacheCfgMenuProfileLstObj;
            }
        }
        
        /// <summary>
        /// Resets the cached lists which link to entities of the type CfgMenuProfileEntity and CfgMenuNodeEntity.
        /// That means the list is marked as not loaded, so that it is loaded again from the database when it is accessed the next time.
        /// </summary>
        public void ClearCacheCfgMenuProfileLstObj() {
            cacheCfgMenuProfileLstObj.Clear();
            cacheCfgMenuProfileLstObj.IsLoaded = false;            
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// BusinessObjectsList which is used for caching the many to one relationship which links the entities CfgMenuActionEntity and CfgMenuNodeEntity.
        /// </summary>
        private BusinessObjectsList<CfgMenuActionEntity> cacheCfgMenuActionObj {
            get {
                if (_cacheCfgMenuActionObj == null) {
                    _cacheCfgMenuActionObj = new BusinessObjectsList<CfgMenuActionEntity>(this);
                }
                return _cacheCfgMenuActionObj;
            }
        }
        
        /// <summary>
        /// Resets the cached lists which link to entities of the type CfgMenuActionEntity and CfgMenuNodeEntity.
        /// That means the list is marked as not loaded, so that it is loaded again from the database when it is accessed the next time.
        /// </summary>
        public void ClearCacheCfgMenuActionObj() {
            cacheCfgMenuActionObj.Clear();
            cacheCfgMenuActionObj.IsLoaded = false;            
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// BusinessObjectsList which is used for caching the many to one relationship which links the entities CfgMenuNodeEntity and CfgMenuNodeEntity.
        /// </summary>
        private BusinessObjectsList<CfgMenuNodeEntity> cacheCfgMenuNodeObj {
            get {
                if (_cacheCfgMenuNodeObj == null) {
                    _cacheCfgMenuNodeObj = new BusinessObjectsList<CfgMenuNodeEntity>(this);
                }
                return _cacheCfgMenuNodeObj;
            }
        }
        
        /// <summary>
        /// Resets the cached lists which link to entities of the type CfgMenuNodeEntity and CfgMenuNodeEntity.
        /// That means the list is marked as not loaded, so that it is loaded again from the database when it is accessed the next time.
        /// </summary>
        public void ClearCacheCfgMenuNodeObj() {
            cacheCfgMenuNodeObj.Clear();
            cacheCfgMenuNodeObj.IsLoaded = false;            
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// Adds a CfgMenuNodeEntity to the local cache lists CfgMenuNodeLstObj, 
        /// sets the primary key of the added CfgMenuNodeEntity and returns the added object.
        /// Mainly useful for OQL queries, e.g.
        /// CfgMenuNodeEntity.Table.ObjectQuery().GetList()[0].AddToCfgMenuNodeLstObj(new CfgMenuNodeEntity()); 
        /// </summary>
        public virtual CfgMenuNodeEntity AddToCfgMenuNodeLstObj(CfgMenuNodeEntity _cfgMenuNode) {
            // The child's parent key is set right away. It is set again when this node saves its
            // children (line 636).
            _cfgMenuNode.ParentCfgMenuNodeID = CfgMenuNodeID;
            cacheCfgMenuNodeLstObj.Add(_cfgMenuNode);
            // Marking the list loaded stops the getter from reading the database, so until a reset
            // the list holds only what was added here, not the stored children.
            cacheCfgMenuNodeLstObj.IsLoaded = true;            
            return _cfgMenuNode;
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// Adds a CfgMenuProfileEntity to the local cache lists CfgMenuProfileLstObj, 
        /// sets the primary key of the added CfgMenuProfileEntity and returns the added object.
        /// Mainly useful for OQL queries, e.g.
        /// CfgMenuNodeEntity.Table.ObjectQuery().GetList()[0].AddToCfgMenuProfileLstObj(new CfgMenuProfileEntity()); 
        /// </summary>
        public virtual CfgMenuProfileEntity AddToCfgMenuProfileLstObj(CfgMenuProfileEntity _cfgMenuProfile) {
            // Assigning the key and marking the list loaded work as in AddToCfgMenuNodeLstObj.
            _cfgMenuProfile.CfgMenuNodeID = CfgMenuNodeID;
            cacheCfgMenuProfileLstObj.Add(_cfgMenuProfile);
            cacheCfgMenuProfileLstObj.IsLoaded = true;            
            return _cfgMenuProfile;
        }

        /// <summary>
        /// (Mainly) For internal use.
        /// Saves all related child business objects (both dependent and independent) after the object itself has been saved.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete) {

            
            // save  CfgMenuNodeLstObj  (objects which are saved using the cache object cacheCfgMenuNodeLstObj)
            foreach (CfgMenuNodeEntity cacheObject in cacheCfgMenuNodeLstObj.WorkList.ToArray()) {
                // Every child gets this node's current key, so children added before this node's
                // key was set or changed still point to this node when saved.
                cacheObject.ParentCfgMenuNodeID = CfgMenuNodeID;
                // The child is saved through this node's Database and is switched back to the root
                // database after its Save (line 645).
                cacheObject.Database = Database;
                // The child's cached parent object is cleared. Otherwise the child's own Save
                // would take over the key from that cached object (see line 700) and could replace
                // the key assigned just above.
                cacheObject.ClearCacheCfgMenuNodeObj();
                // A child is deleted only when both delete and recursiveDelete are true. With
                // delete alone, the child is still saved as it is.
                if (delete) {
                    if (recursiveDelete) {
                        cacheObject.Delete();
                    }
                }
                // Save runs for every child, including one just marked deleted, so the delete is
                // written through the same call.
                cacheObject.Save();
                cacheObject.Database = cacheObject.Database.RootDatabase;
            }
            // Clear the workList
            cacheCfgMenuNodeLstObj.ClearComplete();
            // this initializes the list cacheCfgMenuNodeLstObj so that it is reloaded from the database 
            // when is is accessed the next time.
            cacheCfgMenuNodeLstObj.IsLoaded = false;
            propertyChanged("CfgMenuNodeLstObj", false);


            // save  CfgMenuProfileLstObj  (objects which are saved using the cache object cacheCfgMenuProfileLstObj)
            foreach (CfgMenuProfileEntity cacheObject in cacheCfgMenuProfileLstObj.WorkList.ToArray()) {
                cacheObject.CfgMenuNodeID = CfgMenuNodeID;
                cacheObject.Database = Database;
                // Clearing the profile's cached node keeps its Save from replacing the key
                // assigned on the line above.
                cacheObject.ClearCacheCfgMenuNodeObj();
                if (delete) {
                    if (recursiveDelete) {
                        cacheObject.Delete();
                    }
                }
                cacheObject.Save();
                cacheObject.Database = cacheObject.Database.RootDatabase;
            }
            // Clear the workList
            cacheCfgMenuProfileLstObj.ClearComplete();
            // this initializes the list cacheCfgMenuProfileLstObj so that it is reloaded from the database 
            // when is is accessed the next time.
            cacheCfgMenuProfileLstObj.IsLoaded = false;
            propertyChanged("CfgMenuProfileLstObj", false);

            // The base class saves its own children only after both lists of this class are
            // written.
            base.SaveChilds(delete, recursiveDelete);
       }

        
        /// <summary>
        /// (Mainly) For internal use.
        /// Saves the business object itself to the database.
        /// Before the business object itself is saved, the keys of the related parent business objects are taken over.
        /// </summary>
        public override void Save() {
            
            // Take over the key of the object  CfgMenuActionObj  because this object links to it
            foreach (CfgMenuActionEntity cacheObject in cacheCfgMenuActionObj.WorkList.ToArray()) {
                // Only the key of the last object in the work list remains, because each loop pass
                // overwrites CfgMenuActionID.
                CfgMenuActionID = cacheObject.CfgMenuActionID;
            }            
            // When only validating, the caches stay untouched, so a later real Save still sees the
            // pending linked objects.
            if (!OnlyValidating) {
                // Clear the workList
                cacheCfgMenuActionObj.ClearComplete();
                // this initializes the list cacheCfgMenuActionObj so that it is reloaded from the database 
                // when it is accessed the next time.
                cacheCfgMenuActionObj.IsLoaded = false;
                propertyChanged("CfgMenuActionObj", false);
            }
            
            // Take over the key of the object  CfgMenuNodeObj  because this object links to it
            foreach (CfgMenuNodeEntity cacheObject in cacheCfgMenuNodeObj.WorkList.ToArray()) {
                // The parent key is taken from the cached parent object. This is why a linked
                // parent can be set before its key is known.
                ParentCfgMenuNodeID = cacheObject.CfgMenuNodeID;
            }            
            if (!OnlyValidating) {
                // Clear the workList
                cacheCfgMenuNodeObj.ClearComplete();
                // this initializes the list cacheCfgMenuNodeObj so that it is reloaded from the database 
                // when it is accessed the next time.
                cacheCfgMenuNodeObj.IsLoaded = false;
                propertyChanged("CfgMenuNodeObj", false);
            }
            

            // save the object itself            
            base.Save();
        }

        public override void ResetAllLists() {
            // Only lists that already exist are reset. Testing the backing field avoids the
            // getter, which would create an empty list.
            if (_cacheCfgMenuActionObj != null) {
                // A cache with pending additions or deletions is kept, so unsaved linked objects
                // survive the reset.
                cacheCfgMenuActionObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheCfgMenuNodeObj != null) {
                cacheCfgMenuNodeObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheCfgMenuNodeLstObj != null) {
                cacheCfgMenuNodeLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheCfgMenuProfileLstObj != null) {
                cacheCfgMenuProfileLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }

        /// <summary>
        /// Unlike ResetAllLists, this drops pending additions and deletions too and marks every
        /// list not loaded. Going through the getters creates any list that does not exist yet.
        /// </summary>
        public override bool UndoChanges() {
            cacheCfgMenuActionObj.ClearComplete();
            cacheCfgMenuActionObj.IsLoaded = false;
            cacheCfgMenuNodeObj.ClearComplete();
            cacheCfgMenuNodeObj.IsLoaded = false;
            cacheCfgMenuNodeLstObj.ClearComplete();
            cacheCfgMenuNodeLstObj.IsLoaded = false;
            cacheCfgMenuProfileLstObj.ClearComplete();
            cacheCfgMenuProfileLstObj.IsLoaded = false;
            // The caches are cleared before the base undo so no pending linked object is saved
            // after the undo.
            return base.UndoChanges();
        }

        /// <summary>
        /// Copies all values of the given entity object into the current object.
        /// </summary>
        public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject) {
            // A source of another type throws InvalidCastException before any field is copied.
            CfgMenuNodeEntityBase _cfgMenuNode = (CfgMenuNodeEntityBase)abstractBusinessObject;
                // All fields, the primary key included, are copied directly, bypassing the
                // setters, so no change events are raised.
                this._cfgMenuNodeID = _cfgMenuNode._cfgMenuNodeID;
                this._parentCfgMenuNodeID = _cfgMenuNode._parentCfgMenuNodeID;
                this._cfgMenuActionID = _cfgMenuNode._cfgMenuActionID;
                this._sequenceNumber = _cfgMenuNode._sequenceNumber;
                this._isActive = _cfgMenuNode._isActive;
                this._isExpanded = _cfgMenuNode._isExpanded;
                this._title = _cfgMenuNode._title;
                this._picture = _cfgMenuNode._picture;
                this._objectIsDeleted = _cfgMenuNode._objectIsDeleted;
                this._objectCreatedDateTime = _cfgMenuNode._objectCreatedDateTime;
                this._objectCreatedUserID = _cfgMenuNode._objectCreatedUserID;
                this._objectChangedDateTime = _cfgMenuNode._objectChangedDateTime;
                this._objectChangedUserID = _cfgMenuNode._objectChangedUserID;
            base.CopyFrom(abstractBusinessObject);
            // The source's object state is taken over after the base copy, so the base copy cannot
            // leave its own state behind.
            base._objectState = _cfgMenuNode._objectState;
        }
        
        /// <summary>
        /// Gets the value of the property with the specified property name.
        /// Primarily useful for dynamically addressing an object's properties.
        /// </summary>
        public override object GetPropertyValue(string propertyName) {
            switch (propertyName) {
                case "CfgMenuNodeID":
                    return this.CfgMenuNodeID;
                case "ParentCfgMenuNodeID":
                    return this.ParentCfgMenuNodeID;
                case "CfgMenuActionID":
                    return this.CfgMenuActionID;
                case "SequenceNumber":
                    return this.SequenceNumber;
                case "IsActive":
                    return this.IsActive;
                case "IsExpanded":
                    return this.IsExpanded;
                case "Title":
                    return this.Title;
                case "Picture":
                    return this.Picture;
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
                // Only the single linked objects can be read here. The child lists fall through to
                // the base class.
                case "CfgMenuActionObj":
                    return this.CfgMenuActionObj;
                case "CfgMenuNodeObj":
                    return this.CfgMenuNodeObj;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// Sets the given value for the property with the given property name.
        /// Primarily useful for dynamically setting an object's properties.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value) {
            switch (propertyName) {
                case "CfgMenuNodeID":
                    // Unboxing null to Guid, int, bool or DateTime throws NullReferenceException.
                    // The nullable keys accept null.
                    CfgMenuNodeID = (Guid)value;
                    break;
                case "ParentCfgMenuNodeID":
                    ParentCfgMenuNodeID = (Guid?)value;
                    break;
                case "CfgMenuActionID":
                    CfgMenuActionID = (Guid?)value;
                    break;
                case "SequenceNumber":
                    SequenceNumber = (int)value;
                    break;
                case "IsActive":
                    IsActive = (bool)value;
                    break;
                case "IsExpanded":
                    IsExpanded = (bool)value;
                    break;
                case "Title":
                    // Setting the title goes through the setter, so null and over-long values
                    // still throw.
                    Title = (String)value;
                    break;
                case "Picture":
                    Picture = (byte[])value;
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
                // Linked objects cannot be set by name here. Such names go to the base class.
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }

    }
}
