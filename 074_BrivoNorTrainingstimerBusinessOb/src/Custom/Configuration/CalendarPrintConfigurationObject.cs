/*
 * Holds the settings for a calendar print: a print type code, a module state and a date range that
 * the constructor sets to the current Monday-to-Sunday week from today's date. Setting
 * DateTimeFrom past the current end moves DateTimeTo up to match, while setting DateTimeTo makes
 * no check against the start. PrintType turns the stored integer back into the enum.
 */
using System;
using System.Globalization;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.Configuration
{
    public class CalendarPrintConfigurationObject
    {
        private DateTime _dateTimeFrom;
        private DateTime _dateTimeTo;
        private int _printChoose = 0;
        private int _moduleState = 0;
        public CalendarPrintConfigurationObject()
        {
            _printChoose = (int)PrintTypeEnum.TRAININGMODULELST;
            _moduleState = 1;
            //Setzen auf aktuelle Woche
            DateTime now = DateTime.Today;

            _dateTimeFrom = firstDayOfWeek(now);
            _dateTimeTo = lastDayOfWeek(now);
        }

        public int PrintChoose
        {
            get { return _printChoose; }
            set { _printChoose = value; }
        }
        public DateTime DateTimeFrom
        {
            get { return _dateTimeFrom; }
            // If the new start is later than the current end, the end is moved to it first, so an
            // end on day 2 and a new start on day 5 give a range from day 5 to day 5.
            set { if(_dateTimeTo < value)
                    _dateTimeTo = value;
                _dateTimeFrom = value; }
        }
        public DateTime DateTimeTo
        {
            get { return _dateTimeTo; }
            set { _dateTimeTo = value;}
        }
        public int ModuleState
        {
            get { return _moduleState; }
            set { _moduleState = value; }
        }

        /// <summary>
        /// Weeks start on Monday here: Sunday steps back six days, and any other day steps back by
        /// its distance from Monday, e.g. Wednesday (3) minus Monday (1) gives -2.
        /// </summary>
        private DateTime firstDayOfWeek(DateTime date)
        {
            DayOfWeek first = CultureInfo.CurrentCulture.Calendar.GetDayOfWeek(date);

            if (first == DayOfWeek.Monday)
                return date;

            if (first == DayOfWeek.Sunday)
                return date.AddDays(-6);

            int addDays = -((int)first - (int)DayOfWeek.Monday);
            return date.AddDays(addDays);
        }

        /// <summary>
        /// Sunday (0) is returned as is; any other day moves forward by 7 minus its value, e.g.
        /// Wednesday (3) gets +4 and lands on Sunday.
        /// </summary>
        private DateTime lastDayOfWeek(DateTime date)
        {
            DayOfWeek first = CultureInfo.CurrentCulture.Calendar.GetDayOfWeek(date);

            if (first == DayOfWeek.Sunday)
                return date;

            int addDays = 7 - (int)first;
            return date.AddDays(addDays);
        }

        public enum PrintTypeEnum{CALENDAR = 0, ANALYSE = 1, TRAININGMODULELST = 2, UNDEFINED = 3, Quarter = 4};
        /// <summary>
        /// Only the values 0, 1 and 2 map to their own members; Quarter (4) and any other integer
        /// yield UNDEFINED.
        /// </summary>
        public PrintTypeEnum PrintType{get{if(PrintChoose == (int)PrintTypeEnum.CALENDAR) return PrintTypeEnum.CALENDAR;else if (PrintChoose == (int)PrintTypeEnum.ANALYSE) return PrintTypeEnum.ANALYSE;else if (PrintChoose == (int)PrintTypeEnum.TRAININGMODULELST) return PrintTypeEnum.TRAININGMODULELST; else return PrintTypeEnum.UNDEFINED;}}
    }

}
