using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Grundlage der Kacheln am rechten Rand (Widgets, Anzeige, Balance): Kopfzeile mit Titel und
    /// optionalem Detail-Knopf, darunter der Inhalt, den die Unterklasse in drawMainContent auf
    /// _bufferedGraphics zeichnet. Ein Klick in die Kopfzeile außerhalb des Knopfes löst
    /// SettingButtonClick aus, ein Klick auf den Knopf DetailButtonClick.
    /// </summary>
    public class MldRightBaseControl : Control
    {
        protected const int HEADLINEHEIGHT = 20;
        protected static readonly Font HEADLINEFONT = new Font("Arial", 9, FontStyle.Bold);
        protected static readonly Brush HEADLINEFONTBRUSH = Brushes.White;
        protected static readonly Font DETAILBUTTONFONT = new Font("Arial", 8, FontStyle.Regular);
        protected static readonly Font DETAILBUTTONBOLDFONT = new Font("Arial", 8, FontStyle.Bold);

        /// <summary>
        /// Zeichenfläche der Unterklasse während drawMainContent.
        /// </summary>
        protected Graphics _bufferedGraphics;

        private Rectangle _buttonRectangle = new Rectangle(126, 2, 80, 16);

        public MldRightBaseControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            IsUsageAllowed = true;
            BackColor = Color.White;
        }

        public event EventHandler<MouseEventArgs> SettingButtonClick;
        public event EventHandler<MouseEventArgs> DetailButtonClick;

        public string HeadlineText { get; set; }
        public Bitmap BackgroundPicture { get; set; }
        public bool ZoomBackgroundPicture { get; set; }
        public string DetailButtonText { get; set; }
        public bool DetailButtonTextIsBold { get; set; }
        public bool ShowDetailButton { get; set; }

        /// <summary>
        /// Schrift des Detail-Knopfes (fett nach DetailButtonTextIsBold).
        /// </summary>
        protected Font _detailButtonTextFont
        {
            get { return DetailButtonTextIsBold ? DETAILBUTTONBOLDFONT : DETAILBUTTONFONT; }
        }

        /// <summary>
        /// Ob der Punkt auf dem Detail-Knopf liegt (nur wenn er gezeigt wird).
        /// </summary>
        protected bool checkIfCursorIsInDetailButton(Point location)
        {
            return ShowDetailButton && ButtonRectangle.Contains(location);
        }

        /// <summary>
        /// Lage des Detail-Knopfes in der Kopfzeile.
        /// </summary>
        public Rectangle ButtonRectangle
        {
            get { return _buttonRectangle; }
            set { _buttonRectangle = value; }
        }

        /// <summary>
        /// false: die Funktion ist gesperrt (z.B. ohne Lizenz), der Inhalt wird überdeckt.
        /// </summary>
        public bool IsUsageAllowed { get; set; }

        /// <summary>
        /// true: der Wert liegt außerhalb der Toleranz, der Inhalt wird überdeckt.
        /// </summary>
        public bool OutOfTolerance { get; set; }

        /// <summary>
        /// Fläche unter der Kopfzeile.
        /// </summary>
        protected Rectangle MainContentRectangle
        {
            get { return new Rectangle(0, HEADLINEHEIGHT, Math.Max(0, ClientSize.Width), Math.Max(0, ClientSize.Height - HEADLINEHEIGHT)); }
        }

        /// <summary>
        /// Hintergrundfarbe der Kachel.
        /// </summary>
        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        /// <summary>
        /// Zeichnet sofort neu (nicht erst mit der nächsten Nachricht).
        /// </summary>
        protected void redrawImmediate()
        {
            Invalidate();
            Update();
        }

        protected virtual void drawMainContent()
        {
        }

        /// <summary>
        /// Überdeckt den Inhalt halbtransparent grau.
        /// </summary>
        protected void drawNotAllowedRectangle()
        {
            using (var brush = new SolidBrush(Color.FromArgb(160, Color.Gray)))
            {
                _bufferedGraphics.FillRectangle(brush, MainContentRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            _bufferedGraphics = e.Graphics;
            _bufferedGraphics.Clear(BackColor);

            if (BackgroundPicture != null)
            {
                if (ZoomBackgroundPicture) _bufferedGraphics.DrawImage(BackgroundPicture, MainContentRectangle);
                else _bufferedGraphics.DrawImage(BackgroundPicture, MainContentRectangle.Location);
            }

            var headline = new Rectangle(0, 0, ClientSize.Width, HEADLINEHEIGHT);
            _bufferedGraphics.FillRectangle(Brushes.DimGray, headline);
            if (!String.IsNullOrEmpty(HeadlineText))
                _bufferedGraphics.DrawString(HeadlineText, HEADLINEFONT, HEADLINEFONTBRUSH, 3, 3);

            if (ShowDetailButton)
            {
                _bufferedGraphics.FillRectangle(Brushes.LightGray, ButtonRectangle);
                if (!String.IsNullOrEmpty(DetailButtonText))
                {
                    _bufferedGraphics.DrawString(DetailButtonText, _detailButtonTextFont, Brushes.Black, ButtonRectangle.Location);
                }
            }

            drawMainContent();
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (checkIfCursorIsInDetailButton(e.Location))
            {
                if (DetailButtonClick != null) DetailButtonClick(this, e);
            }
            else if (e.Y < HEADLINEHEIGHT)
            {
                if (SettingButtonClick != null) SettingButtonClick(this, e);
            }
        }
    }
}
