/*
 * Routes the Infragistics grid's data binding through a shared utility. The utility gets the grid,
 * the new data and the search-result layout kind. Reading the property returns what the base grid
 * holds.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
  
using BrivoNor.DynamicFilterSearch.UI;
using BrivoNor.DynamicFilterSearch.BL;

namespace BrivoNor.DynamicFilterSearch.InfragisticsUI
{
    public class DfsGridExInfragistics: UltraGrid
    {

        #region Data
        /// <summary>
        /// Gets/sets the source of data for the GridEX control.
        /// </summary>
        [
        Category("Data"),
        TypeConverter("System.Windows.Forms.Design.DataSourceConverter, System.Design"),
        Description("The source of data for the GridEX control."),
        DefaultValue(""),
        AttributeProvider(typeof(IListSource)),
        RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)
        ]

        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {              
                // This setter never assigns base.DataSource itself, so what the getter returns
                // depends on what SetUltraGrid sets on this grid.
                UtilitiesInfragistics.Instance.SetUltraGrid(this, value, EGridLayout.SearchResult);
            }
        }
        #endregion
    }
}
