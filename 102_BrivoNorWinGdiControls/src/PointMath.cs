/*
 * Geometry helpers. RotatePoints turns an array of points in place about a centre. GetBounds
 * returns the integer rectangle that encloses a set of points, so together they give the integer
 * extent of rotated corners.
 */
using System;
using System.Drawing;

namespace BrivoNor.Win.GdiControls
{
    /// <summary>
    /// Punktberechnungen für das Drehen von Bildern (GdiDrawingUtils.RotateImage).
    /// </summary>
    public static class PointMath
    {
        /// <summary>
        /// Dreht die Punkte im Uhrzeigersinn (wie Matrix.RotateAt) um den Mittelpunkt.
        /// </summary>
        public static void RotatePoints(PointF[] points, PointF center, double degreeAngle)
        {
            double radians = degreeAngle * Math.PI / 180.0;
            double cos = Math.Cos(radians);
            double sin = Math.Sin(radians);
            for (int i = 0; i < points.Length; i++)
            {
                double dx = points[i].X - center.X;
                double dy = points[i].Y - center.Y;
                // Applies the rotation matrix and overwrites the caller's array. Rotating (10,0)
                // about (0,0) by 90° uses cos≈0 and sin=1, giving about (0,10).
                points[i] = new PointF((float)(center.X + dx * cos - dy * sin), (float)(center.Y + dx * sin + dy * cos));
            }
        }

        /// <summary>
        /// Kleinstes ganzzahliges Rechteck, das alle Punkte enthält.
        /// </summary>
        public static Rectangle GetBounds(PointF[] points)
        {
            // Starts from the first point, so an empty array throws IndexOutOfRangeException.
            float left = points[0].X, right = points[0].X, top = points[0].Y, bottom = points[0].Y;
            foreach (PointF p in points)
            {
                left = Math.Min(left, p.X);
                right = Math.Max(right, p.X);
                top = Math.Min(top, p.Y);
                bottom = Math.Max(bottom, p.Y);
            }
            // Flooring the minimum and ceiling the maximum widens the box outward. For example,
            // left 1.2 and right 3.5 give x 1 and width 4 − 1 = 3.
            int x = (int)Math.Floor(left);
            int y = (int)Math.Floor(top);
            return new Rectangle(x, y, (int)Math.Ceiling(right) - x, (int)Math.Ceiling(bottom) - y);
        }
    }
}
