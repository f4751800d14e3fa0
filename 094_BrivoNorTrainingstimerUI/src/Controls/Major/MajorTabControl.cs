/*
 * Draws a custom tab frame and turns mouse clicks on its tab images into page switches. Setting
 * MajorTabPage picks the horizontal and vertical tab indices; their setters swap the bitmaps and
 * page colour, then call Invalidate. OnPaint lays out every shape from the current image sizes and
 * the control size. The two hit-test methods undo the same offsets OnPaint uses to place the
 * images. OnClick checks the horizontal tab first and the vertical tabs second, then raises
 * MajorTabPageChanged through the MajorTabPage setter.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.UI.Controls.Major
{
	public partial class MajorTabControl : UserControl
	{
		#region fields

		/// <summary>
		/// Index of the horizontal tab, which picks _mainTabImage and _tabColor; 1 and 2 have their
		/// own images, and any other value falls back to the look of 0.
		/// </summary>
		private int _activeTab = 0;
		/// <summary>
		/// Index of the vertical tab, which picks _activeTabVerticalImage; values other than 0 and
		/// 1 show the image of 0.
		/// </summary>
		private int _activeTabVertical = 0;
		private MajorTabPage _majorTabPage = MajorTabPage.CalendarAnalysis;
		private Color _tabColor = new Color();
		private Image _mainTabImage = null;
		private Image _activeTabVerticalImage = null;

		#endregion

		#region constructor

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public MajorTabControl()
		{
			// The fields are set directly after the designer setup, so neither setter runs and no
			// MajorTabPageChanged event is raised while the control is built.
			InitializeComponent();

			this._mainTabImage = Properties.Resources.tabMain;
			this._tabColor = Color.FromArgb(255, 204, 153);
			this._activeTabVerticalImage = Properties.Resources.linkeReiter1;
			this._majorTabPage = MajorTabPage.CalendarMain;

			// The control paints itself in WM_PAINT only, with no separate background erase, and
			// double-buffered, so the layered images do not flicker when redrawn.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		}

		#endregion

		#region properties

		/// <summary>
		/// Ausgewählte MajorTabPage.
		/// </summary>
		public MajorTabPage MajorTabPage
		{
			get { return this._majorTabPage; }
			set
			{
				// Assigning the current page returns early, so the event fires only on a real
				// change.
				if (this._majorTabPage == value) return;
				this._majorTabPage = value;
				switch (this._majorTabPage)
				{
					case MajorTabPage.CalendarMain:
						this.ActiveTab = 0;
						this.ActiveTabVertical = 0;
						break;
					case MajorTabPage.CalendarAnalysis:
						this.ActiveTab = 0;
						this.ActiveTabVertical = 1;
						break;
				}

				// The event is raised after both tab indices are updated, so handlers already see
				// the new images and indices.
				this.onMajorTabPageChanged(this, new EventArgs());
			}
		}

		#endregion

		#region events

		/// <summary>
		/// EventHandler handler für den MajorTabPageChanged Event.
		/// </summary>
		public event EventHandler MajorTabPageChanged;

		/// <summary>
		/// Wird aufgerufen als der Tab gewechselt wird
		/// </summary>
		/// <param name="sender">MajorTabControl</param>
		/// <param name="eventArgs"></param>
		protected void onMajorTabPageChanged(object sender, EventArgs eventArgs)
		{
			if (MajorTabPageChanged != null)
			{
				MajorTabPageChanged(sender, eventArgs);
			}
		}

		#endregion

		#region methods

		/// <summary>
		/// Holt oder setzt die aktuell ausgewählte Tab Seite vertikal.
		/// </summary>
		/// <value>Index der Tab Seite.</value>
		public int ActiveTabVertical
		{
			get { return this._activeTabVertical; }
			set
			{
				this._activeTabVertical = value;
				switch (this._activeTabVertical)
				{
					case 0:
						this._activeTabVerticalImage = Properties.Resources.linkeReiter1;
						break;
					case 1:
						this._activeTabVerticalImage = Properties.Resources.linkeReiter2;
						break;
					default:
						this._activeTabVerticalImage = Properties.Resources.linkeReiter1;
						break;
				}
				// There is no equality check here, so every assignment repaints, even with an
				// unchanged index.
				this.Invalidate();
			}
		}
		/// <summary>
		/// Sucht die Position der Tab Page in Abhängigkeit der Position an der
		/// die Maus zeigt.
		/// </summary>
		/// <param name="mousePoint">mouse point position.</param>
		/// <returns>index of the tab under the mouse</returns>
		private int getTabIndexVertical(Point mousePoint)
		{
			// The hit test reads the cursor position at call time, not the mousePoint argument.
			Point pMouseClient = this.PointToClient(Control.MousePosition);
			// The offset shifts Y to the top of the vertical tab image, which OnPaint draws at y =
			// _mainTabImage.Height + 32; a click 10 px right of and 50 px below that top returns
			// 0.
			pMouseClient.Y -= (this._mainTabImage.Height + 32);
			if (pMouseClient.X >= 2 && pMouseClient.X <= 22 && pMouseClient.Y >= 21 && pMouseClient.Y <= 90) return 0;
			else if (pMouseClient.X >= 2 && pMouseClient.X <= 22 && pMouseClient.Y >= 113 && pMouseClient.Y <= 182) return 1;
			return -1;
		}

		/// <summary>
		/// Sucht die Position der Tab Page in Abhängigkeit der Position an der
		/// die Maus zeigt.
		/// </summary>
		/// <param name="mousePoint">mouse point position.</param>
		/// <returns>index of the tab under the mouse</returns>
		private int getTabIndex(Point mousePoint)
		{
			Point pMouseClient = this.PointToClient(Control.MousePosition);
			// The offset shifts X to the left edge of the horizontal tab image, which OnPaint
			// draws at x = _activeTabVerticalImage.Width - 4.
			pMouseClient.X -= (this._activeTabVerticalImage.Width - 4);
			if (pMouseClient.X >= 28 && pMouseClient.X <= 124 && pMouseClient.Y >= 7 && pMouseClient.Y <= 32) return 0;
			return -1;
		}
		/// <summary>
		/// Holt oder setzt die aktuell ausgewählte Tab Seite.
		/// </summary>
		/// <value>Index der Tab Seite.</value>
		public int ActiveTab
		{
			get { return this._activeTab; }
			set
			{
				// Assigning the current index does nothing, so there is no repaint.
				if (this._activeTab == value) return;
				this._activeTab = value;
				switch (this._activeTab)
				{
					case 0:
						this._mainTabImage = Properties.Resources.tabMain;
						this._tabColor = Color.FromArgb(255, 204, 153);
						break;
					case 1:
						this._mainTabImage = Properties.Resources.reiter2;
						this._tabColor = Color.FromArgb(204, 247, 183);
						break;
					case 2:
						this._mainTabImage = Properties.Resources.reiter3;
						this._tabColor = Color.FromArgb(255, 255, 198);
						break;
					default:
						this._mainTabImage = Properties.Resources.tabMain;
						this._tabColor = Color.FromArgb(255, 204, 153);
						break;
				}
				this.Invalidate();
			}
		}


		#endregion

		Color borderColor = Color.FromArgb(153, 153, 153);
		#region overrides

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// The whole layout depends on Width and Height, so every resize needs a full repaint.
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// The page area starts 4 px inside the vertical tab image and 4 px above the bottom of
			// the horizontal tab image, so the images overlap its edges. Its width leaves room on
			// the right for the balkenRechts strip.
			Rectangle rSeite = new Rectangle(this._activeTabVerticalImage.Width - 4, this._mainTabImage.Height - 4,
				this.Width - this._activeTabVerticalImage.Width + 4 - Properties.Resources.balkenRechts.Width, this.Height - this._mainTabImage.Height + 4);

			using (SolidBrush b = new SolidBrush(this._tabColor))
			{
				e.Graphics.FillRectangle(b, rSeite);
			}

			using (Pen p = new Pen(borderColor))
			{
				e.Graphics.DrawLine(p, rSeite.Left, rSeite.Top, rSeite.Left, rSeite.Bottom - 1);
			}
			// The vertical tabs appear only while horizontal tab 0 is active.
			if (this.ActiveTab == 0) e.Graphics.DrawImage(this._activeTabVerticalImage, 0, this._mainTabImage.Height + 32);

			//Tab selektierte Reiter
			e.Graphics.DrawImage(this._mainTabImage, this._activeTabVerticalImage.Width - 4, 0);

			using (Pen p = new Pen(borderColor))
			{
				e.Graphics.DrawLine(p, this._activeTabVerticalImage.Width - 4, this._mainTabImage.Height, this._activeTabVerticalImage.Width - 4, this._mainTabImage.Height + 31);
			}

			// Stretch Balken von OberkanteReiter1 bis Ende
			e.Graphics.DrawImage(Properties.Resources.balkenObenNeu, new Rectangle(this._activeTabVerticalImage.Width - 4 + this._mainTabImage.Width, this._mainTabImage.Height - 3 - Properties.Resources.balkenObenNeu.Height,
				this.Width - (this._activeTabVerticalImage.Width - 4 + this._mainTabImage.Width) - Properties.Resources.balkenRechts.Width, Properties.Resources.balkenObenNeu.Height), 0, 0, Properties.Resources.balkenObenNeu.Width, Properties.Resources.balkenObenNeu.Height, GraphicsUnit.Pixel);
			// rightBottomCornerTopTab
			e.Graphics.DrawImage(Properties.Resources.balkenEckOR, this._activeTabVerticalImage.Width - 4 + this._mainTabImage.Width
				+ (this.Width - (this._activeTabVerticalImage.Width - 4 + this._mainTabImage.Width) - Properties.Resources.balkenRechts.Width),
				this._mainTabImage.Height - Properties.Resources.balkenEckOR.Height);

			using (Pen p = new Pen(borderColor))
			{
				e.Graphics.DrawLine(p, rSeite.Right - 1, rSeite.Top, rSeite.Right - 1, rSeite.Bottom);
				e.Graphics.DrawLine(p, rSeite.Right - 1, rSeite.Bottom - 1, rSeite.Left, rSeite.Bottom - 1);
			}


			// rightTopCornerTicker
			e.Graphics.DrawImage(Properties.Resources.balkenRechts, rSeite.Right, rSeite.Top, Properties.Resources.balkenRechts.Width, rSeite.Height);
			// rightBottomCornerTicker
			e.Graphics.DrawImage(Properties.Resources.balkenEckUR, rSeite.Right, rSeite.Bottom - Properties.Resources.balkenEckUR.Height, Properties.Resources.balkenEckUR.Width, Properties.Resources.balkenEckUR.Height);


		}

		/// <summary>
		/// The horizontal tab is checked first; the vertical tabs are checked only when the click
		/// misses it.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			int i = this.getTabIndex(Control.MousePosition);
			if (i >= 0)
			{
				// The tab index is cast straight to the enum, so index 0 maps to whatever
				// MajorTabPage member has value 0.
				this.MajorTabPage = (MajorTabPage)i;
			}
			else
			{
				i = this.getTabIndexVertical(Control.MousePosition);

				if (i >= 0)
				{
					switch (i)
					{
						case 0:
							this.MajorTabPage = MajorTabPage.CalendarMain;
							break;
						case 1:
							this.MajorTabPage = MajorTabPage.CalendarAnalysis;
							break;
					}
				}
			}

		}

		#endregion


	}
}
