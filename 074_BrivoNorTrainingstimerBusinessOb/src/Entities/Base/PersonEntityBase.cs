/*
 * Defines an abstract person entity that holds one person's scalar data, links three lookup
 * objects and two child lists, and plugs into the base entity's save, undo and name-based property
 * access. Scalar setters enforce maximum string lengths. They raise a before-change and an
 * after-change notification only when a value really differs, while the constructors and CopyFrom
 * fill the backing fields directly. Each lookup object lives in a lazily created one-element
 * cache, and Save copies the cached object's key into the matching ID field before base.Save runs.
 * Child lists load once from their DAC classes on first read while a Database is set. SaveChilds
 * writes every cached child with this person's key before the base class saves its own children,
 * and UndoChanges empties all five caches.
 */
namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using BrivoNor.Businessobjects;
    using BrivoNor.Businessobjects.Exceptions;
    using BrivoNor.Businessobjects.Resources;
    using BrivoNor.Businessobjects.Attributes;
    using BrivoNor.Datenbank;
    using BrivoNor.Trainingstimer.BusinessObjects.DAC;
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;
    using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

	/// <summary>
	/// Mapped through PersistToTable with "Trt" and "Person" and derived from
	/// CalendarResourceEntity; the calendar resource identity is not a separate value here but the
	/// PersonID, reached through the overridden PrimaryKey.
	/// </summary>
	[Serializable]
    [PersistToTable("Trt", "Person", true)]
	public abstract class PersonEntityBase : CalendarResourceEntity, INotifyPropertyChanged
	{
#region Initializers

		/// <summary>
		/// The parameterless, database-only and loading-flag constructors add nothing of their own;
		/// all setup happens in the base class.
		/// </summary>
		public PersonEntityBase() : base()
		{
		}

		public PersonEntityBase(Database database) : base(database)
		{
		}

		public PersonEntityBase(
			bool loadingFromDatabase,
			Database database)
		: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Builds a person from any CalendarResourceEntity, not only another person, because it
		/// calls the base CopyFrom directly and never hits the PersonEntityBase cast in this
		/// class's CopyFrom; person-only fields such as LastName keep their defaults.
		/// </summary>
		public PersonEntityBase(CalendarResourceEntity _person) : base(_person)
		{
			// The object state is saved before copying and restored afterwards, so the state set
			// by the base constructor survives even if base.CopyFrom changes it.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_person);
			_objectState = tempObjectState;
			// The values are then assigned again through the property setters; the
			// CalendarResourceID override routes through PrimaryKey into PersonID, so a source
			// with calendar resource ID X gives this person PersonID X at this point.
			this.CalendarResourceID = _person.CalendarResourceID;
			this.ResourceTypeID = _person.ResourceTypeID;
			this.CfgMenuActionID = _person.CfgMenuActionID;
			this.ActionName = _person.ActionName;
			this.Parameter = _person.Parameter;
			this.Title = _person.Title;
			this.Picture = _person.Picture;
			this.ObjectIsDeleted = _person.ObjectIsDeleted;
			this.ObjectCreatedDateTime = _person.ObjectCreatedDateTime;
			this.ObjectCreatedUserID = _person.ObjectCreatedUserID;
			this.ObjectChangedDateTime = _person.ObjectChangedDateTime;
			this.ObjectChangedUserID = _person.ObjectChangedUserID;
		}

		/// <summary>
		/// Calendar, picture and audit values go to the base constructor, while the person fields
		/// are written straight into the backing fields, so no change notifications fire and the
		/// 50, 100, 4000 and 20 character limits of the setters are not checked.
		/// </summary>
		public PersonEntityBase(
			Database database,
			Guid personID,
			int? genderID,
			Guid? placeID,
			Guid? jumpConfigurationID,
			Guid? countryID,
			string lastName,
			string firstName,
			DateTime? birthday,
			string street,
			string email,
			string description,
			int? comparisonSquad,
			string domSite,
			decimal? size,
			int? heartRateMax,
			byte[] picture,
			bool objectIsDeleted,
			DateTime objectCreatedDateTime,
			Guid objectCreatedUserID,
			DateTime objectChangedDateTime,
			Guid objectChangedUserID,
			Guid calendarResourceID,
			int resourceTypeID,
			Guid cfgMenuActionID,
			string actionName,
			string parameter,
			string title
		)
			: base(
				database,
				calendarResourceID,
				resourceTypeID,
				cfgMenuActionID,
				actionName,
				parameter,
				title,
				picture,
				objectIsDeleted,
				objectCreatedDateTime,
				objectCreatedUserID,
				objectChangedDateTime,
				objectChangedUserID
			)
		{
			this._personID = personID;
			this._genderID = genderID;
			this._placeID = placeID;
			this._jumpConfigurationID = jumpConfigurationID;
			this._countryID = countryID;
			this._lastName = lastName;
			this._firstName = firstName;
			this._birthday = birthday;
			this._street = street;
			this._email = email;
			this._description = description;
			this._comparisonSquad = comparisonSquad;
			this._domSite = domSite;
			this._size = size;
			this._heartRateMax = heartRateMax;
		}

		/// <summary>
		/// Same as the constructor above, but it forwards the loadingFromDatabase flag to the base
		/// constructor.
		/// </summary>
		public PersonEntityBase(
			bool loadingFromDatabase,
			Database database,
			Guid personID,
			int? genderID,
			Guid? placeID,
			Guid? jumpConfigurationID,
			Guid? countryID,
			string lastName,
			string firstName,
			DateTime? birthday,
			string street,
			string email,
			string description,
			int? comparisonSquad,
			string domSite,
			decimal? size,
			int? heartRateMax,
			byte[] picture,
			bool objectIsDeleted,
			DateTime objectCreatedDateTime,
			Guid objectCreatedUserID,
			DateTime objectChangedDateTime,
			Guid objectChangedUserID,
			Guid calendarResourceID,
			int resourceTypeID,
			Guid cfgMenuActionID,
			string actionName,
			string parameter,
			string title
		)
			: base(
				loadingFromDatabase,
				database,
				calendarResourceID,
				resourceTypeID,
				cfgMenuActionID,
				actionName,
				parameter,
				title,
				picture,
				objectIsDeleted,
				objectCreatedDateTime,
				objectCreatedUserID,
				objectChangedDateTime,
				objectChangedUserID
			)
		{
			this._personID = personID;
			this._genderID = genderID;
			this._placeID = placeID;
			this._jumpConfigurationID = jumpConfigurationID;
			this._countryID = countryID;
			this._lastName = lastName;
			this._firstName = firstName;
			this._birthday = birthday;
			this._street = street;
			this._email = email;
			this._description = description;
			this._comparisonSquad = comparisonSquad;
			this._domSite = domSite;
			this._size = size;
			this._heartRateMax = heartRateMax;
		}

#endregion Initializers

#region Initializer-Helper

		/// <summary>
		/// Methode überschreibt die Methode initializeNewObject der Basisklasse AbstractBusinessObject
		/// Initialisiert die Instanzvariablen des Objektes.
		/// </summary>
		protected override void initializeNewObject()
		{
			// A new person gets a fresh Guid key before the base initialization runs, so the key
			// already exists while base.initializeNewObject executes.
			_personID = Guid.NewGuid();
			
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

#endregion Initializer-Helper

#region Instance Variablen

		/// <summary>
		/// Backing fields for the persisted person columns; the constructors and CopyFrom write
		/// them directly, and the public properties write them with notifications.
		/// </summary>
		private Guid _personID;
		private int? _genderID;
		private Guid? _placeID;
		private Guid? _jumpConfigurationID;
		private Guid? _countryID;
		private string _lastName;
		private string _firstName;
		private DateTime? _birthday;
		private string _street;
		private string _email;
		private string _description;
		private int? _comparisonSquad;
		private string _domSite;
		private decimal? _size;
		private int? _heartRateMax;
#endregion Instance-Variablen

#region BO GetInstance Methoden

#region Linked-Object-Getter&Setter

#region PersonLstObjFieldGetter

		/// <summary>
		/// Kapselt primären Schlüssel
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return this._personID;
			}
			// Unboxes to Guid, so a null or non-Guid value throws; the assignment goes through
			// PersonID, so change notifications fire.
			set
			{
				this.PersonID = (Guid)value;
			}
		}

