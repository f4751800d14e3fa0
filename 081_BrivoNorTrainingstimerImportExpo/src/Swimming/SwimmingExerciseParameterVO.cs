/*
 * Carries a swimming exercise parameter between the database entity ExerciseParameterEntity and a
 * serializable data-contract form used for import and export. Data comes in through the two
 * CopyFrom overloads, one reading another value object and one reading an entity. It is held in
 * fields mostly declared in the EnduranceExerciseParameterVO base, plus the nullable pause
 * declared here. It goes back out through UpdateAbstractBusinessObject, which overwrites an
 * existing entity and reports whether anything differed, or through ToAbstractBusinessObject,
 * which builds a new entity for a given database session. GetPropertyValue and SetPropertyValue
 * give access to the same fields by name and hand unknown names to the base, and Equals compares
 * them field by field before asking the base.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Endurance;
using BrivoNor.Trainingstimer.SwimmingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SwimmingBusinessObjects.DAC;


namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.Swimming
{
    /// <summary>
    /// Value Object class of the business object ExerciseParameter.
    ///
    /// </summary>
	[DataContract(IsReference=true)]
	public class SwimmingExerciseParameterVO : EnduranceExerciseParameterVO
	{
    #region Properties of the class

        /// <summary>
        /// Pause of this exercise parameter; it may be null, and a null is written to the entity as
        /// 0 by UpdateAbstractBusinessObject and ToAbstractBusinessObject. Being protected,
        /// subclasses can read and set it without going through the Pause property.
        /// </summary>
        protected int? _pause;
    #endregion

    #region Method Implementation

        /// <summary>
        /// Only chains to the base constructor. The DataContractSerializer does not run
        /// constructors when it deserializes, so setup placed here would not happen for objects
        /// read back from an export.
        /// </summary>
        public SwimmingExerciseParameterVO()
            : base()
        {
        }

        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            // Hands out the data access object for exercise parameters through the static
            // ExerciseParameterDAC.Instance member; no accessor is created in this method.
            return ExerciseParameterDAC.Instance;
        }

        /// <summary>
        /// Serialized as a data member so the identifier travels with the exported object; its
        /// backing field _exerciseParameterID is inherited, not declared in this class.
        /// </summary>
        [DataMember]
        public Guid ExerciseParameterID
        {
            get { return this._exerciseParameterID; }
            set { this._exerciseParameterID = value; }
        }

        /// <summary>
        /// Serialized like the other data members. Because the class sets IsReference, an instance
        /// referenced several times in one object graph is written once and referred to by id
        /// afterwards, which keeps shared references intact after a round trip.
        /// </summary>
        [DataMember]
        public int? Pause
        {
            get { return this._pause; }
            set { this._pause = value; }
        }

        /// <summary>
        /// Copies the given VO in this object
        /// </summary>
        public override void CopyFrom(AbstractVO abstractObj)
        {
            // The base part is copied first. The cast that follows throws InvalidCastException
            // when the argument is a value object of a different type.
            base.CopyFrom(abstractObj);
            SwimmingExerciseParameterVO objectVO = (SwimmingExerciseParameterVO)abstractObj;

            // Plain field copies, Description included. _picture receives the same byte array
            // reference, so both objects share one array afterwards, and changing its bytes
            // through one shows up in the other.
            this._exerciseParameterID = objectVO._exerciseParameterID;
            this._pause = objectVO._pause;
            this._exerciseParameterID = objectVO._exerciseParameterID;
            this._heartRateMin = objectVO._heartRateMin;
            this._heartRateMax = objectVO._heartRateMax;
            this._heartRateAvg = objectVO._heartRateAvg;
            this._lactate = objectVO._lactate;
            this._duration = objectVO._duration;
            this._series = objectVO._series;
            this._speed = objectVO._speed;
            this._power = objectVO._power;
            this._frequency = objectVO._frequency;
            this._distance = objectVO._distance;
            this._picture = objectVO._picture;
            this._exerciseID = objectVO._exerciseID;
            this._trainingModuleCommonID = objectVO._trainingModuleCommonID;
            this._cfgTableDefinitionID = objectVO._cfgTableDefinitionID;
            this._isTemplate = objectVO._isTemplate;
            this._executionID = objectVO._executionID;
            this._motorActivityID = objectVO._motorActivityID;
            this._subCategoryID = objectVO._subCategoryID;
            this._valueUnit = objectVO._valueUnit;
            this._sequenceNr = objectVO._sequenceNr;
            this._objectIsDeleted = objectVO._objectIsDeleted;
            this._objectCreatedDateTime = objectVO._objectCreatedDateTime;
            this._objectCreatedUserID = objectVO._objectCreatedUserID;
            this._objectChangedDateTime = objectVO._objectChangedDateTime;
            this._objectChangedUserID = objectVO._objectChangedUserID;
            this._description = objectVO._description;
        }

        /// <summary>
        /// Copies the given AbstractBusinessObject in the ValueObject
        /// </summary>
        public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false)
        {
            // Base fields are filled first; exportConfiguration and includeDependingObjects are
            // only passed on to the base here. The cast throws InvalidCastException for any other
            // kind of business object.
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
            ExerciseParameterEntity businessObject = (ExerciseParameterEntity)abstractBusinessObjectObj;

            // Reads each entity property into the matching field. The pause from the entity goes
            // into the nullable _pause field, so it arrives as a value and not as null.
            this._exerciseParameterID = businessObject.ExerciseParameterID;
            this._pause = businessObject.Pause;
            this._exerciseParameterID = businessObject.ExerciseParameterID;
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

        }

        /// <summary>
        /// Write the changes of the ValueObject into the AbstractBusinessObject.
        ///
        /// Returns true, if something has been changed, false otherwise
        /// </summary>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            // The flag starts from the base result, so a change found in the endurance part keeps
            // the method's answer true even if no field below differs.
            bool somethingWasUpdated = base.UpdateAbstractBusinessObject(businessObject);
            ExerciseParameterEntity swimmingExerciseParameter = (ExerciseParameterEntity)businessObject;

            // For every field, the comparison runs before the assignment. If the two lines were
            // swapped, the entity would be compared with the value just written and no change
            // would be reported. The flag is combined with |=, so once any field differs it stays
            // true, and every assignment still runs whatever the flag is.
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.ExerciseParameterID, this._exerciseParameterID);
            swimmingExerciseParameter.ExerciseParameterID = this._exerciseParameterID;
            // The comparison uses the nullable _pause, but the assignment below writes _pause ??
            // 0. With _pause null, the entity pause becomes 0, while objectsEqual decides on its
            // own how the old entity value compares with null.
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.Pause, this._pause);
            swimmingExerciseParameter.Pause = this._pause ?? 0;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.ExerciseParameterID, this._exerciseParameterID);
            swimmingExerciseParameter.ExerciseParameterID = this._exerciseParameterID;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.HeartRateMin, this._heartRateMin);
            // Nullable fields such as the heart rates are passed through unchanged, so a null here
            // clears the entity value instead of keeping it.
            swimmingExerciseParameter.HeartRateMin = this._heartRateMin;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.HeartRateMax, this._heartRateMax);
            swimmingExerciseParameter.HeartRateMax = this._heartRateMax;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.HeartRateAvg, this._heartRateAvg);
            swimmingExerciseParameter.HeartRateAvg = this._heartRateAvg;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.Lactate, this._lactate);
            swimmingExerciseParameter.Lactate = this._lactate;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.Duration, this._duration);
            swimmingExerciseParameter.Duration = this._duration;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.Series, this._series);
            swimmingExerciseParameter.Series = this._series;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.Speed, this._speed);
            swimmingExerciseParameter.Speed = this._speed;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.Power, this._power);
            swimmingExerciseParameter.Power = this._power;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.Frequency, this._frequency);
            swimmingExerciseParameter.Frequency = this._frequency;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.Distance, this._distance);
            swimmingExerciseParameter.Distance = this._distance;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.Picture, this._picture);
            // The picture is assigned by reference, so the entity and this object share the same
            // byte array after the update.
            swimmingExerciseParameter.Picture = this._picture;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.ExerciseID, this._exerciseID);
            swimmingExerciseParameter.ExerciseID = this._exerciseID;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.TrainingModuleCommonID, this._trainingModuleCommonID);
            swimmingExerciseParameter.TrainingModuleCommonID = this._trainingModuleCommonID;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.CfgTableDefinitionID, this._cfgTableDefinitionID);
            swimmingExerciseParameter.CfgTableDefinitionID = this._cfgTableDefinitionID;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.IsTemplate, this._isTemplate);
            swimmingExerciseParameter.IsTemplate = this._isTemplate;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.ExecutionID, this._executionID);
            swimmingExerciseParameter.ExecutionID = this._executionID;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.MotorActivityID, this._motorActivityID);
            swimmingExerciseParameter.MotorActivityID = this._motorActivityID;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.SubCategoryID, this._subCategoryID);
            swimmingExerciseParameter.SubCategoryID = this._subCategoryID;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.ValueUnit, this._valueUnit);
            swimmingExerciseParameter.ValueUnit = this._valueUnit;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.SequenceNr, this._sequenceNr);
            swimmingExerciseParameter.SequenceNr = this._sequenceNr;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.ObjectIsDeleted, this._objectIsDeleted);
            swimmingExerciseParameter.ObjectIsDeleted = this._objectIsDeleted;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.ObjectCreatedDateTime, this._objectCreatedDateTime);
            swimmingExerciseParameter.ObjectCreatedDateTime = this._objectCreatedDateTime;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.ObjectCreatedUserID, this._objectCreatedUserID);
            swimmingExerciseParameter.ObjectCreatedUserID = this._objectCreatedUserID;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.ObjectChangedDateTime, this._objectChangedDateTime);
            swimmingExerciseParameter.ObjectChangedDateTime = this._objectChangedDateTime;
            somethingWasUpdated |= !objectsEqual(swimmingExerciseParameter.ObjectChangedUserID, this._objectChangedUserID);
            swimmingExerciseParameter.ObjectChangedUserID = this._objectChangedUserID;

            // True when the base reported a change or at least one field compared unequal; the
            // entity has been overwritten in either case.
            return somethingWasUpdated;
        }

        /// <summary>
        /// Imports the data of this ExerciseParameterVO object into the database
        /// </summary>
        public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
            // The configuration is read before delegating, so a null importConfigurationObj throws
            // NullReferenceException here before the base is reached.
            bool includeDependingObjects = importConfigurationObj.ImportDependingObjects;

            // The imported business object and the wasImported flag both come from the base
            // implementation, called with the same session and configuration.
            return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

        /// <summary>
        /// Returns the member-variable with the name specified in the parameter propertyName.
        /// </summary>
        /// <returns>Value of the member-variable.</returns>
        public override object GetPropertyValue(string propertyName)
        {
            // Names are matched exactly and case-sensitively. Value-type properties come back
            // boxed, and nullable properties without a value come back as null. Any name not
            // listed, ExerciseParameterID among them, is passed on to base.GetPropertyValue.
            switch (propertyName)
            {
                case "Pause":
                    return this.Pause;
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
                    // Returns the array itself, not a copy, so changes the caller makes to its
                    // bytes affect this object.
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
            }

            // Reached only when no case matched; an empty or unknown name gets whatever the base
            // returns for it.
            return base.GetPropertyValue(propertyName);
        }

        /// <summary>
        /// Sets the member-variable with the name specified in the parameter propertyName to the value in value.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {
            // Each case unboxes the value to the exact type of the property. A boxed int 30 for
            // "Pause" sets 30, and null sets null. A boxed long 30L for "Pause" throws
            // InvalidCastException, because unboxing does not convert between numeric types.
            switch (propertyName)
            {
                case "Pause":
                    this.Pause = (Nullable<int>)value;
                    break;
                case "HeartRateMin":
                    this.HeartRateMin = (Nullable<int>)value;
                    break;
                case "HeartRateMax":
                    this.HeartRateMax = (Nullable<int>)value;
                    break;
                case "HeartRateAvg":
                    this.HeartRateAvg = (Nullable<int>)value;
                    break;
                case "Lactate":
                    this.Lactate = (Nullable<decimal>)value;
                    break;
                case "Duration":
                    // Duration is unboxed to a non-nullable int, so a null value throws
                    // NullReferenceException here. The nullable cases above accept null instead.
                    this.Duration = (System.Int32)value;
                    break;
                case "Series":
                    this.Series = (Nullable<int>)value;
                    break;
                case "Speed":
                    this.Speed = (Nullable<decimal>)value;
                    break;
                case "Power":
                    this.Power = (Nullable<decimal>)value;
                    break;
                case "Frequency":
                    this.Frequency = (Nullable<decimal>)value;
                    break;
                case "Distance":
                    this.Distance = (Nullable<decimal>)value;
                    break;
                case "Picture":
                    // The passed array is stored as it is; later changes to it by the caller show
                    // up in this object.
                    this.Picture = (byte[])value;
                    break;
                case "ExerciseID":
                    // ExerciseID, CfgTableDefinitionID, SubCategoryID and the user ids are
                    // non-nullable Guids, so null throws here. The nullable Guid cases accept
                    // null.
                    this.ExerciseID = (System.Guid)value;
                    break;
                case "TrainingModuleCommonID":
                    this.TrainingModuleCommonID = (Nullable<System.Guid>)value;
                    break;
                case "CfgTableDefinitionID":
                    this.CfgTableDefinitionID = (System.Guid)value;
                    break;
                case "IsTemplate":
                    this.IsTemplate = (System.Boolean)value;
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
                    // Unboxed as decimal, so a boxed double such as 1.5 throws
                    // InvalidCastException; callers must box a decimal such as 1.5m.
                    this.ValueUnit = (decimal)value;
                    break;
                case "SequenceNr":
                    this.SequenceNr = (System.Int32)value;
                    break;
                case "ObjectIsDeleted":
                    this.ObjectIsDeleted = (System.Boolean)value;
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
                    // A string cast accepts null, so Description can be cleared this way; any
                    // non-string value throws InvalidCastException.
                    this.Description = (String)value;
                    break;

                default:
                    // Names not handled here go to the base, which owns any properties this class
                    // does not list.
                    base.SetPropertyValue(propertyName, value);
                    break;
            }

        }



        /// <summary>
        /// Converts the ValueObject into a AbstractBusinessObject class representing the value of the ValueObject.
        /// </summary>
        /// <returns>AbstractBusinessObject class representing the value of the ValueObject</returns>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            // A new entity tied to the given session is built each time; no existing entity is
            // looked up or changed by this method.
            ExerciseParameterEntity businessObject = new ExerciseParameterEntity(dbSession);

            // UndoChanges runs before any property is assigned, so whatever it resets cannot
            // affect the values copied in below.
            businessObject.UndoChanges();
            businessObject.ExerciseParameterID = this._exerciseParameterID;
            // A null pause is written as 0. For example, _pause null gives an entity pause of 0,
            // and _pause 45 gives 45.
            businessObject.Pause = this._pause ?? 0;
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
            // The byte array is handed to the entity by reference, not copied.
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

            // The entity is returned with its values set; nothing in this method saves it to the
            // database.
            return businessObject;
        }


        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or an object of an unrelated type, and
            // both give false. An instance of a subclass passes the cast and is compared field by
            // field.
            SwimmingExerciseParameterVO p = obj as SwimmingExerciseParameterVO;
            if (p == null)
            {
                return false;
            }

            // Lifted == on nullable values: two nulls are equal, and null against any value is
            // not. A pause of null therefore differs from a pause of 0.
            if (!(this._pause == p._pause))
            {
                return false;
            }
            if (!(this._heartRateMin == p._heartRateMin))
            {
                return false;
            }
            if (!(this._heartRateMax == p._heartRateMax))
            {
                return false;
            }
            if (!(this._heartRateAvg == p._heartRateAvg))
            {
                return false;
            }
            if (!(this._lactate == p._lactate))
            {
                return false;
            }
            if (!(this._duration == p._duration))
            {
                return false;
            }
            if (!(this._series == p._series))
            {
                return false;
            }
            if (!(this._speed == p._speed))
            {
                return false;
            }
            if (!(this._power == p._power))
            {
                return false;
            }
            if (!(this._frequency == p._frequency))
            {
                return false;
            }
            if (!(this._distance == p._distance))
            {
                return false;
            }
            // Arrays are compared by content with SequenceEqual, since == on arrays only compares
            // references. Two separate arrays holding 1, 2 are equal. A null picture equals only
            // another null picture and not an empty array.
            if (this._picture == null && p._picture != null || this._picture != null && (p._picture == null || !this._picture.SequenceEqual(p._picture)))
            {
                return false;
            }
            if (!(this._exerciseID == p._exerciseID))
            {
                return false;
            }
            if (!(this._trainingModuleCommonID == p._trainingModuleCommonID))
            {
                return false;
            }
            if (!(this._cfgTableDefinitionID == p._cfgTableDefinitionID))
            {
                return false;
            }
            if (!(this._isTemplate == p._isTemplate))
            {
                return false;
            }
            if (!(this._executionID == p._executionID))
            {
                return false;
            }
            if (!(this._motorActivityID == p._motorActivityID))
            {
                return false;
            }
            if (!(this._subCategoryID == p._subCategoryID))
            {
                return false;
            }
            // Decimal == compares numeric value, so 1.5m and 1.50m count as equal even though they
            // have a different scale.
            if (!(this._valueUnit == p._valueUnit))
            {
                return false;
            }
            if (!(this._sequenceNr == p._sequenceNr))
            {
                return false;
            }
            if (!(this._objectIsDeleted == p._objectIsDeleted))
            {
                return false;
            }
            // DateTime == compares ticks only, so two times with the same ticks but a different
            // Kind still count as equal.
            if (!(this._objectCreatedDateTime == p._objectCreatedDateTime))
            {
                return false;
            }
            if (!(this._objectCreatedUserID == p._objectCreatedUserID))
            {
                return false;
            }
            if (!(this._objectChangedDateTime == p._objectChangedDateTime))
            {
                return false;
            }
            if (!(this._objectChangedUserID == p._objectChangedUserID))
            {
                return false;
            }
            // String == compares the characters ordinally and case-sensitively; two null
            // descriptions are equal.
            if (!(this._description == p._description))
            {
                return false;
            }
            // Reached only when every field compared here matched; the base then decides on the
            // fields it holds.
            return base.Equals(obj);
        }
    #endregion

    }
}
