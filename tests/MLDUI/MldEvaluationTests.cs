using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Controls.BaseJump;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Controls.ReactiveJump;
using BrivoNor.MLD.UI.Controls.SeriesJump;
using BrivoNor.MLD.UI.Controls.BenchTest;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.MLD.UI.Controls.IsometricTest;
using BrivoNor.MLD.UI.Forms.Major;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using NUnit.Framework;
using ZedGraph;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// The evaluation controls of each test type on tests stored as the measuring stores them
    /// (TestExecuted with its ExecutedAction rows and their parameter columns, 005's entities),
    /// opened in the athlete's window (his menu action) on the tab of the test type.
    /// </summary>
    [TestFixture]
    public class MldEvaluationTests
    {
        [OneTimeSetUp]
        public void Start()
        {
            MldStart.EnsureStarted();
        }

        private static TestExecutedEntity newTest(PersonEntity person, Guid testSuiteID, DateTime dateTime)
        {
            TestExecutedEntity test = new TestExecutedEntity();
            test.TestSuiteID = testSuiteID;
            test.PersonID = person.PersonID;
            test.DateTime = dateTime;
            test.Weight = 80m;
            test.JumpConfigurationID = MldConstants.MldGuids.DEFAULT_JUMP_CONFIGURATION_GUID;
            // a completed test has its performance state ("Voll fit", the first in the filter list)
            test.PerformanceFilterID = PerformanceFilterEntity.PERFORMANCE_FILTER_PERFECTLY_FIT_GUID;
            return test;
        }

        private static ExecutedActionEntity addAction(TestExecutedEntity test, Guid actionID, bool valid, params object[] numberValuePairs)
        {
            ExecutedActionEntity action = test.AddToExecutedActionLstObj(new ExecutedActionEntity());
            action.ActionID = actionID;
            action.IsSelectedAsValid = valid;
            for (int i = 0; i < numberValuePairs.Length; i += 2)
                action.SetParameterValue(Convert.ToDecimal(numberValuePairs[i + 1]), Convert.ToInt32(numberValuePairs[i]));
            return action;
        }

        private static int number(Guid parameterID)
        {
            return ParameterDAC.Instance.FindByParameterID(parameterID).Number;
        }

        /// <summary>
        /// Opens the athlete's window as his menu node does (MldMajorForm), selects the tab of the
        /// control type T and shows the stored test in it, as a click on its day in the development
        /// graph does (the test must be one of the graph's days, unless inDevelopmentGraph is false); runs the probe on the window
        /// thread and closes the window again.
        /// </summary>
        private static TResult show<TResult>(TestExecutedEntity test, Type controlType, Func<JumpControlBase, TResult> probe, bool inDevelopmentGraph = true)
        {
            DatabaseManager.Instance.ClearObjectCache();
            PersonEntity person = test.PersonObj;
            MldMajorForm major = null;
            try
            {
                // BeginInvoke and wait: a message box of a control would block Invoke
                major = MldStart.openWindow<MldMajorForm>(() => ActionRegistry.Instance.Execute(null, person), "athlete window");
                TabControl suites = (TabControl)MldStart.control(major, "testSuiteTabControl");
                JumpControlBase control = (JumpControlBase)onWindowThread(() =>
                {
                    TabPage page = suites.TabPages.Cast<TabPage>().Single(x => x.Controls[0].GetType() == controlType);
                    suites.SelectedTab = page;
                    return page.Controls[0];
                }, "the tab of " + controlType.Name);
                MldStart.settle("the tab of " + controlType.Name);
                // the tab's control draws its development graph once it is loaded
                TestExecutedEntity chosen = MldStart.waitFor(() => onWindowThread(() =>
                {
                    var days = (Dictionary<int, TestExecutedEntity>)typeof(JumpControlBase).GetField("_devGraphTestExecutedDict", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                    return (object)(inDevelopmentGraph ? days.Values.SingleOrDefault(x => x.TestExecutedID == test.TestExecutedID) : TestExecutedDAC.Instance.FindByTestExecutedID(test.TestExecutedID)) ?? false;
                }, "the development graph") as TestExecutedEntity, "the test in the development graph", 60);
                onWindowThread(() => control.CurrentTestExecuted = chosen, "the test chosen in the development graph");
                return (TResult)onWindowThread(() => probe(control), "the values of the control");
            }
            finally
            {
                closeMessageBoxes();
                if (major != null) MldStart.closeWindow(major);
            }
        }

        /// <summary>A failed test leaves no message box of a control behind.</summary>
        private static void closeMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                box.Invoke((MethodInvoker)box.Close);
            Thread.Sleep(500);
        }

        private static object onWindowThread(Func<object> work, string what)
        {
            object[] result = new object[1];
            Exception[] error = new Exception[1];
            MldStart.MainForm.BeginInvoke((MethodInvoker)delegate
            {
                try { result[0] = work(); }
                catch (Exception e) { error[0] = e; }
            });
            MldStart.waitFor(() => result[0] ?? error[0], what, 60);
            if (error[0] != null) throw new Exception(what + ": " + error[0].Message, error[0]);
            return result[0];
        }

        private static GraphPane detailPane(JumpControlBase control)
        {
            dynamic c = control;
            return ((ZedGraphControl)c.DetailGraphControl.MldGraphControl).GraphPane;
        }

        /// <summary>The screenshots that the control's report preparation puts into the test (detail, second detail, development).</summary>
        private static bool[] printed(JumpControlBase control)
        {
            TestExecutedEntity report = control.GetTestExecutedPreparedForReport();
            return new[] { report.MaxPerformanceGraphScreenshot != null, report.MaxPerformanceGraphScreenshot2 != null, report.DevelopmentProfileGraphScreenshot != null };
        }

        /// <summary>Label and y values of each curve, in drawing order.</summary>
        private static List<KeyValuePair<string, double[]>> curves(GraphPane pane)
        {
            return pane.CurveList.Select(c => new KeyValuePair<string, double[]>(c.Label.Text, Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i].Y).ToArray())).ToList();
        }

        /// <summary>
        /// The guest's Elasto and Stato jump measured on the demo device: the base jump's graph shows
        /// their relative positive power, its development graph their test.
        /// </summary>
        [Test]
        public void MeasuredJumpsShowInTheBaseJumpGraphAndItsDevelopment()
        {
            MldMajorForm major = MldMeasureTests.openGuest();
            try
            {
                JumpControlBase control = MldMeasureTests.baseJump(major);
                foreach (var step in new[] { Tuple.Create(ActionEntity.ELASTO_100, (decimal?)75m), Tuple.Create(ActionEntity.STATO_100, (decimal?)null) })
                {
                    var form = MldMeasureTests.jump(control, step.Item1, step.Item2);
                    MldMeasureTests.click(form, "closeUltraButton");
                    MldStart.waitFor(() => form.IsDisposed ? (object)true : null, "measuring window closed", 30);
                }
                List<ExecutedActionEntity> jumps = MldMeasureTests.stored(control);
                var shown = (List<KeyValuePair<string, double[]>>)onWindowThread(() => curves(detailPane(control)), "the detail graph");
                Assert.AreEqual((double)MldMeasureTests.parameter(jumps[0], "Positive Leistung relativ"), shown.Single(c => c.Key.StartsWith("elasto")).Value[1], 0.01);
                Assert.AreEqual((double)MldMeasureTests.parameter(jumps[1], "Positive Leistung relativ"), shown.Single(c => c.Key.StartsWith("stato")).Value[0], 0.01);
                var days = (Dictionary<int, TestExecutedEntity>)typeof(JumpControlBase).GetField("_devGraphTestExecutedDict", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                Assert.IsTrue((bool)onWindowThread(() => days.Values.Any(x => x.TestExecutedID == control.CurrentTestExecuted.TestExecutedID), "the development graph"));
            }
            finally
            {
                MldStart.closeWindow(major);
            }
        }

        [Test]
        public void TheBaseJumpShowsTheAveragesOfTheValidJumpsWithTheSideAndElastoDeficits()
        {
            PersonEntity person = MldStart.NewPerson("Basis", "Jana");
            TestExecutedEntity test = newTest(person, TestSuiteEntity.BASE_JUMP_TEST_SUITE, DateTime.Now.AddDays(-1));
            // the relative positive power shown, the absolute one (by 80 kg) as measured alongside
            int pposRel = number(ParameterEntity.PARAMETER_PPOS_REL_GUID), pposAbs = number(ParameterEntity.PARAMETER_PPOS_ABS_GUID);
            foreach (var jump in new[] { Tuple.Create(ActionEntity.ELASTO_100, true, 50m), Tuple.Create(ActionEntity.ELASTO_100, true, 60m), Tuple.Create(ActionEntity.ELASTO_100, false, 99m),
                Tuple.Create(ActionEntity.STATO_100, true, 50m), Tuple.Create(ActionEntity.SINGLE_LEFT, true, 40m), Tuple.Create(ActionEntity.SINGLE_RIGHT, true, 50m) })
                addAction(test, jump.Item1, jump.Item2, pposRel, jump.Item3, pposAbs, jump.Item3 * 80);
            test.Save();

            var shown = show(test, typeof(MldBaseJumpControl), c => curves(detailPane(c)));
            bool[] report = show(test, typeof(MldBaseJumpControl), printed);

            // left, right, elasto (left-elasto-right line), stato; elasto (55) 10 % above stato (50),
            // left 20 % below right (under the test runner the translated "links"/"rechts" are empty)
            CollectionAssert.AreEqual(new[] { " [20%]", " [20%]", "elasto [10%]", "stato [10%]" }, shown.Select(x => x.Key));
            CollectionAssert.AreEqual(new[] { new[] { 40.0 }, new[] { 50.0 }, new[] { 40.0, 55.0, 50.0 }, new[] { 50.0 } }, shown.Select(x => x.Value));
            // the report: the detail graph, the power/RFD bars of the two-legged jumps, the development
            CollectionAssert.AreEqual(new[] { true, true, true }, report);
        }

        private static TestExecutedEntity newLoadedJumpTest(string lastName)
        {
            TestExecutedEntity test = newTest(MldStart.NewPerson(lastName, "Jana"), TestSuiteEntity.LOADED_JUMP_TEST_SUITE, DateTime.Now.AddDays(-1));
            int pposRel = number(ParameterEntity.PARAMETER_PPOS_REL_GUID), pposAbs = number(ParameterEntity.PARAMETER_PPOS_ABS_GUID), load = number(ParameterEntity.PARAMETER_LOADPERCENT_GUID);
            foreach (var jump in new[] { Tuple.Create(ActionEntity.ELASTO_100, 100, 48m), Tuple.Create(ActionEntity.ELASTO_100, 102, 52m), Tuple.Create(ActionEntity.ELASTO_140, 141, 40m),
                Tuple.Create(ActionEntity.STATO_100, 100, 45m), Tuple.Create(ActionEntity.STATO_140, 140, 36m) })
                addAction(test, jump.Item1, true, pposRel, jump.Item3, pposAbs, jump.Item3 * 80, load, jump.Item2).Weight = 80m;
            addAction(test, ActionEntity.ELASTO_140, false, pposRel, 10m, pposAbs, 800m, load, 140).Weight = 80m;
            test.Save();
            return test;
        }

        [Test]
        public void TheLoadedJumpShowsThePowerPerLoadLevelWithTheDropOfTheCurve()
        {
            TestExecutedEntity test = newLoadedJumpTest("Last");

            var shown = show(test, typeof(MldLoadedJumpControlNew), c =>
            {
                GraphPane pane = detailPane(c);
                CurveItem elasto = pane.CurveList[0];
                return new { Curves = curves(pane), ElastoLoads = new[] { elasto.Points[0].X, elasto.Points[1].X }, Report = printed(c) };
            });

            // the average of the valid jumps per level, the drop from the first to the last level
            // (first the test's elasto and stato curves, then the group averages)
            Assert.AreEqual("[20%]", shown.Curves[0].Key.Trim());
            CollectionAssert.AreEqual(new[] { 50.0, 40.0 }, shown.Curves[0].Value);
            CollectionAssert.AreEqual(new[] { 101.0, 141.0 }, shown.ElastoLoads);
            Assert.AreEqual("[20%]", shown.Curves[1].Key.Trim());
            CollectionAssert.AreEqual(new[] { 45.0, 36.0 }, shown.Curves[1].Value);
            CollectionAssert.AreEqual(new[] { true, false, true }, shown.Report);
        }

        [Test]
        public void TheOlderLoadedJumpControlShowsTheSameCurvesForThePersonOfItsCalendarResource()
        {
            TestExecutedEntity test = newLoadedJumpTest("LastAlt");

            // the athlete's window does not hold the older control: it is shown in a window of its own
            DatabaseManager.Instance.ClearObjectCache();
            Form host = null;
            MldLoadedJumpControl control = null;
            List<KeyValuePair<string, double[]>> shown;
            TestExecutedEntity report;
            try
            {
                onWindowThread(() =>
                {
                    host = new Form { Width = 1200, Height = 800 };
                    control = new MldLoadedJumpControl { CurrentCalendarResource = test.PersonObj, Dock = DockStyle.Fill };
                    host.Controls.Add(control);
                    host.Show();
                    control.CurrentTestExecuted = TestExecutedDAC.Instance.FindByTestExecutedID(test.TestExecutedID);
                    return true;
                }, "the older control");
                Thread.Sleep(1000); // Mono's X11 driver: let the window be mapped before it closes
                var graph = (MldLoadedJumpDetailGraphControl)typeof(MldLoadedJumpControl).GetField("mldLoadedJumpDetailGraphControl1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                shown = (List<KeyValuePair<string, double[]>>)onWindowThread(() => curves(graph.MldGraphControl.GraphPane), "the curves");
                report = (TestExecutedEntity)onWindowThread(() => control.GetTestExecutedPreparedForReport(), "the report");
            }
            finally
            {
                closeMessageBoxes();
                if (host != null) MldStart.MainForm.Invoke((MethodInvoker)delegate { host.Close(); host.Dispose(); });
            }

            // after the group averages (elasto, stato; the group's loaded tests hold the same jumps) the test's elasto and stato curves
            CollectionAssert.AreEqual(new[] { new[] { 50.0, 40.0 }, new[] { 45.0, 36.0 }, new[] { 50.0, 40.0 }, new[] { 45.0, 36.0 } }, shown.Select(x => x.Value));
            CollectionAssert.AreEqual(new[] { "[20%]", "[20%]" }, shown.Skip(2).Select(x => x.Key.Trim()));
            Assert.IsTrue(report.MaxPerformanceGraphScreenshot != null && report.DevelopmentProfileGraphScreenshot != null);
        }
        [Test]
        public void TheReactiveJumpShowsBothReactiveIndicesPerDropHeightWithTheGroupAverageAndPrintsBoth()
        {
            PersonEntity person = MldStart.NewPerson("Reaktiv", "Jana");
            TestExecutedEntity test = newTest(person, TestSuiteEntity.REACTIVE_JUMP_TEST_SUITE, DateTime.Now.AddDays(-1));
            int index1 = number(ParameterEntity.PARAMETER_REACTIVE_INDEX_1_GUID), index2 = number(ParameterEntity.PARAMETER_REACTIVE_INDEX_2_GUID);
            addAction(test, MldConstants.MldGuids.ActionGuids.REACTIVE_20, true, index1, 20m, index2, 50m);
            addAction(test, MldConstants.MldGuids.ActionGuids.REACTIVE_20, true, index1, 24m, index2, 54m);
            addAction(test, MldConstants.MldGuids.ActionGuids.REACTIVE_40, true, index1, 30m, index2, 60m);
            addAction(test, MldConstants.MldGuids.ActionGuids.REACTIVE_60, true, index2, 70m);
            test.Save();
            // the group: the valid jumps of all tests marked perfectly fit (this one and the other person's)
            TestExecutedEntity groupTest = newTest(MldStart.NewPerson("Gruppe", "Jana"), TestSuiteEntity.REACTIVE_JUMP_TEST_SUITE, DateTime.Now.AddDays(-2));
            addAction(groupTest, MldConstants.MldGuids.ActionGuids.REACTIVE_20, true, index1, 30m);
            addAction(groupTest, MldConstants.MldGuids.ActionGuids.REACTIVE_20, true, index1, 28m);
            addAction(groupTest, MldConstants.MldGuids.ActionGuids.REACTIVE_20, false, index1, 10m);
            groupTest.Save();

            var shown = show(test, typeof(MldReactiveJumpControl), c =>
            {
                var index1 = curves(detailPane(c));
                TestExecutedEntity report = c.GetTestExecutedPreparedForReport();
                return new { Index1 = index1[0].Value, Group = index1[1].Value, Report = report, AfterReport = curves(detailPane(c))[0].Value };
            });

            // index 1 per drop height (20 cm: mean 22, 40 cm: 30, 60 cm: no value, left off)
            CollectionAssert.AreEqual(new[] { 22.0, 30.0 }, shown.Index1);
            CollectionAssert.AreEqual(new[] { 25.5, 30.0 }, shown.Group);
            // the report gets the charts of both indices, the screen shows index 1 again
            Assert.IsNotNull(shown.Report.MaxPerformanceGraphScreenshot);
            Assert.IsNotNull(shown.Report.MaxPerformanceGraphScreenshot2);
            Assert.IsNotNull(shown.Report.DevelopmentProfileGraphScreenshot);
            CollectionAssert.AreEqual(new[] { 22.0, 30.0 }, shown.AfterReport);
        }

        [Test]
        public void TheSeriesJumpShowsOneBarPerJumpInTheOrderOfTheirTimeValidOnesDark()
        {
            PersonEntity person = MldStart.NewPerson("Serie", "Jana");
            TestExecutedEntity test = newTest(person, TestSuiteEntity.SERIESJUMP_TEST_SUITE, DateTime.Now.AddDays(-1));
            List<ParameterEntity> parameters = ParameterDAC.Instance.FindAll().ToList();
            foreach (var jump in new[] { Tuple.Create(4.5, 30m, true), Tuple.Create(1.5, 20m, true), Tuple.Create(3.0, 25m, false) })
            {
                ExecutedActionEntity action = addAction(test, ActionEntity.ELASTO_100, jump.Item3);
                action.JumpedTimeSec = jump.Item1;
                foreach (ParameterEntity parameter in parameters)
                    action.SetParameterValue(jump.Item2, parameter.Number);
            }
            test.Save();

            var bars = show(test, typeof(MldSeriesJumpTestControl), c =>
            {
                MldJumpBarControl graph = (MldJumpBarControl)typeof(MldSeriesJumpTestControl).GetField("_detailGraphControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(c);
                MultiColoredRollingPointPairList points = (MultiColoredRollingPointPairList)graph.MldGraphControl.GraphPane.CurveList[0].Points;
                return Enumerable.Range(0, points.Count).Select(i => Tuple.Create(points[i].X, points[i].Y, points.Colors[i])).ToList();
            });
            bool[] report = show(test, typeof(MldSeriesJumpTestControl), printed);

            // numbered in the order of their time (the bar graph starts by jump number), the value of
            // the shown parameter; the invalid jump light
            CollectionAssert.AreEqual(new[] { Tuple.Create(1.0, 20.0, System.Drawing.Color.DarkBlue), Tuple.Create(2.0, 25.0, System.Drawing.Color.DodgerBlue), Tuple.Create(3.0, 30.0, System.Drawing.Color.DarkBlue) }, bars);
            CollectionAssert.AreEqual(new[] { true, false, false }, report);
        }

        [Test]
        public void TheBenchTestShowsTheBestValidPushAndPullPerLoadLevel()
        {
            PersonEntity person = MldStart.NewPerson("Bank", "Jana");
            TestExecutedEntity test = newTest(person, TestSuiteEntity.BENCH_TEST_SUITE, DateTime.Now.AddDays(-1));
            int pmaxRel = MldConstants.Parameter.PARAMETER_PMAX_REL.Number, pposRel = MldConstants.Parameter.PARAMETER_PPOS_REL.Number;
            addAction(test, ActionEntity.BENCH_PRESSURE_0, true, pmaxRel, 10m, pposRel, 5m);
            addAction(test, ActionEntity.BENCH_PRESSURE_0, true, pmaxRel, 12m, pposRel, 4m);
            addAction(test, ActionEntity.BENCH_PRESSURE_0, false, pmaxRel, 99m, pposRel, 99m);
            addAction(test, ActionEntity.BENCH_STROKE_0, true, pmaxRel, 8m, pposRel, 3m);
            addAction(test, ActionEntity.BENCH_PRESSURE_20, true, pmaxRel, 9m, pposRel, 4.5m);
            addAction(test, ActionEntity.BENCH_STROKE_20, true, pmaxRel, 7m, pposRel, 2m);
            test.Save();

            var shown = show(test, typeof(MldBenchTestControl), c =>
                detailPane(c).CurveList.Select(x => Enumerable.Range(0, x.Points.Count).Select(i => new[] { x.Points[i].X, x.Points[i].Y }).ToArray()).ToList());
            bool[] report = show(test, typeof(MldBenchTestControl), printed);

            // curves: Pmax rel pull, Ppos rel pull, Pmax rel push, Ppos rel push; points (load %, best value)
            Assert.AreEqual(4, shown.Count);
            CollectionAssert.AreEqual(new[] { new[] { 0.0, 8.0 }, new[] { 20.0, 7.0 } }, shown[0]);
            CollectionAssert.AreEqual(new[] { new[] { 0.0, 3.0 }, new[] { 20.0, 2.0 } }, shown[1]);
            CollectionAssert.AreEqual(new[] { new[] { 0.0, 12.0 }, new[] { 20.0, 9.0 } }, shown[2]);
            CollectionAssert.AreEqual(new[] { new[] { 0.0, 5.0 }, new[] { 20.0, 4.5 } }, shown[3]);
            CollectionAssert.AreEqual(new[] { true, false, true }, report);
        }

        [Test]
        public void TheIsometricTestOpensOnTheRelativeMaximumForceAndPrintsBothGraphs()
        {
            // The isometric suite has no actions: the control numbers legs 0 left, 1 right, 2 both,
            // the jump types (and ZedGraphHelper's two-legged jumps) 1 both, 2 left, 3 right, and
            // the angle of each isometric action (ActionEntity.IsometricConstantGuidIntDict) is
            // given nowhere; so a stored test opens with an empty angle axis.
            PersonEntity person = MldStart.NewPerson("Isometrie", "Jana");
            TestExecutedEntity test = newTest(person, TestSuiteEntity.ISOMETRIC_TEST_SUITE, DateTime.Now.AddDays(-1));
            test.Save();

            var shown = show(test, typeof(MldIsometricTestControl), c =>
            {
                GraphPane pane = detailPane(c);
                TestExecutedEntity report = c.GetTestExecutedPreparedForReport();
                return new { YTitle = pane.YAxis.Title.Text, pane.XAxis.Scale.Max, Curves = pane.CurveList.Count, Report = report };
            }, false); // without values the test has no day in the development graph

            Assert.AreEqual(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_FMAXISOREL_GUID).LocalizedName, shown.YTitle);
            Assert.AreEqual(1, shown.Max);
            Assert.AreEqual(0, shown.Curves);
            Assert.AreEqual(test.TestExecutedID, shown.Report.TestExecutedID);
            Assert.IsNotNull(shown.Report.MaxPerformanceGraphScreenshot);
            Assert.IsNotNull(shown.Report.DevelopmentProfileGraphScreenshot);
        }
    }
}