/*
 * Draws a bar of menu buttons, one for each entry in MenuBarContents, and clicking a button opens
 * that entry's ContentControl in a panel next to it. Every property setter and every resize calls
 * the base's redrawImmediate. The RedrawImage override rebuilds the button rectangles in
 * recalcAreas and then paints them in drawButtons. Mouse hit-testing uses the same rectangle
 * dictionary: it shows a hand cursor over a button and, on a click, decides whether to open,
 * switch or close the shared content panel. With LEFT alignment the buttons stack down the left
 * edge and their text is rotated.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Win.GdiControls.Controls.SlidingMenuBar
{
    public class SlidingMenuBar : DoubleBufferControl
    {
        /// <summary>
        /// Gap in pixels between stacked buttons; it is added to each button's long side when the
        /// next button's top is computed.
        /// </summary>
        private const int BTTNSPACING = 5;
        private List<ISlidingMenuBarContent> _menuBarContents = null;

        #region Privates

        /// <summary>
        /// Button hit areas keyed by content. They are rebuilt on every redraw and read both for
        /// painting and for mouse hit-tests.
        /// </summary>
        private Dictionary<ISlidingMenuBarContent, Rectangle> _menuButtonRectangles = null;
        private AlignmentEnum _alignment = AlignmentEnum.LEFT;
        private int _buttonsWidth = 80;
        private int _buttonsHeight = 30;
        /// <summary>
        /// One panel is reused for whichever content is open. It becomes a child of this control
        /// when content is shown.
        /// </summary>
        private Panel _currentShownPanel = null;
        /// <summary>
        /// This flag and _currentContent together decide whether a click opens, switches or closes
        /// content.
        /// </summary>
        private bool _contentIsVisible = false;
        private ISlidingMenuBarContent _currentContent = null;
        private Font _buttonFont = new Font(new FontFamily("Verdana"), 10, FontStyle.Bold);
        private Color _buttonFontColor = Color.Black;

        public SlidingMenuBar()
        {
            _currentShownPanel = new Panel();
            _currentShownPanel.Paint += new PaintEventHandler(_currentShownPanel_Paint);
            _currentShownPanel.Resize += new System.EventHandler(_currentShownPanel_Resize);
        }

        void _currentShownPanel_Resize(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Once any content has been shown, this draws a 1-pixel blue line along the right edge of
        /// the area being repainted.
        /// </summary>
        void _currentShownPanel_Paint(object sender, PaintEventArgs e)
        {
            if (_currentContent != null)
            {
                using (Pen pen = new Pen(Brushes.Blue, 1))
                {
                    e.Graphics.DrawLine(pen, new Point(e.ClipRectangle.Right - 1, e.ClipRectangle.Top), new Point(e.ClipRectangle.Right - 1, e.ClipRectangle.Bottom - 1));
                }
            }
        }

        private Dictionary<ISlidingMenuBarContent, Rectangle> MenuButtonRectangles
        {
            get
            {
                if (_menuButtonRectangles == null)
                {
                    _menuButtonRectangles = new Dictionary<ISlidingMenuBarContent, Rectangle>();
                }

                return _menuButtonRectangles;
            }
            set
            {
                _menuButtonRectangles = value;
            }
        }
        #endregion

        public Color ButtonFontColor
        {
            get { return _buttonFontColor; }
            set
            {
                _buttonFontColor = value;
                base.redrawImmediate();
            }
        }
        public Font ButtonFont
        {
            get { return _buttonFont; }
            set
            {
                _buttonFont = value;
                base.redrawImmediate();
            }
        }

        /// <summary>
        /// The list is created lazily. Its setter triggers a redraw, but adding to or removing from
        /// the returned list does not, so new buttons appear only after some later redraw.
        /// </summary>
        public List<ISlidingMenuBarContent> MenuBarContents
        {
            get
            {
                if (_menuBarContents == null)
                {
                    _menuBarContents = new List<ISlidingMenuBarContent>();
                }
                return _menuBarContents;
            }
            set
            {
                _menuBarContents = value;
                base.redrawImmediate();
            }
        }

        public AlignmentEnum Alignment
        {
            get { return _alignment; }
            set
            {
                _alignment = value;
                base.redrawImmediate();
            }
        }

        /// <summary>
        /// With LEFT alignment this value is the button's horizontal size, while ButtonsWidth is
        /// its vertical extent.
        /// </summary>
        public int ButtonsHeight
        {
            get { return _buttonsHeight; }
            set
            {
                _buttonsHeight = value;
                base.redrawImmediate();
            }
        }
        public int ButtonsWidth
        {
            get { return _buttonsWidth; }
            set
            {
                _buttonsWidth = value;
                base.redrawImmediate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this. GetContentButtonUnderMosue(e) != null)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the first content whose rectangle contains the pointer, or null if none does.
        /// The spacing keeps the stacked rectangles from overlapping.
        /// </summary>
        private ISlidingMenuBarContent GetContentButtonUnderMosue(MouseEventArgs e)
        {
            foreach (KeyValuePair<ISlidingMenuBarContent, Rectangle> kvp in this.MenuButtonRectangles)
            {
                if (kvp.Value.Contains(e.Location))
                {
                    return kvp.Key;
                }
            }
            return null;
        }

        /// <summary>
        /// The rectangles are recomputed before drawing, so painting and later hit-tests use the
        /// same layout.
        /// </summary>
        public override void RedrawImage()
        {
            base.RedrawImage();
            this.recalcAreas();
            this.drawButtons();
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            this.redrawImmediate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ISlidingMenuBarContent content = this.GetContentButtonUnderMosue(e);
            if (content != null)
            {
                if (content.ContentControl != null)
                {
                    // A click opens content when none is shown or when a different button is
                    // clicked. Clicking the button whose content is already open closes it.
                    if ((_contentIsVisible == false) || (content != _currentContent))
                    {
                        //new Content // change Content
                        _currentShownPanel.Visible = false;
                        // The panel stays hidden while it is rebuilt and is shown again at the
                        // end. It sits flush against the clicked button's right edge and top.
                        _currentShownPanel.Location = new Point(this.MenuButtonRectangles[content].Right, this.MenuButtonRectangles[content].Top);
                        // The panel is 10 pixels larger than the content in each direction and at
                        // least ButtonsWidth + 1 high. For example, a 200x40 control gives 210x50,
                        // and the height is then raised to 81 with the default ButtonsWidth of 80.
                        _currentShownPanel.Size = new Size(content.ContentControl.Width + 10, content.ContentControl.Height + 10);
                        if (_currentShownPanel.Size.Height < this.ButtonsWidth)
                        {
                            _currentShownPanel.Size = new Size(_currentShownPanel.Size.Width, this.ButtonsWidth + 1);
                        }
                        _currentShownPanel.BackColor = content.BackColor;
                        _currentShownPanel.BorderStyle = BorderStyle.None;
                        // Removes the previously shown content control before the new one is
                        // added.
                        _currentShownPanel.Controls.Clear();
                        _currentShownPanel.Controls.Add(content.ContentControl);
                        this.Controls.Add(_currentShownPanel);
                        _currentContent = content;
                        _contentIsVisible = true;
                        _currentShownPanel.Visible = true;
                    }
                    else
                    {
                        //Close Content
                        this.Controls.Clear();
                        // The preceding Clear removed every child of this control, including the
                        // panel, so only the flag needs resetting here.
                        _contentIsVisible = false;
                    }

                }
            }

        }

        /// <summary>
        /// Paints each button into the base's buffered graphics: first the back fill, then a
        /// 1-pixel border, then, for LEFT alignment, the headline text.
        /// </summary>
        private void drawButtons()
        {
            foreach (KeyValuePair<ISlidingMenuBarContent, Rectangle> item in this.MenuButtonRectangles)
            {
                using (SolidBrush backBrush = new SolidBrush(item.Key.BackColor))
                {
                    this._bufferedGraphics.FillRectangle(backBrush, item.Value);
                }
                using (Pen pen = new Pen(item.Key.BorderColor, 1))
                {
                    this._bufferedGraphics.DrawRectangle(pen, item.Value);
                }
                switch (this._alignment)
                {
                    case AlignmentEnum.LEFT:
                        using (Pen backPen = new Pen(item.Key.BackColor, 1))
                        {
                            // Redraws the button's left edge at x = 0 in the back colour, so the
                            // border looks open toward the side of the control.
                            this._bufferedGraphics.DrawLine(backPen, item.Value.Location, new Point(0, item.Value.Bottom));
                        }
                        // Width and height are swapped, so a default 30x80 button gets an 80x30
                        // bitmap where the text is laid out horizontally. That bitmap is then
                        // passed to RotateImage with 270 so the text runs along the button.
                        SizeF oldSize = new SizeF(item.Value.Height, item.Value.Width);
                        using (Bitmap txtLblBmp = new Bitmap((int)oldSize.Width, (int)oldSize.Height))
                        {
                            using (Graphics g = Graphics.FromImage(txtLblBmp))
                            {
                                using (SolidBrush fontBrush = new SolidBrush(this.ButtonFontColor))
                                {
                                    // The headline is fitted to the bitmap width, which is the
                                    // button's long side, and drawn with a 4-pixel inset.
                                    g.DrawString(GdiDrawingUtils.Instance.GetFittingString(item.Key.HeadLine, this.ButtonFont, txtLblBmp.Width), this.ButtonFont, fontBrush, new PointF(4, 4));
                                }
                                using (Bitmap newBitmap = (Bitmap)GdiDrawingUtils.Instance.RotateImage((Image)txtLblBmp, 270))
                                {
                                    this._bufferedGraphics.DrawImage((Image)newBitmap, new Point(item.Value.Left, item.Value.Top));
                                }
                            }
                           
                        }
                        break;
                    case AlignmentEnum.TOP:
                        break;
                    case AlignmentEnum.BOTTOM:
                        break;
                    case AlignmentEnum.RIGHT:
                        break;
                    default:
                        break;
                }
            }
        }

        private void recalcAreas()
        {
            switch (this._alignment)
            {
                case AlignmentEnum.LEFT:
                    this.MenuButtonRectangles.Clear();
                    for (int i = 0; i < this.MenuBarContents.Count; ++i)
                    {
                        // Buttons stack from the top at x = 0. With the defaults, index 2 gets
                        // Rectangle(0, 170, 30, 80), because 2 * (80 + 5) = 170. A content listed
                        // twice makes Dictionary.Add throw.
                        this.MenuButtonRectangles.Add(this.MenuBarContents[i], new Rectangle(0, i * (this.ButtonsWidth + BTTNSPACING), this.ButtonsHeight, this.ButtonsWidth));
                    }
                    break;
                case AlignmentEnum.TOP:
                    break;
                case AlignmentEnum.BOTTOM:
                    break;
                case AlignmentEnum.RIGHT:
                    break;
                default:
                    break;
            }
        }


        #region UI Enums
        public enum AlignmentEnum
        {
            TOP,
            BOTTOM,
            LEFT,
            RIGHT
        }
        #endregion
    }
}
