using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of CalendarResourceWellBeingEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class CalendarResourceWellBeingEntityInfo
	{
		public const string CALENDARRESOURCEWELLBEINGID = "CalendarResourceWellBeingID";
		public const string CALENDARRESOURCEID = "CalendarResourceID";
		public const string DATE = "Date";
		public const string WELLBEINGSTATEID = "WellBeingStateID";

		public const string CALENDARRESOURCEOBJ = "CalendarResourceObj";
		public const string WELLBEINGSTATEOBJ = "WellBeingStateObj";

		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<CalendarResourceWellBeingEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		public static readonly string CALENDARRESOURCEWELLBEINGIDFULL = CLASSNAME + "." + CALENDARRESOURCEWELLBEINGID;
		public static readonly string CALENDARRESOURCEIDFULL = CLASSNAME + "." + CALENDARRESOURCEID;
		public static readonly string DATEFULL = CLASSNAME + "." + DATE;
		public static readonly string WELLBEINGSTATEIDFULL = CLASSNAME + "." + WELLBEINGSTATEID;

		public static readonly string[] PropertiesList = {
			CALENDARRESOURCEWELLBEINGID,
			CALENDARRESOURCEID,
			DATE,
			WELLBEINGSTATEID
		};
	}
}
