using System;
using System.ComponentModel; // goes along with INotifyPropertyChanged
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base {
    /// <summary>
    /// Data Entity Class for Database
    /// </summary>
    [Serializable] // needed for binary serialization
    [PersistToTable("Dfs", "Database")]
    public abstract class DatabaseEntityBase : DynamicFilterSearchBaseEntity, INotifyPropertyChanged {

        #region private fields
        /// <summary>
        /// Primary key; filled with a new Guid in initializeNewObject for new entities.
        /// </summary>
        private Guid _databaseID; // A Guid (a GloballyUniqueID) has 16 bytes and is based on
        // a hardware independent algorithm 			
        private String _name;
        #endregion
        #region Constructors
        /// <summary>
        ///  constructor for new entities
        /// </summary>
        public DatabaseEntityBase()
            : base() {
        }



        /// <summary>
        ///  constructor for new entities
        /// </summary>
        /// <param name="database"></param>
        public DatabaseEntityBase(Database database)
            : base(database) {
        }

        /// <summary>
        ///  constructor for entities loaded from database
        /// </summary>
        /// <param name="loadingFromDatabase"></param>
        /// <param name="database"></param>
        public DatabaseEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database) {
        }
        /// <summary>
        /// copy constructor, same idea as in copy- method, but for an easier handling for subclasses
        /// </summary>
        /// <param name="_database"></param>
        public DatabaseEntityBase(DynamicFilterSearchBaseEntity _database)
            : base(_database) {
            // Copying would also copy the source's object state; keeping the state from
            // construction leaves the copy with its own state.
            EObjectState _tempObjectState = _objectState;
            base.CopyFrom(_database);
            _objectState = _tempObjectState;
        }

        /// <summary>
        /// Constructor for new entities
        /// </summary>
        /// <param name="database"></param>
        /// <param name="databaseID"></param>
        /// <param name="name"></param>
        public DatabaseEntityBase(Database database, Guid databaseID, String name)
            : base(database) {
            _databaseID = databaseID;
            _name = name;

        }

        public DatabaseEntityBase(bool loadingFromDatabase, Database database, Guid databaseID, String name)
            : base(loadingFromDatabase, database) {
            _databaseID = databaseID;
            _name = name;

        }


        /// <summary>
        /// Initialization for new objects
        /// </summary>
        protected override void initializeNewObject() {
            // Each new entity gets a fresh key; Name starts as an empty string because the setter
            // rejects null.
            _databaseID = Guid.NewGuid();
            _name = "";
            base.initializeNewObject();
        }



        /// <summary>
        /// Initialization
        /// </summary>
        protected override void initialize() {
            base.initialize();
        }

        #endregion
        #region accessors

        /// <summary>
        /// virtual property that can be overwritten by subclasses, ignore methods PrimaryKey in superclasses 
        /// if this property would not be overwritten in a subclass the methods using a PrimaryKey would operate on the the property's values of the superclass rather than the subclass
        /// <value>returns a primary key</value>
        /// </summary>
        public override object PrimaryKey {
			get {
                return _databaseID; 
            }

            set { DatabaseID = (Guid)value; }			
                           
        }
        #endregion

        #region Database attributes

        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Guid DatabaseID {
            get { return _databaseID; }
            set {
                // Notifies only on a real change, so assigning the same key does not mark the
                // object dirty.
                if (value != _databaseID) {

                    _databaseID = value;

                    propertyChanged("DatabaseID");
                }
            }
        }
        /// <summary>
        /// Null and names over 100 characters are rejected, matching the column definition of
        /// length 100, not nullable.
        /// </summary>
        [Persist(FieldLength = 100, Nullable = false)]
        public virtual string Name {
            get { return _name; }
            set {
                if (value == null) {
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                }                
                if (value != null && value.Length > 100) {
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
                }
                if (value != _name) {

                    _name = value;

                    propertyChanged("Name");
                }
            }
        }

        #region linked object properties
        
        /// <summary>
        /// Get the associated QueryLstObj objects by navigating the objects in the referencing class
        /// </summary>
        [LinkedObjectProperty(typeof(QueryEntity), "DatabaseObj")]
        public virtual BusinessObjectsList<QueryEntity> QueryLstObj {
            get {
                // Loads children once per cache; without a Database connection it returns the
                // cache unchanged, possibly empty.
                if (Database != null && !cacheQueryLstObj.IsLoaded) {
                    List<QueryEntity> foundObjects = new List<QueryEntity>();
                    foundObjects = QueryDAC.Instance.FindByDatabaseID(Database, DatabaseID);
                    cacheQueryLstObj.LoadList(foundObjects);
                }
                return cacheQueryLstObj;
            }
        }

        /// <summary>
        /// Get the associated ValueListLstObj objects by navigating the objects in the referencing class
        /// </summary>
        [LinkedObjectProperty(typeof(ValueListEntity), "DatabaseObj")]
        public virtual BusinessObjectsList<ValueListEntity> ValueListLstObj {
            get {
                if (Database != null && !cacheValueListLstObj.IsLoaded) {
                    List<ValueListEntity> foundObjects = new List<ValueListEntity>();
                    foundObjects = ValueListDAC.Instance.FindByDatabaseID(Database, DatabaseID);
                    cacheValueListLstObj.LoadList(foundObjects);
                }
                return cacheValueListLstObj;
            }
        }

        private BusinessObjectsList<QueryEntity> _cacheQueryLstObj;

        private BusinessObjectsList<QueryEntity> cacheQueryLstObj {
            get {
                if (_cacheQueryLstObj == null) {
                    _cacheQueryLstObj = new BusinessObjectsList<QueryEntity>(this);
                }
                return _cacheQueryLstObj;
            }
        }

        /// <summary>
        /// clear the query lst obj cache
        /// </summary>
        public void ClearCacheQueryLstObj() {
            cacheQueryLstObj.Clear();
            // Clearing alone would leave IsLoaded true and stop the next read from reloading from
            // the database.
            cacheQueryLstObj.IsLoaded = false;
        }

        private BusinessObjectsList<ValueListEntity> _cacheValueListLstObj;

        private BusinessObjectsList<ValueListEntity> cacheValueListLstObj {
            get {
                if (_cacheValueListLstObj == null) {
                    _cacheValueListLstObj = new BusinessObjectsList<ValueListEntity>(this);
                }
                return _cacheValueListLstObj;
            }
        }

        /// <summary>
        /// clear the value list lst obj cache
        /// </summary>
        public void ClearCacheValueListLstObj() {
            cacheValueListLstObj.Clear();
            cacheValueListLstObj.IsLoaded = false;
        }

        #endregion
        #endregion 
        #region user methods

        /// <summary>
        /// Sets the foreign key first, then marks the list as loaded, so a later read does not
        /// replace the added item with a database load.
        /// </summary>
        public virtual QueryEntity AddToQueryLstObj(QueryEntity _query) {
            _query.DatabaseID = DatabaseID;
            cacheQueryLstObj.Add(_query);
            cacheQueryLstObj.IsLoaded = true;
            return _query;
        }

        public virtual ValueListEntity AddToValueListLstObj(ValueListEntity _valueList) {
            _valueList.DatabaseID = DatabaseID;
            cacheValueListLstObj.Add(_valueList);
            cacheValueListLstObj.IsLoaded = true;
            return _valueList;
        }

        #endregion

        #region save and delete methods
        /// <summary>
        /// Saves the child objects or their delete- flag to the database
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete) {
            // iterate newly added objects from the cache and associate the Database in the appropiate foreign key field
            // and save the objects
            QueryEntity[] _tempQuery = cacheQueryLstObj.WorkList.ToArray(); 
            foreach (QueryEntity _query in _tempQuery) {
                _query.DatabaseID = DatabaseID; // foreign key gets the value of the primary key of the current database Database object
                // Children save within this entity's database or transaction; afterwards they go
                // back to the root database so they do not keep the transaction.
                _query.Database = Database;
                _query.ClearCacheDatabaseObj();
                // if the current is set to delete then the subobjects will be deleted for sure, otherwise there would be issues with reference integrity
                if (delete) {
                    if (recursiveDelete) {
                        _query.Delete();
                    }
                }
                _query.Save();
                _query.Database = _query.Database.RootDatabase;
            }

            // clear all newly added objects from the worklist without firing an event and pass this collection to 
            // the cacheQueryLstObj collection
            cacheQueryLstObj.ClearComplete();
            // After saving, the next read reloads the list so it shows the keys and states stored
            // in the database.
            cacheQueryLstObj.IsLoaded = false; // causes the get method to reload the child objects from the database
            // In addition a PropertyChangedEvent is fired so all observing UI controls update themselves.
            propertyChanged("QueryLstObj", false);

            // iterate newly added objects from the cache and associate the Database in the appropiate foreign key field
            // and save the objects
            ValueListEntity[] _tempValueList = cacheValueListLstObj.WorkList.ToArray(); 
            foreach (ValueListEntity _valueList in _tempValueList) {
                _valueList.DatabaseID = DatabaseID; // foreign key gets the value of the primary key of the current database Database object
                _valueList.Database = Database;
                _valueList.ClearCacheDatabaseObj();
                // if the current is set to delete then the subobjects will be deleted for sure, otherwise there would be issues with reference integrity
                if (delete) {
                    if (recursiveDelete) {
                        _valueList.Delete();
                    }
                }
                _valueList.Save();
                _valueList.Database = _valueList.Database.RootDatabase;
            }

            // clear all newly added objects from the worklist without firing an event and pass this collection to 
            // the cacheValueListLstObj collection
            cacheValueListLstObj.ClearComplete();
            cacheValueListLstObj.IsLoaded = false; // causes the get method to reload the child objects from the database
            // In addition a PropertyChangedEvent is fired so all observing UI controls update themselves.
            propertyChanged("ValueListLstObj", false);

            // Own children first, then any children of the base class.
            base.SaveChilds(delete, recursiveDelete);
        }

        /// <summary>
        /// Saves the objects to the database
        /// </summary>
        public override void Save() {
            base.Save();
        }

        /// <summary>
        /// Resets the lists of child objects (also known as "worklist"). These lists keep track of objects beeing added or deleted to / from a list.
        /// This is a cascading method (similar to the save method) which traverses the whole object tree
        /// This method is also called internally when resetting (either by Database or by calling the method ResetAllLists) the "worklist" because child lists without changes are useless for undo or save 
        /// </summary>
        public override void ResetAllLists() {
            // Checks the backing fields so lists that were never used are not created here.
            if (_cacheQueryLstObj != null) {
                cacheQueryLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheValueListLstObj != null) {
                cacheValueListLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }

        /// <summary>
        /// Throws away unsaved list additions and forces a reload before the base class restores
        /// the field values.
        /// </summary>
        public override bool UndoChanges() {
            cacheQueryLstObj.ClearComplete();
            cacheQueryLstObj.IsLoaded = false;
            cacheValueListLstObj.ClearComplete();
            cacheValueListLstObj.IsLoaded = false;
            return base.UndoChanges();
        }

        public override void CopyFrom(AbstractObject abstractBusinessObject) {
            // Throws InvalidCastException if the source is not a DatabaseEntityBase.
            DatabaseEntityBase _boc = (DatabaseEntityBase)abstractBusinessObject;
            _databaseID = _boc._databaseID;
            _name = _boc._name;

            base.CopyFrom(abstractBusinessObject);
            // The base copy may change the object state; it is set again here so the copy ends up
            // with the source's state.
            _objectState = _boc._objectState;
        }


        /// <summary>
	    /// Get a property value using the native database type or the .Net type
	    /// This method is used by the framework and can be used for special tasks
	    /// </summary>
	    /// <param name="propertyName">Name of the property</param>
	    /// <returns>property value</returns>
	    public override object GetPropertyValue(string propertyName) {
		    // Known column names are answered here; other names go to the base class.
		    switch (propertyName) {
		    // primary keys
					case "DatabaseID":
						return DatabaseID;
				case "Name":
						return Name;			
		    }
            return base.GetPropertyValue(propertyName);
	    }

	    /// <summary>
	    /// Set property value using the native database type or the .Net type
	    /// This method is used by the framework and can be used for special tasks
	    /// </summary>
	    /// <param name="propertyName">Name of the property</param>
	    /// <param name="value">Object that contains the property value</param>
	    /// <returns>none</returns>
	    public override void SetPropertyValue(string propertyName, object value) {
		    switch (propertyName) { 
		    // primary key properties
					case "DatabaseID":
						// Casts without conversion; a value of the wrong type throws
						// InvalidCastException.
						DatabaseID = (Guid)value;
						break;
					case "Name":
						Name = (string)value;
						break;				
		    	default : base.SetPropertyValue(propertyName, value);
		    		break;
		    }
            
	    }
	    #endregion
    }	
}
