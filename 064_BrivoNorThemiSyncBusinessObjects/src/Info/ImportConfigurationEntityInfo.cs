/*
 * Name constants for the ImportConfiguration entity, laid out like the other Info classes: plain
 * property names, ...FULL forms qualified with the table name from the ImportConfigurationEntity
 * DAC, navigation names, and PropertiesList. Its property set repeats every persisted name of
 * ConfigurationEntityInfo and adds ImportConfigurationID, ImportRuleID and PreImportActionID.
 */
namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.Finder;
	using BrivoNor.ThemiSync.BusinessObjects.Entities;

	public static class ImportConfigurationEntityInfo
	{

		/// <summary>
		/// Read anew each time from the registered DAC's metadata, so a later change in that
		/// metadata shows up here but not in the FULL fields.
		/// </summary>
		public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<ImportConfigurationEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

		/// <summary>
		/// Static readonly: each is built once during type initialization by calling CLASSNAME, so
		/// the ImportConfigurationEntity DAC must already be registered. For a table name T,
		/// IMPORTRULEIDFULL becomes "T.ImportRuleID".
		/// </summary>
		public static readonly string IMPORTCONFIGURATIONIDFULL = CLASSNAME + "." + IMPORTCONFIGURATIONID;
		public static readonly string IMPORTRULEIDFULL = CLASSNAME + "." + IMPORTRULEID;
		public static readonly string PREIMPORTACTIONIDFULL = CLASSNAME + "." + PREIMPORTACTIONID;
		/// <summary>
		/// Qualified with this class's own table, not the Configuration table, so these equal
		/// ConfigurationEntityInfo.CONFIGURATIONIDFULL and its siblings only if both table names
		/// match.
		/// </summary>
		public static readonly string CONFIGURATIONIDFULL = CLASSNAME + "." + CONFIGURATIONID;
		public static readonly string CONFIGURATIONGROUPIDFULL = CLASSNAME + "." + CONFIGURATIONGROUPID;
		public static readonly string ENTITYTYPEIDFULL = CLASSNAME + "." + ENTITYTYPEID;
		public static readonly string DESCRIPTIONFULL = CLASSNAME + "." + DESCRIPTION;
		public static readonly string SQLWHERECLAUSEFULL = CLASSNAME + "." + SQLWHERECLAUSE;
		public static readonly string SQLJOINSTATEMENTFULL = CLASSNAME + "." + SQLJOINSTATEMENT;
		public static readonly string USETOMBSTONEENTITIESFULL = CLASSNAME + "." + USETOMBSTONEENTITIES;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

		public const string IMPORTCONFIGURATIONID = "ImportConfigurationID";
		public const string IMPORTRULEID = "ImportRuleID";
		public const string PREIMPORTACTIONID = "PreImportActionID";
		public const string CONFIGURATIONID = "ConfigurationID";
		public const string CONFIGURATIONGROUPID = "ConfigurationGroupID";
		public const string ENTITYTYPEID = "EntityTypeID";
		public const string DESCRIPTION = "Description";
		public const string SQLWHERECLAUSE = "SqlWhereClause";
		public const string SQLJOINSTATEMENT = "SqlJoinStatement";
		public const string USETOMBSTONEENTITIES = "UseTombstoneEntities";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// Navigation property names for the linked PreImportAction and ImportRule; they get no
		/// FULL form and are left out of PropertiesList.
		/// </summary>
		public const string PREIMPORTACTIONOBJ = "PreImportActionObj";
		public const string IMPORTRULEOBJ = "ImportRuleObj";

		/// <summary>
		/// Fifteen property names, one per FULL field and in the same order.
		/// </summary>
		public static readonly string[] PropertiesList = new string[]
		{
			IMPORTCONFIGURATIONID,
			IMPORTRULEID,
			PREIMPORTACTIONID,
			CONFIGURATIONID,
			CONFIGURATIONGROUPID,
			ENTITYTYPEID,
			DESCRIPTION,
			SQLWHERECLAUSE,
			SQLJOINSTATEMENT,
			USETOMBSTONEENTITIES,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID,
		};

	}
}
