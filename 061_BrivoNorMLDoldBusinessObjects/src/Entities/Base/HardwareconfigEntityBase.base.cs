namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base {
    using System;
    using BrivoNor.Businessobjects;
    using BrivoNor.Businessobjects.Attributes;
    using BrivoNor.Businessobjects.Exceptions;
    using BrivoNor.Businessobjects.Resources;
    using BrivoNor.Datenbank;
    using System.Diagnostics.CodeAnalysis;
    using BrivoNor.MLD_old.BusinessObjects.DAC;
    
    /// <summary>
    ///  Creates base business object Hardwareconfig
    ///  It is a generated base class (from Template-Generator) - do not modify directly, which will get lost. Change the derived class instead.
    ///  12.09.2014 10:54:59
    /// </summary>
    [Serializable()]
    [PersistToTable("", "Hardwareconfig")]
    public abstract class HardwareconfigEntityBase : AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The private field for property <see cref="ID" />
        /// </summary>
        private Nullable<Int32> _iD;
        
        /// <summary>
        /// The private field for property <see cref="Plattform1_X" />
        /// </summary>
        private Nullable<Double> _plattform1_X;
        
        /// <summary>
        /// The private field for property <see cref="Plattform1_Y" />
        /// </summary>
        private Nullable<Double> _plattform1_Y;
        
        /// <summary>
        /// The private field for property <see cref="Plattform2_X" />
        /// </summary>
        private Nullable<Double> _plattform2_X;
        
        /// <summary>
        /// The private field for property <see cref="Plattform2_Y" />
        /// </summary>
        private Nullable<Double> _plattform2_Y;
        
        /// <summary>
        /// The private field for property <see cref="Pf1_Sens_AbstX" />
        /// </summary>
        private Nullable<Double> _pf1_Sens_AbstX;
        
        /// <summary>
        /// The private field for property <see cref="Pf1_Sens_AbstY" />
        /// </summary>
        private Nullable<Double> _pf1_Sens_AbstY;
        
        /// <summary>
        /// The private field for property <see cref="Pf2_Sens_AbstX" />
        /// </summary>
        private Nullable<Double> _pf2_Sens_AbstX;
        
        /// <summary>
        /// The private field for property <see cref="Pf2_Sens_AbstY" />
        /// </summary>
        private Nullable<Double> _pf2_Sens_AbstY;
        
        /// <summary>
        /// The private field for property <see cref="Pf1_Verst1" />
        /// </summary>
        private Nullable<Double> _pf1_Verst1;
        
        /// <summary>
        /// The private field for property <see cref="Pf1_Verst2" />
        /// </summary>
        private Nullable<Double> _pf1_Verst2;
        
        /// <summary>
        /// The private field for property <see cref="Pf1_Verst3" />
        /// </summary>
        private Nullable<Double> _pf1_Verst3;
        
        /// <summary>
        /// The private field for property <see cref="Pf1_Verst4" />
        /// </summary>
        private Nullable<Double> _pf1_Verst4;
        
        /// <summary>
        /// The private field for property <see cref="Pf2_Verst1" />
        /// </summary>
        private Nullable<Double> _pf2_Verst1;
        
        /// <summary>
        /// The private field for property <see cref="Pf2_Verst2" />
        /// </summary>
        private Nullable<Double> _pf2_Verst2;
        
        /// <summary>
        /// The private field for property <see cref="Pf2_Verst3" />
        /// </summary>
        private Nullable<Double> _pf2_Verst3;
        
        /// <summary>
        /// The private field for property <see cref="Pf2_Verst4" />
        /// </summary>
        private Nullable<Double> _pf2_Verst4;
        
        /// <summary>
        /// The private field for property <see cref="Devicedriver" />
        /// </summary>
        private Nullable<Int32> _devicedriver;
        
        /// <summary>
        /// The private field for property <see cref="DeviceConfig" />
        /// </summary>
        private Nullable<Int32> _deviceConfig;
        
        /// <summary>
        /// The private field for property <see cref="Name" />
        /// </summary>
        private String _name;
        
        /// <summary>
        /// The private field for property <see cref="Fmin" />
        /// </summary>
        private Nullable<Double> _fmin;
        
        /// <summary>
        /// The private field for property <see cref="Nullmesstoleranz" />
        /// </summary>
        private Nullable<Double> _nullmesstoleranz;
        
        /// <summary>
        /// Holds the list for all linked objects from table Test
        /// </summary>
        private BusinessObjectsList<TestEntity> _cacheTestLstObj = null;
        
        #region Constructors and Initializers
        
        /// <summary>
        /// Constructor
        /// </summary>
        public HardwareconfigEntityBase() {
        }
        
        /// <summary>
        /// Constructor with Database
        /// </summary>
        /// <param name="database">The local database to be used</param>
        public HardwareconfigEntityBase(Database database) : 
                base(database) {
        }
        
        /// <summary>
        /// Constructor with database and loading state
        /// </summary>
        /// <param name="loadingFromDatabase">in case only complete data records are to be inserted during loading</param>
        /// <param name="database">The local database</param>
        public HardwareconfigEntityBase(bool loadingFromDatabase, Database database) : 
                base(loadingFromDatabase, database) {
        }
        
        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="_hardwareconfig">Copy Source</param>
        public HardwareconfigEntityBase(HardwareconfigEntityBase _hardwareconfig) : 
                base(_hardwareconfig) {
			EObjectState test = this._objectState;
        }
        
        /// <summary>
        /// Constructor with all properties
        /// </summary>
        /// <param name="iD" />
        /// <param name="plattform1_X" />
        /// <param name="plattform1_Y" />
        /// <param name="plattform2_X" />
        /// <param name="plattform2_Y" />
        /// <param name="pf1_Sens_AbstX" />
        /// <param name="pf1_Sens_AbstY" />
        /// <param name="pf2_Sens_AbstX" />
        /// <param name="pf2_Sens_AbstY" />
        /// <param name="pf1_Verst1" />
        /// <param name="pf1_Verst2" />
        /// <param name="pf1_Verst3" />
        /// <param name="pf1_Verst4" />
        /// <param name="pf2_Verst1" />
        /// <param name="pf2_Verst2" />
        /// <param name="pf2_Verst3" />
        /// <param name="pf2_Verst4" />
        /// <param name="devicedriver" />
        /// <param name="deviceConfig" />
        /// <param name="name" />
        /// <param name="fmin" />
        /// <param name="nullmesstoleranz" />
        /// <param name="database">The local database to be used</param>
        public HardwareconfigEntityBase(Database database, Nullable<Int32> iD, Nullable<Double> plattform1_X, Nullable<Double> plattform1_Y, Nullable<Double> plattform2_X, Nullable<Double> plattform2_Y, Nullable<Double> pf1_Sens_AbstX, Nullable<Double> pf1_Sens_AbstY, Nullable<Double> pf2_Sens_AbstX, Nullable<Double> pf2_Sens_AbstY, Nullable<Double> pf1_Verst1, Nullable<Double> pf1_Verst2, Nullable<Double> pf1_Verst3, Nullable<Double> pf1_Verst4, Nullable<Double> pf2_Verst1, Nullable<Double> pf2_Verst2, Nullable<Double> pf2_Verst3, Nullable<Double> pf2_Verst4, Nullable<Int32> devicedriver, Nullable<Int32> deviceConfig, String name, Nullable<Double> fmin, Nullable<Double> nullmesstoleranz) : 
                base(database) {
            // The fields are set directly, so no change events are raised and a Name longer than
            // 50 characters is not rejected at this point.
            this._iD = iD;
            this._plattform1_X = plattform1_X;
            this._plattform1_Y = plattform1_Y;
            this._plattform2_X = plattform2_X;
            this._plattform2_Y = plattform2_Y;
            this._pf1_Sens_AbstX = pf1_Sens_AbstX;
            this._pf1_Sens_AbstY = pf1_Sens_AbstY;
            this._pf2_Sens_AbstX = pf2_Sens_AbstX;
            this._pf2_Sens_AbstY = pf2_Sens_AbstY;
            this._pf1_Verst1 = pf1_Verst1;
            this._pf1_Verst2 = pf1_Verst2;
            this._pf1_Verst3 = pf1_Verst3;
            this._pf1_Verst4 = pf1_Verst4;
            this._pf2_Verst1 = pf2_Verst1;
            this._pf2_Verst2 = pf2_Verst2;
            this._pf2_Verst3 = pf2_Verst3;
            this._pf2_Verst4 = pf2_Verst4;
            this._devicedriver = devicedriver;
            this._deviceConfig = deviceConfig;
            this._name = name;
            this._fmin = fmin;
            this._nullmesstoleranz = nullmesstoleranz;
        }
        
        /// <summary>
        /// Constructor with all properties and database and loading state
        /// </summary>
        /// <param name="loadingFromDatabase">in case only complete data records are to be inserted during loading</param>
        /// <param name="database">The local database</param>
        /// <param name="iD" />
        /// <param name="plattform1_X" />
        /// <param name="plattform1_Y" />
        /// <param name="plattform2_X" />
        /// <param name="plattform2_Y" />
        /// <param name="pf1_Sens_AbstX" />
        /// <param name="pf1_Sens_AbstY" />
        /// <param name="pf2_Sens_AbstX" />
        /// <param name="pf2_Sens_AbstY" />
        /// <param name="pf1_Verst1" />
        /// <param name="pf1_Verst2" />
        /// <param name="pf1_Verst3" />
        /// <param name="pf1_Verst4" />
        /// <param name="pf2_Verst1" />
        /// <param name="pf2_Verst2" />
        /// <param name="pf2_Verst3" />
        /// <param name="pf2_Verst4" />
        /// <param name="devicedriver" />
        /// <param name="deviceConfig" />
        /// <param name="name" />
        /// <param name="fmin" />
        /// <param name="nullmesstoleranz" />
        public HardwareconfigEntityBase(bool loadingFromDatabase, Database database, Nullable<Int32> iD, Nullable<Double> plattform1_X, Nullable<Double> plattform1_Y, Nullable<Double> plattform2_X, Nullable<Double> plattform2_Y, Nullable<Double> pf1_Sens_AbstX, Nullable<Double> pf1_Sens_AbstY, Nullable<Double> pf2_Sens_AbstX, Nullable<Double> pf2_Sens_AbstY, Nullable<Double> pf1_Verst1, Nullable<Double> pf1_Verst2, Nullable<Double> pf1_Verst3, Nullable<Double> pf1_Verst4, Nullable<Double> pf2_Verst1, Nullable<Double> pf2_Verst2, Nullable<Double> pf2_Verst3, Nullable<Double> pf2_Verst4, Nullable<Int32> devicedriver, Nullable<Int32> deviceConfig, String name, Nullable<Double> fmin, Nullable<Double> nullmesstoleranz) : 
                base(loadingFromDatabase, database) {
            // As in the other full constructor, the fields are set without events and without the
            // Name length check.
            this._iD = iD;
            this._plattform1_X = plattform1_X;
            this._plattform1_Y = plattform1_Y;
            this._plattform2_X = plattform2_X;
            this._plattform2_Y = plattform2_Y;
            this._pf1_Sens_AbstX = pf1_Sens_AbstX;
            this._pf1_Sens_AbstY = pf1_Sens_AbstY;
            this._pf2_Sens_AbstX = pf2_Sens_AbstX;
            this._pf2_Sens_AbstY = pf2_Sens_AbstY;
            this._pf1_Verst1 = pf1_Verst1;
            this._pf1_Verst2 = pf1_Verst2;
            this._pf1_Verst3 = pf1_Verst3;
            this._pf1_Verst4 = pf1_Verst4;
            this._pf2_Verst1 = pf2_Verst1;
            this._pf2_Verst2 = pf2_Verst2;
            this._pf2_Verst3 = pf2_Verst3;
            this._pf2_Verst4 = pf2_Verst4;
            this._devicedriver = devicedriver;
            this._deviceConfig = deviceConfig;
            this._name = name;
            this._fmin = fmin;
            this._nullmesstoleranz = nullmesstoleranz;
        }
        
        /// <summary>
        /// Define here all settings for NEW object
        /// </summary>
        protected override void initializeNewObject() {
            // New objects get no settings beyond the base class defaults.
            base.initializeNewObject();
        }
        
        /// <summary>
        ///  Is called when a database handle has been injected (also when object is loading) - usually initialize local databaseobjects here or others that need a valid database reference
        /// </summary>
        protected override void initialize() {
            // Nothing here depends on the database yet, so only the base class setup runs.
            base.initialize();
        }
        #endregion
        
        #region AbstractBO overrides

        /// <summary>
        /// The primary key is the nullable ID. Writing it goes through the ID setter, so change
        /// events fire.
        /// </summary>
        public override object PrimaryKey {
            get {
                return _iD;
            }
            set {
                // The cast accepts null or a boxed Int32. Any other boxed type, for example a
                // long, throws InvalidCastException.
                this.ID = ((Nullable<Int32>)(value));
            }
        }
        #endregion
        
        #region Properties

        /// <summary>
        ///  Get-Property from field  HardwareConfig.ID
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Int32> ID {
            get {
                return _iD;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _iD)) {
                    // The before-change notification fires while the old value is still in the
                    // field.
                    raiseBeforePropertyChanged("ID");

                    // Set property value
                    this._iD = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("ID");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.Plattform1_X
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Plattform1_X {
            get {
                return _plattform1_X;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _plattform1_X)) {
                    raiseBeforePropertyChanged("Plattform1_X");

                    // Set property value
                    this._plattform1_X = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Plattform1_X");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.Plattform1_Y
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Plattform1_Y {
            get {
                return _plattform1_Y;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _plattform1_Y)) {
                    raiseBeforePropertyChanged("Plattform1_Y");

                    // Set property value
                    this._plattform1_Y = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Plattform1_Y");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.Plattform2_X
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Plattform2_X {
            get {
                return _plattform2_X;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _plattform2_X)) {
                    raiseBeforePropertyChanged("Plattform2_X");

                    // Set property value
                    this._plattform2_X = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Plattform2_X");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.Plattform2_Y
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Plattform2_Y {
            get {
                return _plattform2_Y;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _plattform2_Y)) {
                    raiseBeforePropertyChanged("Plattform2_Y");

                    // Set property value
                    this._plattform2_Y = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Plattform2_Y");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF1_Sens_AbstX
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf1_Sens_AbstX {
            get {
                return _pf1_Sens_AbstX;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf1_Sens_AbstX)) {
                    raiseBeforePropertyChanged("Pf1_Sens_AbstX");

                    // Set property value
                    this._pf1_Sens_AbstX = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf1_Sens_AbstX");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF1_Sens_AbstY
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf1_Sens_AbstY {
            get {
                return _pf1_Sens_AbstY;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf1_Sens_AbstY)) {
                    raiseBeforePropertyChanged("Pf1_Sens_AbstY");

                    // Set property value
                    this._pf1_Sens_AbstY = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf1_Sens_AbstY");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF2_Sens_AbstX
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf2_Sens_AbstX {
            get {
                return _pf2_Sens_AbstX;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf2_Sens_AbstX)) {
                    raiseBeforePropertyChanged("Pf2_Sens_AbstX");

                    // Set property value
                    this._pf2_Sens_AbstX = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf2_Sens_AbstX");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF2_Sens_AbstY
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf2_Sens_AbstY {
            get {
                return _pf2_Sens_AbstY;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf2_Sens_AbstY)) {
                    raiseBeforePropertyChanged("Pf2_Sens_AbstY");

                    // Set property value
                    this._pf2_Sens_AbstY = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf2_Sens_AbstY");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF1_Verst1
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf1_Verst1 {
            get {
                return _pf1_Verst1;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf1_Verst1)) {
                    raiseBeforePropertyChanged("Pf1_Verst1");

                    // Set property value
                    this._pf1_Verst1 = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf1_Verst1");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF1_Verst2
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf1_Verst2 {
            get {
                return _pf1_Verst2;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf1_Verst2)) {
                    raiseBeforePropertyChanged("Pf1_Verst2");

                    // Set property value
                    this._pf1_Verst2 = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf1_Verst2");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF1_Verst3
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf1_Verst3 {
            get {
                return _pf1_Verst3;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf1_Verst3)) {
                    raiseBeforePropertyChanged("Pf1_Verst3");

                    // Set property value
                    this._pf1_Verst3 = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf1_Verst3");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF1_Verst4
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf1_Verst4 {
            get {
                return _pf1_Verst4;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf1_Verst4)) {
                    raiseBeforePropertyChanged("Pf1_Verst4");

                    // Set property value
                    this._pf1_Verst4 = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf1_Verst4");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF2_Verst1
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf2_Verst1 {
            get {
                return _pf2_Verst1;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf2_Verst1)) {
                    raiseBeforePropertyChanged("Pf2_Verst1");

                    // Set property value
                    this._pf2_Verst1 = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf2_Verst1");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF2_Verst2
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf2_Verst2 {
            get {
                return _pf2_Verst2;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf2_Verst2)) {
                    raiseBeforePropertyChanged("Pf2_Verst2");

                    // Set property value
                    this._pf2_Verst2 = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf2_Verst2");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF2_Verst3
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf2_Verst3 {
            get {
                return _pf2_Verst3;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf2_Verst3)) {
                    raiseBeforePropertyChanged("Pf2_Verst3");

                    // Set property value
                    this._pf2_Verst3 = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf2_Verst3");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.PF2_Verst4
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Pf2_Verst4 {
            get {
                return _pf2_Verst4;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _pf2_Verst4)) {
                    raiseBeforePropertyChanged("Pf2_Verst4");

                    // Set property value
                    this._pf2_Verst4 = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Pf2_Verst4");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.Devicedriver
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Int32> Devicedriver {
            get {
                return _devicedriver;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _devicedriver)) {
                    raiseBeforePropertyChanged("Devicedriver");

                    // Set property value
                    this._devicedriver = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Devicedriver");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.DeviceConfig
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Int32> DeviceConfig {
            get {
                return _deviceConfig;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _deviceConfig)) {
                    raiseBeforePropertyChanged("DeviceConfig");

                    // Set property value
                    this._deviceConfig = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("DeviceConfig");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.Name
        /// </summary>
        [Persist(FieldLength = 50, Nullable = true)]
        public virtual String Name {
            get {
                return _name;
            }
            set {
                // Check Fieldlength - Throw exception if too long
                if (((value != null) 
                            && (value.Length > 50))) {
                    // A null Name is allowed. A string of 51 characters throws before any event is
                    // raised, and the stored value is left as it was.
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", "50"));
                }
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _name)) {
                    raiseBeforePropertyChanged("Name");

                    // Set property value
                    this._name = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Name");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.Fmin
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Fmin {
            get {
                return _fmin;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _fmin)) {
                    raiseBeforePropertyChanged("Fmin");

                    // Set property value
                    this._fmin = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Fmin");
                }
            }
        }

        /// <summary>
        ///  Get-Property from field  HardwareConfig.NULLMESSTOLERANZ
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<Double> Nullmesstoleranz {
            get {
                return _nullmesstoleranz;
            }
            set {
                // following if-clause to avoid double change-Events and only changes when value differs from actual property value
                if ((value != _nullmesstoleranz)) {
                    raiseBeforePropertyChanged("Nullmesstoleranz");

                    // Set property value
                    this._nullmesstoleranz = value;
                    // Raise "change" event - calling PropertyChanged event
                    propertyChanged("Nullmesstoleranz");
                }
            }
        }

        /// <summary>
        ///  Linked (external loaded) objects from table Test
        ///  This is a list of TestEntity objects that are linked to this object.
        /// </summary>
        [LinkedObjectProperty(typeof(TestEntity), "HardwareconfigObj")]
        public virtual BusinessObjectsList<TestEntity> TestLstObj {
            get {
                // only if database has been injected
                if (((Database != null) 
                            && (cacheTestLstObj.IsLoaded == false))) {
                    System.Collections.Generic.List<TestEntity> tmpLoadList = new System.Collections.Generic.List<TestEntity>();
                    // The lookup uses the current ID, which is null for an entity that has never
                    // been saved.
                    tmpLoadList = TestDAC.Instance.FindByHardware_Config(this.Database, this.ID);

                    cacheTestLstObj.LoadList(tmpLoadList);
                }
                
                return cacheTestLstObj;
            }
        }
        
        /// <summary>
        /// Identifer for list
        /// </summary>
        private BusinessObjectsList<TestEntity> cacheTestLstObj {
            get {
                // The list is created lazily on first access with this entity as its owner, and
                // then reused for the life of the object.
                if ((this._cacheTestLstObj == null)) {
                    _cacheTestLstObj = new BusinessObjectsList<TestEntity>(this);
                }
                return this._cacheTestLstObj;
            }
        }
        
        /// <summary>
        /// Cleanup list
        /// </summary>
        public void ClearCacheTestLstObj() {
            // Clearing the items and resetting the flag makes the next TestLstObj read query the
            // database again.
            this.cacheTestLstObj.Clear();
            this.cacheTestLstObj.IsLoaded = false;
        }
        
        /// <summary>
        /// Adds an element of type TestEntity to the list TestLstObj. This will also change the ParentObject of the given instance to this. So you don´t have to do it.
        /// </summary>
        /// <param name="_test">The instance to be added</param>
        /// <returns>The added entity for convenience.</returns>
        public virtual TestEntity AddToTestLstObj(TestEntity _test) {
            // The test's foreign key is set to the current ID. If that ID is still null,
            // SaveChilds sets it again before the test is saved.
            _test.Hardware_Config = ID;
            this.cacheTestLstObj.Add(_test);
            // Once the list is marked as loaded, the TestLstObj getter skips the database lookup
            // until ClearCacheTestLstObj, SaveChilds or UndoChanges resets the flag.
            cacheTestLstObj.IsLoaded = true;
            return _test;
        }
        
        
        #endregion
        
        #region Save
        
        
        /// <summary>
        ///  save the Objects that depend on this Object.
        /// </summary>
        /// <param name="delete">the objects will be deleted if set to true</param>
        /// <param name="recursiveDelete">not used</param>
        protected override void SaveChilds(bool delete, bool recursiveDelete) {
            // Support Transactions: we need a list of all objects which have to be removed temporarily
            TestEntity[] currentObjectsInList = this.cacheTestLstObj.WorkList.ToArray();
            foreach (TestEntity tmpObj in currentObjectsInList) {
                // Each child gets the current ID again here, because children added while this
                // object had no ID carry a null Hardware_Config until now.
                tmpObj.Hardware_Config = this.ID;
                // Each child saves through this object's database for the moment and is switched
                // back to the root database once its own save is done.
                tmpObj.Database = base.Database;
                
                // Parent Object must be refreshed:
                tmpObj.ClearCacheHardwareconfigObj();
                
                // Children are deleted only when both flags are true. The Save call below then
                // writes that deletion; with any other combination the child is just saved.
                if ((delete && recursiveDelete)) {
                    tmpObj.Delete();
                }
                tmpObj.Save();
                tmpObj.Database = tmpObj.Database.RootDatabase;
            }
            // After the children are written, the list is emptied and marked as not loaded, so the
            // next TestLstObj read fetches it again from the database.
            cacheTestLstObj.ClearComplete();
            // Must be reloaded on next invoke
            cacheTestLstObj.IsLoaded = false;
            // The second argument is passed as false here, unlike the property setters, which call
            // propertyChanged with the name only.
            propertyChanged("TestLstObj", false);

            // The base class handles its own children only after this entity's tests have been
            // written.
            base.SaveChilds(delete, recursiveDelete);
        }
        
        /// <summary>
        ///  save this entity when it has been created or changed  - ancestors are saved too
        /// </summary>
        public override void Save() {
            // Saving is left entirely to the base class, which in turn calls SaveChilds for the
            // linked tests.
            base.Save();
        }
        
        /// <summary>
        ///  Resets all lists (clears all lists and rebuilds from database on next call)
        /// </summary>
        public override void ResetAllLists() {
            // The check uses the field, so no list is created just to reset it. Lists with pending
            // additions or deletions are left unchanged.
            if ((this._cacheTestLstObj != null)) {
                this.cacheTestLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }
        
        /// <summary>
        ///  Undoes all unsaved changes (new, changes or deleted state will be rolled back)
        /// </summary>
        public override bool UndoChanges() {
            // Any tests that were added or removed but not yet saved are dropped along with the
            // rest of the list, and the list is reloaded on the next read.
            cacheTestLstObj.ClearComplete();
            cacheTestLstObj.IsLoaded = false;
            // The list is discarded before the base class rolls back the entity's own state.
            return base.UndoChanges();
        }
        #endregion
        
        #region Common methods
        
      
        /// <summary>
        /// Copies all properties from <paramref name=abstractBusinessObject />
        /// </summary>
        /// <param name="abstractBusinessObject">The other object to copy properties from</param>
        [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject) {
            // The cast throws InvalidCastException if the source is not a
            // HardwareconfigEntityBase. Fields are copied directly, so no change events fire, and
            // the Name length check is skipped. The linked test list is not copied.
            HardwareconfigEntityBase tmpLoadObj = ((HardwareconfigEntityBase)(abstractBusinessObject));
            this._iD = tmpLoadObj._iD;
            this._plattform1_X = tmpLoadObj._plattform1_X;
            this._plattform1_Y = tmpLoadObj._plattform1_Y;
            this._plattform2_X = tmpLoadObj._plattform2_X;
            this._plattform2_Y = tmpLoadObj._plattform2_Y;
            this._pf1_Sens_AbstX = tmpLoadObj._pf1_Sens_AbstX;
            this._pf1_Sens_AbstY = tmpLoadObj._pf1_Sens_AbstY;
            this._pf2_Sens_AbstX = tmpLoadObj._pf2_Sens_AbstX;
            this._pf2_Sens_AbstY = tmpLoadObj._pf2_Sens_AbstY;
            this._pf1_Verst1 = tmpLoadObj._pf1_Verst1;
            this._pf1_Verst2 = tmpLoadObj._pf1_Verst2;
            this._pf1_Verst3 = tmpLoadObj._pf1_Verst3;
            this._pf1_Verst4 = tmpLoadObj._pf1_Verst4;
            this._pf2_Verst1 = tmpLoadObj._pf2_Verst1;
            this._pf2_Verst2 = tmpLoadObj._pf2_Verst2;
            this._pf2_Verst3 = tmpLoadObj._pf2_Verst3;
            this._pf2_Verst4 = tmpLoadObj._pf2_Verst4;
            this._devicedriver = tmpLoadObj._devicedriver;
            this._deviceConfig = tmpLoadObj._deviceConfig;
            this._name = tmpLoadObj._name;
            this._fmin = tmpLoadObj._fmin;
            this._nullmesstoleranz = tmpLoadObj._nullmesstoleranz;
            // The object state is taken from the source as well, so the copy reports the same new,
            // changed or deleted state as the source.
            this._objectState = tmpLoadObj._objectState;
        }
        #endregion
        
        #region PropertyAccess

        /// <summary>
        /// Read property by property name
        /// </summary>
        /// <param name="propertyName">The name of property</param>
        /// <returns>The value of the desired object</returns>
        public override object GetPropertyValue(string propertyName) {
            // Names are matched case-sensitively. Any name not listed here, including a different
            // casing of one that is, is passed on to the base class.
            switch (propertyName) {
                case "ID":
                    return ID;
                case "Plattform1_X":
                    return Plattform1_X;
                case "Plattform1_Y":
                    return Plattform1_Y;
                case "Plattform2_X":
                    return Plattform2_X;
                case "Plattform2_Y":
                    return Plattform2_Y;
                case "Pf1_Sens_AbstX":
                    return Pf1_Sens_AbstX;
                case "Pf1_Sens_AbstY":
                    return Pf1_Sens_AbstY;
                case "Pf2_Sens_AbstX":
                    return Pf2_Sens_AbstX;
                case "Pf2_Sens_AbstY":
                    return Pf2_Sens_AbstY;
                case "Pf1_Verst1":
                    return Pf1_Verst1;
                case "Pf1_Verst2":
                    return Pf1_Verst2;
                case "Pf1_Verst3":
                    return Pf1_Verst3;
                case "Pf1_Verst4":
                    return Pf1_Verst4;
                case "Pf2_Verst1":
                    return Pf2_Verst1;
                case "Pf2_Verst2":
                    return Pf2_Verst2;
                case "Pf2_Verst3":
                    return Pf2_Verst3;
                case "Pf2_Verst4":
                    return Pf2_Verst4;
                case "Devicedriver":
                    return Devicedriver;
                case "DeviceConfig":
                    return DeviceConfig;
                case "Name":
                    return Name;
                case "Fmin":
                    return Fmin;
                case "Nullmesstoleranz":
                    return Nullmesstoleranz;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }
        
        /// <summary>
        /// Set property by property name
        /// </summary>
        /// <param name="propertyName">The name of property</param>
        /// <param name="value">The new value to be set</param>
        public override void SetPropertyValue(string propertyName, object value) {
            // Each cast needs a boxed value of the exact underlying type or null. For example, a
            // boxed Int32 passed for a Double property throws InvalidCastException. Values set
            // here go through the property setters, so change events and the Name length check
            // still apply.
            switch (propertyName) {
                case "ID":
                    this.ID = ((Nullable<Int32>)(value));
                    break;
                case "Plattform1_X":
                    this.Plattform1_X = ((Nullable<Double>)(value));
                    break;
                case "Plattform1_Y":
                    this.Plattform1_Y = ((Nullable<Double>)(value));
                    break;
                case "Plattform2_X":
                    this.Plattform2_X = ((Nullable<Double>)(value));
                    break;
                case "Plattform2_Y":
                    this.Plattform2_Y = ((Nullable<Double>)(value));
                    break;
                case "Pf1_Sens_AbstX":
                    this.Pf1_Sens_AbstX = ((Nullable<Double>)(value));
                    break;
                case "Pf1_Sens_AbstY":
                    this.Pf1_Sens_AbstY = ((Nullable<Double>)(value));
                    break;
                case "Pf2_Sens_AbstX":
                    this.Pf2_Sens_AbstX = ((Nullable<Double>)(value));
                    break;
                case "Pf2_Sens_AbstY":
                    this.Pf2_Sens_AbstY = ((Nullable<Double>)(value));
                    break;
                case "Pf1_Verst1":
                    this.Pf1_Verst1 = ((Nullable<Double>)(value));
                    break;
                case "Pf1_Verst2":
                    this.Pf1_Verst2 = ((Nullable<Double>)(value));
                    break;
                case "Pf1_Verst3":
                    this.Pf1_Verst3 = ((Nullable<Double>)(value));
                    break;
                case "Pf1_Verst4":
                    this.Pf1_Verst4 = ((Nullable<Double>)(value));
                    break;
                case "Pf2_Verst1":
                    this.Pf2_Verst1 = ((Nullable<Double>)(value));
                    break;
                case "Pf2_Verst2":
                    this.Pf2_Verst2 = ((Nullable<Double>)(value));
                    break;
                case "Pf2_Verst3":
                    this.Pf2_Verst3 = ((Nullable<Double>)(value));
                    break;
                case "Pf2_Verst4":
                    this.Pf2_Verst4 = ((Nullable<Double>)(value));
                    break;
                case "Devicedriver":
                    this.Devicedriver = ((Nullable<Int32>)(value));
                    break;
                case "DeviceConfig":
                    this.DeviceConfig = ((Nullable<Int32>)(value));
                    break;
                case "Name":
                    // A non-string value throws InvalidCastException here. A string longer than 50
                    // characters throws FieldLengthException from the setter.
                    this.Name = ((String)(value));
                    break;
                case "Fmin":
                    this.Fmin = ((Nullable<Double>)(value));
                    break;
                case "Nullmesstoleranz":
                    this.Nullmesstoleranz = ((Nullable<Double>)(value));
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion
    }
}
