/*
 * Name constants for the Configuration entity, used to build finder tokens and SQL column
 * references. The plain constants are property names, and each ...FULL field prefixes one with the
 * table name from the registered ConfigurationEntity DAC's metadata. For a table name T,
 * CONFIGURATIONIDFULL is "T.ConfigurationID".
 */
namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
	using BrivoNor.Businessobjects;
	using BrivoNor.ThemiSync.BusinessObjects.Entities;

	public static class ConfigurationEntityInfo
	{

		/// <summary>
		/// Looked up anew on each read, so it follows the DAC's current metadata; it relies on
		/// GetDAC finding the ConfigurationEntity DAC in DatabaseManager.
		/// </summary>
		public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<ConfigurationEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

		/// <summary>
		/// Unlike CLASSNAME, these are computed once, when the class is first touched, so they keep
		/// the table name of that moment; the DAC lookup must already work by then.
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
		/// Navigation property names; they have no FULL form and are not in PropertiesList.
		/// </summary>
		public const string CONFIGURATIONGROUPOBJ = "ConfigurationGroupObj";
		public const string ENTITYTYPEOBJ = "EntityTypeObj";

		/// <summary>
		/// Names of the twelve plain properties in declaration order, one for each FULL field.
		/// </summary>
		public static readonly string[] PropertiesList = new string[]
		{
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
