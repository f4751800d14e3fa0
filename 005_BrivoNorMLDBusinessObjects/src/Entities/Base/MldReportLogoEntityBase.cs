/*
 * An abstract entity base that maps one row of the MldReportLogo table in Mld to typed fields,
 * holding a logo image as bytes, two names of at most 50 characters, a default flag, a deleted
 * flag and creation and change audit stamps. Each property setter compares the new value with the
 * field, raises the before-change notice, stores the value and then raises the change notice, so
 * nothing fires when the value is equal. The wide constructors and CopyFrom write the fields
 * directly and skip those notices and the length checks. GetPropertyValue and SetPropertyValue
 * reach the same properties by name and hand unknown names to the base class.
 */
using System;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.MLD.BusinessObjects;
using BrivoNor.MLD.BusinessObjects.Entities;


namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	///<Summary>
	///Basisklasse für Entität MldReportLogo
	///</Summary>
	
	[Serializable()]
	[PersistToTable("Mld", "MldReportLogo")]
	public abstract class MldReportLogoEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		#region fields

		/// <summary>
		/// Row key; a new object gets a fresh Guid in initializeNewObject, and PrimaryKey reads and
		/// writes this same field.
		/// </summary>
		private Guid _mldReportLogoID;
		/// <summary>
		/// Holds the array reference as given, so a caller that changes the array later also
		/// changes what this entity holds.
		/// </summary>
		private byte[] _logo;
		private System.String _logoName;
		private System.String _logoName_en;
		private bool _isDefault;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		#endregion

		#region CTOR
		public MldReportLogoEntityBase() : base()
		{
		}

		public MldReportLogoEntityBase(Database database)
			: base(database)
		{
		}
		
		public MldReportLogoEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Only the base copy constructor runs here, so none of this class's fields are copied by
		/// this overload.
		/// </summary>
		public MldReportLogoEntityBase( MldReportLogoEntityBase _mldReportLogo)
			: base(_mldReportLogo)
		{
		}


		/// <summary>
		/// Assigns every field directly, so values longer than 50 characters are accepted and no
		/// change notices are raised.
		/// </summary>
		public MldReportLogoEntityBase(Database database, Guid mldReportLogoID, byte[] logo, System.String logoName, System.String logoName_en, bool isDefault, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			_mldReportLogoID = mldReportLogoID;
			_logo = logo;
			_logoName = logoName;
			_logoName_en = logoName_en;
			_isDefault = isDefault;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same direct assignment as the overload above, with the loadingFromDatabase flag passed
		/// on to the base constructor.
		/// </summary>
		public MldReportLogoEntityBase(bool loadingFromDatabase, Database database, Guid mldReportLogoID, byte[] logo, System.String logoName, System.String logoName_en, bool isDefault, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			_mldReportLogoID = mldReportLogoID;
			_logo = logo;
			_logoName = logoName;
			_logoName_en = logoName_en;
			_isDefault = isDefault;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		#endregion
		
		#region INIT

		protected override void initializeNewObject()
		{
		
			// The key is set before the base initialization runs, so the key already exists by the
			// time that step runs.
			_mldReportLogoID = Guid.NewGuid(); 
		
			base.initializeNewObject();
		}

		/// <summary>
		/// Adds no work of its own and only calls the base initialization.
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		} 
		#endregion
		
		#region get/set

		public override object PrimaryKey
		{
			get { return _mldReportLogoID; }
			// Routes through MldReportLogoID so the change notices fire; a value that is not a
			// boxed Guid throws InvalidCastException, and null throws NullReferenceException on
			// unboxing.
			set { MldReportLogoID = (Guid)value; }
		}





		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual Guid MldReportLogoID
		{
			get { return _mldReportLogoID; }
			set
			{
				// An equal value leaves the field as it is and raises neither notice.
				if (value != this._mldReportLogoID)
				{ 
				this.raiseBeforePropertyChanged("MldReportLogoID"); 					this._mldReportLogoID = value;
				propertyChanged("MldReportLogoID");
				
			}
		}
		}

		[Persist(FieldLength=0, Nullable=true)]
		public virtual byte[] Logo
		{
			get { return _logo; }
			set
			{
				// For arrays != compares references, so a different array with the same bytes
				// counts as a change, while the same array with edited contents does not.
				if (value != this._logo)
				{ 
				this.raiseBeforePropertyChanged("Logo"); 					this._logo = value;
				propertyChanged("Logo");
				
			}
		}
		}

		[Persist(FieldLength=50, Nullable=true)]
		public virtual System.String LogoName
		{
			get { return _logoName; }
			set
			{
                // Null skips the length check and can still clear the field; for example, a
                // 51-character name throws FieldLengthException, while one of exactly 50
                // characters passes.
                if (value != null)
                {
                    if (value.Length > (50))
                    {
                        throw new FieldLengthException((AbstractBusinessObject)this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "LogoName", "50"));
                    }
                }
				
				// The equality test runs only after validation, so a rejected value never raises
				// the before-change notice.
				if (value != this._logoName)
				{ 
				this.raiseBeforePropertyChanged("LogoName"); 					this._logoName = value;
				propertyChanged("LogoName");
				
			}
		}
		}

		[Persist(FieldLength=50, Nullable=true)]
		public virtual System.String LogoName_en
		{
			get { return _logoName_en; }
			set
			{
                // Same 50-character limit as LogoName, with its own property name in the error
                // message.
                if (value != null)
                {
                    if (value.Length > (50))
                    {
                        throw new FieldLengthException((AbstractBusinessObject)this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "LogoName_en", "50"));
                    }
                }
				
				if (value != this._logoName_en)
				{ 
				this.raiseBeforePropertyChanged("LogoName_en"); 					this._logoName_en = value;
				propertyChanged("LogoName_en");
				
			}
		}
		}

		/// <summary>
		/// Marked non-nullable, unlike the logo and the two names.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false)]
		public virtual bool IsDefault
		{
			get { return _isDefault; }
			set
			{
				if (value != this._isDefault)
				{ 
				this.raiseBeforePropertyChanged("IsDefault"); 					this._isDefault = value;
				propertyChanged("IsDefault");
				
			}
		}
		}

		[Persist(FieldLength=0, Nullable=false)]
		public virtual bool ObjectIsDeleted
		{
			get { return _objectIsDeleted; }
			set
			{
				if (value != this._objectIsDeleted)
				{ 
				this.raiseBeforePropertyChanged("ObjectIsDeleted"); 					this._objectIsDeleted = value;
				propertyChanged("ObjectIsDeleted");
				
			}
		}
		}

		/// <summary>
		/// The attributes keep this stamp out of the sync hash and tie it to NowCalculator at
		/// insert; this class itself assigns nothing here.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set
			{
				if (value != this._objectCreatedDateTime)
				{ 
				this.raiseBeforePropertyChanged("ObjectCreatedDateTime"); 					this._objectCreatedDateTime = value;
				propertyChanged("ObjectCreatedDateTime");
				
			}
		}
		}

		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set
			{
				if (value != this._objectCreatedUserID)
				{ 
				this.raiseBeforePropertyChanged("ObjectCreatedUserID"); 					this._objectCreatedUserID = value;
				propertyChanged("ObjectCreatedUserID");
				
			}
		}
		}

		/// <summary>
		/// Unlike the creation stamps, this one also names NowCalculator on save and is flagged to
		/// be ignored for optimistic concurrency.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			get { return _objectChangedDateTime; }
			set
			{
				if (value != this._objectChangedDateTime)
				{ 
				this.raiseBeforePropertyChanged("ObjectChangedDateTime"); 					this._objectChangedDateTime = value;
				propertyChanged("ObjectChangedDateTime");
				
			}
		}
		}

		[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual Guid ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set
			{
				if (value != this._objectChangedUserID)
				{ 
				this.raiseBeforePropertyChanged("ObjectChangedUserID"); 					this._objectChangedUserID = value;
				propertyChanged("ObjectChangedUserID");
				
			}
		}
		}
	 


		#endregion get/set
		
		#region Clone

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
		
			// A direct cast, so an object of any other type throws InvalidCastException before any
			// field is written.
			MldReportLogoEntityBase _mldReportLogo = (MldReportLogoEntityBase)abstractBusinessObject;
			
			this._mldReportLogoID = _mldReportLogo._mldReportLogoID;
			// Copies the array reference, so both objects share one byte array afterward.
			this._logo = _mldReportLogo._logo;
			this._logoName = _mldReportLogo._logoName;
			this._logoName_en = _mldReportLogo._logoName_en;
			this._isDefault = _mldReportLogo._isDefault;
			this._objectIsDeleted = _mldReportLogo._objectIsDeleted;
			this._objectCreatedDateTime = _mldReportLogo._objectCreatedDateTime;
			this._objectCreatedUserID = _mldReportLogo._objectCreatedUserID;
			this._objectChangedDateTime = _mldReportLogo._objectChangedDateTime;
			this._objectChangedUserID = _mldReportLogo._objectChangedUserID;
			// The object state is copied as well, so the target takes on the source's state along
			// with its values.
			this._objectState = _mldReportLogo._objectState;
		
		}
		
		#endregion

		#region dynamic properties

		public override object GetPropertyValue(string propertyName)
		{
			// Names must match the property names exactly, including case.
			switch (propertyName)
			{
		
				case "MldReportLogoID":
					return MldReportLogoID;
				case "Logo":
					return Logo;
				case "LogoName":
					return LogoName;
				case "LogoName_en":
					return LogoName_en;
				case "IsDefault":
					return IsDefault;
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
				
				default:
					// Any name not listed here, such as one defined in the base class, is resolved
					// by the base.
					return base.GetPropertyValue(propertyName);
			}
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
		
				case "MldReportLogoID":
					// Each case casts before it calls the setter, so a null or a wrong type for a
					// Guid, bool or DateTime property throws here.
					MldReportLogoID = (Guid)value;
					break;
				case "Logo":
					// A null cast to byte[] or string is allowed and clears the property through
					// its normal setter.
					Logo = (byte[])value;
					break;
				case "LogoName":
					// Passing through the property keeps the 50-character check, so an over-long
					// name throws FieldLengthException here too.
					LogoName = (System.String)value;
					break;
				case "LogoName_en":
					LogoName_en = (System.String)value;
					break;
				case "IsDefault":
					IsDefault = (bool)value;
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
					// Unknown names are passed to the base unchanged, along with the value.
					base.SetPropertyValue(propertyName, value);
					break;
			}

		}

		#endregion
	}
}
