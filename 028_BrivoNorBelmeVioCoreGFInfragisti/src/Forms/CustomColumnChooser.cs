using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Forms
{
    /// <summary>
    /// Spaltenauswahl of the GF grid: a tool window with the grid's column chooser, shown instead
    /// of the built-in chooser dialog. It stays open beside its grid; CurrentBand selects the band
    /// whose columns are listed.
    /// </summary>
    public class CustomColumnChooser : Form
    {
        private UltraGridColumnChooser _columnChooserControl;
        private UltraGridBase _grid;

        public CustomColumnChooser()
        {
            _columnChooserControl = new UltraGridColumnChooser();
            _columnChooserControl.Dock = DockStyle.Fill;
            Controls.Add(_columnChooserControl);
            Text = "Spaltenauswahl";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(220, 320);
            KeyPreview = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>The grid whose columns are chosen; its first band is listed until CurrentBand is set.</summary>
        public UltraGridBase Grid
        {
            get { return _grid; }
            set
            {
                _grid = value;
                if (_grid != null && _grid.DisplayLayout.Bands.Count > 0)
                    _columnChooserControl.CurrentBand = _grid.DisplayLayout.Bands[0];
            }
        }

        public UltraGridBand CurrentBand
        {
            get { return _columnChooserControl.CurrentBand; }
            set { _columnChooserControl.CurrentBand = value; }
        }

        public UltraGridColumnChooser ColumnChooserControl
        {
            get { return _columnChooserControl; }
        }
    }
}
