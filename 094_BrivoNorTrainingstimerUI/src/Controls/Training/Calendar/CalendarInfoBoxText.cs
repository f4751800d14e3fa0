/*
 * Holds the text, font, width and position for one calendar info box, and produces the text fitted
 * to that width through the shared GDI drawing helper.
 */
using System;
using System.Drawing;

using BrivoNor.Win.GdiControls;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    internal class CalendarInfoBoxText
    {
        private int _boxWidth;

        private Point _coordinates;

        private String _infoBoxText;

        private Font _font;

        public int BoxWidth
        {
            get { return _boxWidth; }
            set { _boxWidth = value; }
        }

        public Point Coordinates
        {
            get { return _coordinates; }
            set { _coordinates = value; }
        }

        public String InfoBoxText
        {
            get { return _infoBoxText; }
            set { _infoBoxText = value; }
        }

        public Font Font
        {
            get { return _font; }
            set { _font = value; }
        }

        /// <summary>
        /// Stores the four values as given, with no checks; a null text or font is kept as is.
        /// </summary>
        public CalendarInfoBoxText(String infoBoxText, Font font, int boxWidth, Point coordinates)
        {
            _infoBoxText = infoBoxText;
            _font = font;
            _boxWidth = boxWidth;
            _coordinates = coordinates;
        }

        /// <summary>
        /// Reads the current properties on every call, so a later change to BoxWidth, Font or
        /// InfoBoxText changes the next result; nothing is cached.
        /// </summary>
        public String getFittingInfoText()
        {
            return GdiDrawingUtils.Instance.GetFittingString(InfoBoxText, this.Font, this.BoxWidth);
        }
    }
}
