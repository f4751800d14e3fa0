/*
 * Holds one row of the persisted PeriodAppointment data, with change-notifying setters, null and
 * length checks on the two strings, and cached links to a calendar resource, a parent appointment
 * and child appointments. Setters raise a before-change event, store the value and then raise a
 * change event, but only when the value really differs. Linked objects assigned through the object
 * properties sit in lazily created cache lists until Save copies their keys into
 * CalendarResourceID and PeriodAppointmentParentID before calling the base Save. SaveChilds then
 * writes each cached child under this appointment's ID. UndoChanges, ResetAllLists and the
 * ClearCache methods reset those lists so the next read queries the database again.
 */
using System;
// The base "PeriodAppointmentEntityBase" class, responsible for managing the data.
namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
    [Serializable]
    [BrivoNor.Businessobjects.Attributes.PersistToTableAttribute("Trt", "PeriodAppointment", true)]
    public abstract class PeriodAppointmentEntityBase : BrivoNor.Businessobjects.AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field of the primary key; initializeNewObject gives it a fresh Guid, while the
        /// value constructors and CopyFrom assign it directly.
        /// </summary>
        private System.Guid _periodAppointmentID;
        /// <summary>
        /// Null means the appointment has no parent, in which case PeriodAppointmentParentObj
        /// returns null without a query.
        /// </summary>
        private System.Nullable<System.Guid> _periodAppointmentParentID;
        private System.Guid _calendarResourceID;
        /// <summary>
        /// Name and Description are set to empty strings by initializeNewObject, and their setters
        /// refuse null, so only the direct-assignment paths can put null here.
        /// </summary>
        private string _name;
        private string _description;
        private System.DateTime _startDate;
        private System.DateTime _endDate;
        private int _color;
        private bool _objectIsDeleted;
        private System.DateTime _objectCreatedDateTime;
        private System.Guid _objectCreatedUserID;
        private System.DateTime _objectChangedDateTime;
        private System.Guid _objectChangedUserID;
        /// <summary>
        /// The three caches are created on first use by the private getters below; ResetAllLists
        /// reads these fields directly so that it does not create lists that were never used.
        /// </summary>
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity> _cachePeriodAppointmentLstObj = null;
        /// <summary>
        /// A list is used for a single linked resource; the CalendarResourceObj setter clears it
        /// before adding, so it holds at most one entry through that path.
        /// </summary>
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity> _cacheCalendarResourceObj = null;
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity> _cachePeriodAppointmentParentObj = null;
        
        /// <summary>
        /// Leaves every field at its type default; whether initializeNewObject runs is up to the
        /// base class.
        /// </summary>
        public PeriodAppointmentEntityBase()
        {
        }
        
        public PeriodAppointmentEntityBase(BrivoNor.Datenbank.Database database) : 
                base(database)
        {
        }
        
        /// <summary>
        /// The loadingFromDatabase flag is only handed to the base constructor; this class does not
        /// read it.
        /// </summary>
        public PeriodAppointmentEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database) : 
                base(loadingFromDatabase, database)
        {
        }
        
        /// <summary>
        /// Only forwards the source object to the base constructor; no field of this class is
        /// assigned here.
        /// </summary>
        public PeriodAppointmentEntityBase(BrivoNor.Trainingstimer.BusinessObjects.Entities.Base.PeriodAppointmentEntityBase _periodAppointment) : 
                base(_periodAppointment)
        {
        }
        
        /// <summary>
        /// Assigns the backing fields directly, skipping the setters, so no null or length checks
        /// run and no change events are raised; a null name or description is stored as given.
        /// </summary>
        public PeriodAppointmentEntityBase(BrivoNor.Datenbank.Database database, System.Guid periodAppointmentID, System.Nullable<System.Guid> periodAppointmentParentID, System.Guid calendarResourceID, string name, string description, System.DateTime startDate, System.DateTime endDate, int color, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : 
                base(database)
        {
            this._periodAppointmentID = periodAppointmentID;
            this._periodAppointmentParentID = periodAppointmentParentID;
            this._calendarResourceID = calendarResourceID;
            this._name = name;
            this._description = description;
            this._startDate = startDate;
            this._endDate = endDate;
            this._color = color;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
        }
        
        /// <summary>
        /// Same direct assignment as the constructor above, with the loadingFromDatabase flag
        /// passed on to the base.
        /// </summary>
        public PeriodAppointmentEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, System.Guid periodAppointmentID, System.Nullable<System.Guid> periodAppointmentParentID, System.Guid calendarResourceID, string name, string description, System.DateTime startDate, System.DateTime endDate, int color, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : 
                base(loadingFromDatabase, database)
        {
            this._periodAppointmentID = periodAppointmentID;
            this._periodAppointmentParentID = periodAppointmentParentID;
            this._calendarResourceID = calendarResourceID;
            this._name = name;
            this._description = description;
            this._startDate = startDate;
            this._endDate = endDate;
            this._color = color;
            this._objectIsDeleted = objectIsDeleted;
            this._objectCreatedDateTime = objectCreatedDateTime;
            this._objectCreatedUserID = objectCreatedUserID;
            this._objectChangedDateTime = objectChangedDateTime;
            this._objectChangedUserID = objectChangedUserID;
        }
        
        /// <summary>
        /// Gives a new object a unique key and empty strings so that Name and Description already
        /// satisfy their non-null rule before the base initialization runs.
        /// </summary>
        protected override void initializeNewObject()
        {
            this._periodAppointmentID = System.Guid.NewGuid();
            this._name = "";
            this._description = "";
            base.initializeNewObject();
        }
        
        protected override void initialize()
        {
            base.initialize();
        }
        
        /// <summary>
        /// Exposes the Guid key as object; the setter unboxes the value to Guid, so any other boxed
        /// type throws InvalidCastException, and it goes through PeriodAppointmentID so change
        /// events still fire.
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
                return this._periodAppointmentID;
            }
            set
            {
                this.PeriodAppointmentID = ((System.Guid)(value));
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.PrimaryKeyAttribute(FieldLength=0, Nullable=false)]
        public virtual System.Guid PeriodAppointmentID
        {
            get
            {
                return this._periodAppointmentID;
            }
            set
            {
                // Assigning the current value is a no-op with no events; otherwise the
                // before-change event fires while the old value is still in place.
                if ((value != this._periodAppointmentID))
                {
                    this.raiseBeforePropertyChanged("PeriodAppointmentID");
                    this._periodAppointmentID = value;
                    this.propertyChanged("PeriodAppointmentID");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=true, ForeignKeyObject="PeriodAppointmentParentObj")]
        public virtual System.Nullable<System.Guid> PeriodAppointmentParentID
        {
            get
            {
                return this._periodAppointmentParentID;
            }
            set
            {
                System.Nullable<System.Guid> newValue = value;
                System.Nullable<System.Guid> oldValue = this._periodAppointmentParentID;
                // Changed when exactly one side has a value, or both have values that differ; null
                // to null and G to the same G are no-ops, while null to G or G to null raise both
                // events.
                if ((newValue.HasValue != oldValue.HasValue || (newValue.HasValue && newValue.GetValueOrDefault() != oldValue.GetValueOrDefault())))
                {
                    this.raiseBeforePropertyChanged("PeriodAppointmentParentID");
                    this._periodAppointmentParentID = value;
                    this.propertyChanged("PeriodAppointmentParentID");
                }
            }
        }
        
        /// <summary>
        /// Linked to CalendarResourceObj through ForeignKeyObject; Save overwrites this ID from a
        /// cached resource object if one was assigned.
        /// </summary>
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, ForeignKeyObject="CalendarResourceObj")]
        public virtual System.Guid CalendarResourceID
        {
            get
            {
                return this._calendarResourceID;
            }
            set
            {
                if ((value != this._calendarResourceID))
                {
                    this.raiseBeforePropertyChanged("CalendarResourceID");
                    this._calendarResourceID = value;
                    this.propertyChanged("CalendarResourceID");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=50, Nullable=false)]
        public virtual string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // The null check runs first, so the null test in the length check below is always
                // true when it is reached.
                if ((value == null))
                {
                    throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                }
                // Length is counted in UTF-16 characters: a 50-character name passes, a
                // 51-character one throws FieldLengthException naming Name and 50.
                if (((value != null) 
                            && (value.Length > 50)))
                {
                    throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
                }
                if ((value != this._name))
                {
                    this.raiseBeforePropertyChanged("Name");
                    this._name = value;
                    this.propertyChanged("Name");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=1073741823, Nullable=false)]
        public virtual string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // Same null and length rules as Name, with 1073741823 as the limit, the largest
                // value that the FieldLength attribute also carries.
                if ((value == null))
                {
                    throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Description"));
                }
                if (((value != null) 
                            && (value.Length > 1073741823)))
                {
                    throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
                }
                if ((value != this._description))
                {
                    this.raiseBeforePropertyChanged("Description");
                    this._description = value;
                    this.propertyChanged("Description");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false)]
        public virtual System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // StartDate and EndDate are set independently; nothing here checks that EndDate is
                // not before StartDate.
                if ((value != this._startDate))
                {
                    this.raiseBeforePropertyChanged("StartDate");
                    this._startDate = value;
                    this.propertyChanged("StartDate");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false)]
        public virtual System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                if ((value != this._endDate))
                {
                    this.raiseBeforePropertyChanged("EndDate");
                    this._endDate = value;
                    this.propertyChanged("EndDate");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false)]
        public virtual int Color
        {
            get
            {
                return this._color;
            }
            set
            {
                if ((value != this._color))
                {
                    this.raiseBeforePropertyChanged("Color");
                    this._color = value;
                    this.propertyChanged("Color");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false)]
        public virtual bool ObjectIsDeleted
        {
            get
            {
                return this._objectIsDeleted;
            }
            set
            {
                if ((value != this._objectIsDeleted))
                {
                    this.raiseBeforePropertyChanged("ObjectIsDeleted");
                    this._objectIsDeleted = value;
                    this.propertyChanged("ObjectIsDeleted");
                }
            }
        }
        
        /// <summary>
        /// Only the created-fields carry InsertValueAttribute alone; the two changed-fields below
        /// also carry SaveValueAttribute, and all four set IsUsedForSyncHashGeneration to false.
        /// </summary>
        [BrivoNor.Businessobjects.Attributes.InsertValueAttribute("NowCalculator")]
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
        public virtual System.DateTime ObjectCreatedDateTime
        {
            get
            {
                return this._objectCreatedDateTime;
            }
            set
            {
                if ((value != this._objectCreatedDateTime))
                {
                    this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
                    this._objectCreatedDateTime = value;
                    this.propertyChanged("ObjectCreatedDateTime");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.InsertValueAttribute("CurrentUserCalculator")]
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
        public virtual System.Guid ObjectCreatedUserID
        {
            get
            {
                return this._objectCreatedUserID;
            }
            set
            {
                if ((value != this._objectCreatedUserID))
                {
                    this.raiseBeforePropertyChanged("ObjectCreatedUserID");
                    this._objectCreatedUserID = value;
                    this.propertyChanged("ObjectCreatedUserID");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.SaveValueAttribute("NowCalculator")]
        [BrivoNor.Businessobjects.Attributes.InsertValueAttribute("NowCalculator")]
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
        public virtual System.DateTime ObjectChangedDateTime
        {
            get
            {
                return this._objectChangedDateTime;
            }
            set
            {
                if ((value != this._objectChangedDateTime))
                {
                    this.raiseBeforePropertyChanged("ObjectChangedDateTime");
                    this._objectChangedDateTime = value;
                    this.propertyChanged("ObjectChangedDateTime");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.SaveValueAttribute("CurrentUserCalculator")]
        [BrivoNor.Businessobjects.Attributes.InsertValueAttribute("CurrentUserCalculator")]
        [BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
        public virtual System.Guid ObjectChangedUserID
        {
            get
            {
                return this._objectChangedUserID;
            }
            set
            {
                if ((value != this._objectChangedUserID))
                {
                    this.raiseBeforePropertyChanged("ObjectChangedUserID");
                    this._objectChangedUserID = value;
                    this.propertyChanged("ObjectChangedUserID");
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity), "PeriodAppointmentLstObj")]
        public virtual BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity CalendarResourceObj
        {
            get
            {
                // A cached resource wins over the stored ID; without one, each read calls
                // FindByPrimaryKey again and the result is not put into the cache.
                if ((this.cacheCalendarResourceObj.Count > 0))
                {
                    return cacheCalendarResourceObj[0];
                }
                return BrivoNor.Trainingstimer.BusinessObjects.DAC.CalendarResourceDAC.Instance.FindByPrimaryKey(this.Database, this.CalendarResourceID);
            }
            set
            {
                // Null is refused, with the message naming CalendarResourceID; the setter does not
                // change CalendarResourceID itself, which is updated only when Save reads the
                // cache.
                if ((value == null))
                {
                    throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CalendarResourceID"));
                }
                this.cacheCalendarResourceObj.Clear();
                this.cacheCalendarResourceObj.Add(value);
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity), "PeriodAppointmentLstObj")]
        public virtual BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity PeriodAppointmentParentObj
        {
            get
            {
                // A cached parent is returned first; with no cached parent and a null parent ID
                // the result is null without touching the database; otherwise each read queries by
                // the ID.
                if ((this.cachePeriodAppointmentParentObj.Count > 0))
                {
                    return cachePeriodAppointmentParentObj[0];
                }
                else
                    if ((this.PeriodAppointmentParentID.HasValue == false))
                {
                    return null;
                }
                return BrivoNor.Trainingstimer.BusinessObjects.DAC.PeriodAppointmentDAC.Instance.FindByPrimaryKey(this.Database, this.PeriodAppointmentParentID.Value);
            }
            set
            {
                // Null clears both the parent ID and the cache at once; a non-null parent is only
                // cached, and its key is copied into PeriodAppointmentParentID when Save runs.
                if ((value == null))
                {
                    this.PeriodAppointmentParentID = default(System.Guid?);
                    this.cachePeriodAppointmentParentObj.Clear();
                }
                else
                {
                    this.cachePeriodAppointmentParentObj.Clear();
                    this.cachePeriodAppointmentParentObj.Add(value);
                }
            }
        }
        
        [BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity), "PeriodAppointmentParentObj")]
        public virtual BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity> PeriodAppointmentLstObj
        {
            get
            {
                // Children are queried only when a database is attached and the list is not yet
                // loaded; with a null Database the cache is returned as it is, possibly empty.
                if (((this.Database != null) 
                            && (this.cachePeriodAppointmentLstObj.IsLoaded == false)))
                {
                    // The empty list created here is replaced at once by the query result, which
                    // is found by this appointment's ID used as parent ID.
                    System.Collections.Generic.List<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity> children = new System.Collections.Generic.List<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity>();
                    children = BrivoNor.Trainingstimer.BusinessObjects.DAC.PeriodAppointmentDAC.Instance.FindByPeriodAppointmentParentID(this.Database, new System.Nullable<System.Guid>(this.PeriodAppointmentID));
                    this.cachePeriodAppointmentLstObj.LoadList(children);
                }
                return cachePeriodAppointmentLstObj;
            }
        }
        
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity> cachePeriodAppointmentLstObj
        {
            get
            {
                if ((this._cachePeriodAppointmentLstObj == null))
                {
                    // The list is created with this object passed to it, so each cache is tied to
                    // the appointment that owns it.
                    this._cachePeriodAppointmentLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity>(this);
                }
                return _cachePeriodAppointmentLstObj;
            }
        }
        
        /// <summary>
        /// Clearing and marking the list unloaded makes the next read of PeriodAppointmentLstObj
        /// query the database again; the two other ClearCache methods do the same for their caches.
        /// </summary>
        public void ClearCachePeriodAppointmentLstObj()
        {
            this.cachePeriodAppointmentLstObj.Clear();
            this.cachePeriodAppointmentLstObj.IsLoaded = false;
        }
        
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity> cacheCalendarResourceObj
        {
            get
            {
                if ((this._cacheCalendarResourceObj == null))
                {
                    this._cacheCalendarResourceObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity>(this);
                }
                return _cacheCalendarResourceObj;
            }
        }
        
        public void ClearCacheCalendarResourceObj()
        {
            this.cacheCalendarResourceObj.Clear();
            this.cacheCalendarResourceObj.IsLoaded = false;
        }
        
        private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity> cachePeriodAppointmentParentObj
        {
            get
            {
                if ((this._cachePeriodAppointmentParentObj == null))
                {
                    this._cachePeriodAppointmentParentObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity>(this);
                }
                return _cachePeriodAppointmentParentObj;
            }
        }
        
        public void ClearCachePeriodAppointmentParentObj()
        {
            this.cachePeriodAppointmentParentObj.Clear();
            this.cachePeriodAppointmentParentObj.IsLoaded = false;
        }
        
        /// <summary>
        /// Sets the child's parent ID at once, adds it to the cache and marks the cache loaded, so
        /// a later read of PeriodAppointmentLstObj skips the database query and returns the cached
        /// list.
        /// </summary>
        public virtual BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity AddToPeriodAppointmentLstObj(BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity _periodAppointment)
        {
            _periodAppointment.PeriodAppointmentParentID = new System.Nullable<System.Guid>(this.PeriodAppointmentID);
            this.cachePeriodAppointmentLstObj.Add(_periodAppointment);
            this.cachePeriodAppointmentLstObj.IsLoaded = true;
            return _periodAppointment;
        }
        
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
            // Works on an array copy of WorkList, so the list can be changed by the child saves
            // without disturbing the loop.
            BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity[] children = this.cachePeriodAppointmentLstObj.WorkList.ToArray();
            BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity child;
            int index = 0;
            for (; (index < children.Length); index = (index + 1))
            {
                child = children[index];
                // The parent ID is set again here because the child may have been added before
                // this appointment's key was final, for example if PrimaryKey was assigned after
                // the add.
                child.PeriodAppointmentParentID = new System.Nullable<System.Guid>(this.PeriodAppointmentID);
                // Each child saves through this appointment's database and is switched back to
                // that database's RootDatabase after its own Save.
                child.Database = this.Database;
                // The child's parent cache is cleared so that a cached parent object cannot
                // replace the ID just set when the child saves.
                child.ClearCachePeriodAppointmentParentObj();
                // Children are deleted only when both flags are true; in every case each child is
                // then saved.
                if ((delete && recursiveDelete))
                {
                    child.Delete();
                }
                child.Save();
                child.Database = child.Database.RootDatabase;
            }
            // After all children are written, the cache is emptied and marked unloaded, so the
            // next read of PeriodAppointmentLstObj reloads from the database; the change is raised
            // with a false second argument.
            this.cachePeriodAppointmentLstObj.ClearComplete();
            this.cachePeriodAppointmentLstObj.IsLoaded = false;
            this.propertyChanged("PeriodAppointmentLstObj", false);
            base.SaveChilds(delete, recursiveDelete);
        }
        
        public override void Save()
        {
            // Copies the key of every cached resource into CalendarResourceID in order, so if the
            // list held two entries the last one would win; with an empty cache the stored ID is
            // kept.
            BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity[] resources = this.cacheCalendarResourceObj.WorkList.ToArray();
            BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity resource;
            BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity[] parents;
            BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity parent;
            int index = 0;
            for (; (index < resources.Length); index = (index + 1))
            {
                resource = resources[index];
                this.CalendarResourceID = resource.CalendarResourceID;
            }
            // While only validating, the caches are kept, so a validation pass does not drop
            // linked objects that a later real save still has to write.
            if ((this.OnlyValidating == false))
            {
                this.cacheCalendarResourceObj.ClearComplete();
                this.cacheCalendarResourceObj.IsLoaded = false;
                this.propertyChanged("CalendarResourceObj", false);
            }
            // The same key transfer for the parent: a cached parent's PeriodAppointmentID becomes
            // PeriodAppointmentParentID, raising change events only if it differs.
            parents = this.cachePeriodAppointmentParentObj.WorkList.ToArray();
            index = 0;
            for (; (index < parents.Length); index = (index + 1))
            {
                parent = parents[index];
                this.PeriodAppointmentParentID = new System.Nullable<System.Guid>(parent.PeriodAppointmentID);
            }
            if ((this.OnlyValidating == false))
            {
                this.cachePeriodAppointmentParentObj.ClearComplete();
                this.cachePeriodAppointmentParentObj.IsLoaded = false;
                this.propertyChanged("PeriodAppointmentParentObj", false);
            }
            // The base Save runs last, so it sees the foreign-key IDs already updated from the
            // caches.
            base.Save();
        }
        
        public override void ResetAllLists()
        {
            // Each list is touched only if it exists, and is cleared only when nothing was added
            // to it or deleted from it, so pending link changes survive the reset.
            if ((this._cacheCalendarResourceObj != null))
            {
                this.cacheCalendarResourceObj.ClearIfNothingIsAddedOrDeleted();
            }
            if ((this._cachePeriodAppointmentParentObj != null))
            {
                this.cachePeriodAppointmentParentObj.ClearIfNothingIsAddedOrDeleted();
            }
            if ((this._cachePeriodAppointmentLstObj != null))
            {
                this.cachePeriodAppointmentLstObj.ClearIfNothingIsAddedOrDeleted();
            }
            base.ResetAllLists();
        }
        
        /// <summary>
        /// Unlike ResetAllLists, this goes through the getters, so missing lists are created before
        /// being cleared; all three are emptied and unloaded before the base undo runs.
        /// </summary>
        public override bool UndoChanges()
        {
            this.cacheCalendarResourceObj.ClearComplete();
            this.cacheCalendarResourceObj.IsLoaded = false;
            this.cachePeriodAppointmentParentObj.ClearComplete();
            this.cachePeriodAppointmentParentObj.IsLoaded = false;
            this.cachePeriodAppointmentLstObj.ClearComplete();
            this.cachePeriodAppointmentLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        
        public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException if the source is not a
            // PeriodAppointmentEntityBase or a subclass of it.
            BrivoNor.Trainingstimer.BusinessObjects.Entities.Base.PeriodAppointmentEntityBase source = ((BrivoNor.Trainingstimer.BusinessObjects.Entities.Base.PeriodAppointmentEntityBase)(abstractBusinessObject));
            // Fields are copied straight across, bypassing the setters, so no checks run and no
            // change events fire; the three link caches are not copied.
            this._periodAppointmentID = source._periodAppointmentID;
            this._periodAppointmentParentID = source._periodAppointmentParentID;
            this._calendarResourceID = source._calendarResourceID;
            this._name = source._name;
            this._description = source._description;
            this._startDate = source._startDate;
            this._endDate = source._endDate;
            this._color = source._color;
            this._objectIsDeleted = source._objectIsDeleted;
            this._objectCreatedDateTime = source._objectCreatedDateTime;
            this._objectCreatedUserID = source._objectCreatedUserID;
            this._objectChangedDateTime = source._objectChangedDateTime;
            this._objectChangedUserID = source._objectChangedUserID;
            // The object state is copied too, so the target takes on the source's state along with
            // its values.
            this._objectState = source._objectState;
        }
        
        public override object GetPropertyValue(string propertyName)
        {
            // Maps each persisted property name to its getter; CalendarResourceObj and
            // PeriodAppointmentParentObj may query the database, and any other name,
            // PeriodAppointmentLstObj included, goes to the base class.
            switch (propertyName)
            {
                case "PeriodAppointmentID":
                    return this.PeriodAppointmentID;
                case "PeriodAppointmentParentID":
                    return this.PeriodAppointmentParentID;
                case "CalendarResourceID":
                    return this.CalendarResourceID;
                case "Name":
                    return this.Name;
                case "Description":
                    return this.Description;
                case "StartDate":
                    return this.StartDate;
                case "EndDate":
                    return this.EndDate;
                case "Color":
                    return this.Color;
                case "ObjectIsDeleted":
                    return this.ObjectIsDeleted;
                case "ObjectCreatedDateTime":
                    return this.ObjectCreatedDateTime;
                case "ObjectCreatedUserID":
                    return this.ObjectCreatedUserID;
                case "ObjectChangedDateTime":
                    return this.ObjectChangedDateTime;
                case "ObjectChangedUserID":
                    return this.ObjectChangedUserID;
                case "CalendarResourceObj":
                    return this.CalendarResourceObj;
                case "PeriodAppointmentParentObj":
                    return this.PeriodAppointmentParentObj;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }
        
        public override void SetPropertyValue(string propertyName, object value)
        {
            // Each value is unboxed to the exact property type before the setter runs, so setting
            // Color with a boxed long 5 throws InvalidCastException, and a null Name throws
            // NullNotAllowedException in the setter.
            switch (propertyName)
            {
                case "PeriodAppointmentID":
                    this.PeriodAppointmentID = ((System.Guid)(value));
                    break;
                case "PeriodAppointmentParentID":
                    this.PeriodAppointmentParentID = ((System.Nullable<System.Guid>)(value));
                    break;
                case "CalendarResourceID":
                    this.CalendarResourceID = ((System.Guid)(value));
                    break;
                case "Name":
                    this.Name = ((string)(value));
                    break;
                case "Description":
                    this.Description = ((string)(value));
                    break;
                case "StartDate":
                    this.StartDate = ((System.DateTime)(value));
                    break;
                case "EndDate":
                    this.EndDate = ((System.DateTime)(value));
                    break;
                case "Color":
                    this.Color = ((int)(value));
                    break;
                case "ObjectIsDeleted":
                    this.ObjectIsDeleted = ((bool)(value));
                    break;
                case "ObjectCreatedDateTime":
                    this.ObjectCreatedDateTime = ((System.DateTime)(value));
                    break;
                case "ObjectCreatedUserID":
                    this.ObjectCreatedUserID = ((System.Guid)(value));
                    break;
                case "ObjectChangedDateTime":
                    this.ObjectChangedDateTime = ((System.DateTime)(value));
                    break;
                case "ObjectChangedUserID":
                    this.ObjectChangedUserID = ((System.Guid)(value));
                    break;
                default:
                    // Linked-object properties have no case here, so names such as
                    // CalendarResourceObj are handed to the base class like any other unknown
                    // name.
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
    }
}
