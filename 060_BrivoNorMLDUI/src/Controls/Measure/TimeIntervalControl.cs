/*
 * Paints a countdown as a circle. A background disc stands for StartValue, and a pie slice
 * starting at 12 o'clock shows the fraction CurrentValue / StartValue, with CurrentValue written
 * in the centre. Every property setter invalidates, so the next paint shows the change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Controls.Measure
{
    /// <summary>
    /// Restzeit eines Intervalls als Kreis: der Hintergrundkreis (BackGroundCircleBrush) ist das
    /// ganze Intervall (StartValue, s), der Sektor (WorkingCircleBrush) die verbleibende Zeit
    /// (CurrentValue, s), in der Mitte die Sekunden.
    /// </summary>
    public class TimeIntervalControl : UserControl
    {
        private float _startValue = 1;
        private float _currentValue;
        private Brush _backGroundCircleBrush = Brushes.LightGray;
        private Brush _workingCircleBrush = Brushes.Green;

        public TimeIntervalControl()
        {
            // Double buffering with all painting in WM_PAINT avoids flicker. ResizeRedraw is
            // needed because the circle size depends on the client size.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public float StartValue
        {
            get { return _startValue; }
            set { _startValue = value; Invalidate(); }
        }

        public float CurrentValue
        {
            get { return _currentValue; }
            set { _currentValue = value; Invalidate(); }
        }

        public Brush BackGroundCircleBrush
        {
            get { return _backGroundCircleBrush; }
            set { _backGroundCircleBrush = value; Invalidate(); }
        }

        public Brush WorkingCircleBrush
        {
            get { return _workingCircleBrush; }
            set { _workingCircleBrush = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            // The circle is the largest centred square less 2 pixels, and at least 1. For a 100×60
            // client, size is 58 and the circle starts at (21,1).
            int size = Math.Max(1, Math.Min(ClientSize.Width, ClientSize.Height) - 2);
            var circle = new Rectangle((ClientSize.Width - size) / 2, (ClientSize.Height - size) / 2, size, size);
            e.Graphics.FillEllipse(_backGroundCircleBrush, circle);
            // The fraction is clamped to 0..1, and a StartValue of 0 or below gives 0. For
            // StartValue 10 and CurrentValue 2.5, the fraction is 0.25.
            float part = _startValue > 0 ? Math.Max(0, Math.Min(1, _currentValue / _startValue)) : 0;
            // The slice starts at -90° and sweeps clockwise on screen, so 0.25 gives a 90° slice
            // from 12 to 3 o'clock. A fraction of 0 leaves only the background disc.
            if (part > 0) e.Graphics.FillPie(_workingCircleBrush, circle, -90, 360 * part);
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            e.Graphics.DrawString(_currentValue.ToString("0.0"), Font, Brushes.Black, circle, format);
            base.OnPaint(e);
        }
    }
}
