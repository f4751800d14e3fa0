/*
 * Holds the column names of SubGroupEntity as string constants and joins each with the table name
 * reported by the entity's registered DAC to give table-qualified forms. The plain names are
 * constants and can be used anywhere. The qualified fields and PropertiesList are static readonly
 * fields built when the class is first touched, so by then the DatabaseManager must already hold a
 * DAC for SubGroupEntity.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of SubGroupEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class SubGroupEntityInfo
	{
		/// <summary>
		/// Each const is a literal that the compiler copies into calling assemblies, so changing
		/// one needs those assemblies rebuilt.
		/// </summary>
		public const string SUBGROUPID = "subGroupID";
		public const string GROUPID = "groupID";
		public const string JUMPCONFIGURATIONID = "jumpConfigurationID";
		public const string NAME = "name";
		public const string OBJECTISDELETED = "objectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "objectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "objectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "objectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "objectChangedUserID";
		public const string CALENDARRESOURCEID = "calendarResourceID";
		public const string RESOURCETYPEID = "resourceTypeID";
		public const string CFGMENUACTIONID = "cfgMenuActionID";
		public const string ACTIONNAME = "actionName";
		public const string PARAMETER = "parameter";
		public const string TITLE = "title";
		public const string PICTURE = "picture";


		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			// Unlike the FULL fields, this getter asks the DatabaseManager on every read, so it
			// returns the DAC's current table name.
			get
			{
				return DatabaseManager.Instance.GetDAC<SubGroupEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// Static initializers run once, in the order written, when the class is first used, and
		/// each reads CLASSNAME at that moment; with a table name T this gives "T.subGroupID". An
		/// exception from the DAC lookup here leaves the whole class unusable for the rest of the
		/// process.
		/// </summary>
		public static readonly string SUBGROUPIDFULL = CLASSNAME + "." + SUBGROUPID;
		public static readonly string GROUPIDFULL = CLASSNAME + "." + GROUPID;
		public static readonly string JUMPCONFIGURATIONIDFULL = CLASSNAME + "." + JUMPCONFIGURATIONID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		public static readonly string CALENDARRESOURCEIDFULL = CLASSNAME + "." + CALENDARRESOURCEID;
		public static readonly string RESOURCETYPEIDFULL = CLASSNAME + "." + RESOURCETYPEID;
		public static readonly string CFGMENUACTIONIDFULL = CLASSNAME + "." + CFGMENUACTIONID;
		public static readonly string ACTIONNAMEFULL = CLASSNAME + "." + ACTIONNAME;
		public static readonly string PARAMETERFULL = CLASSNAME + "." + PARAMETER;
		public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;
		public static readonly string PICTUREFULL = CLASSNAME + "." + PICTURE;

		/// <summary>
		/// Holds the 16 unqualified names in declaration order; a new constant appears here only if
		/// it is added by hand.
		/// </summary>
		public static readonly string[] PropertiesList = {
			SUBGROUPID,
			GROUPID,
			JUMPCONFIGURATIONID,
			NAME,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID,
			CALENDARRESOURCEID,
			RESOURCETYPEID,
			CFGMENUACTIONID,
			ACTIONNAME,
			PARAMETER,
			TITLE,
			PICTURE
		};
	}
}
