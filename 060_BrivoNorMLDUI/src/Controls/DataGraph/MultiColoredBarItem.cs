using System.Drawing;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    /// <summary>
    /// Balkenkurve, deren Balken je Punkt die Farbe der Liste bekommen (MultiColoredBar).
    /// </summary>
    public class MultiColoredBarItem : global::ZedGraph.BarItem
    {
        public MultiColoredBarItem(string label, MultiColoredRollingPointPairList multiColoredRollingPointPairList)
            : base(label, multiColoredRollingPointPairList, Color.Empty)
        {
            _bar = new MultiColoredBar(multiColoredRollingPointPairList);
        }
    }
}
