/*
 * Holds one row of the Core.CfgMenuAction table (per its PersistToTable attribute): ten column
 * fields, property setters that check string lengths and raise before- and after-change
 * notifications, and two child lists (CfgGroupCfgMenuActionEntity and CfgMenuNodeEntity rows) that
 * load lazily through their DAC singletons using this entity's CfgMenuActionID. Children join the
 * lists through the AddTo methods or by loading. On save, SaveChilds copies the parent's ID and
 * Database onto each child in a work list and saves it. It then moves the child back to its root
 * database and empties the cache, so the next read queries again. UndoChanges and ResetAllLists
 * manage the same two caches, and CopyFrom, GetPropertyValue and SetPropertyValue give field-wise
 * and by-name access to the ten columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Base class for a business objet </summary>
    [Serializable]
    [PersistToTable("Core", "CfgMenuAction")]
    public abstract class CfgMenuActionEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the persisted columns. The constructors and CopyFrom assign them
        /// directly, so they skip the length checks and change notifications that the public
        /// setters perform.
        /// </summary>
        private Guid _cfgMenuActionID;
        private string _actionName;
        private string _parameter;
        private string _title;
        private byte[] _picture;
        private bool _objectIsDeleted;
        private DateTime _objectCreatedDateTime;
        private Guid _objectCreatedUserID;
        private DateTime _objectChangedDateTime;
        private Guid _objectChangedUserID;
        #region public Constructor

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntityBase class </summary>
        public CfgMenuActionEntityBase()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntityBase class </summary>
        public CfgMenuActionEntityBase(Database database)
            : base(database)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntityBase class </summary>
        public CfgMenuActionEntityBase(bool loadingFromDatabase, Database database) 
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntityBase class </summary>
        public CfgMenuActionEntityBase(BelmeVioBaseEntity _cfgMenuAction)
            : base(_cfgMenuAction)
        {
            // The object state is saved before the copy and written back after it, so the new
            // instance keeps the state its constructor set rather than the one the copy leaves
            // behind.
            EObjectState origState = _objectState;
            base.CopyFrom(_cfgMenuAction);
            _objectState = origState;
        }

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntityBase class </summary>
        public CfgMenuActionEntityBase(Database database
            , Guid cfgMenuActionID
            , string actionName
            , string parameter
            , string title
            , byte[] picture
            , bool objectIsDeleted
            , DateTime objectCreatedDateTime
            , Guid objectCreatedUserID
            , DateTime objectChangedDateTime
            , Guid objectChangedUserID)
            : base(database)
        {
            // Values are assigned straight to the fields, so a string longer than 200 characters
            // is accepted here without a FieldLengthException and no change notification is
            // raised.
            _cfgMenuActionID = cfgMenuActionID;
            _actionName = actionName;
            _parameter = parameter;
            _title = title;
            _picture = picture;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        /// <summary>
        /// Initializes a new instance of the CfgMenuActionEntityBase class </summary>
        public CfgMenuActionEntityBase(bool loadingFromDatabase, Database database, Guid cfgMenuActionID, string actionName, string parameter, string title, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) 
            : base(loadingFromDatabase, database)
        {
            // Same direct field assignment as the constructor above; only the loadingFromDatabase
            // flag passed to the base constructor differs.
            _cfgMenuActionID = cfgMenuActionID;
            _actionName = actionName;
            _parameter = parameter;
            _title = title;
            _picture = picture;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

        #endregion // Constructor

        #region protected override Methods

        /// <summary>
        /// initialisiert das Object und auch sämtliche ihm untergeordneten Objekte of Component tree
        /// </summary>
        protected override void initializeNewObject()
        {
            // Every new object gets a fresh random Guid as its primary key, so callers never have
            // to supply one; it is set before the base initialization runs.
            _cfgMenuActionID = Guid.NewGuid();
            base.initializeNewObject();
        }

        /// <summary>
        /// Initialisiert eine Komponente
        /// vor dem Laden aus der DB
        /// </summary>
        protected override void initialize()
        {
            // Only delegates; no field of this class is prepared here.
            base.initialize();
        }

        #endregion // protected Methods

        #region public Properties

        /// <summary>
        /// Get/Set CfgMenuActionID
        /// </summary>
        public override object PrimaryKey
        {
            // The setter goes through CfgMenuActionID so notifications fire. A value that is not a
            // boxed Guid fails the cast and throws, including null.
            get { return _cfgMenuActionID; }
            set { CfgMenuActionID = (Guid)value; }
        }

        /// <summary>
        /// Get/Set CfgMenuActionID
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Guid CfgMenuActionID
        {
            get { return _cfgMenuActionID; }
            set
            {
                // Assigning the current value is a no-op: neither raiseBeforePropertyChanged nor
                // propertyChanged is called, so the object is not marked as changed.
                if (value != _cfgMenuActionID)
                {
                    raiseBeforePropertyChanged("CfgMenuActionID");
                    _cfgMenuActionID = value;
                    propertyChanged("CfgMenuActionID");
                }
            }
        }

        /// <summary>
        /// Get/Set ActionName
        /// </summary>
        [Persist(FieldLength = 200, Nullable = true)]
        public virtual string ActionName
        {
            get { return _actionName; }
            set
            {
                // The length check runs before the equality check. Null is allowed, 200 characters
                // pass, and 201 characters throw FieldLengthException with the localized message
                // formatted with "ActionName" and 200, leaving the field unchanged.
                if (value != null
                    && value.Length > 200)
                {
                    var exception = new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ActionName", 200));
                    throw exception;
                }

                // String inequality compares contents, so assigning an equal but separate string
                // raises no notifications.
                if (value != _actionName)
                {
                    raiseBeforePropertyChanged("ActionName");
                    _actionName = value;
                    propertyChanged("ActionName");
                }
            }
        }

        /// <summary>
        /// Get/Set Parameter
        /// </summary>
        [Persist(FieldLength = 200, Nullable = true)]
        public virtual string Parameter
        {
            get { return _parameter; }
            set
            {
                // Same 200-character limit as ActionName; null is accepted and longer values throw
                // before anything changes.
                if (value != null
                    && value.Length > 200)
                {
                    var exception = new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Parameter", 200));
                    throw exception;
                }

                if (value != _parameter)
                {
                    raiseBeforePropertyChanged("Parameter");
                    _parameter = value;
                    propertyChanged("Parameter");
                }
            }
        }

        /// <summary>
        /// Get/Set Title
        /// </summary>
        [Persist(FieldLength = 200, Nullable = true)]
        public virtual string Title
        {
            get { return _title; }
            set
            {
                // Same 200-character limit; for example a 250-character title throws and the old
                // title stays.
                if (value != null
                    && value.Length > 200)
                {
                    var exception = new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200));
                    throw exception;
                }

                if (value != _title)
                {
                    raiseBeforePropertyChanged("Title");
                    _title = value;
                    propertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Get/Set Picture
        /// </summary>
        [Persist(FieldLength = 0, Nullable = true)]
        public virtual byte[] Picture
        {
            get { return _picture; }
            set
            {
                // Arrays compare by reference here, so a new array with identical bytes counts as
                // a change. Editing bytes inside the current array raises no notification at all.
                if (value != _picture)
                {
                    raiseBeforePropertyChanged("Picture");
                    _picture = value;
                    propertyChanged("Picture");
                }
            }
        }

        /// <summary>
        /// Get/Set ObjectIsDeleted
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
        public virtual bool ObjectIsDeleted
        {
            get { return _objectIsDeleted; }
            set
            {
                // Soft-delete flag; changing it goes through the same
                // notify-then-assign-then-notify sequence as every other setter.
                if (value != _objectIsDeleted)
                {
                    raiseBeforePropertyChanged("ObjectIsDeleted");
                    _objectIsDeleted = value;
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }

        /// <summary>
        /// Get/Set ObjectCreatedDateTime
        /// </summary>
        [InsertValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual DateTime ObjectCreatedDateTime
        {
            // The attributes mark this column as excluded from sync hash generation; the
            // InsertValue attribute names a calculator for it.
            get { return _objectCreatedDateTime; }
            set
            {
                if (value != _objectCreatedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectCreatedDateTime");
                    _objectCreatedDateTime = value;
                    propertyChanged("ObjectCreatedDateTime");
                }
            }
        }

        /// <summary>
        /// Get/Set ObjectCreatedUserID
        /// </summary>
        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual Guid ObjectCreatedUserID
        {
            // Excluded from sync hash generation like ObjectCreatedDateTime; a different
            // calculator name is given for insert.
            get { return _objectCreatedUserID; }
            set
            {
                if (value != _objectCreatedUserID)
                {
                    raiseBeforePropertyChanged("ObjectCreatedUserID");
                    _objectCreatedUserID = value;
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }

        /// <summary>
        /// Get/Set ObjectChangedDateTime
        /// </summary>
        [InsertValue("NowCalculator")]
        [SaveValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false, IgnoreForOptimisticConcurrency = true)]
        public virtual DateTime ObjectChangedDateTime
        {
            // Besides insert and save calculators, this column is flagged to be ignored for
            // optimistic concurrency, so its value does not take part in that comparison.
            get { return _objectChangedDateTime; }
            set
            {
                if (value != _objectChangedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectChangedDateTime");
                    _objectChangedDateTime = value;
                    propertyChanged("ObjectChangedDateTime");
                }
            }
        }

        /// <summary>
        /// Get/Set ObjectChangedUserID
        /// </summary>
        [InsertValue("CurrentUserCalculator")]
        [SaveValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false, IgnoreForOptimisticConcurrency = true)]
        public virtual Guid ObjectChangedUserID
        {
            // Same flags as ObjectChangedDateTime: excluded from sync hash generation and ignored
            // for optimistic concurrency.
            get { return _objectChangedUserID; }
            set
            {
                if (value != _objectChangedUserID)
                {
                    raiseBeforePropertyChanged("ObjectChangedUserID");
                    _objectChangedUserID = value;
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }

        /// <summary>
        /// Null until the private cache accessor first runs; ResetAllLists tests this field to tell
        /// whether the list was ever touched.
        /// </summary>
        private BusinessObjectsList<CfgGroupCfgMenuActionEntity> _cacheCfgGroupCfgMenuActionLstObj;

        /// <summary>
        /// Liste from all CfgGroupCfgMenuActions of a CfgMenuAction
        /// </summary>
        [LinkedObjectProperty(typeof(CfgGroupCfgMenuActionEntity), "CfgMenuActionObj")]
        public virtual BusinessObjectsList<CfgGroupCfgMenuActionEntity> CfgGroupCfgMenuActionLstObj
        {
            get
            {
                // Loads at most once per cache cycle and only while attached to a Database.
                // Without a Database the existing, possibly empty, cache is returned without any
                // query.
                if (Database != null
                    && !cacheCfgGroupCfgMenuActionLstObj.IsLoaded)
                {
                    List<CfgGroupCfgMenuActionEntity> _cfgGroupCfgMenuActionLstObj = new List<CfgGroupCfgMenuActionEntity>();
                    // Children are fetched on the same Database as this entity, filtered by its
                    // current CfgMenuActionID.
                    _cfgGroupCfgMenuActionLstObj = BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgGroupCfgMenuActionDAC.Instance.FindByCfgMenuActionID(Database, CfgMenuActionID);

                    // The query result fills the cache; the IsLoaded check above depends on it so
                    // later reads skip the query.
                    cacheCfgGroupCfgMenuActionLstObj.LoadList(_cfgGroupCfgMenuActionLstObj);
                }
                return cacheCfgGroupCfgMenuActionLstObj;
            }
        }

        /// <summary>
        /// Creates the list on demand with this entity as its owner, so internal code never works
        /// with a null list.
        /// </summary>
        private BusinessObjectsList<CfgGroupCfgMenuActionEntity> cacheCfgGroupCfgMenuActionLstObj
        {
            get
            {
                if (_cacheCfgGroupCfgMenuActionLstObj == null)
                {
                    _cacheCfgGroupCfgMenuActionLstObj = new BusinessObjectsList<CfgGroupCfgMenuActionEntity>(this);
                }
                return _cacheCfgGroupCfgMenuActionLstObj;
            }
        }

        /// <summary>
        /// empty the List
        /// </summary>
        public void ClearCacheCfgGroupCfgMenuActionLstObj()
        {
            // Clearing and resetting IsLoaded together forces the public property to query the
            // database again on its next read.
            cacheCfgGroupCfgMenuActionLstObj.Clear();
            cacheCfgGroupCfgMenuActionLstObj.IsLoaded = false;
        }

        /// <summary>
        /// Backing field for the CfgMenuNode cache, following the same lazy pattern as the group
        /// list.
        /// </summary>
        private BusinessObjectsList<CfgMenuNodeEntity> _cacheCfgMenuNodeLstObj;

        /// <summary>
        /// Liste from all CfgMenuNodes of a CfgMenuAction
        /// </summary>
        [LinkedObjectProperty(typeof(CfgMenuNodeEntity), "CfgMenuActionObj")]
        public virtual BusinessObjectsList<CfgMenuNodeEntity> CfgMenuNodeLstObj
        {
            get
            {
                // Same load rule as the group list: a query only when attached to a Database and
                // not yet loaded.
                if (Database != null
                    && !cacheCfgMenuNodeLstObj.IsLoaded)
                {
                    List<CfgMenuNodeEntity> _cfgMenuNodeLstObj = new List<CfgMenuNodeEntity>();
                    // Menu nodes are fetched by this entity's CfgMenuActionID on the entity's own
                    // Database.
                    _cfgMenuNodeLstObj = BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgMenuNodeDAC.Instance.FindByCfgMenuActionID(Database, CfgMenuActionID);

                    cacheCfgMenuNodeLstObj.LoadList(_cfgMenuNodeLstObj);
                }
                return cacheCfgMenuNodeLstObj;
            }
        }

        /// <summary>
        /// On-demand creation, owned by this entity, mirroring the group cache accessor.
        /// </summary>
        private BusinessObjectsList<CfgMenuNodeEntity> cacheCfgMenuNodeLstObj
        {
            get
            {
                if (_cacheCfgMenuNodeLstObj == null)
                {
                    _cacheCfgMenuNodeLstObj = new BusinessObjectsList<CfgMenuNodeEntity>(this);
                }
                return _cacheCfgMenuNodeLstObj;
            }
        }

        /// <summary>
        /// empty the List
        /// </summary>
        public void ClearCacheCfgMenuNodeLstObj()
        {
            // Empties the node cache and marks it unloaded so the next read re-queries.
            cacheCfgMenuNodeLstObj.Clear();
            cacheCfgMenuNodeLstObj.IsLoaded = false;
        }

        #endregion Eigenschaften

        #region public Methods

        /// <summary>
        /// Creates a Entity from type CfgGroupCfgMenuActionEntity and adds it to the CfgGroupCfgMenuActionLstObj.
        /// </summary>
        public virtual CfgGroupCfgMenuActionEntity AddToCfgGroupCfgMenuActionLstObj(CfgGroupCfgMenuActionEntity _cfgGroupCfgMenuAction)
        {
            // The child is given this entity's ID before it is added. Setting IsLoaded to true
            // afterwards means a later read of CfgGroupCfgMenuActionLstObj will not query the
            // database, so stored children not already loaded stay out of the list.
            _cfgGroupCfgMenuAction.CfgMenuActionID = CfgMenuActionID;
            cacheCfgGroupCfgMenuActionLstObj.Add(_cfgGroupCfgMenuAction);
            cacheCfgGroupCfgMenuActionLstObj.IsLoaded = true;
            return _cfgGroupCfgMenuAction;
        }

        /// <summary>
        /// Creates a Entity from type CfgMenuNodeEntity and adds it to the CfgMenuNodeLstObj.
        /// </summary>
        public virtual CfgMenuNodeEntity AddToCfgMenuNodeLstObj(CfgMenuNodeEntity _cfgMenuNode)
        {
            // Same as the group add: the foreign key is set, and marking the list loaded stops any
            // later database load for this cache.
            _cfgMenuNode.CfgMenuActionID = CfgMenuActionID;
            cacheCfgMenuNodeLstObj.Add(_cfgMenuNode);
            cacheCfgMenuNodeLstObj.IsLoaded = true;
            return _cfgMenuNode;
        }

        #endregion

        #region protected override Methods

        /// <summary>
        /// saves all depending business object from this object
        /// </summary>
        /// <param name="delete">TRUE if this object should be deleted (even real deleted), FALSE if it should be unchanged</param>
        /// <param name="recursiveDelete">if TRUE all dependent objects should marked as deleted too</param>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // The work list is copied to an array first, so changes to the list while children
            // save cannot break the enumeration.
            CfgGroupCfgMenuActionEntity[] cachedCfgGroupCfgMenuActionWorkList = cacheCfgGroupCfgMenuActionLstObj.WorkList.ToArray();

            foreach (CfgGroupCfgMenuActionEntity cfgGroupCfgMenuAction in cachedCfgGroupCfgMenuActionWorkList)
            {
                // The ID is stamped again here because the parent's ID may have changed since the
                // child was added. The child takes the parent's Database and drops its cached
                // parent reference.
                cfgGroupCfgMenuAction.CfgMenuActionID = CfgMenuActionID;
                cfgGroupCfgMenuAction.Database = this.Database;
                cfgGroupCfgMenuAction.ClearCacheCfgMenuActionObj();
                
                // Children are deleted only when both delete and recursiveDelete are true;
                // otherwise they are still saved in their current state.
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        cfgGroupCfgMenuAction.Delete();
                    }
                }
                cfgGroupCfgMenuAction.Save();
                // After saving, the child is moved from the parent's Database to that Database's
                // RootDatabase.
                cfgGroupCfgMenuAction.Database = cfgGroupCfgMenuAction.Database.RootDatabase;
            }

            // The cache is emptied and marked unloaded, so the next read of the list reloads saved
            // children from the database.
            cacheCfgGroupCfgMenuActionLstObj.ClearComplete();
            cacheCfgGroupCfgMenuActionLstObj.IsLoaded = false;

            propertyChanged("CfgGroupCfgMenuActionLstObj", false);

            // The menu-node children go through the same stamp, save and reset sequence, after all
            // group children are done.
            CfgMenuNodeEntity[] cachedCfgMenuNodeWorkList = cacheCfgMenuNodeLstObj.WorkList.ToArray();

            foreach (CfgMenuNodeEntity cfgMenuNode in cachedCfgMenuNodeWorkList)
            {
                cfgMenuNode.CfgMenuActionID = CfgMenuActionID;
                cfgMenuNode.Database = this.Database;
                cfgMenuNode.ClearCacheCfgMenuActionObj();
                
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        cfgMenuNode.Delete();
                    }
                }
                cfgMenuNode.Save();
                cfgMenuNode.Database = cfgMenuNode.Database.RootDatabase;
            }

            cacheCfgMenuNodeLstObj.ClearComplete();
            cacheCfgMenuNodeLstObj.IsLoaded = false;

            propertyChanged("CfgMenuNodeLstObj", false);

            // The base class handles its own children only after both lists here have been saved.
            base.SaveChilds(delete, recursiveDelete);
        }


        /// <summary>
        /// saves this object if it's state is 'EObjectState.ToSave'<br>
        /// Für optimistic concurrency handling ist das DataSet im CurrentTransaction notwendig. Ist
        /// dieses nämlich not vorhanden, wird immer Concurrency erkannt! Für die Prüfung in der Datenbank
        /// muss auf alle Fälle ein Originalzustand vorliegen! </br>
        /// Ablauf:
        /// Änderungen in einer Transaktion mit eigenen DataSets.
        /// Main-DataSet dafür needs der Original-Zustand der auf der Datenbank liegt </summary>
        public override void Save()
        {
            // Only delegates to the base save; children are handled through the SaveChilds
            // override.
            base.Save();
        }

        /// <summary>
        /// Resets Lists with new, but not stored Entities.
        /// </summary>
        public override void ResetAllLists()
        {
            // The raw field is tested instead of the accessor, which would create an empty list
            // just to reset it.
            if (_cacheCfgGroupCfgMenuActionLstObj != null)
            {
                cacheCfgGroupCfgMenuActionLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            if (_cacheCfgMenuNodeLstObj != null)
            {
                cacheCfgMenuNodeLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            // Base lists are reset after both caches here.
            base.ResetAllLists();
        }

        /// <summary>
        /// restores the original values from the properties of this object<br>
        /// Veränderungen an Objekten in List's werden rückgängig gemacht.<br>
        /// Ist ein Object in eine Liste hinzugefügt worden, wird es auch aus der List wieder entfernt!
        /// </summary>
        /// <returns>true if this object has to undo changes</returns>
        public override bool UndoChanges()
        {
            // Both caches are discarded completely, including children added but not saved, and
            // marked unloaded so the next read fetches the stored rows. Unlike ResetAllLists this
            // goes through the accessors and may create empty lists.
            cacheCfgGroupCfgMenuActionLstObj.ClearComplete();
            cacheCfgGroupCfgMenuActionLstObj.IsLoaded = false;

            cacheCfgMenuNodeLstObj.ClearComplete();
            cacheCfgMenuNodeLstObj.IsLoaded = false;

            return base.UndoChanges();
        }

        /// <summary>
        /// Copy the source to this item.
        /// </summary>
        /// <param name="abstractBusinessObject">The source CfgMenuActionEntityBase instance.</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // A source that is not a CfgMenuActionEntityBase fails this cast with an
            // InvalidCastException before any field is touched.
            CfgMenuActionEntityBase _source = (CfgMenuActionEntityBase) abstractBusinessObject;

            // Fields are copied directly, without setters or notifications; Picture ends up
            // referring to the same byte array as the source.
            _cfgMenuActionID = _source._cfgMenuActionID;
            _actionName = _source._actionName;
            _parameter = _source._parameter;
            _title = _source._title;
            _picture = _source._picture;
            _objectIsDeleted = _source._objectIsDeleted;
            _objectCreatedDateTime = _source._objectCreatedDateTime;
            _objectCreatedUserID = _source._objectCreatedUserID;
            _objectChangedDateTime = _source._objectChangedDateTime;
            _objectChangedUserID = _source._objectChangedUserID;

            base.CopyFrom(abstractBusinessObject);
            // The source's object state is adopted after the base copy, unlike the copy
            // constructor, which puts its own state back.
            _objectState = _source._objectState;
        }

        /// <summary>
        /// With this function you get the property's value of this object<br>
        /// The needed parameter is the property's name<br>
        /// You do not need to cast a variable before use like using 'Reflector::get'</summary>
        public override object GetPropertyValue(string propertyName)
        {
            // Known column names return the property value boxed; any other name, such as a child
            // list, goes to the base implementation.
            switch (propertyName)
            {
                case "CfgMenuActionID":
                    return CfgMenuActionID;
                case "ActionName":
                    return ActionName;
                case "Parameter":
                    return Parameter;
                case "Title":
                    return Title;
                case "Picture":
                    return Picture;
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
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// With this function you set the property's value of this object<br>
        /// The needed parameters are the property's name and its value<br>
        /// After that you do not need to cast a variable before use, like using Reflector::set<br>
        /// Internal it is the same then direct useage like 'thisObject.TheProperty = x;'</summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            // Each case goes through the public setter, so length checks and notifications apply.
            // A value of the wrong type throws on the cast, and null throws for the Guid, bool and
            // DateTime columns.
            switch (propertyName)
            {
                case "CfgMenuActionID":
                    CfgMenuActionID = (Guid)value;
                    break;
                case "ActionName":
                    ActionName = (string)value;
                    break;
                case "Parameter":
                    Parameter = (string)value;
                    break;
                case "Title":
                    Title = (string)value;
                    break;
                case "Picture":
                    Picture = (byte[])value;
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
                    // Names not handled here, including the child list properties, are passed to
                    // the base class.
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
        #endregion
    }
}
