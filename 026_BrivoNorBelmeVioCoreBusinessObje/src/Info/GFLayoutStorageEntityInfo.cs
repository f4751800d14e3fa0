/*
 * Holds the column and list names of GFLayoutStorage for building queries. CLASSNAME reads the
 * database-specific table name from the DAC metadata each time it is used.
 */
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
    public static class GFLayoutStorageEntityInfo
    {
        public static string CLASSNAME
        {
            get
            {
                return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }
        public const string GFLAYOUTSTORAGEID = "GFLayoutStorageID";

        /// <summary>
        /// Static readonly, so it is computed once, when the class is first initialized; it
        /// reflects CLASSNAME at that moment and does not follow later changes.
        /// </summary>
        public static readonly string GFLAYOUTSTORAGEIDFULL = CLASSNAME + "." + GFLAYOUTSTORAGEID;

        public const string ENTITYTYPE = "EntityType";

        public static readonly string ENTITYTYPEFULL = CLASSNAME + "." + ENTITYTYPE;

        /// <summary>
        /// The child-list name is not in PropertiesList, which contains only the two column names.
        /// </summary>
        public const string GFGRIDFORMATLAYOUTSTORAGELSTOBJ = "GFGridFormatLayoutStorageLstObj";
        public static readonly string[] PropertiesList = {
GFLAYOUTSTORAGEID,
ENTITYTYPE
};
    }
}
