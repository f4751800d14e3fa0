/*
 * Names the columns of the CfgUserTrainingModule entity as string constants and builds
 * table-qualified forms by prefixing the table name from the data access layer's metadata.
 * CLASSNAME looks the name up on every read, but the FULL fields capture it once during static
 * initialization, so the database manager must be ready before this class is first used.
 */
namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
    public static class CfgUserTrainingModuleEntityInfo
    {
        public const string CFGUSERTRAININGMODULEID = "CfgUserTrainingModuleID";
        public const string CFGUSERID = "CfgUserID";
        public const string TRAININGMODULEID = "TrainingModuleID";
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        public const string CFGUSEROBJ = "CfgUserObj";
        public const string TRAININGMODULEOBJ = "TrainingModuleObj";

        public static string CLASSNAME
        {
            get
            {
                return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<BrivoNor.Trainingstimer.BusinessObjects.Entities.CfgUserTrainingModuleEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        /// <summary>
        /// Evaluated once during static initialization as the table name, a dot and the column
        /// name; later changes to the table name do not reach these fields.
        /// </summary>
        public static readonly string CFGUSERTRAININGMODULEIDFULL = CLASSNAME + "." +  CFGUSERTRAININGMODULEID;
        public static readonly string CFGUSERIDFULL = CLASSNAME + "." +  CFGUSERID;
        public static readonly string TRAININGMODULEIDFULL = CLASSNAME + "." +  TRAININGMODULEID;
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." +  OBJECTISDELETED;
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." +  OBJECTCREATEDDATETIME;
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." +  OBJECTCREATEDUSERID;
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." +  OBJECTCHANGEDDATETIME;
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." +  OBJECTCHANGEDUSERID;
        /// <summary>
        /// Lists the eight column properties in declaration order, without the two navigation names
        /// CfgUserObj and TrainingModuleObj.
        /// </summary>
        public static readonly string[] PropertiesList = new string[]{
            "CfgUserTrainingModuleID",
            "CfgUserID",
            "TrainingModuleID",
            "ObjectIsDeleted",
            "ObjectCreatedDateTime",
            "ObjectCreatedUserID",
            "ObjectChangedDateTime",
            "ObjectChangedUserID",
        };
    }
}
