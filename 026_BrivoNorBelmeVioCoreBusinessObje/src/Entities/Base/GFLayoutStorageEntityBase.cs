/*
 * Maps one row of the Core.GFLayoutStorage table to a business entity with a Guid key and an
 * optional EntityType text of at most 200 characters. It also exposes the
 * GFGridFormatLayoutStorageEntity children that carry this key. The children live in one cached
 * BusinessObjectsList, created on first access. Reading the public list property fills that cache
 * from the DAC once when a Database is set, and adding a child marks it loaded. SaveChilds writes
 * every pending child under this key and then empties the cache, so the next read queries again.
 * CopyFrom, GetPropertyValue and SetPropertyValue handle the two columns here and hand every other
 * name to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
    /// <summary>
    /// The base class of GFLayoutStorageEntity
    /// </summary>
    [Serializable]
    [PersistToTable("Core", "GFLayoutStorage")]
    public abstract class GFLayoutStorageEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged
    {
        /// <summary>
        /// Key value: a fresh Guid from initializeNewObject for new objects, or the value passed to
        /// the key-taking constructors.
        /// </summary>
        private System.Guid _gFLayoutStorageID;
        private string _entityType;

        /// <summary>
        /// Stays null until the private cache property is first read; ResetAllLists tests this
        /// field directly so that it does not create the list.
        /// </summary>
        private BusinessObjectsList<GFGridFormatLayoutStorageEntity> _cacheGFGridFormatLayoutStorageLstObj;

        #region Constructors
        public GFLayoutStorageEntityBase()
            : base()
        {
        }

        public GFLayoutStorageEntityBase(Database database)
            : base(database)
        {
        }

        public GFLayoutStorageEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        public GFLayoutStorageEntityBase(BelmeVioBaseEntity _gFLayoutStorage)
            : base(_gFLayoutStorage)
        {
            // Keeps the state the base constructor gave this object across the copy, so the new
            // instance does not take over the source's state; base.CopyFrom runs the base-class
            // version, not this class's override below.
            EObjectState originalState = _objectState;
            base.CopyFrom(_gFLayoutStorage);
            _objectState = originalState;
        }

        public GFLayoutStorageEntityBase(Database database, System.Guid gFLayoutStorageID, string entityType)
            : base(database)
        {

            // The fields are assigned directly, so no change notifications fire and the
            // 200-character check in the EntityType setter is not applied.
            this._gFLayoutStorageID = gFLayoutStorageID;

            this._entityType = entityType;
        }

        public GFLayoutStorageEntityBase(bool loadingFromDatabase, Database database, System.Guid gFLayoutStorageID, string entityType)
            : base(loadingFromDatabase, database)
        {

            this._gFLayoutStorageID = gFLayoutStorageID;

            this._entityType = entityType;
        }
        #endregion

        #region initializeNewObject
        protected override void initializeNewObject()
        {
            // New objects get a random key before base initialization runs.
            _gFLayoutStorageID = Guid.NewGuid();
            base.initializeNewObject();
        }
        #endregion
        #region initialize
        protected override void initialize()
        {
            base.initialize();
        }
        #endregion
        #region PrimaryKey
        public override object PrimaryKey
        {
            get
            {
                return _gFLayoutStorageID;
            }
            set
            {
                // The value goes through the GFLayoutStorageID setter, so notifications fire; a
                // value that is not a boxed Guid makes the cast throw.
                this.GFLayoutStorageID = (System.Guid)value;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get or set the PrimaryKey.
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual System.Guid GFLayoutStorageID
        {
            get
            {
                return _gFLayoutStorageID;
            }

            set
            {
                // Assigning the current value does nothing and raises no notifications.
                if (!(value == _gFLayoutStorageID))
                {
                    raiseBeforePropertyChanged("GFLayoutStorageID");
                    _gFLayoutStorageID = value;
                    propertyChanged("GFLayoutStorageID");
                }
            }
        }
        /// <summary>
        /// Get or set the EntityType.
        /// </summary>
        [Persist(FieldLength = 200, Nullable = true)]
        public virtual string EntityType
        {
            get
            {
                return _entityType;
            }

            set
            {
                // Null is allowed because the column is nullable; a 201-character string throws
                // FieldLengthException, with the message built from the FIELDLENGTHEXCEPTION
                // resource, the name "EntityType" and 200, before any comparison or notification.
                if (value != null && value.Length > 200)
                    throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "EntityType", 200));

                // String equality compares contents, so setting an equal string raises no
                // notifications.
                if (!(value == _entityType))
                {
                    raiseBeforePropertyChanged("EntityType");
                    _entityType = value;
                    propertyChanged("EntityType");
                }
            }
        }
        #endregion

        #region LinkedObjects
        /// <summary>
        /// Get or set the GFGridFormatLayoutStorageList.
        /// </summary>
        [LinkedObjectProperty(typeof(GFGridFormatLayoutStorageEntity), "GFLayoutStorageObj")]
        public virtual BusinessObjectsList<GFGridFormatLayoutStorageEntity> GFGridFormatLayoutStorageLstObj
        {
            get
            {
                // With no Database the cached list is returned as is, possibly empty, without a
                // query; otherwise the DAC is asked only while IsLoaded is false, and its result
                // replaces the empty list created just before.
                if (Database != null)
                    if (!cacheGFGridFormatLayoutStorageLstObj.IsLoaded)
                    {
                        List<GFGridFormatLayoutStorageEntity> l = new List<GFGridFormatLayoutStorageEntity>();
                        l = DAC.GFGridFormatLayoutStorageDAC.Instance.FindByGFLayoutStorageID(Database, GFLayoutStorageID);
                        cacheGFGridFormatLayoutStorageLstObj.LoadList(l);
                    }

                return cacheGFGridFormatLayoutStorageLstObj;
            }
        }

        private BusinessObjectsList<GFGridFormatLayoutStorageEntity> cacheGFGridFormatLayoutStorageLstObj
        {
            get
            {
                if (_cacheGFGridFormatLayoutStorageLstObj == null)
                {
                    // The list is created with this entity passed to its constructor.
                    _cacheGFGridFormatLayoutStorageLstObj = new BusinessObjectsList<GFGridFormatLayoutStorageEntity>(this);
                }

                return _cacheGFGridFormatLayoutStorageLstObj;
            }
        }
        /// <summary>
        /// Clears the cached list
        /// </summary>
        public void ClearCacheGFGridFormatLayoutStorageLstObj()
        {
            // Emptying the list and resetting IsLoaded makes the next read of the public property
            // query the DAC again.
            cacheGFGridFormatLayoutStorageLstObj.Clear();
            cacheGFGridFormatLayoutStorageLstObj.IsLoaded = false;
        }
        /// <summary>
        /// Add a GFGridFormatLayoutStorageEntity
        /// </summary>
        public virtual GFGridFormatLayoutStorageEntity AddToGFGridFormatLayoutStorageLstObj(GFGridFormatLayoutStorageEntity _gFGridFormatLayoutStorage)
        {
            // Points the child's foreign key at this entity before adding it. Once IsLoaded is
            // true the public property stops querying, so reading it after an Add on a list that
            // was never loaded returns only the added children.
            _gFGridFormatLayoutStorage.GFLayoutStorageID = GFLayoutStorageID;
            cacheGFGridFormatLayoutStorageLstObj.Add(_gFGridFormatLayoutStorage);
            cacheGFGridFormatLayoutStorageLstObj.IsLoaded = true;
            return _gFGridFormatLayoutStorage;
        }
        #endregion

        #region SaveChilds
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // Loops over a snapshot array, so changes to WorkList while the children are saved
            // cannot disturb the loop.
            GFGridFormatLayoutStorageEntity[] tempGFGridFormatLayoutStorageList = cacheGFGridFormatLayoutStorageLstObj.WorkList.ToArray();
            foreach (GFGridFormatLayoutStorageEntity gFGridFormatLayoutStorage in tempGFGridFormatLayoutStorageList)
            {
                // Every child is re-pointed at this key and this Database before it is saved, and
                // ClearCacheGFLayoutStorageObj is called on it first.
                gFGridFormatLayoutStorage.GFLayoutStorageID = GFLayoutStorageID;
                gFGridFormatLayoutStorage.Database = Database;
                gFGridFormatLayoutStorage.ClearCacheGFLayoutStorageObj();
                // Children are deleted only when delete and recursiveDelete are both true; in
                // every other case they are saved unchanged.
                if (delete)
                {
                    if (recursiveDelete)
                        gFGridFormatLayoutStorage.Delete();
                }
                gFGridFormatLayoutStorage.Save();
                // After the save, the child's Database is switched to the RootDatabase of the one
                // it used.
                gFGridFormatLayoutStorage.Database = gFGridFormatLayoutStorage.Database.RootDatabase;
            }
            // The cache is emptied and marked unloaded so the next read reloads it; the list
            // change is then announced with propertyChanged, passing false as the second argument.
            cacheGFGridFormatLayoutStorageLstObj.ClearComplete();
            cacheGFGridFormatLayoutStorageLstObj.IsLoaded = false;
            propertyChanged("GFGridFormatLayoutStorageLstObj", false);
            base.SaveChilds(delete, recursiveDelete);
        }
        #endregion
        #region Save
        public override void Save()
        {
            base.Save();
        }
        #endregion
        #region ResetAllLists
        public override void ResetAllLists()
        {
            if (this._cacheGFGridFormatLayoutStorageLstObj != null)
            {
                // Runs only if the list was ever created, and calls ClearIfNothingIsAddedOrDeleted
                // on it.
                cacheGFGridFormatLayoutStorageLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }
        #endregion
        #region UndoChanges
        public override bool UndoChanges()
        {
            // Drops the whole cached child list, unsaved additions included, so the next read
            // reloads it from the store.
            cacheGFGridFormatLayoutStorageLstObj.ClearComplete();
            cacheGFGridFormatLayoutStorageLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        #endregion

        #region CopyFrom
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException when the source is not a
            // GFLayoutStorageEntityBase.
            GFLayoutStorageEntityBase b = (GFLayoutStorageEntityBase)abstractBusinessObject;

            // Copies the fields directly, bypassing the setters, so no notifications fire and no
            // length check runs.
            this._gFLayoutStorageID = b._gFLayoutStorageID;

            this._entityType = b._entityType;

            base.CopyFrom(abstractBusinessObject);
            // Unlike the copy constructor, this takes the source's object state after the base
            // copy.
            _objectState = b._objectState;
        }
        #endregion
        #region GetPropertyValueMethods
        public override object GetPropertyValue(string propertyName)
        {
            // Names other than the two columns here fall through to the base class.
            switch (propertyName)
            {
                case "GFLayoutStorageID":
                    return GFLayoutStorageID;
                case "EntityType":
                    return EntityType;
            }
            return base.GetPropertyValue(propertyName);
        }
        #endregion
        #region SetPropertyValueMethods
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {

                case "GFLayoutStorageID":
                    // Needs a boxed Guid; a null or a value of another type makes the cast throw.
                    this.GFLayoutStorageID = (System.Guid)value;
                    break;

                case "EntityType":
                    // A null passes the cast; the setter still applies the 200-character limit.
                    this.EntityType = (String)value;
                    break;

                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion
    }
}
