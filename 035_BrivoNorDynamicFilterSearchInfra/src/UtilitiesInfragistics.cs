using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BrivoNor.DynamicFilterSearch.InfragisticsUI
{
    /// <summary>
    /// Layouts that the DFS grids share.
    /// </summary>
    public enum EGridLayout
    {
        /// <summary>Result of a search: read only, columns fitted to the grid.</summary>
        SearchResult
    }

    /// <summary>
    /// Binds a grid to its data and gives it one of the shared layouts, so that every search
    /// result grid looks alike.
    /// </summary>
    public class UtilitiesInfragistics
    {
        private static readonly UtilitiesInfragistics _instance = new UtilitiesInfragistics();

        public static UtilitiesInfragistics Instance
        {
            get { return _instance; }
        }

        public void SetUltraGrid(UltraGrid grid, object dataSource, EGridLayout layout)
        {
            ((UltraGridBase)grid).DataSource = dataSource;
            if (layout == EGridLayout.SearchResult)
            {
                grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
                grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            }
        }
    }
}
