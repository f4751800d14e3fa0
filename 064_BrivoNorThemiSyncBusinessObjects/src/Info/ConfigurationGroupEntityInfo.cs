/*
 * Name constants for the ConfigurationGroup entity: plain property names, plus table-qualified
 * ...FULL forms whose table name comes from the ConfigurationGroupEntity DAC's metadata through
 * DatabaseManager.
 */
namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
	using BrivoNor.Businessobjects;
	using BrivoNor.ThemiSync.BusinessObjects.Entities;

	public static class ConfigurationGroupEntityInfo
	{

		/// <summary>
		/// Evaluated on every read; the FULL fields below capture its value only once, during
		/// static initialization, so the DAC must be reachable through GetDAC before this class is
		/// first used.
		/// </summary>
		public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<ConfigurationGroupEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

		public static readonly string CONFIGURATIONGROUPIDFULL = CLASSNAME + "." + CONFIGURATIONGROUPID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public static readonly string DESCRIPTIONFULL = CLASSNAME + "." + DESCRIPTION;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

		public const string CONFIGURATIONGROUPID = "ConfigurationGroupID";
		public const string NAME = "Name";
		public const string DESCRIPTION = "Description";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// Name of the navigation property to the group's configurations; it has no FULL form and
		/// is left out of PropertiesList.
		/// </summary>
		public const string CONFIGURATIONLSTOBJ = "ConfigurationLstObj";

		/// <summary>
		/// The eight persisted property names, matching the eight FULL fields.
		/// </summary>
		public static readonly string[] PropertiesList = new string[]
		{
			CONFIGURATIONGROUPID,
			NAME,
			DESCRIPTION,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID,
		};
	}
}
