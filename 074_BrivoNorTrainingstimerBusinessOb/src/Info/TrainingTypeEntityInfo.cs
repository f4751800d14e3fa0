/*
 * Holds TrainingTypeEntity's column names as constants. It also builds table-qualified versions by
 * prefixing the table name that DatabaseManager reports for that entity's DAC.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
    public static class TrainingTypeEntityInfo
    {
        public const string TRAININGTYPEID = "TrainingTypeID";
        public const string NAME = "Name";
        public const string TITLE = "Title";
        public const string TRAININGMODULECOMMONLSTOBJ = "TrainingModuleCommonLstObj";

        public static string CLASSNAME
        {
            // Looked up again through the registered DAC on every read rather than stored.
            get { return DatabaseManager.Instance.GetDAC<TrainingTypeEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
        }

        /// <summary>
        /// These readonly fields read CLASSNAME once, during static initialization, so the prefix
        /// is fixed then; with table name T this becomes "T.TrainingTypeID".
        /// </summary>
        public static readonly string TRAININGTYPEIDFULL = CLASSNAME + "." + TRAININGTYPEID;
        public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
        public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;

        /// <summary>
        /// Holds three of the four names; TRAININGMODULECOMMONLSTOBJ is not included and has no
        /// qualified form.
        /// </summary>
        public static readonly string[] PropertiesList = new string[]
                                                           {
                                                               TRAININGTYPEID,
                                                               NAME,
                                                               TITLE
                                                           };
    }
}
