using System;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using System.Transactions;

using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;



namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
    /// <summary>
    /// A detailed description of the corresponding database table should be
    /// here, but---sadly---no such description exists.
    /// </summary>
    [Serializable()]
    [PersistToTable("Dms", "MetaDataControlProperty", true)]
    public abstract class MetaDataControlPropertyEntityBase : DmsBaseEntity, INotifyPropertyChanged
    {
        #region Attributes

        /// <summary><para>The value of the simple attribute
        /// 'MetaDataControlPropertyID' (Primary key).</para>
        /// <para>This simple attribute is mapped to the database column
        /// 'MetaDataControlPropertyID', the type of the corresponding database
        /// column is 'uniqueidentifier'.</para></summary>
        private Guid    _metaDataControlPropertyID;
        /// <summary><para>The value of the simple attribute 'MetaDataID'.</para>
        /// <para>This simple attribute is mapped to the database column
        /// 'MetaDataID', the type of the corresponding database column is
        /// 'uniqueidentifier'.</para></summary>
        private Guid    _metaDataID;
        /// <summary><para>The value of the simple attribute 'PropertyName'.</para>
        /// <para>This simple attribute is mapped to the database column
        /// 'PropertyName', the type of the corresponding database column is
        /// 'nvarchar'.</para></summary>
        private String  _propertyName;
        /// <summary><para>The value of the simple attribute 'PropertyTitle'.</para>
        /// <para>This simple attribute is mapped to the database column
        /// 'PropertyTitle', the type of the corresponding database column is
        /// 'nvarchar'.</para></summary>
        private String  _propertyTitle;
        /// <summary><para>The value of the simple attribute 'PropertyValue'.</para>
        /// <para>This simple attribute is mapped to the database column
        /// 'PropertyValue', the type of the corresponding database column is
        /// 'nvarchar'.</para></summary>
        private String  _propertyValue;
        /// <summary><para>The value of the simple attribute 'ObjectIsDeleted'.</para>
        /// <para>This simple attribute is mapped to the database column
        /// 'ObjectIsDeleted', the type of the corresponding database column is
        /// 'bit'.</para></summary>
        private Boolean _objectIsDeleted;
        /// <summary><para>The value of the simple attribute
        /// 'ObjectCreatedDateTime'.</para>
        /// <para>This simple attribute is mapped to the database column
        /// 'ObjectCreatedDateTime', the type of the corresponding database column
        /// is 'datetime'.</para></summary>
        private DateTime _objectCreatedDateTime;
        /// <summary><para>The value of the simple attribute
        /// 'ObjectCreatedUserID'.</para>
        /// <para>This simple attribute is mapped to the database column
        /// 'ObjectCreatedUserID', the type of the corresponding database column
        /// is 'uniqueidentifier'.</para></summary>
        private Guid    _objectCreatedUserID;
        /// <summary><para>The value of the simple attribute
        /// 'ObjectChangedDateTime'.</para>
        /// <para>This simple attribute is mapped to the database column
        /// 'ObjectChangedDateTime', the type of the corresponding database column
        /// is 'datetime'.</para></summary>
        private DateTime _objectChangedDateTime;
        /// <summary><para>The value of the simple attribute 'ObjectChangedUserID'.</para>
        /// <para>This simple attribute is mapped to the database column
        /// 'ObjectChangedUserID', the type of the corresponding database column is
        /// 'uniqueidentifier'.</para></summary>
        private Guid    _objectChangedUserID;
        /// <summary>
        /// Holds at most one MetaDataEntity, the one last assigned through MetaDataObj; while it is
        /// empty the getter falls back to a lookup by MetaDataID, so this list takes precedence
        /// over the stored key until Save copies it across.
        /// </summary>
        private BusinessObjectsList<MetaDataEntity> _cacheMetaDataObj;

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntityBase" />
        /// class.
        /// </summary>
        public MetaDataControlPropertyEntityBase()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntityBase" />
        /// class with determinable source database.
        /// </summary>
        /// <param name="database">The source database for this new object instance.</param>
        public MetaDataControlPropertyEntityBase( Database database )
            : base( database )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntityBase" />
        /// class with determinable source Database and some other initialization
        /// options.
        /// </summary>
        /// <param name="loadingFromDatabase">Tells this instance if it is loading
        /// its values from the database (<see langword="true"/>) or will be
        /// used for saving/creating a new entry (<see langword="false"/>).</param>
        /// <param name="database">The source database for this new object.</param>
        public MetaDataControlPropertyEntityBase( bool      loadingFromDatabase, 
                                                  Database  database )
            : base( loadingFromDatabase, database )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntity" />
        /// as a copy of an existing <see cref="DmsBaseEntity" />
        /// object.
        /// </summary>
        /// <param name="_metaDataControlProperty">The <see cref="DmsBaseEntity"/>
        /// object this object is to be copied from.</param>
        public MetaDataControlPropertyEntityBase( DmsBaseEntity _metaDataControlProperty )
            : base( _metaDataControlProperty )
        {
            // The base constructor and CopyFrom may both set the object state, so the state
            // present before the copy is kept and restored afterwards, and the new instance does
            // not take on the state of the source.
            EObjectState _objectState_backup = _objectState;
            base.CopyFrom( _metaDataControlProperty );
            _objectState = _objectState_backup;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntity" />
        /// with all the required values.
        /// </summary>
		/// <param name="database">The source database for this new object.</param>
		/// <param name="metaDataControlPropertyID">The value for the simple attribute 'MetaDataControlPropertyID'.</param>
		/// <param name="metaDataID">The value for the simple attribute 'MetaDataID'.</param>
		/// <param name="propertyName">The value for the simple attribute 'PropertyName'.</param>
		/// <param name="propertyTitle">The value for the simple attribute 'PropertyTitle'.</param>
		/// <param name="propertyValue">The value for the simple attribute 'PropertyValue'.</param>
		/// <param name="objectIsDeleted">The value for the simple attribute 'ObjectIsDeleted'.</param>
		/// <param name="objectCreatedDateTime">The value for the simple attribute
		/// 'ObjectCreatedDateTime'.</param>
		/// <param name="objectCreatedUserID">The value for the simple attribute 'ObjectCreatedUserID'.</param>
		/// <param name="objectChangedDateTime">The value for the simple attribute
		/// 'ObjectChangedDateTime'.</param>
		/// <param name="objectChangedUserID">The value for the simple attribute 'ObjectChangedUserID'.</param>
        public MetaDataControlPropertyEntityBase( Database  database,
                                                  Guid      metaDataControlPropertyID,
                                                  Guid      metaDataID,
                                                  String    propertyName,
                                                  String    propertyTitle,
                                                  String    propertyValue,
                                                  Boolean   objectIsDeleted,
                                                  DateTime  objectCreatedDateTime,
                                                  Guid      objectCreatedUserID,
                                                  DateTime  objectChangedDateTime,
                                                  Guid      objectChangedUserID )
            : base( database )
        {
            // These fields are set directly, not through the properties, so no change
            // notifications are raised and the PropertyName length and null checks are skipped for
            // these values.
            this._metaDataControlPropertyID = metaDataControlPropertyID;
            this._metaDataID = metaDataID;
            this._propertyName = propertyName;
            this._propertyTitle = propertyTitle;
            this._propertyValue = propertyValue;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MetaDataControlPropertyEntity" /> with all the required values and some other values for this object instance.
        /// </summary>
        /// <param name="loadingFromDatabase">Tells this instance if it is loading its values from the database (<see langword="true"/>) or will be used for saving/creating a new entry (<see langword="false"/>).</param>
        /// <param name="database">The source database for this new object.</param>
		/// <param name="metaDataControlPropertyID">The value for the simple attribute 'MetaDataControlPropertyID'.</param>
		/// <param name="metaDataID">The value for the simple attribute 'MetaDataID'.</param>
		/// <param name="propertyName">The value for the simple attribute 'PropertyName'.</param>
		/// <param name="propertyTitle">The value for the simple attribute 'PropertyTitle'.</param>
		/// <param name="propertyValue">The value for the simple attribute 'PropertyValue'.</param>
		/// <param name="objectIsDeleted">The value for the simple attribute 'ObjectIsDeleted'.</param>
		/// <param name="objectCreatedDateTime">The value for the simple attribute
		/// 'ObjectCreatedDateTime'.</param>
		/// <param name="objectCreatedUserID">The value for the simple attribute 'ObjectCreatedUserID'.</param>
		/// <param name="objectChangedDateTime">The value for the simple attribute
		/// 'ObjectChangedDateTime'.</param>
		/// <param name="objectChangedUserID">The value for the simple attribute 'ObjectChangedUserID'.</param>
        public MetaDataControlPropertyEntityBase( Boolean   loadingFromDatabase,
                                                  Database  database,
                                                  Guid      metaDataControlPropertyID,
                                                  Guid      metaDataID,
                                                  String    propertyName,
                                                  String    propertyTitle,
                                                  String    propertyValue,
                                                  Boolean   objectIsDeleted,
                                                  DateTime  objectCreatedDateTime,
                                                  Guid      objectCreatedUserID,
                                                  DateTime  objectChangedDateTime,
                                                  Guid      objectChangedUserID )
            : base( loadingFromDatabase, database )
        {
            // Same as the constructor above: direct field writes with no notification or
            // validation, which fits loading values that are already persisted.
            this._metaDataControlPropertyID = metaDataControlPropertyID;
            this._metaDataID = metaDataID;
            this._propertyName = propertyName;
            this._propertyTitle = propertyTitle;
            this._propertyValue = propertyValue;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
            
        }

        #endregion

        #region Callbacks

        /// <summary>
        /// Internal callback initializing a new object with its default values.
        /// </summary>
        protected override void initializeNewObject()
        {
            // A new object gets its own key at once, so it can be addressed before it is first
            // saved.
            this._metaDataControlPropertyID = Guid.NewGuid();
            // PropertyName is non-nullable, and its setter rejects null, so a new object starts
            // with an empty string instead of null.
            this._propertyName = "";
            // This runs after the fields above are set, so anything the base initialization does
            // sees the new key already in place.
            base.initializeNewObject();
        }

        /// <summary>
        /// Internal callback initializing a persisted object with its values.
        /// </summary>
        protected override void initialize()
        {
            base.initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// A public accessor for the primary key of this object.
        /// </summary>
        public override Object PrimaryKey
        {
            get
            {
                return _metaDataControlPropertyID;
            }
            set
            {
                // The value is cast to Guid, so anything else, null included, throws
                // InvalidCastException or NullReferenceException; the assignment goes through the
                // property so that change tracking still runs.
                this.MetaDataControlPropertyID = (Guid) value;
            }
        }

        /// <summary>Accessor for the simple attribute
        /// 'MetaDataControlPropertyID' (Primary key).</summary>
        [PrimaryKey(FieldLength=0, Nullable=false)]
        public virtual Guid MetaDataControlPropertyID
        {
            get
            {
                return _metaDataControlPropertyID;
            }
            set
            {
                // Every setter in this class compares first, so assigning the current value raises
                // no before/after notification and leaves the object unchanged.
                if (value != _metaDataControlPropertyID)
                {
                    // The before-notification is raised while the field still holds the old value,
                    // and the after-notification only once the new value is stored; this order
                    // must be kept.
                    this.raiseBeforePropertyChanged ( "MetaDataControlPropertyID" ) ;
                    this._metaDataControlPropertyID = value;
                    this.propertyChanged ( "MetaDataControlPropertyID" ) ;
                }
            }
        }

        /// <summary>Accessor for the simple attribute 'MetaDataID'.</summary>
        [Persist(FieldLength=0, Nullable=false, ForeignKeyObject="MetaDataObj")]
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
                    this.raiseBeforePropertyChanged ( "MetaDataID" ) ;
                    this._metaDataID = value;
                    this.propertyChanged ( "MetaDataID" ) ;
                }
            }
        }

        /// <summary>Accessor for the simple attribute 'PropertyName'.</summary>
        [Persist(FieldLength=200, Nullable=false)]
        public virtual String PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                // The column is non-nullable; null is rejected here rather than at save time.
                if ( value == null )
                {
                    throw new NullNotAllowedException ( this, string.Format( BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"PropertyName" ) );
                }
                // 200 matches the FieldLength on the Persist attribute above; if the column size
                // changes, both must change together. A 201-character value is rejected and leaves
                // the field as it was.
                if (value != null && value.Length > 200)
                {
                    throw new FieldLengthException ( this, string.Format( BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"PropertyName",200) );
                }
                if (value != _propertyName)
                {
                    this.raiseBeforePropertyChanged ( "PropertyName" ) ;
                    this._propertyName = value;
                    this.propertyChanged ( "PropertyName" ) ;
                }
            }
        }

        /// <summary>Accessor for the simple attribute 'PropertyTitle'.</summary>
        [Persist(FieldLength=200, Nullable=true)]
        public virtual String PropertyTitle
        {
            get
            {
                return _propertyTitle;
            }
            set
            {
                // Null is allowed here (the column is nullable); only the 200-character limit is
                // checked.
                if (value != null && value.Length > 200)
                {
                    throw new FieldLengthException ( this, string.Format( BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"PropertyTitle",200) );
                }
                if (value != _propertyTitle)
                {
                    this.raiseBeforePropertyChanged ( "PropertyTitle" ) ;
                    this._propertyTitle = value;
                    this.propertyChanged ( "PropertyTitle" ) ;
                }
            }
        }

        /// <summary>Accessor for the simple attribute 'PropertyValue'.</summary>
        [Persist(FieldLength=2147483647, Nullable=true)]
        public virtual String PropertyValue
        {
            get
            {
                return _propertyValue;
            }
            set
            {
                // String.Length can never be greater than Int32.MaxValue, so this check never
                // throws; in effect any length is accepted.
                if (value != null && value.Length > 2147483647)
                {
                    throw new FieldLengthException ( this, string.Format( BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"PropertyValue",2147483647) );
                }
                if (value != _propertyValue)
                {
                    this.raiseBeforePropertyChanged ( "PropertyValue" ) ;
                    this._propertyValue = value;
                    this.propertyChanged ( "PropertyValue" ) ;
                }
            }
        }

        /// <summary>Accessor for the simple attribute 'ObjectIsDeleted'.</summary>
        [Persist(FieldLength=0, Nullable=false)]
        public virtual Boolean ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
            set
            {
                if (value != _objectIsDeleted)
                {
                    this.raiseBeforePropertyChanged ( "ObjectIsDeleted" ) ;
                    this._objectIsDeleted = value;
                    this.propertyChanged ( "ObjectIsDeleted" ) ;
                }
            }
        }

        /// <summary>Accessor for the simple attribute
        /// 'ObjectCreatedDateTime'.</summary>
        [Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
        [InsertValue("NowCalculator")]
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
                    this.raiseBeforePropertyChanged ( "ObjectCreatedDateTime" ) ;
                    this._objectCreatedDateTime = value;
                    this.propertyChanged ( "ObjectCreatedDateTime" ) ;
                }
            }
        }

        /// <summary>Accessor for the simple attribute
        /// 'ObjectCreatedUserID'.</summary>
        [Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
        [InsertValue("CurrentUserCalculator")]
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
                    this.raiseBeforePropertyChanged ( "ObjectCreatedUserID" ) ;
                    this._objectCreatedUserID = value;
                    this.propertyChanged ( "ObjectCreatedUserID" ) ;
                }
            }
        }

        /// <summary>Accessor for the simple attribute
        /// 'ObjectChangedDateTime'.</summary>
        [Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false,
            IgnoreForOptimisticConcurrency=true)]
        [InsertValue("NowCalculator")]
        [SaveValue("NowCalculator")]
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
                    this.raiseBeforePropertyChanged ( "ObjectChangedDateTime" ) ;
                    this._objectChangedDateTime = value;
                    this.propertyChanged ( "ObjectChangedDateTime" ) ;
                }
            }
        }

        /// <summary>Accessor for the simple attribute 'ObjectChangedUserID'.</summary>
        [Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false,
            IgnoreForOptimisticConcurrency=true)]
        [InsertValue("CurrentUserCalculator")]
        [SaveValue("CurrentUserCalculator")]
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
                    this.raiseBeforePropertyChanged ( "ObjectChangedUserID" ) ;
                    this._objectChangedUserID = value;
                    this.propertyChanged ( "ObjectChangedUserID" ) ;
                }
            }
        }

        /// <summary>
        /// Accessor for the associated object 'MetaDataObj' of type '<see cref="MetaDataEntity" />'.
        /// </summary>
        [LinkedObjectProperty(typeof ( MetaDataEntity ), "MetaDataControlPropertyLstObj")]
        public virtual MetaDataEntity MetaDataObj
        {
            get
            {
                // Whatever was assigned through the setter is preferred; otherwise each read runs
                // a fresh lookup by MetaDataID, and that result is not stored in the cache.
                if (cacheMetaDataObj.Count > 0)
                {
                    return cacheMetaDataObj[0];
                }
                return MetaDataDAC.Instance.FindByPrimaryKey ( this.Database, MetaDataID );
            }
            set
            {
                // Null cannot be assigned; the message names MetaDataID because that is the column
                // the association is saved into.
                if (value == null)
                {
                    throw new  NullNotAllowedException ( this, string.Format( BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"MetaDataID" ) );
                }
                // Clearing before adding keeps the list to a single entry, so the getter always
                // returns the most recent assignment.
                cacheMetaDataObj.Clear();
                // MetaDataID is not changed here; it only takes the ID of the assigned entity when
                // Save runs.
                cacheMetaDataObj.Add ( value );
            }
        }

        /// <summary>
        /// The list is created only when first used, so entities that never touch the association
        /// do not allocate one.
        /// </summary>
        private BusinessObjectsList<MetaDataEntity> cacheMetaDataObj
        {
            get
            {
                if ( this._cacheMetaDataObj == null )
                {
                    _cacheMetaDataObj = new BusinessObjectsList<MetaDataEntity> ( this );
                }
                return _cacheMetaDataObj;
            }
            
        }


        #endregion

        #region Clear cache node properties


        /// <summary>
        /// Clears the complete cached object graph for the associated object 'MetaDataObj'
        /// of type <see cref="MetaDataEntity" />. All linked objects will
        /// be reloaded when they are accessed again.
        /// </summary>
        public void ClearCacheMetaDataObj()
        {
            cacheMetaDataObj.Clear();
            // IsLoaded is reset together with the clear, so the next access treats the association
            // as not yet loaded.
            this.cacheMetaDataObj.IsLoaded = false;
        }

        #endregion

        #region 2N-Relation Methods
        #endregion
        #region M:N-Relation Methods
        #endregion

        /// <summary>
        /// Saves all changes to the underlying persistence layer.
        /// </summary>
        protected override void SaveChilds ( bool delete, bool recursiveDelete )
        {
            
            base.SaveChilds ( delete, recursiveDelete );


        }

        #region CUD-Logic

        /// <summary>
        /// Saves all changes of this instance to the associated database.
        /// </summary>
        public override void Save()
        {
            // The work list is copied to an array because the loop below sets MetaDataID, which
            // raises change notifications that could alter the list while it is being iterated.
            MetaDataEntity[] metaDataObjList = cacheMetaDataObj.WorkList.ToArray();
            foreach ( MetaDataEntity metaDataObj in metaDataObjList )
            {
                // The ID of an entity assigned through MetaDataObj is written into the foreign key
                // here. If several entries are present, the last one wins.
                this.MetaDataID = metaDataObj.MetaDataID;
            }
            // A pass made only to validate keeps the cache intact, so a real save after it still
            // transfers the assigned entity.
            if (!this.OnlyValidating)
            {
                this.cacheMetaDataObj.ClearComplete();
                this.cacheMetaDataObj.IsLoaded = false;
    
                // The false argument is passed by the shared change-notification helper; after the
                // cache reset, listeners see MetaDataObj as changed because it will now be re-read
                // by ID.
                this.propertyChanged ( "MetaDataObj", false ) ;
                
            }
            // The base save runs last, so the foreign key has already been updated when the row is
            // written.
            base.Save();
        }

        /// <summary>
        /// Resets the cached lists of associated objects. This method is
        /// used internally by the BOCF.
        /// </summary>
        public override void ResetAllLists()
        {
                //Cache for unordered_opposite is cleared if nothing is added or deleted. If something is added or deleted then it's ok to reload the set.
                if(this._cacheMetaDataObj != null)
                {
                    // The null check avoids creating the lazy list just to reset it; a list with
                    // pending additions or deletions is left as it is.
                    this.cacheMetaDataObj.ClearIfNothingIsAddedOrDeleted();
                }
            base.ResetAllLists();
        }

        public override bool UndoChanges()
        {
            // Any pending MetaDataObj assignment is dropped before the field values are restored,
            // so the association is re-read from the restored MetaDataID.
            this.cacheMetaDataObj.ClearComplete();
            this.cacheMetaDataObj.IsLoaded = false;
            return base.UndoChanges();
        }

        /// <summary>
        /// This method is used internally by the BOCF. It copies all persistent
        /// data from one data object instance to the current instance.
        /// </summary>
        /// <param name="abstractBusinessObject">The source object for the copy
        /// process.</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The direct cast throws InvalidCastException if the source is not a
            // MetaDataControlPropertyEntityBase.
            MetaDataControlPropertyEntityBase source = (MetaDataControlPropertyEntityBase) abstractBusinessObject;
            _metaDataControlPropertyID = source._metaDataControlPropertyID;
            _metaDataID = source._metaDataID;
            _propertyName = source._propertyName;
            _propertyTitle = source._propertyTitle;
            _propertyValue = source._propertyValue;
            _objectIsDeleted = source._objectIsDeleted;
            _objectCreatedDateTime = source._objectCreatedDateTime;
            _objectCreatedUserID = source._objectCreatedUserID;
            _objectChangedDateTime = source._objectChangedDateTime;
            _objectChangedUserID = source._objectChangedUserID;
            // The base copy runs after the fields, and the state is taken from the source
            // afterwards, so the source's state is the final one whatever the base does to it.
            base.CopyFrom(abstractBusinessObject);
            _objectState = source._objectState;
        }

        #endregion

        #region Get- and Set Property Value

        /// <summary>
        /// Gets a property value by providing the name.
        /// </summary>
        /// <param name="propertyName">Name of the property to get the
        /// value from.</param>
        /// <returns>The value from the given property.</returns>
        public override Object GetPropertyValue ( String propertyName )
        {
            switch ( propertyName )
            {
				// Names are matched case-sensitively; any name not listed here goes to the base
				// class.
				case "MetaDataControlPropertyID":
					return MetaDataControlPropertyID;
				case "MetaDataID":
					return MetaDataID;
				case "PropertyName":
					return PropertyName;
				case "PropertyTitle":
					return PropertyTitle;
				case "PropertyValue":
					return PropertyValue;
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
				// Reading MetaDataObj by name can trigger a database lookup when nothing has been
				// assigned.
				case "MetaDataObj":
					return MetaDataObj;
                default:
                    return base.GetPropertyValue ( propertyName );
            }
        }

        /// <summary>
        /// Sets a property value by providing the name.
        /// </summary>
        /// <param name="propertyName">Name of the property to set the
        /// value to.</param>
        /// <param name="value">The new value for the property.</param>
        public override void SetPropertyValue ( String propertyName, Object value )
        {
		// Values go through the typed setters, so validation and notifications still apply; a
		// value of the wrong type throws InvalidCastException, and null throws for the Guid,
		// Boolean and DateTime cases.
		switch ( propertyName )
		{
				case "MetaDataControlPropertyID":
				{
					MetaDataControlPropertyID = (Guid) value;
					return;
				}
				case "MetaDataID":
				{
					MetaDataID = (Guid) value;
					return;
				}
				case "PropertyName":
				{
					PropertyName = (String) value;
					return;
				}
				case "PropertyTitle":
				{
					PropertyTitle = (String) value;
					return;
				}
				case "PropertyValue":
				{
					PropertyValue = (String) value;
					return;
				}
				case "ObjectIsDeleted":
				{
					ObjectIsDeleted = (Boolean) value;
					return;
				}
				case "ObjectCreatedDateTime":
				{
					ObjectCreatedDateTime = (DateTime) value;
					return;
				}
				case "ObjectCreatedUserID":
				{
					ObjectCreatedUserID = (Guid) value;
					return;
				}
				case "ObjectChangedDateTime":
				{
					ObjectChangedDateTime = (DateTime) value;
					return;
				}
				case "ObjectChangedUserID":
				{
					ObjectChangedUserID = (Guid) value;
					return;
				}
            // MetaDataObj is not handled here and falls through to the base class.
            default:
                base.SetPropertyValue ( propertyName, value );
                break;
		}
        }

        #endregion


    }
}
