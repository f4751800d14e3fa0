/*
 * Drives an isometric force test screen: it shows each test's best force value per knee angle in a
 * detail chart, and each angle's history over time in a development chart. initializeTestControl
 * builds the sorted angle-to-label map that every other method relies on. It also registers the
 * two force parameters and hooks the chart events. updateDetailGraph clears and restyles the
 * detail pane through clearDetailGraph. It then plots the current and the reference test with
 * addTestExecutedCurves, which places each leg variant at the angle's x slot and joins the points
 * with drawLineItemWithDifferentSymbolColors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Controls.Measurement;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using ZedGraph;

namespace BrivoNor.MLD.UI.Controls.IsometricTest
{
    /// <summary>
    /// A jump-test screen specialised for isometric tests; the angle map must be filled by
    /// initializeTestControl before either chart is drawn.
    /// </summary>
    public class MldIsometricTestControl : JumpControlBase
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion Designer generated code
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Starts as Relative, so the detail chart first shows the FMAXISOREL parameter until the
        /// absolute radio button is checked.
        /// </summary>
        private DetailGraphYAxisScaling _detailGraphYAxisScaling = DetailGraphYAxisScaling.Relative;

        /// <summary>
        /// Maps an angle in degrees to its axis label, for example 90 to "90°". It is kept sorted,
        /// so an angle's index plus one is its x position in the detail chart: with angles 30, 60
        /// and 90, angle 60 sits at x = 2.
        /// </summary>
        private SortedList<int, string> _anglesAndStringsToShow = new SortedList<int, string>();

        // graphControls
        private MldLoadedJumpDetailGraphControl _detailGraphControl = null;

        #region constructors

        public MldIsometricTestControl(MldPerson mldPerson)
            : base(mldPerson)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }

        public MldIsometricTestControl(SubGroupEntity subGroup)
            : base(subGroup)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }

        #endregion constructors

        /// <summary>
        /// Order matters here: the angle map and the parameter combo box are filled first, because
        /// setDefaultParameterAsSelected and the final clearDetailGraph read them.
        /// </summary>
        protected override void initializeTestControl()
        {
            // Every later loop over test suite actions, including those in addTestExecutedCurves,
            // walks this suite.
            CurrentTestSuite = TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.ISOMETRIC_TEST_SUITE);

            foreach (TestSuiteActionEntity tsAction in CurrentTestSuite.TestSuiteActionLstObj)
            {
                // Only actions listed in the isometric angle dictionary become axis slots; several
                // actions sharing one angle write the same key, so each angle appears once.
                if (tsAction.ActionObj != null && ActionEntity.IsometricConstantGuidIntDict.ContainsKey(tsAction.ActionID))
                {
                    // problem: tests from 30° have the same value as tests from 120°
                    // (because whichever leg is exerting force does not matter = symmetric)
                    // could just calculate the values 30° - 90° and then add the same values to the
                    // angles from 120°-180°
                    _anglesAndStringsToShow[ActionEntity.IsometricConstantGuidIntDict[tsAction.ActionID]] = ActionEntity.IsometricConstantGuidIntDict[tsAction.ActionID].ToString() + "°";
                }
            }

            // BEGIN INIT GRAPH CONTROLS

            detailGraphControlPanel.Controls.Add(DetailGraphControl);
            DetailGraphControl.Dock = DockStyle.Fill;
            // END INIT GRAPH CONTROLS

            jumpConfigurationUltraButton.Enabled = false;
            // The isometric test has no load levels, so the load-level selector, label and picture
            // are hidden.
            loadLevelComboBox.Visible = false;
            loadLevelLabel.Visible = false;
            loadLevelPictureBox.Visible = false;

            // FmaxIso is the absolute force and FmaxIsoRel the relative one;
            // CurrentDetailGraphParameter looks up the same two IDs.
            ParameterEntity FmaxIsoParam = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_FMAXISO_GUID);
            ParameterEntity FmaxIsoRelParam = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_FMAXISOREL_GUID);

            UsedParametersList.Add(FmaxIsoParam);
            UsedParametersList.Add(FmaxIsoRelParam);

            // Both parameters go into the combo box before setDefaultParameterAsSelected runs, so
            // that there is something to select.
            parameterComboBox.Items.Add(FmaxIsoParam);
            parameterComboBox.Items.Add(FmaxIsoRelParam);
            setDefaultParameterAsSelected();

            base.initializeTestControl();

            jumpConfigurationUltraButton.Enabled = false;

            // Toggling the absolute/relative radio button redraws the detail chart with the
            // matching parameter.
            DetailGraphControl.absRadioButton.CheckedChanged += absRadioButton_CheckedChanged;

            ((global::ZedGraph.Axis)DetailGraphControl.MldGraphControl.GraphPane.XAxis).ScaleFormatEvent += XAxis_ScaleFormatEvent;
            // Draws the empty, fully styled detail chart once the angle labels and event handlers
            // are in place.
            clearDetailGraph();
        }

        /// <summary>
        /// Supplies the x-axis tick labels. A tick value is rounded and shifted down by one to
        /// index the sorted angle labels. With angles 30, 60 and 90, a tick at 2.0 gives index 1
        /// and returns "60°". Ticks at 0 or 4 fall outside the list and get an empty label.
        /// </summary>
        private string XAxis_ScaleFormatEvent(GraphPane pane, Axis axis, double val, int index)
        {
            int tempIndex = (int)Math.Round(val, 0) - 1;


            // The range check keeps the outer ticks at 0 and Count + 1 blank, since they carry no
            // angle.
            if (tempIndex >= 0 && tempIndex < _anglesAndStringsToShow.Count)
                return _anglesAndStringsToShow.Values[tempIndex];
            else
                return "";
        }

        /// <summary>
        /// Only the abs button is read: checked means absolute, and anything else, including the
        /// other radio button being chosen, means relative.
        /// </summary>
        private void absRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (DetailGraphControl.absRadioButton.Checked)
            {
                _detailGraphYAxisScaling = DetailGraphYAxisScaling.Absolute;
            }
            else
            {
                _detailGraphYAxisScaling = DetailGraphYAxisScaling.Relative;
            }
            // updateDetailGraph calls clearDetailGraph, which also rewrites the y-axis title from
            // the new scaling.
            updateDetailGraph();
        }

        #region properties

        /// <summary>
        /// The control is created on first access. Later accesses return the same instance that
        /// initializeTestControl docked into the panel.
        /// </summary>
        public MldLoadedJumpDetailGraphControl DetailGraphControl
        {
            get {
                // lazy instantiation
                if (_detailGraphControl == null)
                {
                    _detailGraphControl = new MldLoadedJumpDetailGraphControl();
                }
                return _detailGraphControl;
            }
        }

        /// <summary>
        /// Each read looks the parameter up again through ParameterDAC. Absolute maps to FMAXISO
        /// and Relative to FMAXISOREL.
        /// </summary>
        private ParameterEntity CurrentDetailGraphParameter
        {
            get
            {
                if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                {
                    return ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_FMAXISO_GUID);
                }
                else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                {
                    return ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_FMAXISOREL_GUID);
                }
                else
                {
                    throw new Exception("unknown y Axis Scaling in addCurrentTestExecutedCurves method");
                }
            }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Each measurement uses a GonioForceControl whose binding source points at
        /// executedActionEntitiesOfCurrentTest, so the control works on that shared collection of
        /// executed actions.
        /// </summary>
        protected override MeasureControlBase createMeasurementControl(TestExecutionForm testExForm, ActionEntity actionEntity)
        {
            MeasureControlBase meCtrl = new GonioForceControl(testExForm);
            meCtrl.ExecutedActionEntityBindingSource = new BindingSource();
            meCtrl.ExecutedActionEntityBindingSource.DataSource = executedActionEntitiesOfCurrentTest;
            return meCtrl;
        }

        /// <summary>
        /// Removes all curves and graph objects, then restyles the detail pane. The x axis has one
        /// integer slot per angle, and its text comes from XAxis_ScaleFormatEvent. It reads the
        /// private field rather than the lazy property, so the detail graph control must already
        /// exist.
        /// </summary>
        protected override void clearDetailGraph()
        {
            base.clearDetailGraph();

            // A pane that is null leaves the chart untouched after the base clearing.
            GraphPane myPane = _detailGraphControl.MldGraphControl.GraphPane;
            if (myPane == null) return;

            // delete all curve items
            myPane.GraphObjList.Clear();
            myPane.CurveList.Clear();

            // prepare settings like font, scaling
            myPane.IsFontsScaled = false;
            myPane.Border.IsVisible = false;
            myPane.Title.Text = " ";
            myPane.Legend.FontSpec.Size = 12;
            myPane.XAxis.Scale.FontSpec.Size = 12;
            myPane.XAxis.Scale.FontSpec.IsBold = true;

            JumpConfigurationEntity jumpConfigurationToUseForPanesScaling = null;
            decimal weight = 100;

            if (CurrentTestExecuted != null)
            {
                if (CurrentTestExecuted.Weight.HasValue)
                {
                    weight = CurrentTestExecuted.Weight.Value;
                }
            }

            jumpConfigurationToUseForPanesScaling = MldConstants.DEFAULT_JUMP_CONFIGURATION;

            // The y axis always starts at zero, while its maximum follows the plotted forces once
            // AxisChange runs.
            myPane.YAxis.Scale.Min = 0;
            myPane.YAxis.Scale.MaxAuto = true;

            myPane.XAxis.Title.IsVisible = true;
            myPane.XAxis.Title.Text = LocalizationManager.Instance.Translate("Winkel[°]");
            myPane.XAxis.Title.FontSpec.Size = 12;
            myPane.XAxis.Scale.FontSpec.Size = 12;
            myPane.YAxis.Title.Text = CurrentDetailGraphParameter.LocalizedName;
            myPane.YAxis.Title.FontSpec.Size = 12;
            myPane.YAxis.Scale.FontSpec.Size = 12;

            myPane.Chart.Fill = new Fill(Color.LightGoldenrodYellow, Color.PaleGreen, Color.LightGoldenrodYellow, 0.0f);

            // A fixed major step of 1 puts a tick on every integer, which is exactly where
            // addTestExecutedCurves places the angle slots.
            myPane.XAxis.Scale.MajorStepAuto = false;
            myPane.XAxis.MinorTic.Size = 0f;
            myPane.XAxis.MinorTic.IsCrossInside = false;
            myPane.XAxis.MinorTic.IsCrossOutside = false;
            myPane.XAxis.MinorTic.IsOpposite = false;
            myPane.XAxis.MinorTic.IsInside = true;
            myPane.XAxis.MinorTic.IsOutside = false;
            myPane.XAxis.MajorTic.IsBetweenLabels = true;

            myPane.XAxis.MajorTic.IsCrossInside = false;
            myPane.XAxis.MajorTic.IsCrossOutside = true;
            myPane.XAxis.MajorTic.IsInside = false;
            myPane.XAxis.MajorTic.IsOpposite = false;
            myPane.XAxis.MajorTic.IsOutside = true;                              // show outwards tics

            // Example: with 4 angles the axis runs from 0 to 5, and slots 1 to 4 are labelled
            // while 0 and 5 stay blank.
            myPane.XAxis.Scale.MajorStep = 1;
            myPane.XAxis.Scale.Min = 0;
            myPane.XAxis.Scale.Max = _anglesAndStringsToShow.Count + 1;              // because the beginning is at x = 0.5
            myPane.XAxis.Scale.TextLabels = _anglesAndStringsToShow.Values.ToArray();
            myPane.XAxis.Type = AxisType.Linear;

            myPane.X2Axis.IsVisible = false;

            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = true;

            // Zoom is switched off so the fixed one-slot-per-angle layout cannot be stretched away
            // from its labels.
            _detailGraphControl.MldGraphControl.IsEnableHZoom = false;
            _detailGraphControl.MldGraphControl.IsEnableVZoom = false;

            // AxisChange recalculates the automatic y maximum before the repaint.
            myPane.AxisChange();
            DetailGraphControl.MldGraphControl.Refresh();
        }

        /// <summary>
        /// Rebuilds the detail chart from scratch on every call. The pane is cleared first, and
        /// then the current and the reference test are added in that order, so both share one pane
        /// and one y scale.
        /// </summary>
        protected override void updateDetailGraph()
        {
            base.updateDetailGraph();

            GraphPane myPane = DetailGraphControl.MldGraphControl.GraphPane;

            // clearDetailGraph empties the same pane object that was fetched just above, so the
            // curves added afterwards land on a clean chart.
            clearDetailGraph();

            if (CurrentTestExecuted != null)
            {
                addTestExecutedCurves(myPane, CurrentTestExecuted);
            }
            if (CurrentReferenceTestExecuted != null)
            {
                addTestExecutedCurves(myPane, CurrentReferenceTestExecuted);
            }
            myPane.AxisChange();
            DetailGraphControl.MldGraphControl.Refresh();
        }

        /// <summary>
        /// Places each action's best value at its angle slot, with one list per leg variant. It
        /// then draws the lists in blue shades for the current test or red shades for the reference
        /// test. Nothing is drawn if there is no current test or if the test matches neither of
        /// them.
        /// </summary>
        private void addTestExecutedCurves(GraphPane myPane, TestExecutedEntity testExecuted)
        {
            if (myPane == null || testExecuted == null)
            {
                throw new ArgumentNullException("addTestExecutedCurves(GraphPane myPane, TestExecutedEntity testExecuted)");
            }

            // actions have only one value, but Dictionary used because of compatibility with other methods
            Dictionary<ActionEntity, double> actionValuesOfTestExecuted = testExecuted.getBestActionValues(CurrentDetailGraphParameter);

            // getBestActionValues gives one value per action for the parameter that matches the
            // current absolute or relative scaling.
            PointPairList forcesTwoLegsPointPairList = new PointPairList();
            PointPairList forcesLeftLegPointPairList = new PointPairList();
            PointPairList forcesRightLegPointPairList = new PointPairList();

            // Spreads the three leg variants around the slot centre. For angle index 1 (x = 2),
            // left leg is drawn at 2.05, right leg at 2.0 and both legs at 1.95.
            float offsetSoStatsDontOverlap = 0.05f;

            foreach (TestSuiteActionEntity tsAction in CurrentTestSuite.TestSuiteActionLstObj)
            {
                if (tsAction.ActionObj != null && actionValuesOfTestExecuted.ContainsKey(tsAction.ActionObj) && tsAction.ActionObj.JumpTypeObj != null)
                {
                    // Jump type 0 fills the left-leg list, 1 the right-leg list and 2 the two-leg
                    // list; any other type is not plotted.
                    switch (tsAction.ActionObj.JumpTypeID)
                    {
                        case 0:
                            forcesLeftLegPointPairList.Add((_anglesAndStringsToShow.IndexOfKey(ActionEntity.IsometricConstantGuidIntDict[tsAction.ActionID]) + 1) + offsetSoStatsDontOverlap, actionValuesOfTestExecuted[tsAction.ActionObj]);
                            break;
                        case 1:
                            forcesRightLegPointPairList.Add((_anglesAndStringsToShow.IndexOfKey(ActionEntity.IsometricConstantGuidIntDict[tsAction.ActionID])+1), actionValuesOfTestExecuted[tsAction.ActionObj]);
                            break;
                        case 2:
                            forcesTwoLegsPointPairList.Add((_anglesAndStringsToShow.IndexOfKey(ActionEntity.IsometricConstantGuidIntDict[tsAction.ActionID]) + 1) - offsetSoStatsDontOverlap, actionValuesOfTestExecuted[tsAction.ActionObj]);
                            break;
                    }
                }
            }

            // Sorting by x puts the points in angle order, which
            // drawLineItemWithDifferentSymbolColors needs because it links each point to the one
            // before it.
            forcesTwoLegsPointPairList.Sort();
            forcesLeftLegPointPairList.Sort();
            forcesRightLegPointPairList.Sort();

            // no idea why testExecuted.CompareTo(CurrentTestExecuted) comparison doesn't work
            if (CurrentTestExecuted == null)
                return;

            // Tests are matched by TestExecutedID. The current test takes the blue palette;
            // otherwise the reference branch is tried.
            if (testExecuted.TestExecutedID == CurrentTestExecuted.TestExecutedID)
            {
                drawLineItemWithDifferentSymbolColors(myPane, forcesRightLegPointPairList, new Color[] { Color.Blue, Color.Blue, Color.Blue });
                drawLineItemWithDifferentSymbolColors(myPane, forcesLeftLegPointPairList, new Color[] { Color.Navy, Color.Navy, Color.Navy });
                drawLineItemWithDifferentSymbolColors(myPane, forcesTwoLegsPointPairList, new Color[] { Color.DodgerBlue, Color.DodgerBlue, Color.DodgerBlue });
            }
            else if (testExecuted.TestExecutedID == CurrentReferenceTestExecuted.TestExecutedID)
            {
                drawLineItemWithDifferentSymbolColors(myPane, forcesRightLegPointPairList, new Color[] { Color.Red, Color.Red, Color.Red });
                drawLineItemWithDifferentSymbolColors(myPane, forcesLeftLegPointPairList, new Color[] { Color.Crimson, Color.Crimson, Color.Crimson });
                drawLineItemWithDifferentSymbolColors(myPane, forcesTwoLegsPointPairList, new Color[] { Color.Tomato, Color.Tomato, Color.Tomato });
            }
            myPane.AxisChange();
        }

        /// <summary>
        /// Creates one LineItem per point, each connecting the point with its predecessor. The symbol colors are taken
        /// from the color array; if there are more points than colors, the existing colors get repeated.
        /// </summary>
        /// <param name="myPane">graphPane to draw itemcurve</param>
        /// <param name="twoLeggedCurvePointPairList">ordered pointlist specifying where the symbols are drawn</param>
        /// <param name="myColorArr">array of symbol colors</param>
        private static void drawLineItemWithDifferentSymbolColors(GraphPane myPane, PointPairList twoLeggedCurvePointPairList, Color[] myColorArr)
        {
            // Builds one curve per point, so each segment is a separate curve. Example with points
            // p0, p1 and p2: the curves are [p0], [p0, p1] and [p1, p2]. Each curve draws a dark
            // gray line and colored circles, and curve i takes color i modulo the array length.
            Color lastColor = myColorArr[0];

            PointPairList singleCurvePointPairList = new PointPairList();

            // assumes pointPairList is ordered
            for (int i = 0; i < twoLeggedCurvePointPairList.Count; i++)
            {
                // On entry the list already holds the previous point, carried over from the last
                // iteration, so adding point i makes a two-point segment; on the first pass it
                // holds only p0.
                singleCurvePointPairList.Add(twoLeggedCurvePointPairList[i]);
                // The empty label keeps these per-segment curves out of the legend.
                LineItem currentCurve = myPane.AddCurve("", singleCurvePointPairList, Color.DarkGray);

                currentCurve.Symbol.Type = SymbolType.Circle;
                currentCurve.Symbol.Size = 12;
                currentCurve.Symbol.Fill.Type = FillType.GradientByZ;
                currentCurve.Symbol.Fill = new Fill(myColorArr[i % myColorArr.Length]);
                currentCurve.Symbol.Fill.RangeMin = 30;
                currentCurve.Symbol.Fill.RangeMax = 50;
                currentCurve.Symbol.Border.Color = Color.Black;
                currentCurve.Symbol.Border.Width = 2;
                currentCurve.Line.Width = 2;
                // A fresh list is needed because AddCurve keeps a reference to the old one;
                // refilling that list would change the curve just added.
                singleCurvePointPairList = new PointPairList();
                lastColor = myColorArr[i % myColorArr.Length];
                // Seeds the next segment with the current point so the line continues from here.
                singleCurvePointPairList.Add(twoLeggedCurvePointPairList[i]);
            }
        }

        /// <summary>
        /// Rebuilds the development chart from the person's filtered tests, with one bar series per
        /// angle holding scaled values over time. It records which test each x index belongs to and
        /// bolds the test dates in the calendar. A missing person throws at once.
        /// </summary>
        protected override void updateDevelopmentProfileGraph()
        {
            if (CurrentMldPerson == null)
            {
                throw new NullReferenceException("updateDevelopmentProfileGraph(): CurrentMldPerson == null");
            }
            // The filter combines the current performance filter, the show-tests option and the
            // isometric suite.
            TestExecutedFilter testExfilter = new TestExecutedFilter(CurrenPerformanceFilter, showTestExecutedInProfileRadioButton.Checked, CurrentTestSuite);
            List<ActionEntity> actionListInTestSuite = TestSuiteEntity.IsoTestActionList;

            // Values come back already scaled against the person's best value for each used
            // parameter.
            List<TestExecutedEntity> graphRelevantTestExecutedLst = CurrentMldPerson.GetActionValuesScaledThroughBestValue(testExfilter, UsedParametersList);

            // With no matching tests the chart, the bold dates and the index-to-test map are all
            // emptied before returning.
            if (graphRelevantTestExecutedLst.Count == 0)
            {
                MldDevGraphController.MldBarItemLst.Clear();
                MldDevGraphController.DrawGraph();
                devGraphMonthCalendar.BoldedDates = null;
                devGraphMonthCalendar.Update();
                _devGraphTestExecutedDict = new Dictionary<int, TestExecutedEntity>();
                return;
            }

            // The development parameter is read once here, and every test is checked against this
            // value.
            ParameterEntity graphParam = CurrentDevGraphGraphParameter;

            // The first test's date is the day-zero anchor for the linear-mode day offsets.
            DateTime oldTestExecutedDT = graphRelevantTestExecutedLst[0].DateTime;
            DateTime dateTimeOfLastTest = graphRelevantTestExecutedLst[0].DateTime;

            // the dictionary serves as linking the NumberOfNewDay with the test executed of this day and hence locating
            // where point was clicked
            Dictionary<int, TestExecutedEntity> TestExIndexTestExecutedEntityDict = new Dictionary<int, TestExecutedEntity>();

            // Counts x positions. In linear mode it rises for every calendar day, including empty
            // ones; otherwise it rises once per plotted test.
            int numberOfNewDay = 0;
            double xLDateOfPoint = 0;

            // delete bolded calendar days
            devGraphMonthCalendar.BoldedDates = null;

            // one point list per angle
            SortedList<int, PointPairList> testExecutedPointsUntilSubGroup = new SortedList<int, PointPairList>();
            // Pre-creates an empty point list for every angle, so every series has the same x
            // positions even when a test lacks an angle.
            foreach (int key in _anglesAndStringsToShow.Keys)
            {
                int tempKey = key;
                testExecutedPointsUntilSubGroup[tempKey] = new PointPairList();
            }

            List<XDate> newXValueDateLst = new List<XDate>();
            foreach (TestExecutedEntity te in graphRelevantTestExecutedLst)
            {
                // In linear mode the keys match the day offset from the first test, so only the
                // first test for a given offset is kept. The offset counts calendar days from the
                // first test's date.
                if ((TestExIndexTestExecutedEntityDict.ContainsKey(te.DateTime.Date.Subtract(oldTestExecutedDT.Date).Days)) && _developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                {
                    // Example: a second test on the same day as the first gives offset 0, which is
                    // already a key, so it is skipped. Only in linear mode can a key equal the day
                    // offset.
                    continue;
                }

                // Tests without values for the chosen parameter are skipped and never enter the
                // index map.
                if (!te.ScaledActionValuesGroupedByParameter.ContainsKey(graphParam.ParameterID))
                {
                    continue;
                }

                // Only the date parts are kept so that day differences ignore the time of day.
                DateTime dateTimeOfOldTest = new DateTime(dateTimeOfLastTest.Year, dateTimeOfLastTest.Month, dateTimeOfLastTest.Day);
                DateTime dateTimeOfNewTest = new DateTime(te.DateTime.Year, te.DateTime.Month, te.DateTime.Day);


                // Schleife zwischen den Testtagen, um gleich aufeinanderfolgende Tage zu drawen (wenn X-Achse in Tagen)
                if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                {
                    // Starts at the day after the last plotted test. Example: last test on day 0
                    // and new test on day 3, so the loop runs for days 1 and 2. Each gap day gets
                    // a zero point on every angle series and its own counter step, and the new
                    // test then lands at counter 3.
                    dateTimeOfOldTest = dateTimeOfOldTest.AddDays(1);
                    for (int i = dateTimeOfNewTest.Subtract(dateTimeOfOldTest).Days; i > 0;
                         i = dateTimeOfNewTest.Subtract(dateTimeOfOldTest).Days, numberOfNewDay++)
                    {
                        // wenn ein tag dazwischen aufzutragen ist, wird dieser als 0 und ohne Test gezeichnet
                        xLDateOfPoint = (new XDate(dateTimeOfOldTest)).XLDate;
                        dateTimeOfOldTest = dateTimeOfOldTest.AddDays(1);
                        foreach (PointPairList ppl in testExecutedPointsUntilSubGroup.Values)
                        {
                            ppl.Add(xLDateOfPoint, 0);
                        }
                    }
                }

                // The real timestamp is kept as the last test so the next gap count starts from
                // this test's day.
                dateTimeOfLastTest = te.DateTime;
                xLDateOfPoint = (new XDate(te.DateTime)).XLDate;
                newXValueDateLst.Add(new XDate(te.DateTime));
                // The counter becomes the key a click on the chart is resolved through, via
                // _devGraphTestExecutedDict.
                TestExIndexTestExecutedEntityDict[numberOfNewDay] = te;
                numberOfNewDay++;

                foreach (ActionEntity action in actionListInTestSuite)
                {
                    // Every suite action maps to an angle key that must be one of the series
                    // created above.
                    int key = BrivoNor.MLD.BusinessObjects.Entities.ActionEntity.IsometricConstantGuidIntDict[action.ActionID];

                    if (te.ScaledActionValuesGroupedByParameter[graphParam.ParameterID].ContainsKey(action))
                    {
                        // Scaled values are multiplied by 100, so 0.85 is plotted as 85.
                        testExecutedPointsUntilSubGroup[key].Add(xLDateOfPoint, (double)te.ScaledActionValuesGroupedByParameter[graphParam.ParameterID][action] * 100);
                    }
                    else
                    {
                        // A missing action value becomes a zero point so all angle series stay
                        // aligned on the same x values.
                        testExecutedPointsUntilSubGroup[key].Add(xLDateOfPoint, 0);
                    }
                }
            }

            // Publishes the counter-to-test map used to find which test was clicked.
            _devGraphTestExecutedDict = TestExIndexTestExecutedEntityDict;

            // BEGIN restore old mldDevGraphController Properties

            MldDevGraphController.AxisType = AxisType.DateAsOrdinal;
            MldDevGraphController.XAxisLabel = LocalizationManager.Instance.Translate("Datum");
            if (CurrentDevGraphGraphParameter != null)
            {
                MldDevGraphController.YAxisLabel = graphParam.FormattedParamNameScaledByMaxAlternative;
            }
            else
            {
                MldDevGraphController.YAxisLabel = "Parameter";
            }


            // The y range and the number of visible tests come from the default jump
            // configuration; without one the method throws after the series have already been
            // built.
            if (MldConstants.DEFAULT_JUMP_CONFIGURATION != null)
            {
                MldDevGraphController.CurrentGraphPane.YAxis.MinorTic.IsAllTics = false;
                MldDevGraphController.YMin = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileYMinAsInt;
                MldDevGraphController.YMax = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileYMaxAsInt;
                MldDevGraphController.AmountOfTestsToDisplay = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileTimeFrameSizeAsInt;
            }
            else
            {
                throw new Exception("There is no default jump configuration in the database!");
            }
           
            // END restore old mldDevGraphController Properties


            MldDevGraphController.MldBarItemLst.Clear();

            #region get colors
            // Collects one color per angle from MldColors fields named ISOMETRIC followed by
            // digits, keyed by that number.
            Dictionary<int, Color> angleColors = new Dictionary<int, Color>();
            Type theMldColors = typeof(MldConstants.MldColors);

            // GetValue(null) reads the field's value, and only fields holding a Color whose name
            // starts with ISOMETRIC are kept.
            IEnumerable<FieldInfo> relevantFields = theMldColors
                .GetFields()
                .Where(colorField =>
                    colorField.GetValue(null) is Color &&
                    colorField.Name.StartsWith("ISOMETRIC"));

            foreach (FieldInfo color in relevantFields)
            {
                int tempKey;
                // "ISOMETRIC" has 9 characters, so the digits start at index 9. Example:
                // ISOMETRIC70_JUMP_COLOR scans "70", stops at "_" and gives key 70.
                int startOfNumber = 9;
                int endOfNumber = startOfNumber;
                while (color.Name[endOfNumber] >= '0' && color.Name[endOfNumber] <= '9')
                    endOfNumber++;

                // A name with no digits after the prefix yields an empty substring, TryParse fails
                // and the field is ignored.
                if (Int32.TryParse(color.Name.Substring(startOfNumber, endOfNumber - startOfNumber), out tempKey))
                {
                    angleColors.Add(tempKey, (Color)color.GetValue(null));
                }
            } 
            #endregion

            // SortedList iteration adds the bar series in ascending angle order.
            foreach (KeyValuePair<int, PointPairList> kvp in testExecutedPointsUntilSubGroup)
            {
                MldDevGraphBarItem aBarItem = new MldDevGraphBarItem();
                
                // Angles with no matching color field fall back to the 70° color.
                if (angleColors.ContainsKey(kvp.Key))
                    aBarItem.BarFillColor1 = angleColors[kvp.Key];
                else
                    aBarItem.BarFillColor1 = MldConstants.MldColors.ISOMETRIC70_JUMP_COLOR;
                aBarItem.PointPairList = kvp.Value;
                // The angle map supplies the bar label, such as "70°".
                aBarItem.BarLabelText = _anglesAndStringsToShow[kvp.Key];

                MldDevGraphController.MldBarItemLst.Add(aBarItem);
            }


            // DrawGraph renders from MldBarItemLst, which was cleared and refilled just above.
            MldDevGraphController.DrawGraph();

            _devGraphTestExecutedDict = TestExIndexTestExecutedEntityDict;

            // Keys were written in increasing counter order. A test's date is bolded only when its
            // key is larger than every key seen before it in the enumeration.
            int lastWeek = -1;
            List<DateTime> boldedDatesLst = new List<DateTime>();
            foreach (KeyValuePair<int, TestExecutedEntity> kvp in TestExIndexTestExecutedEntityDict)
            {
                if (kvp.Key > lastWeek)
                {
                    lastWeek = kvp.Key;
                    boldedDatesLst.Add(kvp.Value.DateTime);
                }
            }
            // BoldedDates is replaced as a whole array, and Update repaints the calendar.
            devGraphMonthCalendar.BoldedDates = boldedDatesLst.ToArray();
            devGraphMonthCalendar.Update();

            // Once data is drawn, all four shift buttons of the development chart are enabled and
            // given a white background.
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
        /// The isometric test uses the common action chooser form.
        /// </summary>
        protected override Type getValidActionChooserFormType()
        {
            return typeof(ValidCommonActionChooserForm);
        }

        #region report

        /// <summary>
        /// Is called by the ReportCoreHelper class from the TestReportForm
        /// The idle jump gets no additional informations in the testexecuted entitity, so no updates are need to be hard coded
        /// </summary>
        public override TestExecutedEntity GetTestExecutedPreparedForReport()
        {
            // Without a current test the user is warned and null is returned, so the caller gets
            // no entity to report.
            if (CurrentTestExecuted == null)
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestMsg"),
                                LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestCaption"),
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
            else
            {
                // scaling (relation of pixels to mm is approx (1400*254)/ 499)
                Size originalSize = new Size(1400, 499);
                // 254 units per inch is a tenth of a millimetre, so 1400 × 499 is read as about
                // 140 × 49.9 mm and converted to a pixel size.
                Size convertedSize = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(originalSize, 254f, DevExpress.XtraPrinting.GraphicsDpi.Pixel);

                // Both chart screenshots are taken at the same converted size and stored on the
                // current test entity.
                CurrentTestExecuted.MaxPerformanceGraphScreenshot =
                    ZedGraphHelper.GetImageScaledAndPreparedForReport(DetailGraphControl.MldGraphControl, convertedSize.Width, convertedSize.Height);

                CurrentTestExecuted.DevelopmentProfileGraphScreenshot =
                    ZedGraphHelper.GetImageScaledAndPreparedForReport(mldLoadedJumpDevelopmentGraphControl1.MldGraphControl, convertedSize.Width, convertedSize.Height);

                // The same current test entity, now carrying both screenshots, is returned for the
                // report.
                return CurrentTestExecuted;
            }
        }
        #endregion report
        #endregion methods
    }
}
