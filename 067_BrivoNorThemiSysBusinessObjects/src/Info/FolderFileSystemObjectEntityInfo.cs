/*
 * Holds the property and column names of the FolderFileSystemObject entity as string constants,
 * for code that builds queries or looks up members by name. The table prefix comes from the
 * entity's registered data-access object at runtime, through DatabaseManager. The table-qualified
 * "…FULL" names and PropertiesList are static readonly fields, so they are built once when the
 * class is first initialized. That means the DAC lookup must already work at that point.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    /// <summary>
    /// The nine column names and the table-qualified names are set from static readonly fields in
    /// the type initializer. If CLASSNAME throws there, a TypeInitializationException follows and
    /// the class stays unusable. The plain const names are inlined by the compiler, so reading them
    /// never triggers that initialization.
    /// </summary>
    public static class FolderFileSystemObjectEntityInfo
    {
        /// <summary>
        /// Property FolderFileSystemObjectID
        /// </summary>
        public const string FOLDERFILESYSTEMOBJECTID = "FolderFileSystemObjectID";
        /// <summary>
        /// Property ParentFolderID
        /// </summary>
        public const string PARENTFOLDERID = "ParentFolderID";
        /// <summary>
        /// Property FileSystemObjectID
        /// </summary>
        public const string FILESYSTEMOBJECTID = "FileSystemObjectID";
        /// <summary>
        /// Property SequenceNumber
        /// </summary>
        public const string SEQUENCENUMBER = "SequenceNumber";
        /// <summary>
        /// Property ObjectIsDeleted
        /// </summary>
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        /// <summary>
        /// Property ObjectCreatedDateTime
        /// </summary>
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        /// <summary>
        /// Property ObjectCreatedUserID
        /// </summary>
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        /// <summary>
        /// Property ObjectChangedDateTime
        /// </summary>
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        /// <summary>
        /// Property ObjectChangedUserID
        /// </summary>
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        /// <summary>
        /// Property ReferencedFileSystemObjectObj
        /// </summary>
        public const string REFERENCEDFILESYSTEMOBJECTOBJ = "ReferencedFileSystemObjectObj";
        /// <summary>
        /// Property ParentFolderObj
        /// </summary>
        public const string PARENTFOLDEROBJ = "ParentFolderObj";
        /// <summary>
        /// "FolderFileSystemObject"
        /// </summary>      
        public static string CLASSNAME
        {
            // CLASSNAME is not cached and repeats the DAC lookup on every access. The "…FULL"
            // fields, by contrast, keep whatever value it returned during type initialization.
            get
            {
                // The table name is the database-specific one from the last type-specific metadata
                // entry, so the prefix can differ from the literal entity name. For example, if
                // that name were "Dms.FolderFileSystemObject", SEQUENCENUMBERFULL would become
                // "Dms.FolderFileSystemObject.SequenceNumber".
                return DatabaseManager.Instance.GetDAC<FolderFileSystemObjectEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        /// <summary>
        /// "FolderFileSystemObject.FolderFileSystemObjectID"
        /// </summary>
        public static readonly string FOLDERFILESYSTEMOBJECTIDFULL = CLASSNAME + "." + FOLDERFILESYSTEMOBJECTID;
        /// <summary>
        /// "FolderFileSystemObject.ParentFolderID"
        /// </summary>
        public static readonly string PARENTFOLDERIDFULL = CLASSNAME + "." + PARENTFOLDERID;
        /// <summary>
        /// "FolderFileSystemObject.FileSystemObjectID"
        /// </summary>
        public static readonly string FILESYSTEMOBJECTIDFULL = CLASSNAME + "." + FILESYSTEMOBJECTID;
        /// <summary>
        /// "FolderFileSystemObject.SequenceNumber"
        /// </summary>
        public static readonly string SEQUENCENUMBERFULL = CLASSNAME + "." + SEQUENCENUMBER;
        /// <summary>
        /// "FolderFileSystemObject.ObjectIsDeleted"
        /// </summary>
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
        /// <summary>
        /// "FolderFileSystemObject.ObjectCreatedDateTime"
        /// </summary>
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        /// <summary>
        /// "FolderFileSystemObject.ObjectCreatedUserID"
        /// </summary>
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        /// <summary>
        /// "FolderFileSystemObject.ObjectChangedDateTime"
        /// </summary>
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        /// <summary>
        /// "FolderFileSystemObject.ObjectChangedUserID"
        /// </summary>
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
        /// <summary>
        /// List of all Properties
        /// </summary>       
        public static readonly string[] PropertiesList = new string[]
        {
           FOLDERFILESYSTEMOBJECTID,
           PARENTFOLDERID,
           FILESYSTEMOBJECTID,
           SEQUENCENUMBER,
           OBJECTISDELETED,
           OBJECTCREATEDDATETIME,
           OBJECTCREATEDUSERID,
           OBJECTCHANGEDDATETIME,
           OBJECTCHANGEDUSERID        
        };
    }
}