#endregion PersonLstObjFieldGetter

		public override Guid CalendarResourceID
		{
			// Reading unboxes PrimaryKey, which returns _personID, and writing goes on to
			// PersonID, so the calendar resource ID and the person key are always the same value.
			get
			{
				return (Guid)this.PrimaryKey;
			}
			set
			{
				  this.PrimaryKey = value;
			}
		}

		public override Guid CfgMenuActionID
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

#region PersonIDGetter
		/// <summary>
		/// Kapselt primären Schlüssel
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid PersonID
		{
			get
			{
				return this._personID;
			}
			set
			{
				// Every setter in this class follows one pattern: nothing happens when the value
				// equals the current one, otherwise raiseBeforePropertyChanged is called while the
				// field still holds the old value and propertyChanged after the new value is
				// stored.
				if (value != this._personID)
				{
					this.raiseBeforePropertyChanged("PersonID");
					_personID = value;
					this.propertyChanged("PersonID");
				}
			}
		}

#endregion PersonIDGetter

#region GenderIDGetter
		/// <summary>
		/// ForeignKeyObject names GenderObj, the linked property that resolves this ID.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "GenderObj")]
		public virtual  int? GenderID
		{
			get
			{
				return this._genderID;
			}
			set
			{
				// Nullable comparison: setting null when the field is already null counts as equal
				// and raises nothing.
				if (value != this._genderID)
				{
					this.raiseBeforePropertyChanged("GenderID");
					_genderID = value;
					this.propertyChanged("GenderID");
				}
			}
		}

