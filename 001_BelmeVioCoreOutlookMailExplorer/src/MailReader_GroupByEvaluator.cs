using System;
using System.Collections;
using Infragistics.Win.UltraWinGrid;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
	/// <summary>
	/// This class defines custom grouping behavior. Here are the changes:
	/// 1) rows in the Date band are split into 3 groups: Today, Yesterday, 
	/// and Last 7 days
	/// 2) rows in the Weekday band are split into 7 groups: Monday through Sunday
	/// But only those with dates within the last 7 days
	/// </summary>
	public class MailReader_GroupByEvaluator : IGroupByEvaluator
	{
		/// <summary>
		/// Only the group's own value matters here. Dates from today and yesterday keep their own
		/// group value, the five days before map to their weekday. Anything older maps to null, so
		/// every such row falls into one shared group.
		/// </summary>
		public object GetGroupByValue( UltraGridGroupByRow groupByRow, UltraGridRow row )
		{
			if ( groupByRow.Value is System.DateTime )
			{
				DateTime d = (DateTime)groupByRow.Value;

				// Equality with Today holds only for a value with no time part, which the Date
				// band is expected to supply.
				if ( d == System.DateTime.Today )
					return d;
				if ( d == System.DateTime.Today.AddDays( -1 ) )
					return d;
				if ( d > System.DateTime.Today.AddDays( -7 ) )
					return d.DayOfWeek;

				// Anything earlier than 7 days ago goes in the "OLD" category
				return null;
			}

			// If not a datetime, just return the value (i.e. Weekday)
			return groupByRow.Value;
		}

		/// <summary>
		/// A row joins a date group only for today or yesterday. It joins a weekday group only when
		/// received within the last 7 days. It joins the null group only when 7 or more days old.
		/// </summary>
		public bool DoesGroupContainRow( UltraGridGroupByRow groupByRow, UltraGridRow row )
		{
			// Every row is assumed to have a DateTime in the "ReceivedDate" cell; any other value
			// makes this cast throw.
			DateTime d2 = (DateTime)row.Cells[ "ReceivedDate" ].Value;

			if (groupByRow.Value is System.DateTime )
			{
				// For this group, let's check if the date is Today or Yesterday
				DateTime d = (DateTime)groupByRow.Value;

				// Put it in the today bucket...
				if ( d.Date == System.DateTime.Today && d2 == System.DateTime.Today )
					return true;

				// Put it in the Yesterday bucket
				if ( d.Date == System.DateTime.Today.AddDays( -1 ) )
				{
					if ( d2 == System.DateTime.Today.AddDays( -1 ) )
						return true;
				}
			}
			else if ( ( groupByRow.Value is System.DayOfWeek )
				        && ( d2.DayOfWeek == (DayOfWeek)groupByRow.Value ) )
			{
				// For this group, let's check if the date is the same "Day of the Week"

				// Now make sure it is more recent than 7 days
				if ( d2 > System.DateTime.Today.AddDays( -7 ) )
					return true;
			}

			// Put anything older than 7 days into the old bucket
			if ( null == groupByRow.Value )
			{
				// This boundary is the complement of the "> Today - 7 days" test above, so no date
				// falls into both the weekday and the null group.
				if ( d2 <= System.DateTime.Today.AddDays( -7 ) )
					return true;
			}

			return false;
		}
	}

	/// <summary>
	/// This custom comparer always reports the first value
	/// as the smaller one
	/// </summary>
	public class MailReader_GroupByComparer : IComparer
	{
		#region IComparer Members

		/// <summary>
		/// The result ignores both arguments and never reports equality.
		/// </summary>
		public int Compare( object x, object y )
		{
            return -1;
		}

		#endregion
	}
}
