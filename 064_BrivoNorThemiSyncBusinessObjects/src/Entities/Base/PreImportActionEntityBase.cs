/*
 * Maps one PreImportAction row, keyed by a Byte ID, to an entity with a checked, change-notifying
 * Name, and manages its child ImportConfigurationEntity list. The list is created on first use
 * and, while a Database is attached and the list is not marked loaded, is filled through
 * ImportConfigurationDAC by this action's ID. SaveChilds saves each child with this entity's
 * Database and then clears the cache so the next read queries again; UndoChanges and ResetAllLists
 * also drop cached children. Name-based GetPropertyValue and SetPropertyValue route to the typed
 * properties, and unknown names go to the base class.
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
    [PersistToTable("ThemiSync", "PreImportAction")]
    public abstract class PreImportActionEntityBase : ThemiSyncBaseEntityEntity, INotifyPropertyChanged
    {
        private Byte _preImportActionID;
        private String _name;
        /// <summary>
        /// Null until the private accessor first creates it; ResetAllLists uses that null to skip
        /// untouched lists.
        /// </summary>
        private BusinessObjectsList<ImportConfigurationEntity> _cacheImportConfigurationLstObj;


        #region Constructors
        public PreImportActionEntityBase()
            : base()
        {
        }

        public PreImportActionEntityBase(Database database)
            : base(database)
        {
        }

        public PreImportActionEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        public PreImportActionEntityBase(ThemiSyncBaseEntityEntity _preImportAction)
            : base(_preImportAction)
        {
            // Keeps this object's state across the base CopyFrom call, so the copy does not take
            // over the source's state.
            EObjectState objectState = _objectState;
            base.CopyFrom(_preImportAction);
            _objectState = objectState;
        }

        public PreImportActionEntityBase(Database database, Byte preImportActionID, String name)
            : base(database)
        {
            // Direct field writes bypass the Name setter, so a null or overlong name is accepted
            // here without an exception or a notification.
            _preImportActionID = preImportActionID;
            _name = name;
        }

        public PreImportActionEntityBase(bool loadingFromDatabase, Database database, Byte preImportActionID, String name)
            : base(loadingFromDatabase, database)
        {
            _preImportActionID = preImportActionID;
            _name = name;
        }
        #endregion

        protected override void initializeNewObject()
        {
            // Unlike the Guid-keyed entities, no key is generated here: PreImportActionID stays at
            // its default of 0 unless a caller sets it.
            _name = "";
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Unboxing requires a boxed Byte; an Int32, for example, throws InvalidCastException even
        /// if it is small enough.
        /// </summary>
        public override Object PrimaryKey { get { return _preImportActionID; } set { PreImportActionID = (Byte) value; } }

        #region Properties
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Byte PreImportActionID
        {
            get
            {
                return _preImportActionID;
            }
            set
            {
                if (value != _preImportActionID)
                {
                    _preImportActionID = value;
                    propertyChanged("PreImportActionID");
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
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                }

                // A 100-character name is accepted and a 101-character one throws, matching
                // FieldLength = 100.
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
        #endregion

        #region ImportConfigurationLstObjFunctions
        [LinkedObjectProperty(typeof(ImportConfigurationEntity), "PreImportActionObj")]
        public virtual BusinessObjectsList<ImportConfigurationEntity> ImportConfigurationLstObj
        {
            get
            {
                // Queries only with an attached Database and an unloaded cache; otherwise it
                // returns the cached contents as they are.
                if (Database != null && !cacheImportConfigurationLstObj.IsLoaded)
                {
                    List<ImportConfigurationEntity> importConfigurationLst = new List<ImportConfigurationEntity>();
                    importConfigurationLst = ImportConfigurationDAC.Instance.FindByPreImportActionID(Database, this.PreImportActionID);
                    cacheImportConfigurationLstObj.LoadList(importConfigurationLst);
                }

                return cacheImportConfigurationLstObj;
            }
        }

        private BusinessObjectsList<ImportConfigurationEntity> cacheImportConfigurationLstObj
        {
            get
            {
                if (_cacheImportConfigurationLstObj == null)
                {
                    _cacheImportConfigurationLstObj = new BusinessObjectsList<ImportConfigurationEntity>(this);
                }

                return _cacheImportConfigurationLstObj;
            }
        }

        public void ClearCacheImportConfigurationLstObj()
        {
            cacheImportConfigurationLstObj.Clear();
            cacheImportConfigurationLstObj.IsLoaded = false;
        }


        public virtual ImportConfigurationEntity AddToImportConfigurationLstObj(ImportConfigurationEntity _importConfiguration)
        {
            // Sets the child's foreign key to this action's ID before adding it, and marking the
            // list loaded means existing database children are not fetched on the next read.
            _importConfiguration.PreImportActionID = this.PreImportActionID;
            cacheImportConfigurationLstObj.Add(_importConfiguration);
            cacheImportConfigurationLstObj.IsLoaded = true;
            return _importConfiguration;
        }
        #endregion

        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // Iterates over a copy of the work list, so changes to the list during a child's save
            // do not disturb the loop.
            ImportConfigurationEntity[] importConfigurationArray = cacheImportConfigurationLstObj.WorkList.ToArray();
            foreach (ImportConfigurationEntity _importConfiguration in importConfigurationArray)
            {
                // The key is stamped again in case this action's ID changed after the child was
                // added; the child's cached parent is then dropped so it resolves from the new
                // key.
                _importConfiguration.PreImportActionID = this.PreImportActionID;
                _importConfiguration.Database = Database;
                _importConfiguration.ClearCachePreImportActionObj();

                // Delete runs only when both flags are set; Save runs for every child either way,
                // and the child's Database is then reset to its RootDatabase.
                if (delete)
                {
                    if (recursiveDelete)
                    {
                        _importConfiguration.Delete();
                    }
                }

                _importConfiguration.Save();
                _importConfiguration.Database = _importConfiguration.Database.RootDatabase;
            }
            // After all children are saved the cache is emptied and unloaded, so the next read
            // reloads from the database.
            cacheImportConfigurationLstObj.ClearComplete();
            cacheImportConfigurationLstObj.IsLoaded = false;
            propertyChanged("ImportConfigurationLstObj", false);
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
            if (_cacheImportConfigurationLstObj != null)
            {
                cacheImportConfigurationLstObj.ClearIfNothingIsAddedOrDeleted();
            }

            base.ResetAllLists();
        }
        #endregion

        #region Undo Changes
        public override bool UndoChanges()
        {
            // Pending additions are discarded along with loaded children before the base class
            // undoes this entity's changes.
            cacheImportConfigurationLstObj.ClearComplete();
            cacheImportConfigurationLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        #endregion

        #region CopyFrom
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Throws InvalidCastException for a source of another type; the fields are copied
            // without validation or notifications, and the object state is then taken from the
            // source.
            PreImportActionEntityBase _preImportAction = (PreImportActionEntityBase) (object) abstractBusinessObject;

            _preImportActionID = _preImportAction._preImportActionID;
            _name = _preImportAction._name;

            base.CopyFrom(abstractBusinessObject);
            _objectState = _preImportAction._objectState;
        }
        #endregion
    
        #region GetPropertyValue
        public override Object GetPropertyValue(String propertyName)
        {
            switch (propertyName)
            {
                case "PreImportActionID" : return PreImportActionID;
                case "Name" : return Name;
                default : return base.GetPropertyValue(propertyName);
            }
        }
        #endregion

        #region SetPropertyValue
        public override void SetPropertyValue(String propertyName, Object value)
        {
            switch (propertyName)
            {
                // Goes through the setters, so Name keeps its null and length checks; the ID must
                // be a boxed Byte or the unboxing cast throws.
                case "PreImportActionID" : PreImportActionID = (Byte) value; break;
                case "Name" : Name = (String) value; break;
                default : base.SetPropertyValue(propertyName, value); break;
            }
        }
        #endregion
    }
}
