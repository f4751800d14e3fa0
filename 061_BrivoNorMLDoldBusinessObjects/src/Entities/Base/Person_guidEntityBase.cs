using System;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base {
    /// <summary>
    /// BusinessObject for MLD's table "person_guid".
    /// </summary>
   [Serializable()]
    [PersistToTable("", "person_guid")]
    public abstract class Person_guidEntityBase
        : AbstractBusinessObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key; a new object gets a fresh value in initializeNewObject, while loaded or
        /// constructed objects take it from the caller.
        /// </summary>
        private Guid _person_guid;
        private int _person_id;

        #region Constructors
        public Person_guidEntityBase()
            : base()
        {
            // used when a new object is created.
        }

        public Person_guidEntityBase(Database database)
            : base(database)
        {
            // used when a new object is created.
        }

        /// <summary>
        /// Passes loadingFromDatabase to the base so a reader-built object is treated as loaded
        /// rather than new.
        /// </summary>
        public Person_guidEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
            // used when loading an object using a reader object.
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        public Person_guidEntityBase(Person_guidEntityBase _person_guid)
            : base(_person_guid)
        {
            // copy Constructor
            EObjectState state = _objectState;
        }

        /// <summary>
        /// Sets the fields directly, bypassing the property setters, so no change notifications or
        /// before-change events are raised for these initial values.
        /// </summary>
        public Person_guidEntityBase(
            Database database,
            Guid person_guid, Int32 person_id
            )
            : base(database)
        {
            _person_guid = person_guid;
            _person_id = person_id;
        }

        public Person_guidEntityBase(bool loadingFromDatabase, 
            Database database,
            Guid person_guid, Int32 person_id
            )
            : base(loadingFromDatabase, database)
        {
            _person_guid = person_guid;
            _person_id = person_id;
        }
		#endregion

        #region Methods
        /// <summary>
        /// This Method is called whenever a new object was created. 
        /// Here the default values of an object will be set.
        /// </summary>
        protected override void initializeNewObject()
        {
            // Runs before base.initializeNewObject so the key already exists for anything the base
            // does with a new object.
            _person_guid = Guid.NewGuid();
            base.initializeNewObject();
        }
        
        /// <summary>
        /// Activates all so called NullableAttributes 
        /// i.e. changes the datatype integer? (mean nullable) to int all  depending on the Settings in the Options Classes
        /// </summary>
        protected override void initialize()
        {
            base.initialize();
        }
        #endregion
  
		#region Properties
        /// <summary>
        /// Primary Key of the object
        /// </summary>
        public override object PrimaryKey
        {
            // Returns the boxed Guid, so callers comparing keys should use Equals rather than
            // reference equality.
            get { return _person_guid; }
            set
            {
                // Goes through the Person_guid setter so the change is announced; a value that is
                // not a Guid throws InvalidCastException.
                Person_guid = (Guid)value;
            }
        }
        
        /// <summary>
        /// Property for PrimaryKeys Person_guid
        /// </summary>
        [PrimaryKey(FieldLength=0, Nullable=false)]
        public virtual Guid Person_guid
        {
            get
            {
                return _person_guid;
            }
            set
            {
                // Setting the same value is a no-op, so no events fire and the object state is not
                // touched.
                if (value != _person_guid)
                {
                    // The before-change event is raised while the old value is still in place,
                    // then the field changes, then the change notification goes out; keep this
                    // order.
                    raiseBeforePropertyChanged("Person_guid");
                    _person_guid = value;
                    propertyChanged("Person_guid");
                }
            }
        }
        
        /// <summary>
        /// Property for Person_id
        /// </summary>
        [Persist(FieldLength=0, Nullable=false)]
		public virtual Int32 Person_id
        {
            get
            {
                return _person_id;
            }
            set
            {
                if (!(value == _person_id))
                {
                    raiseBeforePropertyChanged("Person_id");
                    _person_id = value;
                    propertyChanged("Person_id");
                }
            }
        }

		#endregion

        #region Methoden die vom Codegenerator generiert werden.
        /// <summary>
        /// Kopiert alle wichtigen Objekteigenschaften 
        /// von dem übergebenen Objekt, in dieses, das Ziel-Objekt
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Throws InvalidCastException if the source is not a Person_guidEntityBase.
            Person_guidEntityBase _person_guid = 
                (Person_guidEntityBase)abstractBusinessObject;
	        
			this._person_guid = _person_guid._person_guid;
			this._person_id = _person_guid._person_id;
            // The object state is copied too, so the target matches the source's new, saved or
            // deleted status; fields are assigned directly and raise no change events.
            this._objectState = _person_guid._objectState;
        }

        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "Person_guid":
                    return this.Person_guid;
                case "Person_id":
                    return this.Person_id;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }

        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "Person_guid":
                    // Unboxing cast: value must be a boxed Guid, and null throws.
                    this.Person_guid = (Guid)value;
                    break;
                case "Person_id":
                    // value must be a boxed Int32 exactly; a boxed long or short throws
                    // InvalidCastException.
                    this.Person_id = (Int32)value;
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion
    }
}
