using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls;
using BrivoNor.MLD.UI.Controls.Analyse;
using BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders;
using BrivoNor.MLD.UI.Controls.GroupAnalyse;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Controls.Measure;
using BrivoNor.MLD.UI.Controls.Widgets;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using NUnit.Framework;
using ZedGraph;

namespace BrivoNor.Tests.MLDUI
{
    /// <summary>
    /// Development (time-course) analysis and group analysis of the running MLD program on tests
    /// stored through the MLD business objects.
    /// </summary>
    [TestFixture]
    public class MldAnalysisTests
    {
        [OneTimeSetUp]
        public void Start()
        {
            MldStart.EnsureStarted();
        }

        /// <summary>A completed loaded-jump test (perfectly fit) with one valid elasto and stato jump at 160 % load.</summary>
        private static TestExecutedEntity storeTest(PersonEntity person, DateTime dateTime, decimal elasto, decimal stato, bool completed = true)
        {
            TestExecutedEntity test = new TestExecutedEntity();
            test.TestSuiteID = TestSuiteEntity.LOADED_JUMP_TEST_SUITE;
            test.PersonID = person.PersonID;
            test.DateTime = dateTime;
            test.Weight = 70m;
            test.JumpConfigurationID = MldConstants.MldGuids.DEFAULT_JUMP_CONFIGURATION_GUID;
            test.IsValid = completed;
            test.PerformanceFilterID = PerformanceFilterEntity.PERFORMANCE_FILTER_PERFECTLY_FIT_GUID;
            foreach (KeyValuePair<Guid, decimal> jump in new Dictionary<Guid, decimal> { { MldConstants.Actions.ACTION_ELASTO_160.ActionID, elasto }, { MldConstants.Actions.ACTION_STATO_160.ActionID, stato } })
            {
                ExecutedActionEntity action = test.AddToExecutedActionLstObj(new ExecutedActionEntity());
                action.ActionID = jump.Key;
                action.IsSelectedAsValid = true;
                action.SetParameterValue(jump.Value, MldConstants.Parameter.PARAMETER_PPOS_REL.Number);
            }
            test.Save();
            return test;
        }

        private static T field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static DateTime monday(int weeksAgo)
        {
            DateTime day = DateTime.Today.AddDays(-7 * weeksAgo);
            while (day.DayOfWeek != DayOfWeek.Monday) day = day.AddDays(-1);
            return day.AddHours(10);
        }

        /// <summary>
        /// Shows the development control for the person and opens its fitness section as the user
        /// does; the analysis of the test results runs behind a wait dialog. No screen of the
        /// repository hosts the control (the MLD person form with the major tabs is missing): it is
        /// shown in a window of its own.
        /// </summary>
        private static MldDevGraphController openDevelopmentAnalysis(PersonEntity person, out Form form, out MldDevelopmentControl control)
        {
            Form shown = null;
            MldDevelopmentControl development = null;
            MldStart.MainForm.Invoke((MethodInvoker)delegate
            {
                shown = new Form { Width = 1100, Height = 560 };
                development = new MldDevelopmentControl { Dock = DockStyle.Fill, CurrentCalendarResource = person };
                shown.Controls.Add(development);
                shown.Show();
            });
            form = shown;
            control = development;
            Thread.Sleep(1000);
            FitnessExpander fitness = field<FitnessExpander>(control, "fitnessExpander1");
            form.BeginInvoke((MethodInvoker)(() => fitness.IsExpanded = true));
            MldDevGraphController graph = field<MldDevGraphController>(control, "_mldDevGraphController");
            MldStart.waitFor(() => bars(shown, graph).Any(b => b.Any(y => y > 0)) ? (object)true : null, "bars of the development graph", 60);
            return graph;
        }

