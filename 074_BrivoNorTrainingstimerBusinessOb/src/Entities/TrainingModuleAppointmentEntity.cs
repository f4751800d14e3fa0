/*
 * Represents one calendar appointment of a training module for a person or a subgroup, adding
 * cached value-unit totals, group-wide saving and copy helpers to the generated base entity. The
 * value-unit totals are rebuilt from the exercise parameters by recalculateAllThings whenever a
 * getter finds the cache older than one second, and Save clears the timestamp so the next read
 * rebuilds them. Save runs in one transaction: it handles deletion, saves the base row, then
 * creates or refreshes one child appointment per subgroup member. Copy helpers produce new
 * appointments, done records and templates that are left unsaved unless the caller asks otherwise.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using System.Collections;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
	[Serializable()]
	public class TrainingModuleAppointmentEntity : TrainingModuleAppointmentEntityBase, ICalendarObject
	{
		#region Constructors

		public TrainingModuleAppointmentEntity()
		{
		}

    public TrainingModuleAppointmentEntity( Database database )
        : base ( database )
		{
		}


		public TrainingModuleAppointmentEntity( bool loadingFromDatabase, Database database )
      : base ( loadingFromDatabase, database )
		{
		}

		public TrainingModuleAppointmentEntity( Database database, Guid trainingModuleAppointmentID, Guid? parentTrainingModuleAppointmentID, Guid? plannedTrainingModuleAppointmentID, Guid? trainingModuleID, Guid calendarResourceID, Int32 trainingModuleStateID, DateTime startDate, DateTime endDate, Int32? competitionStanding, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, Boolean isDiagnosticModule, Boolean isCompetition, Guid? competitionID, String description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Boolean isChiefTrainer, Guid? trainingTypeID )
      : base ( database, trainingModuleAppointmentID, parentTrainingModuleAppointmentID, plannedTrainingModuleAppointmentID, trainingModuleID, calendarResourceID, trainingModuleStateID, startDate, endDate, competitionStanding, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID )
		{
		}

		public TrainingModuleAppointmentEntity( bool loadingFromDatabase, Database database, Guid trainingModuleAppointmentID, Guid? parentTrainingModuleAppointmentID, Guid? plannedTrainingModuleAppointmentID, Guid? trainingModuleID, Guid calendarResourceID, Int32 trainingModuleStateID, DateTime startDate, DateTime endDate, Int32? competitionStanding, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, Boolean isDiagnosticModule, Boolean isCompetition, Guid? competitionID, String description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, Boolean isChiefTrainer, Guid? trainingTypeID )
      : base ( loadingFromDatabase, database, trainingModuleAppointmentID, parentTrainingModuleAppointmentID, plannedTrainingModuleAppointmentID, trainingModuleID, calendarResourceID, trainingModuleStateID, startDate, endDate, competitionStanding, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID )
		{
		}

    #endregion

    #region private members

    /// <summary>
    /// Cached sum of the template module's exercise parameter value units; only
    /// recalculateAllThings or the setter changes it.
    /// </summary>
    private decimal _valueUnitSumOriginal;
    /// <summary>
    /// Cached planned sum; for a done appointment this holds the planned or original figure rather
    /// than the appointment's own sum.
    /// </summary>
    private decimal _valueUnitSumPlanned;
    /// <summary>
    /// Cached done sum; stays 0 unless the state is Done.
    /// </summary>
    private decimal _valueUnitSumDone;
    

    #endregion

    #region public members

    /// <summary>
    /// True while this appointment is saved as part of a subgroup; Save sets it for subgroup
    /// resources and always clears it in its finally block.
    /// </summary>
    private bool _isGroupSaving = false;
    /// <summary>
    /// Time of the last recalculation; DateTime.MinValue forces a rebuild on the next read of a
    /// cached total.
    /// </summary>
    private DateTime _cachedDateTime = DateTime.MinValue;

    /// <summary>
    /// Builds a new appointment from an existing one through the base constructor; the copy helpers
    /// below then give it a fresh ID and exercise parameters.
    /// </summary>
    public TrainingModuleAppointmentEntity( TrainingModuleCommonEntity _trainingModuleAppointment )
      : base( _trainingModuleAppointment )
    {
    }

    public decimal ValueUnitSumOriginal
    {
      // Does not trigger recalculation, so it returns whatever the last recalculation or set
      // stored.
      get
      {
        return _valueUnitSumOriginal;
      }
      set
      {
        _valueUnitSumOriginal = value;
      }
    }


    public decimal PercentageToDo
    {
      get
      {
        // Rebuild the totals when more than one second has passed since the last calculation.
        if ( _cachedDateTime.AddSeconds( 1 ) < DateTime.Now )
          recalculateAllThings( );

        // The product is positive only when both values are nonzero with the same sign, which also
        // keeps the division away from zero. Example: original 200, planned 50 gives 100/200*50 =
        // 25.00.
        if ( ValueUnitSumPlanned *_valueUnitSumOriginal > 0 )
          return Math.Round(100/_valueUnitSumOriginal*ValueUnitSumPlanned,2);
        else
          return 0;
      }
    }

    public decimal PercentageDone
    {
      get
      {
        if ( _cachedDateTime.AddSeconds( 1 ) < DateTime.Now )
          recalculateAllThings( );

        // Same guard as PercentageToDo; here the result is not rounded. Example: planned 80, done
        // 60 gives 75.
        if ( ValueUnitSumPlanned* ValueUnitSumDone > 0 )
          return 100 / ValueUnitSumPlanned *ValueUnitSumDone;
        else
          return 0;
      }
    }

    public override string TrainingModuleName
    {
      get
      {
        // Returns an empty string rather than null when no module is linked.
        if ( TrainingModuleObj == null )
          return "";
        else
          return TrainingModuleObj.Name;
      }
    }

    /// <summary>
    /// Anhand der verknüpften Belastungsparameter wird der Wert für verplant errechnet.
    /// </summary>
    protected void recalculateAllThings( )
    {
      // Own exercise parameters give the planned sum; the linked template's parameters give the
      // original sum, which stays 0 without a template.
      decimal valueUnitSumPlanned = 0.0M;
      decimal valueUnitSumOriginal = 0.0M;
      foreach ( ExerciseParameterEntity exerciseParameterEntity in ExerciseParameterLstObj.InnerList )
        valueUnitSumPlanned += exerciseParameterEntity.GetCalculatedValueUnit( );

      if ( RealTrainingModule != null && RealTrainingModule.TrainingModuleFromCommonObj != null )
        foreach ( ExerciseParameterEntity exerciseParameterEntity in RealTrainingModule.TrainingModuleFromCommonObj.ExerciseParameterLstObj.InnerList )
          valueUnitSumOriginal += exerciseParameterEntity.GetCalculatedValueUnit( );

      _valueUnitSumPlanned = valueUnitSumPlanned;
      _valueUnitSumOriginal = valueUnitSumOriginal;

      _valueUnitSumDone = 0.0M;

      // Only Done appointments get a done value. Not done: planned is the own sum and done is 0.
      if ( TrainingModuleStateID == (int)TrainingModuleStateEnum.Done )
      {
        // A done record linked to a planned appointment reports its own sum as done and the
        // planned appointment's planned sum as planned; reading that value may recalculate the
        // planned appointment too.
        if ( PlannedTrainingModuleAppointmentObj != null )
        {
          _valueUnitSumDone = _valueUnitSumPlanned;
          _valueUnitSumPlanned = PlannedTrainingModuleAppointmentObj.ValueUnitSumPlanned;
        }
        else
        {
          // Without a planned appointment the template sum serves as planned. Example: own sum 40,
          // template 60 gives done 40, planned 60.
          _valueUnitSumDone = _valueUnitSumPlanned;
          _valueUnitSumPlanned = _valueUnitSumOriginal;
          // For modules in the athlete module list both totals become the own sum, so in the
          // example above done and planned are both 40.
          if ( TrainingModuleID.HasValue && TrtConstants.TrainingModule.AthleteTrainingModules.Contains( TrainingModuleID.Value ) )
          {
            _valueUnitSumDone = valueUnitSumPlanned;
            _valueUnitSumPlanned = valueUnitSumPlanned;
          }
        }
      }



      // Stamp taken after all totals are set, so the getters reuse them for the next second.
      _cachedDateTime = DateTime.Now;
    }

    public decimal ValueUnitSumPlanned
    {
      get
      {
        if ( _cachedDateTime.AddSeconds( 1 ) < DateTime.Now )
          recalculateAllThings( );

        return _valueUnitSumPlanned;
      }
    }

    public decimal ValueUnitSumDone
    {
      get
      {
        if ( _cachedDateTime.AddSeconds( 1 ) < DateTime.Now )
          recalculateAllThings( );

        return _valueUnitSumDone;
      }
    }

    protected override void initializeNewObject( )
    {
      base.initializeNewObject( );
      // Athlete users create appointments already in the Done state; every other user type starts
      // them as Planned.
      if ( TrtUserRightsManager.Instance.GetUserType( ) == EUserType.Athlete )
      {
        TrainingModuleStateID = (int)TrainingModuleStateEnum.Done;
      }
      else
      {
        TrainingModuleStateID = (int)TrainingModuleStateEnum.Planned;
      }
    }

    /// <summary>
    /// Typed view over TrainingModuleStateID; the cast does not check that the number is a defined
    /// enum value.
    /// </summary>
    public TrainingModuleStateEnum TrainingModuleStateEnum
    {
      set
      {
        TrainingModuleStateID = (int)value;
      }
      get
      {
        return (TrainingModuleStateEnum)TrainingModuleStateID;
      }
    }

    public override TrainingModuleEntity TrainingModuleFromCommonObj
    {
      get
      {
        return TrainingModuleObj;
      }
    }

    public override CategoryEntity CategoryFromCommonObj
    {
      get
      {
        // Reads TrainingModuleObj without a null check, unlike TrainingModuleName.
        return TrainingModuleObj.CategoryObj;
      }
    }

    public CalendarResourceEntity RealCalendarResourceObj
    {
      get
      {
        if ( CalendarResourceObj == null )
          return null;

        // Person and subgroup resources are looked up again through their own DACs by resource ID,
        // so callers get the specific entity type; other types return the stored object.
        switch ( CalendarResourceObj.CalendarResourceType  )
        {
          case CalendarResourceTypes.Person:
            return PersonDAC.Instance.FindByPersonID( CalendarResourceObj.CalendarResourceID );
          case CalendarResourceTypes.SubGroup:
            return SubGroupDAC.Instance.FindBySubGroupID( CalendarResourceObj.CalendarResourceID );
          default:
            return CalendarResourceObj;
        }
      }
      set
      {
        //Wenn das Zuweisen des setten Objektes funktionieren soll, dann sollte im TrainingsmoduleTermin ein PersonGruppe Objekt zugewiesen werden. Keine Person oder Gruppenobjekte.
        CalendarResourceObj = value;
      }
    }

    public bool IsGroupSaving
    {
      set
      {
        _isGroupSaving = value;
      }
      get
      {
        return _isGroupSaving;
      }
    }

    public override void Save( )
    {
      // Equal start and end also fail, so an appointment must last longer than zero time.
      if ( EndDate <= StartDate )
        throw ( new Exception( "Startdate must be less than Enddate" ) );

      // Every write below, including child appointments, uses this transaction so a failure rolls
      // all of them back.
      Database database = Database.BeginTransaction( );

      try
      {
        try
        {
          Database = database;

          // State captured on entry so the later branches act on what the object was before
          // base.Save.
          Boolean isNew = IsNew;
          Boolean isDeleted = IsDeleted;

          // The resource type is read with ReloadCachedObjects forced on, then the previous
          // setting is restored.
          Boolean oldReloadChachdObjects = CalendarResourceDAC.Instance.ReloadCachedObjects;
          CalendarResourceDAC.Instance.ReloadCachedObjects = true;

          if ( CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup )
          {
            _isGroupSaving = true;
          }

          CalendarResourceDAC.Instance.ReloadCachedObjects = oldReloadChachdObjects;

          // An appointment saved on its own, outside a group save of its parent, is detached from
          // that parent; an edited member entry thus no longer follows the group.
          if ( !_isGroupSaving && ParentTrainingModuleAppointmentObj!=null && !ParentTrainingModuleAppointmentObj._isGroupSaving )
          {
            ParentTrainingModuleAppointmentObj = null;
          }

          
          // Lists are reset so the child and parameter lists below are read in the current
          // transaction.
          ResetAllLists( );
          IList topParentTrainingModuleAppointments = this.ChildTrainingModuleAppointmentLstObj;

          if ( isDeleted )
          {
            if ( CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup )
            {
              //Enthaltene Einzeltrainingsmodule löschen
              ChildTrainingModuleAppointmentLstObj.DeleteAll( );
              ChildTrainingModuleAppointmentLstObj.SaveAll( database );
            }

            // Done records are only marked deleted here; they are not saved in this block.
            if ( DoneTrainingModuleAppointmentLstObj.Count > 0 )
            {
              DoneTrainingModuleAppointmentLstObj.DeleteAll( );
            }

            ExerciseParameterLstObj.DeleteAll( );
			      ExerciseParameterLstObj.SaveAll(database);
          }

          // A subgroup appointment is itself a group parent and never keeps a parent link.
          if ( CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup && ParentTrainingModuleAppointmentObj != null )
          {
            //Handelt sichd hier um ein einzeltraingsmodul welches eine Subgruppe beinhaltet
            ParentTrainingModuleAppointmentObj = null;
          }

          base.Save( );

          if ( CalendarResourceObj == null )
          {
            //Überprügen ob gelöschte durch "reloadChache" geladen
            Boolean reloadCachedObjects = CalendarResourceDAC.Instance.ReloadCachedObjects;
            try
            {
              CalendarResourceDAC.Instance.ReloadCachedObjects = true;
              Object calendarResourceEntity = CalendarResourceObj;
            }
            finally
            {
              CalendarResourceDAC.Instance.ReloadCachedObjects = reloadCachedObjects;
            }
          }

          // After the base row is saved, subgroup appointments propagate to their members: new
          // ones create children, changed ones refresh them.
          if ( CalendarResourceObj.CalendarResourceType == CalendarResourceTypes.SubGroup )
          {
            if ( isNew )
            {
              // One child per person in the subgroup, each with a fresh ID, the person as
              // resource, this appointment as parent and a copy of its exercise parameters, saved
              // in the same transaction.
              foreach ( PersonSubGroupEntity personSubGroupEntity in ((SubGroupEntity)( object )RealCalendarResourceObj).PersonSubGroupLstObj )
              {
                TrainingModuleAppointmentEntity childTrainingModuleAppointment = new TrainingModuleAppointmentEntity( this );
                childTrainingModuleAppointment.Database = database;
                childTrainingModuleAppointment.TrainingModuleAppointmentID = Guid.NewGuid( );
                childTrainingModuleAppointment.CalendarResourceObj = (CalendarResourceEntity)personSubGroupEntity.PersonObj;
                childTrainingModuleAppointment.ParentTrainingModuleAppointmentObj = this;
                childTrainingModuleAppointment.CopyExerciseParameters( this, false );

                childTrainingModuleAppointment.Save( database );
              }
            }
            else
            {
              //Änderung am Parenttermin
              //Es wird zuerst auf gelöscht überprüft. 
              if ( !isDeleted )
              {
                //Daten in DB aktualisieren da diese sonst unvollständig sind
                base.Database = database;

                //*** Änderung am Parenttermin. Jetzt: Aktualisierung der zugeordneten Trainingssmodultermine ***;
                
                ClearCacheChildTrainingModuleAppointmentLstObj( );

                // Each child takes over all fields of the parent through CopyFrom, then its own
                // ID, resource and parent link are put back.
                foreach ( TrainingModuleAppointmentEntity childTrainingModuleAppointment in ChildTrainingModuleAppointmentLstObj )
                {
                  childTrainingModuleAppointment.Database = database;
                  childTrainingModuleAppointment.ResetAllLists( );
                  //Die zugeordneten Trainingssmodule sollen die selben Belastungsorientierten Kennzahlen wie der Parenttermin (bis auf: Person, ParentTermin-Zuordnung, ID, die collections sind immer richtig) bekommen.
                  Guid childId = childTrainingModuleAppointment.TrainingModuleAppointmentID;
                  Guid childCalendarResourceId = childTrainingModuleAppointment.CalendarResourceID;
                  TrainingModuleAppointmentEntity childParentTrainingModulApointment = this;
                  List<ExerciseParameterEntity> oldExParam =
                    new List<ExerciseParameterEntity>( );
                  //Entfernen der alten Belastungsparameter
                  foreach ( ExerciseParameterEntity et in childTrainingModuleAppointment.ExerciseParameterLstObj )
                  {
                    // The child's previous exercise parameters are kept so CopyExerciseParameters
                    // can work against them after the copy.
                    oldExParam.Add( et );
                  }
                  childTrainingModuleAppointment.CopyFrom( this );
                  foreach ( ExerciseParameterEntity et in ExerciseParameterLstObj )
                  { }

                  childTrainingModuleAppointment.CalendarResourceID = childCalendarResourceId;
                  childTrainingModuleAppointment.ParentTrainingModuleAppointmentObj = childParentTrainingModulApointment;
                  childTrainingModuleAppointment.TrainingModuleAppointmentID = childId;
                  // Marked Changed and group-saving so the child is written as an update and
                  // carries the flag under which Save keeps a parent link.
                  childTrainingModuleAppointment._objectState = EObjectState.Changed;
                  childTrainingModuleAppointment._isGroupSaving = true;
                  //Entfernung der Bindungen der von TE kopierten Belastungsparameter
                  childTrainingModuleAppointment.CopyExerciseParameters( this, oldExParam );

                  childTrainingModuleAppointment.Save( database );
                }
              }
            }
          }

          // Commit only after the parent and every child are saved.
          database.CommitTransaction( );

          // Forces the value-unit totals to be rebuilt from the saved parameters on the next read.
          _cachedDateTime = DateTime.MinValue;
        }
        catch
        {
          // Any failure rolls back the whole group and the exception is rethrown unchanged.
          database.RollBackTransaction( );
          throw;
        }
      }
      finally
      {
        _isGroupSaving = false;
      }
    }


    public override BusinessObjectsList<ExerciseParameterEntity> ExerciseParameterLstObj
    {
      get
      {
        // Replaces base-typed list items with their RealExerciseParameter. Any exception on the
        // first pass clears the cached list and tries once more; a second failure ends the loop
        // and returns what retVal then holds, null if the base getter itself threw.
        BusinessObjectsList<ExerciseParameterEntity> retVal = null;
        Boolean doCheck = false;
        Boolean isLastLoop = false;
        while ( !doCheck )
        {
          try
          {
            retVal = base.ExerciseParameterLstObj;
            // Only the first item's exact type is checked; an already converted list is returned
            // as it is.
            if ( retVal.Count > 0 && retVal[0].GetType( ) == typeof( ExerciseParameterEntity ) )
            {
              for ( Int32 i = 0; i < retVal.Count; i++ )
              {
                retVal[i] = retVal[i].RealExerciseParameter;
                if ( retVal[i] == null )
                  throw ( new ArgumentException( "Null not allowed!! (Debugexception)" ) );
              }
            }
            doCheck = true;
          }
          catch ( Exception )
          {
            if ( isLastLoop )
              break;

            ClearCacheExerciseParameterLstObj( );
            isLastLoop = true;
          }
        }

        return retVal;
      }
    }

    public string StatisticInfo
    {
      get
      {
        // Delegates to the linked template module, which builds the text from this appointment.
        return ( this.TrainingModuleObj.RealTrainingModule as TrainingModuleEntity).GetStatisticInfo( this );
      }
    }

    public override void CopyFrom( AbstractObject abstractBusinessObject )
    {
      base.CopyFrom( abstractBusinessObject );

      TrainingModuleAppointmentEntity tmem = abstractBusinessObject as TrainingModuleAppointmentEntity;
    }
    #endregion

    #region CalendarSupport...

    public void AssignTrainingModule( TrainingModuleCommonEntity trainingModuleCommonEntity )
    {

      // The real module must be a concrete template or appointment, never the bare common type.
      if ( trainingModuleCommonEntity.RealTrainingModule.GetType( ) == typeof( TrainingModuleCommonEntity ) )
        throw ( new Exception( "Darf nicht sein!!" ) );

      // From a template the module, description and competition flag are taken; from another
      // appointment only its module.
      if ( trainingModuleCommonEntity.RealTrainingModule is TrainingModuleEntity )
      {
        TrainingModuleObj = trainingModuleCommonEntity.RealTrainingModule as TrainingModuleEntity;
        Description = trainingModuleCommonEntity.Description;
        IsCompetition = trainingModuleCommonEntity.IsCompetition;
      }
      else if ( trainingModuleCommonEntity.RealTrainingModule is TrainingModuleAppointmentEntity )
      {
        TrainingModuleObj = ( trainingModuleCommonEntity.RealTrainingModule as TrainingModuleAppointmentEntity ).TrainingModuleObj;
      }
      // In both cases the exercise parameters of the given object replace this appointment's
      // parameters as non-templates.
      CopyExerciseParameters( trainingModuleCommonEntity, false );
    }

    /// <summary>
    /// As the base; an appointment also shows its planned value units.
    /// </summary>
    public override void RecalculateExerciseParameterStatistics( )
    {
      base.RecalculateExerciseParameterStatistics( );
      // Also reports ValueUnitSumPlanned as changed so bound views refresh it.
      propertyChanged( "ValueUnitSumPlanned", false );
    }

    public TrainingModuleEntity CreateNewTrainingModuleTemplate( String newTrainingModuleName )
    {
      return CreateNewTrainingModuleTemplate( newTrainingModuleName, false );
    }

    /// <summary>
    /// As CreateNewTrainingModuleTemplate(name); the copied exercise parameters get the template flag.
    /// </summary>
    public TrainingModuleEntity CreateNewTrainingModuleTemplate( String newTrainingModuleName, bool exerciseParameterIsTemplate )
    {
      // The DAC matching the template's concrete type creates the object, so the copy has the same
      // subtype as the original template.
      TrainingModuleEntity trainingModuleEntity = DatabaseManager.Instance.GetDACByType( TrainingModuleObj.RealTrainingModule.GetType( ) ).CreateNewObjectUntyped( ) as TrainingModuleEntity;
      trainingModuleEntity.CopyFrom( TrainingModuleObj.RealTrainingModule );
      trainingModuleEntity.TrainingModuleID = Guid.NewGuid( );
      trainingModuleEntity.Name = newTrainingModuleName;
      // Category comes from this appointment's template and the copy is marked new; nothing is
      // saved here.
      trainingModuleEntity.CategoryObj = this.CategoryFromCommonObj;
      trainingModuleEntity.SetNew( );

      if ( TrainingModuleObj != null )
        trainingModuleEntity.CfgTableDefinitionObj = TrainingModuleObj.CfgTableDefinitionObj;

      // The exercise parameters come from this appointment, not from the original template, so
      // edits made in the appointment carry over.
      trainingModuleEntity.CopyExerciseParameters( this, exerciseParameterIsTemplate );
      return trainingModuleEntity;
    }

    public TrainingModuleAppointmentEntity CreateDoneTrainingModuleAppointment( )
    {
      // The done record points back to this appointment through
      // PlannedTrainingModuleAppointmentID, which recalculateAllThings uses for its planned sum;
      // it is returned unsaved.
      TrainingModuleAppointmentEntity doneTrainingModuleAppointmentEntity = new TrainingModuleAppointmentEntity( this );
      doneTrainingModuleAppointmentEntity.TrainingModuleAppointmentID = Guid.NewGuid( );
      doneTrainingModuleAppointmentEntity.TrainingModuleStateID = (int)TrainingModuleStateEnum.Done;
      doneTrainingModuleAppointmentEntity.PlannedTrainingModuleAppointmentID = this.TrainingModuleAppointmentID;
      doneTrainingModuleAppointmentEntity.CopyExerciseParameters( this, false );
      return doneTrainingModuleAppointmentEntity;
    }

    /// <summary>
    /// Sets the cached totals without touching _cachedDateTime, so a getter called more than one
    /// second after the last recalculation overwrites them.
    /// </summary>
    internal void SetValueUnitSum( decimal valueUnitSumPlanned, decimal valueUnitSumDone )
    {
      _valueUnitSumPlanned = valueUnitSumPlanned;
      _valueUnitSumDone = valueUnitSumDone;
    }

    public TrainingModuleAppointmentEntity CopyToCalendarResource( CalendarResourceEntity calendarResourceEntity, Boolean saveImmediately, Boolean cut )
    {
      return this.CopyToCalendarResource( calendarResourceEntity, saveImmediately, cut, default( DateTime? ) );
    }

    public TrainingModuleAppointmentEntity CopyToCalendarResource( CalendarResourceEntity calendarResourceEntity, Boolean saveImmediately, Boolean cut, DateTime? insertDateTime )
    {
      // Cut moves this appointment itself; otherwise a copy with a new ID and copied exercise
      // parameters is moved.
      TrainingModuleAppointmentEntity returnValue = this;
      if ( !cut )
      {
        returnValue = new TrainingModuleAppointmentEntity( this );
        returnValue.TrainingModuleAppointmentID = Guid.NewGuid( );
        returnValue.CopyExerciseParameters( this, false );
      }
      returnValue.CalendarResourceObj = calendarResourceEntity;

      if ( insertDateTime.HasValue )
      {
        // The duration is kept. Example: 10:00 to 11:30 inserted at 14:00 gives 14:00 to 15:30.
        TimeSpan timeSpan = this.EndDate - this.StartDate;
        returnValue.StartDate = insertDateTime.Value;
        returnValue.EndDate = insertDateTime.Value + timeSpan;
        
        // Only appointments given a new time are registered in the copy-paste cache.
        CopyPasteCacheContainer.Instance.TrainingModuleAppointmentCacheChanged.Add( returnValue );
      }

      // Without saveImmediately the caller must save the returned appointment.
      if ( saveImmediately )
        returnValue.Save( );

      return returnValue;
    }
    #endregion

    #region Contract to interface

    public DateTime StartTime
    {
      get
      {
        // Returns only the time of day, placed on the date of a default DateTime.
        DateTime resultDate = new DateTime( );
        resultDate = resultDate.Date.Add( StartDate.TimeOfDay );
        return resultDate;
      }
      set
      {
        // Keeps the appointment's date and replaces its time. Example: start on a given day at
        // 09:00, value 14:30 gives the same day at 14:30.
        StartDate = StartDate.Date.Add( value.TimeOfDay );
        propertyChanged( "StartTime" );
      }
    }

    public DateTime EndTime
    {
      get
      {
        DateTime resultDate = new DateTime( );
        resultDate = resultDate.Date.Add( EndDate.TimeOfDay );
        return resultDate;
      }
      set
      {
        // Same as StartTime but for EndDate; it does not check that the end stays after the start,
        // which Save enforces.
        EndDate = EndDate.Date.Add( value.TimeOfDay );
        propertyChanged( "EndTime" );
      }
    }

    public String PersonGruppeIdentification
    {
      get
      {
        // Uses the resolved person or subgroup entity, so each access may query the DAC again.
        if ( RealCalendarResourceObj == null )
          return "";

        return RealCalendarResourceObj.Identification;
      }
    }

    public String TEName
    {
      get
      {
        if ( TrainingModuleObj == null )
          return "";

        return TrainingModuleObj.Name;
      }
    }

    public DateTime ModuleDate
    {
      get
      {
        return StartDate.Date;
      }
    }

    public String DayString
    {
      get
      {
        // Full weekday name followed by day, month and year in dotted form, using the current
        // culture.
        return StartDate.ToString( "dddd dd.MM.yyyy" );
      }
    }

    #endregion

    internal decimal GetPamaValue( AnalyseableParameterEnum analyseableParameterEnum )
    {
      // Value-unit analysis uses the planned sum, which may trigger recalculation; undefined and
      // unmatched values give 0.
      switch ( analyseableParameterEnum )
      {
        case AnalyseableParameterEnum.UNDEFINED:
          return 0.0M;
        case AnalyseableParameterEnum.ITERATIONS:
          return NumContainingIterations;
        case AnalyseableParameterEnum.SERIES:
          return NumContainingSeries;
        case AnalyseableParameterEnum.VALUEUNITS:
          return ValueUnitSumPlanned;
        case AnalyseableParameterEnum.DISTANCE:
          return DistanceSum;
        case AnalyseableParameterEnum.DURATION:
          return DurationSum;
        case AnalyseableParameterEnum.CURVES:
          return CurvesSum;
      }

      return 0.0M;
    }


    #region ICalendarObject Members

    /// <summary>
    /// for implenmenting ICalendarObject!!!
    /// </summary>
    bool ICalendarObject.IsNew
    {
      // Explicit interface member that simply forwards the base entity's IsNew.
      get { return base.IsNew; }
    }

    #endregion

  }
}
