using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Installer
{
    /// <summary>
    /// Base of every wizard page: a title and a description at the top, the page's own controls
    /// in contentPanel, and below them an info line, an error line and a progress bar.
    /// </summary>
    public class InstallerSlide : UserControl
    {
        protected Label _slideTitleLabel;
        protected Label _slideDescriptionLabel;
        protected Panel contentPanel;
        protected Panel _statusPanel;
        protected Label _infoLabel;
        protected Label _errorLabel;
        protected ProgressBar _progressBar;

        public InstallerSlide()
        {
            _slideTitleLabel = new Label();
            _slideDescriptionLabel = new Label();
            contentPanel = new Panel();
            _statusPanel = new Panel();
            _infoLabel = new Label();
            _errorLabel = new Label();
            _progressBar = new ProgressBar();

            this.SuspendLayout();
            _slideTitleLabel.Dock = DockStyle.Top;
            _slideTitleLabel.Height = 24;
            _slideTitleLabel.Font = new Font(this.Font.FontFamily, 10F, FontStyle.Bold);
            _slideTitleLabel.Name = "_slideTitleLabel";

            _slideDescriptionLabel.Dock = DockStyle.Top;
            _slideDescriptionLabel.Height = 32;
            _slideDescriptionLabel.Name = "_slideDescriptionLabel";

            contentPanel.Dock = DockStyle.Fill;
            contentPanel.Name = "contentPanel";

            _infoLabel.Dock = DockStyle.Top;
            _infoLabel.Height = 18;
            _infoLabel.Name = "_infoLabel";
            _errorLabel.Dock = DockStyle.Top;
            _errorLabel.Height = 18;
            _errorLabel.ForeColor = Color.Red;
            _errorLabel.Name = "_errorLabel";
            _progressBar.Dock = DockStyle.Bottom;
            _progressBar.Height = 16;
            _progressBar.Visible = false;
            _progressBar.Name = "_progressBar";

            _statusPanel.Dock = DockStyle.Bottom;
            _statusPanel.Height = 56;
            _statusPanel.Name = "_statusPanel";
            _statusPanel.Controls.Add(_progressBar);
            _statusPanel.Controls.Add(_errorLabel);
            _statusPanel.Controls.Add(_infoLabel);

            this.Controls.Add(contentPanel);
            this.Controls.Add(_statusPanel);
            this.Controls.Add(_slideDescriptionLabel);
            this.Controls.Add(_slideTitleLabel);
            this.Name = "InstallerSlide";
            this.Size = new Size(479, 370);
            this.ResumeLayout(false);
        }

        /// <summary>Heading of the page.</summary>
        public virtual string Title
        {
            get { return _slideTitleLabel.Text; }
            set { _slideTitleLabel.Text = value; }
        }

        /// <summary>Text under the heading.</summary>
        public virtual string Description
        {
            get { return _slideDescriptionLabel.Text; }
            set { _slideDescriptionLabel.Text = value; }
        }

        /// <summary>Error shown in red under the page; empty hides nothing but clears it.</summary>
        public string ErrorText
        {
            get { return _errorLabel.Text; }
            set { _errorLabel.Text = value; }
        }

        /// <summary>Progress or state information under the page.</summary>
        public string InfoText
        {
            get { return _infoLabel.Text; }
            set { _infoLabel.Text = value; }
        }

        public bool ProgressBarVisible
        {
            get { return _progressBar.Visible; }
            set { _progressBar.Visible = value; }
        }

        /// <summary>Sets the range and the position of the progress bar.</summary>
        public void ProgressBarPerformStep(int min, int max, int value)
        {
            _progressBar.Minimum = min;
            _progressBar.Maximum = max;
            _progressBar.Value = Math.Max(min, Math.Min(max, value));
            _progressBar.Refresh();
        }

        /// <summary>Called each time before the page is shown: the page reads its data again.</summary>
        public virtual void Reload()
        {
        }

        /// <summary>Called when the page is left: the page takes over what the user entered.</summary>
        public virtual void Closing()
        {
        }
    }
}
