/*
 * Shows a read-only RTF licence and two radio buttons bound to IsLicenceAgreementAccepted of a
 * LicenceAgreementConfigurator. The constructor loads the text once, choosing a file by the UI
 * language when no path is set, and reports a missing or unreadable file through the page's error
 * text. Reload copies the accepted flag to the buttons, and the accept button's CheckedChanged
 * writes it back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BrivoNor.Installer.LicenceAgreement.Slides
{
    /// <summary>
    /// Page with the licence agreement (RTF) and the choice to accept it or not.
    /// </summary>
    public class LicenceAgreementSlide : InstallerSlide
    {
        private LicenceAgreementConfigurator _configurator;
        private RichTextBox _licenceRichTextBox;
        private RadioButton _acceptRadioButton;
        private RadioButton _noAcceptRadioButton;
        private Panel _choicePanel;

        public LicenceAgreementSlide(LicenceAgreementConfigurator configurator)
        {
            _configurator = configurator;
            _licenceRichTextBox = new RichTextBox();
            _acceptRadioButton = new RadioButton();
            _noAcceptRadioButton = new RadioButton();
            _choicePanel = new Panel();

            this.contentPanel.SuspendLayout();
            _licenceRichTextBox.Dock = DockStyle.Fill;
            // Read-only, so the shown agreement cannot be edited on the page.
            _licenceRichTextBox.ReadOnly = true;
            _licenceRichTextBox.Name = "_licenceRichTextBox";
            _acceptRadioButton.Dock = DockStyle.Top;
            _acceptRadioButton.Name = "_acceptRadioButton";
            // Only this button is watched: both buttons share a container, so checking either one
            // also changes this button's Checked.
            _acceptRadioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            _noAcceptRadioButton.Dock = DockStyle.Top;
            _noAcceptRadioButton.Name = "_noAcceptRadioButton";
            _choicePanel.Dock = DockStyle.Bottom;
            // Fifty pixels hold the two radio buttons docked at the top of the panel.
            _choicePanel.Height = 50;
            _choicePanel.Controls.Add(_noAcceptRadioButton);
            // Added after the no-accept button, so with both docked at the top it is docked first
            // and appears above it.
            _choicePanel.Controls.Add(_acceptRadioButton);
            // The fill control is added first, so it is docked last and takes only the space left
            // above the bottom panel.
            this.contentPanel.Controls.Add(_licenceRichTextBox);
            this.contentPanel.Controls.Add(_choicePanel);
            this.contentPanel.ResumeLayout(false);
            this.Name = "LicenceAgreementSlide";

            if (_configurator != null)
            {
                Title = _configurator.SlideHeaderText;
                _acceptRadioButton.Text = _configurator.AcceptText;
                _noAcceptRadioButton.Text = _configurator.NOAcceptText;
                // Runs only with a configurator, since loadText reads it without a check.
                loadText();
            }
            Reload();
        }

        private void loadText()
        {
            // The file of the user's language, else the English one; set on the configurator,
            // which resolves a relative path against the program's folder.
            if (string.IsNullOrEmpty(_configurator.LicenceAgreementRTFFilePath) && _configurator.LicenseAgreementFiles != null)
            {
                // With a German UI, for example, the lookup uses "de"; an empty result falls back
                // to "en".
                string file = _configurator.GetLicenseAgreementRTFFilePath(System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
                if (string.IsNullOrEmpty(file)) file = _configurator.GetLicenseAgreementRTFFilePath("en");
                // Stored on the configurator, so a later load finds the path set and skips the
                // lookup.
                _configurator.LicenceAgreementRTFFilePath = file;
            }
            string path = _configurator.LicenceAgreementRTFFilePath;
            try
            {
                // An empty path or a missing file gives a message instead of an exception; errors
                // while reading the RTF are caught below.
                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    _licenceRichTextBox.LoadFile(path, RichTextBoxStreamType.RichText);
                }
                else
                {
                    ErrorText = "File not found: " + path;
                }
            }
            catch (Exception ex)
            {
                ErrorText = ex.Message;
            }
        }

        public override void Reload()
        {
            base.Reload();
            if (_configurator == null) return;
            // Both buttons are set, so exactly one is checked after Reload; each change raises
            // CheckedChanged, which stores nothing when the flag already matches.
            _acceptRadioButton.Checked = _configurator.IsLicenceAgreementAccepted;
            _noAcceptRadioButton.Checked = !_configurator.IsLicenceAgreementAccepted;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The comparison stops a write when Reload set the button from this same flag.
            if (_configurator != null && _configurator.IsLicenceAgreementAccepted != _acceptRadioButton.Checked)
            {
                _configurator.IsLicenceAgreementAccepted = _acceptRadioButton.Checked;
            }
        }
    }
}
