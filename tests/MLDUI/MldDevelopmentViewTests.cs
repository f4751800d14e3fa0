using System;
using System.Collections.Generic;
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

        /// <summary>A click on the window's major tab: "MLD" (0) or "Entwicklung" (1).</summary>
        private void majorTab(int index)
        {
            ScreenClick.At(MldStart.control(_major, "majorTabControl"), new Point(4 + 80 + 125 * index, 20));
            MldStart.settle(index == 0 ? "MLD" : "Entwicklung");
        }

        /// <summary>The last value of each "Fitnessfaktor" bar in the development graph (none where no test has one).</summary>
        private double[] fitnessBar()
        {
            Control development = MldStart.control(_major, "developmentControl");
            var graph = (MldDevGraphController)typeof(MldDevelopmentControl).GetField("_mldDevGraphController", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(development);
            return (double[])_major.Invoke((Func<double[]>)(() => graph.CurrentGraphPane.CurveList.OfType<BarItem>()
                .Where(b => b.Label.Text == WidgetDAC.Instance.GetTranslatedWidgetOneName() && b.Points.Count > 0).Select(b => b.Points[b.Points.Count - 1].Y).ToArray()));
        }

        /// <summary>The first column of the base jump's development graph's window, "old"/"today" where it shows the old test's or the last (today's) bars, and the lit buttons.</summary>
        private string window(JumpControlBase control)
        {
            GraphPane pane = control.MldDevGraphController.CurrentGraphPane;
            return (string)_major.Invoke((Func<string>)(() => pane.XAxis.Scale.Min + " " + (pane.XAxis.Scale.Min < 1 ? "old " : "") + (pane.XAxis.Scale.Max > pane.CurveList[0].Points.Count ? "today " : "")
                + string.Concat(new[] { "shiftMajorLeftUltraButton", "shiftLeftUltraButton", "shiftRightUltraButton", "shiftMajorRightUltraButton" }.Select(n => control.Controls.Find(n, true)[0]).Select(b => b.Enabled ? b.Text : "-"))));
        }

        /// <summary>A click on a button under the base jump's development graph; then the window without its first column.</summary>
        private string shift(JumpControlBase control, string button)
        {
            string before = window(control);
            ScreenClick.At(control.Controls.Find(button, true)[0]);
            string after = MldStart.waitFor(() => window(control) is string now && now != before ? now : null, button + " changing " + before, 10);
            return after.Substring(after.IndexOf(' ') + 1);
        }

        /// <summary>The days of the tests whose bars the base jump's development graph's window shows, and the lit buttons.</summary>
        private string days(JumpControlBase control)
        {
            GraphPane pane = control.MldDevGraphController.CurrentGraphPane;
            string shown = window(control);
            return (string)_major.Invoke((Func<string>)(() => string.Join(" ", ((Dictionary<int, TestExecutedEntity>)typeof(JumpControlBase).GetField("_devGraphTestExecutedDict", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control))
                .Where(t => t.Key > pane.XAxis.Scale.Min && t.Key < pane.XAxis.Scale.Max).Select(t => t.Value.DateTime.ToString("dd.MM.")).Distinct()))) + " " + shown.Substring(shown.LastIndexOf(' ') + 1);
        }

        /// <summary>
        /// A click on the day in the month calendar beside the development graph, its month brought up by the calendar's
        /// arrows where needed; then the days the window shows, once they are the expected ones (or after 10 s).
        /// </summary>
        private string choose(JumpControlBase control, DateTime day, string expected)
        {
            MonthCalendar calendar = (MonthCalendar)control.Controls.Find("devGraphMonthCalendar", true)[0];
            Func<MonthCalendar.HitArea, Point> at = area => (Point)_major.Invoke((Func<Point>)(() =>
            {
                for (int y = 0; y < calendar.Height; y += 2)
                    for (int x = 0; x < calendar.Width; x += 2)
                        if (calendar.HitTest(x, y) is MonthCalendar.HitTestInfo hit && hit.HitArea == area && (area != MonthCalendar.HitArea.Date || hit.Time.Date == day))
                            return new Point(x + 2, y + 2);
                return Point.Empty;
            }));
            for (int months = 0; at(MonthCalendar.HitArea.Date) == Point.Empty && months < 3; months++)
                ScreenClick.At(calendar, at((bool)_major.Invoke((Func<bool>)(() => day < calendar.SelectionStart)) ? MonthCalendar.HitArea.PrevMonthButton : MonthCalendar.HitArea.NextMonthButton));
            ScreenClick.At(calendar, at(MonthCalendar.HitArea.Date));
            DateTime end = DateTime.Now.AddSeconds(10);
            string now;
            while ((now = days(control)) != expected && DateTime.Now < end) System.Threading.Thread.Sleep(200);
            return now;
        }

        /// <summary>
        /// "Entwicklung" opened before the jumps shows no fitness factor (the guest's earlier tests have
        /// no one-legged jumps); after "MLD" and a whole base jump test in that window, "Entwicklung"
        /// again shows its bar at once (the control analysed only when it was loaded, its first showing).
        /// </summary>
        [Test]
        public void EntwicklungAgainAfterJumpsInItsWindowShowsTheirFitnessFactorBar()
        {
            majorTab(1);
            CollectionAssert.IsEmpty(fitnessBar().Where(y => y > 0), "before the jumps");
            majorTab(0);
            measure(ActionEntity.ELASTO_100, ActionEntity.ELASTO_100, ActionEntity.STATO_100, ActionEntity.STATO_100, ActionEntity.SINGLE_LEFT, ActionEntity.SINGLE_RIGHT);
            majorTab(1);
            double[] bar = MldStart.waitFor(() => fitnessBar() is double[] y && y.Length == 1 ? y : null, "fitness factor bar", 60);
            Assert.Greater(bar[0], 0.0);
        }

        /// <summary>
        /// One click on the fitness section's header, on its caption's line, opens it with its fields
        /// (the section toggled on the click and the group box's header again: it stayed an empty frame).
        /// </summary>
        [Test]
        public void OneClickOnTheFitnessSectionsCaptionOpensItWithItsFields()
        {
            majorTab(1);
            Control section = MldStart.control(_major, "fitnessExpander1");
            Control header = section.Controls.Find("expandableGroupBox", false)[0];
            ScreenClick.At(header, new Point((int)_major.Invoke((Func<int>)(() => header.Width)) - 20, 5));
            MldStart.settle("fitness section opened");
            Control jumpType = MldStart.control(_major, "jumpTypeComboBox");
            Assert.IsTrue((bool)_major.Invoke((Func<bool>)(() => jumpType.Visible && section.RectangleToClient(jumpType.RectangleToScreen(jumpType.ClientRectangle)).Bottom <= section.Height)),
                "\"Sprungtyp\" shown in the opened section");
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

            majorTab(1);
            double[] bar = MldStart.waitFor(() => fitnessBar() is double[] y && y.Length == 1 ? y : null, "fitness factor bar", 120);
            Assert.Greater(bar[0], 0.0);
            ScreenClick.VisibleCentre(MldStart.control(_major, "developmentControl"));
        }

        /// <summary>
        /// "Entwicklung" opened while another thread holds the tests' cache for three seconds: the
        /// analysis waits for it, and the fitness factor bar is drawn once the analysis is done (the
        /// wait ended as soon as the analysis thread waited, and the graph was drawn without the bar).
        /// </summary>
        [Test]
        public void EntwicklungDrawsTheFitnessFactorBarAfterAnAnalysisThatWaitedForTheTestsCache()
        {
            measure(ActionEntity.ELASTO_100, ActionEntity.ELASTO_100, ActionEntity.STATO_100, ActionEntity.STATO_100, ActionEntity.SINGLE_LEFT, ActionEntity.SINGLE_RIGHT);
            object cache = typeof(BrivoNor.Businessobjects.BusinessObjectDAC<TestExecutedEntity>).GetField("_objectCache", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(TestExecutedDAC.Instance);
            var held = new System.Threading.ManualResetEvent(false);
            var holder = new System.Threading.Thread(() => { lock (cache) { held.Set(); System.Threading.Thread.Sleep(3000); } });
            holder.Start();
            held.WaitOne();

            majorTab(1);
            holder.Join();
            double[] bar = MldStart.waitFor(() => fitnessBar() is double[] y && y.Length == 1 ? y : null, "fitness factor bar", 20);
            Assert.Greater(bar[0], 0.0);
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

        /// <summary>
        /// A test of 20 days ago (late in the evening: the Linear graph drops a test whose whole days
        /// after the first name a column taken, today's earlier tests keep theirs) and one measured
        /// today in the window opened again: the base jump's development graph shows today's bars,
        /// "<<" and "<" go back to the old test, ">>" and ">" to today's, each side greyed where it can
        /// go no further (nothing handled the buttons, the window's bound was a date, the current test
        /// was not brought into it). The window opened once more (as after a restart) shows today's bars
        /// (a new graph started at its first column); on a screen of 900 pixels or more the month calendar
        /// beside the graph marks the test days, a click on the old test's day brings it into the window,
        /// one on today today's bars, each with all four buttons lit (the calendar was on no control and
        /// its change only redrew the graph).
        /// </summary>
        [Test]
        public void TheBaseJumpsDevelopmentGraphMovesBetweenAnOldTestAndTodays()
        {
            measure(ActionEntity.ELASTO_100);
            TestExecutedEntity old = MldMeasureTests.baseJump(_major).CurrentTestExecuted;
            old.DateTime = DateTime.Today.AddDays(-19).AddSeconds(-1);
            old.Save();
            MldStart.closeWindow(_major);
            _major = MldMeasureTests.openGuest();
            measure(ActionEntity.ELASTO_100);

            JumpControlBase control = MldMeasureTests.baseJump(_major);
            string shown;
            // where other tests measured the guest today the window opened on the newest tests shows the new one at its right edge, a column short of its end
            while ((shown = shift(control, "shiftRightUltraButton")) != "today <<<--") Assert.AreEqual("today <<<>>>", shown);
            while ((shown = shift(control, "shiftMajorLeftUltraButton")) != "old <<<>>>") Assert.AreEqual("<<<>>>", shown);
            Assert.AreEqual("old -->>>", shift(control, "shiftLeftUltraButton"));
            while ((shown = shift(control, "shiftMajorRightUltraButton")) != "today <<<>>>") Assert.AreEqual("<<<>>>", shown);
            Assert.AreEqual("today <<<--", shift(control, "shiftMajorRightUltraButton"));
            Assert.AreEqual("<<<>>>", shift(control, "shiftLeftUltraButton"));

            MldStart.closeWindow(_major);
            _major = MldMeasureTests.openGuest();
            control = MldMeasureTests.baseJump(_major);
            shown = window(control);
            Assert.AreEqual("today <<<>>>", shown.Substring(shown.IndexOf(' ') + 1));
            MonthCalendar calendar = (MonthCalendar)control.Controls.Find("devGraphMonthCalendar", true)[0];
            CollectionAssert.IsSubsetOf(new[] { old.DateTime.Date, DateTime.Today }, (DateTime[])_major.Invoke((Func<DateTime[]>)(() => calendar.BoldedDates.Select(d => d.Date).ToArray())));
            string oldDay = old.DateTime.ToString("dd.MM.") + " <<<>>>", today = DateTime.Today.ToString("dd.MM.") + " <<<>>>";
            Assert.AreEqual(oldDay, choose(control, old.DateTime.Date, oldDay));
            Assert.AreEqual(today, choose(control, DateTime.Today, today));
        }
    }
}
