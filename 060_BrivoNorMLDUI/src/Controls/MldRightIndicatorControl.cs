/*
 * Draws a gauge widget into the inherited _bufferedGraphics inside MainContentRectangle. The gauge
 * is a gradient panel with one curved edge, a black arrow placed along that curve at the current
 * percentage, and an optional gold label beside the arrow. HorizontalIndicator switches between a
 * 50 px wide panel at the left and a panel placed near the bottom. Setting CurrentIndicatorValue
 * truncates it into CurrentPercentage, which may rewrite the label and calls redrawImmediate.
 * drawMainContent must run its three steps in order: the panel sets _currentRadius, the arrow
 * reads it and stores _currentIndicatorPosition, and the label is placed from that position.
 */
using System;
using System.Drawing;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Win.IBOFListControls;
using Infragistics.Win.UltraWinSchedule;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.Win.GdiControls;
using System.Drawing.Drawing2D;
namespace BrivoNor.MLD.UI.Controls
{
  public class MldRightIndicatorControl : MldRightBaseControl
  {
    #region Constants

    /// <summary>
    /// Width of the vertical panel bitmap; in horizontal mode it is also how far above the content
    /// bottom the top of the panel bitmap is placed.
    /// </summary>
    private const int INDICATORPANELWIDTH = 50;
    /// <summary>
    /// Arrow size in pixels: 10 along the scale axis and 16 across it; the vertical arrow box is 16
    /// wide and 10 tall, the horizontal one 10 wide and 16 tall.
    /// </summary>
    private const int INDICATORARROWHEIGHT = 10;
    private const int INDICATORARROWWIDTH = 16;
    /// <summary>
    /// Gap between the arrow and the label in vertical mode.
    /// </summary>
    private const int INDICATORTEXTSPACING = 4;

    private static readonly Font INDICATORTEXTFONT = new Font("Arial", 10);

    #endregion

    #region Fields

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Holds -1 until a value is set.
    /// </summary>
    private int _currentPercentage = -1;
    private string _currentIndicatorText;
    private bool _horizontalIndicator = false;
    /// <summary>
    /// Radius of the panel's arc, written by drawIndicatorPanel and read by drawIndicator to place
    /// the arrow on the arc; it keeps its last value when the panel step is skipped.
    /// </summary>
    private double _currentRadius;
    /// <summary>
    /// Scale bounds that CurrentPercentage is mapped against; their difference is a divisor, so
    /// they must differ, and changing them triggers no redraw.
    /// </summary>
    private decimal _indicatorMin = 0;
    private decimal _indicatorMax = 100;
    private decimal _currentIndicatorValue = 0;
    /// <summary>
    /// Top-left corner of the last arrow drawn inside the content area, shifted in horizontal mode;
    /// drawIndicatorText anchors the label to it, and it is left unchanged when an arrow does not
    /// fit.
    /// </summary>
    private Point _currentIndicatorPosition;
    private bool _usePercentageAsIndicatorText = false;
    private IndicatorPanelLinearGradientBrushTypeEnum _indicatorPanelLinearGradientBrushType = IndicatorPanelLinearGradientBrushTypeEnum.BODYFITNESSTYPE;

    #endregion

    #region Construction/Destruction

    public MldRightIndicatorControl()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
    }

    #endregion //Component Designer generated code

    #endregion

    #region Properties

    public decimal IndicatorMin
    {
      get { return _indicatorMin; }
      set { _indicatorMin = value; }
    }

    public decimal IndicatorMax
    {
      get { return _indicatorMax; }
      set { _indicatorMax = value; }
    }

    public decimal CurrentIndicatorValue
    {
      get { return _currentIndicatorValue; }
      set
      {
        _currentIndicatorValue = value;
        // Every value goes through CurrentPercentage, so the label update and the redraw follow
        // from it.
        calculatePercentageValue();
      }
    }

