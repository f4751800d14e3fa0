/*
 * Abstract business-object base for one row of the Verletzungsdefinitionen table, holding an
 * integer key and eight nullable text columns of up to 50 characters each (Name and Beschreibung
 * plus their _en, _fr and _it variants), together with a cached list of TestEntity children linked
 * by VerletzungID. Each setter checks the length, then raises a before-change and an after-change
 * notification, but only when the value really differs. The child list is filled from TestDAC on
 * first read when a Database is set. SaveChilds writes the cached children through this object's
 * database and then empties the cache. GetPropertyValue and SetPropertyValue give access by name
 * string and hand unknown names to the base class.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base
{	
	/// <summary>
	/// This is the business objects base clas for the table <b>Verletzungsdefinitionen</b>.
	/// </summary>
	[global::System.Serializable()]
	[BrivoNor.Businessobjects.Attributes.PersistToTable("", "Verletzungsdefinitionen")]
	public abstract class VerletzungsdefinitionenEntityBase : AbstractBusinessObject, INotifyPropertyChanged 
	{

		/// <summary>
		/// Assigns no columns, so the key starts at 0 and every text column at null until set.
		/// </summary>
		public VerletzungsdefinitionenEntityBase() 
		{
		}

		public VerletzungsdefinitionenEntityBase(Database database) : base(database)
		{
		}

		public VerletzungsdefinitionenEntityBase(bool loadingFromDatabase, Database database) : base (loadingFromDatabase, database)
		{
		}

		/// <summary>
		///  Copy-Constructor - creates a copy of the given VerletzungsdefinitionenEntityBase Object.  
		/// </summary>
		/// <param name="_verletzungsdefinitionen">The VerletzungsdefinitionenEntityBase Object to be copied.</param>
		public VerletzungsdefinitionenEntityBase(VerletzungsdefinitionenEntityBase _verletzungsdefinitionen) : base (_verletzungsdefinitionen)
		{
		}

		/// <summary>
		///  Constructor with all attributes - creates a new Verletzungsdefinitionen Object.  
		/// </summary>
		public VerletzungsdefinitionenEntityBase(Database database, int iD, string name, string beschreibung, string name_en, string beschreibung_en, string name_fr, string beschreibung_fr, string name_it, string beschreibung_it) : base(database)
		{
			// Assigns the backing fields directly rather than through the properties, so no
			// 50-character check runs and no change notifications are raised while constructing.
			_iD = iD;
			_name = name;
			_beschreibung = beschreibung;
			_name_en = name_en;
			_beschreibung_en = beschreibung_en;
			_name_fr = name_fr;
			_beschreibung_fr = beschreibung_fr;
			_name_it = name_it;
			_beschreibung_it = beschreibung_it;
		}

		/// <summary>
		///  Constructor with all attributes - creates a new Verletzungsdefinitionen Object.  
		/// </summary>
		public VerletzungsdefinitionenEntityBase(bool loadingFromDatabase, Database database, int iD, string name, string beschreibung, string name_en, string beschreibung_en, string name_fr, string beschreibung_fr, string name_it, string beschreibung_it) : base(loadingFromDatabase, database)
		{
			// Same direct field assignment as the other full constructor, with loadingFromDatabase
			// passed on to the base.
			_iD = iD;
			_name = name;
			_beschreibung = beschreibung;
			_name_en = name_en;
			_beschreibung_en = beschreibung_en;
			_name_fr = name_fr;
			_beschreibung_fr = beschreibung_fr;
			_name_it = name_it;
			_beschreibung_it = beschreibung_it;
		}

		/// <summary>
		/// Initializes a new boInstance properties and variables.
		/// </summary>
		protected override void initializeNewObject()
		{
			base.initializeNewObject();
		}

		/// <summary>
		/// Should be called after a ResetAllLists()
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Backing fields; the full constructors and CopyFrom write them directly, while every
		/// other write goes through the checking property setters.
		/// </summary>
		private int _iD;
		private string _name;
		private string _beschreibung;
		private string _name_en;
		private string _beschreibung_en;
		private string _name_fr;
		private string _beschreibung_fr;
		private string _name_it;
		private string _beschreibung_it;

		/// <summary>
		/// Gives generic access to the key as a boxed int; the setter goes through ID so
		/// notifications fire, and any value that is not a boxed int makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public override object PrimaryKey 
		{
			get { return _iD; }
			set	{	ID = (int)value; }
		}

		/// <summary>
		/// 		
		/// DB-Type: int
		/// Field length: 0
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual int ID 
        {
			get { return _iD; }
			set 
			{				
				// Assigning the current ID again returns without any notification, so nothing is
				// reported as changed.
				if (value != _iD)
				{
					raiseBeforePropertyChanged("ID");
					_iD = value;
					propertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// 		
		/// DB-Type: nvarchar
		/// Field length: 50
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
		public virtual string Name 
        {
			get { return _name; }
			set 
			{
				// Null skips the length check, which matches Nullable = true; a 51-character
				// string throws FieldLengthException before the field is touched, so the old value
				// is kept, while exactly 50 characters is accepted.
				if (value != null) 
				{
					if(value.Length > 50)	
						throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format((string)ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
				}
				
				// String inequality compares content, so assigning a different string instance
				// with equal text raises no notification.
				if (value != _name)
				{
					// The before-change hook runs while the field still holds the old value;
					// propertyChanged runs after the new value is stored.
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// 		
		/// DB-Type: nvarchar
		/// Field length: 50
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
		public virtual string Beschreibung 
        {
			get { return _beschreibung; }
			set 
			{
				if (value != null) 
				{
					// Same 50-character rule as Name, with the property name and limit passed into
					// the resource message text.
					if(value.Length > 50)	
						throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format((string)ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Beschreibung", 50));
				}
				
				if (value != _beschreibung)
				{
					raiseBeforePropertyChanged("Beschreibung");
					_beschreibung = value;
					propertyChanged("Beschreibung");
				}
			}
		}

		/// <summary>
		/// 		
		/// DB-Type: nvarchar
		/// Field length: 50
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
		public virtual string Name_en 
        {
			get { return _name_en; }
			set 
			{
				if (value != null) 
				{
					if(value.Length > 50)	
						throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format((string)ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 50));
				}
				
				// Null and non-null compare as different here, so setting null over "abc" raises
				// both notifications.
				if (value != _name_en)
				{
					raiseBeforePropertyChanged("Name_en");
					_name_en = value;
					propertyChanged("Name_en");
				}
			}
		}

		/// <summary>
		/// 		
		/// DB-Type: nvarchar
		/// Field length: 50
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
		public virtual string Beschreibung_en 
        {
			get { return _beschreibung_en; }
			set 
			{
				if (value != null) 
				{
					if(value.Length > 50)	
						throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format((string)ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Beschreibung_en", 50));
				}
				
				if (value != _beschreibung_en)
				{
					raiseBeforePropertyChanged("Beschreibung_en");
					_beschreibung_en = value;
					propertyChanged("Beschreibung_en");
				}
			}
		}

		/// <summary>
		/// 		
		/// DB-Type: nvarchar
		/// Field length: 50
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
		public virtual string Name_fr 
        {
			get { return _name_fr; }
			set 
			{
				if (value != null) 
				{
					if(value.Length > 50)	
						throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format((string)ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 50));
				}
				
				if (value != _name_fr)
				{
					raiseBeforePropertyChanged("Name_fr");
					_name_fr = value;
					propertyChanged("Name_fr");
				}
			}
		}

		/// <summary>
		/// 		
		/// DB-Type: nvarchar
		/// Field length: 50
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
		public virtual string Beschreibung_fr 
        {
			get { return _beschreibung_fr; }
			set 
			{
				if (value != null) 
				{
					if(value.Length > 50)	
						throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format((string)ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Beschreibung_fr", 50));
				}
				
				// Same compare-then-notify order as the other text setters.
				if (value != _beschreibung_fr)
				{
					raiseBeforePropertyChanged("Beschreibung_fr");
					_beschreibung_fr = value;
					propertyChanged("Beschreibung_fr");
				}
			}
		}

		/// <summary>
		/// 		
		/// DB-Type: nvarchar
		/// Field length: 50
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
		public virtual string Name_it 
        {
			get { return _name_it; }
			set 
			{
				if (value != null) 
				{
					if(value.Length > 50)	
						throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format((string)ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 50));
				}
				
				if (value != _name_it)
				{
					raiseBeforePropertyChanged("Name_it");
					_name_it = value;
					propertyChanged("Name_it");
				}
			}
		}

		/// <summary>
		/// 		
		/// DB-Type: nvarchar
		/// Field length: 50
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
		public virtual string Beschreibung_it 
        {
			get { return _beschreibung_it; }
			set 
			{
				if (value != null) 
				{
					// Same length rule: a 60-character value throws, and Beschreibung_it keeps its
					// previous value.
					if(value.Length > 50)	
						throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format((string)ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Beschreibung_it", 50));
				}
				
				if (value != _beschreibung_it)
				{
					raiseBeforePropertyChanged("Beschreibung_it");
					_beschreibung_it = value;
					propertyChanged("Beschreibung_it");
				}
			}
		}

        /// <summary>
        /// This List holds all TestEntity-Objects which are linked to this instance via TestEntity.VerletzungID = Verletzungsdefinitionen.ID
        /// </summary>
        [BrivoNor.Businessobjects.Attributes.LinkedObjectProperty(typeof(TestEntity), "VerletzungsObj")]
        public virtual BrivoNor.Businessobjects.BusinessObjectsList<TestEntity> TestLstObj 
        {
            get 
            {
                // The query runs only when a Database is set and the cache is not marked as
                // loaded; without a Database the getter returns whatever the cache already holds.
                if(this.Database != null && !cacheTestLstObj.IsLoaded)
                {
                    System.Collections.Generic.List<TestEntity> searchList = new System.Collections.Generic.List<TestEntity>();
                    // Filters by the ID at the time of loading; a later change of ID does not
                    // reload the list until ClearCacheTestLstObj, SaveChilds or UndoChanges resets
                    // the cache.
                    searchList = BrivoNor.MLD_old.BusinessObjects.DAC.TestDAC.Instance.FindByVerletzungID(Database, this.ID);
                    cacheTestLstObj.LoadList(searchList);
                }
                return cacheTestLstObj;
            }
        }

        private BrivoNor.Businessobjects.BusinessObjectsList<TestEntity> _cacheTestLstObj = null;

        private BrivoNor.Businessobjects.BusinessObjectsList<TestEntity> cacheTestLstObj
        {
            get 
            {
    	        // Created on first use with this object as owner, so a null field means the list
    	        // was never touched; ResetAllLists relies on that.
    	        if(_cacheTestLstObj == null)
                    _cacheTestLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<TestEntity>(this);
                return _cacheTestLstObj;
            }
        }

        /// <summary>
        /// Empties the list and marks it not loaded, so the next TestLstObj read queries the
        /// database again.
        /// </summary>
        public void ClearCacheTestLstObj()
        {
            cacheTestLstObj.Clear();
            cacheTestLstObj.IsLoaded = false;
        }

        /// <summary>
        /// This methode adds the given TestEntity Object to the TestLstObj list and sets the TestEntity.VerletzungID = Verletzungsdefinitionen.ID.
        /// </summary>
        /// <param name="_test">Object to be added to the TestLstObj list.</param>
        /// <returns>The given TestEntity Object</returns>
        public virtual TestEntity AddToTestLstObj(TestEntity _test)
        {
   	        // Stamps the foreign key from the current ID; SaveChilds stamps it again at save time.
   	        _test.VerletzungID = this.ID;
            cacheTestLstObj.Add(_test);
            // Marking the cache loaded means a TestLstObj read after this add does not query, so
            // on a cache that was never loaded the list holds only the entries added here.
            cacheTestLstObj.IsLoaded = true;
            return _test;
        }

        protected override void SaveChilds(bool delete, bool recursiveDelete) 
        {
            // Loops over an array snapshot of WorkList, so changes made to the list while items
            // are saved or deleted cannot disturb the enumeration.
            TestEntity[] tmpForeach = cacheTestLstObj.WorkList.ToArray();
            foreach (TestEntity item in tmpForeach)
            {
                // Uses this object's ID as it is at save time, not the ID it had when the child
                // was added.
                item.VerletzungID = this.ID;
                item.Database     = this.Database; // Der Nachfolger entscheidet in welcher Datenbank gespeichert wird, das aktuelle Bo speichert in seiner eigenen Datenbank.
                item.ClearCacheVerletzungsObj();
                // Deletion needs both flags; Save is still called afterwards in every case, so a
                // deleted child passes through the same save call.
                if(delete && recursiveDelete)
                    item.Delete();
                item.Save();
                item.Database = item.Database.RootDatabase; // Datenbankbezug wieder herstellen, sollte ja noch eine Referenz auf etwas anderes haben.
            }
            // After all children are written the cache is emptied and marked not loaded, so the
            // next TestLstObj read reloads the stored state.
            cacheTestLstObj.ClearComplete();
            cacheTestLstObj.IsLoaded = false;
			this.propertyChanged("TestLstObj", false);

            // Children are written before the base class handles its own child saving.
            base.SaveChilds(delete, recursiveDelete);
        }

		/// <summary>
		/// Save the instance to the database.
		/// </summary>
		public override void Save()
		{
			// Delegates unchanged to the base save.
			base.Save();
		}

		/// <summary>
		/// Resets all foreign key lists by deleting all contents and record that contents not loaded.
		/// </summary>
		public override void ResetAllLists()
		{
            // Tests the field rather than the property, so resetting never creates an empty list
            // just to clear it.
            if(_cacheTestLstObj != null)
                cacheTestLstObj.ClearIfNothingIsAddedOrDeleted();
			
			base.ResetAllLists();
		}

		public override bool UndoChanges() 
		{
			// Discards every cached child, unsaved additions included, and marks the list not
			// loaded before the base undo runs.
			cacheTestLstObj.ClearComplete();
			cacheTestLstObj.IsLoaded = false;
			return base.UndoChanges ();
		}

		public override void CopyFrom (AbstractObject abstractBusinessObject) 
		{
			// A direct cast, so an object of another type throws InvalidCastException; the fields
			// and object state are copied without length checks or notifications, and the child
			// cache is not copied.
			VerletzungsdefinitionenEntityBase _verletzungsdefinitionen = (VerletzungsdefinitionenEntityBase) abstractBusinessObject;
			_iD = _verletzungsdefinitionen._iD;
			_name = _verletzungsdefinitionen._name;
			_beschreibung = _verletzungsdefinitionen._beschreibung;
			_name_en = _verletzungsdefinitionen._name_en;
			_beschreibung_en = _verletzungsdefinitionen._beschreibung_en;
			_name_fr = _verletzungsdefinitionen._name_fr;
			_beschreibung_fr = _verletzungsdefinitionen._beschreibung_fr;
			_name_it = _verletzungsdefinitionen._name_it;
			_beschreibung_it = _verletzungsdefinitionen._beschreibung_it;
			_objectState = _verletzungsdefinitionen._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch(propertyName)
			{
				// Names must match exactly, including case; any other name goes to the base class.
				case "ID":	return this.ID;
				case "Name":	return this.Name;
				case "Beschreibung":	return this.Beschreibung;
				case "Name_en":	return this.Name_en;
				case "Beschreibung_en":	return this.Beschreibung_en;
				case "Name_fr":	return this.Name_fr;
				case "Beschreibung_fr":	return this.Beschreibung_fr;
				case "Name_it":	return this.Name_it;
				case "Beschreibung_it":	return this.Beschreibung_it;
				default: return base.GetPropertyValue (propertyName);
			}
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				// Unboxing means null throws NullReferenceException and a boxed long throws
				// InvalidCastException; the string casts accept null, and every case goes through
				// the property setter, so length checks and notifications apply.
				case "ID":	this.ID = (int) value; break;
				case "Name":	this.Name = (string) value; break;
				case "Beschreibung":	this.Beschreibung = (string) value; break;
				case "Name_en":	this.Name_en = (string) value; break;
				case "Beschreibung_en":	this.Beschreibung_en = (string) value; break;
				case "Name_fr":	this.Name_fr = (string) value; break;
				case "Beschreibung_fr":	this.Beschreibung_fr = (string) value; break;
				case "Name_it":	this.Name_it = (string) value; break;
				case "Beschreibung_it":	this.Beschreibung_it = (string) value; break;
				default: base.SetPropertyValue (propertyName, value); break;
			}
		}
	} // END VerletzungsdefinitionenEntityBase

} // END namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base
