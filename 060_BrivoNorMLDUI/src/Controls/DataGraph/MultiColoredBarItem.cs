using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    /// <summary>
    /// Balkenkurve, deren Balken je Punkt die Farbe der Liste bekommen (MultiColoredBar).
    /// Serialisierbar wie MultiColoredBar: der Bericht kopiert den GraphPane (DeepCopy).
    /// </summary>
    [Serializable]
    public class MultiColoredBarItem : global::ZedGraph.BarItem
    {
        public MultiColoredBarItem(string label, MultiColoredRollingPointPairList multiColoredRollingPointPairList)
            : base(label, multiColoredRollingPointPairList, Color.Empty)
        {
            _bar = new MultiColoredBar(multiColoredRollingPointPairList);
        }

        /// <summary>
        /// Constructor for deserializing the object
        /// </summary>
        protected MultiColoredBarItem(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
