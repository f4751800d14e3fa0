/*
 * Supplies the property names of the age group entity, both bare and prefixed with the table name
 * that the data access layer reports for it. The bare names are compile-time constants. The
 * prefixed forms are built once, from the table name, when the class is first used.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info {
    public static class AgeGroupEntityInfo {
        #region Constants & Properties Properties

        /// <summary>
        /// Because these are const, their values are copied into calling assemblies at compile
        /// time, so changing one means rebuilding those callers.
        /// </summary>
        public const string AGEGROUPID = "AgeGroupID";
        public const string NAME = "Name";
        public const string AGEFROM = "AgeFrom";
        public const string AGETO = "AgeTo";
        public const string PICTURE = "Picture";
        public const string SEQUENCENUMBER = "SequenceNumber";
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

        /// <summary>
        /// This name is not in PropertiesList below.
        /// </summary>
        public const string EXERCISELSTOBJ = "ExerciseLstObj";

        public static string CLASSNAME
        {
            get
            {
                // This is resolved again on every get.
                return DatabaseManager.Instance.GetDAC<AgeGroupEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        

        /// <summary>
        /// These are the same eleven names as the constants above, written again as literals, so
        /// both must be edited together.
        /// </summary>
        public static readonly string[] PropertiesList = { "AgeGroupID", "Name", "AgeFrom", "AgeTo", "Picture", "SequenceNumber", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID" };

        /// <summary>
        /// These fields are computed during static initialization, so DatabaseManager must already
        /// supply the metadata when any member of this class is first touched. For example, a table
        /// name T gives "T.AgeGroupID".
        /// </summary>
        public static readonly string AGEGROUPIDFULL = CLASSNAME + ".AgeGroupID";
        public static readonly string NAMEFULL = CLASSNAME + ".Name";
        public static readonly string AGEFROMFULL = CLASSNAME + ".AgeFrom";
        public static readonly string AGETOFULL = CLASSNAME + ".AgeTo";
        public static readonly string PICTUREFULL = CLASSNAME + ".Picture";
        public static readonly string SEQUENCENUMBERFULL = CLASSNAME + ".SequenceNumber";
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
        #endregion
    }
}
