/*
 * Converts game exercise parameter data between an ExerciseParameterEntity business object and a
 * data contract value object used for import and export. Data comes in through either CopyFrom
 * overload, from another VO of this type or from an entity. It goes back to the database side
 * through ToAbstractBusinessObject, which builds a new entity, or through
 * UpdateAbstractBusinessObject, which writes onto an existing entity and reports whether any value
 * differed. GetPropertyValue and SetPropertyValue give access to fields by name, and Equals
 * compares instances field by field. Most overrides also call the EnduranceExerciseParameterVO
 * implementation, either before their own field work or as the fallback for names they do not
 * handle.
 */
namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Game
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using BrivoNor.Businessobjects;
    using BrivoNor.Datenbank;
    using BrivoNor.Trainingstimer.GameBusinessObjects.DAC;
    using BrivoNor.Trainingstimer.GameBusinessObjects.Entities;
    using BrivoNor.Trainingstimer.ImportExport;
    using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Endurance;
    
    /// <summary>
    /// IsReference=true makes the DataContractSerializer keep object identity. An instance reached
    /// twice in one serialized graph is written once and referenced after that, and cyclic
    /// references can be serialized instead of recursing without end.
    /// </summary>
    [DataContract(IsReference=true)]
    public class GameExerciseParameterVO : EnduranceExerciseParameterVO
    {
        
        /// <summary>
        /// Leaves all fields as the base constructors set them. Values arrive later through a
        /// CopyFrom overload, SetPropertyValue or the property setters.
        /// </summary>
        public GameExerciseParameterVO()
        {
        }
        
        /// <summary>
        /// Gives callers that work through the base type the data access component for this VO. The
        /// value is read from ExerciseParameterDAC.Instance on each call.
        /// </summary>
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            return ExerciseParameterDAC.Instance;
        }
        
        /// <summary>
        /// Marked as a data member, so the identifier is serialized with the rest of the VO. The
        /// getter and setter read and write the backing field directly, with no validation and no
        /// change flag.
        /// </summary>
        [DataMember]
        public System.Guid ExerciseParameterID
        {
            get
            {
                return this._exerciseParameterID;
            }
            set
            {
                this._exerciseParameterID = value;
            }
        }

        /// <summary>
        /// Copies state from another VO. The base part is copied first, then the fields handled by
        /// this class, so the argument must be a GameExerciseParameterVO and not just any
        /// AbstractVO.
        /// </summary>
        public override void CopyFrom(AbstractVO abstractObj)
        {
            base.CopyFrom(abstractObj);

            // A direct cast, not 'as': if the base call returns and the argument is a different VO
            // type, this line throws InvalidCastException rather than copying part of the data.
            GameExerciseParameterVO castedObj = (GameExerciseParameterVO)abstractObj;

            // These assignments run after the base copy. For any field the base call also filled,
            // the value written here is the one that remains.
            this._exerciseParameterID = castedObj._exerciseParameterID;
            this._exerciseParameterID = castedObj._exerciseParameterID;
            this._heartRateMin = castedObj._heartRateMin;
            this._heartRateMax = castedObj._heartRateMax;
            this._heartRateAvg = castedObj._heartRateAvg;
            this._lactate = castedObj._lactate;
            this._duration = castedObj._duration;
            this._series = castedObj._series;
            this._speed = castedObj._speed;
            this._power = castedObj._power;
            this._frequency = castedObj._frequency;
            this._distance = castedObj._distance;
            // Only the array reference is copied, so both VOs share one byte array afterwards.
            // Changing a byte through either VO is visible in the other; assigning a new array to
            // one is not.
            this._picture = castedObj._picture;
            this._exerciseID = castedObj._exerciseID;
            this._trainingModuleCommonID = castedObj._trainingModuleCommonID;
            this._cfgTableDefinitionID = castedObj._cfgTableDefinitionID;
            this._isTemplate = castedObj._isTemplate;
            this._executionID = castedObj._executionID;
            this._motorActivityID = castedObj._motorActivityID;
            this._subCategoryID = castedObj._subCategoryID;
            this._valueUnit = castedObj._valueUnit;
            this._sequenceNr = castedObj._sequenceNr;
            this._objectIsDeleted = castedObj._objectIsDeleted;
            this._objectCreatedDateTime = castedObj._objectCreatedDateTime;
            this._objectCreatedUserID = castedObj._objectCreatedUserID;
            this._objectChangedDateTime = castedObj._objectChangedDateTime;
            this._objectChangedUserID = castedObj._objectChangedUserID;
            this._description = castedObj._description;
        }

        /// <summary>
        /// Fills the VO from an entity during export. The base copy runs first with the same export
        /// configuration and depending-objects flag; this method passes both flags on and does not
        /// read them itself.
        /// </summary>
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

            // The entity must be an ExerciseParameterEntity. Any other non-null business object
            // makes this cast throw InvalidCastException.
            ExerciseParameterEntity castedObj = (ExerciseParameterEntity)abstractBusinessObjectObj;

            this._exerciseParameterID = castedObj.ExerciseParameterID;
            this._exerciseParameterID = castedObj.ExerciseParameterID;
            this._heartRateMin = castedObj.HeartRateMin;
            this._heartRateMax = castedObj.HeartRateMax;
            this._heartRateAvg = castedObj.HeartRateAvg;
            this._lactate = castedObj.Lactate;
            this._duration = castedObj.Duration;
            this._series = castedObj.Series;
            this._speed = castedObj.Speed;
            this._power = castedObj.Power;
            this._frequency = castedObj.Frequency;
            this._distance = castedObj.Distance;
            // The VO keeps the entity's array reference, not a copy of its bytes.
            this._picture = castedObj.Picture;
            this._exerciseID = castedObj.ExerciseID;
            this._trainingModuleCommonID = castedObj.TrainingModuleCommonID;
            this._cfgTableDefinitionID = castedObj.CfgTableDefinitionID;
            this._isTemplate = castedObj.IsTemplate;
            this._executionID = castedObj.ExecutionID;
            this._motorActivityID = castedObj.MotorActivityID;
            this._subCategoryID = castedObj.SubCategoryID;
            this._valueUnit = castedObj.ValueUnit;
            this._sequenceNr = castedObj.SequenceNr;
            this._objectIsDeleted = castedObj.ObjectIsDeleted;
            this._objectCreatedDateTime = castedObj.ObjectCreatedDateTime;
            this._objectCreatedUserID = castedObj.ObjectCreatedUserID;
            this._objectChangedDateTime = castedObj.ObjectChangedDateTime;
            this._objectChangedUserID = castedObj.ObjectChangedUserID;
        }
        
        /// <summary>
        /// Writes the VO's values onto an existing entity and returns true if the base step, or any
        /// field handled here, found a difference. Each field follows the same two steps: compare
        /// the entity's current value with the VO's value, then assign it.
        /// </summary>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            bool hasChanges = base.UpdateAbstractBusinessObject(businessObject);

            ExerciseParameterEntity castedObj = (ExerciseParameterEntity)businessObject;

            // The comparison has to come before the assignment. Once the assignment has run, the
            // entity already holds the VO value and the difference could no longer be seen.
            if (!AbstractVO.objectsEqual(castedObj.ExerciseParameterID, this._exerciseParameterID))
            {
                hasChanges = true;
            }

            castedObj.ExerciseParameterID = this._exerciseParameterID;

            if (!AbstractVO.objectsEqual(castedObj.ExerciseParameterID, this._exerciseParameterID))
            {
                hasChanges = true;
            }

            castedObj.ExerciseParameterID = this._exerciseParameterID;

            // Example: the entity holds HeartRateMin 120 and the VO holds 130. objectsEqual
            // returns false, hasChanges becomes true, and the entity then receives 130. If both
            // held 120, the flag would stay as it was.
            if (!AbstractVO.objectsEqual(castedObj.HeartRateMin, this._heartRateMin))
            {
                hasChanges = true;
            }

            // The assignment is made whether or not the values differ, so each entity setter runs
            // on every call, even when nothing changes.
            castedObj.HeartRateMin = this._heartRateMin;

            if (!AbstractVO.objectsEqual(castedObj.HeartRateMax, this._heartRateMax))
            {
                hasChanges = true;
            }

            castedObj.HeartRateMax = this._heartRateMax;

            if (!AbstractVO.objectsEqual(castedObj.HeartRateAvg, this._heartRateAvg))
            {
                hasChanges = true;
            }

            castedObj.HeartRateAvg = this._heartRateAvg;

            if (!AbstractVO.objectsEqual(castedObj.Lactate, this._lactate))
            {
                hasChanges = true;
            }

            castedObj.Lactate = this._lactate;

            if (!AbstractVO.objectsEqual(castedObj.Duration, this._duration))
            {
                hasChanges = true;
            }

            castedObj.Duration = this._duration;

            if (!AbstractVO.objectsEqual(castedObj.Series, this._series))
            {
                hasChanges = true;
            }

            castedObj.Series = this._series;

            if (!AbstractVO.objectsEqual(castedObj.Speed, this._speed))
            {
                hasChanges = true;
            }

            castedObj.Speed = this._speed;

            if (!AbstractVO.objectsEqual(castedObj.Power, this._power))
            {
                hasChanges = true;
            }

            castedObj.Power = this._power;

            if (!AbstractVO.objectsEqual(castedObj.Frequency, this._frequency))
            {
                hasChanges = true;
            }

            castedObj.Frequency = this._frequency;

            if (!AbstractVO.objectsEqual(castedObj.Distance, this._distance))
            {
                hasChanges = true;
            }

            castedObj.Distance = this._distance;

            if (!AbstractVO.objectsEqual(castedObj.Picture, this._picture))
            {
                hasChanges = true;
            }

            // Whether two distinct arrays with equal bytes count as equal here depends on
            // objectsEqual. Equals below compares Picture byte by byte instead.
            castedObj.Picture = this._picture;

            if (!AbstractVO.objectsEqual(castedObj.ExerciseID, this._exerciseID))
            {
                hasChanges = true;
            }

            castedObj.ExerciseID = this._exerciseID;

            if (!AbstractVO.objectsEqual(castedObj.TrainingModuleCommonID, this._trainingModuleCommonID))
            {
                hasChanges = true;
            }

            castedObj.TrainingModuleCommonID = this._trainingModuleCommonID;

            if (!AbstractVO.objectsEqual(castedObj.CfgTableDefinitionID, this._cfgTableDefinitionID))
            {
                hasChanges = true;
            }

            castedObj.CfgTableDefinitionID = this._cfgTableDefinitionID;

            if (!AbstractVO.objectsEqual(castedObj.IsTemplate, this._isTemplate))
            {
                hasChanges = true;
            }

            castedObj.IsTemplate = this._isTemplate;

            if (!AbstractVO.objectsEqual(castedObj.ExecutionID, this._executionID))
            {
                hasChanges = true;
            }

            castedObj.ExecutionID = this._executionID;

            if (!AbstractVO.objectsEqual(castedObj.MotorActivityID, this._motorActivityID))
            {
                hasChanges = true;
            }

            castedObj.MotorActivityID = this._motorActivityID;

            if (!AbstractVO.objectsEqual(castedObj.SubCategoryID, this._subCategoryID))
            {
                hasChanges = true;
            }

            castedObj.SubCategoryID = this._subCategoryID;

            if (!AbstractVO.objectsEqual(castedObj.ValueUnit, this._valueUnit))
            {
                hasChanges = true;
            }

            castedObj.ValueUnit = this._valueUnit;

            if (!AbstractVO.objectsEqual(castedObj.SequenceNr, this._sequenceNr))
            {
                hasChanges = true;
            }

            castedObj.SequenceNr = this._sequenceNr;

            if (!AbstractVO.objectsEqual(castedObj.ObjectIsDeleted, this._objectIsDeleted))
            {
                hasChanges = true;
            }

            castedObj.ObjectIsDeleted = this._objectIsDeleted;

            if (!AbstractVO.objectsEqual(castedObj.ObjectCreatedDateTime, this._objectCreatedDateTime))
            {
                hasChanges = true;
            }

            castedObj.ObjectCreatedDateTime = this._objectCreatedDateTime;

            if (!AbstractVO.objectsEqual(castedObj.ObjectCreatedUserID, this._objectCreatedUserID))
            {
                hasChanges = true;
            }

            castedObj.ObjectCreatedUserID = this._objectCreatedUserID;

            if (!AbstractVO.objectsEqual(castedObj.ObjectChangedDateTime, this._objectChangedDateTime))
            {
                hasChanges = true;
            }

            castedObj.ObjectChangedDateTime = this._objectChangedDateTime;

            if (!AbstractVO.objectsEqual(castedObj.ObjectChangedUserID, this._objectChangedUserID))
            {
                hasChanges = true;
            }

            castedObj.ObjectChangedUserID = this._objectChangedUserID;



            // The flag only ever changes from false to true. Once the base call or any one field
            // reports a difference, the result is true.
            return hasChanges;
        }
        
        /// <summary>
        /// Import is handled entirely by the base implementation. The returned business object and
        /// the wasImported flag are passed back as the base sets them.
        /// </summary>
        public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
            var importDependingObjects = importConfigurationObj.ImportDependingObjects;
            
            var res = base.Import(dbSession, importConfigurationObj, out wasImported);
            return res;
        }

        /// <summary>
        /// Reads a field by its property name. Value-type results are returned boxed, and a
        /// nullable property with no value comes back as null.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            // The switch matches exact, case-sensitive names. "heartRateMin" does not match a case
            // here, so it goes to the base lookup.
            switch (propertyName)
            {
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
                default:
                    // Any name not listed above, including names of base-class properties, is
                    // resolved by the base implementation.
                    return base.GetPropertyValue(propertyName);
            }
        }

        /// <summary>
        /// Sets a field by its property name. The value must already have the exact runtime type of
        /// the property, because each case unboxes or casts it directly and does not convert it.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            // Unboxing does not convert numbers. A boxed long passed for an int property, or a
            // boxed double passed for a decimal property, throws InvalidCastException.
            switch (propertyName)
            {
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
                    // Example: SetPropertyValue("Lactate", 2.5m) stores 2.5, and null stores no
                    // value. SetPropertyValue("Lactate", 2.5) passes a boxed double, and the cast
                    // throws.
                    this.Lactate = (decimal?)value;
                    break;
                case "Duration":
                    // Duration is a non-nullable int. Unboxing a null value to int throws
                    // NullReferenceException, unlike the int? cases above, which accept null.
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
                    // A reference cast: null is accepted, and the array passed in is stored
                    // without copying.
                    this.Picture = (byte[])value;
                    break;
                case "ExerciseID":
                    this.ExerciseID = (System.Guid)value;
                    break;
                case "TrainingModuleCommonID":
                    this.TrainingModuleCommonID = (Nullable<System.Guid>)value;
                    break;
                case "CfgTableDefinitionID":
                    this.CfgTableDefinitionID = (System.Guid)value;
                    break;
                case "IsTemplate":
                    this.IsTemplate = (bool)value;
                    break;
                case "ExecutionID":
                    this.ExecutionID = (Nullable<System.Guid>)value;
                    break;
                case "MotorActivityID":
                    this.MotorActivityID = (Nullable<System.Guid>)value;
                    break;
                case "SubCategoryID":
                    this.SubCategoryID = (System.Guid)value;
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
                    this.ObjectCreatedDateTime = (System.DateTime)value;
                    break;
                case "ObjectCreatedUserID":
                    this.ObjectCreatedUserID = (System.Guid)value;
                    break;
                case "ObjectChangedDateTime":
                    this.ObjectChangedDateTime = (System.DateTime)value;
                    break;
                case "ObjectChangedUserID":
                    this.ObjectChangedUserID = (System.Guid)value;
                    break;
                case "Description":
                    this.Description = (string)value;
                    break;
                // Names not matched above go to the base implementation, which handles or rejects
                // them.
                default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
        }

        /// <summary>
        /// Builds a new entity from the VO's values for the given database session. No base method
        /// is called here, so the entity receives exactly the assignments below.
        /// </summary>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            ExerciseParameterEntity res = new ExerciseParameterEntity(dbSession);
            // UndoChanges runs on the fresh entity before any value is assigned, so the values set
            // below come after whatever it resets.
            res.UndoChanges();

            res.ExerciseParameterID = this._exerciseParameterID;
            res.ExerciseParameterID = this._exerciseParameterID;
            res.HeartRateMin = this._heartRateMin;
            res.HeartRateMax = this._heartRateMax;
            res.HeartRateAvg = this._heartRateAvg;
            res.Lactate = this._lactate;
            res.Duration = this._duration;
            res.Series = this._series;
            res.Speed = this._speed;
            res.Power = this._power;
            res.Frequency = this._frequency;
            res.Distance = this._distance;
            // The entity gets the same array reference as this VO.
            res.Picture = this._picture;
            res.ExerciseID = this._exerciseID;
            res.TrainingModuleCommonID = this._trainingModuleCommonID;
            res.CfgTableDefinitionID = this._cfgTableDefinitionID;
            res.IsTemplate = this._isTemplate;
            res.ExecutionID = this._executionID;
            res.MotorActivityID = this._motorActivityID;
            res.SubCategoryID = this._subCategoryID;
            res.ValueUnit = this._valueUnit;
            res.SequenceNr = this._sequenceNr;
            res.ObjectIsDeleted = this._objectIsDeleted;
            res.ObjectCreatedDateTime = this._objectCreatedDateTime;
            res.ObjectCreatedUserID = this._objectCreatedUserID;
            res.ObjectChangedDateTime = this._objectChangedDateTime;
            res.ObjectChangedUserID = this._objectChangedUserID;

            // The entity is only built and filled here. Nothing in this method saves it.
            return res;
        }
        
        /// <summary>
        /// Value equality: returns false at the first field that differs, and returns true only if
        /// every field here matches and the base comparison agrees.
        /// </summary>
        public override bool Equals(object obj)
        {
            // 'as' yields null both for a null argument and for an object of another type, so both
            // cases return false. An instance of a subclass passes this check.
            GameExerciseParameterVO voToCompare = obj as GameExerciseParameterVO;

            if (voToCompare == null)
            {
                return false;
            }
            
            // For nullable fields the lifted != operator applies. Two nulls count as equal, while
            // null and 150 count as different.
            if (this._heartRateMin != voToCompare._heartRateMin)
            {
                return false;
            }

            if (this._heartRateMax != voToCompare._heartRateMax)
            {
                return false;
            }

            if (this._heartRateAvg != voToCompare._heartRateAvg)
            {
                return false;
            }

            // Decimal comparison is by value, not by scale, so 1.0m and 1.00m count as equal here.
            if (this._lactate != voToCompare._lactate)
            {
                return false;
            }

            if (this._duration != voToCompare._duration)
            {
                return false;
            }

            if (this._series != voToCompare._series)
            {
                return false;
            }

            if (this._speed != voToCompare._speed)
            {
                return false;
            }

            if (this._power != voToCompare._power)
            {
                return false;
            }

            if (this._frequency != voToCompare._frequency)
            {
                return false;
            }

            if (this._distance != voToCompare._distance)
            {
                return false;
            }

            // Null only matches null, and two non-null arrays must have the same bytes in the same
            // order. Example: this array is null and the other is [1]: the first clause is true,
            // so Equals returns false. For [1,2] and [1,2] held in different arrays, SequenceEqual
            // is true and the check passes.
            if (this._picture == null && voToCompare._picture != null || this._picture != null && (voToCompare._picture == null || !this._picture.SequenceEqual(voToCompare._picture)))
            {
                return false;
            }

            if (this._exerciseID != voToCompare._exerciseID)
            {
                return false;
            }

            if (this._trainingModuleCommonID != voToCompare._trainingModuleCommonID)
            {
                return false;
            }

            if (this._cfgTableDefinitionID != voToCompare._cfgTableDefinitionID)
            {
                return false;
            }

            if (this._isTemplate != voToCompare._isTemplate)
            {
                return false;
            }

            if (this._executionID != voToCompare._executionID)
            {
                return false;
            }

            if (this._motorActivityID != voToCompare._motorActivityID)
            {
                return false;
            }

            if (this._subCategoryID != voToCompare._subCategoryID)
            {
                return false;
            }

            if (this._valueUnit != voToCompare._valueUnit)
            {
                return false;
            }

            if (this._sequenceNr != voToCompare._sequenceNr)
            {
                return false;
            }

            if (this._objectIsDeleted != voToCompare._objectIsDeleted)
            {
                return false;
            }

            if (this._objectCreatedDateTime != voToCompare._objectCreatedDateTime)
            {
                return false;
            }

            if (this._objectCreatedUserID != voToCompare._objectCreatedUserID)
            {
                return false;
            }

            if (this._objectChangedDateTime != voToCompare._objectChangedDateTime)
            {
                return false;
            }

            if (this._objectChangedUserID != voToCompare._objectChangedUserID)
            {
                return false;
            }

            // The string != operator compares contents, so two distinct string instances holding
            // the same text count as equal.
            if (this._description != voToCompare._description)
            {
                return false;
            }

            // Fields declared in the base class are compared last, by the base implementation,
            // using the same argument.
            return base.Equals(obj);
        }
    }
}
