/*
 * Holds the stored part of a training-module appointment. It has nine column fields with
 * change-notifying properties, five key references that resolve to entity objects, and two lists
 * of appointments that point back to this one as their parent or as their planned appointment.
 * Each reference has a lazily created single-entry cache. Assigning a reference object only puts
 * it in that cache, and Save later copies the object's key into the matching ID property before
 * the base save runs. The two lists load through the data-access classes on first read and are
 * written out by SaveChilds, which stamps this appointment's key into each entry. The appointment
 * key also serves as PrimaryKey and as the inherited common ID, so all three read and write one
 * field.
 */
namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;

  using BrivoNor;
  using BrivoNor.Businessobjects;
  using BrivoNor.Businessobjects.Attributes;
  using BrivoNor.Businessobjects.Exceptions;
  using BrivoNor.Businessobjects.Resources;
  using BrivoNor.Datenbank;

  using BrivoNor.Trainingstimer.BusinessObjects;
  using BrivoNor.Trainingstimer.BusinessObjects.Entities;
  using BrivoNor.Trainingstimer.BusinessObjects.DAC;

  /// <summary>
  /// Abstract, so instances come only from derived classes. The attribute below names the table and
  /// owner that this type's columns are persisted to.
  /// </summary>
  [Serializable]
  [PersistToTableAttribute("Trt", "TrainingModuleAppointment", true)]
  public abstract class TrainingModuleAppointmentEntityBase : TrainingModuleCommonEntity, System.ComponentModel.INotifyPropertyChanged
  {
    #region instance-variables (9)
    /// <summary>
    /// The primary key. PrimaryKey and TrainingModuleCommonID both return this field, so the three
    /// always agree. A new object gets a fresh Guid here in initializeNewObject.
    /// </summary>
    private System.Guid _trainingModuleAppointmentID;
    /// <summary>
    /// Optional key of another appointment that acts as the parent; its reverse side is
    /// ChildTrainingModuleAppointmentLstObj. While it is null, ParentTrainingModuleAppointmentObj
    /// returns null without a lookup.
    /// </summary>
    private System.Nullable<System.Guid> _parentTrainingModuleAppointmentID;
    /// <summary>
    /// Optional key of another appointment that acts as the planned appointment; its reverse side
    /// is DoneTrainingModuleAppointmentLstObj. While it is null,
    /// PlannedTrainingModuleAppointmentObj returns null without a lookup.
    /// </summary>
    private System.Nullable<System.Guid> _plannedTrainingModuleAppointmentID;
    /// <summary>
    /// Optional training module key; while it is null, TrainingModuleObj returns null without a
    /// lookup.
    /// </summary>
    private System.Nullable<System.Guid> _trainingModuleID;
    /// <summary>
    /// Required calendar resource key; the matching object setter rejects null.
    /// </summary>
    private System.Guid _calendarResourceID;
    /// <summary>
    /// Required integer key of the training module state; the matching object setter rejects null.
    /// </summary>
    private int _trainingModuleStateID;
    /// <summary>
    /// Start and end of the appointment; nothing in this class compares the two.
    /// </summary>
    private System.DateTime _startDate;
    private System.DateTime _endDate;
    /// <summary>
    /// Optional standing. It has no linked object, and null means no value is set.
    /// </summary>
    private System.Nullable<int> _competitionStanding;
    #endregion instance-variables (9)

    #region cache-objects (7)
    /// <summary>
    /// Backing fields for the cache properties further down. They stay null until a cache property
    /// first reads them, and ResetAllLists relies on that to skip caches that were never used.
    /// </summary>
    BusinessObjectsList<TrainingModuleAppointmentEntity> _cacheChildTrainingModuleAppointmentLstObj = null;
    BusinessObjectsList<TrainingModuleAppointmentEntity> _cacheDoneTrainingModuleAppointmentLstObj = null;
    /// <summary>
    /// The five reference caches hold at most one object assigned through a setter. Save copies
    /// that object's key into the ID field and then empties the cache.
    /// </summary>
    BusinessObjectsList<CalendarResourceEntity> _cacheCalendarResourceObj = null;
    BusinessObjectsList<TrainingModuleAppointmentEntity> _cacheParentTrainingModuleAppointmentObj = null;
    BusinessObjectsList<TrainingModuleEntity> _cacheTrainingModuleObj = null;
    BusinessObjectsList<TrainingModuleAppointmentEntity> _cachePlannedTrainingModuleAppointmentObj = null;
    BusinessObjectsList<TrainingModuleStateEntity> _cacheTrainingModuleStateObj = null;
    #endregion cache-objects (7)

    #region constructors (3)
    /// <summary>
    /// Default Constructor
    /// </summary>
    public TrainingModuleAppointmentEntityBase()
    {
    }

    /// <summary>
    /// Default Constructor
    /// </summary>
    public TrainingModuleAppointmentEntityBase(Database database)
      : base(database)
    {
    }

    /// <summary>
    /// Default Constructor
    /// </summary>
    public TrainingModuleAppointmentEntityBase(bool loadingFromDatabase, Database database)
      : base(loadingFromDatabase, database)
    {
    }

    /// <summary>
    /// Copy Constructor
    /// </summary>
    public TrainingModuleAppointmentEntityBase(TrainingModuleCommonEntity _trainingModuleAppointment)
      : base(_trainingModuleAppointment)
    {
      // --------------------------------------------------------------------------------
      // wegen base-Konstruktor state überschreiben
      BrivoNor.Businessobjects.EObjectState _objectStateTmp = _objectState;
      // This calls the inherited CopyFrom, not this class's override, so only the common part is
      // copied. _objectState is saved before the call and put back after it, so the copy cannot
      // replace the state the base constructor set.
      base.CopyFrom(_trainingModuleAppointment);
      _objectState = _objectStateTmp;
      // --------------------------------------------------------------------------------

      this.TrainingModuleCommonID = _trainingModuleAppointment.TrainingModuleCommonID;
      // The common ID assignment just above goes through the overridden TrainingModuleCommonID,
      // which writes PrimaryKey and so TrainingModuleAppointmentID: the copy takes the source's
      // common key as its own appointment key. All these assignments use the public setters, so
      // each differing value raises both change notifications. The appointment-only fields are not
      // taken from the source here.
      this.CfgTableDefinitionID = _trainingModuleAppointment.CfgTableDefinitionID;
      this.IsDiagnosticModule = _trainingModuleAppointment.IsDiagnosticModule;
      this.IsCompetition = _trainingModuleAppointment.IsCompetition;
      this.CompetitionID = _trainingModuleAppointment.CompetitionID;
      this.Description = _trainingModuleAppointment.Description;
      this.ObjectIsDeleted = _trainingModuleAppointment.ObjectIsDeleted;
      this.ObjectCreatedDateTime = _trainingModuleAppointment.ObjectCreatedDateTime;
      this.ObjectCreatedUserID = _trainingModuleAppointment.ObjectCreatedUserID;
      this.ObjectChangedDateTime = _trainingModuleAppointment.ObjectChangedDateTime;
      this.ObjectChangedUserID = _trainingModuleAppointment.ObjectChangedUserID;
      this.IsChiefTrainer = _trainingModuleAppointment.IsChiefTrainer;
      this.TrainingTypeID = _trainingModuleAppointment.TrainingTypeID;
    }

    /// <summary>
    /// Constructor that take all non NULLable and primary key values
    /// </summary>
    public TrainingModuleAppointmentEntityBase(Database database, System.Guid trainingModuleAppointmentID, System.Nullable<System.Guid> parentTrainingModuleAppointmentID, System.Nullable<System.Guid> plannedTrainingModuleAppointmentID, System.Nullable<System.Guid> trainingModuleID, System.Guid calendarResourceID, int trainingModuleStateID, System.DateTime startDate, System.DateTime endDate, System.Nullable<int> competitionStanding, System.Guid trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, System.Nullable<System.Guid> competitionID, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, bool isChiefTrainer, System.Nullable<System.Guid> trainingTypeID)
      : base(database, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
    {
      // Fields are assigned directly instead of through the setters, so no change notifications
      // fire while the object is built; the common values were already handed to the base
      // constructor.
      _trainingModuleAppointmentID = trainingModuleAppointmentID;
      _parentTrainingModuleAppointmentID = parentTrainingModuleAppointmentID;
      _plannedTrainingModuleAppointmentID = plannedTrainingModuleAppointmentID;
      _trainingModuleID = trainingModuleID;
      _calendarResourceID = calendarResourceID;
      _trainingModuleStateID = trainingModuleStateID;
      _startDate = startDate;
      _endDate = endDate;
      _competitionStanding = competitionStanding;
    }

    /// <summary>
    /// OR-Mapper constructor
    /// </summary>
    public TrainingModuleAppointmentEntityBase(bool loadingFromDatabase, Database database, System.Guid trainingModuleAppointmentID, System.Nullable<System.Guid> parentTrainingModuleAppointmentID, System.Nullable<System.Guid> plannedTrainingModuleAppointmentID, System.Nullable<System.Guid> trainingModuleID, System.Guid calendarResourceID, int trainingModuleStateID, System.DateTime startDate, System.DateTime endDate, System.Nullable<int> competitionStanding, System.Guid trainingModuleCommonID, System.Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, System.Nullable<System.Guid> competitionID, string description, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID, bool isChiefTrainer, System.Nullable<System.Guid> trainingTypeID)
      : base(loadingFromDatabase, database, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
    {
      // Same direct assignment as the constructor above. loadingFromDatabase is only forwarded to
      // the base constructor, and this class treats both cases alike.
      _trainingModuleAppointmentID = trainingModuleAppointmentID;
      _parentTrainingModuleAppointmentID = parentTrainingModuleAppointmentID;
      _plannedTrainingModuleAppointmentID = plannedTrainingModuleAppointmentID;
      _trainingModuleID = trainingModuleID;
      _calendarResourceID = calendarResourceID;
      _trainingModuleStateID = trainingModuleStateID;
      _startDate = startDate;
      _endDate = endDate;
      _competitionStanding = competitionStanding;
    }

    #region initialize
    protected override void initializeNewObject()
    {
      // The new key is in place before the base initialization runs, so any base code that reads
      // PrimaryKey or the overridden TrainingModuleCommonID during that call already sees it.
      _trainingModuleAppointmentID = System.Guid.NewGuid();
      base.initializeNewObject();
    }

    protected override void initialize()
    {
      base.initialize();
    }
    #endregion initialize

    #endregion constructors (3)

    #region properties (20)
    /// <summary>
    /// Gets or sets the PrimaryKey of TrainingModuleAppointmentEntity
    /// </summary>
    public override object PrimaryKey
    {
      // Boxes the appointment key. The setter unboxes, so a value that is not a boxed Guid throws
      // InvalidCastException. It assigns through TrainingModuleAppointmentID, so change
      // notifications still fire.
      get { return _trainingModuleAppointmentID; }
      set { TrainingModuleAppointmentID = (System.Guid)value; }
    }

    /// <summary>
    /// Gets or sets the primary-key of TrainingModuleAppointmentEntity
    /// </summary>
    public override System.Guid TrainingModuleCommonID
    {
      // Redirects the inherited common ID to the appointment key. For example, setting it to a
      // Guid G runs PrimaryKey's setter and then TrainingModuleAppointmentID's setter, and reading
      // it back unboxes G from the same field.
      get { return (System.Guid)PrimaryKey; }
      set { PrimaryKey = value; }
    }

    /// <summary>
    /// Gets or sets the TrainingModuleAppointmentID
    /// </summary>
    [PrimaryKey(FieldLength = 0, Nullable = false)]
    public virtual System.Guid TrainingModuleAppointmentID
    {
      get
      {
        return _trainingModuleAppointmentID;
      }
      set
      {
        // Notifications fire only on a real change. The before-event goes out while the old value
        // is still stored and the after-event once the new one is in place. Both events carry the
        // property name looked up in the resource manager, not a literal.
        if (value != _trainingModuleAppointmentID)
        {
          raiseBeforePropertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_TRAININGMODULEAPPOINTMENTID"]);
          _trainingModuleAppointmentID = value;
          propertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_TRAININGMODULEAPPOINTMENTID"]);
        }
      }
    }

    /// <summary>
    /// Gets or sets the ParentTrainingModuleAppointmentID
    /// </summary>
    [Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "ParentTrainingModuleAppointmentObj")]
    public virtual System.Nullable<System.Guid> ParentTrainingModuleAppointmentID
    {
      get
      {
        return _parentTrainingModuleAppointmentID;
      }
      set
      {
        // Nullable comparison: null against null counts as equal and raises nothing, while null
        // against a value counts as a change. Setting this ID leaves
        // cacheParentTrainingModuleAppointmentObj alone, so a cached parent object still wins in
        // the getter and overwrites this ID on Save.
        if (value != _parentTrainingModuleAppointmentID)
        {
          raiseBeforePropertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_PARENTTRAININGMODULEAPPOINTMENTID"]);
          _parentTrainingModuleAppointmentID = value;
          propertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_PARENTTRAININGMODULEAPPOINTMENTID"]);
        }
      }
    }

    /// <summary>
    /// Gets or sets the PlannedTrainingModuleAppointmentID
    /// </summary>
    [Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "PlannedTrainingModuleAppointmentObj")]
    public virtual System.Nullable<System.Guid> PlannedTrainingModuleAppointmentID
    {
      get
      {
        return _plannedTrainingModuleAppointmentID;
      }
      set
      {
        // Same nullable rules as the parent key. A cached planned object still takes precedence
        // and replaces this value on Save.
        if (value != _plannedTrainingModuleAppointmentID)
        {
          raiseBeforePropertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_PLANNEDTRAININGMODULEAPPOINTMENTID"]);
          _plannedTrainingModuleAppointmentID = value;
          propertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_PLANNEDTRAININGMODULEAPPOINTMENTID"]);
        }
      }
    }

    /// <summary>
    /// Gets or sets the TrainingModuleID
    /// </summary>
    [Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "TrainingModuleObj")]
    public virtual System.Nullable<System.Guid> TrainingModuleID
    {
      get
      {
        return _trainingModuleID;
      }
      set
      {
        // Same nullable rules; an object cached through TrainingModuleObj replaces this value on
        // Save.
        if (value != _trainingModuleID)
        {
          raiseBeforePropertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_TRAININGMODULEID"]);
          _trainingModuleID = value;
          propertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_TRAININGMODULEID"]);
        }
      }
    }

    /// <summary>
    /// Gets or sets the CalendarResourceID
    /// </summary>
    [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CalendarResourceObj")]
    public virtual System.Guid CalendarResourceID
    {
      get
      {
        return _calendarResourceID;
      }
      set
      {
        // Setting the key alone leaves an object cached through CalendarResourceObj in place, and
        // on Save that object's key replaces the value set here.
        if (value != _calendarResourceID)
        {
          raiseBeforePropertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_CALENDARRESOURCEID"]);
          _calendarResourceID = value;
          propertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_CALENDARRESOURCEID"]);
        }
      }
    }

    /// <summary>
    /// Gets or sets the TrainingModuleStateID
    /// </summary>
    [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "TrainingModuleStateObj")]
    public virtual int TrainingModuleStateID
    {
      get
      {
        return _trainingModuleStateID;
      }
      set
      {
        // Same as CalendarResourceID: an object cached through TrainingModuleStateObj overrides
        // this value on Save.
        if (value != _trainingModuleStateID)
        {
          raiseBeforePropertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_TRAININGMODULESTATEID"]);
          _trainingModuleStateID = value;
          propertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_TRAININGMODULESTATEID"]);
        }
      }
    }

    /// <summary>
    /// Gets or sets the StartDate
    /// </summary>
    [Persist(FieldLength = 0, Nullable = false)]
    public virtual System.DateTime StartDate
    {
      get
      {
        return _startDate;
      }
      set
      {
        // Any DateTime is accepted; the value is only compared with the stored one to decide
        // whether events fire.
        if (value != _startDate)
        {
          raiseBeforePropertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_STARTDATE"]);
          _startDate = value;
          propertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_STARTDATE"]);
        }
      }
    }

    /// <summary>
    /// Gets or sets the EndDate
    /// </summary>
    [Persist(FieldLength = 0, Nullable = false)]
    public virtual System.DateTime EndDate
    {
      get
      {
        return _endDate;
      }
      set
      {
        if (value != _endDate)
        {
          raiseBeforePropertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_ENDDATE"]);
          _endDate = value;
          propertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_ENDDATE"]);
        }
      }
    }

    /// <summary>
    /// Gets or sets the CompetitionStanding
    /// </summary>
    [Persist(FieldLength = 0, Nullable = true)]
    public virtual System.Nullable<int> CompetitionStanding
    {
      get
      {
        return _competitionStanding;
      }
      set
      {
        // Null against null raises nothing; null against a number counts as a change.
        if (value != _competitionStanding)
        {
          raiseBeforePropertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_COMPETITIONSTANDING"]);
          _competitionStanding = value;
          propertyChanged(ResourceManagerFactory.ResourceManager["PROPERTY_COMPETITIONSTANDING"]);
        }
      }
    }

    /// <summary>
    /// Gets or sets the CalendarResourceObj
    /// </summary>
    [LinkedObjectProperty(typeof(CalendarResourceEntity), "TrainingModuleAppointmentLstObj")]
    public virtual CalendarResourceEntity CalendarResourceObj
    {
      get
      {
        // An object cached by the setter takes precedence over CalendarResourceID, even when the
        // two differ, until Save copies its key and empties the cache.
        if (cacheCalendarResourceObj.Count > 0)
        {
          return cacheCalendarResourceObj[0];
        }

        // The lookup result is not stored in the cache, so each read made while the cache is empty
        // repeats the lookup through the data-access class.
        return CalendarResourceDAC.Instance.FindByPrimaryKey(Database, CalendarResourceID);
      }
      set
      {
        // The calendar resource is required, so null throws, with the resource-formatted not-null
        // message naming the ID column.
        if (value == null)
        {
          throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CalendarResourceID"));
        }

        // Only the cache changes here; CalendarResourceID keeps its old value until Save copies
        // the cached object's key into it. Clearing first keeps the cache at one entry.
        cacheCalendarResourceObj.Clear();
        cacheCalendarResourceObj.Add(value);
      }
    }

    /// <summary>
    /// Gets or sets the ParentTrainingModuleAppointmentObj
    /// </summary>
    [LinkedObjectProperty(typeof(TrainingModuleAppointmentEntity), "ChildTrainingModuleAppointmentLstObj")]
    public virtual TrainingModuleAppointmentEntity ParentTrainingModuleAppointmentObj
    {
      get
      {
        if (cacheParentTrainingModuleAppointmentObj.Count > 0)
        {
          return cacheParentTrainingModuleAppointmentObj[0];
        }

        // With no parent key there is nothing to look up, so null comes back without a database
        // call.
        if (!ParentTrainingModuleAppointmentID.HasValue)
        {
          return null;
        }

        return TrainingModuleAppointmentDAC.Instance.FindByPrimaryKey(Database, ParentTrainingModuleAppointmentID.Value);
      }
      set
      {
        if (value == null)
        {
          // Clearing a nullable reference sets the key to null right away, with change events, and
          // drops any cached object. The non-null path differs: it leaves the key alone until
          // Save.
          ParentTrainingModuleAppointmentID = null;
          cacheParentTrainingModuleAppointmentObj.Clear();
          return;
        }

        cacheParentTrainingModuleAppointmentObj.Clear();
        cacheParentTrainingModuleAppointmentObj.Add(value);
      }
    }

    /// <summary>
    /// Gets or sets the TrainingModuleObj
    /// </summary>
    [LinkedObjectProperty(typeof(TrainingModuleEntity), "TrainingModuleAppointmentLstObj")]
    public virtual TrainingModuleEntity TrainingModuleObj
    {
      get
      {
        if (cacheTrainingModuleObj.Count > 0)
        {
          return cacheTrainingModuleObj[0];
        }

        // No module key means no lookup and a null result.
        if (!TrainingModuleID.HasValue)
        {
          return null;
        }

        return TrainingModuleDAC.Instance.FindByPrimaryKey(Database, TrainingModuleID.Value);
      }
      set
      {
        if (value == null)
        {
          // Sets the key to null immediately, unlike a non-null assignment, which waits for Save.
          TrainingModuleID = null;
          cacheTrainingModuleObj.Clear();
          return;
        }

        cacheTrainingModuleObj.Clear();
        cacheTrainingModuleObj.Add(value);
      }
    }

    /// <summary>
    /// Gets or sets the PlannedTrainingModuleAppointmentObj
    /// </summary>
    [LinkedObjectProperty(typeof(TrainingModuleAppointmentEntity), "DoneTrainingModuleAppointmentLstObj")]
    public virtual TrainingModuleAppointmentEntity PlannedTrainingModuleAppointmentObj
    {
      get
      {
        if (cachePlannedTrainingModuleAppointmentObj.Count > 0)
        {
          return cachePlannedTrainingModuleAppointmentObj[0];
        }

        // No planned key means no lookup and a null result.
        if (!PlannedTrainingModuleAppointmentID.HasValue)
        {
          return null;
        }

        return TrainingModuleAppointmentDAC.Instance.FindByPrimaryKey(Database, PlannedTrainingModuleAppointmentID.Value);
      }
      set
      {
        if (value == null)
        {
          // Sets the key to null immediately and drops any cached planned object.
          PlannedTrainingModuleAppointmentID = null;
          cachePlannedTrainingModuleAppointmentObj.Clear();
          return;
        }

        cachePlannedTrainingModuleAppointmentObj.Clear();
        cachePlannedTrainingModuleAppointmentObj.Add(value);
      }
    }

    /// <summary>
    /// Gets or sets the TrainingModuleStateObj
    /// </summary>
    [LinkedObjectProperty(typeof(TrainingModuleStateEntity), "TrainingModuleAppointmentLstObj")]
    public virtual TrainingModuleStateEntity TrainingModuleStateObj
    {
      get
      {
        if (cacheTrainingModuleStateObj.Count > 0)
        {
          return cacheTrainingModuleStateObj[0];
        }

        // The lookup runs for whatever TrainingModuleStateID holds, since this key cannot be null.
        return TrainingModuleStateDAC.Instance.FindByPrimaryKey(Database, TrainingModuleStateID);
      }
      set
      {
        if (value == null)
        {
          // The state is required, so null throws instead of clearing the key.
          throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "TrainingModuleStateID"));
        }

        cacheTrainingModuleStateObj.Clear();
        cacheTrainingModuleStateObj.Add(value);
      }
    }

    /// <summary>
    /// Gets the ChildTrainingModuleAppointmentLstObj
    /// </summary>
    [LinkedObjectProperty(typeof(TrainingModuleAppointmentEntity), "ParentTrainingModuleAppointmentObj")]
    public virtual BusinessObjectsList<TrainingModuleAppointmentEntity> ChildTrainingModuleAppointmentLstObj
    {
      get
      {
        // Loads once per cache lifetime. When a database is attached and the cache is not flagged
        // loaded, the appointments whose parent key equals this key are fetched and put into the
        // cache. Without a database the cache comes back as it stands, possibly empty and
        // unloaded.
        if (Database != null && cacheChildTrainingModuleAppointmentLstObj.IsLoaded == false)
        {
          List<TrainingModuleAppointmentEntity> _childTrainingModuleAppointmentLst = new List<TrainingModuleAppointmentEntity>();
          _childTrainingModuleAppointmentLst = TrainingModuleAppointmentDAC.Instance.FindByParentTrainingModuleAppointmentID(Database, TrainingModuleAppointmentID);
          cacheChildTrainingModuleAppointmentLstObj.LoadList(_childTrainingModuleAppointmentLst);
        }

        return cacheChildTrainingModuleAppointmentLstObj;
      }
    }

    /// <summary>
    /// Gets the DoneTrainingModuleAppointmentLstObj
    /// </summary>
    [LinkedObjectProperty(typeof(TrainingModuleAppointmentEntity), "PlannedTrainingModuleAppointmentObj")]
    public virtual BusinessObjectsList<TrainingModuleAppointmentEntity> DoneTrainingModuleAppointmentLstObj
    {
      get
      {
        // Same lazy load as the child list, but it matches appointments whose planned key equals
        // this key.
        if (Database != null && cacheDoneTrainingModuleAppointmentLstObj.IsLoaded == false)
        {
          List<TrainingModuleAppointmentEntity> _doneTrainingModuleAppointmentLst = new List<TrainingModuleAppointmentEntity>();
          _doneTrainingModuleAppointmentLst = TrainingModuleAppointmentDAC.Instance.FindByPlannedTrainingModuleAppointmentID(Database, TrainingModuleAppointmentID);
          cacheDoneTrainingModuleAppointmentLstObj.LoadList(_doneTrainingModuleAppointmentLst);
        }

        return cacheDoneTrainingModuleAppointmentLstObj;
      }
    }

    #region cache-properties (7)
    /// <summary>
    /// Creates the list on first access with this entity as owner, so callers never see null.
    /// UndoChanges and the ClearCache methods also create it if it does not exist yet.
    /// </summary>
    private BusinessObjectsList<TrainingModuleAppointmentEntity> cacheChildTrainingModuleAppointmentLstObj
    {
      get
      {
        if (_cacheChildTrainingModuleAppointmentLstObj == null)
        {
          _cacheChildTrainingModuleAppointmentLstObj = new BusinessObjectsList<TrainingModuleAppointmentEntity>(this);
        }

        return _cacheChildTrainingModuleAppointmentLstObj;
      }
    }

    /// <summary>
    /// Clear the cache for ChildTrainingModuleAppointmentLstObj  
    /// </summary>
    public void ClearCacheChildTrainingModuleAppointmentLstObj()
    {
      // Empties the list and resets the loaded flag, so the next read of
      // ChildTrainingModuleAppointmentLstObj queries the database again.
      cacheChildTrainingModuleAppointmentLstObj.Clear();
      cacheChildTrainingModuleAppointmentLstObj.IsLoaded = false;
    }

    private BusinessObjectsList<TrainingModuleAppointmentEntity> cacheDoneTrainingModuleAppointmentLstObj
    {
      get
      {
        if (_cacheDoneTrainingModuleAppointmentLstObj == null)
        {
          _cacheDoneTrainingModuleAppointmentLstObj = new BusinessObjectsList<TrainingModuleAppointmentEntity>(this);
        }

        return _cacheDoneTrainingModuleAppointmentLstObj;
      }
    }

    /// <summary>
    /// Clear the cache for DoneTrainingModuleAppointmentLstObj  
    /// </summary>
    public void ClearCacheDoneTrainingModuleAppointmentLstObj()
    {
      // Forces the next read of DoneTrainingModuleAppointmentLstObj to query the database again.
      cacheDoneTrainingModuleAppointmentLstObj.Clear();
      cacheDoneTrainingModuleAppointmentLstObj.IsLoaded = false;
    }

    private BusinessObjectsList<CalendarResourceEntity> cacheCalendarResourceObj
    {
      get
      {
        if (_cacheCalendarResourceObj == null)
        {
          _cacheCalendarResourceObj = new BusinessObjectsList<CalendarResourceEntity>(this);
        }

        return _cacheCalendarResourceObj;
      }
    }

    /// <summary>
    /// Clear the cache for CalendarResourceObj  
    /// </summary>
    public void ClearCacheCalendarResourceObj()
    {
      // For a reference cache, clearing makes the getter fall back to a lookup by
      // CalendarResourceID. An object assigned but not yet saved is discarded, and its key is
      // never copied.
      cacheCalendarResourceObj.Clear();
      cacheCalendarResourceObj.IsLoaded = false;
    }

    private BusinessObjectsList<TrainingModuleAppointmentEntity> cacheParentTrainingModuleAppointmentObj
    {
      get
      {
        if (_cacheParentTrainingModuleAppointmentObj == null)
        {
          _cacheParentTrainingModuleAppointmentObj = new BusinessObjectsList<TrainingModuleAppointmentEntity>(this);
        }

        return _cacheParentTrainingModuleAppointmentObj;
      }
    }

    /// <summary>
    /// Clear the cache for ParentTrainingModuleAppointmentObj  
    /// </summary>
    public void ClearCacheParentTrainingModuleAppointmentObj()
    {
      // Discards any cached parent object; the getter then looks the parent up by
      // ParentTrainingModuleAppointmentID.
      cacheParentTrainingModuleAppointmentObj.Clear();
      cacheParentTrainingModuleAppointmentObj.IsLoaded = false;
    }

    private BusinessObjectsList<TrainingModuleEntity> cacheTrainingModuleObj
    {
      get
      {
        if (_cacheTrainingModuleObj == null)
        {
          _cacheTrainingModuleObj = new BusinessObjectsList<TrainingModuleEntity>(this);
        }

        return _cacheTrainingModuleObj;
      }
    }

    /// <summary>
    /// Clear the cache for TrainingModuleObj  
    /// </summary>
    public void ClearCacheTrainingModuleObj()
    {
      // Discards any cached module object; the getter then looks the module up by
      // TrainingModuleID.
      cacheTrainingModuleObj.Clear();
      cacheTrainingModuleObj.IsLoaded = false;
    }

    private BusinessObjectsList<TrainingModuleAppointmentEntity> cachePlannedTrainingModuleAppointmentObj
    {
      get
      {
        if (_cachePlannedTrainingModuleAppointmentObj == null)
        {
          _cachePlannedTrainingModuleAppointmentObj = new BusinessObjectsList<TrainingModuleAppointmentEntity>(this);
        }

        return _cachePlannedTrainingModuleAppointmentObj;
      }
    }

    /// <summary>
    /// Clear the cache for PlannedTrainingModuleAppointmentObj  
    /// </summary>
    public void ClearCachePlannedTrainingModuleAppointmentObj()
    {
      // Discards any cached planned object. SaveChilds on the planned appointment calls this on
      // each entry so the entry's Save keeps the key stamped there.
      cachePlannedTrainingModuleAppointmentObj.Clear();
      cachePlannedTrainingModuleAppointmentObj.IsLoaded = false;
    }

    private BusinessObjectsList<TrainingModuleStateEntity> cacheTrainingModuleStateObj
    {
      get
      {
        if (_cacheTrainingModuleStateObj == null)
        {
          _cacheTrainingModuleStateObj = new BusinessObjectsList<TrainingModuleStateEntity>(this);
        }

        return _cacheTrainingModuleStateObj;
      }
    }

    /// <summary>
    /// Clear the cache for TrainingModuleStateObj  
    /// </summary>
    public void ClearCacheTrainingModuleStateObj()
    {
      // Discards any cached state object; the getter then looks the state up by
      // TrainingModuleStateID.
      cacheTrainingModuleStateObj.Clear();
      cacheTrainingModuleStateObj.IsLoaded = false;
    }
    #endregion cache-properties (7)
    #endregion properties (20)

    #region methods (9)
    #region linked-object-methods (3)

    /// <summary>
    /// Add a new TrainingModuleAppointmentEntity to the ChildTrainingModuleAppointmentLstObj List
    /// </summary>
    public virtual TrainingModuleAppointmentEntity AddToChildTrainingModuleAppointmentLstObj(TrainingModuleAppointmentEntity _trainingModuleAppointment)
    {
      // Stamps this key into the added appointment right away and flags the list as loaded, so the
      // getter will not query afterwards. Appointments stored earlier but never loaded stay out of
      // the list until ClearCacheChildTrainingModuleAppointmentLstObj runs. The added appointment
      // is written in SaveChilds.
      _trainingModuleAppointment.ParentTrainingModuleAppointmentID = TrainingModuleAppointmentID;
      cacheChildTrainingModuleAppointmentLstObj.Add(_trainingModuleAppointment);
      cacheChildTrainingModuleAppointmentLstObj.IsLoaded = true;
      return _trainingModuleAppointment;
    }

    /// <summary>
    /// Add a new TrainingModuleAppointmentEntity to the DoneTrainingModuleAppointmentLstObj List
    /// </summary>
    public virtual TrainingModuleAppointmentEntity AddToDoneTrainingModuleAppointmentLstObj(TrainingModuleAppointmentEntity _trainingModuleAppointment)
    {
      // Same as the child list, but it stamps the planned key. Marking the list loaded stops the
      // getter from merging in stored rows.
      _trainingModuleAppointment.PlannedTrainingModuleAppointmentID = TrainingModuleAppointmentID;
      cacheDoneTrainingModuleAppointmentLstObj.Add(_trainingModuleAppointment);
      cacheDoneTrainingModuleAppointmentLstObj.IsLoaded = true;
      return _trainingModuleAppointment;
    }

    protected override void SaveChilds(bool delete, bool recursiveDelete)
    {
      // Loops over a snapshot of the work list, so saving an entry can change the list without
      // breaking the loop. The key is stamped again because this appointment's key may have
      // changed since the entry was added.
      foreach (TrainingModuleAppointmentEntity _tmpTrainingModuleAppointment in cacheChildTrainingModuleAppointmentLstObj.WorkList.ToArray())
      {
        _tmpTrainingModuleAppointment.ParentTrainingModuleAppointmentID = TrainingModuleAppointmentID;
        // Each entry saves through this object's Database and afterwards is pointed at that
        // database's RootDatabase.
        _tmpTrainingModuleAppointment.Database = Database;
        // Dropping the entry's cached parent object stops the entry's own Save from overwriting
        // the key just stamped with the key of a stale cached parent.
        _tmpTrainingModuleAppointment.ClearCacheParentTrainingModuleAppointmentObj();

        // Entries are deleted before saving only when the call is both a delete and recursive.
        // Otherwise they are saved as they are and stay linked to this appointment.
        if (delete && recursiveDelete)
        {
          _tmpTrainingModuleAppointment.Delete();
        }

        _tmpTrainingModuleAppointment.Save();
        _tmpTrainingModuleAppointment.Database = _tmpTrainingModuleAppointment.Database.RootDatabase;
      }

      // Once all entries are written, the list is fully emptied and flagged unloaded, so the next
      // read reloads from the database. The notification uses a literal name with false as its
      // second argument.
      cacheChildTrainingModuleAppointmentLstObj.ClearComplete();
      cacheChildTrainingModuleAppointmentLstObj.IsLoaded = false;
      propertyChanged("ChildTrainingModuleAppointmentLstObj", false);
      foreach (TrainingModuleAppointmentEntity _tmpTrainingModuleAppointment in cacheDoneTrainingModuleAppointmentLstObj.WorkList.ToArray())
      {
        // Same steps as the child loop, applied through the planned key and the planned cache of
        // each entry.
        _tmpTrainingModuleAppointment.PlannedTrainingModuleAppointmentID = TrainingModuleAppointmentID;
        _tmpTrainingModuleAppointment.Database = Database;
        _tmpTrainingModuleAppointment.ClearCachePlannedTrainingModuleAppointmentObj();

        if (delete && recursiveDelete)
        {
          _tmpTrainingModuleAppointment.Delete();
        }

        _tmpTrainingModuleAppointment.Save();
        _tmpTrainingModuleAppointment.Database = _tmpTrainingModuleAppointment.Database.RootDatabase;
      }

      cacheDoneTrainingModuleAppointmentLstObj.ClearComplete();
      cacheDoneTrainingModuleAppointmentLstObj.IsLoaded = false;
      propertyChanged("DoneTrainingModuleAppointmentLstObj", false);
      // The base class handles its own related objects after both lists here are written.
      base.SaveChilds(delete, recursiveDelete);
    }
    #endregion linked-object-methods (3)

    #region save-methods (1)

    /// <summary>
    /// Synchronizes the index-properties with the entity-objects and calls the save method
    /// </summary>
    public override void Save()
    {
      // Copies the key of each object in the cache's work list into CalendarResourceID. The setter
      // keeps at most one entry; if more were present, the last one would win.
      foreach (CalendarResourceEntity _tmpCalendarResource in cacheCalendarResourceObj.WorkList.ToArray())
      {
        CalendarResourceID = _tmpCalendarResource.CalendarResourceID;
      }

      // When only validating, the key copy above still happens, but the cached object stays, so a
      // later real save still sees it.
      if (OnlyValidating == false)
      {
        // On a real save the cache is emptied and flagged unloaded, so the next read of
        // CalendarResourceObj looks the object up by the key just written.
        cacheCalendarResourceObj.ClearComplete();
        cacheCalendarResourceObj.IsLoaded = false;
        propertyChanged("CalendarResourceObj", false);
      }

      // The remaining four references follow the same pattern: copy the cached object's key, then
      // empty the cache unless only validating.
      foreach (TrainingModuleAppointmentEntity _tmpParentTrainingModuleAppointment in cacheParentTrainingModuleAppointmentObj.WorkList.ToArray())
      {
        ParentTrainingModuleAppointmentID = _tmpParentTrainingModuleAppointment.TrainingModuleAppointmentID;
      }

      if (OnlyValidating == false)
      {
        cacheParentTrainingModuleAppointmentObj.ClearComplete();
        cacheParentTrainingModuleAppointmentObj.IsLoaded = false;
        propertyChanged("ParentTrainingModuleAppointmentObj", false);
      }

      foreach (TrainingModuleEntity _tmpTrainingModule in cacheTrainingModuleObj.WorkList.ToArray())
      {
        TrainingModuleID = _tmpTrainingModule.TrainingModuleID;
      }

      if (OnlyValidating == false)
      {
        cacheTrainingModuleObj.ClearComplete();
        cacheTrainingModuleObj.IsLoaded = false;
        propertyChanged("TrainingModuleObj", false);
      }

      foreach (TrainingModuleAppointmentEntity _tmpPlannedTrainingModuleAppointment in cachePlannedTrainingModuleAppointmentObj.WorkList.ToArray())
      {
        PlannedTrainingModuleAppointmentID = _tmpPlannedTrainingModuleAppointment.TrainingModuleAppointmentID;
      }

      if (OnlyValidating == false)
      {
        cachePlannedTrainingModuleAppointmentObj.ClearComplete();
        cachePlannedTrainingModuleAppointmentObj.IsLoaded = false;
        propertyChanged("PlannedTrainingModuleAppointmentObj", false);
      }

      foreach (TrainingModuleStateEntity _tmpTrainingModuleState in cacheTrainingModuleStateObj.WorkList.ToArray())
      {
        TrainingModuleStateID = _tmpTrainingModuleState.TrainingModuleStateID;
      }

      if (OnlyValidating == false)
      {
        cacheTrainingModuleStateObj.ClearComplete();
        cacheTrainingModuleStateObj.IsLoaded = false;
        propertyChanged("TrainingModuleStateObj", false);
      }

      // The base save runs after every ID property matches its cached object, so the stored row
      // carries the current keys.
      base.Save();
    }
    #endregion save-methods (1)

    #region util-methods (2)

    public override void ResetAllLists()
    {
      // Each cache is checked through its backing field rather than its property, so caches that
      // were never used are not created just to be cleared.
      if (_cacheCalendarResourceObj != null)
      {
        cacheCalendarResourceObj.ClearIfNothingIsAddedOrDeleted();
      }

      if (_cacheParentTrainingModuleAppointmentObj != null)
      {
        cacheParentTrainingModuleAppointmentObj.ClearIfNothingIsAddedOrDeleted();
      }

      if (_cacheTrainingModuleObj != null)
      {
        cacheTrainingModuleObj.ClearIfNothingIsAddedOrDeleted();
      }

      if (_cachePlannedTrainingModuleAppointmentObj != null)
      {
        cachePlannedTrainingModuleAppointmentObj.ClearIfNothingIsAddedOrDeleted();
      }

      if (_cacheTrainingModuleStateObj != null)
      {
        cacheTrainingModuleStateObj.ClearIfNothingIsAddedOrDeleted();
      }

      if (_cacheChildTrainingModuleAppointmentLstObj != null)
      {
        cacheChildTrainingModuleAppointmentLstObj.ClearIfNothingIsAddedOrDeleted();
      }

      if (_cacheDoneTrainingModuleAppointmentLstObj != null)
      {
        cacheDoneTrainingModuleAppointmentLstObj.ClearIfNothingIsAddedOrDeleted();
      }

      // The base class resets its own lists after all seven caches here.
      base.ResetAllLists();
    }

    public override bool UndoChanges()
    {
      // Unlike ResetAllLists, this empties every cache without condition, creating any that did
      // not exist. Objects assigned or added since the last save are dropped before the base undo
      // runs, and the base's result is returned.
      cacheCalendarResourceObj.ClearComplete();
      cacheCalendarResourceObj.IsLoaded = false;
      cacheParentTrainingModuleAppointmentObj.ClearComplete();
      cacheParentTrainingModuleAppointmentObj.IsLoaded = false;
      cacheTrainingModuleObj.ClearComplete();
      cacheTrainingModuleObj.IsLoaded = false;
      cachePlannedTrainingModuleAppointmentObj.ClearComplete();
      cachePlannedTrainingModuleAppointmentObj.IsLoaded = false;
      cacheTrainingModuleStateObj.ClearComplete();
      cacheTrainingModuleStateObj.IsLoaded = false;
      cacheChildTrainingModuleAppointmentLstObj.ClearComplete();
      cacheChildTrainingModuleAppointmentLstObj.IsLoaded = false;
      cacheDoneTrainingModuleAppointmentLstObj.ClearComplete();
      cacheDoneTrainingModuleAppointmentLstObj.IsLoaded = false;
      return base.UndoChanges();
    }
    #endregion util-methods (2)

    #region compareTo-function (3)
    public override void CopyFrom(AbstractObject abstractBusinessObject)
    {
      // The cast throws InvalidCastException when the source is not an appointment entity. Fields
      // are copied directly, so no change notifications fire, and the caches of this object are
      // left as they are.
      TrainingModuleAppointmentEntityBase _original_TrainingModuleAppointmentEntity = (TrainingModuleAppointmentEntityBase)abstractBusinessObject;
      _trainingModuleAppointmentID = _original_TrainingModuleAppointmentEntity._trainingModuleAppointmentID;
      _parentTrainingModuleAppointmentID = _original_TrainingModuleAppointmentEntity._parentTrainingModuleAppointmentID;
      _plannedTrainingModuleAppointmentID = _original_TrainingModuleAppointmentEntity._plannedTrainingModuleAppointmentID;
      _trainingModuleID = _original_TrainingModuleAppointmentEntity._trainingModuleID;
      _calendarResourceID = _original_TrainingModuleAppointmentEntity._calendarResourceID;
      _trainingModuleStateID = _original_TrainingModuleAppointmentEntity._trainingModuleStateID;
      _startDate = _original_TrainingModuleAppointmentEntity._startDate;
      _endDate = _original_TrainingModuleAppointmentEntity._endDate;
      _competitionStanding = _original_TrainingModuleAppointmentEntity._competitionStanding;
      // The base copy runs after the fields, and the state is then taken over from the source. The
      // copy constructor does the opposite: it keeps this object's own state.
      base.CopyFrom(abstractBusinessObject);

      // wegen copyFrom des Basisobjekts _objectState zurücksetzen.
      _objectState = _original_TrainingModuleAppointmentEntity._objectState;
    }

    /// <summary>
    /// Names are matched exactly and case-sensitively. The linked-object names go through their
    /// getters, so reading them may run a database lookup. The two lists have no case here and fall
    /// through to the base.
    /// </summary>
    public override object GetPropertyValue(string propertyName)
    {
      // Um LateBind-Set und Get zu vereinfachen werden die Propertynamen hier in der
      // Originalsprache hardcoded verglichen.
      switch (propertyName)
      {
        case "TrainingModuleAppointmentID":
          return TrainingModuleAppointmentID;
        case "ParentTrainingModuleAppointmentID":
          return ParentTrainingModuleAppointmentID;
        case "PlannedTrainingModuleAppointmentID":
          return PlannedTrainingModuleAppointmentID;
        case "TrainingModuleID":
          return TrainingModuleID;
        case "CalendarResourceID":
          return CalendarResourceID;
        case "TrainingModuleStateID":
          return TrainingModuleStateID;
        case "StartDate":
          return StartDate;
        case "EndDate":
          return EndDate;
        case "CompetitionStanding":
          return CompetitionStanding;
        case "CalendarResourceObj":
          return CalendarResourceObj;
        case "ParentTrainingModuleAppointmentObj":
          return ParentTrainingModuleAppointmentObj;
        case "TrainingModuleObj":
          return TrainingModuleObj;
        case "PlannedTrainingModuleAppointmentObj":
          return PlannedTrainingModuleAppointmentObj;
        case "TrainingModuleStateObj":
          return TrainingModuleStateObj;
        default:
          return base.GetPropertyValue(propertyName);
      }
    }

    public override void SetPropertyValue(string propertyName, object value)
    {
      // Um LateBind-Set und Get zu vereinfachen werden die Propertynamen hier in der
      // Originalsprache hardcoded verglichen.
      switch (propertyName)
      {
        // Only the nine column properties can be set by name; reference objects and lists fall
        // through to the base. Each cast unboxes: null for a Guid, int or DateTime target throws
        // NullReferenceException, and a boxed value of another type, such as a long for
        // TrainingModuleStateID, throws InvalidCastException.
        case "TrainingModuleAppointmentID":
          TrainingModuleAppointmentID = (System.Guid)value;
          break;
        case "ParentTrainingModuleAppointmentID":
          ParentTrainingModuleAppointmentID = (System.Nullable<System.Guid>)value;
          break;
        case "PlannedTrainingModuleAppointmentID":
          PlannedTrainingModuleAppointmentID = (System.Nullable<System.Guid>)value;
          break;
        case "TrainingModuleID":
          TrainingModuleID = (System.Nullable<System.Guid>)value;
          break;
        case "CalendarResourceID":
          CalendarResourceID = (System.Guid)value;
          break;
        case "TrainingModuleStateID":
          TrainingModuleStateID = (int)value;
          break;
        case "StartDate":
          StartDate = (System.DateTime)value;
          break;
        case "EndDate":
          EndDate = (System.DateTime)value;
          break;
        case "CompetitionStanding":
          CompetitionStanding = (System.Nullable<int>)value;
          break;
        default:
          // Names this class does not handle, including the inherited common columns, go to the
          // base class.
          base.SetPropertyValue(propertyName, value);
          break;
      }
    }
    #endregion compareTo-function (3)
    #endregion methods (9)
  }
}
