using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;

namespace BrivoNor.MLD.UI
{
    /// <summary>
    /// Bittet, die Messplatte zu entlasten, und setzt dann den Nullpunkt der Signalaufbereitung
    /// des geladenen Geräts zurück.
    /// </summary>
    public class ResetPlateForm : Form
    {
        private Label infoLabel;
        private Button resetButton;

        public ResetPlateForm()
        {
            Text = LocalizationManager.Instance.Translate("Messplatte zurücksetzen");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            TopMost = true;
            ClientSize = new Size(360, 150);

            infoLabel = new Label();
            infoLabel.Name = "infoLabel";
            infoLabel.SetBounds(10, 10, 340, 90);
            infoLabel.TextAlign = ContentAlignment.MiddleCenter;
            infoLabel.Text = LocalizationManager.Instance.Translate("Bitte verlassen Sie die Messplatte und bestätigen Sie mit OK.");

            resetButton = new Button();
            resetButton.Name = "resetButton";
            resetButton.Text = LocalizationManager.Instance.Translate("OK");
            resetButton.SetBounds(140, 110, 80, 28);
            resetButton.Click += resetButton_Click;

            Controls.Add(infoLabel);
            Controls.Add(resetButton);
            AcceptButton = resetButton;
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            // the plate's chain only: answered after the fall-back to the demo device, whose recording
            // stands on the plate, a reset would take the standing person as the zero point
            if (DriverBootStrapper.Instance.DeviceEntity != null && !DriverBootStrapper.Instance.DeviceEntity.IsDemoDevice)
                DriverBootStrapper.Instance.DM.Reset();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
