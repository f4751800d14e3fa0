/*
 * Wizard page whose content panel shows a heading label over a multi-line, read-only text box with
 * a vertical scroll bar. It overrides the base page's Title and Description, so both go to its own
 * controls rather than to the base heading and description labels. With ScrollToEnd on, each new
 * Description moves the caret to the end, keeping the last line in view.
 */
using System;
using System.Windows.Forms;

namespace BrivoNor.Installer.Slides
{
    /// <summary>
    /// Page with a heading and a read-only text; the text can follow its end while lines are added.
    /// </summary>
    public class SummarySlide : InstallerSlide
    {
        protected Label _titleLabel;
        protected TextBox _textTextBox;
        private bool _scrollToEnd;

        public SummarySlide()
        {
            _titleLabel = new Label();
            _textTextBox = new TextBox();
            this.contentPanel.SuspendLayout();
            _titleLabel.Dock = DockStyle.Top;
            _titleLabel.Height = 33;
            _titleLabel.Name = "_titleLabel";
            _textTextBox.Dock = DockStyle.Fill;
            _textTextBox.Multiline = true;
            _textTextBox.ReadOnly = true;
            _textTextBox.ScrollBars = ScrollBars.Vertical;
            _textTextBox.Name = "_textTextBox";
            // The Fill text box is added before the title label: WinForms docks the last added
            // control first, so the label takes the top and the box takes the rest.
            this.contentPanel.Controls.Add(_textTextBox);
            this.contentPanel.Controls.Add(_titleLabel);
            this.contentPanel.ResumeLayout(false);
            this.Name = "SummarySlide";
        }

        public override string Title
        {
            get { return _titleLabel.Text; }
            set { _titleLabel.Text = value; }
        }

        public override string Description
        {
            get { return _textTextBox.Text; }
            // The whole text is replaced, so adding a line means setting the old text plus the new
            // line.
            set
            {
                _textTextBox.Text = value;
                if (_scrollToEnd) scrollToEnd();
            }
        }

        /// <summary>When set, the text box shows the last line after each change.</summary>
        public bool ScrollToEnd
        {
            get { return _scrollToEnd; }
            set
            {
                _scrollToEnd = value;
                // Turning it on scrolls at once, so text that is already there also shows its end.
                if (value) scrollToEnd();
            }
        }

        private void scrollToEnd()
        {
            // The caret goes after the last character, and ScrollToCaret then brings that line
            // into view.
            _textTextBox.SelectionStart = _textTextBox.TextLength;
            _textTextBox.ScrollToCaret();
        }
    }
}
