/*
 * Draws a placeholder for an empty calendar cell as a goldenrod hatched box with a light green
 * border, sized to the day width minus 7 pixels and 30 pixels high. On its first draw it copies
 * the patch of the parent's buffered bitmap beneath it into _emptyImage; Clear paints that patch
 * back and discards it, so the next draw captures again. It has no data entity and keeps its own
 * start date, and drag handling comes from the base class.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    public class EmptyCellObject:CalendarObject
    {
        private Image _emptyImage = null;
        /// <summary>
        /// Holds the start date here because DataEntity returns null, so the base StartDate would
        /// have no entity to read.
        /// </summary>
        private DateTime _startDate = DateTime.Now;
        public EmptyCellObject(CalendarControl calendarControl):base(calendarControl)
        {
            _rectangle.X = 0;
            _rectangle.Y = 0;
            // The cast truncates before subtracting: a dayWidth of 120.6 gives 120 - 7 = 113.
            _rectangle.Width = (int) _parentCalendarControl.dayWidth -7;
            _rectangle.Height = 30;
        }
        public EmptyCellObject(CalendarControl calendarControl, int pos)
            : base(calendarControl)
        {
            // The same pos is used for both X and Y, placing the cell at (pos,pos).
            _rectangle.X = pos;
            _rectangle.Y = pos;
            _rectangle.Width = (int)_parentCalendarControl.dayWidth - 7;
            _rectangle.Height = 30;
        }
        protected override void drawControl(Graphics g)
        {
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.High;
            g.SmoothingMode = SmoothingMode.HighQuality;
            if(_emptyImage == null)
            {
                // Captured only once; the image is kept until Clear releases it.
                _emptyImage = new Bitmap(_rectangle.Width+1,_rectangle.Height+1);
                Graphics g2 = global::System.Drawing.Graphics.FromImage(_emptyImage);
                // The source starts one pixel up and left and is one pixel larger: a rectangle at
                // 10,20,113,30 copies 9,19,114,31, and Clear draws it back at (9,19).
                g2.DrawImage(this._parentCalendarControl.BufferedBitmap, new Rectangle(0,0,_rectangle.Width+1,_rectangle.Height+1), new Rectangle(_rectangle.X -1,  _rectangle.Y-1, _rectangle.Width+1, _rectangle.Height+1), GraphicsUnit.Pixel);
                g2.Dispose();
        }

            // Inset by one pixel and shrunk by three so the fill and the 2-pixel border stay
            // within the captured area.
            Rectangle r = _rectangle;
            r.X += 1;
            r.Y += 1;
            r.Width -= 3;
            r.Height -= 3;
            HatchBrush br = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Goldenrod, Color.Transparent);
            try
            {
                g.FillRectangle(br,r);
            }
            finally
            {
                if (br != null)
                    br.Dispose();
            }
                Pen p = new Pen(Color.LightGreen,2f);
                try
                {
                    g.DrawRectangle(p,r);
                }
                finally
                {
                    if(p!= null)
                        p.Dispose();
                    
                }
        }
        public void Clear(Graphics g)
        {
            // Does nothing if no image was captured; with a null g the image is still disposed, so
            // the next draw captures afresh.
            if (_emptyImage !=null)
            {
                if(g!= null)
                    g.DrawImage(_emptyImage, _rectangle.X-1, _rectangle.Y-1);
                _emptyImage.Dispose();
                _emptyImage = null;
            }
        }
        protected internal override void ParentCalendarControl_MouseDown(object sender, MouseEventArgs e)
        {
            base.ParentCalendarControl_MouseDown(sender, e);
            
        }

        public override DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }
        /// <summary>
        /// An empty cell carries no business entity, and assignments to it are ignored.
        /// </summary>
        public override ICalendarObject DataEntity
        {
            get { return null; }
            set { }
        }
        static Font _iFOnt = new Font("Arial", 7, FontStyle.Bold);
    }
}