#endregion GenderIDGetter

#region PlaceIDGetter
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "PlaceObj")]
		public virtual  Guid? PlaceID
		{
			get
			{
				return this._placeID;
			}
			set
			{
				if (value != this._placeID)
				{
					this.raiseBeforePropertyChanged("PlaceID");
					_placeID = value;
					this.propertyChanged("PlaceID");
				}
			}
		}

#endregion PlaceIDGetter

#region JumpConfigurationIDGetter
		/// <summary>
		/// Unlike GenderID, PlaceID and CountryID, this ID carries no ForeignKeyObject and has no
		/// linked object property in this class.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual  Guid? JumpConfigurationID
		{
			get
			{
				return this._jumpConfigurationID;
			}
			set
			{
				if (value != this._jumpConfigurationID)
				{
					this.raiseBeforePropertyChanged("JumpConfigurationID");
					_jumpConfigurationID = value;
					this.propertyChanged("JumpConfigurationID");
				}
			}
		}

#endregion JumpConfigurationIDGetter

#region CountryIDGetter
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "CountryObj")]
		public virtual  Guid? CountryID
		{
			get
			{
				return this._countryID;
			}
			set
			{
				if (value != this._countryID)
				{
					this.raiseBeforePropertyChanged("CountryID");
					_countryID = value;
					this.propertyChanged("CountryID");
				}
			}
		}

#endregion CountryIDGetter

#region LastNameGetter
		[Persist(FieldLength = 50, Nullable = true)]
		public virtual  string LastName
		{
			get
			{
				return this._lastName;
			}
			set
			{
				// The length check runs before the equality check, so a too-long string always
				// throws. For example, a 51-character name raises FieldLengthException with the
				// FIELDLENGTHEXCEPTION resource text formatted with LastName and 50, and the field
				// keeps its old value; null and empty strings pass.
				if (value != null && value.Length > 50)
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "LastName", "50"));
				// String != compares contents, not references, so assigning an equal copy raises
				// no notification.
				if (value != this._lastName)
				{
					this.raiseBeforePropertyChanged("LastName");
					_lastName = value;
					this.propertyChanged("LastName");
				}
			}
		}

#endregion LastNameGetter

#region FirstNameGetter
		[Persist(FieldLength = 50, Nullable = true)]
		public virtual  string FirstName
		{
			get
			{
				return this._firstName;
			}
			set
			{
				if (value != null && value.Length > 50)
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FirstName", "50"));
				if (value != this._firstName)
				{
					this.raiseBeforePropertyChanged("FirstName");
					_firstName = value;
					this.propertyChanged("FirstName");
				}
			}
		}

#endregion FirstNameGetter

#region BirthdayGetter
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual  DateTime? Birthday
		{
			get
			{
				return this._birthday;
			}
			set
			{
				if (value != this._birthday)
				{
					this.raiseBeforePropertyChanged("Birthday");
					_birthday = value;
					this.propertyChanged("Birthday");
				}
			}
		}

#endregion BirthdayGetter

#region StreetGetter
		[Persist(FieldLength = 100, Nullable = true)]
		public virtual  string Street
		{
			get
			{
				return this._street;
			}
			set
			{
				// Street allows 100 characters, twice the limit of the name and email fields; 101
				// characters throw.
				if (value != null && value.Length > 100)
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Street", "100"));
				if (value != this._street)
				{
					this.raiseBeforePropertyChanged("Street");
					_street = value;
					this.propertyChanged("Street");
				}
			}
		}

#endregion StreetGetter

#region EmailGetter
		[Persist(FieldLength = 50, Nullable = true)]
		public virtual  string Email
		{
			get
			{
				return this._email;
			}
			set
			{
				if (value != null && value.Length > 50)
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Email", "50"));
				if (value != this._email)
				{
					this.raiseBeforePropertyChanged("Email");
					_email = value;
					this.propertyChanged("Email");
				}
			}
		}

#endregion EmailGetter

#region DescriptionGetter
		[Persist(FieldLength = 4000, Nullable = true)]
		public virtual  string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				// The setter limit of 4000 characters matches the FieldLength in the Persist
				// attribute, as for every string property here.
				if (value != null && value.Length > 4000)
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", "4000"));
				if (value != this._description)
				{
					this.raiseBeforePropertyChanged("Description");
					_description = value;
					this.propertyChanged("Description");
				}
			}
		}

