/*
 * Collects the names used to address TrainingModuleCommon data: plain property names as constants,
 * the same names qualified with the database-specific table name, and a list of the stored
 * properties. The table name comes from the DAC that DatabaseManager returns for
 * TrainingModuleCommonEntity. That lookup must therefore be able to answer before this class's
 * static fields are first initialized.
 */
using System.Data.SqlTypes;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	public static class TrainingModuleCommonEntityInfo
	{
		public const string TRAININGMODULECOMMONID = "TrainingModuleCommonID";
		public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";
		public const string ISDIAGNOSTICMODULE = "IsDiagnosticModule";
		public const string ISCOMPETITION = "IsCompetition";
		public const string COMPETITIONID = "CompetitionID";
		public const string DESCRIPTION = "Description";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		public const string ISCHIEFTRAINER = "IsChiefTrainer";
		public const string TRAININGTYPEID = "TrainingTypeID";
		/// <summary>
		/// These four object names have no qualified variant and are not in PropertiesList.
		/// </summary>
		public const string CFGTABLEDEFINITIONOBJ = "CfgTableDefinitionObj";
		public const string COMPETITIONOBJ = "CompetitionObj";
		public const string TRAININGTYPEOBJ = "TrainingTypeObj";
		public const string EXERCISEPARAMETERLSTOBJ = "ExerciseParameterLstObj";
		/// <summary>
		/// Looked up anew on every read, unlike the qualified fields below.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<TrainingModuleCommonEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// Computed once during static initialization, so a table name of X yields
		/// "X.TrainingModuleCommonID". Later changes to the metadata are not reflected here.
		/// </summary>
		public readonly static string TRAININGMODULECOMMONIDFULL = CLASSNAME + ".TrainingModuleCommonID";
		public readonly static string CFGTABLEDEFINITIONIDFULL = CLASSNAME + ".CfgTableDefinitionID";
		public readonly static string ISDIAGNOSTICMODULEFULL = CLASSNAME + ".IsDiagnosticModule";
		public readonly static string ISCOMPETITIONFULL = CLASSNAME + ".IsCompetition";
		public readonly static string COMPETITIONIDFULL = CLASSNAME + ".CompetitionID";
		public readonly static string DESCRIPTIONFULL = CLASSNAME + ".Description";
		public readonly static string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public readonly static string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public readonly static string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public readonly static string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public readonly static string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
		
		public readonly static string ISCHIEFTRAINERFULL = CLASSNAME + ".IsChiefTrainer";
		public readonly static string TRAININGTYPEIDFULL = CLASSNAME + ".TrainingTypeID";
		/// <summary>
		/// Holds the same thirteen names as the TrainingModuleCommonID-to-TrainingTypeID constants,
		/// in the same order, but written as literals. Adding or renaming a property means editing
		/// both places.
		/// </summary>
		public static readonly string[] PropertiesList = new[]{"TrainingModuleCommonID","CfgTableDefinitionID","IsDiagnosticModule","IsCompetition","CompetitionID","Description","ObjectIsDeleted","ObjectCreatedDateTime","ObjectCreatedUserID","ObjectChangedDateTime","ObjectChangedUserID","IsChiefTrainer","TrainingTypeID"};
	}
}
