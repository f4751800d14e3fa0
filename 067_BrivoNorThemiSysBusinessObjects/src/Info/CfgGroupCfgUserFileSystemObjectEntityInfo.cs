/*
 * Holds the entity's property names as string constants, plus table-qualified forms of them. The
 * qualified forms are built from the table name that the database layer reports for
 * CfgGroupCfgUserFileSystemObjectEntity. PropertiesList gathers the fifteen scalar names into one
 * array. CLASSNAME is looked up afresh on every read. The *FULL fields are computed only once,
 * when the class is first initialised.
 */
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    public static class CfgGroupCfgUserFileSystemObjectEntityInfo
    {
		/// <summary>
		/// Bare property names, without any table prefix; the values match the entity's property
		/// names one for one.
		/// </summary>
		public const string CFGGROUPCFGUSERFILESYSTEMOBJECTID = "CfgGroupCfgUserFileSystemObjectID";
		public const string CFGGROUPID = "CfgGroupID";
		public const string CFGUSERID = "CfgUserID";
		public const string FILESYSTEMOBJECTID = "FileSystemObjectID";
		public const string ISREADALLOWED = "IsReadAllowed";
		public const string ISNEWALLOWED = "IsNewAllowed";
		public const string ISCHANGEALLOWED = "IsChangeAllowed";
		public const string ISDELETEALLOWED = "IsDeleteAllowed";
		public const string ISCREATORRIGHT = "IsCreatorRight";
		public const string ISCHANGINGRIGHTSALLOWED = "IsChangingRightsAllowed";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// These three names refer to referenced objects rather than columns, so they have no *FULL
		/// counterpart and are left out of PropertiesList.
		/// </summary>
		public const string CFGGROUPOBJ = "CfgGroupObj";
		public const string CFGUSEROBJ = "CfgUserObj";
		public const string FILESYSTEMOBJECTOBJ = "FileSystemObjectObj";
      
		/// <summary>
		/// Walks from the DatabaseManager singleton to the entity's data access component and then
		/// to its last type-specific metadata on each access, so the name returned follows the
		/// database configuration current at that moment.
		/// </summary>
		public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<CfgGroupCfgUserFileSystemObjectEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

		/// <summary>
		/// Static readonly, so the table name is captured once, during static initialisation, and
		/// later changes seen by CLASSNAME do not reach these fields; for a table name T this
		/// yields "T.CfgGroupCfgUserFileSystemObjectID".
		/// </summary>
		public static readonly string CFGGROUPCFGUSERFILESYSTEMOBJECTIDFULL = CLASSNAME + @".CfgGroupCfgUserFileSystemObjectID";
		public static readonly string CFGGROUPIDFULL = CLASSNAME + @".CfgGroupID";
		public static readonly string CFGUSERIDFULL = CLASSNAME + @".CfgUserID";
		public static readonly string FILESYSTEMOBJECTIDFULL = CLASSNAME + @".FileSystemObjectID";
		public static readonly string ISREADALLOWEDFULL = CLASSNAME + @".IsReadAllowed";
		public static readonly string ISNEWALLOWEDFULL = CLASSNAME + @".IsNewAllowed";
		public static readonly string ISCHANGEALLOWEDFULL = CLASSNAME + @".IsChangeAllowed";
		public static readonly string ISDELETEALLOWEDFULL = CLASSNAME + @".IsDeleteAllowed";
		public static readonly string ISCREATORRIGHTFULL = CLASSNAME + @".IsCreatorRight";
		public static readonly string ISCHANGINGRIGHTSALLOWEDFULL = CLASSNAME + @".IsChangingRightsAllowed";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + @".ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + @".ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + @".ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + @".ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + @".ObjectChangedUserID";
		
		/// <summary>
		/// The fifteen names appear in the same order as the constants above, from the key through
		/// ObjectChangedUserID.
		/// </summary>
		public readonly static string[] PropertiesList = new string[]
		{
			"CfgGroupCfgUserFileSystemObjectID", "CfgGroupID", "CfgUserID", "FileSystemObjectID", "IsReadAllowed", "IsNewAllowed", "IsChangeAllowed", "IsDeleteAllowed", "IsCreatorRight", "IsChangingRightsAllowed", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID"
		};
    }
}
