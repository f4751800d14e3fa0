/*
 * Name constants for the PreImportAction entity, laid out like ImportRuleEntityInfo: ID and Name,
 * FULL forms built once from the PreImportActionEntity DAC's table name, and a two-entry
 * PropertiesList.
 */
namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
	using BrivoNor.Businessobjects;
	using BrivoNor.ThemiSync.BusinessObjects.Entities;

	public static class PreImportActionEntityInfo
	{

		public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<PreImportActionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

		public static readonly string PREIMPORTACTIONIDFULL = CLASSNAME + "." + PREIMPORTACTIONID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;

		public const string PREIMPORTACTIONID = "PreImportActionID";
		public const string NAME = "Name";
		/// <summary>
		/// Navigation name only; it has no FULL form.
		/// </summary>
		public const string IMPORTCONFIGURATIONLSTOBJ = "ImportConfigurationLstObj";

		public static readonly string[] PropertiesList = new string[]
		{
			PREIMPORTACTIONID,
			NAME,
		};
	}
}
