/*
 * Tells the user that no valid MLD licence is installed, shows the remaining evaluation days and
 * accepts a licence number. The caller sets EvaluationDaysLeft and calls ShowDialog with the
 * global setting that holds the licence list; enterButton_Click checks the number with
 * MLDLicenceManager, appends it to the setting's comma-separated value and stores the setting. An
 * invalid number leaves the dialog open with an error message. When the form is an MDI child, a
 * fresh instance shows the dialog and receives the days and the setting.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;

namespace BrivoNor.MLD.UI.Forms.Licence
{
    /// <summary>
    /// Zeigt, dass keine gültige MLD-Lizenz installiert ist (und wie viele Testtage bleiben), und
    /// nimmt eine Lizenznummer an. Eine Nummer wird nur gespeichert, wenn MLDLicenceManager sie
    /// als gültig erkennt; sie wird an die Liste der globalen Einstellung MLD_LICENCE angehängt.
    /// </summary>
    public class LicenceViolationForm : Form
    {
        private Label infoLabel;
        private Label daysLeftLabel;
        private TextBox licenceTextBox;
        private Button enterButton;
        private Button closeButton;
        /// <summary>
        /// Setting whose SettingValue is the comma-separated licence list; set by ShowDialog and,
        /// if still null, taken from MldLicence.Instance.LicenceSetting when a number is entered.
        /// </summary>
        private GlobalSettingEntity _licenceSetting;
        /// <summary>
        /// Null until EvaluationDaysLeft is set, so ShowDialog can tell an unset value from zero
        /// when it passes the days on.
        /// </summary>
        private int? _evaluationDaysLeft;

        public LicenceViolationForm()
        {
            Text = LocalizationManager.Instance.Translate("MLD Lizenz");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 190);

            infoLabel = new Label();
            infoLabel.Name = "infoLabel";
            infoLabel.SetBounds(10, 10, 400, 40);
            infoLabel.Text = LocalizationManager.Instance.Translate("Es ist keine gültige MLD Lizenz installiert. Bitte geben Sie Ihre Lizenznummer ein.");

            daysLeftLabel = new Label();
            daysLeftLabel.Name = "daysLeftLabel";
            daysLeftLabel.SetBounds(10, 55, 400, 20);

            licenceTextBox = new TextBox();
            licenceTextBox.Name = "licenceTextBox";
            licenceTextBox.SetBounds(10, 85, 400, 24);

            enterButton = new Button();
            enterButton.Name = "enterButton";
            enterButton.Text = LocalizationManager.Instance.Translate("Lizenz eintragen");
            enterButton.SetBounds(190, 145, 120, 30);
            enterButton.Click += enterButton_Click;

            closeButton = new Button();
            closeButton.Name = "closeButton";
            closeButton.Text = LocalizationManager.Instance.Translate("Schließen");
            closeButton.SetBounds(320, 145, 90, 30);
            closeButton.DialogResult = DialogResult.Cancel;

            Controls.Add(infoLabel);
            Controls.Add(daysLeftLabel);
            Controls.Add(licenceTextBox);
            Controls.Add(enterButton);
            Controls.Add(closeButton);
            CancelButton = closeButton;
        }

        /// <summary>
        /// Verbleibende Tage des Testzeitraums.
        /// </summary>
        public int EvaluationDaysLeft
        {
            // Reads 0 when no value has been set.
            get { return _evaluationDaysLeft.GetValueOrDefault(); }
            set
            {
                _evaluationDaysLeft = value;
                // Setting the value also updates the label; the number is shown as given, with no
                // range check.
                daysLeftLabel.Text = LocalizationManager.Instance.Translate("Verbleibende Testtage:") + " " + value;
            }
        }

        /// <summary>
        /// Zeigt den Dialog für die globale Einstellung, die die Lizenzliste hält.
        /// </summary>
        public DialogResult ShowDialog(GlobalSettingEntity licenceSetting)
        {
            // Der FormManager hängt neue Formulare an das MDI-Hauptfenster; ein modaler Dialog
            // darf kein MDI-Kind sein, daher zeigt dann eine eigene Instanz den Dialog.
            if (MdiParent != null)
            {
                using (LicenceViolationForm dialog = new LicenceViolationForm())
                {
                    // The days are copied only if they were set here; otherwise the new instance
                    // keeps an empty days label.
                    if (_evaluationDaysLeft.HasValue)
                        dialog.EvaluationDaysLeft = _evaluationDaysLeft.Value;
                    return dialog.ShowDialog(licenceSetting);
                }
            }
            _licenceSetting = licenceSetting;
            return ShowDialog();
        }

        private void enterButton_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are removed so that the validity check and the duplicate test
            // below both see the bare number.
            string licence = licenceTextBox.Text.Trim();
            if (!MLDLicenceManager.Instance.IsMLDLicenceNumberValid(licence))
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("Die Lizenznummer ist ungültig."),
                                LocalizationManager.Instance.Translate("MLD Lizenz"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (_licenceSetting == null) _licenceSetting = MldLicence.Instance.LicenceSetting;
            string value = _licenceSetting.SettingValue ?? "";
            // Example: with the value "A, B" and the number "C" the value becomes "A, B,C";
            // entering "B" leaves it unchanged, because each entry is trimmed before comparing. A
            // null or empty value takes the number alone.
            if (!value.Split(',').Select(x => x.Trim()).Contains(licence))
                _licenceSetting.SettingValue = string.IsNullOrEmpty(value) ? licence : value + "," + licence;

            // The setting is written for every valid number, even one already in the list; IsNew
            // decides between insert and update.
            if (_licenceSetting.IsNew) GlobalSettingDAC.Insert(_licenceSetting);
            else GlobalSettingDAC.Update(_licenceSetting);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
