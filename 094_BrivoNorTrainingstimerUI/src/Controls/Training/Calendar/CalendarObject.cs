/*
 * Adds mouse dragging to calendar items. MouseDown records the origin and sets a lock; MouseMove
 * with the left button held starts a Move once the pointer leaves the origin by more than one
 * pixel on either axis. On the first Move step the control is repainted with this item hidden;
 * every step then clears the old areas, picks the nearest slot, shifts the rectangle by the mouse
 * delta and outlines that slot with a dashed pen. MouseUp ends the Move, and raises onItemDropped
 * only if a drag step actually ran. StartDate reads through the entity subclasses supply, and a
 * helper brightens colours.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    public abstract class CalendarObject:AbstractCalenderObject
    {
        #region Fields
        /// <summary>
        /// True from MouseDown until the first Move step; MouseUp uses it to tell a click that
        /// never dragged from a finished drag.
        /// </summary>
        private bool _isMouseLocked = false;
        /// <summary>
        /// Last pointer position seen; each Move step offsets the rectangle by the difference and
        /// then resets it, so movement is never counted twice.
        /// </summary>
        protected Point _mouseOrigin ;
        private bool _isSelected = false;
        protected ECalendarObjectResizeState _resizeState = ECalendarObjectResizeState.None;
        /// <summary>
        /// Captured from Rectangle on the first drag step, and only for new items.
        /// </summary>
        protected Rectangle _originalRectangle;
        protected bool _isNew = false;
        /// <summary>
        /// Slot nearest the pointer during a drag; its outline is cleared on the next step and on
        /// drop.
        /// </summary>
        internal Slot _oldSlot;
        #endregion
        #region Constructor
        public CalendarObject (CalendarControl parentControl):base (parentControl)
        {
        }
        #endregion
        #region Properties
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }
        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }
        internal ECalendarObjectResizeState ResizeState
        {
            get { return _resizeState;}
        }
        #endregion
        #region Events
        #region Mouse Events
        protected internal override void ParentCalendarControl_MouseDown(object sender, MouseEventArgs e)
        {
            _isMouseLocked = true;
            _mouseOrigin = e.Location;
        }
        protected internal override void ParentCalendarControl_MouseUp(object sender, MouseEventArgs e)
        {
            base.ParentCalendarControl_MouseUp(sender, e);
            // Only a drag in progress is finished here; any other state is left as it is.
            if (_resizeState == ECalendarObjectResizeState.Move)
            {
                _parentCalendarControl.Cursor = Cursors.Default;
                _resizeState = ECalendarObjectResizeState.None;
                // Still locked means no drag step ran, so nothing moved and no drop is raised.
                if(_isMouseLocked)
                {
                    _isMouseLocked = false;
                }
                else
                {
                    _parentCalendarControl.ClearOldPosition(this.Rectangle);
                    _parentCalendarControl.ClearOldPosition(_oldSlot.Rectangle);
                    onItemDropped(e);
                }
            }
            
        }
        
        protected internal override void ParentCalendarControl_MouseMove(object sender, MouseEventArgs e)
        {
            Point location = e.Location;
            if (e.Button == MouseButtons.Left)
            {
                // With the origin at (100,50), a move to (102,50) gives an X difference of 2 and
                // starts a Move; (101,51) does not.
                if (_isMouseLocked && _resizeState == ECalendarObjectResizeState.None && (Math.Abs(_mouseOrigin.X - e.X) > 1 || Math.Abs(_mouseOrigin.Y - e.Y) > 1))
                    _resizeState = ECalendarObjectResizeState.Move;
                switch (_resizeState)
                {
                    // Resize states are recognised but cause no action during mouse movement.
                    case ECalendarObjectResizeState.LeftEnabled:
                    case ECalendarObjectResizeState.RightEnabled:
                        break;
                    case ECalendarObjectResizeState.Move:
                        // First drag step: the item is hidden while the control repaints, and the
                        // finally block re-enables drawing even if the repaint throws.
                        if(_isMouseLocked)
                        {
                            try
                            {
                                if (_isNew) _originalRectangle = this.Rectangle;
                                _disableDrawing = true;
                                _parentCalendarControl.RedrawImmediate();
                                
                            }
                            finally
                            {
                                _disableDrawing = false;
                            }
                            _isMouseLocked = false;
                        }
                        _parentCalendarControl.Cursor = Cursors.SizeAll;
                        // The previous frame's item area and slot outline are cleared before the
                        // item moves.
                        _parentCalendarControl.ClearOldPosition(this.Rectangle);
                        if(_oldSlot != null)
                            _parentCalendarControl.ClearOldPosition(_oldSlot.Rectangle);
                        _oldSlot = _parentCalendarControl.GetNearestSlot(e.Location);
                        // Origin (100,50) and pointer (105,48) move the rectangle 5 right and 2
                        // up; the origin then becomes (105,48).
                        _rectangle.X += e.X - _mouseOrigin.X;
                        _rectangle.Y += e.Y - _mouseOrigin.Y;
                        _mouseOrigin = e.Location;
                        _parentCalendarControl.RedrawImmediate(this);
                        Pen p = new Pen(Color.Black, 2f);
                        try
                        {
                            p.DashStyle = DashStyle.DashDot;
                            // The outline is inset one pixel on each side so the 2-pixel pen stays
                            // within the slot: a slot at 0,0,100,30 gives 1,1,98,28.
                            Rectangle r = _oldSlot.Rectangle;
                            r.X += 1;
                            r.Y += 1;
                            r.Width -= 2;
                            r.Height -= 2;
                            _parentCalendarControl.BufferedGraphics.DrawRectangle(p, r);
                        }
                        finally
                        {
                            if(p!= null)
                                p.Dispose();

                        }
                        // Runs last, after both the moved item and the slot outline have been
                        // drawn into BufferedGraphics.
                        _parentCalendarControl.DrawCurrentImage();
                        break;
                }
            }
        }
        /// <summary>
        /// Hook for subclasses, called on MouseUp after a completed drag once the item and slot
        /// areas are cleared.
        /// </summary>
        protected virtual void onItemDropped(MouseEventArgs e)
        {
        }
        #endregion
        #endregion
        #region Methods
        /// <summary>
        /// Alpha is kept as it is; only the red, green and blue channels are brightened.
        /// </summary>
        protected Color getAdjustedColor(Color cv)
        {
            return Color.FromArgb((int)cv.A, getAdjustedColorValue(cv.R), getAdjustedColorValue(cv.G), getAdjustedColorValue(cv.B));
            
        }
        /// <summary>
        /// Scales a channel by 1.2, rounds it and caps it at 255: 100 becomes 120, while 220 gives
        /// 264 and is capped to 255.
        /// </summary>
        protected int getAdjustedColorValue(int colVal)
        {
            int val = (int)Math.Round(colVal * 1.2);
            if (val > 255) return 255;
                else   return val;
        }
        #endregion
        #region Abstract methods
        /// <summary>
        /// Subclasses supply the business entity; by default StartDate reads and writes through it.
        /// </summary>
        public abstract ICalendarObject DataEntity { get;set;}
        public virtual DateTime StartDate
        {
            get { return DataEntity.StartDate; }
            set { DataEntity.StartDate = value; }
        }
        #endregion
    }
}
