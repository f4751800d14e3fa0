using System.Drawing;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    /// <summary>
    /// Eine Textzeile einer Wochenzusammenfassung mit Schrift und Pinsel.
    /// </summary>
    public class TextLine
    {
        public TextLine(Font font, string text)
            : this(font, text, Brushes.Black)
        {
        }

        public TextLine(Font font, string text, Brush fontBrush)
        {
            Font = font;
            Text = text;
            FontBrush = fontBrush;
        }

        public Font Font { get; private set; }

        public string Text { get; private set; }

        /// <summary>Pinsel der Zeile (schwarz, wenn keiner angegeben ist).</summary>
        public Brush FontBrush { get; private set; }
    }
}
