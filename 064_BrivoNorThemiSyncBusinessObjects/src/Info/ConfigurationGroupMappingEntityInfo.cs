/*
 * Provides the names for the configuration group mapping entity: the table name taken from the
 * registered DAC's metadata, the bare column names, their table-qualified forms and a list of the
 * bare names. The qualified forms are fixed once, when the class is first initialized, while the
 * table name is looked up again on each read.
 */
namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
	using BrivoNor.Businessobjects;
	using BrivoNor.ThemiSync.BusinessObjects.Entities;

	/// <summary>
	/// Column constants for the mapping of exported configuration group names to local groups.
	/// </summary>
	public static class ConfigurationGroupMappingEntityInfo
	{

		/// <summary>
		/// Re-evaluated on every read through DatabaseManager, so it reflects the DAC metadata at
		/// the time of the call.
		/// </summary>
		public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<ConfigurationGroupMappingEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

		/// <summary>
		/// The FULL fields read CLASSNAME once during static initialization and keep that table
		/// name afterwards. If the lookup throws there, the runtime raises
		/// TypeInitializationException and the class stays unusable. For example, a table name T
		/// gives "T.ConfigurationGroupMappingID".
		/// </summary>
		public static readonly string CONFIGURATIONGROUPMAPPINGIDFULL = CLASSNAME + "." + CONFIGURATIONGROUPMAPPINGID;
		public static readonly string EXPORTCONFIGURATIONGROUPNAMEFULL = CLASSNAME + "." + EXPORTCONFIGURATIONGROUPNAME;
		public static readonly string CONFIGURATIONGROUPNAMEFULL = CLASSNAME + "." + CONFIGURATIONGROUPNAME;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

		/// <summary>
		/// These are compile-time constants, so the FULL initializers above can use them even
		/// though they are declared later.
		/// </summary>
		public const string CONFIGURATIONGROUPMAPPINGID = "ConfigurationGroupMappingID";
		public const string EXPORTCONFIGURATIONGROUPNAME = "ExportConfigurationGroupName";
		public const string CONFIGURATIONGROUPNAME = "ConfigurationGroupName";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		/// <summary>
		/// Holds the bare names, not the qualified ones, in declaration order.
		/// </summary>
		public static readonly string[] PropertiesList = new string[]
		{
			CONFIGURATIONGROUPMAPPINGID,
			EXPORTCONFIGURATIONGROUPNAME,
			CONFIGURATIONGROUPNAME,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID,
		};
	}
}
