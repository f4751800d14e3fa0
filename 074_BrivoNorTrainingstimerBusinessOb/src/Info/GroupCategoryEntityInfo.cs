/*
 * Names the columns and relations of the group-category entity, which joins a group to a category,
 * as string constants. CLASSNAME reads the table name from the registered DAC each time. The
 * ...FULL fields combine it with each column name once, at type initialization. PropertiesList
 * holds the column names only.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of GroupCategoryEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class GroupCategoryEntityInfo
	{
		public const string GROUPCATEGORYID = "GroupCategoryID";
		/// <summary>
		/// GroupID and CategoryID are the two foreign keys that GroupObj and CategoryObj below
		/// resolve.
		/// </summary>
		public const string GROUPID = "GroupID";
		public const string CATEGORYID = "CategoryID";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		/// <summary>
		/// Relation names; they get no FULL form and do not appear in PropertiesList.
		/// </summary>
		public const string GROUPOBJ = "GroupObj";
		public const string CATEGORYOBJ = "CategoryObj";

		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				// Looked up afresh on every read from the GroupCategoryEntity DAC's metadata.
				return DatabaseManager.Instance.GetDAC<GroupCategoryEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// Built once during type initialization, for example "T.GroupCategoryID" for a table name
		/// T. A failing lookup at that moment leaves the class unusable.
		/// </summary>
		public static readonly string GROUPCATEGORYIDFULL = CLASSNAME + "." + GROUPCATEGORYID;
		public static readonly string GROUPIDFULL = CLASSNAME + "." + GROUPID;
		public static readonly string CATEGORYIDFULL = CLASSNAME + "." + CATEGORYID;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

		/// <summary>
		/// The eight column names in declaration order; only the reference is readonly, not the
		/// elements.
		/// </summary>
		public static readonly string[] PropertiesList = {
			GROUPCATEGORYID,
			GROUPID,
			CATEGORYID,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID
		};
	}
}
