/*
 * Groups rows of an Infragistics grid by received date into today, yesterday, a weekday within the
 * last seven days, or one null bucket for anything older. GetGroupByValue maps a row's date to its
 * bucket key, and DoesGroupContainRow tests a row against an existing bucket using the row's
 * ReceivedDate cell. The comparer returns -1 for every pair.
 */
using System;
using System.Collections;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using System.Collections.Generic;

using Outlook = Microsoft.Office.Interop.Outlook;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;

namespace BrivoNor.NorbeVel.OutlookMailExplorer
{
    public class MailReader_GroupByEvaluator : IGroupByEvaluator
    {
        #region IGroupByEvaluator Members

        public object GetGroupByValue(UltraGridGroupByRow groupByRow, UltraGridRow row)
        {
            if (groupByRow.Value is DateTime)
            {
                DateTime gDate = (DateTime)groupByRow.Value;
                // Today and yesterday keep the full date as the key; for example, on a Wednesday a
                // row from three days earlier gets DayOfWeek.Sunday, and one from ten days earlier
                // gets null.
                if (gDate == System.DateTime.Today)
                    return gDate;
                else if (gDate == System.DateTime.Today.AddDays(-1))
                    return gDate;
                else if (gDate > DateTime.Today.AddDays(-7))
                    return gDate.DayOfWeek;
                else
                    return null;
            }
            else
                return groupByRow.Value;
        }

        public bool DoesGroupContainRow(UltraGridGroupByRow groupByRow, UltraGridRow row)
        {
            // The ReceivedDate cell must hold a DateTime, or this cast throws.
            DateTime rDate = (DateTime)row.Cells["ReceivedDate"].Value;
                        
            if (groupByRow.Value is DateTime)
            {
                DateTime gDate = (DateTime)groupByRow.Value;

                if (gDate.Date == System.DateTime.Today && rDate == System.DateTime.Today)
                    return true;
                else if (gDate.Date == System.DateTime.Today.AddDays(-1) && rDate == System.DateTime.Today.AddDays(-1))
                    return true;
            }
            else if (groupByRow.Value is DayOfWeek)
            {
                if (rDate.DayOfWeek == (DayOfWeek)groupByRow.Value)
                    if (rDate > DateTime.Today.AddDays(-7))
                        return true;
            }
            // Rows whose date bucket did not match fall through to here, so only the null bucket
            // can still claim them.
            if (groupByRow.Value == null)
                if (rDate <= DateTime.Today.AddDays(-7))
                    return true;

                return false;

        }

        #endregion
    }

    public class MailReader_GroupByComparer : IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            return -1;
        }

        #endregion
    }
}
