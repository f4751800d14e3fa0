/*
 * Names the columns of the period-appointment entity as string constants; there are no relation
 * names. CLASSNAME takes the table name from the registered DAC on each read. The ...FULL fields
 * join it to each column name once, during type initialization. PropertiesList lists all thirteen
 * columns.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of PeriodAppointmentEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class PeriodAppointmentEntityInfo
	{
		/// <summary>
		/// Every string here starts with a lower-case letter, unlike the capitalised names in the
		/// other Info classes; the strings are used exactly as written.
		/// </summary>
		public const string PERIODAPPOINTMENTID = "periodAppointmentID";
		public const string PERIODAPPOINTMENTPARENTID = "periodAppointmentParentID";
		public const string CALENDARRESOURCEID = "calendarResourceID";
		public const string NAME = "name";
		public const string DESCRIPTION = "description";
		public const string STARTDATE = "startDate";
		public const string ENDDATE = "endDate";
		public const string COLOR = "color";
		public const string OBJECTISDELETED = "objectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "objectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "objectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "objectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "objectChangedUserID";


		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				// Recomputed on every read from the PeriodAppointmentEntity DAC's metadata, with
				// no caching.
				return DatabaseManager.Instance.GetDAC<PeriodAppointmentEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// Set once during type initialization, for example "T.periodAppointmentID" for a table
		/// name T. The lower-case column part is kept, and a failing lookup then makes the whole
		/// class unusable.
		/// </summary>
		public static readonly string PERIODAPPOINTMENTIDFULL = CLASSNAME + "." + PERIODAPPOINTMENTID;
		public static readonly string PERIODAPPOINTMENTPARENTIDFULL = CLASSNAME + "." + PERIODAPPOINTMENTPARENTID;
		public static readonly string CALENDARRESOURCEIDFULL = CLASSNAME + "." + CALENDARRESOURCEID;
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		public static readonly string DESCRIPTIONFULL = CLASSNAME + "." + DESCRIPTION;
		public static readonly string STARTDATEFULL = CLASSNAME + "." + STARTDATE;
		public static readonly string ENDDATEFULL = CLASSNAME + "." + ENDDATE;
		public static readonly string COLORFULL = CLASSNAME + "." + COLOR;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

		/// <summary>
		/// The thirteen column names in declaration order; readonly protects only the array
		/// reference.
		/// </summary>
		public static readonly string[] PropertiesList = {
			PERIODAPPOINTMENTID,
			PERIODAPPOINTMENTPARENTID,
			CALENDARRESOURCEID,
			NAME,
			DESCRIPTION,
			STARTDATE,
			ENDDATE,
			COLOR,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID
		};
	}
}