#endregion DescriptionGetter

#region ComparisonSquadGetter
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual  int? ComparisonSquad
		{
			get
			{
				return this._comparisonSquad;
			}
			set
			{
				if (value != this._comparisonSquad)
				{
					this.raiseBeforePropertyChanged("ComparisonSquad");
					_comparisonSquad = value;
					this.propertyChanged("ComparisonSquad");
				}
			}
		}

#endregion ComparisonSquadGetter

#region DomSiteGetter
		[Persist(FieldLength = 20, Nullable = true)]
		public virtual  string DomSite
		{
			get
			{
				return this._domSite;
			}
			set
			{
				// DomSite has the tightest limit, 20 characters.
				if (value != null && value.Length > 20)
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "DomSite", "20"));
				if (value != this._domSite)
				{
					this.raiseBeforePropertyChanged("DomSite");
					_domSite = value;
					this.propertyChanged("DomSite");
				}
			}
		}

#endregion DomSiteGetter

#region SizeGetter
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual  decimal? Size
		{
			get
			{
				return this._size;
			}
			set
			{
				if (value != this._size)
				{
					this.raiseBeforePropertyChanged("Size");
					_size = value;
					this.propertyChanged("Size");
				}
			}
		}

#endregion SizeGetter

#region HeartRateMaxGetter
		[Persist(FieldLength = 0, Nullable = true)]
		public virtual  int? HeartRateMax
		{
			get
			{
				return this._heartRateMax;
			}
			set
			{
				if (value != this._heartRateMax)
				{
					this.raiseBeforePropertyChanged("HeartRateMax");
					_heartRateMax = value;
					this.propertyChanged("HeartRateMax");
				}
			}
		}

#endregion HeartRateMaxGetter

#region PictureGetter
		/// <summary>
		/// Picture and the audit properties below only forward to the base implementation;
		/// overriding them lets this class attach its own Persist and value attributes.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true)]
		public override  byte[] Picture
		{
			get
			{
				return base.Picture;
			}
			set
			{
				base.Picture = value;
			}
		}

#endregion PictureGetter

#region ObjectIsDeletedGetter
		[Persist(FieldLength = 0, Nullable = false)]
		public override  bool ObjectIsDeleted
		{
			get
			{
				return base.ObjectIsDeleted;
			}
			set
			{
				base.ObjectIsDeleted = value;
			}
		}

#endregion ObjectIsDeletedGetter

#region ObjectCreatedDateTimeGetter
		/// <summary>
		/// All four audit properties set IsUsedForSyncHashGeneration to false; the created pair
		/// carries only InsertValue, while the changed pair carries both InsertValue and SaveValue.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		public override  DateTime ObjectCreatedDateTime
		{
			get
			{
				return base.ObjectCreatedDateTime;
			}
			set
			{
				base.ObjectCreatedDateTime = value;
			}
		}

#endregion ObjectCreatedDateTimeGetter

#region ObjectCreatedUserIDGetter
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]
		public override  Guid ObjectCreatedUserID
		{
			get
			{
				return base.ObjectCreatedUserID;
			}
			set
			{
				base.ObjectCreatedUserID = value;
			}
		}

#endregion ObjectCreatedUserIDGetter

#region ObjectChangedDateTimeGetter
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public override  DateTime ObjectChangedDateTime
		{
			get
			{
				return base.ObjectChangedDateTime;
			}
			set
			{
				base.ObjectChangedDateTime = value;
			}
		}

#endregion ObjectChangedDateTimeGetter

#region ObjectChangedUserIDGetter
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public override  Guid ObjectChangedUserID
		{
			get
			{
				return base.ObjectChangedUserID;
			}
			set
			{
				base.ObjectChangedUserID = value;
			}
		}

#endregion ObjectChangedUserIDGetter

