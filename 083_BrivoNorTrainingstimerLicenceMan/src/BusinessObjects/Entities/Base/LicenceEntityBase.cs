/*
 * Keeps each column of a licence row in a private field and exposes it as a persisted property.
 * Each setter checks the length limit where one exists, returns early on an unchanged value, and
 * wraps the assignment in raiseBeforePropertyChanged and propertyChanged calls. Attributes give
 * the table, primary key, column sizes, nullability and the calculators for the audit columns. A
 * new object gets a fresh LicenceID before base initialisation. The full constructor and CopyFrom
 * write the fields directly.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table Trt.Licence: one row per registration number of the installation, the number itself,
	/// the number with the install date encrypted with the hashed Windows product ID, and the activation number once
	/// the licence is activated.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "Licence")]
	public abstract class LicenceEntityBase : TrtBaseEntity
	{
		private Guid _licenceID;
		private string _registrationNumber;
		private string _registrationNumberExtended;
		private string _activationNumber;
		private int _licenceType;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		public LicenceEntityBase() : base()
		{
		}

		public LicenceEntityBase(Database database) : base(database)
		{
		}

		public LicenceEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Fields are assigned directly, so none of the setters' length checks or change
		/// notifications run for these values.
		/// </summary>
		public LicenceEntityBase(bool loadingFromDatabase, Database database, Guid licenceID, string registrationNumber, string registrationNumberExtended, string activationNumber, int licenceType, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			_licenceID = licenceID;
			_registrationNumber = registrationNumber;
			_registrationNumberExtended = registrationNumberExtended;
			_activationNumber = activationNumber;
			_licenceType = licenceType;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// The key is assigned first, so it is already set when base initialisation runs.
		/// </summary>
		protected override void initializeNewObject()
		{
			_licenceID = Guid.NewGuid();
			base.initializeNewObject();
		}

		public override object PrimaryKey
		{
			get { return _licenceID; }
			// Routing through LicenceID keeps the notifications. A value that is not a Guid throws
			// InvalidCastException, and null throws NullReferenceException when unboxed.
			set { LicenceID = (Guid)value; }
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid LicenceID
		{
			get { return _licenceID; }
			set
			{
				// An equal value returns before any notification is raised, so assigning the same
				// Guid leaves the object unchanged.
				if (value == _licenceID) return;
				raiseBeforePropertyChanged("LicenceID");
				_licenceID = value;
				propertyChanged("LicenceID");
			}
		}

		[Persist(FieldLength = 100, Nullable = false)]
		public virtual string RegistrationNumber
		{
			get { return _registrationNumber; }
			set
			{
				// The length check comes before the equality test, so even an unchanged
				// 101-character value throws FieldLengthException. The message is formatted from
				// the resource text with the property name and 100. Null passes the check.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "RegistrationNumber", 100));
				if (value == _registrationNumber) return;
				raiseBeforePropertyChanged("RegistrationNumber");
				_registrationNumber = value;
				propertyChanged("RegistrationNumber");
			}
		}

		[Persist(FieldLength = 200, Nullable = false)]
		public virtual string RegistrationNumberExtended
		{
			get { return _registrationNumberExtended; }
			set
			{
				// The extended number allows 200 characters, twice the limit of the plain
				// registration number.
				if (value != null && value.Length > 200) throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "RegistrationNumberExtended", 200));
				if (value == _registrationNumberExtended) return;
				raiseBeforePropertyChanged("RegistrationNumberExtended");
				_registrationNumberExtended = value;
				propertyChanged("RegistrationNumberExtended");
			}
		}

		/// <summary>
		/// This is the only nullable text column; both registration number columns are declared
		/// non-nullable.
		/// </summary>
		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string ActivationNumber
		{
			get { return _activationNumber; }
			set
			{
				if (value != null && value.Length > 100) throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ActivationNumber", 100));
				if (value == _activationNumber) return;
				raiseBeforePropertyChanged("ActivationNumber");
				_activationNumber = value;
				propertyChanged("ActivationNumber");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int LicenceType
		{
			get { return _licenceType; }
			set
			{
				if (value == _licenceType) return;
				raiseBeforePropertyChanged("LicenceType");
				_licenceType = value;
				propertyChanged("LicenceType");
			}
		}

		/// <summary>
		/// The created-by pair carries only InsertValue calculators. The changed-by pair below
		/// carries both SaveValue and InsertValue, and all four are flagged out of sync hash
		/// generation.
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual DateTime ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set
			{
				if (value == _objectCreatedDateTime) return;
				raiseBeforePropertyChanged("ObjectCreatedDateTime");
				_objectCreatedDateTime = value;
				propertyChanged("ObjectCreatedDateTime");
			}
		}

		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set
			{
				if (value == _objectCreatedUserID) return;
				raiseBeforePropertyChanged("ObjectCreatedUserID");
				_objectCreatedUserID = value;
				propertyChanged("ObjectCreatedUserID");
			}
		}

		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual DateTime ObjectChangedDateTime
		{
			get { return _objectChangedDateTime; }
			set
			{
				if (value == _objectChangedDateTime) return;
				raiseBeforePropertyChanged("ObjectChangedDateTime");
				_objectChangedDateTime = value;
				propertyChanged("ObjectChangedDateTime");
			}
		}

		[SaveValue("CurrentUserCalculator")]
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual Guid ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set
			{
				if (value == _objectChangedUserID) return;
				raiseBeforePropertyChanged("ObjectChangedUserID");
				_objectChangedUserID = value;
				propertyChanged("ObjectChangedUserID");
			}
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException if the source is not a LicenceEntityBase.
			LicenceEntityBase source = (LicenceEntityBase)abstractBusinessObject;
			_licenceID = source._licenceID;
			_registrationNumber = source._registrationNumber;
			_registrationNumberExtended = source._registrationNumberExtended;
			_activationNumber = source._activationNumber;
			_licenceType = source._licenceType;
			_objectCreatedDateTime = source._objectCreatedDateTime;
			_objectCreatedUserID = source._objectCreatedUserID;
			_objectChangedDateTime = source._objectChangedDateTime;
			_objectChangedUserID = source._objectChangedUserID;
			// The base copy runs after the own fields are copied. _objectState is then taken from
			// the source again, so the source's state wins over anything base.CopyFrom set.
			base.CopyFrom(abstractBusinessObject);
			_objectState = source._objectState;
		}
	}
}
