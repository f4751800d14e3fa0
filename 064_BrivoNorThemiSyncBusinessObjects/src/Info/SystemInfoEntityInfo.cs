/*
 * Name constants for the SystemInfo entity, whose rows are name/value pairs as SystemInfoDAC reads
 * them: SystemInfoID, Name and Value. Their FULL forms are qualified once with the
 * SystemInfoEntity DAC's table name, and PropertiesList holds all three.
 */
namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
	using BrivoNor.Businessobjects;
	using BrivoNor.ThemiSync.BusinessObjects.Entities;

	public static class SystemInfoEntityInfo
	{

		public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<SystemInfoEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

		public static readonly string SYSTEMINFOIDFULL = CLASSNAME + "." + SYSTEMINFOID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public static readonly string VALUEFULL = CLASSNAME + "." + VALUE;

		public const string SYSTEMINFOID = "SystemInfoID";
		public const string NAME = "Name";
		public const string VALUE = "Value";


		public static readonly string[] PropertiesList = new string[]
		{
			SYSTEMINFOID,
			NAME,
			VALUE,
		};
	}
}
