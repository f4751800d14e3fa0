/*
 * Supplies the period entity's property names as string constants, their table-qualified forms and
 * a list of the scalar properties. The qualified forms are built from the table name that
 * CLASSNAME reads from the DAC registered for PeriodEntity, so both depend on that DAC's metadata.
 */
using System;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
#pragma warning disable 1591

	public static class PeriodEntityInfo 
	{
		#region ShortCuts Aliase
		public const string PERIODID = "PeriodID";
		public const string PERIODPARENTID = "PeriodParentID";
		public const string CALENDARRESOURCEID = "CalendarResourceID";
		public const string NAME = "Name";
		public const string DESCRIPTION = "Description";
		public const string STARTDATE = "StartDate";
		public const string ENDDATE = "EndDate";
		public const string COLOR = "Color";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// These three name object and list properties. They have no qualified forms and are left
		/// out of PropertiesList.
		/// </summary>
		public const string PERIODPARENTOBJ = "PeriodParentObj";
		public const string CALENDARRESOURCEOBJ = "CalendarResourceObj";
		public const string PERIODCHILDLSTOBJ = "PeriodChildLstObj";
		#endregion

		public static string CLASSNAME
		{
			get
			{
				// Looked up again on every read through the DatabaseManager, unlike the FULL
				// fields below, which keep the value read once.
				return DatabaseManager.Instance.GetDAC<Entities.PeriodEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		#region Fullnames
		/// <summary>
		/// Static readonly fields are set when the class is first used, so the period DAC must
		/// already be registered by then. Later changes to the table name are not picked up. For
		/// example, if CLASSNAME returned "T", this field would be "T.PeriodID".
		/// </summary>
		public readonly static String PERIODIDFULL = PeriodEntityInfo.CLASSNAME + ".PeriodID";
		public readonly static String PERIODPARENTIDFULL = PeriodEntityInfo.CLASSNAME + ".PeriodParentID";
		public readonly static String CALENDARRESOURCEIDFULL = PeriodEntityInfo.CLASSNAME + ".CalendarResourceID";
		public readonly static String NAMEFULL = PeriodEntityInfo.CLASSNAME + ".Name";
		public readonly static String DESCRIPTIONFULL = PeriodEntityInfo.CLASSNAME + ".Description";
		public readonly static String STARTDATEFULL = PeriodEntityInfo.CLASSNAME + ".StartDate";
		public readonly static String ENDDATEFULL = PeriodEntityInfo.CLASSNAME + ".EndDate";
		public readonly static String COLORFULL = PeriodEntityInfo.CLASSNAME + ".Color";
		public readonly static String OBJECTISDELETEDFULL = PeriodEntityInfo.CLASSNAME + ".ObjectIsDeleted";
		public readonly static String OBJECTCREATEDDATETIMEFULL = PeriodEntityInfo.CLASSNAME + ".ObjectCreatedDateTime";
		public readonly static String OBJECTCREATEDUSERIDFULL = PeriodEntityInfo.CLASSNAME + ".ObjectCreatedUserID";
		public readonly static String OBJECTCHANGEDDATETIMEFULL = PeriodEntityInfo.CLASSNAME + ".ObjectChangedDateTime";
		public readonly static String OBJECTCHANGEDUSERIDFULL = PeriodEntityInfo.CLASSNAME + ".ObjectChangedUserID";
		#endregion

		/// <summary>
		/// Holds the thirteen scalar property names in declaration order, from PERIODID to
		/// OBJECTCHANGEDUSERID.
		/// </summary>
		public readonly static String[] PropertiesList = {PERIODID,
			PERIODPARENTID,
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

#pragma warning restore 1591
}
