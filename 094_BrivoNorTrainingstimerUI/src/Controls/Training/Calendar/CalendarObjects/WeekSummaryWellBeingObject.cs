/*
 * Draws one week's summary box on the calendar and turns clicks on it into period actions.
 * drawControl paints in layering order: a header strip in the week's start colour above a framed
 * body, then a 45-pixel gauge at the bottom (a red-yellow-green gradient cut by a white arc), then
 * an indicator placed along that arc from the week's average well-being percent, and finally the
 * week name and totals centred in the body. The arc radius found while drawing the gauge is kept
 * in a field for the indicator step, so these two steps must run in that order.
 */
using BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.UI.Properties;
using BrivoNor.Win.GdiControls;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    public class WeekSummaryWellBeingObject : AbstractWeekSummaryObject
    {
        private Image _bgImage = null;

        public Image BgImage
        {
            get
            {
                // The resource is copied into a new Bitmap on first read, and that copy is
                // returned on every later read.
                if (_bgImage == null)
                {
                    _bgImage = new Bitmap(Resources.WeekSummaryControlBase);

                }
                return _bgImage;
            }
        }

        private Image _wellBeingImage = null;

        public Image WellBeingImage
        {
            get
            {
                // Same lazy copy-once caching as BgImage.
                if (_wellBeingImage == null)
                    _wellBeingImage = new Bitmap(Resources.subjektiveswohlbefinden);

                return _wellBeingImage;
            }
        }
        public WeekSummaryWellBeingObject(WeekSummary weekSummaryEntity, CalendarControl parentControl)
            : base(parentControl)
        {
            _weekSummaryEntity = weekSummaryEntity;
        }

        /// <summary>
        /// Fixed pixel heights of the gauge strip at the bottom and the header strip at the top;
        /// the framed body gets the height that remains.
        /// </summary>
        private const int BACKGROUND_WELLBEINGSTATEBOX_HEIGHT = 45;
        private const int BACKGROUND_BOXHEADER_HEIGHT = 20;
        
        /// <summary>
        /// Arc radius in pixels, written by drawWellBeingState and read by drawIndicator; it stays
        /// 0 until the first draw.
        /// </summary>
        private double _currentRadius;
        private WeekSummary _weekSummaryEntity;
        
        public WeekSummary WeekSummaryEntity
        {
            get { return _weekSummaryEntity; }
            set { _weekSummaryEntity = value; }
        }
        protected override void drawControl(Graphics g)
        {
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.High;
            g.SmoothingMode = SmoothingMode.HighQuality;


            // Each step paints over the previous ones, and drawWellBeingState must set
            // _currentRadius before drawIndicator reads it.
            drawBgImage(g);
            drawWellBeingState(g);
            drawIndicator(g);
            drawStrings(g);
        }

        private void drawBgImage(Graphics g)
        {
            Color backColor = _weekSummaryEntity.StartColor;
            Rectangle boxHeaderRect = new Rectangle(_rectangle.X, _rectangle.Y, _rectangle.Width, BACKGROUND_BOXHEADER_HEIGHT);
            // Both gradient colours are the same, so the header is a solid fill of StartColor.
            using (LinearGradientBrush brush = new LinearGradientBrush(boxHeaderRect, backColor, backColor, LinearGradientMode.Horizontal))
            {
                g.FillRectangle(brush, boxHeaderRect);
            }

            using (Pen pen = new Pen(Color.Black))
            {
                g.DrawRectangle(pen, boxHeaderRect);

                // The body lies between header and gauge with a 2-pixel gap above the gauge; for
                // example, a height of 150 gives 150 - 20 - 45 - 2 = 83.
                int boxBackLayerHeight = _rectangle.Height - BACKGROUND_BOXHEADER_HEIGHT - BACKGROUND_WELLBEINGSTATEBOX_HEIGHT - 2;
                Rectangle boxBackLayer = new Rectangle(_rectangle.X, _rectangle.Y + BACKGROUND_BOXHEADER_HEIGHT,
                                                               _rectangle.Width,
                                                               boxBackLayerHeight
                                                               );
                g.DrawRectangle(pen, boxBackLayer);
            }
        }
        private void drawWellBeingState(Graphics g)
        {

            // The gauge is drawn into an off-screen bitmap at local coordinates, so anything
            // outside its 45-pixel height, including most of the large circle, is clipped away
            // before it is copied into place.
            Bitmap stateBoxBitmap = new Bitmap(_rectangle.Width, BACKGROUND_WELLBEINGSTATEBOX_HEIGHT);
            using (Graphics innerGraphics = Graphics.FromImage(stateBoxBitmap))
            {
                Rectangle leftBackgroundRect = new Rectangle(0, 0, _rectangle.Width / 2, BACKGROUND_WELLBEINGSTATEBOX_HEIGHT);
                using (LinearGradientBrush leftBrush = new LinearGradientBrush(leftBackgroundRect, Color.Red, Color.Yellow, LinearGradientMode.Horizontal))
                    innerGraphics.FillRectangle(leftBrush, leftBackgroundRect);

                Rectangle rightBackgroundRect = new Rectangle(_rectangle.Width / 2, 0, _rectangle.Width / 2, BACKGROUND_WELLBEINGSTATEBOX_HEIGHT);
                using (LinearGradientBrush rightBrush = new LinearGradientBrush(rightBackgroundRect, Color.Yellow, Color.Green, LinearGradientMode.Horizontal))
                    innerGraphics.FillRectangle(rightBrush, rightBackgroundRect);

                // The halves meet in yellow at the midpoint, and this yellow line covers the seam
                // between the two gradients.
                innerGraphics.DrawLine(Pens.Yellow, rightBackgroundRect.Location, rightBackgroundRect.Location + new Size(0, rightBackgroundRect.Height));

                double eigenwert = 22.5;
                double diameter = _rectangle.Width;


                // eigenwert is the sagitta h and the width is the chord c of a circular arc; (4h²
                // + c²) / (8h) is the radius of the circle through both top corners and through
                // the point h below the chord's centre. The next line adds back the h subtracted
                // here. For width 100 this gives (2025 + 10000) / 180 ≈ 66.8.
                _currentRadius = (4 * Math.Pow(eigenwert, 2) + Math.Pow(diameter, 2)) / (8 * eigenwert) - eigenwert;
                _currentRadius += eigenwert;

                // The cast applies before the multiplication, so 66.8 becomes 66 × 2 = 132. The
                // circle is centred horizontally with its bottom at y = 22; for width 100 it spans
                // x -16..116 and y -110..22, leaving only a white cap visible below the top edge.
                int ellipseH = (int)_currentRadius * 2;
                int ellipseX = _rectangle.Width / 2 - ellipseH / 2;
                int ellipseY = (int)eigenwert - ellipseH;

                Rectangle ellipseRect = new Rectangle(ellipseX, ellipseY, ellipseH, ellipseH);
                innerGraphics.FillEllipse(Brushes.White, ellipseRect);

                innerGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (Pen ellipsePen = new Pen(Brushes.LightGray, 2f))
                {
                    ellipsePen.LineJoin = LineJoin.MiterClipped;
                    innerGraphics.DrawEllipse(ellipsePen, ellipseRect);
                }
                // The fixed label is centred horizontally and placed 3 pixels above the gauge
                // bottom, below the arc's lowest point.
                Font measureFont = new Font("Arial", 7f, FontStyle.Bold);
                string measureString = "LEISTUNGSBEREITSCHAFT";
                SizeF measureStringSize = innerGraphics.MeasureString(measureString, measureFont);
                using (SolidBrush measureStringBrush = new SolidBrush(Color.Black))
                {
                    innerGraphics.DrawString(measureString, measureFont, measureStringBrush, (_rectangle.Width - measureStringSize.Width) / 2, BACKGROUND_WELLBEINGSTATEBOX_HEIGHT - measureStringSize.Height - 3);
                }
                measureFont.Dispose();
            }
            // The gauge bitmap is copied unscaled onto the bottom 45 pixels of the object's
            // rectangle and then framed in black.
            g.DrawImage(stateBoxBitmap, new Rectangle(_rectangle.X, _rectangle.Y + _rectangle.Height - BACKGROUND_WELLBEINGSTATEBOX_HEIGHT, _rectangle.Width, BACKGROUND_WELLBEINGSTATEBOX_HEIGHT));
            stateBoxBitmap.Dispose();

            Rectangle wellBeingRect =
                new Rectangle(_rectangle.X, _rectangle.Y + _rectangle.Height - BACKGROUND_WELLBEINGSTATEBOX_HEIGHT, _rectangle.Width, BACKGROUND_WELLBEINGSTATEBOX_HEIGHT);
            using (Pen pen = new Pen(Color.Black))
            {
                g.DrawRectangle(pen, wellBeingRect);
            }
        }

        private void drawIndicator(Graphics g)
        {
            // A value of -1 means the week has no well-being average, so no indicator is drawn.
            if (_weekSummaryEntity.WellBeingSateAveragePercent == -1)
                return;

            int wellBeingStateBoxY = _rectangle.Y + _rectangle.Height - BACKGROUND_WELLBEINGSTATEBOX_HEIGHT;
            Bitmap indicatorImage = Resources.WeekSummaryControlIndicator;
            // This is the indicator's horizontal travel; pos maps 0..100 percent linearly onto it,
            // measured from the rectangle's left edge.
            double width = _rectangle.Width - 9 + indicatorImage.Width / 2;
            double pos = (width / 100) * _weekSummaryEntity.WellBeingSateAveragePercent;

            // Y lifts the indicator to follow the arc as it rises away from the centre: a is the
            // horizontal distance from the midpoint, and Y = a × tan(asin(a / 2r)). At 50 percent
            // a is 0, so Y is 0 and the indicator sits at the arc's lowest point.
            double rad = pos - width / 2;
            double a = Math.Abs(rad);
            double aHelper = (a) / (_currentRadius * 2);
            double aHelper2 = Math.Asin(aHelper);
            double aHelper3 = Math.Tan(aHelper2);
            double Y = a * aHelper3;

            // The image's left edge sits at pos, and its top sits the image height plus 2 pixels
            // below the gauge top, raised by Y.
            g.DrawImage(indicatorImage, (int)Math.Round(_rectangle.X + pos), (int)Math.Round(wellBeingStateBoxY - Y)  + indicatorImage.Height + 2);
            indicatorImage.Dispose();
        }
        
        private void drawStrings(Graphics g)
        {
            // Text may use the width minus 7 pixels of padding and border, and the body height
            // between header and gauge; for example, 100 × 150 gives 93 × 85.
            int maxWidth = _rectangle.Width - 6 - 1;//minus left/right padding/border
            int maxHeight = _rectangle.Height - BACKGROUND_BOXHEADER_HEIGHT - BACKGROUND_WELLBEINGSTATEBOX_HEIGHT;
            int top;
            int left = 0;

            using (Font periodNameFont = new Font("Arial", 7f))
            {
                using (SolidBrush periodNameStringBrush = new SolidBrush(Color.FromArgb(51, 51, 51)))
                {
                    // The week name is fitted to maxWidth by GetFittingString and drawn at a fixed
                    // offset inside the header.
                    g.DrawString(GdiDrawingUtils.Instance.GetFittingString(_weekSummaryEntity.Name, periodNameFont, maxWidth),
                                 periodNameFont,
                                 periodNameStringBrush,
                                 new Point(_rectangle.X + 7, _rectangle.Y + 6)
                                 );
                }
            }

            List<TextLine> textLines = new List<TextLine>();
            // The format string keeps one decimal, so 7.04 is shown as 7.0 WEH.
            textLines.Add(new TextLine(new Font("Arial", 9f, FontStyle.Bold), _weekSummaryEntity.ValueUnitSum.ToString("0.0") + " WEH"));
            // The description brush wraps all the drawing below so it stays alive through the
            // DrawString calls; Color holds a packed ARGB integer.
            using (SolidBrush valueUnitDescBrush = new SolidBrush(Color.FromArgb(_weekSummaryEntity.ValueUnitDescriptionObj.Color)))
            {
                textLines.Add(new TextLine(new Font("Arial", 11f, FontStyle.Bold), _weekSummaryEntity.ValueUnitDescriptionObj.Name, valueUnitDescBrush));
                textLines.Add(new TextLine(new Font("Arial", 7f, FontStyle.Regular), "Gesamt-Zeit: " + _weekSummaryEntity.DurationString));
                textLines.Add(new TextLine(new Font("Arial", 7f, FontStyle.Regular), "Gesamt-Serien: " + _weekSummaryEntity.NumSeries));
                textLines.Add(new TextLine(new Font("Arial", 7f, FontStyle.Regular), "Gesamt-WH: " + _weekSummaryEntity.NumIterations));

                // The first pass totals the heights of the lines that fit under maxHeight,
                // skipping any line that would overflow while still counting later ones. For
                // example, heights 15, 18, 12, 12, 12 with maxHeight 50 count 15 + 18 + 12 = 45.
                int availableTextHeight = 0;
                int textHeight = 0;
                foreach (TextLine textLine in textLines)
                {
                    textHeight = (int)GdiDrawingUtils.Instance.GetTextHeight(textLine.Text, textLine.Font);
                    if (availableTextHeight + textHeight < maxHeight)
                        availableTextHeight += textHeight;
                }

                // This centres the counted block vertically in the body: with maxHeight 50 and 45
                // counted, top starts 2 pixels below the header.
                top = _rectangle.Y + BACKGROUND_BOXHEADER_HEIGHT + (maxHeight - availableTextHeight) / 2;

                // The second pass centres each fitted line horizontally and draws it only if it
                // ends above the body's bottom; top advances only for drawn lines, so a skipped
                // line leaves no gap.
                foreach (TextLine textLine in textLines)
                {
                    string fittingText = GdiDrawingUtils.Instance.GetFittingString(textLine.Text, textLine.Font, maxWidth);
                    left = _rectangle.X + _rectangle.Width / 2 - (int)GdiDrawingUtils.Instance.GetTextWidth(fittingText, textLine.Font) / 2;
                    textHeight = (int)GdiDrawingUtils.Instance.GetTextHeight(fittingText, textLine.Font);
                    if (top + textHeight < _rectangle.Y + BACKGROUND_BOXHEADER_HEIGHT + maxHeight)
                    {
                        g.DrawString(fittingText,
                                     textLine.Font,
                                     textLine.FontBrush,
                                     new Point(left, top)
                                     );
                        top += textHeight;
                    }
                }

                // Each TextLine font was created inline above, so all of them are disposed here
                // once drawing is finished.
                foreach (TextLine textLine in textLines)
                    textLine.Font.Dispose();
            }
        }

        protected internal override void ParentCalendarControl_MouseClick(object sender, MouseEventArgs e)
        {
            // The base handler runs first. A left click requests EditPeriod when the week has a
            // period and AddPeriod otherwise; a right click always requests DeletePeriod; other
            // buttons raise nothing.
            base.ParentCalendarControl_MouseClick(sender, e);
            CalendarActionEventArg arg;
            if (e.Button == MouseButtons.Left)
            {
                if (WeekSummaryEntity.PeriodEntity != null)
                {
                    arg = new CalendarActionEventArg(CalendarActionEnum.EditPeriod, this);
                }
                else
                {
                    arg = new CalendarActionEventArg(CalendarActionEnum.AddPeriod, this);
                }

                _parentCalendarControl.OnCalendarAction(this, arg);
            }

            if ((e.Button == MouseButtons.Right))
            {
                arg = new CalendarActionEventArg(CalendarActionEnum.DeletePeriod, this);
                _parentCalendarControl.OnCalendarAction(this, arg);
            }
        }
    }
}
