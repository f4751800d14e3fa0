/*
 * Maps one SystemInfo row, keyed by a Guid, to an entity holding a Name and a Value string, with
 * setters that reject null and overlong text and raise change notifications only on a real change.
 * New objects get a random key and empty strings, so both non-null rules hold from the start.
 * CopyFrom copies the fields directly and then the source's object state, and GetPropertyValue and
 * SetPropertyValue map names to the typed properties, passing unknown names to the base class.
 * There is no child list, so saving and undoing rely on the base class.
 */
using System;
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
    [PersistToTable("ThemiSync", "SystemInfo")]
    public abstract class SystemInfoEntityBase : ThemiSyncBaseEntityEntity, INotifyPropertyChanged
    {
        private Guid _systemInfoID;
        private String _name;
        private String _value;


        #region Constructors
        public SystemInfoEntityBase()
            : base()
        {
        }

        public SystemInfoEntityBase(Database database)
            : base(database)
        {
        }

        public SystemInfoEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        public SystemInfoEntityBase(ThemiSyncBaseEntityEntity _systemInfo)
            : base(_systemInfo)
        {
            // Keeps this object's state across the base CopyFrom call instead of taking over the
            // source's state.
            EObjectState objectState = _objectState;
            base.CopyFrom(_systemInfo);
            _objectState = objectState;
        }

        public SystemInfoEntityBase(Database database, Guid systemInfoID, String name, String value)
            : base(database)
        {
            // Field writes skip the setters, so null or overlong strings passed here are stored
            // without an exception.
            _systemInfoID = systemInfoID;
            _name = name;
            _value = value;
        }

        public SystemInfoEntityBase(bool loadingFromDatabase, Database database, Guid systemInfoID, String name, String value)
            : base(loadingFromDatabase, database)
        {
            _systemInfoID = systemInfoID;
            _name = name;
            _value = value;
        }
        #endregion

        protected override void initializeNewObject()
        {
            // Both strings start empty rather than null because both setters reject null.
            _systemInfoID = Guid.NewGuid();
            _name = "";
            _value = "";
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Setting the key through SystemInfoID raises a change notification; a value that is not a
        /// boxed Guid throws InvalidCastException.
        /// </summary>
        public override Object PrimaryKey { get { return _systemInfoID; } set { SystemInfoID = (Guid) value; } }

        #region Properties
        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Guid SystemInfoID
        {
            get
            {
                return _systemInfoID;
            }
            set
            {
                if (value != _systemInfoID)
                {
                    _systemInfoID = value;
                    propertyChanged("SystemInfoID");
                }
            }
        }

        [Persist(FieldLength = 50, Nullable = false)]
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

                // The limit is 50 here, not 100 as on the other entities' Name, matching this
                // property's FieldLength.
                if (value != null && value.Length > 50)
                {
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
                }

                if (value != _name)
                {
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }

        [Persist(FieldLength = 1073741823, Nullable = false)]
        public virtual String Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Unlike a nullable Description, Value must not be null, matching Nullable = false
                // on its Persist attribute.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Value"));
                }

                if (value != null && value.Length > 1073741823)
                {
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Value", 1073741823));
                }

                // The string comparison is by value, so assigning equal text raises no
                // notification.
                if (value != _value)
                {
                    _value = value;
                    propertyChanged("Value");
                }
            }
        }
        #endregion

        #region CopyFrom
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException for any other type; the fields are copied
            // without checks, and the source's object state replaces whatever the base copy set.
            SystemInfoEntityBase _systemInfo = (SystemInfoEntityBase) (object) abstractBusinessObject;

            _systemInfoID = _systemInfo._systemInfoID;
            _name = _systemInfo._name;
            _value = _systemInfo._value;

            base.CopyFrom(abstractBusinessObject);
            _objectState = _systemInfo._objectState;
        }
        #endregion
    
        #region GetPropertyValue
        public override Object GetPropertyValue(String propertyName)
        {
            // Names are matched exactly and case-sensitively; anything else goes to the base
            // class.
            switch (propertyName)
            {
                case "SystemInfoID" : return SystemInfoID;
                case "Name" : return Name;
                case "Value" : return Value;
                default : return base.GetPropertyValue(propertyName);
            }
        }
        #endregion

        #region SetPropertyValue
        public override void SetPropertyValue(String propertyName, Object value)
        {
            switch (propertyName)
            {
                // Setting through the properties keeps the null and length checks, so passing null
                // for Name or Value throws NullNotAllowedException.
                case "SystemInfoID" : SystemInfoID = (Guid) value; break;
                case "Name" : Name = (String) value; break;
                case "Value" : Value = (String) value; break;
                default : base.SetPropertyValue(propertyName, value); break;
            }
        }
        #endregion
    }
}
