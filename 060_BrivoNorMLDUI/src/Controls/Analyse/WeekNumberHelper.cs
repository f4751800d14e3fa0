using System;
using System.Globalization;

namespace BrivoNor.MLD.UI.Controls.Analyse
{
    /// <summary>
    /// Week numbers use the current culture's calendar, week rule and first day of week, so results
    /// vary by culture.
    /// </summary>
    public static class WeekNumberHelper
    {
        /// <summary>
        /// Calculates the current calendar week by using Culture Specific DateTimeFormatInfo.
        /// The Main Problem is, when a date from one year, is part of the 1. calendar week from the next year 
        /// (Calendarweeksystem correction).
        /// Example: 
        /// 31.12.2004 with DateTimeFormat.CurrentCulture in Germany will return 1 for calendar week, even
        /// when the year is 2005 (non-existant calendar week in the year 2004)
        /// Example 2:
        /// 03.01.2005 with DateTimeFormat.CurrentCulture in Germany will return statically 1 for calendar week, 
        /// even when the year is 2005, giving us the wrong order in our list, as according to this calc method, the 03.01.2005 is earlier than 01.01.2005
        /// example with calendarweek 1 year 2005: 
        /// 01.01.2005
        /// 02.01.2005
        /// 03.01.2005
        /// 03.01.2005 would than be reordered below 01.01.2005 and appear as earlier/older.
        /// calc method statically returns 1 for the calendarweek.
        /// </summary>
        /// <param name="Date"></param>
        /// <returns></returns>
        public static int GetCalendarWeek(DateTime Date, ref int Year)
        {
            CultureInfo CurrentCultureInfo = CultureInfo.CurrentCulture;
            Calendar WCal = CurrentCultureInfo.Calendar;

            int Week = WCal.GetWeekOfYear(Date, CurrentCultureInfo.DateTimeFormat.CalendarWeekRule, CurrentCultureInfo.DateTimeFormat.FirstDayOfWeek);
            // Week 53 is checked a week later; if that date is week 2, the date actually belongs
            // to week 1 of the next year.
            if (Week > 52)
            {
                Date = Date.AddDays(7);
                int NewWeek = WCal.GetWeekOfYear(Date, CurrentCultureInfo.DateTimeFormat.CalendarWeekRule, CurrentCultureInfo.DateTimeFormat.FirstDayOfWeek);
                if (NewWeek == 2)
                    Week = 1;
            }
            // Date may already be shifted forward 7 days here, so the year comes from the shifted
            // date in that case.
            Year = Date.Year;
            // Gives the year the week belongs to, for example 31.12.2004 in week 1 gives year
            // 2005, and a January date in week 52 or 53 gives the previous year.
            if (Week == 1 && Date.Month == 12)
                Year = Year + 1;
            if (Week >= 52 && Date.Month == 1)
                Year = Year - 1;
            return Week;
        }

        /// <summary>
        /// Returns 52 or 53 only when the date falls in week 53; for other dates it returns the
        /// date's own week number.
        /// </summary>
        public static int GetWeeksPerYear(DateTime Date)
        {
            CultureInfo CurrentCultureInfo = CultureInfo.CurrentCulture;
            Calendar WCal = CurrentCultureInfo.Calendar;

            int Week = WCal.GetWeekOfYear(Date, CurrentCultureInfo.DateTimeFormat.CalendarWeekRule, CurrentCultureInfo.DateTimeFormat.FirstDayOfWeek);
            if (Week > 52)
            {
                Date = Date.AddDays(7);
                int NewWeek = WCal.GetWeekOfYear(Date, CurrentCultureInfo.DateTimeFormat.CalendarWeekRule, CurrentCultureInfo.DateTimeFormat.FirstDayOfWeek);
                if (NewWeek == 2)
                {
                    Week = 1;
                    return 52;
                }
                else
                {
                    return 53;
                }
            }
            else
            { 
                return Week; 
            }
        }
    }
}
