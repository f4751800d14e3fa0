using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of CategoryExecutionEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class CategoryExecutionEntityInfo
	{
		public const string CATEGORYEXECUTIONID = "CategoryExecutionID";
		public const string CATEGORYID = "CategoryID";
		public const string EXECUTIONID = "ExecutionID";

		public const string CATEGORYOBJ = "CategoryObj";
		public const string EXECUTIONOBJ = "ExecutionObj";

		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<CategoryExecutionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		public static readonly string CATEGORYEXECUTIONIDFULL = CLASSNAME + "." + CATEGORYEXECUTIONID;
		public static readonly string CATEGORYIDFULL = CLASSNAME + "." + CATEGORYID;
		public static readonly string EXECUTIONIDFULL = CLASSNAME + "." + EXECUTIONID;

		public static readonly string[] PropertiesList = {
			CATEGORYEXECUTIONID,
			CATEGORYID,
			EXECUTIONID
		};
	}
}
