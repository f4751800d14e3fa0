/*
 * Two comparers for an Infragistics list view. FileSystemSortComparer orders items by the value in
 * one given column: the item's own value for the main column, or its sub-item value for any other
 * column. Directory items always come before file items, null values sort first, and the result is
 * negated when the column sorts descending. GroupByValueSortComparer orders groups by their Tag
 * values.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;

namespace BrivoNor.ThemiSys.UI.Controls.FileImport
{
    public class FileSystemSortComparer : IComparer
    {
        private UltraListViewColumnBase column;

        public FileSystemSortComparer(UltraListViewColumnBase column)
        {
            this.column = column;
        }

        int IComparer.Compare(object x, object y)
        {
            UltraListViewItem itemX = x as UltraListViewItem;
            UltraListViewItem itemY = y as UltraListViewItem;

            if (itemX == itemY)
                return 0;

            // always sort folders before files
            if (itemX.Tag is DirectoryInfo && itemY.Tag is FileInfo)
                return -1;

            // Both early returns skip the descending negation at the end, so folders stay above
            // files in either direction. Two folders or two files fall through to the column
            // comparison.
            if (itemX.Tag is FileInfo && itemY.Tag is DirectoryInfo)
                return 1;

            int result = 0;

            // If the column is the main column, Value is used. Otherwise the sub-item indexed by
            // this column is used.
            UltraListViewMainColumn itemMainColumn = column as UltraListViewMainColumn;
            UltraListViewSubItemColumn itemSubIemColumn = column as UltraListViewSubItemColumn;

            object valueX = (itemMainColumn != null) ? itemX.Value : itemX.SubItems[itemSubIemColumn].Value;
            object valueY = (itemMainColumn != null) ? itemY.Value : itemY.SubItems[itemSubIemColumn].Value;

            // Nulls sort before non-null values. When the column sorts descending the sign flips,
            // so they move to the end.
            if (valueX == null && valueY == null)
                result = 0;
            else if (valueX == null && valueY != null)
                result = -1;
            else if (valueX != null && valueY == null)
                result = 1;
            else
            {
                // If either value is not IComparable, result stays 0 and the two items compare
                // equal.
                if (valueX is IComparable && valueY is IComparable)
                {
                    IComparable comparableX = valueX as IComparable;
                    IComparable comparableY = valueY as IComparable;

                    result = comparableX.CompareTo(comparableY);
                }
            }

            // Example: Int32 values 3 and 7 give -1, which becomes 1 when the column sorts
            // descending.
            if (column.Sorting == Sorting.Descending)
                return (result * -1);

            return result;
        }
    }

    public class GroupByValueSortComparer : IComparer
    {
        #region IComparer Members

        int IComparer.Compare(object x, object y)
        {
            UltraListViewGroup gpX = x as UltraListViewGroup;
            UltraListViewGroup gpY = y as UltraListViewGroup;

            if (gpX == gpY)
                return 0;

            IComparable compX = gpX.Tag as IComparable;
            IComparable compY = gpY.Tag as IComparable;

            // A group whose Tag is missing or not IComparable compares equal to any other group.
            if (compX == null || compY == null)
                return 0;

            return compX.CompareTo(compY);
        }

        #endregion
    }
}
