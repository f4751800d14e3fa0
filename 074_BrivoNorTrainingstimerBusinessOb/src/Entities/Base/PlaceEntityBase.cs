using System;
using System.Collections.Generic;

using System.Linq;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Resources;

using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;


namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
	#region Class : PlaceEntityBase

	/// <summary>Abstract class for Place business entities. DO NOT MODIFY THIS CLASS! Modify the child class PlaceEntity if needed.</summary>
	[Serializable, PersistToTable("Trt", "Place", true)]
	public abstract class PlaceEntityBase : TrtBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region PropertyFields
		private Guid _placeID;
		private Guid? _countryID;
		private string _zipCode;
		private string _name;
		private Boolean _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;


		#endregion PropertyFields

		#region Constructors

		/// <summary>Constructor.</summary>
		public PlaceEntityBase() : base() { }

		/// <summary>Constructor.</summary>
		/// <param name="database">The database.</param>
		public PlaceEntityBase(Database database) : base(database) { }

		/// <summary>Constructor.</summary>
		/// <param name="loadingFromDatabase">Specifies whether this object is initialized from database.</param>
		/// <param name="database">The database.</param>
		public PlaceEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        /// <summary>Constructor for parent classes.</summary>
        /// <param name="_place">The entity with same level.</param>
        public PlaceEntityBase(TrtBaseEntity _place)
            : base(_place)
        {
			// This calls the base implementation of CopyFrom directly, so the fields declared in
			// this class are not copied here. The object state from construction is restored
			// afterwards, so the source's state is not adopted.
			EObjectState oldObjectState = this._objectState;
			base.CopyFrom(_place);
			this._objectState = oldObjectState;
		}

		/// <summary>Constructor for DAC.</summary>
		public PlaceEntityBase(Database database
			, Guid placeID
			, Guid? countryID
			, String zipCode
			, String name
			, Boolean objectIsDeleted
			, DateTime objectCreatedDateTime
			, Guid objectCreatedUserID
			, DateTime objectChangedDateTime
			, Guid objectChangedUserID
		) : base(database)
		{
			// DAC constructors write the fields directly. This bypasses the length checks and
			// raises no change notifications for loaded values.
			_placeID = placeID;
			_countryID = countryID;
			_zipCode = zipCode;
			_name = name;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>Constructor for DAC.</summary>
		public PlaceEntityBase(bool loadingFromDatabase, Database database
			, Guid placeID
			, Guid? countryID
			, String zipCode
			, String name
			, Boolean objectIsDeleted
			, DateTime objectCreatedDateTime
			, Guid objectCreatedUserID
			, DateTime objectChangedDateTime
			, Guid objectChangedUserID
		) : base(loadingFromDatabase, database)
		{
			_placeID = placeID;
			_countryID = countryID;
			_zipCode = zipCode;
			_name = name;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>Gets called from the constructor for initializating the new object.</summary>
		protected override void initializeNewObject()
		{
			// this object doesn't have default value
			this._placeID = System.Guid.NewGuid();
			// Each new object gets a fresh random key before the base initialization runs, so
			// children can be given this PlaceID before the first save.
			base.initializeNewObject();
		}

		/// <summary>Gets called from the constructor and deserializer for further initialization.</summary>
		protected override void initialize()
		{
			base.initialize();
		}

		#endregion Constructors

		#region PrimaryKey

		public override object PrimaryKey
		{
			get { return _placeID; }
			// Unboxing needs a boxed Guid. Another type throws InvalidCastException and null
			// throws NullReferenceException.
			set { PlaceID = (System.Guid)value; }
		}

		#endregion PrimaryKey


		#region Public Properties

		/// <summary>Gets or sets the value of the PlaceID property.</summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]		
		public virtual System.Guid PlaceID
		{
			get { return _placeID; }
			set
			{
				// Events are raised only on a real change. Assigning the current value notifies
				// nothing.
				if (value != _placeID)
				{
					this.raiseBeforePropertyChanged("PlaceID");
					_placeID = value;
					propertyChanged("PlaceID");
				}
			}
		}

		/// <summary>Gets or sets the value of the CountryID property.</summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "CountryObj")]		
		public virtual System.Guid? CountryID
		{
			get { return _countryID; }
			set
			{
				// Changing CountryID does not touch cacheCountryObj, so a cached country still
				// wins in CountryObj until Save or a cache clear.
				if (value != _countryID)
				{
					this.raiseBeforePropertyChanged("CountryID");
					_countryID = value;
					propertyChanged("CountryID");
				}
			}
		}

		/// <summary>Gets or sets the value of the ZipCode property.</summary>
		[Persist(FieldLength = 20, Nullable = true)]		
		public virtual System.String ZipCode
		{
			get { return _zipCode; }
			set
			{
				// Null is allowed. A 21-character value throws and the stored value stays as it
				// was. Length counts UTF-16 code units.
				if(value != null && value.Length > 20 ) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ZipCode", 20));
				if (value != _zipCode)
				{
					this.raiseBeforePropertyChanged("ZipCode");
					_zipCode = value;
					propertyChanged("ZipCode");
				}
			}
		}

		/// <summary>Gets or sets the value of the Name property.</summary>
		[Persist(FieldLength = 50, Nullable = true)]		
		public virtual System.String Name
		{
			get { return _name; }
			set
			{
				if(value != null && value.Length > 50 ) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
				if (value != _name)
				{
					this.raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}

		/// <summary>Gets or sets the value of the ObjectIsDeleted property.</summary>
		[Persist(FieldLength = 0, Nullable = false)]		
		public virtual System.Boolean ObjectIsDeleted
		{
			get { return _objectIsDeleted; }
			set
			{
				if (value != _objectIsDeleted)
				{
					this.raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}

		/// <summary>Gets or sets the value of the ObjectCreatedDateTime property.</summary>
		[InsertValue("NowCalculator")]		
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]		
		public virtual System.DateTime ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set
			{
				if (value != _objectCreatedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		/// <summary>Gets or sets the value of the ObjectCreatedUserID property.</summary>
		[InsertValue("CurrentUserCalculator")]		
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]		
		public virtual System.Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set
			{
				if (value != _objectCreatedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		/// <summary>Gets or sets the value of the ObjectChangedDateTime property.</summary>
		[InsertValue("NowCalculator"), SaveValue("NowCalculator")]		
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]		
		public virtual System.DateTime ObjectChangedDateTime
		{
			get { return _objectChangedDateTime; }
			set
			{
				if (value != _objectChangedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		/// <summary>Gets or sets the value of the ObjectChangedUserID property.</summary>
		[InsertValue("CurrentUserCalculator"), SaveValue("CurrentUserCalculator")]		
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]		
		public virtual System.Guid ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set
			{
				if (value != _objectChangedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}
 

		#endregion Public Properties


		#region Methods
		#region 1:1 Related Property Methods

		/// <summary> Gets or sets the Country object.</summary>
		[LinkedObjectProperty(typeof(CountryEntity), "PlaceLstObj")]
		public virtual CountryEntity CountryObj
		{
			get 
			{
				// The cached object takes priority over CountryID. On a cache miss every read
				// queries the DAC again, because the result is not cached.
				if (cacheCountryObj.Count > 0) return cacheCountryObj[0];
				else if (this.CountryID == null) return null;
				else return CountryDAC.Instance.FindByPrimaryKey(Database, (System.Guid)this.CountryID);
			}
			set
			{
                if (value == null)
                {
                    // Only null clears the key at once. A non-null country is just cached, and its
                    // CountryID is copied into this object in Save.
                    this.CountryID = null;
                    cacheCountryObj.Clear();
                }
                else
                {
                    cacheCountryObj.Clear();
                    cacheCountryObj.Add(value);
                }
			}
		}
		#endregion 1:1 Related Property Methods

		#region 1:n Related Property Methods


		/// <summary>Cache var for the PersonLstObj property.</summary>
		private BusinessObjectsList<PersonEntity> _cachePersonLstObj = null;

		///<summary>Gets the Person objects related to this Place.</summary>
		[LinkedObjectProperty(typeof(PersonEntity), "PlaceObj")]
		public virtual BusinessObjectsList<PersonEntity> PersonLstObj 
		{ 
			get 
			{
                // Without a Database, the cache is returned as it is. Otherwise the list is
                // queried whenever IsLoaded is false.
                if (Database != null && !cachePersonLstObj.IsLoaded)
                {
                    List<PersonEntity> _personLst = new List<PersonEntity>();
                    _personLst = PersonDAC.Instance.FindByPlaceID(Database, PlaceID);
                    this.cachePersonLstObj.LoadList(_personLst);
                }
                return cachePersonLstObj;
            }
		}

        private BusinessObjectsList<PersonEntity> cachePersonLstObj
        {
            get
            {
                // The list is created lazily. ResetAllLists checks the backing field so that no
                // list is created just to be reset.
                if (this._cachePersonLstObj == null)
                    this._cachePersonLstObj = new BusinessObjectsList<PersonEntity>(this);
                return this._cachePersonLstObj;
            }
        }

        /// <summary>Clears the cache for the PersonLstObj property.</summary>
        public void ClearCachePersonLstObj()
        {
            cachePersonLstObj.Clear();
            cachePersonLstObj.IsLoaded = false;
        }


		/// <summary>Cache var for the CountryObj property.</summary>
        private BusinessObjectsList<CountryEntity> _cacheCountryObj = null;
        
        private BusinessObjectsList<CountryEntity> cacheCountryObj
        {
            get
            {
                if (this._cacheCountryObj == null)
                    this._cacheCountryObj = new BusinessObjectsList<CountryEntity>(this);
                return this._cacheCountryObj;
            }
        }

        /// <summary>Clears the cache for the CountryObj property.</summary>
        public void ClearCacheCountryObj()
        {
			cacheCountryObj.Clear();
            cacheCountryObj.IsLoaded = false;
        }


		/// <summary>Adds a Person instance to the cache of the PersonLstObj property. The connecting ID's will automatically
		/// be set for the objects, but the objects are just added to the destinated cache and not to the Database and
		/// MUST be saved afterwards.</summary>
		public virtual PersonEntity AddToPersonLstObj(PersonEntity _person)
		{
			_person.PlaceID = this.PlaceID;
			cachePersonLstObj.Add(_person);
			// Marking the list loaded stops PersonLstObj from querying, so it shows only cached
			// entries until the cache is cleared or saved.
			cachePersonLstObj.IsLoaded = true;
			return _person;
		}


		/// <summary>Method for saving the childs contained in the cache of this object.</summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// ToArray takes a snapshot, so the loop does not enumerate a list that saving or
			// deleting may change.
			foreach(PersonEntity _person in cachePersonLstObj.WorkList.ToArray())
			{
				// Each child is given this place's key and database before it saves, so the
				// foreign key is written through the same database. Clearing its place cache makes
				// the child resolve its place from PlaceID again.
				_person.PlaceID = this.PlaceID;
				_person.Database = this.Database;
				_person.ClearCachePlaceObj();
				// Children are deleted only when both flags are set. Save then persists the
				// deletion.
				if (delete && recursiveDelete) _person.Delete();
				_person.Save();
				// The child is handed back to the root database after its save.
				_person.Database = _person.Database.RootDatabase;
			}
			// After saving, the cache is emptied and marked unloaded, so the next PersonLstObj
			// read queries again.
			cachePersonLstObj.ClearComplete(); // Alle gelöschten main entities aus der Liste entfernen.
			cachePersonLstObj.IsLoaded = false;
			this.propertyChanged("PersonLstObj", false);
			// Base children are saved after this class's children.
			base.SaveChilds(delete, recursiveDelete);
		}


		/// <summary>Save this object and all its modified children to the database.</summary>
		public override void Save()
		{
			// The key is taken from the cached country before base.Save, so the foreign key is
			// written. If several entries were cached, the last one wins. The setter keeps at most
			// one.
			foreach(CountryEntity _country in cacheCountryObj.WorkList.ToArray())
			{
				this.CountryID = _country.CountryID;
			}
			// While only validating, the cache is kept so that a later real save still sees the
			// assigned country.
			if (!this.OnlyValidating)
			{
				cacheCountryObj.ClearComplete(); // Alle gelöschten main entities aus der Liste entfernen.
                cacheCountryObj.IsLoaded = false;
				this.propertyChanged("CountryObj", false);
			}
			base.Save();
		}


        /// <summary>Resets all BusinessObjectsLists to not loaded and clears them if no new objects are added.</summary>
        public override void ResetAllLists()
        {
            // Lists that were never created are skipped.
            if (this._cacheCountryObj != null)
                this.cacheCountryObj.ClearIfNothingIsAddedOrDeleted();

            if (this._cachePersonLstObj != null)
                this.cachePersonLstObj.ClearIfNothingIsAddedOrDeleted();

            base.ResetAllLists();
        }

        /// <summary>Reverts the changes done to this object to the last saved one.</summary>
        /// <returns>False if no reversion took place.</returns>
        public override bool UndoChanges()
        {
            // Caches are dropped before the base restores the fields, so related objects are
            // re-read to match the reverted keys.
            cacheCountryObj.ClearComplete();
            cacheCountryObj.IsLoaded = false;

            cachePersonLstObj.ClearComplete();
            cachePersonLstObj.IsLoaded = false;

            return base.UndoChanges();
        }

	        /// <summary>Copies the properties of another object to this object.</summary>
        /// <param name="abstractBusinessObject">The object where the properties will be copied from.</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Any other type throws InvalidCastException. Caches are not copied, only field
            // values.
            PlaceEntityBase source = (PlaceEntityBase)abstractBusinessObject;
            this._placeID = source._placeID;
            this._countryID = source._countryID;
            this._zipCode = source._zipCode;
            this._name = source._name;
            this._objectIsDeleted = source._objectIsDeleted;
            this._objectCreatedDateTime = source._objectCreatedDateTime;
            this._objectCreatedUserID = source._objectCreatedUserID;
            this._objectChangedDateTime = source._objectChangedDateTime;
            this._objectChangedUserID = source._objectChangedUserID;
            

            base.CopyFrom(abstractBusinessObject);
            // The source's object state overrides whatever base.CopyFrom leaves behind.
            this._objectState = source._objectState;
        }
        #endregion 1:n Related Property Methods
		/// <summary>
		/// Reading CountryObj by name may query the database. PersonLstObj is not listed here and
		/// falls through to the base.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "PlaceID" : return this.PlaceID;
				case "CountryID" : return this.CountryID;
				case "ZipCode" : return this.ZipCode;
				case "Name" : return this.Name;
				case "ObjectIsDeleted" : return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime" : return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID" : return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime" : return this.ObjectChangedDateTime;
				case "ObjectChangedUserID" : return this.ObjectChangedUserID;
				case "CountryObj" : return this.CountryObj;
				default: return base.GetPropertyValue(propertyName);
			}
		}
		
		/// <summary>
		/// CountryObj cannot be set by name. A wrong type throws InvalidCastException, and null for
		/// a non-nullable Guid, DateTime or Boolean throws NullReferenceException.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "PlaceID" : this.PlaceID = (System.Guid) value; break;
				case "CountryID" : this.CountryID = (System.Guid?) value; break;
				case "ZipCode" : this.ZipCode = (System.String) value; break;
				case "Name" : this.Name = (System.String) value; break;
				case "ObjectIsDeleted" : this.ObjectIsDeleted = (System.Boolean) value; break;
				case "ObjectCreatedDateTime" : this.ObjectCreatedDateTime = (System.DateTime) value; break;
				case "ObjectCreatedUserID" : this.ObjectCreatedUserID = (System.Guid) value; break;
				case "ObjectChangedDateTime" : this.ObjectChangedDateTime = (System.DateTime) value; break;
				case "ObjectChangedUserID" : this.ObjectChangedUserID = (System.Guid) value; break;
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}
#endregion Methods
	}
	#endregion PlaceEntityBase
}
