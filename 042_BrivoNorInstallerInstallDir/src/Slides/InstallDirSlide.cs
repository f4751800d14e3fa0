/*
 * Keeps a text box and an InstallDirConfigurator in step. Reload copies InstallDir into the box
 * and shows the space texts. takeInstallDir writes the box back when the box loses focus, after
 * the folder dialog returns OK, and when the page closes. Any PropertyChanged event from the
 * configurator rewrites both space labels. With a null configurator the controls are laid out but
 * stay empty, and nothing is written back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Installer.InstallDir.Slides
{
    /// <summary>
    /// Page to choose the install folder: the folder, a button to browse for it, the space the
    /// installation needs and the space free on its drive.
    /// </summary>
    public class InstallDirSlide : InstallerSlide
    {
        private InstallDirConfigurator _installDirConfigurator;
        private TextBox _installDirTextBox;
        private Button _changeButton;
        private Label _maxSpaceRequiredLabel;
        private Label _availableSpaceLabel;

        public InstallDirSlide(InstallDirConfigurator installDirConfigurator)
        {
            _installDirConfigurator = installDirConfigurator;
            _installDirTextBox = new TextBox();
            _changeButton = new Button();
            _maxSpaceRequiredLabel = new Label();
            _availableSpaceLabel = new Label();

            this.contentPanel.SuspendLayout();
            _installDirTextBox.Location = new Point(10, 20);
            _installDirTextBox.Size = new Size(340, 20);
            _installDirTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            _installDirTextBox.Name = "_installDirTextBox";
            // Leaving the box commits the typed text, so a typed folder reaches the configurator
            // without waiting for the page to close.
            _installDirTextBox.Leave += new EventHandler(_installDirTextBox_Leave);
            _changeButton.Location = new Point(360, 18);
            _changeButton.Size = new Size(100, 23);
            _changeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _changeButton.Name = "_changeButton";
            _changeButton.Click += new EventHandler(_changeButton_Click);
            _maxSpaceRequiredLabel.Location = new Point(10, 60);
            _maxSpaceRequiredLabel.Size = new Size(450, 20);
            _maxSpaceRequiredLabel.Name = "_maxSpaceRequiredLabel";
            _availableSpaceLabel.Location = new Point(10, 85);
            _availableSpaceLabel.Size = new Size(450, 20);
            _availableSpaceLabel.Name = "_availableSpaceLabel";
            this.contentPanel.Controls.Add(_installDirTextBox);
            this.contentPanel.Controls.Add(_changeButton);
            this.contentPanel.Controls.Add(_maxSpaceRequiredLabel);
            this.contentPanel.Controls.Add(_availableSpaceLabel);
            this.contentPanel.ResumeLayout(false);
            this.Name = "InstallDirSlide";

            if (_installDirConfigurator != null)
            {
                Title = _installDirConfigurator.SlideHeaderText;
                // An empty or missing configured text falls back to "Change...".
                _changeButton.Text = string.IsNullOrEmpty(_installDirConfigurator.ChangeButtonText) ? "Change..." : _installDirConfigurator.ChangeButtonText;
                // The handler is added only when a configurator exists, which is what lets
                // showSpace skip its own null check.
                _installDirConfigurator.PropertyChanged += delegate { showSpace(); };
            }
            // Fills the box and labels from the configurator right after construction.
            Reload();
        }

        public override void Reload()
        {
            base.Reload();
            // Without a configurator the box and labels keep their empty texts.
            if (_installDirConfigurator == null) return;
            _installDirTextBox.Text = _installDirConfigurator.InstallDir;
            showSpace();
        }

        public override void Closing()
        {
            // Commits before base.Closing, so a folder typed without leaving the box is not lost.
            takeInstallDir();
            base.Closing();
        }

        private void showSpace()
        {
            // Each label is its configured caption, a space and the value: a caption "Free:" with
            // a value "2 GB" gives "Free: 2 GB".
            _maxSpaceRequiredLabel.Text = _installDirConfigurator.MaxSpaceRequiredText + " " + _installDirConfigurator.MaximumSpaceRequired;
            _availableSpaceLabel.Text = _installDirConfigurator.AvailableSpaceText + " " + _installDirConfigurator.AvaileableSpace;
        }

        private void takeInstallDir()
        {
            // Writes only when the text differs, so repeated commits of the same folder do not set
            // InstallDir again.
            if (_installDirConfigurator != null && _installDirConfigurator.InstallDir != _installDirTextBox.Text)
            {
                _installDirConfigurator.InstallDir = _installDirTextBox.Text;
            }
        }

        private void _installDirTextBox_Leave(object sender, EventArgs e)
        {
            takeInstallDir();
        }

        private void _changeButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The dialog opens at the folder now in the box.
                dialog.SelectedPath = _installDirTextBox.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _installDirTextBox.Text = dialog.SelectedPath;
                    // Commits at once, since setting the text in code does not pass through the
                    // box's Leave event.
                    takeInstallDir();
                }
            }
        }
    }
}
