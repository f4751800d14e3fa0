/*
 * Windows Forms test control for series jumps. It shows a bar graph of the current test's jumps
 * and, for the current person, a development profile across earlier tests. initializeTestControl
 * loads the series jump test suite, fills the parameter and load-level lists, and puts the detail
 * graph into its panel. A MldSeriesJumpBarGraphController draws the jumps into that graph. The
 * controller and the two "currently drawn" fields decide whether updateDetailGraph rebuilds the
 * bars or only refreshes them; clearDetailGraph resets those fields, and a completed test drops
 * the controller. createMeasurementControl, updateDetailGraph and clearDetailGraph reach the graph
 * through the backing field, so initializeTestControl must run before them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using Infragistics.Win;
using Infragistics.Win.Misc;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Controls.Measurement;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.MLD.UI.Forms.Jump;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using ZedGraph;

namespace BrivoNor.MLD.UI.Controls.SeriesJump
{
    public partial class MldSeriesJumpTestControl : JumpControlBase
    {
        /// <summary>
        /// Backing field for the lazily created detail graph; it stays null until the
        /// detailGraphControl property is first read.
        /// </summary>
        MldJumpBarControl _detailGraphControl = null;
        /// <summary>
        /// Draws the series jump bars into the detail graph; it is replaced when it is null or its
        /// jump configuration no longer matches, and set to null when a test completes.
        /// </summary>
        private MldSeriesJumpBarGraphController _mldSeriesJumpBarGraphController = null;
        /// <summary>
        /// The test whose bars the controller currently shows, compared by reference to
        /// CurrentTestExecuted to decide whether the bars must be rebuilt; null forces a rebuild.
        /// </summary>
        private TestExecutedEntity _currentlyDrawnTestExecuted = null;
        /// <summary>
        /// The reference test whose bars are currently shown, compared the same way as
        /// _currentlyDrawnTestExecuted.
        /// </summary>
        private TestExecutedEntity _currentlyDrawnRefTestExecuted = null;

        /// <summary>
        /// Builds the control for a single person; the base class receives the person before the
        /// designer controls are created and translated.
        /// </summary>
        public MldSeriesJumpTestControl(MldPerson mldPerson)
            : base(mldPerson)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }

        /// <summary>
        /// Builds the control for a sub group instead of a single person, with the same designer
        /// setup and translation as the person constructor.
        /// </summary>
        public MldSeriesJumpTestControl(SubGroupEntity subGroup)
            : base(subGroup)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }

        /// <summary>
        /// Creates the detail bar graph on first access with selectable bars and system text
        /// colour, then returns the same instance on every later read.
        /// </summary>
        private MldJumpBarControl detailGraphControl
        {
            get
            {
                if (_detailGraphControl == null)
                {
                    _detailGraphControl = new MldJumpBarControl
                                              {
                                                  BarsAreSelectable = true,
                                                  LabelForeColor = SystemColors.ControlText
                                              };
                }
                return _detailGraphControl;
            }
        }

        #region onEvent

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Dropping the controller makes the next createMeasurementControl or updateDetailGraph
        /// build a fresh one for the finished test.
        /// </summary>
        protected override void TestExecutionForm_TestCompleted(object sender, EventArgs e)
        {
            _mldSeriesJumpBarGraphController = null;
            base.TestExecutionForm_TestCompleted(sender, e);
        }

        #endregion onEvent

        /// <summary>
        /// Only the first entry of JumpActionDict whose action appears among the current test's
        /// executed actions is relabelled, for example "1. [1/5] Name" when GetNumOfActionsToDo
        /// returns 5; the method returns right after that.
        /// </summary>
        protected override void updateButtonList()
        {
            int counter = 1;
            foreach (var pair in JumpActionDict)
            {
                foreach (ExecutedActionEntity eA in executedActionEntitiesOfCurrentTest)
                {
                    if (eA.ActionObj.ActionID == pair.Value.ActionID)
                    {
                        pair.Key.Text = (counter++)
                                        + ". [1/"
                                        + eA.ActionObj.GetNumOfActionsToDo(CurrentTestSuite.TestSuiteID)
                                        + "] "
                                        + pair.Value.LocalizedName;
                        setAllJumpButtonsToDoneIfRequired();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// With at least one executed action in the current test, every jump button gets the
        /// appearance returned by getActionJumpButtonDoneAppearance for its action; with none, the
        /// buttons keep their appearance.
        /// </summary>
        private void setAllJumpButtonsToDoneIfRequired()
        {
            if (CurrentTestExecuted.ExecutedActionLstObj.Count == 0) return;
            foreach (var pair in JumpActionDict)
            {
                pair.Key.Appearance = getActionJumpButtonDoneAppearance(pair.Value);
            }
        }

        /// <summary>
        /// Loads the series jump test suite, fills the parameter and load-level lists, docks the
        /// detail graph into its panel, and then runs the base initialisation.
        /// </summary>
        protected override void initializeTestControl()
        {
            CurrentTestSuite =
                (TestSuiteEntity)
                TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.SERIESJUMP_TEST_SUITE);

            jumpConfigurationUltraButton.Enabled = true;

            // Reading the property here creates the detail graph, so the backing field used by the
            // other methods is set from this point on.
            detailGraphControl.Parameters = MldGlobalSettings.DevGraphParameterList;

            // The parameter list is added here; the loop below adds only parameters that
            // UsedParametersList does not hold yet.
            UsedParametersList.AddRange(MldGlobalSettings.DevGraphParameterList);
            detailGraphControlPanel.Controls.Add(detailGraphControl);
            detailGraphControl.Dock = DockStyle.Fill;
            // A transparent chart fill lets the panel background show through until
            // clearDetailGraph sets its own fill.
            detailGraphControl.MldGraphControl.GraphPane.Chart.Fill.Color = Color.Transparent;

            loadLevelComboBox.Items.Clear();
            loadLevelLabel.Text = LocalizationManager.Instance.Translate("Typ:");
            // Each elasto/stato pair adds two entries in order, so pairs (E1,S1) and (E2,S2) give
            // the list E1, S1, E2, S2.
            loadLevelComboBox.Items.AddRange(TestSuiteEntity.LoadedJumpElastoStatoActionPairListFull.SelectMany(x => new[] { x.ElastoAction, x.StatoAction }).ToArray());

            foreach (ParameterEntity param in MldGlobalSettings.DevGraphParameterList)
            {
                parameterComboBox.Items.Add(param);
                if (!UsedParametersList.Contains(param)) UsedParametersList.Add(param);
            }
            setDefaultParameterAsSelected();

            // The first load level is selected before the handler below is attached, so this
            // selection does not trigger a development graph update.
            loadLevelComboBox.SelectedIndex = 0;

            base.initializeTestControl();

            // The handler is attached only after the base initialisation, so later load level
            // changes redraw the development profile.
            loadLevelComboBox.SelectedIndexChanged += new EventHandler(loadLevelComboBox_SelectedIndexChanged);

            // Resets the detail graph to its empty layout and clears any earlier drawing state.
            clearDetailGraph();
        }

        private void loadLevelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateDevelopmentProfileGraph();
        }

        /// <summary>
        /// When jumps already exist, the user confirms their deletion. OK deletes and saves each
        /// one; Cancel returns null and leaves the test unchanged.
        /// </summary>
        protected override Controls.Measurement.MeasureControlBase createMeasurementControl(TestExecutionForm testExForm, ActionEntity actionEntity)
        {
            if (executedActionEntitiesOfCurrentTest.Count > 0)
            {
                if (MessageBox.Show("Es existieren bereits Sprünge. " +
                    "Diese werden gelöscht. Fortfahren?",
                    "Hinweis",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.OK)
                {
                    foreach (ExecutedActionEntity eA in executedActionEntitiesOfCurrentTest)
                    {
                        eA.Delete();
                        eA.Save();
                    }
                }
                else
                {
                    return null;
                }
            }

            // The test starts with an empty action list and no scaling reference, so the new
            // series is drawn from scratch.
            CurrentTestExecuted.ExecutedActionLstObj.Clear();
            CurrentTestExecuted.ReferenceExecutedActionEntityForScaling = null;
            // reset drawn graph
            if (_mldSeriesJumpBarGraphController != null)
                _mldSeriesJumpBarGraphController.Clear();
            // A new controller is built only if none exists or the drawn test or reference test
            // has changed; otherwise the cleared controller is reused.
            if (_mldSeriesJumpBarGraphController == null ||
                _currentlyDrawnTestExecuted != CurrentTestExecuted ||
                _currentlyDrawnRefTestExecuted != CurrentReferenceTestExecuted)
            {
                _mldSeriesJumpBarGraphController = new MldSeriesJumpBarGraphController(CurrentTestExecuted.JumpConfigurationObj);
                _currentlyDrawnTestExecuted = CurrentTestExecuted;
                _currentlyDrawnRefTestExecuted = CurrentReferenceTestExecuted;
            }

            // Uses the backing field, which initializeTestControl has set through the property.
            _mldSeriesJumpBarGraphController.RegisterGraph(_detailGraphControl);

            // The measurement control shares this controller, so bars it adds during the
            // measurement appear in this control's detail graph.
            SeriesJumpControl mc = new SeriesJumpControl(testExForm, _mldSeriesJumpBarGraphController);
            mc.ExecutedActionEntityBindingSource = new BindingSource();
            mc.ExecutedActionEntityBindingSource.DataSource = executedActionEntitiesOfCurrentTest;
            return mc;
        }

        /// <summary>
        /// Redraws the development profile for the parameter selected in the combo box, then
        /// enables the four shift buttons and gives each a white background.
        /// </summary>
        protected override void updateDevelopmentProfileGraph()
        {
            updateDevelopmentProfileGraph(parameterComboBox.SelectedItem as ParameterEntity);
            mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Enabled = true;
            mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Appearance.BackColor = Color.White;
            mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Enabled = true;
            mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Appearance.BackColor = Color.White;
            mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Enabled = true;
            mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Appearance.BackColor = Color.White;
            mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Enabled = true;
            mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Appearance.BackColor = Color.White;
        }

        /// <summary>
        /// With no current test, shows a message and returns null. Otherwise it stores a snapshot
        /// of the detail graph on the test and returns that same test.
        /// </summary>
        public override TestExecutedEntity GetTestExecutedPreparedForReport()
        {
            if (CurrentTestExecuted == null)
            {
                DialogResult result = MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestMsg"), LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }

            // Fixed pixel size of the report image, converted with DevExpress
            // GraphicsUnitConverter between pixel units and 254 dpi before ZedGraphHelper renders
            // the graph.
            System.Drawing.Size size = new System.Drawing.Size(1700, 830);
            System.Drawing.Size sizeMm = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(size, 254f, DevExpress.XtraPrinting.GraphicsDpi.Pixel);
            CurrentTestExecuted.MaxPerformanceGraphScreenshot = ZedGraphHelper.GetImageScaledAndPreparedForReport(detailGraphControl.MldGraphControl, sizeMm.Width, sizeMm.Height);
            return CurrentTestExecuted;
        }

        /// <summary>
        /// Builds two bar series over the person's tests that contain the selected load level
        /// action: s_pos and the chosen parameter, each scaled to its own maximum.
        /// </summary>
        private void updateDevelopmentProfileGraph(ParameterEntity parameter)
        {
            PerformanceFilterEntity performanceFilter = performanceFilterComboBox.SelectedItem as PerformanceFilterEntity;
            if (performanceFilter == null)
            {
                // A missing performance filter or load level throws before the person is checked,
                // so both combo boxes must hold a selection.
                throw new ArgumentNullException("updateDevelopmentProfileGraph: performanceFilter");
            }

            TestExecutedFilter filter = new TestExecutedFilter(performanceFilter, showTestExecutedInProfileRadioButton.Checked, CurrentTestSuite);

            ActionEntity selectedActionEntity = loadLevelComboBox.SelectedItem as ActionEntity;
            if (selectedActionEntity == null)
            {
                throw new NullReferenceException("updateDevelopmentProfileGraph: selectedActionEntity");
            }

            // Without a person the method returns before the graph is cleared, so the previous
            // drawing stays visible.
            if (CurrentMldPerson == null) return;

            MldDevGraphController.ClearGraph();

            MldPerson mldPerson = CurrentMldPerson;
            // Distinct tests that contain the selected action, ordered by date; each test appears
            // once even if it holds several matching actions.
            IEnumerable<TestExecutedEntity> testsExecuted =
                ExecutedActionDAC.Instance.FindExecutedActionsByPerson(mldPerson, filter).Where(x => x.ActionID == selectedActionEntity.ActionID).Select(x=>x.TestExecutedObj).Distinct().
                    OrderBy(x => x.DateTime);

            // With no matching tests the graph is cleared and redrawn empty, and the calendar bold
            // dates and test lookup are cleared as well.
            if (testsExecuted.Count() == 0)
            {
                devGraphMonthCalendar.BoldedDates = null;
                _devGraphTestExecutedDict = new Dictionary<int, TestExecutedEntity>();
                MldDevGraphController.MldBarItemLst.Clear();
                MldDevGraphController.DrawGraph();
                return;
            }

            // The first test's date anchors the day offsets checked below, and previousDateTime
            // holds the last drawn test's date for filling gaps.
            DateTime firstTestDate = testsExecuted.ElementAt(0).DateTime;
            DateTime previousDateTime = testsExecuted.ElementAt(0).DateTime;

            List<string> testOutcomeList = new List<string>();

            Dictionary<int, TestExecutedEntity> devGraphTestExecutedDict = new Dictionary<int, TestExecutedEntity>();

            int dataPointCounter = 0;
            double dataPoint = 0;
            // first remove the bolded dates from the calendar
            devGraphMonthCalendar.BoldedDates = null;

            PointPairList devGraphOutcome = new PointPairList();
            PointPairList devGraphOutcomePercent = new PointPairList();
            List<XDate> tests = new List<XDate>();
            // Highest average s_pos value over all tests, the divisor that turns each test's value
            // into a percentage.
            decimal? jumpWeight_sposMax = testsExecuted.Max(x => x.CalculateAverageActionValueOfParameter(selectedActionEntity, ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_SPOS_GUID)));
            // Highest average value of the chosen parameter; if either maximum is null, no points
            // are added and the graph is drawn with empty series.
            decimal? jumpWeight_Max = testsExecuted.Max(x => x.CalculateAverageActionValueOfParameter(selectedActionEntity, parameter));
            if ((jumpWeight_sposMax != null)
                         && (jumpWeight_Max != null))
            {
                double jumpWeight_sposMaxDouble = (double)jumpWeight_sposMax.Value;
                double jumpWeight_MaxDouble = (double)jumpWeight_Max.Value;
                foreach (TestExecutedEntity test in testsExecuted)
                {
                    // In linear scaling, each key equals the day offset from the first test, so a
                    // second test on a day already drawn is skipped.
                    if (devGraphTestExecutedDict.ContainsKey(test.DateTime.Date.Subtract(firstTestDate.Date).Days) && _developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear) continue;

                    DateTime referenceDate = new DateTime(previousDateTime.Year, previousDateTime.Month, previousDateTime.Day);
                    DateTime testDate = new DateTime(test.DateTime.Year, test.DateTime.Month, test.DateTime.Day);

                    // Linear scaling adds a zero point for each empty day in between. For tests on
                    // day 1 and day 4, day 1 gets index 0, days 2 and 3 get zero points at indexes
                    // 1 and 2, and day 4 gets index 3.
                    if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                    {
                        referenceDate = referenceDate.AddDays(1);
                        while (testDate.Subtract(referenceDate).Days > 0)
                        {
                            dataPoint = new XDate(referenceDate).XLDate;
                            referenceDate = referenceDate.AddDays(1);
                            devGraphOutcome.Add(dataPoint, 0);
                            devGraphOutcomePercent.Add(dataPoint, 0);
                            dataPointCounter++;
                        }
                    }
                    previousDateTime = test.DateTime;
                    // In ordinal scaling no gap points are added, so consecutive tests get
                    // consecutive indexes.
                    dataPoint = new XDate(test.DateTime).XLDate;
                    tests.Add(new XDate(test.DateTime));
                    // every test needs to get added under index dataPointCounter
                    devGraphTestExecutedDict[dataPointCounter] = test;
                    dataPointCounter++;

                    decimal? jumpWeight_sposValue = test.CalculateAverageActionValueOfParameter(selectedActionEntity, ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_SPOS_GUID));
                    decimal? jumpWeightValue = test.CalculateAverageActionValueOfParameter(selectedActionEntity, parameter);
                    // A null average gives 0; otherwise the value is a percentage of the maximum,
                    // for example 30 against a maximum of 40 gives 75.
                    double y_sposValue = jumpWeight_sposValue != null ? ((double)jumpWeight_sposValue.Value / jumpWeight_sposMaxDouble) * 100 : 0;
                    double yValue = jumpWeightValue != null ? ((double)jumpWeightValue.Value / jumpWeight_MaxDouble) * 100 : 0;
                    devGraphOutcome.Add(dataPoint, y_sposValue);
                    devGraphOutcomePercent.Add(dataPoint, yValue);
                }
            }
            // The new lookup from point index to test replaces the old one only after the loop,
            // even when no points were added.
            _devGraphTestExecutedDict = devGraphTestExecutedDict;

            MldDevGraphController.AxisType = AxisType.DateAsOrdinal;
            MldDevGraphController.XAxisLabel = LocalizationManager.Instance.Translate("Datum");
            if (parameter != null)
            {
                MldDevGraphController.YAxisLabel = parameter.FormattedParamNameScaledByMax;
            }
            else
            {
                MldDevGraphController.YAxisLabel = "Parameter";
            }

            // The current test's jump configuration sets the Y range and the number of tests
            // shown; it must not be null here. Without a current test, the default configuration
            // is used.
            if (CurrentTestExecuted != null)
            {
                if (CurrentTestExecuted.JumpConfigurationObj == null)
                {
                    throw new NullReferenceException("updateDevelopmentProfileGraph: CurrentTestExecuted.JumpConfigurationObj");
                }
                MldDevGraphController.YMin = CurrentTestExecuted.JumpConfigurationObj.DevelopmentProfileYMinAsInt;
                MldDevGraphController.YMax = CurrentTestExecuted.JumpConfigurationObj.DevelopmentProfileYMaxAsInt;
                MldDevGraphController.AmountOfTestsToDisplay = CurrentTestExecuted.JumpConfigurationObj.DevelopmentProfileTimeFrameSizeAsInt;
            }
            else
            {
                MldDevGraphController.YMin = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileYMinAsInt;
                MldDevGraphController.YMax = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileYMaxAsInt;
                MldDevGraphController.AmountOfTestsToDisplay = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileTimeFrameSizeAsInt;
            }

            // s_pos is drawn in dark blue before the chosen parameter in dark red, and both series
            // share the same X points.
            MldDevGraphBarItem barItemfirst = new MldDevGraphBarItem { BarFillColor1 = Color.DarkBlue, PointPairList = devGraphOutcome, BarLabelText = "s_pos", BarFillType = FillType.Solid };
            MldDevGraphBarItem barItem = new MldDevGraphBarItem { BarFillColor1 = Color.DarkRed, PointPairList = devGraphOutcomePercent, BarLabelText = parameter != null ? parameter.Name : "Parameter", BarFillType = FillType.Solid };
            MldDevGraphController.MldBarItemLst.Clear();
            MldDevGraphController.MldBarItemLst.Add(barItemfirst);
            MldDevGraphController.MldBarItemLst.Add(barItem);

            MldDevGraphController.DrawGraph();

            // find the last index
            int biggestIndex = -1;

            var testOutcomeIndex = new List<DateTime>();
            // Collects the date of each test whose key is larger than every key seen before it;
            // these dates are bolded in the calendar.
            foreach (var pair in devGraphTestExecutedDict)
            {
                if (pair.Key > biggestIndex)
                {
                    biggestIndex = pair.Key;
                    testOutcomeIndex.Add(pair.Value.DateTime);
                }
            }

            devGraphMonthCalendar.BoldedDates = testOutcomeIndex.ToArray();
            devGraphMonthCalendar.Update();
        }

        #region updateDetailGraph

        /// <summary>
        /// Rebuilds the bars only when there is no controller or the current or reference test has
        /// changed. In every case it clears the graph objects, which removes the images added by
        /// clearDetailGraph, and redraws the axes.
        /// </summary>
        protected override void updateDetailGraph()
        {
            if (CurrentTestExecuted == null) return;

            // Uses the backing field, so initializeTestControl must have run before this point.
            _detailGraphControl.MldGraphControl.GraphPane.GraphObjList.Clear();

            if (_mldSeriesJumpBarGraphController == null ||
                _currentlyDrawnTestExecuted != CurrentTestExecuted ||
                _currentlyDrawnRefTestExecuted != CurrentReferenceTestExecuted)
            {
                // reset drawn graph
                if (_mldSeriesJumpBarGraphController != null)
                    _mldSeriesJumpBarGraphController.Clear();
                // A controller whose jump configuration is still the current test's is cleared and
                // reused; otherwise a new one is built for that configuration.
                if (_mldSeriesJumpBarGraphController == null || _mldSeriesJumpBarGraphController.JumpConfiguration != CurrentTestExecuted.JumpConfigurationObj)
                    _mldSeriesJumpBarGraphController = new MldSeriesJumpBarGraphController(CurrentTestExecuted.JumpConfigurationObj);
                _currentlyDrawnTestExecuted = CurrentTestExecuted;
                _currentlyDrawnRefTestExecuted = CurrentReferenceTestExecuted;
                _mldSeriesJumpBarGraphController.RegisterGraph(_detailGraphControl);
                // Jumps are added in order of JumpedTimeSec, so bars appear in time order whatever
                // order the list holds.
                foreach (ExecutedActionEntity eA in CurrentTestExecuted.ExecutedActionLstObj.OrderBy(x=>x.JumpedTimeSec))
                {
                    _mldSeriesJumpBarGraphController.AddBarGraph(eA);
                }

                // Reference bars are added after the current test's bars, and only when a
                // reference test is set.
                if (CurrentReferenceTestExecuted != null)
                {
                    foreach (ExecutedActionEntity dummyEntity in CurrentReferenceTestExecuted.ExecutedActionLstObj.OrderBy(x=>x.JumpedTimeSec))
                    {
                        _mldSeriesJumpBarGraphController.AddReferenceBarGraph(dummyEntity);
                    }
                }
            }

            // Recomputes the axis scales and repaints, whether or not the bars were rebuilt.
            _detailGraphControl.MldGraphControl.AxisChange();
            _detailGraphControl.MldGraphControl.Invalidate();
        }

        #endregion updateDetailGraph

        #region clearGraph

        /// <summary>
        /// Resets the detail graph to its empty layout with fixed axes, optional images and no
        /// reference text, and clears the controller's drawing.
        /// </summary>
        protected override void clearDetailGraph()
        {
            base.clearDetailGraph();
            GraphPane pane = _detailGraphControl.MldGraphControl.GraphPane;
            // Without a pane nothing is reset, and the drawn-test fields keep their values.
            if (pane == null) return;
            pane.GraphObjList.Clear();
            pane.CurveList.Clear();
            pane.IsFontsScaled = false;
            pane.Border.IsVisible = false;
            pane.Title.Text = " ";
            pane.Legend.FontSpec.Size = 12f;
            pane.XAxis.Scale.FontSpec.Size = 12f;
            pane.XAxis.Scale.FontSpec.IsBold = true;

            JumpConfigurationEntity jConf = null;
            decimal CurrentKG = 100;

            // Aktueller Sprung vorhanden
            if (CurrentTestExecuted != null)
            {
                if (CurrentTestExecuted.Weight != null)
                {
                    CurrentKG = CurrentTestExecuted.Weight.Value;
                }
                if (CurrentTestExecuted.JumpConfigurationObj != null)
                {
                    jConf = CurrentTestExecuted.JumpConfigurationObj;
                }
                else jConf = MldConstants.DEFAULT_JUMP_CONFIGURATION;
            }

            // The Y axis starts at 0 with an automatic maximum, and the X axis is fixed to 0–30
            // seconds with zoom turned off.
            pane.YAxis.Scale.Min = 0;
            pane.YAxis.Scale.MaxAuto = true;
            pane.XAxis.Title.IsVisible = true;
            pane.XAxis.Title.Text = LocalizationManager.Instance.Translate("Zeit [s]");
            pane.XAxis.Title.FontSpec.Size = 12f;
            pane.XAxis.Scale.FontSpec.Size = 12f;
            // Uses CurrentParameter of the detail graph, which must be set at this point.
            pane.YAxis.Title.Text = _detailGraphControl.CurrentParameter.FormattedParamNameScaledByMax;
            pane.YAxis.Title.FontSpec.Size = 12f;
            pane.YAxis.Scale.FontSpec.Size = 12f;
            pane.Chart.Fill = new Fill(Color.PaleGreen, Color.LightGoldenrodYellow, Color.Moccasin, 0f);
            pane.XAxis.Scale.Min = 0;
            pane.XAxis.Scale.Max = 30;

            pane.YAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MinorGrid.IsVisible = true;
            _detailGraphControl.MldGraphControl.IsEnableHZoom = false;
            _detailGraphControl.MldGraphControl.IsEnableVZoom = false;

            // The images are placed as fractions of the chart area: the rocket at 0.45, and the
            // two bomb copies at 0.2 and 0.7, all at height 0.3 and centred on their points.
            if (showMLDSymbols)
            {
                // Show the MLD images (rocket + bomb)
                ImageObj rocket = new ImageObj(Properties.Resources.rocket_transparent, 0.45, 0.3, 1, 1);
                rocket.Location.CoordinateFrame = CoordType.ChartFraction;
                rocket.ZOrder = ZOrder.C_BehindChartBorder;
                rocket.Location.AlignH = AlignH.Center;
                rocket.Location.AlignV = AlignV.Center;
                rocket.IsScaled = false;
                pane.GraphObjList.Add(rocket);
                // Each copy is built from the previous image, so it keeps the rocket's frame,
                // alignment, height and layer and only changes its picture or X position.
                ImageObj bomb = new ImageObj(rocket);
                bomb.Image = Properties.Resources.bomb_transparent;
                bomb.Location.X = 0.2;
                pane.GraphObjList.Add(bomb);
                ImageObj bombNeg = new ImageObj(bomb);
                bombNeg.Location.X = 0.7;
                pane.GraphObjList.Add(bombNeg);
            }

            pane.AxisChange();
            _detailGraphControl.MldGraphControl.Refresh();

            // Setting both drawn-test fields to null makes the next updateDetailGraph rebuild the
            // bars.
            _currentlyDrawnTestExecuted = null;
            _currentlyDrawnRefTestExecuted = null;
            _detailGraphControl.ReferenceJumpText = "";

            if (_mldSeriesJumpBarGraphController != null)
            {
                _mldSeriesJumpBarGraphController.Clear();
            }
        }

        #endregion clearGraph

        /// <summary>
        /// Returns the configuration form type for series jumps to the base class.
        /// </summary>
        protected override Type getTypeOfNeededJumpConfigurationForm()
        {
            return typeof(SeriesJumpConfigurationForm);
        }
    }
}
