/*
 * Holds the property and column names of ExerciseParameterEntity as string constants, a
 * table-qualified copy of each, and a list of the plain names. The table name is not fixed here.
 * It is looked up through the DAC that DatabaseManager returns for ExerciseParameterEntity. The
 * FULL fields are computed once, when the class is first initialized, so the DAC must be
 * obtainable by then. They keep the table name read at that moment even if it later changes.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.Info
{
    public static class ExerciseParameterEntityInfo
    {
        /// <summary>
        /// A property, not a constant: every read walks DatabaseManager, the DAC, its metadata and
        /// LastTypeSpecificMetaData to reach DbSpecificTableName.
        /// </summary>
        public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<Entities.ExerciseParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }
        /// <summary>
        /// Each constant's value is the name spelled exactly as its identifier suggests, and const
        /// values are compiled into the code that uses them.
        /// </summary>
        public const string EXERCISEPARAMETERID = "ExerciseParameterID";
        public const string DISTANCEID = "DistanceID";
        public const string RADIUSID = "RadiusID";
        public const string GROUNDID = "GroundID";
        public const string SNOWCHARACTERID = "SnowCharacterID";
        public const string SNOWCONDITIONID = "SnowConditionID";
        public const string CURVES = "Curves";
        public const string CHANGEOVERCOUNT = "ChangeOverCount";
        public const string COMPETIONSTANDING = "CompetionStanding";
        public const string HEARTRATEMIN = "HeartRateMin";
        public const string HEARTRATEMAX = "HeartRateMax";
        public const string HEARTRATEAVG = "HeartRateAvg";
        public const string LACTATE = "Lactate";
        public const string DURATION = "Duration";
        public const string SERIES = "Series";
        public const string SPEED = "Speed";
        public const string POWER = "Power";
        public const string FREQUENCY = "Frequency";
        public const string DISTANCE = "Distance";
        public const string PICTURE = "Picture";
        public const string EXERCISEID = "ExerciseID";
        public const string TRAININGMODULECOMMONID = "TrainingModuleCommonID";
        public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";
        public const string ISTEMPLATE = "IsTemplate";
        public const string EXECUTIONID = "ExecutionID";
        public const string MOTORACTIVITYID = "MotorActivityID";
        public const string SUBCATEGORYID = "SubCategoryID";
        public const string VALUEUNIT = "ValueUnit";
        public const string SEQUENCENR = "SequenceNr";
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        /// <summary>
        /// The five names ending in Obj have no FULL variant and are not part of PropertiesList.
        /// </summary>
        public const string DISTANCEOBJ = "DistanceObj";
        public const string GROUNDOBJ = "GroundObj";
        public const string RADIUSOBJ = "RadiusObj";
        public const string SNOWCHARACTEROBJ = "SnowCharacterObj";
        public const string SNOWCONDITIONOBJ = "SnowConditionObj";
        /// <summary>
        /// Static readonly fields are assigned in textual order during type initialization, and
        /// each one reads CLASSNAME anew, so all 34 rely on the DAC lookup working then. If the
        /// table name resolves to X, this value is "X.ExerciseParameterID".
        /// </summary>
        public static readonly string EXERCISEPARAMETERIDFULL = CLASSNAME + "." + EXERCISEPARAMETERID;
        public static readonly string DISTANCEIDFULL = CLASSNAME + "." + DISTANCEID;
        public static readonly string RADIUSIDFULL = CLASSNAME + "." + RADIUSID;
        public static readonly string GROUNDIDFULL = CLASSNAME + "." + GROUNDID;
        public static readonly string SNOWCHARACTERIDFULL = CLASSNAME + "." + SNOWCHARACTERID;
        public static readonly string SNOWCONDITIONIDFULL = CLASSNAME + "." + SNOWCONDITIONID;
        public static readonly string CURVESFULL = CLASSNAME + "." + CURVES;
        public static readonly string CHANGEOVERCOUNTFULL = CLASSNAME + "." + CHANGEOVERCOUNT;
        public static readonly string COMPETIONSTANDINGFULL = CLASSNAME + "." + COMPETIONSTANDING;
        public static readonly string HEARTRATEMINFULL = CLASSNAME + "." + HEARTRATEMIN;
        public static readonly string HEARTRATEMAXFULL = CLASSNAME + "." + HEARTRATEMAX;
        public static readonly string HEARTRATEAVGFULL = CLASSNAME + "." + HEARTRATEAVG;
        public static readonly string LACTATEFULL = CLASSNAME + "." + LACTATE;
        public static readonly string DURATIONFULL = CLASSNAME + "." + DURATION;
        public static readonly string SERIESFULL = CLASSNAME + "." + SERIES;
        public static readonly string SPEEDFULL = CLASSNAME + "." + SPEED;
        public static readonly string POWERFULL = CLASSNAME + "." + POWER;
        public static readonly string FREQUENCYFULL = CLASSNAME + "." + FREQUENCY;
        /// <summary>
        /// DISTANCEFULL and DISTANCEIDFULL are separate names, built from DISTANCE and DISTANCEID.
        /// </summary>
        public static readonly string DISTANCEFULL = CLASSNAME + "." + DISTANCE;
        public static readonly string PICTUREFULL = CLASSNAME + "." + PICTURE;
        public static readonly string EXERCISEIDFULL = CLASSNAME + "." + EXERCISEID;
        public static readonly string TRAININGMODULECOMMONIDFULL = CLASSNAME + "." + TRAININGMODULECOMMONID;
        public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + "." + CFGTABLEDEFINITIONID;
        public static readonly string ISTEMPLATEFULL = CLASSNAME + "." + ISTEMPLATE;
        public static readonly string EXECUTIONIDFULL = CLASSNAME + "." + EXECUTIONID;
        public static readonly string MOTORACTIVITYIDFULL = CLASSNAME + "." + MOTORACTIVITYID;
        public static readonly string SUBCATEGORYIDFULL = CLASSNAME + "." + SUBCATEGORYID;
        public static readonly string VALUEUNITFULL = CLASSNAME + "." + VALUEUNIT;
        public static readonly string SEQUENCENRFULL = CLASSNAME + "." + SEQUENCENR;
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        /// <summary>
        /// Lists the 34 plain names from EXERCISEPARAMETERID through OBJECTCHANGEDUSERID, in
        /// declaration order. It holds the short names, not the FULL ones. readonly fixes only the
        /// array reference, and the one array is shared by every caller.
        /// </summary>
        public static readonly string[] PropertiesList = { EXERCISEPARAMETERID, DISTANCEID, RADIUSID, GROUNDID, SNOWCHARACTERID, SNOWCONDITIONID, CURVES, CHANGEOVERCOUNT, COMPETIONSTANDING, HEARTRATEMIN, HEARTRATEMAX, HEARTRATEAVG, LACTATE, DURATION, SERIES, SPEED, POWER, FREQUENCY, DISTANCE, PICTURE, EXERCISEID, TRAININGMODULECOMMONID, CFGTABLEDEFINITIONID, ISTEMPLATE, EXECUTIONID, MOTORACTIVITYID, SUBCATEGORYID, VALUEUNIT, SEQUENCENR, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID };
    }
}
