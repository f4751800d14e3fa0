using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
    /// <summary>
    /// Contains information about this entity.
    /// </summary>
    public static class CfgGroupCfgTableDefinitionEntityInfo
    {

        /// <summary>
        /// Represents the Classname
        /// </summary>
        public static string CLASSNAME
        {
            // This is read each time and needs the DAC metadata to be loaded. The FULL fields
            // below copy it once, when the class is first used, so metadata must be loaded before
            // that point or they use the wrong table name.
            get { return DatabaseManager.Instance.GetDAC<CfgGroupCfgTableDefinitionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
        }
        /// <summary>
        /// Represents the CfgGroupCfgTableDefinitionID
        /// </summary>
        public const string CFGGROUPCFGTABLEDEFINITIONID = "CfgGroupCfgTableDefinitionID";
        /// <summary>
        /// Represents the CfgGroupCfgTableDefinitionID with its Classname
        /// </summary>
        public static readonly string CFGGROUPCFGTABLEDEFINITIONIDFULL = CLASSNAME + ".CfgGroupCfgTableDefinitionID";
        /// <summary>
        /// Represents the CfgGroupID
        /// </summary>
        public const string CFGGROUPID = "CfgGroupID";
        /// <summary>
        /// Represents the CfgGroupID with its Classname
        /// </summary>
        public static readonly string CFGGROUPIDFULL = CLASSNAME + ".CfgGroupID";
        /// <summary>
        /// Represents the CfgTableDefinitionID
        /// </summary>
        public const string CFGTABLEDEFINITIONID = "CfgTableDefinitionID";
        /// <summary>
        /// Represents the CfgTableDefinitionID with its Classname
        /// </summary>
        public static readonly string CFGTABLEDEFINITIONIDFULL = CLASSNAME + ".CfgTableDefinitionID";
        /// <summary>
        /// Represents the IsReadAllowed
        /// </summary>
        public const string ISREADALLOWED = "IsReadAllowed";
        /// <summary>
        /// Represents the IsReadAllowed with its Classname
        /// </summary>
        public static readonly string ISREADALLOWEDFULL = CLASSNAME + ".IsReadAllowed";
        /// <summary>
        /// Represents the IsNewAllowed
        /// </summary>
        public const string ISNEWALLOWED = "IsNewAllowed";
        /// <summary>
        /// Represents the IsNewAllowed with its Classname
        /// </summary>
        public static readonly string ISNEWALLOWEDFULL = CLASSNAME + ".IsNewAllowed";
        /// <summary>
        /// Represents the IsChangeAllowed
        /// </summary>
        public const string ISCHANGEALLOWED = "IsChangeAllowed";
        /// <summary>
        /// Represents the IsChangeAllowed with its Classname
        /// </summary>
        public static readonly string ISCHANGEALLOWEDFULL = CLASSNAME + ".IsChangeAllowed";
        /// <summary>
        /// Represents the IsDeleteAllowed
        /// </summary>
        public const string ISDELETEALLOWED = "IsDeleteAllowed";
        /// <summary>
        /// Represents the IsDeleteAllowed with its Classname
        /// </summary>
        public static readonly string ISDELETEALLOWEDFULL = CLASSNAME + ".IsDeleteAllowed";
        /// <summary>
        /// Represents the ObjectIsDeleted
        /// </summary>
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        /// <summary>
        /// Represents the ObjectIsDeleted with its Classname
        /// </summary>
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
        /// <summary>
        /// Represents the ObjectCreatedDateTime
        /// </summary>
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        /// <summary>
        /// Represents the ObjectCreatedDateTime with its Classname
        /// </summary>
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
        /// <summary>
        /// Represents the ObjectCreatedUserID
        /// </summary>
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        /// <summary>
        /// Represents the ObjectCreatedUserID with its Classname
        /// </summary>
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
        /// <summary>
        /// Represents the ObjectChangedDateTime
        /// </summary>
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        /// <summary>
        /// Represents the ObjectChangedDateTime with its Classname
        /// </summary>
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
        /// <summary>
        /// Represents the ObjectChangedUserID
        /// </summary>
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        /// <summary>
        /// Represents the ObjectChangedUserID with its Classname
        /// </summary>
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
        /// <summary>
        /// Represents the CfgGroupObj
        /// </summary>
        public const string CFGGROUPOBJ = "CfgGroupObj";
        /// <summary>
        /// Represents the CfgTableDefinitionObj
        /// </summary>
        public const string CFGTABLEDEFINITIONOBJ = "CfgTableDefinitionObj";

        /// <summary>
        /// Represents a list of all Propertys
        /// </summary>
        public static readonly string[] PropertiesList = { "CfgGroupCfgTableDefinitionID", "CfgGroupID", "CfgTableDefinitionID", "IsReadAllowed", "IsNewAllowed", "IsChangeAllowed", "IsDeleteAllowed", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID" };
    }
}
