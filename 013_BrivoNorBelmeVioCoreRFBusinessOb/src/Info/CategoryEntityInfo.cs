using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.Info
{
	/// <summary>
	/// Info class for entity Category
	/// </summary>
  public static class CategoryEntityInfo
	{
		/// <summary>
		/// Resolves the table name through the registered DAC at every read, so the DAC must be
		/// registered before this is first used.
		/// </summary>
		public static string CLASSNAME
		{
			get { return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<CategoryEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}

		/// <summary>
		/// Const for Name of Column CategoryID
		/// </summary>
    public const string CATEGORYID = "CategoryID";
    /// <summary>
    /// Name including tablename of column CategoryID for databaseaccess
    /// </summary>
    public static readonly string CATEGORYIDFULL = CLASSNAME + "." + "CategoryID";

		/// <summary>
		/// Const for Name of Column Name
		/// </summary>
    public const string NAME = "Name";
    /// <summary>
    /// Name including tablename of column Name for databaseaccess
    /// </summary>
    public static readonly string NAMEFULL = CLASSNAME + "." + "Name";

		/// <summary>
		/// Const for Name of Column ObjectIsDeleted
		/// </summary>
    public const string OBJECTISDELETED = "ObjectIsDeleted";
    /// <summary>
    /// Name including tablename of column ObjectIsDeleted for databaseaccess
    /// </summary>
    public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + "ObjectIsDeleted";

		/// <summary>
		/// Const for Name of Column ObjectCreatedDateTime
		/// </summary>
    public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
    /// <summary>
    /// Name including tablename of column ObjectCreatedDateTime for databaseaccess
    /// </summary>
    public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + "ObjectCreatedDateTime";

		/// <summary>
		/// Const for Name of Column ObjectCreatedUserID
		/// </summary>
    public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
    /// <summary>
    /// Name including tablename of column ObjectCreatedUserID for databaseaccess
    /// </summary>
    public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + "ObjectCreatedUserID";

		/// <summary>
		/// Const for Name of Column ObjectChangedDateTime
		/// </summary>
    public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
    /// <summary>
    /// Name including tablename of column ObjectChangedDateTime for databaseaccess
    /// </summary>
    public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + "ObjectChangedDateTime";

		/// <summary>
		/// Const for Name of Column ObjectChangedUserID
		/// </summary>
    public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
    /// <summary>
    /// Name including tablename of column ObjectChangedUserID for databaseaccess
    /// </summary>
    public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + "ObjectChangedUserID";

    /// <summary>
    /// Const string for relation reportLst
    /// </summary>
    public const string REPORTLSTOBJ = "ReportLstObj";

    /// <summary>
    /// Propertieslist
    /// </summary>
    public static readonly string[] PropertiesList =
    {
      // Const for Name of Column CategoryID
      CategoryEntityInfo.CATEGORYID,
      // Const for Name of Column Name
      CategoryEntityInfo.NAME,
      // Const for Name of Column ObjectIsDeleted
      CategoryEntityInfo.OBJECTISDELETED,
      // Const for Name of Column ObjectCreatedDateTime
      CategoryEntityInfo.OBJECTCREATEDDATETIME,
      // Const for Name of Column ObjectCreatedUserID
      CategoryEntityInfo.OBJECTCREATEDUSERID,
      // Const for Name of Column ObjectChangedDateTime
      CategoryEntityInfo.OBJECTCHANGEDDATETIME,
      // Const for Name of Column ObjectChangedUserID
      CategoryEntityInfo.OBJECTCHANGEDUSERID
    };

	}
}
