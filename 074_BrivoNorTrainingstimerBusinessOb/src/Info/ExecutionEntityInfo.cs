/*
 * Names the columns and relations of the execution entity as string constants. CLASSNAME fetches
 * the table name from the registered DAC on every read. The ...FULL fields prefix it to each
 * column name once, during type initialization. PropertiesList lists the eight column names.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of ExecutionEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class ExecutionEntityInfo
	{
		/// <summary>
		/// Column names; the last five are the shared audit columns with the same strings as in
		/// CategoryEntityInfo.
		/// </summary>
		public const string EXECUTIONID = "ExecutionID";
		public const string NAME = "Name";
		public const string DESCRIPTION = "Description";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		/// <summary>
		/// Relation names with no FULL form; they are not part of PropertiesList.
		/// </summary>
		public const string EXERCISEPARAMETERLSTOBJ = "ExerciseParameterLstObj";
		public const string CATEGORYEXECUTIONLSTOBJ = "CategoryExecutionLstObj";

		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				// Recomputed on every read from the ExecutionEntity DAC's metadata; nothing is
				// cached.
				return DatabaseManager.Instance.GetDAC<ExecutionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// Fixed at type initialization: with a table name T this is "T.ExecutionID". If the DAC
		/// lookup fails then, the type initializer fails and the class cannot be used.
		/// </summary>
		public static readonly string EXECUTIONIDFULL = CLASSNAME + "." + EXECUTIONID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public static readonly string DESCRIPTIONFULL = CLASSNAME + "." + DESCRIPTION;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

		/// <summary>
		/// The eight column names in declaration order; the array elements themselves remain
		/// writable.
		/// </summary>
		public static readonly string[] PropertiesList = {
			EXECUTIONID,
			NAME,
			DESCRIPTION,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID
		};
	}
}
