using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
	/// <summary>
	/// This is the abstract class (base) for AllowedOperatorForDatatypeEntity
	/// DO NOT ADD ANY CODE INTO THIS CLASS - USE AllowedOperatorForDatatypeEntity INSTEAD!
	/// </summary>
	[Serializable]
    [PersistToTable("Dfs", "AllowedOperatorForDatatype")]
    public abstract class AllowedOperatorForDatatypeEntityBase : DynamicFilterSearchBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region attributes for the fields from the database
		/// <summary>
		/// The primary key is a Guid that initializeNewObject creates for each new object.
		/// </summary>
		private Guid _allowedOperatorForDatatypeID;
		private Guid _dataTypeID;
		private Guid _operatorID;
		#endregion

		#region constructors
		/// <summary>
		/// default constructor for AllowedOperatorForDatatypeEntityBase
		/// </summary>
		public AllowedOperatorForDatatypeEntityBase() : base() {}
		/// <summary>
		/// constructor made for persistence (create new object with given database)
		/// </summary>
		/// <param name="database">database in which this object is created lateron</param>
		public AllowedOperatorForDatatypeEntityBase(Database database) : base(database) {}

		/// <summary>
		/// constructor made for serialization and for remote clients
		/// </summary>
		/// <param name="loadingFromDatabase">set this object to load from database (without any obvious changes)</param>
		public AllowedOperatorForDatatypeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

		/// <summary>
		/// Constructor for giving another AllowedOperatorForDatatypeEntityBase as parameter (serialisation helper)
		/// </summary>
		/// <param name="_allowedOperatorForDatatype">give another AllowedOperatorForDatatypeEntityBase with your constructor</param>
        public AllowedOperatorForDatatypeEntityBase(DynamicFilterSearchBaseEntity _allowedOperatorForDatatype) : base((DynamicFilterSearchBaseEntityBase)_allowedOperatorForDatatype)
		{
			// The object state is kept across the copy, so the new instance keeps its own state
			// and does not take on that of the source.
			EObjectState oldstate = this._objectState;
			base.CopyFrom(_allowedOperatorForDatatype);
			this._objectState = oldstate;
		}

		/// <summary>
		///	constructor made for creating a new AllowedOperatorForDatatypeEntityBase instance as a new business object for the database saving.
		/// </summary>
		/// <param name="database">RDBMS database handler object</param>
		/// <param name="allowedOperatorForDatatypeID">This field is part of the primary key. Mainly part but not completely because the key consist also of the key from the underlying tables.</param>
		/// <param name="dataTypeID">This is part of the key of the referenced DataType object in DataTypeEntity.</param>
		/// <param name="operatorID">This is part of the key of the referenced Operator object in OperatorEntity.</param>
        public AllowedOperatorForDatatypeEntityBase(Database database, Guid allowedOperatorForDatatypeID, Guid dataTypeID, Guid operatorID) : base(database)
		{
			this._allowedOperatorForDatatypeID = allowedOperatorForDatatypeID;
			this._dataTypeID = dataTypeID;
			this._operatorID = operatorID;
		}

		/// <summary>
		///	constructor made for creating a new AllowedOperatorForDatatypeEntityBase instance as a new business object for the database saving.
		/// </summary>
		/// <param name="loadingFromDatabase">true, if this object should load its states from the database</param>
		/// <param name="database">RDBMS database handler object</param>
		/// <param name="allowedOperatorForDatatypeID">This field is part of the primary key. Mainly part but not completely because the key consist also of the key from the underlying tables.</param>
		/// <param name="dataTypeID">This is part of the key of the referenced DataType object in DataTypeEntity.</param>
		/// <param name="operatorID">This is part of the key of the referenced Operator object in OperatorEntity.</param>
        public AllowedOperatorForDatatypeEntityBase(bool loadingFromDatabase, Database database, Guid allowedOperatorForDatatypeID, Guid dataTypeID, Guid operatorID) : base(loadingFromDatabase, database)
		{
			this._allowedOperatorForDatatypeID = allowedOperatorForDatatypeID;
			this._dataTypeID = dataTypeID;
			this._operatorID = operatorID;
		}
		#endregion

		#region IPersistent - members
		/// see base class documentation
        protected override void initializeNewObject()
		{
			// A new object gets its key on the client before the base initialisation runs, so it
			// already has an identity before it is saved.
			this._allowedOperatorForDatatypeID = Guid.NewGuid();
            base.initializeNewObject();
		}

		/// see base class documentation
        protected override void initialize()
		{
            base.initialize();
        }

        /// <summary>
        /// Gets or sets the unique identifier of this data object
        /// </summary>
        public override object PrimaryKey
        {
            get { return this._allowedOperatorForDatatypeID; }
            // The setter casts to Guid, so a boxed value of another type throws an
            // InvalidCastException.
            set { this.AllowedOperatorForDatatypeID = (Guid) value; }
        }
        
		#endregion

		#region simple properties
		
        /// <summary>
        /// This field is part of the primary key. Mainly part but not completely because the key consist also of the key from the underlying tables.
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Guid AllowedOperatorForDatatypeID
        {
            get { return this._allowedOperatorForDatatypeID; }
            // The change notification is only raised when the value actually differs; setting the
            // same Guid again does not mark the object as changed.
            set { if (value != this._allowedOperatorForDatatypeID) { this._allowedOperatorForDatatypeID = value; propertyChanged("AllowedOperatorForDatatypeID"); } }
        }
        
        /// <summary>
        /// This is part of the key of the referenced DataType object in DataTypeEntity.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "DataTypeObj")]
        public virtual Guid DataTypeID
        {
            get { return this._dataTypeID; }
            set { if (value != this._dataTypeID) { this._dataTypeID = value; propertyChanged("DataTypeID"); } }
        }
        
        /// <summary>
        /// This is part of the key of the referenced Operator object in OperatorEntity.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "OperatorObj")]
        public virtual Guid OperatorID
        {
            get { return this._operatorID; }
            set { if (value != this._operatorID) { this._operatorID = value; propertyChanged("OperatorID"); } }
        }
        
		#endregion

		#region business object children caching
		/// <summary>
		/// The referenced DataType object (DataTypeEntity).
		/// </summary>
		[LinkedObjectProperty(typeof(DataTypeEntity), "AllowedOperatorForDatatypeLstObj")]
		public virtual DataTypeEntity DataTypeObj
		{
			get
			{
				// A cached object set through the setter takes precedence over the foreign key, so
				// an assigned DataTypeObj is returned even before it is saved.
				if (this.cacheDataTypeObj.Count > 0)
				{
					return this.cacheDataTypeObj[0];
				}
				// Without a cached object every read is a new primary-key lookup, and the same
				// applies to OperatorObj.
				return BrivoNor.DynamicFilterSearch.BL.DAC.DataTypeDAC.Instance.FindByPrimaryKey(this.Database, this.DataTypeID);
			}
			set
			{
				// Null is rejected because the DataTypeID column is declared not nullable.
				if (value == null) { throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DataTypeID")); }
				this.cacheDataTypeObj.Clear();
				this.cacheDataTypeObj.Add(value);
			}
		}
		/// <summary>
		/// internal temporary cache field for linked DataTypeObj (caching only during save operations. normally not used).
		/// Needed to handle the changed primary keys and changed references immediately before save operations.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<DataTypeEntity> _cacheDataTypeObj;
		/// <summary>
		/// internal IList cache object (worklist) for referenced objects
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<DataTypeEntity> cacheDataTypeObj
		{
			get
			{
				// The list is created on first access and is owned by this entity.
				if (this._cacheDataTypeObj == null) { this._cacheDataTypeObj = new BrivoNor.Businessobjects.BusinessObjectsList<DataTypeEntity>(this); }
				return this._cacheDataTypeObj;
			}
		}
        /// <summary>
        /// Clears only the cached objects (but only if the cache is not dirty - will raise an exception if cache is dirty ...)
        /// </summary>
        public void ClearCacheDataTypeObj()
        {
            this.cacheDataTypeObj.Clear();
            this.cacheDataTypeObj.IsLoaded = false;
        }
		/// <summary>
		/// The referenced Operator object (OperatorEntity).
		/// </summary>
		[LinkedObjectProperty(typeof(OperatorEntity), "AllowedOperatorForDatatypeLstObj")]
		public virtual OperatorEntity OperatorObj
		{
			get
			{
				// As with DataTypeObj, an assigned operator wins over the stored OperatorID until
				// Save clears the cache.
				if (this.cacheOperatorObj.Count > 0)
				{
					return this.cacheOperatorObj[0];
				}
				return BrivoNor.DynamicFilterSearch.BL.DAC.OperatorDAC.Instance.FindByPrimaryKey(this.Database, this.OperatorID);
			}
			set
			{
				if (value == null) { throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "OperatorID")); }
				this.cacheOperatorObj.Clear();
				this.cacheOperatorObj.Add(value);
			}
		}
		/// <summary>
		/// internal temporary cache field for linked OperatorObj (caching only during save operations. normally not used).
		/// Needed to handle the changed primary keys and changed references immediately before save operations.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<OperatorEntity> _cacheOperatorObj;
		/// <summary>
		/// internal IList cache object (worklist) for referenced objects
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<OperatorEntity> cacheOperatorObj
		{
			get
			{
				if (this._cacheOperatorObj == null) { this._cacheOperatorObj = new BrivoNor.Businessobjects.BusinessObjectsList<OperatorEntity>(this); }
				return this._cacheOperatorObj;
			}
		}
        /// <summary>
        /// Clears only the cached objects (but only if the cache is not dirty - will raise an exception if cache is dirty ...)
        /// </summary>
        public void ClearCacheOperatorObj()
        {
            this.cacheOperatorObj.Clear();
            this.cacheOperatorObj.IsLoaded = false;
        }

		#endregion

        #region saving, updating and deleting the object and its childs
        /// <summary>
        /// internally used method (but must be internal to be callable over base (parents) classes.
        /// </summary>
        /// <param name="delete">delete this object and/or its childs</param>
        /// <param name="recursiveDelete">recursively delete all objects (otherwise exceptions will be thrown)</param>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            base.SaveChilds(delete, recursiveDelete);
        }

        /// <summary>
        /// Save the object to the database - calls the insert or update method in the DAC classs
        /// </summary>
        public override void Save()
        {
			#region DataTypeObj
			//take over the reference key from the linked DataType object
            DataTypeEntity[] dataTypeObjArray = this.cacheDataTypeObj.WorkList.ToArray();
            // The key of the linked object is copied across before saving; if several objects are
            // in the work list, the last one wins.
            foreach (DataTypeEntity elem in dataTypeObjArray)
			{
				this.DataTypeID = elem.DataTypeID;
			}
            // During a validation-only run the cache is kept, so a later real Save can still copy
            // the key across.
            if (! this.OnlyValidating)
            {
                // Once the key has been copied the cache is emptied, so the getter reads through
                // the foreign key again.
                this.cacheDataTypeObj.ClearComplete();
                cacheDataTypeObj.IsLoaded = false;
				this.propertyChanged("DataTypeObj", false);
            }
			#endregion

			#region OperatorObj
			//take over the reference key from the linked Operator object
            OperatorEntity[] operatorObjArray = this.cacheOperatorObj.WorkList.ToArray();
            foreach (OperatorEntity elem in operatorObjArray)
			{
				this.OperatorID = elem.OperatorID;
			}
            if (! this.OnlyValidating)
            {
                this.cacheOperatorObj.ClearComplete();
                cacheOperatorObj.IsLoaded = false;
				this.propertyChanged("OperatorObj", false);
            }
			#endregion

			// The base Save runs last, so both foreign keys already reflect the linked objects
			// when the row is written.
			base.Save();
		}
        /// <summary>
        /// we need the extra "ResetAllLists" method for belonging objects because they could contain
        /// objects which are just created and saved and must therefore be deleted from the lists.
        /// </summary>
        public override void ResetAllLists()
        {
            // Only caches that already exist are touched, so this does not create lists as a side
            // effect.
            if (this._cacheDataTypeObj != null) { this.cacheDataTypeObj.ClearIfNothingIsAddedOrDeleted(); }
            if (this._cacheOperatorObj != null) { this.cacheOperatorObj.ClearIfNothingIsAddedOrDeleted(); }
            base.ResetAllLists();
        }
        /// <summary>
        /// undo all changes until the last saved state (note: changes are lost!)
        /// </summary>
		public override bool UndoChanges()
		{
			// The reference caches are cleared before the base undo, so assigned but unsaved
			// linked objects are thrown away together with the field changes.
			this.cacheDataTypeObj.ClearComplete();
			this.cacheDataTypeObj.IsLoaded = false;
			this.cacheOperatorObj.ClearComplete();
			this.cacheOperatorObj.IsLoaded = false;
			return base.UndoChanges();
		}
		#endregion

		#region Copy-Methode

		/// <summary>
		/// copies all values from another instance to this one
		/// </summary>
		/// <param name="abstractBusinessObject">the other instance which is the source for all values</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws an InvalidCastException if the source is not an
            // AllowedOperatorForDatatypeEntityBase.
            AllowedOperatorForDatatypeEntityBase _allowedOperatorForDatatype = (AllowedOperatorForDatatypeEntityBase)abstractBusinessObject;
            
            //from fields
			this._allowedOperatorForDatatypeID = _allowedOperatorForDatatype._allowedOperatorForDatatypeID;
			this._dataTypeID = _allowedOperatorForDatatype._dataTypeID;
			this._operatorID = _allowedOperatorForDatatype._operatorID;
            //from base class
            base.CopyFrom(abstractBusinessObject);
            // The source's object state is set after the base copy and overrides whatever state
            // the base copy left.
            this._objectState = _allowedOperatorForDatatype._objectState;
        }
		#endregion

		#region GetPropertyValue & SetPropertyValue
		/// <summary>
		/// GetProperty can be used to get a property by the property name. (Alternative to direct FastInfo.)
		/// </summary>
		/// <param name="propertyName">the name of the property to query its value</param>
		/// <returns>the value of the queried property</returns>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                // Property names match the constants in AllowedOperatorForDatatypeEntityInfo; any
                // other name is passed on to the base class.
                case "AllowedOperatorForDatatypeID": return this.AllowedOperatorForDatatypeID;
                case "DataTypeID": return this.DataTypeID;
                case "OperatorID": return this.OperatorID;
                case "DataTypeObj": return this.DataTypeObj;
                case "OperatorObj": return this.OperatorObj;
            }
            return base.GetPropertyValue(propertyName);
        }

        /// <summary>
        /// SetProperty can be used to change a property by its name to a new value. (Alternative to direct FastInfo.)
        /// </summary>
		/// <param name="propertyName">the name of the property to alter its value</param>
		/// <param name="value">new value for this property</param>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                // Only the three Guid fields can be set by name; DataTypeObj and OperatorObj go to
                // the base class.
                case "AllowedOperatorForDatatypeID": this.AllowedOperatorForDatatypeID = (Guid)value; return;
                case "DataTypeID": this.DataTypeID = (Guid)value; return;
                case "OperatorID": this.OperatorID = (Guid)value; return;
            }
            base.SetPropertyValue(propertyName, value);
        }
		#endregion
	}
}
