/*
 * Maps one row of the subgruppe table to an entity with an int key, an optional group foreign key
 * and a name of at most 50 characters. Setters fire before and after change notifications only
 * when the value really differs. The parent group and the person and test children sit in lazily
 * created caches, with children loaded once through their DAC singletons. Save turns a cached
 * group into Gruppe_id, and SaveChilds stamps each pending child with this Id and Database before
 * saving it. UndoChanges, ResetAllLists and the ClearCache methods empty these caches so the next
 * access loads again.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;

using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;

using BrivoNor.MLD_old.BusinessObjects.DAC;

namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base
{
    [Serializable]
    [PersistToTable("", "subgruppe")]
    public abstract class SubgruppeEntityBase : AbstractBusinessObject, INotifyPropertyChanged
    {
        #region Members

        private int _id;
        private int? _gruppe_id;
        private string _name;

        #endregion

        #region Clears Cache

        /// <summary>
        /// Cache fields stay null until their private accessor property first runs; ResetAllLists
        /// tests these fields so it skips caches that were never touched.
        /// </summary>
        private BusinessObjectsList<PersonEntity> _cachePersonLstObj = null;
        private BusinessObjectsList<TestEntity> _cacheTestLstObj = null;
        private BusinessObjectsList<GruppeEntity> _cacheGruppeObj = null;
        #endregion

        #region Constructors

        public SubgruppeEntityBase()
            : base()
        {
        }

        public SubgruppeEntityBase(Database database)
            : base(database)
        {
        }

        public SubgruppeEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Copy Constructor.
        /// </summary>
        public SubgruppeEntityBase(SubgruppeEntityBase _subgruppe)
            : base(_subgruppe)
        {
        }

        /// <summary>
        /// Fields are set directly, bypassing the setters, so no change notification fires and Name
        /// is not checked against its 50-character limit here.
        /// </summary>
        public SubgruppeEntityBase(Database database, int id, int? gruppe_id, string name)
            : base(database)
        {
            _id = id;
            _gruppe_id = gruppe_id;
            _name = name;
        }

        public SubgruppeEntityBase(bool loadingFromDatabase, Database database, int id, int? gruppe_id, string name)
            : base(loadingFromDatabase, database)
        {
            _id = id;
            _gruppe_id = gruppe_id;
            _name = name;
        }
        #endregion

        /// <summary>
        /// Called when a new object is initialized with <see cref="AbstractObject.Create"/>. Use this method instead of the constructor to set the intialization values.
        /// </summary>
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }

        /// <summary>
        /// Called when a new object is initialized (created, copied, loaded). Use this method if you have to do some additional initializations every time the object is initialized (e.g. variable initializations of transient properties), or if some changes outside the object could affect it.
        /// </summary>
        protected override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Gets or sets the objects primary key (ID). Abstract objects with a foreign key as primary key has to use this accessor to set the property directly. Abstract object with a multiple property primary key cannot use a proeprty accessor and return <c>null</c>.
        /// </summary>
        /// <value>The primary key.</value>
        public override object PrimaryKey
        {
            get
            {
                return _id;
            }
            set
            {
                // Unboxing cast: value must be a boxed int, so a boxed long or a null throws
                // InvalidCastException.
                Id = (int)value;
            }
        }
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual int Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Equal values return early, so assigning the current Id raises no notifications.
                if (value != _id)
                {
                    this.raiseBeforePropertyChanged("Id");
                    _id = value;
                    propertyChanged("Id");
                }
            }
        }

	    [Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "GruppeObj")]
        public virtual int? Gruppe_id
        {
            get
            {
                return _gruppe_id;
            }
            set
            {
                int? tmp = value;
                int? tmp2 = _gruppe_id;
                // Lifted comparison on int?: null versus null counts as equal, while null versus 5
                // differs and raises the notifications.
                if (tmp != tmp2)
                {
                    this.raiseBeforePropertyChanged("Gruppe_id");
                    _gruppe_id = value;
                    propertyChanged("Gruppe_id");
                }
            }
        }

        [Persist(FieldLength = 50, Nullable = true)]
        public virtual string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // The length test runs before the equality test, so a 51-character string throws
                // even if the stored value is unchanged; null passes.
                if (value != null && value.Length > 50)
                    throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
                if (value != _name)
                {
                    this.raiseBeforePropertyChanged("Name");
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }


        [LinkedObjectProperty(typeof(GruppeEntity), "SubgruppeLstObj")]
        public virtual GruppeEntity GruppeObj
        {
            get
            {
                // A group set through this property but not yet saved wins over Gruppe_id, which
                // is only updated from this cache in Save.
                if (cacheGruppeObj.Count > 0)
                    return cacheGruppeObj[0];
                // Without a foreign key the getter returns null and makes no database call.
                if (!Gruppe_id.HasValue)
                    return null;
                // The loaded group is not put into the cache, so each read with an empty cache
                // queries by key again.
                return (GruppeEntity)GruppeDAC.Instance.FindByPrimaryKey(Database, Gruppe_id.Value);
            }
            set
            {
                // Setting null clears both the key and the cache; a non-null group only goes into
                // the one-item cache and leaves Gruppe_id unchanged until Save.
                if (value == null)
                {
                    Gruppe_id = null;
                    cacheGruppeObj.Clear();
                }
                else
                {
                    cacheGruppeObj.Clear();
                    cacheGruppeObj.Add(value);
                }
            }
        }

        [LinkedObjectProperty(typeof(PersonEntity), "SubgruppeObj")]
        public virtual BusinessObjectsList<PersonEntity> PersonLstObj
        {
            get
            {
                // Children load only once and only while a Database is attached; otherwise the
                // getter returns whatever the cache holds, possibly an empty list.
                if (Database != null && !cachePersonLstObj.IsLoaded)
                {
                    List<PersonEntity> tmpList = new List<PersonEntity>();
                    tmpList = PersonDAC.Instance.FindBySubgruppe_id(Database, Id);
                    cachePersonLstObj.LoadList(tmpList);
                }
                return cachePersonLstObj;
            }
        }
        [LinkedObjectProperty(typeof(TestEntity), "SubgruppeObj")]
        public virtual BusinessObjectsList<TestEntity> TestLstObj
        {
            get
            {
                if (Database != null && !cacheTestLstObj.IsLoaded)
                {
                    List<TestEntity> tmpList = new List<TestEntity>();
                    tmpList = TestDAC.Instance.FindBySubGruppeID(Database, Id);
                    cacheTestLstObj.LoadList(tmpList);
                }
                return cacheTestLstObj;
            }
        }

        private BusinessObjectsList<PersonEntity> cachePersonLstObj
        {
            get
            {
                // Created on first access with this object as owner, so the getter never returns
                // null.
                if (_cachePersonLstObj == null)
                    _cachePersonLstObj = new BusinessObjectsList<PersonEntity>(this);
                return _cachePersonLstObj;
            }
        }

        public void ClearCachePersonLstObj()
        {
            // Emptying the list and clearing IsLoaded together makes the next PersonLstObj read
            // query the database again.
            cachePersonLstObj.Clear();
            cachePersonLstObj.IsLoaded = false;
        }

        private BusinessObjectsList<TestEntity> cacheTestLstObj
        {
            get
            {
                if (_cacheTestLstObj == null)
                    _cacheTestLstObj = new BusinessObjectsList<TestEntity>(this);
                return _cacheTestLstObj;
            }
        }

        public void ClearCacheTestLstObj()
        {
            cacheTestLstObj.Clear();
            cacheTestLstObj.IsLoaded = false;
        }

        private BusinessObjectsList<GruppeEntity> cacheGruppeObj
        {
            get
            {
                if (_cacheGruppeObj == null)
                    _cacheGruppeObj = new BusinessObjectsList<GruppeEntity>(this);
                return _cacheGruppeObj;
            }
        }

        public void ClearCacheGruppeObj()
        {
            cacheGruppeObj.Clear();
            cacheGruppeObj.IsLoaded = false;
        }




        public virtual PersonEntity AddToPersonLstObj(PersonEntity _person)
        {
            // The child gets this object's current Id at once; SaveChilds sets it again before
            // saving, in case Id changed in between.
            _person.Subgruppe_id = Id;
            cachePersonLstObj.Add(_person);
            // Marking the list loaded keeps the getter from querying afterwards, so persons
            // already stored are not merged in until the cache is cleared.
            cachePersonLstObj.IsLoaded = true;
            return _person;
        }

        public virtual TestEntity AddToTestLstObj(TestEntity _test)
        {
            // Same pattern as AddToPersonLstObj: set the foreign key, add to the cache, mark it
            // loaded so no query follows.
            _test.SubGruppeID = Id;
            cacheTestLstObj.Add(_test);
            cacheTestLstObj.IsLoaded = true;
            return _test;
        }

        /// <summary>
        /// Internal method to save the childs of this object.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // The work list is copied to an array so the loop runs over a fixed snapshot even if
            // saving a child changes the cached list.
            PersonEntity[] tmpPersonLstObj = cachePersonLstObj.WorkList.ToArray();
            foreach (PersonEntity personObj in tmpPersonLstObj)
            {
                personObj.Subgruppe_id = Id;
                // The child saves through this object's Database and afterwards moves to that
                // database's RootDatabase.
                personObj.Database = Database;
                // Clearing the child's back-reference cache makes it resolve this subgroup again
                // from Subgruppe_id instead of a stale cached object.
                personObj.ClearCacheSubgruppeObj();
                // Children are deleted only when both flags are set; Save is still called on them
                // afterwards.
                if (delete && recursiveDelete) personObj.Delete();
                personObj.Save();
                personObj.Database = personObj.Database.RootDatabase;
            }

            // After all children are written the cache is dropped and marked unloaded, so the next
            // PersonLstObj read reloads from the database.
            cachePersonLstObj.ClearComplete();
            cachePersonLstObj.IsLoaded = false;
            propertyChanged("PersonLstObj", false);
            // Test children go through the same steps as the person children above, keyed by
            // SubGruppeID.
            TestEntity[] tmpTestLstObj = cacheTestLstObj.WorkList.ToArray();
            foreach (TestEntity testObj in tmpTestLstObj)
            {
                testObj.SubGruppeID = Id;
                testObj.Database = Database;
                testObj.ClearCacheSubgruppeObj();
                if (delete && recursiveDelete) testObj.Delete();
                testObj.Save();
                testObj.Database = testObj.Database.RootDatabase;
            }

            cacheTestLstObj.ClearComplete();
            cacheTestLstObj.IsLoaded = false;
            propertyChanged("TestLstObj", false);

            base.SaveChilds(delete, recursiveDelete);
        }

        public override void Save()
        {
            // GruppeObj keeps at most one entry, so this loop copies the cached group's current Id
            // into Gruppe_id; with an empty cache Gruppe_id is left as is.
            GruppeEntity[] objs = cacheGruppeObj.WorkList.ToArray();
            foreach (GruppeEntity _gruppe in objs)
            {
                Gruppe_id = _gruppe.Id;
            }

            // While only validating, the cache is kept so the group assignment is still pending
            // for the real save.
            if (!OnlyValidating)
            {
                cacheGruppeObj.ClearComplete();
                cacheGruppeObj.IsLoaded = false;
                propertyChanged("GruppeObj", false);
            }
            base.Save();
        }

        public override void ResetAllLists()
        {
            // Only caches that already exist are reset; pending additions or deletions keep a list
            // intact.
            if (_cacheGruppeObj != null)
                cacheGruppeObj.ClearIfNothingIsAddedOrDeleted();
            if (_cachePersonLstObj != null)
                cachePersonLstObj.ClearIfNothingIsAddedOrDeleted();
            if (_cacheTestLstObj != null)
                cacheTestLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        public override bool UndoChanges()
        {
            // Every relation cache, created here if needed, is emptied and marked unloaded, so
            // pending group assignments and added children are discarded and reload on next
            // access.
            cacheGruppeObj.ClearComplete();
            cacheGruppeObj.IsLoaded = false;
            cachePersonLstObj.ClearComplete();
            cachePersonLstObj.IsLoaded = false;
            cacheTestLstObj.ClearComplete();
            cacheTestLstObj.IsLoaded = false;
            return base.UndoChanges();
        }

        /// <summary>
        /// Internal method to copy the property values of another object to this. This method is used by the plain copy constructor to do the work of copying.
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException for any other type. Fields are copied without
            // notifications, and the relation caches are not copied.
            var _subgruppe = (SubgruppeEntityBase)abstractBusinessObject;
            _id = _subgruppe._id;
            _gruppe_id = _subgruppe._gruppe_id;
            _name = _subgruppe._name;
            _objectState = _subgruppe._objectState;
        }

        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "Id":
                    return Id;
                case "Gruppe_id":
                    return Gruppe_id;
                case "Name":
                    return Name;
                // GruppeObj is readable by name, but the child lists are not in this switch and go
                // to the base class.
                case "GruppeObj":
                    return GruppeObj;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "Id":
                    // Each case unboxes: Id needs a boxed int, while Gruppe_id also accepts null.
                    // GruppeObj has no case here and goes to the base class.
                    Id = (int)value;
                    break;
                case "Gruppe_id":
                    Gruppe_id = (int?)value;
                    break;
                case "Name":
                    Name = (string)value;
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
    }
}
