/*
 * Holds one person record, checks string lengths, and raises change events, with two lazily
 * created caches: one for the linked subgroup and one for the person's tests. Property setters
 * call raiseBeforePropertyChanged, assign, then propertyChanged, and do so only when the value
 * really differs. Save first copies the cached subgroup's Id into Subgruppe_id and then calls the
 * inherited Save. SaveChilds stamps and saves every cached test, then empties that cache so the
 * next read reloads it. GetPropertyValue and SetPropertyValue map property names onto the typed
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Base implementation of the Person entity.
    /// </summary>
    [global::System.Serializable]
    [BrivoNor.Businessobjects.Attributes.PersistToTableAttribute("", "person")]
    public  abstract class PersonEntityBase
        : BrivoNor.Businessobjects.AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged
    {
        #region Contructors

        public PersonEntityBase()
        {
        }

        public PersonEntityBase(BrivoNor.Datenbank.Database database)
            : base(database)
        {
        }

        public PersonEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
            : base(loadingFromDatabase, database)
        {
        }

        public PersonEntityBase(PersonEntityBase _person) : 
                base(_person)
        {
				BrivoNor.Businessobjects.EObjectState state = this._objectState;
		}

		/// <summary>
		/// Fields are assigned directly rather than through the setters, so neither length checks
		/// nor change events run here; for example, a 60-character nachname is stored without a
		/// FieldLengthException.
		/// </summary>
		public PersonEntityBase(
					BrivoNor.Datenbank.Database database,
					int id,
					Nullable<int> subgruppe_id,
					string nachname,
					string vorname,
					string geschlecht,
					Nullable<System.DateTime> geburtsdatum,
					string strasse,
					string ort,
					string land,
					string beschreibung,
					Nullable<int> vergleichskader,
					string dom_seite,
					Nullable<double> groesse,
					bool aktiv
                ) : base(database)
        {
			_id = id;
			_subgruppe_id = subgruppe_id;
			_nachname = nachname;
			_vorname = vorname;
			_geschlecht = geschlecht;
			_geburtsdatum = geburtsdatum;
			_strasse = strasse;
			_ort = ort;
			_land = land;
			_beschreibung = beschreibung;
			_vergleichskader = vergleichskader;
			_dom_seite = dom_seite;
			_groesse = groesse;
			_aktiv = aktiv;
		}
		

		public PersonEntityBase(
					bool loadingFromDatabase,
					BrivoNor.Datenbank.Database database,
					int id,
					Nullable<int> subgruppe_id,
					string nachname,
					string vorname,
					string geschlecht,
					Nullable<System.DateTime> geburtsdatum,
					string strasse,
					string ort,
					string land,
					string beschreibung,
					Nullable<int> vergleichskader,
					string dom_seite,
					Nullable<double> groesse,
					bool aktiv
                ) : base(loadingFromDatabase, database)
        {
			_id = id;
			_subgruppe_id = subgruppe_id;
			_nachname = nachname;
			_vorname = vorname;
			_geschlecht = geschlecht;
			_geburtsdatum = geburtsdatum;
			_strasse = strasse;
			_ort = ort;
			_land = land;
			_beschreibung = beschreibung;
			_vergleichskader = vergleichskader;
			_dom_seite = dom_seite;
			_groesse = groesse;
			_aktiv = aktiv;
		}
		
        #endregion

        #region Field declarations

        /// <summary>
        /// Backing fields are written directly by the value constructors and CopyFrom, and by the
        /// setters only after their checks pass.
        /// </summary>
        private int _id;
        private Nullable<int> _subgruppe_id;
        private string _nachname;
        private string _vorname;
        private string _geschlecht;
        private Nullable<System.DateTime> _geburtsdatum;
        private string _strasse;
        private string _ort;
        private string _land;
        private string _beschreibung;
        private Nullable<int> _vergleichskader;
        private string _dom_seite;
        private Nullable<double> _groesse;
        private bool _aktiv;

		
		/// <summary>
		/// Stays null until first use through cacheTestLstObj; ResetAllLists tests this field so it
		/// does not create a list just to reset it.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity> _cacheTestLstObj = null;
		
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD_old.BusinessObjects.Entities.SubgruppeEntity> _cacheSubgruppeObj = null;

        #endregion

        #region Properties

        /// <summary>
        /// Includes the base class initialization and all compartments initialization.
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
        /// Returns a primary key to implement INamedObject.
        /// </summary>
        public override object PrimaryKey
        {
            // The getter boxes _id. The setter unboxes to int and goes through Id, so a boxed long
            // or a null throws instead of being converted.
            get { return this._id; }
            set { this.Id = (int)value; }
        } 
			
		/// <summary>ID</summary> 
		[BrivoNor.Businessobjects.Attributes.PrimaryKeyAttribute(
				FieldLength=0, 
				Nullable=false)]
		public virtual int Id
		{
		    get
		    {
				return this._id; 
			}
		    set
		    {
		        // An equal value causes no events, so assigning the current Id again leaves the
		        // object's change state alone.
		        if (!(value == this._id))
		        {
					this.raiseBeforePropertyChanged("Id");
		            this._id = value;
		            this.propertyChanged("Id");
		        }
		    }
		}
			
		/// <summary>Subgruppe_id</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=0, 
				Nullable=true,
				ForeignKeyObject="SubgruppeObj")]
		public virtual Nullable<int> Subgruppe_id
		{
		    get
		    {
				return this._subgruppe_id; 
			}
		    set
		    {
		        if (!(value == this._subgruppe_id))
		        {
					this.raiseBeforePropertyChanged("Subgruppe_id");
		            this._subgruppe_id = value;
		            this.propertyChanged("Subgruppe_id");
		        }
		    }
		}
			
		/// <summary>Nachname</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=50, 
				Nullable=true)]
		public virtual string Nachname
		{
		    get
		    {
				return this._nachname; 
			}
		    set
		    {
		        // The length check runs before the equality test, so null passes and 50 characters
		        // pass, but 51 throw. The check also throws when an over-long value stored by a
		        // constructor is assigned again unchanged.
		        if (value != null && value.Length > 50) throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(
                BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Nachname", 50));
		        if (value != this._nachname)
		        {
					this.raiseBeforePropertyChanged("Nachname");
		            this._nachname = value;
		            this.propertyChanged("Nachname");
		        }
		    }
		}
			
		/// <summary>Vorname</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=50, 
				Nullable=true)]
		public virtual string Vorname
		{
		    get
		    {
				return this._vorname; 
			}
		    set
		    {
		        if (value != null && value.Length > 50) throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(
                BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Vorname", 50));
		        if (value != this._vorname)
		        {
					this.raiseBeforePropertyChanged("Vorname");
		            this._vorname = value;
		            this.propertyChanged("Vorname");
		        }
		    }
		}
			
		/// <summary>Geschlecht</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=50, 
				Nullable=true)]
		public virtual string Geschlecht
		{
		    get
		    {
				return this._geschlecht; 
			}
		    set
		    {
		        if (value != null && value.Length > 50) throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(
                BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Geschlecht", 50));
		        if (value != this._geschlecht)
		        {
					this.raiseBeforePropertyChanged("Geschlecht");
		            this._geschlecht = value;
		            this.propertyChanged("Geschlecht");
		        }
		    }
		}
			
		/// <summary>Geburtsdatum</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=0, 
				Nullable=true)]
		public virtual Nullable<System.DateTime> Geburtsdatum
		{
		    get
		    {
				return this._geburtsdatum; 
			}
		    set
		    {
		        // With Nullable comparison, null equals null, so clearing an already empty date
		        // raises nothing; null against a date counts as a change.
		        if (!(value == this._geburtsdatum))
		        {
					this.raiseBeforePropertyChanged("Geburtsdatum");
		            this._geburtsdatum = value;
		            this.propertyChanged("Geburtsdatum");
		        }
		    }
		}
			
		/// <summary>Strasse</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=50, 
				Nullable=true)]
		public virtual string Strasse
		{
		    get
		    {
				return this._strasse; 
			}
		    set
		    {
		        if (value != null && value.Length > 50) throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(
                BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Strasse", 50));
		        if (value != this._strasse)
		        {
					this.raiseBeforePropertyChanged("Strasse");
		            this._strasse = value;
		            this.propertyChanged("Strasse");
		        }
		    }
		}
			
		/// <summary>Ort</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=50, 
				Nullable=true)]
		public virtual string Ort
		{
		    get
		    {
				return this._ort; 
			}
		    set
		    {
		        if (value != null && value.Length > 50) throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(
                BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Ort", 50));
		        if (value != this._ort)
		        {
					this.raiseBeforePropertyChanged("Ort");
		            this._ort = value;
		            this.propertyChanged("Ort");
		        }
		    }
		}
			
		/// <summary>Land</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=50, 
				Nullable=true)]
		public virtual string Land
		{
		    get
		    {
				return this._land; 
			}
		    set
		    {
		        if (value != null && value.Length > 50) throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(
                BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Land", 50));
		        if (value != this._land)
		        {
					this.raiseBeforePropertyChanged("Land");
		            this._land = value;
		            this.propertyChanged("Land");
		        }
		    }
		}
			
		/// <summary>Beschreibung</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=50, 
				Nullable=true)]
		public virtual string Beschreibung
		{
		    get
		    {
				return this._beschreibung; 
			}
		    set
		    {
		        if (value != null && value.Length > 50) throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(
                BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Beschreibung", 50));
		        if (value != this._beschreibung)
		        {
					this.raiseBeforePropertyChanged("Beschreibung");
		            this._beschreibung = value;
		            this.propertyChanged("Beschreibung");
		        }
		    }
		}
			
		/// <summary>Vergleichskader</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=0, 
				Nullable=true)]
		public virtual Nullable<int> Vergleichskader
		{
		    get
		    {
				return this._vergleichskader; 
			}
		    set
		    {
		        if (!(value == this._vergleichskader))
		        {
					this.raiseBeforePropertyChanged("Vergleichskader");
		            this._vergleichskader = value;
		            this.propertyChanged("Vergleichskader");
		        }
		    }
		}
			
		/// <summary>Dom_seite</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=20, 
				Nullable=true)]
		public virtual string Dom_seite
		{
		    get
		    {
				return this._dom_seite; 
			}
		    set
		    {
		        // Dom_seite is the only string property here with a limit of 20 characters instead
		        // of 50.
		        if (value != null && value.Length > 20) throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, String.Format(
                BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Dom_seite", 20));
		        if (value != this._dom_seite)
		        {
					this.raiseBeforePropertyChanged("Dom_seite");
		            this._dom_seite = value;
		            this.propertyChanged("Dom_seite");
		        }
		    }
		}
			
		/// <summary>Groesse</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=0, 
				Nullable=true)]
		public virtual Nullable<double> Groesse
		{
		    get
		    {
				return this._groesse; 
			}
		    set
		    {
		        if (!(value == this._groesse))
		        {
					this.raiseBeforePropertyChanged("Groesse");
		            this._groesse = value;
		            this.propertyChanged("Groesse");
		        }
		    }
		}
			
		/// <summary>Aktiv</summary> 
		[BrivoNor.Businessobjects.Attributes.PersistAttribute(
				FieldLength=0, 
				Nullable=false)]
		public virtual bool Aktiv
		{
		    get
		    {
				return this._aktiv; 
			}
		    set
		    {
		        if (!(value == this._aktiv))
		        {
					this.raiseBeforePropertyChanged("Aktiv");
		            this._aktiv = value;
		            this.propertyChanged("Aktiv");
		        }
		    }
		}
		

		/// <summary>SubgruppeEntity</summary>		
		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(
			typeof(BrivoNor.MLD_old.BusinessObjects.Entities.SubgruppeEntity), "PersonLstObj")] 
		public virtual BrivoNor.MLD_old.BusinessObjects.Entities.SubgruppeEntity SubgruppeObj
		{
			// A cached object wins. Without one, the subgroup is fetched from SubgruppeDAC by
			// Subgruppe_id on every read and is not stored, so repeated reads repeat the lookup;
			// no Subgruppe_id gives null.
			get 
			{
				if(cacheSubgruppeObj.Count > 0)
					return cacheSubgruppeObj[0];
				else
				{
					if (!this.Subgruppe_id.HasValue) return null;
					return BrivoNor.MLD_old.BusinessObjects.DAC.SubgruppeDAC.Instance.FindByPrimaryKey(this.Database, this.Subgruppe_id.Value);
				}
			}
			// Setting null clears both the id and the cache. Setting an object only caches it:
			// Subgruppe_id keeps its old value until Save copies the object's Id, while the getter
			// already returns the new object.
			set
			{
				if (value == null)
				{
				    this.Subgruppe_id = (int?) null;
					this.cacheSubgruppeObj.Clear();
				}
				else
				{
					this.cacheSubgruppeObj.Clear();
					this.cacheSubgruppeObj.Add(value);
				}
			}
		}
	
		/// <summary>TestEntity</summary>		
		[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(
			typeof(BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity), "PersonObj")] 
		public virtual BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity> TestLstObj
		{
			get 	
			{
					// The tests are queried only while a Database is set and the cache is not
					// marked loaded. Without a Database, whatever is cached, possibly nothing, is
					// returned.
					if(this.Database != null && !this.cacheTestLstObj.IsLoaded)
					{
						List<TestEntity> list = new List<TestEntity>();
						
							
							// Fetches the tests whose Person value equals this person's Id.
							list = BrivoNor.MLD_old.BusinessObjects.DAC.TestDAC.Instance.FindByPerson(this.Database, 
							new int?(this.Id));
						
						cacheTestLstObj.LoadList(list);
					}
					
				return cacheTestLstObj;
			}
		}

		/// <summary>ICacheManagement using WorkList since this is not a root object</summary>
		/// <returns>WorkList</returns>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity> cacheTestLstObj
		{
			get 
			{
				// Created on first access with this entity as the list's constructor argument, so
				// callers never see null.
				if(this._cacheTestLstObj == null) 
					this._cacheTestLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity>(this);
				return this._cacheTestLstObj;
			}
		}
		
		/// <summary>ClearCacheTestLstObj</summary>
		public void ClearCacheTestLstObj()
		{
			// Resetting IsLoaded as well as clearing makes the next TestLstObj read query the
			// database again.
			this.cacheTestLstObj.Clear();
			this.cacheTestLstObj.IsLoaded = false;
		}

		/// <summary>ICacheManagement using WorkList since this is not a root object</summary>
		/// <returns>WorkList</returns>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD_old.BusinessObjects.Entities.SubgruppeEntity> cacheSubgruppeObj
		{
			get 
			{
				if(this._cacheSubgruppeObj == null) 
					this._cacheSubgruppeObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD_old.BusinessObjects.Entities.SubgruppeEntity>(this);
				return this._cacheSubgruppeObj;
			}
		}
		
		/// <summary>ClearCacheSubgruppeObj</summary>
		public void ClearCacheSubgruppeObj()
		{
			// SubgruppeObj checks Count rather than IsLoaded, so after clearing, the getter falls
			// back to looking up Subgruppe_id.
			this.cacheSubgruppeObj.Clear();
			this.cacheSubgruppeObj.IsLoaded = false;
		}
	
		
	

	public virtual BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity AddToTestLstObj(
			BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity _test)
	{
		// For a person not yet saved, Id may still be its initial value; SaveChilds stamps the
		// test with the then-current Id again.
		_test.Person = this.Id;

		this.cacheTestLstObj.Add(_test);
		// Marking the list loaded stops the next TestLstObj read from querying, so if it was not
		// loaded before, it holds only the tests added here.
		this.cacheTestLstObj.IsLoaded = true;
		
		return _test;
	}
	
		#endregion

		//<summary> Saves all childs dependent on settings</summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
        	// Iterates over an array copy of WorkList, so saving the tests does not disturb the
        	// enumeration.
        	foreach (BrivoNor.MLD_old.BusinessObjects.Entities.TestEntity objTest 
				in cacheTestLstObj.WorkList.ToArray())
			{
				// Re-stamps each test with the current Id, which covers tests added before this
				// person received its final key.
				objTest.Person = this.Id;
				// Each test is saved through this person's Database and afterwards switched to
				// that database's RootDatabase.
				objTest.Database = this.Database;
				objTest.ClearCachePersonObj();
				// A test is deleted only when both flags are true; otherwise it is saved as it
				// stands.
				if (delete && recursiveDelete)
					objTest.Delete();
				objTest.Save();
				objTest.Database = objTest.Database.RootDatabase;
			}
        	// After the children are written, the cache is emptied and marked unloaded so the next
        	// TestLstObj read reloads from storage; the change is announced with false.
        	cacheTestLstObj.ClearComplete();
			cacheTestLstObj.IsLoaded = false;
			this.propertyChanged("TestLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}
		
		public override void Save()
		{
        	// Runs before base.Save so the stored row carries the Id of the subgroup chosen via
        	// SubgruppeObj; if several are cached, the last one's Id wins.
        	foreach (BrivoNor.MLD_old.BusinessObjects.Entities.SubgruppeEntity objSubgruppe 
				in cacheSubgruppeObj.WorkList.ToArray())
			{
				Subgruppe_id = objSubgruppe.Id;
			}
			// During validation-only saves the cache is kept, so a later real Save can still copy
			// the subgroup's Id.
			if (!this.OnlyValidating)
			{
				cacheSubgruppeObj.ClearComplete();
				cacheSubgruppeObj.IsLoaded = false;
				this.propertyChanged("SubgruppeObj", false);
			}
			base.Save();
		}
		
		public override void ResetAllLists()
		{
			// Only caches that already exist are reset, which avoids creating empty lists through
			// the accessors.
			if(_cacheSubgruppeObj != null) cacheSubgruppeObj.ClearIfNothingIsAddedOrDeleted();
			if(_cacheTestLstObj != null) cacheTestLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}
		
		public override bool UndoChanges()
		{
			// Both caches are dropped and marked unloaded before the inherited undo, so linked
			// objects and tests are read afresh afterwards.
			cacheSubgruppeObj.ClearComplete();
			cacheSubgruppeObj.IsLoaded = false;
			cacheTestLstObj.ClearComplete();
			cacheTestLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		
		public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject) 
		{
			// The cast throws InvalidCastException for any object that is not a PersonEntityBase.
			// Fields and object state are copied without events, and neither cache is copied.
			PersonEntityBase o   = (PersonEntityBase)abstractBusinessObject;
			this._id = o._id;
			this._subgruppe_id = o._subgruppe_id;
			this._nachname = o._nachname;
			this._vorname = o._vorname;
			this._geschlecht = o._geschlecht;
			this._geburtsdatum = o._geburtsdatum;
			this._strasse = o._strasse;
			this._ort = o._ort;
			this._land = o._land;
			this._beschreibung = o._beschreibung;
			this._vergleichskader = o._vergleichskader;
			this._dom_seite = o._dom_seite;
			this._groesse = o._groesse;
			this._aktiv = o._aktiv;
			this._objectState = o._objectState;
		}
							
		/// <summary>
		/// Returns a property value of the given name.
		/// </summary>
		public override object GetPropertyValue(System.String propertyName) 
		{
			// SubgruppeObj can be read by name but not TestLstObj; unknown names go to the base
			// implementation.
			switch (propertyName) 
			{
			    case "Id": return this.Id;
			    case "Subgruppe_id": return this.Subgruppe_id;
			    case "Nachname": return this.Nachname;
			    case "Vorname": return this.Vorname;
			    case "Geschlecht": return this.Geschlecht;
			    case "Geburtsdatum": return this.Geburtsdatum;
			    case "Strasse": return this.Strasse;
			    case "Ort": return this.Ort;
			    case "Land": return this.Land;
			    case "Beschreibung": return this.Beschreibung;
			    case "Vergleichskader": return this.Vergleichskader;
			    case "Dom_seite": return this.Dom_seite;
			    case "Groesse": return this.Groesse;
			    case "Aktiv": return this.Aktiv;
				case "SubgruppeObj": return this.SubgruppeObj;
			    default: return base.GetPropertyValue(propertyName);
			}
		}
		
		/// <summary>
		/// Sets a property value of the given name.
		/// </summary>
		public override void SetPropertyValue(System.String propertyName, object value) 
		{
			// Values are cast to the property types, so a null for "Id" or "Aktiv" throws on
			// unboxing, and a wrong type throws InvalidCastException. Setting goes through the
			// setters, so length checks and events apply; "SubgruppeObj" is passed to the base.
			switch (propertyName) 
			{
		    	case "Id": this.Id = (int) value; break;
		    	case "Subgruppe_id": this.Subgruppe_id = (System.Nullable<int>) value; break;
		    	case "Nachname": this.Nachname = (string) value; break;
		    	case "Vorname": this.Vorname = (string) value; break;
		    	case "Geschlecht": this.Geschlecht = (string) value; break;
		    	case "Geburtsdatum": this.Geburtsdatum = (System.Nullable<System.DateTime>) value; break;
		    	case "Strasse": this.Strasse = (string) value; break;
		    	case "Ort": this.Ort = (string) value; break;
		    	case "Land": this.Land = (string) value; break;
		    	case "Beschreibung": this.Beschreibung = (string) value; break;
		    	case "Vergleichskader": this.Vergleichskader = (System.Nullable<int>) value; break;
		    	case "Dom_seite": this.Dom_seite = (string) value; break;
		    	case "Groesse": this.Groesse = (System.Nullable<double>) value; break;
		    	case "Aktiv": this.Aktiv = (bool) value; break;
		    	default: base.SetPropertyValue(propertyName, value); break;
		}
		}
	}
}
