using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;

using BrivoNor.Trainingstimer.BusinessObjects.DAC;



namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Abstract base for a country row. Field setters raise the before and after change
    /// notifications, and the linked Person and Place lists are loaded lazily and written back in
    /// SaveChilds.
    /// </summary>
    [Serializable]
    [PersistToTable("Trt", "Country", true)]
    public abstract class CountryEntityBase : TrtBaseEntity, System.ComponentModel.INotifyPropertyChanged
    {
    
        #region private member variables
        private System.Guid _countryID;
        private System.String _code;
        private System.String _name;
        private System.Boolean _objectIsDeleted;
        private System.DateTime _objectCreatedDateTime;
        private System.Guid _objectCreatedUserID;
        private System.DateTime _objectChangedDateTime;
        private System.Guid _objectChangedUserID;
        /// <summary>
        /// Cached the list of PersonEntity
        /// </summary>
        private BusinessObjectsList<PersonEntity> _cachePersonLstObj = null;
        /// <summary>
        /// Cached the list of PlaceEntity
        /// </summary>
        private BusinessObjectsList<PlaceEntity> _cachePlaceLstObj = null;
        #endregion

        #region Constructors
        //default initializers do not need a formal method
        public CountryEntityBase()
        {
        }
        public CountryEntityBase(Database database) : base(database)
        {
        }

        public CountryEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }

        public CountryEntityBase(TrtBaseEntity _country) : base(_country)
        {
            // The state is kept aside and put back after the copy, so this object keeps its own
            // state and does not take the source's. This differs from CopyFrom, which takes over
            // the source's state.
            var objectState = _objectState;      
            base.CopyFrom(_country);
            _objectState = objectState;      
        }

        /// <summary>
        /// The fields are assigned directly, bypassing the setters. So the 50-character limit on
        /// Code and Name is not checked here, and no change notifications are raised.
        /// </summary>
        public CountryEntityBase(Database database, System.Guid countryID, System.String code, System.String name, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database)
        {
            _countryID = countryID;
            _code = code;
            _name = name;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        /// <summary>
        /// Same as the constructor above: direct field assignment, with no length check and no
        /// change notifications.
        /// </summary>
        public CountryEntityBase(bool loadingFromDatabase, Database database, System.Guid countryID, System.String code, System.String name, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database)
        {
            _countryID = countryID;
            _code = code;
            _name = name;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }
        #endregion

        #region initializeNewObject
        /// <summary>
        /// The new key is written to the field, not through CountryID, so creating a new object
        /// raises no change notification for it. It is assigned before base.initializeNewObject
        /// runs, so the base step already sees the new key.
        /// </summary>
        protected override void initializeNewObject()
        {
            //Initialize Primary Keys with new Guids
            _countryID = System.Guid.NewGuid();
            
            //Auto initilize other Variables
            base.initializeNewObject();
        }
        #endregion

        #region initialize
        protected override void initialize()
        {
            base.initialize();
        }
        #endregion

        #region public override object PrimaryKey
        /// <summary>
        /// Returns the Primary key of the current Entity
        /// </summary>
        public override object PrimaryKey
        {
            get { return _countryID; }
            // The cast needs a boxed Guid. Another type throws InvalidCastException, and null
            // throws NullReferenceException while unboxing.
            set { CountryID = (System.Guid) value; }
        }
        #endregion

        #region public virtual Guid CountryID
        /// <summary>
        /// Column: CountryID
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual System.Guid CountryID
        {
            get { return _countryID; }
            set
            {
                // Assigning the value already held is a no-op and raises no notifications. The
                // same rule applies to every setter below.
                if(value != _countryID)
                {
                    raiseBeforePropertyChanged("CountryID");
                    _countryID = value;
                    propertyChanged("CountryID");
                }
            }
        }
        #endregion

        #region public virtual String Code
        /// <summary>
        /// The 50 here and the 50 checked in the setter must stay equal. Change them together.
        /// </summary>
        [Persist(FieldLength = 50, Nullable = true)]
        public virtual System.String Code
        {
            get { return _code; }
            set
            {
                // Null is allowed and clears the value. Only non-null strings are length-checked.
                if(value != null)
                {
                    // Length counts UTF-16 chars, so 50 passes and 51 throws. The check runs
                    // before any notification, so a rejected value leaves the object unchanged.
                    if(value.Length > 50)
                    {
                        throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Code", 50));
                    }
                }
                // String != compares by content, so an equal but separate string raises no
                // notification.
                if(value != _code)
                {
                    raiseBeforePropertyChanged("Code");
                    _code = value;
                    propertyChanged("Code");
                }
            }
        }
        #endregion

        #region public virtual String Name
        [Persist(FieldLength = 50, Nullable = true)]
        public virtual System.String Name
        {
            get { return _name; }
            set
            {
                // Same rule as Code: null is allowed, and 51 or more chars throws before anything
                // changes.
                if(value != null)
                {
                    if(value.Length > 50)
                    {
                        throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
                    }
                }
                if(value != _name)
                {
                    raiseBeforePropertyChanged("Name");
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }
        #endregion

        #region public virtual Boolean ObjectIsDeleted
        /// <summary>
        /// Column: ObjectIsDeleted
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual System.Boolean ObjectIsDeleted
        {
            get { return _objectIsDeleted; }
            set
            {
                if(value != _objectIsDeleted)
                {
                    raiseBeforePropertyChanged("ObjectIsDeleted");
                    _objectIsDeleted = value;
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }
        #endregion

        #region public virtual DateTime ObjectCreatedDateTime
        /// <summary>
        /// Column: ObjectCreatedDateTime
        /// </summary>
        [InsertValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual System.DateTime ObjectCreatedDateTime
        {
            get { return _objectCreatedDateTime; }
            set
            {
                if(value != _objectCreatedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectCreatedDateTime");
                    _objectCreatedDateTime = value;
                    propertyChanged("ObjectCreatedDateTime");
                }
            }
        }
        #endregion
		
        #region public virtual Guid ObjectCreatedUserID
        /// <summary>
        /// Column: ObjectCreatedUserID
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        [InsertValue("CurrentUserCalculator")]
        public virtual System.Guid ObjectCreatedUserID
        {
            get { return _objectCreatedUserID; }
            set
            {
                if(value != _objectCreatedUserID)
                {
                    raiseBeforePropertyChanged("ObjectCreatedUserID");
                    _objectCreatedUserID = value;
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }
        #endregion

        #region public virtual DateTime ObjectChangedDateTime
        /// <summary>
        /// Column: ObjectChangedDateTime
        /// </summary>
        [InsertValue("NowCalculator")]
        [SaveValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual System.DateTime ObjectChangedDateTime
        {
            get { return _objectChangedDateTime; }
            set
            {
                if(value != _objectChangedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectChangedDateTime");
                    _objectChangedDateTime = value;
                    propertyChanged("ObjectChangedDateTime");
                }
            }
        }
        #endregion
		
        #region public virtual Guid ObjectChangedUserID
        /// <summary>
        /// Column: ObjectChangedUserID
        /// </summary>
        [SaveValue("CurrentUserCalculator")]
        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual System.Guid ObjectChangedUserID
        {
            get { return _objectChangedUserID; }
            set
            {
                if(value != _objectChangedUserID)
                {
                    raiseBeforePropertyChanged("ObjectChangedUserID");
                    _objectChangedUserID = value;
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }
        #endregion

        #region public virtual BrivoNor.Businessobjects.BusinessObjectsList<PersonEntity> PersonLstObj
        /// <summary>
        /// Person: person
        /// Response to ForeignKeyConstraint CountryIDFK on the  table
        /// Each instance is the  table that is referenced by the
        /// from TPerson Where TPerson.CountryID = CountryID
        /// </summary>
        [LinkedObjectProperty(typeof(PersonEntity), "CountryObj")]
        public virtual BusinessObjectsList<PersonEntity> PersonLstObj
        {
            get
            {
                // only if this Entity Object refers to a database and
                // the List is not filled from the database yet
                // Fill the List now
                if (Database != null && !cachePersonLstObj.IsLoaded)
                {
                    // The freshly created list is replaced at once by the DAC result. Only the
                    // returned list is passed to LoadList.
                    var loadedBusinessObjectsList = new System.Collections.Generic.List<PersonEntity>();
                    //Find the linked Entities in the database
                    loadedBusinessObjectsList =
                        PersonDAC.Instance.FindByCountryID(this.Database, this.CountryID);
                    // Fill the List in the caching list
                    cachePersonLstObj.LoadList(loadedBusinessObjectsList);
                }
                // Without a Database the list is returned unloaded. It then holds only objects
                // added through AddToPersonLstObj.
                return cachePersonLstObj;
            }
        }
        #endregion

        #region public virtual BrivoNor.Businessobjects.BusinessObjectsList<PlaceEntity> PlaceLstObj
        /// <summary>
        /// Place: place
        /// Response to ForeignKeyConstraint CountryIDFK on the  table
        /// Each instance is the  table that is referenced by the
        /// from TPlace Where TPlace.CountryID = CountryID
        /// </summary>
        [LinkedObjectProperty(typeof(PlaceEntity), "CountryObj")]
        public virtual BusinessObjectsList<PlaceEntity> PlaceLstObj
        {
            get
            {
                // only if this Entity Object refers to a database and
                // the List is not filled from the database yet
                // Fill the List now
                if (Database != null && !cachePlaceLstObj.IsLoaded)
                {
                    // The freshly created list is replaced at once by the DAC result.
                    var loadedBusinessObjectsList = new System.Collections.Generic.List<PlaceEntity>();
                    //Find the linked Entities in the database
                    loadedBusinessObjectsList =
                        PlaceDAC.Instance.FindByCountryID(this.Database, this.CountryID);
                    // Fill the List in the caching list
                    cachePlaceLstObj.LoadList(loadedBusinessObjectsList);
                }
                // Without a Database the list is returned unloaded. It holds only objects added
                // through AddToPlaceLstObj.
                return cachePlaceLstObj;
            }
        }
        #endregion




        #region private BusinessObjectsList<PersonEntity> cachePersonLstObj
        /// <summary>
        /// Property to cache the List of Person (PersonEntity) these are the linked (with the ForeignKeyConstraint CountryIDFK on PersonEntity) of this Country
        /// </summary>
        /// <remarks>
        /// The property is returning a List witch is cached in a 
        ///  field because of consistency reasons
        /// the collaction itself knows if something has to be changed in the database
        /// </remarks>
        private BusinessObjectsList<PersonEntity> cachePersonLstObj
        {
            get 
            {
                // The list is created on first use with this entity as owner. Code that must not
                // create it checks _cachePersonLstObj instead, as ResetAllLists does.
                if (_cachePersonLstObj == null)
                    _cachePersonLstObj = new BusinessObjectsList<PersonEntity>(this);
                return _cachePersonLstObj;
            }
        }

        /// <summary>
        /// Clear the list cachePersonLstObj
        /// </summary>
        public void ClearCachePersonLstObj()
        {
            // IsLoaded is reset after clearing, so the next read of PersonLstObj queries the
            // database again when a Database is set.
            cachePersonLstObj.Clear();
            cachePersonLstObj.IsLoaded = false;
        }
        #endregion //#region private BusinessObjectsList<PersonEntity> cachePersonLstObj

        #region private BusinessObjectsList<PlaceEntity> cachePlaceLstObj
        /// <summary>
        /// Property to cache the List of Place (PlaceEntity) these are the linked (with the ForeignKeyConstraint CountryIDFK on PlaceEntity) of this Country
        /// </summary>
        /// <remarks>
        /// The property is returning a List witch is cached in a 
        ///  field because of consistency reasons
        /// the collaction itself knows if something has to be changed in the database
        /// </remarks>
        private BusinessObjectsList<PlaceEntity> cachePlaceLstObj
        {
            get 
            {
                if (_cachePlaceLstObj == null)
                    _cachePlaceLstObj = new BusinessObjectsList<PlaceEntity>(this);
                return _cachePlaceLstObj;
            }
        }

        /// <summary>
        /// Clear the list cachePlaceLstObj
        /// </summary>
        public void ClearCachePlaceLstObj()
        {
            // IsLoaded is reset after clearing, so the next read of PlaceLstObj reloads from the
            // database.
            cachePlaceLstObj.Clear();
            cachePlaceLstObj.IsLoaded = false;
        }
        #endregion //#region private BusinessObjectsList<PlaceEntity> cachePlaceLstObj

        #region Add methods for members of the current entity
        /// <summary>
        /// Add A Linked PersonEntity Object A to this 
        /// Response to FK Constraint CountryIDFK on A(A.CountryIDFK) 
        /// Link: A.CountryIDFK3_Country
        /// Wire Field(CountryID to A.CountryIDFK)
        /// LinkedObjectAccessor cachePersonList
        /// </summary>
        /// <param name="_person" type="PersonEntity">PersonEntity Object that should be Added</param>
        /// <returns>return the Added object</returns>
        public virtual PersonEntity AddToPersonLstObj(PersonEntity _person)
        {
            //Inizialize wire field [CountryIDFK to CountryID]
            _person.CountryID = this.CountryID;
            //Add the BusinessObject to the cache list
            cachePersonLstObj.Add(_person);
            //The linked object is now loaded
            cachePersonLstObj.IsLoaded = true;

            // IsLoaded was set to true above, so a later read of PersonLstObj does not query the
            // database. Persons already stored for this country are in the list only if it was
            // loaded before this add.
            return _person;
        }
        /// <summary>
        /// Add A Linked PlaceEntity Object A to this 
        /// Response to FK Constraint CountryIDFK on A(A.CountryIDFK) 
        /// Link: A.CountryIDFK3_Country
        /// Wire Field(CountryID to A.CountryIDFK)
        /// LinkedObjectAccessor cachePlaceList
        /// </summary>
        /// <param name="_place" type="PlaceEntity">PlaceEntity Object that should be Added</param>
        /// <returns>return the Added object</returns>
        public virtual PlaceEntity AddToPlaceLstObj(PlaceEntity _place)
        {
            //Inizialize wire field [CountryIDFK to CountryID]
            _place.CountryID = this.CountryID;
            //Add the BusinessObject to the cache list
            cachePlaceLstObj.Add(_place);
            //The linked object is now loaded
            cachePlaceLstObj.IsLoaded = true;

            // As with persons, the add marks the list loaded. Places stored in the database appear
            // only if the list was read before the add.
            return _place;
        }
        #endregion // #region Add methods for members of the current entity

        #region SaveChilds
        /// <summary>
        /// Each child takes this CountryID and this Database just before it is saved. A CountryID
        /// changed on the parent therefore reaches every cached child on the next save.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            #region foreach (var _person in cachePersonLstObj.WorkList)
            // The array copy lets Delete and Save change the WorkList without breaking the
            // enumeration.
            foreach (var _person in cachePersonLstObj.WorkList.ToArray()) //.ToArray() is for allow changing object in the collection while executing this foreach loop
            {
                //Link: CountryIDFK3_Country
                _person.CountryID = this.CountryID;
                //Inizilize the Parent database for the given _person Object
                _person.Database = this.Database;

                //ClearCacheObjects
                _person.ClearCacheCountryObj();
                //Execute a delete command if there delete is true and recurisveDelete is true, the recursive save is done in every case
                if (delete && recursiveDelete)
                    _person.Delete();

                //Save the object
                _person.Save();
                // The child uses the parent's Database only for its own save and is then moved to
                // that database's RootDatabase. This needs a non-null Database whenever the list
                // holds children.
                _person.Database = _person.Database.RootDatabase;

            }
            //Clear the list after saving childs, because the all not loaded objects inside the cache list are out of scope after saving
            //We clear the list entitly because consistency reasons
            cachePersonLstObj.ClearComplete();
            //The linked object is now not loaded
            cachePersonLstObj.IsLoaded = false;
            //Trigger the property changed for this list (is used by lazy loading)
            propertyChanged("PersonLstObj", false);

            #endregion // #region foreach (var _person in cachePersonLstObj.WorkList)
            #region foreach (var _place in cachePlaceLstObj.WorkList)
            // Same snapshot as for persons: the copy lets Save and Delete change the WorkList
            // while looping.
            foreach (var _place in cachePlaceLstObj.WorkList.ToArray()) //.ToArray() is for allow changing object in the collection while executing this foreach loop
            {
                //Link: CountryIDFK3_Country
                _place.CountryID = this.CountryID;
                //Inizilize the Parent database for the given _place Object
                _place.Database = this.Database;

                //ClearCacheObjects
                _place.ClearCacheCountryObj();
                //Execute a delete command if there delete is true and recurisveDelete is true, the recursive save is done in every case
                if (delete && recursiveDelete)
                    _place.Delete();

                //Save the object
                _place.Save();
                // The child is moved back to the RootDatabase after saving. This also needs a
                // non-null Database when places are cached.
                _place.Database = _place.Database.RootDatabase;

            }
            //Clear the list after saving childs, because the all not loaded objects inside the cache list are out of scope after saving
            //We clear the list entitly because consistency reasons
            cachePlaceLstObj.ClearComplete();
            //The linked object is now not loaded
            cachePlaceLstObj.IsLoaded = false;
            //Trigger the property changed for this list (is used by lazy loading)
            propertyChanged("PlaceLstObj", false);

            #endregion // #region foreach (var _place in cachePlaceLstObj.WorkList)


            // The base children are saved only after both lists here have been written and
            // emptied.
            base.SaveChilds(delete, recursiveDelete);
        }
        #endregion


        #region Save logic
        public override void Save()
        {
            base.Save();
        }
        #endregion

        #region public override void ResetAllLists()
        public override void ResetAllLists()
        {
            // The backing field is checked so that lists never read are not created just to be
            // reset. Lists with pending additions or deletions are kept as they are.
            if (_cachePersonLstObj != null)
                cachePersonLstObj.ClearIfNothingIsAddedOrDeleted();
            if (_cachePlaceLstObj != null)
                cachePlaceLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }


        #endregion

        #region public override bool UndoChanges()
        /// <summary>
        /// Method to undo the current changes 
        /// Current limitation is if the entity is saved all childLists are removed from the worklist (the loaded childs)
        /// </summary>
        /// <returns></returns>
        public override bool UndoChanges()
        {
            //Clear the list, because we dont know how many objects are currently removed empty the complete list "ClearComplete()" ist used 
            cachePersonLstObj.ClearComplete();
            // The whole list is dropped and marked unloaded, so objects added since the last load
            // are discarded. The next read reloads from the database.
            cachePersonLstObj.IsLoaded = false;
            //Clear the list, because we dont know how many objects are currently removed empty the complete list "ClearComplete()" ist used 
            cachePlaceLstObj.ClearComplete();
            // Same as for persons: all cached places, including unsaved additions, are dropped
            // before the base undo runs.
            cachePlaceLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        #endregion

        #region public override void CopyFrom(AbstractObject abstractBusinessObject)
        /// <summary>
        /// Adjust a current Object state according to given Data Object
        /// </summary>       
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // A source that is not a CountryEntityBase throws InvalidCastException. A null source
            // passes the cast and then throws NullReferenceException on the first field read.
            var objInstance = (CountryEntityBase)abstractBusinessObject;
            // The fields are copied directly, so no length checks or change notifications run.
            _countryID = objInstance._countryID;
            _code = objInstance._code;
            _name = objInstance._name;
            _objectIsDeleted = objInstance._objectIsDeleted;
            _objectCreatedDateTime = objInstance._objectCreatedDateTime;
            _objectCreatedUserID = objInstance._objectCreatedUserID;
            _objectChangedDateTime = objInstance._objectChangedDateTime;
            _objectChangedUserID = objInstance._objectChangedUserID;
            base.CopyFrom(abstractBusinessObject);
            // This runs after base.CopyFrom so that the source's state wins over whatever the base
            // copy left. The cached lists are not copied.
            _objectState = objInstance._objectState;   
}
        #endregion

        #region public override object GetPropertyValue(string propertyName)
        /// <summary>
        /// Get a value from a named property
        /// </summary>
        /// <param name="propertyName">the name of the Property</param>
        /// <returns>returns the value as object</returns>
        public override object GetPropertyValue(System.String propertyName)
        {
            // The case labels must match the property names exactly. Any other name is passed to
            // the base.
            switch (propertyName)
            {
                    case "CountryID": return CountryID;
                    case "Code": return Code;
                    case "Name": return Name;
                    case "ObjectIsDeleted": return ObjectIsDeleted;
                    case "ObjectCreatedDateTime": return ObjectCreatedDateTime;
                    case "ObjectCreatedUserID": return ObjectCreatedUserID;
                    case "ObjectChangedDateTime": return ObjectChangedDateTime;
                    case "ObjectChangedUserID": return ObjectChangedUserID;

                default: return base.GetPropertyValue(propertyName);
            }
        }
        #endregion

        #region public override void SetPropertyValue(string propertyName, object value)
        /// <summary>
        /// Set a value of a named property
        /// </summary>
        /// <param name="propertyName">the name of the Property</param>
        /// <param name="value">the value to set</param>
        public override void SetPropertyValue(System.String propertyName, object value)
        {
            // Values go through the property setters, so the length checks and change
            // notifications apply. Unknown names are passed to the base.
            switch (propertyName)
            {
                case "CountryID":
                    // A null or wrongly typed value throws here. The same holds for the Guid,
                    // Boolean and DateTime cases below. Code and Name accept null.
                    this.CountryID = (System.Guid )value;
                    break;
                    case "Code":
                    this.Code = (System.String )value;
                    break;
                    case "Name":
                    this.Name = (System.String )value;
                    break;
                    case "ObjectIsDeleted":
                    this.ObjectIsDeleted = (System.Boolean )value;
                    break;
                    case "ObjectCreatedDateTime":
                    this.ObjectCreatedDateTime = (System.DateTime )value;
                    break;
                    case "ObjectCreatedUserID":
                    this.ObjectCreatedUserID = (System.Guid )value;
                    break;
                    case "ObjectChangedDateTime":
                    this.ObjectChangedDateTime = (System.DateTime )value;
                    break;
                    case "ObjectChangedUserID":
                    this.ObjectChangedUserID = (System.Guid )value;
                    break;
                default: 
                base.SetPropertyValue(propertyName, value);
                break;            
            }
            }
        #endregion
    }
}
