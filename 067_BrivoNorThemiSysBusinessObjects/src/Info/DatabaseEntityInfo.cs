/*
 * Holds the column names of the Database entity in two forms: bare names as constants, and
 * table-qualified names built from a table name that is looked up at run time. The table name
 * comes from the metadata of the DAC registered for DatabaseEntity in DatabaseManager.
 */
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	public static class DatabaseEntityInfo
	{
		#region Prime Declarations
		/// <summary>
		/// Each read walks DatabaseManager to the registered DAC's metadata, so the DAC has to be
		/// registered before this property or any FULL field is first used.
		/// </summary>
		public static string CLASSNAME {
			get { return DatabaseManager.Instance.GetDAC<DatabaseEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}
		public const string DATABASEID = "DatabaseID";
		/// <summary>
		/// The FULL fields are static readonly, so CLASSNAME is read once when the class is
		/// initialized. Later changes to the metadata do not reach these strings.
		/// </summary>
		public static readonly string DATABASEIDFULL = CLASSNAME + ".DatabaseID";
		public const string DATABASESTATEID = "DatabaseStateID";
		public static readonly string DATABASESTATEIDFULL = CLASSNAME + ".DatabaseStateID";
		public const string NAME = "Name";
		public static readonly string NAMEFULL = CLASSNAME + ".Name";
		public const string TITLE = "Title";
		public static readonly string TITLEFULL = CLASSNAME + ".Title";
		public const string ISDEFAULTDB = "IsDefaultDB";
		public static readonly string ISDEFAULTDBFULL = CLASSNAME + ".IsDefaultDB";
		public const string MAXSIZE = "MaxSize";
		public static readonly string MAXSIZEFULL = CLASSNAME + ".MaxSize";
		public const string PHYSICALPATH = "PhysicalPath";
		public static readonly string PHYSICALPATHFULL = CLASSNAME + ".PhysicalPath";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
		/// <summary>
		/// The two object-reference names have no FULL form and are absent from PropertiesList.
		/// </summary>
		public const string DATABASESTATEOBJ = "DatabaseStateObj";
		public const string DOCUMENTVERSIONLSTOBJ = "DocumentVersionLstObj";

		/// <summary>
		/// Twelve entries, one per column constant, in the order DatabaseDACBase reads the columns
		/// when it builds an entity.
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {
			"DatabaseID",
			"DatabaseStateID",
			"Name",
			"Title",
			"IsDefaultDB",
			"MaxSize",
			"PhysicalPath",
			"ObjectIsDeleted",
			"ObjectCreatedDateTime",
			"ObjectCreatedUserID",
			"ObjectChangedDateTime",
			"ObjectChangedUserID",
		};
		#endregion
		#region Additional Declarations
		#endregion

	}
}
