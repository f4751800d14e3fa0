/*
 * Provides the base for items drawn on a calendar control: each holds its required owning control
 * and a bounding rectangle used for hit testing and painting. Mouse handlers named after the
 * parent control's events are virtual and empty, so subclasses override only the ones they need.
 * Draw skips painting while _disableDrawing is set and otherwise calls the abstract drawControl.
 * Two static helpers switch a Graphics between the settings used before and after drawing text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    public abstract class AbstractCalenderObject:IDisposable
    {
        #region Fields
        /// <summary>
        /// While true, Draw paints nothing, which lets a subclass hide itself during a repaint of
        /// the parent.
        /// </summary>
        protected bool _disableDrawing = false;
        /// <summary>
        /// Bounding box in the same coordinates as mouse event locations, since HitTest compares it
        /// with e.Location.
        /// </summary>
        protected Rectangle _rectangle = new Rectangle();
        protected CalendarControl _parentCalendarControl = null;
        #endregion
        #region Constructor
        public AbstractCalenderObject(CalendarControl parentCalendarControl)
        {
            // A null control is rejected with a plain Exception, so _parentCalendarControl is
            // never null after construction.
            if (parentCalendarControl == null)
                throw new Exception("CalendarControl must not be null!");

            _parentCalendarControl = parentCalendarControl;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Rectangle is a struct, so the getter returns a copy; changing the bounds means assigning
        /// a whole new value.
        /// </summary>
        public Rectangle Rectangle
        {
            get { return _rectangle; }
            set { _rectangle = value; }
        }
        #endregion

        #region Events
        protected internal virtual void ParentCalendarControl_DoubleClick(object sender, EventArgs e)
        {
        }
        protected internal virtual void ParentCalendarControl_MouseUp(object sender, MouseEventArgs e)
        {
        }
        protected internal virtual void ParentCalendarControl_MouseDown(object sender, MouseEventArgs e)
        {
        }
        protected internal virtual void ParentCalendarControl_MouseMove(object sender, MouseEventArgs e)
        {
        }
        protected internal virtual void ParentCalendarControl_MouseLeave(object sender, MouseEventArgs e)
        {
        }
        protected internal virtual void ParentCalendarControl_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #endregion
        #region Methods
        public virtual bool isMouseInControl(MouseEventArgs e)
        {
            return HitTest(e.Location);
        }
        /// <summary>
        /// Contains counts the left and top edges as inside and the right and bottom edges as
        /// outside: with X=10 and Width=20, x=10 hits and x=30 misses.
        /// </summary>
        public bool HitTest(Point p)
        {
            return Rectangle.Contains(p);
        }
        public void Draw(Graphics g)
        {
            if (_disableDrawing) return;
            drawControl(g);
        }
        protected static void doAfterDrawString(Graphics g)
        {
            g.CompositingMode = CompositingMode.SourceCopy;
            g.CompositingQuality = CompositingQuality.Default;
            g.InterpolationMode = InterpolationMode.Bilinear;
            g.SmoothingMode = SmoothingMode.None;
        }
        /// <summary>
        /// Sets SourceOver blending before text; doAfterDrawString switches to SourceCopy, which
        /// overwrites pixels instead of blending them.
        /// </summary>
        protected static void doBeforeDrawString(Graphics g)
        {
                g.CompositingMode = CompositingMode.SourceOver;
                g.CompositingQuality = CompositingQuality.HighSpeed;
                g.InterpolationMode = InterpolationMode.Low;
                g.SmoothingMode = SmoothingMode.HighSpeed;
        }
        protected abstract void drawControl(Graphics g);
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
