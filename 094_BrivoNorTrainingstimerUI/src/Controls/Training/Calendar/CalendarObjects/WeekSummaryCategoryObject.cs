#region Class - using
//***************************************
//using
//***************************************

#region System
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
#endregion
using BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

#endregion

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    /// <summary>
    /// Represents a Themisworks Calendar Block containing Week Summary Entity
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Calendar is controle with class coupling")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Calendar is controle with class coupling")]
    public class WeekSummaryCategoryObject : AbstractWeekSummaryObject
    {
        #region Class - init

        #region Constants

        /// <summary>
        /// Gap in pixels above and below the pie inside the border; with the 1-pixel border pen, a
        /// 100-pixel-high block gives a pie side of 100 - 2 - 30 = 68.
        /// </summary>
        private const int CAKEBORDERSPACINGTOPBOTTOM = 15;

        private const int CAKEBORDERSPACINGLEFT = 5;

        private const string NODATATEXT = "kein Training";
        private static readonly Color BACKGROUNDCOLOR = Color.LightBlue;
        private static readonly Pen BACKGROUNDBORDERPEN = new Pen(Brushes.Black, 1f);

        private static readonly Pen CAKEPEN = new Pen(Brushes.White);

        private static readonly Font NODATATEXTFONT = new Font(new FontFamily("Verdana"), 12);
        /// <summary>
        /// Height of one legend line; legend lines stack upward from the bottom edge by this
        /// amount.
        /// </summary>
        private static int LEGENDBOXHEIGHT = 16;
        private static readonly int LEGENDTEXTSPACELEFT = 3;
        /// <summary>
        /// Static, so one background bitmap is shared by every instance and keyed only on size; the
        /// initial 1x1 bitmap forces a rebuild on the first real draw.
        /// </summary>
        private static Bitmap _cachedBackGroundImage = new Bitmap(1, 1);

        #endregion Constants

        #region Fields

        private WeekSummary _weekSummaryEntity;

        /// <summary>
        /// Cleared and refilled on each pie draw with the legend blocks just painted, so it holds
        /// only the latest draw's blocks.
        /// </summary>
        private List<LegendObject> _legendObjectList = new List<LegendObject>();

        #endregion Fields

        #region Properties

        public WeekSummary WeekSummaryEntity
        {
            get { return _weekSummaryEntity; }
            set { _weekSummaryEntity = value; }
        }

        public List<LegendObject> LegendObjectList
        {
            get { return _legendObjectList; }
            set { _legendObjectList = value; }
        }

        #endregion Properties

        #endregion Class - init

        #region Constructors

        public WeekSummaryCategoryObject(WeekSummary weekSummaryEntity, CalendarControl parentControl) : base(parentControl)
        {
            _weekSummaryEntity = weekSummaryEntity;
        }

        #endregion Constructors

        #region Methods

        #region Protected Class - Methods

        /// <summary>
        /// The drawControl function draws the week summary block on the calendar
        /// </summary>
        /// <param name="g"> Graphics to draw on </param>
        protected override void drawControl(Graphics g)
        {
            // Fast, low-quality settings for the background copy; the method ends by switching to
            // high-quality settings and SourceOver, whatever the Graphics had on entry.
            g.CompositingMode = CompositingMode.SourceCopy;
            g.CompositingQuality = CompositingQuality.Default;
            g.InterpolationMode = InterpolationMode.Low;
            g.SmoothingMode = SmoothingMode.None;

            drawBackground(g);

            // A null or empty category list shows the message instead of the pie.
            if (_weekSummaryEntity.CategoryValueUnitLst == null || _weekSummaryEntity.CategoryValueUnitLst.Count <= 0)
            {
                drawNoDataMsg(g);
            }
            else
            {
                drawCakeDiagram(g);
            }
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.High;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.CompositingMode = CompositingMode.SourceOver;
        }

        #endregion Protected Class - Methods

        #region Private Class - Methods

        #region Draw
        private void drawNoDataMsg(Graphics g)
        {
            SizeF msgSize = getTextSize(NODATATEXT, NODATATEXTFONT);
            

            // Centres the message: for a 200x100 block at the origin and an 80x20 text, the
            // position is (100 - 40, 50 - 10) = (60, 40); the text sizes are cast to int before
            // halving.
            PointF pos = new PointF(_rectangle.Location.X + (_rectangle.Width/2 - ((int)msgSize.Width/2)), _rectangle.Location.Y + (_rectangle.Height/2 - (int)msgSize.Height/2));
            doBeforeDrawString(g);
            g.DrawString(NODATATEXT, NODATATEXTFONT, Brushes.DarkGray, pos);
            doAfterDrawString(g);
        }

        /// <summary>
        /// Measures on a throwaway 1x1 bitmap so the result does not depend on the caller's
        /// Graphics state; both the Graphics and the bitmap are disposed on return.
        /// </summary>
        private SizeF getTextSize(string text, Font font)
        {
            using (Bitmap tempImage = new Bitmap(1, 1))
            using (Graphics graph = Graphics.FromImage(tempImage))
            {
                return graph.MeasureString(text, font);
            }
        }

        /// <summary>
        /// This function draws cake diagram with a legend.
        /// </summary>
        /// <param name="g"></param>
        [SuppressMessage("Microsoft.Maintainability", "CA1503:AvoidExcessiveComplexity", Justification = "Calendar is a complex control")]
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification = "Message has to be checked")]
        private void drawCakeDiagram(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            var borderOffset = (int)BACKGROUNDBORDERPEN.Width;
            // The pie is a square as tall as the block, less the border on both sides and the top
            // and bottom gaps.
            int circleSideSize = _rectangle.Height - (borderOffset * 2) - (2*CAKEBORDERSPACINGTOPBOTTOM);
            Rectangle circleRect = new Rectangle(_rectangle.X + borderOffset + CAKEBORDERSPACINGLEFT, _rectangle.Y + borderOffset + CAKEBORDERSPACINGTOPBOTTOM, circleSideSize, circleSideSize);
            float oldStartAngle = 0;
            float newAngle = 0;
            // The legend starts right of the pie at the bottom of the block: for a block at X, Y
            // with height 100 and width W, the first line sits at X + 76, Y + 83 and is W - 77
            // wide.
            Rectangle legendRect = new Rectangle(_rectangle.X + CAKEBORDERSPACINGLEFT + circleRect.Width + (borderOffset*2) + 1, _rectangle.Y + _rectangle.Height - LEGENDBOXHEIGHT - borderOffset, _rectangle.Width - (borderOffset*4) - CAKEBORDERSPACINGLEFT - circleRect.Width, LEGENDBOXHEIGHT);
          
            _legendObjectList.Clear();

            doBeforeDrawString(g);
            // Slices are laid in list order starting at angle 0, each beginning where the previous
            // one ended, so the sweeps add up to 360 when the values sum to ValueUnitSum.
            foreach (KeyValuePair<CategoryEntity, decimal> categoryValueUnit in _weekSummaryEntity.CategoryValueUnitLst)
            {
                // The sweep is the category's share of the week total in degrees: values 3 and 1
                // with a sum of 4 give 270 and 90.
                newAngle = (((float)categoryValueUnit.Value * 360)/((float)_weekSummaryEntity.ValueUnitSum));
                // The gradient runs from the category colour modified with 0.7 to the one modified
                // with 1, at an angle equal to the slice's sweep.
                using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(circleRect,
                                                  categoryValueUnit.Key.getModifiedColor(0.7d),
                                                  categoryValueUnit.Key.getModifiedColor(1d),
                                                  newAngle))
                {
                    g.FillPie(b, circleRect, oldStartAngle, newAngle);
                }
                // A white outline separates adjacent slices.
                g.DrawPie(CAKEPEN, circleRect, oldStartAngle, newAngle);

                oldStartAngle = oldStartAngle + newAngle;

                // The legend value comes from a second collection looked up with the same category
                // key; the block is drawn in the current legend rectangle, which then moves up one
                // line.
                LegendObject legendBlock = new LegendObject(categoryValueUnit.Key, _weekSummaryEntity.CategoryAnalyseableParmValuesLst[categoryValueUnit.Key], _parentCalendarControl);
                legendBlock.Rectangle = legendRect;
                legendBlock.Draw(g);
                _legendObjectList.Add(legendBlock);
                legendRect.Y = legendRect.Y - LEGENDBOXHEIGHT;
            }
            doAfterDrawString(g);


        }

        /// <summary>
        /// The drawBackground function creates the background for the week summary block
        /// and caches it for blocks of the same size.
        /// </summary>
        /// <param name="g"></param>
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification = "Message has to be checked!")]
        private void drawBackground(Graphics g)
        {
            Bitmap cachedImage;
            // The cache is reused only on an exact width and height match; blocks of alternating
            // sizes rebuild it on every draw.
            if (_cachedBackGroundImage.Height == _rectangle.Height && _cachedBackGroundImage.Width == _rectangle.Width)
            {
                cachedImage = _cachedBackGroundImage;
            }
            else
            {
                cachedImage = new Bitmap(_rectangle.Width, _rectangle.Height);
                using (Graphics newG = Graphics.FromImage(cachedImage))
                {
                    newG.CompositingMode = CompositingMode.SourceCopy;
                    newG.CompositingQuality = CompositingQuality.Default;
                    newG.InterpolationMode = InterpolationMode.Low;
                    newG.SmoothingMode = SmoothingMode.None;

                    newG.Clear(BACKGROUNDCOLOR);

                    // With the 1-pixel pen, the border rectangle is one pixel smaller than the
                    // bitmap and offset by 0, because DrawRectangle outlines width + 1 pixels and
                    // would otherwise lose the right and bottom edges.
                    Rectangle recToDraw = new Rectangle(new Point(), new Size((int)(_rectangle.Width - BACKGROUNDBORDERPEN.Width), (int)(_rectangle.Height - BACKGROUNDBORDERPEN.Width)));
                    recToDraw.Offset((int)(BACKGROUNDBORDERPEN.Width / 2), (int)(BACKGROUNDBORDERPEN.Width / 2));

                    newG.DrawRectangle(BACKGROUNDBORDERPEN, recToDraw);

                }
                // The previous shared bitmap is disposed before the new one replaces it.
                _cachedBackGroundImage.Dispose();
                _cachedBackGroundImage = cachedImage;
            }


            // SourceCopy makes the cached pixels replace whatever lay under the block instead of
            // blending with it.
            g.CompositingMode = CompositingMode.SourceCopy;
            g.CompositingQuality = CompositingQuality.Default;
            g.InterpolationMode = InterpolationMode.Low;
            g.SmoothingMode = SmoothingMode.None;

            g.DrawImage(cachedImage, _rectangle.Location);

        }
        #endregion
        #endregion Private Class - Methods

        #endregion Methods
    }
}
