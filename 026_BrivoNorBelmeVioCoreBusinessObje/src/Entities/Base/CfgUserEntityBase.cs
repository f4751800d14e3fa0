/*
 * Defines the persisted state of a user row in the Core.CfgUser table: seventeen backing fields,
 * change-notifying properties with validation, and two cached links, one to the user's primary
 * group and one to its user-group rows. Values enter in two ways. The field-assigning constructors
 * and CopyFrom skip validation and notifications, while the property setters enforce not-null and
 * length rules and raise before and after change events. The group link is a one-entry list whose
 * entry's key is written into PrimaryCoreCfgGroupID when Save runs; the user-group list is loaded
 * lazily by CfgUserID and saved through SaveChilds. UndoChanges, ResetAllLists and the ClearCache
 * methods empty these caches so later reads go back to the data layer.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Exceptions;

using BrivoNor.Businessobjects.Resources;
using System.ComponentModel;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
    #region std

    /// <summary>
    /// Abstract persistent base for a user record. PrimaryKey, CfgUserID and GFLayoutStorageID all
    /// read and write the same _cfgUserID, so a user's layout-storage identity is its user key.
    /// </summary>
    [Serializable, PersistToTable("Core", "CfgUser")]
    public abstract class CfgUserEntityBase : GFLayoutStorageEntity, INotifyPropertyChanged
    {
        #region fields

        /// <summary>
        /// Backing value shared by PrimaryKey, CfgUserID and GFLayoutStorageID; initializeNewObject
        /// draws a fresh Guid for it on new objects.
        /// </summary>
        private Guid _cfgUserID;
        private Guid _primaryCoreCfgGroupID;
        private bool _isActive;
        private string _firstName;
        private string _lastName;
        private string _title;
        private string _userName;
        /// <summary>
        /// Holds whatever string was last assigned; this class does no hashing, and the setter
        /// applies only the not-null and 250-character rules.
        /// </summary>
        private string _password;
        private Nullable<DateTime> _lastLogin;
        private bool _changePasswordOnNextLogin;
        private bool _isDmsSupervisor;
        private bool _isThemiSysActive;
        private bool _objectIsDeleted;
        private DateTime _objectCreatedDateTime;
        private Guid _objectCreatedUserID;
        private DateTime _objectChangedDateTime;
        private Guid _objectChangedUserID;

        #endregion

        #region caches

        /// <summary>
        /// Created lazily through cacheCfgUserGroupLstObj and null until first use; ResetAllLists
        /// checks for that null to skip caches that were never touched.
        /// </summary>
        private BusinessObjectsList<CfgUserGroupEntity> _cacheCfgUserGroupLstObj;
        /// <summary>
        /// One-entry list holding the primary group object assigned through CfgGroupObj; Save
        /// copies its entry's CfgGroupID into PrimaryCoreCfgGroupID.
        /// </summary>
        private BusinessObjectsList<CfgGroupEntity> _cacheCfgGroupObj;

        #endregion

        #region constructors

        public CfgUserEntityBase()
            : base()
        {
        }

        public CfgUserEntityBase(Database database)
            : base(database)
        {
        }

        public CfgUserEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Builds a user from any layout-storage entity. Only base-level fields are copied, because
        /// the base CopyFrom is called rather than this class's override, so the user fields keep
        /// their defaults.
        /// </summary>
        public CfgUserEntityBase(GFLayoutStorageEntity _cfgUser)
            : base(_cfgUser)
        {
            // The object state is saved before the copy and restored after it, so the state left
            // by the base constructor survives whatever base.CopyFrom does to _objectState.
            EObjectState objectState = _objectState;
            base.CopyFrom(_cfgUser);

            _objectState = objectState;

            // This assignment goes through PrimaryKey into the CfgUserID setter, so the new user's
            // key becomes the source's layout-storage ID and change events are raised.
            this.GFLayoutStorageID = _cfgUser.GFLayoutStorageID;

            EntityType = _cfgUser.EntityType;

        }

        /// <summary>
        /// Fills every field directly from the arguments, bypassing the property setters, so no
        /// null or length checks run and no change events fire. A null FirstName or a 300-character
        /// UserName is accepted here.
        /// </summary>
        public CfgUserEntityBase(Database database, Guid cfgUserID, Guid primaryCoreCfgGroupID, bool isActive, string firstName, string lastName, string title, string userName, string password, Nullable<DateTime> lastLogin, bool changePasswordOnNextLogin, bool isDmsSupervisor, bool isThemiSysActive, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid gFLayoutStorageID, string entityType)
            : base(database, gFLayoutStorageID, entityType)
        {
            _cfgUserID = cfgUserID;
            _primaryCoreCfgGroupID = primaryCoreCfgGroupID;
            _isActive = isActive;
            _firstName = firstName;
            _lastName = lastName;
            _title = title;
            _userName = userName;
            _password = password;
            _lastLogin = lastLogin;
            _changePasswordOnNextLogin = changePasswordOnNextLogin;
            _isDmsSupervisor = isDmsSupervisor;
            _isThemiSysActive = isThemiSysActive;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        /// <summary>
        /// Same direct field assignment as the constructor above, with the loadingFromDatabase flag
        /// passed on to the base constructor.
        /// </summary>
        public CfgUserEntityBase(bool loadingFromDatabase, Database database, Guid cfgUserID, Guid primaryCoreCfgGroupID, bool isActive, string firstName, string lastName, string title, string userName, string password, Nullable<DateTime> lastLogin, bool changePasswordOnNextLogin, bool isDmsSupervisor, bool isThemiSysActive, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Guid gFLayoutStorageID, string entityType)
            : base(loadingFromDatabase, database, gFLayoutStorageID, entityType)
        {
            _cfgUserID = cfgUserID;
            _primaryCoreCfgGroupID = primaryCoreCfgGroupID;
            _isActive = isActive;
            _firstName = firstName;
            _lastName = lastName;
            _title = title;
            _userName = userName;
            _password = password;
            _lastLogin = lastLogin;
            _changePasswordOnNextLogin = changePasswordOnNextLogin;
            _isDmsSupervisor = isDmsSupervisor;
            _isThemiSysActive = isThemiSysActive;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        #endregion

        #region initialisation


        /// <summary>
        /// Gives a new user a fresh key and empty strings for the four non-nullable text fields, so
        /// they meet the not-null rule before any setter runs. Title stays null because its column
        /// is nullable. Base initialisation runs only after these values are in place.
        /// </summary>
        protected override void initializeNewObject()
        {
            _cfgUserID = Guid.NewGuid();
            _firstName = "";
            _lastName = "";
            _userName = "";
            _password = "";

            base.initializeNewObject();
        }
        protected override void initialize()
        {
            base.initialize();
        }

        #endregion

        #region properties

        /// <summary>
        /// Primary Key property
        /// </summary>
        override public object PrimaryKey
        {
            get
            {
                // The Guid is returned boxed as object.
                return _cfgUserID;
            }
            // The value is unboxed to Guid and routed through CfgUserID so change events fire. A
            // non-Guid value throws InvalidCastException and null throws NullReferenceException.
            set
            {
                CfgUserID = (Guid)value;
            }
        }

        /// <summary>
        /// Maps the layout-storage identity onto the user key: reading returns _cfgUserID and
        /// writing sets CfgUserID, so the two values can never differ.
        /// </summary>
        public override Guid GFLayoutStorageID
        {
            get
            {
                return (Guid)PrimaryKey;
            }
            set
            {
                PrimaryKey = value;
            }
        }

        /// <summary>
        /// Property for accessing attribute "CFG_USER_ID"
        /// </summary>
        [PrimaryKey(Nullable = false, FieldLength = 0)]
        virtual public Guid CfgUserID
        {
            get
            {
                return _cfgUserID;
            }
            set
            {
                // Equal values are ignored, so reassigning the current key raises no before or
                // after events; every other setter in this class follows the same pattern.
                if (value != _cfgUserID)
                {
                    this.raiseBeforePropertyChanged("CfgUserID");
                    _cfgUserID = value;
                    this.propertyChanged("CfgUserID");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "PRIMARY_CORE_CFG_GROUP_ID"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 0, ForeignKeyObject="CfgGroupObj")]
        virtual public Guid PrimaryCoreCfgGroupID
        {
            get
            {
                return _primaryCoreCfgGroupID;
            }
            // Changing this key does not touch cacheCfgGroupObj. If a group object is cached,
            // CfgGroupObj keeps returning it, and Save overwrites this value with that group's
            // key.
            set
            {
                if (value != _primaryCoreCfgGroupID)
                {
                    this.raiseBeforePropertyChanged("PrimaryCoreCfgGroupID");
                    _primaryCoreCfgGroupID = value;
                    this.propertyChanged("PrimaryCoreCfgGroupID");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "IS_ACTIVE"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 0)]
        virtual public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (value != _isActive)
                {
                    this.raiseBeforePropertyChanged("IsActive");
                    _isActive = value;
                    this.propertyChanged("IsActive");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "FIRST_NAME"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 250)]
        virtual public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                // Null is rejected before the length test, so null always yields
                // NullNotAllowedException. An empty string passes both checks; a 251-character
                // string throws FieldLengthException and leaves _firstName unchanged.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "FirstName"));
                }
                if (value != null && value.Length > 250)
                {
                    throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FirstName", "250"));
                }
                if (value != _firstName)
                {
                    this.raiseBeforePropertyChanged("FirstName");
                    _firstName = value;
                    this.propertyChanged("FirstName");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "LAST_NAME"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 250)]
        virtual public string LastName
        {
            get
            {
                return _lastName;
            }
            set
            {
                // Same checks and the same 250 limit as FirstName. Both exceptions are thrown
                // before raiseBeforePropertyChanged, so a rejected value produces no events.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "LastName"));
                }
                if (value != null && value.Length > 250)
                {
                    throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "LastName", "250"));
                }
                if (value != _lastName)
                {
                    this.raiseBeforePropertyChanged("LastName");
                    _lastName = value;
                    this.propertyChanged("LastName");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "TITLE"
        /// </summary>
        [Persist(Nullable = true, FieldLength = 100)]
        virtual public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                // Title accepts null, so only the length is checked, up to 100 characters. Setting
                // null over an existing title counts as a change and raises events.
                if (value != null && value.Length > 100)
                {
                    throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", "100"));
                }
                if (value != _title)
                {
                    this.raiseBeforePropertyChanged("Title");
                    _title = value;
                    this.propertyChanged("Title");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "USER_NAME"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 50)]
        virtual public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "UserName"));
                }
                // UserName has the tightest limit: 50 characters pass, 51 throw
                // FieldLengthException.
                if (value != null && value.Length > 50)
                {
                    throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "UserName", "50"));
                }
                if (value != _userName)
                {
                    this.raiseBeforePropertyChanged("UserName");
                    _userName = value;
                    this.propertyChanged("UserName");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "PASSWORD"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 250)]
        virtual public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                // The value is stored exactly as given; only null and strings longer than 250
                // characters are refused here.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Password"));
                }
                if (value != null && value.Length > 250)
                {
                    throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Password", "250"));
                }
                if (value != _password)
                {
                    this.raiseBeforePropertyChanged("Password");
                    _password = value;
                    this.propertyChanged("Password");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "LAST_LOGIN"
        /// </summary>
        [Persist(Nullable = true, FieldLength = 0)]
        virtual public Nullable<DateTime> LastLogin
        {
            get
            {
                return _lastLogin;
            }
            set
            {
                // Nullable comparison: null against null counts as equal and raises nothing, while
                // a change between null and a date in either direction raises events.
                if (value != _lastLogin)
                {
                    this.raiseBeforePropertyChanged("LastLogin");
                    _lastLogin = value;
                    this.propertyChanged("LastLogin");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "CHANGE_PASSWORD_ON_NEXT_LOGIN"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 0)]
        virtual public bool ChangePasswordOnNextLogin
        {
            get
            {
                return _changePasswordOnNextLogin;
            }
            set
            {
                if (value != _changePasswordOnNextLogin)
                {
                    this.raiseBeforePropertyChanged("ChangePasswordOnNextLogin");
                    _changePasswordOnNextLogin = value;
                    this.propertyChanged("ChangePasswordOnNextLogin");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "IS_DMS_SUPERVISOR"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 0)]
        virtual public bool IsDmsSupervisor
        {
            get
            {
                return _isDmsSupervisor;
            }
            set
            {
                if (value != _isDmsSupervisor)
                {
                    this.raiseBeforePropertyChanged("IsDmsSupervisor");
                    _isDmsSupervisor = value;
                    this.propertyChanged("IsDmsSupervisor");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "IS_THEMI_SYS_ACTIVE"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 0)]
        virtual public bool IsThemiSysActive
        {
            get
            {
                return _isThemiSysActive;
            }
            set
            {
                if (value != _isThemiSysActive)
                {
                    this.raiseBeforePropertyChanged("IsThemiSysActive");
                    _isThemiSysActive = value;
                    this.propertyChanged("IsThemiSysActive");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "OBJECT_IS_DELETED"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 0)]
        virtual public bool ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
            set
            {
                if (value != _objectIsDeleted)
                {
                    this.raiseBeforePropertyChanged("ObjectIsDeleted");
                    _objectIsDeleted = value;
                    this.propertyChanged("ObjectIsDeleted");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "OBJECT_CREATED_DATE_TIME"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 0)]
        [InsertValue("NowCalculator")]
        virtual public DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
            set
            {
                // No validation runs, so any DateTime, DateTime.MinValue included, is accepted.
                // InsertValue names NowCalculator for this value, and unlike ObjectChangedDateTime
                // there is no SaveValue attribute.
                if (value != _objectCreatedDateTime)
                {
                    this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
                    _objectCreatedDateTime = value;
                    this.propertyChanged("ObjectCreatedDateTime");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "OBJECT_CREATED_USER_ID"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 0)]
        [InsertValue("CurrentUserCalculator")]
        virtual public Guid ObjectCreatedUserID
        {
            get
            {
                return _objectCreatedUserID;
            }
            set
            {
                if (value != _objectCreatedUserID)
                {
                    this.raiseBeforePropertyChanged("ObjectCreatedUserID");
                    _objectCreatedUserID = value;
                    this.propertyChanged("ObjectCreatedUserID");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "OBJECT_CHANGED_DATE_TIME"
        /// </summary>
        [SaveValue("NowCalculator")]
        [Persist(Nullable = false, FieldLength = 0, IgnoreForOptimisticConcurrency = true)]
        [InsertValue("NowCalculator")]
        virtual public DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
            set
            {
                // Carries both InsertValue and SaveValue naming NowCalculator and is marked
                // IgnoreForOptimisticConcurrency, unlike the created stamp, which has only
                // InsertValue.
                if (value != _objectChangedDateTime)
                {
                    this.raiseBeforePropertyChanged("ObjectChangedDateTime");
                    _objectChangedDateTime = value;
                    this.propertyChanged("ObjectChangedDateTime");
                }
            }
        }
        /// <summary>
        /// Property for accessing attribute "OBJECT_CHANGED_USER_ID"
        /// </summary>
        [Persist(Nullable = false, FieldLength = 0, IgnoreForOptimisticConcurrency = true)]
        [InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
        virtual public Guid ObjectChangedUserID
        {
            get
            {
                return _objectChangedUserID;
            }
            set
            {
                // Marked like ObjectChangedDateTime, with CurrentUserCalculator named for both
                // insert and save and IgnoreForOptimisticConcurrency set.
                if (value != _objectChangedUserID)
                {
                    this.raiseBeforePropertyChanged("ObjectChangedUserID");
                    _objectChangedUserID = value;
                    this.propertyChanged("ObjectChangedUserID");
                }
            }
        }
        [LinkedObjectProperty(typeof(CfgGroupEntity), "CfgUserLstObj")]
        virtual public CfgGroupEntity CfgGroupObj
        {
            get
            {
                // A cached entry, set through the setter below, takes precedence over the stored
                // key.
                if (cacheCfgGroupObj.Count > 0)
                {
                    return cacheCfgGroupObj[0];
                }
                else
                {
                    // The fetched group is not added to cacheCfgGroupObj, so every read with an
                    // empty cache queries CfgGroupDAC again.
                    return CfgGroupDAC.Instance.FindByPrimaryKey(Database, this.PrimaryCoreCfgGroupID);
                }
            }
            set
            {
                // Null is refused, and the exception message names PrimaryCoreCfgGroupID. A
                // non-null group replaces the cached entry, but PrimaryCoreCfgGroupID itself stays
                // unchanged until Save copies the group's CfgGroupID across.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "PrimaryCoreCfgGroupID"));
                }
                cacheCfgGroupObj.Clear();
                cacheCfgGroupObj.Add(value);
            }
        }
        /// <summary>
        /// Lists the user's user-group rows, loading them once by CfgUserID when a Database is
        /// attached and the cache is not yet marked loaded. Without a Database the list is returned
        /// as it stands, holding only entries added through AddToCfgUserGroupLstObj.
        /// </summary>
        [LinkedObjectProperty(typeof(CfgUserGroupEntity), "CfgUserObj")]
        virtual public BusinessObjectsList<CfgUserGroupEntity> CfgUserGroupLstObj
        {
            get
            {
                {
                    // IsLoaded prevents repeated queries; ClearCacheCfgUserGroupLstObj, SaveChilds
                    // and UndoChanges reset it so the next read queries again.
                    if (Database != null && !cacheCfgUserGroupLstObj.IsLoaded)
                    {
                        List<CfgUserGroupEntity> cfgUserGroupLstObj = new List<CfgUserGroupEntity>();
                        cfgUserGroupLstObj = CfgUserGroupDAC.Instance.FindByCfgUserID(Database, CfgUserID);
                        cacheCfgUserGroupLstObj.LoadList(cfgUserGroupLstObj);
                    }
                }
                return cacheCfgUserGroupLstObj;
            }
        }
        /// <summary>
        /// Creates the list on first use with this entity as its owner, so callers never see null.
        /// </summary>
        private BusinessObjectsList<CfgUserGroupEntity> cacheCfgUserGroupLstObj
        {
            get
            {
                if (_cacheCfgUserGroupLstObj == null)
                {
                    _cacheCfgUserGroupLstObj = new BusinessObjectsList<CfgUserGroupEntity>(this);
                }
                return _cacheCfgUserGroupLstObj;
            }
        }
        /// <summary>
        /// Empties the list and marks it unloaded, so the next CfgUserGroupLstObj read fetches from
        /// the database again.
        /// </summary>
        public void ClearCacheCfgUserGroupLstObj()
        {
            cacheCfgUserGroupLstObj.Clear();
            cacheCfgUserGroupLstObj.IsLoaded = false;
        }
        private BusinessObjectsList<CfgGroupEntity> cacheCfgGroupObj
        {
            get
            {
                if (_cacheCfgGroupObj == null)
                {
                    _cacheCfgGroupObj = new BusinessObjectsList<CfgGroupEntity>(this);
                }
                return _cacheCfgGroupObj;
            }
        }
        /// <summary>
        /// Empties the group cache, so CfgGroupObj falls back to the DAC lookup by
        /// PrimaryCoreCfgGroupID.
        /// </summary>
        public void ClearCacheCfgGroupObj()
        {
            cacheCfgGroupObj.Clear();
            cacheCfgGroupObj.IsLoaded = false;
        }
        /// <summary>
        /// Points the row at this user by copying CfgUserID, adds it to the cache and marks the
        /// cache loaded. Because IsLoaded becomes true, a later CfgUserGroupLstObj read no longer
        /// queries the database, so rows already stored for this user are not merged in unless the
        /// cache is cleared first.
        /// </summary>
        public virtual CfgUserGroupEntity AddToCfgUserGroupLstObj(CfgUserGroupEntity _cfgUserGroup)
        {
            _cfgUserGroup.CfgUserID = CfgUserID;
            cacheCfgUserGroupLstObj.Add(_cfgUserGroup);
            cacheCfgUserGroupLstObj.IsLoaded = true;
            return _cfgUserGroup;
        }

        #endregion

        #region save

        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            {
                // The work list is copied to an array first, so the loop is not affected if saving
                // a child alters the list.
                CfgUserGroupEntity[] cfgUserGroupWorkList = cacheCfgUserGroupLstObj.WorkList.ToArray();
                foreach (CfgUserGroupEntity cfgUserGroup in cfgUserGroupWorkList)
                {
                    // Key and Database are set again at save time, so rows added before CfgUserID
                    // or Database changed still point at this user when saved.
                    // ClearCacheCfgUserObj is called on each child before it saves.
                    cfgUserGroup.CfgUserID = CfgUserID;
                    cfgUserGroup.Database = this.Database;
                    cfgUserGroup.ClearCacheCfgUserObj();
                    // A child is marked deleted only when both delete and recursiveDelete are
                    // true; with delete alone the child is still saved as it is.
                    if (delete)
                    {
                        if (recursiveDelete)
                        {
                            cfgUserGroup.Delete();
                        }
                    }
                    cfgUserGroup.Save();
                    // After its save the child's Database is set to the RootDatabase of the
                    // Database it saved under.
                    cfgUserGroup.Database = cfgUserGroup.Database.RootDatabase;
                }
                // The cache is wiped and marked unloaded, so the next read reloads the saved rows
                // from the database.
                cacheCfgUserGroupLstObj.ClearComplete();
                cacheCfgUserGroupLstObj.IsLoaded = false;
                this.propertyChanged("CfgUserGroupLstObj", false);
            }
            // Base child saving runs after this class's own children.
            base.SaveChilds(delete, recursiveDelete);
        }

        /// <summary>
        /// Writes the cached group's key into PrimaryCoreCfgGroupID before the base save, so the
        /// foreign key is persisted with the row. With several entries in the work list the last
        /// one wins; with none the key is left as it is.
        /// </summary>
        public override void Save()
        {
            CfgGroupEntity[] cfgGroupWorkList = cacheCfgGroupObj.WorkList.ToArray();
            foreach (CfgGroupEntity cfgGroup in cfgGroupWorkList)
            {
                this.PrimaryCoreCfgGroupID = cfgGroup.CfgGroupID;
            }
            // During a validation-only pass the cache is kept, so the group assignment is still
            // there for the real save.
            if (!this.OnlyValidating)
            {
                cacheCfgGroupObj.ClearComplete();
                cacheCfgGroupObj.IsLoaded = false;
                this.propertyChanged("CfgGroupObj", false);
            }
            base.Save();

        }

        #endregion

        #region meta

        /// <summary>
        /// Each cache is touched only if its backing field is non-null, so no empty list is created
        /// just to be reset.
        /// </summary>
        public override void ResetAllLists()
        {
            if (_cacheCfgGroupObj != null)
            {
                cacheCfgGroupObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheCfgUserGroupLstObj != null)
            {
                cacheCfgUserGroupLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }


        /// <summary>
        /// Drops both caches completely, pending work included, and marks them unloaded before the
        /// base undo, so linked objects are read fresh afterwards. Unlike ResetAllLists, this goes
        /// through the lazy properties and so creates any list that did not yet exist.
        /// </summary>
        public override bool UndoChanges()
        {
            cacheCfgGroupObj.ClearComplete();
            cacheCfgGroupObj.IsLoaded = false;
            cacheCfgUserGroupLstObj.ClearComplete();
            cacheCfgUserGroupLstObj.IsLoaded = false;
            return base.UndoChanges();
        }

        /// <summary>
        /// Copies all seventeen backing fields directly, so no validation runs and no change events
        /// fire; a source that is not a CfgUserEntityBase makes the cast throw
        /// InvalidCastException. The caches are not copied.
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            CfgUserEntityBase copySourceEntity = (CfgUserEntityBase)abstractBusinessObject;
            _cfgUserID = copySourceEntity._cfgUserID;
            _primaryCoreCfgGroupID = copySourceEntity._primaryCoreCfgGroupID;
            _isActive = copySourceEntity._isActive;
            _firstName = copySourceEntity._firstName;
            _lastName = copySourceEntity._lastName;
            _title = copySourceEntity._title;
            _userName = copySourceEntity._userName;
            _password = copySourceEntity._password;
            _lastLogin = copySourceEntity._lastLogin;
            _changePasswordOnNextLogin = copySourceEntity._changePasswordOnNextLogin;
            _isDmsSupervisor = copySourceEntity._isDmsSupervisor;
            _isThemiSysActive = copySourceEntity._isThemiSysActive;
            _objectIsDeleted = copySourceEntity._objectIsDeleted;
            _objectCreatedDateTime = copySourceEntity._objectCreatedDateTime;
            _objectCreatedUserID = copySourceEntity._objectCreatedUserID;
            _objectChangedDateTime = copySourceEntity._objectChangedDateTime;
            _objectChangedUserID = copySourceEntity._objectChangedUserID;
            base.CopyFrom(abstractBusinessObject);
            // Applied after the base copy, so the copy ends in the source's object state, whatever
            // base.CopyFrom left behind.
            _objectState = copySourceEntity._objectState;
        }

        /// <summary>
        /// Maps each persisted property name, plus CfgGroupObj, to its getter. Other names,
        /// CfgUserGroupLstObj included, go to the base. Asking for CfgGroupObj with an empty cache
        /// performs a DAC lookup.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "CfgUserID":
                    return CfgUserID;
                case "PrimaryCoreCfgGroupID":
                    return PrimaryCoreCfgGroupID;
                case "IsActive":
                    return IsActive;
                case "FirstName":
                    return FirstName;
                case "LastName":
                    return LastName;
                case "Title":
                    return Title;
                case "UserName":
                    return UserName;
                case "Password":
                    return Password;
                case "LastLogin":
                    return LastLogin;
                case "ChangePasswordOnNextLogin":
                    return ChangePasswordOnNextLogin;
                case "IsDmsSupervisor":
                    return IsDmsSupervisor;
                case "IsThemiSysActive":
                    return IsThemiSysActive;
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
                case "CfgGroupObj":
                    return CfgGroupObj;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// Writes through the property setters, so validation and change events apply just as for
        /// direct assignment. Value types are unboxed, so null for a Guid, bool or DateTime
        /// property throws NullReferenceException, while LastLogin and the string properties follow
        /// their own null rules. CfgGroupObj has no case here and falls through to the base.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "CfgUserID":
                    CfgUserID = (Guid)value;
                    break;
                case "PrimaryCoreCfgGroupID":
                    PrimaryCoreCfgGroupID = (Guid)value;
                    break;
                case "IsActive":
                    IsActive = (bool)value;
                    break;
                case "FirstName":
                    FirstName = (string)value;
                    break;
                case "LastName":
                    LastName = (string)value;
                    break;
                case "Title":
                    Title = (string)value;
                    break;
                case "UserName":
                    UserName = (string)value;
                    break;
                case "Password":
                    Password = (string)value;
                    break;
                case "LastLogin":
                    LastLogin = (Nullable<DateTime>)value;
                    break;
                case "ChangePasswordOnNextLogin":
                    ChangePasswordOnNextLogin = (bool)value;
                    break;
                case "IsDmsSupervisor":
                    IsDmsSupervisor = (bool)value;
                    break;
                case "IsThemiSysActive":
                    IsThemiSysActive = (bool)value;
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

        #endregion
    }
    #endregion
}
