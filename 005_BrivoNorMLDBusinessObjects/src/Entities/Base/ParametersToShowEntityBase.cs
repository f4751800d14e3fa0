/*
 * Holds one persisted record that pairs an action with a parameter, along with a sequence number
 * and a column width; the attribute maps it to table "ParametersToShow" in "Mld". Each scalar
 * setter does nothing when the value is unchanged; otherwise it signals before and after the
 * assignment. The linked ActionObj and ParameterObj live in lazily created one-item cache lists.
 * Reading one returns the cached object, or else looks it up through its DAC by the current
 * foreign key. Save copies cached objects' IDs into the foreign keys and empties the caches before
 * the base save; UndoChanges and ResetAllLists also clear the caches.
 */
using System;
using System.Linq;
using BrivoNor.Businessobjects;
using Microsoft.Win32;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
    [Serializable]
    [PersistToTable("Mld","ParametersToShow")]

    public abstract class ParametersToShowEntityBase : MldBaseEntity,INotifyPropertyChanged
    {

        #region Constructor
        public ParametersToShowEntityBase()  { }

        public ParametersToShowEntityBase(Database database) : base(database) { }

        public ParametersToShowEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        /// <summary>
        /// The base copy is wrapped in a save and restore of _objectState, so the new object keeps
        /// the state it had after the base constructor rather than taking one from the base copy.
        /// </summary>
        public ParametersToShowEntityBase(MldBaseEntity _parametersToShow) : base(_parametersToShow)
        {
            var so = _objectState;
            base.CopyFrom(_parametersToShow as AbstractObject);
            _objectState = so;
        }




               /// <summary>
               /// Fields are assigned directly rather than through the setters, so building an
               /// object with values raises no change notifications.
               /// </summary>
               public ParametersToShowEntityBase(Database database, Guid parametersToShowID, Guid actionID, Guid parameterID, int sequenceNumber, int columnWidth) : base(database)
        {
            _parametersToShowID = parametersToShowID;
            _actionID = actionID;
            _parameterID = parameterID;
            _sequenceNumber = sequenceNumber;
            _columnWidth = columnWidth;

        }

        /// <summary>
        /// Same as the constructor above, but forwards loadingFromDatabase to the base.
        /// </summary>
        public ParametersToShowEntityBase(bool loadingFromDatabase, Database database, Guid parametersToShowID, Guid actionID, Guid parameterID, int sequenceNumber, int columnWidth) : base(loadingFromDatabase, database)
        {
            _parametersToShowID = parametersToShowID;
            _actionID = actionID;
            _parameterID = parameterID;
            _sequenceNumber = sequenceNumber;
            _columnWidth = columnWidth;

        }

        /// <summary>
        /// A new object gets a fresh Guid key before the base initialisation runs.
        /// </summary>
        protected override void initializeNewObject()
        {
               _parametersToShowID = Guid.NewGuid();



          base.initializeNewObject();
      }
      #endregion
        protected override void initialize()
        {




            base.initialize();
        }

        #region Primary Key
        public override object PrimaryKey
        {
            get
            {
                return _parametersToShowID;
            }
            set
            {
                // Unboxing to Guid means a value of any other type throws InvalidCastException,
                // and null throws NullReferenceException.
                ParametersToShowID = (Guid)value;
            }
        }

        #endregion

        #region Properties

        private Guid _parametersToShowID;
        [PrimaryKey(FieldLength=0, Nullable=false)]
        public virtual Guid ParametersToShowID
        {
            get
            {
                return _parametersToShowID;
            }
            set
            {
                // An equal value leaves the object untouched; otherwise raiseBeforePropertyChanged
                // sees the old value and propertyChanged follows the assignment. The other setters
                // in this region follow the same pattern.
                if (value != _parametersToShowID)
                {
                    raiseBeforePropertyChanged("ParametersToShowID");
                    _parametersToShowID = value;
                    propertyChanged("ParametersToShowID");
                }
            }
        }

        private Guid _actionID;
        /// <summary>
        /// ForeignKeyObject ties this key to the ActionObj property below.
        /// </summary>
        [Persist(FieldLength=0, Nullable=false,ForeignKeyObject="ActionObj")]
        public virtual Guid ActionID
        {
            get
            {
                return _actionID;
            }
            set
            {
                if (value != _actionID)
                {
                    raiseBeforePropertyChanged("ActionID");
                    _actionID = value;
                    propertyChanged("ActionID");
                }
            }
        }

        private Guid _parameterID;
        [Persist(FieldLength=0, Nullable=false,ForeignKeyObject="ParameterObj")]
        public virtual Guid ParameterID
        {
            get
            {
                return _parameterID;
            }
            set
            {
                if (value != _parameterID)
                {
                    raiseBeforePropertyChanged("ParameterID");
                    _parameterID = value;
                    propertyChanged("ParameterID");
                }
            }
        }

        private int _sequenceNumber;
        [Persist(FieldLength=0, Nullable=false)]
        public virtual int SequenceNumber
        {
            get
            {
                return _sequenceNumber;
            }
            set
            {
                if (value != _sequenceNumber)
                {
                    raiseBeforePropertyChanged("SequenceNumber");
                    _sequenceNumber = value;
                    propertyChanged("SequenceNumber");
                }
            }
        }

        private int _columnWidth;
        [Persist(FieldLength=0, Nullable=false)]
        public virtual int ColumnWidth
        {
            get
            {
                return _columnWidth;
            }
            set
            {
                if (value != _columnWidth)
                {
                    raiseBeforePropertyChanged("ColumnWidth");
                    _columnWidth = value;
                    propertyChanged("ColumnWidth");
                }
            }
        }
        #endregion

                #region Linked Cache Properties

           #region  TSlokaLinearizable
    /// <summary>
        /// Cache Property for linked object action
        /// </summary>
        private BusinessObjectsList<ActionEntity> _cacheActionObj = null; 
        [LinkedObjectProperty(typeof(ActionEntity), "ParametersToShowLstObj")]
        public virtual ActionEntity ActionObj
        {
            get
            {
                // A DAC result is returned but not stored in the cache, so every read with an
                // empty cache runs a new lookup by ActionID.
                if (cacheActionObj.Count > 0)
                    return cacheActionObj[0]; 
                else
                    return ActionDAC.Instance.FindByPrimaryKey(Database, ActionID);
            }
            set
            {
                if (value == null)
                {
                    // The message is built from the localized NOTNULLEXCEPTION resource and names
                    // the foreign key field, not the object property.
                    throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ActionID")); 
                }
                // Setting the object leaves ActionID unchanged; the key follows the cached object
                // only when Save runs.
                cacheActionObj.Clear();
                cacheActionObj.Add(value);
            }
        }

        private BusinessObjectsList<ActionEntity> cacheActionObj
        {
            get
            {
                // The list is created on first use with this entity as its owner.
                if (_cacheActionObj == null)
                    _cacheActionObj = new BusinessObjectsList<ActionEntity>(this);
                return _cacheActionObj;
            }
        }

        /// <summary>
        /// "internal" reset menthod to clear the lazy loading cache
        /// </summary>
        public void ClearCacheActionObj()
        {
            // Marking the list as not loaded, besides emptying it, lets the next access load
            // afresh.
            cacheActionObj.Clear();
            cacheActionObj.IsLoaded = false;
        }
#endregion
   #region  TSlokaLinearizable
    /// <summary>
        /// Cache Property for linked object parameter
        /// </summary>
        private BusinessObjectsList<ParameterEntity> _cacheParameterObj = null; 
        [LinkedObjectProperty(typeof(ParameterEntity), "ParametersToShowLstObj")]
        public virtual ParameterEntity ParameterObj
        {
            get
            {
                // Same lookup order as ActionObj: the cached parameter first, otherwise a
                // ParameterDAC query by ParameterID.
                if (cacheParameterObj.Count > 0)
                    return cacheParameterObj[0]; 
                else
                    return ParameterDAC.Instance.FindByPrimaryKey(Database, ParameterID);
            }
            set
            {
                if (value == null)
                {
                    // Null is rejected in the same way as for ActionObj, naming ParameterID.
                    throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ParameterID")); 
                }
                cacheParameterObj.Clear();
                cacheParameterObj.Add(value);
            }
        }

        private BusinessObjectsList<ParameterEntity> cacheParameterObj
        {
            get
            {
                if (_cacheParameterObj == null)
                    _cacheParameterObj = new BusinessObjectsList<ParameterEntity>(this);
                return _cacheParameterObj;
            }
        }

        /// <summary>
        /// "internal" reset menthod to clear the lazy loading cache
        /// </summary>
        public void ClearCacheParameterObj()
        {
            cacheParameterObj.Clear();
            cacheParameterObj.IsLoaded = false;
        }
#endregion
  #region Copy

  protected override void SaveChilds(bool delete, bool recursiveDelete)
  {
      
      // No children of its own are saved here; the call only delegates.
      base.SaveChilds(delete, recursiveDelete);
  }


  public override void Save()
  {
    {
        ActionEntity[] _tmparr;

            // Each object in the cache's WorkList writes its ID into ActionID in turn, so if
            // several are present the last one wins. For example, after ActionObj = a, Save sets
            // ActionID to a.ActionID.
            _tmparr = cacheActionObj.WorkList.ToArray();
        foreach (ActionEntity _element in _tmparr)
        {
            ActionID = _element.ActionID;
        }
        // When only validating, the cache is kept so that a later real save still sees the
        // assigned object. Otherwise it is emptied, so the next ActionObj read goes through
        // ActionDAC with the new key, and ActionObj listeners are notified.
        if (!OnlyValidating)
        {
            cacheActionObj.ClearComplete();
            cacheActionObj.IsLoaded = false;
            propertyChanged("ActionObj", false);
        }
      
    }

    {
        ParameterEntity[] _tmparr;

            // The parameter cache gets the same key transfer and clearing as the action cache
            // above.
            _tmparr = cacheParameterObj.WorkList.ToArray();
        foreach (ParameterEntity _element in _tmparr)
        {
            ParameterID = _element.ParameterID;
        }
        if (!OnlyValidating)
        {
            cacheParameterObj.ClearComplete();
            cacheParameterObj.IsLoaded = false;
            propertyChanged("ParameterObj", false);
        }
      
    }

    // Both foreign keys are settled before the base save runs, so the persisted row carries the
    // IDs of the assigned objects.
    base.Save();
  }

       /// <summary>
        /// Resets the internal cache if lists contents and state are still matching
        /// </summary>
        public override void ResetAllLists()
        {
            // The backing fields are checked instead of the properties so that a cache never
            // accessed is not created just to be reset.
            if (_cacheActionObj != null)
                cacheActionObj.ClearIfNothingIsAddedOrDeleted();
            if (_cacheParameterObj != null)
                cacheParameterObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        /// <summary>
        /// Undoes the changes on the objekt and restores the last state after loading or saving
        /// </summary>
        /// <returns>True if the object has changed</returns>
        public override bool UndoChanges()
        {
            // Both caches are dropped completely, so after the base undo restores the keys, linked
            // objects are read again by the restored IDs.
            cacheActionObj.ClearComplete();
            cacheActionObj.IsLoaded = false;
            cacheParameterObj.ClearComplete();
            cacheParameterObj.IsLoaded = false;    return base.UndoChanges();
        }

  /// <summary>
    /// Copies the values from an given BusinessObject
    /// </summary>
    /// <param name="abstractBusinessObject">The object we copy from</param>
  public override void CopyFrom(AbstractObject abstractBusinessObject)
  {
	    // The cast throws InvalidCastException unless the source is a ParametersToShowEntityBase.
	    // Fields are copied directly, so no change notifications fire.
	    ParametersToShowEntityBase _tmp = (ParametersToShowEntityBase)abstractBusinessObject;
	    _parametersToShowID = _tmp._parametersToShowID;
	    _actionID = _tmp._actionID;
	    _parameterID = _tmp._parameterID;
	    _sequenceNumber = _tmp._sequenceNumber;
	    _columnWidth = _tmp._columnWidth;
	base.CopyFrom(abstractBusinessObject);
      // The source's _objectState is applied after the base copy, so the target ends up in the
      // same state as the source.
      _objectState = _tmp._objectState;
  }
  #endregion

           #endregion

         #region Reflection

  #region Property Access 
  public override object GetPropertyValue( string propertyName)
  {
      // A lookup by property name; ActionObj and ParameterObj may trigger a DAC query, and unknown
      // names go to the base.
      switch (propertyName)
      {
                case "ParametersToShowID":
             return ParametersToShowID;
                case "ActionID":
             return ActionID;
                case "ParameterID":
             return ParameterID;
                case "SequenceNumber":
             return SequenceNumber;
                case "ColumnWidth":
             return ColumnWidth;
          case "ActionObj":
              return ActionObj; 
          case "ParameterObj":
              return ParameterObj; 
        default:
                      return base.GetPropertyValue(propertyName);
      }
  }
  
  public override void SetPropertyValue(string propertyName, object value)
  {
      // Values are unboxed to the exact property type, so a wrong type throws. The linked objects
      // have no case here and fall through to the base.
      switch (propertyName)
      {
                case "ParametersToShowID":
            ParametersToShowID = (Guid)value;
            break;
                case "ActionID":
            ActionID = (Guid)value;
            break;
                case "ParameterID":
            ParameterID = (Guid)value;
            break;
                case "SequenceNumber":
            SequenceNumber = (int)value;
            break;
                case "ColumnWidth":
            ColumnWidth = (int)value;
            break;
        default:
                      base.SetPropertyValue(propertyName, value);
          break;
      }
  }
  #endregion
  #endregion
    }
}
