/*
 * Specialises the base graph controller for one plot. After the base constructor has taken the
 * control and model, it fixes the Y axis to 0–110, and the overrides supply constant title and
 * axis label strings.
 */
using System.Drawing.Drawing2D;
using ZedGraph;
using BrivoNor.ZedGraph.MVC;
using System.Windows.Forms;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    class ForceGraphController : GraphController
    {
        public ForceGraphController(ZedGraphControl zedGraphControl, IGraphModel graphModel)
            : base(zedGraphControl, graphModel)
        {
            double min = 0;
            double max = 110;
            adjustYAxis(min, max);
        }

        protected override void initializeGraph()
        {
            base.initializeGraph();
        }

        protected override string graphTitle { get { return "GraphTitle"; } }
        protected override string xAxisLabel { get { return "xAxisLabel - Time"; } }
        protected override string yAxisLabel { get { return "yAxisLabel - Force"; } }
        /// <summary>
        /// Every curve gets the same label, whatever curveName is passed.
        /// </summary>
        protected override string getCurveLabel(string curveName) { return "CurveLabel"; }
    }
}
