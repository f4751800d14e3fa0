/*
 * Paints text rotated to read from bottom to top. The text is in ForeColor when IsActive is set
 * and gray otherwise.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Controls.Measure
{
    /// <summary>
    /// Senkrechte Beschriftung (von unten nach oben); aktiv farbig, sonst grau.
    /// </summary>
    public class VerticalTextControl : Control
    {
        private bool _isActive;

        public VerticalTextControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Der gezeigte Text (ohne Angabe Text).
        /// </summary>
        public string TextToPrint { get; set; }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            // TextToPrint takes precedence, and a null TextToPrint falls back to Text.
            string text = TextToPrint ?? Text;
            if (!string.IsNullOrEmpty(text))
            {
                // The translate and -90° rotation map text coordinates (x,y) to device (y, Height
                // − x). The x axis therefore runs upward from the bottom-left corner, and the text
                // origin (2,2) lands 2 pixels right of the left edge and 2 pixels above the
                // bottom.
                e.Graphics.TranslateTransform(0, Height);
                e.Graphics.RotateTransform(-90);
                using (var brush = new SolidBrush(IsActive ? ForeColor : Color.Gray))
                {
                    e.Graphics.DrawString(text, Font, brush, 2, 2);
                }
                // The transform is reset before base.OnPaint so that Paint handlers draw in normal
                // coordinates.
                e.Graphics.ResetTransform();
            }
            base.OnPaint(e);
        }
    }
}
