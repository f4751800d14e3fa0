/*
 * Maps one row of the Core.GFBandLayoutStorageSortedColumn table: a Guid key, two Guid foreign
 * keys (one to a band layout storage, one to a column), a sequence number, and descending and
 * grouped flags. Property setters raise a before-change and an after-change notification, but only
 * when the value actually differs. Each linked object is held in a lazily created one-entry cache.
 * Its getter returns the cached entry, or otherwise looks the object up by foreign key through the
 * DAC singleton. Save copies the keys of any cached linked objects into the foreign key fields
 * before the base save runs. GetPropertyValue and SetPropertyValue give access to the same values
 * by property name.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base Business Objekt class for GFBandLayoutStorageSortedColumnEntity.<br>
	/// <br>
	/// Table: GFBandLayoutStorageSortedColumn<br>
	/// Schema: Core<br>
	///	PrimaryKey: GFBandLayoutStorageSortedColumnID<br>
	/// </summary>
	[PersistToTable("Core","GFBandLayoutStorageSortedColumn")]
	[Serializable()]
	public abstract class GFBandLayoutStorageSortedColumnEntityBase : BelmeVioBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region private member variables
		
		/// <summary>
		/// Backing fields for the persisted columns. Constructors and CopyFrom write them directly,
		/// so those paths raise no change notifications.
		/// </summary>
		private System.Guid _gFBandLayoutStorageSortedColumnID;
		private System.Guid _gFColumnID;
		private System.Guid _gFBandLayoutStorageID;
		private int _sequenceNumber;
		private bool _descending;
		private bool _isGrouped;

        /// <summary>
        /// Each cache holds the linked object assigned through the matching setter, and at most one
        /// entry is set there. The field stays null until the cacheX property below first creates
        /// it.
        /// </summary>
        private BusinessObjectsList<GFBandLayoutStorageEntity> _cacheGFBandLayoutStorageObj;
        private BusinessObjectsList<GFColumnEntity> _cacheGFColumnObj;
        #endregion

        #region constructors

        public GFBandLayoutStorageSortedColumnEntityBase()
            : base()
        {}

        public GFBandLayoutStorageSortedColumnEntityBase(Database database) : base(database) { }

        public GFBandLayoutStorageSortedColumnEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        { }

        public GFBandLayoutStorageSortedColumnEntityBase(BelmeVioBaseEntity _gFBandLayoutStorageSortedColumn)
            : base(_gFBandLayoutStorageSortedColumn)
        {
            // base.CopyFrom calls the base implementation directly, not this class's CopyFrom
            // override. Afterwards the state captured here is restored, so the new object keeps
            // the state its own constructor gave it rather than taking the source's.
            EObjectState state = _objectState;
            base.CopyFrom(_gFBandLayoutStorageSortedColumn);
            this._objectState = state;
        }

        /// <summary>
        /// Fills every field directly from the arguments, so building an entity this way fires no
        /// property-change events.
        /// </summary>
        public GFBandLayoutStorageSortedColumnEntityBase(Database database,
                                        System.Guid gFBandLayoutStorageSortedColumnID,
                                        System.Guid gFColumnID,
                                        System.Guid gFBandLayoutStorageID,
                                        int sequenceNumber,
                                        bool descending,
                                        bool isGrouped)
            : base(database)
        {
       this._gFBandLayoutStorageSortedColumnID = gFBandLayoutStorageSortedColumnID;
this._gFColumnID = gFColumnID;
this._gFBandLayoutStorageID = gFBandLayoutStorageID;
this._sequenceNumber = sequenceNumber;
this._descending = descending;
this._isGrouped = isGrouped;
        }

        /// <summary>
        /// Same as the constructor above, but also passes the loadingFromDatabase flag through to
        /// the base constructor.
        /// </summary>
        public GFBandLayoutStorageSortedColumnEntityBase(bool loadingFromDatabase,
                                        Database database,
                                        System.Guid gFBandLayoutStorageSortedColumnID,
                                        System.Guid gFColumnID,
                                        System.Guid gFBandLayoutStorageID,
                                        int sequenceNumber,
                                        bool descending,
                                        bool isGrouped)
            : base(loadingFromDatabase, database)
        {
       this._gFBandLayoutStorageSortedColumnID = gFBandLayoutStorageSortedColumnID;
this._gFColumnID = gFColumnID;
this._gFBandLayoutStorageID = gFBandLayoutStorageID;
this._sequenceNumber = sequenceNumber;
this._descending = descending;
this._isGrouped = isGrouped;
        }

        /// <summary>
        /// Initialize the object with default values.
        /// </summary>
        protected override void initializeNewObject()
        {
                       // A new object gets a fresh random key here, and that happens before the
                       // base initialization marks the object as initialized.
                       this._gFBandLayoutStorageSortedColumnID = System.Guid.NewGuid();
            
            base.initializeNewObject(); // Object is now initialized.
        }

        /// <summary>
        /// Loads the additional non-persistent properties which are loaded after the GetDataReader, but
        /// before the Success-Event.
        /// </summary>
        /// <remarks>
        /// This Method should be overridden in inherited classes to initialize more properites.
        /// </remarks>
        protected override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// The setter goes through the GFBandLayoutStorageSortedColumnID property so that
        /// notifications fire. The unboxing cast throws if the value is not a Guid, including when
        /// it is null.
        /// </summary>
        public override object PrimaryKey
        {
	        get { return this._gFBandLayoutStorageSortedColumnID; }
    	    set { this.GFBandLayoutStorageSortedColumnID = (System.Guid) value; }
        }
	    
		#endregion
		#region public properties

	    
				[PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual System.Guid GFBandLayoutStorageSortedColumnID
        {
            get { 
			return this._gFBandLayoutStorageSortedColumnID; 
            }
            set
            {
                // Assigning an equal value skips both notifications. Otherwise the order is:
                // announce the change, store the value, then report the change.
                if (value != this._gFBandLayoutStorageSortedColumnID)
                {
                    this.raiseBeforePropertyChanged("GFBandLayoutStorageSortedColumnID");
                    this._gFBandLayoutStorageSortedColumnID = value;
                    this.propertyChanged("GFBandLayoutStorageSortedColumnID");
                }
            }
        }

	    
				/// <summary>
				/// ForeignKeyObject ties this key to the GFColumnObj property, whose object
				/// supplies the key during Save.
				/// </summary>
				[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "GFColumnObj")]
        public virtual System.Guid GFColumnID
        {
            get { 
			return this._gFColumnID; 
            }
            set
            {
                if (value != this._gFColumnID)
                {
                    this.raiseBeforePropertyChanged("GFColumnID");
                    this._gFColumnID = value;
                    this.propertyChanged("GFColumnID");
                }
            }
        }

	    
				[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "GFBandLayoutStorageObj")]
        public virtual System.Guid GFBandLayoutStorageID
        {
            get { 
			return this._gFBandLayoutStorageID; 
            }
            set
            {
                if (value != this._gFBandLayoutStorageID)
                {
                    this.raiseBeforePropertyChanged("GFBandLayoutStorageID");
                    this._gFBandLayoutStorageID = value;
                    this.propertyChanged("GFBandLayoutStorageID");
                }
            }
        }

	    
				[Persist(FieldLength = 0, Nullable = false)]
        public virtual int SequenceNumber
        {
            get { 
			return this._sequenceNumber; 
            }
            set
            {
                if (value != this._sequenceNumber)
                {
                    this.raiseBeforePropertyChanged("SequenceNumber");
                    this._sequenceNumber = value;
                    this.propertyChanged("SequenceNumber");
                }
            }
        }

	    
				[Persist(FieldLength = 0, Nullable = false)]
        public virtual bool Descending
        {
            get { 
			return this._descending; 
            }
            set
            {
                if (value != this._descending)
                {
                    this.raiseBeforePropertyChanged("Descending");
                    this._descending = value;
                    this.propertyChanged("Descending");
                }
            }
        }

	    
				[Persist(FieldLength = 0, Nullable = false)]
        public virtual bool IsGrouped
        {
            get { 
			return this._isGrouped; 
            }
            set
            {
                if (value != this._isGrouped)
                {
                    this.raiseBeforePropertyChanged("IsGrouped");
                    this._isGrouped = value;
                    this.propertyChanged("IsGrouped");
                }
            }
        }

        [LinkedObjectProperty(typeof(GFBandLayoutStorageEntity), "GFBandLayoutStorageSortedColumnLstObj")]
        public virtual GFBandLayoutStorageEntity GFBandLayoutStorageObj
        {
            get
            {
                // An object assigned through the setter is returned from the cache even before
                // Save has copied its key into GFBandLayoutStorageID. Without a cached entry, the
                // DAC result is returned but not stored, so each such read performs a new lookup.
                if (this.cacheGFBandLayoutStorageObj.Count > 0)
                {
                    return this.cacheGFBandLayoutStorageObj[0];
                }
                else
                {
                    return GFBandLayoutStorageDAC.Instance.FindByPrimaryKey(Database, this.GFBandLayoutStorageID);
                }
            }
            set
            {
                // Null is rejected with a NullNotAllowedException. Its message is the
                // NOTNULLEXCEPTION resource text formatted with the foreign key's name.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GFBandLayoutStorageID"));
                }                
                else
                {
                    // Only the cache is replaced at this point. GFBandLayoutStorageID keeps its
                    // old value until Save copies the new object's key into it.
                    this.cacheGFBandLayoutStorageObj.Clear();
                    this.cacheGFBandLayoutStorageObj.Add(value);
                }
            }
        }

        [LinkedObjectProperty(typeof(GFColumnEntity), "GFBandLayoutStorageSortedColumnLstObj")]
        public virtual GFColumnEntity GFColumnObj
        {
            get
            {
                // Same rule as GFBandLayoutStorageObj: a cached entry wins, otherwise GFColumnDAC
                // is queried with the current GFColumnID on every read.
                if (this.cacheGFColumnObj.Count > 0)
                {
                    return this.cacheGFColumnObj[0];
                }
                else
                {
                    return GFColumnDAC.Instance.FindByPrimaryKey(Database, this.GFColumnID);
                }
            }
            set
            {
                if (value == null)
                {
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GFColumnID"));
                }                
                else
                {
                    this.cacheGFColumnObj.Clear();
                    this.cacheGFColumnObj.Add(value);
                }
            }
        }


		#endregion

        #region LinkedObjectCaches

        /// <summary>
        /// Creates the list with this entity as its owner on first access, so callers of this
        /// property never see null.
        /// </summary>
        private BusinessObjectsList<GFBandLayoutStorageEntity> cacheGFBandLayoutStorageObj
        {
            get
            {
                if (_cacheGFBandLayoutStorageObj == null)
                {
                    _cacheGFBandLayoutStorageObj = new BusinessObjectsList<GFBandLayoutStorageEntity>(this);
                }
                return _cacheGFBandLayoutStorageObj;
            }
        }
		/// <summary>
		/// Emptying the cache and marking it unloaded makes the next GFBandLayoutStorageObj read
		/// fall back to a DAC lookup by GFBandLayoutStorageID.
		/// </summary>
		public void ClearCacheGFBandLayoutStorageObj()
		{
			this.cacheGFBandLayoutStorageObj.Clear();
			this.cacheGFBandLayoutStorageObj.IsLoaded = false;
		}
		private BusinessObjectsList<GFColumnEntity> cacheGFColumnObj
        {
            get
            {
                if (_cacheGFColumnObj == null)
                {
                    _cacheGFColumnObj = new BusinessObjectsList<GFColumnEntity>(this);
                }
                return _cacheGFColumnObj;
            }
        }
		public void ClearCacheGFColumnObj()
		{
			this.cacheGFColumnObj.Clear();
			this.cacheGFColumnObj.IsLoaded = false;
		}
        #endregion

        #region abstract AbstractBusinessbObject methods

        /// <summary>
        /// This method saves manually childs that aren't connected via a 1:m relationship of this business object.
        /// This method is called automatically if this business object is saved.        
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            base.SaveChilds(delete, recursiveDelete);
        }

        /// <summary>
        /// The foreign keys must be copied from the cached objects before base.Save. Otherwise an
        /// object assigned only through a setter would be persisted with its old key.
        /// </summary>
        public override void Save()
        {
        // The WorkList is copied to an array before it is iterated. If several entries were
        // present, the last one's key wins. Each assignment goes through the property setter.
        // Example: after assigning a storage whose key is X, the WorkList holds it and
        // GFBandLayoutStorageID becomes X, with notifications firing only if the key was not
        // already X.
        GFBandLayoutStorageEntity[] buffGFBandLayoutStorageObj = this.cacheGFBandLayoutStorageObj.WorkList.ToArray();
        foreach (GFBandLayoutStorageEntity buffEntity in buffGFBandLayoutStorageObj)
        {
	        this.GFBandLayoutStorageID = buffEntity.GFBandLayoutStorageID;
        }    
        // During a validation-only pass the cache is kept, so a later real Save still finds the
        // assigned object and copies its key again.
        if (!this.OnlyValidating)
		{
			this.cacheGFBandLayoutStorageObj.ClearComplete();
			this.cacheGFBandLayoutStorageObj.IsLoaded = false;
			this.propertyChanged("GFBandLayoutStorageObj", false);
		}
        // Same key transfer for the column link, using the cached GFColumnEntity's GFColumnID.
        GFColumnEntity[] buffGFColumnObj = this.cacheGFColumnObj.WorkList.ToArray();
        foreach (GFColumnEntity buffEntity in buffGFColumnObj)
        {
	        this.GFColumnID = buffEntity.GFColumnID;
        }    
        if (!this.OnlyValidating)
		{
			this.cacheGFColumnObj.ClearComplete();
			this.cacheGFColumnObj.IsLoaded = false;
			this.propertyChanged("GFColumnObj", false);
		}
        	// The base save runs last, after both foreign key fields hold the keys of the assigned
        	// objects.
        	base.Save();
        }

        /// <summary>
        /// The backing fields are tested instead of the cacheX properties, so caches that were
        /// never used are not created just to be reset.
        /// </summary>
        public override void ResetAllLists()
        {
            if (this._cacheGFBandLayoutStorageObj != null)
            {
                this.cacheGFBandLayoutStorageObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (this._cacheGFColumnObj != null)
            {
                this.cacheGFColumnObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }

        /// <summary>
        /// Both caches are emptied and marked unloaded before the base undo, so assigned linked
        /// objects are discarded and later reads look objects up by key again. Unlike
        /// ResetAllLists, this goes through the properties and so creates the caches if they are
        /// missing.
        /// </summary>
        public override bool UndoChanges()
        {
        	this.cacheGFBandLayoutStorageObj.ClearComplete();
			this.cacheGFBandLayoutStorageObj.IsLoaded = false;
			this.cacheGFColumnObj.ClearComplete();
			this.cacheGFColumnObj.IsLoaded = false;
        	return base.UndoChanges();
        }

        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws if the source is not a GFBandLayoutStorageSortedColumnEntityBase.
            GFBandLayoutStorageSortedColumnEntityBase _source = (GFBandLayoutStorageSortedColumnEntityBase)abstractBusinessObject;

           	this._gFBandLayoutStorageSortedColumnID = _source._gFBandLayoutStorageSortedColumnID;
	this._gFColumnID = _source._gFColumnID;
	this._gFBandLayoutStorageID = _source._gFBandLayoutStorageID;
	this._sequenceNumber = _source._sequenceNumber;
	this._descending = _source._descending;
	this._isGrouped = _source._isGrouped;
        	base.CopyFrom(abstractBusinessObject);
            // Unlike the copy constructor, this takes the source's object state, overwriting
            // whatever state the base copy left. The linked-object caches are not copied.
            this._objectState = _source._objectState;
        }

        /// <summary>
        /// Reading the two linked-object names goes through their getters, so it may trigger a DAC
        /// lookup when the cache is empty.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch(propertyName)
            {
	            case "GFBandLayoutStorageSortedColumnID": return this.GFBandLayoutStorageSortedColumnID;
	case "GFColumnID": return this.GFColumnID;
	case "GFBandLayoutStorageID": return this.GFBandLayoutStorageID;
	case "SequenceNumber": return this.SequenceNumber;
	case "Descending": return this.Descending;
	case "IsGrouped": return this.IsGrouped;
        case "GFBandLayoutStorageObj": return this.GFBandLayoutStorageObj;
        case "GFColumnObj": return this.GFColumnObj;
                default: return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// Every case uses the public setter, so notifications fire and the equal-value check
        /// applies. The unboxing casts throw when the value has a different type. Only the six
        /// scalar names are handled here, so the linked-object names reach the base implementation.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch(propertyName)
            {
                
	            case "GFBandLayoutStorageSortedColumnID": this.GFBandLayoutStorageSortedColumnID = (System.Guid) value; break;
	case "GFColumnID": this.GFColumnID = (System.Guid) value; break;
	case "GFBandLayoutStorageID": this.GFBandLayoutStorageID = (System.Guid) value; break;
	case "SequenceNumber": this.SequenceNumber = (int) value; break;
	case "Descending": this.Descending = (bool) value; break;
	case "IsGrouped": this.IsGrouped = (bool) value; break;
                default: base.SetPropertyValue(propertyName, value); break;
            }
        }

        #endregion
    }
}
