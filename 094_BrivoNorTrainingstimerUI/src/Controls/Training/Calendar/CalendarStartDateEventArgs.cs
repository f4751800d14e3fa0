/*
 * Event argument that carries a start and end date range to handlers, along with collections for
 * that range that handlers can fill: training modules, well-being entries, day free texts, period
 * appointments, week summaries and a month summary. The lists and the summary are reference types,
 * so anything a handler adds or assigns is visible to the code that raised the event after the
 * handlers return.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    public class CalendarStartDateEventArgs : EventArgs
    {
        private DateTime _startDate;

        private DateTime _endDate;

        /// <summary>
        /// Each list starts empty so handlers can add items without a null check; a setter can
        /// still replace a list with null.
        /// </summary>
        List<TrainingModuleAppointmentEntity> _trainingModules = new List<TrainingModuleAppointmentEntity>();
        List<CalendarResourceWellBeingEntity> _calendarResourceWellBeingEntities = new List<CalendarResourceWellBeingEntity>();
        List<CalendarDayFreeTextEntity> _calendarDayFreeTextEntities = new List<CalendarDayFreeTextEntity>();
        List<PeriodAppointmentEntity> _periodAppointmentEntities = new List<PeriodAppointmentEntity>();
        List<WeekSummary> _weekSummaryEntities = new List<WeekSummary>();
        /// <summary>
        /// Stays null until a handler assigns a month summary, so readers must check for null.
        /// </summary>
        MonthSummary _monthSummaryEntity = null;
        /// <summary>
        /// Stays Team unless a handler sets another value.
        /// </summary>
        private WeekSummaryEnum _weekSummaryEnum = WeekSummaryEnum.Team;

        public WeekSummaryEnum WeekSummaryEnum
        {
            get { return _weekSummaryEnum; }
            set { _weekSummaryEnum = value; }
        }

        public MonthSummary MonthSummaryEntity
        {
            get { return _monthSummaryEntity; }
            set { _monthSummaryEntity = value; }
        }

        public List<WeekSummary> WeekSummaryEntities
        {
            get { return _weekSummaryEntities; }
            set { _weekSummaryEntities = value; }
        }

        public List<PeriodAppointmentEntity> PeriodAppointmentEntities
        {
            get { return _periodAppointmentEntities; }
            set { _periodAppointmentEntities = value; }
        }

	public List<CalendarDayFreeTextEntity> CalendarDayFreeTextEntities
        {
            get { return _calendarDayFreeTextEntities; }
            set { _calendarDayFreeTextEntities = value; }
        }

        public List<CalendarResourceWellBeingEntity> CalendarResourceWellBeingEntities
        {
            get { return _calendarResourceWellBeingEntities; }
            set { _calendarResourceWellBeingEntities = value; }
        }

        public List<TrainingModuleAppointmentEntity> TrainingModules
        {
            get { return _trainingModules; }
            set { _trainingModules = value; }
        }

        /// <summary>
        /// Only the dates are set here; nothing checks that startDate comes before endDate.
        /// </summary>
        public CalendarStartDateEventArgs(DateTime startDate, DateTime endDate)
        {
            _startDate = startDate;
            _endDate = endDate;
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
    }
}
