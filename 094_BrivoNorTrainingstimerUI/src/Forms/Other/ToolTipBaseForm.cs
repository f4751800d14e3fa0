using System.Drawing;
using System.Windows.Forms;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.UI.Forms.Other
{
    /// <summary>
    /// Basis der rahmenlosen Tooltip-Formulare: an einem Bildschirmpunkt ohne Fokus anzeigen,
    /// verschwinden, sobald die Maus über das Formular fährt.
    /// </summary>
    public class ToolTipBaseForm : Form
    {
        public ToolTipBaseForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>Zeigt das Formular mit der linken oberen Ecke am Bildschirmpunkt p.</summary>
        public void Show(Form parentForm, Point p)
        {
            Location = p;
            if (!Visible)
            {
                if (parentForm != null && parentForm != Owner && !parentForm.IsDisposed)
                    Show(parentForm);
                else
                    Show();
            }
        }

        /// <summary>Zeigt das Formular am Bildschirmpunkt p über dem Hauptfenster.</summary>
        public void Show(Point p)
        {
            Show(FormManager.Instance.MdiParentForm, p);
        }

        /// <summary>Die Maus steht über dem Tooltip: ausblenden.</summary>
        protected void ToolTipForm_MouseMove(object sender, MouseEventArgs e)
        {
            Hide();
        }
    }
}