#region CountryObjGetter

		/// <summary>
		/// One-element cache for the linked country; it holds a CountryEntity assigned through
		/// CountryObj until Save moves the entity's key into CountryID.
		/// </summary>
		private BusinessObjectsList<CountryEntity> _cacheCountryObj = null;

		private BusinessObjectsList<CountryEntity> cacheCountryObj
		{
			get
			{
				// Created on first access with this entity as owner, so callers of the private
				// getter never see null.
				if (_cacheCountryObj == null)
					_cacheCountryObj = new BusinessObjectsList<CountryEntity>(this);
				return _cacheCountryObj;
			}
		}

		/// <summary>
		/// Empties the cache and clears IsLoaded; the next CountryObj read then falls back to a
		/// lookup by CountryID.
		/// </summary>
		public void ClearCacheCountryObj()
		{
			cacheCountryObj.Clear();
			cacheCountryObj.IsLoaded = false;
		}

		/// <summary>
		/// 
		///Auto-Property
		/// </summary>
		[LinkedObjectProperty(typeof(CountryEntity), "PersonLstObj")]
		public virtual  CountryEntity CountryObj
		{
			get
			{
				// Prefers the cached object. With no cache entry it returns null for a missing
				// CountryID, otherwise it asks CountryDAC by primary key; that result is not
				// stored, so every such read looks the country up again.
				if (cacheCountryObj.Count > 0)
					return cacheCountryObj[0];
				else if (!CountryID.HasValue)
					return null;
				else
					return BrivoNor.Trainingstimer.BusinessObjects.DAC.CountryDAC.Instance.FindByPrimaryKey(
						Database, CountryID.Value);
			}
			set
			{
				// Setting null clears both the ID and the cache. Setting an object only replaces
				// the cache entry, and CountryID keeps its old value until Save copies the key
				// over from the cache.
				if (value == null)
				{
					CountryID = null;
					cacheCountryObj.Clear();
				}
				else
				{
					cacheCountryObj.Clear();
					cacheCountryObj.Add(value);
				}
			}
		}
		#endregion CountryObjGetter



#region GenderObjGetter

		private BusinessObjectsList<GenderEntity> _cacheGenderObj = null;

		/// <summary>
		/// Same caching scheme as the country link, here for GenderObj and the integer GenderID.
		/// </summary>
		private BusinessObjectsList<GenderEntity> cacheGenderObj
		{
			get
			{
				if (_cacheGenderObj == null)
					_cacheGenderObj = new BusinessObjectsList<GenderEntity>(this);
				return _cacheGenderObj;
			}
		}

		public void ClearCacheGenderObj()
		{
			cacheGenderObj.Clear();
			cacheGenderObj.IsLoaded = false;
		}

		/// <summary>
		/// 
		///Auto-Property
		/// </summary>
		[LinkedObjectProperty(typeof(GenderEntity), "PersonLstObj")]
		public virtual  GenderEntity GenderObj
		{
			get
			{
				if (cacheGenderObj.Count > 0)
					return cacheGenderObj[0];
				else if (!GenderID.HasValue)
					return null;
				else
					return BrivoNor.Trainingstimer.BusinessObjects.DAC.GenderDAC.Instance.FindByPrimaryKey(
						Database, GenderID.Value);
			}
			set
			{
				if (value == null)
				{
					GenderID = null;
					cacheGenderObj.Clear();
				}
				else
				{
					cacheGenderObj.Clear();
					cacheGenderObj.Add(value);
				}
			}
		}
		#endregion GenderObjGetter



#region PlaceObjGetter

		private BusinessObjectsList<PlaceEntity> _cachePlaceObj = null;

		/// <summary>
		/// Same caching scheme again, for PlaceObj and PlaceID.
		/// </summary>
		private BusinessObjectsList<PlaceEntity> cachePlaceObj
		{
			get
			{
				if (_cachePlaceObj == null)
					_cachePlaceObj = new BusinessObjectsList<PlaceEntity>(this);
				return _cachePlaceObj;
			}
		}

		public void ClearCachePlaceObj()
		{
			cachePlaceObj.Clear();
			cachePlaceObj.IsLoaded = false;
		}

		/// <summary>
		/// 
		///Auto-Property
		/// </summary>
		[LinkedObjectProperty(typeof(PlaceEntity), "PersonLstObj")]
		public virtual  PlaceEntity PlaceObj
		{
			get
			{
				if (cachePlaceObj.Count > 0)
					return cachePlaceObj[0];
				else if (!PlaceID.HasValue)
					return null;
				else
					return BrivoNor.Trainingstimer.BusinessObjects.DAC.PlaceDAC.Instance.FindByPrimaryKey(
						Database, PlaceID.Value);
			}
			set
			{
				if (value == null)
				{
					PlaceID = null;
					cachePlaceObj.Clear();
				}
				else
				{
					cachePlaceObj.Clear();
					cachePlaceObj.Add(value);
				}
			}
		}
		#endregion PlaceObjGetter



