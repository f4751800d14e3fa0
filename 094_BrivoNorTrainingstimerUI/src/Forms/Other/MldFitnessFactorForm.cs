/*
 * A small tool window that holds an MLD widget filling its area and a comment label docked below
 * it. Callers fill the public widget and set the text through WidgetComment. With StartPosition
 * set to Manual, the caller decides where the window appears.
 */
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.MLD.UI.Controls.Widgets;

namespace BrivoNor.Trainingstimer.UI.Forms.Other
{
    /// <summary>
    /// Zeigt den MLD-Fitnessfaktor eines Tages als Widget mit seinem Kommentar.
    /// </summary>
    public class MldFitnessFactorForm : Form
    {
        /// <summary>
        /// The widget is public so callers can feed its data directly.
        /// </summary>
        public MldWidget mldWidget1;
        private readonly Label _commentLabel = new Label();

        public MldFitnessFactorForm()
        {
            mldWidget1 = new MldWidget();
            mldWidget1.Dock = DockStyle.Fill;
            _commentLabel.Dock = DockStyle.Bottom;
            _commentLabel.Height = 40;
            Controls.Add(mldWidget1);
            // The label is added after the widget, so it docks first and takes the bottom strip.
            Controls.Add(_commentLabel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            ClientSize = new Size(220, 220);
            Text = "MLD-Fitnessfaktor";
        }

        public string WidgetComment
        {
            get { return _commentLabel.Text; }
            set { _commentLabel.Text = value; }
        }
    }
}
