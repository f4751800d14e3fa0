using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of CompetitionEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class CompetitionEntityInfo
	{
		public const string COMPETITIONID = "CompetitionID";
		public const string CATEGORYID = "CategoryID";
		public const string NAME = "Name";
		public const string TITLE = "Title";

		public const string CATEGORYOBJ = "CategoryObj";

		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<CompetitionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		public static readonly string COMPETITIONIDFULL = CLASSNAME + "." + COMPETITIONID;
		public static readonly string CATEGORYIDFULL = CLASSNAME + "." + CATEGORYID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;

		public static readonly string[] PropertiesList = {
			COMPETITIONID,
			CATEGORYID,
			NAME,
			TITLE
		};
	}
}
