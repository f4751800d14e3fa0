/*
 * Supplies the column and relation names of ExerciseParameterEntity as string constants, plus
 * column names prefixed with the table name, which is looked up from the DAC registered with
 * DatabaseManager. Callers can use the plain constants without any lookup. Reading CLASSNAME, any
 * qualified field or PropertiesList depends on that registered DAC.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of ExerciseParameterEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class ExerciseParameterEntityInfo
	{
		/// <summary>
		/// Column names. As const values they are copied into calling code at compile time and do
		/// not trigger this class's static initialization.
		/// </summary>
		public const string EXERCISEPARAMETERID = "ExerciseParameterID";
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
		/// Relation names. They are not in PropertiesList and have no table-qualified forms.
		/// </summary>
		public const string USEDEXERCISEOBJ = "UsedExerciseObj";
		public const string TRAININGMODULECOMMONOBJ = "TrainingModuleCommonObj";
		public const string CFGTABLEDEFINITIONOBJ = "CfgTableDefinitionObj";
		public const string EXECUTIONOBJ = "ExecutionObj";
		public const string MOTORACTIVITYOBJ = "MotorActivityObj";
		public const string SUBCATEGORYOBJ = "SubCategoryObj";

		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				// The table name is read through the DAC's metadata on every get, so this reflects
				// whatever the DatabaseManager holds at the time of the call.
				return DatabaseManager.Instance.GetDAC<ExerciseParameterEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// These static readonly initializers call CLASSNAME once, during type initialization, so
		/// they keep the table name from that moment. For example, if the table name is T, this
		/// field becomes "T.ExerciseParameterID".
		/// </summary>
		public static readonly string EXERCISEPARAMETERIDFULL = CLASSNAME + "." + EXERCISEPARAMETERID;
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
		/// Holds only the 15 column names, in the same order as the constants above. Reading it
		/// also runs the type initializer, which performs the DAC lookup for the qualified fields.
		/// </summary>
		public static readonly string[] PropertiesList = {
			EXERCISEPARAMETERID,
			EXERCISEID,
			TRAININGMODULECOMMONID,
			CFGTABLEDEFINITIONID,
			ISTEMPLATE,
			EXECUTIONID,
			MOTORACTIVITYID,
			SUBCATEGORYID,
			VALUEUNIT,
			SEQUENCENR,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID
		};
	}
}