    public bool HorizontalIndicator
    {
      get { return _horizontalIndicator; }
      set
      {
        _horizontalIndicator = value;
        redrawImmediate();
      }
    }

    public int CurrentPercentage
    {
      get { return _currentPercentage; }
      set
      {
        _currentPercentage = value;
        // With UsePercentageAsIndicatorText set, the label is rebuilt from the truncated value, so
        // 42 gives "42 %" and any value below -100 gives an empty label; otherwise the label set
        // through CurrentIndicatorText is kept.
        if (this.UsePercentageAsIndicatorText)
          CurrentIndicatorText = _currentPercentage < -100 ? "" : (_currentPercentage.ToString() + " %");
        redrawImmediate();
      }
    }

    public string CurrentIndicatorText
    {
      get { return _currentIndicatorText; }
      // This setter triggers no redraw, so a new label appears on the next draw.
      set { _currentIndicatorText = value; }
    }

    public bool UsePercentageAsIndicatorText
    {
      get { return _usePercentageAsIndicatorText; }
      set { _usePercentageAsIndicatorText = value; }
    }

    public IndicatorPanelLinearGradientBrushTypeEnum IndicatorPanelLinearGradientBrushType
    {
      get { return _indicatorPanelLinearGradientBrushType; }
      set { _indicatorPanelLinearGradientBrushType = value; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// The panel is drawn even when out of tolerance, while the arrow and label then return early;
    /// the not-allowed rectangle is painted last, over everything, in both blocked cases.
    /// </summary>
    protected override void drawMainContent()
    {
      drawIndicatorPanel();
      drawIndicator();
      drawIndicatorText();

      if (!IsUsageAllowed)
      {
        drawNotAllowedRectangle();
      }
      else if (OutOfTolerance)
      {
        drawNotAllowedRectangle();
      }
    }

    private void drawIndicatorText()
    {
      // There is no label while out of tolerance, matching drawIndicator, which skips the arrow in
      // that case.
      if (OutOfTolerance) return;
      if (!String.IsNullOrEmpty(_currentIndicatorText))
      {
        // In vertical mode the label starts 20 px right of the arrow's left edge, which is its 16
        // px width plus a 4 px gap; in horizontal mode the stored position was already moved 20 px
        // left, so the label starts at the arrow's left edge.
        var x = _currentIndicatorPosition.X + INDICATORARROWWIDTH + INDICATORTEXTSPACING;
        // Centres the label on the 10 px arrow height: a text 16 px tall gives y = position.Y - 3.
        float y = _currentIndicatorPosition.Y - (int)(((float)GdiDrawingUtils.Instance.GetTextSize(_currentIndicatorText, INDICATORTEXTFONT).Height - INDICATORARROWHEIGHT) / 2.0f);

        // Keeps the label vertically inside the content area by pinning it to the top or bottom
        // edge.
        if (y < MainContentRectangle.Top)
        {
          y = MainContentRectangle.Top;
        }
        else if ((y + GdiDrawingUtils.Instance.GetTextSize(_currentIndicatorText, INDICATORTEXTFONT).Height) > MainContentRectangle.Bottom)
        {
          y = MainContentRectangle.Bottom - GdiDrawingUtils.Instance.GetTextSize(_currentIndicatorText, INDICATORTEXTFONT).Height;
        }
        //clear the text panel
        RectangleF textPanel = new RectangleF(
                                              x,
                                              y,
                                              (int)(GdiDrawingUtils.Instance.GetTextSize(_currentIndicatorText, INDICATORTEXTFONT).Width),
                                              (int)(GdiDrawingUtils.Instance.GetTextSize(_currentIndicatorText, INDICATORTEXTFONT).Height));
        // Horizontal clamping: the left edge is kept at 0 or more, and a label reaching the
        // content's right edge is moved left so it ends there.
        if (textPanel.Left < 0)
        {
          textPanel.Location = new PointF(0, textPanel.Location.Y);
        }
        if (textPanel.Right >= MainContentRectangle.Right)
        {
          textPanel.Location = new PointF(MainContentRectangle.Right - textPanel.Width, textPanel.Location.Y);
        }

        // The label is drawn only when it fits completely, so a label taller than the content area
        // is skipped.
        if (MainContentRectangle.Contains(new Rectangle(new Point((int)textPanel.Location.X, (int)textPanel.Location.Y), new Size((int)textPanel.Width, (int)textPanel.Height))))
        {
          // A dark outline one pixel lower and one pixel shorter, then a light outline one pixel
          // to the right at full height, frame the label before the gold fill and the text.
          Rectangle rect = new Rectangle((int)textPanel.X, (int)textPanel.Y+1,
                                          (int)textPanel.Width, (int)textPanel.Height-1);
          using (Pen darkPen = new Pen(Color.FromArgb(131, 131, 131), 1F))
          {
            _bufferedGraphics.DrawRectangle(darkPen, rect);
          }

          rect.X = rect.X + 1;
          rect.Height = rect.Height + 1;

          using (Pen lightPen = new Pen(Color.FromArgb(214, 214, 214), 1F))
          {
            _bufferedGraphics.DrawRectangle(lightPen, rect);
          }

          _bufferedGraphics.FillRectangle(Brushes.Gold, textPanel);
          _bufferedGraphics.DrawString(_currentIndicatorText, INDICATORTEXTFONT, Brushes.Black, textPanel.Location);
        }
      }
    }

    private void drawIndicatorPanel()
    {
      // Below 2 px of height nothing is drawn and _currentRadius keeps its previous value.
      if (MainContentRectangle.Height < 2) return;

      if (!HorizontalIndicator)
      {
        #region Vertical indicator panel

        // Vertical mode paints into an off-screen bitmap 50 px wide and as tall as the content
        // area, then copies it to the content area's top-left corner.
        using (var bufferedIndicatorPanelBitmap = new Bitmap(INDICATORPANELWIDTH, MainContentRectangle.Height))
        {
          using (var bufferedIndicatorPanelGraphics = Graphics.FromImage(bufferedIndicatorPanelBitmap))
          {
            var indicatorPanelBounds = new Rectangle(new Point(0, 0), bufferedIndicatorPanelBitmap.Size);

            var x1 = (double)bufferedIndicatorPanelBitmap.Width / 2;
            // Radius of a circle whose arc spans the whole bitmap height and bulges 25 px, half
            // the width, into the panel: r = (4·25² + H²)/(8·25). For H = 100 this gives 62.5, so
            // the circle's box is 125 px wide at x = 25, y ≈ -12; it meets the right corners and
            // reaches x = 25 at mid-height.
            _currentRadius = ((4 * Math.Pow(x1, 2)) + Math.Pow(bufferedIndicatorPanelBitmap.Height, 2)) / (8 * x1);
            var radius = (double)(_currentRadius * 2);
            var x = x1;
            var y = (bufferedIndicatorPanelBitmap.Height / 2) - _currentRadius;

            var arcRect = new Rectangle((int)x, (int)y, (int)radius, (int)radius);

            var path = new GraphicsPath();
            path.StartFigure();
            // The rectangle outline and the circle's left half-pie, from 90° to 270°, form one
            // path. With the default alternate fill mode their overlap cancels, so only the band
            // left of the arc is filled: 50 px wide at the ends and 25 px in the middle.
            path.AddLine(new Point(indicatorPanelBounds.Right, indicatorPanelBounds.Top), indicatorPanelBounds.Location);
            path.AddLine(indicatorPanelBounds.Location, new Point(indicatorPanelBounds.Left, indicatorPanelBounds.Bottom));
            path.AddLine(new Point(indicatorPanelBounds.Left, indicatorPanelBounds.Bottom), new Point(indicatorPanelBounds.Right, indicatorPanelBounds.Bottom));
            path.AddPie(arcRect, 90, 180);
            path.CloseFigure();

            Brush indicatorPanelBrush;
            // Vertical gradients run from top to bottom: green to red for BODYFITNESSTYPE, red to
            // yellow for HURTRISKTYPE; the blue fallback applies only to values outside both
            // members.
            switch (IndicatorPanelLinearGradientBrushType)
            {
              case IndicatorPanelLinearGradientBrushTypeEnum.BODYFITNESSTYPE:
                indicatorPanelBrush = new LinearGradientBrush(indicatorPanelBounds, Color.Green, Color.Red, LinearGradientMode.Vertical);
                break;
              case IndicatorPanelLinearGradientBrushTypeEnum.HURTRISKTYPE:
                indicatorPanelBrush = new LinearGradientBrush(indicatorPanelBounds, Color.Red, Color.Yellow, LinearGradientMode.Vertical);
                break;
              default:
                indicatorPanelBrush = new LinearGradientBrush(indicatorPanelBounds, Color.Blue, Color.Blue, LinearGradientMode.Vertical);
                break;
            }

            bufferedIndicatorPanelGraphics.FillPath(indicatorPanelBrush, path);
            path.Dispose();
            indicatorPanelBrush.Dispose();

            // The curved edge is outlined twice, light and then dark one pixel to the left, with
            // antialiasing on for these outlines only.
            bufferedIndicatorPanelGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF lightArcRect = arcRect;
            using (Pen lightBrush = new Pen(Color.FromArgb(214, 214, 214), 1F))
            {
              lightBrush.LineJoin = System.Drawing.Drawing2D.LineJoin.MiterClipped;
              bufferedIndicatorPanelGraphics.DrawEllipse(lightBrush, lightArcRect);
            }

            lightArcRect.X -= 1;
            using (Pen darkPen = new Pen(Color.FromArgb(131, 131, 131), 1F))
            {
              bufferedIndicatorPanelGraphics.DrawEllipse(darkPen, lightArcRect);
              bufferedIndicatorPanelGraphics.SmoothingMode = SmoothingMode.None;
            }

            _bufferedGraphics.DrawImage(bufferedIndicatorPanelBitmap, MainContentRectangle.Location);
          }
        }
        #endregion
      }
      else
      {
        #region Horizontal indicator panel

        // Horizontal mode uses a bitmap the size of the content area, with the arc running along
        // its top.
        using (var bufferedIndicatorPanelBitmap = new Bitmap(MainContentRectangle.Width, MainContentRectangle.Height))
        {
          using (var bufferedIndicatorPanelGraphics = Graphics.FromImage(bufferedIndicatorPanelBitmap))
          {
            var indicatorPanelBounds = new Rectangle(new Point(0, 0), bufferedIndicatorPanelBitmap.Size);

            var y1 = (double)bufferedIndicatorPanelBitmap.Height / 2;
            // The circle's radius equals the bitmap width; it is centred horizontally, and its
            // lowest point is 25 px above mid-height. For W = 200 and H = 100 the box is (-100,
            // -375, 400, 400) and the lowest point is at y = 25; at the side edges the arc has
            // risen about 27 px, which is above the bitmap.
            _currentRadius = bufferedIndicatorPanelBitmap.Width;
            var radius = (double)(_currentRadius * 2);
            var x = (bufferedIndicatorPanelBitmap.Width / 2) - _currentRadius;
            var y = y1 - (_currentRadius * 2) - 25;

            var arcRect = new Rectangle((int)x, (int)y, (int)radius, (int)radius);

            var path = new GraphicsPath();
            path.StartFigure();
            path.AddLine(new Point(indicatorPanelBounds.Right, indicatorPanelBounds.Top), new Point(indicatorPanelBounds.Right, indicatorPanelBounds.Bottom));
            path.AddLine(new Point(indicatorPanelBounds.Right, indicatorPanelBounds.Bottom), new Point(indicatorPanelBounds.Left, indicatorPanelBounds.Bottom));
            path.AddLine(new Point(indicatorPanelBounds.Left, indicatorPanelBounds.Bottom), new Point(indicatorPanelBounds.Left, indicatorPanelBounds.Top));
            // The lower half-pie runs from 0° to 180°; as in vertical mode the overlap cancels,
            // and the area below the arc is filled.
            path.AddPie(arcRect, 0, 180);
            path.CloseFigure();

            Brush indicatorPanelBrush;
            ColorBlend blend = new ColorBlend();
            switch (IndicatorPanelLinearGradientBrushType)
            {
              case IndicatorPanelLinearGradientBrushTypeEnum.BODYFITNESSTYPE:
                // The colour blend overrides the two constructor colours and makes the gradient
                // symmetric: red at both ends with green in the middle here, and yellow at both
                // ends with red in the middle for HURTRISKTYPE.
                indicatorPanelBrush = new LinearGradientBrush(indicatorPanelBounds, Color.Red, Color.Green, LinearGradientMode.Horizontal);

                blend.Colors = new Color[] { Color.Red, Color.Green, Color.Red };
                blend.Positions = new float[] { 0f, .5f, 1f };

                (indicatorPanelBrush as LinearGradientBrush).InterpolationColors = blend;

                break;
              case IndicatorPanelLinearGradientBrushTypeEnum.HURTRISKTYPE:
                indicatorPanelBrush = new LinearGradientBrush(indicatorPanelBounds, Color.Yellow, Color.Red, LinearGradientMode.Horizontal);

                blend.Colors = new Color[] { Color.Yellow, Color.Red, Color.Yellow };
                blend.Positions = new float[] { 0f, .5f, 1f };

                (indicatorPanelBrush as LinearGradientBrush).InterpolationColors = blend;

                break;
              default:
                indicatorPanelBrush = new LinearGradientBrush(indicatorPanelBounds, Color.Blue, Color.Blue, LinearGradientMode.Horizontal);
                break;
            }

            bufferedIndicatorPanelGraphics.FillPath(indicatorPanelBrush, path);
            path.Dispose();
            indicatorPanelBrush.Dispose();

            bufferedIndicatorPanelGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF lightArcRect = arcRect;
            using (Pen lightBrush = new Pen(Color.FromArgb(214, 214, 214), 1F))
            {
              lightBrush.LineJoin = System.Drawing.Drawing2D.LineJoin.MiterClipped;
              bufferedIndicatorPanelGraphics.DrawEllipse(lightBrush, lightArcRect);
            }

            using (Pen darkPen = new Pen(Color.FromArgb(131, 131, 131), 1F))
            {
              lightArcRect.X -= 1;
              bufferedIndicatorPanelGraphics.DrawEllipse(darkPen, lightArcRect);
              bufferedIndicatorPanelGraphics.SmoothingMode = SmoothingMode.None;
            }
            var xy = MainContentRectangle.Location;

            // The bitmap's top is placed 50 px above the content bottom; for a content area 100 px
            // tall it starts at mid-height.
            xy.Y = xy.Y + MainContentRectangle.Height - INDICATORPANELWIDTH;

            _bufferedGraphics.DrawImage(bufferedIndicatorPanelBitmap, xy);
          }
        }
        #endregion
      }
    }

    private void drawIndicator()
    {
      if (OutOfTolerance) return;
      if (!HorizontalIndicator)
      {
        #region Vertical indicator

        double y;
        if (CurrentPercentage - IndicatorMin < 0)
        {
          y = (MainContentRectangle.Height - INDICATORARROWHEIGHT) / (double)Math.Abs(IndicatorMax - IndicatorMin) + INDICATORARROWHEIGHT / 2;
        }
        else if (CurrentPercentage - IndicatorMax > 0)
        {
          // Above IndicatorMax the arrow is pinned to the top of the scale, at an offset of (H -
          // 10) + 5 from the bottom.
          y = (MainContentRectangle.Height - INDICATORARROWHEIGHT) / (double)Math.Abs(IndicatorMax - IndicatorMin) * (double)(IndicatorMax - IndicatorMin) + INDICATORARROWHEIGHT / 2;
        }
        else
        {
          // Maps the percentage onto the height minus the arrow height, measured up from the
          // bottom with a 5 px margin: H = 110, a range of 0–100 and 50 % give 100/100·50 + 5 =
          // 55.
          y = (MainContentRectangle.Height - INDICATORARROWHEIGHT) / (double)Math.Abs(IndicatorMax - IndicatorMin) * (double)(CurrentPercentage - IndicatorMin) + INDICATORARROWHEIGHT / 2;
        }

        // Turns the offset from the bottom into a y coordinate.
        int yInt = (int)(MainContentRectangle.Bottom - y);

        // Vertical distance from the circle's centre, which the panel places at mid-height.
        var ex = Math.Abs((double)MainContentRectangle.Height / 2 - y);

        // This is the arc's half-chord at that height. r minus it is how far the arc lies right of
        // its leftmost point, so x = 25 + (r - width) - 5 follows the arc; at mid-height x = 20.
        var width = Math.Sqrt(Math.Pow(_currentRadius, 2) - Math.Pow(ex, 2));

        int x = (int)(25 + (_currentRadius - width) - (INDICATORARROWHEIGHT / 2));

        Rectangle indicatorRect = new Rectangle(new Point(x, yInt - INDICATORARROWHEIGHT / 2),
            new Size(INDICATORARROWWIDTH, INDICATORARROWHEIGHT));

        // The arrow is drawn and its position recorded only when the whole arrow lies inside the
        // content area; otherwise the label keeps the previous position.
        if (MainContentRectangle.Contains(indicatorRect))
        {
          _currentIndicatorPosition = indicatorRect.Location;
          var path = new GraphicsPath();
          path.StartFigure();
          // A triangle with its tip at (x, yInt) on the left and its base on the box's right edge.
          path.AddLine(new Point(x, yInt), new Point(indicatorRect.Right, indicatorRect.Top));
          path.AddLine(new Point(indicatorRect.Right, indicatorRect.Top), new Point(indicatorRect.Right, indicatorRect.Bottom));
          path.CloseFigure();

          _bufferedGraphics.FillPath(Brushes.Black, path);
          path.Dispose();
        }

        #endregion
      }
      else
      {
        #region Horizontal indicator

        var x1 = MainContentRectangle.Height;
        double xIndicator = 0;
        if (CurrentPercentage - IndicatorMin < 0)
        {
          xIndicator = (MainContentRectangle.Width - INDICATORARROWWIDTH) / (double)Math.Abs(IndicatorMax - IndicatorMin) + INDICATORARROWWIDTH / 2;
        }
        else if (CurrentPercentage - IndicatorMax > 0)
        {
          xIndicator = (MainContentRectangle.Width - INDICATORARROWWIDTH) / (double)Math.Abs(IndicatorMax - IndicatorMin) * (double)(IndicatorMax - IndicatorMin) + INDICATORARROWWIDTH / 2;
        }
        else
        {
          // The same mapping along the width, using the 16 px arrow width: W = 216, a range of
          // 0–100 and 25 % give 200/100·25 + 8 = 58.
          xIndicator = (MainContentRectangle.Width - INDICATORARROWWIDTH) / (double)Math.Abs(IndicatorMax - IndicatorMin) * (double)(CurrentPercentage - IndicatorMin) + INDICATORARROWWIDTH / 2;
        }

        var ex = Math.Abs((double)MainContentRectangle.Width / 2 - xIndicator);

        // r - √(r² - ex²) is how far the arc rises at that distance from the centre, so y is H +
        // 16 at the centre and gets smaller toward the ends; r here is the width set by the
        // horizontal panel.
        var y = x1 - (_currentRadius - Math.Sqrt(Math.Pow(_currentRadius, 2) - Math.Pow(ex, 2))) + 16;
        var yInt = (int)y;

        // A box 10 px wide and 16 px tall, centred on xIndicator, with its bottom at y.
        Rectangle indicatorRect = new Rectangle(new Point((int)xIndicator - INDICATORARROWHEIGHT / 2, (int)y - INDICATORARROWWIDTH),
            new Size(INDICATORARROWHEIGHT, INDICATORARROWWIDTH));

        // Moves a box that touches the left edge one pixel to the right.
        if (indicatorRect.Left < 1)
        {
          indicatorRect.Location = new Point(indicatorRect.Location.X + 1, indicatorRect.Location.Y);
        }

        if (MainContentRectangle.Contains(indicatorRect))
        {
          _currentIndicatorPosition = indicatorRect.Location;
          // Moved 20 px left and 16 px up, so that drawIndicatorText, which adds 20 to X, puts the
          // label above the arrow, starting at its left edge.
          _currentIndicatorPosition.X -= 20;
          _currentIndicatorPosition.Y -= INDICATORARROWWIDTH;
          var path = new GraphicsPath();
          path.StartFigure();
          // A downward-pointing triangle: the tip is at (xIndicator, yInt) on the box bottom and
          // the base runs along the top edge.
          path.AddLine(new Point((int)xIndicator, yInt), new Point(indicatorRect.Right, indicatorRect.Top));
          path.AddLine(new Point(indicatorRect.Right, indicatorRect.Top), new Point(indicatorRect.Left, indicatorRect.Top));
          path.AddLine(new Point(indicatorRect.Left, indicatorRect.Top), new Point((int)xIndicator, yInt));
          path.CloseFigure();

          _bufferedGraphics.FillPath(Brushes.Black, path);
          path.Dispose();
        }
        #endregion
      }
    }

    private void calculatePercentageValue()
    {
      // The int cast truncates toward zero: 42.9 becomes 42 and -0.5 becomes 0.
      CurrentPercentage = (int)CurrentIndicatorValue;
    }

    internal static MldRightIndicatorControl CreateFromWidgetEntity(WidgetEntity widgetEntity)
    {
      MldRightIndicatorControl indicatorControl = new MldRightIndicatorControl();
      indicatorControl.BackgroundPicture = (Bitmap)ImageUtil.GetImage(widgetEntity.BackgroundPicutre);
      indicatorControl.DetailButtonText = "Detail";
      indicatorControl.HeadlineText = LocalizationManager.Instance.Translate(widgetEntity.Name);
      // For these flags, any value other than true gives false; an inverted gradient selects
      // HURTRISKTYPE.
      indicatorControl.IndicatorPanelLinearGradientBrushType = widgetEntity.LinearGradientBrushInverted == true ? IndicatorPanelLinearGradientBrushTypeEnum.HURTRISKTYPE : IndicatorPanelLinearGradientBrushTypeEnum.BODYFITNESSTYPE;
      indicatorControl.ShowDetailButton = widgetEntity.ShowDetailButton == true ? true : false;
      indicatorControl.UsePercentageAsIndicatorText = widgetEntity.UsePercentageAsIndicatorText == true ? true : false;
      indicatorControl.ZoomBackgroundPicture = widgetEntity.ZoomBackgroundPicture == true ? true : false;
      // If UsePercentageAsIndicatorText is on, this label is replaced as soon as a value is set.
      indicatorControl.CurrentIndicatorText = widgetEntity.IndicatorText;
      // HorizontalIndicator is set last, and its setter calls redrawImmediate;
      // CurrentIndicatorValue is never set here, so CurrentPercentage stays at -1.
      indicatorControl.HorizontalIndicator = widgetEntity.HorizontalIndicator;
      return indicatorControl;
    }

    #endregion

    /// <summary>
    /// Chooses the panel's gradient colours in drawIndicatorPanel, for both orientations.
    /// </summary>
    public enum IndicatorPanelLinearGradientBrushTypeEnum
    {
      BODYFITNESSTYPE,
      HURTRISKTYPE
    }
  }
}
