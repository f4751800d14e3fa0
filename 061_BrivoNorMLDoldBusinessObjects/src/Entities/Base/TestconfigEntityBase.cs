/*
 * Implements an abstract persistent entity mapped to the table "Testconfig". It holds an integer
 * key, two nullable integer settings, four name strings limited to 50 characters, three nullable
 * doubles and a boolean flag. Every property setter ignores an unchanged value; otherwise it
 * raises a before-change notification, stores the value and raises propertyChanged. Related
 * TestEntity rows are loaded lazily through TestDAC into one cached BusinessObjectsList, and
 * SaveChilds writes the current ID and database into each cached child before saving it, then
 * resets that cache. GetPropertyValue and SetPropertyValue map property names onto the typed
 * properties and pass any other name to the base class.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;

using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base
{
    /// <summary>
    /// no documentation available for Testconfig
    /// </summary>
    [PersistToTable("", "Testconfig")]
    [global::System.Serializable()]
    public abstract class TestconfigEntityBase : AbstractBusinessObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field shared by ID and PrimaryKey, so both always report the same key.
        /// </summary>
        private int _iD;
        private Nullable<int> _defaulteinstellung;
        private Nullable<int> _aktuelleEinstellung;
        private string _name;
        private string _name_en;
        private string _name_fr;
        private string _name_it;
        private Nullable<double> _data1;
        private Nullable<double> _data2;
        private Nullable<double> _data3;
        private bool _aktiviert;

        #region CacheObjects
        /// <summary>
        /// Stays null until the cacheTestLstObj property first runs; ResetAllLists tests this field
        /// directly so that a reset does not create an empty list.
        /// </summary>
        private BusinessObjectsList<TestEntity> _cacheTestLstObj = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public TestconfigEntityBase() : base() { }

        public TestconfigEntityBase(Database database)
            : base(database)
        {

        }

        public TestconfigEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        
        /// <summary>
        /// This body assigns none of this class's fields; any copying of values is left to the base
        /// constructor.
        /// </summary>
        public TestconfigEntityBase(TestconfigEntityBase _testconfig) : base(_testconfig) { } //Nothing todo here
        #endregion

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so no change notifications
        /// are raised and the 50-character name limit is not checked here.
        /// </summary>
        public TestconfigEntityBase(Database database, int iD, Nullable<int> defaulteinstellung, Nullable<int> aktuelleEinstellung, string name, string name_en, string name_fr, string name_it, Nullable<double> data1, Nullable<double> data2, Nullable<double> data3, bool aktiviert)
            : base(database)
        {
            _iD = iD;
            _defaulteinstellung = defaulteinstellung;
            _aktuelleEinstellung = aktuelleEinstellung;
            _name = name;
            _name_en = name_en;
            _name_fr = name_fr;
            _name_it = name_it;
            _data1 = data1;
            _data2 = data2;
            _data3 = data3;
            _aktiviert = aktiviert;
        }

        /// <summary>
        /// Same direct assignment as the constructor above, with loadingFromDatabase also passed to
        /// the base constructor; notifications and length checks are bypassed here as well.
        /// </summary>
        public TestconfigEntityBase(bool loadingFromDatabase, Database database, int iD, Nullable<int> defaulteinstellung, Nullable<int> aktuelleEinstellung, string name, string name_en, string name_fr, string name_it, Nullable<double> data1, Nullable<double> data2, Nullable<double> data3, bool aktiviert)
            : base(loadingFromDatabase, database)
        {
            _iD = iD;
            _defaulteinstellung = defaulteinstellung;
            _aktuelleEinstellung = aktuelleEinstellung;
            _name = name;
            _name_en = name_en;
            _name_fr = name_fr;
            _name_it = name_it;
            _data1 = data1;
            _data2 = data2;
            _data3 = data3;
            _aktiviert = aktiviert;
        }



        /// <summary>
        /// Adds nothing beyond the base call; subclasses can override it to set defaults for new
        /// objects.
        /// </summary>
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }

        #region Properties
        /// <summary>
        /// checked
        /// </summary>
        public override object PrimaryKey
        {
            get { return _iD; }
            // Unboxes to int, so only a boxed int is accepted: null throws NullReferenceException
            // and a boxed long throws InvalidCastException. The value is routed through ID so
            // change notifications still fire.
            set { ID = (int)value; }
        }

        /// <summary>
        /// <para>primary key - not null</para>
        /// </summary>        
        [BrivoNor.Businessobjects.Attributes.PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual int ID
        {
            get { return _iD; }
            set
            {
                // Assigning the current value returns without raising either notification.
                if (value != _iD)
                {
                    // Raised while the old value is still in the field, so handlers of the
                    // before-change event can still read it.
                    this.raiseBeforePropertyChanged("ID");
                    _iD = value;
                    propertyChanged("ID");
                }
            }
        }

        [BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<int> Defaulteinstellung
        {
            get { return _defaulteinstellung; }
            set
            {
                // Lifted comparison: null equals null, but changing 5 to null counts as a change
                // and notifies.
                if (value != _defaulteinstellung)
                {
                    this.raiseBeforePropertyChanged("Defaulteinstellung");
                    _defaulteinstellung = value;
                    propertyChanged("Defaulteinstellung");
                }
            }
        }

        [BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<int> AktuelleEinstellung
        {
            get { return _aktuelleEinstellung; }
            set
            {
                if (value != _aktuelleEinstellung)
                {
                    this.raiseBeforePropertyChanged("AktuelleEinstellung");
                    _aktuelleEinstellung = value;
                    propertyChanged("AktuelleEinstellung");
                }
            }
        }

        /// <summary>
        /// <para>fieldlength = 50</para>
        /// </summary>        
        [BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
        public virtual string Name
        {
            get { return _name; }
            set
            {
                // The length check runs before the equality test, so 51 characters throw
                // FieldLengthException, while 50 characters or null are accepted. The message
                // comes from the resource "FIELDLENGTHEXCEPTION" formatted with the property name
                // and 50.
                if (value != null && value.Length > 50)
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50)); 

                // String != compares contents, so assigning an equal string held in a different
                // instance raises no notification.
                if (value != _name)
                {
                    this.raiseBeforePropertyChanged("Name");
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// <para>fieldlength = 50</para>
        /// </summary>        
        [BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
        public virtual string Name_en
        {
            get { return _name_en; }
            set
            {
                // Same 50-character limit as Name, reported under "Name_en".
                if (value != null && value.Length > 50)
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 50)); 

                if (value != _name_en)
                {
                    this.raiseBeforePropertyChanged("Name_en");
                    _name_en = value;
                    propertyChanged("Name_en");
                }
            }
        }

        /// <summary>
        /// <para>fieldlength = 50</para>
        /// </summary>        
        [BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
        public virtual string Name_fr
        {
            get { return _name_fr; }
            set
            {
                // Same 50-character limit as Name, reported under "Name_fr".
                if (value != null && value.Length > 50)
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 50)); 

                if (value != _name_fr)
                {
                    this.raiseBeforePropertyChanged("Name_fr");
                    _name_fr = value;
                    propertyChanged("Name_fr");
                }
            }
        }

        /// <summary>
        /// <para>fieldlength = 50</para>
        /// </summary>        
        [BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = true)]
        public virtual string Name_it
        {
            get { return _name_it; }
            set
            {
                // Same 50-character limit as Name, reported under "Name_it".
                if (value != null && value.Length > 50)
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 50)); 

                if (value != _name_it)
                {
                    this.raiseBeforePropertyChanged("Name_it");
                    _name_it = value;
                    propertyChanged("Name_it");
                }
            }
        }

        [BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<double> Data1
        {
            get { return _data1; }
            set
            {
                // NaN never compares equal to itself, so assigning NaN when the field already
                // holds NaN still raises both notifications.
                if (value != _data1)
                {
                    this.raiseBeforePropertyChanged("Data1");
                    _data1 = value;
                    propertyChanged("Data1");
                }
            }
        }

        [BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<double> Data2
        {
            get { return _data2; }
            set
            {
                if (value != _data2)
                {
                    this.raiseBeforePropertyChanged("Data2");
                    _data2 = value;
                    propertyChanged("Data2");
                }
            }
        }

        [BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = true)]
        public virtual Nullable<double> Data3
        {
            get { return _data3; }
            set
            {
                if (value != _data3)
                {
                    this.raiseBeforePropertyChanged("Data3");
                    _data3 = value;
                    propertyChanged("Data3");
                }
            }
        }

        /// <summary>
        /// Marked not nullable; a new instance starts as false unless a constructor or setter
        /// assigns a value.
        /// </summary>
        [BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false)]
        public virtual bool Aktiviert
        {
            get { return _aktiviert; }
            set
            {
                if (value != _aktiviert)
                {
                    this.raiseBeforePropertyChanged("Aktiviert");
                    _aktiviert = value;
                    propertyChanged("Aktiviert");
                }
            }
        }
        #endregion

        #region virtual LinkedObjects
        [LinkedObjectProperty(typeof(TestEntity), "TestconfigObj")]
        public virtual BusinessObjectsList<TestEntity> TestLstObj
        {
            get {
                // The query runs only when a Database is attached and the cache is not marked
                // loaded. Without a database, the cache is returned as it stands, which may be
                // empty.
                if (Database != null && !cacheTestLstObj.IsLoaded)
                {
                    List<TestEntity> entitylist = new List<TestEntity>();
                    
                    // Fetches the children whose Test_Config matches this entity's current ID.
                    entitylist = TestDAC.Instance.FindByTest_Config(Database, ID);
                    
                    cacheTestLstObj.LoadList(entitylist);
                }
                return cacheTestLstObj; 
            }            
        }
        #endregion

        #region CachedLinkedObjectLists
        private BusinessObjectsList<TestEntity> cacheTestLstObj
        {
            get {
                // Created lazily with this entity as owner; every member of this class reaches the
                // list through this getter.
                if (_cacheTestLstObj == null)
                    _cacheTestLstObj = new BusinessObjectsList<TestEntity>(this);
                return _cacheTestLstObj; 
            }            
        }

        #region ClearMethods

        /// <summary>
        /// Resetting IsLoaded makes the next TestLstObj read query TestDAC again instead of
        /// returning the emptied list.
        /// </summary>
        public void ClearCacheTestLstObj()
        {
            cacheTestLstObj.Clear();
            cacheTestLstObj.IsLoaded = false;
        }
        #endregion
        #region AddToMethods

        public virtual TestEntity AddToTestLstObj(TestEntity _test)
        {
            // Writes the foreign key from the current ID. SaveChilds writes it again, which covers
            // an ID that changes after the child was added.
            _test.Test_Config = ID;
            cacheTestLstObj.Add(_test);
            // Marking the cache loaded means a later TestLstObj read skips the DAC query and
            // returns only what the cache holds.
            cacheTestLstObj.IsLoaded = true;
            return _test;
        }

        #endregion
        #endregion
        #region SaveChilds
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // Works on an array snapshot, so the loop does not enumerate WorkList while the saves
            // run.
            TestEntity[] entityTestLstObj = cacheTestLstObj.WorkList.ToArray();
            foreach (TestEntity entity in entityTestLstObj)
            {
                entity.Test_Config = ID;
                // The child saves through this entity's database and is pointed back at that
                // database's RootDatabase afterwards.
                entity.Database = Database;
                // Drops the child's cached reference to its parent before the child is saved.
                entity.ClearCacheTestconfigObj();
                // A child is deleted only when both flags are true. With delete true and
                // recursiveDelete false, it is only saved.
                if (delete && recursiveDelete)
                    entity.Delete();
                entity.Save();
                entity.Database = entity.Database.RootDatabase;
            }
            // After all children are written, the cache is emptied and marked unloaded, so the
            // next TestLstObj read queries again.
            cacheTestLstObj.ClearComplete();
            cacheTestLstObj.IsLoaded = false;
            propertyChanged("TestLstObj", false);

            // Children are handled before the base implementation runs.
            base.SaveChilds(delete, recursiveDelete);
        }


        #endregion

        #region Methods
        public override void Save()
        {
            base.Save();
        }
                        
        #region memory managment methodes
        public override void ResetAllLists()
        {
            // Skips the reset when the list was never created; otherwise the list decides itself,
            // through ClearIfNothingIsAddedOrDeleted, whether to clear.
            if (_cacheTestLstObj != null)
                cacheTestLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        public override bool UndoChanges()
        {
            // Discards every cached child, including ones added through AddToTestLstObj, before
            // the base undo runs.
            cacheTestLstObj.ClearComplete();
            cacheTestLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        #endregion

        #region CopyFrom
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Throws InvalidCastException for any object that is not a TestconfigEntityBase.
            // Fields are copied directly, without notifications or length checks, and the object
            // state is copied with them. The cached child list is not copied.
            TestconfigEntityBase entity = (TestconfigEntityBase)abstractBusinessObject; //Convert from AbstractBusinessObject type to Entity type
            _iD = entity._iD;
            _defaulteinstellung = entity._defaulteinstellung;
            _aktuelleEinstellung = entity._aktuelleEinstellung;
            _name = entity._name;
            _name_en = entity._name_en;
            _name_fr = entity._name_fr;
            _name_it = entity._name_it;
            _data1 = entity._data1;
            _data2 = entity._data2;
            _data3 = entity._data3;
            _aktiviert = entity._aktiviert;
            _objectState = entity._objectState;
            
            
        }
        #endregion

        #region GetPropertyValue
        public override object GetPropertyValue(string propertyName)
        {
            // Names are matched exactly and case-sensitively; "id" falls through to the base
            // class.
            switch (propertyName)
            {
                case "ID":
                    // Value types come back boxed. A nullable property that holds no value returns
                    // null.
                    return this.ID;
                case "Defaulteinstellung":
                    return this.Defaulteinstellung;
                case "AktuelleEinstellung":
                    return this.AktuelleEinstellung;
                case "Name":
                    return this.Name;
                case "Name_en":
                    return this.Name_en;
                case "Name_fr":
                    return this.Name_fr;
                case "Name_it":
                    return this.Name_it;
                case "Data1":
                    return this.Data1;
                case "Data2":
                    return this.Data2;
                case "Data3":
                    return this.Data3;
                case "Aktiviert":
                    return this.Aktiviert;
                default:
                // Names outside this entity's columns, including TestLstObj, are resolved by the
                // base class.
                return base.GetPropertyValue(propertyName);
            }
        }
        #endregion

        #region SetPropertyValue
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "ID":
                    // Unboxing null or a value of another type throws here. The nullable casts
                    // below do accept null.
                    this.ID = (int)value;
                    break;
                case "Defaulteinstellung":
                    this.Defaulteinstellung = (Nullable<int>)value;
                    break;
                case "AktuelleEinstellung":
                    this.AktuelleEinstellung = (Nullable<int>)value;
                    break;
                case "Name":
                    // Passing through the setter means the 50-character limit and notifications
                    // also apply to name-based assignment.
                    this.Name = (string)value;
                    break;
                case "Name_en":
                    this.Name_en = (string)value;
                    break;
                case "Name_fr":
                    this.Name_fr = (string)value;
                    break;
                case "Name_it":
                    this.Name_it = (string)value;
                    break;
                case "Data1":
                    this.Data1 = (Nullable<double>)value;
                    break;
                case "Data2":
                    this.Data2 = (Nullable<double>)value;
                    break;
                case "Data3":
                    this.Data3 = (Nullable<double>)value;
                    break;
                case "Aktiviert":
                    // Like ID, this rejects null, because a bool cannot be unboxed from null.
                    this.Aktiviert = (bool)value;
                    break;
                default:
                base.SetPropertyValue(propertyName, value);
                break;
            }
        }
        #endregion
        #endregion
    }
}
