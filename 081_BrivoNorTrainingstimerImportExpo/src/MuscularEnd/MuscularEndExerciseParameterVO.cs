/*
 * Moves one exercise parameter record, with its load, repetition and endurance values, between an
 * ExerciseParameterEntity and a serializable value object used by import and export. Data enters
 * from another value object through CopyFrom(AbstractVO), or from an entity through the CopyFrom
 * overload that takes an ExportConfiguration. Data goes back in one of two ways:
 * UpdateAbstractBusinessObject writes it into an existing entity and reports whether anything
 * differed, and ToAbstractBusinessObject builds a new entity bound to a Database session. Both
 * CopyFrom overloads and UpdateAbstractBusinessObject run the base version first, then handle the
 * four fields declared here together with fields inherited from the base class. GetPropertyValue
 * and SetPropertyValue give access by property name, and Equals compares field values before
 * deferring to the base comparison.
 */
using System;
using System.Runtime.Serialization;

using ICSharpCode.SharpZipLib.Zip;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;

using BrivoNor.Trainingstimer.MuscularEndBusinessObjects;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.DAC;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities;

using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Endurance;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.MuscularEnd {
        /// <summary>
        /// With IsReference set, DataContractSerializer writes each instance once and refers back
        /// to it by id, so shared references and cycles among value objects survive a round trip
        /// instead of being duplicated.
        /// </summary>
        [DataContract(IsReference = true)]
        public class MuscularEndExerciseParameterVO : EnduranceExerciseParameterVO {
            /// <summary>
            /// Nullable backing fields for the four values this class adds to its base; null means
            /// no value and is carried through unchanged by every copy path below.
            /// </summary>
            protected Nullable<decimal> _loadValue;
            protected Nullable<int> _iterations;
            protected Nullable<int> _seriesBreak;
            protected Nullable<int> _powerFrequency;

            /// <summary>
            /// Leaves the four fields declared here at null; everything else keeps whatever default
            /// the base class gives it.
            /// </summary>
            public MuscularEndExerciseParameterVO(){}

            /// <summary>
            /// Points the import/export machinery at the data-access object exposed by
            /// ExerciseParameterDAC.Instance, the same DAC type that serves the entity this value
            /// object mirrors.
            /// </summary>
            public override IBusinessObjectDAC GetBusinessObjectDAC()
		    {
			    return ExerciseParameterDAC.Instance;
		    }

            #region DataMember properties

            /// <summary>
            /// Exposes the inherited _exerciseParameterID as a data member so the record's key is
            /// part of the serialized form.
            /// </summary>
            [DataMember]   
            public Guid ExerciseParameterID {
                get {return _exerciseParameterID;}
                set {_exerciseParameterID = value;}
            }

            /// <summary>
            /// Getter and setter hand out the array reference itself, so a caller that changes
            /// bytes in the returned array changes the bytes held by this object too.
            /// </summary>
            [DataMember] 
            public byte[] Picture {
                get {return _picture;}
                set {_picture = value;}
            }

            [DataMember] 
            public Nullable<decimal> LoadValue {
                get {return _loadValue;}
                set {_loadValue = value;}
            }

            [DataMember] 
            public Nullable<int> Iterations {
                get {return _iterations;}
                set {_iterations = value;}
            }

            /// <summary>
            /// Backed by the inherited _series field; it is declared here so the value is
            /// serialized as a data member of this class.
            /// </summary>
            [DataMember]
            public Nullable<int> Series
            {
                get { return _series; }
                set { _series = value; }
            }

            [DataMember] 
            public Nullable<int> SeriesBreak {
                get {return _seriesBreak;}
                set {_seriesBreak = value;}
            }

            [DataMember] 
            public Nullable<int> PowerFrequency {
                get {return _powerFrequency;}
                set {_powerFrequency = value;}
            }
            #endregion

            #region class methods
            /// <summary>
            /// Copies the state of another value object into this one after the base class has
            /// copied its own part. The cast below is a hard cast: a source of any other type
            /// throws InvalidCastException once the base copy has returned, leaving this object
            /// partly overwritten.
            /// </summary>
            public override void CopyFrom(AbstractVO abstractObj) {
                base.CopyFrom(abstractObj);

      			MuscularEndExerciseParameterVO sourceVO = (MuscularEndExerciseParameterVO)abstractObj;

                _exerciseParameterID = sourceVO._exerciseParameterID;
                // Only the array reference is copied, so both value objects share one picture
                // buffer afterwards.
                _picture = sourceVO._picture;
                _loadValue = sourceVO._loadValue;
                _iterations = sourceVO._iterations;
                _series = sourceVO._series;
                _seriesBreak = sourceVO._seriesBreak;
                _powerFrequency = sourceVO._powerFrequency;

                // Second group: fields inherited from the base class, including identifiers, audit
                // stamps and the soft-delete flag, so the target ends up a field-by-field copy of
                // the source.
                _exerciseParameterID = sourceVO._exerciseParameterID;
                _heartRateMin = sourceVO._heartRateMin;
                _heartRateMax = sourceVO._heartRateMax;
                _heartRateAvg = sourceVO._heartRateAvg;
                _lactate = sourceVO._lactate;
                _duration = sourceVO._duration;
                _series = sourceVO._series;
                _speed = sourceVO._speed;
                _power = sourceVO._power;
                _frequency = sourceVO._frequency;
                _distance = sourceVO._distance;
                _picture = sourceVO._picture;
                _exerciseID = sourceVO._exerciseID;
                _trainingModuleCommonID = sourceVO._trainingModuleCommonID;
                _cfgTableDefinitionID = sourceVO._cfgTableDefinitionID;
                _isTemplate = sourceVO._isTemplate;
                _executionID = sourceVO._executionID;
                _motorActivityID = sourceVO._motorActivityID;
                _subCategoryID = sourceVO._subCategoryID;
                _valueUnit = sourceVO._valueUnit;
                _sequenceNr = sourceVO._sequenceNr;
                _objectIsDeleted = sourceVO._objectIsDeleted;
                _objectCreatedDateTime = sourceVO._objectCreatedDateTime;
                _objectCreatedUserID = sourceVO._objectCreatedUserID;
                _objectChangedDateTime = sourceVO._objectChangedDateTime;
                _objectChangedUserID = sourceVO._objectChangedUserID;
                _description = sourceVO._description;
            }

            /// <summary>
            /// Fills this value object from a database entity during export, after the base class
            /// has handled the export configuration and the includeDependingObjects flag. The
            /// argument must be an ExerciseParameterEntity; any other business object type throws
            /// InvalidCastException at the cast.
            /// </summary>
            public override void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects = false) {
                base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);

                ExerciseParameterEntity exerciseParameterEty = (ExerciseParameterEntity)abstractBusinessObjectObj;

                // Nullable entity values are taken as they are, so a column with no value becomes
                // null here rather than zero.
                _exerciseParameterID = exerciseParameterEty.ExerciseParameterID;
                _picture = exerciseParameterEty.Picture;
                _loadValue = exerciseParameterEty.LoadValue;
                _iterations = exerciseParameterEty.Iterations;
                _series = exerciseParameterEty.Series;
                _seriesBreak = exerciseParameterEty.SeriesBreak;
                _powerFrequency = exerciseParameterEty.PowerFrequency;

                // Fields inherited from the base class follow, read from the matching entity
                // properties, including the audit columns for creation and change time and user.
                _exerciseParameterID = exerciseParameterEty.ExerciseParameterID;
                _heartRateMin = exerciseParameterEty.HeartRateMin;
                _heartRateMax = exerciseParameterEty.HeartRateMax;
                _heartRateAvg = exerciseParameterEty.HeartRateAvg;
                _lactate = exerciseParameterEty.Lactate;
                _duration = exerciseParameterEty.Duration;
                _series = exerciseParameterEty.Series;
                _speed = exerciseParameterEty.Speed;
                _power = exerciseParameterEty.Power;
                _frequency = exerciseParameterEty.Frequency;
                _distance = exerciseParameterEty.Distance;
                _picture = exerciseParameterEty.Picture;
                _exerciseID = exerciseParameterEty.ExerciseID;
                _trainingModuleCommonID = exerciseParameterEty.TrainingModuleCommonID;
                _cfgTableDefinitionID = exerciseParameterEty.CfgTableDefinitionID;
                _isTemplate = exerciseParameterEty.IsTemplate;
                _executionID = exerciseParameterEty.ExecutionID;
                _motorActivityID = exerciseParameterEty.MotorActivityID;
                _subCategoryID = exerciseParameterEty.SubCategoryID;
                _valueUnit = exerciseParameterEty.ValueUnit;
                _sequenceNr = exerciseParameterEty.SequenceNr;
                _objectIsDeleted = exerciseParameterEty.ObjectIsDeleted;
                _objectCreatedDateTime = exerciseParameterEty.ObjectCreatedDateTime;
                _objectCreatedUserID = exerciseParameterEty.ObjectCreatedUserID;
                _objectChangedDateTime = exerciseParameterEty.ObjectChangedDateTime;
                _objectChangedUserID = exerciseParameterEty.ObjectChangedUserID;
            }

            /// <summary>
            /// Writes this object's values into an existing entity and returns true when the base
            /// update reported a change or when any field below differed before it was overwritten.
            /// For example, if the entity holds LoadValue 10 and this object holds 12, objectsEqual
            /// reports a difference, result becomes true, and the entity then receives 12.
            /// </summary>
            public override Boolean UpdateAbstractBusinessObject(AbstractBusinessObject businessObject) {
			    Boolean result = base.UpdateAbstractBusinessObject(businessObject);
			    ExerciseParameterEntity exerciseParameterEty = (ExerciseParameterEntity)businessObject;
                

                // Each pair compares first and assigns second; swapping the two lines would
                // compare the entity with the value just written, so no difference would ever be
                // reported. Because result is combined with |=, a single true from any earlier
                // step stays true to the end.
                result |= !objectsEqual(exerciseParameterEty.ExerciseParameterID, _exerciseParameterID);
                exerciseParameterEty.ExerciseParameterID = _exerciseParameterID;
                result |= !objectsEqual(exerciseParameterEty.Picture, _picture);
                exerciseParameterEty.Picture = _picture;
                result |= !objectsEqual(exerciseParameterEty.LoadValue, _loadValue);
                exerciseParameterEty.LoadValue = _loadValue;
                result |= !objectsEqual(exerciseParameterEty.Iterations, _iterations);
                exerciseParameterEty.Iterations = _iterations;
                result |= !objectsEqual(exerciseParameterEty.Series, _series);
                exerciseParameterEty.Series = _series;
                result |= !objectsEqual(exerciseParameterEty.SeriesBreak, _seriesBreak);
                exerciseParameterEty.SeriesBreak = _seriesBreak;
                result |= !objectsEqual(exerciseParameterEty.PowerFrequency, _powerFrequency);
                exerciseParameterEty.PowerFrequency = _powerFrequency;

                // Inherited fields follow, using the same compare-then-assign pattern, so a change
                // in any audit or identifier field also makes the method return true.
                result |= !objectsEqual(exerciseParameterEty.ExerciseParameterID, _exerciseParameterID);
                exerciseParameterEty.ExerciseParameterID = _exerciseParameterID;
                result |= !objectsEqual(exerciseParameterEty.HeartRateMin, _heartRateMin);
                exerciseParameterEty.HeartRateMin = _heartRateMin;
                result |= !objectsEqual(exerciseParameterEty.HeartRateMax, _heartRateMax);
                exerciseParameterEty.HeartRateMax = _heartRateMax;
                result |= !objectsEqual(exerciseParameterEty.HeartRateAvg, _heartRateAvg);
                exerciseParameterEty.HeartRateAvg = _heartRateAvg;
                result |= !objectsEqual(exerciseParameterEty.Lactate, _lactate);
                exerciseParameterEty.Lactate = _lactate;
                result |= !objectsEqual(exerciseParameterEty.Duration, _duration);
                exerciseParameterEty.Duration = _duration;
                result |= !objectsEqual(exerciseParameterEty.Series, _series);
                exerciseParameterEty.Series = _series;
                result |= !objectsEqual(exerciseParameterEty.Speed, _speed);
                exerciseParameterEty.Speed = _speed;
                result |= !objectsEqual(exerciseParameterEty.Power, _power);
                exerciseParameterEty.Power = _power;
                result |= !objectsEqual(exerciseParameterEty.Frequency, _frequency);
                exerciseParameterEty.Frequency = _frequency;
                result |= !objectsEqual(exerciseParameterEty.Distance, _distance);
                exerciseParameterEty.Distance = _distance;
                result |= !objectsEqual(exerciseParameterEty.Picture, _picture);
                exerciseParameterEty.Picture = _picture;
                result |= !objectsEqual(exerciseParameterEty.ExerciseID, _exerciseID);
                exerciseParameterEty.ExerciseID = _exerciseID;
                result |= !objectsEqual(exerciseParameterEty.TrainingModuleCommonID, _trainingModuleCommonID);
                exerciseParameterEty.TrainingModuleCommonID = _trainingModuleCommonID;
                result |= !objectsEqual(exerciseParameterEty.CfgTableDefinitionID, _cfgTableDefinitionID);
                exerciseParameterEty.CfgTableDefinitionID = _cfgTableDefinitionID;
                result |= !objectsEqual(exerciseParameterEty.IsTemplate, _isTemplate);
                exerciseParameterEty.IsTemplate = _isTemplate;
                result |= !objectsEqual(exerciseParameterEty.ExecutionID, _executionID);
                exerciseParameterEty.ExecutionID = _executionID;
                result |= !objectsEqual(exerciseParameterEty.MotorActivityID, _motorActivityID);
                exerciseParameterEty.MotorActivityID = _motorActivityID;
                result |= !objectsEqual(exerciseParameterEty.SubCategoryID, _subCategoryID);
                exerciseParameterEty.SubCategoryID = _subCategoryID;
                result |= !objectsEqual(exerciseParameterEty.ValueUnit, _valueUnit);
                exerciseParameterEty.ValueUnit = _valueUnit;
                result |= !objectsEqual(exerciseParameterEty.SequenceNr, _sequenceNr);
                exerciseParameterEty.SequenceNr = _sequenceNr;
                // The soft-delete flag is copied like any other field, so a value object marked
                // deleted marks the entity deleted as well.
                result |= !objectsEqual(exerciseParameterEty.ObjectIsDeleted, _objectIsDeleted);
                exerciseParameterEty.ObjectIsDeleted = _objectIsDeleted;
                result |= !objectsEqual(exerciseParameterEty.ObjectCreatedDateTime, _objectCreatedDateTime);
                exerciseParameterEty.ObjectCreatedDateTime = _objectCreatedDateTime;
                result |= !objectsEqual(exerciseParameterEty.ObjectCreatedUserID, _objectCreatedUserID);
                exerciseParameterEty.ObjectCreatedUserID = _objectCreatedUserID;
                result |= !objectsEqual(exerciseParameterEty.ObjectChangedDateTime, _objectChangedDateTime);
                exerciseParameterEty.ObjectChangedDateTime = _objectChangedDateTime;
                result |= !objectsEqual(exerciseParameterEty.ObjectChangedUserID, _objectChangedUserID);
                exerciseParameterEty.ObjectChangedUserID = _objectChangedUserID;
			    return result;
		    }

            /// <summary>
            /// Delegates entirely to the base import, so the returned business object and the
            /// wasImported flag come unchanged from the base implementation.
            /// </summary>
            public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported) {
                return base.Import(dbSession, importConfigurationObj, out wasImported);
            }

            /// <summary>
            /// Looks up a value by its exact, case-sensitive property name and returns it boxed; a
            /// Nullable without a value boxes to a null reference. Names not listed here, such as
            /// ExerciseParameterID, Picture and Series, fall through to the base lookup, which
            /// decides what an unknown name yields.
            /// </summary>
            public override Object GetPropertyValue(String propertyName){
                switch(propertyName){
                    case "LoadValue": {
                        return LoadValue;
                    }
                    case "Iterations": {
                        return Iterations;
                    }
                    case "SeriesBreak": {
                        return SeriesBreak;
                    }
                    case "PowerFrequency": {
                        return PowerFrequency;
                    }
                    // From here on the cases read properties inherited from the base class, so a
                    // name lookup reaches them without a trip through the base switch.
                    case "HeartRateMin": {
                        return HeartRateMin;
                    }
                    case "HeartRateMax": {
                        return HeartRateMax;
                    }
                    case "HeartRateAvg": {
                        return HeartRateAvg;
                    }
                    case "Lactate": {
                        return Lactate;
                    }
                    case "Duration": {
                        return Duration;
                    }
                    case "Speed": {
                        return Speed;
                    }
                    case "Power": {
                        return Power;
                    }
                    case "Frequency": {
                        return Frequency;
                    }
                    case "Distance": {
                        return Distance;
                    }
                    case "ExerciseID": {
                        return ExerciseID;
                    }
                    case "TrainingModuleCommonID": {
                        return TrainingModuleCommonID;
                    }
                    case "CfgTableDefinitionID": {
                        return CfgTableDefinitionID;
                    }
                    case "IsTemplate": {
                        return IsTemplate;
                    }
                    case "ExecutionID": {
                        return ExecutionID;
                    }
                    case "MotorActivityID": {
                        return MotorActivityID;
                    }
                    case "SubCategoryID": {
                        return SubCategoryID;
                    }
                    case "ValueUnit": {
                        return ValueUnit;
                    }
                    case "SequenceNr": {
                        return SequenceNr;
                    }
                    case "ObjectIsDeleted": {
                        return ObjectIsDeleted;
                    }
                    case "ObjectCreatedDateTime": {
                        return ObjectCreatedDateTime;
                    }
                    case "ObjectCreatedUserID": {
                        return ObjectCreatedUserID;
                    }
                    case "ObjectChangedDateTime": {
                        return ObjectChangedDateTime;
                    }
                    case "ObjectChangedUserID": {
                        return ObjectChangedUserID;
                    }
                    case "Description": {
                        return Description;
                    }
                }
                // Only reached when no case above matched the name.
                return base.GetPropertyValue(propertyName);
            }

            /// <summary>
            /// Sets a value by exact property name through an unboxing cast, so the boxed value
            /// must be of exactly the target type. For example, passing a boxed long 5 for
            /// "Iterations" throws InvalidCastException because it cannot be unboxed to
            /// Nullable&lt;int&gt;. Unmatched names go to the base setter.
            /// </summary>
            public override void SetPropertyValue(String propertyName, Object value){
                switch(propertyName){
                    case "LoadValue": {
                        // A null value is accepted here and clears LoadValue, because unboxing
                        // null to a Nullable type yields a Nullable without a value.
                        LoadValue = (Nullable<decimal>)value;
                        return;
                    }
                    case "Iterations": {
                        Iterations = (Nullable<int>)value;
                        return;
                    }
                    case "SeriesBreak": {
                        SeriesBreak = (Nullable<int>)value;
                        return;
                    }
                    case "PowerFrequency": {
                        PowerFrequency = (Nullable<int>)value;
                        return;
                    }
                    case "HeartRateMin": {
                        HeartRateMin = (Nullable<int>)value;
                        return;
                    }
                    case "HeartRateMax": {
                        HeartRateMax = (Nullable<int>)value;
                        return;
                    }
                    case "HeartRateAvg": {
                        HeartRateAvg = (Nullable<int>)value;
                        return;
                    }
                    case "Lactate": {
                        Lactate = (Nullable<decimal>)value;
                        return;
                    }
                    case "Duration": {
                        // Non-nullable targets such as Int32, Guid, Boolean, Decimal and DateTime
                        // reject null: unboxing a null reference to a value type throws
                        // NullReferenceException.
                        Duration = (Int32)value;
                        return;
                    }
                    case "Speed": {
                        Speed = (Nullable<decimal>)value;
                        return;
                    }
                    case "Power": {
                        Power = (Nullable<decimal>)value;
                        return;
                    }
                    case "Frequency": {
                        Frequency = (Nullable<decimal>)value;
                        return;
                    }
                    case "Distance": {
                        Distance = (Nullable<decimal>)value;
                        return;
                    }
                    case "ExerciseID": {
                        ExerciseID = (Guid)value;
                        return;
                    }
                    case "TrainingModuleCommonID": {
                        // TrainingModuleCommonID, ExecutionID and MotorActivityID are cast to
                        // Nullable<Guid> and so accept null, unlike the plain Guid casts for
                        // ExerciseID, CfgTableDefinitionID and SubCategoryID.
                        TrainingModuleCommonID = (Nullable<Guid>)value;
                        return;
                    }
                    case "CfgTableDefinitionID": {
                        CfgTableDefinitionID = (Guid)value;
                        return;
                    }
                    case "IsTemplate": {
                        IsTemplate = (Boolean)value;
                        return;
                    }
                    case "ExecutionID": {
                        ExecutionID = (Nullable<Guid>)value;
                        return;
                    }
                    case "MotorActivityID": {
                        MotorActivityID = (Nullable<Guid>)value;
                        return;
                    }
                    case "SubCategoryID": {
                        SubCategoryID = (Guid)value;
                        return;
                    }
                    case "ValueUnit": {
                        ValueUnit = (Decimal)value;
                        return;
                    }
                    case "SequenceNr": {
                        SequenceNr = (Int32)value;
                        return;
                    }
                    case "ObjectIsDeleted": {
                        ObjectIsDeleted = (Boolean)value;
                        return;
                    }
                    case "ObjectCreatedDateTime": {
                        ObjectCreatedDateTime = (DateTime)value;
                        return;
                    }
                    case "ObjectCreatedUserID": {
                        ObjectCreatedUserID = (Guid)value;
                        return;
                    }
                    case "ObjectChangedDateTime": {
                        ObjectChangedDateTime = (DateTime)value;
                        return;
                    }
                    case "ObjectChangedUserID": {
                        ObjectChangedUserID = (Guid)value;
                        return;
                    }
                    case "Description": {
                        // A string cast accepts null, so Description can be cleared through this
                        // path.
                        Description = (String)value;
                        return;
                    }
                }
                base.SetPropertyValue(propertyName, value);
            }

            /// <summary>
            /// Builds a new entity attached to the given database session and fills it from this
            /// object without reading any existing row. UndoChanges is called on the fresh entity
            /// before any field is set, so whatever it does happens before the copied values are
            /// written and cannot discard them.
            /// </summary>
            public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession) { 
                ExerciseParameterEntity exerciseParameterEty = new ExerciseParameterEntity(dbSession);
                exerciseParameterEty.UndoChanges();
                exerciseParameterEty.ExerciseParameterID = _exerciseParameterID;
                exerciseParameterEty.Picture = _picture;
                exerciseParameterEty.LoadValue = _loadValue;
                exerciseParameterEty.Iterations = _iterations;
                // Series and SeriesBreak are set on one line; both are plain assignments of their
                // backing fields.
                exerciseParameterEty.Series = _series; exerciseParameterEty.SeriesBreak = _seriesBreak;
                exerciseParameterEty.PowerFrequency = _powerFrequency;

                // Fields inherited from the base class follow, carried over as they are, including
                // the key, audit stamps and soft-delete flag.
                exerciseParameterEty.ExerciseParameterID = _exerciseParameterID;
                exerciseParameterEty.HeartRateMin = _heartRateMin;
                exerciseParameterEty.HeartRateMax = _heartRateMax;
                exerciseParameterEty.HeartRateAvg = _heartRateAvg;
                exerciseParameterEty.Lactate = _lactate;
                exerciseParameterEty.Duration = _duration;
                exerciseParameterEty.Series = _series;
                exerciseParameterEty.Speed = _speed;
                exerciseParameterEty.Power = _power;
                exerciseParameterEty.Frequency = _frequency;
                exerciseParameterEty.Distance = _distance;
                exerciseParameterEty.Picture = _picture;
                exerciseParameterEty.ExerciseID = _exerciseID;
                exerciseParameterEty.TrainingModuleCommonID = _trainingModuleCommonID;
                exerciseParameterEty.CfgTableDefinitionID = _cfgTableDefinitionID;
                exerciseParameterEty.IsTemplate = _isTemplate;
                exerciseParameterEty.ExecutionID = _executionID;
                exerciseParameterEty.MotorActivityID = _motorActivityID;
                exerciseParameterEty.SubCategoryID = _subCategoryID;
                exerciseParameterEty.ValueUnit = _valueUnit;
                exerciseParameterEty.SequenceNr = _sequenceNr;
                exerciseParameterEty.ObjectIsDeleted = _objectIsDeleted;
                exerciseParameterEty.ObjectCreatedDateTime = _objectCreatedDateTime;
                exerciseParameterEty.ObjectCreatedUserID = _objectCreatedUserID;
                exerciseParameterEty.ObjectChangedDateTime = _objectChangedDateTime;
                exerciseParameterEty.ObjectChangedUserID = _objectChangedUserID;
                return exerciseParameterEty;
            }

            /// <summary>
            /// Two value objects are equal only if every field compared below matches and the base
            /// Equals then also agrees. Nullable fields use lifted operators: two nulls compare
            /// equal, while null against a value compares unequal. Decimal compares by numeric
            /// value, so a LoadValue of 10.0 equals one of 10.00.
            /// </summary>
            public override Boolean Equals(Object obj) {
		        MuscularEndExerciseParameterVO other = obj as MuscularEndExerciseParameterVO;
		        // Casting to Object forces a reference comparison with null, so no overloaded ==
		        // operator on the value object type takes part in this check.
		        if ((Object)other == null) {
			        return false;
		        }

                if(_loadValue != other._loadValue) {
                    return false;
                }
                if(_iterations != other._iterations) {
                    return false;
                }
                if(_seriesBreak != other._seriesBreak) {
                    return false;
                }
                if(_powerFrequency != other._powerFrequency) {
                    return false;
                }

                if(_heartRateMin != other._heartRateMin) {
                    return false;
                }
                if(_heartRateMax != other._heartRateMax) {
                    return false;
                }
                if(_heartRateAvg != other._heartRateAvg) {
                    return false;
                }
                if(_lactate != other._lactate) {
                    return false;
                }
                if(_duration != other._duration) {
                    return false;
                }
                if(_speed != other._speed) {
                    return false;
                }
                if(_power != other._power) {
                    return false;
                }
                if(_frequency != other._frequency) {
                    return false;
                }
                if(_distance != other._distance) {
                    return false;
                }
                if(_exerciseID != other._exerciseID) {
                    return false;
                }
                if(_trainingModuleCommonID != other._trainingModuleCommonID) {
                    return false;
                }
                if(_cfgTableDefinitionID != other._cfgTableDefinitionID) {
                    return false;
                }
                if(_isTemplate != other._isTemplate) {
                    return false;
                }
                if(_executionID != other._executionID) {
                    return false;
                }
                if(_motorActivityID != other._motorActivityID) {
                    return false;
                }
                if(_subCategoryID != other._subCategoryID) {
                    return false;
                }
                if(_valueUnit != other._valueUnit) {
                    return false;
                }
                if(_sequenceNr != other._sequenceNr) {
                    return false;
                }
                if(_objectIsDeleted != other._objectIsDeleted) {
                    return false;
                }
                if(_objectCreatedDateTime != other._objectCreatedDateTime) {
                    return false;
                }
                if(_objectCreatedUserID != other._objectCreatedUserID) {
                    return false;
                }
                if(_objectChangedDateTime != other._objectChangedDateTime) {
                    return false;
                }
                if(_objectChangedUserID != other._objectChangedUserID) {
                    return false;
                }
                // String != compares the text itself, so two different string instances holding
                // the same description count as equal.
                if(_description != other._description) {
                    return false;
                }
			    // Reached only when every field check above passed; the final decision then rests
			    // with the base class comparison.
			    return base.Equals(obj);
		    }
            #endregion
        }
}
