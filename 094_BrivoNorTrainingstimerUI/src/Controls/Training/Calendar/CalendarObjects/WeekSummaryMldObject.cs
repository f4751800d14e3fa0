/*
 * Renders a weekly summary panel that compares planned strength-training load per power
 * subcategory with a recommended training focus, as paired bar charts, and opens a detail dialog
 * from a button in its header. Each repaint runs drawControl, which builds the picture in layers
 * on the static _cachedBackGroundImage. drawBackground replaces that bitmap and sets
 * _mainContentRectangle, and drawLoadLevelPictures uses that rectangle to lay out the subcategory
 * columns and _barContentRectangle. The bar, legend and button steps then draw on top, and each
 * step copies the whole bitmap onto the target Graphics. Planned values are summed from
 * TrainingModules, which also supply CurrentPerson, whose focus records give the second bar in
 * each column. Bar geometry is cached in BarObjects on the first paint, and mouse moves lighten
 * the hovered bar and request a redraw that shows its percentage caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.UIFramework;
using BrivoNor.Trainingstimer.UI.Forms.Other;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Win.GdiControls;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
	/// <summary>
	/// Stored geometry (bars, detail button, content rectangles) is relative to the top-left corner
	/// of _rectangle, because the bitmap is copied to _rectangle.Location; this is why the hit
	/// tests subtract _rectangle.X and _rectangle.Y.
	/// </summary>
	public class WeekSummaryMldObject : AbstractWeekSummaryObject
	{
		/// <summary>
		/// Holds the position, size, value and current colors of one drawn bar, so later paints and
		/// hover tests can reuse it without redoing the layout; FillColor doubles as hover state by
		/// switching between a base color and a light variant.
		/// </summary>
		public class MldBarObject
		{
			public int X;
			public int Y;
			public int Width;
			public int Height;
			public decimal PercentageValue;
			public Color BorderColor;
			public Color FillColor;
			/// <summary>
			/// The cast truncates toward zero rather than rounding, so 37.9 becomes "37%".
			/// </summary>
			public string Caption
			{
				get { return (int)PercentageValue + "%"; }
			}
		}

		protected static readonly Color BACKGROUNDCOLOR = Color.FromArgb(255, 255, 204);
		protected static readonly Color FRAMEBCOLOR = Color.FromArgb(51, 51, 51);
		protected static readonly Font HEADLINEFONT = new Font("Arial", 10, FontStyle.Regular);
		protected static readonly Brush HEADLINEFONTBRUSH = new SolidBrush(Color.Black);
		protected const int FRAMEWIDTH = 1;
		protected const int HEADLINEHEIGHT = 20;
		private const int DETAILBUTTONWIDTH = 71;
		private const int DETAILBUTTONHEIGHT = 19;
		private const int DETAILBUTTONBEVELWIDTH = 15;
		private static readonly Pen BACKGROUNDBORDERPEN = new Pen(Brushes.Black, 1);
		protected static readonly Font BAR_CAPTION_FONT = new Font("Arial", 8f);
		protected static readonly Brush BAR_CAPTION_BRUSH = Brushes.Black;
		private static readonly Pen MLD_BAR_BORDER_PEN = new Pen(Brushes.LimeGreen, 1);
		private static readonly Brush MLD_BAR_FILL_BRUSH = new SolidBrush(MldConstants.MldColors.MLD_GREEN);
		private static readonly Color TRT_BAR_BORDER_COLOR = Color.SlateBlue;
		private static readonly Color TRT_BAR_FILL_LIGHT_COLOR = Color.LightSteelBlue;
		private static readonly Color TRT_BAR_FILL_COLOR = Color.LightBlue;
		private static readonly Pen TRT_BAR_BORDER_PEN = new Pen(Brushes.SlateBlue, 1);
		private static readonly Brush TRT_BAR_FILL_BRUSH = new SolidBrush(Color.LightBlue);
		/// <summary>
		/// Vertical room kept free at the top of the content area for the legend and for the hover
		/// captions drawn above full-height bars.
		/// </summary>
		private static readonly int SPACE_FOR_TEXT_ABOVE_BARS = 35;
		private static readonly int SPACE_ABOVE_LEGEND = 3;
		private static readonly int SPACE_RIGHT_FROM_LEGEND = 3;
		private WeekSummary _weekSummaryEntity;
		/// <summary>
		/// Width of one subcategory column, also used as the side length of each square subcategory
		/// image; drawLoadLevelPictures sets it on every paint.
		/// </summary>
		private int _subCategoryImageWidth = 0;
		/// <summary>
		/// Created only once; once it is non-null, the subcategories are not loaded again.
		/// </summary>
		private List<Image> _subCategoryImages = null;
		private Font _detailButtonTextFont = new Font("Arial", 10);
    private string _headlineText = "MLD";
		private List<TrainingModuleAppointmentEntity> _trainingModules = null;
		/// <summary>
		/// Planned load per power subcategory ID; the values start at zero when the subcategories
		/// load, and findLoadLevels adds to them.
		/// </summary>
		private Dictionary<Guid, decimal> _subCategoryValueDict = null;
		/// <summary>
		/// Recommended focus per subcategory ID; while it is null, no green bars are built.
		/// </summary>
		private Dictionary<Guid, decimal> _subCategoryTrainingFocus = null;
		/// <summary>
		/// Area below the headline strip, in bitmap coordinates; drawBackground sets it, and every
		/// later drawing step depends on it.
		/// </summary>
		private Rectangle _mainContentRectangle;
		private Rectangle _barContentRectangle;
		private List<MldBarObject> _barObjects = null;
		private Rectangle _detailButtonRectangle;
		private string _detailButtonText = "Detail";
		private List<MLD.BusinessObjects.Entities.TrainingsFocusEntity> _trainingsFocusEntitiesInCurrentWeek = null;		
		/// <summary>
		/// Static, so one bitmap is shared by every instance; each paint replaces it in
		/// drawBackground first, and the later steps draw on whatever it holds at that moment. The
		/// initial 1x1 bitmap gives the first Dispose a non-null object.
		/// </summary>
		private static Bitmap _cachedBackGroundImage = new Bitmap(1, 1);
		private PersonEntity _currentPerson = null;

		public WeekSummaryMldObject(WeekSummary weekSummaryEntity, CalendarControl parentControl)
			: base(parentControl)
		{
			_weekSummaryEntity = weekSummaryEntity;
		}

		public PersonEntity CurrentPerson
		{
			get { return _currentPerson; }
			set { _currentPerson = value; }
		}

		/// <summary>
		/// The getter never returns null: it creates an empty list on access, even after null has
		/// been assigned.
		/// </summary>
		public List<MLD.BusinessObjects.Entities.TrainingsFocusEntity> TrainingsFocusEntitiesInCurrentWeek
		{
			get
			{
				if (_trainingsFocusEntitiesInCurrentWeek == null)
				{
					_trainingsFocusEntitiesInCurrentWeek = new List<MLD.BusinessObjects.Entities.TrainingsFocusEntity>();
				}
				return _trainingsFocusEntitiesInCurrentWeek;
			}
			set { _trainingsFocusEntitiesInCurrentWeek = value; }
		}

    /// <summary>
    /// Must be assigned before the first paint, because findLoadLevels enumerates it without a null
    /// check.
    /// </summary>
    public List<TrainingModuleAppointmentEntity> TrainingModules
    {
      get { return _trainingModules; }
      set { _trainingModules = value; }
    }

		public string HeadlineText
		{
			get
			{
				return _headlineText;
			}
			set
			{
				_headlineText = value;
			}
		}
		/// <summary>
		/// Bars are added on the first paint and then reused; assigning a list with fewer bars than
		/// entries makes the next paint build them again.
		/// </summary>
		public List<MldBarObject> BarObjects
		{
			get
			{
				if (_barObjects == null)
				{
					_barObjects = new List<MldBarObject>();
				}
				return _barObjects;
			}
			set { _barObjects = value; }
		}

		/// <summary>
		/// The order matters. drawBackground must run first because it replaces the shared bitmap
		/// and sets _mainContentRectangle, which the column layout and the button position are
		/// derived from. SourceCopy with low quality is used for the bitmap copies, and blending
		/// and high quality are set back afterwards.
		/// </summary>
		protected override void drawControl(Graphics g)
		{
			g.CompositingMode = CompositingMode.SourceCopy;
			g.CompositingQuality = CompositingQuality.Default;
			g.InterpolationMode = InterpolationMode.Low;
			g.SmoothingMode = SmoothingMode.None;

			drawBackground(g);
			drawTrainingsFocusBars(g);
			drawDetailButton(g);

			g.CompositingQuality = CompositingQuality.HighQuality;
			g.InterpolationMode = InterpolationMode.High;
			g.SmoothingMode = SmoothingMode.HighQuality;
			g.CompositingMode = CompositingMode.SourceOver;
		}

		/// <summary>
		/// drawLoadLevelPictures must come first because it creates _subCategoryValueDict and
		/// computes _barContentRectangle. findLoadLevels must run before getMldTrainingFocusValues
		/// because it sets CurrentPerson, which the focus query needs.
		/// </summary>
		private void drawTrainingsFocusBars(Graphics g)
		{
			drawLoadLevelPictures(g);
			findLoadLevels();
			getMldTrainingFocusValues();
			// The values are used as percentages: drawPercentageBars divides each by 100 to scale
			// a bar against the full height of the bar area.
			Dictionary<Guid, decimal> loadLevelPercentages = MldTrainingsFocusDataHelper.CalculatePercentageValues(_subCategoryValueDict);
			drawPercentageBars(g, loadLevelPercentages);
			drawLegend(g);
		}

		/// <summary>
		/// Places a 71x19 tab at the top-right of the content area, inside the headline strip. With
		/// the 1-pixel border, _mainContentRectangle.Top is 21, so the tab spans y 2 to 21.
		/// </summary>
		private void drawDetailButton(Graphics g)
		{
			_detailButtonRectangle = new Rectangle();
			_detailButtonRectangle.X = _mainContentRectangle.Right - DETAILBUTTONWIDTH;
			_detailButtonRectangle.Y = _mainContentRectangle.Top - DETAILBUTTONHEIGHT;
			_detailButtonRectangle.Width = DETAILBUTTONWIDTH;
			_detailButtonRectangle.Height = DETAILBUTTONHEIGHT;

			// The path is a trapezoid: a straight top edge from the right end to 15 pixels in from
			// the left, a slanted edge down to the bottom-left corner, and a bottom edge back to
			// the right.
			GraphicsPath p = new GraphicsPath();
			p.StartFigure();
			p.AddLine(new Point(_detailButtonRectangle.Right, _detailButtonRectangle.Top),
				new Point(_detailButtonRectangle.Left + DETAILBUTTONBEVELWIDTH, _detailButtonRectangle.Top));
			p.AddLine(new Point(_detailButtonRectangle.Left + DETAILBUTTONBEVELWIDTH, _detailButtonRectangle.Top),
				new Point(_detailButtonRectangle.Left, _detailButtonRectangle.Bottom));
			p.AddLine(new Point(_detailButtonRectangle.Left, _detailButtonRectangle.Bottom),
				new Point(_detailButtonRectangle.Right, _detailButtonRectangle.Bottom));
			p.CloseFigure();
			using (Graphics tmpg = Graphics.FromImage(_cachedBackGroundImage))
			{
				tmpg.CompositingMode = CompositingMode.SourceCopy;
				tmpg.CompositingQuality = CompositingQuality.Default;
				tmpg.InterpolationMode = InterpolationMode.Low;
				tmpg.SmoothingMode = SmoothingMode.None;

				tmpg.FillPath(System.Drawing.Brushes.White, p);
				// A dark gray line along the top and slanted edges, plus a light gray line one
				// pixel above it, gives the tab a bevel; the right and bottom edges get no
				// outline.
				using (Pen p1 = new Pen(new SolidBrush(Color.FromArgb(131, 131, 131)), 1))
				{
					tmpg.DrawLine(p1, new Point(_detailButtonRectangle.Right - 1, _detailButtonRectangle.Top),
						new Point(_detailButtonRectangle.Left + DETAILBUTTONBEVELWIDTH, _detailButtonRectangle.Top));
					tmpg.DrawLine(p1, new Point(_detailButtonRectangle.Left + DETAILBUTTONBEVELWIDTH, _detailButtonRectangle.Top),
						new Point(_detailButtonRectangle.Left, _detailButtonRectangle.Bottom - 1));
				}
				using (Pen p1 = new Pen(new SolidBrush(Color.FromArgb(214, 214, 214)), 1))
				{
					tmpg.DrawLine(p1, new Point(_detailButtonRectangle.Right - 1, _detailButtonRectangle.Top - 1),
						new Point(_detailButtonRectangle.Left + DETAILBUTTONBEVELWIDTH - 1, _detailButtonRectangle.Top - 1));
					tmpg.DrawLine(p1, new Point(_detailButtonRectangle.Left + DETAILBUTTONBEVELWIDTH, _detailButtonRectangle.Top - 1),
						new Point(_detailButtonRectangle.Left - 1, _detailButtonRectangle.Bottom - 1));
				}

        doBeforeDrawString(tmpg);
				if (!string.IsNullOrEmpty(_detailButtonText))
				{
					float sizey = GdiDrawingUtils.Instance.GetTextSize(_detailButtonText, _detailButtonTextFont).Height;
					// The text starts 3 pixels right of where the slant meets the top edge, and it
					// is centered by measured height within 19 pixels, then moved down 2.
					int x = _detailButtonRectangle.Left + DETAILBUTTONBEVELWIDTH + 3;
					int y = _detailButtonRectangle.Top + (int)((DETAILBUTTONHEIGHT - sizey) / 2) + 2;
					tmpg.DrawString(_detailButtonText, _detailButtonTextFont, Brushes.Black, x, y);
				}
        doAfterDrawString(tmpg);
			}
			p.Dispose();

			g.CompositingMode = CompositingMode.SourceCopy;
			g.CompositingQuality = CompositingQuality.Default;
			g.InterpolationMode = InterpolationMode.Low;
			g.SmoothingMode = SmoothingMode.None;

			g.DrawImage(_cachedBackGroundImage, _rectangle.Location);
		}

		/// <summary>
		/// Each entry gets a column holding two bars, planned (blue) and then recommended (green),
		/// so the width is split into twice as many slots as there are entries. With a 500-pixel
		/// bar area and 5 entries, a slot is 50 wide, a bar 40 and the gap 5. At least one entry is
		/// required, because the slot width divides by the count.
		/// </summary>
		private void drawPercentageBars(Graphics g, Dictionary<Guid, decimal> loadLevelPercentages)
		{
			int Anzahl = (int)loadLevelPercentages.Count;
			int maxHeight = _barContentRectangle.Height;
			int width = (int)(_barContentRectangle.Width / (Anzahl * 2));
			int adaptedWidth = (int)(width * 0.8);
			int tmpSpace = (int)(width * 0.1);
			decimal layValue = 1;
			using (Graphics tmpg = Graphics.FromImage(_cachedBackGroundImage))
			{
				tmpg.CompositingMode = CompositingMode.SourceCopy;
				tmpg.CompositingQuality = CompositingQuality.Default;
				tmpg.InterpolationMode = InterpolationMode.Low;
				tmpg.SmoothingMode = SmoothingMode.None;

				int i = 0;
				int x = 0;
				int y = 0;
				int Hoehe = 0;
				// Bars are built only while fewer are stored than there are entries; after that,
				// the stored geometry and colors are redrawn as they are, without being recomputed
				// from the current rectangles.
				if (BarObjects.Count < Anzahl)
				{
					foreach (KeyValuePair<Guid, decimal> subValue in loadLevelPercentages)
					{
						MldBarObject barObject = new MldBarObject();
						// The height scales linearly from the bottom of the bar area: with
						// maxHeight 200 and a value of 25, Hoehe is 50 and y is 150 below the top
						// of the area.
						layValue = subValue.Value / 100;
						Hoehe = (int)((decimal)maxHeight * layValue);
						// Columns step by _subCategoryImageWidth so that they line up with the
						// images below, while the bar width comes from the slot split.
						x = _barContentRectangle.X + i * _subCategoryImageWidth + tmpSpace;
						y = _barContentRectangle.Y + maxHeight - Hoehe;
						barObject.X = x;
						barObject.Y = y;
						barObject.Width = adaptedWidth;
						barObject.Height = Hoehe;
						barObject.FillColor = TRT_BAR_FILL_COLOR;
						barObject.BorderColor = TRT_BAR_BORDER_COLOR;
						barObject.PercentageValue = subValue.Value;
						BarObjects.Add(barObject);
						tmpg.FillRectangle(TRT_BAR_FILL_BRUSH, x, y, adaptedWidth, Hoehe);
						tmpg.DrawRectangle(TRT_BAR_BORDER_PEN, x, y, adaptedWidth, Hoehe);

						// Every key of the percentage dictionary must exist in
						// _subCategoryTrainingFocus, or the indexer throws KeyNotFoundException.
						if (_subCategoryTrainingFocus != null)
						{
							barObject = new MldBarObject();
							layValue = _subCategoryTrainingFocus[subValue.Key] / 100;
							Hoehe = (int)((decimal)maxHeight * layValue);
							// In the example above, the green bar starts one slot plus one gap
							// after the blue bar, which is 55 pixels further right.
							x = x + width + tmpSpace;
							y = _barContentRectangle.Y + maxHeight - Hoehe;
							barObject.X = x;
							barObject.Y = y;
							barObject.Width = adaptedWidth;
							barObject.Height = Hoehe;
							barObject.FillColor = MldConstants.MldColors.MLD_GREEN;
							barObject.BorderColor = System.Drawing.Color.LimeGreen;
							barObject.PercentageValue = _subCategoryTrainingFocus[subValue.Key];
							BarObjects.Add(barObject);
							tmpg.FillRectangle(MLD_BAR_FILL_BRUSH, x, y, adaptedWidth, Hoehe);
							tmpg.DrawRectangle(MLD_BAR_BORDER_PEN, x, y, adaptedWidth, Hoehe);
						}

						i++;
					}
				}
				else
				{
					foreach (MldBarObject barObject in BarObjects)
					{
						using (var brush = new SolidBrush(barObject.FillColor))
						{
							tmpg.FillRectangle(brush, barObject.X, barObject.Y, barObject.Width, barObject.Height);
						}
						using (var borderPen = new Pen(barObject.BorderColor))
						{
							tmpg.DrawRectangle(borderPen, barObject.X, barObject.Y, barObject.Width, barObject.Height);
						}
						// Only a bar that isMouseInControl has switched to a light color gets a
						// caption; the caption is centered on the bar and placed 3 pixels above
						// its top.
						if (barObject.FillColor == MldConstants.MldColors.MLD_GREEN_LIGHT || barObject.FillColor == TRT_BAR_FILL_LIGHT_COLOR)
						{
							if (!string.IsNullOrEmpty(barObject.Caption))
							{
								int tempsize = (int)GdiDrawingUtils.Instance.GetTextSize(barObject.Caption, BAR_CAPTION_FONT).Width;
								int sizey = (int)GdiDrawingUtils.Instance.GetTextSize(barObject.Caption, BAR_CAPTION_FONT).Height;
								int x2 = barObject.X + barObject.Width / 2 - tempsize / 2;
								doBeforeDrawString(tmpg);
								tmpg.DrawString(barObject.Caption, BAR_CAPTION_FONT, HEADLINEFONTBRUSH, x2, barObject.Y - sizey - 3);
								doAfterDrawString(tmpg);
							}
						}
					}
				}
			}
			g.CompositingMode = CompositingMode.SourceCopy;
			g.CompositingQuality = CompositingQuality.Default;
			g.InterpolationMode = InterpolationMode.Low;
			g.SmoothingMode = SmoothingMode.None;

			g.DrawImage(_cachedBackGroundImage, _rectangle.Location);
		}

		/// <summary>
		/// On the first call, loads the power-category subcategories sorted by SequenceNumber, each
		/// with one image and a zero total. Every call then splits the content width into equal
		/// columns and draws each image as a square at the bottom of its column.
		/// </summary>
		private void drawLoadLevelPictures(Graphics g)
		{
			if (_subCategoryImages == null)
			{
				_subCategoryImages = new List<Image>();
				_subCategoryValueDict = new Dictionary<Guid, decimal>();
				List<SubCategoryEntity> subCats = SubCategoryDAC.Instance.FindByCategoryID(CategoryEntity.POWER_CATEGORY_ID);
				subCats.Sort(new Comparison<SubCategoryEntity>((subCat1, subCat2) =>
				{
					return subCat1.SequenceNumber.CompareTo(subCat2.SequenceNumber);
				}));
				foreach (SubCategoryEntity subCat in subCats)
				{
					_subCategoryImages.Add(ImageUtil.GetImage(subCat.Picture));
					_subCategoryValueDict[subCat.SubCategoryID] = 0;
				}
			}

			using (Graphics tmpg = Graphics.FromImage(_cachedBackGroundImage))
			{
				int width = _mainContentRectangle.Width;
				int tempSubCats = _subCategoryValueDict.Count;
				// Leftover pixels are shared between the two sides to center the columns: a width
				// of 503 with 5 subcategories gives columns of 100 and a left offset of 1. At
				// least one subcategory is required for the division.
				int tempWidth = width % tempSubCats;
				int Anzseite = width / tempSubCats;
				_subCategoryImageWidth = Anzseite;
				int x = tempWidth / 2;
				int y = 0;
				int subx = 0;
				int suby = 0;
				int subwidth = _subCategoryImageWidth;
				int subheight = _subCategoryImageWidth;

				// The bar area is the content area minus the image row at the bottom and the
				// caption space at the top, trimmed to the exact total width of the columns.
				_barContentRectangle = _mainContentRectangle;
				_barContentRectangle.Height -= subheight;
				_barContentRectangle.Height -= SPACE_FOR_TEXT_ABOVE_BARS;
				_barContentRectangle.X += x;
				_barContentRectangle.Y += SPACE_FOR_TEXT_ABOVE_BARS;
				_barContentRectangle.Width = subwidth * tempSubCats;

				for (int i = 0; i < _subCategoryImages.Count; i++)
				{
					subx = _mainContentRectangle.X + x + i * subwidth;
					suby = _mainContentRectangle.Y + _mainContentRectangle.Height - subheight;
					tmpg.DrawImage(_subCategoryImages[i], subx, suby, subwidth, subheight);
				}

				g.CompositingMode = CompositingMode.SourceCopy;
				g.CompositingQuality = CompositingQuality.HighQuality;
				g.InterpolationMode = InterpolationMode.High;
				g.SmoothingMode = SmoothingMode.AntiAlias;

				g.DrawImage(_cachedBackGroundImage, _rectangle.Location);
			}
		}

		/// <summary>
		/// Builds a fresh bitmap the size of the control rectangle and swaps it in for the shared
		/// image, so each paint starts from a clean canvas. For a 300x200 rectangle, the content
		/// area is at x 1 and y 21, 298 wide and 178 high.
		/// </summary>
		private void drawBackground(Graphics g)
		{

			Bitmap myBitmap = new Bitmap(_rectangle.Width, _rectangle.Height);
			using (Graphics tmpg = Graphics.FromImage(myBitmap))
			{
				tmpg.CompositingMode = CompositingMode.SourceCopy;
				tmpg.CompositingQuality = CompositingQuality.Default;
				tmpg.InterpolationMode = InterpolationMode.Low;
				tmpg.SmoothingMode = SmoothingMode.None;
				tmpg.Clear(BACKGROUNDCOLOR);

				Rectangle tempRect = new Rectangle(new Point(), new Size((int)(_rectangle.Width - BACKGROUNDBORDERPEN.Width),
					(int)(_rectangle.Height - BACKGROUNDBORDERPEN.Width)));
				tempRect.Offset((int)(BACKGROUNDBORDERPEN.Width / 2), (int)(BACKGROUNDBORDERPEN.Width / 2));

				tmpg.DrawRectangle(BACKGROUNDBORDERPEN, tempRect);
				_mainContentRectangle = new Rectangle(tempRect.X + (int)BACKGROUNDBORDERPEN.Width, tempRect.Y + HEADLINEHEIGHT + (int)BACKGROUNDBORDERPEN.Width,
					(int)(tempRect.Width - BACKGROUNDBORDERPEN.Width), (int)(tempRect.Height - HEADLINEHEIGHT - BACKGROUNDBORDERPEN.Width));
				using (var brush = new SolidBrush(Color.WhiteSmoke))
				{
					tmpg.FillRectangle(brush, _mainContentRectangle);
				}

				using (Pen p = new Pen(FRAMEBCOLOR, FRAMEWIDTH))
				{
					// The separator sits at a fixed y of 21, which is the top of the content area
					// for a 1-pixel border and a 20-pixel headline.
					tmpg.DrawLine(p, new Point(0, 21), new Point(Rectangle.Width, 21));
				}
        doBeforeDrawString(tmpg);
				tmpg.DrawString(HeadlineText, HEADLINEFONT, Brushes.Black, new Point(3, 3));
        doAfterDrawString(tmpg);
			}
			_cachedBackGroundImage.Dispose();
			_cachedBackGroundImage = myBitmap;
			g.CompositingMode = CompositingMode.SourceCopy;
			g.CompositingQuality = CompositingQuality.Default;
			g.InterpolationMode = InterpolationMode.Low;
			g.SmoothingMode = SmoothingMode.None;
			g.DrawImage(myBitmap, _rectangle.Location);
		}

		/// <summary>
		/// Draws labelled swatches in the caption space 3 pixels below the content top: the green
		/// recommendation swatch right-aligned with a 3-pixel margin, and the blue planned swatch
		/// at the left edge.
		/// </summary>
		private void drawLegend(Graphics g)
		{
			using (Graphics tmpg = Graphics.FromImage(_cachedBackGroundImage))
			{
				tmpg.CompositingMode = CompositingMode.SourceCopy;
				tmpg.CompositingQuality = CompositingQuality.Default;
				tmpg.InterpolationMode = InterpolationMode.Low;
				tmpg.SmoothingMode = SmoothingMode.None;

				string legendText = "Trainingempfehlung";
				string legendText2 = "Geplant";
				int barwidth = DETAILBUTTONBEVELWIDTH;
				SizeF size = tmpg.MeasureString(legendText, BAR_CAPTION_FONT);
				// Right alignment subtracts the measured text width, the 15-pixel swatch and the
				// margin from the right edge of the content.
				int x = _mainContentRectangle.Right - (int)size.Width - barwidth - SPACE_RIGHT_FROM_LEGEND;
				int y = _mainContentRectangle.Top + SPACE_ABOVE_LEGEND;
				tmpg.DrawRectangle(MLD_BAR_BORDER_PEN, x, y, barwidth, size.Height);
				tmpg.FillRectangle(MLD_BAR_FILL_BRUSH, x + 1, y + 1, barwidth - 1, size.Height - 2);
        doBeforeDrawString(tmpg);
				tmpg.DrawString(legendText, BAR_CAPTION_FONT, BAR_CAPTION_BRUSH, x + barwidth, y);
        doAfterDrawString(tmpg);
				size = tmpg.MeasureString(legendText2, BAR_CAPTION_FONT);
				x = _mainContentRectangle.Left + SPACE_RIGHT_FROM_LEGEND;
				tmpg.DrawRectangle(TRT_BAR_BORDER_PEN, x, y, barwidth, size.Height);
				tmpg.FillRectangle(TRT_BAR_FILL_BRUSH, x + 1, y + 1, barwidth - 1, size.Height - 2);
        doBeforeDrawString(tmpg);
				tmpg.DrawString(legendText2, BAR_CAPTION_FONT, BAR_CAPTION_BRUSH, x + barwidth, y);
        doAfterDrawString(tmpg);

				g.CompositingMode = CompositingMode.SourceCopy;
				g.CompositingQuality = CompositingQuality.Default;
				g.InterpolationMode = InterpolationMode.Low;
				g.SmoothingMode = SmoothingMode.None;
				g.DrawImage(_cachedBackGroundImage, _rectangle.Location);
			}
		}

		/// <summary>
		/// Reads the person's focus records for the seven days from FirstDayOfWeek and takes the
		/// values of the last record returned. Keys are paired by their position in the
		/// dictionary's enumeration: the first five receive LoadFocus100 through LoadFocus180, and
		/// any further key gets no entry. With no person or no records, _subCategoryTrainingFocus
		/// keeps its previous value.
		/// </summary>
		private void getMldTrainingFocusValues()
		{
			if (_currentPerson != null)
			{
				List<MLD.BusinessObjects.Entities.TrainingsFocusEntity> trainingsFocusList = TrainingsFocusDAC.Instance.FindByPersonAnTimeFrame(_currentPerson, FirstDayOfWeek, FirstDayOfWeek.AddDays(7));
				if (trainingsFocusList.Count > 0)
				{
					_subCategoryTrainingFocus = new Dictionary<Guid, decimal>();
					int tmpcount = 0;
					foreach (Guid guid in _subCategoryValueDict.Keys)
					{
						switch (tmpcount)
						{
							case 0:
								_subCategoryTrainingFocus[guid] = trainingsFocusList[trainingsFocusList.Count - 1].LoadFocus100;
								break;
							case 1:
								_subCategoryTrainingFocus[guid] = trainingsFocusList[trainingsFocusList.Count - 1].LoadFocus120;
								break;
							case 2:
								_subCategoryTrainingFocus[guid] = trainingsFocusList[trainingsFocusList.Count - 1].LoadFocus140;
								break;
							case 3:
								_subCategoryTrainingFocus[guid] = trainingsFocusList[trainingsFocusList.Count - 1].LoadFocus160;
								break;
							case 4:
								_subCategoryTrainingFocus[guid] = trainingsFocusList[trainingsFocusList.Count - 1].LoadFocus180;
								break;
						}
						tmpcount++;
					}
				}
			}
		}

		/// <summary>
		/// Adds the calculated value of each specific-motor-activity parameter in force-category
		/// modules that fall inside the week to that parameter's subcategory total. The method only
		/// adds to the existing totals.
		/// </summary>
		private Dictionary<Guid, decimal> findLoadLevels()
		{
			foreach (TrainingModuleAppointmentEntity obj in TrainingModules)
			{
				// Each module that has a calendar resource overwrites CurrentPerson, so the last
				// such module decides the value; a resource that is not a PersonEntity sets it to
				// null.
				if ((obj.CalendarResourceObj != null) && (obj.CalendarResourceObj.RealCalendarResource != null))
				{
					CurrentPerson = obj.CalendarResourceObj.RealCalendarResource as PersonEntity;
				}

				// A module counts only if it starts on or after the week start and ends strictly
				// before the start of the next week.
				if (obj.StartDate >= this.FirstDayOfWeek && obj.EndDate < this.FirstDayOfWeek.AddDays(7))
				{
					if (obj.CategoryFromCommonObj.CategoryID == TrtConstants.Category.CATEGORY_FORCE_GUID)
					{
						foreach (ExerciseParameterEntity exerciseParameter in obj.ExerciseParameterLstObj)
						{
							if (exerciseParameter.MotorActivityID == TrtConstants.MotorActivity.MOTORACTIVITY_SPECIFIC_GUID)
							{
								// The subcategory ID must be one of the loaded power
								// subcategories, or reading the indexer throws
								// KeyNotFoundException.
								_subCategoryValueDict[exerciseParameter.SubCategoryID] = _subCategoryValueDict[exerciseParameter.SubCategoryID] + exerciseParameter.GetCalculatedValueUnit();
							}
						}
					}
				}
			}
			return _subCategoryValueDict;
		}

		/// <summary>
		/// First resets every light bar to its base color, then lightens the bar under the pointer,
		/// with edges inclusive. While the pointer stays on a bar, this reset and relight mark a
		/// change on every move, so each move triggers an immediate redraw, which draws that bar's
		/// caption.
		/// </summary>
		public override bool isMouseInControl(MouseEventArgs e)
		{
			int x = e.X - _rectangle.X;
			int y = e.Y - _rectangle.Y;
			bool somethingChanged = false;
			foreach (MldBarObject obj in BarObjects)
			{
				if (obj.FillColor == MldConstants.MldColors.MLD_GREEN_LIGHT)
				{
					obj.FillColor = MldConstants.MldColors.MLD_GREEN;
					somethingChanged = true;
				}
				else if (obj.FillColor == TRT_BAR_FILL_LIGHT_COLOR)
				{
					obj.FillColor = TRT_BAR_FILL_COLOR;
					somethingChanged = true;
				}
				if ((x >= obj.X) && (x <= (obj.X + obj.Width)))
				{
					if ((y >= obj.Y) && (y <= (obj.Y + obj.Height)))
					{
						// Only the green base color maps to light green; any other color maps to
						// the light blue variant.
						if (obj.FillColor == MldConstants.MldColors.MLD_GREEN)
						{
							obj.FillColor = MldConstants.MldColors.MLD_GREEN_LIGHT;
						}
						else
						{
							obj.FillColor = TRT_BAR_FILL_LIGHT_COLOR;
						}
						somethingChanged = true;
					}
				}
			}
			if (somethingChanged)
			{
				_parentCalendarControl.RedrawImmediate();
			}
			return base.isMouseInControl(e);
		}

		/// <summary>
		/// The button test uses inclusive edges in control-relative coordinates, and the base
		/// handler runs whether or not the button was hit.
		/// </summary>
		protected internal override void ParentCalendarControl_MouseClick(object sender, MouseEventArgs e)
		{
			int x = e.X - _rectangle.X;
			int y = e.Y - _rectangle.Y;

			if ((x >= _detailButtonRectangle.X) && (x <= (_detailButtonRectangle.X + _detailButtonRectangle.Width)))
			{
				if ((y >= _detailButtonRectangle.Y) && (y <= (_detailButtonRectangle.Y + _detailButtonRectangle.Height)))
				{
					openMldTrtTrainingsFocusDialog();
				}
			}
			base.ParentCalendarControl_MouseClick(sender, e);
		}

		/// <summary>
		/// Does nothing without a current person. Otherwise it reloads the week's focus records
		/// into TrainingsFocusEntitiesInCurrentWeek and passes them to the form from FormManager,
		/// and it shows no dialog if that form is not an MldWeeklySummaryTrainingsFocusForm.
		/// </summary>
		private void openMldTrtTrainingsFocusDialog()
		{
			if (CurrentPerson == null)
			{
				return;
			}

			TrainingsFocusEntitiesInCurrentWeek = MldTrainingsFocusDataHelper.GetTrainingsFocusEntitiesInTimeframe(CurrentPerson, FirstDayOfWeek, FirstDayOfWeek.AddDays(7));

			var f = FormManager.Instance.GetForm(typeof(MldWeeklySummaryTrainingsFocusForm)) as MldWeeklySummaryTrainingsFocusForm;
			if (f != null)
			{
				f.ShowDialog(TrainingsFocusEntitiesInCurrentWeek);
			}
		}
	}
}
