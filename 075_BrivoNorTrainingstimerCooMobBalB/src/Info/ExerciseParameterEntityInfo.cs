using BrivoNor.Businessobjects;
using System;
namespace BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Info {

    /// <summary>
    /// Description for ExerciseParameterEntityInfo.Provides all property name and property full name constants. The full name is a combination of the following: ClassName.PropertyName. 
    /// </summary>
    public static class ExerciseParameterEntityInfo
    {

        #region Class Property Name constants

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ExerciseParameterID (System.Guid)
        /// </summary> 
        public const string EXERCISEPARAMETERID = "ExerciseParameterID";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: CooMobBalExecutionID (System.Guid)
        /// </summary> 
        public const string COOMOBBALEXECUTIONID = "CooMobBalExecutionID";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: SeriesBreak (System.Int32)
        /// </summary> 
        public const string SERIESBREAK = "SeriesBreak";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Iterations (System.Int32)
        /// </summary> 
        public const string ITERATIONS = "Iterations";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: HeartRateMin (System.Double)
        /// </summary> 
        public const string HEARTRATEMIN = "HeartRateMin";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: HeartRateMax (System.Double)
        /// </summary> 
        public const string HEARTRATEMAX = "HeartRateMax";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: HeartRateAvg (System.Double)
        /// </summary> 
        public const string HEARTRATEAVG = "HeartRateAvg";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Lactate (System.Double)
        /// </summary> 
        public const string LACTATE = "Lactate";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Duration (System.Int64)
        /// </summary> 
        public const string DURATION = "Duration";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Series (System.Double)
        /// </summary> 
        public const string SERIES = "Series";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Speed (System.Double)
        /// </summary> 
        public const string SPEED = "Speed";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Power (System.Double)
        /// </summary> 
        public const string POWER = "Power";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Frequency (System.Double)
        /// </summary> 
        public const string FREQUENCY = "Frequency";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Distance (System.Double)
        /// </summary> 
        public const string DISTANCE = "Distance";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Picture (System.Byte[])
        /// </summary> 
        public const string PICTURE = "Picture";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ExerciseID (System.Guid)
        /// </summary> 
        public const string EXERCISEID = "ExerciseID";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: TrainingModuleCommonID (System.Guid)
        /// </summary> 
        public const string TRAININGMODULECOMMONID = "TrainingModuleCommonID";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: CfgTableDefinitionID (System.Guid)
        /// </summary> 
        public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: IsTemplate (System.Boolean)
        /// </summary> 
        public const string ISTEMPLATE = "IsTemplate";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ExecutionID (System.Nullable`1[System.Guid])
        /// </summary> 
        public const string EXECUTIONID = "ExecutionID";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: MotorActivityID (System.Guid)
        /// </summary> 
        public const string MOTORACTIVITYID = "MotorActivityID";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: SubCategoryID (System.Guid)
        /// </summary> 
        public const string SUBCATEGORYID = "SubCategoryID";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ValueUnit (System.Int32)
        /// </summary> 
        public const string VALUEUNIT = "ValueUnit";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: SequenceNr (System.Int32)
        /// </summary> 
        public const string SEQUENCENR = "SequenceNr";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ObjectIsDeleted (System.Boolean)
        /// </summary> 
        public const string OBJECTISDELETED = "ObjectIsDeleted";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ObjectCreatedDateTime (System.DateTime)
        /// </summary> 
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ObjectCreatedUserID (System.Guid)
        /// </summary> 
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ObjectChangedDateTime (System.DateTime)
        /// </summary> 
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ObjectChangedUserID (System.Guid)
        /// </summary> 
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: CooMobBalExecutionObj (CooMobBalExecutionEntity)
        /// </summary> 
        public const string COOMOBBALEXECUTIONOBJ = "CooMobBalExecutionObj";

        #endregion
       
        #region Class Property Name Full constants

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ExerciseParameterID (System.Guid)
        /// </summary> 
        public static readonly string EXERCISEPARAMETERIDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.EXERCISEPARAMETERID;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: CooMobBalExecutionID (System.Guid)
        /// </summary> 
        public static readonly string COOMOBBALEXECUTIONIDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.COOMOBBALEXECUTIONID;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: SeriesBreak (System.Int32)
        /// </summary> 
        public static readonly string SERIESBREAKFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.SERIESBREAK;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Iterations (System.Int32)
        /// </summary> 
        public static readonly string ITERATIONSFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.ITERATIONS;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: HeartRateMin (System.Double)
        /// </summary> 
        public static readonly string HEARTRATEMINFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.HEARTRATEMIN;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: HeartRateMax (System.Double)
        /// </summary> 
        public static readonly string HEARTRATEMAXFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.HEARTRATEMAX;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: HeartRateAvg (System.Double)
        /// </summary> 
        public static readonly string HEARTRATEAVGFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.HEARTRATEAVG;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Lactate (System.Double)
        /// </summary> 
        public static readonly string LACTATEFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.LACTATE;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Duration (System.Int64)
        /// </summary> 
        public static readonly string DURATIONFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.DURATION;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Series (System.Double)
        /// </summary> 
        public static readonly string SERIESFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.SERIES;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Speed (System.Double)
        /// </summary> 
        public static readonly string SPEEDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.SPEED;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Power (System.Double)
        /// </summary> 
        public static readonly string POWERFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.POWER;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Frequency (System.Double)
        /// </summary> 
        public static readonly string FREQUENCYFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.FREQUENCY;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Distance (System.Double)
        /// </summary> 
        public static readonly string DISTANCEFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.DISTANCE;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: Picture (System.Byte[])
        /// </summary> 
        public static readonly string PICTUREFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.PICTURE;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ExerciseID (System.Guid)
        /// </summary> 
        public static readonly string EXERCISEIDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.EXERCISEID;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: TrainingModuleCommonID (System.Guid)
        /// </summary> 
        public static readonly string TRAININGMODULECOMMONIDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.TRAININGMODULECOMMONID;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: CfgTableDefinitionID (System.Guid)
        /// </summary> 
        public static readonly string CFGTABLEDEFINITIONIDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.CFGTABLEDEFINITIONID;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: IsTemplate (System.Boolean)
        /// </summary> 
        public static readonly string ISTEMPLATEFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.ISTEMPLATE;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ExecutionID (System.Nullable`1[System.Guid])
        /// </summary> 
        public static readonly string EXECUTIONIDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.EXECUTIONID;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: MotorActivityID (System.Guid)
        /// </summary> 
        public static readonly string MOTORACTIVITYIDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.MOTORACTIVITYID;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: SubCategoryID (System.Guid)
        /// </summary> 
        public static readonly string SUBCATEGORYIDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.SUBCATEGORYID;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ValueUnit (System.Int32)
        /// </summary> 
        public static readonly string VALUEUNITFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.VALUEUNIT;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: SequenceNr (System.Int32)
        /// </summary> 
        public static readonly string SEQUENCENRFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.SEQUENCENR;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ObjectIsDeleted (System.Boolean)
        /// </summary> 
        public static readonly string OBJECTISDELETEDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.OBJECTISDELETED;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ObjectCreatedDateTime (System.DateTime)
        /// </summary> 
        public static readonly string OBJECTCREATEDDATETIMEFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.OBJECTCREATEDDATETIME;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ObjectCreatedUserID (System.Guid)
        /// </summary> 
        public static readonly string OBJECTCREATEDUSERIDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.OBJECTCREATEDUSERID;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ObjectChangedDateTime (System.DateTime)
        /// </summary> 
        public static readonly string OBJECTCHANGEDDATETIMEFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.OBJECTCHANGEDDATETIME;

