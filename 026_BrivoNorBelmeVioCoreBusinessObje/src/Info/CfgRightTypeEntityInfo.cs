using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
// Business Object QueryInfo
namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
    /// <summary>
    /// Contains all information about the table CfgRightType and its PropertyNames
    /// </summary>
    public static class CfgRightTypeEntityInfo
    {
        #region PropertyNames

        /// <summary>
        /// Property name of CfgRightTypeID
        /// </summary>
        public const string CFGRIGHTTYPEID = "CfgRightTypeID";

        /// <summary>
        /// Property name of Name
        /// </summary>
        public const string NAME = "Name";

        /// <summary>
        /// Property name of Color
        /// </summary>
        public const string COLOR = "Color";

        /// <summary>
        /// Property name of ObjectIsDeleted
        /// </summary>
        public const string OBJECTISDELETED = "ObjectIsDeleted";

        /// <summary>
        /// Property name of ObjectCreatedDateTime
        /// </summary>
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

        /// <summary>
        /// Property name of ObjectCreatedUserID
        /// </summary>
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";

        /// <summary>
        /// Property name of ObjectChangedDateTime
        /// </summary>
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

        /// <summary>
        /// Property name of ObjectChangedUserID
        /// </summary>
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";


        /// <summary>
        /// Property name of CfgRightLstObj
        /// </summary>
        public const string CFGRIGHTLSTOBJ = "CfgRightLstObj";


        #endregion

        /// <summary>
        /// Entity ClassName
        /// </summary>
        public static string CLASSNAME
        {
            get
            {
                // Resolved on every call through the registered data access object, so the table
                // name depends on the database. It fails if no data access object for the entity
                // is registered.
                return DatabaseManager.Instance.GetDAC<CfgRightTypeEntity>().BusinessObjectMetaData.
                    LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }


        /// <summary>
        /// Full PropertyName with Entity Name of CfgRightTypeID
        /// </summary>
        public static readonly string CFGRIGHTTYPEIDFULL = CLASSNAME + ".CfgRightTypeID";

        /// <summary>
        /// Full PropertyName with Entity Name of Name
        /// </summary>
        public static readonly string NAMEFULL = CLASSNAME + ".Name";

        /// <summary>
        /// Full PropertyName with Entity Name of Color
        /// </summary>
        public static readonly string COLORFULL = CLASSNAME + ".Color";

        /// <summary>
        /// Full PropertyName with Entity Name of ObjectIsDeleted
        /// </summary>
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";

        /// <summary>
        /// Full PropertyName with Entity Name of ObjectCreatedDateTime
        /// </summary>
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";

        /// <summary>
        /// Full PropertyName with Entity Name of ObjectCreatedUserID
        /// </summary>
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";

        /// <summary>
        /// Full PropertyName with Entity Name of ObjectChangedDateTime
        /// </summary>
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";

        /// <summary>
        /// Full PropertyName with Entity Name of ObjectChangedUserID
        /// </summary>
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";

        /// <summary>
        /// List of all properties
        /// </summary>
        public static readonly string[] PropertiesList = new string[]
			{
				"CfgRightTypeID",
"Name",
"Color",
"ObjectIsDeleted",
"ObjectCreatedDateTime",
"ObjectCreatedUserID",
"ObjectChangedDateTime",
"ObjectChangedUserID"
			};
    }
}
