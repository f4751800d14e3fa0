/*
 * Maps one row of the Test table onto a business object: twenty-seven private fields hold the
 * columns, and each public property guards its field with a same-value check, string length limits
 * for text columns, and change calls before and after the write. Related rows are reached through
 * lazily created BusinessObjectsList caches: one holds the Aktion children loaded by Test_ID, and
 * eight others each hold the object last assigned through an *Obj setter. Save copies the keys of
 * those cached objects into the matching foreign-key properties before calling the base save,
 * while SaveChilds writes the cached Aktion children stamped with this object's ID. ResetAllLists,
 * UndoChanges and the ClearCache methods empty the caches so that later reads go back to the data
 * access classes.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base {
    /// The abstract base class TestEntityBase which represents the database table Test
    /// and the corresponding business object. Most of the code will be generated, therefore
    /// subclass and add your special code there.
    [Serializable]
    [PersistToTable("", "Test")]
    public abstract class TestEntityBase : AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged  {
        /// <summary>
        /// The fields mirror the table columns one to one. The data constructors and CopyFrom
        /// assign them directly instead of through the properties, so on those paths no change
        /// calls are raised and no string length limits are checked.
        /// </summary>
        private int _iD;
        private int? _hardware_Config;
        private int? _person;
        private int? _test_Config;
        private int? _test_Einstellung;
        private int? _report_Config;
        private int? _report_Einstellung;
        private DateTime? _startzeit;
        private int? _systemstartzeit;
        private bool _bearbeiten;
        private string _bemerkung;
        private string _testKommentar;
        private double? _gewicht;
        private double? _groesse;
        private bool _aktiv;
        private string _testleiter;
        private int? _leistungsfähigkeit;
        private string _testprotokol;
        private int? _testgerät;
        private string _beurteilung;
        private string _trainingsempfehlung;
        private string _testqualitaet;
        private int? _verletzungID;
        private DateTime? _verletzungDatum;
        private DateTime? _oPDatum;
        private int? _gruppeID;
        private int? _subGruppeID;

        /// Contructor
        public TestEntityBase()
        { 
			// no code here
		}

		/// Constructor						
		public TestEntityBase(Database database)
			: base(database) {
            // no more code here
		}
		/// Constructor that makes a light load
		public TestEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database) {
            // no more code here
		}
		/// Copy Constructor
		public TestEntityBase(TestEntityBase _test)
			: base((AbstractBusinessObject)_test) {
            EObjectState state = this._objectState;
		}
				
        /// <summary>
        /// This is a full-fledged constructor for the super object which is used by
        /// the DataAccessClasses
        /// </summary>
        public TestEntityBase(Database database, int iD, int? hardware_Config, int? person, int? test_Config, int? test_Einstellung, int? report_Config, int? report_Einstellung, DateTime? startzeit, int? systemstartzeit, bool bearbeiten, string bemerkung, string testKommentar, double? gewicht, double? groesse, bool aktiv, string testleiter, int? leistungsfähigkeit, string testprotokol, int? testgerät, string beurteilung, string trainingsempfehlung, string testqualitaet, int? verletzungID, DateTime? verletzungDatum, DateTime? oPDatum, int? gruppeID					, int? subGruppeID)
            : base(database) {
            // Each column is written straight into its field, bypassing the setters, so building
            // an object from a row raises no change calls. A string longer than the property limit
            // is stored as is, and a later attempt to set that same text through the property
            // would throw.
            _iD = iD;
            _hardware_Config = hardware_Config;
            _person = person;
            _test_Config = test_Config;
            _test_Einstellung = test_Einstellung;
            _report_Config = report_Config;
            _report_Einstellung = report_Einstellung;
            _startzeit = startzeit;
            _systemstartzeit = systemstartzeit;
            _bearbeiten = bearbeiten;
            _bemerkung = bemerkung;
            _testKommentar = testKommentar;
            _gewicht = gewicht;
            _groesse = groesse;
            _aktiv = aktiv;
            _testleiter = testleiter;
            _leistungsfähigkeit = leistungsfähigkeit;
            _testprotokol = testprotokol;
            _testgerät = testgerät;
            _beurteilung = beurteilung;
            _trainingsempfehlung = trainingsempfehlung;
            _testqualitaet = testqualitaet;
            _verletzungID = verletzungID;
            _verletzungDatum = verletzungDatum;
            _oPDatum = oPDatum;
            _gruppeID = gruppeID;
            _subGruppeID = subGruppeID;
		}
		/// <summary>
		/// This is a light-loading constructor for the super object which is used by
		/// the DataAccessClasses
		/// </summary>
        public TestEntityBase(bool loadingFromDatabase, Database database, int iD, int? hardware_Config, int? person, int? test_Config, int? test_Einstellung, int? report_Config, int? report_Einstellung, DateTime? startzeit, int? systemstartzeit, bool bearbeiten, string bemerkung, string testKommentar, double? gewicht, double? groesse, bool aktiv, string testleiter, int? leistungsfähigkeit, string testprotokol, int? testgerät, string beurteilung, string trainingsempfehlung, string testqualitaet, int? verletzungID, DateTime? verletzungDatum, DateTime? oPDatum, int? gruppeID					, int? subGruppeID)
            : base(loadingFromDatabase, database) {
            // Matches the full constructor field for field; the only difference is that
            // loadingFromDatabase is forwarded to the base constructor.
            _iD = iD;
            _hardware_Config = hardware_Config;
            _person = person;
            _test_Config = test_Config;
            _test_Einstellung = test_Einstellung;
            _report_Config = report_Config;
            _report_Einstellung = report_Einstellung;
            _startzeit = startzeit;
            _systemstartzeit = systemstartzeit;
            _bearbeiten = bearbeiten;
            _bemerkung = bemerkung;
            _testKommentar = testKommentar;
            _gewicht = gewicht;
            _groesse = groesse;
            _aktiv = aktiv;
            _testleiter = testleiter;
            _leistungsfähigkeit = leistungsfähigkeit;
            _testprotokol = testprotokol;
            _testgerät = testgerät;
            _beurteilung = beurteilung;
            _trainingsempfehlung = trainingsempfehlung;
            _testqualitaet = testqualitaet;
            _verletzungID = verletzungID;
            _verletzungDatum = verletzungDatum;
            _oPDatum = oPDatum;
            _gruppeID = gruppeID;
            _subGruppeID = subGruppeID;
		}
		
		/// <summary>
		/// Initializes new BO automatically, initialize the state to unchanged (and not New)
		/// </summary>
		protected override void initializeNewObject(){

			// Adds nothing to the base initialisation. A new object therefore starts with the
			// language defaults: ID 0, false for Bearbeiten and Aktiv, and null for every nullable
			// and string field.
			base.initializeNewObject();			
		}
		/// <summary>
		/// Initialize object state
		/// </summary>
		protected override void initialize() {
			// there's nothing to do here yet
			base.initialize();
		}		
	

		#region Methods
		
		/// Returns the ID property
		public override object PrimaryKey{
			// The getter boxes _iD. The setter goes through ID, so the same-value skip and the
			// change calls still apply. The value must be a boxed int: a boxed long or a null
			// fails the unboxing cast with an exception.
			get{ return _iD;}
			set{ ID = (int) value;}
		}
		#region Getter/Setter
		/// returns the ID  and is the PrimaryKey property.
		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual int ID{
			get { return _iD;}
			set {
				// Every setter starts with a test like this, so writing the value already held
				// returns without any change call. For example, setting ID to 12 when _iD is
				// already 12 does nothing.
				if (value==_iD) return;				
				// Runs while _iD still holds the old value. propertyChanged then follows after the
				// assignment, so the two calls bracket the write in that order.
				raiseBeforePropertyChanged("ID");
				_iD = value; 	
				propertyChanged("ID");
			}
		}		
		/// returns the Hardware_Config  
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="HardwareconfigObj")]
		public virtual int? Hardware_Config{
			get { return _hardware_Config;}
			set {
				// For int? the comparison is the lifted equality: null == null is true, so
				// clearing an already empty key is a no-op, while null against 5 is false and
				// counts as a change.
				if (value==_hardware_Config) return;				
				raiseBeforePropertyChanged("Hardware_Config");
				_hardware_Config = value; 	
				propertyChanged("Hardware_Config");
			}
		}
		/// returns the Person  
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="PersonObj")]
		public virtual int? Person{
			get { return _person;}
			set {
				if (value==_person) return;				
				raiseBeforePropertyChanged("Person");
				_person = value; 	
				propertyChanged("Person");
			}
		}
		/// returns the Test_Config  
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="TestconfigObj")]
		public virtual int? Test_Config{
			get { return _test_Config;}
			set {
				if (value==_test_Config) return;				
				raiseBeforePropertyChanged("Test_Config");
				_test_Config = value; 	
				propertyChanged("Test_Config");
			}
		}
		/// returns the Test_Einstellung  
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="TestEinstellungenObj")]
		public virtual int? Test_Einstellung{
			get { return _test_Einstellung;}
			set {
				if (value==_test_Einstellung) return;				
				raiseBeforePropertyChanged("Test_Einstellung");
				_test_Einstellung = value; 	
				propertyChanged("Test_Einstellung");
			}
		}
		/// returns the Report_Config  
		[Persist(FieldLength=0, Nullable=true)]
		public virtual int? Report_Config{
			// Report_Config and Report_Einstellung carry no ForeignKeyObject in their attributes,
			// and this class defines no linked-object property for them, unlike Test_Config and
			// Test_Einstellung.
			get { return _report_Config;}
			set {
				if (value==_report_Config) return;				
				raiseBeforePropertyChanged("Report_Config");
				_report_Config = value; 	
				propertyChanged("Report_Config");
			}
		}
		/// returns the Report_Einstellung  
		[Persist(FieldLength=0, Nullable=true)]
		public virtual int? Report_Einstellung{
			get { return _report_Einstellung;}
			set {
				if (value==_report_Einstellung) return;				
				raiseBeforePropertyChanged("Report_Einstellung");
				_report_Einstellung = value; 	
				propertyChanged("Report_Einstellung");
			}
		}
		/// returns the Startzeit  
		[Persist(FieldLength=0, Nullable=true)]
		public virtual DateTime? Startzeit{
			// DateTime equality compares ticks only and ignores Kind. A value with the same
			// instant but a different Kind is therefore treated as unchanged and raises no change
			// calls.
			get { return _startzeit;}
			set {
				if (value==_startzeit) return;				
				raiseBeforePropertyChanged("Startzeit");
				_startzeit = value; 	
				propertyChanged("Startzeit");
			}
		}
		/// returns the Systemstartzeit  
		[Persist(FieldLength=0, Nullable=true)]
		public virtual int? Systemstartzeit{
			get { return _systemstartzeit;}
			set {
				if (value==_systemstartzeit) return;				
				raiseBeforePropertyChanged("Systemstartzeit");
				_systemstartzeit = value; 	
				propertyChanged("Systemstartzeit");
			}
		}
		/// returns the Bearbeiten  
		[Persist(FieldLength=0, Nullable=false)]
		public virtual bool Bearbeiten{
			get { return _bearbeiten;}
			set {
				if (value==_bearbeiten) return;				
				raiseBeforePropertyChanged("Bearbeiten");
				_bearbeiten = value; 	
				propertyChanged("Bearbeiten");
			}
		}
		/// returns the Bemerkung  
		[Persist(FieldLength=255, Nullable=true)]
		public virtual string Bemerkung{
			get { return _bemerkung;}
			set {
				// The length check runs before the same-value test. A 256-character string throws
				// FieldLengthException, formatted with the field name and 255 as arguments, while
				// 255 characters pass and null always passes. Because of this order, re-assigning
				// an over-long text that a constructor stored also throws.
				if (value!=null && value.Length > 255)
					throw new FieldLengthException((AbstractBusinessObject)this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Bemerkung", 255));
				if (value==_bemerkung) return;				
				raiseBeforePropertyChanged("Bemerkung");
				_bemerkung = value; 	
				propertyChanged("Bemerkung");
			}
		}
		/// returns the TestKommentar  
		[Persist(FieldLength=50, Nullable=true)]
		public virtual string TestKommentar{
			get { return _testKommentar;}
			set {
				// The limit here is 50. A 51-character comment throws before any change call, so
				// the field and the notifications stay untouched.
				if (value!=null && value.Length > 50)
					throw new FieldLengthException((AbstractBusinessObject)this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "TestKommentar", 50));
				if (value==_testKommentar) return;				
				raiseBeforePropertyChanged("TestKommentar");
				_testKommentar = value; 	
				propertyChanged("TestKommentar");
			}
		}
		/// returns the Gewicht  
		[Persist(FieldLength=0, Nullable=true)]
		public virtual double? Gewicht{
			get { return _gewicht;}
			set {
				// Lifted double? equality follows IEEE rules, so a stored NaN never equals a new
				// NaN. Assigning NaN over NaN therefore passes the check and raises both change
				// calls again.
				if (value==_gewicht) return;				
				raiseBeforePropertyChanged("Gewicht");
				_gewicht = value; 	
				propertyChanged("Gewicht");
			}
		}
		/// returns the Groesse  
		[Persist(FieldLength=0, Nullable=true)]
		public virtual double? Groesse{
			get { return _groesse;}
			set {
				if (value==_groesse) return;				
				raiseBeforePropertyChanged("Groesse");
				_groesse = value; 	
				propertyChanged("Groesse");
			}
		}
		/// returns the Aktiv  
		[Persist(FieldLength=0, Nullable=false)]
		public virtual bool Aktiv{
			get { return _aktiv;}
			set {
				if (value==_aktiv) return;				
				raiseBeforePropertyChanged("Aktiv");
				_aktiv = value; 	
				propertyChanged("Aktiv");
			}
		}
		/// returns the Testleiter  
		[Persist(FieldLength=50, Nullable=true)]
		public virtual string Testleiter{
			get { return _testleiter;}
			set {
				// Testleiter, Testprotokol and Testqualitaet use the same 50-character limit, and
				// Beurteilung and Trainingsempfehlung use 255, each with its own name in the
				// exception text.
				if (value!=null && value.Length > 50)
					throw new FieldLengthException((AbstractBusinessObject)this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Testleiter", 50));
				if (value==_testleiter) return;				
				raiseBeforePropertyChanged("Testleiter");
				_testleiter = value; 	
				propertyChanged("Testleiter");
			}
		}
		/// returns the Leistungsfähigkeit  
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="LeistungsfaehigkeitObj")]
		public virtual int? Leistungsfähigkeit{
			// This key backs LeistungsfaehigkeitObj, whose name is spelled without the umlaut.
			// Both spellings appear in the property-name switches, so string lookups must use the
			// exact one.
			get { return _leistungsfähigkeit;}
			set {
				if (value==_leistungsfähigkeit) return;				
				raiseBeforePropertyChanged("Leistungsfähigkeit");
				_leistungsfähigkeit = value; 	
				propertyChanged("Leistungsfähigkeit");
			}
		}
		/// returns the Testprotokol  
		[Persist(FieldLength=50, Nullable=true)]
		public virtual string Testprotokol{
			get { return _testprotokol;}
			set {
				if (value!=null && value.Length > 50)
					throw new FieldLengthException((AbstractBusinessObject)this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Testprotokol", 50));
				if (value==_testprotokol) return;				
				raiseBeforePropertyChanged("Testprotokol");
				_testprotokol = value; 	
				propertyChanged("Testprotokol");
			}
		}
		/// returns the Testgerät  
		[Persist(FieldLength=0, Nullable=true)]
		public virtual int? Testgerät{
			get { return _testgerät;}
			set {
				if (value==_testgerät) return;				
				raiseBeforePropertyChanged("Testgerät");
				_testgerät = value; 	
				propertyChanged("Testgerät");
			}
		}
		/// returns the Beurteilung  
		[Persist(FieldLength=255, Nullable=true)]
		public virtual string Beurteilung{
			get { return _beurteilung;}
			set {
				if (value!=null && value.Length > 255)
					throw new FieldLengthException((AbstractBusinessObject)this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Beurteilung", 255));
				if (value==_beurteilung) return;				
				raiseBeforePropertyChanged("Beurteilung");
				_beurteilung = value; 	
				propertyChanged("Beurteilung");
			}
		}
		/// returns the Trainingsempfehlung  
		[Persist(FieldLength=255, Nullable=true)]
		public virtual string Trainingsempfehlung{
			get { return _trainingsempfehlung;}
			set {
				if (value!=null && value.Length > 255)
					throw new FieldLengthException((AbstractBusinessObject)this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Trainingsempfehlung", 255));
				if (value==_trainingsempfehlung) return;				
				raiseBeforePropertyChanged("Trainingsempfehlung");
				_trainingsempfehlung = value; 	
				propertyChanged("Trainingsempfehlung");
			}
		}
		/// returns the Testqualitaet  
		[Persist(FieldLength=50, Nullable=true)]
		public virtual string Testqualitaet{
			get { return _testqualitaet;}
			set {
				if (value!=null && value.Length > 50)
					throw new FieldLengthException((AbstractBusinessObject)this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Testqualitaet", 50));
				if (value==_testqualitaet) return;				
				raiseBeforePropertyChanged("Testqualitaet");
				_testqualitaet = value; 	
				propertyChanged("Testqualitaet");
			}
		}
		/// returns the VerletzungID  
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="VerletzungsObj")]
		public virtual int? VerletzungID{
			get { return _verletzungID;}
			set {
				if (value==_verletzungID) return;				
				raiseBeforePropertyChanged("VerletzungID");
				_verletzungID = value; 	
				propertyChanged("VerletzungID");
			}
		}
		/// returns the VerletzungDatum  
		[Persist(FieldLength=0, Nullable=true)]
		public virtual DateTime? VerletzungDatum{
			get { return _verletzungDatum;}
			set {
				if (value==_verletzungDatum) return;				
				raiseBeforePropertyChanged("VerletzungDatum");
				_verletzungDatum = value; 	
				propertyChanged("VerletzungDatum");
			}
		}
		/// returns the OPDatum  
		[Persist(FieldLength=0, Nullable=true)]
		public virtual DateTime? OPDatum{
			get { return _oPDatum;}
			set {
				if (value==_oPDatum) return;				
				raiseBeforePropertyChanged("OPDatum");
				_oPDatum = value; 	
				propertyChanged("OPDatum");
			}
		}
		/// returns the GruppeID  
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="GruppeObj")]
		public virtual int? GruppeID{
			get { return _gruppeID;}
			set {
				if (value==_gruppeID) return;				
				raiseBeforePropertyChanged("GruppeID");
				_gruppeID = value; 	
				propertyChanged("GruppeID");
			}
		}
		/// returns the SubGruppeID  
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="SubgruppeObj")]
		public virtual int? SubGruppeID{
			get { return _subGruppeID;}
			set {
				if (value==_subGruppeID) return;				
				raiseBeforePropertyChanged("SubGruppeID");
				_subGruppeID = value; 	
				propertyChanged("SubGruppeID");
			}
		}
		#endregion
				
		
		/// <summary>
		/// Stays null until the first access through cacheAktionLstObj. ResetAllLists tests this
		/// field so that it does not create a list only to clear it.
		/// </summary>
		private BusinessObjectsList<AktionEntity> _cacheAktionLstObj = null;
		
		/// Gibt eine Liste mit Aktion Objekten dieses Testes zurück. Um selbst Objekte hinzufügen zu können, muss diese Eigenschaft (Getter) zuerst aufgerufen worden sein.
		[LinkedObjectProperty(typeof(AktionEntity), "TestObj")]
		public virtual BusinessObjectsList<AktionEntity> AktionLstObj {
			get{
				// Children are fetched only when a Database is attached and the list is not yet
				// marked loaded. After one load, reads return the cache until a clear resets
				// IsLoaded. Without a database the getter returns whatever the cache holds, which
				// may be empty.
				if(base.Database != null){
					if(!cacheAktionLstObj.IsLoaded){
						List<AktionEntity> list = new List<AktionEntity>();						
						// The query uses the current ID. An object that has not been given its key
						// yet looks up children for whatever ID holds at that moment, for example
						// 0.
						list = AktionDAC.Instance.FindByTest_ID(this.Database, this.ID);
						// After LoadList, later reads skip the query as long as IsLoaded stays
						// true.
						cacheAktionLstObj.LoadList(list);
					}
				};
				return cacheAktionLstObj;
			}
		}
		
		/// <summary>
		/// Creates the list lazily with this object as its owner, so every caller gets a non-null
		/// list and the first access from anywhere allocates it.
		/// </summary>
		private BusinessObjectsList<AktionEntity> cacheAktionLstObj {
			get {
				if (_cacheAktionLstObj == null)
					_cacheAktionLstObj = new BusinessObjectsList<AktionEntity>(this);
				
				return _cacheAktionLstObj;
			}
		}
		/// <summary>
		/// Both steps are needed: Clear empties the list, and setting IsLoaded to false makes the
		/// next AktionLstObj read query the database again. Children added but not saved are
		/// dropped from the cache.
		/// </summary>
		public void ClearCacheAktionLstObj() {
			cacheAktionLstObj.Clear();
			cacheAktionLstObj.IsLoaded = false;
		}
		
		/// <summary>
		/// Holds an object assigned through PersonObj. Its key reaches the Person column only when
		/// Save runs.
		/// </summary>
		private BusinessObjectsList<PersonEntity> _cachePersonObj = null;
		/// Gibt ein Person-Objekt zurück.
		[LinkedObjectProperty(typeof(PersonEntity), "TestLstObj")]
		public virtual PersonEntity PersonObj {
			get {
				// The order of checks is: a cached object always wins, then a missing key gives
				// null, and only then is the row fetched. For example, with an empty cache and
				// Person = 17, the person with key 17 is looked up.
				if (cachePersonObj.Count > 0)
					return cachePersonObj[0];
				else if (!Person.HasValue)
					return null;

				// The fetched object is not put into the cache, so every read with an empty cache
				// issues a new lookup and returns whatever object the data access class hands
				// back.
				return PersonDAC.Instance.FindByPrimaryKey(this.Database, Person.Value);
			}
			set {
				// Assigning null clears the key at once and empties the cache. A non-null object
				// replaces the cached one but leaves Person unchanged until Save copies its Id, so
				// Person still reads the old key in between.
				if (value == null)
				{
					Person = null;
					cachePersonObj.Clear();
				}
				else
				{
					cachePersonObj.Clear();
					cachePersonObj.Add(value);
				}
			}
		}
		
		private BusinessObjectsList<PersonEntity> cachePersonObj {
			get {
				if (_cachePersonObj == null)
					_cachePersonObj = new BusinessObjectsList<PersonEntity>(this);
				
				return _cachePersonObj;
			}
		}
		/// <summary>
		/// Also discards an assigned but unsaved PersonObj. Person then keeps its earlier key,
		/// because only Save copies the key from the cache.
		/// </summary>
		public void ClearCachePersonObj() {
			cachePersonObj.Clear();
			cachePersonObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<TestconfigEntity> _cacheTestconfigObj = null;
		/// Gibt ein Testconfig-Objekt zurück.
		[LinkedObjectProperty(typeof(TestconfigEntity), "TestLstObj")]
		public virtual TestconfigEntity TestconfigObj {
			get {
				if (cacheTestconfigObj.Count > 0)
					return cacheTestconfigObj[0];
				else if (!Test_Config.HasValue)
					return null;

				// Same pattern as PersonObj, keyed by Test_Config. A cached object is returned
				// first, and a missing key gives null.
				return TestconfigDAC.Instance.FindByPrimaryKey(this.Database, Test_Config.Value);
			}
			set {
				if (value == null)
				{
					Test_Config = null;
					cacheTestconfigObj.Clear();
				}
				else
				{
					cacheTestconfigObj.Clear();
					cacheTestconfigObj.Add(value);
				}
			}
		}
		
		private BusinessObjectsList<TestconfigEntity> cacheTestconfigObj {
			get {
				if (_cacheTestconfigObj == null)
					_cacheTestconfigObj = new BusinessObjectsList<TestconfigEntity>(this);
				
				return _cacheTestconfigObj;
			}
		}
		public void ClearCacheTestconfigObj() {
			cacheTestconfigObj.Clear();
			cacheTestconfigObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<EinstellungenEntity> _cacheTestEinstellungenObj = null;
		/// Gibt ein Einstellungen-Objekt zurück.
		[LinkedObjectProperty(typeof(EinstellungenEntity), "TestLstObj")]
		public virtual EinstellungenEntity TestEinstellungenObj {
			get {
				if (cacheTestEinstellungenObj.Count > 0)
					return cacheTestEinstellungenObj[0];
				else if (!Test_Einstellung.HasValue)
					return null;

				// Looked up by Test_Einstellung. The cache is filled only by the setter, never by
				// this getter.
				return EinstellungenDAC.Instance.FindByPrimaryKey(this.Database, Test_Einstellung.Value);
			}
			set {
				if (value == null)
				{
					Test_Einstellung = null;
					cacheTestEinstellungenObj.Clear();
				}
				else
				{
					cacheTestEinstellungenObj.Clear();
					cacheTestEinstellungenObj.Add(value);
				}
			}
		}
		
		private BusinessObjectsList<EinstellungenEntity> cacheTestEinstellungenObj {
			get {
				if (_cacheTestEinstellungenObj == null)
					_cacheTestEinstellungenObj = new BusinessObjectsList<EinstellungenEntity>(this);
				
				return _cacheTestEinstellungenObj;
			}
		}
		public void ClearCacheTestEinstellungenObj() {
			cacheTestEinstellungenObj.Clear();
			cacheTestEinstellungenObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<HardwareconfigEntity> _cacheHardwareconfigObj = null;
		/// Gibt ein Hardwareconfig-Objekt zurück.
		[LinkedObjectProperty(typeof(HardwareconfigEntity), "TestLstObj")]
		public virtual HardwareconfigEntity HardwareconfigObj {
			get {
				if (cacheHardwareconfigObj.Count > 0)
					return cacheHardwareconfigObj[0];

				// Unlike the other single-object getters, this one has no HasValue test: the
				// nullable Hardware_Config is passed as it stands to FindByPrimaryKey whenever the
				// cache is empty.
				return HardwareconfigDAC.Instance.FindByPrimaryKey(this.Database, Hardware_Config);
			}
			set {
				if (value == null)
				{
					Hardware_Config = null;
					cacheHardwareconfigObj.Clear();
				}
				else
				{
					cacheHardwareconfigObj.Clear();
					cacheHardwareconfigObj.Add(value);
				}
			}
		}
		
		private BusinessObjectsList<HardwareconfigEntity> cacheHardwareconfigObj {
			get {
				if (_cacheHardwareconfigObj == null)
					_cacheHardwareconfigObj = new BusinessObjectsList<HardwareconfigEntity>(this);
				
				return _cacheHardwareconfigObj;
			}
		}
		public void ClearCacheHardwareconfigObj() {
			cacheHardwareconfigObj.Clear();
			cacheHardwareconfigObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<VerletzungsdefinitionenEntity> _cacheVerletzungsObj = null;
		/// Gibt ein Verletzungsdefinitionen-Objekt zurück.
		[LinkedObjectProperty(typeof(VerletzungsdefinitionenEntity), "TestLstObj")]
		public virtual VerletzungsdefinitionenEntity VerletzungsObj {
			get {
				if (cacheVerletzungsObj.Count > 0)
					return cacheVerletzungsObj[0];
				else if (!VerletzungID.HasValue)
					return null;

				// Same lookup order as the other single-object getters, keyed by VerletzungID.
				return VerletzungsdefinitionenDAC.Instance.FindByPrimaryKey(this.Database, VerletzungID.Value);
			}
			set {
				if (value == null)
				{
					VerletzungID = null;
					cacheVerletzungsObj.Clear();
				}
				else
				{
					cacheVerletzungsObj.Clear();
					cacheVerletzungsObj.Add(value);
				}
			}
		}
		
		private BusinessObjectsList<VerletzungsdefinitionenEntity> cacheVerletzungsObj {
			get {
				if (_cacheVerletzungsObj == null)
					_cacheVerletzungsObj = new BusinessObjectsList<VerletzungsdefinitionenEntity>(this);
				
				return _cacheVerletzungsObj;
			}
		}
		public void ClearCacheVerletzungsObj() {
			cacheVerletzungsObj.Clear();
			cacheVerletzungsObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<GruppeEntity> _cacheGruppeObj = null;
		/// Gibt ein Gruppe-Objekt zurück.
		[LinkedObjectProperty(typeof(GruppeEntity), "TestLstObj")]
		public virtual GruppeEntity GruppeObj {
			get {
				if (cacheGruppeObj.Count > 0)
					return cacheGruppeObj[0];
				else if (!GruppeID.HasValue)
					return null;

				// Keyed by GruppeID. Save later copies the Id of a cached Gruppe back into
				// GruppeID.
				return GruppeDAC.Instance.FindByPrimaryKey(this.Database, GruppeID.Value);
			}
			set {
				if (value == null)
				{
					GruppeID = null;
					cacheGruppeObj.Clear();
				}
				else
				{
					cacheGruppeObj.Clear();
					cacheGruppeObj.Add(value);
				}
			}
		}
		
		private BusinessObjectsList<GruppeEntity> cacheGruppeObj {
			get {
				if (_cacheGruppeObj == null)
					_cacheGruppeObj = new BusinessObjectsList<GruppeEntity>(this);
				
				return _cacheGruppeObj;
			}
		}
		public void ClearCacheGruppeObj() {
			cacheGruppeObj.Clear();
			cacheGruppeObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<SubgruppeEntity> _cacheSubgruppeObj = null;
		/// Gibt ein Subgruppe-Objekt zurück.
		[LinkedObjectProperty(typeof(SubgruppeEntity), "TestLstObj")]
		public virtual SubgruppeEntity SubgruppeObj {
			get {
				if (cacheSubgruppeObj.Count > 0)
					return cacheSubgruppeObj[0];
				else if (!SubGruppeID.HasValue)
					return null;

				// Keyed by SubGruppeID. Each read with an empty cache queries again.
				return SubgruppeDAC.Instance.FindByPrimaryKey(this.Database, SubGruppeID.Value);
			}
			set {
				if (value == null)
				{
					SubGruppeID = null;
					cacheSubgruppeObj.Clear();
				}
				else
				{
					cacheSubgruppeObj.Clear();
					cacheSubgruppeObj.Add(value);
				}
			}
		}
		
		private BusinessObjectsList<SubgruppeEntity> cacheSubgruppeObj {
			get {
				if (_cacheSubgruppeObj == null)
					_cacheSubgruppeObj = new BusinessObjectsList<SubgruppeEntity>(this);
				
				return _cacheSubgruppeObj;
			}
		}
		public void ClearCacheSubgruppeObj() {
			cacheSubgruppeObj.Clear();
			cacheSubgruppeObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<LeistungsfaehigkeitEntity> _cacheLeistungsfaehigkeitObj = null;
		/// Gibt ein Leistungsfaehigkeit-Objekt zurück.
		[LinkedObjectProperty(typeof(LeistungsfaehigkeitEntity), "TestLstObj")]
		public virtual LeistungsfaehigkeitEntity LeistungsfaehigkeitObj {
			get {
				if (cacheLeistungsfaehigkeitObj.Count > 0)
					return cacheLeistungsfaehigkeitObj[0];
				else if (!Leistungsfähigkeit.HasValue)
					return null;

				// Keyed by the umlaut property Leistungsfähigkeit, while the cache and the
				// property names use the spelling without the umlaut.
				return LeistungsfaehigkeitDAC.Instance.FindByPrimaryKey(this.Database, Leistungsfähigkeit.Value);
			}
			set {
				if (value == null)
				{
					Leistungsfähigkeit = null;
					cacheLeistungsfaehigkeitObj.Clear();
				}
				else
				{
					cacheLeistungsfaehigkeitObj.Clear();
					cacheLeistungsfaehigkeitObj.Add(value);
				}
			}
		}
		
		private BusinessObjectsList<LeistungsfaehigkeitEntity> cacheLeistungsfaehigkeitObj {
			get {
				if (_cacheLeistungsfaehigkeitObj == null)
					_cacheLeistungsfaehigkeitObj = new BusinessObjectsList<LeistungsfaehigkeitEntity>(this);
				
				return _cacheLeistungsfaehigkeitObj;
			}
		}
		public void ClearCacheLeistungsfaehigkeitObj() {
			cacheLeistungsfaehigkeitObj.Clear();
			cacheLeistungsfaehigkeitObj.IsLoaded = false;
		}
		
		/// Gibt einen Verweis auf das übergebene Aktion-Objekt zurück. Das Verweis-Objekt muss
		/// gespeichert werden, damit es permanent ist.
		/// <param name="_aktion">Ein Aktion Objekt</param>
		public virtual AktionEntity AddToAktionLstObj(AktionEntity _aktion) {
			// The child takes the current ID at once, and SaveChilds sets it again at save time.
			// Because IsLoaded is set to true, a later AktionLstObj read will not query the
			// database. Rows already stored therefore appear only if the getter was read before
			// adding.
			_aktion.Test_ID = ID;
			  cacheAktionLstObj.Add(_aktion);
			  cacheAktionLstObj.IsLoaded = true;
			return _aktion;
		}
		/// <summary>
        /// Calls Save for all cached child objects of this class.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete) {
			// Works on an array copy of WorkList, so the loop is not tied to the live list while
			// each child saves.
			AktionEntity[] workAktionLstObj = 
				cacheAktionLstObj.WorkList.ToArray();

			foreach(AktionEntity obj in workAktionLstObj ){
				// Re-stamps the key at save time, so children added before this object had its
				// final ID still carry the ID it holds now.
				obj.Test_ID = this.ID;
				// Each child saves through this object's Database and is switched to that
				// database's RootDatabase afterwards.
				obj.Database = base.Database;
				// Drops the child's cached back-reference to its Test before it saves.
				obj.ClearCacheTestObj();
				// Only when both flags are set is the child deleted; its Save still runs
				// afterwards in the same pass.
				if (delete && recursiveDelete)
					obj.Delete();
				obj.Save();
				obj.Database = obj.Database.RootDatabase;
			};
			// Empties the cache and marks it not loaded, so the next AktionLstObj read reloads the
			// saved children from the database. The change call is then raised with the false
			// flag.
			cacheAktionLstObj.ClearComplete();
			cacheAktionLstObj.IsLoaded = false;
			propertyChanged("AktionLstObj", false);
			  
			  // The base save of children runs last, after the Aktion children have been handled.
			  base.SaveChilds(delete, recursiveDelete);
        }
        /// <summary>
		/// Saves this business object with all dependent objects to the database
		/// </summary>
		public override void Save() {
			// Replace the foreign key value for all dependent objects
			  
			PersonEntity[] workPersonObj = 
				cachePersonObj.WorkList.ToArray();
			// Copies the key of every object in the work list into Person, so with several entries
			// the last one wins. For example, after PersonObj is set to a person with Id 17,
			// Person becomes 17 here, and the setter raises change calls only if the key differs.
			foreach(PersonEntity obj in workPersonObj ){
				Person = obj.Id;
			};
			// During a validation-only pass the cache is kept, so a real save that follows still
			// finds the assigned object and copies its key again.
			if (!OnlyValidating){
				cachePersonObj.ClearComplete();
				cachePersonObj.IsLoaded = false;
				propertyChanged("PersonObj", false);
			}
			// The remaining blocks repeat the same two steps for each linked object: copy the key,
			// then clear the cache unless only validating.
			TestconfigEntity[] workTestconfigObj = 
				cacheTestconfigObj.WorkList.ToArray();
			foreach(TestconfigEntity obj in workTestconfigObj ){
				Test_Config = obj.ID;
			};
			if (!OnlyValidating){
				cacheTestconfigObj.ClearComplete();
				cacheTestconfigObj.IsLoaded = false;
				propertyChanged("TestconfigObj", false);
			}
			EinstellungenEntity[] workTestEinstellungenObj = 
				cacheTestEinstellungenObj.WorkList.ToArray();
			foreach(EinstellungenEntity obj in workTestEinstellungenObj ){
				Test_Einstellung = obj.ID;
			};
			if (!OnlyValidating){
				cacheTestEinstellungenObj.ClearComplete();
				cacheTestEinstellungenObj.IsLoaded = false;
				propertyChanged("TestEinstellungenObj", false);
			}
			HardwareconfigEntity[] workHardwareconfigObj = 
				cacheHardwareconfigObj.WorkList.ToArray();
			foreach(HardwareconfigEntity obj in workHardwareconfigObj ){
				Hardware_Config = obj.ID;
			};
			if (!OnlyValidating){
				cacheHardwareconfigObj.ClearComplete();
				cacheHardwareconfigObj.IsLoaded = false;
				propertyChanged("HardwareconfigObj", false);
			}
			VerletzungsdefinitionenEntity[] workVerletzungsObj = 
				cacheVerletzungsObj.WorkList.ToArray();
			foreach(VerletzungsdefinitionenEntity obj in workVerletzungsObj ){
				VerletzungID = obj.ID;
			};
			if (!OnlyValidating){
				cacheVerletzungsObj.ClearComplete();
				cacheVerletzungsObj.IsLoaded = false;
				propertyChanged("VerletzungsObj", false);
			}
			GruppeEntity[] workGruppeObj = 
				cacheGruppeObj.WorkList.ToArray();
			foreach(GruppeEntity obj in workGruppeObj ){
				GruppeID = obj.Id;
			};
			if (!OnlyValidating){
				cacheGruppeObj.ClearComplete();
				cacheGruppeObj.IsLoaded = false;
				propertyChanged("GruppeObj", false);
			}
			SubgruppeEntity[] workSubgruppeObj = 
				cacheSubgruppeObj.WorkList.ToArray();
			foreach(SubgruppeEntity obj in workSubgruppeObj ){
				SubGruppeID = obj.Id;
			};
			if (!OnlyValidating){
				cacheSubgruppeObj.ClearComplete();
				cacheSubgruppeObj.IsLoaded = false;
				propertyChanged("SubgruppeObj", false);
			}
			LeistungsfaehigkeitEntity[] workLeistungsfaehigkeitObj = 
				cacheLeistungsfaehigkeitObj.WorkList.ToArray();
			foreach(LeistungsfaehigkeitEntity obj in workLeistungsfaehigkeitObj ){
				Leistungsfähigkeit = obj.ID;
			};
			if (!OnlyValidating){
				cacheLeistungsfaehigkeitObj.ClearComplete();
				cacheLeistungsfaehigkeitObj.IsLoaded = false;
				propertyChanged("LeistungsfaehigkeitObj", false);
			}
			// Runs after all foreign keys have been copied, so the row the base class writes
			// already carries them.
			base.Save();
		}
		
		#region reset-related methods
		/// <summary>
		/// Resets (=clears the lists of) all LinkedObject lists if nothing 
		/// has been added or deleted.
		/// </summary>
		public override void ResetAllLists() {
			  
			// Each cache is touched only if its backing field exists, and a list is cleared only
			// if nothing was added to or deleted from it. Pending assignments therefore survive a
			// reset.
			if (_cachePersonObj != null)
				cachePersonObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheTestconfigObj != null)
				cacheTestconfigObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheTestEinstellungenObj != null)
				cacheTestEinstellungenObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheHardwareconfigObj != null)
				cacheHardwareconfigObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheVerletzungsObj != null)
				cacheVerletzungsObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheGruppeObj != null)
				cacheGruppeObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheSubgruppeObj != null)
				cacheSubgruppeObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheLeistungsfaehigkeitObj != null)
				cacheLeistungsfaehigkeitObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheAktionLstObj != null)
				cacheAktionLstObj.ClearIfNothingIsAddedOrDeleted();
			  
			
			// Caches are reset before the base class resets its own lists.
			base.ResetAllLists();
		}
		
		/// <summary>
		/// This method undos all changes made to this object after the last save operation.
		/// </summary>
		/// <returns>Returns true if this object could be re-set, else false.
		/// The method returns false if this object's state is new.</returns>
		public override bool UndoChanges() {
			  
			// Unlike ResetAllLists, this goes through the cache properties, which create missing
			// lists. Every list is emptied completely, including objects that were assigned but
			// not saved, and marked not loaded so that later reads query again.
			cachePersonObj.ClearComplete();
			cachePersonObj.IsLoaded = false;
			cacheTestconfigObj.ClearComplete();
			cacheTestconfigObj.IsLoaded = false;
			cacheTestEinstellungenObj.ClearComplete();
			cacheTestEinstellungenObj.IsLoaded = false;
			cacheHardwareconfigObj.ClearComplete();
			cacheHardwareconfigObj.IsLoaded = false;
			cacheVerletzungsObj.ClearComplete();
			cacheVerletzungsObj.IsLoaded = false;
			cacheGruppeObj.ClearComplete();
			cacheGruppeObj.IsLoaded = false;
			cacheSubgruppeObj.ClearComplete();
			cacheSubgruppeObj.IsLoaded = false;
			cacheLeistungsfaehigkeitObj.ClearComplete();
			cacheLeistungsfaehigkeitObj.IsLoaded = false;
			cacheAktionLstObj.ClearComplete();
			cacheAktionLstObj.IsLoaded = false;
			  
			
			// Returns the base result unchanged. The caches are cleared even when the base reports
			// that the object could not be reset.
			return base.UndoChanges();
		}
		#endregion
		/// <summary>
		/// Copy all fields of another business object to this business object.
		/// </summary>
		/// <param name="abstractBusinessObject">The business object from where to copy the values</param>
		public override void CopyFrom(AbstractObject abstractBusinessObject) {
			// The argument must be a TestEntityBase; any other type fails the cast with an
			// exception. Only fields are copied, so no change calls are raised, and the
			// linked-object caches of this object keep their contents.
			TestEntityBase entity = (TestEntityBase)(AbstractObject)abstractBusinessObject;						
			_iD = entity._iD;			
			_hardware_Config = entity._hardware_Config;			
			_person = entity._person;			
			_test_Config = entity._test_Config;			
			_test_Einstellung = entity._test_Einstellung;			
			_report_Config = entity._report_Config;			
			_report_Einstellung = entity._report_Einstellung;			
			_startzeit = entity._startzeit;			
			_systemstartzeit = entity._systemstartzeit;			
			_bearbeiten = entity._bearbeiten;			
			_bemerkung = entity._bemerkung;			
			_testKommentar = entity._testKommentar;			
			_gewicht = entity._gewicht;			
			_groesse = entity._groesse;			
			_aktiv = entity._aktiv;			
			_testleiter = entity._testleiter;			
			_leistungsfähigkeit = entity._leistungsfähigkeit;			
			_testprotokol = entity._testprotokol;			
			_testgerät = entity._testgerät;			
			_beurteilung = entity._beurteilung;			
			_trainingsempfehlung = entity._trainingsempfehlung;			
			_testqualitaet = entity._testqualitaet;			
			_verletzungID = entity._verletzungID;			
			_verletzungDatum = entity._verletzungDatum;			
			_oPDatum = entity._oPDatum;			
			_gruppeID = entity._gruppeID;			
			_subGruppeID = entity._subGruppeID;					
			// The object state is copied along with the data, so the target takes on the source's
			// state as well.
			_objectState = entity._objectState;
		}	
	
		#endregion //Methods
		/// <summary>
		/// Returns a field/property of this BO. The field/property is identified
		/// by its name in string format.
		/// </summary>
		/// <param name="propertyName">The name of the field/property as a string</param>
		/// <returns>The field's value/property's value</returns>
        public override object GetPropertyValue(string propertyName) {
            // Values come back boxed, and a nullable without a value boxes to null. The *Obj names
            // run their getters, which may query the database. AktionLstObj and any other unlisted
            // name fall through to the base class.
            switch (propertyName) {
			case "ID":
				return ID;
			case "Hardware_Config":
				return Hardware_Config;
			case "Person":
				return Person;
			case "Test_Config":
				return Test_Config;
			case "Test_Einstellung":
				return Test_Einstellung;
			case "Report_Config":
				return Report_Config;
			case "Report_Einstellung":
				return Report_Einstellung;
			case "Startzeit":
				return Startzeit;
			case "Systemstartzeit":
				return Systemstartzeit;
			case "Bearbeiten":
				return Bearbeiten;
			case "Bemerkung":
				return Bemerkung;
			case "TestKommentar":
				return TestKommentar;
			case "Gewicht":
				return Gewicht;
			case "Groesse":
				return Groesse;
			case "Aktiv":
				return Aktiv;
			case "Testleiter":
				return Testleiter;
			case "Leistungsfähigkeit":
				return Leistungsfähigkeit;
			case "Testprotokol":
				return Testprotokol;
			case "Testgerät":
				return Testgerät;
			case "Beurteilung":
				return Beurteilung;
			case "Trainingsempfehlung":
				return Trainingsempfehlung;
			case "Testqualitaet":
				return Testqualitaet;
			case "VerletzungID":
				return VerletzungID;
			case "VerletzungDatum":
				return VerletzungDatum;
			case "OPDatum":
				return OPDatum;
			case "GruppeID":
				return GruppeID;
			case "SubGruppeID":
				return SubGruppeID;
			case "PersonObj":
			  return PersonObj;
			case "TestconfigObj":
			  return TestconfigObj;
			case "TestEinstellungenObj":
			  return TestEinstellungenObj;
			case "HardwareconfigObj":
			  return HardwareconfigObj;
			case "VerletzungsObj":
			  return VerletzungsObj;
			case "GruppeObj":
			  return GruppeObj;
			case "SubgruppeObj":
			  return SubgruppeObj;
			case "LeistungsfaehigkeitObj":
			  return LeistungsfaehigkeitObj;
			default: 				
				break;
			}
			  				
			// Reached only by names not matched above.
			return base.GetPropertyValue(propertyName);
		}
		/// <summary>
        /// Sets a field/property of this BO. The field/property is identified
        /// by its name in string format.
        /// </summary>
        /// <param name="propertyName">The name of the field/property as a string</param>
        /// <returns>void</returns>
        public override void SetPropertyValue(string propertyName, object value) {
			// Each value is unboxed with a cast to the property type. A null passed for ID,
			// Bearbeiten or Aktiv throws, and so does a boxed long passed for an int? column.
			// Setters still apply their length checks and raise their change calls. The *Obj names
			// are not listed here, so they go to the base class.
			switch (propertyName) {
			case "ID":
				ID = (int)value;
				break;
			case "Hardware_Config":
				Hardware_Config = (int?)value;
				break;
			case "Person":
				Person = (int?)value;
				break;
			case "Test_Config":
				Test_Config = (int?)value;
				break;
			case "Test_Einstellung":
				Test_Einstellung = (int?)value;
				break;
			case "Report_Config":
				Report_Config = (int?)value;
				break;
			case "Report_Einstellung":
				Report_Einstellung = (int?)value;
				break;
			case "Startzeit":
				Startzeit = (DateTime?)value;
				break;
			case "Systemstartzeit":
				Systemstartzeit = (int?)value;
				break;
			case "Bearbeiten":
				Bearbeiten = (bool)value;
				break;
			case "Bemerkung":
				Bemerkung = (string)value;
				break;
			case "TestKommentar":
				TestKommentar = (string)value;
				break;
			case "Gewicht":
				Gewicht = (double?)value;
				break;
			case "Groesse":
				Groesse = (double?)value;
				break;
			case "Aktiv":
				Aktiv = (bool)value;
				break;
			case "Testleiter":
				Testleiter = (string)value;
				break;
			case "Leistungsfähigkeit":
				Leistungsfähigkeit = (int?)value;
				break;
			case "Testprotokol":
				Testprotokol = (string)value;
				break;
			case "Testgerät":
				Testgerät = (int?)value;
				break;
			case "Beurteilung":
				Beurteilung = (string)value;
				break;
			case "Trainingsempfehlung":
				Trainingsempfehlung = (string)value;
				break;
			case "Testqualitaet":
				Testqualitaet = (string)value;
				break;
			case "VerletzungID":
				VerletzungID = (int?)value;
				break;
			case "VerletzungDatum":
				VerletzungDatum = (DateTime?)value;
				break;
			case "OPDatum":
				OPDatum = (DateTime?)value;
				break;
			case "GruppeID":
				GruppeID = (int?)value;
				break;
			case "SubGruppeID":
				SubGruppeID = (int?)value;
				break;
		  		
				default:				
					// Any name outside the column list, including AktionLstObj and the
					// linked-object names, is handed to the base class unchanged.
					base.SetPropertyValue(propertyName, value );
				break;
			}										
		}
    }
}