        ///<summary>
        /// Class Name: ExerciseParameter, Property Name: ObjectChangedUserID (System.Guid)
        /// </summary> 
        public static readonly string OBJECTCHANGEDUSERIDFULL = ExerciseParameterEntityInfo.CLASSNAME + "." + ExerciseParameterEntityInfo.OBJECTCHANGEDUSERID;

        #endregion


        ///<summary>
        ///  Internal Class Name
        /// </summary>
        public static string CLASSNAME
        {
            // The getter runs on every read, so each access asks the database manager again
            // instead of keeping the name in a field.
            get
            {
                return DatabaseManager.Instance.GetDAC<BrivoNor.Trainingstimer.CooMobBalBusinessObjects.Entities.ExerciseParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
        
        }
        }

        /// <summary>
        ///  List of all propertyNames
        /// </summary>
        public static readonly string[] PropertiesList = { 
           "ExerciseParameterID", 
           "CooMobBalExecutionID", 
           "SeriesBreak", 
           "Iterations", 
           "HeartRateMin", 
           "HeartRateMax", 
           "HeartRateAvg", 
           "Lactate", 
           "Duration", 
           "Series", 
           "Speed", 
           "Power", 
           "Frequency", 
           "Distance", 
           "Picture", 
           "ExerciseID", 
           "TrainingModuleCommonID", 
           "CfgTableDefinitionID", 
           "IsTemplate", 
           "ExecutionID", 
           "MotorActivityID", 
           "SubCategoryID", 
           "ValueUnit", 
           "SequenceNr", 
           "ObjectIsDeleted", 
           "ObjectCreatedDateTime", 
           "ObjectCreatedUserID", 
           "ObjectChangedDateTime", 
           "ObjectChangedUserID"
                           };
    }
}
