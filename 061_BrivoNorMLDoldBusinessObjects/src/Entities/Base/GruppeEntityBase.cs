/*
 * Maps a persisted "gruppe" table row to a business object holding Name, Beschreibung and the
 * integer key Id, and exposes two child lists of TestEntity and SubgruppeEntity rows linked to it
 * by that key. Each child list is created lazily and filled from its DAC on the first read while a
 * Database is set. Save in the base class reaches SaveChilds, which writes every cached child with
 * the current Id and then empties both caches so the next read reloads them. ResetAllLists and
 * UndoChanges also act on both caches before handing on to the base class.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using System;
using System.Collections.Generic;

namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Die Klasse ist der BasisTyp für die BO GruppeEntity.
    /// </summary>
    /// <summary>
    /// ATTRIBUTE WIE PersistAttribute,PrimaryKeyAttribute und ForeignKeisAttribut können angepasst oder gelöscht werden.
    /// Anschließend können dann noch properties hinzugefügt werden, alls benötigt.
    /// </summary>
    [Serializable]
    [PersistToTable("", "gruppe")]
    public abstract class GruppeEntityBase : AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged
    {
        #region Attributes
        private string _name;
        private string _beschreibung;
        /// <summary>
        /// Backing field for Id; PrimaryKey reads this field directly and writes through the Id
        /// setter.
        /// </summary>
        private int _id;
        #endregion
        #region Constructors
        public GruppeEntityBase()
            : base()
        {
        }
        public GruppeEntityBase(BrivoNor.Datenbank.Database database)
            : base(database)
        {
        }
        public GruppeEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
            : base(loadingFromDatabase, database)
        {
        }
        public GruppeEntityBase(GruppeEntityBase _gruppe)
            : base(_gruppe)
        {
            EObjectState old_State;
            old_State = _objectState;
        }
        /// <summary>
        /// These two value constructors write the fields directly, so the 50-character check and
        /// the change notifications in the setters do not run here.
        /// </summary>
        public GruppeEntityBase(BrivoNor.Datenbank.Database database
                        , string name
                        , string beschreibung
                        , int id
                        )
            : base(database)
        {
            _name = name;
            _beschreibung = beschreibung;
            _id = id;
        }
        public GruppeEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database
                        , string name
                        , string beschreibung
                        , int id
                        )
            : base(loadingFromDatabase, database)
        {
            _name = name;
            _beschreibung = beschreibung;
            _id = id;
        }
        #endregion

        #region System.Object methods
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }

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
                return _id;
            }

            // The value must be a boxed int: a boxed long or a string throws InvalidCastException,
            // and null throws NullReferenceException. Going through Id means the before and after
            // change notifications fire.
            set
            {
                Id = (int)value;
            }
        }
        #endregion
        #region Persistent properties
        /// <summary>
        /// Name
        /// </summary>
        [PersistAttribute(FieldLength = 50, Nullable = true)]
        public virtual string Name
        {
            get
            {
                return _name;
            }

            set
            {
                // The length check runs before any notification, so a rejected value leaves both
                // the field and the listeners untouched. For example, 50 characters are accepted,
                // 51 throw, and null is allowed.
                if (value != null && value.Length > 50)
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
                // Assigning the value already held raises no notifications.
                if (value != _name)
                {
                    this.raiseBeforePropertyChanged("Name");
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// Beschreibung
        /// </summary>
        [PersistAttribute(FieldLength = 50, Nullable = true)]
        public virtual string Beschreibung
        {
            get
            {
                return _beschreibung;
            }

            set
            {
                // Same 50-character limit as Name. The check counts UTF-16 characters, not bytes.
                if (value != null && value.Length > 50)
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Beschreibung", 50));
                if (value != _beschreibung)
                {
                    this.raiseBeforePropertyChanged("Beschreibung");
                    _beschreibung = value;
                    propertyChanged("Beschreibung");
                }
            }
        }
        /// <summary>
        /// Id
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual int Id
        {
            get
            {
                return _id;
            }

            set
            {
                if (value != _id)
                {
                    this.raiseBeforePropertyChanged("Id");
                    _id = value;
                    propertyChanged("Id");
                }
            }
        }
        #endregion
        #region ChildLists
        private Businessobjects.BusinessObjectsList<TestEntity> _cacheTestLstObj = null;
        /// <summary>
        /// Test-List
        /// </summary>
        [LinkedObjectProperty(typeof(TestEntity), "GruppeObj")]
        public virtual Businessobjects.BusinessObjectsList<TestEntity> TestLstObj
        {
            get
            {
                // Loads from the database only once per cache lifetime. With no Database set, the
                // cached list is returned as it is, holding only objects added through
                // AddToTestLstObj.
                if (Database != null && !cacheTestLstObj.IsLoaded)
                {
                    List<TestEntity> tmpList = new List<TestEntity>();
                    // Queries TestDAC by this object's current Id, so the Id must be set before
                    // the first read.
                    tmpList = TestDAC.Instance.FindByGruppeID(Database, this.Id);
                    cacheTestLstObj.LoadList(tmpList);
                }

                return cacheTestLstObj;
            }
        }

        private Businessobjects.BusinessObjectsList<TestEntity> cacheTestLstObj
        {
            get
            {
                // Creates the list on first use with this object as owner. Code that must not
                // create it checks _cacheTestLstObj instead.
                if (_cacheTestLstObj == null)
                    _cacheTestLstObj = new Businessobjects.BusinessObjectsList<TestEntity>(this);

                return _cacheTestLstObj;
            }
        }

        /// <summary>
        /// Sets IsLoaded back to false so the next read of TestLstObj queries the database again.
        /// </summary>
        public void ClearCacheTestLstObj()
        {
            cacheTestLstObj.Clear();
            cacheTestLstObj.IsLoaded = false;
        }
        private Businessobjects.BusinessObjectsList<SubgruppeEntity> _cacheSubgruppeLstObj = null;
        /// <summary>
        /// Subgruppe-List
        /// </summary>
        [LinkedObjectProperty(typeof(SubgruppeEntity), "GruppeObj")]
        public virtual Businessobjects.BusinessObjectsList<SubgruppeEntity> SubgruppeLstObj
        {
            get
            {
                // Same lazy loading as TestLstObj, but through SubgruppeDAC with this object's Id.
                if (Database != null && !cacheSubgruppeLstObj.IsLoaded)
                {
                    List<SubgruppeEntity> tmpList = new List<SubgruppeEntity>();
                    tmpList = SubgruppeDAC.Instance.FindByGruppe_id(Database, this.Id);
                    cacheSubgruppeLstObj.LoadList(tmpList);
                }

                return cacheSubgruppeLstObj;
            }
        }

        private Businessobjects.BusinessObjectsList<SubgruppeEntity> cacheSubgruppeLstObj
        {
            get
            {
                if (_cacheSubgruppeLstObj == null)
                    _cacheSubgruppeLstObj = new Businessobjects.BusinessObjectsList<SubgruppeEntity>(this);

                return _cacheSubgruppeLstObj;
            }
        }

        public void ClearCacheSubgruppeLstObj()
        {
            cacheSubgruppeLstObj.Clear();
            cacheSubgruppeLstObj.IsLoaded = false;
        }

        /// <summary>
        /// Adds the given object to the Test-List.
        /// </summary>
        public virtual TestEntity AddToTestLstObj(TestEntity _test)
        {
            // Copies the current Id into the child. SaveChilds copies it again, so a key assigned
            // to this object later still reaches the child.
            _test.GruppeID = this.Id;
            cacheTestLstObj.Add(_test);
            // Marks the cache as loaded, so later reads of TestLstObj return the cache without
            // querying the database until the cache is cleared.
            cacheTestLstObj.IsLoaded = true;
            return _test;
        }
        /// <summary>
        /// Adds the given object to the Subgruppe-List.
        /// </summary>
        public virtual SubgruppeEntity AddToSubgruppeLstObj(SubgruppeEntity _subgruppe)
        {
            _subgruppe.Gruppe_id = this.Id;
            cacheSubgruppeLstObj.Add(_subgruppe);
            cacheSubgruppeLstObj.IsLoaded = true;
            return _subgruppe;
        }
        /// <summary>
        /// Täte nicht den Test ob der Aktuelle Datensatz dirty ist
        /// alle Kindliste werden durchlaufen und gespeichert
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // Iterates over an array copy of WorkList, so saving or deleting a child cannot change
            // the collection being enumerated.
            foreach (TestEntity val in cacheTestLstObj.WorkList.ToArray())
            {
                val.GruppeID = Id;
                // Each child is saved through this object's Database and then switched to its
                // RootDatabase, so the object stays usable after this save.
                val.Database = base.Database;
                val.ClearCacheGruppeObj();
                // Children are deleted only when both flags are set; otherwise they are only
                // saved.
                if (delete && recursiveDelete)
                    val.Delete();
                val.Save();
                //Restore database for lists containig the real objects.
                val.Database = val.Database.RootDatabase;
            }
            // Emptying the cache and clearing IsLoaded makes the next read of TestLstObj reload
            // the children from the database.
            cacheTestLstObj.ClearComplete();
            cacheTestLstObj.IsLoaded = false;
            propertyChanged("TestLstObj", false);

            // Same save sequence as the Test list. Test children are always processed first, then
            // Subgruppe children, and the base class last.
            foreach (SubgruppeEntity val in cacheSubgruppeLstObj.WorkList.ToArray())
            {
                val.Gruppe_id = Id;
                val.Database = base.Database;
                val.ClearCacheGruppeObj();
                if (delete && recursiveDelete)
                    val.Delete();
                val.Save();
                //Restore database for lists containig the real objects.
                val.Database = val.Database.RootDatabase;
            }
            cacheSubgruppeLstObj.ClearComplete();
            cacheSubgruppeLstObj.IsLoaded = false;
            propertyChanged("SubgruppeLstObj", false);
            base.SaveChilds(delete, recursiveDelete);
        }

        /// <summary>
        /// Persists the given object to the database.
        /// All ChildLists will be updated too.
        /// </summary>
        public override void Save()
        {
            base.Save();//SaveChilds durch den Basisaufruf
        }

        /// <summary>
        /// Diese Methode entleert die Count-Liste und die Work-Liste wenn nichts hinzugefügt
        /// oder gelöscht wurde.
        /// </summary>
        public override void ResetAllLists()
        {
            // Tests the backing fields rather than the properties, so a list that was never read
            // is not created just to be reset.
            if (_cacheTestLstObj != null)
                cacheTestLstObj.ClearIfNothingIsAddedOrDeleted();
            if (_cacheSubgruppeLstObj != null)
                cacheSubgruppeLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        /// <summary>
        /// Die Methode soll alle Änderungen innerhalb der Liste und des Objektes, rückgängig
        /// machen.
        /// </summary>
        public override bool UndoChanges()
        {
            // Discards both caches, including children added but not yet saved. The properties
            // create the lists if needed, and the next read reloads them from the database.
            cacheTestLstObj.ClearComplete();
            cacheTestLstObj.IsLoaded = false;
            cacheSubgruppeLstObj.ClearComplete();
            cacheSubgruppeLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        #endregion
        #region AbstractBusinessObject methods
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // A cast that fails throws InvalidCastException before any field is changed.
            GruppeEntityBase _object = (GruppeEntityBase)abstractBusinessObject;
            this._name = _object._name;
            this._beschreibung = _object._beschreibung;
            this._id = _object._id;
            // Copies the object state together with the three fields. The child list caches are
            // not copied.
            this._objectState = _object._objectState;
        }
        public override object GetPropertyValue(string propertyName)
        {
            // Names are matched exactly and with case. Any other name, for example "name", goes to
            // the base class.
            switch (propertyName)
            {
                case "Name":
                    return this.Name;
                case "Beschreibung":
                    return this.Beschreibung;
                case "Id":
                    return this.Id;
            }
            return base.GetPropertyValue(propertyName);
        }

        /// <summary>
        /// Each case goes through the public setter, so the 50-character check and the
        /// notifications apply. Passing null for "Id" throws, while null is accepted for the two
        /// strings.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "Name":
                    this.Name = (string)value;
                    return;
                case "Beschreibung":
                    this.Beschreibung = (string)value;
                    return;
                case "Id":
                    this.Id = (int)value;
                    return;
            }
            base.SetPropertyValue(propertyName, value);
        }
        #endregion
    }
}
