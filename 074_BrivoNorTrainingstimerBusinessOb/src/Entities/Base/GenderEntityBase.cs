/*
 * An abstract persisted entity for the Trt.Gender table holds a key, a name, a soft-delete flag
 * and creation and change stamps. Every setter passes through raiseBeforePropertyChanged and
 * propertyChanged so the base class can follow edits. It also owns a lazily filled list of
 * PersonEntity children tied back by GenderID. Reading PersonLstObj fetches the children through
 * PersonDAC when a Database is attached, AddToPersonLstObj stamps the key on new children, and
 * SaveChilds pushes the key and Database into each child, saves it and then empties the cache.
 * CopyFrom, GetPropertyValue and SetPropertyValue handle the same seven fields by name.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using Guid = System.Guid;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Businessobjects.Exceptions;
///<summary>
/// GenderEntityBase.cs
/// Created: 8/21/2012 7:22:57 PM
///</summary>
namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
    [Serializable]
    [PersistToTableAttribute("Trt","Gender")]
    public abstract class GenderEntityBase :
        TrtBaseEntity
        
    {
        #region Private member variables

        private int _genderID;
        private string _name;
        private bool _objectIsDeleted;
        private DateTime _objectCreatedDateTime;
        private Guid _objectCreatedUserID;
        private DateTime _objectChangedDateTime;
        private Guid _objectChangedUserID;

        #endregion

        /// <summary>
        /// Backing field for the child list. It stays null until the cachePersonLstObj getter first
        /// runs, which lets ResetAllLists test it without creating a list.
        /// </summary>
        private BusinessObjectsList<PersonEntity> _cachePersonLstObj = null;

        #region Constructors

        public GenderEntityBase():base()
        {
        }

        public GenderEntityBase(Database database):base(database)
        {
        }

        public GenderEntityBase(bool loadingFromDatabase, Database database):base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Keeps the object state that the base constructor chain set: it is read before
        /// base.CopyFrom and written back afterwards, so the copy cannot change it.
        /// </summary>
        public GenderEntityBase(TrtBaseEntity _gender):base(_gender)
        {
            EObjectState state = this._objectState;
            base.CopyFrom(_gender);
            _objectState = state;
        }

        /// <summary>
        /// Assigns the fields directly instead of through the setters, so no change hooks fire and
        /// the 100-character limit on Name is not checked here.
        /// </summary>
        public GenderEntityBase(Database database,int genderID,string name,bool objectIsDeleted,DateTime objectCreatedDateTime,Guid objectCreatedUserID,DateTime objectChangedDateTime,Guid objectChangedUserID):base(database)
        {
            _genderID = genderID;
            _name = name;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        /// <summary>
        /// Same direct assignment as the constructor above, with loadingFromDatabase handed on to
        /// the base constructor.
        /// </summary>
        public GenderEntityBase(bool loadingFromDatabase, Database database,int genderID,string name,bool objectIsDeleted,DateTime objectCreatedDateTime,Guid objectCreatedUserID,DateTime objectChangedDateTime,Guid objectChangedUserID):base(loadingFromDatabase, database)
        {
            _genderID = genderID;
            _name = name;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        /// <summary>
        /// initializeNewObject initializes all member variables for a new object.
        /// Do not use the  properties to initialize the member. Use always the 
        /// internal Variables.
        /// </summary>
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }


        /// <summary>
        /// This function initializes all member variables with default valies
        /// To use always the internal member variables!
        /// Not the properties. (only for reference type member variables at the moment)        
        /// </summary>
        protected override void initialize()
        {
            base.initialize();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// The setter casts to int, so a boxed value of another type, such as a long 5, throws
        /// InvalidCastException. The value goes through the GenderID setter, so change hooks run.
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
                return _genderID;
            }
            set
            {
                GenderID = (int)value;
            }
        }


        [PrimaryKey(FieldLength=0,Nullable=false)]
        public virtual int GenderID
        {
            get
            {
                return _genderID;
            }
            set
            {
                // An unchanged value returns early and neither hook runs. Otherwise
                // raiseBeforePropertyChanged is called while the old value is still in place, and
                // propertyChanged after the assignment.
                if (value == _genderID) return;
                raiseBeforePropertyChanged(("GenderID"));
                _genderID = value;
                propertyChanged("GenderID");
            }
        }
        

        [Persist(FieldLength=100,Nullable=true)]
        public virtual string Name
        {
            get
            {
                return _name;
            }
            set
            {
				// The length check comes before the equality test. A 100-character string is
				// accepted and a 101-character string throws FieldLengthException. Null passes,
				// which matches Nullable=true.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
                if (value == _name) return;
                raiseBeforePropertyChanged(("Name"));
                _name = value;
                propertyChanged("Name");
            }
        }
        

        [Persist(FieldLength=0,Nullable=false)]
        public virtual bool ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
            set
            {
                if (value == _objectIsDeleted) return;
                raiseBeforePropertyChanged(("ObjectIsDeleted"));
                _objectIsDeleted = value;
                propertyChanged("ObjectIsDeleted");
            }
        }
        

        /// <summary>
        /// The attributes name NowCalculator as the source of this value on insert and leave the
        /// column out of sync hash generation. The same pattern with CurrentUserCalculator follows
        /// for the creating user.
        /// </summary>
        [InsertValue("NowCalculator")]
        [Persist(FieldLength=0,Nullable=false,IsUsedForSyncHashGeneration=false)]
        public virtual DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
            set
            {
                if (value == _objectCreatedDateTime) return;
                raiseBeforePropertyChanged(("ObjectCreatedDateTime"));
                _objectCreatedDateTime = value;
                propertyChanged("ObjectCreatedDateTime");
            }
        }
        

        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength=0,Nullable=false,IsUsedForSyncHashGeneration=false)]
        public virtual Guid ObjectCreatedUserID
        {
            get
            {
                return _objectCreatedUserID;
            }
            set
            {
                if (value == _objectCreatedUserID) return;
                raiseBeforePropertyChanged(("ObjectCreatedUserID"));
                _objectCreatedUserID = value;
                propertyChanged("ObjectCreatedUserID");
            }
        }
        

        /// <summary>
        /// The change stamps carry both SaveValue and InsertValue. The creation stamps above carry
        /// only InsertValue.
        /// </summary>
        [SaveValue("NowCalculator")]
        [InsertValue("NowCalculator")]
        [Persist(FieldLength=0,Nullable=false,IsUsedForSyncHashGeneration=false)]
        public virtual DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
            set
            {
                if (value == _objectChangedDateTime) return;
                raiseBeforePropertyChanged(("ObjectChangedDateTime"));
                _objectChangedDateTime = value;
                propertyChanged("ObjectChangedDateTime");
            }
        }
        

        [SaveValue("CurrentUserCalculator")]
        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength=0,Nullable=false,IsUsedForSyncHashGeneration=false)]
        public virtual Guid ObjectChangedUserID
        {
            get
            {
                return _objectChangedUserID;
            }
            set
            {
                if (value == _objectChangedUserID) return;
                raiseBeforePropertyChanged(("ObjectChangedUserID"));
                _objectChangedUserID = value;
                propertyChanged("ObjectChangedUserID");
            }
        }

        #endregion

        #region Public Linked Properties

        /// <summary>
        /// The linked-object attribute pairs this list with the GenderObj property of PersonEntity.
        /// </summary>
        [LinkedObjectProperty(typeof(PersonEntity),"GenderObj")]
        public virtual BusinessObjectsList<PersonEntity> PersonLstObj
		{
		    get
		    {
		        // Loads only when a Database is attached and the cache is not marked loaded.
		        // Without a Database the getter returns whatever the cache already holds, which
		        // may be empty.
		        if(Database != null && !cachePersonLstObj.IsLoaded) {
		            List<PersonEntity> _personEntity = new List<PersonEntity>();
		            // The empty list made on the line above is replaced by the result of the DAC
		            // query for the current GenderID.
		            _personEntity = PersonDAC.Instance.FindByGenderID(Database,GenderID);
		            cachePersonLstObj.LoadList(_personEntity);
		        }
		
		        return cachePersonLstObj;
		    }
		}
        

        private BusinessObjectsList<PersonEntity> cachePersonLstObj
        {
            get
            {
                // Creates the list on first use, with this entity passed as its owner.
                if (_cachePersonLstObj == null) _cachePersonLstObj = new BusinessObjectsList<PersonEntity>(this);
                return _cachePersonLstObj;
            }
        }
        
        /// <summary>
        /// Empties the cache and marks it unloaded, so the next read of PersonLstObj queries the
        /// database again.
        /// </summary>
        public void ClearCachePersonLstObj()
        {
            cachePersonLstObj.Clear();
            cachePersonLstObj.IsLoaded = false;
        }
        


        public virtual PersonEntity AddToPersonLstObj(PersonEntity _person)
        {
			// Copies the current GenderID onto the child. SaveChilds copies it again, which covers
			// a key that changes after the child is added.
			_person.GenderID = GenderID; 
			cachePersonLstObj.Add(_person);
            // Marking the cache loaded means the next PersonLstObj read skips the database query,
            // so the added child is not replaced by a reload.
            cachePersonLstObj.IsLoaded = true;
            return _person;
        }
        

        #endregion

        #region SaveChilds function

        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // Copies WorkList into an array, so the loop does not enumerate the live list while
            // the children are saved.
            PersonEntity[] _cachePersonLstObjExistingItems = cachePersonLstObj.WorkList.ToArray();
            foreach (PersonEntity _tempPerson in _cachePersonLstObjExistingItems)
            {
				
				// Each child gets the parent's current key and Database before it is saved. Its
				// cached gender link is cleared as well.
				_tempPerson.GenderID = GenderID;
				_tempPerson.Database = Database;
				_tempPerson.ClearCacheGenderObj();
				// A child is deleted only when both delete and recursiveDelete are true. The Save
				// call that follows runs in every case.
				if (delete && recursiveDelete) _tempPerson.Delete();
				_tempPerson.Save();
				// After its save, the child's Database is moved to the root of the database it was
				// just given.
				_tempPerson.Database = _tempPerson.Database.RootDatabase;
            }
            // Clears the cache and marks it unloaded, so the next read reloads the saved rows from
            // the database.
            cachePersonLstObj.ClearComplete();
            cachePersonLstObj.IsLoaded = false;
            propertyChanged("PersonLstObj", false);

            
            // The base class saves its own children only after the Person children have been
            // handled.
            base.SaveChilds(delete, recursiveDelete);
        }

        #endregion

        #region Save

        public override void Save()
        {
            base.Save();
        }

        #endregion


        public override void ResetAllLists()
        {
            // Only an existing cache is touched, so this never creates an empty list just to reset
            // it.
            if (_cachePersonLstObj != null) cachePersonLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        public override bool UndoChanges()
        {
            // Drops the whole child cache, including children added but not saved, before the base
            // class undoes field changes. The result of the base call is returned unchanged.
            cachePersonLstObj.ClearComplete();
            cachePersonLstObj.IsLoaded = false;
            return base.UndoChanges();
        }

        /// <summary>
        /// The cast throws InvalidCastException for an argument that is not a GenderEntityBase.
        /// Fields are copied without change hooks, and the source's object state is applied last,
        /// so the base copy cannot leave a different state.
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            GenderEntityBase _copyFromTyped = (GenderEntityBase)abstractBusinessObject;
            _genderID = _copyFromTyped._genderID;
            _name = _copyFromTyped._name;
            _objectIsDeleted = _copyFromTyped._objectIsDeleted;
            _objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
            _objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
            _objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
            _objectChangedUserID = _copyFromTyped._objectChangedUserID;
            base.CopyFrom(abstractBusinessObject);
            _objectState = _copyFromTyped._objectState; 
        }

        /// <summary>
        /// Names not matched here fall through to the base class, which handles any remaining
        /// properties.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "GenderID":
					return GenderID;
                case "Name":
					return Name;
                case "ObjectIsDeleted":
					return ObjectIsDeleted;
                case "ObjectCreatedDateTime":
					return ObjectCreatedDateTime;
                case "ObjectCreatedUserID":
					return ObjectCreatedUserID;
                case "ObjectChangedDateTime":
					return ObjectChangedDateTime;
                case "ObjectChangedUserID":
					return ObjectChangedUserID;
			}
			return base.GetPropertyValue(propertyName);
		}

        /// <summary>
        /// Each case unboxes through a setter. A value of the wrong type throws
        /// InvalidCastException, and null for any field other than Name throws
        /// NullReferenceException. Names not matched here go to the base class.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
			switch (propertyName)
			{
                case "GenderID":
					GenderID = (int)value;
					break;
                case "Name":
					Name = (string)value;
					break;
                case "ObjectIsDeleted":
					ObjectIsDeleted = (bool)value;
					break;
                case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime)value;
					break;
                case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid)value;
					break;
                case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime)value;
					break;
                case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid)value;
					break;
				default:
                	base.SetPropertyValue(propertyName, value);
					break;
			}
        }
	}
}
