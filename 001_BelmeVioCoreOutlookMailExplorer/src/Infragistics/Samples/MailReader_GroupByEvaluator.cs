using System;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Samples
{
    /// <summary>
    /// Provides custom grouping by conditions for grouping by operations 
    /// performed in the MailReader application.
    /// </summary>
    public class MailReader_GroupByEvaluator : IGroupByEvaluator
    {		
		/// <summary>
		/// Maps a group-by row's value to the value used for grouping: dates within the last seven
		/// days keep their value, older dates collapse to null, and any non-date value passes
		/// through unchanged.
		/// </summary>
		public object GetGroupByValue(UltraGridGroupByRow groupByRow, UltraGridRow row)
		{
			if (groupByRow.Value is DateTime)
			{
				// ReceivedDate column
				DateTime dtValue = (DateTime)groupByRow.Value; // ReceivedDate value = 10/23/2009 04:32:21 PM
				// The comparison is exact, so it only matches a value with no time part;
				// ReceivedDate is the date part only, so today's mail matches here.
				if (dtValue == DateTime.Now.Date) // value = Today {10/23}
				{
					return dtValue;
				}
				if (dtValue == DateTime.Now.Date.AddDays(-1)) // value = Yesterday {10/22}
				{
					return dtValue;
				}
				// Strictly greater: a date exactly seven days back, e.g. 10/16 when today is
				// 10/23, falls to the older group below.
				if (dtValue > DateTime.Now.Date.AddDays(-7)) // value = Between 10/23 and 10/17
				{
					return dtValue;
				}
				// All dates of seven or more days ago share this single null group value.
				return null; // value = Older than 10/17
			}
			else
			{
				return groupByRow.Value; // value = string
			}
		}
		
		/// <summary>
		/// Decides membership by the row's ReceivedDate, so every grouped row must have a DateTime
		/// in that cell or the cast throws.
		/// </summary>
		public bool DoesGroupContainRow(UltraGridGroupByRow groupByRow, UltraGridRow row)
		{
			DateTime rowValueToDateTime = (DateTime)row.Cells["ReceivedDate"].Value; // ReceivedDate value = 10/23/2009 04:32:21 PM

			if (groupByRow.Value is DateTime)
			{
				// ReceivedDate column
				DateTime gridValueToDateTime = (DateTime)groupByRow.Value;
				// Only rows received today join the today group; a row from another day falls
				// through and returns false.
				if (gridValueToDateTime.Date == DateTime.Now.Date && rowValueToDateTime == DateTime.Now.Date)
				{
					// Today {10/23}
					return true;
				}
				else
				{
					if (gridValueToDateTime.Date == DateTime.Now.Date.AddDays(-1)) // Yesterday {10/22}
					{
						if (rowValueToDateTime == DateTime.Now.Date.AddDays(-1))
						{
							return true;
						}
					}
				}
			}
			else if (groupByRow.Value is DayOfWeek)
			{
				// ReceivedDate column
				DayOfWeek gridValueToDayOfWeek = (DayOfWeek)groupByRow.Value;
				// A weekday group holds only rows from the last seven days with the same weekday,
				// so older mail on that weekday is excluded.
				DayOfWeek rowValueDayOfWeek = rowValueToDateTime.DayOfWeek;
				if (rowValueDayOfWeek == gridValueToDayOfWeek)
				{
					// Day of week between 10/23 and 10/17
					if (rowValueToDateTime > DateTime.Now.Date.AddDays(-7))
					{
						return true;
					}
				}
			}
			// The null group collects rows received seven or more days ago, mirroring the cutoff
			// used in GetGroupByValue.
			if (groupByRow.Value == null)
			{
				// Older than 10/17
				if (rowValueToDateTime <= DateTime.Now.Date.AddDays(-7))
				{
					return true;
				}
			}
			return false; // "Else" case
			
		}
	}
}
