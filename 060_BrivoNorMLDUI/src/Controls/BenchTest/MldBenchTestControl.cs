/*
 * Shows a bench test as two graphs on top of JumpControlBase. A detail graph plots the best valid
 * values of the current test for each load step. A development profile plots bars over time of one
 * person's scaled values for a chosen parameter and load level. initializeTestControl loads the
 * suite, fills the load-level and parameter combo boxes, selects their defaults and runs the base
 * setup, and only then attaches the change handlers. The development profile path filters the
 * person's tests, builds four aligned bar series, hands them to MldDevGraphController and bolds
 * the plotted dates on the month calendar. Report preparation renders both graphs into images
 * stored on the current test.
 */
using Infragistics.Win.UltraWinTabControl;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.BelmeVioCore.UI;
using BrivoNor.BelmeVioCore.UI.Forms;
using BrivoNor.MLD.BusinessObjects;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Controls.Measurement;
using BrivoNor.MLD.UI.Forms;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace BrivoNor.MLD.UI.Controls.BenchTest
{
    public class MldBenchTestControl : JumpControlBase
    {

        /// <summary>
        /// Backing field for DetailGraphControl; stays null until the property is first read.
        /// </summary>
        LoadedJump.MldLoadedJumpDetailGraphControl _detailGraphControl;
        /// <summary>
        /// Creates the graph control on first read so that all callers share one instance.
        /// initializeTestControl docks it into the panel, and the resize handler, the detail graph
        /// methods and the report code all draw on that same instance.
        /// </summary>
        public MldLoadedJumpDetailGraphControl DetailGraphControl
        {
            get
            {
                if (_detailGraphControl == null) {
                    _detailGraphControl = new MldLoadedJumpDetailGraphControl();
                }
                return _detailGraphControl;
            }
        }

        #region DetailGraphYAxisScaling
        private DetailGraphYAxisScaling _detailGraphYAxisScaling = DetailGraphYAxisScaling.Relative;

        #endregion        

        // Currently selected parameter in the detail graph, if any.
        private ParameterEntity _currentDetailGraphParameter = null;
        /// <summary>
        /// Falls back to PARAMETER_PPOS_REL whenever the field is null, so assigning null restores
        /// that default on the next read rather than leaving the property empty.
        /// </summary>
        public ParameterEntity CurrentDetailGraphParameter
        {
            get {
                if (_currentDetailGraphParameter == null) {
                    _currentDetailGraphParameter = MldConstants.Parameter.PARAMETER_PPOS_REL;
                }
                return _currentDetailGraphParameter;
            }
            set { _currentDetailGraphParameter = value; }
        }


        // Dictionary containing the means for all parameters and performances.
        private Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> _groupMeanValuesDict = null;
        /// <summary>
        /// Filled on first read by calculateGroupMeanValues. With no person loaded that call
        /// returns early, so the getter returns null and a later read tries again. Nesting runs
        /// parameter, then performance filter, then action, down to the mean value.
        /// </summary>
        public Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> GroupMeanValuesDict
        {
            get
            {
                if (_groupMeanValuesDict == null) {
                    calculateGroupMeanValues();
                }
                return _groupMeanValuesDict;
            }
        }


        // Dictionary containing the best values for each parameter. This is necessary because for jump parameters
        // the value with the maximum power must be taken and not the one with the largest value.
        private Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> _bestValuesForParameterDict = null;

        /// <summary>
        /// Container created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components = null;

        // Constructors.
        public MldBenchTestControl(MldPerson mldPerson)
            : base(mldPerson)
        {
            InitializeComponent();
            // Translation runs on the finished control tree of this control, after the component
            // setup.
            TranslateAllControls(this);
        }

        /// <summary>
        /// Same setup as the person constructor, but the base is built from a subgroup instead.
        /// </summary>
        public MldBenchTestControl(SubGroupEntity subGroup)
            : base(subGroup)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }

        /// <summary>
        /// Each measurement control is a BenchTestControl whose binding source points at
        /// executedActionEntitiesOfCurrentTest. That is the same list addCurrentTestExecutedCurves
        /// groups to draw the detail graph.
        /// </summary>
        protected override MeasureControlBase createMeasurementControl(TestExecutionForm testExForm, ActionEntity actionEntity)
        {
            MeasureControlBase measureControl = new BenchTestControl(testExForm);
            measureControl.ExecutedActionEntityBindingSource = new BindingSource();
            measureControl.ExecutedActionEntityBindingSource.DataSource = executedActionEntitiesOfCurrentTest;
            return measureControl;
        }

        protected override void initializeTestControl()
        {
            // The cast requires the DAC to return a TestSuiteEntity for the bench suite id. Its
            // PressureStrokeActionPairs feed the load combo here and the reference series in
            // updateDevelopmentProfileGraph.
            CurrentTestSuite = (TestSuiteEntity)TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.BENCH_TEST_SUITE);
            ValidDefinitionParameter = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID);
            jumpConfigurationUltraButton.Enabled = true;

            // detailGraphPanel
            DetailGraphControl.Dock = DockStyle.Fill;
            // The bench test does not offer the absolute/relative switch of the detail graph, so
            // both radio buttons are hidden before the control is added to the panel.
            DetailGraphControl.absRadioButton.Visible = false;
            DetailGraphControl.relRadioButton.Visible = false;
            detailGraphControlPanel.Controls.Add(this.DetailGraphControl);

            // loadLevelComboBox
            loadLevelComboBox.Items.Clear();
            // Skip(1) leaves out the first pair because updateDevelopmentProfileGraph always plots
            // that pair as the fixed reference bars. Example: with pairs A, B and C the combo
            // offers B and C, and A always feeds the two "20%" bars.
            loadLevelComboBox.Items.AddRange(CurrentTestSuite.PressureStrokeActionPairs.Skip(1).ToArray());

            // CalcParamDict
            UsedParametersList.Clear();
            UsedParametersList.Add(MldConstants.Parameter.PARAMETER_PPOS_REL);
            UsedParametersList.Add(MldConstants.Parameter.PARAMETER_PMAX_REL);


            // The parameter combo lists the entries of UsedParametersList in the same order.
            foreach (var param in UsedParametersList) {
                parameterComboBox.Items.Add(param);
            }


            setDefaultParameterAsSelected();

            // Index 0 is selected before the SelectedIndexChanged handler is attached below, so
            // this selection does not trigger a redraw. Setting it on an empty combo throws
            // ArgumentOutOfRangeException, so the suite needs at least two pairs.
            loadLevelComboBox.SelectedIndex = 0;

            // Base setup runs only after both combos hold their items and selections.
            base.initializeTestControl();
            // Event handlers
            loadLevelComboBox.SelectedIndexChanged += loadLevelComboBox_SelectedIndexChanged;
            // A size change of the layout panel re-fits the detail graph to its new cell.
            tableLayoutPanel7.SizeChanged += tableLayoutPanel7_SizeChanged;
        }


        /// <summary>
        /// BeginInvoke queues the resize work on the UI thread, so it runs after the current layout
        /// event has finished. The pane is first resized to the panel's size as it is at that
        /// moment. Then the panel takes the first column width and first row height of
        /// tableLayoutPanel7, truncated to int, the graph control is given the same size, and all
        /// three are repainted.
        /// </summary>
        private void tableLayoutPanel7_SizeChanged(object sender, EventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() => {
                using (Graphics g = DetailGraphControl.MldGraphControl.CreateGraphics()) {
                    this.DetailGraphControl.MldGraphControl.GraphPane.ReSize(g, new RectangleF(0, 0, detailGraphControlPanel.Width, detailGraphControlPanel.Height));
                }
                detailGraphControlPanel.Width = (int)this.tableLayoutPanel7.ColumnStyles[0].Width;
                detailGraphControlPanel.Height = (int)this.tableLayoutPanel7.RowStyles[0].Height;
                this.DetailGraphControl.Width = detailGraphControlPanel.Width;
                this.DetailGraphControl.Height = detailGraphControlPanel.Height;
                this.DetailGraphControl.Refresh();
                this.DetailGraphControl.MldGraphControl.Refresh();
                detailGraphControlPanel.Refresh();     
            }));
        }



        // Calculate the mean values per parameter for the sake of defining
        // the ideal profile guidance corridor.
        private void calculateGroupMeanValues()
        {
            // With no person loaded the method returns and leaves _groupMeanValuesDict null.
            if (CurrentMldPerson == null) {
                return;
            }
            MldPerson person = CurrentMldPerson;
            // The private field is assigned only here, so the means are computed once and kept. A
            // later change of the performance filter does not recompute them.
            if (_groupMeanValuesDict == null) {
                List<ParameterEntity> parList = new List<ParameterEntity>();
                // The load percent parameter comes first, followed by every parameter of the
                // global dev-graph list.
                parList.Add((ParameterEntity)(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_LOADPERCENT_GUID)));
                // Add all Dev-Graph parameters.
                foreach (ParameterEntity aGraphParam in MldGlobalSettings.DevGraphParameterList) {
                    parList.Add(aGraphParam);
                }

                // SelectedItem is null when no filter is selected, and that null is passed into
                // the TestExecutedFilter unchanged.
                PerformanceFilterEntity performanceFilter = performanceFilterComboBox.SelectedItem as PerformanceFilterEntity;
                TestExecutedFilter testExecutedFilter = new TestExecutedFilter(performanceFilter, false, CurrentTestSuite);
                _groupMeanValuesDict = person.CalculateGroupAverageValues(testExecutedFilter, parList);
            }
        }

        /// <summary>
        /// A change of load level rebuilds the development profile for the newly selected pair.
        /// </summary>
        private void loadLevelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateDevelopmentProfileGraph();
        }

        /// <summary>
        /// Public entry so that other classes can request the redraw.
        /// </summary>
        public void UpdateDevelopmentProfileGraph()
        {
            updateDevelopmentProfileGraph();
        }

        /// <summary>
        /// Draws only when a load pair is selected. The four shift buttons are enabled and painted
        /// white in either case.
        /// </summary>
        protected override void updateDevelopmentProfileGraph()
        {
            PressureStrokeActionPair pressureStrokeActionPair = loadLevelComboBox.SelectedItem as PressureStrokeActionPair;
            if (pressureStrokeActionPair != null) {
                updateDevelopmentProfileGraph(pressureStrokeActionPair, parameterComboBox.SelectedItem as ParameterEntity);
            }

            //Aktive ButtonColor setzen          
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
        /// Validates first: it throws ArgumentNullException when no performance filter is selected
        /// and NullReferenceException when no load level is selected, and it returns quietly when
        /// no person is loaded. The load bars use the pressureStrokeActionPair argument, while the
        /// combo selection is only null-checked.
        /// </summary>
        private void updateDevelopmentProfileGraph(PressureStrokeActionPair pressureStrokeActionPair, ParameterEntity parameter)
        {            
            // The first pair of the suite is the reference whose pressure and stroke values fill
            // the two "ISO20890" series for every test.
            PressureStrokeActionPair pressureStrokeActionPairOFTest0 = CurrentTestSuite.PressureStrokeActionPairs.First();
            PressureStrokeActionPair pressureStrokeActionPairSelectedLoad = loadLevelComboBox.SelectedItem as PressureStrokeActionPair;
            PerformanceFilterEntity performanceFilter = performanceFilterComboBox.SelectedItem as PerformanceFilterEntity;
            if (performanceFilter == null) {
                throw new ArgumentNullException("updateDevelopmentProfileGraph: performanceFilter");
            }


            // testExecutedFilter
            TestExecutedFilter testExecutedFilter = new TestExecutedFilter(performanceFilter, showTestExecutedInProfileRadioButton.Checked, CurrentTestSuite);

            if (pressureStrokeActionPairSelectedLoad == null) {
                throw new System.NullReferenceException("updateDevelopmentProfileGraph: elastoStatoActionPairSelectedLoad");
            }
            if (CurrentMldPerson == null) {
                return;
            }
            // The previous graph is cleared before the data is fetched, so a failure further on
            // leaves an empty graph rather than stale bars.
            MldDevGraphController.ClearGraph();

            ParameterEntity parameterSelected = parameter;
            MldPerson person = CurrentMldPerson;
            List<TestExecutedEntity> testExecutedLst = null;
            // A fresh dictionary goes in by ref, and the person call fills it with the best values
            // it scaled by, limited to the parameters in UsedParametersList.
            _bestValuesForParameterDict = new Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>>();
            testExecutedLst = person.GetActionValuesScaledThroughBestValueNew(ref _bestValuesForParameterDict, testExecutedFilter, UsedParametersList);

            // With no tests the bars, the calendar markers and _devGraphTestExecutedDict are
            // cleared and the graph is redrawn.
            if (testExecutedLst.Count == 0) {
                devGraphMonthCalendar.BoldedDates = null;
                _devGraphTestExecutedDict = new Dictionary<int, TestExecutedEntity>();
                MldDevGraphController.MldBarItemLst.Clear();
                MldDevGraphController.DrawGraph();
                return;
            }
            // refDate is the base for the day offsets that linear mode uses to skip duplicate
            // days. preDate holds the date of the last test that was plotted, which the gap
            // padding starts from.
            DateTime refDate = testExecutedLst[0].DateTime;
            DateTime preDate = testExecutedLst[0].DateTime;
            List<String> toolTips = new List<string>();
            Dictionary<int, TestExecutedEntity> optimumTestExecutedDict = new Dictionary<int, TestExecutedEntity>();
            // testCounter is the bar index. It grows by one for each plotted test and for each
            // padded empty day.
            int testCounter = 0;
            double xDate = 0.0;

            devGraphMonthCalendar.BoldedDates = null;


            PointPairList statoPressureISO20890BodyPointPairs = new PointPairList();
            PointPairList statoPressurePointPairs = new PointPairList();
            PointPairList elastoPressurePointPairs = new PointPairList();
            PointPairList elastoPressureISO20890BodyPointPairs = new PointPairList();
            List<XDate> dateList = new List<XDate>();

            foreach (TestExecutedEntity testExecuted in testExecutedLst) {
                // For the graph it is expected that there is only one testExecuted per day. If there is more than one test per day the following code
                // would not be very reasonable to use.
                if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear) {
                    // In linear mode a test whose day offset from refDate is already a key is
                    // skipped. Example: with tests on day 0, day 0 again and day 2, the first gets
                    // key 0, the second finds key 0 and is skipped, day 1 is padded as counter 1,
                    // and day 2 gets key 2.
                    if (optimumTestExecutedDict.ContainsKey(testExecuted.DateTime.Date.Subtract(refDate.Date).Days)) {
                        continue;
                    }
                }
                // Tests without scaled values for the selected parameter add no bars and do not
                // move preDate. The parameter must not be null here, because its ParameterID is
                // read.
                if (testExecuted.ScaledActionValuesGroupedByParameter.ContainsKey(parameterSelected.ParameterID)) {

                    DateTime preDateWithoutTime = new DateTime(preDate.Year, preDate.Month, preDate.Day);
                    DateTime testExecutedDateWithoutTime = new DateTime(testExecuted.DateTime.Year, testExecuted.DateTime.Month, testExecuted.DateTime.Day);
                    // Add 0 value to Bar items until reach test day
                    if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear) {
                        // Starts the day after preDate and pads each empty day until the test's
                        // day. Example: with the previous test on the 3rd and this one on the 6th,
                        // dayDiff starts at 2, so zero bars are added for the 4th and 5th and the
                        // counter grows by 2.
                        preDateWithoutTime = preDateWithoutTime.AddDays(1);
                        int dayDiff = testExecutedDateWithoutTime.Subtract(preDateWithoutTime).Days;
                        while (dayDiff > 0) {
                            // Padding bars are placed at midnight of the empty day, with a value
                            // of 0.0 in all four series.
                            xDate = new XDate(preDateWithoutTime).XLDate;
                            preDateWithoutTime = preDateWithoutTime.AddDays(1);

                            elastoPressurePointPairs.Add(xDate, 0.0);
                            statoPressurePointPairs.Add(xDate, 0.0);
                            elastoPressureISO20890BodyPointPairs.Add(xDate, 0.0);
                            statoPressureISO20890BodyPointPairs.Add(xDate, 0.0);

                            dayDiff = testExecutedDateWithoutTime.Subtract(preDateWithoutTime).Days;
                            testCounter++;
                        }
                    }
                    preDate = testExecuted.DateTime;

                    // A real test is placed at its full timestamp. Its date is collected, and its
                    // counter becomes the key under which it is found in the index-to-test map.
                    xDate = new XDate(testExecuted.DateTime).XLDate;
                    dateList.Add(new XDate(testExecuted.DateTime));
                    optimumTestExecutedDict[testCounter] = testExecuted;
                    testCounter++;

                    // Each of the four series gets exactly one point per plotted test, with 0
                    // where the action has no scaled value, so all series stay the same length and
                    // line up by index. Values are multiplied by 100, so a scaled 0.85 becomes 85.
                    if (testExecuted.ScaledActionValuesGroupedByParameter[parameterSelected.ParameterID].ContainsKey(pressureStrokeActionPair.PressureActionEntity)) {
                        elastoPressurePointPairs.Add(xDate, ((double)testExecuted.ScaledActionValuesGroupedByParameter[parameterSelected.ParameterID][pressureStrokeActionPair.PressureActionEntity])*100);
                    } else { 
                        elastoPressurePointPairs.Add(xDate, 0.0); 
                    }

                    if (testExecuted.ScaledActionValuesGroupedByParameter[parameterSelected.ParameterID].ContainsKey(pressureStrokeActionPair.StrokeActionEntity)) {
                        statoPressurePointPairs.Add(xDate, ((double)testExecuted.ScaledActionValuesGroupedByParameter[parameterSelected.ParameterID][pressureStrokeActionPair.StrokeActionEntity])*100);
                    } else { 
                        statoPressurePointPairs.Add(xDate, 0.0); 
                    }

                    // These two series always use the first pair of the suite, whatever load level
                    // is selected.
                    if (testExecuted.ScaledActionValuesGroupedByParameter[parameterSelected.ParameterID].ContainsKey(pressureStrokeActionPairOFTest0.PressureActionEntity)) {
                        elastoPressureISO20890BodyPointPairs.Add(xDate, ((double)testExecuted.ScaledActionValuesGroupedByParameter[parameterSelected.ParameterID][pressureStrokeActionPairOFTest0.PressureActionEntity])*100);
                    } else { 
                        elastoPressureISO20890BodyPointPairs.Add(xDate, 0.0); 
                    }

                    if (testExecuted.ScaledActionValuesGroupedByParameter[parameterSelected.ParameterID].ContainsKey(pressureStrokeActionPairOFTest0.StrokeActionEntity)) {
                        statoPressureISO20890BodyPointPairs.Add(xDate, ((double)testExecuted.ScaledActionValuesGroupedByParameter[parameterSelected.ParameterID][pressureStrokeActionPairOFTest0.StrokeActionEntity])*100);
                    } else { 
                        statoPressureISO20890BodyPointPairs.Add(xDate, 0.0); 
                    }

                }
            }

            // Dictionary einer Funktion zuweisen
            _devGraphTestExecutedDict = optimumTestExecutedDict;

            // Set up Axis
            // time axis
            MldDevGraphController.AxisType = AxisType.DateAsOrdinal;
            // The date axis is ordinal, so bars sit side by side in list order, labelled by their
            // dates.
            MldDevGraphController.XAxisLabel = LocalizationManager.Instance.Translate("Datum");
            // With a parameter the Y label comes from its scaled-by-max name; otherwise a generic
            // label is shown.
            if (parameter != null) {
                MldDevGraphController.YAxisLabel = parameter.FormattedParamNameScaledByMax;
            }
            else {
                MldDevGraphController.YAxisLabel = "Parameter";
            }

            // The Y range and the number of tests shown come from the current test's jump
            // configuration, or from the default configuration when there is no test or it has no
            // configuration.
            if (this.CurrentTestExecuted != null && this.CurrentTestExecuted.JumpConfigurationObj != null ) {
                this.MldDevGraphController.YMin = this.CurrentTestExecuted.JumpConfigurationObj.DevelopmentProfileYMinAsInt;
                this.MldDevGraphController.YMax = this.CurrentTestExecuted.JumpConfigurationObj.DevelopmentProfileYMaxAsInt;
                this.MldDevGraphController.AmountOfTestsToDisplay = this.CurrentTestExecuted.JumpConfigurationObj.DevelopmentProfileTimeFrameSizeAsInt;
            } else {
                this.MldDevGraphController.YMin = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileYMinAsInt;
                this.MldDevGraphController.YMax = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileYMaxAsInt;
                this.MldDevGraphController.AmountOfTestsToDisplay = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileTimeFrameSizeAsInt;
            }
            // The variable names and the series cross over. The "Armzug 20%" bar shows the stroke
            // values of the first pair and "Armdruck 20%" its pressure values. The two load bars
            // show the stroke and pressure values of the selected pair.
            MldDevGraphBarItem elastoJumpBarItem = new MldDevGraphBarItem();

            elastoJumpBarItem.BarFillColor1 = MldConstants.MldColors.ELASTO_JUMP_COLOR;
            elastoJumpBarItem.PointPairList = statoPressureISO20890BodyPointPairs;
            elastoJumpBarItem.BarLabelText = LocalizationManager.Instance.Translate("Armzug 20%");
            elastoJumpBarItem.BarFillType = FillType.Solid;

            MldDevGraphBarItem statoJumpBarItem = new MldDevGraphBarItem();
            statoJumpBarItem.BarFillColor1 = MldConstants.MldColors.STATO_JUMP_COLOR;
            statoJumpBarItem.PointPairList = elastoPressureISO20890BodyPointPairs;
            statoJumpBarItem.BarLabelText = LocalizationManager.Instance.Translate("Armdruck 20%"); ;
            statoJumpBarItem.BarFillType = FillType.Solid;

            MldDevGraphBarItem elastoLoadBarItem = new MldDevGraphBarItem();
            elastoLoadBarItem.BarFillColor1 = System.Drawing.Color.LightSkyBlue;
            elastoLoadBarItem.PointPairList = statoPressurePointPairs;
            elastoLoadBarItem.BarLabelText = LocalizationManager.Instance.Translate("Armzug load");
            elastoLoadBarItem.BarFillType = FillType.Solid;


            MldDevGraphBarItem statoLoadBarItem = new MldDevGraphBarItem();
            statoLoadBarItem.BarFillColor1 = System.Drawing.Color.Gold;
            statoLoadBarItem.PointPairList = elastoPressurePointPairs;
            statoLoadBarItem.BarLabelText = LocalizationManager.Instance.Translate("Armdruck load");;
            statoLoadBarItem.BarFillType = FillType.Solid;

            // The list is cleared first so that only these four bars are drawn, added in this
            // order.
            MldDevGraphController.MldBarItemLst.Clear();
            MldDevGraphController.MldBarItemLst.Add(elastoJumpBarItem);
            MldDevGraphController.MldBarItemLst.Add(statoJumpBarItem);
            MldDevGraphController.MldBarItemLst.Add(elastoLoadBarItem);
            MldDevGraphController.MldBarItemLst.Add(statoLoadBarItem);

            MldDevGraphController.DrawGraph();

            // Only keys larger than any seen before in enumeration order are kept. Since the keys
            // were inserted in rising counter order, each plotted test date ends up bolded, and
            // padded days are not, as they have no entry.
            int testCounterMax = -1;
            List<DateTime> boldedDateList = new List<DateTime>();
            foreach (KeyValuePair<int, TestExecutedEntity> keyValuePair in optimumTestExecutedDict) {
                if (keyValuePair.Key > testCounterMax) {
                    testCounterMax = keyValuePair.Key;
                    boldedDateList.Add(keyValuePair.Value.DateTime);
                }
            }

            devGraphMonthCalendar.BoldedDates = boldedDateList.ToArray();
            devGraphMonthCalendar.Update();
        }

        /// <summary>
        /// With no current test it shows an error box and returns null. Otherwise it stores
        /// screenshots of both graphs on the test and returns it. The sizes are in tenths of a
        /// millimetre (254 DPI) converted to screen pixels. For example, 1400 by 560 becomes about
        /// 529 by 212 pixels at 96 DPI.
        /// </summary>
        public override TestExecutedEntity GetTestExecutedPreparedForReport()
        {
            if (CurrentTestExecuted == null) {
                DialogResult dr = MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestMsg"), LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }


            Size aSize;
            Size aSizeScreen;

            aSize = new Size(1400, 560);
            aSizeScreen = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(aSize, 254, DevExpress.XtraPrinting.GraphicsDpi.Pixel);
            CurrentTestExecuted.MaxPerformanceGraphScreenshot = (Image)ZedGraphHelper.GetImageScaledAndPreparedForReport(DetailGraphControl.MldGraphControl, aSizeScreen.Width, aSizeScreen.Height);

            aSize = new Size(1400, 430);
            aSizeScreen = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(aSize, 254, DevExpress.XtraPrinting.GraphicsDpi.Pixel);
            // Minor ticks on the development graph's Y axis are switched off before its image is
            // taken, and they are not switched back on afterwards.
            mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane.YAxis.MinorTic.IsAllTics = false;

            CurrentTestExecuted.DevelopmentProfileGraphScreenshot = (Image)ZedGraphHelper.GetImageScaledAndPreparedForReport(mldLoadedJumpDevelopmentGraphControl1.MldGraphControl, aSizeScreen.Width, aSizeScreen.Height);

            return CurrentTestExecuted;
        }



        /// <summary>
        /// Rebuilds the detail graph. It clears the pane, sets the labels and fonts, adds the
        /// curves of the current test, fixes the X axis to load percent 10 to 110 in steps of 20,
        /// and lets Y start at 0 with an automatic maximum.
        /// </summary>
        protected override void updateDetailGraph()
        {
            // Update Detail Graph 
            GraphPane myPane1 = DetailGraphControl.MldGraphControl.GraphPane;
            if (myPane1 == null) {
                return;
            }

            myPane1.GraphObjList.Clear();
            myPane1.CurveList.Clear();
            myPane1.IsFontsScaled = false;
            myPane1.Title.Text = " ";
            myPane1.XAxis.Title.Text = LocalizationManager.Instance.Translate("Last") + " in %";
            myPane1.XAxis.Title.FontSpec.Size = 12;
            myPane1.XAxis.Scale.FontSpec.Size = 12;
            myPane1.YAxis.Title.Text = MldConstants.Parameter.PARAMETER_PPOS_REL.LocalizedParameterNameWithoutMetric + " / " + MldConstants.Parameter.PARAMETER_PMAX_REL.LocalizedParameterNameWithoutMetric + " [Watt/kg]";
            myPane1.YAxis.Title.FontSpec.Size = 12;
            myPane1.YAxis.Scale.FontSpec.Size = 12;
            myPane1.Legend.FontSpec.Size = 12;
            Color[] colors = { Color.Green, Color.Yellow, Color.Orange };

            // A three-colour fill at angle 0 gives the chart background a horizontal gradient.
            myPane1.Chart.Fill = new Fill(Color.PaleGreen, Color.LightGoldenrodYellow, Color.Moccasin, 0);

            addCurrentTestExecutedCurves(myPane1);

            JumpConfigurationEntity jumpConfigurationForScaling = null;
            if (CurrentTestExecuted != null) {
                jumpConfigurationForScaling = CurrentTestExecuted.JumpConfigurationObj;
            }
            if (jumpConfigurationForScaling == null) {
                jumpConfigurationForScaling = MldConstants.DEFAULT_JUMP_CONFIGURATION;
            }

            // The configuration is not null here whenever the current test or the default supplies
            // one. The axis values set below are fixed and are not read from it.
            if (jumpConfigurationForScaling != null) {
                myPane1.XAxis.Scale.Min = 10;
                myPane1.XAxis.Scale.Max = 110;
                myPane1.XAxis.Scale.MajorStep = 20;
                myPane1.XAxis.Scale.MinorStep = 20;
                myPane1.XAxis.MinorGrid.IsVisible = false;
                myPane1.YAxis.Scale.Min = 0;
                myPane1.YAxis.Scale.MaxAuto = true;
            }



            myPane1.YAxis.MajorGrid.IsVisible = true;
            myPane1.YAxis.MinorGrid.IsVisible = true;
            // AxisChange recomputes the automatic Y maximum from the curves just added, and
            // Refresh then repaints with it.
            myPane1.AxisChange();
            DetailGraphControl.MldGraphControl.Refresh();
        }




        /// <summary>
        /// Draws nothing when the current test has no executed actions.
        /// </summary>
        private void addCurrentTestExecutedCurves(GraphPane myPane)
        {

            if (executedActionEntitiesOfCurrentTest == null || executedActionEntitiesOfCurrentTest.Count == 0) return;

            // Groups the executed actions by the load value that BenchTestPressureStrokeIntDict
            // maps their action id to, so an id missing from that dictionary throws. Each group
            // keeps the maximum value among its actions marked valid, split into pressure and
            // stroke. A Max over nullable values with no matches yields null.
            var linesOfPoints =
                from x in executedActionEntitiesOfCurrentTest
                group x by ActionEntity.BenchTestPressureStrokeIntDict[x.ActionObj.ActionID] into loadGroup
                select new
                {
                    Load = loadGroup.Key,
                    PmaxRelPressure = loadGroup.Where(x => x.ActionObj.IsBenchTestPressureAction() && x.IsSelectedAsValid).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_PMAX_REL.Number)),
                    PmaxRelStroke = loadGroup.Where(x => !x.ActionObj.IsBenchTestPressureAction() && x.IsSelectedAsValid).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_PMAX_REL.Number)),
                    PRelGesPressure = loadGroup.Where(x => x.ActionObj.IsBenchTestPressureAction() && x.IsSelectedAsValid).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_PPOS_REL.Number)),
                    PRelGesStroke = loadGroup.Where(x => !x.ActionObj.IsBenchTestPressureAction() && x.IsSelectedAsValid).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_PPOS_REL.Number)),
                };
            PointPairList ppPmaxRelPressure = new PointPairList();
            PointPairList ppPmaxRelStroke = new PointPairList();
            PointPairList ppPrelGesPressure = new PointPairList();
            PointPairList ppPrelGesStroke = new PointPairList();
            // Loads are ordered so that the lines run left to right. A null maximum adds no point.
            // Example: with loads 20, 40 and 60 and no valid stroke at 40, the stroke curves join
            // 20 directly to 60.
            foreach (var linePoint in linesOfPoints.OrderBy(x => x.Load)) {
                if (linePoint.PmaxRelPressure.HasValue) ppPmaxRelPressure.Add(linePoint.Load, (Double)linePoint.PmaxRelPressure.Value);
                if (linePoint.PmaxRelStroke.HasValue) ppPmaxRelStroke.Add(linePoint.Load, (Double)linePoint.PmaxRelStroke.Value);
                if (linePoint.PRelGesPressure.HasValue) ppPrelGesPressure.Add(linePoint.Load, (Double)linePoint.PRelGesPressure.Value);
                if (linePoint.PRelGesStroke.HasValue) ppPrelGesStroke.Add(linePoint.Load, (Double)linePoint.PRelGesStroke.Value);
            }


            LineItem line;
            // Max
            line = myPane.AddCurve(MldConstants.Parameter.PARAMETER_PMAX_REL.LocalizedName+" Zug", ppPmaxRelStroke, Color.MediumBlue);
            line.Symbol.Type = SymbolType.Square;
            line.Symbol.Fill = new Fill(Color.MediumBlue);
            line.Symbol.Size = 12;
            line.Symbol.Border.Width = 2;
            line.Symbol.Border.Color = Color.Black;
            line.Line.Width = 2;

            line = myPane.AddCurve(MldConstants.Parameter.PARAMETER_PPOS_REL.LocalizedName+" Zug", ppPrelGesStroke, Color.DodgerBlue);
            line.Symbol.Type = SymbolType.Square;
            line.Symbol.Fill = new Fill(Color.DodgerBlue);
            line.Symbol.Size = 12;
            line.Symbol.Border.Width = 2;
            line.Symbol.Border.Color = Color.Black;
            line.Line.Width = 2;

            line = myPane.AddCurve(MldConstants.Parameter.PARAMETER_PMAX_REL.LocalizedName+" Druck", ppPmaxRelPressure, Color.Red);
            line.Symbol.Type = SymbolType.Square;
            line.Symbol.Fill = new Fill(Color.Red);
            line.Symbol.Size = 12;
            line.Symbol.Border.Width = 2;
            line.Symbol.Border.Color = Color.Black;
            line.Line.Width = 2;


            line = myPane.AddCurve(MldConstants.Parameter.PARAMETER_PPOS_REL.LocalizedName+" Druck", ppPrelGesPressure, Color.Orange);
            line.Symbol.Type = SymbolType.Square;
            line.Symbol.Fill = new Fill(Color.Orange);
            line.Symbol.Size = 12;
            line.Symbol.Border.Width = 2;
            line.Symbol.Border.Color = Color.Black;
            line.Line.Width = 2;
        
        }

        /// <summary>
        /// Empties the detail graph and shows a generic Y label. The X range is 90 to 190, which
        /// differs from the 10 to 110 range that updateDetailGraph sets.
        /// </summary>
        protected override void clearDetailGraph()
        {
            GraphPane myPane1 = DetailGraphControl.MldGraphControl.GraphPane;
            myPane1.GraphObjList.Clear();
            myPane1.CurveList.Clear();
            myPane1.Title.Text = " ";
            myPane1.XAxis.Title.Text = LocalizationManager.Instance.Translate("Last") + " in %";
            myPane1.YAxis.Title.Text = "Parameter";
            Color[] colors = { Color.Green, Color.Yellow, Color.Orange };

            myPane1.Chart.Fill = new Fill(Color.PaleGreen, Color.LightGoldenrodYellow, Color.Moccasin, 0);

            myPane1.XAxis.Scale.Min = 90;
            myPane1.XAxis.Scale.Max = 190;

            myPane1.YAxis.MajorGrid.IsVisible = true;
            myPane1.YAxis.MinorGrid.IsVisible = true;

            myPane1.AxisChange();
            DetailGraphControl.MldGraphControl.Refresh();
        }

        /// <summary>
        /// Internal wrapper so that classes in the same assembly can redraw the detail graph.
        /// </summary>
        internal void UpdateDetailGraph()
        {
            this.updateDetailGraph();
        }

        /// <summary>
        /// Internal wrapper that passes the flag unchanged to setupJumpButtons.
        /// </summary>
        internal void SetupJumpButtons(bool p)
        {
            this.setupJumpButtons(p);
        }

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container disposed in Dispose and scales the layout by font.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
