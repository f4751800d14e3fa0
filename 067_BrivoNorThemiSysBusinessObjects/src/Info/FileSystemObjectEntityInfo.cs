/*
 * Holds the column names of the file system object entity as constants. It also builds
 * table-qualified versions from the table name that the entity's registered data-access object
 * reports. Names of referencing objects are kept apart from the column names and are left out of
 * PropertiesList. PropertiesList repeats the column names in the same order in which createObject
 * reads the columns.
 */
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	/// <summary>
	/// Wrapping static class for Dms.FileSystemObject for the entities of type FileSystemObject
	/// for a better handling using IntelliSense.
	/// </summary>
	public static class FileSystemObjectEntityInfo
	{
		#region Properties

		// Properties of FileSystemObject
		public const string FILESYSTEMOBJECTID = "FileSystemObjectID";
		public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";
		public const string NAME = "Name";
		public const string ISEXPANDED = "IsExpanded";
		public const string ISINHERITED = "IsInherited";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		// Referencing Objects
		public const string CFGTABLEDEFINITIONOBJ = "CfgTableDefinitionObj";
		/// <summary>
		/// These name related objects and lists rather than columns, so they get no qualified form
		/// below.
		/// </summary>
		public const string REFERENCEDFOLDERFILESYSTEMOBJECTLSTOBJ = "ReferencedFolderFileSystemObjectLstObj";
		public const string CFGGROUPCFGUSERFILESYSTEMOBJECTLSTOBJ = "CfgGroupCfgUserFileSystemObjectLstObj";
        
		#endregion
        
		#region All Properties CLASSNAME.Property
        
		public static string CLASSNAME
		{
			get
			{
				// Read again on every access from the data-access object registered for
				// FileSystemObjectEntity, so the database manager must be able to supply that
				// object at the time of the call.
				return DatabaseManager.Instance.GetDAC<FileSystemObjectEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		/// <summary>
		/// Each qualified name is computed once, during static initialization, from the value
		/// CLASSNAME had then. If CLASSNAME returns T, this field becomes T.FileSystemObjectID, and
		/// a later change of table name is not picked up.
		/// </summary>
		public static readonly string FILESYSTEMOBJECTIDFULL = CLASSNAME + "." + FILESYSTEMOBJECTID;
		public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + "." + CFGTABLEDEFINITIONID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public static readonly string ISEXPANDEDFULL = CLASSNAME + "." + ISEXPANDED;
		public static readonly string ISINHERITEDFULL = CLASSNAME + "." + ISINHERITED;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		#endregion All Properties CLASSNAME.Property
				#region PropertiesList
		
		/// <summary>
		/// These literals duplicate the constants above, so renaming a column means changing both
		/// places.
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {
			"FileSystemObjectID"
			,"CfgTableDefinitionID"
			,"Name"
			,"IsExpanded"
			,"IsInherited"
			,"ObjectIsDeleted"
			,"ObjectCreatedDateTime"
			,"ObjectCreatedUserID"
			,"ObjectChangedDateTime"
			,"ObjectChangedUserID"
            };
		#endregion
	}	
}
