/*
 * Shows the plate's centre of pressure as a ball inside the MinX..MaxX / MinY..MaxY range, with a
 * trail of earlier positions. Each assignment to CurrentBallPosition moves the previous point into
 * the trail and invalidates the control. The base OnPaint then calls drawMainContent, which maps
 * every point through toScreen onto the area below the headline.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Live-Gleichgewicht auf der Messplatte: der Kraftangriffspunkt (COP) als Ball im Bereich
    /// MinX..MaxX / MinY..MaxY, mit einer kurzen Spur der letzten Positionen. Ein Klick auf die
    /// Kopfzeile (SettingButtonClick) öffnet die Geräteauswahl.
    /// </summary>
    public class MldRightMeasuringPlateBalanceControl : MldRightBaseControl
    {
        private const int BALLDIAMETER = 12;
        private const int MAXRECENTPOSITIONS = 20;

        private Point _currentBallPosition;
        private List<Point> _recentBallPositions = new List<Point>();

        public int MinX { get; set; }
        public int MaxX { get; set; }
        public int MinY { get; set; }
        public int MaxY { get; set; }

        public List<Point> RecentBallPositions
        {
            get { return _recentBallPositions; }
            set { _recentBallPositions = value ?? new List<Point>(); }
        }

        /// <summary>
        /// Neue Position in Plattenkoordinaten; die vorige wandert in die Spur.
        /// </summary>
        public Point CurrentBallPosition
        {
            get { return _currentBallPosition; }
            set
            {
                // The old position joins the trail; on the first assignment that is Point.Empty.
                // Removing at index 0 drops the oldest points, so at most 20 remain.
                _recentBallPositions.Add(_currentBallPosition);
                while (_recentBallPositions.Count > MAXRECENTPOSITIONS) _recentBallPositions.RemoveAt(0);
                _currentBallPosition = value;
                Invalidate();
            }
        }

        private Point toScreen(Point p)
        {
            Rectangle r = MainContentRectangle;
            int width = Math.Max(1, MaxX - MinX);
            int height = Math.Max(1, MaxY - MinY);
            // Each point is clamped to the range and scaled to the content area, and long keeps
            // the product from overflowing. For example, with MinX -100, MaxX 100 and a 200 px
            // wide area, X 50 maps to 150 px. Y is inverted from r.Bottom: with MinY -100, MaxY
            // 100, a 180 px high area and bottom 200, Y 50 gives 200 - 135 = 65.
            int x = r.Left + (int)((long)(Math.Min(Math.Max(p.X, MinX), MaxX) - MinX) * r.Width / width);
            int y = r.Bottom - (int)((long)(Math.Min(Math.Max(p.Y, MinY), MaxY) - MinY) * r.Height / height);
            return new Point(x, y);
        }

        protected override void drawMainContent()
        {
            Rectangle r = MainContentRectangle;
            if (r.Width < 2 || r.Height < 2) return;

            using (var pen = new Pen(Color.LightGray))
            {
                // The crosshair marks plate zero; if zero lies outside the range, toScreen clamps
                // it to the edge.
                Point origin = toScreen(Point.Empty);
                _bufferedGraphics.DrawLine(pen, r.Left, origin.Y, r.Right, origin.Y);
                _bufferedGraphics.DrawLine(pen, origin.X, r.Top, origin.X, r.Bottom);
            }

            foreach (Point recent in _recentBallPositions)
            {
                Point s = toScreen(recent);
                _bufferedGraphics.FillEllipse(Brushes.LightSteelBlue, s.X - 2, s.Y - 2, 4, 4);
            }

            Point ball = toScreen(_currentBallPosition);
            _bufferedGraphics.FillEllipse(Brushes.RoyalBlue, ball.X - BALLDIAMETER / 2, ball.Y - BALLDIAMETER / 2, BALLDIAMETER, BALLDIAMETER);

            // The grey overlay is drawn last, so it covers both the ball and the trail.
            if (!IsUsageAllowed || OutOfTolerance) drawNotAllowedRectangle();
        }
    }
}
