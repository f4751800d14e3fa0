/*
 * Holds the names of QueryEntity's properties for building data oriented filters. The plain
 * constants are the bare names, while the FULL fields prefix each one with the table name that
 * CLASSNAME gets from the registered QueryEntity DAC. PropertiesList gives the eleven column
 * properties in the same order createObject reads them.
 */
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
 
namespace BrivoNor.DynamicFilterSearch.BL.Info
{
	#region QueryEntity

	public static class QueryEntityInfo
	{
		#region name of static application fields that may be used when a data oriented filter is created

		/// <summary>
		/// Computed once, when the static fields are initialized, before any is first used;
		/// CLASSNAME is read then, so the QueryEntity DAC must already be registered, and a later
		/// table name change is not seen here. If the table name were T, this gives "T.QueryID".
		/// </summary>
		public static readonly string QUERYIDFULL = CLASSNAME + "." + "QueryID";
		public static readonly string DEFAULTDFSSAVEDIDFULL = CLASSNAME + "." + "DefaultDfsSavedID";
		public static readonly string DATABASEIDFULL = CLASSNAME + "." + "DatabaseID";
		public static readonly string NAMEFULL = CLASSNAME + "." + "Name";
		public static readonly string TITLEFULL = CLASSNAME + "." + "Title";
		public static readonly string ACTIONNAMEFULL = CLASSNAME + "." + "ActionName";
		public static readonly string ACTIONPARAMETERFULL = CLASSNAME + "." + "ActionParameter";
		public static readonly string MAINSQLFULL = CLASSNAME + "." + "MainSQL";
		public static readonly string FIXEDWHERECONSTRAINTFULL = CLASSNAME + "." + "FixedWhereConstraint";
		public static readonly string GROUPIDFULL = CLASSNAME + "." + "GroupID";
		public static readonly string SEQUENCENUMBERFULL = CLASSNAME + "." + "SequenceNumber";
		#endregion

		#region constant names of properties and class name plus static getter

		public const string QUERYID = "QueryID";
		public const string DEFAULTDFSSAVEDID = "DefaultDfsSavedID";
		public const string DATABASEID = "DatabaseID";
		public const string NAME = "Name";
		public const string TITLE = "Title";
		public const string ACTIONNAME = "ActionName";
		public const string ACTIONPARAMETER = "ActionParameter";
		public const string MAINSQL = "MainSQL";
		public const string FIXEDWHERECONSTRAINT = "FixedWhereConstraint";
		public const string GROUPID = "GroupID";
		public const string SEQUENCENUMBER = "SequenceNumber";
		/// <summary>
		/// These five names have no column and are not in PropertiesList or the FULL fields.
		/// </summary>
		public const string DATABASEOBJ = "DatabaseObj";
		public const string GROUPOBJ = "GroupObj";
		public const string SAVEDOBJ = "SavedObj";
		public const string FIELDLSTOBJ = "FieldLstObj";
		public const string SAVEDLSTOBJ = "SavedLstObj";

		/// <summary>
		/// Evaluated afresh on each read by looking up the registered DAC in DatabaseManager,
		/// unlike the FULL fields, which hold the value read at type initialization.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<QueryEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		#endregion

		#region PropertiesList

		/// <summary>
		/// Column properties only; keep it in step with the constants above and with createObject
		/// when a column is added.
		/// </summary>
		public static readonly string[] PropertiesList = {
			"QueryID",
			"DefaultDfsSavedID",
			"DatabaseID",
			"Name",
			"Title",
			"ActionName",
			"ActionParameter",
			"MainSQL",
			"FixedWhereConstraint",
			"GroupID",
			"SequenceNumber"
		};
		#endregion

	}
	#endregion
}
