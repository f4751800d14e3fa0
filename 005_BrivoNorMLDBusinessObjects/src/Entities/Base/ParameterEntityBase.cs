#region UsedNamespaces
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
#endregion

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
    /// <summary>
    /// This abstract Entity implements the base properties and functions for an Entity of table Parameter class Parameter
    /// </summary>
    [Serializable]
    [PersistToTable("Mld", "Parameter")]
    public abstract class ParameterEntityBase : MldBaseEntity, INotifyPropertyChanged
    {
        #region MemberVariables
        /// <summary>
        /// Column values. The constructors and CopyFrom write these fields directly, while the
        /// public properties validate the values and raise change events.
        /// </summary>
        private System.Guid _parameterID;
        private System.Nullable<System.Int16> _parameterUnitID;
        private System.Int32 _number;
        private System.String _name;
        private System.String _name_en;
        private System.String _name_fr;
        private System.String _name_it;
        private System.String _description;
        private System.String _description_en;
        private System.String _description_fr;
        private System.String _description_it;
        private System.String _formatString;        
        #endregion

        #region Constructors
        /// <summary>
        /// Empty constructor mainly for serialization
        /// </summary>
        public ParameterEntityBase() : base() {}
        
        /// <summary>
        /// Initializes a new instance of this object.
        ///</summary>
        /// <param name="database">The database in which the object is stored.</param>
        public ParameterEntityBase(Database database) : base(database)    {}

        /// <summary>
        /// Initializes a new instance of this object.
        ///</summary>
        /// <param name="loadingFromDatabase">Set this parameter to true if you are calling this constructor when loading the object from the database.</param>
        /// <param name="database">The database in which the object is stored.</param>
        public ParameterEntityBase(bool loadingFromDatabase,
            Database database) : base(loadingFromDatabase, database)
        {}

        /// <summary>
        /// This copy constructor copies the data of the given object into the new object.
        /// </summary>
        /// <param name="_parameter">The object to make a copy from</param>
        public ParameterEntityBase(MldBaseEntity _parameter)
            : base(_parameter)
        {
            // The base constructor has already set this object's state. base.CopyFrom may
            // overwrite it with the source's state, so it is saved here and restored afterwards.
            // The copy therefore keeps the state of a newly built object, unlike CopyFrom, which
            // takes over the source's state.
            BrivoNor.Businessobjects.EObjectState tmpObjectState =
                this._objectState;
            base.CopyFrom(_parameter);
            this._objectState = tmpObjectState;
        }
        #endregion
        /// <summary>
        /// This constructor is for creating a new instance of the class Parameter in the given database, see also NewObject() and the according function in the
        /// inherited classes.
        /// </summary>
        /// <param name="database">The database in which the object (non-permanently yet) is stored.</param>
        /// <param name="parameterID">Value 0 of property ParameterID of table column ParameterID, Mld.Parameter</param>
        /// <param name="parameterUnitID">Value 0 of property ParameterUnitID of table column ParameterUnitID, Mld.Parameter</param>
        /// <param name="number">Value  of property Number of table column Number, Mld.Parameter</param>
        /// <param name="name">Value  of property Name of table column Name, Mld.Parameter</param>
        /// <param name="name_en">Value  of property Name_en of table column Name_en, Mld.Parameter</param>
        /// <param name="name_fr">Value  of property Name_fr of table column Name_fr, Mld.Parameter</param>
        /// <param name="name_it">Value  of property Name_it of table column Name_it, Mld.Parameter</param>
        /// <param name="description">Value  of property Description of table column Description, Mld.Parameter</param>
        /// <param name="description_en">Value  of property Description_en of table column Description_en, Mld.Parameter</param>
        /// <param name="description_fr">Value  of property Description_fr of table column Description_fr, Mld.Parameter</param>
        /// <param name="description_it">Value  of property Description_it of table column Description_it, Mld.Parameter</param>
        /// <param name="formatString">Value  of property FormatString of table column FormatString, Mld.Parameter</param>
        public ParameterEntityBase(Database database,
            System.Guid parameterID,
            System.Nullable<System.Int16> parameterUnitID,
            System.Int32 number,
            System.String name,
            System.String name_en,
            System.String name_fr,
            System.String name_it,
            System.String description,
            System.String description_en,
            System.String description_fr,
            System.String description_it,
            System.String formatString)
            : base(database)
        {
            // Values are stored as given, with no null or length check and no change events,
            // unlike the property setters. For example, a null or 101-character name is accepted
            // here and only rejected if it is later assigned through Name.
            this._parameterID=parameterID;
            this._parameterUnitID=parameterUnitID;
            this._number=number;
            this._name=name;
            this._name_en=name_en;
            this._name_fr=name_fr;
            this._name_it=name_it;
            this._description=description;
            this._description_en=description_en;
            this._description_fr=description_fr;
            this._description_it=description_it;
            this._formatString=formatString;
        }
        
        /// <summary>
        /// This constructor is for creating a Parameter entity with the given values in the given database.
        /// </summary>
        /// <param name="loadingFromDatabase">Set this parameter to true if you are calling this constructor when loading the object from the database.</param>
        /// <param name="database">The database used.</param>
        /// <param name="parameterID">Value of property ParameterID of table column ParameterID, Mld.Parameter</param>
        /// <param name="parameterUnitID">Value of property ParameterUnitID of table column ParameterUnitID, Mld.Parameter</param>
        /// <param name="number">Value of property Number of table column Number, Mld.Parameter</param>
        /// <param name="name">Value of property Name of table column Name, Mld.Parameter</param>
        /// <param name="name_en">Value of property Name_en of table column Name_en, Mld.Parameter</param>
        /// <param name="name_fr">Value of property Name_fr of table column Name_fr, Mld.Parameter</param>
        /// <param name="name_it">Value of property Name_it of table column Name_it, Mld.Parameter</param>
        /// <param name="description">Value of property Description of table column Description, Mld.Parameter</param>
        /// <param name="description_en">Value of property Description_en of table column Description_en, Mld.Parameter</param>
        /// <param name="description_fr">Value of property Description_fr of table column Description_fr, Mld.Parameter</param>
        /// <param name="description_it">Value of property Description_it of table column Description_it, Mld.Parameter</param>
        /// <param name="formatString">Value of property FormatString of table column FormatString, Mld.Parameter</param>
        public ParameterEntityBase(bool loadingFromDatabase,
            Database database,
            System.Guid parameterID,
            System.Nullable<System.Int16> parameterUnitID,
            System.Int32 number,
            System.String name,
            System.String name_en,
            System.String name_fr,
            System.String name_it,
            System.String description,
            System.String description_en,
            System.String description_fr,
            System.String description_it,
            System.String formatString)
            : base(loadingFromDatabase,
			database)
        {
            // Same direct assignment as the constructor above. The base receives
            // loadingFromDatabase, so it can treat the values as loaded rather than new.
            this._parameterID=parameterID;
            this._parameterUnitID=parameterUnitID;
            this._number=number;
            this._name=name;
            this._name_en=name_en;
            this._name_fr=name_fr;
            this._name_it=name_it;
            this._description=description;
            this._description_en=description_en;
            this._description_fr=description_fr;
            this._description_it=description_it;
            this._formatString=formatString;
        }
        #region propertyHandling
        protected override void initializeNewObject()
        {
            // A new key is generated at creation, so children attached through the AddTo methods
            // get a valid foreign key before this object is first saved.
            this._parameterID = Guid.NewGuid();
            // Name is a mandatory column that must not be null. An empty string satisfies that
            // rule until a real name is set. The field is written directly, so no change event is
            // raised.
            this._name = "";

            // The key and name are set before the base call, so any logic in the base
            // initialization already sees them.
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }
        #endregion       

        #region PrimaryKeyProperties
        /// <summary>
        /// The getter returns the Guid boxed. The setter goes through ParameterID, so change events
        /// fire. Its unboxing cast throws NullReferenceException for null and InvalidCastException
        /// for any boxed type other than Guid.
        /// </summary>
        public override object PrimaryKey
        {
            get { return this._parameterID; }
            set { this.ParameterID = (System.Guid) value; }
        }

        /// <summary>
        /// GET - This property (not mandatory, not distinct) maps to column ParameterID (Primary Key)
        /// </summary>
        [PrimaryKeyAttribute(FieldLength = 0, Nullable = false)]
        public virtual System.Guid ParameterID
        {
            get
            {
                return this._parameterID;
            }
            set
            {
                // Each setter follows the same pattern. An equal value raises no events. Otherwise
                // raiseBeforePropertyChanged runs before the field changes and propertyChanged
                // runs after it, so listeners see the old value first.
                if (value != this._parameterID)
                {
                    this.raiseBeforePropertyChanged("ParameterID");
                    this._parameterID = value;
                    this.propertyChanged("ParameterID");
                }
            }
        }
        #endregion        

        #region BasicProperties
        /// <summary>
        /// GET / SET - This property (NOT mandatory) maps to column ParameterUnitID
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = true, ForeignKeyObject = "ParameterUnitObj")]
        public virtual System.Nullable<System.Int16> ParameterUnitID
        {
            get
            {
                return this._parameterUnitID;
            }
            set
            {
                // Nullable comparison treats null and null as equal, so setting null twice raises
                // events only once. Changing the key does not clear cacheParameterUnitObj, so a
                // cached unit still takes priority in ParameterUnitObj.
                if (value != this._parameterUnitID)
                {
                    this.raiseBeforePropertyChanged("ParameterUnitID");
                    this._parameterUnitID = value;
                    this.propertyChanged("ParameterUnitID");
                }
            }
        }

        /// <summary>
        /// GET / SET - This property (mandatory) maps to column Number
        /// </summary>
        [PersistAttribute(FieldLength = 0, Nullable = false)]
        public virtual System.Int32 Number
        {
            get
            {
                return this._number;
            }
            set
            {
                // No range check is made: zero, negative values and Int32.MinValue are all
                // accepted.
                if (value != this._number)
                {
                    this.raiseBeforePropertyChanged("Number");
                    this._number = value;
                    this.propertyChanged("Number");
                }
            }
        }

        /// <summary>
        /// GET / SET - This property (mandatory) maps to column Name
        /// </summary>
        [PersistAttribute(FieldLength = 100, Nullable = false)]
        public virtual System.String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // Null is rejected before the length check, and both checks throw before any event
                // is raised, so a failed assignment leaves the field unchanged.
                if (value == null) throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                // The length is String.Length, counted in UTF-16 code units. For example, 100
                // characters are accepted and 101 throw FieldLengthException.
                if ((value != null) && (value.Length > 100)) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
                if (value != this._name)
                {
                    this.raiseBeforePropertyChanged("Name");
                    this._name = value;
                    this.propertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// GET / SET - This property (NOT mandatory) maps to column Name_en
        /// </summary>
        [PersistAttribute(FieldLength = 100, Nullable = true)]
        public virtual System.String Name_en
        {
            get
            {
                return this._name_en;
            }
            set
            {
                // Null is allowed and clears the name. Only text longer than 100 characters is
                // rejected.
                if ((value != null) && (value.Length > 100)) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 100));
                if (value != this._name_en)
                {
                    this.raiseBeforePropertyChanged("Name_en");
                    this._name_en = value;
                    this.propertyChanged("Name_en");
                }
            }
        }

        /// <summary>
        /// GET / SET - This property (NOT mandatory) maps to column Name_fr
        /// </summary>
        [PersistAttribute(FieldLength = 100, Nullable = true)]
        public virtual System.String Name_fr
        {
            get
            {
                return this._name_fr;
            }
            set
            {
                if ((value != null) && (value.Length > 100)) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 100));
                if (value != this._name_fr)
                {
                    this.raiseBeforePropertyChanged("Name_fr");
                    this._name_fr = value;
                    this.propertyChanged("Name_fr");
                }
            }
        }

        /// <summary>
        /// GET / SET - This property (NOT mandatory) maps to column Name_it
        /// </summary>
        [PersistAttribute(FieldLength = 100, Nullable = true)]
        public virtual System.String Name_it
        {
            get
            {
                return this._name_it;
            }
            set
            {
                if ((value != null) && (value.Length > 100)) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 100));
                if (value != this._name_it)
                {
                    this.raiseBeforePropertyChanged("Name_it");
                    this._name_it = value;
                    this.propertyChanged("Name_it");
                }
            }
        }

        /// <summary>
        /// GET / SET - This property (NOT mandatory) maps to column Description
        /// </summary>
        [PersistAttribute(FieldLength = 500, Nullable = true)]
        public virtual System.String Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // Null is allowed. The limit is 500 characters: 500 are accepted, 501 throw.
                if ((value != null) && (value.Length > 500)) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 500));
                if (value != this._description)
                {
                    this.raiseBeforePropertyChanged("Description");
                    this._description = value;
                    this.propertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// GET / SET - This property (NOT mandatory) maps to column Description_en
        /// </summary>
        [PersistAttribute(FieldLength = 500, Nullable = true)]
        public virtual System.String Description_en
        {
            get
            {
                return this._description_en;
            }
            set
            {
                if ((value != null) && (value.Length > 500)) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description_en", 500));
                if (value != this._description_en)
                {
                    this.raiseBeforePropertyChanged("Description_en");
                    this._description_en = value;
                    this.propertyChanged("Description_en");
                }
            }
        }

        /// <summary>
        /// GET / SET - This property (NOT mandatory) maps to column Description_fr
        /// </summary>
        [PersistAttribute(FieldLength = 500, Nullable = true)]
        public virtual System.String Description_fr
        {
            get
            {
                return this._description_fr;
            }
            set
            {
                if ((value != null) && (value.Length > 500)) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description_fr", 500));
                if (value != this._description_fr)
                {
                    this.raiseBeforePropertyChanged("Description_fr");
                    this._description_fr = value;
                    this.propertyChanged("Description_fr");
                }
            }
        }

        /// <summary>
        /// GET / SET - This property (NOT mandatory) maps to column Description_it
        /// </summary>
        [PersistAttribute(FieldLength = 500, Nullable = true)]
        public virtual System.String Description_it
        {
            get
            {
                return this._description_it;
            }
            set
            {
                if ((value != null) && (value.Length > 500)) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description_it", 500));
                if (value != this._description_it)
                {
                    this.raiseBeforePropertyChanged("Description_it");
                    this._description_it = value;
                    this.propertyChanged("Description_it");
                }
            }
        }

        /// <summary>
        /// GET / SET - This property (NOT mandatory) maps to column FormatString
        /// </summary>
        [PersistAttribute(FieldLength = 50, Nullable = true)]
        public virtual System.String FormatString
        {
            get
            {
                return this._formatString;
            }
            set
            {
                // Null is allowed. The limit is 50 characters: 50 are accepted, 51 throw.
                if ((value != null) && (value.Length > 50)) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FormatString", 50));
                if (value != this._formatString)
                {
                    this.raiseBeforePropertyChanged("FormatString");
                    this._formatString = value;
                    this.propertyChanged("FormatString");
                }
            }
        }
        #endregion
        /// <summary>
        /// If an object is cached it is returned directly; otherwise, if the property ParameterUnitID is NULL, null is returned, else the object is
        /// loaded from the database and returned.
        /// </summary>
        [LinkedObjectProperty(typeof(BrivoNor.MLD.BusinessObjects.Entities.ParameterUnitEntity), "ParameterLstObj")]
        public virtual BrivoNor.MLD.BusinessObjects.Entities.ParameterUnitEntity ParameterUnitObj
        {
            get
            {
                // An assigned but unsaved unit is returned even if ParameterUnitID points at
                // another row or is null. The cache takes priority over the key.
                if (this.cacheParameterUnitObj.Count > 0) return (BrivoNor.MLD.BusinessObjects.Entities.ParameterUnitEntity) this.cacheParameterUnitObj[0];
                // A null key returns null without a database call. Otherwise the unit is looked up
                // by key. The result is not put into the cache, so every read made while the cache
                // is empty queries FindByPrimaryKey again.
                if (this.ParameterUnitID == null) return null;
                else return BrivoNor.MLD.BusinessObjects.DAC.ParameterUnitDAC.Instance.FindByPrimaryKey(this.Database, (System.Int16) this.ParameterUnitID);
            }
            set
            {
                // Assigning null clears both the key and the cache. Assigning a unit only caches
                // it, and ParameterUnitID keeps its old value until Save copies the unit's key.
                if (value == null)
                {
                    this.ParameterUnitID = null;
                    cacheParameterUnitObj.Clear();
                }
                else
                {
                    cacheParameterUnitObj.Clear();
                    cacheParameterUnitObj.Add(value);
                }
            }
        }

        /// <summary>
        /// Returns the List of objects of type BrivoNor.MLD.BusinessObjects.Entities.ActionEntity where the property DefaultForPower2ParameterID is equal to the PrimaryKey of this object. The List is lazy-loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(BrivoNor.MLD.BusinessObjects.Entities.ActionEntity), "DefaultForPower2ParameterObj")]
        public virtual BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity> DefaultForPower2ParameterActionLstObj
        {
            get
            {
                // Without a Database the cache is returned as it is: empty, or holding only
                // objects added through the AddTo methods. Once loaded, the list is not queried
                // again until its Clear method or a save resets IsLoaded.
                if (this.Database != null && (!this.cacheDefaultForPower2ParameterActionLstObj.IsLoaded))
                {
                    System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                        .ActionEntity> _list =
                        new System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                            .ActionEntity>();
                    _list = BrivoNor.MLD.BusinessObjects.DAC.ActionDAC.Instance.FindByDefaultForPower2ParameterID(
                        this.Database, this.ParameterID);
                    // The query runs once per load. The loaded flag is expected to be set through
                    // LoadList, since this getter does not set it.
                    cacheDefaultForPower2ParameterActionLstObj.LoadList(_list);
                }
                return this.cacheDefaultForPower2ParameterActionLstObj;
            }
        }
        
        /// <summary>
        /// Returns the List of objects of type BrivoNor.MLD.BusinessObjects.Entities.ActionEntity where the property DefaultForPower1ParameterID is equal to the PrimaryKey of this object. The List is lazy-loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(BrivoNor.MLD.BusinessObjects.Entities.ActionEntity), "DefaultForPower1ParameterObj")]
        public virtual BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity> DefaultForPower1ParameterActionLstObj
        {
            get
            {
                if (this.Database != null && (!this.cacheDefaultForPower1ParameterActionLstObj.IsLoaded))
                {
                    System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                        .ActionEntity> _list =
                        new System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                            .ActionEntity>();
                    _list = BrivoNor.MLD.BusinessObjects.DAC.ActionDAC.Instance.FindByDefaultForPower1ParameterID(
                        this.Database, this.ParameterID);
                    cacheDefaultForPower1ParameterActionLstObj.LoadList(_list);
                }
                return this.cacheDefaultForPower1ParameterActionLstObj;
            }
        }
        
        /// <summary>
        /// Returns the List of objects of type BrivoNor.MLD.BusinessObjects.Entities.ActionEntity where the property DefaultForControlParameterID is equal to the PrimaryKey of this object. The List is lazy-loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(BrivoNor.MLD.BusinessObjects.Entities.ActionEntity), "DefaultForControlParameterObj")]
        public virtual BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity> DefaultForControlParameterActionLstObj
        {
            get
            {
                if (this.Database != null && (!this.cacheDefaultForControlParameterActionLstObj.IsLoaded))
                {
                    System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                        .ActionEntity> _list =
                        new System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                            .ActionEntity>();
                    _list = BrivoNor.MLD.BusinessObjects.DAC.ActionDAC.Instance.FindByDefaultForControlParameterID(
                        this.Database, this.ParameterID);
                    cacheDefaultForControlParameterActionLstObj.LoadList(_list);
                }
                return this.cacheDefaultForControlParameterActionLstObj;
            }
        }
        
        /// <summary>
        /// Returns the List of objects of type BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity where the property DefaultParameterID is equal to the PrimaryKey of this object. The List is lazy-loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity), "DefaultParameterObj")]
        public virtual BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity> TestSuiteLstObj
        {
            get
            {
                if (this.Database != null && (!this.cacheTestSuiteLstObj.IsLoaded))
                {
                    System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                        .TestSuiteEntity> _list =
                        new System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                            .TestSuiteEntity>();
                    _list = BrivoNor.MLD.BusinessObjects.DAC.TestSuiteDAC.Instance.FindByDefaultParameterID(
                        this.Database, this.ParameterID);
                    cacheTestSuiteLstObj.LoadList(_list);
                }
                return this.cacheTestSuiteLstObj;
            }
        }
        
        /// <summary>
        /// Returns the List of objects of type BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity where the property ParameterID is equal to the PrimaryKey of this object. The List is lazy-loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity), "ParameterObj")]
        public virtual BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity> ParametersToShowLstObj
        {
            get
            {
                if (this.Database != null && (!this.cacheParametersToShowLstObj.IsLoaded))
                {
                    System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                        .ParametersToShowEntity> _list =
                        new System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                            .ParametersToShowEntity>();
                    _list = BrivoNor.MLD.BusinessObjects.DAC.ParametersToShowDAC.Instance.FindByParameterID(this.Database,
                        this.ParameterID);
                    cacheParametersToShowLstObj.LoadList(_list);
                }
                return this.cacheParametersToShowLstObj;
            }
        }
        
        /// <summary>
        /// Returns the List of objects of type BrivoNor.MLD.BusinessObjects.Entities.TestSuiteParameterEntity where the property ParameterID is equal to the PrimaryKey of this object. The List is lazy-loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(BrivoNor.MLD.BusinessObjects.Entities.TestSuiteParameterEntity), "ParameterObj")]
        public virtual BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestSuiteParameterEntity> TestSuiteParameterLstObj
        {
            get
            {
                if (this.Database != null && (!this.cacheTestSuiteParameterLstObj.IsLoaded))
                {
                    System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                        .TestSuiteParameterEntity> _list =
                        new System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                            .TestSuiteParameterEntity>();
                    _list = BrivoNor.MLD.BusinessObjects.DAC.TestSuiteParameterDAC.Instance.FindByParameterID(
                        this.Database, this.ParameterID);
                    cacheTestSuiteParameterLstObj.LoadList(_list);
                }
                return this.cacheTestSuiteParameterLstObj;
            }
        }
        
        /// <summary>
        /// Returns the List of objects of type BrivoNor.MLD.BusinessObjects.Entities.ParameterGraphScalingEntity where the property ParameterID is equal to the PrimaryKey of this object. The List is lazy-loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(BrivoNor.MLD.BusinessObjects.Entities.ParameterGraphScalingEntity), "ParameterObj")]
        public virtual BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParameterGraphScalingEntity> ParameterGraphScalingLstObj
        {
            get
            {
                if (this.Database != null && (!this.cacheParameterGraphScalingLstObj.IsLoaded))
                {
                    System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                        .ParameterGraphScalingEntity> _list =
                        new System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                            .ParameterGraphScalingEntity>();
                    _list = BrivoNor.MLD.BusinessObjects.DAC.ParameterGraphScalingDAC.Instance.FindByParameterID(
                        this.Database, this.ParameterID);
                    cacheParameterGraphScalingLstObj.LoadList(_list);
                }
                return this.cacheParameterGraphScalingLstObj;
            }
        }
        
        /// <summary>
        /// Returns the List of objects of type BrivoNor.MLD.BusinessObjects.Entities.PerformanceParameterEntity where the property ParameterID is equal to the PrimaryKey of this object. The List is lazy-loaded.
        /// </summary>
        [LinkedObjectProperty(typeof(BrivoNor.MLD.BusinessObjects.Entities.PerformanceParameterEntity), "ParameterObj")]
        public virtual BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.PerformanceParameterEntity> PerformanceParameterLstObj
        {
            get
            {
                if (this.Database != null && (!this.cachePerformanceParameterLstObj.IsLoaded))
                {
                    System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                        .PerformanceParameterEntity> _list =
                        new System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities
                            .PerformanceParameterEntity>();
                    _list = BrivoNor.MLD.BusinessObjects.DAC.PerformanceParameterDAC.Instance.FindByParameterID(
                        this.Database, this.ParameterID);
                    cachePerformanceParameterLstObj.LoadList(_list);
                }
                return this.cachePerformanceParameterLstObj;
            }
        }
        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity>
            _cacheDefaultForPower2ParameterActionLstObj = null;

        /// <summary>
        /// Created on first access and bound to this object as owner. Until then the backing field
        /// stays null, which ResetAllLists relies on.
        /// </summary>
        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity>
            cacheDefaultForPower2ParameterActionLstObj
        {
            get
            {
                if (_cacheDefaultForPower2ParameterActionLstObj == null)
                    _cacheDefaultForPower2ParameterActionLstObj = new BusinessObjectsList<BrivoNor.MLD.BusinessObjects
                        .Entities.ActionEntity>(this);
                return this._cacheDefaultForPower2ParameterActionLstObj;
            }
        }

        /// <summary>
        /// Empties the cache and marks it not loaded, so the next read of
        /// DefaultForPower2ParameterActionLstObj queries the database. Unsaved children added
        /// through AddToDefaultForPower2ParameterActionLstObj are dropped as well.
        /// </summary>
        public void ClearCacheDefaultForPower2ParameterActionLstObj()
        {
            this.cacheDefaultForPower2ParameterActionLstObj.Clear();
            this.cacheDefaultForPower2ParameterActionLstObj.IsLoaded = false;
        }
        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity>
            _cacheDefaultForPower1ParameterActionLstObj = null;

        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity>
            cacheDefaultForPower1ParameterActionLstObj
        {
            get
            {
                if (_cacheDefaultForPower1ParameterActionLstObj == null)
                    _cacheDefaultForPower1ParameterActionLstObj = new BusinessObjectsList<BrivoNor.MLD.BusinessObjects
                        .Entities.ActionEntity>(this);
                return this._cacheDefaultForPower1ParameterActionLstObj;
            }
        }

        public void ClearCacheDefaultForPower1ParameterActionLstObj()
        {
            this.cacheDefaultForPower1ParameterActionLstObj.Clear();
            this.cacheDefaultForPower1ParameterActionLstObj.IsLoaded = false;
        }
        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity>
            _cacheDefaultForControlParameterActionLstObj = null;

        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity>
            cacheDefaultForControlParameterActionLstObj
        {
            get
            {
                if (_cacheDefaultForControlParameterActionLstObj == null)
                    _cacheDefaultForControlParameterActionLstObj = new BusinessObjectsList<BrivoNor.MLD.BusinessObjects
                        .Entities.ActionEntity>(this);
                return this._cacheDefaultForControlParameterActionLstObj;
            }
        }

        public void ClearCacheDefaultForControlParameterActionLstObj()
        {
            this.cacheDefaultForControlParameterActionLstObj.Clear();
            this.cacheDefaultForControlParameterActionLstObj.IsLoaded = false;
        }
        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity> _cacheTestSuiteLstObj = null;

        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity> cacheTestSuiteLstObj
        {
            get
            {
                if (_cacheTestSuiteLstObj == null)
                    _cacheTestSuiteLstObj =
                        new BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity>(this);
                return this._cacheTestSuiteLstObj;
            }
        }

        public void ClearCacheTestSuiteLstObj()
        {
            this.cacheTestSuiteLstObj.Clear();
            this.cacheTestSuiteLstObj.IsLoaded = false;
        }
        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity>
            _cacheParametersToShowLstObj = null;

        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity>
            cacheParametersToShowLstObj
        {
            get
            {
                if (_cacheParametersToShowLstObj == null)
                    _cacheParametersToShowLstObj =
                        new BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity>(this);
                return this._cacheParametersToShowLstObj;
            }
        }

        public void ClearCacheParametersToShowLstObj()
        {
            this.cacheParametersToShowLstObj.Clear();
            this.cacheParametersToShowLstObj.IsLoaded = false;
        }
        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestSuiteParameterEntity>
            _cacheTestSuiteParameterLstObj = null;

        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestSuiteParameterEntity>
            cacheTestSuiteParameterLstObj
        {
            get
            {
                if (_cacheTestSuiteParameterLstObj == null)
                    _cacheTestSuiteParameterLstObj =
                        new BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestSuiteParameterEntity>(this);
                return this._cacheTestSuiteParameterLstObj;
            }
        }

        public void ClearCacheTestSuiteParameterLstObj()
        {
            this.cacheTestSuiteParameterLstObj.Clear();
            this.cacheTestSuiteParameterLstObj.IsLoaded = false;
        }
        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParameterGraphScalingEntity>
            _cacheParameterGraphScalingLstObj = null;

        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParameterGraphScalingEntity>
            cacheParameterGraphScalingLstObj
        {
            get
            {
                if (_cacheParameterGraphScalingLstObj == null)
                    _cacheParameterGraphScalingLstObj =
                        new BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParameterGraphScalingEntity>(this);
                return this._cacheParameterGraphScalingLstObj;
            }
        }

        public void ClearCacheParameterGraphScalingLstObj()
        {
            this.cacheParameterGraphScalingLstObj.Clear();
            this.cacheParameterGraphScalingLstObj.IsLoaded = false;
        }
        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.PerformanceParameterEntity>
            _cachePerformanceParameterLstObj = null;

        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.PerformanceParameterEntity>
            cachePerformanceParameterLstObj
        {
            get
            {
                if (_cachePerformanceParameterLstObj == null)
                    _cachePerformanceParameterLstObj =
                        new BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.PerformanceParameterEntity>(this);
                return this._cachePerformanceParameterLstObj;
            }
        }

        public void ClearCachePerformanceParameterLstObj()
        {
            this.cachePerformanceParameterLstObj.Clear();
            this.cachePerformanceParameterLstObj.IsLoaded = false;
        }
        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParameterUnitEntity> _cacheParameterUnitObj =
            null;

        private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParameterUnitEntity> cacheParameterUnitObj
        {
            get
            {
                if (_cacheParameterUnitObj == null)
                    _cacheParameterUnitObj =
                        new BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ParameterUnitEntity>(this);
                return this._cacheParameterUnitObj;
            }
        }

        /// <summary>
        /// Dropping the cached unit makes ParameterUnitObj load it again by key on the next read.
        /// If the cache held a unit that was assigned but not yet saved, ParameterUnitID keeps its
        /// old value.
        /// </summary>
        public void ClearCacheParameterUnitObj()
        {
            this.cacheParameterUnitObj.Clear();
            this.cacheParameterUnitObj.IsLoaded = false;
        }
        
        /// <summary>
        /// Creates a connection to the given list: sets the value of the properties of the given objects so that this.PrimaryKey is equal to _action.Default_For_Power2_ParameterID and adds the
        /// object to the cache of this business object. This function should only be called with new objects not yet saved to the database.
        /// </summary>
        public virtual BrivoNor.MLD.BusinessObjects.Entities.ActionEntity AddToDefaultForPower2ParameterActionLstObj(
            BrivoNor.MLD.BusinessObjects.Entities.ActionEntity _action)
        {
            // The key is copied now and copied again in SaveChilds, where it follows any later
            // change to ParameterID.
            _action.DefaultForPower2ParameterID = this.ParameterID;
            cacheDefaultForPower2ParameterActionLstObj.Add(_action);
            // The list is marked loaded so that reading the list property does not query the
            // database. If the list had not been loaded before this call, it shows only the
            // objects added here and none of the existing rows until
            // ClearCacheDefaultForPower2ParameterActionLstObj is called.
            cacheDefaultForPower2ParameterActionLstObj.IsLoaded = true;
            return _action;
        }
        
        /// <summary>
        /// Creates a connection to the given list: sets the value of the properties of the given objects so that this.PrimaryKey is equal to _action.Default_For_Power1_ParameterID and adds the
        /// object to the cache of this business object. This function should only be called with new objects not yet saved to the database.
        /// </summary>
        public virtual BrivoNor.MLD.BusinessObjects.Entities.ActionEntity AddToDefaultForPower1ParameterActionLstObj(
            BrivoNor.MLD.BusinessObjects.Entities.ActionEntity _action)
        {
            _action.DefaultForPower1ParameterID = this.ParameterID;
            cacheDefaultForPower1ParameterActionLstObj.Add(_action);
            cacheDefaultForPower1ParameterActionLstObj.IsLoaded = true;
            return _action;
        }
        
        /// <summary>
        /// Creates a connection to the given list: sets the value of the properties of the given objects so that this.PrimaryKey is equal to _action.Default_For_Control_ParameterID and adds the
        /// object to the cache of this business object. This function should only be called with new objects not yet saved to the database.
        /// </summary>
        public virtual BrivoNor.MLD.BusinessObjects.Entities.ActionEntity AddToDefaultForControlParameterActionLstObj(
            BrivoNor.MLD.BusinessObjects.Entities.ActionEntity _action)
        {
            _action.DefaultForControlParameterID = this.ParameterID;
            cacheDefaultForControlParameterActionLstObj.Add(_action);
            cacheDefaultForControlParameterActionLstObj.IsLoaded = true;
            return _action;
        }
        
        /// <summary>
        /// Creates a connection to the given list: sets the value of the properties of the given objects so that this.PrimaryKey is equal to _testSuite.Default_ParameterID and adds the
        /// object to the cache of this business object. This function should only be called with new objects not yet saved to the database.
        /// </summary>
        public virtual BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity AddToTestSuiteLstObj(
            BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity _testSuite)
        {
            _testSuite.DefaultParameterID = this.ParameterID;
            cacheTestSuiteLstObj.Add(_testSuite);
            cacheTestSuiteLstObj.IsLoaded = true;
            return _testSuite;
        }
        
        /// <summary>
        /// Creates a connection to the given list: sets the value of the properties of the given objects so that this.PrimaryKey is equal to _parametersToShow.ParameterID and adds the
        /// object to the cache of this business object. This function should only be called with new objects not yet saved to the database.
        /// </summary>
        public virtual BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity AddToParametersToShowLstObj(
            BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity _parametersToShow)
        {
            _parametersToShow.ParameterID = this.ParameterID;
            cacheParametersToShowLstObj.Add(_parametersToShow);
            cacheParametersToShowLstObj.IsLoaded = true;
            return _parametersToShow;
        }
        
        /// <summary>
        /// Creates a connection to the given list: sets the value of the properties of the given objects so that this.PrimaryKey is equal to _testSuiteParameter.ParameterID and adds the
        /// object to the cache of this business object. This function should only be called with new objects not yet saved to the database.
        /// </summary>
        public virtual BrivoNor.MLD.BusinessObjects.Entities.TestSuiteParameterEntity AddToTestSuiteParameterLstObj(
            BrivoNor.MLD.BusinessObjects.Entities.TestSuiteParameterEntity _testSuiteParameter)
        {
            _testSuiteParameter.ParameterID = this.ParameterID;
            cacheTestSuiteParameterLstObj.Add(_testSuiteParameter);
            cacheTestSuiteParameterLstObj.IsLoaded = true;
            return _testSuiteParameter;
        }
        
        /// <summary>
        /// Creates a connection to the given list: sets the value of the properties of the given objects so that this.PrimaryKey is equal to _parameterGraphScaling.ParameterID and adds the
        /// object to the cache of this business object. This function should only be called with new objects not yet saved to the database.
        /// </summary>
        public virtual BrivoNor.MLD.BusinessObjects.Entities.ParameterGraphScalingEntity AddToParameterGraphScalingLstObj(
            BrivoNor.MLD.BusinessObjects.Entities.ParameterGraphScalingEntity _parameterGraphScaling)
        {
            _parameterGraphScaling.ParameterID = this.ParameterID;
            cacheParameterGraphScalingLstObj.Add(_parameterGraphScaling);
            cacheParameterGraphScalingLstObj.IsLoaded = true;
            return _parameterGraphScaling;
        }
        
        /// <summary>
        /// Creates a connection to the given list: sets the value of the properties of the given objects so that this.PrimaryKey is equal to _performanceParameter.ParameterID and adds the
        /// object to the cache of this business object. This function should only be called with new objects not yet saved to the database.
        /// </summary>
        public virtual BrivoNor.MLD.BusinessObjects.Entities.PerformanceParameterEntity AddToPerformanceParameterLstObj(
            BrivoNor.MLD.BusinessObjects.Entities.PerformanceParameterEntity _performanceParameter)
        {
            _performanceParameter.ParameterID = this.ParameterID;
            cachePerformanceParameterLstObj.Add(_performanceParameter);
            cachePerformanceParameterLstObj.IsLoaded = true;
            return _performanceParameter;
        }
        
        protected override void SaveChilds(Boolean delete, Boolean recursiveDelete)
        {
            // Children are saved from a copy of the work list, so saving or deleting a child can
            // change the list without breaking the loop. The same steps repeat for each of the
            // eight child lists below, in this fixed order.
            BrivoNor.MLD.BusinessObjects.Entities.ActionEntity[] _cacheToArray =
                this.cacheDefaultForPower2ParameterActionLstObj.WorkList.ToArray();
            foreach( BrivoNor.MLD.BusinessObjects.Entities.ActionEntity _action in _cacheToArray)
            {
                // The foreign key is set again just before saving. Children added before
                // ParameterID changed would otherwise still hold the old key, because the AddTo
                // methods copy the key only at the time of the call.
                _action.DefaultForPower2ParameterID = this.ParameterID;
                // The child is saved through this object's Database. After its Save it is moved to
                // that database's RootDatabase.
                _action.Database = this.Database;
                _action.ClearCacheDefaultForPower2ParameterObj();
                // A child is deleted only when both delete and recursiveDelete are true, and it is
                // saved in every case. With only delete set, children are just saved.
                if (delete && recursiveDelete) _action.Delete();
                _action.Save();
                // After the save the child refers to the root database instead of this object's
                // Database.
                _action.Database = _action.Database.RootDatabase;
            }//foreach
            // After saving, the cache is emptied and marked not loaded, so the next read of the
            // list property queries the database again and returns the saved state.
            cacheDefaultForPower2ParameterActionLstObj.ClearComplete();
            // Resetting IsLoaded after ClearComplete makes the following read load the saved rows,
            // instead of returning an empty list that is marked as loaded.
            cacheDefaultForPower2ParameterActionLstObj.IsLoaded=false;
            this.propertyChanged("DefaultForPower2ParameterActionLstObj", false);
            
            BrivoNor.MLD.BusinessObjects.Entities.ActionEntity[] _cacheToArray1 =
                this.cacheDefaultForPower1ParameterActionLstObj.WorkList.ToArray();
            foreach( BrivoNor.MLD.BusinessObjects.Entities.ActionEntity _action1 in _cacheToArray1)
            {
                _action1.DefaultForPower1ParameterID = this.ParameterID;
                _action1.Database = this.Database;
                _action1.ClearCacheDefaultForPower1ParameterObj();
                if (delete && recursiveDelete) _action1.Delete();
                _action1.Save();
                _action1.Database = _action1.Database.RootDatabase;
            }//foreach
            cacheDefaultForPower1ParameterActionLstObj.ClearComplete();
            cacheDefaultForPower1ParameterActionLstObj.IsLoaded=false;
            this.propertyChanged("DefaultForPower1ParameterActionLstObj", false);
            
            BrivoNor.MLD.BusinessObjects.Entities.ActionEntity[] _cacheToArray2 =
                this.cacheDefaultForControlParameterActionLstObj.WorkList.ToArray();
            foreach( BrivoNor.MLD.BusinessObjects.Entities.ActionEntity _action2 in _cacheToArray2)
            {
                _action2.DefaultForControlParameterID = this.ParameterID;
                _action2.Database = this.Database;
                _action2.ClearCacheDefaultForControlParameterObj();
                if (delete && recursiveDelete) _action2.Delete();
                _action2.Save();
                _action2.Database = _action2.Database.RootDatabase;
            }//foreach
            cacheDefaultForControlParameterActionLstObj.ClearComplete();
            cacheDefaultForControlParameterActionLstObj.IsLoaded=false;
            this.propertyChanged("DefaultForControlParameterActionLstObj", false);
            
            BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity[] _cacheToArray3 =
                this.cacheTestSuiteLstObj.WorkList.ToArray();
            foreach( BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity _testSuite in _cacheToArray3)
            {
                _testSuite.DefaultParameterID = this.ParameterID;
                _testSuite.Database = this.Database;
                _testSuite.ClearCacheDefaultParameterObj();
                if (delete && recursiveDelete) _testSuite.Delete();
                _testSuite.Save();
                _testSuite.Database = _testSuite.Database.RootDatabase;
            }//foreach
            cacheTestSuiteLstObj.ClearComplete();
            cacheTestSuiteLstObj.IsLoaded=false;
            this.propertyChanged("TestSuiteLstObj", false);
            
            BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity[] _cacheToArray4 =
                this.cacheParametersToShowLstObj.WorkList.ToArray();
            foreach( BrivoNor.MLD.BusinessObjects.Entities.ParametersToShowEntity _parametersToShow in _cacheToArray4)
            {
                _parametersToShow.ParameterID = this.ParameterID;
                _parametersToShow.Database = this.Database;
                _parametersToShow.ClearCacheParameterObj();
                if (delete && recursiveDelete) _parametersToShow.Delete();
                _parametersToShow.Save();
                _parametersToShow.Database = _parametersToShow.Database.RootDatabase;
            }//foreach
            cacheParametersToShowLstObj.ClearComplete();
            cacheParametersToShowLstObj.IsLoaded=false;
            this.propertyChanged("ParametersToShowLstObj", false);
            
            BrivoNor.MLD.BusinessObjects.Entities.TestSuiteParameterEntity[] _cacheToArray5 =
                this.cacheTestSuiteParameterLstObj.WorkList.ToArray();
            foreach( BrivoNor.MLD.BusinessObjects.Entities.TestSuiteParameterEntity _testSuiteParameter in _cacheToArray5)
            {
                _testSuiteParameter.ParameterID = this.ParameterID;
                _testSuiteParameter.Database = this.Database;
                _testSuiteParameter.ClearCacheParameterObj();
                if (delete && recursiveDelete) _testSuiteParameter.Delete();
                _testSuiteParameter.Save();
                _testSuiteParameter.Database = _testSuiteParameter.Database.RootDatabase;
            }//foreach
            cacheTestSuiteParameterLstObj.ClearComplete();
            cacheTestSuiteParameterLstObj.IsLoaded=false;
            this.propertyChanged("TestSuiteParameterLstObj", false);
            
            BrivoNor.MLD.BusinessObjects.Entities.ParameterGraphScalingEntity[] _cacheToArray6 =
                this.cacheParameterGraphScalingLstObj.WorkList.ToArray();
            foreach( BrivoNor.MLD.BusinessObjects.Entities.ParameterGraphScalingEntity _parameterGraphScaling in
                _cacheToArray6)
            {
                _parameterGraphScaling.ParameterID = this.ParameterID;
                _parameterGraphScaling.Database = this.Database;
                _parameterGraphScaling.ClearCacheParameterObj();
                if (delete && recursiveDelete) _parameterGraphScaling.Delete();
                _parameterGraphScaling.Save();
                _parameterGraphScaling.Database = _parameterGraphScaling.Database.RootDatabase;
            }//foreach
            cacheParameterGraphScalingLstObj.ClearComplete();
            cacheParameterGraphScalingLstObj.IsLoaded=false;
            this.propertyChanged("ParameterGraphScalingLstObj", false);
            
            BrivoNor.MLD.BusinessObjects.Entities.PerformanceParameterEntity[] _cacheToArray7 =
                this.cachePerformanceParameterLstObj.WorkList.ToArray();
            foreach( BrivoNor.MLD.BusinessObjects.Entities.PerformanceParameterEntity _performanceParameter in
                _cacheToArray7)
            {
                _performanceParameter.ParameterID = this.ParameterID;
                _performanceParameter.Database = this.Database;
                _performanceParameter.ClearCacheParameterObj();
                if (delete && recursiveDelete) _performanceParameter.Delete();
                _performanceParameter.Save();
                _performanceParameter.Database = _performanceParameter.Database.RootDatabase;
            }//foreach
            cachePerformanceParameterLstObj.ClearComplete();
            cachePerformanceParameterLstObj.IsLoaded=false;
            this.propertyChanged("PerformanceParameterLstObj", false);
            

            // This object's own children are handled before the base class's children.
            base.SaveChilds(delete, recursiveDelete);
        }
        
        /// <summary>
        /// Takes the foreign key from a ParameterUnitObj that was assigned but not yet saved, so
        /// the key is in place before base.Save writes the row.
        /// </summary>
        public override void Save()
        {
            BrivoNor.MLD.BusinessObjects.Entities.ParameterUnitEntity[] _cacheToArray =
                cacheParameterUnitObj.WorkList.ToArray();
            foreach( BrivoNor.MLD.BusinessObjects.Entities.ParameterUnitEntity
                 _parameterUnit in _cacheToArray )
            {
                   // The setter of ParameterUnitObj keeps at most one entry in this cache, so this
                   // loop runs at most once. If the cache is empty, ParameterUnitID is left as it
                   // is.
                   this.ParameterUnitID = _parameterUnit.ParameterUnitID;
            }
            // During a validation-only pass the key is still copied, but the cached unit is kept.
            // A later real Save can then copy it again.
            if (!OnlyValidating)
            {
                // ClearComplete together with IsLoaded = false makes ParameterUnitObj fall back to
                // the key lookup on the next read.
                cacheParameterUnitObj.ClearComplete();
                cacheParameterUnitObj.IsLoaded = false;
                propertyChanged("ParameterUnitObj", false);
            }

            base.Save();
        }
        public override void ResetAllLists()
        {

            // Only caches that were already created are reset. Testing the backing field avoids
            // the property, so reset does not allocate lists that were never used.
            if (this._cacheParameterUnitObj != null) this.cacheParameterUnitObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cacheDefaultForPower2ParameterActionLstObj != null) this.cacheDefaultForPower2ParameterActionLstObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cacheDefaultForPower1ParameterActionLstObj != null) this.cacheDefaultForPower1ParameterActionLstObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cacheDefaultForControlParameterActionLstObj != null) this.cacheDefaultForControlParameterActionLstObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cacheTestSuiteLstObj != null) this.cacheTestSuiteLstObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cacheParametersToShowLstObj != null) this.cacheParametersToShowLstObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cacheTestSuiteParameterLstObj != null) this.cacheTestSuiteParameterLstObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cacheParameterGraphScalingLstObj != null) this.cacheParameterGraphScalingLstObj.ClearIfNothingIsAddedOrDeleted();
            if (this._cachePerformanceParameterLstObj != null) this.cachePerformanceParameterLstObj.ClearIfNothingIsAddedOrDeleted();
            // The base lists are reset after this class's own caches.
            base.ResetAllLists();
        }
        /// <summary>
        /// Every cache is emptied and marked not loaded, including children added but not yet
        /// saved. The next read therefore reloads from the database. Unlike ResetAllLists, this
        /// creates any cache that did not exist yet.
        /// </summary>
        public override bool UndoChanges()
        {
            cacheParameterUnitObj.ClearComplete();
            cacheParameterUnitObj.IsLoaded = false;
            
            cacheDefaultForPower2ParameterActionLstObj.ClearComplete();
            cacheDefaultForPower2ParameterActionLstObj.IsLoaded=false;
            
            cacheDefaultForPower1ParameterActionLstObj.ClearComplete();
            cacheDefaultForPower1ParameterActionLstObj.IsLoaded=false;
            
            cacheDefaultForControlParameterActionLstObj.ClearComplete();
            cacheDefaultForControlParameterActionLstObj.IsLoaded=false;
            
            cacheTestSuiteLstObj.ClearComplete();
            cacheTestSuiteLstObj.IsLoaded=false;
            
            cacheParametersToShowLstObj.ClearComplete();
            cacheParametersToShowLstObj.IsLoaded=false;
            
            cacheTestSuiteParameterLstObj.ClearComplete();
            cacheTestSuiteParameterLstObj.IsLoaded=false;
            
            cacheParameterGraphScalingLstObj.ClearComplete();
            cacheParameterGraphScalingLstObj.IsLoaded=false;
            
            cachePerformanceParameterLstObj.ClearComplete();
            cachePerformanceParameterLstObj.IsLoaded=false;
            
            // Caches are discarded before the base class undoes the field changes.
            return base.UndoChanges();
        }
        /// <summary>
        /// Copies every column field from the source, then the base data, then the source's object
        /// state. The state is assigned last because base.CopyFrom may set its own value. Fields
        /// are written directly, so no null or length checks run and no change events are raised. A
        /// source that is not a ParameterEntityBase makes the cast throw InvalidCastException
        /// before anything is copied.
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast fails with InvalidCastException for any object that is not a
            // ParameterEntityBase, and nothing has been copied at that point.
            ParameterEntityBase _tmp = (ParameterEntityBase) abstractBusinessObject;            
            this._parameterID=_tmp._parameterID;
            this._parameterUnitID=_tmp._parameterUnitID;
            this._number=_tmp._number;
            this._name=_tmp._name;
            this._name_en=_tmp._name_en;
            this._name_fr=_tmp._name_fr;
            this._name_it=_tmp._name_it;
            this._description=_tmp._description;
            this._description_en=_tmp._description_en;
            this._description_fr=_tmp._description_fr;
            this._description_it=_tmp._description_it;
            this._formatString=_tmp._formatString;
            base.CopyFrom(abstractBusinessObject);
            // Set after base.CopyFrom, so the source's state is the one kept, whatever the base
            // assigned.
            this._objectState = _tmp._objectState;
        }

        /// <summary>
        /// Name-based read access. The names are case-sensitive, and unknown names go to the base
        /// class. ParameterUnitObj can be read here, but as a lookup it may query the database. The
        /// child lists cannot be reached by name.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch(propertyName)
            {
                case "ParameterID":
                    return this.ParameterID;
                case "ParameterUnitID":
                    return this.ParameterUnitID;
                case "Number":
                    return this.Number;
                case "Name":
                    return this.Name;
                case "Name_en":
                    return this.Name_en;
                case "Name_fr":
                    return this.Name_fr;
                case "Name_it":
                    return this.Name_it;
                case "Description":
                    return this.Description;
                case "Description_en":
                    return this.Description_en;
                case "Description_fr":
                    return this.Description_fr;
                case "Description_it":
                    return this.Description_it;
                case "FormatString":
                    return this.FormatString;
                case "ParameterUnitObj":
                    return this.ParameterUnitObj;
                default:
                    // Any property not declared in this class is resolved by the base class.
                    return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// Writes go through the property setters, so the same null, length and change-event rules
        /// apply. ParameterUnitObj is not handled here and falls through to the base class.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch(propertyName)
            {
                case "ParameterID":
                    // Unboxing requires exactly a boxed Guid. Null throws NullReferenceException,
                    // and any other type throws InvalidCastException.
                    this.ParameterID = (System.Guid)value; 
                    break;
                case "ParameterUnitID":
                    // Accepts null or a boxed Int16. A boxed Int32, even one holding a small
                    // value, throws InvalidCastException.
                    this.ParameterUnitID = (System.Nullable<System.Int16>)value; 
                    break;
                case "Number":
                    // Requires a boxed Int32. For example, a boxed Int64 holding 5 throws
                    // InvalidCastException, and null throws NullReferenceException.
                    this.Number = (System.Int32)value; 
                    break;
                case "Name":
                    // The string cast accepts null, which the Name setter then rejects with
                    // NullNotAllowedException.
                    this.Name = (System.String)value; 
                    break;
                case "Name_en":
                    this.Name_en = (System.String)value; 
                    break;
                case "Name_fr":
                    this.Name_fr = (System.String)value; 
                    break;
                case "Name_it":
                    this.Name_it = (System.String)value; 
                    break;
                case "Description":
                    this.Description = (System.String)value; 
                    break;
                case "Description_en":
                    this.Description_en = (System.String)value; 
                    break;
                case "Description_fr":
                    this.Description_fr = (System.String)value; 
                    break;
                case "Description_it":
                    this.Description_it = (System.String)value; 
                    break;
                case "FormatString":
                    this.FormatString = (System.String)value; 
                    break;                 
               // Names not listed here, including every list property, are left to the base class.
               default:
                    base.SetPropertyValue(propertyName, value); 
                    break;
            }
        }
    }
}
