/*
 * Moves one exercise-parameter row between the database entity layer and an export or import file,
 * adding an execution link, a series break and an iteration count to the endurance parameter value
 * object it extends. On export, the entity overload of CopyFrom reads every column from an
 * ExerciseParameterEntity. When depending objects are requested, it also converts or reuses the
 * linked execution through the shared ExportConfiguration. On import, Import first brings in the
 * linked execution and rewrites the foreign key, then hands over to the base import.
 * ToAbstractBusinessObject, UpdateAbstractBusinessObject and GetBusinessObjectDAC supply how the
 * entity is built, how changes are copied onto it and which data-access object serves it, while
 * GetPropertyValue and SetPropertyValue give name-based access to the same fields.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects;

using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Endurance;


using BrivoNor.Trainingstimer.CooMobBalBusinessObjects;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.DAC;
using BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.ImportExport.ValueObjects.CooMobBal
{
    /// <summary>
    /// Inherits the endurance fields (heart rates, lactate, duration, speed and so on) from
    /// EnduranceExerciseParameterVO and adds only three own fields plus the execution object. Its
    /// copy, update, accessor and comparison methods still handle the inherited fields as well as
    /// its own.
    /// </summary>
    [DataContract(IsReference=true)]
    public class CooMobBalExerciseParameterVO : EnduranceExerciseParameterVO
    {
        #region Properties
        #region Internal Member variables
        #region Own properties
        /// <summary>
        /// Foreign key of the execution this parameter belongs to; null means no execution is
        /// linked. Import may overwrite it with the key reported by the imported execution before
        /// the row itself is imported.
        /// </summary>
        protected Nullable<Guid> _cooMobBalExecutionID;

        /// <summary>
        /// Nullable: a null is carried unchanged through every copy direction, and in Equals it
        /// matches only another null.
        /// </summary>
        protected Nullable<int> _seriesBreak;

        /// <summary>
        /// Same nullable handling as the series break: null survives copying and compares equal
        /// only to null.
        /// </summary>
        protected Nullable<int> _iterations;


        #endregion
        #endregion

        #region External Master Objects
        /// <summary>
        /// Navigation object for the linked execution. Only the entity overload of CopyFrom fills
        /// it, and only when includeDependingObjects is set and the entity has an execution. The
        /// AbstractVO overload of CopyFrom leaves it untouched.
        /// </summary>
        private BrivoNor.Trainingstimer.ImportExport.ValueObjects.CooMobBal.CooMobBalExecutionVO _CooMobBalExecutionObj;
        #endregion

        #region Public Accessors
        #region Own properties

        /// <summary>
        /// Exposes the inherited _exerciseParameterID, the row's identity, which CopyFrom,
        /// UpdateAbstractBusinessObject and ToAbstractBusinessObject all carry across.
        /// </summary>
        [DataMember]
        public Guid ExerciseParameterID
        {
            get { return _exerciseParameterID; }
            set { _exerciseParameterID = value; }
        }

        [DataMember]
        public Nullable<Guid> CooMobBalExecutionID
        {
            get { return _cooMobBalExecutionID; }
            set { _cooMobBalExecutionID = value; }
        }

        [DataMember]
        public Nullable<int> SeriesBreak
        {
            get { return _seriesBreak; }
            set { _seriesBreak = value; }
        }

        [DataMember]
        public Nullable<int> Iterations
        {
            get { return _iterations; }
            set { _iterations = value; }
        }


        #endregion


        /// <summary>
        /// Serialized together with the parameter so that an export file can carry the whole
        /// execution. Import uses it only when the import configuration asks for depending objects.
        /// </summary>
        [DataMember]
        public BrivoNor.Trainingstimer.ImportExport.ValueObjects.CooMobBal.CooMobBalExecutionVO CooMobBalExecutionObj
        {
            get { return _CooMobBalExecutionObj; }
            set { _CooMobBalExecutionObj = value; }
        }
        #endregion

        #endregion Properties

        #region Constructors & destructors

        /// <summary>
        /// Own fields start as null, and no execution is linked until a CopyFrom, a property setter
        /// or deserialization fills them.
        /// </summary>
        public CooMobBalExerciseParameterVO() : base() 
        {
        }
        
        #endregion

        #region Methods
        /// <summary>
        /// This method will encaps to the current DAC construct a loctal BusinessObjectDAC instance.
        /// </summary>
        public override IBusinessObjectDAC GetBusinessObjectDAC()
        {
            // Returns the shared singleton, so every instance of this value object works against
            // the same ExerciseParameterDAC object.
            return ExerciseParameterDAC.Instance;
        }

        #region Overrides
        public override void CopyFrom(AbstractVO abstractObj)
        {
            // The base copies its part first; the assignments below then set this class's fields
            // and the inherited ones from the same source.
            base.CopyFrom(abstractObj);
            // Hard cast: a source of any other AbstractVO type throws InvalidCastException, so
            // only this type or a subclass may be passed in.
            CooMobBalExerciseParameterVO obj = (CooMobBalExerciseParameterVO)abstractObj;

            // Reads the source's protected fields directly, which C# allows because the source has
            // this same type. The execution object reference is not copied, so after the call
            // CooMobBalExecutionObj still holds whatever this instance held before.
            _exerciseParameterID = obj._exerciseParameterID;
            _cooMobBalExecutionID = obj._cooMobBalExecutionID;
            _seriesBreak = obj._seriesBreak;
            _iterations = obj._iterations;
            _exerciseParameterID = obj._exerciseParameterID;
            _heartRateMin = obj._heartRateMin;
            _heartRateMax = obj._heartRateMax;
            _heartRateAvg = obj._heartRateAvg;
            _lactate = obj._lactate;
            _duration = obj._duration;
            _series = obj._series;
            _speed = obj._speed;
            _power = obj._power;
            _frequency = obj._frequency;
            _distance = obj._distance;
            _picture = obj._picture;
            _exerciseID = obj._exerciseID;
            _trainingModuleCommonID = obj._trainingModuleCommonID;
            _cfgTableDefinitionID = obj._cfgTableDefinitionID;
            _isTemplate = obj._isTemplate;
            _executionID = obj._executionID;
            _motorActivityID = obj._motorActivityID;
            _subCategoryID = obj._subCategoryID;
            _valueUnit = obj._valueUnit;
            _sequenceNr = obj._sequenceNr;
            _objectIsDeleted = obj._objectIsDeleted;
            _objectCreatedDateTime = obj._objectCreatedDateTime;
            _objectCreatedUserID = obj._objectCreatedUserID;
            _objectChangedDateTime = obj._objectChangedDateTime;
            _objectChangedUserID = obj._objectChangedUserID;
            _description = obj._description;

        }

        public override  void CopyFrom(ExportConfiguration exportConfiguration, AbstractBusinessObject abstractBusinessObjectObj, bool includeDependingObjects=false)
        {
            // The base converts its own part first. The cast below requires the business object to
            // be an ExerciseParameterEntity and throws InvalidCastException for any other type.
            base.CopyFrom(exportConfiguration, abstractBusinessObjectObj, includeDependingObjects);
            ExerciseParameterEntity obj = (ExerciseParameterEntity)abstractBusinessObjectObj;

            // Every column is read through the entity's properties, so the value object becomes a
            // detached snapshot of the row at the moment of export.
            _exerciseParameterID = obj.ExerciseParameterID;
            _cooMobBalExecutionID = obj.CooMobBalExecutionID;
            _seriesBreak = obj.SeriesBreak;
            _iterations = obj.Iterations;
            _exerciseParameterID = obj.ExerciseParameterID;
            _heartRateMin = obj.HeartRateMin;
            _heartRateMax = obj.HeartRateMax;
            _heartRateAvg = obj.HeartRateAvg;
            _lactate = obj.Lactate;
            _duration = obj.Duration;
            _series = obj.Series;
            _speed = obj.Speed;
            _power = obj.Power;
            _frequency = obj.Frequency;
            _distance = obj.Distance;
            _picture = obj.Picture;
            _exerciseID = obj.ExerciseID;
            _trainingModuleCommonID = obj.TrainingModuleCommonID;
            _cfgTableDefinitionID = obj.CfgTableDefinitionID;
            _isTemplate = obj.IsTemplate;
            _executionID = obj.ExecutionID;
            _motorActivityID = obj.MotorActivityID;
            _subCategoryID = obj.SubCategoryID;
            _valueUnit = obj.ValueUnit;
            _sequenceNr = obj.SequenceNr;
            _objectIsDeleted = obj.ObjectIsDeleted;
            _objectCreatedDateTime = obj.ObjectCreatedDateTime;
            _objectCreatedUserID = obj.ObjectCreatedUserID;
            _objectChangedDateTime = obj.ObjectChangedDateTime;
            _objectChangedUserID = obj.ObjectChangedUserID;


            // includeDependingObjects defaults to false, so without an explicit request only the
            // key CooMobBalExecutionID travels. CooMobBalExecutionObj then keeps whatever it held
            // before, null on a fresh instance.
            if (includeDependingObjects && obj.CooMobBalExecutionObj != null)
            {
                // The value-object type is the first half of the cache key, which scopes the
                // lookup to execution value objects.
                Type type = typeof(BrivoNor.Trainingstimer.ImportExport.ValueObjects.CooMobBal.CooMobBalExecutionVO);
                // The export configuration acts as a cache keyed by type and the execution's PrimaryKey. An
                // execution already exported under that key is reused rather than converted again,
                // so the file holds one shared instance. IsReference on the data contract lets
                // that sharing survive serialization.
                AbstractVO ret = exportConfiguration.GetExportedValueObject(type, obj.CooMobBalExecutionObj.PrimaryKey);
                if (ret == null)
                {
                    BrivoNor.Trainingstimer.ImportExport.ValueObjects.CooMobBal.CooMobBalExecutionVO _newObj = new BrivoNor.Trainingstimer.ImportExport.ValueObjects.CooMobBal.CooMobBalExecutionVO();
                    // The flag is passed on so that the execution can in turn export its own
                    // dependents.
                    _newObj.CopyFrom(exportConfiguration, obj.CooMobBalExecutionObj, includeDependingObjects);
                    // Registered right away, so the next parameter of the same execution finds it
                    // on lookup. Example: three parameters of one execution yield one
                    // CooMobBalExecutionVO, one conversion and two cache hits.
                    exportConfiguration.AddExportedValueObject(type, obj.CooMobBalExecutionObj.PrimaryKey, _newObj);
                    ret = _newObj;
                }
                CooMobBalExecutionObj = (CooMobBalExecutionVO)ret;
            }
        }

        /// <summary>
        /// This member is used to transfer updates from the Vo to the current object
        /// </summary>
        public override bool UpdateAbstractBusinessObject(AbstractBusinessObject businessObject)
        {
            // Starts from the base result, so a difference already found in the base fields makes
            // the method return true.
            bool bret = base.UpdateAbstractBusinessObject(businessObject);
            ExerciseParameterEntity obj = (ExerciseParameterEntity)businessObject;

            // Each pair follows one pattern: flag a change if the entity value differs from this
            // object's value, then overwrite the entity unconditionally. Because ||
            // short-circuits, objectsEqual is no longer called once a difference is found, but
            // every assignment still runs. Example: if only SeriesBreak differs, bret turns true
            // at that step and all later fields are still copied.
            bret = bret || !objectsEqual(obj.ExerciseParameterID, _exerciseParameterID);
            obj.ExerciseParameterID = _exerciseParameterID;
            bret = bret || !objectsEqual(obj.CooMobBalExecutionID, _cooMobBalExecutionID);
            obj.CooMobBalExecutionID = _cooMobBalExecutionID;
            bret = bret || !objectsEqual(obj.SeriesBreak, _seriesBreak);
            obj.SeriesBreak = _seriesBreak;
            bret = bret || !objectsEqual(obj.Iterations, _iterations);
            obj.Iterations = _iterations;
            bret = bret || !objectsEqual(obj.ExerciseParameterID, _exerciseParameterID);
            obj.ExerciseParameterID = _exerciseParameterID;
            bret = bret || !objectsEqual(obj.HeartRateMin, _heartRateMin);
            obj.HeartRateMin = _heartRateMin;
            bret = bret || !objectsEqual(obj.HeartRateMax, _heartRateMax);
            obj.HeartRateMax = _heartRateMax;
            bret = bret || !objectsEqual(obj.HeartRateAvg, _heartRateAvg);
            obj.HeartRateAvg = _heartRateAvg;
            bret = bret || !objectsEqual(obj.Lactate, _lactate);
            obj.Lactate = _lactate;
            bret = bret || !objectsEqual(obj.Duration, _duration);
            obj.Duration = _duration;
            bret = bret || !objectsEqual(obj.Series, _series);
            obj.Series = _series;
            bret = bret || !objectsEqual(obj.Speed, _speed);
            obj.Speed = _speed;
            bret = bret || !objectsEqual(obj.Power, _power);
            obj.Power = _power;
            bret = bret || !objectsEqual(obj.Frequency, _frequency);
            obj.Frequency = _frequency;
            bret = bret || !objectsEqual(obj.Distance, _distance);
            obj.Distance = _distance;
            bret = bret || !objectsEqual(obj.Picture, _picture);
            obj.Picture = _picture;
            bret = bret || !objectsEqual(obj.ExerciseID, _exerciseID);
            obj.ExerciseID = _exerciseID;
            bret = bret || !objectsEqual(obj.TrainingModuleCommonID, _trainingModuleCommonID);
            obj.TrainingModuleCommonID = _trainingModuleCommonID;
            bret = bret || !objectsEqual(obj.CfgTableDefinitionID, _cfgTableDefinitionID);
            obj.CfgTableDefinitionID = _cfgTableDefinitionID;
            bret = bret || !objectsEqual(obj.IsTemplate, _isTemplate);
            obj.IsTemplate = _isTemplate;
            bret = bret || !objectsEqual(obj.ExecutionID, _executionID);
            obj.ExecutionID = _executionID;
            bret = bret || !objectsEqual(obj.MotorActivityID, _motorActivityID);
            obj.MotorActivityID = _motorActivityID;
            bret = bret || !objectsEqual(obj.SubCategoryID, _subCategoryID);
            obj.SubCategoryID = _subCategoryID;
            bret = bret || !objectsEqual(obj.ValueUnit, _valueUnit);
            obj.ValueUnit = _valueUnit;
            bret = bret || !objectsEqual(obj.SequenceNr, _sequenceNr);
            obj.SequenceNr = _sequenceNr;
            bret = bret || !objectsEqual(obj.ObjectIsDeleted, _objectIsDeleted);
            obj.ObjectIsDeleted = _objectIsDeleted;
            bret = bret || !objectsEqual(obj.ObjectCreatedDateTime, _objectCreatedDateTime);
            obj.ObjectCreatedDateTime = _objectCreatedDateTime;
            bret = bret || !objectsEqual(obj.ObjectCreatedUserID, _objectCreatedUserID);
            obj.ObjectCreatedUserID = _objectCreatedUserID;
            bret = bret || !objectsEqual(obj.ObjectChangedDateTime, _objectChangedDateTime);
            obj.ObjectChangedDateTime = _objectChangedDateTime;
            bret = bret || !objectsEqual(obj.ObjectChangedUserID, _objectChangedUserID);
            obj.ObjectChangedUserID = _objectChangedUserID;
            // True tells the caller that the entity now holds at least one changed value. False
            // means every compared pair matched, including those in the base.
            return bret;

        }

        public override AbstractBusinessObject Import(Database dbSession, ImportConfiguration importConfigurationObj, out bool wasImported)
        {
            // The execution has to be imported before this parameter so its key is known when the
            // base import writes the row.
            if (importConfigurationObj.ImportDependingObjects && CooMobBalExecutionObj != null)
            {
                // wasImported is assigned here but reassigned by the base call below, so the
                // caller sees only the outcome for this parameter.
                AbstractBusinessObject executionObj = CooMobBalExecutionObj.Import(dbSession, importConfigurationObj, out wasImported);
                if (executionObj != null)
                {
                    // Reads the key from the imported business object and writes it through
                    // SetPropertyValue, replacing the key that came from the file. When the
                    // execution import returns null, the file's key is kept.
                    SetPropertyValue("CooMobBalExecutionID", executionObj.GetPropertyValue("CooMobBalExecutionID"));
                }
            }

            // Runs in every case, including when no execution object is present or depending
            // objects are not imported.
            return base.Import(dbSession, importConfigurationObj, out wasImported);
        }

        
        /// <summary>
        /// Nullable values come back boxed: a field holding null returns null, and a set one
        /// returns the boxed underlying value. Names without a case here, ExerciseParameterID among
        /// them, fall through to the base class.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "CooMobBalExecutionID":
                    return CooMobBalExecutionID;
                case "SeriesBreak":
                    return SeriesBreak;
                case "Iterations":
                    return Iterations;
                case "HeartRateMin":
                    return HeartRateMin;
                case "HeartRateMax":
                    return HeartRateMax;
                case "HeartRateAvg":
                    return HeartRateAvg;
                case "Lactate":
                    return Lactate;
                case "Duration":
                    return Duration;
                case "Series":
                    return Series;
                case "Speed":
                    return Speed;
                case "Power":
                    return Power;
                case "Frequency":
                    return Frequency;
                case "Distance":
                    return Distance;
                case "Picture":
                    return Picture;
                case "ExerciseID":
                    return ExerciseID;
                case "TrainingModuleCommonID":
                    return TrainingModuleCommonID;
                case "CfgTableDefinitionID":
                    return CfgTableDefinitionID;
                case "IsTemplate":
                    return IsTemplate;
                case "ExecutionID":
                    return ExecutionID;
                case "MotorActivityID":
                    return MotorActivityID;
                case "SubCategoryID":
                    return SubCategoryID;
                case "ValueUnit":
                    return ValueUnit;
                case "SequenceNr":
                    return SequenceNr;
                case "ObjectIsDeleted":
                    return ObjectIsDeleted;
                case "ObjectCreatedDateTime":
                    return ObjectCreatedDateTime;
                case "ObjectCreatedUserID":
                    return ObjectCreatedUserID;
                case "ObjectChangedDateTime":
                    return ObjectChangedDateTime;
                case "ObjectChangedUserID":
                    return ObjectChangedUserID;
                case "Description":
                    return Description;
                case "CooMobBalExecutionObj":
                    return CooMobBalExecutionObj;
            }
            return base.GetPropertyValue(propertyName);
        }

        /// <summary>
        /// Each case casts the boxed value to the exact property type. For non-nullable targets
        /// such as Duration, SequenceNr, IsTemplate or ExerciseID, a null value throws. A boxed
        /// value of another numeric type, a long for an int for example, throws
        /// InvalidCastException instead of converting. Names without a case, CooMobBalExecutionObj
        /// among them, go to the base class.
        /// </summary>
        public override void SetPropertyValue(string propertyName, object value)
        {

            switch (propertyName)
            {
                case "CooMobBalExecutionID":
                    // A null value yields a null key. That is what happens in Import when the
                    // imported execution reports no CooMobBalExecutionID.
                    CooMobBalExecutionID = (Nullable<Guid>)value;
                    return;
                case "SeriesBreak":
                    SeriesBreak = (Nullable<int>)value;
                    return;
                case "Iterations":
                    Iterations = (Nullable<int>)value;
                    return;
                case "HeartRateMin":
                    HeartRateMin = (Nullable<int>)value;
                    return;
                case "HeartRateMax":
                    HeartRateMax = (Nullable<int>)value;
                    return;
                case "HeartRateAvg":
                    HeartRateAvg = (Nullable<int>)value;
                    return;
                case "Lactate":
                    Lactate = (Nullable<decimal>)value;
                    return;
                case "Duration":
                    Duration = (int)value;
                    return;
                case "Series":
                    Series = (Nullable<int>)value;
                    return;
                case "Speed":
                    Speed = (Nullable<decimal>)value;
                    return;
                case "Power":
                    Power = (Nullable<decimal>)value;
                    return;
                case "Frequency":
                    Frequency = (Nullable<decimal>)value;
                    return;
                case "Distance":
                    Distance = (Nullable<decimal>)value;
                    return;
                case "Picture":
                    // Stores the array reference as given, so later changes to that array by the
                    // caller show through Picture.
                    Picture = (byte[])value;
                    return;
                case "ExerciseID":
                    ExerciseID = (System.Guid)value;
                    return;
                case "TrainingModuleCommonID":
                    TrainingModuleCommonID = (Nullable<Guid>)value;
                    return;
                case "CfgTableDefinitionID":
                    CfgTableDefinitionID = (System.Guid)value;
                    return;
                case "IsTemplate":
                    IsTemplate = (bool)value;
                    return;
                case "ExecutionID":
                    ExecutionID = (Nullable<Guid>)value;
                    return;
                case "MotorActivityID":
                    MotorActivityID = (Nullable<Guid>)value;
                    return;
                case "SubCategoryID":
                    SubCategoryID = (System.Guid)value;
                    return;
                case "ValueUnit":
                    ValueUnit = (decimal)value;
                    return;
                case "SequenceNr":
                    SequenceNr = (int)value;
                    return;
                case "ObjectIsDeleted":
                    ObjectIsDeleted = (bool)value;
                    return;
                case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = (System.DateTime)value;
                    return;
                case "ObjectCreatedUserID":
                    ObjectCreatedUserID = (System.Guid)value;
                    return;
                case "ObjectChangedDateTime":
                    ObjectChangedDateTime = (System.DateTime)value;
                    return;
                case "ObjectChangedUserID":
                    ObjectChangedUserID = (System.Guid)value;
                    return;
                case "Description":
                    Description = (string)value;
                    return;
            }
            base.SetPropertyValue(propertyName, value);
        }

        /// <summary>
        /// This member builds up the entity based on the Value object
        /// </summary>
        public override AbstractBusinessObject ToAbstractBusinessObject(Database dbSession)
        {
            // A fresh entity is created for the given session and filled from this value object's
            // fields.
            ExerciseParameterEntity obj = new ExerciseParameterEntity(dbSession);

            obj.UndoChanges();
        
            // The fields mirror the entity overload of CopyFrom, so an
            // entity-to-value-object-to-entity round trip keeps these columns.
            obj.ExerciseParameterID = _exerciseParameterID;
            obj.CooMobBalExecutionID = _cooMobBalExecutionID;
            obj.SeriesBreak = _seriesBreak;
            obj.Iterations = _iterations;
            obj.ExerciseParameterID = _exerciseParameterID;
            obj.HeartRateMin = _heartRateMin;
            obj.HeartRateMax = _heartRateMax;
            obj.HeartRateAvg = _heartRateAvg;
            obj.Lactate = _lactate;
            obj.Duration = _duration;
            obj.Series = _series;
            obj.Speed = _speed;
            obj.Power = _power;
            obj.Frequency = _frequency;
            obj.Distance = _distance;
            obj.Picture = _picture;
            obj.ExerciseID = _exerciseID;
            obj.TrainingModuleCommonID = _trainingModuleCommonID;
            obj.CfgTableDefinitionID = _cfgTableDefinitionID;
            obj.IsTemplate = _isTemplate;
            obj.ExecutionID = _executionID;
            obj.MotorActivityID = _motorActivityID;
            obj.SubCategoryID = _subCategoryID;
            obj.ValueUnit = _valueUnit;
            obj.SequenceNr = _sequenceNr;
            obj.ObjectIsDeleted = _objectIsDeleted;
            obj.ObjectCreatedDateTime = _objectCreatedDateTime;
            obj.ObjectCreatedUserID = _objectCreatedUserID;
            obj.ObjectChangedDateTime = _objectChangedDateTime;
            obj.ObjectChangedUserID = _objectChangedUserID;
            return obj;
        }


        /// <summary>
        /// Compares field by field with lifted nullable operators: two nulls are equal, and a null
        /// and a value are not. The first differing field returns false immediately, so later
        /// fields and the base comparison are skipped.
        /// </summary>
        public override bool Equals(object obj)
        {

            CooMobBalExerciseParameterVO compareObj = obj as CooMobBalExerciseParameterVO;
            if (compareObj == null)
            {
                return false;
            }

            if (_cooMobBalExecutionID != compareObj._cooMobBalExecutionID)
            {
                return false;
            }
            if (_seriesBreak != compareObj._seriesBreak)
            {
                return false;
            }
            if (_iterations != compareObj._iterations)
            {
                return false;
            }
            if (_heartRateMin != compareObj._heartRateMin)
            {
                return false;
            }
            if (_heartRateMax != compareObj._heartRateMax)
            {
                return false;
            }
            if (_heartRateAvg != compareObj._heartRateAvg)
            {
                return false;
            }
            if (_lactate != compareObj._lactate)
            {
                return false;
            }
            if (_duration != compareObj._duration)
            {
                return false;
            }
            if (_series != compareObj._series)
            {
                return false;
            }
            if (_speed != compareObj._speed)
            {
                return false;
            }
            if (_power != compareObj._power)
            {
                return false;
            }
            if (_frequency != compareObj._frequency)
            {
                return false;
            }
            if (_distance != compareObj._distance)
            {
                return false;
            }
            // Arrays are compared by content with SequenceEqual, not by reference. Two nulls count
            // as equal and a single null does not. Example: two distinct byte arrays {1,2} and
            // {1,2} pass this check.
            if ((_picture == null && compareObj._picture != null) ||
                (_picture != null && compareObj._picture == null) ||
                (_picture != null && compareObj._picture != null && !_picture.SequenceEqual(compareObj._picture)))

            {
                return false;
            }
            if (_exerciseID != compareObj._exerciseID)
            {
                return false;
            }
            if (_trainingModuleCommonID != compareObj._trainingModuleCommonID)
            {
                return false;
            }
            if (_cfgTableDefinitionID != compareObj._cfgTableDefinitionID)
            {
                return false;
            }
            if (_isTemplate != compareObj._isTemplate)
            {
                return false;
            }
            if (_executionID != compareObj._executionID)
            {
                return false;
            }
            if (_motorActivityID != compareObj._motorActivityID)
            {
                return false;
            }
            if (_subCategoryID != compareObj._subCategoryID)
            {
                return false;
            }
            if (_valueUnit != compareObj._valueUnit)
            {
                return false;
            }
            if (_sequenceNr != compareObj._sequenceNr)
            {
                return false;
            }
            if (_objectIsDeleted != compareObj._objectIsDeleted)
            {
                return false;
            }
            if (_objectCreatedDateTime != compareObj._objectCreatedDateTime)
            {
                return false;
            }
            if (_objectCreatedUserID != compareObj._objectCreatedUserID)
            {
                return false;
            }
            if (_objectChangedDateTime != compareObj._objectChangedDateTime)
            {
                return false;
            }
            if (_objectChangedUserID != compareObj._objectChangedUserID)
            {
                return false;
            }
            // String inequality compares text, so equal descriptions held in different string
            // instances match.
            if (_description != compareObj._description)
            {
                return false;
            }
            // The linked execution is compared through its own Equals, so the comparison descends
            // into the execution. When both sides are null, this check passes.
            if ((CooMobBalExecutionObj == null && compareObj.CooMobBalExecutionObj != null) ||
                (CooMobBalExecutionObj != null && (compareObj.CooMobBalExecutionObj == null || !CooMobBalExecutionObj.Equals(compareObj.CooMobBalExecutionObj))))
            {
                return false;
            }

            // Only after every local check passes does the base comparison decide the result.
            return base.Equals(obj);
        }
        #endregion
        #endregion

    }
}
