using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Forms.Major;
using BrivoNor.Tests.Common;
using NUnit.Framework;
using ZedGraph;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// The guest's development: "Entwicklung" when first opened, and an evaluation's development
    /// graph when his window is opened with tests already measured. Named to run after
    /// MldEvaluationTests (NUnit runs the fixtures by name): the base jump's development (Linear)
    /// shows the first test of a day, which that fixture expects to be its own.
    /// </summary>
    [TestFixture]
    public class MldGuestDevelopmentTests
    {
        private MldMajorForm _major;

        [OneTimeSetUp]
        public void Start()
        {
            MldStart.EnsureStarted();
        }

        [SetUp]
        public void OpenGuest()
        {
            _major = MldMeasureTests.openGuest();
        }

        [TearDown]
        public void CloseLeftovers()
        {
            MldStart.closeLeftovers();
        }

        /// <summary>Measures the actions of the base jump one after another (the body weight at the first) and closes each measuring window.</summary>
        private void measure(params Guid[] actions)
        {
            JumpControlBase control = MldMeasureTests.baseJump(_major);
            for (int i = 0; i < actions.Length; i++)
            {
                var form = MldMeasureTests.jump(control, actions[i], i == 0 ? 75m : (decimal?)null);
                MldMeasureTests.click(form, "closeUltraButton");
                MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 60);
                MldStart.settle("evaluation after the measuring window");
            }
        }

        /// <summary>
        /// With "Fitnessfaktor" ticked (the designer's state) the first opening of "Entwicklung"
        /// draws the fitness factor of the guest's base jump test (two-legged and one-legged jumps
        /// of his best values give 100) as a bar; the section was only drawn once its box or header was clicked.
        /// </summary>
        [Test]
        public void EntwicklungShowsTheFitnessFactorBarWhenFirstOpened()
        {
            measure(ActionEntity.ELASTO_100, ActionEntity.ELASTO_100, ActionEntity.STATO_100, ActionEntity.STATO_100, ActionEntity.SINGLE_LEFT, ActionEntity.SINGLE_RIGHT);

            // a click on the "Entwicklung" tab beside "MLD"
            Control tabs = MldStart.control(_major, "majorTabControl");
            ScreenClick.At(tabs, new Point(4 + 200, 20));
            MldStart.settle("Entwicklung");
            Control development = MldStart.control(_major, "developmentControl");
            var graph = (MldDevGraphController)typeof(MldDevelopmentControl).GetField("_mldDevGraphController", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(development);
            string fitness = (string)_major.Invoke((Func<string>)(() => WidgetDAC.Instance.GetTranslatedWidgetOneName()));
            double[] bar = MldStart.waitFor(() => (double[])_major.Invoke((Func<double[]>)(() => graph.CurrentGraphPane.CurveList.OfType<BarItem>()
                .Where(b => b.Label.Text == fitness).Select(b => b.Points[b.Points.Count - 1].Y).ToArray())) is double[] y && y.Length == 1 ? y : null, "fitness factor bar", 120);
            Assert.Greater(bar[0], 0.0);
            ScreenClick.VisibleCentre(development);
        }

        /// <summary>
        /// The guest's window opened again after a jump: the base jump's development graph shows
        /// the jump's bar and labels its y axis in steps (it showed only "0", its step as high as its range).
        /// </summary>
        [Test]
        public void TheDevelopmentGraphOfAnOpenedGuestLabelsItsYAxis()
        {
            measure(ActionEntity.ELASTO_100);
            MldStart.closeWindow(_major);
            _major = MldMeasureTests.openGuest();

            JumpControlBase control = MldMeasureTests.baseJump(_major);
            Control graph = (Control)_major.Invoke((Func<Control>)(() => control.Controls.Find("mldLoadedJumpDevelopmentGraphControl1", true)[0]));
            ScreenClick.VisibleCentre(graph);
            GraphPane pane = control.MldDevGraphController.CurrentGraphPane;
            double[] scale = (double[])_major.Invoke((Func<double[]>)(() => new[] { pane.YAxis.Scale.Min, pane.YAxis.Scale.Max, pane.YAxis.Scale.MajorStep,
                pane.CurveList.OfType<BarItem>().Max(b => b.Points.Count == 0 ? 0 : b.Points[b.Points.Count - 1].Y) }));
            Assert.Greater(scale[3], 0.0, "the jump's bar");
            Assert.LessOrEqual(scale[2], (scale[1] - scale[0]) / 2, "y axis from " + scale[0] + " to " + scale[1] + " in steps of " + scale[2]);
        }
    }
}
