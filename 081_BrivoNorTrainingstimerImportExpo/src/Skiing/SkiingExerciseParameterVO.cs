using System;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Skiing
{
  /// <summary>
  /// Export/import businessobject wrapper class for ExerciseParameterEntity.
  /// </summary>
  [DataContract(IsReference=true)]
  public class SkiingExerciseParameterVO : Endurance.EnduranceExerciseParameterVO{

  #region fields

  /// <summary>
  /// Keys of the related distance, radius, ground, snow character and snow condition records, with
  /// null meaning no relation. Import overwrites each one with the key of its imported related
  /// object when that object is attached and its import returns an entity.
  /// </summary>
  protected Nullable<Guid> _distanceID;
  protected Nullable<Guid> _radiusID;
  protected Nullable<Guid> _groundID;
  protected Nullable<Guid> _snowCharacterID;
  protected Nullable<Guid> _snowConditionID;
  /// <summary>
  /// Plain nullable counts, copied one to one to and from the entity. A null stays null through
  /// every copy, compare and update path in this class.
  /// </summary>
  protected Nullable<int> _curves;
  protected Nullable<int> _changeOverCount;
  protected Nullable<int> _competionStanding;

  #endregion

  #region constructors
  /// <summary>
  /// Object constructor.
  /// </summary>
  public SkiingExerciseParameterVO() : base(){}

  /// <summary>
  /// Gets the data access component relating to this export/import object.
  /// </summary>  
  public override BrivoNor.Businessobjects.IBusinessObjectDAC GetBusinessObjectDAC(){

    // Returns the shared Instance of the skiing ExerciseParameterDAC, so every VO of this class
    // works with that one data access object instead of creating its own.
    return BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC.ExerciseParameterDAC.Instance;

  }
 
  #endregion

  #region business object properties
   
  /// <summary>
  /// Exposes the inherited _exerciseParameterID field. Neither GetPropertyValue nor
  /// SetPropertyValue below has a case for this name, so name-based access to it always ends up in
  /// the base class.
  /// </summary>
  [DataMember]
  public  Guid ExerciseParameterID{
    get{
      return _exerciseParameterID;
    }
    set{
      _exerciseParameterID = value;
    }
  }

  #endregion

  #region skiingbusinessobjects properties
   
  /// <summary>
  /// Each property from here on passes straight through to its field with no validation. Any value,
  /// null included, reaches the entity unchanged on the next ToAbstractBusinessObject or
  /// UpdateAbstractBusinessObject call.
  /// </summary>
  [DataMember]
  public Nullable<Guid> DistanceID{
    get{
      return _distanceID;
    }
    set{
      _distanceID = value;
    }
  }

  [DataMember]
  public Nullable<Guid> RadiusID{
    get{
      return _radiusID;
    }
    set{
      _radiusID = value;
    }
  }

  [DataMember]
  public Nullable<Guid> GroundID{
    get{
      return _groundID;
    }
    set{
      _groundID = value;
    }
  }

  [DataMember]
  public Nullable<Guid> SnowCharacterID{
    get{
      return _snowCharacterID;
    }
    set{
      _snowCharacterID = value;
    }
  }

  [DataMember]
  public Nullable<Guid> SnowConditionID{
    get{
      return _snowConditionID;
    }
    set{
      _snowConditionID = value;
    }
  }

  [DataMember]
  public Nullable<int> Curves{
    get{
      return _curves;
    }
    set{
      _curves = value;
    }
  }

  [DataMember]
  public Nullable<int> ChangeOverCount{
    get{
      return _changeOverCount;
    }
    set{
      _changeOverCount = value;
    }
  }

  [DataMember]
  public Nullable<int> CompetionStanding{
    get{
      return _competionStanding;
    }
    set{
      _competionStanding = value;
    }
  }

  #endregion

  #region skiingbusinessobjects relations properties

  /// <summary>
  /// Besides the public setters, the related VOs are filled by the entity-based CopyFrom when
  /// includeDependingObjects is true, and by deserialization through DataMember. The VO-based
  /// CopyFrom and ToAbstractBusinessObject leave them untouched.
  /// </summary>
  private DistanceVO _DistanceObj;
  [DataMember]
  public DistanceVO DistanceObj{
    get{
      return _DistanceObj;
    }
    set{
      _DistanceObj = value;
    }
  }

  /// <summary>
  /// Several exercise parameter VOs can hold the very same GroundVO instance, because CopyFrom
  /// reuses whatever the ExportConfiguration already registered for that type and key.
  /// </summary>
  private GroundVO _GroundObj;
  [DataMember]
  public GroundVO GroundObj{
    get{
      return _GroundObj;
    }
    set{
      _GroundObj = value;
    }
  }

  private RadiusVO _RadiusObj;
  [DataMember]
  public RadiusVO RadiusObj{
    get{
      return _RadiusObj;
    }
    set{
      _RadiusObj = value;
    }
  }

  private SnowCharacterVO _SnowCharacterObj;
  [DataMember]
  public SnowCharacterVO SnowCharacterObj{
    get{
      return _SnowCharacterObj;
    }
    set{
      _SnowCharacterObj = value;
    }
  }

  /// <summary>
  /// Equals compares these related objects through their own Equals. Two parameters with identical
  /// fields but different related object content are therefore unequal.
  /// </summary>
  private SnowConditionVO _SnowConditionObj;
  [DataMember]
  public SnowConditionVO SnowConditionObj{
    get{
      return _SnowConditionObj;
    }
    set{
      _SnowConditionObj = value;
    }
  }

  #endregion

  #region implemented abstract methods
  /// <summary>
  /// Copies the values of another exportobject to this object.
  /// </summary>
  /// <param name="abstractObj">Abstract export object with values to copy.</param>
  public override void CopyFrom(AbstractVO abstractObj){

    // The base copy runs first, so the explicit assignments below take precedence for any field
    // the base also copies. The cast below requires abstractObj to be a SkiingExerciseParameterVO,
    // and any other VO type throws InvalidCastException. Only scalar fields are copied here;
    // DistanceObj and the other related VOs keep what this object already held.
    base.CopyFrom(abstractObj);

    // TransferObject objectID.
    this._exerciseParameterID = ((SkiingExerciseParameterVO)(abstractObj))._exerciseParameterID;

    // Not primary key based properties.
    this._distanceID = ((SkiingExerciseParameterVO)(abstractObj))._distanceID;
    this._radiusID = ((SkiingExerciseParameterVO)(abstractObj))._radiusID;
    this._groundID = ((SkiingExerciseParameterVO)(abstractObj))._groundID;
    this._snowCharacterID = ((SkiingExerciseParameterVO)(abstractObj))._snowCharacterID;
    this._snowConditionID = ((SkiingExerciseParameterVO)(abstractObj))._snowConditionID;
    this._curves = ((SkiingExerciseParameterVO)(abstractObj))._curves;
    this._changeOverCount = ((SkiingExerciseParameterVO)(abstractObj))._changeOverCount;
    this._competionStanding = ((SkiingExerciseParameterVO)(abstractObj))._competionStanding;
    this._exerciseParameterID = ((SkiingExerciseParameterVO)(abstractObj))._exerciseParameterID;
    // The endurance-level fields are inherited, but they are assigned here again from the same
    // source. As a result, the outcome does not depend on which fields the base CopyFrom covers.
    this._heartRateMin = ((SkiingExerciseParameterVO)(abstractObj))._heartRateMin;
    this._heartRateMax = ((SkiingExerciseParameterVO)(abstractObj))._heartRateMax;
    this._heartRateAvg = ((SkiingExerciseParameterVO)(abstractObj))._heartRateAvg;
    this._lactate = ((SkiingExerciseParameterVO)(abstractObj))._lactate;
    this._duration = ((SkiingExerciseParameterVO)(abstractObj))._duration;
    this._series = ((SkiingExerciseParameterVO)(abstractObj))._series;
    this._speed = ((SkiingExerciseParameterVO)(abstractObj))._speed;
    this._power = ((SkiingExerciseParameterVO)(abstractObj))._power;
    this._frequency = ((SkiingExerciseParameterVO)(abstractObj))._frequency;
    this._distance = ((SkiingExerciseParameterVO)(abstractObj))._distance;
    // _picture is assigned by reference, as any array is in C#. Both VOs share one array
    // afterwards, so changing its bytes through either VO shows in both.
    this._picture = ((SkiingExerciseParameterVO)(abstractObj))._picture;
    this._exerciseID = ((SkiingExerciseParameterVO)(abstractObj))._exerciseID;
    this._trainingModuleCommonID = ((SkiingExerciseParameterVO)(abstractObj))._trainingModuleCommonID;
    this._cfgTableDefinitionID = ((SkiingExerciseParameterVO)(abstractObj))._cfgTableDefinitionID;
    this._isTemplate = ((SkiingExerciseParameterVO)(abstractObj))._isTemplate;
    this._executionID = ((SkiingExerciseParameterVO)(abstractObj))._executionID;
    this._motorActivityID = ((SkiingExerciseParameterVO)(abstractObj))._motorActivityID;
    this._subCategoryID = ((SkiingExerciseParameterVO)(abstractObj))._subCategoryID;
    this._valueUnit = ((SkiingExerciseParameterVO)(abstractObj))._valueUnit;
    this._sequenceNr = ((SkiingExerciseParameterVO)(abstractObj))._sequenceNr;
    this._objectIsDeleted = ((SkiingExerciseParameterVO)(abstractObj))._objectIsDeleted;
    this._objectCreatedDateTime = ((SkiingExerciseParameterVO)(abstractObj))._objectCreatedDateTime;
    this._objectCreatedUserID = ((SkiingExerciseParameterVO)(abstractObj))._objectCreatedUserID;
    this._objectChangedDateTime = ((SkiingExerciseParameterVO)(abstractObj))._objectChangedDateTime;
    this._objectChangedUserID = ((SkiingExerciseParameterVO)(abstractObj))._objectChangedUserID;
    this._description = ((SkiingExerciseParameterVO)(abstractObj))._description;

  }
    
  /// <summary>
  /// Copies the values of a business object to this export object.  
  /// </summary>
  /// <param name="exportConfiguration">Export configuration object.</param>
  /// <param name="abstractBusinessObjectObj">Business object to copy values from.</param>
  /// <param name="includeDependingObjects">Indicates whether or not to export depending objects.</param>
  public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false) {

    // The base copy runs first. After that, the business object is cast to the skiing
    // ExerciseParameterEntity, and an entity of any other type throws InvalidCastException.
    base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

    // Business object typed as it's own type.
    BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.ExerciseParameterEntity businessObject = ((BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.ExerciseParameterEntity)(abstractBusinessObjectObj));

    // Copy values.
    this._exerciseParameterID = businessObject.ExerciseParameterID;
    // The IDs are copied even when includeDependingObjects is false. An export without related
    // objects therefore still carries the keys that point at them.
    this._distanceID = businessObject.DistanceID;
    this._radiusID = businessObject.RadiusID;
    this._groundID = businessObject.GroundID;
    this._snowCharacterID = businessObject.SnowCharacterID;
    this._snowConditionID = businessObject.SnowConditionID;
    this._curves = businessObject.Curves;
    this._changeOverCount = businessObject.ChangeOverCount;
    this._competionStanding = businessObject.CompetionStanding;
    this._exerciseParameterID = businessObject.ExerciseParameterID;
    // The endurance values are read from the skiing entity's own properties, which it exposes
    // alongside the skiing ones.
    this._heartRateMin = businessObject.HeartRateMin;
    this._heartRateMax = businessObject.HeartRateMax;
    this._heartRateAvg = businessObject.HeartRateAvg;
    this._lactate = businessObject.Lactate;
    this._duration = businessObject.Duration;
    this._series = businessObject.Series;
    this._speed = businessObject.Speed;
    this._power = businessObject.Power;
    this._frequency = businessObject.Frequency;
    this._distance = businessObject.Distance;
    // The entity's Picture array is taken by reference, so the VO and the entity share the same
    // array after the copy.
    this._picture = businessObject.Picture;
    this._exerciseID = businessObject.ExerciseID;
    this._trainingModuleCommonID = businessObject.TrainingModuleCommonID;
    this._cfgTableDefinitionID = businessObject.CfgTableDefinitionID;
    this._isTemplate = businessObject.IsTemplate;
    this._executionID = businessObject.ExecutionID;
    this._motorActivityID = businessObject.MotorActivityID;
    this._subCategoryID = businessObject.SubCategoryID;
    this._valueUnit = businessObject.ValueUnit;
    this._sequenceNr = businessObject.SequenceNr;
    this._objectIsDeleted = businessObject.ObjectIsDeleted;
    this._objectCreatedDateTime = businessObject.ObjectCreatedDateTime;
    this._objectCreatedUserID = businessObject.ObjectCreatedUserID;
    this._objectChangedDateTime = businessObject.ObjectChangedDateTime;
    this._objectChangedUserID = businessObject.ObjectChangedUserID;

    // With includeDependingObjects false, the five related VO properties keep whatever they held
    // before this call; for a freshly constructed VO, that is null.
    if (includeDependingObjects){

      // Distance export object.
      if (businessObject.DistanceObj != null){
        // Get already exported value object.
				Type distanceType = typeof(DistanceVO);
				// Looks up a VO already exported for this Type and primary key, so a distance
				// shared by many exercise parameters becomes a single DistanceVO. For example,
				// with two parameters referencing the same distance key, the first call misses,
				// creates the VO and registers it; the second call gets that VO back and skips the
				// copy entirely.
				AbstractVO distanceVO = exportConfiguration.GetExportedValueObject(distanceType, businessObject.DistanceObj.PrimaryKey);
				// On a miss, a new VO is built and filled. includeDependingObjects is passed on,
				// so the related object's own dependents are exported in the same way.
				if (distanceVO == null){ 
					// Create and export depending value object.
					distanceVO = new DistanceVO();
          ((DistanceVO)distanceVO).CopyFrom(exportConfiguration, businessObject.DistanceObj, includeDependingObjects);
					// The VO is registered under the same Type and PrimaryKey that were used for
					// the lookup, which lets the next parent referring to this record reuse it. If
					// the two keys did not match, the same record would be exported more than
					// once.
					exportConfiguration.AddExportedValueObject(distanceType, businessObject.DistanceObj.PrimaryKey, distanceVO);
				}
				// Set detail to depending value object.
				this.DistanceObj = (DistanceVO)distanceVO;
        
      }

      // Ground export object.
      if (businessObject.GroundObj != null){
        // Get already exported value object.
				Type groundType = typeof(GroundVO);
				// Same lookup, create, register and assign sequence as for the distance, keyed by
				// typeof(GroundVO) and the ground entity's PrimaryKey.
				AbstractVO groundVO = exportConfiguration.GetExportedValueObject(groundType, businessObject.GroundObj.PrimaryKey);
				if (groundVO == null){ 
					// Create and export depending value object.
					groundVO = new GroundVO();
          ((GroundVO)groundVO).CopyFrom(exportConfiguration, businessObject.GroundObj, includeDependingObjects);
					exportConfiguration.AddExportedValueObject(groundType, businessObject.GroundObj.PrimaryKey, groundVO);
				}
				// Set detail to depending value object.
				this.GroundObj = (GroundVO)groundVO;
        
      }

      // Radius export object.
      if (businessObject.RadiusObj != null){
        // Get already exported value object.
				Type radiusType = typeof(RadiusVO);
				// Same sequence again for the radius; a RadiusVO already registered for that key
				// is reused rather than copied again.
				AbstractVO radiusVO = exportConfiguration.GetExportedValueObject(radiusType, businessObject.RadiusObj.PrimaryKey);
				if (radiusVO == null){ 
					// Create and export depending value object.
					radiusVO = new RadiusVO();
          ((RadiusVO)radiusVO).CopyFrom(exportConfiguration, businessObject.RadiusObj, includeDependingObjects);
					exportConfiguration.AddExportedValueObject(radiusType, businessObject.RadiusObj.PrimaryKey, radiusVO);
				}
				// Set detail to depending value object.
				this.RadiusObj = (RadiusVO)radiusVO;
        
      }

      // SnowCharacter export object.
      if (businessObject.SnowCharacterObj != null){
        // Get already exported value object.
				Type snowCharacterType = typeof(SnowCharacterVO);
				// Same sequence for the snow character, keyed by typeof(SnowCharacterVO) and its
				// entity's PrimaryKey.
				AbstractVO snowCharacterVO = exportConfiguration.GetExportedValueObject(snowCharacterType, businessObject.SnowCharacterObj.PrimaryKey);
				if (snowCharacterVO == null){ 
					// Create and export depending value object.
					snowCharacterVO = new SnowCharacterVO();
          ((SnowCharacterVO)snowCharacterVO).CopyFrom(exportConfiguration, businessObject.SnowCharacterObj, includeDependingObjects);
					exportConfiguration.AddExportedValueObject(snowCharacterType, businessObject.SnowCharacterObj.PrimaryKey, snowCharacterVO);
				}
				// Set detail to depending value object.
				this.SnowCharacterObj = (SnowCharacterVO)snowCharacterVO;
        
      }

      // SnowCondition export object.
      if (businessObject.SnowConditionObj != null){
        // Get already exported value object.
				Type snowConditionType = typeof(SnowConditionVO);
				// Same sequence for the snow condition; this is the last related object handled,
				// and the method ends after it.
				AbstractVO snowConditionVO = exportConfiguration.GetExportedValueObject(snowConditionType, businessObject.SnowConditionObj.PrimaryKey);
				if (snowConditionVO == null){ 
					// Create and export depending value object.
					snowConditionVO = new SnowConditionVO();
          ((SnowConditionVO)snowConditionVO).CopyFrom(exportConfiguration, businessObject.SnowConditionObj, includeDependingObjects);
					exportConfiguration.AddExportedValueObject(snowConditionType, businessObject.SnowConditionObj.PrimaryKey, snowConditionVO);
				}
				// Set detail to depending value object.
				this.SnowConditionObj = (SnowConditionVO)snowConditionVO;
        
      }
    }
  }
    
    /// <summary>
    /// Updates an existing business object with data from current object.
    /// Note: Only changed properties on ExportObject objects is updated.
    /// </summary>
    /// <param name="businessObject">Business object to update.</param>
    /// <returns>True if any properties was changed on the business object.</returns>
    public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject){
      
      // The base update runs first, and its result seeds changes, so a change the base found is
      // enough for this method to return true. The cast on the next statement requires a skiing
      // ExerciseParameterEntity.
      bool changes = base.UpdateAbstractBusinessObject(businessObject);

      // Business object typed as it's own type.
      BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.ExerciseParameterEntity businessObjectObj = ((BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.ExerciseParameterEntity)(businessObject));

      // Update basic values on business object.
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ExerciseParameterID, this._exerciseParameterID); businessObjectObj.ExerciseParameterID = this._exerciseParameterID;
      // Each statement compares and then assigns unconditionally. Once changes is true, the ||
      // short-circuits and skips the remaining objectsEqual calls, but every assignment after the
      // semicolon still runs. For example, if only RadiusID differs, changes turns true on the
      // next line and stays true, while every later property is still written to the entity.
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.DistanceID, this._distanceID); businessObjectObj.DistanceID = this._distanceID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.RadiusID, this._radiusID); businessObjectObj.RadiusID = this._radiusID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.GroundID, this._groundID); businessObjectObj.GroundID = this._groundID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.SnowCharacterID, this._snowCharacterID); businessObjectObj.SnowCharacterID = this._snowCharacterID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.SnowConditionID, this._snowConditionID); businessObjectObj.SnowConditionID = this._snowConditionID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.Curves, this._curves); businessObjectObj.Curves = this._curves;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ChangeOverCount, this._changeOverCount); businessObjectObj.ChangeOverCount = this._changeOverCount;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.CompetionStanding, this._competionStanding); businessObjectObj.CompetionStanding = this._competionStanding;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ExerciseParameterID, this._exerciseParameterID); businessObjectObj.ExerciseParameterID = this._exerciseParameterID;
      // The endurance-level properties follow the same compare-then-assign pattern, so the entity
      // ends up holding every value from this VO, whatever the comparison found.
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.HeartRateMin, this._heartRateMin); businessObjectObj.HeartRateMin = this._heartRateMin;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.HeartRateMax, this._heartRateMax); businessObjectObj.HeartRateMax = this._heartRateMax;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.HeartRateAvg, this._heartRateAvg); businessObjectObj.HeartRateAvg = this._heartRateAvg;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.Lactate, this._lactate); businessObjectObj.Lactate = this._lactate;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.Duration, this._duration); businessObjectObj.Duration = this._duration;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.Series, this._series); businessObjectObj.Series = this._series;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.Speed, this._speed); businessObjectObj.Speed = this._speed;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.Power, this._power); businessObjectObj.Power = this._power;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.Frequency, this._frequency); businessObjectObj.Frequency = this._frequency;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.Distance, this._distance); businessObjectObj.Distance = this._distance;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.Picture, this._picture); businessObjectObj.Picture = this._picture;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ExerciseID, this._exerciseID); businessObjectObj.ExerciseID = this._exerciseID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.TrainingModuleCommonID, this._trainingModuleCommonID); businessObjectObj.TrainingModuleCommonID = this._trainingModuleCommonID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.CfgTableDefinitionID, this._cfgTableDefinitionID); businessObjectObj.CfgTableDefinitionID = this._cfgTableDefinitionID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.IsTemplate, this._isTemplate); businessObjectObj.IsTemplate = this._isTemplate;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ExecutionID, this._executionID); businessObjectObj.ExecutionID = this._executionID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.MotorActivityID, this._motorActivityID); businessObjectObj.MotorActivityID = this._motorActivityID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.SubCategoryID, this._subCategoryID); businessObjectObj.SubCategoryID = this._subCategoryID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ValueUnit, this._valueUnit); businessObjectObj.ValueUnit = this._valueUnit;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.SequenceNr, this._sequenceNr); businessObjectObj.SequenceNr = this._sequenceNr;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ObjectIsDeleted, this._objectIsDeleted); businessObjectObj.ObjectIsDeleted = this._objectIsDeleted;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ObjectCreatedDateTime, this._objectCreatedDateTime); businessObjectObj.ObjectCreatedDateTime = this._objectCreatedDateTime;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ObjectCreatedUserID, this._objectCreatedUserID); businessObjectObj.ObjectCreatedUserID = this._objectCreatedUserID;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ObjectChangedDateTime, this._objectChangedDateTime); businessObjectObj.ObjectChangedDateTime = this._objectChangedDateTime;
      changes = changes || !AbstractVO.objectsEqual(businessObjectObj.ObjectChangedUserID, this._objectChangedUserID); businessObjectObj.ObjectChangedUserID = this._objectChangedUserID;

      // True when the base or any compared property differed. The entity's properties have been
      // written in either case.
      return changes;
    }

    /// <summary>
    /// Import the export object to a database session context. 
    /// </summary>
    /// <param name="dbSession">Database session context to operate in.</param>
    /// <param name="importConfigurationObj">Import configuration object.</param>
    /// <param name="wasImported">Indicator showing if base object was imported or was equal to a already existing object.</param>
    /// <returns>A business object.</returns>
    public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported) {

      // With ImportDependingObjects false, the ID fields keep the values carried in the export,
      // and the parent is imported with those keys as they stand.
      if (importConfigurationObj.ImportDependingObjects){

        // Import DistanceObj depending object.
        if (this.DistanceObj != null){
          // Each related import writes to the same out parameter wasImported, so every later call
          // overwrites it. The base Import at the end sets the value the caller finally receives.
          AbstractBusinessObject DistanceObjBusinessObject = this.DistanceObj.Import(dbSession, importConfigurationObj, out wasImported);
          // When the related import returns an entity, that entity's DistanceID replaces this VO's
          // DistanceID. The parent then references the key the related import produced, not the
          // one carried in the export. A null result leaves the exported ID in place.
          if (DistanceObjBusinessObject != null){
            // Set reference from imported business object.
            this.SetPropertyValue("DistanceID", DistanceObjBusinessObject.GetPropertyValue("DistanceID"));
          }
        }

        // Import GroundObj depending object.
        if (this.GroundObj != null){
          // Same import-then-rewrite step for the ground, copying GroundID from the imported
          // entity back into this VO.
          AbstractBusinessObject GroundObjBusinessObject = this.GroundObj.Import(dbSession, importConfigurationObj, out wasImported);
          if (GroundObjBusinessObject != null){
            // Set reference from imported business object.
            this.SetPropertyValue("GroundID", GroundObjBusinessObject.GetPropertyValue("GroundID"));
          }
        }

        // Import RadiusObj depending object.
        if (this.RadiusObj != null){
          // Same step for the radius; a null result from the radius import leaves RadiusID as
          // exported.
          AbstractBusinessObject RadiusObjBusinessObject = this.RadiusObj.Import(dbSession, importConfigurationObj, out wasImported);
          if (RadiusObjBusinessObject != null){
            // Set reference from imported business object.
            this.SetPropertyValue("RadiusID", RadiusObjBusinessObject.GetPropertyValue("RadiusID"));
          }
        }

        // Import SnowCharacterObj depending object.
        if (this.SnowCharacterObj != null){
          // Same step for the snow character, rewriting SnowCharacterID.
          AbstractBusinessObject SnowCharacterObjBusinessObject = this.SnowCharacterObj.Import(dbSession, importConfigurationObj, out wasImported);
          if (SnowCharacterObjBusinessObject != null){
            // Set reference from imported business object.
            this.SetPropertyValue("SnowCharacterID", SnowCharacterObjBusinessObject.GetPropertyValue("SnowCharacterID"));
          }
        }

        // Import SnowConditionObj depending object.
        if (this.SnowConditionObj != null){
          // Last related import, for the snow condition. All related imports and key rewrites
          // finish before base.Import runs below, so the base import sees the rewritten ID fields.
          AbstractBusinessObject SnowConditionObjBusinessObject = this.SnowConditionObj.Import(dbSession, importConfigurationObj, out wasImported);
          if (SnowConditionObjBusinessObject != null){
            // Set reference from imported business object.
            this.SetPropertyValue("SnowConditionID", SnowConditionObjBusinessObject.GetPropertyValue("SnowConditionID"));
          }
        }
      }

      // Allways call base.
      return base.Import(dbSession, importConfigurationObj, out wasImported);
     
    }
     
    /// <summary>
    /// Get the value of a property by its name.
    /// </summary>
    /// <param name="propertyName">Name of property.</param>
    /// <returns>Object.</returns>
    public override object GetPropertyValue(string propertyName) {

      // The switch matches names case-sensitively. Any name not listed, ExerciseParameterID among
      // them, drops out of the switch and is resolved by the base class. Nullable values are
      // returned boxed: a null DistanceID comes back as a null object reference, and a set one as
      // a boxed Guid.
      switch (propertyName) {

// Not primary key based properties.
        case "DistanceID":
          return this.DistanceID;
        case "RadiusID":
          return this.RadiusID;
        case "GroundID":
          return this.GroundID;
        case "SnowCharacterID":
          return this.SnowCharacterID;
        case "SnowConditionID":
          return this.SnowConditionID;
        case "Curves":
          return this.Curves;
        case "ChangeOverCount":
          return this.ChangeOverCount;
        case "CompetionStanding":
          return this.CompetionStanding;
        // The endurance-level properties are served here through this class's inherited
        // properties, ahead of any handling the base class has for the same names.
        case "HeartRateMin":
          return this.HeartRateMin;
        case "HeartRateMax":
          return this.HeartRateMax;
        case "HeartRateAvg":
          return this.HeartRateAvg;
        case "Lactate":
          return this.Lactate;
        case "Duration":
          return this.Duration;
        case "Series":
          return this.Series;
        case "Speed":
          return this.Speed;
        case "Power":
          return this.Power;
        case "Frequency":
          return this.Frequency;
        case "Distance":
          return this.Distance;
        case "Picture":
          return this.Picture;
        case "ExerciseID":
          return this.ExerciseID;
        case "TrainingModuleCommonID":
          return this.TrainingModuleCommonID;
        case "CfgTableDefinitionID":
          return this.CfgTableDefinitionID;
        case "IsTemplate":
          return this.IsTemplate;
        case "ExecutionID":
          return this.ExecutionID;
        case "MotorActivityID":
          return this.MotorActivityID;
        case "SubCategoryID":
          return this.SubCategoryID;
        case "ValueUnit":
          return this.ValueUnit;
        case "SequenceNr":
          return this.SequenceNr;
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
        case "Description":
          return this.Description;

// Depending business objects.
        case "DistanceObj":
          // Related VOs are returned as they are, possibly null; no lookup or import is triggered
          // by reading them.
          return this.DistanceObj;
        case "GroundObj":
          return this.GroundObj;
        case "RadiusObj":
          return this.RadiusObj;
        case "SnowCharacterObj":
          return this.SnowCharacterObj;
        case "SnowConditionObj":
          return this.SnowConditionObj;
      }

      // Allways call super.
      return base.GetPropertyValue(propertyName);    
    }

    /// <summary>
    /// Set the value of a property by its name.
    /// </summary>
    /// <param name="propertyName">Name of property.</param>
    /// <param name="value">Value of property.</param>
    public override void SetPropertyValue(string propertyName, Object value){      

      // Each case unboxes value to the property's exact type. For the Guid? and int? cases, null
      // is accepted and clears the field. For non-nullable targets such as Duration, ExerciseID or
      // IsTemplate, a null throws NullReferenceException. A boxed value of another type, such as a
      // long for Curves, throws InvalidCastException.
      switch (propertyName) {

// Not primary key based properties.
        case "DistanceID":
          // Import calls this with the value read from an imported entity's DistanceID, so that
          // value has to be a boxed Guid or null to pass the cast.
          this.DistanceID = (Guid?)value;
          break;
        case "RadiusID":
          this.RadiusID = (Guid?)value;
          break;
        case "GroundID":
          this.GroundID = (Guid?)value;
          break;
        case "SnowCharacterID":
          this.SnowCharacterID = (Guid?)value;
          break;
        case "SnowConditionID":
          this.SnowConditionID = (Guid?)value;
          break;
        case "Curves":
          this.Curves = (int?)value;
          break;
        case "ChangeOverCount":
          this.ChangeOverCount = (int?)value;
          break;
        case "CompetionStanding":
          this.CompetionStanding = (int?)value;
          break;
        case "HeartRateMin":
          this.HeartRateMin = (int?)value;
          break;
        case "HeartRateMax":
          this.HeartRateMax = (int?)value;
          break;
        case "HeartRateAvg":
          this.HeartRateAvg = (int?)value;
          break;
        case "Lactate":
          // The decimal? cases accept only a boxed decimal or null; a boxed double, for example,
          // fails the unboxing with InvalidCastException.
          this.Lactate = (decimal?)value;
          break;
        case "Duration":
          this.Duration = (int)value;
          break;
        case "Series":
          this.Series = (int?)value;
          break;
        case "Speed":
          this.Speed = (decimal?)value;
          break;
        case "Power":
          this.Power = (decimal?)value;
          break;
        case "Frequency":
          this.Frequency = (decimal?)value;
          break;
        case "Distance":
          this.Distance = (decimal?)value;
          break;
        case "Picture":
          // Picture stores the array reference it is given, and a null reference passes the cast
          // and clears the picture.
          this.Picture = (byte[])value;
          break;
        case "ExerciseID":
          this.ExerciseID = (Guid)value;
          break;
        case "TrainingModuleCommonID":
          this.TrainingModuleCommonID = (Guid?)value;
          break;
        case "CfgTableDefinitionID":
          this.CfgTableDefinitionID = (Guid)value;
          break;
        case "IsTemplate":
          this.IsTemplate = (bool)value;
          break;
        case "ExecutionID":
          this.ExecutionID = (Guid?)value;
          break;
        case "MotorActivityID":
          this.MotorActivityID = (Guid?)value;
          break;
        case "SubCategoryID":
          this.SubCategoryID = (Guid)value;
          break;
        case "ValueUnit":
          this.ValueUnit = (decimal)value;
          break;
        case "SequenceNr":
          this.SequenceNr = (int)value;
          break;
        case "ObjectIsDeleted":
          this.ObjectIsDeleted = (bool)value;
          break;
        case "ObjectCreatedDateTime":
          this.ObjectCreatedDateTime = (DateTime)value;
          break;
        case "ObjectCreatedUserID":
          this.ObjectCreatedUserID = (Guid)value;
          break;
        case "ObjectChangedDateTime":
          this.ObjectChangedDateTime = (DateTime)value;
          break;
        case "ObjectChangedUserID":
          this.ObjectChangedUserID = (Guid)value;
          break;
        case "Description":
          this.Description = (String)value;
          break;
 
        // Unknown names go to the base class, including ExerciseParameterID and the related object
        // names DistanceObj through SnowConditionObj, none of which has a case here.
        default:
          // Allways call super.
          base.SetPropertyValue(propertyName, value);
          break;
      }      
    }

    /// <summary>
    /// Converts export object to a business object using a database session context.
    /// </summary>
    /// <param name="dbSession">Database session context to operate in.</param>
    /// <returns>A business object that represents this export object.</returns>
    public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession) {

      // The new entity is created within dbSession. UndoChanges is called before any value is set,
      // so whatever it resets applies to the fresh object and not to the values copied below.
      BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.ExerciseParameterEntity businessObject = new BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.ExerciseParameterEntity(dbSession);
      businessObject.UndoChanges();

      // Basic values.
      businessObject.ExerciseParameterID = this._exerciseParameterID;
      // Only the ID fields link the new entity to its related records. The entity receives their
      // current values, including any that Import rewrote beforehand.
      businessObject.DistanceID = this._distanceID;
      businessObject.RadiusID = this._radiusID;
      businessObject.GroundID = this._groundID;
      businessObject.SnowCharacterID = this._snowCharacterID;
      businessObject.SnowConditionID = this._snowConditionID;
      businessObject.Curves = this._curves;
      businessObject.ChangeOverCount = this._changeOverCount;
      businessObject.CompetionStanding = this._competionStanding;
      businessObject.ExerciseParameterID = this._exerciseParameterID;
      businessObject.HeartRateMin = this._heartRateMin;
      businessObject.HeartRateMax = this._heartRateMax;
      businessObject.HeartRateAvg = this._heartRateAvg;
      businessObject.Lactate = this._lactate;
      businessObject.Duration = this._duration;
      businessObject.Series = this._series;
      businessObject.Speed = this._speed;
      businessObject.Power = this._power;
      businessObject.Frequency = this._frequency;
      businessObject.Distance = this._distance;
      businessObject.Picture = this._picture;
      businessObject.ExerciseID = this._exerciseID;
      businessObject.TrainingModuleCommonID = this._trainingModuleCommonID;
      businessObject.CfgTableDefinitionID = this._cfgTableDefinitionID;
      businessObject.IsTemplate = this._isTemplate;
      businessObject.ExecutionID = this._executionID;
      businessObject.MotorActivityID = this._motorActivityID;
      businessObject.SubCategoryID = this._subCategoryID;
      businessObject.ValueUnit = this._valueUnit;
      businessObject.SequenceNr = this._sequenceNr;
      businessObject.ObjectIsDeleted = this._objectIsDeleted;
      businessObject.ObjectCreatedDateTime = this._objectCreatedDateTime;
      businessObject.ObjectCreatedUserID = this._objectCreatedUserID;
      businessObject.ObjectChangedDateTime = this._objectChangedDateTime;
      businessObject.ObjectChangedUserID = this._objectChangedUserID;

      /* Do not export/import depending objects more than one way to avoid recursion. */

      return businessObject;
    }

    /// <summary>
    /// Determines whether the specified object is equal to the current object.
    /// </summary>
    /// <param name="obj">The object to compare with the current object.</param>
    /// <returns>True if current object equals other object.</returns>
    public override bool Equals(object obj) {
      
      // The as operator yields null both for a null argument and for any other type, so in those
      // cases Equals returns false instead of throwing.
      SkiingExerciseParameterVO ev = (obj as SkiingExerciseParameterVO);
      // Object type must match.
      if (ev == null) {
        return false;
      }

      // Check basic properties on equality.
// Not primary key based properties.
      if (this._distanceID != ev._distanceID) { return false; }
      // Nullable fields use lifted != semantics: two nulls count as equal, and null against a
      // value counts as unequal. For example, a null _radiusID compared with a set key returns
      // false here.
      if (this._radiusID != ev._radiusID) { return false; }
      if (this._groundID != ev._groundID) { return false; }
      if (this._snowCharacterID != ev._snowCharacterID) { return false; }
      if (this._snowConditionID != ev._snowConditionID) { return false; }
      if (this._curves != ev._curves) { return false; }
      if (this._changeOverCount != ev._changeOverCount) { return false; }
      if (this._competionStanding != ev._competionStanding) { return false; }
      // _exerciseParameterID is not among the compared fields, so two VOs that differ only in
      // their primary key pass all of these checks.
      if (this._heartRateMin != ev._heartRateMin) { return false; }
      if (this._heartRateMax != ev._heartRateMax) { return false; }
      if (this._heartRateAvg != ev._heartRateAvg) { return false; }
      if (this._lactate != ev._lactate) { return false; }
      if (this._duration != ev._duration) { return false; }
      if (this._series != ev._series) { return false; }
      if (this._speed != ev._speed) { return false; }
      if (this._power != ev._power) { return false; }
      if (this._frequency != ev._frequency) { return false; }
      if (this._distance != ev._distance) { return false; }
      // Picture is compared by content. Both null passes and one null fails; two arrays pass only
      // if SequenceEqual finds the same bytes in the same order, so distinct arrays holding equal
      // bytes are equal.
      if ((this._picture != null && ev._picture == null) || (this._picture == null && ev._picture != null) || (this._picture != null && ev._picture != null && !this._picture.SequenceEqual(ev._picture))) { return false; }
      if (this._exerciseID != ev._exerciseID) { return false; }
      if (this._trainingModuleCommonID != ev._trainingModuleCommonID) { return false; }
      if (this._cfgTableDefinitionID != ev._cfgTableDefinitionID) { return false; }
      if (this._isTemplate != ev._isTemplate) { return false; }
      if (this._executionID != ev._executionID) { return false; }
      if (this._motorActivityID != ev._motorActivityID) { return false; }
      if (this._subCategoryID != ev._subCategoryID) { return false; }
      if (this._valueUnit != ev._valueUnit) { return false; }
      if (this._sequenceNr != ev._sequenceNr) { return false; }
      if (this._objectIsDeleted != ev._objectIsDeleted) { return false; }
      if (this._objectCreatedDateTime != ev._objectCreatedDateTime) { return false; }
      if (this._objectCreatedUserID != ev._objectCreatedUserID) { return false; }
      if (this._objectChangedDateTime != ev._objectChangedDateTime) { return false; }
      if (this._objectChangedUserID != ev._objectChangedUserID) { return false; }
      // String != in C# compares content, so equal descriptions held in different string instances
      // pass.
      if (this._description != ev._description) { return false; }

      // Check depending object.
      if (this.DistanceObj == null && ev.DistanceObj != null || this.DistanceObj != null && (ev.DistanceObj == null || !this.DistanceObj.Equals(ev.DistanceObj))) { return false; }
      // A related object check passes when both sides are null, or when both are set and equal by
      // their own Equals, so the comparison recurses into them. One null and one set fails.
      if (this.GroundObj == null && ev.GroundObj != null || this.GroundObj != null && (ev.GroundObj == null || !this.GroundObj.Equals(ev.GroundObj))) { return false; }
      if (this.RadiusObj == null && ev.RadiusObj != null || this.RadiusObj != null && (ev.RadiusObj == null || !this.RadiusObj.Equals(ev.RadiusObj))) { return false; }
      if (this.SnowCharacterObj == null && ev.SnowCharacterObj != null || this.SnowCharacterObj != null && (ev.SnowCharacterObj == null || !this.SnowCharacterObj.Equals(ev.SnowCharacterObj))) { return false; }
      if (this.SnowConditionObj == null && ev.SnowConditionObj != null || this.SnowConditionObj != null && (ev.SnowConditionObj == null || !this.SnowConditionObj.Equals(ev.SnowConditionObj))) { return false; }

      // Reached only when every check above has passed; the final answer then comes from the base
      // class's Equals for the same obj.
      return base.Equals(obj);
    }
  #endregion
  }
}
