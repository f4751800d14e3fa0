#region Using directives
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinExplorerBar;
using BrivoNor.BelmeVioCore.OutlookMailExplorer;

#endregion

namespace Infragistics.Samples
{
	#region GroupByEvaluator class

	/// <summary>
	/// This class implements the IGroupByEvaluator
	/// interface that controls grouping behavior.
	/// </summary>
	public class MailReader_GroupByEvaluator : IGroupByEvaluator
	{
		/// <summary>
		/// Returns the actual object to use as the group by value
		/// for the given row and specified group by row.
		/// </summary>
		/// <param name="groupByRow">Grouped By Row</param>
		/// <param name="row">Row for which the group by value should be returned</param>
		/// <returns>Group By Value for the given row and group by row</returns>
		public object GetGroupByValue(UltraGridGroupByRow groupByRow, UltraGridRow row)
		{
			// A DateTime group value for today or yesterday is kept as its own group, one from earlier
			// in the last seven days maps to its weekday; anything
			// older maps to null so all older rows share one group.
			if ( groupByRow.Value is DateTime )
			{
				DateTime dt = (DateTime)groupByRow.Value;

				if ( dt == DateTime.Today )
					return dt;
				else if ( dt == DateTime.Today.AddDays(-1) )
					return dt;
				else if ( dt > DateTime.Today.AddDays(-7) )
					return dt.DayOfWeek;
				else
					return null;
			}
			else
				return groupByRow.Value;

		}

		/// <summary>
		/// Returns whether the specified group by row contains a 
		/// specific row.
		/// </summary>
		/// <param name="groupByRow">Grouped By Row</param>
		/// <param name="row">Row for which the group row should be returned</param>
		/// <returns>True if group by row should contain the specified row, false otherwise</returns>
		public bool DoesGroupContainRow(UltraGridGroupByRow groupByRow, UltraGridRow row)
		{
			// ReceivedDate is already truncated to midnight by MailObject, so equality with
			// DateTime.Today works.
			DateTime rowDate = (DateTime)( row.Cells[ "ReceivedDate" ].Value );

			// if group by row value is a date
			if ( groupByRow.Value is DateTime )
			{
				// convert to date
				DateTime dt = (DateTime)groupByRow.Value;

				// if today
				if ( dt.Date == DateTime.Today && rowDate == DateTime.Today )
					return true;

					// if yesterday
				else if ( dt.Date == DateTime.Today.AddDays(-1) )
				{
					if ( rowDate == DateTime.Today.AddDays(-1) )
						return true;
				}
			}
			else if ( groupByRow.Value is DayOfWeek )
			{
				// A weekday group only takes rows from the last seven days, so last week's Monday
				// does not join this week's.
				if ( (DayOfWeek)rowDate.DayOfWeek == (DayOfWeek)groupByRow.Value )
				{
					// get the previous seven days, this is so that
					// we don't replace the above dates
					if ( rowDate > DateTime.Today.AddDays(-7) )
						return true;
				}
			}


            // The null group collects everything seven or more days old, matching the null
            // returned by GetGroupByValue.
            if ( null == groupByRow.Value && rowDate <= DateTime.Today.AddDays(-7))
  			    return true;

            // A today or yesterday row falls through to false for weekday groups of other days.
            return false;
		}

	}
	#endregion GroupByEvaluator class
}
