/*
 * Shows, in a grid that fills the form, the log entries that LogDataFieldDAC.Instance.FindLogData
 * returns for DataRowID. DataRowID must be set before the form is shown, because the query runs
 * once in OnLoad. Changing it later does not reload the grid.
 */
using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BaseUI.Forms.Log
{
    /// <summary>
    /// Änderungsprotokoll eines Datensatzes: the logged field changes (old and new value) of the
    /// data row with DataRowID, newest first (Ctrl+F5 in the edit forms).
    /// </summary>
    public class LogDataFieldForm : Form
    {
        private Guid _dataRowID;
        private BelmeVioUltraGrid logDataFieldBelmeVioUltraGrid;

        public LogDataFieldForm()
        {
            logDataFieldBelmeVioUltraGrid = new BelmeVioUltraGrid();
            logDataFieldBelmeVioUltraGrid.Name = "logDataFieldBelmeVioUltraGrid";
            logDataFieldBelmeVioUltraGrid.GridFormat = "LogDataFieldForm";
            logDataFieldBelmeVioUltraGrid.Dock = DockStyle.Fill;
            Controls.Add(logDataFieldBelmeVioUltraGrid);
            Text = "Änderungsprotokoll";
            Size = new System.Drawing.Size(700, 400);
            // CenterParent centers the form over its owner when it is opened with ShowDialog.
            StartPosition = FormStartPosition.CenterParent;
        }

        public Guid DataRowID
        {
            get { return _dataRowID; }
            set { _dataRowID = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // An unset DataRowID is Guid.Empty, and that value is passed to the query as it is.
            logDataFieldBelmeVioUltraGrid.DataSource = LogDataFieldDAC.Instance.FindLogData(_dataRowID);
        }
    }
}
