/*
 * Name constants for the ImportRule entity: the ImportRuleID and Name property names, their forms
 * qualified with the table name from the ImportRuleEntity DAC, and a two-entry PropertiesList.
 */
namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
	using BrivoNor.Businessobjects;
	using BrivoNor.ThemiSync.BusinessObjects.Entities;

	public static class ImportRuleEntityInfo
	{

		public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<ImportRuleEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

		public static readonly string IMPORTRULEIDFULL = CLASSNAME + "." + IMPORTRULEID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;

		public const string IMPORTRULEID = "ImportRuleID";
		public const string NAME = "Name";
		/// <summary>
		/// Navigation name for the rule's import configurations; not in PropertiesList.
		/// </summary>
		public const string IMPORTCONFIGURATIONLSTOBJ = "ImportConfigurationLstObj";

		public static readonly string[] PropertiesList = new string[]
		{
			IMPORTRULEID,
			NAME,
		};
	
	}
}
