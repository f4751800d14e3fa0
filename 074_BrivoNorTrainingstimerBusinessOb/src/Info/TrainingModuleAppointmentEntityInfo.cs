/*
 * Holds the column names of TrainingModuleAppointmentEntity as string constants and builds their
 * table-qualified forms from the table name reported by the registered DAC. The constants work
 * without any database set-up. The FULL fields and PropertiesList are static readonly fields
 * filled once on first use of the class, so the DatabaseManager must hold a DAC for
 * TrainingModuleAppointmentEntity before any member of this class is touched, including a plain
 * constant read through reflection.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of TrainingModuleAppointmentEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class TrainingModuleAppointmentEntityInfo
	{
		/// <summary>
		/// These are compile-time literals, so callers in other assemblies keep the old text until
		/// they are rebuilt after a change here.
		/// </summary>
		public const string TRAININGMODULEAPPOINTMENTID = "trainingModuleAppointmentID";
		public const string PARENTTRAININGMODULEAPPOINTMENTID = "parentTrainingModuleAppointmentID";
		public const string PLANNEDTRAININGMODULEAPPOINTMENTID = "plannedTrainingModuleAppointmentID";
		public const string TRAININGMODULEID = "trainingModuleID";
		/// <summary>
		/// Same string as CALENDARRESOURCEID in SubGroupEntityInfo; only the qualified form
		/// differs, because each class prefixes its own table name.
		/// </summary>
		public const string CALENDARRESOURCEID = "calendarResourceID";
		public const string TRAININGMODULESTATEID = "trainingModuleStateID";
		public const string STARTDATE = "startDate";
		public const string ENDDATE = "endDate";
		public const string COMPETITIONSTANDING = "competitionStanding";
		public const string TRAININGMODULECOMMONID = "trainingModuleCommonID";
		public const string CFGTABLEDEFINITIONID = "cfgTableDefinitionID";
		public const string ISDIAGNOSTICMODULE = "isDiagnosticModule";
		public const string ISCOMPETITION = "isCompetition";
		public const string COMPETITIONID = "competitionID";
		public const string DESCRIPTION = "description";
		/// <summary>
		/// The five Object* names carry the same strings as in SubGroupEntityInfo; the qualified
		/// forms still differ because each class prefixes its own table name.
		/// </summary>
		public const string OBJECTISDELETED = "objectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "objectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "objectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "objectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "objectChangedUserID";
		public const string ISCHIEFTRAINER = "isChiefTrainer";
		public const string TRAININGTYPEID = "trainingTypeID";


		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				// Evaluated on every read, so this value follows the DAC's metadata; the FULL
				// fields below keep whatever it returned on first use.
				return DatabaseManager.Instance.GetDAC<TrainingModuleAppointmentEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// Filled in textual order during type initialization from a single read of CLASSNAME each;
		/// a table name T gives "T.trainingModuleAppointmentID". If the DAC lookup throws, the
		/// class cannot be used again in this process.
		/// </summary>
		public static readonly string TRAININGMODULEAPPOINTMENTIDFULL = CLASSNAME + "." + TRAININGMODULEAPPOINTMENTID;
		public static readonly string PARENTTRAININGMODULEAPPOINTMENTIDFULL = CLASSNAME + "." + PARENTTRAININGMODULEAPPOINTMENTID;
		public static readonly string PLANNEDTRAININGMODULEAPPOINTMENTIDFULL = CLASSNAME + "." + PLANNEDTRAININGMODULEAPPOINTMENTID;
		public static readonly string TRAININGMODULEIDFULL = CLASSNAME + "." + TRAININGMODULEID;
		public static readonly string CALENDARRESOURCEIDFULL = CLASSNAME + "." + CALENDARRESOURCEID;
		public static readonly string TRAININGMODULESTATEIDFULL = CLASSNAME + "." + TRAININGMODULESTATEID;
		public static readonly string STARTDATEFULL = CLASSNAME + "." + STARTDATE;
		public static readonly string ENDDATEFULL = CLASSNAME + "." + ENDDATE;
		public static readonly string COMPETITIONSTANDINGFULL = CLASSNAME + "." + COMPETITIONSTANDING;
		public static readonly string TRAININGMODULECOMMONIDFULL = CLASSNAME + "." + TRAININGMODULECOMMONID;
		public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + "." + CFGTABLEDEFINITIONID;
		public static readonly string ISDIAGNOSTICMODULEFULL = CLASSNAME + "." + ISDIAGNOSTICMODULE;
		public static readonly string ISCOMPETITIONFULL = CLASSNAME + "." + ISCOMPETITION;
		public static readonly string COMPETITIONIDFULL = CLASSNAME + "." + COMPETITIONID;
		public static readonly string DESCRIPTIONFULL = CLASSNAME + "." + DESCRIPTION;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		public static readonly string ISCHIEFTRAINERFULL = CLASSNAME + "." + ISCHIEFTRAINER;
		public static readonly string TRAININGTYPEIDFULL = CLASSNAME + "." + TRAININGTYPEID;

		/// <summary>
		/// Holds all 22 unqualified names in the order of their declarations; it is not derived
		/// from the constants, so a new field must be added here too.
		/// </summary>
		public static readonly string[] PropertiesList = {
			TRAININGMODULEAPPOINTMENTID,
			PARENTTRAININGMODULEAPPOINTMENTID,
			PLANNEDTRAININGMODULEAPPOINTMENTID,
			TRAININGMODULEID,
			CALENDARRESOURCEID,
			TRAININGMODULESTATEID,
			STARTDATE,
			ENDDATE,
			COMPETITIONSTANDING,
			TRAININGMODULECOMMONID,
			CFGTABLEDEFINITIONID,
			ISDIAGNOSTICMODULE,
			ISCOMPETITION,
			COMPETITIONID,
			DESCRIPTION,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID,
			ISCHIEFTRAINER,
			TRAININGTYPEID
		};
	}
}
