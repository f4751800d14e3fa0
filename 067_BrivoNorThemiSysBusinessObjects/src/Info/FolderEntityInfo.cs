/*
 * Holds the column names of the folder table and their table-qualified forms. The plain names are
 * compile-time constants. Each ...FULL string joins CLASSNAME, the table name taken from the
 * FolderEntity DAC's metadata, a dot and the column name. PropertiesList gathers the stored
 * columns for code that walks them by name.
 */
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects;


namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	public static class FolderEntityInfo
	{
		/// <summary>
		/// Looked up again on every read from the DAC that DatabaseManager returns for
		/// FolderEntity, so it reflects that DAC's current metadata.
		/// </summary>
		public static string CLASSNAME 
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<FolderEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		public const string FOLDERID = "FolderID";
		/// <summary>
		/// Static readonly fields are computed once, when the class is first initialized, and keep
		/// the table name from that moment. That initialization needs the FolderEntity DAC to be
		/// reachable through DatabaseManager. Reading only the const names does not trigger it,
		/// because constants are inlined where they are used.
		/// </summary>
		public static readonly string FOLDERIDFULL = CLASSNAME + "." + FOLDERID;
		public const string FILESYSTEMOBJECTID = "FileSystemObjectID";
		public static readonly string FILESYSTEMOBJECTIDFULL = CLASSNAME + "." + FILESYSTEMOBJECTID;
		public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";
		public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + "." + CFGTABLEDEFINITIONID;
		public const string NAME = "Name";
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public const string ISEXPANDED = "IsExpanded";
		public static readonly string ISEXPANDEDFULL = CLASSNAME + "." + ISEXPANDED;
		public const string ISINHERITED = "IsInherited";
		public static readonly string ISINHERITEDFULL = CLASSNAME + "." + ISINHERITED;
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		/// <summary>
		/// Left out of PropertiesList, which holds only the eleven stored columns in the order
		/// createObject reads them.
		/// </summary>
		public const string CHILDFOLDERFILESYSTEMOBJECTLSTOBJ = "ChildFolderFileSystemObjectLstObj";
		public static readonly string[] PropertiesList = { FOLDERID, FILESYSTEMOBJECTID, CFGTABLEDEFINITIONID, NAME, ISEXPANDED, ISINHERITED, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID};
	}
}
