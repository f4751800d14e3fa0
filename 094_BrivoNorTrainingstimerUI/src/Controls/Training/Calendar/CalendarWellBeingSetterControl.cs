/*
 * A fixed-size slider control that lets the user pick a well-being state by clicking or dragging
 * across a red-yellow-green band, storing the choice as a percentage from 0 to 100. Mouse handlers
 * turn the pointer's X position into that percentage, and each assignment triggers an immediate
 * redraw. The redraw paints the band with an arc-shaped hole, the name of the matching state
 * looked up through WellBeingStateDAC, and an indicator image placed along the arc. The percentage
 * is split into equal buckets, one per state, so state indexes and percentages convert both ways.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.UIFramework;
using BrivoNor.Win.GdiControls;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    public class CalendarWellBeingSetterControl : DoubleBufferControl
    {
        private string _currentString = "";
        private Font _textFont = new Font("Arial", 9);
        private Color _textFontClor = Color.Black;
        private int _currentPercentage = 0;
        /// <summary>
        /// Written by drawBG and read by GetIndicatorLocation, so the arc must be drawn before the
        /// indicator is placed.
        /// </summary>
        private double _currentRadius = 0;
        private Color _borderColor = Color.Black;
        private int _borderWidth = 1;
        
        /// <summary>
        /// Starts true, so pointer movement before any button press already updates the value;
        /// OnMouseUp clears it.
        /// </summary>
        private bool isClicked = true;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fixed control size; OnResize forces it back to these values.
        /// </summary>
        const int CTLHEIGHT = 50;
        const int CTLWIDTH = 200; 
        const int RECTANGLEBOTTOMHEIGHT = 30;
        const int TEXTSPACING = 2;

        public CalendarWellBeingSetterControl()
            : base ()
        {
            InitializeComponent();
            this.ParentChanged += new EventHandler(CalendarWellBeingSetterControl_ParentChanged);
        }

        private void CalendarWellBeingSetterControl_ParentChanged(object sender, EventArgs e)
        {
        }

        private void Parent_HandleCreated(object sender, EventArgs e)
        {
            // The value 50 puts the indicator in the middle of the 0 to 100 range.
            CurrentPercentage = CTLHEIGHT;
        }

        #region PROPERTIES

        public int CurrentWellBeingStateID
        {
            get
            {
                List<WellBeingStateEntity> lstWBS = WellBeingStateDAC.Instance.FindAll();
                // Each state gets an equal bucket of 100 / count percent; with 5 states the bucket
                // is 20, so 45 maps to index 2.
                int wbsID = CurrentPercentage / (100 / lstWBS.Count);
                // Only 100 falls past the last bucket when the count divides 100 evenly (100 / 20
                // = 5), so it is pulled back to the last index. With 3 states the bucket is 33, so
                // 99 gives 3 and is pulled back to 2 as well.
                if (wbsID >= lstWBS.Count) wbsID = lstWBS.Count - 1;
                // The result is the bucket index, not an ID read from an entity.
                return wbsID;
            }                    
        }

        public void SetCurrentPercentageOverCurrentWellBeingState(int wellBeingState)
        {
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
                return;

            List<WellBeingStateEntity> lstWBS = WellBeingStateDAC.Instance.FindAll();

            // Aims at the middle of the bucket: with 5 states and state 2 this gives 20 * 2 + 10 =
            // 50.
            CurrentPercentage = 100 / lstWBS.Count * wellBeingState + 100 / lstWBS.Count / 2;
        }

        public String CurrentString
        {
            get
            {
                if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
                    return "";

                List<WellBeingStateEntity> lstWBS = WellBeingStateDAC.Instance.FindAll();
                // Sorting by ID makes the bucket index select states in ID order.
                lstWBS.Sort(delegate(WellBeingStateEntity wb1, WellBeingStateEntity wb2)
                {
                    return wb1.WellBeingStateID.CompareTo(wb2.WellBeingStateID);
                });

                int wellBeingState = CurrentPercentage / (100 / lstWBS.Count);
                if (wellBeingState >= lstWBS.Count)
                    wellBeingState = lstWBS.Count - 1;

                // The getter always recomputes from CurrentPercentage, so a value stored through
                // the setter is replaced on the next read.
                _currentString = lstWBS[wellBeingState].Name;
                return _currentString; 
            }
            set
            {
                _currentString = value;
            }
        }

        public Font TextFont
        {
            get { return _textFont; }
            set { _textFont = value; }
        }

        public Color TextFontClor
        {
            get { return _textFontClor; }
            set { _textFontClor = value; }
        }

        public int CurrentPercentage
        {
            get { return _currentPercentage; }
            set 
            { 
                // Out-of-range values are ignored rather than clamped, but the redraw still
                // happens.
                if (value <= 100 && value >= 0)
                    _currentPercentage = value;

                redrawImmediate();
            }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        public int BorderWidth
        {
            get
            {
                return _borderWidth;
            }
            set
            {
                _borderWidth = value;
            }
        }
        #endregion

        #region EVENTS

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            isClicked = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing capture ends the drag started in OnMouseMove.
            Capture = false;
            isClicked = false;
        }
        
        protected override void OnMouseClick(MouseEventArgs e)
        {            
            base.OnMouseClick(e);
            // Reuses the move logic so a single click sets the value while the press flag is set.
            OnMouseMove(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Capturing while a button is held keeps move events arriving when the pointer leaves
            // the control during a drag.
            if (Control.MouseButtons != MouseButtons.None)
                Capture = true;
            if (isClicked)
            {                
                // Maps X across the inner width: width 200 and border 1 give 100 / 198 * 99 = 50.
                // X = 199 gives 100.5, cast to 100; negative X or X = 200 falls outside 0 to 100
                // and is dropped by the setter.
                CurrentPercentage = (int) (100d / (Width - 2d * BorderWidth) * e.X);
            }
        }

        public override void RedrawImage()
        {
            base.RedrawImage();

            drawGraphics();
            
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Undoes any resize; the nested resize this raises finds the size already set.
            Width = CTLWIDTH;
            Height = CTLHEIGHT;
        }

        #endregion

        #region DRAWING

        /// <summary>
        /// Order matters: later calls paint over earlier ones, and drawBG sets _currentRadius
        /// before drawIndicator uses it.
        /// </summary>
        private void drawGraphics()
        {
            drawBG();

            drawStrings();

            drawIndicator(CurrentPercentage);
        }

        private void drawStrings()
        {
            using (SolidBrush brush = new SolidBrush(TextFontClor))
            {
                // The text is cut to fit inside the borders with a 4 pixel margin, and its X is
                // 100 minus half its measured width, centring it in the 200 pixel control.
                _bufferedGraphics.DrawString(GdiDrawingUtils.Instance.GetFittingString(CurrentString, TextFont, CTLWIDTH - 2 * BorderWidth - 4), TextFont, brush, new Point(100 - (int)GdiDrawingUtils.Instance.GetTextWidth(CurrentString, TextFont) / 2, BorderWidth + 2));

            }
        }

        private void drawIndicator(int percentage)
        {
            Point cLoc = GetIndicatorLocation(percentage);

            _bufferedGraphics.DrawImage(Properties.Resources.WeekSummaryControlIndicator, cLoc.X , cLoc.Y);
        }

        public Point GetIndicatorLocation(int percentage)
        {
            double xCenter = 0;
         
            // Two pixels per percent at the fixed width of 200.
            xCenter = this.Width / 100d * percentage; 


            // Keeps the whole indicator image inside the borders; the side it is pushed to is
            // picked by comparing with the middle, 100.
            if (!(xCenter > BorderWidth + Properties.Resources.WeekSummaryControlIndicator.Width / 2d
                && xCenter < CTLWIDTH - BorderWidth - Properties.Resources.WeekSummaryControlIndicator.Width / 2d))
            {
                if (xCenter < 100)
                    xCenter = BorderWidth + Properties.Resources.WeekSummaryControlIndicator.Width / 2d;
                else
                    xCenter = CTLWIDTH - BorderWidth - Properties.Resources.WeekSummaryControlIndicator.Width / 2d;
            }

            int yCenter = RECTANGLEBOTTOMHEIGHT / 2;
            int cLines = CTLWIDTH - 2 * BorderWidth;
            var cDistance = xCenter - cLines / 2d;
            var cBetrag = Math.Abs(cDistance);
            // The lift grows with distance from the middle, using the arc radius, so the indicator
            // rises toward the ends as the arc does. At 50 percent with border 1, the distance is
            // 100 - 99 = 1 and the radius is 334.2, so the lift is about 0.0015.
            var cHoehe = cBetrag * Math.Tan(Math.Asin(cBetrag/((_currentRadius * 2))));
            var offset = cHoehe - 20 + BorderWidth;
            
            // Returns the image's top-left corner. In the 50 percent case the offset is about -19,
            // so Y is round(15 + 19) minus half the image height plus 2, which is 34 minus half
            // the height plus 2.
            return new Point((int)Math.Round(xCenter - Properties.Resources.WeekSummaryControlIndicator.Width / 2), (int)Math.Round(yCenter - offset) - Properties.Resources.WeekSummaryControlIndicator.Height / 2 + 2);
        }

        private void drawBG()
        {
            using (var brush = new SolidBrush(BackColor))
            {
                _bufferedGraphics.FillRectangle(brush, ClientRectangle);              
            }

            // The band spans the inner width, 198 by 30 with border 1.
            using (Bitmap bmpBackground = new Bitmap(CTLWIDTH - 2 * BorderWidth, RECTANGLEBOTTOMHEIGHT))
            using (Graphics g = Graphics.FromImage(bmpBackground))
            {
                #region CALC SECTIONS

                Rectangle sectionLeft = new Rectangle(new Point(0, 0), new Size(bmpBackground.Width / 2, bmpBackground.Height));
                Rectangle sectionRight = new Rectangle(new Point(sectionLeft.Width, 0), new Size(bmpBackground.Width - sectionLeft.Width, bmpBackground.Height));

                using (var lBrush = new System.Drawing.Drawing2D.LinearGradientBrush(sectionLeft, System.Drawing.Color.Red, System.Drawing.Color.Yellow, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                    g.FillRectangle(lBrush, sectionLeft);
                using (var rBrush = new System.Drawing.Drawing2D.LinearGradientBrush(sectionRight, System.Drawing.Color.Yellow, System.Drawing.Color.Green, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                    g.FillRectangle(rBrush, sectionRight);

                // Draws a yellow line on the boundary where the two gradients meet.
                g.DrawLine(Pens.Yellow, sectionRight.Location, sectionRight.Location + new Size(0, sectionRight.Height));

                #endregion
                #region CALC CIRCLE
                var yZentrum = (int)(bmpBackground.Height / 2);
                // Radius of the circle that passes through the band's top corners and whose lowest
                // point is at half the band height: (4h² + W²) / 8h. With h = 15 and W = 198 this
                // is 40104 / 120 = 334.2.
                var p = (4 * Math.Pow(yZentrum, 2) + Math.Pow(bmpBackground.Width, 2)) / (8 * yZentrum);
                _currentRadius = p;
                var sizeCircle = (int)(p * 2);
                var xCenter = bmpBackground.Width / 2 - sizeCircle / 2;
                // The bounding box's top is one diameter above the lowest point, so the circle
                // bottoms out at yZentrum.
                var yCenter = yZentrum - sizeCircle;

                Rectangle recCircle = new Rectangle(xCenter, yCenter, sizeCircle, sizeCircle);

                //-> Hier das Hintergrundloch mit Hintergrundfarbe "ausmalen".
                using (SolidBrush cBrush = new SolidBrush(BackColor))
                {
                    // Filling with BackColor cuts the arc-shaped hole out of the top of the band.
                    g.FillEllipse(cBrush, recCircle);
                }

                using (Pen cPen = new Pen(Brushes.LightGray, 2f))
                {
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    cPen.LineJoin = System.Drawing.Drawing2D.LineJoin.MiterClipped; 
                    g.DrawEllipse(cPen, recCircle);
                }

                #endregion

                // Placed at 30 - 10 - border, giving Y 19 with border 1, so the band's bottom sits
                // at 49 inside the 50 pixel height.
                _bufferedGraphics.DrawImage(bmpBackground, 
                    BorderWidth, 
                    RECTANGLEBOTTOMHEIGHT - 10 - BorderWidth);
            }

            Rectangle borderRect = ClientRectangle;
            // Insets by half the pen width so the centred pen stays inside the client area; the -1
            // below keeps the right and bottom edges visible.
            borderRect.Inflate((int)(-(float)BorderWidth / 2), (int)(-(float)BorderWidth / 2));
            using (Pen pen = new Pen(BorderColor, BorderWidth)) 
            {
                _bufferedGraphics.DrawRectangle(pen,
                    borderRect.X,
                    borderRect.Y,
                    borderRect.Width - 1,
                    borderRect.Height - 1);
            }
        }

        #endregion

        #region STANDARD CONTAINER

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the designer container created in InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #endregion
    }
}
