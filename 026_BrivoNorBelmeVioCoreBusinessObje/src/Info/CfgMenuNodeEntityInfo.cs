/*
 * Collects the property names of CfgMenuNodeEntity as plain names, and also qualified with the
 * table name that the registered DAC reports in its metadata. The plain constants are the keys
 * that other code uses to address single properties, as the unit tests do when they build mock
 * objects. PropertiesList gives all of them as one array, and the separate reference names cover
 * the related objects and lists.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info {
    public static class CfgMenuNodeEntityInfo {
        /// <summary>
        /// Looks the table name up again on every read: it asks DatabaseManager for the DAC of
        /// CfgMenuNodeEntity and takes DbSpecificTableName from the last type-specific metadata.
        /// This lookup depends on that DAC being reachable through DatabaseManager.
        /// </summary>
        public static string CLASSNAME {
            get { return DatabaseManager.Instance.GetDAC<CfgMenuNodeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
        }

        /// <summary>
        /// The qualified names are static readonly, so each is built only once, when the class's
        /// static fields are initialized, and keeps the table name read at that moment. For a table
        /// name T this gives "T.CfgMenuNodeID", and the pattern repeats for every qualified field
        /// below, including the audit fields.
        /// </summary>
        public static readonly string CFGMENUNODEIDFULL = CLASSNAME + ".CfgMenuNodeID";
        public static readonly string PARENTCFGMENUNODEIDFULL = CLASSNAME + ".ParentCfgMenuNodeID";
        public static readonly string CFGMENUACTIONIDFULL = CLASSNAME + ".CfgMenuActionID";
        public static readonly string SEQUENCENUMBERFULL = CLASSNAME + ".SequenceNumber";
        public static readonly string ISACTIVEFULL = CLASSNAME + ".IsActive";
        public static readonly string ISEXPANDEDFULL = CLASSNAME + ".IsExpanded";
        public static readonly string TITLEFULL = CLASSNAME + ".Title";
        public static readonly string PICTUREFULL = CLASSNAME + ".Picture";
        // for any type specific properties it must be guaranteed here,
        // that building the string array for the property names MUST be unique and
        // that the order is the same as in the properties region

        public static readonly String OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
        public static readonly String OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
        public static readonly String OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
        public static readonly String OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
        public static readonly String OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";

        /// <summary>
        /// Holds 13 names: the eight entity properties followed by the five audit properties, in
        /// the same order as the constants. Per the note above, its entries must stay unique and
        /// keep that order.
        /// </summary>
        public static readonly string[] PropertiesList = new[] {
                                                           "CfgMenuNodeID",
				"ParentCfgMenuNodeID",
				"CfgMenuActionID",
				"SequenceNumber",
				"IsActive",
				"IsExpanded",
				"Title",
				 "Picture",
                                                           "ObjectIsDeleted", 
                                                           "ObjectCreatedDateTime", 
                                                           "ObjectCreatedUserID", 
                                                           "ObjectChangedDateTime", 
                                                           "ObjectChangedUserID", 
                                                          };

        /// <summary>
        /// Unqualified names that match the PropertiesList entries one for one.
        /// </summary>
        public const string CFGMENUNODEID = "CfgMenuNodeID";
        public const string PARENTCFGMENUNODEID = "ParentCfgMenuNodeID";
        public const string CFGMENUACTIONID = "CfgMenuActionID";
        public const string SEQUENCENUMBER = "SequenceNumber";
        public const string ISACTIVE = "IsActive";
        public const string ISEXPANDED = "IsExpanded";
        public const string TITLE = "Title";
        public const string PICTURE = "Picture";

        public const string OBJECTISDELETED = "ObjectIsDeleted"; 
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime"; 
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID"; 
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime"; 
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

        //for references
        public const string CFGMENUACTIONOBJ = "CfgMenuActionObj";
        public const string CFGMENUNODEOBJ = "CfgMenuNodeObj";

        //for referenced by objects
        public const string CFGMENUNODELSTOBJ = "CfgMenuNodeLstObj";
        public const string CFGMENUPROFILELSTOBJ = "CfgMenuProfileLstObj";
    }
}