#region ExposureParameterLstObjGetter

		/// <summary>
		/// Cache-Variable zum Zwischenspeichern der Instanzen der untergeordneten Babys
		/// </summary>
		private BusinessObjectsList<ExposureParameterEntity> _cacheExposureParameterLstObj = null;

		private BusinessObjectsList<ExposureParameterEntity> cacheExposureParameterLstObj
		{
			get
			{
				if (_cacheExposureParameterLstObj == null)
					_cacheExposureParameterLstObj = new BusinessObjectsList<ExposureParameterEntity>(this);
				return _cacheExposureParameterLstObj;
			}
		}

		/// <summary>
		/// Resets the child list so that the next ExposureParameterLstObj read loads it again from
		/// the database.
		/// </summary>
		public void ClearCacheExposureParameterLstObj()
		{
			cacheExposureParameterLstObj.Clear();
			cacheExposureParameterLstObj.IsLoaded = false;
		}

		[LinkedObjectProperty(typeof(ExposureParameterEntity), "PersonObj")]
		public virtual BusinessObjectsList<ExposureParameterEntity> ExposureParameterLstObj
		{
			get
			{
				// Loads at most once per cache lifetime and only while a Database is set; without
				// one the getter returns whatever is cached, possibly an empty list.
				if (Database != null && !cacheExposureParameterLstObj.IsLoaded)
				{
					cacheExposureParameterLstObj.LoadList(BrivoNor.Trainingstimer.BusinessObjects.DAC.ExposureParameterDAC.Instance.FindByPersonID(
					Database,
					new Guid?(PersonID)));
				}
				return cacheExposureParameterLstObj;
			}
		}

		public virtual  ExposureParameterEntity AddToExposureParameterLstObj(ExposureParameterEntity _exposureParameter)
		{
			// The child is tied to this person by key before it joins the cache. Because IsLoaded
			// is then set, adding a child before the list was ever read keeps the stored children
			// out of this cache until it is cleared.
			_exposureParameter.PersonID = new Guid?(PersonID);
			cacheExposureParameterLstObj.Add(_exposureParameter);
			// Die Liste muss jetzt beim nächsten mal nicht mehr befüllt werden, danach
			// darf sie nicht mehr neu gelesen werden.
			cacheExposureParameterLstObj.IsLoaded = true;
			return _exposureParameter;
		}

#endregion ExposureParameterLstObjGetter

#region PersonSubGroupLstObjGetter

		/// <summary>
		/// Cache-Variable zum Zwischenspeichern der Instanzen der untergeordneten Babys
		/// </summary>
		private BusinessObjectsList<PersonSubGroupEntity> _cachePersonSubGroupLstObj = null;

		private BusinessObjectsList<PersonSubGroupEntity> cachePersonSubGroupLstObj
		{
			get
			{
				if (_cachePersonSubGroupLstObj == null)
					_cachePersonSubGroupLstObj = new BusinessObjectsList<PersonSubGroupEntity>(this);
				return _cachePersonSubGroupLstObj;
			}
		}

		public void ClearCachePersonSubGroupLstObj()
		{
			cachePersonSubGroupLstObj.Clear();
			cachePersonSubGroupLstObj.IsLoaded = false;
		}

		[LinkedObjectProperty(typeof(PersonSubGroupEntity), "PersonObj")]
		/// <summary>
		/// The first subgroup the person belongs to, null when there is none.
		/// </summary>
		public virtual SubGroupEntity SubGroupObj
		{
			get
			{
				// Reading this property triggers the PersonSubGroupLstObj load when needed;
				// entries whose SubGroupObj is null are skipped.
				foreach (PersonSubGroupEntity personSubGroup in PersonSubGroupLstObj)
					if (personSubGroup.SubGroupObj != null) return personSubGroup.SubGroupObj;
				return null;
			}
		}

		public virtual BusinessObjectsList<PersonSubGroupEntity> PersonSubGroupLstObj
		{
			get
			{
				// Same load-once rule as ExposureParameterLstObj; here PersonID is passed as a
				// plain Guid.
				if (Database != null && !cachePersonSubGroupLstObj.IsLoaded)
				{
					cachePersonSubGroupLstObj.LoadList(BrivoNor.Trainingstimer.BusinessObjects.DAC.PersonSubGroupDAC.Instance.FindByPersonID(
					Database,
					PersonID));
				}
				return cachePersonSubGroupLstObj;
			}
		}

		public virtual  PersonSubGroupEntity AddToPersonSubGroupLstObj(PersonSubGroupEntity _personSubGroup)
		{
			// Mirrors AddToExposureParameterLstObj: marking the list loaded also suppresses a
			// later database load here.
			_personSubGroup.PersonID = this.PersonID;
			cachePersonSubGroupLstObj.Add(_personSubGroup);
			// Die Liste muss jetzt beim nächsten mal nicht mehr befüllt werden, danach
			// darf sie nicht mehr neu gelesen werden.
			cachePersonSubGroupLstObj.IsLoaded = true;
			return _personSubGroup;
		}

#endregion PersonSubGroupLstObjGetter

