using System.Drawing.Drawing2D;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    /// <summary>
    /// Repräsentiert ein Graph-Marker
    /// </summary>
    public class GraphMarker : GraphItem
    {
        public double markerValue;
        public System.Drawing.Color textFontColor;
        public string textFontFamily = "Microsoft Sans Serif";
        /// <summary>
        /// These font defaults apply to both constructors.
        /// </summary>
        public bool textIsBold = true;
        /// <summary>Verteilung von Labels auf eine Achse (im Moment reine Koord.Berechnung x Wert)</summary>
        public double markerPositionFactor = 0;
        /// <summary>Erzeugt ein Objekt vom Typ GraphMarker</summary>
        public GraphMarker()
        {
        }
        /// <summary>Erzeugt ein Objekt vom Typ GraphMarker</summary>
        /// <param name="itemTitle">Titel des Markers (wird im übergeordneten Graph angezeigt)</param>
        /// <param name="itemColor">Farbe des Markers</param>
        /// <param name="markerValue">Wert, an dem der Anker auf der Positionsachse dargestellt werden soll</param>
        public GraphMarker(string itemTitle, System.Drawing.Color itemColor, double markerValue) : base(itemTitle, itemColor)
        {
            this.markerValue = markerValue;
            // The default constructor skips these defaults, which leaves a width of 0 and a solid
            // dash style.
            this.lineWidth = 2.0F;
            this.isAntiAlias = false;
            this.dashStyle = DashStyle.Dash;
            // The text colour follows the marker colour unless it is set afterwards.
            textFontColor = itemColor;
        }
    }
}
