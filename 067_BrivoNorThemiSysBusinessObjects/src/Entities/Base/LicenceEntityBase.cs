using System;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Exceptions;
using System.ComponentModel;
using BrivoNor.Businessobjects.Resources;
using System.Resources;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
	/// <summary>
	/// This is an entity class for a business object that is persisted in the table <c>Dms.Licence</c>.
	/// It provides the persistent fields of the business object, change notification and generic property access.
	/// To customize this class, please make your changes in the child class <see cref="LicenceEntity"/>.
	/// <seealso cref="LicenceEntity"/>
	/// <preliminary/>
	/// </summary>
    [Serializable()]
    [PersistToTable("Dms", "Licence")]
	public abstract class LicenceEntityBase : AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields are written directly only by the constructors, initializeNewObject and
		/// CopyFrom, so those paths raise no change events and skip the null and length checks of
		/// the setters.
		/// </summary>
		private System.Guid _licenceID;
		private string _licenceNumber;
		private System.Int16 _licenceType;
		private System.DateTime _objectCreatedDateTime;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime;
		private System.Guid _objectChangedUserID;

        /// <summary>
        /// Initializes a new <see cref="LicenceEntity"/> that is connected to the default database.
        /// </summary>
		public LicenceEntityBase() : base()
		{
		}

        /// <summary>
        /// Initializes a new <see cref="LicenceEntity"/> that is connected to a specific database.
        /// </summary>
        /// <param name="database">An open <see cref="Database"/> connection.</param>
		public LicenceEntityBase(Database database) : base(database)
		{
		}

        /// <summary>
        /// Initializes a new <see cref="LicenceEntity"/> that is connected to a specific database.
        /// </summary>
        /// <param name="database">An open <see cref="Database"/> connection.</param>
        /// <param name="loadingFromDatabase">True, iff the new business object is instantiated for
        /// being loaded in a SELECT statement from the database.</param>
		public LicenceEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// "Copy-Constructor". Initializes a new <see cref="LicenceEntity"/> creating
		/// a shallow copy of an existing <see cref="LicenceEntity"/>.
		/// </summary>
		public LicenceEntityBase(LicenceEntityBase _licence) : base(_licence)
		{
		}


		/// <summary>
		/// Constructor called for instantiating a <see cref="LicenceEntity"/> with all of its field values.
		/// </summary>
		public LicenceEntityBase(Database database, System.Guid licenceID, string licenceNumber, System.Int16 licenceType, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database)
		{
			// Loader constructor: values are assigned to fields, not properties, so no
			// before/after change events fire and a null or over-length licence number is not
			// rejected here.
			this._licenceID = licenceID;
			this._licenceNumber = licenceNumber;
			this._licenceType = licenceType;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}


		/// <summary>
		/// Constructor allowing to track, whether the <see cref="LicenceEntity"/> is instantiated
		/// for receiving its field values from an SQL SELECT statement.
		/// </summary>
		public LicenceEntityBase(bool loadingFromDatabase, Database database, System.Guid licenceID, string licenceNumber, System.Int16 licenceType, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{
			// Same as the constructor above, but the flag tells the base that the values come from
			// a SELECT; fields are still assigned directly, bypassing validation and events.
			this._licenceID = licenceID;
			this._licenceNumber = licenceNumber;
			this._licenceType = licenceType;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Only new objects get a fresh Guid key and an empty licence number, so a new record
		/// satisfies the not-null rule before any setter is called. LicenceType and the audit
		/// fields keep their defaults until the InsertValue calculators fill them on insert.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._licenceID = System.Guid.NewGuid();
			this._licenceNumber = "";
            // The base runs after the key is set, so whatever it does already sees the new primary
            // key.
            base.initializeNewObject();
        }

        /// <summary>
        /// Adds nothing to the base; kept as the override point for derived classes.
        /// </summary>
        protected override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// The primary key for objects of type <see cref="LicenceEntity"/>, which must not be null.
        /// </summary>
		public override object PrimaryKey
		{
			set
			{
				// The cast throws InvalidCastException for anything but a boxed Guid, null
				// included, which enforces the not-null rule on the key.
				this.LicenceID = (System.Guid)value;
			}
			get
			{
				return this._licenceID;
			}
		}

		#region Persistent Properties

        	/// <summary>
		/// Gets or Sets the <see cref="LicenceID"/> property of the underlying table's column <c>LicenceID</c>, which
		/// is the primary key of the table the current <see cref="LicenceEntity"/> instance maps to. 
		/// The primary key must not be null.
		/// <para>A new primary key is created automatically when a new <see cref="LicenceEntity"/> object is created, which has not been loaded from the
		/// database.</para>
		/// </summary>
        [PrimaryKeyAttribute(FieldLength=0, Nullable=false)]
		public virtual System.Guid LicenceID 
		{
			set
			{
				// Assigning the current value is a no-op: no events are raised.
				if (value != this._licenceID)
				{
					// Sending event
					this.raiseBeforePropertyChanged("LicenceID");

					// The before-change event is raised while the old value is still stored, so
					// listeners can read it; the change notice follows only after the assignment.
					this._licenceID = value;

					// Sending Event
					propertyChanged("LicenceID");

				}
			}
			get
			{
				return this._licenceID;
			}
		}

		/// <summary>
		/// Gets or Sets the <see cref="LicenceNumber"/> property of the underlying table's column <c>LicenceNumber</c>.
		/// <para>The field must not be null.</para>
		/// <para>The field's length must not be longer than 200 characters.</para>
		/// </summary>

		[PersistAttribute(FieldLength=200, Nullable=false)]
		public virtual System.String LicenceNumber 
		{
			set
			{
				// Null is rejected before the length check, so the length check below never sees
				// null; an empty string passes.
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "LicenceNumber"));
				}

				if (value != null)
				{
					string tmp = value;

					// Limit matches the column width of 200; 200 characters pass, 201 throw
					// FieldLengthException and leave the old value and state untouched.
					if (tmp.Length > 200)
					{
						throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "LicenceNumber", 200));
					}
				}

				// Validation runs even when the value is unchanged, but events fire only on a real
				// change (ordinal string comparison).
				if (value != this._licenceNumber)
				{
					// Sending event
					this.raiseBeforePropertyChanged("LicenceNumber");

					this._licenceNumber = value;

					// Sending Event
					propertyChanged("LicenceNumber");

				}
			}
			get
			{
				return this._licenceNumber;
			}
		}

        /// <summary>
        /// Gets or Sets the <see cref="LicenceType"/> property of the underlying table's column <c>LicenceType</c>.
        /// <para>The field must not be null.</para>
        /// </summary>

        [PersistAttribute(FieldLength = 0, Nullable = false)]
        public virtual System.Int16 LicenceType
        {
            set
            {
                // No range check: any Int16 value from -32768 to 32767 is accepted.
                if (value != this._licenceType)
                {
                    // Sending event
                    this.raiseBeforePropertyChanged("LicenceType");

                    this._licenceType = value;

                    // Sending Event
                    propertyChanged("LicenceType");

                }
            }
            get
            {
                return this._licenceType;
            }
        }

		/// <summary>
		/// Gets or Sets the <see cref="ObjectCreatedDateTime"/> property of the underlying table's column <c>ObjectCreatedDateTime</c>.
		/// <para>The field must not be null.</para>
		/// </summary>

        [BrivoNor.Businessobjects.Attributes.InsertValue("NowCalculator")]
        [PersistAttribute(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual System.DateTime ObjectCreatedDateTime 
		{
			set
			{
				// InsertValue("NowCalculator") supplies this value on insert, so a value set by
				// hand before inserting may be replaced.
				if (value != this._objectCreatedDateTime)
				{
					// Sending event
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");

					this._objectCreatedDateTime = value;

					// Sending Event
					propertyChanged("ObjectCreatedDateTime");

				}
			}
			get
			{
				return this._objectCreatedDateTime;
			}
		}

		/// <summary>
		/// Gets or Sets the <see cref="ObjectCreatedUserID"/> property of the underlying table's column <c>ObjectCreatedUserID</c>.
		/// <para>The field must not be null.</para>
		/// </summary>

        [BrivoNor.Businessobjects.Attributes.InsertValue("CurrentUserCalculator")]
        [PersistAttribute(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual System.Guid ObjectCreatedUserID 
		{
			set
			{
				// Filled by CurrentUserCalculator on insert; excluded from the sync hash like the
				// other audit fields.
				if (value != this._objectCreatedUserID)
				{
					// Sending event
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");

					this._objectCreatedUserID = value;

					// Sending Event
					propertyChanged("ObjectCreatedUserID");

				}
			}
			get
			{
				return this._objectCreatedUserID;
			}
		}

		/// <summary>
		/// Gets or Sets the <see cref="ObjectChangedDateTime"/> property of the underlying table's column <c>ObjectChangedDateTime</c>.
		/// <para>The field must not be null.</para>
		/// </summary>

        [BrivoNor.Businessobjects.Attributes.SaveValue("NowCalculator")]
        [BrivoNor.Businessobjects.Attributes.InsertValue("NowCalculator")]
        [PersistAttribute(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		public virtual System.DateTime ObjectChangedDateTime 
		{
			set
			{
				// Filled on both insert and save by NowCalculator, and ignored for optimistic
				// concurrency, so a changed timestamp alone never makes a save conflict.
				if (value != this._objectChangedDateTime)
				{
					// Sending event
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");

					this._objectChangedDateTime = value;

					// Sending Event
					propertyChanged("ObjectChangedDateTime");

				}
			}
			get
			{
				return this._objectChangedDateTime;
			}
		}

		/// <summary>
		/// Gets or Sets the <see cref="ObjectChangedUserID"/> property of the underlying table's column <c>ObjectChangedUserID</c>.
		/// <para>The field must not be null.</para>
		/// </summary>

        [BrivoNor.Businessobjects.Attributes.SaveValue("CurrentUserCalculator")]
        [BrivoNor.Businessobjects.Attributes.InsertValue("CurrentUserCalculator")]
        [PersistAttribute(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		public virtual System.Guid ObjectChangedUserID 
		{
			set
			{
				// Filled on insert and every save from CurrentUserCalculator; ignored for
				// optimistic concurrency and the sync hash.
				if (value != this._objectChangedUserID)
				{
					// Sending event
					this.raiseBeforePropertyChanged("ObjectChangedUserID");

					this._objectChangedUserID = value;

					// Sending Event
					propertyChanged("ObjectChangedUserID");

				}
			}
			get
			{
				return this._objectChangedUserID;
			}
		}

		#endregion

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Hard cast: passing any other type throws InvalidCastException; null throws
			// NullReferenceException on the first field read.
			LicenceEntityBase victim = (LicenceEntityBase) abstractBusinessObject;

			// Copies fields directly, so no validation or change events fire, and the object state
			// is copied too, making this object look exactly as loaded or edited as the source.
			this._licenceID = victim._licenceID;
			this._licenceNumber = victim._licenceNumber;
			this._licenceType = victim._licenceType;
			this._objectCreatedDateTime = victim._objectCreatedDateTime;
			this._objectCreatedUserID = victim._objectCreatedUserID;
			this._objectChangedDateTime = victim._objectChangedDateTime;
			this._objectChangedUserID = victim._objectChangedUserID;

			this._objectState = victim._objectState;
		}

		/// <summary>
		/// Names are matched case-sensitively; an unknown name falls through to the base.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "LicenceID":
					return this.LicenceID;

				case "LicenceNumber":
					return this.LicenceNumber;

                case "LicenceType":
                    return this.LicenceType;

				case "ObjectCreatedDateTime":
					return this.ObjectCreatedDateTime;

				case "ObjectCreatedUserID":
					return this.ObjectCreatedUserID;

				case "ObjectChangedDateTime":
					return this.ObjectChangedDateTime;

				case "ObjectChangedUserID":
					return this.ObjectChangedUserID;

				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Each cast throws on a mismatched boxed type, e.g. an int for LicenceType must be boxed
		/// as Int16. Values go through the property setters, so validation and change events apply
		/// here.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
            switch (propertyName)
            {
                case "LicenceID":
                    this.LicenceID = (System.Guid)value;
                    return;

                case "LicenceNumber":
                    // A null cast succeeds for string, then the setter throws
                    // NullNotAllowedException.
                    this.LicenceNumber = (System.String)value;
                    return;

                case "LicenceType":
                    this.LicenceType = (System.Int16)value;
                    return;

                case "ObjectCreatedDateTime":
                    this.ObjectCreatedDateTime = (System.DateTime)value;
                    return;

                case "ObjectCreatedUserID":
                    this.ObjectCreatedUserID = (System.Guid)value;
                    return;

                case "ObjectChangedDateTime":
                    this.ObjectChangedDateTime = (System.DateTime)value;
                    return;

                case "ObjectChangedUserID":
                    this.ObjectChangedUserID = (System.Guid)value;
                    return;

                default:
                    base.SetPropertyValue(propertyName, value);
                    return;
            }

		}
	} // end of class LicenceEntityBase
}
