/*
 * Supplies the property-name strings for the CfgUser entity in three forms: bare names, names
 * prefixed with the entity's database table name, and a list of the bare names. CLASSNAME looks up
 * that table name at run time through DatabaseManager's data access component for CfgUserEntity.
 * The *FULL fields are built from CLASSNAME once, when the class initializes. So DatabaseManager
 * must be able to answer before any of them is read, and a later change of table name is not
 * picked up. PropertiesList repeats the 19 scalar column names in declaration order.
 */
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	public static class CfgUserEntityInfo
	{
		
		public const string CFGUSERID = "CfgUserID";
		public const string PRIMARYCORECFGGROUPID = "PrimaryCoreCfgGroupID";
		public const string ISACTIVE = "IsActive";
		public const string FIRSTNAME = "FirstName";
		public const string LASTNAME = "LastName";
		public const string TITLE = "Title";
		public const string USERNAME = "UserName";
		public const string PASSWORD = "Password";
		public const string LASTLOGIN = "LastLogin";
		public const string CHANGEPASSWORDONNEXTLOGIN = "ChangePasswordOnNextLogin";
		public const string ISDMSSUPERVISOR = "IsDmsSupervisor";
		public const string ISTHEMISYSACTIVE = "IsThemiSysActive";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		public const string GFLAYOUTSTORAGEID = "GFLayoutStorageID";
		public const string ENTITYTYPE = "EntityType";
		/// <summary>
		/// These two names are for the group object and the user-group list rather than columns, so
		/// they have no *FULL form and are left out of PropertiesList.
		/// </summary>
		public const string CFGGROUPOBJ = "CfgGroupObj";
		public const string CFGUSERGROUPLSTOBJ = "CfgUserGroupLstObj";
		
		
		/// <summary>
		/// Each get runs the DatabaseManager lookup again and returns its result without caching
		/// it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				// An exception thrown here while static fields are initializing surfaces as a
				// TypeInitializationException and leaves every *FULL field unusable.
				return DatabaseManager.Instance.GetDAC<CfgUserEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		
		
		/// <summary>
		/// Each value is the table name, a dot and the column name: a table name T gives
		/// "T.CfgUserID". It is fixed at type initialization.
		/// </summary>
		public static readonly string CFGUSERIDFULL = CLASSNAME + ".CfgUserID";
		public static readonly string PRIMARYCORECFGGROUPIDFULL = CLASSNAME + ".PrimaryCoreCfgGroupID";
		public static readonly string ISACTIVEFULL = CLASSNAME + ".IsActive";
		public static readonly string FIRSTNAMEFULL = CLASSNAME + ".FirstName";
		public static readonly string LASTNAMEFULL = CLASSNAME + ".LastName";
		public static readonly string TITLEFULL = CLASSNAME + ".Title";
		public static readonly string USERNAMEFULL = CLASSNAME + ".UserName";
		public static readonly string PASSWORDFULL = CLASSNAME + ".Password";
		public static readonly string LASTLOGINFULL = CLASSNAME + ".LastLogin";
		public static readonly string CHANGEPASSWORDONNEXTLOGINFULL = CLASSNAME + ".ChangePasswordOnNextLogin";
		public static readonly string ISDMSSUPERVISORFULL = CLASSNAME + ".IsDmsSupervisor";
		public static readonly string ISTHEMISYSACTIVEFULL = CLASSNAME + ".IsThemiSysActive";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
		public static readonly string GFLAYOUTSTORAGEIDFULL = CLASSNAME + ".GFLayoutStorageID";
		public static readonly string ENTITYTYPEFULL = CLASSNAME + ".EntityType";
		
		
		/// <summary>
		/// Holds 19 entries, one per scalar property, and omits CFGGROUPOBJ and CFGUSERGROUPLSTOBJ;
		/// code that iterates it sees only database columns.
		/// </summary>
		public static readonly string[] PropertiesList = new string[] { CFGUSERID, PRIMARYCORECFGGROUPID, ISACTIVE, FIRSTNAME, LASTNAME, TITLE, USERNAME, PASSWORD, LASTLOGIN, CHANGEPASSWORDONNEXTLOGIN, ISDMSSUPERVISOR, ISTHEMISYSACTIVE, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID, GFLAYOUTSTORAGEID, ENTITYTYPE };
		
	}
}