#endregion Linked-Object-Getter&Setter

		/// <summary>
		/// Rekursive Methode zum Speichern der gesammelten Objekte (gelöschte werden gelöscht und
		/// der Cache wird zurückgesetzt. VORSICHT: Kann aus dem Designer hinzugefügte Objekte ungültig machen.
		/// Überschreibt die Methode SaveChilds der Basisklasse (EntityBase)
		/// </summary>
		/// <param name="delete">Löschvorgang</param>
		/// <param name="recursiveDelete">Soll rekursiv gelöscht werden</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Iterates a snapshot array of the work list, so changes to that list while a child
			// saves cannot break the enumeration.
			foreach (ExposureParameterEntity exposureParameter in cacheExposureParameterLstObj.WorkList.ToArray())
			{
				// Each child gets this person's key and database before it is saved, so a person
				// with a new key passes that key on; clearing the child's cached PersonObj keeps
				// it from holding an earlier parent reference.
				exposureParameter.PersonID = new Guid?(PersonID);
				exposureParameter.Database = this.Database;
				exposureParameter.ClearCachePersonObj();
				// The child is deleted only when both delete and recursiveDelete are true; Delete
				// and then Save both run for it.
				if (delete && recursiveDelete)
					exposureParameter.Delete();
				exposureParameter.Save();
				// After saving, the child is switched to the root database of the database it
				// used.
				exposureParameter.Database = exposureParameter.Database.RootDatabase;
			}
			// Once all children are written, the cache is emptied and marked not loaded, so the
			// next read reloads from the database; propertyChanged is called with false as its
			// second argument.
			cacheExposureParameterLstObj.ClearComplete();
			cacheExposureParameterLstObj.IsLoaded = false;
			propertyChanged("ExposureParameterLstObj", false);

			// Same steps for the subgroup links, after the exposure parameters and before the base
			// class saves its own children.
			foreach (PersonSubGroupEntity personSubGroup in cachePersonSubGroupLstObj.WorkList.ToArray())
			{
				personSubGroup.PersonID = this.PersonID;
				personSubGroup.Database = this.Database;
				personSubGroup.ClearCachePersonObj();
				if (delete && recursiveDelete)
					personSubGroup.Delete();
				personSubGroup.Save();
				personSubGroup.Database = personSubGroup.Database.RootDatabase;
			}
			cachePersonSubGroupLstObj.ClearComplete();
			cachePersonSubGroupLstObj.IsLoaded = false;
			propertyChanged("PersonSubGroupLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Ruft die überschriebene Save-Methode von EntityBase auf
		/// </summary>
		public override void Save()
		{
        // Each cached linked object hands its key to the ID field before base.Save runs. If the
        // work list holds more than one entry the last one wins, and an empty work list leaves
        // CountryID as it was.
        foreach (CountryEntity country in cacheCountryObj.WorkList.ToArray())
        {
			this.CountryID = new Guid?(country.CountryID);
        }
        // In a validation-only pass the caches are kept, so the assigned objects remain for the
        // real save; otherwise they are emptied and marked not loaded.
        if (!this.OnlyValidating)
        {
			cacheCountryObj.ClearComplete();
			cacheCountryObj.IsLoaded = false;
			propertyChanged("CountryObj", false);
        }

        // Same sequence for gender here and for place below.
        foreach (GenderEntity gender in cacheGenderObj.WorkList.ToArray())
        {
			this.GenderID = new int?(gender.GenderID);
        }
        if (!this.OnlyValidating)
        {
			cacheGenderObj.ClearComplete();
			cacheGenderObj.IsLoaded = false;
			propertyChanged("GenderObj", false);
        }

        foreach (PlaceEntity place in cachePlaceObj.WorkList.ToArray())
        {
			this.PlaceID = new Guid?(place.PlaceID);
        }
        if (!this.OnlyValidating)
        {
			cachePlaceObj.ClearComplete();
			cachePlaceObj.IsLoaded = false;
			propertyChanged("PlaceObj", false);
        }
			// The base save runs last, after all three foreign keys have been copied from their
			// caches.
			base.Save();
		}

		public override void ResetAllLists()
		{
        // Checks the backing fields rather than the lazy getters, so caches that were never
        // created are not created just to be reset.
        if (_cacheCountryObj != null) cacheCountryObj.ClearIfNothingIsAddedOrDeleted();
        if (_cacheGenderObj != null) cacheGenderObj.ClearIfNothingIsAddedOrDeleted();
        if (_cachePlaceObj != null) cachePlaceObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheExposureParameterLstObj != null) cacheExposureParameterLstObj.ClearIfNothingIsAddedOrDeleted();
			if (_cachePersonSubGroupLstObj != null) cachePersonSubGroupLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
        // Unlike ResetAllLists, this goes through the lazy getters, creating any missing cache. It
        // empties all five caches regardless of pending additions before the base undo runs, so
        // later reads reload from the database or the ID fields.
        cacheCountryObj.ClearComplete();
        cacheCountryObj.IsLoaded = false;
        cacheGenderObj.ClearComplete();
        cacheGenderObj.IsLoaded = false;
        cachePlaceObj.ClearComplete();
        cachePlaceObj.IsLoaded = false;
			cacheExposureParameterLstObj.ClearComplete();
			cacheExposureParameterLstObj.IsLoaded = false;
			cachePersonSubGroupLstObj.ClearComplete();
			cachePersonSubGroupLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		/// <summary>
		/// Überschriebene Methode von AbstractBusinessObject
		/// Ermittelt die übergebenen Instanzvariablenwerte des Parameters und weist sie den
		/// eigenen Instanzvariablen zu
		/// </summary>
		/// <param name="abstractBusinessObject">Das AbstractBusinessObject, dessen Instanzvariablenwerte benutzt werden sollen</param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the source is not a PersonEntityBase.
			PersonEntityBase other = (PersonEntityBase)abstractBusinessObject;
			// Fields are copied directly, without length checks or notifications; cached linked
			// objects and child lists are not copied.
			this._personID = other._personID;
			this._genderID = other._genderID;
			this._placeID = other._placeID;
			this._jumpConfigurationID = other._jumpConfigurationID;
			this._countryID = other._countryID;
			this._lastName = other._lastName;
			this._firstName = other._firstName;
			this._birthday = other._birthday;
			this._street = other._street;
			this._email = other._email;
			this._description = other._description;
			this._comparisonSquad = other._comparisonSquad;
			this._domSite = other._domSite;
			this._size = other._size;
			this._heartRateMax = other._heartRateMax;
			base.CopyFrom(abstractBusinessObject);
			// The source's object state is copied last, so it replaces whatever base.CopyFrom left
			// in _objectState.
			this._objectState = other._objectState;

		}

		public override object GetPropertyValue(string propertyName)
		{
			// Name-based read access; unknown names, including ExposureParameterLstObj,
			// PersonSubGroupLstObj and SubGroupObj, fall through to the base class.
			switch (propertyName)
			{
				case "PersonID":
					return this.PersonID;
				case "GenderID":
					return this.GenderID;
				case "PlaceID":
					return this.PlaceID;
				case "JumpConfigurationID":
					return this.JumpConfigurationID;
				case "CountryID":
					return this.CountryID;
				case "LastName":
					return this.LastName;
				case "FirstName":
					return this.FirstName;
				case "Birthday":
					return this.Birthday;
				case "Street":
					return this.Street;
				case "Email":
					return this.Email;
				case "Description":
					return this.Description;
				case "ComparisonSquad":
					return this.ComparisonSquad;
				case "DomSite":
					return this.DomSite;
				case "Size":
					return this.Size;
				case "HeartRateMax":
					return this.HeartRateMax;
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
				// Reading a linked object can query its DAC when nothing is cached for it.
				case "CountryObj":
					return this.CountryObj;
				case "GenderObj":
					return this.GenderObj;
				case "PlaceObj":
					return this.PlaceObj;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Values are cast to each property's exact type and assigned through the setters, so
			// length checks and notifications apply. A null works for nullable properties, while a
			// boxed value of another type, such as a long for GenderID, throws
			// InvalidCastException.
			switch (propertyName)
			{
				case "PersonID":
					// A null value throws here, because it is unboxed to a non-nullable Guid.
					this.PersonID = (Guid)value;
					break;
				case "GenderID":
					this.GenderID = (int?)value;
					break;
				case "PlaceID":
					this.PlaceID = (Guid?)value;
					break;
				case "JumpConfigurationID":
					this.JumpConfigurationID = (Guid?)value;
					break;
				case "CountryID":
					this.CountryID = (Guid?)value;
					break;
				case "LastName":
					this.LastName = (string)value;
					break;
				case "FirstName":
					this.FirstName = (string)value;
					break;
				case "Birthday":
					this.Birthday = (DateTime?)value;
					break;
				case "Street":
					this.Street = (string)value;
					break;
				case "Email":
					this.Email = (string)value;
					break;
				case "Description":
					this.Description = (string)value;
					break;
				case "ComparisonSquad":
					this.ComparisonSquad = (int?)value;
					break;
				case "DomSite":
					this.DomSite = (string)value;
					break;
				case "Size":
					this.Size = (decimal?)value;
					break;
				case "HeartRateMax":
					this.HeartRateMax = (int?)value;
					break;
				case "Picture":
					this.Picture = (byte[])value;
					break;
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (bool)value;
					break;
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (DateTime)value;
					break;
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (Guid)value;
					break;
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (DateTime)value;
					break;
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (Guid)value;
					break;
				// Linked objects such as CountryObj have no case here and go to the base class.
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}


#endregion BO GetInstance Methoden

	}
}
