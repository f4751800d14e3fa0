/* Model Version: 1.0.0.493 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;


namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    /// <summary>
    /// Provides name information about the RootFolderEntity instances.
    /// </summary>
    static public class RootFolderEntityInfo
    {
        /// <summary>
        /// Gets the class name.
        /// </summary>
        static public string CLASSNAME
        {
            get
            {
                // Looked up on every read, so the result reflects whatever the DAC metadata holds
                // at that moment.
                return DatabaseManager.Instance.GetDAC<RootFolderEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        /// <summary>
        /// Gets a value specifying the property name RootFolderID.
        /// </summary>
        public const string ROOTFOLDERID = "RootFolderID";

        /// <summary>
        /// Gets a value specifying the full property name RootFolderID.
        /// </summary>
        static public readonly string ROOTFOLDERIDFULL = CLASSNAME + "." + ROOTFOLDERID;

        /// <summary>
        /// Gets a value specifying the property name ReferencedCfgTableDefinitionID.
        /// </summary>
        public const string REFERENCEDCFGTABLEDEFINITIONID = "ReferencedCfgTableDefinitionID";

        /// <summary>
        /// Gets a value specifying the full property name ReferencedCfgTableDefinitionID.
        /// </summary>
        static public readonly string REFERENCEDCFGTABLEDEFINITIONIDFULL = CLASSNAME + "." + REFERENCEDCFGTABLEDEFINITIONID;

        /// <summary>
        /// Gets a value specifying the property name DataRowID.
        /// </summary>
        public const string DATAROWID = "DataRowID";

        /// <summary>
        /// Gets a value specifying the full property name DataRowID.
        /// </summary>
        static public readonly string DATAROWIDFULL = CLASSNAME + "." + DATAROWID;

        /// <summary>
        /// Gets a value specifying the property name FolderID.
        /// </summary>
        public const string FOLDERID = "FolderID";

        /// <summary>
        /// Gets a value specifying the full property name FolderID.
        /// </summary>
        static public readonly string FOLDERIDFULL = CLASSNAME + "." + FOLDERID;

        /// <summary>
        /// Gets a value specifying the property name FileSystemObjectID.
        /// </summary>
        public const string FILESYSTEMOBJECTID = "FileSystemObjectID";

        /// <summary>
        /// Gets a value specifying the full property name FileSystemObjectID.
        /// </summary>
        static public readonly string FILESYSTEMOBJECTIDFULL = CLASSNAME + "." + FILESYSTEMOBJECTID;

        /// <summary>
        /// Gets a value specifying the property name CfgTableDefinitionID.
        /// </summary>
        public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";

        /// <summary>
        /// Gets a value specifying the full property name CfgTableDefinitionID.
        /// </summary>
        static public readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + "." + CFGTABLEDEFINITIONID;

        /// <summary>
        /// Gets a value specifying the property name Name.
        /// </summary>
        public const string NAME = "Name";

        /// <summary>
        /// Gets a value specifying the full property name Name.
        /// </summary>
        static public readonly string NAMEFULL = CLASSNAME + "." + NAME;

        /// <summary>
        /// Gets a value specifying the property name IsExpanded.
        /// </summary>
        public const string ISEXPANDED = "IsExpanded";

        /// <summary>
        /// Gets a value specifying the full property name IsExpanded.
        /// </summary>
        static public readonly string ISEXPANDEDFULL = CLASSNAME + "." + ISEXPANDED;

        /// <summary>
        /// Gets a value specifying the property name IsInherited.
        /// </summary>
        public const string ISINHERITED = "IsInherited";

        /// <summary>
        /// Gets a value specifying the full property name IsInherited.
        /// </summary>
        static public readonly string ISINHERITEDFULL = CLASSNAME + "." + ISINHERITED;

        /// <summary>
        /// Gets a value specifying the property name ObjectIsDeleted.
        /// </summary>
        public const string OBJECTISDELETED = "ObjectIsDeleted";

        /// <summary>
        /// Gets a value specifying the full property name ObjectIsDeleted.
        /// </summary>
        static public readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;

        /// <summary>
        /// Gets a value specifying the property name ObjectCreatedDateTime.
        /// </summary>
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

        /// <summary>
        /// Gets a value specifying the full property name ObjectCreatedDateTime.
        /// </summary>
        static public readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;

        /// <summary>
        /// Gets a value specifying the property name ObjectCreatedUserID.
        /// </summary>
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";

        /// <summary>
        /// Gets a value specifying the full property name ObjectCreatedUserID.
        /// </summary>
        static public readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;

        /// <summary>
        /// Gets a value specifying the property name ObjectChangedDateTime.
        /// </summary>
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

        /// <summary>
        /// Gets a value specifying the full property name ObjectChangedDateTime.
        /// </summary>
        static public readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;

        /// <summary>
        /// Gets a value specifying the property name ObjectChangedUserID.
        /// </summary>
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

        /// <summary>
        /// Gets a value specifying the full property name ObjectChangedUserID.
        /// </summary>
        static public readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
    
        /// <summary>
        /// Gets a value specifying the property name ReferencedCfgTableDefinitionObj.
        /// </summary>
        public const string REFERENCEDCFGTABLEDEFINITIONOBJ = "ReferencedCfgTableDefinitionObj";

        /// <summary>
        /// Gets a string array containing all properties exept the reference properties.
        /// </summary>
        static public readonly string[] PropertiesList = new string[] { 
                ROOTFOLDERID, 
                REFERENCEDCFGTABLEDEFINITIONID, 
                DATAROWID, 
                FOLDERID, 
                FILESYSTEMOBJECTID, 
                CFGTABLEDEFINITIONID, 
                NAME, 
                ISEXPANDED, 
                ISINHERITED, 
                OBJECTISDELETED, 
                OBJECTCREATEDDATETIME, 
                OBJECTCREATEDUSERID, 
                OBJECTCHANGEDDATETIME, 
                OBJECTCHANGEDUSERID
            };
        
    }
}
