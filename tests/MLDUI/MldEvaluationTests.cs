using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Controls.Analyse;
using BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Controls.Major;
using BrivoNor.MLD.UI.Controls.ReactiveJump;
using BrivoNor.MLD.UI.Forms.Major;
using BrivoNor.Tests.Common;
using NUnit.Framework;
using ZedGraph;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// The evaluation of a suite's tab in the guest's window after jumps measured on the demo
    /// device, which replays countermovement jumps of 75 kg (also as a reactive jump, with the values
    /// the algorithm gives for it). Not tested: loaded levels above 100 % (refused there), the bench
    /// test (its algorithm finds in the recording only a push of ~0.01 W/kg, on a slow CPU not always),
    /// the isometric and series suites (no actions).
    /// </summary>
    [TestFixture]
    public class MldEvaluationTests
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

        /// <summary>The evaluation on the tab of the given type, selected as a user does.</summary>
        private JumpControlBase tab(Type type)
        {
            JumpControlBase control = (JumpControlBase)_major.Invoke((Func<JumpControlBase>)(() =>
            {
                TabControl suites = (TabControl)MldStart.control(_major, "testSuiteTabControl");
                TabPage page = suites.TabPages.Cast<TabPage>().Single(x => x.Controls[0].GetType() == type);
                suites.SelectedTab = page;
                return (JumpControlBase)page.Controls[0];
            }));
            MldStart.settle(type.Name);
            return control;
        }

        /// <summary>Measures the actions one after another (the body weight at the first) and closes each measuring window.</summary>
        private static List<ExecutedActionEntity> measure(JumpControlBase control, params Guid[] actions)
        {
            for (int i = 0; i < actions.Length; i++)
            {
                var form = MldMeasureTests.jump(control, actions[i], i == 0 ? 75m : (decimal?)null);
                MldMeasureTests.click(form, "closeUltraButton");
                MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 60);
                MldStart.settle("evaluation after the measuring window");
                Assert.IsFalse(Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "GeneralExceptionForm"), "Applikationsfehler after closing the measuring window");
            }
            return MldMeasureTests.stored(control);
        }

        private static T onWindowThread<T>(Func<T> work)
        {
            return (T)MldStart.MainForm.Invoke((Func<T>)work);
        }

        /// <summary>Label and points of each curve of the control's detail graph, in drawing order.</summary>
        private static List<KeyValuePair<string, PointPair[]>> curves(JumpControlBase control)
        {
            dynamic c = control;
            GraphPane pane = ((ZedGraphControl)c.DetailGraphControl.MldGraphControl).GraphPane;
            return onWindowThread(() => pane.CurveList.Select(x => new KeyValuePair<string, PointPair[]>(x.Label.Text, Enumerable.Range(0, x.Points.Count).Select(i => x.Points[i]).ToArray())).ToList());
        }

        private static double value(ExecutedActionEntity jump)
        {
            return (double)MldMeasureTests.parameter(jump, "Positive Leistung relativ");
        }

        /// <summary>
        /// Two Elasto jumps and a Stato jump of the guest: the base jump's graph shows the average
        /// relative positive power of the valid Elasto jumps and the Stato jump, its development
        /// graph their test; "Entwicklung" with the base jump chosen in its fitness section shows
        /// both in this week (scaled through the guest's best value, in %).
        /// </summary>
        [Test]
        public void MeasuredJumpsShowInTheBaseJumpGraphAsAveragesAndInItsDevelopment()
        {
            JumpControlBase control = MldMeasureTests.baseJump(_major);
            List<ExecutedActionEntity> jumps = measure(control, ActionEntity.ELASTO_100, ActionEntity.ELASTO_100, ActionEntity.STATO_100);

            var shown = curves(control);
            Assert.AreEqual((value(jumps[0]) + value(jumps[1])) / 2, shown.Single(c => c.Key.StartsWith("elasto")).Value[1].Y, 1e-4);
            Assert.AreEqual(value(jumps[2]), shown.Single(c => c.Key.StartsWith("stato")).Value[0].Y, 0.01);
            // the legend's percentages of the measured jumps (none for the legs without jumps)
            Assert.That(shown.Where(c => c.Key.Contains("[")).Select(c => c.Key), Has.All.Match(@"\[-?\d+%\]"));
            var days = (Dictionary<int, TestExecutedEntity>)typeof(JumpControlBase).GetField("_devGraphTestExecutedDict", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
            Assert.IsTrue(onWindowThread(() => days.Values.Any(x => x.TestExecutedID == control.CurrentTestExecuted.TestExecutedID)));

            Control development = MldStart.control(_major, "developmentControl");
            FitnessExpander fitness = (FitnessExpander)MldStart.control(_major, "fitnessExpander1");
            _major.BeginInvoke((MethodInvoker)delegate
            {
                ((MldMajorTabControl)MldStart.control(_major, "majorTabControl")).MajorTabPage = MldMajorTabPage.Development;
                // the fitness section's header
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(MldStart.control(_major, "fitnessExpander1").Controls.Find("expandableGroupBox", false)[0], new object[] { EventArgs.Empty });
            });
            MldStart.settle("Entwicklung");
            // the expanded section shows its jump type choice (once it is laid out)
            Func<string> outside = () =>
            {
                Control jumpType = MldStart.control(_major, "jumpTypeComboBox");
                System.Drawing.Rectangle bounds = fitness.RectangleToClient(jumpType.RectangleToScreen(jumpType.ClientRectangle));
                return jumpType.Visible && fitness.ClientRectangle.Contains(bounds.Location) && bounds.Bottom <= fitness.ClientRectangle.Bottom ? null : "jump type " + bounds + " inside the section " + fitness.ClientRectangle;
            };
            MldStart.waitFor(() => onWindowThread(outside) == null ? (object)true : null, "the jump type inside the fitness section", 30);
            _major.BeginInvoke((MethodInvoker)(() => ((ComboBox)MldStart.control(_major, "jumpTypeComboBox")).SelectedValue = TestSuiteEntity.BASE_JUMP_TEST_SUITE));
            MldStart.settle("Entwicklung of the base jump");
            var graph = (MldDevGraphController)typeof(MldDevelopmentControl).GetField("_mldDevGraphController", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(development);
            // the bars of the last week, Elasto and Stato
            double[] bars = MldStart.waitFor(() => onWindowThread(() => graph.CurrentGraphPane.CurveList.OfType<BarItem>().Select(b => b.Points[b.Points.Count - 1].Y).ToArray()) is double[] y && y.Length == 2 ? y : null, "bars of the development", 120);
            Assert.That(bars, Has.All.InRange(90.0, 100.0));
            int year = 0;
            int week = WeekNumberHelper.GetCalendarWeek(DateTime.Today, ref year);
            Assert.AreEqual(week.ToString("00") + "/" + year, onWindowThread(() => graph.CurrentGraphPane.XAxis.Scale.TextLabels.Last()));
        }

        /// <summary>
        /// A loaded jump of the guest is shown in the loaded tab's development; once his window is
        /// closed and opened again, a click on its bar opens that earlier test: "Rohdaten" lists its
        /// jump and Escape closes it.
        /// </summary>
        [Test]
        public void AnEarlierTestOpensFromItsBarInTheDevelopment()
        {
            Guid earlier = measure(tab(typeof(MldLoadedJumpControlNew)), ActionEntity.ELASTO_100).Single().TestExecutedID;
            MldStart.closeWindow(_major);
            _major = MldMeasureTests.openGuest();
            JumpControlBase control = tab(typeof(MldLoadedJumpControlNew));
            Assert.IsNull(onWindowThread(() => control.CurrentTestExecuted));

            var days = (Dictionary<int, TestExecutedEntity>)typeof(JumpControlBase).GetField("_devGraphTestExecutedDict", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
            var graph = ((BrivoNor.MLD.UI.Controls.DataGraph.MldDevelopmentGraphControl)control.Controls.Find("mldLoadedJumpDevelopmentGraphControl1", true)[0]).MldGraphControl;
            // where the user sees the test's bar: a point of the chart that hits it
            System.Drawing.Point bar = onWindowThread(() =>
            {
                System.Drawing.RectangleF chart = graph.GraphPane.Chart.Rect;
                using (System.Drawing.Graphics g = graph.CreateGraphics())
                    for (int x = (int)chart.Left; x < chart.Right; x++)
                    {
                        graph.GraphPane.FindNearestObject(new System.Drawing.PointF(x, chart.Bottom - 3), g, out object hit, out int index);
                        if (hit is BarItem && days.TryGetValue(index, out TestExecutedEntity t) && t.TestExecutedID == earlier)
                            return new System.Drawing.Point(x, (int)chart.Bottom - 3);
                    }
                return System.Drawing.Point.Empty;
            });
            Assert.AreNotEqual(System.Drawing.Point.Empty, bar, "the earlier test's bar");
            graph.BeginInvoke((MethodInvoker)(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(graph, new object[] { new MouseEventArgs(MouseButtons.Left, 1, bar.X, bar.Y, 0) })));
            MldStart.waitFor(() => onWindowThread(() => control.CurrentTestExecuted != null && control.CurrentTestExecuted.TestExecutedID == earlier) ? (object)true : null, "the earlier test opened", 60);

            Form chooser = MldStart.openWindow<Form>(() => ((Button)control.Controls.Find("rawDataUltraButton", true)[0]).PerformClick(), "Rohdaten");
            Assert.AreEqual("ValidJumpActionChooserForm", chooser.GetType().Name);
            chooser.Invoke((MethodInvoker)delegate
            {
                Assert.AreEqual(1, ((ListBox)MldStart.control(chooser, "executedActionListBox")).Items.Count);
                // its header: the form mapping's title, not the base form's placeholder
                Assert.AreEqual("Rohdaten", MldStart.control(chooser, "headerLabel").Text);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chooser, new object[] { new KeyEventArgs(Keys.Escape) });
            });
            MldStart.waitFor(() => chooser.IsDisposed || !chooser.Visible ? (object)true : null, "Rohdaten closed by Escape", 60);
        }

        /// <summary>
        /// An Elasto and a Stato jump at 100 % load: the loaded jump's graph shows each at its
        /// measured load; in the evaluation period its training focus is covered and "Aktualisieren"
        /// plans nothing.
        /// </summary>
        [Test]
        public void TheLoadedJumpShowsTheJumpsAtTheirMeasuredLoadAndCoversTheTrainingFocus()
        {
            JumpControlBase control = tab(typeof(MldLoadedJumpControlNew));
            List<ExecutedActionEntity> jumps = measure(control, ActionEntity.ELASTO_100, ActionEntity.STATO_100);

            var shown = curves(control);
            for (int i = 0; i < 2; i++)
            {
                Assert.AreEqual(value(jumps[i]), shown[i].Value.Single().Y, 0.01, shown[i].Key);
                Assert.AreEqual((double)MldMeasureTests.parameter(jumps[i], "Last in Prozent"), shown[i].Value.Single().X, 0.5, shown[i].Key);
            }
            Assert.AreEqual(100, shown[0].Value.Single().X, 3, "75 kg measured on 75 kg body weight");

            var focus = (MldRightTrainingFocus2Control)typeof(MldLoadedJumpControlNew).GetField("mldRightTrainingFocus2Control1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
            System.Drawing.Rectangle refresh = onWindowThread(() => (System.Drawing.Rectangle)typeof(MldRightTrainingFocus2Control).GetField("_refreshButtonRectangle", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(focus));
            Assert.IsFalse(onWindowThread(() => focus.IsUsageAllowed), "no licence with the analysis tools");
            Assert.IsFalse(refresh.IsEmpty, "the refresh button is drawn");
            focus.BeginInvoke((MethodInvoker)(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(focus,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, refresh.X + 5, refresh.Y + 5, 0) })));
            Thread.Sleep(3000);
            Assert.AreEqual("", string.Join(", ", Application.OpenForms.Cast<Form>().Where(f => f.Modal).Select(f => f.GetType().Name).ToArray()));
            Assert.IsNull(onWindowThread(() => TestExecutedDAC.Instance.FindLastWithTrainingFocus(control.CurrentTestExecuted.PersonObj)));
        }

        /// <summary>A reactive jump from 20 cm: the reactive jump's graph shows its reactive index 1 at its drop height, and its index 2 once that is chosen above the graph.</summary>
        [Test]
        public void TheReactiveJumpShowsTheReactiveIndexAtItsDropHeight()
        {
            JumpControlBase control = tab(typeof(MldReactiveJumpControl));
            ExecutedActionEntity jump = measure(control, BrivoNor.MLD.BusinessObjects.Custom.Const.MldConstants.MldGuids.ActionGuids.REACTIVE_20).Single();

            PointPair shown = curves(control)[0].Value.Single();
            Assert.AreEqual(20, shown.X);
            Assert.AreEqual((double)jump.GetParameterValue(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_1_GUID).Number).Value, shown.Y, 1e-4);

            // "Reaktivindex 2" above the graph (it lay under the graph's headline), clicked where it shows: the graph shows index 2
            dynamic c = control;
            ScreenClick.At((RadioButton)c.DetailGraphControl.reactiveIndex2RadioButton);
            Assert.AreEqual((double)jump.GetParameterValue(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_2_GUID).Number).Value, curves(control)[0].Value.Single().Y, 1e-4);
        }
    }
}
