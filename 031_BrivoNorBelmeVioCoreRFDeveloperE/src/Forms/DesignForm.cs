using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.RF.DeveloperExpress.Template;

namespace BrivoNor.BelmeVioCore.RF.DeveloperExpress.Forms
{
    /// <summary>
    /// Designer window of a report: its layout properties can be edited, and on closing the layout
    /// is written back into the report's description.
    /// </summary>
    public class DesignForm : Form
    {
        private readonly PropertyGrid _propertyGrid;
        private EmptyReport _report;

        public DesignForm()
        {
            _propertyGrid = new PropertyGrid();
            _propertyGrid.Dock = DockStyle.Fill;
            Controls.Add(_propertyGrid);
            Width = 600;
            Height = 700;
        }

        public void LoadReport(EmptyReport report)
        {
            _report = report;
            Text = report.Name;
            _propertyGrid.SelectedObject = report;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_report != null && _report.ReportDescription != null)
            {
                _report.WriteLayoutToReportData();
            }
            // The form is reused by its report: closing only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
