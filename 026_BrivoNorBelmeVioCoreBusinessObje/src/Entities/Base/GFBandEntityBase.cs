/*
 * Holds one Core.GFBand row as an entity whose setters check values and raise a before-change
 * event and a change event. The parent grid format and the child layout-storage and column lists
 * are loaded on demand through their DACs into per-object cache lists. Save copies the cached
 * parent's ID into GFGridFormatID before the base save. SaveChilds stamps each cached child with
 * this band's ID and Database, saves it, then empties the cache so the next read queries again.
 * UndoChanges, ResetAllLists and CopyFrom reset or copy the fields and caches, and
 * GetPropertyValue/SetPropertyValue map property names to the typed properties.
 */
using System; 
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	/// <summary>
	///This class represents the entity 'GFBandEntity', which is persisted in the database table 'Core.GFBand'.
	/// </summary>
	[Serializable]
    [PersistToTable("Core", "GFBand")]
	public abstract class GFBandEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged
	{
		#region Private Fields
	
		/// <summary>
		/// Primary key; initializeNewObject gives a new object a fresh Guid here.
		/// </summary>
		private Guid _gFBandID;
		private Guid _gFGridFormatID;
		private String _name;
		/// <summary>
		/// These three cache fields stay null until their cache property first creates them;
		/// ResetAllLists tests the fields directly so it does not create empty caches.
		/// </summary>
		private BusinessObjectsList<GFBandLayoutStorageEntity> _cacheGFBandLayoutStorageLstObj;
		private BusinessObjectsList<GFColumnEntity> _cacheGFColumnLstObj;
		private BusinessObjectsList<GFGridFormatEntity> _cacheGFGridFormatObj;

		#endregion
		
		#region Constructors

        /// <summary>
        /// Create empty GFBandEntity object
        /// </summary>
		public GFBandEntityBase() : base()
		{
			//needed for serialization/deserialization
		}
		
		
		public GFBandEntityBase(Database database) : base(database)
        {
		}

        public GFBandEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }

		/// <summary>
		/// base.CopyFrom may change _objectState, so the state present before the copy is saved and
		/// restored around it.
		/// </summary>
		public GFBandEntityBase(BelmeVioBaseEntity _gFBand) : base(_gFBand)
        {
            EObjectState oldState = this._objectState;
            base.CopyFrom(_gFBand);
            this._objectState = oldState;
		}

		/// <summary>
		/// Assigns the fields directly, so no change events fire and the Name null and length
		/// checks are not applied.
		/// </summary>
		public GFBandEntityBase(Database database, Guid gFBandID, Guid gFGridFormatID, String name) : base(database)
		{
			_gFBandID = gFBandID;
			_gFGridFormatID = gFGridFormatID;
			_name = name;
		}


        /// <summary>
        /// The form used by GFBandDACBase.createObject when a row is read.
        /// </summary>
        public GFBandEntityBase(bool loadingFromDatabase, Database database, Guid gFBandID, Guid gFGridFormatID, String name)
            : base(loadingFromDatabase, database)
        {
			_gFBandID = gFBandID;
			_gFGridFormatID = gFGridFormatID;
			_name = name;
		}
		#endregion

        #region Protected Methods

        /// <summary>
        /// Name starts as an empty string rather than null, which the Name setter would reject; the
        /// base initialization runs after these fields are set.
        /// </summary>
        protected override void initializeNewObject()
        {
			_gFBandID = System.Guid.NewGuid();
			_name = "";

            base.initializeNewObject();
        }


        protected override void initialize()
        {
            base.initialize();
        }

        #endregion

		#region Properties: Public

		/// <summary>
		/// The setter goes through GFBandID so change events fire; a value that is not a boxed Guid
		/// fails the cast with an exception.
		/// </summary>
		public override object PrimaryKey
		{
			get { return _gFBandID; }
			set { GFBandID = (System.Guid)value; }
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid GFBandID
		{
			get { return _gFBandID; }
			set
			{
				// Events fire only when the value really changes: the before-change event while
				// the old value is still in place, then propertyChanged after assignment.
				if (value != _gFBandID)
				{
                    this.raiseBeforePropertyChanged("GFBandID");
					_gFBandID = value;
					propertyChanged("GFBandID");
				}				
			}
		}

		/// <summary>
		/// ForeignKeyObject links this column to the GFGridFormatObj property, whose cached object
		/// overwrites this ID on Save.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject="GFGridFormatObj")]
		public virtual Guid GFGridFormatID
		{
			get { return _gFGridFormatID; }
			set
			{
				if (value != _gFGridFormatID)
				{
                    this.raiseBeforePropertyChanged("GFGridFormatID");
					_gFGridFormatID = value;
					propertyChanged("GFGridFormatID");
				}				
			}
		}

		[Persist(FieldLength = 200, Nullable = false)]
		public virtual String Name
		{
			get { return _name; }
			set
			{
				// Null is checked first, then length: 200 characters pass, 201 throw
				// FieldLengthException; both messages come from resource keys formatted with the
				// field name.
				if (value == null)
				{
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}
				if (value != null && value.Length > 200)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 200));
				}
				if (value != _name)
				{
                    this.raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}				
			}
		}

		[LinkedObjectProperty(typeof(GFGridFormatEntity), "GFBandLstObj")]
        public virtual GFGridFormatEntity GFGridFormatObj
		{               
			// A cached object set through the setter wins; otherwise every call asks
			// GFGridFormatDAC by the current GFGridFormatID and does not store the result in the
			// cache.
			get
            {
                if (this.cacheGFGridFormatObj.Count > 0)
                    return this.cacheGFGridFormatObj[0];
                return DAC.GFGridFormatDAC.Instance.FindByPrimaryKey(this.Database, this.GFGridFormatID);
            }
			// Only the cache changes here; GFGridFormatID takes the new object's ID when Save
			// runs. Null is rejected with a message naming GFGridFormatID.
			set
			{
                if (value == null)
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GFGridFormatID")); 
				cacheGFGridFormatObj.Clear();
				cacheGFGridFormatObj.Add(value);
			}
        }

        [LinkedObjectProperty(typeof(GFBandLayoutStorageEntity), "GFBandObj")]
        public virtual BusinessObjectsList<GFBandLayoutStorageEntity> GFBandLayoutStorageLstObj
        {
            get
            {
                // With a Database set and the cache not marked loaded, the children are fetched by
                // this band's GFBandID and handed to LoadList; without a Database the cache is
                // returned as it stands.
                if (this.Database != null && !this.cacheGFBandLayoutStorageLstObj.IsLoaded)
                {
                    List<GFBandLayoutStorageEntity> gFBandLayoutStorageLstObj = new List<GFBandLayoutStorageEntity>();
                    gFBandLayoutStorageLstObj = DAC.GFBandLayoutStorageDAC.Instance.FindByGFBandID(Database, GFBandID);
                    this.cacheGFBandLayoutStorageLstObj.LoadList(gFBandLayoutStorageLstObj);
                }
                return cacheGFBandLayoutStorageLstObj;
            }
        }

        [LinkedObjectProperty(typeof(GFColumnEntity), "GFBandObj")]
        public virtual BusinessObjectsList<GFColumnEntity> GFColumnLstObj
        {
            get
            {
                if (this.Database != null && !this.cacheGFColumnLstObj.IsLoaded)
                {
                    List<GFColumnEntity> gFColumnLstObj = new List<GFColumnEntity>();
                    gFColumnLstObj = DAC.GFColumnDAC.Instance.FindByGFBandID(Database, GFBandID);
                    this.cacheGFColumnLstObj.LoadList(gFColumnLstObj);
                }
                return cacheGFColumnLstObj;
            }
        }

        #endregion

        #region Properties: Cache

        /// <summary>
        /// Created on first access with this entity passed to the list's constructor; the other two
        /// cache properties follow the same pattern.
        /// </summary>
        private BusinessObjectsList<GFBandLayoutStorageEntity> cacheGFBandLayoutStorageLstObj
		{
			get
			{
				if (_cacheGFBandLayoutStorageLstObj == null)
				{
					_cacheGFBandLayoutStorageLstObj = new BusinessObjectsList<GFBandLayoutStorageEntity>(this);
				}
				return _cacheGFBandLayoutStorageLstObj;
			}
		}

		/// <summary>
		/// Resetting IsLoaded makes the next GFBandLayoutStorageLstObj access query the database
		/// again.
		/// </summary>
		public void ClearCacheGFBandLayoutStorageLstObj()
		{
            cacheGFBandLayoutStorageLstObj.Clear();
            cacheGFBandLayoutStorageLstObj.IsLoaded = false;
		}

        private BusinessObjectsList<GFColumnEntity> cacheGFColumnLstObj
		{
			get
			{
				if (_cacheGFColumnLstObj == null)
				{
					_cacheGFColumnLstObj = new BusinessObjectsList<GFColumnEntity>(this);
				}
				return _cacheGFColumnLstObj;
			}
		}

		public void ClearCacheGFColumnLstObj()
		{
            cacheGFColumnLstObj.Clear();
            cacheGFColumnLstObj.IsLoaded = false;
		}

		private BusinessObjectsList<GFGridFormatEntity> cacheGFGridFormatObj
		{
			get
			{
				if (_cacheGFGridFormatObj == null)
				{
					_cacheGFGridFormatObj = new BusinessObjectsList<GFGridFormatEntity>(this);
				}
				return _cacheGFGridFormatObj;
			}
		}

		public void ClearCacheGFGridFormatObj()
		{
            cacheGFGridFormatObj.Clear();
            cacheGFGridFormatObj.IsLoaded = false;
		}

		#endregion			

		#region Methods: Public

		/// <summary>
		/// The child takes this band's GFBandID before it enters the cache; marking the cache
		/// loaded keeps the getter from reloading and returning a list without it.
		/// </summary>
		public virtual GFBandLayoutStorageEntity AddToGFBandLayoutStorageLstObj(GFBandLayoutStorageEntity _gFBandLayoutStorage)
		{
			_gFBandLayoutStorage.GFBandID = this.GFBandID;
            this.cacheGFBandLayoutStorageLstObj.Add(_gFBandLayoutStorage);
            this.cacheGFBandLayoutStorageLstObj.IsLoaded = true;
			return _gFBandLayoutStorage;
		}

        public virtual GFColumnEntity AddToGFColumnLstObj(GFColumnEntity _gFColumn)
        {
            _gFColumn.GFBandID = this.GFBandID;
            this.cacheGFColumnLstObj.Add(_gFColumn);
            this.cacheGFColumnLstObj.IsLoaded = true;
            return _gFColumn;
        }

		#endregion

		#region Methods: Protected	

        /// <summary>
        /// Each loop works on an array copy of WorkList, so saving a child cannot disturb the
        /// iteration. A child is deleted only when both delete and recursiveDelete are true, and
        /// Save runs for every child either way.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
		{			
			GFBandLayoutStorageEntity[] gFBandLayoutStorageTempList = cacheGFBandLayoutStorageLstObj.WorkList.ToArray();
			foreach(GFBandLayoutStorageEntity obj in gFBandLayoutStorageTempList)
			{
				obj.GFBandID = this.GFBandID;
                obj.Database = this.Database;
                //parentfields will only be updated if I change the PrimaryKeyOfRoot of this Parent
                obj.ClearCacheGFBandObj();
                if (delete)
                {
                    if (recursiveDelete)
                        obj.Delete();
                }
                obj.Save();
                // The child was switched to this band's Database only for its own save; afterwards
                // it points at that database's RootDatabase.
                obj.Database = obj.Database.RootDatabase;
			}

			// Emptying the cache and clearing IsLoaded makes the next list access reload the saved
			// rows; the list change is reported with false as second argument.
			cacheGFBandLayoutStorageLstObj.ClearComplete();
            cacheGFBandLayoutStorageLstObj.IsLoaded = false;
            propertyChanged("GFBandLayoutStorageLstObj", false);
			GFColumnEntity[] gFColumnTempList = cacheGFColumnLstObj.WorkList.ToArray();
			foreach(GFColumnEntity obj in gFColumnTempList)
			{
				obj.GFBandID = this.GFBandID;
                obj.Database = this.Database;
                //parentfields will only be updated if I change the PrimaryKeyOfRoot of this Parent
                obj.ClearCacheGFBandObj();
                if (delete)
                {
                    if (recursiveDelete)
                        obj.Delete();
                }
                obj.Save();
                obj.Database = obj.Database.RootDatabase;
			}

			cacheGFColumnLstObj.ClearComplete();
            cacheGFColumnLstObj.IsLoaded = false;
            propertyChanged("GFColumnLstObj", false);
            base.SaveChilds(delete, recursiveDelete);
		}

		#endregion

        #region Methods: Public 2
        
        /// <summary>
        /// Example: after GFGridFormatObj = g, this loop sets GFGridFormatID to g.GFGridFormatID,
        /// and base.Save runs last so the new ID is persisted. If several objects were cached, the
        /// last one's ID wins.
        /// </summary>
        public override void Save()
		{
                    GFGridFormatEntity[] gFGridFormatTempList = cacheGFGridFormatObj.WorkList.ToArray();
			foreach(GFGridFormatEntity obj in gFGridFormatTempList)
			{
									GFGridFormatID = obj.GFGridFormatID;
								}
				
			// While OnlyValidating is true the cached parent stays, so a later real save can still
			// copy its ID.
			if (!OnlyValidating)

			{
				cacheGFGridFormatObj.ClearComplete();

                    cacheGFGridFormatObj.IsLoaded = false;

                propertyChanged("GFGridFormatObj", false);
			}
			base.Save();
		}

        /// <summary>
        /// Each cache that already exists goes through ClearIfNothingIsAddedOrDeleted before the
        /// base reset; caches never created are left null.
        /// </summary>
        public override void ResetAllLists()
        {
			if (_cacheGFGridFormatObj != null)
            {
				cacheGFGridFormatObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheGFBandLayoutStorageLstObj != null)
                cacheGFBandLayoutStorageLstObj.ClearIfNothingIsAddedOrDeleted();
            if (_cacheGFColumnLstObj != null)
                cacheGFColumnLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        /// <summary>
        /// All three caches are emptied and marked unloaded (created first if still null) before
        /// the base undo, so linked objects are read again afterwards.
        /// </summary>
        public override bool UndoChanges()
        {
			cacheGFGridFormatObj.ClearComplete();

            cacheGFGridFormatObj.IsLoaded = false;

			cacheGFBandLayoutStorageLstObj.ClearComplete();

            cacheGFBandLayoutStorageLstObj.IsLoaded = false;

			cacheGFColumnLstObj.ClearComplete();

            cacheGFColumnLstObj.IsLoaded = false;

            return base.UndoChanges();
        }

        /// <summary>
        /// The cast throws if the source is not a GFBandEntityBase. _objectState is copied after
        /// base.CopyFrom so the source's state is kept whatever the base copy did.
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            GFBandEntityBase _objOld = (GFBandEntityBase)abstractBusinessObject;
            _gFBandID = _objOld._gFBandID;
            _gFGridFormatID = _objOld._gFGridFormatID;
            _name = _objOld._name;
            base.CopyFrom(abstractBusinessObject);

            this._objectState = _objOld._objectState;
        }
        #endregion

		#region Methods: Reflection

		/// <summary>
		/// Reading GFGridFormatObj here may query the database; SetPropertyValue has no case for
		/// it, so setting it by name goes to the base.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "GFBandID": 
					return this.GFBandID;
				case "GFGridFormatID": 
					return this.GFGridFormatID;
				case "Name": 
					return this.Name;
				case "GFGridFormatObj": 
					return this.GFGridFormatObj;
			}
			return base.GetPropertyValue(propertyName);
		}
		
		/// <summary>
		/// Values are unboxed by cast, so null or a wrong type for either Guid property throws; a
		/// null Name reaches the setter and throws NullNotAllowedException.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{     
            switch (propertyName)
			{
				case "GFBandID": 
					this.GFBandID = (System.Guid)value;
					break;
				case "GFGridFormatID": 
					this.GFGridFormatID = (System.Guid)value;
					break;
				case "Name": 
					this.Name = (System.String)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}

		#endregion
    }
}
