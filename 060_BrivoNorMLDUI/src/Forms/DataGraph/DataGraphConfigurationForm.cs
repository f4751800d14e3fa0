/*
 * Edits the Y-axis limits of the graph inside a given MldGraphContainerControl. The constructor
 * copies the current scale into two spin boxes. The Übernehmen button writes the values back,
 * recalculates the axes, asks for a repaint and then closes with OK. The container is kept only to
 * reach that graph.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.UI.Controls.DataGraph;

namespace BrivoNor.MLD.UI.Forms.DataGraph
{
    /// <summary>
    /// Einstellungen des Kurvengraphen: die Achsgrenzen des Graphen im Container; Übernehmen
    /// setzt sie und zeichnet neu.
    /// </summary>
    public class DataGraphConfigurationForm : Form
    {
        private readonly MldGraphContainerControl _container;
        private NumericUpDown yMinNumericUpDown;
        private NumericUpDown yMaxNumericUpDown;
        private Button okButton;

        public DataGraphConfigurationForm(MldGraphContainerControl container)
        {
            _container = container;
            Text = LocalizationManager.Instance.Translate("Graph-Einstellungen");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 110);

            var yMinLabel = new Label { Text = LocalizationManager.Instance.Translate("Y min"), AutoSize = true };
            yMinLabel.SetBounds(10, 14, 60, 20);
            yMinNumericUpDown = new NumericUpDown { Name = "yMinNumericUpDown", Minimum = -100000, Maximum = 100000, DecimalPlaces = 1 };
            yMinNumericUpDown.SetBounds(80, 10, 160, 24);
            var yMaxLabel = new Label { Text = LocalizationManager.Instance.Translate("Y max"), AutoSize = true };
            yMaxLabel.SetBounds(10, 44, 60, 20);
            yMaxNumericUpDown = new NumericUpDown { Name = "yMaxNumericUpDown", Minimum = -100000, Maximum = 100000, DecimalPlaces = 1 };
            yMaxNumericUpDown.SetBounds(80, 40, 160, 24);
            okButton = new Button { Name = "okButton", Text = LocalizationManager.Instance.Translate("Übernehmen") };
            okButton.SetBounds(150, 75, 90, 28);
            okButton.Click += okButton_Click;
            Controls.AddRange(new Control[] { yMinLabel, yMinNumericUpDown, yMaxLabel, yMaxNumericUpDown, okButton });

            var scale = _container.MldGraphControl.GraphPane.YAxis.Scale;
            // NumericUpDown throws ArgumentOutOfRangeException for a Value outside its Minimum and
            // Maximum, so the scale is clamped to ±100000 first; a scale minimum of -250000 shows
            // as -100000. This only works after Minimum and Maximum are set in the initializers
            // above.
            yMinNumericUpDown.Value = (decimal)Math.Max(-100000, Math.Min(100000, scale.Min));
            yMaxNumericUpDown.Value = (decimal)Math.Max(-100000, Math.Min(100000, scale.Max));
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            var scale = _container.MldGraphControl.GraphPane.YAxis.Scale;
            scale.Min = (double)yMinNumericUpDown.Value;
            scale.Max = (double)yMaxNumericUpDown.Value;
            // AxisChange recalculates the axes for the new limits, and Invalidate asks for a
            // repaint; without these calls the change would only appear on a later redraw.
            _container.MldGraphControl.AxisChange();
            _container.MldGraphControl.Invalidate();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
