/*
 * Persistent entity mapped to the ThemiSync.ChangeTracking table. For one tracked object,
 * identified by EntityID and EntityTypeID, it holds the current hash, an optional last sync hash,
 * local change and deletion flags, and created and changed audit values. Every property setter
 * raises propertyChanged only when the stored value actually changes, and the date setters first
 * cut values to whole seconds. The foreign key EntityTypeID is paired with a lazily created list
 * cache behind EntityTypeObj. Assigning EntityTypeObj only fills that cache; Save copies the
 * cached object's key into EntityTypeID before the base save. GetPropertyValue and
 * SetPropertyValue give access by name, as used by ConflictsDetailObject.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities.Base
{
    /// <summary>
    /// This type supports all initiated data for the "ChangeTracking," which is used in the EntityGenerator
    /// </summary>
    [Serializable]
    [PersistToTable("ThemiSync", "ChangeTracking")]
    public abstract class ChangeTrackingEntityBase : ThemiSyncBaseEntityEntity, System.ComponentModel.INotifyPropertyChanged
    {


        private Guid _changeTrackingID;
        private Guid _entityID;
        private Int16 _entityTypeID;
        private Guid _entityHash;
        /// <summary>
        /// The only nullable column of this entity, so null is a valid stored value here.
        /// </summary>
        private Guid? _lastSyncHash;
        private Boolean _locallyChanged;
        private Boolean _objectIsDeleted;
        private DateTime _objectCreatedDateTime;
        private Guid _objectCreatedUserID;
        private DateTime _objectChangedDateTime;
        private Guid _objectChangedUserID;

        #region constructors

        public ChangeTrackingEntityBase()
            : base()
        {

        }

        public ChangeTrackingEntityBase(Database database)
            : base(database)
        {


        }

        /// <summary>
        /// The loadingFromDatabase flag is only passed on to the base constructor.
        /// </summary>
        public ChangeTrackingEntityBase(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {


        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="_changeTracking">the object which should be copied</param>
        public ChangeTrackingEntityBase(ThemiSyncBaseEntityEntity _changeTracking)
            : base(_changeTracking)
        {
            // The object state set during base construction is saved and restored around the copy,
            // so copying does not replace it. base.CopyFrom is called non-virtually, so this
            // class's CopyFrom override, which casts to ChangeTrackingEntityBase, is not run here.
            EObjectState objectState = _objectState;
            base.CopyFrom(_changeTracking);
            _objectState = objectState;


        }


        /// <summary>
        /// Officlal Constructor
        /// </summary>
        public ChangeTrackingEntityBase(Database database, Guid changeTrackingID, Guid entityID, Int16 entityTypeID, Guid entityHash,  Guid? lastSyncHash, Boolean locallyChanged, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database)
        {
            // Fields are written directly, bypassing the setters. No change notification is
            // raised, and the dates keep any fractional seconds they were given.
            _changeTrackingID = changeTrackingID;
            _entityID = entityID;
            _entityTypeID = entityTypeID;
            _entityHash = entityHash;
            _lastSyncHash = lastSyncHash;
            _locallyChanged = locallyChanged;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;


        }

        public ChangeTrackingEntityBase(Boolean loadingFromDatabase, Database database, Guid changeTrackingID, Guid entityID, Int16 entityTypeID, Guid entityHash, Guid? lastSyncHash, Boolean locallyChanged, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database)
        {
            // Same direct field assignment as the constructor above, with the loadingFromDatabase
            // flag passed to the base.
            _changeTrackingID = changeTrackingID;
            _entityID = entityID;
            _entityTypeID = entityTypeID;
            _entityHash = entityHash;
            _lastSyncHash = lastSyncHash;
            _locallyChanged = locallyChanged;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;


        }

        #endregion

        protected override void initializeNewObject()
        {
            // A fresh primary key is assigned before base.initializeNewObject runs.
            _changeTrackingID = System.Guid.NewGuid();
            base.initializeNewObject();
        }

        protected override void initialize()
        {

            base.initialize();
        }


        /// <summary>
        /// Gets/sets the primary key
        /// </summary>
        public override object PrimaryKey { get { return _changeTrackingID; } set { ChangeTrackingID = (Guid)value; } }


        /// <summary> /// Gets/sets the attribute ChangeTrackingID
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public
          virtual Guid ChangeTrackingID
        {
            get { return _changeTrackingID; }
            set
            {
                // Equality guard, repeated in every setter: assigning the current value again
                // raises no propertyChanged notification.
                if (value != _changeTrackingID)
                {
                    _changeTrackingID = value;
                    propertyChanged("ChangeTrackingID");
                }
            }
        }


        /// <summary> /// Gets/sets the attribute EntityID
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
        public
          virtual Guid EntityID
        {
            get { return _entityID; }
            set
            {
                if (value != _entityID)
                {
                    _entityID = value;
                    propertyChanged("EntityID");
                }
            }
        }

        /// <summary> /// Gets/sets the attribute EntityTypeID
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "EntityTypeObj")]
        public
          virtual Int16 EntityTypeID
        {
            get { return _entityTypeID; }
            set
            {
                if (value != _entityTypeID)
                {
                    _entityTypeID = value;
                    propertyChanged("EntityTypeID");
                }
            }
        }

        /// <summary> /// Gets/sets the attribute EntityHash
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
        public
          virtual Guid EntityHash
        {
            get { return _entityHash; }
            set
            {
                if (value != _entityHash)
                {
                    _entityHash = value;
                    propertyChanged("EntityHash");
                }
            }
        }
      

        /// <summary>
        /// Gets/sets the attribute _lastSyncHash.
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual Guid? LastSyncHash
        {
            get { return _lastSyncHash; }
            set
            {
                // Nullable comparison: null against null counts as equal, and null against any
                // Guid counts as a change.
                if (value != _lastSyncHash)
                {
                    _lastSyncHash = value;
                    propertyChanged("LastSyncHash");
                }
            }
        }


        /// <summary> /// Gets/sets the attribute LocallyChanged
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
        public
          virtual Boolean LocallyChanged
        {
            get { return _locallyChanged; }
            set
            {
                if (value != _locallyChanged)
                {
                    _locallyChanged = value;
                    propertyChanged("LocallyChanged");
                }
            }
        }


        /// <summary> /// Gets/sets the attribute ObjectIsDeleted
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
        public
          virtual Boolean ObjectIsDeleted
        {
            get { return _objectIsDeleted; }
            set
            {
                if (value != _objectIsDeleted)
                {
                    _objectIsDeleted = value;
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }


        /// <summary> /// Gets/sets the attribute ObjectCreatedDateTime
        /// </summary>
        [InsertValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false)]
        public
          virtual DateTime ObjectCreatedDateTime
        {
            get { return _objectCreatedDateTime; }
            set
            {
                // Drops milliseconds and the DateTime Kind. For example, 10:15:30.750 is stored as
                // 10:15:30, so a value differing only in milliseconds raises no notification.
                DateTime newValue = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
                if (newValue != _objectCreatedDateTime)
                {
                    _objectCreatedDateTime = newValue;
                    propertyChanged("ObjectCreatedDateTime");
                }
            }
        }


        /// <summary> /// Gets/sets the attribute ObjectCreatedUserID
        /// </summary>
        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false)]
        public
          virtual Guid ObjectCreatedUserID
        {
            get { return _objectCreatedUserID; }
            set
            {
                if (value != _objectCreatedUserID)
                {
                    _objectCreatedUserID = value;
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }


        /// <summary> /// Gets/sets the attribute ObjectChangedDateTime
        /// </summary>
        [SaveValue("NowCalculator")]
        [InsertValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        public
          virtual DateTime ObjectChangedDateTime
        {
            get { return _objectChangedDateTime; }
            set
            {
                // Same whole-second truncation as ObjectCreatedDateTime. This property and
                // ObjectChangedUserID are marked IsUsedForSyncHashGeneration = false, the flag
                // ConflictsDetailObject checks before comparing a property.
                DateTime newValue = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
                if (newValue != _objectChangedDateTime)
                {
                    _objectChangedDateTime = newValue;
                    propertyChanged("ObjectChangedDateTime");
                }
            }
        }


        /// <summary> /// Gets/sets the attribute ObjectChangedUserID
        /// </summary>
        [SaveValue("CurrentUserCalculator")]
        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration =false)]
        public
          virtual Guid ObjectChangedUserID
        {
            get { return _objectChangedUserID; }
            set
            {
                if (value != _objectChangedUserID)
                {
                    _objectChangedUserID = value;
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }


        /// <summary>
        /// Backing list for EntityTypeObj. The setter keeps it at one element, and an empty list
        /// makes the getter fall back to a lookup by EntityTypeID.
        /// </summary>
        private BusinessObjectsList<BrivoNor.ThemiSync.BusinessObjects.Entities.EntityTypeEntity> _cacheEntityTypeObj;


        /// <summary>
        /// Gets the attribute _cacheEntityTypeObj
        /// </summary>
        private  BusinessObjectsList<BrivoNor.ThemiSync.BusinessObjects.Entities.EntityTypeEntity> cacheEntityTypeObj
        {
            get
            {
                if (_cacheEntityTypeObj == null)
                {
                    // The list is created with this entity as its argument, on first access only.
                    _cacheEntityTypeObj = new BusinessObjectsList<BrivoNor.ThemiSync.BusinessObjects.Entities.EntityTypeEntity>(this);
                }
                return _cacheEntityTypeObj;
            }
        }

        /// <summary>
        /// clears the Cache of the lazyload object
        /// </summary>
        public void ClearCacheEntityTypeObj()
        {
            // Clearing and resetting IsLoaded means the next EntityTypeObj read finds no cached
            // object and looks it up by EntityTypeID.
            cacheEntityTypeObj.Clear();
            cacheEntityTypeObj.IsLoaded = false;
        }

        [LinkedObjectProperty(typeof(BrivoNor.ThemiSync.BusinessObjects.Entities.EntityTypeEntity), "ChangeTrackingLstObj")]
        public virtual BrivoNor.ThemiSync.BusinessObjects.Entities.EntityTypeEntity EntityTypeObj
        {
           
            get
            {
                // A cached object wins even if EntityTypeID has been changed since it was
                // assigned.
                if (cacheEntityTypeObj.Count > 0)
                {
                    return cacheEntityTypeObj[0];
                }
                // Without a cached object, every read performs a fresh lookup by primary key, and
                // the result is not stored in the cache.
                return BrivoNor.ThemiSync.BusinessObjects.DAC.EntityTypeDAC.Instance.FindByPrimaryKey(
                    this.Database
                    , this.EntityTypeID
                    );
            }
            set
            {
              // Null is rejected with the resource NOTNULLEXCEPTION message, formatted with the
              // foreign key name EntityTypeID.
              if (value == null) throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "EntityTypeID"));
              
              // EntityTypeID itself is not changed here; the foreign key is brought in line only
              // in Save.
              cacheEntityTypeObj.Clear();
              cacheEntityTypeObj.Add(value);
            }
        }


        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
         
            base.SaveChilds(delete, recursiveDelete);
        }


        /// <summary>
        /// saves all subobjects, which are referenced via foreigenkey
        /// </summary>
        public override void Save()
        {


         
            // The cached objects are copied to an array first, and each one assigns its key in
            // turn. With the single element the setter leaves, that object's EntityTypeID becomes
            // the foreign key.
            EntityTypeEntity[] loopList1 = cacheEntityTypeObj.WorkList.ToArray();
            foreach (EntityTypeEntity item in loopList1)
            {
                EntityTypeID = item.EntityTypeID;
            }
            // When only validating, the cache is kept so the assigned object is still there for
            // the real save. Otherwise it is fully cleared and an EntityTypeObj change
            // notification is raised.
            if (!OnlyValidating)
            {
                cacheEntityTypeObj.ClearComplete();
                cacheEntityTypeObj.IsLoaded = false;
                propertyChanged("EntityTypeObj", false);
            }

    
            // Runs after the key copy, so the saved row carries the EntityTypeID taken from the
            // assigned object.
            base.Save();
        }

        public override void ResetAllLists()
        {
          // Checks the field rather than the property, so the list is not created just to be
          // reset.
          if (_cacheEntityTypeObj != null) cacheEntityTypeObj.ClearIfNothingIsAddedOrDeleted();
          
      
            base.ResetAllLists();
        }
        /// <summary>
        /// Undoes changes since the last save.
        /// </summary>
        /// <returns>true on success</returns>
        public override bool UndoChanges()
        {

            // An assigned but unsaved EntityTypeObj is discarded before the base restores the
            // saved field values.
            cacheEntityTypeObj.ClearComplete();
            cacheEntityTypeObj.IsLoaded = false;
            
            return base.UndoChanges();
        }

        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Throws InvalidCastException if the source is not a ChangeTrackingEntityBase.
            ChangeTrackingEntityBase copyObj = (ChangeTrackingEntityBase)abstractBusinessObject;
            _changeTrackingID = copyObj._changeTrackingID;
            _entityID = copyObj._entityID;
            _entityTypeID = copyObj._entityTypeID;
            _entityHash = copyObj._entityHash;
            _lastSyncHash = copyObj._lastSyncHash;
            _locallyChanged = copyObj._locallyChanged;
            _objectIsDeleted = copyObj._objectIsDeleted;
            _objectCreatedDateTime = copyObj._objectCreatedDateTime;
            _objectCreatedUserID = copyObj._objectCreatedUserID;
            _objectChangedDateTime = copyObj._objectChangedDateTime;
            _objectChangedUserID = copyObj._objectChangedUserID;
            //Base will overwrite _objectState, so we set it back
            base.CopyFrom(abstractBusinessObject);
            _objectState = copyObj._objectState;
        }


        /// <summary>
        /// Exact, case-sensitive name match. Reading EntityTypeObj this way may trigger a database
        /// lookup.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {

            switch (propertyName)
            {
                    case "ChangeTrackingID": return ChangeTrackingID;
                    case "EntityID": return EntityID;
                    case "EntityTypeID": return EntityTypeID;
                    case "EntityHash": return EntityHash;
                    case "LastSyncHash": return LastSyncHash;
                    case "LocallyChanged": return LocallyChanged;
                    case "ObjectIsDeleted": return ObjectIsDeleted;
                    case "ObjectCreatedDateTime": return ObjectCreatedDateTime;
                    case "ObjectCreatedUserID": return ObjectCreatedUserID;
                    case "ObjectChangedDateTime": return ObjectChangedDateTime;
                    case "ObjectChangedUserID": return ObjectChangedUserID;
                    case "EntityTypeObj": return EntityTypeObj;
                    // Unknown names are passed on to the base class.
                    default: return base.GetPropertyValue(propertyName);
            }
      
        }

        public override void SetPropertyValue(string propertyName, object value)
        {

            switch (propertyName)
            {
                // Unboxing requires the exact boxed type. A null value for a Guid, Boolean or
                // DateTime property throws.
                case "ChangeTrackingID": ChangeTrackingID = (Guid)value; break;
                case "EntityID": EntityID = (Guid)value; break;
                // The value must be a boxed Int16; for example, a boxed int 5 throws
                // InvalidCastException.
                case "EntityTypeID": EntityTypeID = (Int16)value; break;
                case "EntityHash": EntityHash = (Guid)value; break;
                case "LastSyncHash":
                    // The only case that accepts null.
                    LastSyncHash = (Guid?)value;
                    break;
                case "LocallyChanged": LocallyChanged = (Boolean)value; break;
                case "ObjectIsDeleted": ObjectIsDeleted = (Boolean)value; break;
                // Goes through the setter, so the value is cut to whole seconds.
                case "ObjectCreatedDateTime": ObjectCreatedDateTime = (DateTime)value; break;
                case "ObjectCreatedUserID": ObjectCreatedUserID = (Guid)value; break;
                case "ObjectChangedDateTime": ObjectChangedDateTime = (DateTime)value; break;
                case "ObjectChangedUserID": ObjectChangedUserID = (Guid)value; break;
                default: base.SetPropertyValue(propertyName, value); break;
            }
        }
    }
}
