/*
 * Final wizard page built on SummarySlide: under the inherited heading and read-only text, its
 * content panel gets a bottom panel with two check boxes, one to open the application and one to
 * view the read-me. The page only stores these choices and exposes them as OpenApplication and
 * ViewReadMe, while ButtonPanelVisible hides the whole panel.
 */
using System;
using System.Windows.Forms;

namespace BrivoNor.Installer.Slides
{
    /// <summary>
    /// Last page after an installation: the summary text and, in a panel below, the choices to
    /// open the application and to view the read-me.
    /// </summary>
    public class EndInstallSlide : SummarySlide
    {
        protected Panel _buttonPanel;
        protected CheckBox _openApplicationCheckBox;
        protected CheckBox _viewReadMeCheckBox;

        public EndInstallSlide()
        {
            _buttonPanel = new Panel();
            _openApplicationCheckBox = new CheckBox();
            _viewReadMeCheckBox = new CheckBox();
            this.contentPanel.SuspendLayout();
            _openApplicationCheckBox.Text = "Open application";
            _openApplicationCheckBox.Dock = DockStyle.Top;
            _openApplicationCheckBox.Name = "_openApplicationCheckBox";
            _viewReadMeCheckBox.Text = "View ReadMe";
            _viewReadMeCheckBox.Dock = DockStyle.Top;
            _viewReadMeCheckBox.Name = "_viewReadMeCheckBox";
            _buttonPanel.Dock = DockStyle.Bottom;
            _buttonPanel.Height = 50;
            _buttonPanel.Name = "_buttonPanel";
            // Both boxes dock to the top and WinForms docks the last added control first, so "Open
            // application" ends up above "View ReadMe".
            _buttonPanel.Controls.Add(_viewReadMeCheckBox);
            _buttonPanel.Controls.Add(_openApplicationCheckBox);
            // Added after SummarySlide's Fill text box, so the panel is docked first and the text
            // box fills only the space left above it.
            this.contentPanel.Controls.Add(_buttonPanel);
            this.contentPanel.ResumeLayout(false);
            this.Name = "EndInstallSlide";
        }

        /// <summary>
        /// Hiding the panel gives its 50 pixels back to the text box that fills the content panel.
        /// </summary>
        public bool ButtonPanelVisible
        {
            get { return _buttonPanel.Visible; }
            set { _buttonPanel.Visible = value; }
        }

        public bool OpenApplication
        {
            get { return _openApplicationCheckBox.Checked; }
            set { _openApplicationCheckBox.Checked = value; }
        }

        public bool ViewReadMe
        {
            get { return _viewReadMeCheckBox.Checked; }
            set { _viewReadMeCheckBox.Checked = value; }
        }
    }
}
