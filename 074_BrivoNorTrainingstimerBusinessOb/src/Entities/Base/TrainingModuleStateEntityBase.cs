using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
    /// <summary>
    /// This is the base entity for the entity TrainingModuleStateEntity. 
    /// If you want to change entity TrainingModuleStateEntity, change it in 
    /// class TrainingModuleStateEntity.
    /// This is a Standalone business object with a one column generated key.
    /// This entity has 0 attributes of type LinkedObject
    /// This entity has 1 attributes of type LinkedObjectListProperty
    /// This entity has 0 attributes of type LinkedCollectionProperty
    /// </summary>
    [Serializable]
    [PersistToTable("Trt","TrainingModuleState")]
    public abstract class TrainingModuleStateEntityBase : TrtBaseEntity, INotifyPropertyChanged
    {
        #region private variables
        
        private int _trainingModuleStateID;
        private String _name;
        #endregion
        #region Cache variables
        //Caches for objectproperties in parent.
        //Caches for linkedobjectpropeties in parent.
        private BrivoNor.Businessobjects.BusinessObjectsList<TrainingModuleAppointmentEntity> _cacheTrainingModuleAppointmentLstObj = null;
        //This entity has no references on collectionproperties.
        #endregion

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public TrainingModuleStateEntityBase() : base () 
        { 
        }


        /// <summary>
        /// Constructor with a database object.
        /// </summary>
        /// <param name="database">Database object.</param>
        public TrainingModuleStateEntityBase(BrivoNor.Datenbank.Database database) : base (database) 
        { 
        }


        /// <summary>
        /// Constructor that passes the loading flag and the database on to the base entity without
        /// setting any values.
        /// </summary>
        public TrainingModuleStateEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database) : base (loadingFromDatabase, database) 
        { 
        }


        /// <summary>
        /// Standalone Constructor with values.
        /// 
        /// This constructor does not support setting the fields marked as one to many
        /// references.
        /// </summary>
        /// <param name="_trainingModuleState">Another object to load the values from.</param>
        public TrainingModuleStateEntityBase(TrtBaseEntity _trainingModuleState) : base(_trainingModuleState)
        {
            //save the state from _trainingModuleState, 
            //because all the copyfrom methods
            //(also the BelmeVioBase one used for loading history stuff)
            //create clones of the data, and this
            //sets the state for the clone to unchanged.
            //This happens also for the base (TrtBase and DionyBase)
            //entity, so we save and restore the state when finished.
            EObjectState objectState = _objectState;
            // CopyFrom overwrites _objectState with the source's state, so the state saved just
            // above is put back after the copy.
            base.CopyFrom(_trainingModuleState);
            _objectState = objectState;
        }


        /// <summary>
        /// Constructor with values.
        /// </summary>
        /// <param name="database">Database object.</param>
        /// <param name="trainingModuleStateID">TrainingModuleStateID</param>
        /// <param name="name">Name</param>
        public TrainingModuleStateEntityBase(BrivoNor.Datenbank.Database database, int trainingModuleStateID, String name) : base(database)
        {
            //Set all variables, the raising of the events are done
            //in the secured property sets.
            _trainingModuleStateID = trainingModuleStateID;
            // Fields are set directly, so no change notices are raised and the 100 character check
            // on Name is not applied.
            _name = name;
        }


        /// <summary>
        /// Constructor with values. Marks the object that it is loaded from the database.
        ///
        /// This constructor is used, by the DAC when it loads an object from the database,
        /// to mark the object that it is loaded from the database.
        ///
        /// If the object is created this way, it is necessary to call the method Clone() to
        /// convert the object into an insertable object. This constructor is also used by
        /// the Clone() method.
        /// </summary>
        /// <param name="loadingFromDatabase">Sets if the object ist loaded from the database.</param>
        /// <param name="database">Database object.</param>
        /// <param name="trainingModuleStateID">TrainingModuleStateID</param>
        /// <param name="name">Name</param>
        public TrainingModuleStateEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, int trainingModuleStateID, String name) : base(loadingFromDatabase, database)
        {
            //Set all variables, the raising of the events are done
            //in the secured property sets.
            _trainingModuleStateID = trainingModuleStateID;
            // As in the constructor above, the 100 character limit of Name is not checked here.
            _name = name;
        }

        /// <summary>
        /// Initializes object to some default values.
        /// </summary>
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
        }


        /// <summary>
        /// Initializes some local variables.
        /// </summary>
        protected override void initialize()
        {
            base.initialize();
        }
        #region public properties

        public override Object PrimaryKey
        {
            get {
                    return _trainingModuleStateID;
                }
            set {
                    // An unboxing cast, so the value must be a boxed int. Any other type throws
                    // InvalidCastException.
                    TrainingModuleStateID = (Int32)value;
                }
        }

        [PrimaryKey(FieldLength=0,Nullable=false)]
        public virtual int TrainingModuleStateID
        {
            get
            {
                return _trainingModuleStateID;
            }

            set
            {
                if (value != _trainingModuleStateID)
                {
                    // The before-change notice goes out while the field still holds the old value,
                    // and the change notice after the field is updated.
                    raiseBeforePropertyChanged("TrainingModuleStateID");
                    _trainingModuleStateID = value;
                    propertyChanged("TrainingModuleStateID");
                }
            }
        }

        [Persist(FieldLength=100,Nullable=true)]
        public virtual String Name
        {
            get { return _name; }
            set
            {
                // A null Name is allowed, matching Nullable=true. Only strings longer than 100
                // characters are rejected, before any change notice is raised.
                if (value!=null && value.Length > 100) throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
                // Setting the same value raises no notices and leaves the object state unchanged.
                if (value != _name)
                {
                    raiseBeforePropertyChanged("Name");
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }
        [LinkedObjectProperty(typeof(TrainingModuleAppointmentEntity), "TrainingModuleStateObj")]
        public virtual BusinessObjectsList<TrainingModuleAppointmentEntity> TrainingModuleAppointmentLstObj
        {
            get
            {
                // Loads only once, and only when a database is set. With no database the cache is
                // returned as it is, possibly empty.
                if (Database != null && !cacheTrainingModuleAppointmentLstObj.IsLoaded)
                {
                    List<TrainingModuleAppointmentEntity> list = new List<TrainingModuleAppointmentEntity>();
                    // Fetches the appointments by the current TrainingModuleStateID. A new state
                    // whose key is not generated yet may find none.
                    list = TrainingModuleAppointmentDAC.Instance.FindByTrainingModuleStateID(Database, TrainingModuleStateID);

                    // LoadList is expected to mark the cache as loaded, so later reads skip the
                    // database.
                    cacheTrainingModuleAppointmentLstObj.LoadList(list);
                }
                return cacheTrainingModuleAppointmentLstObj;
            }
            //No set of linkedobjectlist available. LinkedObjectList is generated with parameter: ExpandedMode
        }
        #endregion
        #region cache properties
        /// <summary>
        /// The list is created on first use and owned by this entity. Passing this makes this
        /// entity its parent.
        /// </summary>
        private BusinessObjectsList<TrainingModuleAppointmentEntity> cacheTrainingModuleAppointmentLstObj
        {
            get
            {
                if (_cacheTrainingModuleAppointmentLstObj == null) _cacheTrainingModuleAppointmentLstObj = new BusinessObjectsList<TrainingModuleAppointmentEntity>(this);
                return _cacheTrainingModuleAppointmentLstObj;
            }
        }

        /// <summary>
        /// Clears the cache TrainingModuleAppointmentLstObj. If the
        /// cache is cleared with this method, the entities are reloaded from the
        /// database when the list is accessed the next time and the complete set
        /// of entities is available. Any changes on TrainingModuleAppointment
        /// objects before clearing the cache are preserved.
        /// </summary>
        public void ClearCacheTrainingModuleAppointmentLstObj()
        {
            cacheTrainingModuleAppointmentLstObj.Clear();
            // Clear does not reset IsLoaded, so it is reset here to force a reload on the next
            // access.
            cacheTrainingModuleAppointmentLstObj.IsLoaded = false;
        }
        #endregion
        #region LinkedObjectList addMethods
        public virtual TrainingModuleAppointmentEntity AddToTrainingModuleAppointmentLstObj(TrainingModuleAppointmentEntity _trainingModuleAppointment)
        {
            // The key is copied when the item is added and set again in SaveChilds, because a new
            // state's key may still change before it is saved.
            _trainingModuleAppointment.TrainingModuleStateID = TrainingModuleStateID;
            cacheTrainingModuleAppointmentLstObj.Add(_trainingModuleAppointment);
            // Marking the cache loaded stops the next read from replacing the added item with the
            // database rows. Appointments stored earlier for this state are not loaded in that
            // case.
            cacheTrainingModuleAppointmentLstObj.IsLoaded = true;
            return _trainingModuleAppointment;
        }

        #endregion
        /// <summary>
        /// Overides AbstractBusinessObject to Save linked business objects.
        /// Normaly called by the save method of AbstractBusinessObject.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete)
        {
             // Works on a snapshot array of WorkList, so the loop is unaffected if saving or
             // deleting an appointment changes the list while it runs.
             TrainingModuleAppointmentEntity[] _workList = cacheTrainingModuleAppointmentLstObj.WorkList.ToArray();
            foreach (TrainingModuleAppointmentEntity x in _workList)
            {
                // Each child gets this state's current key before it is saved, so a key generated
                // when this state was inserted reaches appointments added before that.
                x.TrainingModuleStateID = TrainingModuleStateID;
                x.Database = this.Database;
                // The child's cached state object is dropped so it is read again with the key that
                // was just set.
                x.ClearCacheTrainingModuleStateObj();
                // The child is deleted only when both flags are set. Otherwise Delete is skipped
                // and the child is only saved.
                if (delete && recursiveDelete) x.Delete();
                x.Save();
                // The child returns to the root database after its save, so it keeps no hold on
                // the database object this state was saved with.
                x.Database = x.Database.RootDatabase;
            }
            // After the children are stored the cache is emptied and marked unloaded, so the next
            // read of TrainingModuleAppointmentLstObj loads the stored rows again.
            cacheTrainingModuleAppointmentLstObj.ClearComplete();
            cacheTrainingModuleAppointmentLstObj.IsLoaded = false;
            // Announces that the list changed. The extra false argument sets how propertyChanged
            // handles this notice.
            this.propertyChanged("TrainingModuleAppointmentLstObj", false);
            base.SaveChilds(delete, recursiveDelete);
        }

        /// <summary>
        /// If the object has changed, all bussinesrules can be checked and the values are inserted or updated into the database.
        /// If the object is loaded from the database at least one property has changed.
        /// If the object is a new one, all persistent properties are inserted into the database.
        /// </summary>
        public override void Save()
        {
            base.Save();
        }
        public override void ResetAllLists()
        {
            // Checks the field and not the property, so a list that was never used is not created
            // just to be reset. A list with pending adds or deletes is kept.
            if (_cacheTrainingModuleAppointmentLstObj != null) cacheTrainingModuleAppointmentLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        /// <summary>
        /// Undoes any changes made since the last save. All local data is lost.
        /// </summary>
        /// <returns>bool: True if there were changes which had to be undone, false if not.</returns>
        public override bool UndoChanges()
        {            
            // Pending appointment changes are thrown away and the list is reloaded on the next
            // access, before the entity's own values are undone.
            cacheTrainingModuleAppointmentLstObj.ClearComplete(); 
            cacheTrainingModuleAppointmentLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        
        
        /// <summary>
        /// This method is used to copy the state of an object into this one.
        /// This method is normaly called from a method inside an entity.
        /// To use this method from outside, it is necessary to cast the parameter to the designated type.
        /// </summary>
        public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
        {
            // The direct cast throws InvalidCastException when the source is not a
            // TrainingModuleStateEntityBase.
            TrainingModuleStateEntityBase _help
            = (TrainingModuleStateEntityBase)abstractBusinessObject;
            _trainingModuleStateID = _help._trainingModuleStateID;
            _name = _help._name;
            base.CopyFrom(abstractBusinessObject);
            // The source's object state is set last, after base.CopyFrom, so whatever state the
            // base copy leaves behind does not remain.
            _objectState = _help._objectState;
        }
        
        
        /// <summary>
        /// This method is used to get one property value by name.
        /// This method is normaly only called from the class GenericBusinessObjectsFinder.
        /// To use this method from outside, use it only to get values for properties in primary keys.
        /// Override this method to add your own properties.
        /// </summary>
        /// <param name="propertyName">The name of the property to get the value for.</param>
        /// <return>The value of property with name propertyName</return>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "TrainingModuleStateID": return TrainingModuleStateID;
                case "Name": return Name;
                default: return base.GetPropertyValue(propertyName);
            }
        }
        
        
        /// <summary>
        /// This method is used to set one property value by name.
        /// This method is normaly only called from the class GenericBusinessObjectsFinder.
        /// To use this method from outside, use it only to set values for properties in primary keys.
        /// Override this method to add your own properties.
        /// </summary>
        /// <param name="propertyName">The name of the property to set the value for.</param>
        /// <param name="value">The value to set.</param>
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "TrainingModuleStateID": 
                    // As with PrimaryKey, the value must be a boxed Int32. A null value throws.
                    TrainingModuleStateID = (Int32)value;
                    break;
                case "Name": 
                    // A null value is allowed here, and the length limit of Name still applies.
                    Name = (String)value;
                    break;
                default: base.SetPropertyValue(propertyName, value);
                    break;
            }
        }
    }
}
