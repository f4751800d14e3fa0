/*
 * Shows the measured weight as a tile. The base class supplies the drawing surface, the content
 * area and the usage and tolerance flags.
 */
using System.Drawing;

namespace BrivoNor.MLD.UI.Controls.Measure
{
    /// <summary>
    /// Kachel mit dem gemessenen Gewicht (kg).
    /// </summary>
    public class MldBodyWeightControl : MldRightBaseControl
    {
        private static readonly Font WEIGHTFONT = new Font("Arial", 20, FontStyle.Bold);
        private float _currentWeight;

        public float CurrentWeight
        {
            get { return _currentWeight; }
            set
            {
                _currentWeight = value;
                // Invalidate makes the next paint show the new value.
                Invalidate();
            }
        }

        protected override void drawMainContent()
        {
            // One decimal is shown, so a weight of 75 becomes "75.0 kg".
            string text = _currentWeight.ToString("0.0") + " kg";
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            _bufferedGraphics.DrawString(text, WEIGHTFONT, Brushes.Black, MainContentRectangle, format);
            // The not-allowed marker is drawn over the text whenever use is not allowed or the
            // value is out of tolerance.
            if (!IsUsageAllowed || OutOfTolerance) drawNotAllowedRectangle();
        }
    }
}
