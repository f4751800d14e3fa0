/*
 * Holds the names used to address group columns in queries. Bare column names are constants, and
 * table-qualified names are built from the table name DatabaseManager reports for the GroupEntity
 * DAC. A list gathers all scalar column names. The qualified names read CLASSNAME once during
 * class initialization, while CLASSNAME itself asks DatabaseManager on every access.
 */
using System;
using System.Windows;

using BrivoNor;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
    /// <summary>
    /// Klasse GroupEntityInfo
    /// </summary>
    public static class GroupEntityInfo
    {
        public const String GROUPID			            = "GroupID";
        public const String NAME			            = "Name";
        public const String OBJECTISDELETED			    = "ObjectIsDeleted";
        public const String OBJECTCREATEDDATETIME	    = "ObjectCreatedDateTime";
        public const String OBJECTCREATEDUSERID		    = "ObjectCreatedUserID";
        public const String OBJECTCHANGEDDATETIME	    = "ObjectChangedDateTime";
        public const String OBJECTCHANGEDUSERID		    = "ObjectChangedUserID";
        public const String REFERENCEVALUE		        = "ReferenceValue";
        public const String CFGMENUNODEID		        = "CfgMenuNodeID";
        public const String PARENTCFGMENUNODEID		    = "ParentCfgMenuNodeID";
        public const String CFGMENUACTIONID		        = "CfgMenuActionID";
        public const String SEQUENCENUMBER		        = "SequenceNumber";
        public const String ISACTIVE			        = "IsActive";
        public const String ISEXPANDED			        = "IsExpanded";
        public const String TITLE			            = "Title";
        public const String PICTURE			            = "Picture";

        /// <summary>
        /// Names of the related category and subgroup lists; they get no qualified form and are
        /// left out of PropertiesList.
        /// </summary>
        public const String GROUPCATEGORYLSTOBJ         = "GroupCategoryLstObj";
        public const String SUBGROUPLSTOBJ              = "SubGroupLstObj";

        /// <summary>
        /// Looked up afresh on each read, so it follows whatever table name the registered
        /// GroupEntity DAC currently reports.
        /// </summary>
        public static String CLASSNAME { get { return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }
        /// <summary>
        /// Static readonly values are fixed when the class is initialized, which happens before the
        /// first read of any of them. Reading only the constants does not trigger it, since
        /// constants are inlined. If the table name were Group, this is Group.GroupID. Should
        /// CLASSNAME throw at that point, every later access to these fields throws
        /// TypeInitializationException.
        /// </summary>
        public static readonly String GROUPIDFULL = CLASSNAME + "." + GROUPID;
        public static readonly String NAMEFULL = CLASSNAME + "." + NAME;
        public static readonly String OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
        public static readonly String OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        public static readonly String OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        public static readonly String OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        public static readonly String OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
        public static readonly String REFERENCEVALUEFULL = CLASSNAME + "." + REFERENCEVALUE;
        public static readonly String CFGMENUNODEIDFULL = CLASSNAME + "." + CFGMENUNODEID;
        public static readonly String PARENTCFGMENUNODEIDFULL = CLASSNAME + "." + PARENTCFGMENUNODEID;
        public static readonly String CFGMENUACTIONIDFULL = CLASSNAME + "." + CFGMENUACTIONID;
        public static readonly String SEQUENCENUMBERFULL = CLASSNAME + "." + SEQUENCENUMBER;
        public static readonly String ISACTIVEFULL = CLASSNAME + "." + ISACTIVE;
        public static readonly String ISEXPANDEDFULL = CLASSNAME + "." + ISEXPANDED;
        public static readonly String TITLEFULL = CLASSNAME + "." + TITLE;
        public static readonly String PICTUREFULL = CLASSNAME + "." + PICTURE;

        /// <summary>
        /// Sixteen bare names in declaration order, one per scalar column; callers that need
        /// qualified names must use the FULL fields.
        /// </summary>
        public static readonly String[] PropertiesList = { 	GROUPID, 
															NAME, 
															OBJECTISDELETED, 
															OBJECTCREATEDDATETIME, 
															OBJECTCREATEDUSERID, 
															OBJECTCHANGEDDATETIME, 
															OBJECTCHANGEDUSERID, 
															REFERENCEVALUE, 
															CFGMENUNODEID, 
															PARENTCFGMENUNODEID, 
															CFGMENUACTIONID, 
															SEQUENCENUMBER, 
															ISACTIVE, 
															ISEXPANDED, 
															TITLE, 
															PICTURE};

    }
}