        private static double[][] bars(Form form, MldDevGraphController graph)
        {
            return (double[][])form.Invoke((Func<double[][]>)(() =>
                graph.CurrentGraphPane.CurveList.OfType<BarItem>().Select(c => Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i].Y).ToArray()).ToArray()));
        }

        private static void close(Form form)
        {
            Thread.Sleep(500);
            form.Invoke((MethodInvoker)form.Close);
        }

        [Test]
        public void TheDevelopmentAnalysisShowsTheCompletedTestsOfThePersonWeekByWeek()
        {
            PersonEntity person = MldStart.NewPerson("Entwicklung", "Eva");
            storeTest(person, monday(3), 40m, 30m);
            storeTest(person, monday(1), 50m, 60m);
            storeTest(person, monday(1).AddDays(1), 10m, 10m, false); // not completed: left out

            Form form;
            MldDevelopmentControl control;
            MldDevGraphController graph = openDevelopmentAnalysis(person, out form, out control);
            try
            {
                // weekly scaling (set on load): the weeks from the first to the last test, the
                // load 160 jumps scaled through the person's best value of each jump (in %)
                string[] labels = (string[])form.Invoke((Func<string[]>)(() => graph.CurrentGraphPane.XAxis.Scale.TextLabels));
                Assert.AreEqual(3, labels.Length);
                int year = 0;
                Assert.AreEqual(WeekNumberHelper.GetCalendarWeek(monday(3), ref year).ToString("00") + "/" + year, labels[0]);
                double[][] values = bars(form, graph);
                Assert.IsTrue(values.Any(b => b.SequenceEqual(new[] { 80d, 0d, 100d })), "elasto 160: " + string.Join(" | ", values.Select(b => string.Join(";", b))));
                Assert.IsTrue(values.Any(b => b.SequenceEqual(new[] { 50d, 0d, 100d })), "stato 160");
            }
            finally
            {
                close(form);
            }
        }

        [Test]
        public void AChosenDateAtTheTurnOfTheYearMovesTheWeeklyGraphToItsCalendarWeek()
        {
            PersonEntity person = MldStart.NewPerson("Jahreswechsel", "Eva");
            storeTest(person, new DateTime(2024, 6, 3, 10, 0, 0), 40m, 30m);
            storeTest(person, new DateTime(2025, 6, 2, 10, 0, 0), 50m, 60m);

            Form form;
            MldDevelopmentControl control;
            MldDevGraphController graph = openDevelopmentAnalysis(person, out form, out control);
            try
            {
                // 31.12.2024 lies in calendar week 1 of 2025
                string[] labels = (string[])form.Invoke((Func<string[]>)(() => graph.CurrentGraphPane.XAxis.Scale.TextLabels));
                int week = Array.IndexOf(labels, "01/2025");
                Assert.That(week, Is.GreaterThan(graph.AmountOfTestsToDisplay), string.Join(" ", labels) + " window " + graph.CurrentTestIndex + "+" + graph.AmountOfTestsToDisplay);
                Assert.That(graph.CurrentTestIndex + graph.AmountOfTestsToDisplay, Is.LessThanOrEqualTo(week));
                form.Invoke((MethodInvoker)(() => ((MonthCalendar)control.Controls.Find("dateMonthCalendar", true)[0]).SetDate(new DateTime(2024, 12, 31))));
                Assert.That(graph.CurrentTestIndex, Is.LessThanOrEqualTo(week));
                Assert.That(graph.CurrentTestIndex + graph.AmountOfTestsToDisplay, Is.GreaterThan(week));
            }
            finally
            {
                close(form);
            }
        }

        [Test]
        public void InTheEvaluationPeriodTheTrainingFocusIsCoveredAndItsRefreshPlansNothing()
        {
            PersonEntity person = MldStart.NewPerson("Schwerpunkt", "Eva");
            // without a performance filter: the loaded jump control's development profile of the
            // filtered tests sets MonthCalendar.BoldedDates = null, which Mono's MonthCalendar does
            // not take (Mono only)
            TestExecutedEntity test = storeTest(person, DateTime.Now.AddDays(-1), 40m, 30m);
            test.PerformanceFilterID = null;
            test.Save();

            // the loaded jump evaluation of the test, with the training focus at the foot of its right panel
            Form host = null;
            MldRightTrainingFocus2Control focus = null;
            MldStart.MainForm.BeginInvoke((MethodInvoker)delegate
            {
                host = new Form { Width = 1200, Height = 800 };
                MldLoadedJumpControlNew control = new MldLoadedJumpControlNew(MldPerson.GetMldPerson(person)) { Dock = DockStyle.Fill };
                host.Controls.Add(control);
                host.Show();
                control.CurrentTestExecuted = TestExecutedDAC.Instance.FindByTestExecutedID(test.TestExecutedID);
                focus = field<MldRightTrainingFocus2Control>(control, "mldRightTrainingFocus2Control1");
            });
            MldStart.waitFor(() => focus, "loaded jump evaluation", 30);
            try
            {
                Thread.Sleep(1000);
                System.Drawing.Rectangle refresh = (System.Drawing.Rectangle)host.Invoke((Func<System.Drawing.Rectangle>)(() => field<System.Drawing.Rectangle>(focus, "_refreshButtonRectangle")));
                // no licence with the analysis tools: the recommendation is covered
                Assert.IsFalse((bool)host.Invoke((Func<bool>)(() => focus.IsUsageAllowed)));
                Assert.IsFalse(refresh.IsEmpty, "the refresh button is drawn");
                // the user clicks "Aktualisieren"
                host.BeginInvoke((MethodInvoker)(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(focus,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, refresh.X + 5, refresh.Y + 5, 0) })));
                Thread.Sleep(2000);
                Assert.AreEqual("", string.Join(", ", Application.OpenForms.Cast<Form>().Where(f => f.Modal).Select(f => f.GetType().Name + "'" + f.Text + "'")));
            }
            finally
            {
                host.Invoke((MethodInvoker)delegate { host.Close(); host.Dispose(); });
            }
            // the planner did not run: no training focus was stored for the test
            BrivoNor.Businessobjects.DatabaseManager.Instance.ClearObjectCache();
            Assert.IsNull(TestExecutedDAC.Instance.FindByTestExecutedID(test.TestExecutedID).TrainingsFocusID);
            Assert.IsNull(TestExecutedDAC.Instance.FindLastWithTrainingFocus(person));
        }

        [Test]
        public void InTheEvaluationPeriodTheFitnessWidgetOfATestIsCovered()
        {
            PersonEntity person = MldStart.NewPerson("Widget", "Eva");
            TestExecutedEntity test = storeTest(person, DateTime.Now.AddDays(-1), 40m, 30m);
            TestSuiteEntity suite = TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.LOADED_JUMP_TEST_SUITE);
            // the suite gives its first widget a formula: only the missing licence keeps it from being calculated
            Assert.IsTrue(suite.TestSuiteWidgetLstObj.Any(w => w.WidgetID == suite.FirstWidgetObj.WidgetID));

            Form host = null;
            MldWidget widget = null;
            MldStart.MainForm.Invoke((MethodInvoker)delegate
            {
                host = new Form { Width = 240, Height = 240 };
                widget = new MldWidget { Dock = DockStyle.Fill, DefaultWidget = MldWidget.DefaultWidgetEnum.DefaultWidget1 };
                host.Controls.Add(widget);
                host.Show();
                widget.Show(suite);
                widget.RecalculateFormula(TestExecutedDAC.Instance.FindByTestExecutedID(test.TestExecutedID));
            });
            try
            {
                Thread.Sleep(1000);
                MldRightIndicatorControl indicator = (MldRightIndicatorControl)widget.CurrentMldWidget;
                Assert.IsTrue(indicator.OutOfTolerance, "covered");
                Assert.AreEqual(0, indicator.CurrentPercentage);
            }
            finally
            {
                host.Invoke((MethodInvoker)delegate { host.Close(); host.Dispose(); });
            }
        }

        [Test]
        public void TheParameterComparisonShowsTheJumpInPercentOfThePersonsBestAndFlagsANewBest()
        {
            PersonEntity person = MldStart.NewPerson("Vergleich", "Eva");
            storeTest(person, DateTime.Now.AddDays(-7), 50m, 30m);
            TestExecutedEntity current = storeTest(person, DateTime.Now, 45m, 40m);

            // as the measure control shows it: the relative power of the current jump against the
            // person's best jump of the same kind, in percent
            Form host = null;
            ParameterCompareControl compare = null;
            BindingSource jumps = null;
            MldStart.MainForm.Invoke((MethodInvoker)delegate
            {
                ParameterCompareControl.LoadAllParameters();
                jumps = new BindingSource { DataSource = TestExecutedDAC.Instance.FindByTestExecutedID(current.TestExecutedID).ExecutedActionLstObj.OrderBy(a => a.ActionObj.Name).ToList() };
                host = new Form { Width = 820, Height = 80 };
                compare = new ParameterCompareControl { Dock = DockStyle.Fill, DefaultParameterType = ParameterCompareControl.DefaultParameterEnum.PowerParameter1, CalculationType = ParameterCompareControl.CalculationTypeEnum.Percentage };
                host.Controls.Add(compare);
                host.Show();
                compare.BsCurrentExecutedAction = jumps;
                compare.SetDefaultValue();
            });
            try
            {
                Thread.Sleep(1000);
                Func<Guid, string[]> show = actionID => (string[])host.Invoke((Func<string[]>)delegate
                {
                    jumps.Position = jumps.List.Cast<ExecutedActionEntity>().ToList().FindIndex(a => a.ActionID == actionID);
                    compare.UpdateControl();
                    return new[] { compare.Controls.Find("differenceLabel", true)[0].Text, compare.Controls.Find("unitLabel", true)[0].Text, compare.Controls.Find("newBestValueLabel", true)[0].Visible.ToString() };
                });
                Assert.AreEqual(MldConstants.Parameter.PARAMETER_PPOS_REL.ParameterID, compare.CurrentParameterEntity.ParameterID);
                // elasto 45 against the best 50
                CollectionAssert.AreEqual(new[] { "90", " %", "False" }, show(MldConstants.Actions.ACTION_ELASTO_160.ActionID));
                // stato 40 is the person's new best
                CollectionAssert.AreEqual(new[] { "100", " %", "True" }, show(MldConstants.Actions.ACTION_STATO_160.ActionID));
            }
            finally
            {
                host.Invoke((MethodInvoker)delegate { host.Close(); host.Dispose(); });
            }
        }

        [Test]
        public void TheGroupAnalysisTakesTheTestsOfTheSubgroupInThePeriodAndExportsThemAsCsv()
        {
            GroupEntity group = new GroupEntity();
            group.Name = "Verein";
            group.Save();
            SubGroupEntity subGroup = new SubGroupEntity();
            subGroup.GroupID = group.GroupID;
            subGroup.Name = "U18";
            subGroup.Save();
            PersonEntity anna = MldStart.NewPerson("Anna", "Eva");
            PersonEntity berta = MldStart.NewPerson("Berta", "Eva");
            PersonEntity outsider = MldStart.NewPerson("Clara", "Eva");
            foreach (PersonEntity member in new[] { anna, berta })
            {
                PersonSubGroupEntity link = new PersonSubGroupEntity();
                link.PersonID = member.PersonID;
                link.SubGroupID = subGroup.SubGroupID;
                link.Save();
            }
            TestExecutedEntity annaInPeriod = storeTest(anna, DateTime.Now.AddDays(-2), 40m, 30m);
            storeTest(anna, DateTime.Now.AddDays(-20), 90m, 90m);
            TestExecutedEntity bertaInPeriod = storeTest(berta, DateTime.Now.AddDays(-1), 50m, 20m);
            storeTest(outsider, DateTime.Now.AddDays(-1), 70m, 70m);

            // the period as the group analysis offers it: the last seven days
            TimePeriodExpander period = null;
            MldStart.MainForm.Invoke((MethodInvoker)(() => period = new TimePeriodExpander()));
            List<TestExecutedEntity> tests = TestExecutedDAC.Instance.FindBySubGroupToday(subGroup, period.FromDate, period.ToDate);
            CollectionAssert.AreEquivalent(new[] { annaInPeriod.TestExecutedID, bertaInPeriod.TestExecutedID }, tests.Select(t => t.TestExecutedID).ToArray());

            ExportGroupConfiguration configuration = new ExportGroupConfiguration();
            configuration.SubGroup = subGroup;
            configuration.PeriodFrom = period.FromDate;
            configuration.PeriodTo = period.ToDate;
            configuration.TestSuite = MldConstants.TestSuites.LOADED_JUMP_ENTITY;
            configuration.Parameter = MldConstants.Parameter.PARAMETER_PPOS_REL;
            configuration.Persons = tests.OrderBy(t => t.DateTime).Select(t => MldPerson.GetMldPerson(t.PersonObj)).ToList();
            configuration.DataDictionary = new Dictionary<ActionEntity, double[]>();
            foreach (ActionEntity action in new[] { MldConstants.Actions.ACTION_ELASTO_160, MldConstants.Actions.ACTION_STATO_160 })
            {
                configuration.DataDictionary[action] = tests.OrderBy(t => t.DateTime).Select(t => t.CalculateAverageValueOfAction(action, configuration.Parameter)).ToArray();
            }
            string file = Path.Combine(Path.GetTempPath(), "gruppe-" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                ExportGroupData.ExportToCSV(file, configuration);
                string[] lines = File.ReadAllLines(file);
                CollectionAssert.AreEqual(new[]
                {
                    "Verein - U18;",
                    period.FromDate.ToString("dd.MM.yyyy HH:mm:ss") + ";",
                    period.ToDate.ToString("dd.MM.yyyy HH:mm:ss") + ";",
                    configuration.TestSuite.LocalizedName + ";",
                    configuration.Parameter.LocalizedName + ";",
                    ";Anna Eva;Berta Eva",
                    MldConstants.Actions.ACTION_ELASTO_160.LocalizedName + ";40;50",
                    MldConstants.Actions.ACTION_STATO_160.LocalizedName + ";30;20",
                    "",
                }, lines);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
