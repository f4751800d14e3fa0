using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;

namespace BrivoNor.MLD.UI
{
    /// <summary>
    /// Fragt das Körpergewicht (kg) vor dem Test; mit "Übernehmen" steht es in FinalWeight.
    /// Der Test braucht es (das Mess-Control liest es beim Start des Schritts): das Fenster
    /// endet nur mit "Übernehmen".
    /// </summary>
    public class InitialWeightForm : Form
    {
        private Label weightLabel;
        private NumericUpDown weightNumericUpDown;
        private Button okButton;

        public InitialWeightForm()
        {
            Text = LocalizationManager.Instance.Translate("Körpergewicht");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ControlBox = false;
            ClientSize = new Size(300, 110);

            weightLabel = new Label();
            weightLabel.Name = "weightLabel";
            weightLabel.Text = LocalizationManager.Instance.Translate("Gewicht [kg]:");
            weightLabel.SetBounds(10, 18, 120, 20);

            weightNumericUpDown = new NumericUpDown();
            weightNumericUpDown.Name = "weightNumericUpDown";
            weightNumericUpDown.DecimalPlaces = 1;
            weightNumericUpDown.Minimum = 1;
            weightNumericUpDown.Maximum = 400;
            weightNumericUpDown.Value = 75;
            weightNumericUpDown.SetBounds(140, 15, 150, 24);

            okButton = new Button();
            okButton.Name = "okButton";
            okButton.Text = LocalizationManager.Instance.Translate("Übernehmen");
            okButton.SetBounds(205, 70, 85, 28);
            okButton.Click += okButton_Click;

            Controls.Add(weightLabel);
            Controls.Add(weightNumericUpDown);
            Controls.Add(okButton);
            AcceptButton = okButton;
        }

        /// <summary>
        /// Das eingegebene Gewicht in kg; null, wenn nichts übernommen wurde.
        /// </summary>
        public double? FinalWeight { get; private set; }

        private void okButton_Click(object sender, EventArgs e)
        {
            FinalWeight = Convert.ToDouble(weightNumericUpDown.Value);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
