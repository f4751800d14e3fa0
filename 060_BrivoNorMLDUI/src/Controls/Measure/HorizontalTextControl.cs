/*
 * Draws a label's text centred, then paints a rectangular border of BorderColor and BorderWidth
 * over the normal label drawing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Controls.Measure
{
    /// <summary>
    /// Waagrechte Beschriftung mit Rahmen (BorderColor, BorderWidth).
    /// </summary>
    public class HorizontalTextControl : Label
    {
        public HorizontalTextControl()
        {
            TextAlign = ContentAlignment.MiddleCenter;
            BorderColor = Color.Gray;
            BorderWidth = 1;
        }

        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A width of zero or below draws no border.
            if (BorderWidth <= 0) return;
            using (var pen = new Pen(BorderColor, BorderWidth))
            {
                // The pen is centred on the path, so insetting by half the width keeps the whole
                // stroke inside the control. With BorderWidth 2 on a 100-wide label, the path runs
                // from 1 to 99 and the stroke covers 0 to 100.
                e.Graphics.DrawRectangle(pen, BorderWidth / 2, BorderWidth / 2, Width - BorderWidth, Height - BorderWidth);
            }
        }
    }
}
