/*
 * Checks a ZedGraph controller and a one-curve model together. A small controller subclass
 * supplies the title, the axis labels and the curve label, and it exposes the protected box
 * drawing. One test feeds points through the model and reads the pane, the axis window and the box
 * position off the control. The other test counts the model's change events. In the first test,
 * points reach the pane only through the model the controller was built with.
 */
using BrivoNor.ZedGraph.MVC;
using NUnit.Framework;
using ZedGraph;

namespace BrivoNor.Tests.SmallLibraries
{
    [TestFixture]
    public class ZedGraphMvcTests
    {
        /// <summary>
        /// Fixed texts for the pane. The curve label wraps the model's curve name, which the test
        /// reads back as "Kurve ONE".
        /// </summary>
        private class PulseGraphController : GraphController
        {
            public PulseGraphController(ZedGraphControl control, IGraphModel model) : base(control, model) { }
            protected override string graphTitle { get { return "Puls"; } }
            protected override string xAxisLabel { get { return "Zeit [s]"; } }
            protected override string yAxisLabel { get { return "Schläge/min"; } }
            protected override string getCurveLabel(string curveName) { return "Kurve " + curveName; }
            /// <summary>
            /// drawBox is protected, so this public wrapper is the test's only handle on the box it
            /// draws.
            /// </summary>
            public BoxObj Band(double min, double max) { return drawBox(min, max); }
        }

        [Test]
        public void WindowScrollsWithTheNewestPointAndTakesTheBandAlong()
        {
            using (ZedGraphControl control = new ZedGraphControl())
            {
                // The constructor argument is the refresh interval, here 1; the second test shows
                // what a value of 10 does.
                OneCurveGraphModel model = new OneCurveGraphModel(1);
                PulseGraphController controller = new PulseGraphController(control, model);
                BoxObj band = controller.Band(60, 80);
                // Box position before any point is added, kept to measure how far the box moves.
                double bandX = band.Location.X;

                for (int x = 0; x <= 40; x++)
                    model.AddPointPair(x, 70);

                Assert.AreEqual("Puls", control.GraphPane.Title.Text);
                Assert.AreEqual("Kurve ONE", control.GraphPane.CurveList[0].Label.Text);
                // With the newest point at x = 40, the window is expected to end at 45 and start
                // at 15, and the box's X must move by that same 15.
                Assert.AreEqual(45, control.GraphPane.XAxis.Scale.Max);
                Assert.AreEqual(15, control.GraphPane.XAxis.Scale.Min);
                Assert.AreEqual(bandX + 15, band.Location.X, 1e-9);
            }
        }

        [Test]
        public void ModelReportsChangesOnlyEveryRefreshInterval()
        {
            OneCurveGraphModel model = new OneCurveGraphModel(10);
            int changes = 0;
            model.ModelChanged += (s, e) => changes++;

            for (int x = 0; x < 11; x++)
                model.AddPointPair(x, 1);

            // Eleven adds with interval 10 give two change events, yet all 11 points are stored in
            // curve 0.
            Assert.AreEqual(2, changes);
            Assert.AreEqual(11, model[0].Count);
        }
    }
}
