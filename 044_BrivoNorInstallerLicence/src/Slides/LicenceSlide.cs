/*
 * Mirrors the licence key between a text box and a LicenceConfigurator. Reload copies the
 * description, URL and stored key onto the page. Each edit of the box stores the trimmed key and
 * reads KeyValid back right away to set or clear the page's error text. The link label starts its
 * own text as a process, and a failure there becomes the error text too.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Installer.Licence.Slides
{
    /// <summary>
    /// Page to enter the licence key: the description, the link to the homepage and the key box.
    /// Every change of the key is handed to the configurator, which checks it.
    /// </summary>
    public class LicenceSlide : InstallerSlide
    {
        private LicenceConfigurator _licenceConfigurator;
        private Label _descriptionLabel;
        private LinkLabel _urlLinkLabel;
        private Label _keyLabel;
        private TextBox _licenceKeyTextBox;

        public LicenceSlide(LicenceConfigurator licenceConfigurator)
        {
            _licenceConfigurator = licenceConfigurator;
            _descriptionLabel = new Label();
            _urlLinkLabel = new LinkLabel();
            _keyLabel = new Label();
            _licenceKeyTextBox = new TextBox();

            this.contentPanel.SuspendLayout();
            _descriptionLabel.Location = new Point(10, 10);
            _descriptionLabel.Size = new Size(450, 90);
            _descriptionLabel.Name = "_descriptionLabel";
            _urlLinkLabel.Location = new Point(10, 105);
            _urlLinkLabel.Size = new Size(450, 20);
            _urlLinkLabel.Name = "_urlLinkLabel";
            _urlLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(_urlLinkLabel_LinkClicked);
            _keyLabel.Location = new Point(10, 140);
            _keyLabel.Size = new Size(100, 20);
            _keyLabel.Text = "Licence key:";
            _keyLabel.Name = "_keyLabel";
            _licenceKeyTextBox.Location = new Point(110, 138);
            _licenceKeyTextBox.Size = new Size(350, 20);
            // Typed letters become upper case before TextChanged runs, so the key is stored in
            // upper case.
            _licenceKeyTextBox.CharacterCasing = CharacterCasing.Upper;
            _licenceKeyTextBox.Name = "_licenceKeyTextBox";
            _licenceKeyTextBox.TextChanged += new EventHandler(_licenceKeyTextBox_TextChanged);
            this.contentPanel.Controls.Add(_descriptionLabel);
            this.contentPanel.Controls.Add(_urlLinkLabel);
            this.contentPanel.Controls.Add(_keyLabel);
            this.contentPanel.Controls.Add(_licenceKeyTextBox);
            this.contentPanel.ResumeLayout(false);
            this.Name = "LicenceSlide";
            // The title is fixed here and is not taken from the configurator.
            Title = "Software Aktivierung";
            Reload();
        }

        public override void Reload()
        {
            base.Reload();
            // Without a configurator the page stays empty and showKeyState is not reached, since
            // it reads the configurator without a check.
            if (_licenceConfigurator == null) return;
            _descriptionLabel.Text = _licenceConfigurator.LicenceDescription;
            _urlLinkLabel.Text = _licenceConfigurator.URL;
            // Setting Text raises TextChanged, which writes the key back; the comparison skips
            // that when the box already holds the stored key.
            if (_licenceKeyTextBox.Text != _licenceConfigurator.LicenceKey)
            {
                _licenceKeyTextBox.Text = _licenceConfigurator.LicenceKey;
            }
            showKeyState();
        }

        private void showKeyState()
        {
            // An empty box shows no error even when the key is not valid; any other text shows the
            // message until KeyValid is true.
            ErrorText = _licenceConfigurator.KeyValid || string.IsNullOrEmpty(_licenceKeyTextBox.Text) ? "" : "The licence key is not valid.";
        }

        private void _licenceKeyTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_licenceConfigurator == null) return;
            // Trimmed, so a box holding " AB12 " stores "AB12"; KeyValid is read right after this
            // set.
            _licenceConfigurator.LicenceKey = _licenceKeyTextBox.Text.Trim();
            showKeyState();
        }

        private void _urlLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Starts the label's text as a process, which for a URL opens it with its
                // registered handler; any exception is shown on the page instead of thrown.
                Process.Start(_urlLinkLabel.Text);
            }
            catch (Exception ex)
            {
                ErrorText = ex.Message;
            }
        }
    }
}
