/*
 * A persisted entity for a row of table Dfs.ControlProperty, which holds a key, a required Name of
 * up to 50 characters, an optional Value and a required DataTypeID. The related DataTypeEntity can
 * be assigned through DataTypeObj, which is kept in a one-element cache list. Save writes that
 * object's key into DataTypeID before the base save runs, so an assigned object replaces the
 * stored ID only when the entity is saved. Undo, reset and the explicit clear method empty that
 * cache, after which DataTypeObj is looked up again by DataTypeID.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;
using System.Windows.Forms;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.DynamicFilterSearch.BL.DAC;

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
    [Serializable]
    [PersistToTableAttribute("Dfs", "ControlProperty")]
    public abstract class ControlPropertyEntityBase : DynamicFilterSearchBaseEntity, INotifyPropertyChanged
    {
        public ControlPropertyEntityBase()
            : base() {}

        public ControlPropertyEntityBase(Database database)
            : base(database) { }

        public ControlPropertyEntityBase(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database) { }

        /// <summary>
        /// Copy constructor. The object state set by the base constructor is saved before copying
        /// and restored afterwards, so the new instance keeps its own state instead of taking on
        /// the source's.
        /// </summary>
        public ControlPropertyEntityBase(DynamicFilterSearchBaseEntity _controlProperty)
            : base(_controlProperty)
        {
            EObjectState oldState = _objectState;
            base.CopyFrom(_controlProperty);

            //Den Status setzen
            _objectState = oldState;
        }

        public ControlPropertyEntityBase(Database database, Guid controlPropertyID, String name, String value, Guid dataTypeID)
            : base(database)
        {
            _controlPropertyID = controlPropertyID;
            _name = name;
            _value = value;
            _dataTypeID = dataTypeID;
        }

        public ControlPropertyEntityBase(Boolean loadingFromDatabase, Database database, Guid controlPropertyID, String name, String value, Guid dataTypeID)
            : base(loadingFromDatabase, database)
        {
            _controlPropertyID = controlPropertyID;
            _name = name;
            _value = value;
            _dataTypeID = dataTypeID;
        }

        //---------------------------------------------------------------------
        // Initialisierung
        //---------------------------------------------------------------------
        protected override void initializeNewObject()
        {
            // A fresh key, and an empty Name because Name may not be null. Value stays null and
            // DataTypeID stays Guid.Empty until they are set.
            _controlPropertyID = Guid.NewGuid();
            _name = "";
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }

        //--------------------------------------------------------------------------------
        #region Properties

       public override object PrimaryKey
       {
            get { return _controlPropertyID; }
            // Goes through the ControlPropertyID setter so that a change raises a notification. A
            // value that is not a boxed Guid throws InvalidCastException.
            set { ControlPropertyID = (Guid)value; }
       }

        private Guid _controlPropertyID;
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Guid ControlPropertyID
        {
            get
            {
                return _controlPropertyID;
            }
            set
            {
                if (_controlPropertyID != value)
                {
                    _controlPropertyID = value;
                    propertyChanged("ControlPropertyID");
                }
            }
        } 

        private String _name;
        [Persist(FieldLength = 50, Nullable = false)]
        public virtual String Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Null is rejected and so is anything longer than 50 characters, matching the
                // column definition. Both messages come from the resource manager. Assigning an
                // equal string raises no notification.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                }
                if (value != null && value.Length > 50)
                {
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
                }
                if (_name != value)
                {
                    _name = value;
                    propertyChanged("Name");
                }
            }
        } 

        private String _value;
        [Persist(FieldLength = int.MaxValue, Nullable = true)]
        public virtual String Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (value != null && value.Length > int.MaxValue)
                {
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Value", int.MaxValue));
                }
                // Null is allowed here. The notification fires only when the reference or content
                // actually differs.
                if (_value != value)
                {
                    _value = value;
                    propertyChanged("Value");
                }
            }
        } 

        private Guid _dataTypeID;
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "DataTypeObj")]
        public virtual Guid DataTypeID
        {
            get
            {
                return _dataTypeID;
            }
            set
            {
                if (_dataTypeID != value)
                {
                    _dataTypeID = value;
                    propertyChanged("DataTypeID");
                }
            }
        }

        /// <summary>
        /// Holds at most one assigned DataTypeEntity. It is created lazily by the cacheDataTypeObj
        /// property, so the field may still be null.
        /// </summary>
        private BusinessObjectsList<DataTypeEntity> _cacheDataTypeObj;

        private BusinessObjectsList<DataTypeEntity> cacheDataTypeObj
        {
            get
            {
                if (_cacheDataTypeObj == null)
                {
                    _cacheDataTypeObj = new BusinessObjectsList<DataTypeEntity>(this);
                }
                return _cacheDataTypeObj;
            }
        }

        [LinkedObjectProperty(typeof(DataTypeEntity), "ControlPropertyLstObj")]
        public virtual BrivoNor.DynamicFilterSearch.BL.Entities.DataTypeEntity DataTypeObj
        {
            get
            {
                // If an object was assigned, it is returned. Otherwise every read queries
                // DataTypeDAC by the current DataTypeID and does not store the result, so repeated
                // reads hit the DAC each time.
                if (cacheDataTypeObj.Count > 0)
                {
                    return _cacheDataTypeObj[0];
                }
                return DataTypeDAC.Instance.FindByPrimaryKey(Database, DataTypeID);
            }
            set
            {
                // Null is refused even though the getter can return a lookup result. The setter
                // replaces the cached entry but leaves DataTypeID unchanged until Save copies it
                // over.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "DataTypeID"));
                }
                cacheDataTypeObj.Clear();
                cacheDataTypeObj.Add(value);
            }
        }

        /// <summary>
        /// Diese Methode erzwingt das neuladen des Objektes für die DataTypeObj - Liste
        /// </summary>
        public void ClearCacheDataTypeObj()
        {
            // Drops any assigned object so the getter falls back to the lookup by DataTypeID.
            cacheDataTypeObj.Clear();
            cacheDataTypeObj.IsLoaded = false;
        }
        #endregion
        #region programmierte Methoden

        /// <summary>
        /// Überladene PropertyMethod
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName)
        {
            // Maps property names used by generic code to typed properties. Unknown names go to
            // the base class.
            switch (propertyName)
            {
                case "ControlPropertyID":
                    return this.ControlPropertyID;
                case "Name":
                    return this.Name;
                case "Value":
                    return this.Value;
                case "DataTypeID":
                    return this.DataTypeID;
                case "DataTypeObj":
                    return this.DataTypeObj;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }

        public override void SetPropertyValue(string propertyName, object value)
        {
            // There is no DataTypeObj case, so that name falls through to the base. The casts
            // throw if the value has the wrong type, and a null for a Guid property also throws.
            switch (propertyName)
            {
                case "ControlPropertyID":
                    this.ControlPropertyID = (Guid)value;
                    break;
                case "Name":
                    this.Name = (String)value;
                    break;
                case "Value":
                    this.Value = (String)value;
                    break;
                case "DataTypeID":
                    this.DataTypeID = (Guid)value;
                    break;
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }

        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            base.SaveChilds(delete, recursiveDelete);
        }

        public override void Save()
        {
            #region DataTypeEntity speichern
            DataTypeEntity[] cacheDataTypeObjs;
            // The work list is copied into an array before the loop. If several objects were
            // registered, the last one's key wins in DataTypeID.
            cacheDataTypeObjs = cacheDataTypeObj.WorkList.ToArray();
            foreach (DataTypeEntity obj in cacheDataTypeObjs)
            {
                DataTypeID = obj.DataTypeID;
            }

            // During a validation-only pass the cache is left alone, so the real save can still
            // use it. Otherwise the cache is fully cleared and marked as not loaded, so the next
            // read of DataTypeObj looks up the saved ID.
            if(!OnlyValidating)
            {
                //Die Registrierung des Objektes aus den Änderunglisten entfernen
                cacheDataTypeObj.ClearComplete();
                //Die Liste soll beim nächen Mal neu geladen werden
                cacheDataTypeObj.IsLoaded = false;
                propertyChanged("DataTypeObj", false);
            }
            #endregion

            base.Save();
        }

        public override void ResetAllLists()
        {
            // Checks the field, not the property, so that a reset does not create a cache that was
            // never used.
            if (this._cacheDataTypeObj != null)
            {
                this.cacheDataTypeObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }

        public override bool UndoChanges()
        {
            // The pending DataTypeObj assignment is discarded before the base undo restores field
            // values, so the getter will use the restored DataTypeID.
            this.cacheDataTypeObj.ClearComplete();
            this.cacheDataTypeObj.IsLoaded = false;

            return base.UndoChanges();
        }
        #endregion

        #region zusätzliche Methoden

        /// <summary>
        /// Kopiert alle Daten einer Instanz dieser Klasse in die aktuelle Instanz.
        /// In der aktuellen Instanz werden die Daten überschreiben.
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException for any object that is not a
            // ControlPropertyEntityBase.
            ControlPropertyEntityBase boc = (ControlPropertyEntityBase)abstractBusinessObject;

            _controlPropertyID = boc._controlPropertyID;
            _name = boc._name;
            _value = boc._value;
            _dataTypeID = boc._dataTypeID;

            base.CopyFrom(abstractBusinessObject);

            // Runs after the base copy, so this instance ends up with the source's object state.
            // The copy constructor does the opposite.
            _objectState = boc._objectState;
        }

        #endregion
    }
}
