/*
 * Abstract business object for the "AusfuehrungTapping" table, holding an integer primary key and
 * four nullable text fields of at most 20 characters. Constructors either start a new object or
 * mark it as loaded from the database, and they fill fields directly. The public property setters
 * are the checked path: the string setters enforce the length, and every setter skips unchanged
 * values and calls raiseBeforePropertyChanged before and propertyChanged after each write.
 * GetPropertyValue and SetPropertyValue reach the same properties by name string. CopyFrom copies
 * raw fields and object state.
 */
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
    /// BusinessObject for MLD's table "AusfuehrungTapping".
    /// </summary>
   [Serializable()]
    [PersistToTable("", "AusfuehrungTapping")]
    public abstract class AusfuehrungTappingEntityBase
        : AbstractBusinessObject, INotifyPropertyChanged
    {
        private Int32 _iD;
        private string _ausf_de;
        private string _ausf_en;
        private string _ausf_fr;
        private string _ausf_it;

        #region Constructors
        public AusfuehrungTappingEntityBase()
            : base()
        {
            // used when a new object is created.
        }

        public AusfuehrungTappingEntityBase(Database database)
            : base(database)
        {
            // used when a new object is created.
        }

        public AusfuehrungTappingEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
            // used when loading an object using a reader object.
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        public AusfuehrungTappingEntityBase(AusfuehrungTappingEntityBase _ausfuehrungTapping)
            : base(_ausfuehrungTapping)
        {
            // copy Constructor
            EObjectState state = _objectState;
        }

        /// <summary>
        /// Assigns the fields directly, so no length check and no change notification run for these
        /// values.
        /// </summary>
        public AusfuehrungTappingEntityBase(
            Database database,
            Int32 iD, String ausf_de, String ausf_en, String ausf_fr, String ausf_it
            )
            : base(database)
        {
            _iD = iD;
            _ausf_de = ausf_de;
            _ausf_en = ausf_en;
            _ausf_fr = ausf_fr;
            _ausf_it = ausf_it;
        }

        /// <summary>
        /// Same direct field assignment as the constructor above, but passes loadingFromDatabase to
        /// the base so the object can be marked as coming from a reader.
        /// </summary>
        public AusfuehrungTappingEntityBase(bool loadingFromDatabase, 
            Database database,
            Int32 iD, String ausf_de, String ausf_en, String ausf_fr, String ausf_it
            )
            : base(loadingFromDatabase, database)
        {
            _iD = iD;
            _ausf_de = ausf_de;
            _ausf_en = ausf_en;
            _ausf_fr = ausf_fr;
            _ausf_it = ausf_it;
        }
		#endregion

        #region Methods
        /// <summary>
        /// This Method is called whenever a new object was created. 
        /// Here the default values of an object will be set.
        /// </summary>
        protected override void initializeNewObject()
        {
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
            // Returns the key boxed as object.
            get { return _iD; }
            set
            {
                // Routes through ID so change notification still runs. The unboxing cast accepts
                // only a boxed Int32: a boxed long or a null value throws instead of converting.
                ID = (Int32)value;
            }
        }
        
        /// <summary>
        /// Property for PrimaryKeys ID
        /// </summary>
        [PrimaryKey(FieldLength=0, Nullable=false)]
        public virtual Int32 ID
        {
            get
            {
                return _iD;
            }
            set
            {
                // Skips both notifications when the value is unchanged, so setting ID to 5 when it
                // is already 5 does nothing.
                if (!(value == _iD))
                {
                    raiseBeforePropertyChanged("ID");
                    _iD = value;
                    propertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Property for Ausf_de
        /// </summary>
        [Persist(FieldLength=20, Nullable=true)]
		public virtual String Ausf_de
        {
            get
            {
                return _ausf_de;
            }
            set
            {
                // Null is allowed, matching Nullable=true, and the limit of 20 matches
                // FieldLength. A 21-character string throws FieldLengthException, with a message
                // built from the "FIELDLENGTHEXCEPTION" resource, the field name and 20.
                if (value != null &&
                    value.Length > 20)
                    throw new FieldLengthException(this, 
                        String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], 
                            "Ausf_de", 20));
                // String != compares content, so assigning an equal but separate string instance
                // raises no notification.
                if (value != _ausf_de)
                {
                    // The before-hook runs while the field still holds the old value, and
                    // propertyChanged runs only after the new value is stored.
                    raiseBeforePropertyChanged("Ausf_de");
                    _ausf_de = value;
                    propertyChanged("Ausf_de");
                }
            }
        }
        
        /// <summary>
        /// Property for Ausf_en
        /// </summary>
        [Persist(FieldLength=20, Nullable=true)]
		public virtual String Ausf_en
        {
            get
            {
                return _ausf_en;
            }
            set
            {
                // Same 20-character rule as Ausf_de. A 20-character value passes, while 21
                // characters throw before the field is touched.
                if (value != null &&
                    value.Length > 20)
                    throw new FieldLengthException(this, 
                        String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], 
                            "Ausf_en", 20));
                if (value != _ausf_en)
                {
                    raiseBeforePropertyChanged("Ausf_en");
                    _ausf_en = value;
                    propertyChanged("Ausf_en");
                }
            }
        }
        
        /// <summary>
        /// Property for Ausf_fr
        /// </summary>
        [Persist(FieldLength=20, Nullable=true)]
		public virtual String Ausf_fr
        {
            get
            {
                return _ausf_fr;
            }
            set
            {
                // Same length rule as the other text fields. Any rejected value leaves the old
                // value and raises no notifications.
                if (value != null &&
                    value.Length > 20)
                    throw new FieldLengthException(this, 
                        String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], 
                            "Ausf_fr", 20));
                if (value != _ausf_fr)
                {
                    raiseBeforePropertyChanged("Ausf_fr");
                    _ausf_fr = value;
                    propertyChanged("Ausf_fr");
                }
            }
        }
        
        /// <summary>
        /// Property for Ausf_it
        /// </summary>
        [Persist(FieldLength=20, Nullable=true)]
		public virtual String Ausf_it
        {
            get
            {
                return _ausf_it;
            }
            set
            {
                // Same length rule. Null clears the field and still triggers notifications if the
                // field held text.
                if (value != null &&
                    value.Length > 20)
                    throw new FieldLengthException(this, 
                        String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], 
                            "Ausf_it", 20));
                if (value != _ausf_it)
                {
                    raiseBeforePropertyChanged("Ausf_it");
                    _ausf_it = value;
                    propertyChanged("Ausf_it");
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
            // The cast throws InvalidCastException for any other type. A null argument passes the
            // cast but fails at the first field read.
            AusfuehrungTappingEntityBase _ausfuehrungTapping = 
                (AusfuehrungTappingEntityBase)abstractBusinessObject;
	        
			// Copies backing fields, not properties, so no length check or change notification
			// happens during the copy.
			this._iD = _ausfuehrungTapping._iD;
			this._ausf_de = _ausfuehrungTapping._ausf_de;
			this._ausf_en = _ausfuehrungTapping._ausf_en;
			this._ausf_fr = _ausfuehrungTapping._ausf_fr;
			this._ausf_it = _ausfuehrungTapping._ausf_it;
            // The target also takes over the source's object state, not just its data.
            this._objectState = _ausfuehrungTapping._objectState;
        }

        public override object GetPropertyValue(string propertyName)
        {
            // Names match exactly and case-sensitively, so "id" does not hit the "ID" case and
            // falls through to the base class.
            switch (propertyName)
            {
                case "ID":
                    return this.ID;
                case "Ausf_de":
                    return this.Ausf_de;
                case "Ausf_en":
                    return this.Ausf_en;
                case "Ausf_fr":
                    return this.Ausf_fr;
                case "Ausf_it":
                    return this.Ausf_it;
                default:
                    // Names not declared here are left to the base class to resolve.
                    return base.GetPropertyValue(propertyName);
            }
        }

        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "ID":
                    // Unboxing to Int32 throws if value is null or another numeric type. The
                    // string casts below accept null.
                    this.ID = (Int32)value;
                    break;
                case "Ausf_de":
                    // Goes through the property setter, so the 20-character check and
                    // notifications apply here too.
                    this.Ausf_de = (String)value;
                    break;
                case "Ausf_en":
                    this.Ausf_en = (String)value;
                    break;
                case "Ausf_fr":
                    this.Ausf_fr = (String)value;
                    break;
                case "Ausf_it":
                    this.Ausf_it = (String)value;
                    break;
                default:
                    // Unknown names are passed on unchanged to the base implementation.
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion
    }
}
