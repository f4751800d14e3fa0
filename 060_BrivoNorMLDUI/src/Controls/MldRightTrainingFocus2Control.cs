/*
 * Draws a training-recommendation panel onto the buffered graphics of the base
 * MldRightTrainingFocusControl. The panel shows an optional date at the top right, five weight
 * icons scaled to the width, and green percentage bars from the assigned TrainingsFocusEntity
 * above the icons. Below them come the focus title, a headline, and a refresh button at the bottom
 * left. Setting TrainingsFocus redraws at once, while RefreshButtonText and DateTime only store
 * values for the next draw. Each draw recomputes the refresh button rectangle, and the mouse
 * handlers hit-test against that stored rectangle; a left click inside it raises
 * RefreshButtonClick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

// Usings: BelmeVio Core
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;

// Usings: BrivoNor ZedGraph MVC

// Usings: MLD
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.UI.Properties;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.Win.GdiControls;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.UI.Controls
{
    public partial class MldRightTrainingFocus2Control : MldRightTrainingFocusControl
    {
        #region constants

        /// <summary>
        /// Width in pixels of the rectangle used for hit-testing; the filled shape reaches 15
        /// pixels further along its top edge to form a slanted right side.
        /// </summary>
        private const int REFRESHBUTTONWIDTH = 90;

        #endregion

        #region variables

        /// <summary>
        /// Rebuilt by drawRefreshButton on every draw; before the first draw it is empty, so
        /// Contains returns false for any point.
        /// </summary>
        private Rectangle _refreshButtonRectangle = new Rectangle();
        private string _refreshButtonText = "";
        private TrainingsFocusEntity _trainingsFocus = null;
        /// <summary>
        /// DateTime.MinValue serves as "no date": drawMainContent skips the date text while the
        /// field holds it.
        /// </summary>
        private DateTime _dateTime = DateTime.MinValue;

        #endregion // variables

        #region events

        public event EventHandler<MouseEventArgs> RefreshButtonClick;
        /// <summary>
        /// Raises the event only when a handler is attached, passing this control as sender and the
        /// original mouse arguments unchanged.
        /// </summary>
        private void onRefreshButtonClick(MouseEventArgs e)
        {
            if (RefreshButtonClick != null) RefreshButtonClick(this, e);
        }
        #endregion

        #region properties
        public string RefreshButtonText
        {
            set
            {
                // Stores the translated text, so the getter returns the translation rather than
                // the key that was assigned.
                _refreshButtonText = LocalizationManager.Instance.Translate(value);
            }
            get
            {
                return _refreshButtonText;
            }
        }

        public TrainingsFocusEntity TrainingsFocus
        {
            set
            {
                // The redraw that follows shows the new percentages at once; null removes the
                // bars, focus title and headline.
                _trainingsFocus = value;
                redrawImmediate();
            }
            get
            {
                return _trainingsFocus;
            }
        }

        public DateTime DateTime
        {
            get
            {
                return _dateTime;
            }
            set
            {
                // No redraw here; the new date appears on the next draw.
                _dateTime = value;
            }
        }
        #endregion // properties

        private static readonly Font FOCUSTEXTFONT = new Font("Arial", 14);
        private static readonly Font FOCUSPERCENTTEXTFONT = new Font("Arial", 8);
        /// <summary>
        /// Height of the band kept free at the bottom for the focus title, below the icons.
        /// </summary>
        private static readonly int FOCUSTEXTHEIGHT = 45;
        protected static readonly Font BAR_CAPTION_FONT = new Font("Arial", 8);
        protected static readonly Brush BAR_CAPTION_BRUSH = Brushes.Black;

        private static readonly Pen MLD_BAR_BORDER_PEN = new Pen(Brushes.LimeGreen, 1f);
        private static readonly Brush MLD_BAR_FILL_BRUSH = new SolidBrush(MldConstants.MldColors.MLD_GREEN);
        /// <summary>
        /// Gap at the top of the bar area, which also leaves room for the caption above a
        /// full-height bar.
        /// </summary>
        private static readonly int SPACE_ABOVE_BARS = 15;

        private static Pen blackPen = new Pen(Brushes.Black, 1f);

        public MldRightTrainingFocus2Control()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base handler runs first. RefreshButtonClick is raised only for a left click inside
        /// the rectangle from the last draw.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left
                && checkIfCursorIsInRefreshButton(e.Location))
            {
                onRefreshButtonClick(e);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The hand cursor appears over the refresh button or the detail button from the base
            // class, and the default cursor everywhere else.
            Cursor = (checkIfCursorIsInRefreshButton(e.Location)
                || checkIfCursorIsInDetailButton(e.Location))
                ? Cursors.Hand : Cursors.Default;
        }

        protected override void drawMainContent()
        {
            #region datetime
            // The date is right-aligned to the content width and centred vertically around y = 10,
            // using its measured text size.
            if(_dateTime != DateTime.MinValue)
            _bufferedGraphics.DrawString(DateTime.ToShortDateString(), DETAILBUTTONFONT, Brushes.Black,
               new PointF(MainContentRectangle.Width - GdiDrawingUtils.Instance.GetTextSize(DateTime.ToShortDateString(),
               DETAILBUTTONFONT).Width, 10 - GdiDrawingUtils.Instance.GetTextSize(DateTime.ToShortDateString(), DETAILBUTTONFONT).Height / 2 + 1));
            #endregion

            HeadlineText = LocalizationManager.Instance.Translate("Trainingsempfehlung");

            #region overview
            Image lastLoad100 = Resources.weightIcon1;
            Image lastLoad120 = Resources.weightIcon2;
            Image lastLoad140 = Resources.weightIcon3;
            Image lastLoad160 = Resources.weightIcon4;
            Image lastLoad180 = Resources.weightIcon5;
            // Each of five slots gives 2 pixels of space on both sides of its icon. For a width of
            // 500: slot 100, icon width 96, and icon k starts at Left + 2 + k*100.
            float tempBarWidth = (MainContentRectangle.Width / 5);
            float SPACE_BETWEEN_BARS = 2;
            tempBarWidth = tempBarWidth - 2 * SPACE_BETWEEN_BARS;
            // One scale factor, taken from the first icon's width, sets the height of all five
            // icons so they share a common top line.
            float tempFactorHeightDependingOnWidth = tempBarWidth / lastLoad100.Width;
            float tempXIncrementValue;
            tempXIncrementValue = MainContentRectangle.Left;
            float tempYValue;
            // The icons' bottom edge sits FOCUSTEXTHEIGHT above the content bottom, leaving the
            // band for the focus title.
            tempYValue = MainContentRectangle.Bottom
               - lastLoad100.Height * tempFactorHeightDependingOnWidth - FOCUSTEXTHEIGHT;
            _bufferedGraphics.DrawImage(lastLoad100, tempXIncrementValue + SPACE_BETWEEN_BARS, tempYValue,
               tempBarWidth, lastLoad100.Height * tempFactorHeightDependingOnWidth);
            _bufferedGraphics.DrawImage(lastLoad120, tempXIncrementValue + SPACE_BETWEEN_BARS * 3 + tempBarWidth, tempYValue,
               tempBarWidth, lastLoad120.Height * tempFactorHeightDependingOnWidth);
            _bufferedGraphics.DrawImage(lastLoad140, tempXIncrementValue + SPACE_BETWEEN_BARS * 5 + tempBarWidth * 2, tempYValue,
               tempBarWidth, lastLoad140.Height * tempFactorHeightDependingOnWidth);
            _bufferedGraphics.DrawImage(lastLoad160, tempXIncrementValue + SPACE_BETWEEN_BARS * 7 + tempBarWidth * 3, tempYValue,
               tempBarWidth, lastLoad160.Height * tempFactorHeightDependingOnWidth);
            _bufferedGraphics.DrawImage(lastLoad180, tempXIncrementValue + SPACE_BETWEEN_BARS * 9 + tempBarWidth * 4, tempYValue,
               tempBarWidth, lastLoad180.Height * tempFactorHeightDependingOnWidth);
            // Baseline along the top of the icons, from x = 0 to the content width.
            _bufferedGraphics.DrawLine(blackPen, 0, tempYValue, MainContentRectangle.Width, tempYValue);


            if (_trainingsFocus != null)
            {
                decimal[] numberArray = new decimal[]{
                    _trainingsFocus.LoadFocus100,
                    _trainingsFocus.LoadFocus120,
                    _trainingsFocus.LoadFocus140,
                    _trainingsFocus.LoadFocus160,
                    _trainingsFocus.LoadFocus180
                };
                int amountOfBars = numberArray.Length;
                // Bars may use the height above the icons minus the top gap.
                float barHeightMax = MainContentRectangle.Height - (lastLoad100.Height * tempFactorHeightDependingOnWidth)
                    - FOCUSTEXTHEIGHT - SPACE_ABOVE_BARS;
                float totalBarWidthIncludingSpaces = MainContentRectangle.Width / amountOfBars;
                // Bars are 40% of a fifth of the width. For a width of 500 that is 40 pixels, and
                // the first bar X is 2 + 48 - 20 = 30, centring it over the first icon (2 to 98).
                float barWidth = totalBarWidthIncludingSpaces * 0.4f;
                float currentBarFraction = 1;
                float tempCurrentBarX = SPACE_BETWEEN_BARS + tempBarWidth / 2 - barWidth / 2;
                float tempCurrentBarY = 0;
                float currentBarHeight = 0;


                // Bars and captions are drawn only when usage is allowed; the titles below are
                // drawn either way.
                if (IsUsageAllowed)
                {
                    for (int i = 0; i < numberArray.Length; i++)
                    {
                        // Values are percentages of barHeightMax. With barHeightMax 200 and a
                        // value of 50: height 100, top at Y + 200 - 100 - 1 + 15 = Y + 114. A
                        // value above 100 draws past the top of the area.
                        currentBarFraction = (float)(numberArray[i] / 100);
                        currentBarHeight = barHeightMax * currentBarFraction;
                        tempCurrentBarY = MainContentRectangle.Y + barHeightMax - currentBarHeight - 1 + SPACE_ABOVE_BARS;
                        _bufferedGraphics.FillRectangle(MLD_BAR_FILL_BRUSH,
                            tempCurrentBarX, tempCurrentBarY, barWidth, currentBarHeight);
                        _bufferedGraphics.DrawRectangle(MLD_BAR_BORDER_PEN,
                            tempCurrentBarX, tempCurrentBarY, barWidth, currentBarHeight);

                        // draw label on top of bar
                        string tempBarCaptionText = numberArray[i].ToString() + "%";
                        int tempBarCaptionTextWidth = (int)GdiDrawingUtils.Instance
                            .GetTextSize(tempBarCaptionText, BAR_CAPTION_FONT).Width;
                        int tempBarCaptionTextHeight = (int)GdiDrawingUtils.Instance
                            .GetTextSize(tempBarCaptionText, BAR_CAPTION_FONT).Height;
                        // The caption is centred on the bar and placed directly above its top
                        // edge.
                        float tempBarCaptionTextX = tempCurrentBarX + barWidth / 2 - tempBarCaptionTextWidth / 2;

                        _bufferedGraphics.DrawString(tempBarCaptionText, BAR_CAPTION_FONT, HEADLINEFONTBRUSH,
                            tempBarCaptionTextX, tempCurrentBarY - tempBarCaptionTextHeight);

                        // Steps by one icon slot (icon width plus 4), so each bar stays centred
                        // over its own icon.
                        tempCurrentBarX += (tempBarWidth + 2 * SPACE_BETWEEN_BARS);
                    }
                }

                // The focus title is centred horizontally inside the bottom band.
                _bufferedGraphics.DrawString(
                        _trainingsFocus.FocusTitle,
                    FOCUSTEXTFONT,
                    Brushes.Black,
                    new PointF(
                        MainContentRectangle.Width / 2 - GdiDrawingUtils.Instance.GetTextSize(
                            _trainingsFocus.FocusTitle, FOCUSTEXTFONT).Width / 2,
                        MainContentRectangle.Bottom - FOCUSTEXTHEIGHT / 2
                           - GdiDrawingUtils.Instance.GetTextSize(
                            _trainingsFocus.FocusTitle, FOCUSTEXTFONT).Height / 1.25f
                    ));
                // The headline uses the training type title when a type object is set, otherwise
                // the focus title. The cast assumes TrainingTypeObj is a TrainingTypeEntity.
                string tempHeadlineFocusString =
                    (_trainingsFocus.TrainingTypeObj != null
                    ? ((BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingTypeEntity)_trainingsFocus.TrainingTypeObj).Title
                    : _trainingsFocus.FocusTitle);
                _bufferedGraphics.DrawString(tempHeadlineFocusString, HEADLINEFONT, HEADLINEFONTBRUSH,
                    new PointF(MainContentRectangle.Width / 2
                       - GdiDrawingUtils.Instance.GetTextSize(tempHeadlineFocusString,
                       HEADLINEFONT).Width / 2,
                    MainContentRectangle.Top / 2 + GdiDrawingUtils.Instance.GetTextSize(tempHeadlineFocusString,
                       HEADLINEFONT).Height / 2 + 5));
            }
            #endregion

            // The refresh button is drawn after the content, so it lies on top of it; the
            // not-allowed overlay is drawn last and covers everything.
            drawRefreshButton();

            if (!IsUsageAllowed)
            {
                drawNotAllowedRectangle();
            }
        }
        #region refresh button
        /// <summary>
        /// Places an 18-pixel-high button at the content's bottom-left. It is filled as a trapezoid
        /// whose top edge runs 15 pixels past Right and slopes back to Right at the bottom. Grey
        /// edge lines follow, with a lighter line one pixel above them, and then the caption.
        /// </summary>
        private void drawRefreshButton()
        {
            // Recreated on every draw so the hit-test area follows the current content size.
            _refreshButtonRectangle = new Rectangle();
            _refreshButtonRectangle.X = MainContentRectangle.Left;
            _refreshButtonRectangle.Y = MainContentRectangle.Bottom - 18;
            _refreshButtonRectangle.Width = REFRESHBUTTONWIDTH;
            _refreshButtonRectangle.Height = 18;

            GraphicsPath tempPath = new GraphicsPath();
            tempPath.StartFigure();
            tempPath.AddLine(new Point(_refreshButtonRectangle.Left, _refreshButtonRectangle.Top),
                new Point(_refreshButtonRectangle.Right + 15, _refreshButtonRectangle.Top));
            tempPath.AddLine(new Point(_refreshButtonRectangle.Right + 15, _refreshButtonRectangle.Top),
                new Point(_refreshButtonRectangle.Right, _refreshButtonRectangle.Bottom));
            tempPath.AddLine(new Point(_refreshButtonRectangle.Right, _refreshButtonRectangle.Bottom),
                new Point(_refreshButtonRectangle.Left, _refreshButtonRectangle.Bottom));
            tempPath.CloseFigure();
            _bufferedGraphics.FillPath(Brushes.White, tempPath);
            // The path is disposed once filled, since a new one is built on each draw.
            tempPath.Dispose();

            using (Pen tempPen = new Pen(Color.FromArgb(131, 131, 131), 1))
            {
                _bufferedGraphics.DrawLine(tempPen, new Point(_refreshButtonRectangle.Left + 1, _refreshButtonRectangle.Top),
                    new Point(_refreshButtonRectangle.Right - 15, _refreshButtonRectangle.Top));
                _bufferedGraphics.DrawLine(tempPen, new Point(_refreshButtonRectangle.Right - 15, _refreshButtonRectangle.Top),
                    new Point(_refreshButtonRectangle.Right, _refreshButtonRectangle.Bottom - 1));
            }

            using (Pen tempPen = new Pen(Color.FromArgb(214, 214, 214), 1))
            {
                _bufferedGraphics.DrawLine(tempPen, new Point(_refreshButtonRectangle.Left + 1, _refreshButtonRectangle.Top - 1),
                    new Point(_refreshButtonRectangle.Right - 15 + 1, _refreshButtonRectangle.Top - 1));
                _bufferedGraphics.DrawLine(tempPen, new Point(_refreshButtonRectangle.Right - 15, _refreshButtonRectangle.Top - 1),
                    new Point(_refreshButtonRectangle.Right + 1, _refreshButtonRectangle.Bottom - 1));
            }

            // A null or empty caption leaves the button without text.
            if (_refreshButtonText != null
                && _refreshButtonText != "")
            {
                // The caption is centred in the first Width - 15 pixels and in the 18-pixel
                // height. With width 90, its centre lies at Left + 37.5.
                _bufferedGraphics.DrawString(_refreshButtonText, _detailButtonTextFont, Brushes.Black,
                new PointF(_refreshButtonRectangle.Left
                    + (_refreshButtonRectangle.Width - 15) / 2f
                    - GdiDrawingUtils.Instance.GetTextSize(_refreshButtonText, DETAILBUTTONFONT).Width / 2,
                _refreshButtonRectangle.Top + (18
                        - GdiDrawingUtils.Instance.GetTextSize(_refreshButtonText, DETAILBUTTONFONT).Height) / 2));
            }
        }
        /// <summary>
        /// Only the stored rectangle counts; the slanted tip drawn past its right edge does not.
        /// </summary>
        private bool checkIfCursorIsInRefreshButton(Point point)
        {
            return _refreshButtonRectangle.Contains(point);
        }
        #endregion
    }
}
