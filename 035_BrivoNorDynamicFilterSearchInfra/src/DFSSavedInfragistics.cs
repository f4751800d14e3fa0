using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.DynamicFilterSearch.UI;

namespace BrivoNor.DynamicFilterSearch.InfragisticsUI
{
    /// <summary>
    /// The saved filters of the DFS (DFSSaved) in a grid; a double-click on a row applies that
    /// filter.
    /// </summary>
    public class DFSSavedInfragistics : DFSSaved
    {
        private readonly UltraGrid _savedGrid;

        public DFSSavedInfragistics()
        {
            _savedGrid = new UltraGrid();
            _savedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            _savedGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            _savedGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            _savedGrid.DataSource = iDFSSavedBindingSource;
            _savedGrid.DoubleClickRow += savedGrid_DoubleClickRow;
            // In place of DFSSaved's own grid.
            Controls.Clear();
            Controls.Add(_savedGrid);
        }

        private void savedGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (DfsBindingSource != null && DfsBindingSource.Dfs != null && iDFSSavedBindingSource.Current != null)
            {
                DfsBindingSource.Dfs.SetSavedFilter(iDFSSavedBindingSource.Current as IDFSSaved);
            }
        }
    }
}
