/*
 * One static form and its two labels are shared across all calls. ShowSplash builds the form
 * lazily when none exists or the old one is disposed, updates both texts, then shows and repaints
 * it. Pumping messages lets the window paint while the caller keeps the thread busy. CloseSplash
 * closes and disposes the form and clears the field, so the next ShowSplash builds a new one. As
 * with any WinForms control, every call must come from the thread that created the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Common.GUI
{
    /// <summary>
    /// Shows one small "please wait" window above the others while long work runs on the calling
    /// thread. A second ShowSplash replaces the texts of the window already shown.
    /// </summary>
    public static class Splasher
    {
        private static Form _splashForm;
        private static Label _titleLabel;
        private static Label _textLabel;

        public static void ShowSplash(string title)
        {
            ShowSplash(title, string.Empty);
        }

        public static void ShowSplash(string title, string text)
        {
            if (_splashForm == null || _splashForm.IsDisposed)
            {
                _splashForm = new Form();
                _splashForm.FormBorderStyle = FormBorderStyle.FixedSingle;
                _splashForm.ControlBox = false;
                _splashForm.ShowInTaskbar = false;
                _splashForm.TopMost = true;
                _splashForm.StartPosition = FormStartPosition.CenterScreen;
                _splashForm.Size = new Size(360, 140);

                _titleLabel = new Label();
                _titleLabel.Font = new Font(_splashForm.Font, FontStyle.Bold);
                _titleLabel.Dock = DockStyle.Top;
                _titleLabel.Height = 30;
                _titleLabel.TextAlign = ContentAlignment.MiddleCenter;

                _textLabel = new Label();
                _textLabel.Dock = DockStyle.Fill;
                _textLabel.TextAlign = ContentAlignment.MiddleCenter;

                // Fill is added before Top so that the title docks first and the text fills only
                // the space below it.
                _splashForm.Controls.Add(_textLabel);
                _splashForm.Controls.Add(_titleLabel);
            }
            // The title appears both in the window caption and in the bold label.
            _splashForm.Text = title;
            _titleLabel.Text = title;
            _textLabel.Text = text;
            if (!_splashForm.Visible)
            {
                _splashForm.Show();
            }
            _splashForm.BringToFront();
            // Refresh paints at once, and DoEvents handles pending messages so the window becomes
            // visible without the caller yielding.
            _splashForm.Refresh();
            Application.DoEvents();
        }

        public static void CloseSplash()
        {
            if (_splashForm != null)
            {
                if (!_splashForm.IsDisposed)
                {
                    _splashForm.Close();
                    _splashForm.Dispose();
                }
                // With no splash shown, CloseSplash does nothing.
                _splashForm = null;
            }
        }

        /// <summary>
        /// Closes the splash and brings the given window to the front.
        /// </summary>
        public static void CloseSplash(Form owner)
        {
            CloseSplash();
            // A null or disposed owner is skipped; otherwise it takes focus once the splash is
            // gone.
            if (owner != null && !owner.IsDisposed)
            {
                owner.Activate();
            }
        }
    }
}
