/*
 * Holds the GlobalSetting property names as constants, together with "table.property" forms built
 * from the database-specific table name. The table name is looked up through the
 * GlobalSettingEntity DAC that DatabaseManager returns. PropertiesList repeats the seven property
 * names in the order the entity declares them.
 */
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	/// <summary>
	/// Property names of the GlobalSetting entity.
	/// </summary>
	public static class GlobalSettingEntityInfo
	{
		public const string NAME = "Name";
		public const string SETTINGVALUE = "SettingValue";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		/// <summary>
		/// Returns the database specific table name.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				// Runs on every read, so this goes through DatabaseManager each time.
				return DatabaseManager.Instance.GetDAC<GlobalSettingEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// These are computed once, when the class is first initialized, so that first access
		/// already needs the DAC from DatabaseManager. If the table name changes later, these
		/// values keep the old one.
		/// </summary>
		public static readonly string NAMEFULL = CLASSNAME + ".Name";
		public static readonly string SETTINGVALUEFULL = CLASSNAME + ".SettingValue";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";

		public static readonly string[] PropertiesList = new string[]
		{
			"Name",
			"SettingValue",
			"ObjectIsDeleted",
			"ObjectCreatedDateTime",
			"ObjectCreatedUserID",
			"ObjectChangedDateTime",
			"ObjectChangedUserID"
		};
	}
}
