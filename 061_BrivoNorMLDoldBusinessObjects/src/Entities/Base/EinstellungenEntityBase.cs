/*
 * Holds one row of the Einstellungen table as an abstract business object. Each column has a
 * private field and a virtual property whose setter notifies the base class before and after a
 * change, and attributes give the persistence layer the table, key, length and nullability of each
 * column. Beside the columns it keeps a lazily filled list of TestEntity rows whose
 * Test_Einstellung carries this row's ID. That list is read through TestLstObj, grown through
 * AddToTestLstObj, written out in SaveChilds, and dropped again by ClearCacheTestLstObj,
 * ResetAllLists and UndoChanges. GetPropertyValue and SetPropertyValue give name-based access to
 * the same properties, and CopyFrom copies the raw field state between instances.
 */
using System;
 
using System.Collections.Generic;
 
using System.Linq;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using System.ComponentModel;
 
 
using BrivoNor.MLD_old.BusinessObjects.DAC;  

namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Being abstract, the class is only instantiated through a derived type, which gets all
    /// columns, the test list and the name-based accessors below.
    /// </summary>
    [Serializable] 
	[PersistToTable( "", "Einstellungen")]
    public abstract class EinstellungenEntityBase : AbstractBusinessObject , INotifyPropertyChanged
    {   

        /// <summary>
        /// The parameterless and database-only constructors leave every column at its language
        /// default: 0 for ID, false for Testdauer_manuell and RhythmusMax, and null for all other
        /// columns.
        /// </summary>
        public EinstellungenEntityBase() : base() 		{  	}

        public EinstellungenEntityBase (Database database)
            : base(database)
        {  }
        /// <summary>
        /// loadingFromDatabase is passed through unchanged; what it switches is decided by the base
        /// class, not here.
        /// </summary>
        public EinstellungenEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase,database)
        { }

        /// <summary>
        /// Nothing is copied in this class itself; any copying of state is left to the base
        /// constructor.
        /// </summary>
        public EinstellungenEntityBase(EinstellungenEntityBase _einstellungen)
            : base(_einstellungen)
        {
        }

        /// <summary>
        /// Assigns the backing fields directly instead of going through the properties, so neither
        /// the 50-character checks on the string columns nor the before and after change
        /// notifications run. A longer text passed here is stored as given.
        /// </summary>
        public EinstellungenEntityBase(Database database, int iD, int? messAnsicht, int? kontrollAnsicht, int? k1, double? wertK1, int? grenzeK1a, int? grenzeK1b, int? k2, double? wertK2, int? grenzeK2a, int? grenzeK2b, int? d1, double? wertD1Absolut, int? grenzeD1a, int? grenzeD1b, int? wertD1Prozent, double? rhythmus, double? testdauer_auto, bool testdauer_manuell, string ausführungen, int? referenztest, int? referenzkurve, int? grenzeFMax, int? bewegung, double? geschwindigkeit, double? amplitude, bool rhythmusMax, double? ruheposToleranz, int? dML_Aktionsform, double? dML_Last, string testanweisung_de, string testanweisung_en, string testanweisung_it, string testanweisung_fr)
            : base(database)
        {
            _iD = iD;
            _messAnsicht = messAnsicht;
            _kontrollAnsicht = kontrollAnsicht;
            _k1 = k1;
            _wertK1 = wertK1;
            _grenzeK1a = grenzeK1a;
            _grenzeK1b = grenzeK1b;
            _k2 = k2;
            _wertK2 = wertK2;
            _grenzeK2a = grenzeK2a;
            _grenzeK2b = grenzeK2b;
            _d1 = d1;
            _wertD1Absolut = wertD1Absolut;
            _grenzeD1a = grenzeD1a;
            _grenzeD1b = grenzeD1b;
            _wertD1Prozent = wertD1Prozent;
            _rhythmus = rhythmus;
            _testdauer_auto = testdauer_auto;
            _testdauer_manuell = testdauer_manuell;
            _ausführungen = ausführungen;
            _referenztest = referenztest;
            _referenzkurve = referenzkurve;
            _grenzeFMax = grenzeFMax;
            _bewegung = bewegung;
            _geschwindigkeit = geschwindigkeit;
            _amplitude = amplitude;
            _rhythmusMax = rhythmusMax;
            _ruheposToleranz = ruheposToleranz;
            _dML_Aktionsform = dML_Aktionsform;
            _dML_Last = dML_Last;
            _testanweisung_de = testanweisung_de;
            _testanweisung_en = testanweisung_en;
            _testanweisung_it = testanweisung_it;
            _testanweisung_fr = testanweisung_fr;
        }

        /// <summary>
        /// Same field-by-field assignment as the constructor above, differing only in forwarding
        /// loadingFromDatabase to the base; both lists have to be kept in step when a column is
        /// added or removed.
        /// </summary>
        public EinstellungenEntityBase(bool loadingFromDatabase, Database database, int iD, int? messAnsicht, int? kontrollAnsicht, int? k1, double? wertK1, int? grenzeK1a, int? grenzeK1b, int? k2, double? wertK2, int? grenzeK2a, int? grenzeK2b, int? d1, double? wertD1Absolut, int? grenzeD1a, int? grenzeD1b, int? wertD1Prozent, double? rhythmus, double? testdauer_auto, bool testdauer_manuell, string ausführungen, int? referenztest, int? referenzkurve, int? grenzeFMax, int? bewegung, double? geschwindigkeit, double? amplitude, bool rhythmusMax, double? ruheposToleranz, int? dML_Aktionsform, double? dML_Last, string testanweisung_de, string testanweisung_en, string testanweisung_it, string testanweisung_fr)
            : base(loadingFromDatabase, database)
        {
            _iD = iD;
            _messAnsicht = messAnsicht;
            _kontrollAnsicht = kontrollAnsicht;
            _k1 = k1;
            _wertK1 = wertK1;
            _grenzeK1a = grenzeK1a;
            _grenzeK1b = grenzeK1b;
            _k2 = k2;
            _wertK2 = wertK2;
            _grenzeK2a = grenzeK2a;
            _grenzeK2b = grenzeK2b;
            _d1 = d1;
            _wertD1Absolut = wertD1Absolut;
            _grenzeD1a = grenzeD1a;
            _grenzeD1b = grenzeD1b;
            _wertD1Prozent = wertD1Prozent;
            _rhythmus = rhythmus;
            _testdauer_auto = testdauer_auto;
            _testdauer_manuell = testdauer_manuell;
            _ausführungen = ausführungen;
            _referenztest = referenztest;
            _referenzkurve = referenzkurve;
            _grenzeFMax = grenzeFMax;
            _bewegung = bewegung;
            _geschwindigkeit = geschwindigkeit;
            _amplitude = amplitude;
            _rhythmusMax = rhythmusMax;
            _ruheposToleranz = ruheposToleranz;
            _dML_Aktionsform = dML_Aktionsform;
            _dML_Last = dML_Last;
            _testanweisung_de = testanweisung_de;
            _testanweisung_en = testanweisung_en;
            _testanweisung_it = testanweisung_it;
            _testanweisung_fr = testanweisung_fr;
        }
  
        /// <summary>
        /// Both initialisation overrides only delegate to the base class and add no defaults, so a
        /// new object starts with the field defaults listed at the parameterless constructor.
        /// </summary>
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Exposes ID as the generic key. The getter boxes _iD; the setter unboxes with (int),
        /// which throws InvalidCastException for any boxed type other than int (a boxed long 5
        /// fails) and NullReferenceException for null.
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
                return _iD;				
            }
            set
            {
                // Goes through the ID property rather than _iD, so changing the key raises the
                // same notifications as any column.
                ID = (int)value;
            }
        }

		private int _iD; 

		/// <summary>
		/// ID is the only column marked as primary key and the only non-nullable int; like the
		/// other numeric and bool columns it carries FieldLength 0, and its setter has no length
		/// check.
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		virtual public int ID
		{
			get
			{      
				return this._iD;
			}
			set
			{
				// Pattern shared by every setter below. An unchanged value returns early with no
				// events; otherwise raiseBeforePropertyChanged fires while the old value is still
				// stored, and propertyChanged fires after the assignment. Each call passes the
				// property's own name, the same string used as its case label in GetPropertyValue
				// and SetPropertyValue.
				if ( value != _iD )
				{
                    raiseBeforePropertyChanged("ID");
					this._iD = value;
					this.propertyChanged("ID");
				}
			}
		}

		private int? _messAnsicht; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? MessAnsicht
		{
			get
			{      
				return this._messAnsicht;
			}
			set
			{				
				// For int? the comparison is lifted: null against null counts as equal and fires
				// nothing, while null against 3 counts as a change.
				if ( value != _messAnsicht )
				{
                    raiseBeforePropertyChanged("MessAnsicht");
					this._messAnsicht = value;
					this.propertyChanged("MessAnsicht");
				}
			}
		}

		private int? _kontrollAnsicht; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? KontrollAnsicht
		{
			get
			{      
				return this._kontrollAnsicht;
			}
			set
			{				
				if ( value != _kontrollAnsicht )
				{
                    raiseBeforePropertyChanged("KontrollAnsicht");
					this._kontrollAnsicht = value;
					this.propertyChanged("KontrollAnsicht");
				}
			}
		}

		private int? _k1; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? K1
		{
			get
			{      
				return this._k1;
			}
			set
			{				
				if ( value != _k1 )
				{
                    raiseBeforePropertyChanged("K1");
					this._k1 = value;
					this.propertyChanged("K1");
				}
			}
		}

		private double? _wertK1; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public double? WertK1
		{
			get
			{      
				return this._wertK1;
			}
			set
			{				
				// Doubles are compared exactly, so storing 0.1 + 0.2 over 0.3 counts as a change
				// and raises both notifications.
				if ( value != _wertK1 )
				{
                    raiseBeforePropertyChanged("WertK1");
					this._wertK1 = value;
					this.propertyChanged("WertK1");
				}
			}
		}

		private int? _grenzeK1a; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? GrenzeK1a
		{
			get
			{      
				return this._grenzeK1a;
			}
			set
			{				
				if ( value != _grenzeK1a )
				{
                    raiseBeforePropertyChanged("GrenzeK1a");
					this._grenzeK1a = value;
					this.propertyChanged("GrenzeK1a");
				}
			}
		}

		private int? _grenzeK1b; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? GrenzeK1b
		{
			get
			{      
				return this._grenzeK1b;
			}
			set
			{				
				if ( value != _grenzeK1b )
				{
                    raiseBeforePropertyChanged("GrenzeK1b");
					this._grenzeK1b = value;
					this.propertyChanged("GrenzeK1b");
				}
			}
		}

		private int? _k2; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? K2
		{
			get
			{      
				return this._k2;
			}
			set
			{				
				if ( value != _k2 )
				{
                    raiseBeforePropertyChanged("K2");
					this._k2 = value;
					this.propertyChanged("K2");
				}
			}
		}

		private double? _wertK2; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public double? WertK2
		{
			get
			{      
				return this._wertK2;
			}
			set
			{				
				if ( value != _wertK2 )
				{
                    raiseBeforePropertyChanged("WertK2");
					this._wertK2 = value;
					this.propertyChanged("WertK2");
				}
			}
		}

		private int? _grenzeK2a; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? GrenzeK2a
		{
			get
			{      
				return this._grenzeK2a;
			}
			set
			{				
				if ( value != _grenzeK2a )
				{
                    raiseBeforePropertyChanged("GrenzeK2a");
					this._grenzeK2a = value;
					this.propertyChanged("GrenzeK2a");
				}
			}
		}

		private int? _grenzeK2b; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? GrenzeK2b
		{
			get
			{      
				return this._grenzeK2b;
			}
			set
			{				
				if ( value != _grenzeK2b )
				{
                    raiseBeforePropertyChanged("GrenzeK2b");
					this._grenzeK2b = value;
					this.propertyChanged("GrenzeK2b");
				}
			}
		}

		private int? _d1; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? D1
		{
			get
			{      
				return this._d1;
			}
			set
			{				
				if ( value != _d1 )
				{
                    raiseBeforePropertyChanged("D1");
					this._d1 = value;
					this.propertyChanged("D1");
				}
			}
		}

		private double? _wertD1Absolut; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public double? WertD1Absolut
		{
			get
			{      
				return this._wertD1Absolut;
			}
			set
			{				
				if ( value != _wertD1Absolut )
				{
                    raiseBeforePropertyChanged("WertD1Absolut");
					this._wertD1Absolut = value;
					this.propertyChanged("WertD1Absolut");
				}
			}
		}

		private int? _grenzeD1a; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? GrenzeD1a
		{
			get
			{      
				return this._grenzeD1a;
			}
			set
			{				
				if ( value != _grenzeD1a )
				{
                    raiseBeforePropertyChanged("GrenzeD1a");
					this._grenzeD1a = value;
					this.propertyChanged("GrenzeD1a");
				}
			}
		}

		private int? _grenzeD1b; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? GrenzeD1b
		{
			get
			{      
				return this._grenzeD1b;
			}
			set
			{				
				if ( value != _grenzeD1b )
				{
                    raiseBeforePropertyChanged("GrenzeD1b");
					this._grenzeD1b = value;
					this.propertyChanged("GrenzeD1b");
				}
			}
		}

		private int? _wertD1Prozent; 

		/// <summary>
		/// Stored as int?, unlike the double? WertD1Absolut, so SetPropertyValue needs a boxed int
		/// for this name and rejects a boxed double.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? WertD1Prozent
		{
			get
			{      
				return this._wertD1Prozent;
			}
			set
			{				
				if ( value != _wertD1Prozent )
				{
                    raiseBeforePropertyChanged("WertD1Prozent");
					this._wertD1Prozent = value;
					this.propertyChanged("WertD1Prozent");
				}
			}
		}

		private double? _rhythmus; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public double? Rhythmus
		{
			get
			{      
				return this._rhythmus;
			}
			set
			{				
				if ( value != _rhythmus )
				{
                    raiseBeforePropertyChanged("Rhythmus");
					this._rhythmus = value;
					this.propertyChanged("Rhythmus");
				}
			}
		}

		private double? _testdauer_auto; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public double? Testdauer_auto
		{
			get
			{      
				return this._testdauer_auto;
			}
			set
			{				
				if ( value != _testdauer_auto )
				{
                    raiseBeforePropertyChanged("Testdauer_auto");
					this._testdauer_auto = value;
					this.propertyChanged("Testdauer_auto");
				}
			}
		}

		private bool _testdauer_manuell; 

		/// <summary>
		/// Non-nullable bool column: a new object starts at false, and SetPropertyValue throws
		/// rather than setting it to null.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		virtual public bool Testdauer_manuell
		{
			get
			{      
				return this._testdauer_manuell;
			}
			set
			{				
				if ( value != _testdauer_manuell )
				{
                    raiseBeforePropertyChanged("Testdauer_manuell");
					this._testdauer_manuell = value;
					this.propertyChanged("Testdauer_manuell");
				}
			}
		}

		private string _ausführungen; 

		[Persist(FieldLength = 50, Nullable = true)]
		virtual public string Ausführungen
		{
			get
			{      
				return this._ausführungen;
			}
			set
			{				
				// The length check runs before the equality test, so a 51-character value throws
				// FieldLengthException and nothing is assigned or announced. Null passes the check
				// and clears the field. The message is built from the FIELDLENGTHEXCEPTION
				// resource with the property name and the limit 50 as format arguments.
				if ( value != null && value.Length > 50 )
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Ausführungen", 50));
				// String inequality compares contents, so assigning an equal text held in a
				// different string instance fires nothing.
				if ( value != _ausführungen )
				{
                    raiseBeforePropertyChanged("Ausführungen");
					this._ausführungen = value;
					this.propertyChanged("Ausführungen");
				}
			}
		}

		private int? _referenztest; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? Referenztest
		{
			get
			{      
				return this._referenztest;
			}
			set
			{				
				if ( value != _referenztest )
				{
                    raiseBeforePropertyChanged("Referenztest");
					this._referenztest = value;
					this.propertyChanged("Referenztest");
				}
			}
		}

		private int? _referenzkurve; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? Referenzkurve
		{
			get
			{      
				return this._referenzkurve;
			}
			set
			{				
				if ( value != _referenzkurve )
				{
                    raiseBeforePropertyChanged("Referenzkurve");
					this._referenzkurve = value;
					this.propertyChanged("Referenzkurve");
				}
			}
		}

		private int? _grenzeFMax; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? GrenzeFMax
		{
			get
			{      
				return this._grenzeFMax;
			}
			set
			{				
				if ( value != _grenzeFMax )
				{
                    raiseBeforePropertyChanged("GrenzeFMax");
					this._grenzeFMax = value;
					this.propertyChanged("GrenzeFMax");
				}
			}
		}

		private int? _bewegung; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? Bewegung
		{
			get
			{      
				return this._bewegung;
			}
			set
			{				
				if ( value != _bewegung )
				{
                    raiseBeforePropertyChanged("Bewegung");
					this._bewegung = value;
					this.propertyChanged("Bewegung");
				}
			}
		}

		private double? _geschwindigkeit; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public double? Geschwindigkeit
		{
			get
			{      
				return this._geschwindigkeit;
			}
			set
			{				
				if ( value != _geschwindigkeit )
				{
                    raiseBeforePropertyChanged("Geschwindigkeit");
					this._geschwindigkeit = value;
					this.propertyChanged("Geschwindigkeit");
				}
			}
		}

		private double? _amplitude; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public double? Amplitude
		{
			get
			{      
				return this._amplitude;
			}
			set
			{				
				if ( value != _amplitude )
				{
                    raiseBeforePropertyChanged("Amplitude");
					this._amplitude = value;
					this.propertyChanged("Amplitude");
				}
			}
		}

		private bool _rhythmusMax; 

		[Persist(FieldLength = 0, Nullable = false)]
		virtual public bool RhythmusMax
		{
			get
			{      
				return this._rhythmusMax;
			}
			set
			{				
				if ( value != _rhythmusMax )
				{
                    raiseBeforePropertyChanged("RhythmusMax");
					this._rhythmusMax = value;
					this.propertyChanged("RhythmusMax");
				}
			}
		}

		private double? _ruheposToleranz; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public double? RuheposToleranz
		{
			get
			{      
				return this._ruheposToleranz;
			}
			set
			{				
				if ( value != _ruheposToleranz )
				{
                    raiseBeforePropertyChanged("RuheposToleranz");
					this._ruheposToleranz = value;
					this.propertyChanged("RuheposToleranz");
				}
			}
		}

		private int? _dML_Aktionsform; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public int? DML_Aktionsform
		{
			get
			{      
				return this._dML_Aktionsform;
			}
			set
			{				
				if ( value != _dML_Aktionsform )
				{
                    raiseBeforePropertyChanged("DML_Aktionsform");
					this._dML_Aktionsform = value;
					this.propertyChanged("DML_Aktionsform");
				}
			}
		}

		private double? _dML_Last; 

		[Persist(FieldLength = 0, Nullable = true)]
		virtual public double? DML_Last
		{
			get
			{      
				return this._dML_Last;
			}
			set
			{				
				if ( value != _dML_Last )
				{
                    raiseBeforePropertyChanged("DML_Last");
					this._dML_Last = value;
					this.propertyChanged("DML_Last");
				}
			}
		}

		private string _testanweisung_de; 

		[Persist(FieldLength = 50, Nullable = true)]
		virtual public string Testanweisung_de
		{
			get
			{      
				return this._testanweisung_de;
			}
			set
			{				
				// Same 50-character guard as Ausführungen; each of the four Testanweisung columns
				// repeats it with its own name in the message.
				if ( value != null && value.Length > 50 )
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Testanweisung_de", 50));
				if ( value != _testanweisung_de )
				{
                    raiseBeforePropertyChanged("Testanweisung_de");
					this._testanweisung_de = value;
					this.propertyChanged("Testanweisung_de");
				}
			}
		}

		private string _testanweisung_en; 

		[Persist(FieldLength = 50, Nullable = true)]
		virtual public string Testanweisung_en
		{
			get
			{      
				return this._testanweisung_en;
			}
			set
			{				
				if ( value != null && value.Length > 50 )
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Testanweisung_en", 50));
				if ( value != _testanweisung_en )
				{
                    raiseBeforePropertyChanged("Testanweisung_en");
					this._testanweisung_en = value;
					this.propertyChanged("Testanweisung_en");
				}
			}
		}

		private string _testanweisung_it; 

		[Persist(FieldLength = 50, Nullable = true)]
		virtual public string Testanweisung_it
		{
			get
			{      
				return this._testanweisung_it;
			}
			set
			{				
				if ( value != null && value.Length > 50 )
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Testanweisung_it", 50));
				if ( value != _testanweisung_it )
				{
                    raiseBeforePropertyChanged("Testanweisung_it");
					this._testanweisung_it = value;
					this.propertyChanged("Testanweisung_it");
				}
			}
		}

		private string _testanweisung_fr; 

		[Persist(FieldLength = 50, Nullable = true)]
		virtual public string Testanweisung_fr
		{
			get
			{      
				return this._testanweisung_fr;
			}
			set
			{				
				if ( value != null && value.Length > 50 )
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Testanweisung_fr", 50));
				if ( value != _testanweisung_fr )
				{
                    raiseBeforePropertyChanged("Testanweisung_fr");
					this._testanweisung_fr = value;
					this.propertyChanged("Testanweisung_fr");
				}
			}
		}

		/// <summary>
		/// Backing store for the child list, created on first use by cacheTestLstObj. It is null
		/// until then, which ResetAllLists checks so that it does not create the list.
		/// </summary>
		private BusinessObjectsList<TestEntity> _cacheTestLstObj = null; 

        [LinkedObjectProperty(typeof(TestEntity), "TestEinstellungenObj")]
		virtual public BusinessObjectsList<TestEntity> TestLstObj
		{
			get
			{
				// A query runs only when a Database is attached and the cache is not marked
				// loaded. It fetches the TestEntity rows whose Test_Einstellung equals ID through
				// TestDAC and loads them in. Without a Database the cache is returned as it
				// stands: empty for a fresh object, or holding only entries added through
				// AddToTestLstObj.
				if ( Database != null && ! cacheTestLstObj.IsLoaded )
				{
					List<TestEntity> list = new List<TestEntity>();
					// (int?)(int)(ID) only widens the int key to the nullable parameter type; for
					// ID 7 the DAC is asked for rows with Test_Einstellung 7.
					list = TestDAC.Instance.FindByTest_Einstellung(Database, (int?)(int)(ID));
					cacheTestLstObj.LoadList(list);
				}
				return cacheTestLstObj;
			}
		}

		/// <summary>
		/// Lazily creates the list with this entity as its owner, so every member below can use it
		/// without a null check.
		/// </summary>
		private BusinessObjectsList<TestEntity> cacheTestLstObj
		{
			get
			{
				if ( _cacheTestLstObj == null )
					_cacheTestLstObj = new BusinessObjectsList<TestEntity>(this);
				return _cacheTestLstObj;
			}
		}

		/// <summary>
		/// Empties the cache and marks it unloaded, so the next read of TestLstObj queries the
		/// database again when a Database is attached.
		/// </summary>
		public void ClearCacheTestLstObj()
		{
			cacheTestLstObj.Clear();
			cacheTestLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Links the child by writing this entity's current ID into its Test_Einstellung before
		/// adding it. Marking the cache loaded means a later TestLstObj read returns the list as it
		/// is and does not query. Stored rows therefore appear only if the cache was loaded before
		/// the add, or after it is cleared. For a parent whose ID is still 0, SaveChilds rewrites
		/// the link with the ID current at save time.
		/// </summary>
		virtual public TestEntity AddToTestLstObj(TestEntity _test)
		{
			_test.Test_Einstellung = (int?)(int)(this.ID);
			cacheTestLstObj.Add(_test);
			cacheTestLstObj.IsLoaded = true;
			return _test;
		} 
  
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // Walks a ToArray snapshot of WorkList, so the loop is not disturbed if Delete or Save
            // changes that list while it runs.
            foreach (TestEntity _test in cacheTestLstObj.WorkList.ToArray())
            {
                // The link is written again here, so a child added while ID held an older value is
                // saved with the current one. The child also uses this entity's Database for its
                // own Save.
                _test.Test_Einstellung = (int?)(int)(this.ID);
                _test.Database = this.Database;
                _test.ClearCacheTestEinstellungenObj();
                // A child is deleted only when both delete and recursiveDelete are true; Save runs
                // afterwards in either case, so a deleted child also passes through Save.
                if (delete && recursiveDelete)
                    _test.Delete();
                _test.Save();
                // Once saved, the child is switched to the RootDatabase of the Database it was
                // given, which is this entity's Database, so it no longer holds that Database
                // itself.
                _test.Database = _test.Database.RootDatabase;
            }
            // After the loop the cache is emptied and marked unloaded, so the next TestLstObj read
            // reloads from the database, and a TestLstObj change is announced. base.SaveChilds
            // runs last, after all of this entity's test children.
            cacheTestLstObj.ClearComplete();
            cacheTestLstObj.IsLoaded = false;
			propertyChanged("TestLstObj", false);


            base.SaveChilds(delete, recursiveDelete);
        }
        
 
        public override void Save()

        {            
            base.Save();
        }

        public override void ResetAllLists()
        {
            // Checks the field, not the accessor, so a list that was never read is not created
            // here; ClearIfNothingIsAddedOrDeleted decides whether a list that already exists is
            // emptied.
            if (_cacheTestLstObj != null)
                cacheTestLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        public override bool UndoChanges()
        {            
            // Unlike ResetAllLists, this discards the cache without condition, creating it first
            // if needed. It marks the cache unloaded before base.UndoChanges runs, so the next
            // TestLstObj read queries again. The base result is returned unchanged.
            cacheTestLstObj.ClearComplete();
            cacheTestLstObj.IsLoaded = false;
            return base.UndoChanges();
        }

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The source is cast through object, so a source of any other type throws
			// InvalidCastException, and a null source throws NullReferenceException at the first
			// field read.
			EinstellungenEntityBase _source = (EinstellungenEntityBase)(object)abstractBusinessObject; 
						// Raw fields are copied instead of properties, so no notifications fire
						// and no length checks run; the cached test list is not copied and keeps
						// whatever it held.
						_iD = _source._iD; 
						_messAnsicht = _source._messAnsicht; 
						_kontrollAnsicht = _source._kontrollAnsicht; 
						_k1 = _source._k1; 
						_wertK1 = _source._wertK1; 
						_grenzeK1a = _source._grenzeK1a; 
						_grenzeK1b = _source._grenzeK1b; 
						_k2 = _source._k2; 
						_wertK2 = _source._wertK2; 
						_grenzeK2a = _source._grenzeK2a; 
						_grenzeK2b = _source._grenzeK2b; 
						_d1 = _source._d1; 
						_wertD1Absolut = _source._wertD1Absolut; 
						_grenzeD1a = _source._grenzeD1a; 
						_grenzeD1b = _source._grenzeD1b; 
						_wertD1Prozent = _source._wertD1Prozent; 
						_rhythmus = _source._rhythmus; 
						_testdauer_auto = _source._testdauer_auto; 
						_testdauer_manuell = _source._testdauer_manuell; 
						_ausführungen = _source._ausführungen; 
						_referenztest = _source._referenztest; 
						_referenzkurve = _source._referenzkurve; 
						_grenzeFMax = _source._grenzeFMax; 
						_bewegung = _source._bewegung; 
						_geschwindigkeit = _source._geschwindigkeit; 
						_amplitude = _source._amplitude; 
						_rhythmusMax = _source._rhythmusMax; 
						_ruheposToleranz = _source._ruheposToleranz; 
						_dML_Aktionsform = _source._dML_Aktionsform; 
						_dML_Last = _source._dML_Last; 
						_testanweisung_de = _source._testanweisung_de; 
						_testanweisung_en = _source._testanweisung_en; 
						_testanweisung_it = _source._testanweisung_it; 
						_testanweisung_fr = _source._testanweisung_fr; 
			// The object state is copied too, so the target takes over the source's state along
			// with its values.
			_objectState = _source._objectState;
		}

        public override object GetPropertyValue(string propertyName)
        {
            // Maps the exact, case-sensitive property name to its current value, boxed. A nullable
            // column without a value comes back as plain null. Names not listed fall through to
            // the base class.
            switch (propertyName)
            {
				case "ID":
					return this.ID;
 				case "MessAnsicht":
					return this.MessAnsicht;
 				case "KontrollAnsicht":
					return this.KontrollAnsicht;
 				case "K1":
					return this.K1;
 				case "WertK1":
					return this.WertK1;
 				case "GrenzeK1a":
					return this.GrenzeK1a;
 				case "GrenzeK1b":
					return this.GrenzeK1b;
 				case "K2":
					return this.K2;
 				case "WertK2":
					return this.WertK2;
 				case "GrenzeK2a":
					return this.GrenzeK2a;
 				case "GrenzeK2b":
					return this.GrenzeK2b;
 				case "D1":
					return this.D1;
 				case "WertD1Absolut":
					return this.WertD1Absolut;
 				case "GrenzeD1a":
					return this.GrenzeD1a;
 				case "GrenzeD1b":
					return this.GrenzeD1b;
 				case "WertD1Prozent":
					return this.WertD1Prozent;
 				case "Rhythmus":
					return this.Rhythmus;
 				case "Testdauer_auto":
					return this.Testdauer_auto;
 				case "Testdauer_manuell":
					return this.Testdauer_manuell;
 				case "Ausführungen":
					return this.Ausführungen;
 				case "Referenztest":
					return this.Referenztest;
 				case "Referenzkurve":
					return this.Referenzkurve;
 				case "GrenzeFMax":
					return this.GrenzeFMax;
 				case "Bewegung":
					return this.Bewegung;
 				case "Geschwindigkeit":
					return this.Geschwindigkeit;
 				case "Amplitude":
					return this.Amplitude;
 				case "RhythmusMax":
					return this.RhythmusMax;
 				case "RuheposToleranz":
					return this.RuheposToleranz;
 				case "DML_Aktionsform":
					return this.DML_Aktionsform;
 				case "DML_Last":
					return this.DML_Last;
 				case "Testanweisung_de":
					return this.Testanweisung_de;
 				case "Testanweisung_en":
					return this.Testanweisung_en;
 				case "Testanweisung_it":
					return this.Testanweisung_it;
 				case "Testanweisung_fr":
					return this.Testanweisung_fr;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }
 
 		public override void SetPropertyValue(string propertyName, object value)
        {
            // Each case casts value straight to the property's type and assigns through the
            // setter, so length checks and notifications apply. The casts unbox exactly: a boxed
            // long 5 for MessAnsicht throws InvalidCastException. Null for ID, Testdauer_manuell
            // or RhythmusMax throws NullReferenceException, while null for any nullable or string
            // column clears it.
            switch (propertyName)
            {
                case "ID":
					// Setting ID by name changes the primary key through the ID setter, with the
					// same notifications as PrimaryKey.
					this.ID = (int)(value);
                    break;
                case "MessAnsicht":
					this.MessAnsicht = (int?)(value);
                    break;
                case "KontrollAnsicht":
					this.KontrollAnsicht = (int?)(value);
                    break;
                case "K1":
					this.K1 = (int?)(value);
                    break;
                case "WertK1":
					this.WertK1 = (double?)(value);
                    break;
                case "GrenzeK1a":
					this.GrenzeK1a = (int?)(value);
                    break;
                case "GrenzeK1b":
					this.GrenzeK1b = (int?)(value);
                    break;
                case "K2":
					this.K2 = (int?)(value);
                    break;
                case "WertK2":
					this.WertK2 = (double?)(value);
                    break;
                case "GrenzeK2a":
					this.GrenzeK2a = (int?)(value);
                    break;
                case "GrenzeK2b":
					this.GrenzeK2b = (int?)(value);
                    break;
                case "D1":
					this.D1 = (int?)(value);
                    break;
                case "WertD1Absolut":
					this.WertD1Absolut = (double?)(value);
                    break;
                case "GrenzeD1a":
					this.GrenzeD1a = (int?)(value);
                    break;
                case "GrenzeD1b":
					this.GrenzeD1b = (int?)(value);
                    break;
                case "WertD1Prozent":
					this.WertD1Prozent = (int?)(value);
                    break;
                case "Rhythmus":
					this.Rhythmus = (double?)(value);
                    break;
                case "Testdauer_auto":
					this.Testdauer_auto = (double?)(value);
                    break;
                case "Testdauer_manuell":
					this.Testdauer_manuell = (bool)(value);
                    break;
                case "Ausführungen":
					// A non-string value for any of the five text columns throws
					// InvalidCastException before the setter's length check is reached.
					this.Ausführungen = (string)(value);
                    break;
                case "Referenztest":
					this.Referenztest = (int?)(value);
                    break;
                case "Referenzkurve":
					this.Referenzkurve = (int?)(value);
                    break;
                case "GrenzeFMax":
					this.GrenzeFMax = (int?)(value);
                    break;
                case "Bewegung":
					this.Bewegung = (int?)(value);
                    break;
                case "Geschwindigkeit":
					this.Geschwindigkeit = (double?)(value);
                    break;
                case "Amplitude":
					this.Amplitude = (double?)(value);
                    break;
                case "RhythmusMax":
					this.RhythmusMax = (bool)(value);
                    break;
                case "RuheposToleranz":
					this.RuheposToleranz = (double?)(value);
                    break;
                case "DML_Aktionsform":
					this.DML_Aktionsform = (int?)(value);
                    break;
                case "DML_Last":
					this.DML_Last = (double?)(value);
                    break;
                case "Testanweisung_de":
					this.Testanweisung_de = (string)(value);
                    break;
                case "Testanweisung_en":
					this.Testanweisung_en = (string)(value);
                    break;
                case "Testanweisung_it":
					this.Testanweisung_it = (string)(value);
                    break;
                case "Testanweisung_fr":
					this.Testanweisung_fr = (string)(value);
                    break;
                default:
                    // Names not handled here, including ones that differ only in case from a
                    // column above, are left to the base class.
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
	}
}
