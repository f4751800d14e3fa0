using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions;

namespace BrivoNor.ThemiSys.UI.Forms.LicenceViolation
{
    /// <summary>
    /// Meldet, dass keine gültige ThemiSys-Lizenz vorliegt (Lizenzverletzung); zeigt den Grund aus
    /// der Lizenzausnahme. Das Archiv bleibt gesperrt, bis eine gültige Lizenz eingetragen ist.
    /// </summary>
    public class LicenceViolationForm : Form
    {
        private Label infoLabel;
        private Label reasonLabel;
        private Button closeButton;

        public LicenceViolationForm()
        {
            Text = "ThemiSys Lizenz";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 150);

            infoLabel = new Label();
            infoLabel.Name = "infoLabel";
            infoLabel.SetBounds(10, 10, 400, 40);
            infoLabel.Text = "Für das Dokumentenarchiv (ThemiSys) liegt keine gültige Lizenz vor. Bitte wenden Sie sich an Ihren Administrator.";

            reasonLabel = new Label();
            reasonLabel.Name = "reasonLabel";
            reasonLabel.SetBounds(10, 55, 400, 50);

            closeButton = new Button();
            closeButton.Name = "closeButton";
            closeButton.Text = "Schließen";
            closeButton.SetBounds(320, 110, 90, 30);
            closeButton.DialogResult = DialogResult.Cancel;

            Controls.Add(infoLabel);
            Controls.Add(reasonLabel);
            Controls.Add(closeButton);
            CancelButton = closeButton;
        }

        /// <summary>
        /// Zeigt den Dialog mit dem Grund der Lizenzverletzung (null: ohne Grund).
        /// </summary>
        public DialogResult ShowDialog(ThemiSysLicenceException licenceException)
        {
            reasonLabel.Text = licenceException != null ? licenceException.Message : String.Empty;
            return ShowDialog();
        }
    }
}
