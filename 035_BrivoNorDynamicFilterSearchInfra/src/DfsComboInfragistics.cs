/*
 * Wraps the Infragistics combo so that assigning data also sizes its list. The hidden DataSource
 * setter binds the value through the base combo, then widens the drop-down to the control and fits
 * the columns into it.
 */
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
namespace BrivoNor.DynamicFilterSearch.InfragisticsUI
{
    public class DfsComboInfragistics : UltraCombo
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
                base.DataSource = value;
                // Width is read at assignment time, so a later resize of the control leaves the
                // drop-down at the old width until data is assigned again.
                base.DropDownWidth = this.Width;
                base.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            }
        }
        #endregion
    }
}
