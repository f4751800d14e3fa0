using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.GameBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.GameBusinessObjects.Info
{
	/// <summary>
	/// Holds the column names of TrainingModuleEntity for building queries: each plain name as a
	/// const, and each qualified by the table name as a static readonly string. PropertiesList
	/// keeps the same order as the declarations, so code that indexes into it depends on that
	/// order. Const values are copied into calling assemblies at compile time, so changing one
	/// needs those callers rebuilt. The FULL fields and PropertiesList are set once when the type
	/// is initialised and never follow a later change of the table name. Reading only a const does
	/// not start type initialisation.
	/// </summary>
	public static class TrainingModuleEntityInfo
	{
		/// <summary> Mittels TrainingModuleEntityInfo.CLASSNAME
		/// wird Ihnen der datenbankspezifische Tabellenname des Objektes zurückgeliefert.</summary>
		public static string CLASSNAME
		{
			// This is looked up again on every read, unlike the FULL fields, which take its value
			// once during type initialisation. So DatabaseManager.Instance must already be able to
			// return the DAC for TrainingModuleEntity before any FULL field is first used. If the
			// lookup throws at that point, the runtime wraps the error in a
			// TypeInitializationException, and every later use of those static fields fails for
			// the rest of the application domain. For a table name T, NAMEFULL becomes "T.Name".
			get { return DatabaseManager.Instance.GetDAC<TrainingModuleEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}

		/// <summary> TRAININGMODULEID </summary>
		public const string TRAININGMODULEID = "TrainingModuleID";
		/// <summary> TRAININGMODULEID </summary>
		public static readonly string TRAININGMODULEIDFULL = CLASSNAME + "." + TRAININGMODULEID;
		/// <summary> TRAININGMODULEPARENTID </summary>
		public const string TRAININGMODULEPARENTID = "TrainingModuleParentID";
		/// <summary> TRAININGMODULEPARENTID </summary>
		public static readonly string TRAININGMODULEPARENTIDFULL = CLASSNAME + "." + TRAININGMODULEPARENTID;
		/// <summary> CATEGORYID </summary>
		public const string CATEGORYID = "CategoryID";
		/// <summary> CATEGORYID </summary>
		public static readonly string CATEGORYIDFULL = CLASSNAME + "." + CATEGORYID;
		/// <summary> NAME </summary>
		public const string NAME = "Name";
		/// <summary> NAME </summary>
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		/// <summary> PICTURE </summary>
		public const string PICTURE = "Picture";
		/// <summary> PICTURE </summary>
		public static readonly string PICTUREFULL = CLASSNAME + "." + PICTURE;
		/// <summary> TRAININGMODULEPACKAGEID </summary>
		public const string TRAININGMODULEPACKAGEID = "TrainingModulePackageID";
		/// <summary> TRAININGMODULEPACKAGEID </summary>
		public static readonly string TRAININGMODULEPACKAGEIDFULL = CLASSNAME + "." + TRAININGMODULEPACKAGEID;
		/// <summary> TRAININGMODULECOMMONID </summary>
		public const string TRAININGMODULECOMMONID = "TrainingModuleCommonID";
		/// <summary> TRAININGMODULECOMMONID </summary>
		public static readonly string TRAININGMODULECOMMONIDFULL = CLASSNAME + "." + TRAININGMODULECOMMONID;
		/// <summary> CFGTABLEDEFINITIONID </summary>
		public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";
		/// <summary> CFGTABLEDEFINITIONID </summary>
		public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + "." + CFGTABLEDEFINITIONID;
		/// <summary> ISDIAGNOSTICMODULE </summary>
		public const string ISDIAGNOSTICMODULE = "IsDiagnosticModule";
		/// <summary> ISDIAGNOSTICMODULE </summary>
		public static readonly string ISDIAGNOSTICMODULEFULL = CLASSNAME + "." + ISDIAGNOSTICMODULE;
		/// <summary> ISCOMPETITION </summary>
		public const string ISCOMPETITION = "IsCompetition";
		/// <summary> ISCOMPETITION </summary>
		public static readonly string ISCOMPETITIONFULL = CLASSNAME + "." + ISCOMPETITION;
		/// <summary> COMPETITIONID </summary>
		public const string COMPETITIONID = "CompetitionID";
		/// <summary> COMPETITIONID </summary>
		public static readonly string COMPETITIONIDFULL = CLASSNAME + "." + COMPETITIONID;
		/// <summary> DESCRIPTION </summary>
		public const string DESCRIPTION = "Description";
		/// <summary> DESCRIPTION </summary>
		public static readonly string DESCRIPTIONFULL = CLASSNAME + "." + DESCRIPTION;
		/// <summary> OBJECTISDELETED </summary>
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		/// <summary> OBJECTISDELETED </summary>
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		/// <summary> OBJECTCREATEDDATETIME </summary>
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		/// <summary> OBJECTCREATEDDATETIME </summary>
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		/// <summary> OBJECTCREATEDUSERID </summary>
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		/// <summary> OBJECTCREATEDUSERID </summary>
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		/// <summary> OBJECTCHANGEDDATETIME </summary>
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		/// <summary> OBJECTCHANGEDDATETIME </summary>
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		/// <summary> OBJECTCHANGEDUSERID </summary>
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary> OBJECTCHANGEDUSERID </summary>
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		/// <summary> ISCHIEFTRAINER </summary>
		public const string ISCHIEFTRAINER = "IsChiefTrainer";
		/// <summary> ISCHIEFTRAINER </summary>
		public static readonly string ISCHIEFTRAINERFULL = CLASSNAME + "." + ISCHIEFTRAINER;
		/// <summary> TRAININGTYPEID </summary>
		public const string TRAININGTYPEID = "TrainingTypeID";
		/// <summary> TRAININGTYPEID </summary>
		public static readonly string TRAININGTYPEIDFULL = CLASSNAME + "." + TRAININGTYPEID;

		/// <summary> liefert eine Liste der Eigenschafts-Bezeichner </summary>
		public static readonly string[] PropertiesList = new[] {	TRAININGMODULEID,TRAININGMODULEPARENTID,CATEGORYID,NAME,PICTURE,TRAININGMODULEPACKAGEID,TRAININGMODULECOMMONID,CFGTABLEDEFINITIONID,ISDIAGNOSTICMODULE,ISCOMPETITION,COMPETITIONID,DESCRIPTION,OBJECTISDELETED,OBJECTCREATEDDATETIME,OBJECTCREATEDUSERID,OBJECTCHANGEDDATETIME,OBJECTCHANGEDUSERID,ISCHIEFTRAINER,TRAININGTYPEID};
	} // class TrainingModuleEntityInfo
} // namespace BrivoNor.Trainingstimer.GameBusinessObjects.Info
