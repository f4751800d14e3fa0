/*
 * Provides the post mark column names as constants, their table-qualified forms, and an ordered
 * list of all of them, for code that refers to these columns by string. The table name is read
 * from the DAC that DatabaseManager returns for PostMarkEntity.
 */
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
    public static class PostMarkEntityInfo

    {
        /// <summary>
        /// Looked up again from the DAC metadata on every read, so DatabaseManager must be ready
        /// whenever this is read.
        /// </summary>
        public static string CLASSNAME
        {
            get
            {
                return DatabaseManager.Instance.GetDAC<PostMarkEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        
        /// <summary>
        /// Computed once, when the class is first used, from CLASSNAME at that moment: a table name
        /// T gives T.PostMarkID. The constants they use are compile-time values, so declaring them
        /// further down does not matter.
        /// </summary>
        public static readonly string POSTMARKIDFULL = CLASSNAME + "." + POSTMARKID;
        public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
        public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;
        public static readonly string PICTUREFULL = CLASSNAME + "." + PICTURE;
        public static readonly string LASTUSEDDATETIMEFULL = CLASSNAME + "." + LASTUSEDDATETIME;
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        public const string POSTMARKID = "PostMarkID";
        public const string NAME = "Name";
        public const string TITLE = "Title";
        public const string PICTURE = "Picture";
        public const string LASTUSEDDATETIME = "LastUsedDateTime";
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

        /// <summary>
        /// Lists the ten names in the same order as the switches in PostMarkEntityBase.
        /// </summary>
        public static readonly string[] PropertiesList = new string[] {POSTMARKID, NAME, TITLE, PICTURE, LASTUSEDDATETIME, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID};
    }
}
