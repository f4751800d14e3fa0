/*
 * Holds the CfgMenuAction column names as constants for field lookups such as the DAC's
 * FindByField calls, plus table-qualified variants and an ordered list of all ten column names.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
    public static class CfgMenuActionEntityInfo
    {
        /// <summary>
        /// Asks DatabaseManager for the DAC registered for CfgMenuActionEntity on every read and
        /// returns that DAC's database-specific table name, so that DAC has to be available
        /// whenever this property is read.
        /// </summary>
        public static String CLASSNAME
        {
            get
            {
                return DatabaseManager.Instance.GetDAC<CfgMenuActionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        public const String CFGMENUACTIONID = "CfgMenuActionID";
        /// <summary>
        /// Unlike CLASSNAME, each FULL field is computed only once, when this class is first
        /// initialized, e.g. "&lt;table&gt;.CfgMenuActionID". It keeps the table name known at that
        /// moment, so the DAC must already be reachable by then.
        /// </summary>
        public static readonly String CFGMENUACTIONIDFULL = CLASSNAME + "." + CFGMENUACTIONID;

        public const String ACTIONNAME = "ActionName";
        public static readonly String ACTIONNAMEFULL = CLASSNAME + "." + ACTIONNAME;

        public const String PARAMETER = "Parameter";
        public static readonly String PARAMETERFULL = CLASSNAME + "." + PARAMETER;

        public const String TITLE = "Title";
        public static readonly String TITLEFULL = CLASSNAME + "." + TITLE;

        public const String PICTURE = "Picture";
        public static readonly String PICTUREFULL = CLASSNAME + "." + PICTURE;

        public const String OBJECTISDELETED = "ObjectIsDeleted";
        public static readonly String OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;

        public const String OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public static readonly String OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;

        public const String OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public static readonly String OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;

        public const String OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public static readonly String OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;

        public const String OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        public static readonly String OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        public const String CFGGROUPCFGMENUACTIONLSTOBJ = "CfgGroupCfgMenuActionLstObj";

        public const String CFGMENUNODELSTOBJ = "CfgMenuNodeLstObj";

        /// <summary>
        /// Lists the ten columns in the same order in which the DAC's createObject reads them. The
        /// two list-object names above are not part of it.
        /// </summary>
        public static readonly String[] PropertiesList = { 
                            CFGMENUACTIONID, 
                            ACTIONNAME, 
                            PARAMETER, 
                            TITLE, 
                            PICTURE, 
                            OBJECTISDELETED, 
                            OBJECTCREATEDDATETIME, 
                            OBJECTCREATEDUSERID, 
                            OBJECTCHANGEDDATETIME, 
                            OBJECTCHANGEDUSERID 
                 };

    }
}
