/*
 * Extends the summary page with a bottom panel of options whose texts come from the shared
 * FinishConfigurator. The open-application check box writes straight into
 * FinishConfigurator.OpenApplication, which FinishConfigurator.Install later reads. The desktop
 * shortcut check box is not stored; its changes are raised as GenerateDesktopShortcutChanged, and
 * FinishInstallToken reads GenerateDesktopShortcut to choose its request. Reload, called at the
 * end of the constructor, refreshes the title, the text and the check box labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Installer.Slides;

namespace BrivoNor.Installer.Finish.Slides
{
    /// <summary>
    /// Last page: the summary and the check boxes to open the application, to delete the
    /// database and to create a desktop shortcut.
    /// </summary>
    public class FinishSlide : SummarySlide
    {
        private FinishConfigurator _configurator;
        private Panel _optionsPanel = new Panel();
        private CheckBox _openApplicationCheckBox = new CheckBox();
        private CheckBox _deleteDBCheckBox = new CheckBox();
        private Label _deleteDBLabel = new Label();
        private CheckBox _generateDesktopShortcutCheckBox = new CheckBox();

        /// <summary>Raised when the desktop shortcut check box changes.</summary>
        public event EventHandler GenerateDesktopShortcutChanged;

        public FinishSlide(FinishConfigurator configurator)
        {
            _configurator = configurator;
            this.contentPanel.SuspendLayout();
            _openApplicationCheckBox.Dock = DockStyle.Top;
            _openApplicationCheckBox.Height = 40;
            _openApplicationCheckBox.CheckedChanged += delegate
            {
                if (_configurator != null) _configurator.OpenApplication = _openApplicationCheckBox.Checked;
            };
            _deleteDBCheckBox.Dock = DockStyle.Top;
            _deleteDBLabel.Dock = DockStyle.Top;
            _generateDesktopShortcutCheckBox.Dock = DockStyle.Top;
            _generateDesktopShortcutCheckBox.CheckedChanged += delegate
            {
                if (GenerateDesktopShortcutChanged != null) GenerateDesktopShortcutChanged(this, EventArgs.Empty);
            };
            // The options take a 110-pixel strip at the bottom of the content panel; the summary
            // keeps the rest.
            _optionsPanel.Dock = DockStyle.Bottom;
            _optionsPanel.Height = 110;
            // Top-docked controls stack from the last one added: the open-application check box
            // ends up topmost, then the delete-database check box, its label, and the shortcut
            // check box at the bottom.
            _optionsPanel.Controls.Add(_generateDesktopShortcutCheckBox);
            _optionsPanel.Controls.Add(_deleteDBLabel);
            _optionsPanel.Controls.Add(_deleteDBCheckBox);
            _optionsPanel.Controls.Add(_openApplicationCheckBox);
            this.contentPanel.Controls.Add(_optionsPanel);
            this.contentPanel.ResumeLayout(false);
            this.Name = "FinishSlide";
            Reload();
        }

        public bool GenerateDesktopShortcut
        {
            get { return _generateDesktopShortcutCheckBox.Checked; }
        }

        /// <summary>
        /// The delete-database check box and its label are always shown or hidden together; the
        /// getter reads only the check box.
        /// </summary>
        public bool DeleteDBCheckBoxAndLabelVisible
        {
            get { return _deleteDBCheckBox.Visible; }
            set
            {
                _deleteDBCheckBox.Visible = value;
                _deleteDBLabel.Visible = value;
            }
        }

        public bool GenerateDesktopShortcutCheckBoxVisible
        {
            get { return _generateDesktopShortcutCheckBox.Visible; }
            set { _generateDesktopShortcutCheckBox.Visible = value; }
        }

        public override void Reload()
        {
            base.Reload();
            if (_configurator == null) return;
            Title = _configurator.SlideHeaderText;
            string text = _configurator.FinishedText;
            // The elapsed time is appended only when measured. Example: 1 h 5 min 9 s adds a blank
            // line and "Time elapsed: 01:05:09".
            if (_configurator.TotalTimeElapsed > TimeSpan.Zero)
            {
                text += Environment.NewLine + Environment.NewLine + "Time elapsed: " + _configurator.TotalTimeElapsed.ToString(@"hh\:mm\:ss");
            }
            Description = text;
            _openApplicationCheckBox.Text = _configurator.OpenApplicationDescription;
            // Setting Checked from the configurator fires the check box handler, which writes the
            // same value back.
            _openApplicationCheckBox.Checked = _configurator.OpenApplication;
            _deleteDBCheckBox.Text = _configurator.DeleteDBDescription;
            _generateDesktopShortcutCheckBox.Text = _configurator.GenerateDesktopShortcutDescription;
        }
    }
}
