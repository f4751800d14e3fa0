/*
 * Defines the abstract persisted calendar-resource entity, which extends CfgMenuActionEntity with
 * its own Guid key and an integer resource type and maps the inherited CfgMenuActionID onto that
 * same key. It also owns six child collections (appointments, day free texts, well-being entries,
 * periods, period appointments and training module appointments). Each collection is read through
 * its DAC singleton on first access when a Database is attached, then kept in a lazily created
 * cache list. The AddTo methods fill that cache in memory, and SaveChilds writes every cached
 * child under this resource's key before emptying the caches so the next read queries again.
 * UndoChanges, ResetAllLists and the ClearCache methods reset those caches, while GetPropertyValue
 * and SetPropertyValue give name-based access to the two own fields before falling back to the
 * base class.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base {
    [Serializable()]
    [Businessobjects.Attributes.PersistToTable("Trt", "CalendarResource")]
    public abstract class CalendarResourceEntityBase : CfgMenuActionEntity, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing field of the primary key. CfgMenuActionID also reads it through PrimaryKey, so
        /// the inherited menu-action ID and this resource ID are always the same value.
        /// </summary>
        private Guid _calendarResourceID;
        /// <summary>
        /// Stays 0 until a constructor, CopyFrom or the setter assigns it.
        /// </summary>
        private Int32 _resourceTypeID;
        
        /// <summary>
        /// The cache fields stay null until the matching private cacheXxx accessor first creates
        /// the list. ResetAllLists tests these raw fields so that it does not create lists that
        /// were never used.
        /// </summary>
        private Businessobjects.BusinessObjectsList<AppointmentEntity> _cacheAppointmentLstObj = null;
        private Businessobjects.BusinessObjectsList<CalendarDayFreeTextEntity> _cacheCalendarDayFreeTextLstObj = null;
        private Businessobjects.BusinessObjectsList<CalendarResourceWellBeingEntity> _cacheCalendarResourceWellBeingLstObj = null;
        private Businessobjects.BusinessObjectsList<PeriodEntity> _cachePeriodLstObj = null;
        private Businessobjects.BusinessObjectsList<PeriodAppointmentEntity> _cachePeriodAppointmentLstObj = null;
        private Businessobjects.BusinessObjectsList<TrainingModuleAppointmentEntity> _cacheTrainingModuleAppointmentLstObj = null;
        
        
        
        public CalendarResourceEntityBase() {
        }
        
        public CalendarResourceEntityBase(Datenbank.Database database)
                    : base(database) {
        }
        
        public CalendarResourceEntityBase(System.Boolean loadingFromDatabase, Datenbank.Database database)
                    : base(loadingFromDatabase, database) {
        }

        /// <summary>
        /// Builds a calendar resource from a plain menu-action entity. It calls base.CopyFrom
        /// rather than this class's CopyFrom override, because that override casts its argument to
        /// CalendarResourceEntityBase and would throw for a plain CfgMenuActionEntity.
        /// </summary>
        public CalendarResourceEntityBase(CfgMenuActionEntity _calendarResource)
                        : base(_calendarResource) {
            // Keeps the object state set by the base constructor, so the new object does not take
            // on the source's state through CopyFrom.
            EObjectState tempObjectState = _objectState;
            base.CopyFrom(_calendarResource);
            _objectState = tempObjectState;

            // Assigning CfgMenuActionID goes through PrimaryKey into the CalendarResourceID
            // setter. If the source has ID G, this resource's key also becomes G. ResourceTypeID
            // is not copied and stays 0.
            this.CfgMenuActionID = _calendarResource.CfgMenuActionID;
            this.ActionName = _calendarResource.ActionName;
            this.Parameter = _calendarResource.Parameter;
            this.Title = _calendarResource.Title;
            this.Picture = _calendarResource.Picture;
            this.ObjectIsDeleted = _calendarResource.ObjectIsDeleted;
            this.ObjectCreatedDateTime = _calendarResource.ObjectCreatedDateTime;
            this.ObjectCreatedUserID = _calendarResource.ObjectCreatedUserID;
            this.ObjectChangedDateTime = _calendarResource.ObjectChangedDateTime;
            this.ObjectChangedUserID = _calendarResource.ObjectChangedUserID;
}
        
        /// <summary>
        /// Sets the two own fields directly after the base constructor, so no change events fire
        /// for them. Because the CfgMenuActionID getter returns _calendarResourceID, it reads
        /// calendarResourceID after construction, whatever cfgMenuActionID was passed to the base.
        /// </summary>
        public CalendarResourceEntityBase(Datenbank.Database database, Guid calendarResourceID, Int32 resourceTypeID, Guid cfgMenuActionID, String actionName, String parameter, String title, Byte[] picture, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) 
                    : base (database, cfgMenuActionID, actionName, parameter, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID){
            this._calendarResourceID = calendarResourceID;
            this._resourceTypeID = resourceTypeID;
        }
        
        /// <summary>
        /// Same as the constructor above, with the loading flag passed unchanged to the base
        /// constructor.
        /// </summary>
        public CalendarResourceEntityBase(Boolean loadingFromDatabase, Datenbank.Database database, Guid calendarResourceID, Int32 resourceTypeID, Guid cfgMenuActionID, String actionName, String parameter, String title, Byte[] picture, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) 
                    : base (loadingFromDatabase, database, cfgMenuActionID, actionName, parameter, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID){
            this._calendarResourceID = calendarResourceID;
            this._resourceTypeID = resourceTypeID;
        }
        
        
        /// <summary>
        /// Writes a fresh key straight into the field, without change events, and does so before
        /// the base initialization runs, so the key is already in place by then.
        /// </summary>
        protected override void initializeNewObject() {
            this._calendarResourceID = System.Guid.NewGuid();
            base.initializeNewObject();
        }
        
        protected override void initialize() {
            base.initialize();
        }
        
        /// <summary>
        /// The primary key of this object which will be selected by default and you don't
        /// have to add it to the select column list manually
        /// </summary>
        public override object PrimaryKey {
            // Returns the key boxed as object. The setter unboxes to Guid and routes through
            // CalendarResourceID, so change events fire. A null value throws
            // NullReferenceException and any non-Guid value throws InvalidCastException.
            get { return _calendarResourceID; }
            set { CalendarResourceID = (Guid)value; }
        }
        
        /// <summary>
        /// Override CfgMenuActionID - primary key overriden
        /// </summary>
        public override Guid CfgMenuActionID {
            // Reading unboxes PrimaryKey and writing boxes the value into it. Both paths end at
            // _calendarResourceID, so the base class never holds a separate menu-action ID here.
            get { return (Guid)PrimaryKey; }
            set { PrimaryKey = value; }
        }
        
        /// <summary>
        /// primary key in database
        /// </summary>
        [Businessobjects.Attributes.PrimaryKey(FieldLength = 0, Nullable = false)]
        public virtual Guid CalendarResourceID {
            get {
                return _calendarResourceID;
            }
            set {
                // Setting the same key again raises no events. Otherwise the before-event fires
                // while the field still holds the old value, and the changed-event fires after the
                // assignment.
                if (value != _calendarResourceID) {
                    this.raiseBeforePropertyChanged("CalendarResourceID");
                    _calendarResourceID = value;
                    this.propertyChanged("CalendarResourceID");
                }
            }
        }
        
        /// <summary>
        /// Persisted as a non-nullable column. Its setter follows the same compare, before-event,
        /// assign, changed-event order as CalendarResourceID.
        /// </summary>
        [Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false)]
        public virtual Int32 ResourceTypeID {
            get {
                return _resourceTypeID;
            }
            set {
                if (value != this._resourceTypeID) {
                    this.raiseBeforePropertyChanged("ResourceTypeID");
                    _resourceTypeID = value;
                    this.propertyChanged("ResourceTypeID");
                }
            }
        }
        
        /// <summary>
        /// The attribute pairs this list with the CalendarResourceObj property on
        /// AppointmentEntity.
        /// </summary>
        [Businessobjects.Attributes.LinkedObjectProperty(typeof(AppointmentEntity), "CalendarResourceObj")]
        public virtual Businessobjects.BusinessObjectsList<AppointmentEntity> AppointmentLstObj {
            get	{
                // A query runs only when a Database is attached and the cache is not marked
                // loaded. Without a database, the getter returns whatever the cache holds, which
                // may be empty or contain only items added through AddToAppointmentLstObj.
                if(base.Database != null && !cacheAppointmentLstObj.IsLoaded) {
                    List<AppointmentEntity> tmpLstObj = new List<AppointmentEntity>();
                    // This DAC receives the key as a nullable Guid, while the other five DAC
                    // lookups below pass a plain Guid.
                    tmpLstObj = AppointmentDAC.Instance.FindByCalendarResourceID(base.Database,(Guid?)this.CalendarResourceID);
                    // Later reads skip the query only while the cache reports IsLoaded. The
                    // ClearCache methods, SaveChilds and UndoChanges set that flag back to false.
                    cacheAppointmentLstObj.LoadList(tmpLstObj);
                }
                return cacheAppointmentLstObj;
            }
        }
        /// <summary>
        /// Same lazy load as AppointmentLstObj, using CalendarDayFreeTextDAC and this resource's
        /// key.
        /// </summary>
        [Businessobjects.Attributes.LinkedObjectProperty(typeof(CalendarDayFreeTextEntity), "CalendarResourceObj")]
        public virtual Businessobjects.BusinessObjectsList<CalendarDayFreeTextEntity> CalendarDayFreeTextLstObj {
            get	{
                if(base.Database != null && !cacheCalendarDayFreeTextLstObj.IsLoaded) {
                    List<CalendarDayFreeTextEntity> tmpLstObj = new List<CalendarDayFreeTextEntity>();
                    tmpLstObj = CalendarDayFreeTextDAC.Instance.FindByCalendarResourceID(base.Database, this.CalendarResourceID);
                    cacheCalendarDayFreeTextLstObj.LoadList(tmpLstObj);
                }
                return cacheCalendarDayFreeTextLstObj;
            }
        }
        /// <summary>
        /// Same lazy load, using CalendarResourceWellBeingDAC.
        /// </summary>
        [Businessobjects.Attributes.LinkedObjectProperty(typeof(CalendarResourceWellBeingEntity), "CalendarResourceObj")]
        public virtual Businessobjects.BusinessObjectsList<CalendarResourceWellBeingEntity> CalendarResourceWellBeingLstObj {
            get	{
                if(base.Database != null && !cacheCalendarResourceWellBeingLstObj.IsLoaded) {
                    List<CalendarResourceWellBeingEntity> tmpLstObj = new List<CalendarResourceWellBeingEntity>();
                    tmpLstObj = CalendarResourceWellBeingDAC.Instance.FindByCalendarResourceID(base.Database, this.CalendarResourceID);
                    cacheCalendarResourceWellBeingLstObj.LoadList(tmpLstObj);
                }
                return cacheCalendarResourceWellBeingLstObj;
            }
        }
        /// <summary>
        /// Same lazy load, using PeriodDAC.
        /// </summary>
        [Businessobjects.Attributes.LinkedObjectProperty(typeof(PeriodEntity), "CalendarResourceObj")]
        public virtual Businessobjects.BusinessObjectsList<PeriodEntity> PeriodLstObj {
            get	{
                if(base.Database != null && !cachePeriodLstObj.IsLoaded) {
                    List<PeriodEntity> tmpLstObj = new List<PeriodEntity>();
                    tmpLstObj = PeriodDAC.Instance.FindByCalendarResourceID(base.Database, this.CalendarResourceID);
                    cachePeriodLstObj.LoadList(tmpLstObj);
                }
                return cachePeriodLstObj;
            }
        }
        /// <summary>
        /// Same lazy load, using PeriodAppointmentDAC.
        /// </summary>
        [Businessobjects.Attributes.LinkedObjectProperty(typeof(PeriodAppointmentEntity), "CalendarResourceObj")]
        public virtual Businessobjects.BusinessObjectsList<PeriodAppointmentEntity> PeriodAppointmentLstObj {
            get	{
                if(base.Database != null && !cachePeriodAppointmentLstObj.IsLoaded) {
                    List<PeriodAppointmentEntity> tmpLstObj = new List<PeriodAppointmentEntity>();
                    tmpLstObj = PeriodAppointmentDAC.Instance.FindByCalendarResourceID(base.Database, this.CalendarResourceID);
                    cachePeriodAppointmentLstObj.LoadList(tmpLstObj);
                }
                return cachePeriodAppointmentLstObj;
            }
        }
        /// <summary>
        /// Same lazy load, using TrainingModuleAppointmentDAC.
        /// </summary>
        [Businessobjects.Attributes.LinkedObjectProperty(typeof(TrainingModuleAppointmentEntity), "CalendarResourceObj")]
        public virtual Businessobjects.BusinessObjectsList<TrainingModuleAppointmentEntity> TrainingModuleAppointmentLstObj {
            get	{
                if(base.Database != null && !cacheTrainingModuleAppointmentLstObj.IsLoaded) {
                    List<TrainingModuleAppointmentEntity> tmpLstObj = new List<TrainingModuleAppointmentEntity>();
                    tmpLstObj = TrainingModuleAppointmentDAC.Instance.FindByCalendarResourceID(base.Database, this.CalendarResourceID);
                    cacheTrainingModuleAppointmentLstObj.LoadList(tmpLstObj);
                }
                return cacheTrainingModuleAppointmentLstObj;
            }
        }
        
        
        /// <summary>
        /// Creates the list on first use with this entity passed as its owner. All internal code
        /// reaches the cache through this accessor, so it is never null there.
        /// </summary>
        private Businessobjects.BusinessObjectsList<AppointmentEntity> cacheAppointmentLstObj {
            get {
                if(_cacheAppointmentLstObj == null) _cacheAppointmentLstObj = new Businessobjects.BusinessObjectsList<AppointmentEntity>(this);
                return _cacheAppointmentLstObj;
            }
        }
        /// <summary>
        /// Clears the cache and marks it unloaded, so the next read of AppointmentLstObj queries
        /// the database again if one is attached.
        /// </summary>
        public void ClearCacheAppointmentLstObj() {
            this.cacheAppointmentLstObj.Clear();
            this.cacheAppointmentLstObj.IsLoaded = false;
        }
        private Businessobjects.BusinessObjectsList<CalendarDayFreeTextEntity> cacheCalendarDayFreeTextLstObj {
            get {
                if(_cacheCalendarDayFreeTextLstObj == null) _cacheCalendarDayFreeTextLstObj = new Businessobjects.BusinessObjectsList<CalendarDayFreeTextEntity>(this);
                return _cacheCalendarDayFreeTextLstObj;
            }
        }
        /// <summary>
        /// Same reset for the day free-text cache.
        /// </summary>
        public void ClearCacheCalendarDayFreeTextLstObj() {
            this.cacheCalendarDayFreeTextLstObj.Clear();
            this.cacheCalendarDayFreeTextLstObj.IsLoaded = false;
        }
        private Businessobjects.BusinessObjectsList<CalendarResourceWellBeingEntity> cacheCalendarResourceWellBeingLstObj {
            get {
                if(_cacheCalendarResourceWellBeingLstObj == null) _cacheCalendarResourceWellBeingLstObj = new Businessobjects.BusinessObjectsList<CalendarResourceWellBeingEntity>(this);
                return _cacheCalendarResourceWellBeingLstObj;
            }
        }
        /// <summary>
        /// Same reset for the well-being cache.
        /// </summary>
        public void ClearCacheCalendarResourceWellBeingLstObj() {
            this.cacheCalendarResourceWellBeingLstObj.Clear();
            this.cacheCalendarResourceWellBeingLstObj.IsLoaded = false;
        }
        private Businessobjects.BusinessObjectsList<PeriodEntity> cachePeriodLstObj {
            get {
                if(_cachePeriodLstObj == null) _cachePeriodLstObj = new Businessobjects.BusinessObjectsList<PeriodEntity>(this);
                return _cachePeriodLstObj;
            }
        }
        /// <summary>
        /// Same reset for the period cache.
        /// </summary>
        public void ClearCachePeriodLstObj() {
            this.cachePeriodLstObj.Clear();
            this.cachePeriodLstObj.IsLoaded = false;
        }
        private Businessobjects.BusinessObjectsList<PeriodAppointmentEntity> cachePeriodAppointmentLstObj {
            get {
                if(_cachePeriodAppointmentLstObj == null) _cachePeriodAppointmentLstObj = new Businessobjects.BusinessObjectsList<PeriodAppointmentEntity>(this);
                return _cachePeriodAppointmentLstObj;
            }
        }
        /// <summary>
        /// Same reset for the period-appointment cache.
        /// </summary>
        public void ClearCachePeriodAppointmentLstObj() {
            this.cachePeriodAppointmentLstObj.Clear();
            this.cachePeriodAppointmentLstObj.IsLoaded = false;
        }
        private Businessobjects.BusinessObjectsList<TrainingModuleAppointmentEntity> cacheTrainingModuleAppointmentLstObj {
            get {
                if(_cacheTrainingModuleAppointmentLstObj == null) _cacheTrainingModuleAppointmentLstObj = new Businessobjects.BusinessObjectsList<TrainingModuleAppointmentEntity>(this);
                return _cacheTrainingModuleAppointmentLstObj;
            }
        }
        /// <summary>
        /// Same reset for the training-module-appointment cache.
        /// </summary>
        public void ClearCacheTrainingModuleAppointmentLstObj() {
            this.cacheTrainingModuleAppointmentLstObj.Clear();
            this.cacheTrainingModuleAppointmentLstObj.IsLoaded = false;
        }
        

        /// <summary>
        /// Stamps the child with the current key and adds it only to the in-memory cache. Marking
        /// the cache loaded means a later read of AppointmentLstObj will not query the database. So
        /// if this runs before the first read, rows already stored for this resource stay out of
        /// the list until the cache is cleared.
        /// </summary>
        public virtual AppointmentEntity AddToAppointmentLstObj(AppointmentEntity _appointment) {
            _appointment.CalendarResourceID = this.CalendarResourceID;
            this.cacheAppointmentLstObj.Add(_appointment);
            this.cacheAppointmentLstObj.IsLoaded = true;
            return _appointment;
        }
        /// <summary>
        /// Same as AddToAppointmentLstObj for day free texts, including skipping the database load
        /// afterwards.
        /// </summary>
        public virtual CalendarDayFreeTextEntity AddToCalendarDayFreeTextLstObj(CalendarDayFreeTextEntity _calendarDayFreeText) {
            _calendarDayFreeText.CalendarResourceID = this.CalendarResourceID;
            this.cacheCalendarDayFreeTextLstObj.Add(_calendarDayFreeText);
            this.cacheCalendarDayFreeTextLstObj.IsLoaded = true;
            return _calendarDayFreeText;
        }
        /// <summary>
        /// Same for well-being entries.
        /// </summary>
        public virtual CalendarResourceWellBeingEntity AddToCalendarResourceWellBeingLstObj(CalendarResourceWellBeingEntity _calendarResourceWellBeing) {
            _calendarResourceWellBeing.CalendarResourceID = this.CalendarResourceID;
            this.cacheCalendarResourceWellBeingLstObj.Add(_calendarResourceWellBeing);
            this.cacheCalendarResourceWellBeingLstObj.IsLoaded = true;
            return _calendarResourceWellBeing;
        }
        /// <summary>
        /// Same for periods.
        /// </summary>
        public virtual PeriodEntity AddToPeriodLstObj(PeriodEntity _period) {
            _period.CalendarResourceID = this.CalendarResourceID;
            this.cachePeriodLstObj.Add(_period);
            this.cachePeriodLstObj.IsLoaded = true;
            return _period;
        }
        /// <summary>
        /// Same for period appointments.
        /// </summary>
        public virtual PeriodAppointmentEntity AddToPeriodAppointmentLstObj(PeriodAppointmentEntity _periodAppointment) {
            _periodAppointment.CalendarResourceID = this.CalendarResourceID;
            this.cachePeriodAppointmentLstObj.Add(_periodAppointment);
            this.cachePeriodAppointmentLstObj.IsLoaded = true;
            return _periodAppointment;
        }
        /// <summary>
        /// Same for training module appointments.
        /// </summary>
        public virtual TrainingModuleAppointmentEntity AddToTrainingModuleAppointmentLstObj(TrainingModuleAppointmentEntity _trainingModuleAppointment) {
            _trainingModuleAppointment.CalendarResourceID = this.CalendarResourceID;
            this.cacheTrainingModuleAppointmentLstObj.Add(_trainingModuleAppointment);
            this.cacheTrainingModuleAppointmentLstObj.IsLoaded = true;
            return _trainingModuleAppointment;
        }
        
        /// <summary>
        /// Writes all six cached child lists before the base class's children. Caches that were
        /// never created are created empty here by the accessors, so their loops do nothing. After
        /// each list, the cache is emptied and marked unloaded so the next read fetches stored
        /// rows.
        /// </summary>
        protected override void SaveChilds(System.Boolean delete, System.Boolean recursiveDelete) {
            {
                    // Copies the work list to an array first, so the loop is not affected if
                    // saving or deleting a child changes the list.
                    AppointmentEntity[] tmpAppointment = this.cacheAppointmentLstObj.WorkList.ToArray();
                    foreach(AppointmentEntity item in tmpAppointment) {
                        // Stamps the key again, because this resource's key may have changed since
                        // the child was added.
                        item.CalendarResourceID = this.CalendarResourceID;
                        // The child saves through this entity's database. Its cached
                        // CalendarResourceObj is then cleared so that it is looked up again.
                        item.Database = base.Database;
                        item.ClearCacheCalendarResourceObj();
                        // Children are deleted only when both flags are true. With delete true and
                        // recursiveDelete false, each child is just saved again and is not
                        // deleted.
                        if(delete && recursiveDelete) item.Delete();
                        item.Save();
                        // Afterwards, the child is moved to the root of the database it was just
                        // given.
                        item.Database = item.Database.RootDatabase;
                    }
                }
                // Resets the appointment cache once every child is written, so the next read of
                // AppointmentLstObj queries the database again.
                this.cacheAppointmentLstObj.ClearComplete();
                this.cacheAppointmentLstObj.IsLoaded = false;
                this.propertyChanged("AppointmentLstObj", false);
            {
                    // Same sequence for day free texts.
                    CalendarDayFreeTextEntity[] tmpCalendarDayFreeText = this.cacheCalendarDayFreeTextLstObj.WorkList.ToArray();
                    foreach(CalendarDayFreeTextEntity item in tmpCalendarDayFreeText) {
                        item.CalendarResourceID = this.CalendarResourceID;
                        item.Database = base.Database;
                        item.ClearCacheCalendarResourceObj();
                        if(delete && recursiveDelete) item.Delete();
                        item.Save();
                        item.Database = item.Database.RootDatabase;
                    }
                }
                this.cacheCalendarDayFreeTextLstObj.ClearComplete();
                this.cacheCalendarDayFreeTextLstObj.IsLoaded = false;
                this.propertyChanged("CalendarDayFreeTextLstObj", false);
            {
                    // Same sequence for well-being entries.
                    CalendarResourceWellBeingEntity[] tmpCalendarResourceWellBeing = this.cacheCalendarResourceWellBeingLstObj.WorkList.ToArray();
                    foreach(CalendarResourceWellBeingEntity item in tmpCalendarResourceWellBeing) {
                        item.CalendarResourceID = this.CalendarResourceID;
                        item.Database = base.Database;
                        item.ClearCacheCalendarResourceObj();
                        if(delete && recursiveDelete) item.Delete();
                        item.Save();
                        item.Database = item.Database.RootDatabase;
                    }
                }
                this.cacheCalendarResourceWellBeingLstObj.ClearComplete();
                this.cacheCalendarResourceWellBeingLstObj.IsLoaded = false;
                this.propertyChanged("CalendarResourceWellBeingLstObj", false);
            {
                    // Same sequence for periods.
                    PeriodEntity[] tmpPeriod = this.cachePeriodLstObj.WorkList.ToArray();
                    foreach(PeriodEntity item in tmpPeriod) {
                        item.CalendarResourceID = this.CalendarResourceID;
                        item.Database = base.Database;
                        item.ClearCacheCalendarResourceObj();
                        if(delete && recursiveDelete) item.Delete();
                        item.Save();
                        item.Database = item.Database.RootDatabase;
                    }
                }
                this.cachePeriodLstObj.ClearComplete();
                this.cachePeriodLstObj.IsLoaded = false;
                this.propertyChanged("PeriodLstObj", false);
            {
                    // Same sequence for period appointments.
                    PeriodAppointmentEntity[] tmpPeriodAppointment = this.cachePeriodAppointmentLstObj.WorkList.ToArray();
                    foreach(PeriodAppointmentEntity item in tmpPeriodAppointment) {
                        item.CalendarResourceID = this.CalendarResourceID;
                        item.Database = base.Database;
                        item.ClearCacheCalendarResourceObj();
                        if(delete && recursiveDelete) item.Delete();
                        item.Save();
                        item.Database = item.Database.RootDatabase;
                    }
                }
                this.cachePeriodAppointmentLstObj.ClearComplete();
                this.cachePeriodAppointmentLstObj.IsLoaded = false;
                this.propertyChanged("PeriodAppointmentLstObj", false);
            {
                    // Same sequence for training module appointments.
                    TrainingModuleAppointmentEntity[] tmpTrainingModuleAppointment = this.cacheTrainingModuleAppointmentLstObj.WorkList.ToArray();
                    foreach(TrainingModuleAppointmentEntity item in tmpTrainingModuleAppointment) {
                        item.CalendarResourceID = this.CalendarResourceID;
                        item.Database = base.Database;
                        item.ClearCacheCalendarResourceObj();
                        if(delete && recursiveDelete) item.Delete();
                        item.Save();
                        item.Database = item.Database.RootDatabase;
                    }
                }
                this.cacheTrainingModuleAppointmentLstObj.ClearComplete();
                this.cacheTrainingModuleAppointmentLstObj.IsLoaded = false;
                this.propertyChanged("TrainingModuleAppointmentLstObj", false);
            // The base class's children are saved only after all six lists here.
            base.SaveChilds(delete, recursiveDelete);
        }
        
        public override void Save() {
            base.Save();
        }
        
        /// <summary>
        /// Each cache is touched only if its field is already set, so lists that were never read
        /// are not created. Unlike UndoChanges, this does not reset IsLoaded.
        /// </summary>
        public override void ResetAllLists() {
            if(_cacheAppointmentLstObj != null) this.cacheAppointmentLstObj.ClearIfNothingIsAddedOrDeleted();
            if(_cacheCalendarDayFreeTextLstObj != null) this.cacheCalendarDayFreeTextLstObj.ClearIfNothingIsAddedOrDeleted();
            if(_cacheCalendarResourceWellBeingLstObj != null) this.cacheCalendarResourceWellBeingLstObj.ClearIfNothingIsAddedOrDeleted();
            if(_cachePeriodLstObj != null) this.cachePeriodLstObj.ClearIfNothingIsAddedOrDeleted();
            if(_cachePeriodAppointmentLstObj != null) this.cachePeriodAppointmentLstObj.ClearIfNothingIsAddedOrDeleted();
            if(_cacheTrainingModuleAppointmentLstObj != null) this.cacheTrainingModuleAppointmentLstObj.ClearIfNothingIsAddedOrDeleted();
            // Runs after the local lists, so the base lists are reset last.
            base.ResetAllLists();
        }
        
        /// <summary>
        /// Goes through the accessors, so all six caches exist afterwards. Each is emptied and
        /// marked unloaded before the base undo runs, and the method returns the base result.
        /// </summary>
        public override bool UndoChanges() {
            this.cacheAppointmentLstObj.ClearComplete();
                    this.cacheAppointmentLstObj.IsLoaded = false;
            this.cacheCalendarDayFreeTextLstObj.ClearComplete();
                    this.cacheCalendarDayFreeTextLstObj.IsLoaded = false;
            this.cacheCalendarResourceWellBeingLstObj.ClearComplete();
                    this.cacheCalendarResourceWellBeingLstObj.IsLoaded = false;
            this.cachePeriodLstObj.ClearComplete();
                    this.cachePeriodLstObj.IsLoaded = false;
            this.cachePeriodAppointmentLstObj.ClearComplete();
                    this.cachePeriodAppointmentLstObj.IsLoaded = false;
            this.cacheTrainingModuleAppointmentLstObj.ClearComplete();
                    this.cacheTrainingModuleAppointmentLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any object that is not a
        /// CalendarResourceEntityBase. A null argument passes the cast but fails when its key is
        /// read. The two own fields are set directly, so no change events fire, and the child
        /// caches are not copied.
        /// </summary>
        public override void CopyFrom(AbstractObject abstractBusinessObject) {
            CalendarResourceEntityBase _calendarResource = (CalendarResourceEntityBase)abstractBusinessObject;
            this._calendarResourceID = _calendarResource.CalendarResourceID;
            this._resourceTypeID = _calendarResource.ResourceTypeID;
            base.CopyFrom(abstractBusinessObject);
            // Set after base.CopyFrom, so the copy always ends with the source's object state. The
            // copy constructor does the opposite and keeps its own state.
            this._objectState = _calendarResource._objectState;
        }
        
        /// <summary>
        /// Gets the value of the given property
        /// </summary>
        /// <param name="propertyName">the name of the property</param>
        /// <returns>the value as object of the given property (might be null)</returns>
        public override object GetPropertyValue(string propertyName) {
            // Only the two own properties are answered here. Any other name is passed to the base
            // class.
            switch(propertyName) {
                case "CalendarResourceID": return this.CalendarResourceID;
                case "ResourceTypeID": return this.ResourceTypeID;
            }
            return base.GetPropertyValue(propertyName);
        }
        
        /// <summary>
        /// Sets the value of the given property. It will automatically try to cast the given
        /// object to the property type. But it will throw exceptions e.g. when casting string to int.
        /// </summary>
        /// <param name="propertyName">the name of the property</param>
        /// <param name="value">the value as object of the given property (might be null)</param>
        public override void SetPropertyValue(string propertyName, object value) {
            switch(propertyName) {
                // The casts unbox, so the boxed type must match exactly. For example, a boxed
                // Int64 of 5 given for ResourceTypeID throws InvalidCastException, and null given
                // for CalendarResourceID throws NullReferenceException.
                case "CalendarResourceID": CalendarResourceID = (Guid)value; return;
                case "ResourceTypeID": ResourceTypeID = (Int32)value; return;
            }
            // Names not handled above, including CfgMenuActionID, go to the base implementation.
            base.SetPropertyValue(propertyName, value);
        }
    }
}
