/*
 * Provides the column names of ExerciseParameterEntity as string constants, for building queries
 * and mapping fields without hard-coded literals. Each short name is the bare property name. Each
 * FULL variant prefixes it with the entity's database table name, which is read from the entity's
 * data access metadata. The FULL values are built once, when the class is first initialised, so
 * DatabaseManager must already be able to supply the data access object for
 * ExerciseParameterEntity by then.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Info
{
	public static class ExerciseParameterEntityInfo
	{

		#region Properties Id's

		/// <summary>
		/// These short names are const, so the compiler copies their values into calling code.
		/// Reading one does not run this class's static initialiser and does not touch
		/// DatabaseManager.
		/// </summary>
		public const string EXERCISEPARAMETERID = "ExerciseParameterID";

		public const string PICTURE = "Picture";

		public const string LOADVALUE = "LoadValue";

		public const string ITERATIONS = "Iterations";

		public const string SERIES = "Series";

		public const string SERIESBREAK = "SeriesBreak";

		public const string POWERFREQUENCY = "PowerFrequency";

		public const string HEARTRATEMIN = "HeartRateMin";

		public const string HEARTRATEMAX = "HeartRateMax";

		public const string HEARTRATEAVG = "HeartRateAvg";

		public const string LACTATE = "Lactate";

		public const string DURATION = "Duration";

		public const string SPEED = "Speed";

		public const string POWER = "Power";

		public const string FREQUENCY = "Frequency";

		public const string DISTANCE = "Distance";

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

		#endregion

		#region Properties

		/// <summary>
		/// Each read asks DatabaseManager for the ExerciseParameterEntity data access object and
		/// walks its metadata to the table name; nothing is cached. During static initialisation it
		/// is read once for each FULL field below.
		/// </summary>
		public static string CLASSNAME
		{
			get { return DatabaseManager.Instance.GetDAC<ExerciseParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}

		/// <summary>
		/// Static initialisers run in textual order on first use of a non-const member. For
		/// example, if the table name were "T", this field would become "T.ExerciseParameterID".
		/// The value is then fixed for the process lifetime, even if the metadata later reports a
		/// different name.
		/// </summary>
		public readonly static string EXERCISEPARAMETERIDFULL = CLASSNAME + @"." + EXERCISEPARAMETERID;

		public readonly static string PICTUREFULL = CLASSNAME + @"." + PICTURE;

		public readonly static string LOADVALUEFULL = CLASSNAME + @"." + LOADVALUE;

		public readonly static string ITERATIONSFULL = CLASSNAME + @"." + ITERATIONS;

		public readonly static string SERIESFULL = CLASSNAME + @"." + SERIES;

		public readonly static string SERIESBREAKFULL = CLASSNAME + @"." + SERIESBREAK;

		public readonly static string POWERFREQUENCYFULL = CLASSNAME + @"." + POWERFREQUENCY;

		public readonly static string HEARTRATEMINFULL = CLASSNAME + @"." + HEARTRATEMIN;

		public readonly static string HEARTRATEMAXFULL = CLASSNAME + @"." + HEARTRATEMAX;

		public readonly static string HEARTRATEAVGFULL = CLASSNAME + @"." + HEARTRATEAVG;

		public readonly static string LACTATEFULL = CLASSNAME + @"." + LACTATE;

		public readonly static string DURATIONFULL = CLASSNAME + @"." + DURATION;

		public readonly static string SPEEDFULL = CLASSNAME + @"." + SPEED;

		public readonly static string POWERFULL = CLASSNAME + @"." + POWER;

		public readonly static string FREQUENCYFULL = CLASSNAME + @"." + FREQUENCY;

		public readonly static string DISTANCEFULL = CLASSNAME + @"." + DISTANCE;

		public readonly static string EXERCISEIDFULL = CLASSNAME + @"." + EXERCISEID;

		public readonly static string TRAININGMODULECOMMONIDFULL = CLASSNAME + @"." + TRAININGMODULECOMMONID;

		public readonly static string CFGTABLEDEFINITIONIDFULL = CLASSNAME + @"." + CFGTABLEDEFINITIONID;

		public readonly static string ISTEMPLATEFULL = CLASSNAME + @"." + ISTEMPLATE;

		public readonly static string EXECUTIONIDFULL = CLASSNAME + @"." + EXECUTIONID;

		public readonly static string MOTORACTIVITYIDFULL = CLASSNAME + @"." + MOTORACTIVITYID;

		public readonly static string SUBCATEGORYIDFULL = CLASSNAME + @"." + SUBCATEGORYID;

		public readonly static string VALUEUNITFULL = CLASSNAME + @"." + VALUEUNIT;

		public readonly static string SEQUENCENRFULL = CLASSNAME + @"." + SEQUENCENR;

		/// <summary>
		/// The deletion flag and the created or changed audit columns are ordinary entries here,
		/// with no special handling in this class.
		/// </summary>
		public readonly static string OBJECTISDELETEDFULL = CLASSNAME + @"." + OBJECTISDELETED;

		public readonly static string OBJECTCREATEDDATETIMEFULL = CLASSNAME + @"." + OBJECTCREATEDDATETIME;

		public readonly static string OBJECTCREATEDUSERIDFULL = CLASSNAME + @"." + OBJECTCREATEDUSERID;

		public readonly static string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + @"." + OBJECTCHANGEDDATETIME;

		public readonly static string OBJECTCHANGEDUSERIDFULL = CLASSNAME + @"." + OBJECTCHANGEDUSERID;

		/// <summary>
		/// Lists all thirty short names, each once, in the same order as their declarations. Any
		/// new constant added above must also be added here to be included. Readonly fixes only the
		/// array reference, not its elements.
		/// </summary>
		public readonly static string[] PropertiesList = new string[] { 
			EXERCISEPARAMETERID, PICTURE, LOADVALUE, ITERATIONS, SERIES, 
			SERIESBREAK, POWERFREQUENCY, HEARTRATEMIN, HEARTRATEMAX, HEARTRATEAVG, 
			LACTATE, DURATION, SPEED, POWER, FREQUENCY, 
			DISTANCE, EXERCISEID, TRAININGMODULECOMMONID, CFGTABLEDEFINITIONID, ISTEMPLATE, 
			EXECUTIONID, MOTORACTIVITYID, SUBCATEGORYID, VALUEUNIT, SEQUENCENR, 
			OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID
		};
		#endregion

	}
}
