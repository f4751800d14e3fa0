/*
 * Keeps one reusable tooltip showing a single centred text. Show(p, text) sets the text and shows
 * it at the screen point above the main MDI window.
 */
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    /// <summary>
    /// Tooltip mit einem einzelnen Text (z. B. "Gruppenplanung", "Wettbewerb").
    /// </summary>
    public class SimpleTextToolTipForm : ToolTipBaseForm
    {
        private static SimpleTextToolTipForm _instance;

        private readonly Label _label = new Label();

        public static SimpleTextToolTipForm Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new SimpleTextToolTipForm();
                return _instance;
            }
        }

        private SimpleTextToolTipForm()
        {
            BackColor = SystemColors.Info;
            // The label fills the form, and the form is not auto-sized, so its size does not
            // follow the text length.
            _label.Dock = DockStyle.Fill;
            _label.TextAlign = ContentAlignment.MiddleCenter;
            _label.MouseMove += ToolTipForm_MouseMove;
            Controls.Add(_label);
        }

        public void Show(Point p, string text)
        {
            _label.Text = text;
            // If the tooltip is already visible, the base Show only moves it.
            Show(FormManager.Instance.MdiParentForm, p);
        }
    }
}
