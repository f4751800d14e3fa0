/*
 * Maps one ConfigurationGroup row to an entity whose property setters check nulls and lengths and
 * raise change notifications, and manages the group's child ConfigurationEntity list. The child
 * list is created on first use and, while a Database is attached and the list is not marked
 * loaded, is filled through ConfigurationDAC by this group's ID. SaveChilds saves every entry in
 * the list's work list and then empties and unloads the cache, so the next read queries again.
 * UndoChanges and ResetAllLists also discard cached children. GetPropertyValue and
 * SetPropertyValue route property names to the typed properties and pass unknown names to the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.ThemiSync.BusinessObjects.DAC;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities.Base
{
    [Serializable]
    [PersistToTable("ThemiSync", "ConfigurationGroup")]
    public abstract class ConfigurationGroupEntityBase : ThemiSyncBaseEntityEntity, INotifyPropertyChanged
    {
        private Guid _configurationGroupID;
        private String _name;
        private String _description;
        private Boolean _objectIsDeleted;
        private DateTime _objectCreatedDateTime;
        private Guid _objectCreatedUserID;
        private DateTime _objectChangedDateTime;
        private Guid _objectChangedUserID;
        /// <summary>
        /// Backing store for the child list; stays null until cacheConfigurationLstObj is first
        /// read, and ResetAllLists relies on that null to skip groups whose children were never
        /// touched.
        /// </summary>
        private BusinessObjectsList<ConfigurationEntity> _cacheConfigurationLstObj;


        #region Constructors
        public ConfigurationGroupEntityBase()
            : base()
        {
        }

        public ConfigurationGroupEntityBase(Database database)
            : base(database)
        {
        }

        public ConfigurationGroupEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        public ConfigurationGroupEntityBase(ThemiSyncBaseEntityEntity _configurationGroup)
            : base(_configurationGroup)
        {
            // Remembers this object's own state so that the base CopyFrom below cannot replace it
            // with the source's state.
            EObjectState objectState = _objectState;
            // Calls the base class's CopyFrom directly rather than this class's override.
            base.CopyFrom(_configurationGroup);
            _objectState = objectState;
        }

        public ConfigurationGroupEntityBase(Database database, Guid configurationGroupID, String name, String description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database)
        {
            // Writes the fields directly, not through the setters, so no null or length checks
            // run, no change notifications fire and the DateTimes keep their fractional seconds.
            _configurationGroupID = configurationGroupID;
            _name = name;
            _description = description;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        public ConfigurationGroupEntityBase(bool loadingFromDatabase, Database database, Guid configurationGroupID, String name, String description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database)
        {
            // Same direct field assignment as the constructor above; only the loadingFromDatabase
            // flag passed to the base differs.
            _configurationGroupID = configurationGroupID;
            _name = name;
            _description = description;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }
        #endregion

        protected override void initializeNewObject()
        {
            // A new object gets a random key and an empty Name, so it starts out meeting the
            // non-null rule on Name; Description stays null, which its setter allows.
            _configurationGroupID = Guid.NewGuid();
            _name = "";
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// The setter goes through ConfigurationGroupID so the change is reported; any value that
        /// is not a boxed Guid fails the unboxing cast with InvalidCastException.
        /// </summary>
        public override Object PrimaryKey { get { return _configurationGroupID; } set { ConfigurationGroupID = (Guid) value; } }

        #region Properties
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Guid ConfigurationGroupID
        {
            get
            {
                return _configurationGroupID;
            }
            set
            {
                // Notifies only on a real change, so assigning the current value again raises no
                // event.
                if (value != _configurationGroupID)
                {
                    _configurationGroupID = value;
                    propertyChanged("ConfigurationGroupID");
                }
            }
        }

        [Persist(FieldLength = 100, Nullable = false)]
        public virtual String Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Null is rejected before the length check, matching Nullable = false on the
                // Persist attribute.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                }

                // The limit matches FieldLength = 100: a 100-character name is accepted, a
                // 101-character one throws and leaves the old value in place.
                if (value != null && value.Length > 100)
                {
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
                }

                if (value != _name)
                {
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }

        [Persist(FieldLength = 1073741823, Nullable = true)]
        public virtual String Description
        {
            get
            {
                return _description;
            }
            set
            {
                // Null is allowed here because the column is declared nullable; only the length,
                // which matches FieldLength, is checked.
                if (value != null && value.Length > 1073741823)
                {
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
                }

                if (value != _description)
                {
                    _description = value;
                    propertyChanged("Description");
                }
            }
        }

        [Persist(FieldLength = 0, Nullable = false)]
        public virtual Boolean ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
            set
            {
                if (value != _objectIsDeleted)
                {
                    _objectIsDeleted = value;
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }

        [InsertValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
            set
            {
                // Rebuilds the value without fractions of a second and with
                // DateTimeKind.Unspecified; for example, 10:15:30.750 is stored as 10:15:30, so
                // setting 10:15:30.200 afterwards counts as no change and raises no event.
                DateTime newValue = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
                if (newValue != _objectCreatedDateTime)
                {
                    _objectCreatedDateTime = newValue;
                    propertyChanged("ObjectCreatedDateTime");
                }
            }
        }

        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual Guid ObjectCreatedUserID
        {
            get
            {
                return _objectCreatedUserID;
            }
            set
            {
                if (value != _objectCreatedUserID)
                {
                    _objectCreatedUserID = value;
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }

        [SaveValue("NowCalculator")]
        [InsertValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
            set
            {
                // Same truncation to whole seconds as ObjectCreatedDateTime, so comparisons and
                // notifications ignore milliseconds and ticks.
                DateTime newValue = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second);
                if (newValue != _objectChangedDateTime)
                {
                    _objectChangedDateTime = newValue;
                    propertyChanged("ObjectChangedDateTime");
                }
            }
        }

        [SaveValue("CurrentUserCalculator")]
        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual Guid ObjectChangedUserID
        {
            get
            {
                return _objectChangedUserID;
            }
            set
            {
                if (value != _objectChangedUserID)
                {
                    _objectChangedUserID = value;
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }
        #endregion

        #region ConfigurationLstObjFunctions
        [LinkedObjectProperty(typeof(ConfigurationEntity), "ConfigurationGroupObj")]
        public virtual BusinessObjectsList<ConfigurationEntity> ConfigurationLstObj
        {
            get
            {
                // Queries only when a Database is attached and the cache is not marked loaded;
                // without a Database the getter returns whatever the cache holds, which may be an
                // empty list.
                if (Database != null && !cacheConfigurationLstObj.IsLoaded)
                {
                    List<ConfigurationEntity> configurationLst = new List<ConfigurationEntity>();
                    configurationLst = ConfigurationDAC.Instance.FindByConfigurationGroupID(Database, this.ConfigurationGroupID);
                    // LoadList fills the cache from the query result; the IsLoaded check above
                    // then keeps later reads from querying again until the cache is cleared.
                    cacheConfigurationLstObj.LoadList(configurationLst);
                }

                return cacheConfigurationLstObj;
            }
        }

        /// <summary>
        /// Creates the list on first access with this entity as its owner, so the public members
        /// never see a null list.
        /// </summary>
        private BusinessObjectsList<ConfigurationEntity> cacheConfigurationLstObj
        {
            get
            {
                if (_cacheConfigurationLstObj == null)
                {
                    _cacheConfigurationLstObj = new BusinessObjectsList<ConfigurationEntity>(this);
                }

                return _cacheConfigurationLstObj;
            }
        }

        public void ClearCacheConfigurationLstObj()
        {
            // Marking the list unloaded makes the next read of ConfigurationLstObj with a Database
            // query the children again.
            cacheConfigurationLstObj.Clear();
            cacheConfigurationLstObj.IsLoaded = false;
        }


        public virtual ConfigurationEntity AddToConfigurationLstObj(ConfigurationEntity _configuration)
        {
            // Points the child's foreign key at this group before it joins the list, so it belongs
            // to this group even if it is saved later through SaveChilds.
            _configuration.ConfigurationGroupID = this.ConfigurationGroupID;
            cacheConfigurationLstObj.Add(_configuration);
            // Setting IsLoaded stops the next read of ConfigurationLstObj from querying, so
            // children stored in the database but not yet loaded stay out of the list until the
            // cache is cleared.
            cacheConfigurationLstObj.IsLoaded = true;
            return _configuration;
        }
        #endregion

        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // Takes a copy of the work list so the loop runs over a fixed set even if saving a
            // child changes the list.
            ConfigurationEntity[] configurationArray = cacheConfigurationLstObj.WorkList.ToArray();
            foreach (ConfigurationEntity _configuration in configurationArray)
            {
                // Stamps the key again, because this group's ID may have changed since the child
                // was added.
                _configuration.ConfigurationGroupID = this.ConfigurationGroupID;
                // Each child saves through this entity's Database; after its save it is switched
                // back to that Database's RootDatabase.
                _configuration.Database = Database;
                // Drops the child's cached parent object, so it is looked up again by the key just
                // assigned.
                _configuration.ClearCacheConfigurationGroupObj();

                // A child is deleted only when both delete and recursiveDelete are true; in that
                // case Delete is followed by the same Save call as in every other case.
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        _configuration.Delete();
                    }
                }

                _configuration.Save();
                _configuration.Database = _configuration.Database.RootDatabase;
            }
            // Empties and unloads the cache after all children are saved, so the next read loads
            // the saved state through ConfigurationDAC.
            cacheConfigurationLstObj.ClearComplete();
            cacheConfigurationLstObj.IsLoaded = false;
            propertyChanged("ConfigurationLstObj", false);
            // The base class's SaveChilds runs only after every child of this type has been saved.
            base.SaveChilds(delete, recursiveDelete);
        }

        #region SaveToDB (Base function for all dependent objects)
        public override void Save()
        {
            base.Save();
        }
        #endregion

        #region ResetLists
        public override void ResetAllLists()
        {
            // Skips the list if it was never created, so resetting does not create an empty list
            // just to clear it.
            if (_cacheConfigurationLstObj != null)
            {
                cacheConfigurationLstObj.ClearIfNothingIsAddedOrDeleted();
            }

            base.ResetAllLists();
        }
        #endregion

        #region Undo Changes
        public override bool UndoChanges()
        {
            // Discards every cached child, including ones added but not yet saved, before the base
            // class undoes this entity's own changes.
            cacheConfigurationLstObj.ClearComplete();
            cacheConfigurationLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        #endregion

        #region CopyFrom
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException if the source is not a
            // ConfigurationGroupEntityBase.
            ConfigurationGroupEntityBase _configurationGroup = (ConfigurationGroupEntityBase) (object) abstractBusinessObject;

            // Fields are copied directly, so no setter checks run and no change notifications
            // fire; the cached child list is not copied.
            _configurationGroupID = _configurationGroup._configurationGroupID;
            _name = _configurationGroup._name;
            _description = _configurationGroup._description;
            _objectIsDeleted = _configurationGroup._objectIsDeleted;
            _objectCreatedDateTime = _configurationGroup._objectCreatedDateTime;
            _objectCreatedUserID = _configurationGroup._objectCreatedUserID;
            _objectChangedDateTime = _configurationGroup._objectChangedDateTime;
            _objectChangedUserID = _configurationGroup._objectChangedUserID;

            base.CopyFrom(abstractBusinessObject);
            // After the base copy, the object state is taken from the source, so a copy made
            // through this method carries the source's state.
            _objectState = _configurationGroup._objectState;
        }
        #endregion
    
        #region GetPropertyValue
        public override Object GetPropertyValue(String propertyName)
        {
            // Matching is by exact, case-sensitive property name; any other name, including
            // ConfigurationLstObj, goes to the base class.
            switch (propertyName)
            {
                case "ConfigurationGroupID" : return ConfigurationGroupID;
                case "Name" : return Name;
                case "Description" : return Description;
                case "ObjectIsDeleted" : return ObjectIsDeleted;
                case "ObjectCreatedDateTime" : return ObjectCreatedDateTime;
                case "ObjectCreatedUserID" : return ObjectCreatedUserID;
                case "ObjectChangedDateTime" : return ObjectChangedDateTime;
                case "ObjectChangedUserID" : return ObjectChangedUserID;
                default : return base.GetPropertyValue(propertyName);
            }
        }
        #endregion

        #region SetPropertyValue
        public override void SetPropertyValue(String propertyName, Object value)
        {
            // Values go through the property setters, so the null, length and whole-second rules
            // apply; unboxing needs the exact type, so a string passed for ConfigurationGroupID
            // throws InvalidCastException and a null passed for ObjectIsDeleted throws
            // NullReferenceException.
            switch (propertyName)
            {
                case "ConfigurationGroupID" : ConfigurationGroupID = (Guid) value; break;
                case "Name" : Name = (String) value; break;
                case "Description" : Description = (String) value; break;
                case "ObjectIsDeleted" : ObjectIsDeleted = (Boolean) value; break;
                case "ObjectCreatedDateTime" : ObjectCreatedDateTime = (DateTime) value; break;
                case "ObjectCreatedUserID" : ObjectCreatedUserID = (Guid) value; break;
                case "ObjectChangedDateTime" : ObjectChangedDateTime = (DateTime) value; break;
                case "ObjectChangedUserID" : ObjectChangedUserID = (Guid) value; break;
                default : base.SetPropertyValue(propertyName, value); break;
            }
        }
        #endregion
    }
}
