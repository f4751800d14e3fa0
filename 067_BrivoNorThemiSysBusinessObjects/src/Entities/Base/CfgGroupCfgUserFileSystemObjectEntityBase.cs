/*
 * Defines the persisted base entity for the "CfgGroupCfgUserFileSystemObject" table in the Dms
 * data source, whose row ties a required file system object ID to an optional group ID and an
 * optional user ID, six Boolean flags, a deleted flag and four audit columns. Each scalar property
 * setter does nothing when the value is unchanged; otherwise it calls raiseBeforePropertyChanged,
 * assigns the field, then calls propertyChanged. The three linked-object properties are backed by
 * lazily created single-item lists. Their values reach the foreign-key IDs only when Save copies
 * them over, just before base.Save. GetPropertyValue and SetPropertyValue offer the same members
 * by string name.
 */
using System;
using System.Linq;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Exceptions;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Abstract and serializable; the PersistToTable attribute binds it to the table name with a
    /// third argument of true, and every persisted column below is declared through a Persist
    /// attribute on its property.
    /// </summary>
    [Serializable()]
    [PersistToTable(DataSource.Dms, @"CfgGroupCfgUserFileSystemObject", true)]
    public abstract class CfgGroupCfgUserFileSystemObjectEntityBase : AbstractBusinessObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Primary-key value; initializeNewObject fills it with a fresh Guid for new objects, and
        /// PrimaryKey reads and writes it.
        /// </summary>
        private Guid _cfgGroupCfgUserFileSystemObjectID;
        /// <summary>
        /// Nullable, unlike _fileSystemObjectID, so a row may carry no group; CfgGroupObj returns
        /// null without a lookup when this is null.
        /// </summary>
        private Guid? _cfgGroupID;
        private Guid? _cfgUserID;
        /// <summary>
        /// Non-nullable foreign key; FileSystemObjectObj always looks it up when its cache is
        /// empty, even for Guid.Empty.
        /// </summary>
        private Guid _fileSystemObjectID;
        /// <summary>
        /// Six Boolean flags follow, each persisted with Nullable = false and each exposed through
        /// a setter that skips unchanged values.
        /// </summary>
        private Boolean _isReadAllowed;
        private Boolean _isNewAllowed;
        private Boolean _isChangeAllowed;
        private Boolean _isDeleteAllowed;
        private Boolean _isCreatorRight;
        private Boolean _isChangingRightsAllowed;
        private Boolean _objectIsDeleted;
        /// <summary>
        /// Audit fields, set on insert and save through the InsertValue and SaveValue attributes on
        /// their properties rather than by code in this class.
        /// </summary>
        private DateTime _objectCreatedDateTime;
        private Guid _objectCreatedUserID;
        private DateTime _objectChangedDateTime;
        private Guid _objectChangedUserID;
        
        /// <summary>
        /// Creates an object with no database; all fields keep their default values until a caller
        /// or the base class fills them.
        /// </summary>
        public CfgGroupCfgUserFileSystemObjectEntityBase() : base()
        {
            
        }
        
        public CfgGroupCfgUserFileSystemObjectEntityBase(Database database) : base(database)
        {
            
        }
        
        /// <summary>
        /// Passes loadingFromDatabase to the base constructor, which lets the base tell objects
        /// being read from storage apart from new ones.
        /// </summary>
        public CfgGroupCfgUserFileSystemObjectEntityBase(bool loadingFromDatabase,
                                                 Database database) : base(loadingFromDatabase, database)
        {
            
        }
        
        /// <summary>
        /// Copy constructor that hands the source to the base constructor; the fields of this class
        /// are not assigned in its body.
        /// </summary>
        public CfgGroupCfgUserFileSystemObjectEntityBase(CfgGroupCfgUserFileSystemObjectEntityBase _cfgGroupCfgUserFileSystemObject) : base(_cfgGroupCfgUserFileSystemObject)
        {
            var _ = this._objectState;
        }
        
        /// <summary>
        /// Creates an object bound to a database with every column supplied.
        /// </summary>
        public CfgGroupCfgUserFileSystemObjectEntityBase(Database database,
                                                         Guid cfgGroupCfgUserFileSystemObjectID,
                                                         Guid? cfgGroupID,
                                                         Guid? cfgUserID,
                                                         Guid fileSystemObjectID,
                                                         Boolean isReadAllowed,
                                                         Boolean isNewAllowed,
                                                         Boolean isChangeAllowed,
                                                         Boolean isDeleteAllowed,
                                                         Boolean isCreatorRight,
                                                         Boolean isChangingRightsAllowed,
                                                         Boolean objectIsDeleted,
                                                         DateTime objectCreatedDateTime,
                                                         Guid objectCreatedUserID,
                                                         DateTime objectChangedDateTime,
                                                         Guid objectChangedUserID) : base(database)
        {
            // The fields are assigned directly, bypassing the setters, so no before- or
            // after-change notifications are raised while the object is being built.
            this._cfgGroupCfgUserFileSystemObjectID = cfgGroupCfgUserFileSystemObjectID;
            this._cfgGroupID = cfgGroupID;
            this._cfgUserID = cfgUserID;
            this._fileSystemObjectID = fileSystemObjectID;
            this._isReadAllowed = isReadAllowed;
            this._isNewAllowed = isNewAllowed;
            this._isChangeAllowed = isChangeAllowed;
            this._isDeleteAllowed = isDeleteAllowed;
            this._isCreatorRight = isCreatorRight;
            this._isChangingRightsAllowed = isChangingRightsAllowed;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
        }
        
        /// <summary>
        /// Same as the constructor above, but also passes loadingFromDatabase to the base, as used
        /// when a row is materialised with all of its column values at once.
        /// </summary>
        public CfgGroupCfgUserFileSystemObjectEntityBase(bool loadingFromDatabase,
                                                         Database database,
                                                         Guid cfgGroupCfgUserFileSystemObjectID,
                                                         Guid? cfgGroupID,
                                                         Guid? cfgUserID,
                                                         Guid fileSystemObjectID,
                                                         Boolean isReadAllowed,
                                                         Boolean isNewAllowed,
                                                         Boolean isChangeAllowed,
                                                         Boolean isDeleteAllowed,
                                                         Boolean isCreatorRight,
                                                         Boolean isChangingRightsAllowed,
                                                         Boolean objectIsDeleted,
                                                         DateTime objectCreatedDateTime,
                                                         Guid objectCreatedUserID,
                                                         DateTime objectChangedDateTime,
                                                         Guid objectChangedUserID) : base(loadingFromDatabase, database)
        {
            // As above, direct field assignment keeps construction free of change notifications.
            this._cfgGroupCfgUserFileSystemObjectID = cfgGroupCfgUserFileSystemObjectID;
            this._cfgGroupID = cfgGroupID;
            this._cfgUserID = cfgUserID;
            this._fileSystemObjectID = fileSystemObjectID;
            this._isReadAllowed = isReadAllowed;
            this._isNewAllowed = isNewAllowed;
            this._isChangeAllowed = isChangeAllowed;
            this._isDeleteAllowed = isDeleteAllowed;
            this._isCreatorRight = isCreatorRight;
            this._isChangingRightsAllowed = isChangingRightsAllowed;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
        }
        
        /// <summary>
        /// Gives a new object its own key before the base initialisation runs, so base code called
        /// afterwards already sees a non-empty primary key.
        /// </summary>
        protected override void initializeNewObject()
        {
            _cfgGroupCfgUserFileSystemObjectID = Guid.NewGuid();
            
            base.initializeNewObject();
        }
        
        protected override void initialize()
        {
            base.initialize();
        }
        
        /// <summary>
        /// Untyped view of the key for generic code in the base class; it returns the boxed Guid
        /// field.
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
                return _cfgGroupCfgUserFileSystemObjectID;
            }
            
            set
            {
                // Goes through the typed property so the change guard and notifications apply; the
                // cast throws InvalidCastException unless value is a boxed Guid and
                // NullReferenceException if value is null.
                CfgGroupCfgUserFileSystemObjectID = (Guid) value;
            }
        }
        /// <summary>
        /// Marks this property as the non-nullable primary key for persistence.
        /// </summary>
        [PrimaryKey(Nullable = false)]
        public virtual Guid CfgGroupCfgUserFileSystemObjectID
        {
            get
            {
                return _cfgGroupCfgUserFileSystemObjectID;
            }
        
            set
            {
                // Guid.Equals compares by value, so assigning the current key again raises no
                // notifications.
                if(!value.Equals(_cfgGroupCfgUserFileSystemObjectID)) 
                {
                    raiseBeforePropertyChanged("CfgGroupCfgUserFileSystemObjectID");
                    _cfgGroupCfgUserFileSystemObjectID = value;
                    propertyChanged("CfgGroupCfgUserFileSystemObjectID");
                }
            }
        }
        /// <summary>
        /// Nullable foreign key linked to the CfgGroupObj property through ForeignKeyObject.
        /// </summary>
        [Persist(Nullable = true, ForeignKeyObject = "CfgGroupObj")]
        public virtual Guid? CfgGroupID
        {
            get
            {
                return _cfgGroupID;
            }
        
            set
            {
                // The order of the three clauses matters: the third reads _cfgGroupID.Value, which
                // throws on a null field, but the short-circuit reaches it only when both sides
                // are non-null. Example: old null and new X makes the second clause true; old X
                // and new X makes all three false, so nothing is raised; old X and new null makes
                // the first clause true.
                if((value == null && _cfgGroupID != null) ||
                   (value != null && _cfgGroupID == null) ||
                   (value != null && !value.Value.Equals(_cfgGroupID.Value)))
                {
                    raiseBeforePropertyChanged("CfgGroupID");
                    _cfgGroupID = value;
                    propertyChanged("CfgGroupID");
                }
            }
        }
        /// <summary>
        /// Nullable foreign key linked to CfgUserObj, handled exactly like CfgGroupID.
        /// </summary>
        [Persist(Nullable = true, ForeignKeyObject = "CfgUserObj")]
        public virtual Guid? CfgUserID
        {
            get
            {
                return _cfgUserID;
            }
        
            set
            {
                // Same three-clause null-aware comparison as CfgGroupID; the second clause must
                // stay ahead of the third so that .Value is never read on a null field.
                if((value == null && _cfgUserID != null) ||
                   (value != null && _cfgUserID == null) ||
                   (value != null && !value.Value.Equals(_cfgUserID.Value)))
                {
                    raiseBeforePropertyChanged("CfgUserID");
                    _cfgUserID = value;
                    propertyChanged("CfgUserID");
                }
            }
        }
        /// <summary>
        /// Required foreign key linked to FileSystemObjectObj; Nullable = false here matches the
        /// null check in that property's setter.
        /// </summary>
        [Persist(Nullable = false, ForeignKeyObject = "FileSystemObjectObj")]
        public virtual Guid FileSystemObjectID
        {
            get
            {
                return _fileSystemObjectID;
            }
        
            set
            {
                if(!value.Equals(_fileSystemObjectID)) 
                {
                    raiseBeforePropertyChanged("FileSystemObjectID");
                    _fileSystemObjectID = value;
                    propertyChanged("FileSystemObjectID");
                }
            }
        }
        /// <summary>
        /// Every Boolean flag from here to ObjectIsDeleted uses the same pattern: the getter
        /// returns the field, and the setter notifies only on a real change.
        /// </summary>
        [Persist(Nullable = false)]
        public virtual Boolean IsReadAllowed
        {
            get
            {
                return _isReadAllowed;
            }
        
            set
            {
                // A plain inequality test is enough for a non-nullable Boolean; setting true over
                // true is a no-op with no notifications.
                if(value != _isReadAllowed) 
                {
                    raiseBeforePropertyChanged("IsReadAllowed");
                    _isReadAllowed = value;
                    propertyChanged("IsReadAllowed");
                }
            }
        }
        [Persist(Nullable = false)]
        public virtual Boolean IsNewAllowed
        {
            get
            {
                return _isNewAllowed;
            }
        
            set
            {
                if(value != _isNewAllowed) 
                {
                    raiseBeforePropertyChanged("IsNewAllowed");
                    _isNewAllowed = value;
                    propertyChanged("IsNewAllowed");
                }
            }
        }
        [Persist(Nullable = false)]
        public virtual Boolean IsChangeAllowed
        {
            get
            {
                return _isChangeAllowed;
            }
        
            set
            {
                if(value != _isChangeAllowed) 
                {
                    raiseBeforePropertyChanged("IsChangeAllowed");
                    _isChangeAllowed = value;
                    propertyChanged("IsChangeAllowed");
                }
            }
        }
        [Persist(Nullable = false)]
        public virtual Boolean IsDeleteAllowed
        {
            get
            {
                return _isDeleteAllowed;
            }
        
            set
            {
                if(value != _isDeleteAllowed) 
                {
                    raiseBeforePropertyChanged("IsDeleteAllowed");
                    _isDeleteAllowed = value;
                    propertyChanged("IsDeleteAllowed");
                }
            }
        }
        [Persist(Nullable = false)]
        public virtual Boolean IsCreatorRight
        {
            get
            {
                return _isCreatorRight;
            }
        
            set
            {
                if(value != _isCreatorRight) 
                {
                    raiseBeforePropertyChanged("IsCreatorRight");
                    _isCreatorRight = value;
                    propertyChanged("IsCreatorRight");
                }
            }
        }
        [Persist(Nullable = false)]
        public virtual Boolean IsChangingRightsAllowed
        {
            get
            {
                return _isChangingRightsAllowed;
            }
        
            set
            {
                if(value != _isChangingRightsAllowed) 
                {
                    raiseBeforePropertyChanged("IsChangingRightsAllowed");
                    _isChangingRightsAllowed = value;
                    propertyChanged("IsChangingRightsAllowed");
                }
            }
        }
        /// <summary>
        /// Deletion is held as a persisted flag on the row, guarded the same way as the other
        /// flags.
        /// </summary>
        [Persist(Nullable = false)]
        public virtual Boolean ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
        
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
        /// <summary>
        /// The creation columns carry only InsertValue calculators, while the change columns below
        /// also carry SaveValue. All four audit columns set IsUsedForSyncHashGeneration = false.
        /// </summary>
        [InsertValue("NowCalculator")]    
        [Persist(Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
        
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
        [InsertValue("CurrentUserCalculator")]    
        [Persist(Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual Guid ObjectCreatedUserID
        {
            get
            {
                return _objectCreatedUserID;
            }
        
            set
            {
                if(!value.Equals(_objectCreatedUserID)) 
                {
                    raiseBeforePropertyChanged("ObjectCreatedUserID");
                    _objectCreatedUserID = value;
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }
        /// <summary>
        /// Unlike the creation columns, this one also has SaveValue and
        /// IgnoreForOptimisticConcurrency = true, so it is left out of the concurrency check.
        /// </summary>
        [InsertValue("NowCalculator"), SaveValue("NowCalculator")]    
        [Persist(Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        public virtual DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
        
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
        /// <summary>
        /// Same attribute set as ObjectChangedDateTime, but using CurrentUserCalculator instead of
        /// NowCalculator.
        /// </summary>
        [InsertValue("CurrentUserCalculator"), SaveValue("CurrentUserCalculator")]    
        [Persist(Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        public virtual Guid ObjectChangedUserID
        {
            get
            {
                return _objectChangedUserID;
            }
        
            set
            {
                if(!value.Equals(_objectChangedUserID)) 
                {
                    raiseBeforePropertyChanged("ObjectChangedUserID");
                    _objectChangedUserID = value;
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }
        /// <summary>
        /// Linked group object, declared through LinkedObjectProperty as the counterpart of a list
        /// named CfgGroupCfgUserFileSystemObjectLstObj on CfgGroupEntity.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgGroupEntity), "CfgGroupCfgUserFileSystemObjectLstObj")]
        public virtual CfgGroupEntity CfgGroupObj
        {
            get
            {
                // An object placed in the cache by the setter wins over CfgGroupID, even if the ID
                // now points elsewhere.
                if(cacheCfgGroupObj.Count > 0)
                {
                    return cacheCfgGroupObj[0];
                }
                else if(this.CfgGroupID == null)
                {
                    // With an empty cache and no ID there is nothing to look up.
                    return null;
                }
                else
                {
                    // The loaded entity is returned without being added to the cache, so each read
                    // with an empty cache queries CfgGroupDAC again.
                    return CfgGroupDAC.Instance.FindByPrimaryKey(Database, (Guid)CfgGroupID);
                }
            }

            set
            {
                // Setting null clears both the ID and the cache, so the getter returns null at
                // once.
                if(value == null)
                {
                    this.CfgGroupID = null;
                    cacheCfgGroupObj.Clear();
                }
                else
                {
                    // A non-null value only replaces the cached item; CfgGroupID stays unchanged
                    // until Save copies the ID from the cache.
                    cacheCfgGroupObj.Clear();
                    cacheCfgGroupObj.Add(value);
                }
            }
        }
        /// <summary>
        /// Linked user object, built on the same cache-then-lookup scheme as CfgGroupObj and keyed
        /// by CfgUserID.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgUserEntity), "CfgGroupCfgUserFileSystemObjectLstObj")]
        public virtual CfgUserEntity CfgUserObj
        {
            get
            {
                if(cacheCfgUserObj.Count > 0)
                {
                    return cacheCfgUserObj[0];
                }
                else if(this.CfgUserID == null)
                {
                    return null;
                }
                else
                {
                    return CfgUserDAC.Instance.FindByPrimaryKey(Database, (Guid)CfgUserID);
                }
            }

            set
            {
                if(value == null)
                {
                    this.CfgUserID = null;
                    cacheCfgUserObj.Clear();
                }
                else
                {
                    cacheCfgUserObj.Clear();
                    cacheCfgUserObj.Add(value);
                }
            }
        }
        /// <summary>
        /// Linked file system object; because its ID is required, this property's getter and setter
        /// differ from the two nullable links.
        /// </summary>
        [LinkedObjectProperty(typeof(FileSystemObjectEntity), "CfgGroupCfgUserFileSystemObjectLstObj")]
        public virtual FileSystemObjectEntity FileSystemObjectObj
        {
            get
            {
                if(cacheFileSystemObjectObj.Count > 0)
                {
                    return cacheFileSystemObjectObj[0];
                }
                else
                {
                    // There is no null-ID branch as in the other two getters, since
                    // FileSystemObjectID is a non-nullable Guid.
                    return FileSystemObjectDAC.Instance.FindByPrimaryKey(Database, FileSystemObjectID);
                }
            }

            set
            {
                if(value == null)
                {
                    // A required link cannot be cleared. The message comes from the
                    // "NOTNULLEXCEPTION" resource, formatted with the column name, and neither the
                    // cache nor the ID is touched.
                    throw new NullNotAllowedException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "FileSystemObjectID"));
                }
                else
                {
                    cacheFileSystemObjectObj.Clear();
                    cacheFileSystemObjectObj.Add(value);
                }
            }
        }
        /// <summary>
        /// Backing field left null until first use; ResetAllLists tests it directly so it does not
        /// create a list just to reset it.
        /// </summary>
        private BusinessObjectsList<CfgGroupEntity> _cacheCfgGroupObj = null;
        /// <summary>
        /// Lazily creates the list, passing this entity to its constructor, so every access through
        /// this property returns a non-null list.
        /// </summary>
        private BusinessObjectsList<CfgGroupEntity> cacheCfgGroupObj
        {
            get
            {
                if(_cacheCfgGroupObj == null)
                {
                    _cacheCfgGroupObj = new BusinessObjectsList<CfgGroupEntity>(this);
                }
                return _cacheCfgGroupObj;
            }
        }

        /// <summary>
        /// Empties the group cache and resets IsLoaded, so the next CfgGroupObj read falls back to
        /// CfgGroupID and the DAC lookup.
        /// </summary>
        public void ClearCacheCfgGroupObj()
        {
            cacheCfgGroupObj.Clear();
            // Clearing alone keeps the list's IsLoaded value, so the flag is reset separately here
            // and in each matching spot below.
            cacheCfgGroupObj.IsLoaded = false;
        }
        private BusinessObjectsList<CfgUserEntity> _cacheCfgUserObj = null;
        private BusinessObjectsList<CfgUserEntity> cacheCfgUserObj
        {
            get
            {
                if(_cacheCfgUserObj == null)
                {
                    _cacheCfgUserObj = new BusinessObjectsList<CfgUserEntity>(this);
                }
                return _cacheCfgUserObj;
            }
        }

        public void ClearCacheCfgUserObj()
        {
            cacheCfgUserObj.Clear();
            cacheCfgUserObj.IsLoaded = false;
        }
        private BusinessObjectsList<FileSystemObjectEntity> _cacheFileSystemObjectObj = null;
        private BusinessObjectsList<FileSystemObjectEntity> cacheFileSystemObjectObj
        {
            get
            {
                if(_cacheFileSystemObjectObj == null)
                {
                    _cacheFileSystemObjectObj = new BusinessObjectsList<FileSystemObjectEntity>(this);
                }
                return _cacheFileSystemObjectObj;
            }
        }

        public void ClearCacheFileSystemObjectObj()
        {
            cacheFileSystemObjectObj.Clear();
            cacheFileSystemObjectObj.IsLoaded = false;
        } 
        /// <summary>
        /// No child lists are saved by this class, so the call is passed straight to the base.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            
            base.SaveChilds(delete, recursiveDelete);
        }
        
        /// <summary>
        /// Before base persistence, pushes each linked object's key into its foreign-key field,
        /// then resets the link caches unless this is only a validation pass.
        /// </summary>
        public override void Save()
        {
            // ToArray iterates over a snapshot, since the assignment inside raises notifications
            // while the list is being walked. If the work list holds several objects, the last
            // one's ID is the one kept; if it is empty, CfgGroupID is left as it is.
            foreach(CfgGroupEntity obj in cacheCfgGroupObj.WorkList.ToArray())
            {    
                this.CfgGroupID = obj.CfgGroupID;
            }
            // During a validation-only pass the cached objects stay in place, so a following real
            // Save can still copy their IDs.
            if(!OnlyValidating)
            {
                cacheCfgGroupObj.ClearComplete();
                cacheCfgGroupObj.IsLoaded = false;
                // The second argument false is passed to the propertyChanged overload for the
                // link, unlike the single-argument calls in the scalar setters.
                propertyChanged("CfgGroupObj", false);
            }
            foreach(CfgUserEntity obj in cacheCfgUserObj.WorkList.ToArray())
            {    
                this.CfgUserID = obj.CfgUserID;
            }
            if(!OnlyValidating)
            {
                cacheCfgUserObj.ClearComplete();
                cacheCfgUserObj.IsLoaded = false;
                propertyChanged("CfgUserObj", false);
            }
            foreach(FileSystemObjectEntity obj in cacheFileSystemObjectObj.WorkList.ToArray())
            {    
                this.FileSystemObjectID = obj.FileSystemObjectID;
            }
            if(!OnlyValidating)
            {
                cacheFileSystemObjectObj.ClearComplete();
                cacheFileSystemObjectObj.IsLoaded = false;
                propertyChanged("FileSystemObjectObj", false);
            }
            // Runs after all three IDs have been copied, so the base save sees the current foreign
            // keys.
            base.Save();
        }
        
        /// <summary>
        /// Resets only the caches that were ever created, and leaves a cache alone when it holds
        /// pending additions or deletions.
        /// </summary>
        public override void ResetAllLists()
        {
            // Testing the backing field rather than the property avoids creating an empty list
            // only to reset it.
            if(_cacheCfgGroupObj != null)
            {
                cacheCfgGroupObj.ClearIfNothingIsAddedOrDeleted();
            }
            if(_cacheCfgUserObj != null)
            {
                cacheCfgUserObj.ClearIfNothingIsAddedOrDeleted();
            }
            if(_cacheFileSystemObjectObj != null)
            {
                cacheFileSystemObjectObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }
        
        /// <summary>
        /// Discards all three link caches before the base undo, so any object assigned through a
        /// link setter but not yet saved is dropped, and reads fall back to the restored IDs.
        /// </summary>
        public override bool UndoChanges()
        {
            // Unlike ResetAllLists, this goes through the properties, so a list is created here if
            // it did not exist yet.
            this.cacheCfgGroupObj.ClearComplete();
            this.cacheCfgGroupObj.IsLoaded = false;
            this.cacheCfgUserObj.ClearComplete();
            this.cacheCfgUserObj.IsLoaded = false;
            this.cacheFileSystemObjectObj.ClearComplete();
            this.cacheFileSystemObjectObj.IsLoaded = false;
            return base.UndoChanges();
        }

        /// <summary>
        /// Copies every column field and the object state from another instance of this type,
        /// writing fields directly, so no change notifications are raised. The link caches are not
        /// copied.
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // An explicit cast, so passing any object that does not derive from this base throws
            // InvalidCastException before any field is changed.
            CfgGroupCfgUserFileSystemObjectEntityBase cfgGroupCfgUserFileSystemObject = (CfgGroupCfgUserFileSystemObjectEntityBase) abstractBusinessObject;
            this._cfgGroupCfgUserFileSystemObjectID = cfgGroupCfgUserFileSystemObject._cfgGroupCfgUserFileSystemObjectID;
            this._cfgGroupID = cfgGroupCfgUserFileSystemObject._cfgGroupID;
            this._cfgUserID = cfgGroupCfgUserFileSystemObject._cfgUserID;
            this._fileSystemObjectID = cfgGroupCfgUserFileSystemObject._fileSystemObjectID;
            this._isReadAllowed = cfgGroupCfgUserFileSystemObject._isReadAllowed;
            this._isNewAllowed = cfgGroupCfgUserFileSystemObject._isNewAllowed;
            this._isChangeAllowed = cfgGroupCfgUserFileSystemObject._isChangeAllowed;
            this._isDeleteAllowed = cfgGroupCfgUserFileSystemObject._isDeleteAllowed;
            this._isCreatorRight = cfgGroupCfgUserFileSystemObject._isCreatorRight;
            this._isChangingRightsAllowed = cfgGroupCfgUserFileSystemObject._isChangingRightsAllowed;
            this._objectIsDeleted = cfgGroupCfgUserFileSystemObject._objectIsDeleted;
            this._objectCreatedDateTime = cfgGroupCfgUserFileSystemObject._objectCreatedDateTime;
            this._objectCreatedUserID = cfgGroupCfgUserFileSystemObject._objectCreatedUserID;
            this._objectChangedDateTime = cfgGroupCfgUserFileSystemObject._objectChangedDateTime;
            this._objectChangedUserID = cfgGroupCfgUserFileSystemObject._objectChangedUserID;
            // The object state is copied as well, so this object takes on the source's state along
            // with its data.
            this._objectState = cfgGroupCfgUserFileSystemObject._objectState;
        }
        
        /// <summary>
        /// Maps a property name to its current value by exact, case-sensitive match; names not
        /// listed here go to the base implementation.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "CfgGroupCfgUserFileSystemObjectID":
                    return CfgGroupCfgUserFileSystemObjectID;
                case "CfgGroupID":
                    return CfgGroupID;
                case "CfgUserID":
                    return CfgUserID;
                case "FileSystemObjectID":
                    return FileSystemObjectID;
                case "IsReadAllowed":
                    return IsReadAllowed;
                case "IsNewAllowed":
                    return IsNewAllowed;
                case "IsChangeAllowed":
                    return IsChangeAllowed;
                case "IsDeleteAllowed":
                    return IsDeleteAllowed;
                case "IsCreatorRight":
                    return IsCreatorRight;
                case "IsChangingRightsAllowed":
                    return IsChangingRightsAllowed;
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
                // Reading a linked object by name goes through its getter, which may run a DAC
                // query when the cache is empty.
                case "CfgGroupObj":
                    return CfgGroupObj;
                case "CfgUserObj":
                    return CfgUserObj;
                case "FileSystemObjectObj":
                    return FileSystemObjectObj;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }
        
        /// <summary>
        /// Sets a column by exact name through its typed setter, so the change guard and
        /// notifications apply. The linked-object names are not handled here and fall to the base.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "CfgGroupCfgUserFileSystemObjectID":
                    // Unboxing casts: a null value throws NullReferenceException for the Guid,
                    // Boolean and DateTime columns, and a value of another boxed type throws
                    // InvalidCastException.
                    CfgGroupCfgUserFileSystemObjectID = (Guid)value;
                    break;
                case "CfgGroupID":
                    // Casting to Guid? lets a null value through, which clears the group link's ID
                    // without touching its cache.
                    CfgGroupID = (Guid?)value;
                    break;
                case "CfgUserID":
                    CfgUserID = (Guid?)value;
                    break;
                case "FileSystemObjectID":
                    FileSystemObjectID = (Guid)value;
                    break;
                case "IsReadAllowed":
                    IsReadAllowed = (Boolean)value;
                    break;
                case "IsNewAllowed":
                    IsNewAllowed = (Boolean)value;
                    break;
                case "IsChangeAllowed":
                    IsChangeAllowed = (Boolean)value;
                    break;
                case "IsDeleteAllowed":
                    IsDeleteAllowed = (Boolean)value;
                    break;
                case "IsCreatorRight":
                    IsCreatorRight = (Boolean)value;
                    break;
                case "IsChangingRightsAllowed":
                    IsChangingRightsAllowed = (Boolean)value;
                    break;
                case "ObjectIsDeleted":
                    ObjectIsDeleted = (Boolean)value;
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
                // Unknown names, including CfgGroupObj, CfgUserObj and FileSystemObjectObj, are
                // passed to the base class unchanged.
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
    }
}
