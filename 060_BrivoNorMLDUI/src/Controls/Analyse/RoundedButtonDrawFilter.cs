/*
 * An Infragistics draw filter that replaces an element's border with a dark gray, anti-aliased
 * rounded rectangle of corner radius 6. It asks only for the BeforeDrawBorders phase and returns
 * true once it has drawn, so the standard border for that phase is not drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.Win;

namespace BrivoNor.MLD.UI.Controls.Analyse
{
    /// <summary>
    /// Zeichnet den Rahmen eines Knopfes mit runden Ecken (RoundedCheckButton) statt des
    /// eckigen Rahmens.
    /// </summary>
    public class RoundedButtonDrawFilter : IUIElementDrawFilter
    {
        private const int RADIUS = 6;

        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            return DrawPhase.BeforeDrawBorders;
        }

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            if (drawParams.Graphics == null) return false;
            Rectangle rect = drawParams.ElementDrawingRect;
            // Elements 12 px or less in width or height fall back to the normal border by
            // returning false; a 12-by-30 element, for example, keeps its square frame.
            if (rect.Width <= 2 * RADIUS || rect.Height <= 2 * RADIUS) return false;
            // Shrinking the rectangle by one keeps the right and bottom strokes inside the
            // element.
            rect.Width -= 1;
            rect.Height -= 1;
            using (var path = new GraphicsPath())
            {
                path.AddArc(rect.Left, rect.Top, 2 * RADIUS, 2 * RADIUS, 180, 90);
                path.AddArc(rect.Right - 2 * RADIUS, rect.Top, 2 * RADIUS, 2 * RADIUS, 270, 90);
                path.AddArc(rect.Right - 2 * RADIUS, rect.Bottom - 2 * RADIUS, 2 * RADIUS, 2 * RADIUS, 0, 90);
                path.AddArc(rect.Left, rect.Bottom - 2 * RADIUS, 2 * RADIUS, 2 * RADIUS, 90, 90);
                path.CloseFigure();
                SmoothingMode oldMode = drawParams.Graphics.SmoothingMode;
                drawParams.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                drawParams.Graphics.DrawPath(Pens.DarkGray, path);
                drawParams.Graphics.SmoothingMode = oldMode;
            }
            return true;
        }
    }
}
