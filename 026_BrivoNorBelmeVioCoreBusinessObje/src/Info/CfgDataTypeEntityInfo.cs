using System;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
    /// <summary>
    /// Summary description for CfgDataTypeEntityInfo.
    /// </summary>
    public static class CfgDataTypeEntityInfo
    {
        /// <summary>
        /// "CLASSNAME"
        /// <summary>
        public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<CfgDataTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

        /// <summary>
        /// "CfgDataTypeID"
        /// <summary>
        public const String CFGDATATYPEID = "CfgDataTypeID";

        /// <summary>
        /// "CfgDataType.CfgDataTypeID"
        /// </summary>
        public static readonly String CFGDATATYPEIDFULL = CLASSNAME + "." + CFGDATATYPEID;

        /// <summary>
        /// "Name"
        /// <summary>
        public const String NAME = "Name";

        /// <summary>
        /// "CfgDataType.Name"
        /// </summary>
        public static readonly String NAMEFULL = CLASSNAME + "." + NAME;

        /// <summary>
        /// "Title"
        /// <summary>
        public const String TITLE = "Title";

        /// <summary>
        /// "CfgDataType.Title"
        /// </summary>
        public static readonly String TITLEFULL = CLASSNAME + "." + TITLE;

        /// <summary>
        /// "ObjectIsDeleted"
        /// <summary>
        public const String OBJECTISDELETED = "ObjectIsDeleted";

        /// <summary>
        /// "CfgDataType.ObjectIsDeleted"
        /// </summary>
        public static readonly String OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;

        /// <summary>
        /// "ObjectCreatedDateTime"
        /// <summary>
        public const String OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

        /// <summary>
        /// "CfgDataType.ObjectCreatedDateTime"
        /// </summary>
        public static readonly String OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;

        /// <summary>
        /// "ObjectCreatedUserID"
        /// <summary>
        public const String OBJECTCREATEDUSERID = "ObjectCreatedUserID";

        /// <summary>
        /// "CfgDataType.ObjectCreatedUserID"
        /// </summary>
        public static readonly String OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;

        /// <summary>
        /// "ObjectChangedDateTime"
        /// <summary>
        public const String OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

        /// <summary>
        /// "CfgDataType.ObjectChangedDateTime"
        /// </summary>
        public static readonly String OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;

        /// <summary>
        /// "ObjectChangedUserID"
        /// <summary>
        public const String OBJECTCHANGEDUSERID = "ObjectChangedUserID";

        /// <summary>
        /// "CfgDataType.ObjectChangedUserID"
        /// </summary>
        public static readonly String OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        /// <summary>
        /// "CfgFieldDefinitionLstObj"
        /// <summary>
        public const String CFGFIELDDEFINITIONLSTOBJ = "CfgFieldDefinitionLstObj";

        /// <summary>
        /// CfgDataType Properties
        /// </summary>
        public static readonly String[] PropertiesList = new String[]
            {
                CfgDataTypeEntityInfo.CFGDATATYPEID,
                CfgDataTypeEntityInfo.NAME,
                CfgDataTypeEntityInfo.TITLE,
                CfgDataTypeEntityInfo.OBJECTISDELETED,
                CfgDataTypeEntityInfo.OBJECTCREATEDDATETIME,
                CfgDataTypeEntityInfo.OBJECTCREATEDUSERID,
                CfgDataTypeEntityInfo.OBJECTCHANGEDDATETIME,
                CfgDataTypeEntityInfo.OBJECTCHANGEDUSERID
            };
    }
}
