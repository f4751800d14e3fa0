using System;
using System.Drawing;

namespace BrivoNor.MLD.UI.Analyse
{
    /// <summary>
    /// Ein Reiter des FilterTabControl: Bild, Schlüssel, Position in der Reihe (negativ:
    /// ausgeblendet), ob er aktiv ist und wo er zuletzt gezeichnet wurde.
    /// </summary>
    public class FilterTab
    {
        public Guid Guid { get; set; }
        public int Key { get; set; }
        public int Position { get; set; }
        public Image TabImage { get; set; }
        public bool IsActive { get; set; }
        public Rectangle TabRectangle { get; set; }
    }
}
