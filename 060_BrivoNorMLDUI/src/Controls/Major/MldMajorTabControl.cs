/*
 * A header control that draws its whole surface itself: a main tab image in the top-left corner, a
 * coloured frame below it, and edge and corner images that stretch with the control's size.
 * MajorTabPage controls the look. Its setter chooses the left label, tab image and fill colour,
 * then repaints and raises MajorTabPageChanged. A click is turned into a tab index by testing the
 * cursor against fixed pixel regions. When the page is Group, clicks are ignored and only one
 * label is drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Win.GdiControls;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Custom.Const;

namespace BrivoNor.MLD.UI.Controls.Major
{
    /// <summary>
    /// Klasse für Anzeige der Tabs die ober- und unterhalb der untergeordneten Tabs angezeigt werden
    /// </summary>
    public class MldMajorTabControl : UserControl
    {
        /// <summary>
        /// Fill colour of the frame for each page. The setter and the constructor copy one of these
        /// into _tabColor.
        /// </summary>
        private static readonly Color COLOR_TAB_MLD = Color.FromArgb(204, 247, 183);
        private static readonly Color COLOR_TAB_DEV = Color.FromArgb(255, 255, 198);
        private static readonly Color COLOR_TAB_GROUP = MldConstants.MldColors.MLD_BLUE_LIGHT;

        /// <summary>
        /// Starts on the MLD image and colour, which matches the default of _majorTabPage.
        /// </summary>
        public MldMajorTabControl()
        {	
            InitializeComponent();
            _mainTabImage = Properties.Resources.mldReiter1Empty;
            _tabColor = COLOR_TAB_MLD;

            // With these three styles the control paints only in OnPaint and uses an off-screen
            // buffer, so stretching the images on resize does not flicker.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        

        private MldMajorTabPage _majorTabPage = MldMajorTabPage.MLD;
        /// <summary>
        /// Field initialisers run before the constructor body, so the localisation lookup runs as
        /// soon as the control is created.
        /// </summary>
        private String _mldString = LocalizationManager.Instance.Translate("MLD");

        /// <summary>
        /// Aktuell angezeigter Haupt-Ordner. Folgende Werte sind möglich:
        /// - MldMajorTabPage.MLD
        /// - MldMajorTabPage.Development
        /// - MldMajorTabPage.Group</summary>
        public MldMajorTabPage MajorTabPage
        {
            get { return _majorTabPage; }
            set
            {
                // The label is set before the image and colour, so everything the next paint needs
                // is in place before Invalidate. The Group key is passed with its leading spaces
                // as they stand.
                if (value == MldMajorTabPage.Group)
                    MldString = LocalizationManager.Instance.Translate("  Gruppe");
                else
                    MldString = LocalizationManager.Instance.Translate("MLD");
                
                _majorTabPage = value;
                // Any value that no case names, including an index cast in OnClick, falls to
                // default and gets the MLD image and colour.
                switch (_majorTabPage)
                {
                    case MldMajorTabPage.Group:
                        _mainTabImage = Properties.Resources.mldReiter1Empty_blue;
                        _tabColor = COLOR_TAB_GROUP;
                        break;
                    case MldMajorTabPage.MLD:
                        _mainTabImage = Properties.Resources.mldReiter1Empty;
                        _tabColor = COLOR_TAB_MLD;
                        break;
                    case MldMajorTabPage.Development:
                        _mainTabImage = Properties.Resources.mldReiter2Empty;
                        _tabColor = COLOR_TAB_DEV;
                        break;
                    default:
                        _mainTabImage = Properties.Resources.mldReiter1Empty;
                        _tabColor = COLOR_TAB_MLD;
                        break;
                }

                // There is no check for an unchanged value, so every assignment repaints and
                // raises the event, even when the value is the same.
                Invalidate();
                onMajorTabPageChanged(this, new EventArgs());
            }
        }
        
        /// <summary>
        /// Ereignis wird aufgerufen, wenn die MajorTabPage ge&auml;ndert wurde.
        /// </summary>
        public event EventHandler MajorTabPageChanged = null;

        /// <summary>Stub f&uuml;r das Ereignis MajorTabPageChanged</summary>
        /// <param name="sender">der Absender Ereignisses</param>
        /// <param name="eventArgs">die zugeh&ouml;rigen Argumente</param>
        protected void onMajorTabPageChanged(object sender, EventArgs eventArgs)
        {
            // The null check covers the case where nobody has subscribed.
            if (MajorTabPageChanged != null)
                MajorTabPageChanged(sender, eventArgs);
        }

        //überprüft KoodX an dem auf den MldSubTabControl geklickt wird +überprüft KoordY an dem draufgeklickt wird, die Abfrage geht aber nur bis 3. Tab
        private int getTabIndex(Point mousePoint)
        {
            // The cursor position is read when this runs and converted to client coordinates.
            // Shifting it left by 4 px lines it up with the tab image, which OnPaint draws at x =
            // 4. Only the band from y 7 to 32 counts as a hit. For example, a client X of 40
            // becomes 36, which lies in 28..124 and returns 0. Points in the gaps, such as X 130,
            // return -1.
            Point Tab = PointToClient(Control.MousePosition);
            Tab.X = Tab.X - 4;

            if (Tab.X >= 28 && Tab.X <= 124 && Tab.Y >= 7 && Tab.Y <= 32)
                return 0;
            else if (Tab.X >= 153 && Tab.X <= 249 && Tab.Y >= 7 && Tab.Y <= 32)
                return 1;
            else if (Tab.X >= 281 && Tab.X <= 392 && Tab.Y >= 7 && Tab.Y <= 32)    
                return 2;  
            else
                return -1;
        }
        
        /// <summary>
        /// The frame and the stretched bars depend on Width and Height, so each resize needs a full
        /// repaint.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        public String MldString
        {
            get { return _mldString; }
            set { _mldString = value; }
        }

        /// <summary>
        /// The font is created on every paint and released at the end, so nothing is held between
        /// paints.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            String TextEntwicklung = LocalizationManager.Instance.Translate("Entwicklung");
            String TextMLD = MldString;
            
            Font font1 = new Font("Microsoft Sans Serif", 9.25f, FontStyle.Bold);
            
            base.OnPaint(e);

            Color borderColor = Color.FromArgb(153, 153, 153);

            // The frame starts at x = 4 and begins 4 px above the bottom of the tab image, so it
            // tucks under the image. The right bar's width is kept free on the right.
            Rectangle borderRect = new Rectangle(4, _mainTabImage.Height - 4, Width - Properties.Resources.balkenRechts.Width, Height - _mainTabImage.Height + 4);

            using (SolidBrush fillBrush = new SolidBrush(_tabColor))
            {
                e.Graphics.FillRectangle(fillBrush, borderRect);
            }

            using (Pen borderPenLeft = new Pen(borderColor))
            {
                e.Graphics.DrawLine(borderPenLeft, borderRect.Left, borderRect.Top, borderRect.Left, borderRect.Bottom - 1);
            }

            e.Graphics.DrawImage(_mainTabImage, 4, 0, _mainTabImage.Width, _mainTabImage.Height);
            // The top bar begins where the tab image ends and is stretched across the remaining
            // width. Its bottom edge sits 3 px above the image's bottom.
            e.Graphics.DrawImage(Properties.Resources.balkenObenNeu,
                new Rectangle(4 + _mainTabImage.Width, _mainTabImage.Height - 3 - Properties.Resources.balkenObenNeu.Height,
                    Width - (_mainTabImage.Width - 4) - Properties.Resources.balkenRechts.Width,
                    Properties.Resources.balkenObenNeu.Height), 0, 0,
                    Properties.Resources.balkenObenNeu.Width,
                    Properties.Resources.balkenObenNeu.Height,
                    GraphicsUnit.Pixel);
            // Its x is 4 + image width + bar width, which simplifies to Width + 8 minus the right
            // bar width. With Width 500 and a right bar 10 wide, that gives 498.
            e.Graphics.DrawImage(Properties.Resources.balkenEckOR, (4 + _mainTabImage.Width) + (Width - (_mainTabImage.Width - 4) - Properties.Resources.balkenRechts.Width), _mainTabImage.Height - Properties.Resources.balkenEckOR.Height);
            // The right bar stands at the frame's right edge and is stretched to the frame's
            // height. The bottom corner image is placed flush with the frame's bottom.
            e.Graphics.DrawImage(Properties.Resources.balkenRechts, borderRect.Right, borderRect.Top, Properties.Resources.balkenRechts.Width, borderRect.Height);
            e.Graphics.DrawImage(Properties.Resources.balkenEckUR, borderRect.Right, borderRect.Bottom - Properties.Resources.balkenEckUR.Height, Properties.Resources.balkenEckUR.Width, Properties.Resources.balkenEckUR.Height);
            
            using (Pen borderPenRight = new Pen(borderColor))
            {
                e.Graphics.DrawLine(borderPenRight, borderRect.Right - 1, borderRect.Top, borderRect.Right - 1, borderRect.Bottom);
                e.Graphics.DrawLine(borderPenRight, borderRect.Right - 1, borderRect.Bottom - 1, borderRect.Left, borderRect.Bottom - 1);
            }

            using (SolidBrush fontBrush = new SolidBrush(Color.Black))
            {
                // The first label is centred on one quarter of the image width and the second on
                // three quarters plus 3 px. Both are centred vertically on the image height, plus
                // 0.5.
                e.Graphics.DrawString(TextMLD, font1, fontBrush,
                    new PointF(_mainTabImage.Width/4f - GdiDrawingUtils.Instance.GetTextWidth(TextMLD, font1)/2f,
                        _mainTabImage.Height/2f - GdiDrawingUtils.Instance.GetTextHeight(TextMLD, font1)/2f + 0.5f));

                // Group pages show only the first label.
                if (MajorTabPage != MldMajorTabPage.Group)
                    e.Graphics.DrawString(TextEntwicklung, font1, fontBrush,
                        new PointF(_mainTabImage.Width*3/4f -
                                   GdiDrawingUtils.Instance.GetTextWidth(TextEntwicklung, font1)/2f + 3,
                            _mainTabImage.Height/2f - GdiDrawingUtils.Instance.GetTextHeight(TextEntwicklung, font1)/2f +
                            0.5f));
            }
            font1.Dispose();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Group is fixed, so clicks cannot switch away from it.
            if (MajorTabPage == MldMajorTabPage.Group)
                return;
            int tabIndex = getTabIndex(Control.MousePosition);
            if (tabIndex >= 0)
            {
                // The index is cast straight to MldMajorTabPage, so the enum's numeric values
                // decide which page each region selects.
                MajorTabPage = (MldMajorTabPage) tabIndex;
            }
        }

        #region Overridden Methods

        /// <summary>
        /// Dispose the components created.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalisation.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overridden Methods

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}

        // ReSharper disable once InconsistentNaming
        private Image _mainTabImage = null;

        // ReSharper disable once InconsistentNaming
        private Color _tabColor = new Color();

        #endregion

    }
}
