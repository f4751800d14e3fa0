/*
 * Holds the fields of a MetaDataValueListType row and manages its child MetaDataValueListEntity
 * objects. The setters check nulls and lengths, and they raise the before and after change
 * notifications only when the value really changes. The children are loaded lazily through
 * MetaDataValueListDAC by this type's ID, or collected with AddToMetaDataValueListLstObj.
 * SaveChilds writes this type's ID and Database into each child, saves it, and then resets the
 * cache so the next read reloads it. CopyFrom, GetPropertyValue and SetPropertyValue give
 * field-by-field and name-based access, and they pass unknown property names to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

using System.Runtime.CompilerServices;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;





namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
    [Serializable()]
    [PersistToTable("Dms", "MetaDataValueListType", true)]
    public abstract class MetaDataValueListTypeEntityBase : DmsBaseEntity, INotifyPropertyChanged
    {
        /// <summary>
        /// initializeNewObject fills this key with a fresh Guid, and it is what the PrimaryKey
        /// property returns.
        /// </summary>
        private Guid _metaDataValueListTypeID;

        /// <summary>
        /// The Name setter keeps this field non-null and at most 200 characters. New objects start
        /// with an empty string so that the rule holds from the start.
        /// </summary>
        private string _name;

        /// <summary>
        /// Title may be null. Only its length is limited to 200 characters.
        /// </summary>
        private string _title;

        /// <summary>
        /// Like the audit fields below, this is plain state. Only its setter, CopyFrom and the
        /// value constructors write it.
        /// </summary>
        private bool _objectIsDeleted;

        private DateTime _objectCreatedDateTime;

        /// <summary>
        /// The InsertValue and SaveValue attributes on the properties name a calculator for each
        /// audit field. The field itself gets no special handling in this class.
        /// </summary>
        private Guid _objectCreatedUserID;

        private DateTime _objectChangedDateTime;

        private Guid _objectChangedUserID;

        /// <summary>
        /// Stays null until the private cacheMetaDataValueListLstObj accessor first creates it.
        /// ResetAllLists checks this field directly so that it does not create the list as a side
        /// effect.
        /// </summary>
        private BusinessObjectsList<MetaDataValueListEntity> _cacheMetaDataValueListLstObj;

        public MetaDataValueListTypeEntityBase()
        {
        }
        
        public MetaDataValueListTypeEntityBase(Database database) : 
                base(database)
        {
        }
        
        /// <summary>
        /// The flag is only forwarded; any effect on initialisation happens in the base
        /// constructor.
        /// </summary>
        public MetaDataValueListTypeEntityBase(bool loadingFromDatabase, Database database) : 
                base(loadingFromDatabase, database)
        {
        }
        
        /// <summary>
        /// Creates an Object MetaDataValueListType
        /// With First Order Level Copy
        /// </summary>
        /// <param name="_metaDataValueListType">The object _metaDataValueListType to be copied</param>
        public MetaDataValueListTypeEntityBase(DmsBaseEntity _metaDataValueListType) : 
                base(_metaDataValueListType)
        {
            // CopyFrom sets _objectState to the source's state, so the state from the base
            // constructor is saved first and restored after the copy. The copy keeps its own state
            // instead of taking the source's.
            EObjectState tmpObjectState = base._objectState;
            base.CopyFrom(_metaDataValueListType);
            base._objectState = tmpObjectState;
        }
        
        public MetaDataValueListTypeEntityBase(Database database, Guid metaDataValueListTypeID, string name, 
                string title, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, 
                DateTime objectChangedDateTime, Guid objectChangedUserID) : 
                base(database)
        {
            // The fields are assigned directly, not through the setters. The null and
            // 200-character checks and the change notifications do not run for values given here.
            this._metaDataValueListTypeID = metaDataValueListTypeID;
            this._name = name;
            this._title = title;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
        }
        
        public MetaDataValueListTypeEntityBase(bool loadingFromDatabase, Database database, 
                Guid metaDataValueListTypeID, string name, string title, bool objectIsDeleted, DateTime objectCreatedDateTime, 
                Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : 
                base(loadingFromDatabase, database)
        {
            // This is the same direct assignment as the constructor above, with
            // loadingFromDatabase passed on to the base class.
            this._metaDataValueListTypeID = metaDataValueListTypeID;
            this._name = name;
            this._title = title;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
        }
        
        #region protected override void initializeNewObject()
            
        protected override void initializeNewObject()
        {
            // A new object gets its key here, before base.initializeNewObject runs. An empty Name
            // satisfies the setter's non-null rule.
            _metaDataValueListTypeID = System.Guid.NewGuid();
            _name = "";
            base.initializeNewObject();
        }
        
        #endregion

        #region protected override void initialize()
        
        protected override void initialize()
        {
            base.initialize();
        }
        
        #endregion

        #region public override object PrimaryKey
        
        public override object PrimaryKey
        {
            get
            {
                return _metaDataValueListTypeID;
            }
            set
            {
                // The setter goes through MetaDataValueListTypeID, so change notifications fire. A
                // value that is not a boxed Guid throws InvalidCastException at the cast.
                this.MetaDataValueListTypeID = (Guid)value;
            }
        }
        
        #endregion

        #region MetaDataValueListTypeID

        [PrimaryKey(FieldLength=0, Nullable=false)]
        public virtual Guid MetaDataValueListTypeID
        {
            get
            {
                return _metaDataValueListTypeID;
            }
            set
            {
                // When the value is the same, nothing is raised. Otherwise
                // raiseBeforePropertyChanged runs before the assignment and propertyChanged after
                // it. The other setters follow the same pattern.
                if (value != _metaDataValueListTypeID)
                {
                    raiseBeforePropertyChanged("MetaDataValueListTypeID");
                    _metaDataValueListTypeID = value;
                    propertyChanged("MetaDataValueListTypeID");
                }
            }
        }
        
        #endregion

        #region Name

        [Persist(FieldLength=200, Nullable=false)]
        public virtual string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // The null check comes first, so a null Name throws NullNotAllowedException before
                // the length is checked.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                }
                // For example, a 200-character name is accepted and a 201-character name throws
                // FieldLengthException. The message is built from the FIELDLENGTHEXCEPTION
                // resource with "Name" and 200.
                if (((value != null) 
                            && (value.Length > 200)))
                {
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 200));
                }
                // String != compares contents, so assigning an equal string raises no
                // notification.
                if (value != _name)
                {
                    raiseBeforePropertyChanged("Name");
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }
        
        #endregion

        #region Title

        [Persist(FieldLength=200, Nullable=true)]
        public virtual string Title
        {
            get
            {
                return _title;
            }
            set
            {
                // Title accepts null, and a string longer than 200 characters throws
                // FieldLengthException.
                if (((value != null) 
                            && (value.Length > 200)))
                {
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200));
                }
                if (value != _title)
                {
                    raiseBeforePropertyChanged("Title");
                    _title = value;
                    propertyChanged("Title");
                }
            }
        }
        
        #endregion

        #region ObjectIsDeleted

        [Persist(FieldLength=0, Nullable=false)]
        public virtual bool ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
            set
            {
                if (value != _objectIsDeleted)
                {
                    raiseBeforePropertyChanged("ObjectIsDeleted");
                    _objectIsDeleted = value;
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }
        
        #endregion

        #region ObjectCreatedDateTime

        [InsertValue("NowCalculator")]
        [Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
        public virtual DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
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
        
        #endregion

        #region ObjectCreatedUserID

        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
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
                    raiseBeforePropertyChanged("ObjectCreatedUserID");
                    _objectCreatedUserID = value;
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }
        
        #endregion

        #region ObjectChangedDateTime

        /// <summary>
        /// Unlike the Created fields, this one is named for both insert and save. It is also
        /// excluded from optimistic concurrency and from sync hash generation.
        /// </summary>
        [SaveValue("NowCalculator")]
        [InsertValue("NowCalculator")]
        [Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
        public virtual DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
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
        
        #endregion

        #region ObjectChangedUserID

        [SaveValue("CurrentUserCalculator")]
        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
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
                    raiseBeforePropertyChanged("ObjectChangedUserID");
                    _objectChangedUserID = value;
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }
        
        #endregion

        #region MetaDataValueListLstObj

        [LinkedObjectProperty(typeof(MetaDataValueListEntity), "MetaDataValueListTypeObj")]
        public virtual BusinessObjectsList<MetaDataValueListEntity> MetaDataValueListLstObj
        {
            get
            {
                // The database is queried only when a Database is set and the cache is not marked
                // loaded. Otherwise the cached list is returned as it is, for example empty or
                // holding only children added with AddToMetaDataValueListLstObj.
                if (((Database != null) 
                            && cacheMetaDataValueListLstObj.IsLoaded == false))
                {
                    List<MetaDataValueListEntity> tmpList = new List<MetaDataValueListEntity>();
                    tmpList = BrivoNor.ThemiSys.BusinessObjects.DAC.MetaDataValueListDAC.Instance.FindByMetaDataValueListTypeID(Database,  MetaDataValueListTypeID);
                    // LoadList fills the cached list. The shown code does not set IsLoaded here,
                    // so whether a later read queries again depends on LoadList.
                    cacheMetaDataValueListLstObj.LoadList(tmpList);
                }
                return cacheMetaDataValueListLstObj;
            }
        }
        
        /// <summary>
        /// This will return the Property _cacheMetaDataValueListLstObj,
        /// creating it on first use
        /// </summary>
        private BusinessObjectsList<MetaDataValueListEntity> cacheMetaDataValueListLstObj
        {
            get
            {
                if ((_cacheMetaDataValueListLstObj == null))
                {
                    // The list is created with this entity as its owner.
                    _cacheMetaDataValueListLstObj = new BusinessObjectsList<MetaDataValueListEntity>(this);
                }
                return _cacheMetaDataValueListLstObj;
            }
        }
        
        /// <summary>
        /// Use this to Clear MetaDataValueListLstObj
        /// </summary>
        public void ClearCacheMetaDataValueListLstObj()
        {
            // Emptying the list and setting IsLoaded to false makes the next read of
            // MetaDataValueListLstObj query the database again, as long as a Database is set.
            cacheMetaDataValueListLstObj.Clear();
            cacheMetaDataValueListLstObj.IsLoaded = false;
        }

        /// <summary>
        /// Use this to Add an Object to the cacheMetaDataValueListLstObj
        /// </summary>
        /// <param name="_metaDataValueList">The Object _metaDataValueList to Add</param>
        public virtual MetaDataValueListEntity AddToMetaDataValueListLstObj(MetaDataValueListEntity _metaDataValueList)
        {
            // The child's MetaDataValueListTypeID is set to this type's ID before it is cached.
            // Setting IsLoaded afterwards stops a later getter call from querying the database,
            // even if nothing had been loaded before.
            _metaDataValueList.MetaDataValueListTypeID = MetaDataValueListTypeID;
            cacheMetaDataValueListLstObj.Add(_metaDataValueList);
            cacheMetaDataValueListLstObj.IsLoaded = true;
            return _metaDataValueList;
        }

        #endregion
        
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // WorkList is copied into an array, so the loop does not enumerate the live list while
            // the child saves run.
            MetaDataValueListEntity[] tmpList = cacheMetaDataValueListLstObj.WorkList.ToArray();
            foreach (MetaDataValueListEntity obj in tmpList)
            {
                // Each child gets this type's current ID and Database before it is saved. A key
                // changed after the children were added still reaches them.
                obj.MetaDataValueListTypeID = MetaDataValueListTypeID;
                obj.Database = Database;
                obj.ClearCacheMetaDataValueListTypeObj();
                // Delete is called only when both flags are true. With delete set but
                // recursiveDelete not set, the child is still saved and not deleted.
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        obj.Delete();
                    }

                }
                // Every child is saved whatever the flags are.
                obj.Save();
                // After its save, each child's Database is switched to the RootDatabase of the
                // Database it was saved with.
                obj.Database = obj.Database.RootDatabase;
            }
            // The cache is cleared and marked unloaded before propertyChanged runs. The next read
            // reloads the children from the database, and the base class then saves its own
            // children.
            cacheMetaDataValueListLstObj.ClearComplete();
            cacheMetaDataValueListLstObj.IsLoaded = false;
            propertyChanged("MetaDataValueListLstObj", false);
            base.SaveChilds(delete, recursiveDelete);
        }
        
        public override void Save()
        {
            base.Save();
        }
        
        public override void ResetAllLists()
        {
            if ((_cacheMetaDataValueListLstObj != null))
            {
                // Nothing happens unless the list already exists. An existing list keeps its
                // content when items were added to or deleted from it.
                cacheMetaDataValueListLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }
        
        /// <summary>
        /// Undo the Changes
        /// </summary>
        /// <returns>True if the Undo successful</returns>
        public override bool UndoChanges()
        {
            // Cached children are dropped, including ones added but not yet saved, before the base
            // undo runs.
            cacheMetaDataValueListLstObj.ClearComplete();
            cacheMetaDataValueListLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        
        /// <summary>
        /// Copy all relevant attributes to this object
        /// </summary>
        /// <param name="abstractBusinessObject">the object from where the attributes should be taken from</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException if the argument is not a
            // MetaDataValueListTypeEntityBase.
            MetaDataValueListTypeEntityBase obj = ((MetaDataValueListTypeEntityBase)(abstractBusinessObject));
            // The fields are copied directly, so no validation or notification runs. The child
            // cache is not copied.
            _metaDataValueListTypeID = obj._metaDataValueListTypeID;
            _name = obj._name;
            _title = obj._title;
            _objectIsDeleted = obj._objectIsDeleted;
            _objectCreatedDateTime = obj._objectCreatedDateTime;
            _objectCreatedUserID = obj._objectCreatedUserID;
            _objectChangedDateTime = obj._objectChangedDateTime;
            _objectChangedUserID = obj._objectChangedUserID;
            
            base.CopyFrom(abstractBusinessObject);
            // After base.CopyFrom, the object state is taken from the source. This is why the copy
            // constructor saves and restores its own state around the call.
            _objectState = obj._objectState;
        }
        
        public override object GetPropertyValue(string propertyName)
        {
            // Names are matched case-sensitively. Any name not listed here, such as
            // MetaDataValueListLstObj, is passed to the base class.
            switch (propertyName)
            {
                case "MetaDataValueListTypeID":
                    return MetaDataValueListTypeID;
                case "Name":
                    return Name;
                case "Title":
                    return Title;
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
        
        public override void SetPropertyValue(string propertyName, object value)
        {
            // Values go through the property setters, so the null, length and notification rules
            // apply. A null or wrongly typed value for a Guid, bool or DateTime property throws at
            // the unboxing cast.
            switch (propertyName)
            {
                case "MetaDataValueListTypeID":
                    MetaDataValueListTypeID = ((Guid)(value));
                    break;
                case "Name":
                    Name = ((string)(value));
                    break;
                case "Title":
                    Title = ((string)(value));
                    break;
                case "ObjectIsDeleted":
                    ObjectIsDeleted = ((bool)(value));
                    break;
                case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = ((DateTime)(value));
                    break;
                case "ObjectCreatedUserID":
                    ObjectCreatedUserID = ((Guid)(value));
                    break;
                case "ObjectChangedDateTime":
                    ObjectChangedDateTime = ((DateTime)(value));
                    break;
                case "ObjectChangedUserID":
                    ObjectChangedUserID = ((Guid)(value));
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
    }
}
