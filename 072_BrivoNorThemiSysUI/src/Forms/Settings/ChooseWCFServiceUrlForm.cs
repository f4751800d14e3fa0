/*
 * Asks at startup, after setup failed, whether to use ThemiSys and which service address to use.
 * The caller fills it with SetInfo, shows it, and on OK reads GetUseOfThemiSys and GetURL; Beenden
 * and Esc return Cancel. The address box is enabled only while the check box is ticked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.ThemiSys.UI.Forms.Settings
{
    /// <summary>
    /// Erscheint, wenn ThemiSys beim Start nicht eingerichtet werden konnte: zeigt den Fehler und
    /// lässt wählen, ob ThemiSys genutzt wird und über welche Dienst-Adresse (leer: lokal, ohne
    /// Dienst).
    /// </summary>
    public class ChooseWCFServiceUrlForm : Form
    {
        private Label messageLabel;
        private CheckBox useThemiSysCheckBox;
        private Label urlLabel;
        private TextBox urlTextBox;
        private Button okButton;
        private Button cancelButton;

        public ChooseWCFServiceUrlForm()
        {
            Text = "ThemiSys Einstellungen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(460, 190);

            messageLabel = new Label();
            messageLabel.Name = "messageLabel";
            messageLabel.SetBounds(10, 10, 440, 50);

            useThemiSysCheckBox = new CheckBox();
            useThemiSysCheckBox.Name = "useThemiSysCheckBox";
            useThemiSysCheckBox.Text = "ThemiSys verwenden";
            useThemiSysCheckBox.SetBounds(10, 65, 440, 22);
            // Keeps the address box usable only while ThemiSys is chosen.
            useThemiSysCheckBox.CheckedChanged += delegate { urlTextBox.Enabled = useThemiSysCheckBox.Checked; };

            urlLabel = new Label();
            urlLabel.Name = "urlLabel";
            urlLabel.Text = "Adresse des ThemiSys-Dienstes (leer: lokal ohne Dienst):";
            urlLabel.SetBounds(10, 92, 440, 20);

            urlTextBox = new TextBox();
            urlTextBox.Name = "urlTextBox";
            urlTextBox.SetBounds(10, 114, 440, 24);

            okButton = new Button();
            okButton.Name = "okButton";
            okButton.Text = "OK";
            okButton.SetBounds(270, 150, 85, 30);
            okButton.DialogResult = DialogResult.OK;

            cancelButton = new Button();
            cancelButton.Name = "cancelButton";
            cancelButton.Text = "Beenden";
            cancelButton.SetBounds(365, 150, 85, 30);
            cancelButton.DialogResult = DialogResult.Cancel;

            Controls.Add(messageLabel);
            Controls.Add(useThemiSysCheckBox);
            Controls.Add(urlLabel);
            Controls.Add(urlTextBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        public void SetInfo(string message, string url, bool useThemiSys)
        {
            messageLabel.Text = message;
            urlTextBox.Text = url;
            useThemiSysCheckBox.Checked = useThemiSys;
            // Enabled is set here too, because assigning Checked its current value raises no
            // CheckedChanged. With useThemiSys false on a fresh, unchecked box, the handler would
            // not run and the address box would stay enabled.
            urlTextBox.Enabled = useThemiSys;
        }

        public string GetURL()
        {
            // Trimming means an address of only blanks comes back empty, which the label calls
            // local use without the service. The text is returned even when the box is disabled,
            // so check GetUseOfThemiSys first.
            return urlTextBox.Text.Trim();
        }

        /// <summary>
        /// Returns the box as the user left it, not the value passed to SetInfo.
        /// </summary>
        public bool GetUseOfThemiSys()
        {
            return useThemiSysCheckBox.Checked;
        }
    }
}
