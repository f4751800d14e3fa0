using System;
using System.Reflection;
using System.Globalization;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration
{
	#region AnalyseReportHeaderConfiguration
	/// <summary>
	/// Header configuration used by analyse report controller and SQL-Func Data provider. 
	/// </summary>
	/// <remark>
	/// Pay attention when changing the properties of this class - SQL Func needs some of this properties as primitiv value.
	/// </remark>
	[Serializable]
	public class AnalyseReportHeaderConfiguration
	{
		private DateTime _fromDateTime;
		private DateTime _toDateTime;

		private CalendarResourceEntity _calendarResourceEntity = null;
		private TrainingModuleAppointmentEntity _trainingModuleAppointmentEntity = null;
		/// <summary>
		/// Zero is the starting value; the summary of ModuleState names MODULESTATE_ALL as the
		/// default.
		/// </summary>
		private Int32 _moduleState = 0;

		/// <summary>
		/// Complete CalendarResourceEntity - only Id is used by SQL Func
		/// </summary>
		public CalendarResourceEntity CalendarResourceEntity
		{
			get { return _calendarResourceEntity; }
			set { _calendarResourceEntity = value; }
		}	


		/// <summary>
		/// Complete TrainingModuleAppointmentEntity - only Id is used by SQL Func
		/// </summary>
		public TrainingModuleAppointmentEntity TrainingModuleAppointmentEntity
		{
			get { return _trainingModuleAppointmentEntity; }
			set {_trainingModuleAppointmentEntity = value; }
		}
	
		/// <summary>
		/// The end of time range stored as DateTime
		/// </summary>
		public DateTime ToDateTime
		{
			get { return _toDateTime; }
			// Only the date part is kept, so the time of day never takes part in the range or the
			// week calculation.
			set { _toDateTime = value.Date; }
		}
	
		/// <summary>
		/// The start of time range stored as DateTime
		/// </summary>
		public DateTime FromDateTime
		{
			get { return _fromDateTime; }
			// As with ToDateTime, the time is cut off, and 14:30 on a day is stored as midnight of
			// that day.
			set { _fromDateTime = value.Date; }
		}

		/// <summary>
		/// Module states configured for the report
		/// </summary>
		/// <remark>
		/// Possible values are: 
		/// AnalyseReportController.MODULESTATE_ACTIVE
		/// AnalyseReportController.MODULESTATE_CLOSED 
		/// AnalyseReportController.MODULESTATE_WAITING 
		/// AnalyseReportController.MODULESTATE_ALL (is default)
		/// </remark>
		public Int32 ModuleState
		{
			get { return _moduleState; }
			set { _moduleState = value; }
		}

		/// <summary>
		/// Calendar Week used in the report header
		/// </summary>
		public string CalendarWeek
		{
			get
			{
				CultureInfo culture;
				Calendar cal;
				int weekOfFromDate;
				int weekOfToDate;

				culture = CultureInfo.CurrentCulture;
				cal = culture.Calendar;
				// Week numbers depend on the current culture's week rule and first day, so the
				// same range can show different weeks under different cultures.
				weekOfFromDate = cal.GetWeekOfYear(this.FromDateTime, culture.DateTimeFormat.CalendarWeekRule, culture.DateTimeFormat.FirstDayOfWeek);
				weekOfToDate = cal.GetWeekOfYear(this.ToDateTime, culture.DateTimeFormat.CalendarWeekRule, culture.DateTimeFormat.FirstDayOfWeek);

				// For a range within one week this yields "12", otherwise "12 - 14". Across a year
				// end the text can read "52 - 1".
				if (weekOfFromDate == weekOfToDate)
					return weekOfFromDate.ToString();
				else
					return weekOfFromDate.ToString() +  " - " + weekOfToDate.ToString();	
			}
		}

	}	// End of AnalyseReportHeaderConfiguration

	#endregion AnalyseReportHeaderConfiguration
}
