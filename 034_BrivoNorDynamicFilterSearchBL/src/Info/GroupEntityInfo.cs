/*
 * Provides string names for GroupEntity's properties, plus table-qualified column names built from
 * the table name registered with DatabaseManager.
 */
using BrivoNor.Businessobjects;

using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.Info
{
	/// <summary>
	/// Property and column names of GroupEntity
	/// </summary>
	public static class GroupEntityInfo
	{
		public const string GROUPID = "GroupID";
		public const string NAME = "Name";
		public const string QUERYLSTOBJ = "QueryLstObj";
		public const string VALUELISTLSTOBJ = "ValueListLstObj";

		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<GroupEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// These are evaluated once, when the class is first used, so the GroupEntity DAC must
		/// already be registered by then. CLASSNAME itself is re-read on every access.
		/// </summary>
		public static readonly string GROUPIDFULL = CLASSNAME + ".GroupID";
		public static readonly string NAMEFULL = CLASSNAME + ".Name";

		public static readonly string[] PropertiesList = new string[] { "GroupID", "Name" };
	}
}
