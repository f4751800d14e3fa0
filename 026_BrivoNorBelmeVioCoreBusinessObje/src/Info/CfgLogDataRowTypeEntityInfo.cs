/*
 * String constants for the CfgLogDataRowType entity's property names, usable wherever names are
 * passed as strings, such as GetPropertyValue and SetPropertyValue. The FULL variants prefix each
 * name with the database-specific table name read from the entity's DAC metadata.
 */
namespace BrivoNor.BelmeVioCore.BusinessObjects.Info {
	public static class CfgLogDataRowTypeEntityInfo {
		public const string CFGLOGDATAROWTYPEID = "CfgLogDataRowTypeID";
		public const string NAME = "Name";
		public const string TITLE = "Title";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		public const string LOGDATAROWLSTOBJ = "LogDataRowLstObj";
	
		/// <summary>
		/// Resolved through DatabaseManager on every read, so the result depends on the DAC
		/// registered at that moment.
		/// </summary>
		public static string CLASSNAME {
			get { return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgLogDataRowTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}
			
		/// <summary>
		/// These static readonly fields are computed once during type initialization, so CLASSNAME
		/// is read at that point, and a failure there surfaces as a TypeInitializationException.
		/// </summary>
		public static readonly string CFGLOGDATAROWTYPEIDFULL = CLASSNAME + "." + CFGLOGDATAROWTYPEID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
	
		/// <summary>
		/// Lists the eight scalar properties; LOGDATAROWLSTOBJ is left out.
		/// </summary>
		public static readonly string[] PropertiesList = {
			CFGLOGDATAROWTYPEID,
			NAME,
			TITLE,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID
		};
	}
}
