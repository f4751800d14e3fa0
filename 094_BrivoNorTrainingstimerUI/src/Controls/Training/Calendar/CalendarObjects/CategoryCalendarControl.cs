/*
 * Draws a category as a tile that can be dragged onto the calendar, and turns a drop into a new
 * training-module appointment. The constructors size the tile to a day column plus the shadow
 * images. drawControl subtracts the shadows again to get the tile body, then paints the gradient,
 * icon, truncated name, shadows and border. onItemDropped builds a one-hour appointment copy in
 * the slot under the tile, moves the tile back to its original rectangle, and raises the parent's
 * drop event. It keeps the copy only if its entity is no longer marked new afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    public class CategoryCalendarControl : CalendarObject
    {
        private CategoryEntity _categoryEntity = null;

        public CategoryEntity CategoryEntity
        {
            get { return this._categoryEntity; }
        }

        public CategoryCalendarControl(CalendarControl calendarControl, CategoryEntity categoryEntity) :
            base(calendarControl)
        {
            this._categoryEntity = categoryEntity;

            _rectangle.X = 0;
            _rectangle.Y = 0;
            // Width is the day column minus 7 plus the right shadow; for example, dayWidth 100 and
            // a 6 pixel wide shadow give 99. drawControl removes the shadow width again to get the
            // tile body.
            _rectangle.Width = (int)_parentCalendarControl.dayWidth - 7 + CatShadowRight.Width;
            // The 30 pixel body height plus the bottom shadow; drawControl subtracts the shadow
            // height to recover the 30.
            _rectangle.Height = 30 + CatShadowBottom.Height;
        }

        /// <summary>
        /// Places the tile at (pos, pos) with the same size as the other constructor; no category
        /// is assigned here.
        /// </summary>
        public CategoryCalendarControl(CalendarControl calendarControl, int pos) : base(calendarControl)
        {
            _rectangle.X = pos;
            _rectangle.Y = pos;
            _rectangle.Width = (int)_parentCalendarControl.dayWidth - 7 + CatShadowRight.Width;
            _rectangle.Height = 30 + CatShadowBottom.Height;
        }

        /// <summary>
        /// Loaded from the resources on first access and then shared by every instance.
        /// </summary>
        private static Image _catShadowRight = null;

        protected static Image CatShadowRight
        {
            get
            {
                if (_catShadowRight == null)
                {
                    _catShadowRight = UI.Properties.Resources.CatShadowRight;
                }

                return _catShadowRight;
            }
        }
            
        /// <summary>
        /// Same lazy, shared loading as the right shadow.
        /// </summary>
        private static Image _catShadowBottom = null;

        protected static Image CatShadowBottom
        {
            get
            {
                if (_catShadowBottom == null)
                {
                    _catShadowBottom = UI.Properties.Resources.CatShadowBottom;
                }

                return _catShadowBottom;
            }
        }

        static Font _iFOnt = new Font("Arial", 7, FontStyle.Bold);

        protected override void drawControl(System.Drawing.Graphics g)
        {
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.High;
            g.SmoothingMode = SmoothingMode.HighQuality;
            // Tile body without the right and bottom shadow strips; all later drawing is measured
            // against it.
            Rectangle r = new Rectangle(_rectangle.X, _rectangle.Y, _rectangle.Width - CatShadowRight.Width, _rectangle.Height - CatShadowBottom.Height);

            Color c = Color.FromArgb(150, Color.Aqua);

            int opacity = 180;

            // Gradient from a 0.7 modified colour to the full colour at alpha 180; while resizing,
            // the start drops to 0.6 so the tile looks different.
            if (base._resizeState == ECalendarObjectResizeState.None)
                using (var gb = new LinearGradientBrush(r, Color.FromArgb(opacity, _categoryEntity.getModifiedColor(0.7d)), Color.FromArgb(opacity, _categoryEntity.getModifiedColor(1d)), LinearGradientMode.Vertical)) g.FillRectangle(gb, r);
            else
                using (var gb = new LinearGradientBrush(r, Color.FromArgb(opacity, _categoryEntity.getModifiedColor(0.6d)), Color.FromArgb(opacity, _categoryEntity.getModifiedColor(1d)), LinearGradientMode.Vertical)) g.FillRectangle(gb, r);
            var b = new SolidBrush(Color.LightGray);
            // A 5 pixel light gray band across the top of the body.
            try { g.FillRectangle(b, r.X, r.Y, r.Width, 5); } finally { if (b != null) ((IDisposable)(b)).Dispose(); }

            int margin = 5;
            int inflate = 0;
            // Square icon area whose side is the body height minus the margin; a 30 pixel body
            // gives a 25 by 25 square at (r.X, r.Y + 5). Its right edge is where the name text
            // starts.
            Rectangle targetRectangle = new Rectangle(r.X + inflate, r.Y + margin + inflate, r.Height - margin - 2 * inflate, r.Height - margin - 2 * inflate);
            if (_categoryEntity.CategoryPicture != null)
                g.DrawImage(_categoryEntity.CategoryPicture, targetRectangle);

            // The name is drawn only when at least one database environment is registered.
            if (BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                using (var font = new Font("Arial", 8, FontStyle.Bold))
                {
                    string s = _categoryEntity.Name;
                    string shortenedString = s;

                    // Drops one trailing character at a time and appends an ellipsis until the
                    // text plus the icon edge plus 10 pixels fits inside the body. If every
                    // character is gone, the loop stops and only the ellipsis remains.
                    while (g.MeasureString(s, font).Width + targetRectangle.Right + 10 > r.Right)
                    {
                        if (shortenedString.Length > 0)
                        {
                            shortenedString = shortenedString.Remove(shortenedString.Length - 1, 1);
                            s = shortenedString + "…";
                        }
                        else
                            break;
                    }
                   
                    var b1 = new SolidBrush(Color.Black);
                    // The name starts at the icon's right edge, 11 pixels below the body top.
                    try { g.DrawString(s, font, b1, new Point(targetRectangle.Right, r.Top + 11)); } finally { if (b1 != null) ((IDisposable)(b1)).Dispose(); }
                }
            }

            // draw shadows

            //bottom
            g.DrawImage(CatShadowBottom,
                        new Rectangle(r.Left + 10, r.Bottom, r.Width + CatShadowRight.Width - 20, CatShadowBottom.Height),
                        new Rectangle(10, 0, CatShadowBottom.Width - 20, CatShadowBottom.Height), GraphicsUnit.Pixel);

            // bottom left corner
            g.DrawImage(CatShadowBottom,
                        new Rectangle(r.Left, r.Bottom, 10, CatShadowBottom.Height),
                        new Rectangle(0, 0, 10, CatShadowBottom.Height), GraphicsUnit.Pixel);

            // bottom right corner
            g.DrawImage(CatShadowBottom,
                        new Rectangle(r.Left + r.Width + CatShadowRight.Width - 10, r.Bottom, 10, CatShadowBottom.Height),
                        new Rectangle(CatShadowBottom.Width - 10, 0, 10, CatShadowBottom.Height), GraphicsUnit.Pixel);

            using (SolidBrush b2 = new SolidBrush(Color.FromArgb(0, Color.White)))
            {
                // Covers the right shadow strip, the same height as the body, before the shadow
                // image is drawn into it.
                g.FillRectangle(b2, new Rectangle(r.Right, r.Top, CatShadowRight.Width, r.Height));
            }

            //white space between category and shadow
            g.DrawImage(CatShadowRight, r.Right, r.Top, CatShadowRight.Width, r.Height);

            // The gray border is inset by one pixel so it lies inside the body and not over the
            // shadows.
            Pen blackPen = new Pen(Color.Gray, 1f);
            try { g.DrawRectangle(blackPen, Rectangle.Inflate(r, -1, -1)); } finally { if (blackPen != null) ((IDisposable)(blackPen)).Dispose(); }
            
            // Selection draws a 2 pixel light green border over the same inset rectangle.
            if (IsSelected)
            {
                blackPen = new Pen(Color.LightGreen, 2);
                try { g.DrawRectangle(blackPen, Rectangle.Inflate(r, -1, -1)); } finally { if (blackPen != null) ((IDisposable)(blackPen)).Dispose(); }
            }
        }

        protected internal override void ParentCalendarControl_MouseDown(object sender, MouseEventArgs e)
        {
            base.ParentCalendarControl_MouseDown(sender, e);

        }
        
        #region OnItemDropped
        #region onItemDropped
        /// <summary>
        /// The tile itself never moves into a slot. A copy becomes a training-module control in the
        /// slot held in _oldSlot, and the tile returns to _originalRectangle.
        /// </summary>
        protected override void onItemDropped(MouseEventArgs e)
        {/*We need to copy the category which was dropped to the target 
          *It will remain - the copy will be dragged to the mouse position*/
            TrainingModuleAppointmentEntity tma = new TrainingModuleAppointmentEntity();
            // The copy starts at the slot's time and always lasts one hour.
            tma.StartDate = _oldSlot.DateTime;
            tma.EndDate = tma.StartDate.AddHours(1);

            tma.TrainingModuleObj = new TrainingModuleEntity();
            // The new module entity only carries this tile's category.
            tma.TrainingModuleObj.CategoryObj = this._categoryEntity;
            CalendarObject newObject = new TrainingModuleCalendarControl(this._parentCalendarControl, tma);

            CalendarObjectEventArgs caleArgs = new CalendarObjectEventArgs(newObject);

            // Fills the slot, inset by one pixel at the left and right and one pixel at the
            // bottom.
            newObject.Rectangle = new System.Drawing.Rectangle(_oldSlot.Rectangle.X + 1, _oldSlot.Rectangle.Y, _oldSlot.Rectangle.Width - 2, _oldSlot.Rectangle.Height - 1);
            _parentCalendarControl.CalendarObjects.Add(newObject);
            _parentCalendarControl.RedrawImmediate(newObject);
            // Restore the tile's place first so the redraw shows it back in its original position.
            this.Rectangle = _originalRectangle;
            //we need to move the category control back and refresh it.
            _parentCalendarControl.RedrawImmediate((CalendarObject)this);
            _parentCalendarControl.DrawCurrentImage();

            // Handlers run with the new object in the event args before the check below.
            _parentCalendarControl.OnCalendarObjectDropped(caleArgs);

            // If the object's entity is still marked new after the handlers ran, the copy is
            // disposed, taken out of the calendar's objects and the data reloaded. Otherwise it
            // stays and is drawn again.
            if (caleArgs.CalendarObject.DataEntity.IsNew)
            {
                newObject.Dispose();
                _parentCalendarControl.CalendarObjects.Remove(newObject);
                _parentCalendarControl.RefreshData();
            }
            else
            {
                // first: DRAW newly added object

                _parentCalendarControl.RedrawImmediate(newObject);

                //2nd: Draw the Current image again
                _parentCalendarControl.DrawCurrentImage();

            }
        }
        #endregion


        #endregion

        /// <summary>
        /// A category tile has no data entity of its own: the getter returns null and the setter
        /// ignores its value.
        /// </summary>
        public override ICalendarObject DataEntity
        {
            get { return null; }
            set { }
        }
    }
}
