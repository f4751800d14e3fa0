/*
 * Supplies the same kind of name constants for the WellBeingState entity: three column names, one
 * list property name, the table name from the data access metadata and qualified column names.
 */
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
    /// <summary>
    /// Konstanten, ClassName-Property und Listof-Properties für die Entity WellBeingStateEntity
    /// </summary>
    public static class WellBeingStateEntityInfo
    {
        public static string CLASSNAME {
            get{
                return DatabaseManager.Instance.GetDAC<WellBeingStateEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        public const string WELLBEINGSTATEID = "WellBeingStateID";
        public const string NAME = "Name";
        public const string COLOR = "Color";
        public const string CALENDARRESOURCEWELLBEINGLSTOBJ = "CalendarResourceWellBeingLstObj";

	    /// <summary>
	    /// Built once at class initialization from the table name CLASSNAME gives at that time.
	    /// </summary>
	    public static readonly string WELLBEINGSTATEIDFULL = WellBeingStateEntityInfo.CLASSNAME + "." + WELLBEINGSTATEID;
	    public static readonly string NAMEFULL = WellBeingStateEntityInfo.CLASSNAME + "." + NAME;
	    public static readonly string COLORFULL = WellBeingStateEntityInfo.CLASSNAME + "." + COLOR;
		/// <summary>
		/// Lists the three columns; the list property name CALENDARRESOURCEWELLBEINGLSTOBJ is not
		/// included.
		/// </summary>
		public static readonly string[] PropertiesList = new string[]{WellBeingStateEntityInfo.WELLBEINGSTATEID,WellBeingStateEntityInfo.NAME,WellBeingStateEntityInfo.COLOR};
    }
}
