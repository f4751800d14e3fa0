using System.Drawing.Drawing2D;
using System.Drawing;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    /// <summary>
    /// Repräsentiert ein allgemeines Objekt des lokalen GraphInfo-Konzeptes.
    /// Durch dieses Konzept können Meta-Daten zu einem Graph, wie z.B. Ankerinformationen
    /// geführt werden.
    /// </summary>
    abstract public class GraphItem
    {
        /// <summary>
        /// Base class for graph meta data such as markers. All fields are public and have no
        /// checks.
        /// </summary>
        public string itemTitle;
        public Color itemColor;
        ///<Summary>Legt die Breite der Linie, die den Anker darstellen soll fest</Summary>
        public float lineWidth;
        public bool isAntiAlias;
        public DashStyle dashStyle;

        public GraphItem()
        {
        }
        /// <summary>Erzeugt ein Objekt vom Typ GraphItem</summary>
        /// <param name="itemTitle">Titel des Markers (wird im übergeordneten Graph angezeigt)</param>
        /// <param name="itemColor">Farbe des Markers</param>
        public GraphItem(string itemTitle, Color itemColor)
        {
            this.itemTitle = itemTitle;
            this.itemColor = itemColor;
        }
    }
}
