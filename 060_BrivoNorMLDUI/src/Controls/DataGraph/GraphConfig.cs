using System.Collections.Generic;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    /// <summary>
    /// Inhalt eines Kurvengraphen: Titel und Achsen, die Kurven (GraphSeries) und Marker
    /// (GraphMarker), und welche Kurven gezeigt werden. Vorne/hinten (A/B) und links/rechts
    /// (1/2) schließen einander aus; ohne beide werden die Kurven der ganzen Platte gezeigt.
    /// </summary>
    public class GraphConfig
    {
        public string graphTitle;
        public string xAxisTitle;
        public string yAxisTitle;

        /// <summary>
        /// Markerbeschriftungen unter statt über der Kurve.
        /// </summary>
        public bool invertMarkerBoxes = false;

        private readonly List<GraphItem> _graphItems = new List<GraphItem>();

        public GraphConfig()
            : this("", "ms", "Kraft/[N]")
        {
        }

        public GraphConfig(string graphTitle, string xAxisTitle, string yAxisTitle)
        {
            this.graphTitle = graphTitle;
            this.xAxisTitle = xAxisTitle;
            this.yAxisTitle = yAxisTitle;
            ShowCurveForce = true;
        }

        public bool ShowCurveAB { get; set; }
        public bool ShowCurveOneTwo { get; set; }
        public bool ShowCurveForce { get; set; }
        public bool ShowCurveVelocity { get; set; }

        /// <summary>
        /// Bindung des Kästchens "Referenz zeigen" (MldGraphContainerControl, über CheckState).
        /// </summary>
        public System.Windows.Forms.CheckState ShowReferenceGraph { get; set; }
        public bool ShowCurveDistance { get; set; }
        public bool ShowCurvePower { get; set; }

        public List<GraphItem> GraphItems
        {
            get { return _graphItems; }
        }

        public void AddGraphItems(params GraphItem[] items)
        {
            if (items != null) _graphItems.AddRange(items);
        }

        /// <summary>
        /// Ob eine Kurve nach den Einstellungen gezeigt wird.
        /// </summary>
        public bool IsShown(GraphSeries series)
        {
            if (series.CurvePosition == CurvePosition.A || series.CurvePosition == CurvePosition.B) return ShowCurveAB;
            if (series.CurvePosition == CurvePosition.One || series.CurvePosition == CurvePosition.Two) return ShowCurveOneTwo;
            if (ShowCurveAB || ShowCurveOneTwo) return false;
            switch (series.CurveType)
            {
                case CurveType.Force: return ShowCurveForce;
                case CurveType.Velocity: return ShowCurveVelocity;
                case CurveType.Distance: return ShowCurveDistance;
                case CurveType.Power: return ShowCurvePower;
            }
            return true;
        }
    }
}
