/*
 * Defines the persisted fields of a post mark row in the Dms PostMark table as an abstract entity
 * layered on DmsBaseEntity. Each public property guards one field. Setters check the column limits
 * where there are any, and only when the value really changes do they call
 * raiseBeforePropertyChanged, assign, then call propertyChanged. Values reach the fields in three
 * ways: through those setters, through the by-name SetPropertyValue switch that forwards to the
 * setters, or directly through the full-value constructors and CopyFrom, which skip both the
 * checks and the change calls. GetPropertyValue and SetPropertyValue handle the ten own names and
 * pass any other name down the base chain.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Datenbank;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
    [Serializable]
    [PersistToTable("Dms", "PostMark", true)]

    public abstract class PostMarkEntityBase : DmsBaseEntity, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the primary key. PrimaryKey and PostMarkID both read and write it, and
        /// initializeNewObject gives a new object a fresh Guid here.
        /// </summary>
        private System.Guid _postMarkID;
        /// <summary>
        /// Name keeps this non-null and at most 200 characters only when set through its setter.
        /// The full-value constructors and CopyFrom can store any value here, including null.
        /// </summary>
        private string _name;
        private string _title;
        /// <summary>
        /// Held by reference, so a caller that changes the array's bytes in place changes this
        /// entity's value without any change call.
        /// </summary>
        private byte[] _picture;
        private DateTime? _lastUsedDateTime;
        private bool _objectIsDeleted;
        private System.DateTime _objectCreatedDateTime;
        private System.Guid _objectCreatedUserID;
        private System.DateTime _objectChangedDateTime;
        private System.Guid _objectChangedUserID;

        /// <summary>
        /// These three only forward to the base constructors and leave every post mark field at its
        /// type default.
        /// </summary>
        public PostMarkEntityBase() : base() { }
        public PostMarkEntityBase(Database database) : base(database) { }
        public PostMarkEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }
        /// <summary>
        /// This constructor only initializes the base class.
        /// If needed in derived classes the remaining properties need to
        /// be initialized.
        /// </summary>
        public PostMarkEntityBase(DmsBaseEntity _postMark)
            : base(_postMark)
        {
            // The object state is saved first because base.CopyFrom, through DmsBaseEntityBase,
            // overwrites _objectState with the source's, and restoring it keeps this instance's
            // own state. Only base-level data is copied, so the post mark fields stay at their
            // defaults.
            EObjectState tempObjectState = this._objectState;
            base.CopyFrom(_postMark);
            this._objectState = tempObjectState;
        }

        /// <summary>
        /// Assigns the fields directly, so the Name null and length checks and the before/after
        /// change calls are all skipped. A null or 300-character name is stored exactly as given.
        /// </summary>
        public PostMarkEntityBase(Database database, System.Guid postMarkID, string name, string title, byte[] picture, DateTime? lastUsedDateTime, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(database)
        {
            this._postMarkID = postMarkID;
            this._name = name;
            this._title = title;
            this._picture = picture;
            this._lastUsedDateTime = lastUsedDateTime;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
        }

        /// <summary>
        /// Same as the constructor above, but it forwards loadingFromDatabase to the base. The
        /// fields are likewise set without checks or change calls.
        /// </summary>
        public PostMarkEntityBase(bool loadingFromDatabase, Database database, System.Guid postMarkID, string name, string title, byte[] picture, DateTime? lastUsedDateTime, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(loadingFromDatabase, database)
        {
            this._postMarkID = postMarkID;
            this._name = name;
            this._title = title;
            this._picture = picture;
            this._lastUsedDateTime = lastUsedDateTime;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
        }

        protected override void initializeNewObject()
        {
            // A new post mark gets its own Guid key here. Name is then set to an empty string
            // through the field, which meets the non-null rule without the setter's change calls.
            // Both steps happen before base.initializeNewObject runs.
            this._postMarkID = System.Guid.NewGuid();
            _name = "";
            base.initializeNewObject();
        }

        protected override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Overrides the DmsBaseEntityBase version, which throws
        /// PrimaryKeyPropertyNotAvailableException, because this entity has a single Guid key.
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
                return _postMarkID;
            }
            set
            {
                // Goes through PostMarkID so the change calls fire. A boxed value that is not a
                // Guid throws InvalidCastException, and null throws NullReferenceException on
                // unboxing.
                PostMarkID = (System.Guid)value;
            }
        }

        [PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual System.Guid PostMarkID
        {
            get
            {
                return _postMarkID;
            }
            set
            {
                // Guids compare by value, so assigning the current key again raises nothing.
                if (value != this._postMarkID)
                {
                    raiseBeforePropertyChanged("PostMarkID");
                    this._postMarkID = value;
                    propertyChanged("PostMarkID");
                }
            }
        }


        [Persist(FieldLength = 200, Nullable = false)]
        public virtual string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Null is checked first, so the length test below never sees it. The message is
                // the NOTNULLEXCEPTION resource with the property name filled in.
                if (value == null)
                {
                    throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                }

                // Matches the 200 FieldLength on the Persist attribute. A 200-character name is
                // accepted, while 201 characters throw FieldLengthException, with the name and the
                // limit formatted into the FIELDLENGTHEXCEPTION resource.
                if (value != null && value.Length > 200)
                {
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 200));
                }

                // String != compares content, so assigning an equal string from another source
                // raises no change calls.
                if (value != this._name)
                {
                    raiseBeforePropertyChanged("Name");
                    this._name = value;
                    propertyChanged("Name");
                }
            }
        }


        [Persist(FieldLength = 200, Nullable = true)]
        public virtual string Title
        {
            get
            {
                return _title;
            }
            set
            {
                // Unlike Name, null is allowed here, matching Nullable = true. Only strings longer
                // than 200 characters are rejected.
                if (value != null && value.Length > 200)
                {
                    throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200));
                }

                if (value != this._title)
                {
                    raiseBeforePropertyChanged("Title");
                    this._title = value;
                    propertyChanged("Title");
                }
            }
        }


        [Persist(FieldLength = 0, Nullable = true)]
        public virtual byte[] Picture
        {
            get
            {
                return _picture;
            }
            set
            {
                // Array != compares references. A new array with identical bytes counts as a
                // change, while the same array modified in place does not.
                if (value != this._picture)
                {
                    raiseBeforePropertyChanged("Picture");
                    this._picture = value;
                    propertyChanged("Picture");
                }
            }
        }


        [Persist(FieldLength = 0, Nullable = true)]
        public virtual DateTime? LastUsedDateTime
        {
            get
            {
                return _lastUsedDateTime;
            }
            set
            {
                // Nullable.Compare treats two nulls as equal and null as less than any date. So
                // null to null raises nothing, while null to a date, or a date to null, raises the
                // change calls.
                if (Nullable.Compare(value, this._lastUsedDateTime) != 0)
                {
                    raiseBeforePropertyChanged("LastUsedDateTime");
                    this._lastUsedDateTime = value;
                    propertyChanged("LastUsedDateTime");
                }
            }
        }


        [Persist(FieldLength = 0, Nullable = false)]
        public virtual bool ObjectIsDeleted
        {
            get
            {
                return _objectIsDeleted;
            }
            set
            {
                if (value != this._objectIsDeleted)
                {
                    raiseBeforePropertyChanged("ObjectIsDeleted");
                    this._objectIsDeleted = value;
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }


        //Define in sub-classes to get special behaviour if needed
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        [InsertValue("NowCalculator")]
        public virtual System.DateTime ObjectCreatedDateTime
        {
            get
            {
                return _objectCreatedDateTime;
            }
            set
            {
                // The audit setters follow the same change-only pattern as the other properties
                // and accept any value. Nothing in this class reads the attributes above them.
                if (value != this._objectCreatedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectCreatedDateTime");
                    this._objectCreatedDateTime = value;
                    propertyChanged("ObjectCreatedDateTime");
                }
            }
        }


        //Define in sub-classes to get special behaviour if needed
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
        [InsertValue("CurrentUserCalculator")]
        public virtual System.Guid ObjectCreatedUserID
        {
            get
            {
                return _objectCreatedUserID;
            }
            set
            {
                if (value != this._objectCreatedUserID)
                {
                    raiseBeforePropertyChanged("ObjectCreatedUserID");
                    this._objectCreatedUserID = value;
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }


        //Define in sub-classes to get special behaviour if needed
        [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        [SaveValue("NowCalculator")]
        [InsertValue("NowCalculator")]
        public virtual System.DateTime ObjectChangedDateTime
        {
            get
            {
                return _objectChangedDateTime;
            }
            set
            {
                if (value != this._objectChangedDateTime)
                {
                    raiseBeforePropertyChanged("ObjectChangedDateTime");
                    this._objectChangedDateTime = value;
                    propertyChanged("ObjectChangedDateTime");
                }
            }
        }


        //Define in sub-classes to get special behaviour if needed
        [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        [SaveValue("CurrentUserCalculator")]
        [InsertValue("CurrentUserCalculator")]
        public virtual System.Guid ObjectChangedUserID
        {
            get
            {
                return _objectChangedUserID;
            }
            set
            {
                if (value != this._objectChangedUserID)
                {
                    raiseBeforePropertyChanged("ObjectChangedUserID");
                    this._objectChangedUserID = value;
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }

        #region export region

        /// <summary>
        /// CopyFrom copies all properties from the parameter object to this.
        /// After successfull execution the parameter object and this object
        /// are equal except their object identity
        /// </summary>
        /// <param name="abstractBusinessObject">Source object</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // Throws InvalidCastException when the source is not a PostMarkEntityBase, before any
            // field is touched.
            PostMarkEntityBase _o = (PostMarkEntityBase)abstractBusinessObject;
            // The fields are copied directly, so no checks or change calls happen. Picture ends up
            // sharing the source's array.
            this._postMarkID = _o._postMarkID;
            this._name = _o._name;
            this._title = _o._title;
            this._picture = _o._picture;
            this._lastUsedDateTime = _o._lastUsedDateTime;
            this._objectIsDeleted = _o._objectIsDeleted;
            this._objectCreatedDateTime = _o._objectCreatedDateTime;
            this._objectCreatedUserID = _o._objectCreatedUserID;
            this._objectChangedDateTime = _o._objectChangedDateTime;
            this._objectChangedUserID = _o._objectChangedUserID;
            // Runs after the own fields, so the inherited data is copied last.
            // DmsBaseEntityBase.CopyFrom and the line after it both take _objectState from the
            // source, so after the copy this object's state equals the source's.
            base.CopyFrom(abstractBusinessObject);
            this._objectState = _o._objectState;
        }

        public override object GetPropertyValue(string propertyName)
        {
            // Copy after this line

            #region generated code
            switch (propertyName)
            {
                // Names must match exactly, including case. Values come from the properties, so
                // Guid, bool and DateTime values are returned boxed.
                case "PostMarkID":
                    return PostMarkID;
                case "Name":
                    return Name;
                case "Title":
                    return Title;
                case "Picture":
                    return Picture;
                case "LastUsedDateTime":
                    return LastUsedDateTime;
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
                    // Any other name goes to DmsBaseEntity.GetPropertyValue, which first asks
                    // GetPropertyValueForMetaData. Because the ten names are matched here first,
                    // an override of that hook cannot shadow them.
                    return base.GetPropertyValue(propertyName);
            }
            #endregion
            // Copy before this line
        }

        public override void SetPropertyValue(string propertyName, object value)
        {
            // Copy after this line

            #region generated code
            switch (propertyName)
            {
                // Each case assigns through the property, so the Name and Title checks and the
                // change calls apply. The casts unbox exactly: a boxed int for PostMarkID throws
                // InvalidCastException, and null for a Guid, bool or DateTime throws
                // NullReferenceException.
                case "PostMarkID":
                    PostMarkID = (System.Guid)value;
                    break;
                case "Name":
                    Name = (string)value;
                    break;
                case "Title":
                    Title = (string)value;
                    break;
                case "Picture":
                    Picture = (byte[])value;
                    break;
                // Null is accepted here because the target is DateTime?, and it clears the
                // timestamp.
                case "LastUsedDateTime":
                    LastUsedDateTime = (DateTime?)value;
                    break;
                case "ObjectIsDeleted":
                    ObjectIsDeleted = (bool)value;
                    break;
                case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = (System.DateTime)value;
                    break;
                case "ObjectCreatedUserID":
                    ObjectCreatedUserID = (System.Guid)value;
                    break;
                case "ObjectChangedDateTime":
                    ObjectChangedDateTime = (System.DateTime)value;
                    break;
                case "ObjectChangedUserID":
                    ObjectChangedUserID = (System.Guid)value;
                    break;
                default:
                    // Names not handled above pass unchanged to the base implementation.
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
            #endregion
            // Copy before this line
        }

        #endregion
    }
}
