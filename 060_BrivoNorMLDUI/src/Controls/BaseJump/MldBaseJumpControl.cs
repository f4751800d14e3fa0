/*
 * Provides the user control for the base-jump test suite, drawing a detail graph that compares
 * four jump actions at fixed X positions and a development profile of bars over time.
 * initializeTestControl wires the detail graph, the parameter list and the event handlers, and
 * ends by calling clearDetailGraph. The other graph methods build on that setup. updateDetailGraph
 * rebuilds the detail graph from the current test and the reference test, using the parameter and
 * Y range chosen by _detailGraphYAxisScaling. updateDevelopmentProfileGraph turns the person's
 * scaled test values into four aligned point lists and hands them to MldDevGraphController. It
 * also records in _devGraphTestExecutedDict which test sits at each bar position, which
 * ShowTestOnGraph reads. GetTestExecutedPreparedForReport captures images of both graphs onto the
 * current test for printing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.MLD.UI.Controls.Base;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.DataGraph;
using ZedGraph;
using System.Drawing;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;
using BrivoNor.Datenbank;
using BrivoNor.MLD.UI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using DevExpress.XtraPrinting;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace BrivoNor.MLD.UI.Controls.BaseJump
{
    /// <summary>
    /// Fixes the inherited jump control to the base-jump suite. Its four actions are taken from
    /// TestSuiteEntity.BaseJumpActionList by index: 0 elasto, 1 stato, 2 left, 3 right. Every graph
    /// method depends on that order.
    /// </summary>
    public class MldBaseJumpControl : JumpControlBase
    {

        #region Declaration Section

        /// <summary>
        /// Reset to null at the start of each development profile rebuild.
        /// </summary>
        Dictionary<ParameterEntity, decimal> _bestValuesForParameterDict = null;

        /// <summary>
        /// Selects both the parameter plotted on the detail graph (absolute or relative PPOS) and
        /// how clearDetailGraph sets the Y range. Starts as Relative and is toggled by
        /// absRadioButton_CheckedChanged.
        /// </summary>
        DetailGraphYAxisScaling _detailGraphYAxisScaling = DetailGraphYAxisScaling.Relative;

        /// <summary>
        /// Created on first access through DetailGraphControl. clearDetailGraph reads this field
        /// directly, so the property must have been used before that method runs.
        /// </summary>
        MldLoadedJumpDetailGraphControl _detailGraphControl = null;

        /// <summary>
        /// The three translated category labels. Index 0 is the left one-legged jump at X 1, index
        /// 1 the two-legged jumps at X 2, and index 2 the right one-legged jump at X 3.
        /// </summary>
        List<string> _detailGraphXAxisLabels = null;

        #endregion

        #region Constructor Section

        /// <summary>
        /// Builds the control for a single person. The base class receives the person, and the
        /// designer setup runs before the controls are translated.
        /// </summary>
        public MldBaseJumpControl(MldPerson mldPerson)
           : base(mldPerson)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }

        /// <summary>
        /// Builds the control for a subgroup instead of a single person. The initialisation order
        /// matches the person constructor.
        /// </summary>
        public MldBaseJumpControl(SubGroupEntity subGroupEntity)
            : base(subGroupEntity)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }

        #endregion

        #region Methods Section

        /// <summary>
        /// The order of steps matters here. The detail graph control is created and docked first,
        /// the parameter combo and UsedParametersList are filled before a default is selected, and
        /// the base initialisation runs next. The X labels must exist before the scale-format
        /// handler and clearDetailGraph use them.
        /// </summary>
        protected override void initializeTestControl()
        {

            // ----
            // set the current test suite

            CurrentTestSuite = TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.BASE_JUMP_TEST_SUITE);


            // ----
            // initializes and configures the "detail graph control"
            detailGraphControlPanel.Controls.Add(DetailGraphControl);
            // Reading DetailGraphControl above created the instance, so _detailGraphControl is
            // non-null from here on, as clearDetailGraph requires.
            DetailGraphControl.Dock = DockStyle.Fill;

            // ----
            // selects the parameter in which dev graph will be computed
            ValidDefinitionParameter = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID);

            // ----
            // configures the UI visibility
            this.loadLevelComboBox.Visible = false;
            // The base-jump suite has no load levels, so the load-level selector, label and
            // picture are all hidden.
            this.loadLevelLabel.Visible = false;
            this.loadLevelPictureBox.Visible = false;

            // ----
            // initialize the ComboBox containing the developement profile parameters

            foreach (ParameterEntity aParameter in MldGlobalSettings.DevGraphParameterList)
            {
                // Each development-profile parameter goes into both the combo box and
                // UsedParametersList. The latter is the list passed to
                // GetActionValuesScaledThroughBestValue when the profile is rebuilt.
                parameterComboBox.Items.Add(aParameter);
                UsedParametersList.Add(aParameter);
            }

            // Called only after the combo has items, so there is something to select.
            setDefaultParameterAsSelected();

            // ---
            // call super

            base.initializeTestControl();

            // Labels are built after the base initialisation and before the ScaleFormatEvent
            // handler is attached. XAxis_ScaleFormatEvent indexes this list by position.
            _detailGraphXAxisLabels = new List<string>();
            _detailGraphXAxisLabels.Add(LocalizationManager.Instance.Translate("einbeinig links"));
            _detailGraphXAxisLabels.Add(LocalizationManager.Instance.Translate("beidbeinig"));
            _detailGraphXAxisLabels.Add(LocalizationManager.Instance.Translate("einbeinig rechts"));

            // ---
            // event handler

            DetailGraphControl.absRadioButton.CheckedChanged += new EventHandler(absRadioButton_CheckedChanged);

            // Replaces the numeric X tick text with the category labels, as described in
            // XAxis_ScaleFormatEvent.
            DetailGraphControl.MldGraphControl.GraphPane.XAxis.ScaleFormatEvent += new Axis.ScaleFormatHandler(XAxis_ScaleFormatEvent);

            jumpConfigurationUltraButton.Enabled = false;

            // Resets the detail graph to its empty styled state, with axes, ranges and optional
            // images but no curves.
            clearDetailGraph();
        }



        /// <summary>
        /// Highlights the current test in the development profile by scanning the bar-position
        /// dictionary for an entry with the same TestExecutedID. The matching key, not the test, is
        /// passed to MldDevGraphController.ShowTest. Nothing happens when there is no current test
        /// or the dictionary has not been built yet.
        /// </summary>
        public void ShowTestOnGraph()
        {
            if (CurrentTestExecuted != null && _devGraphTestExecutedDict != null)
            {

                foreach (KeyValuePair<int, TestExecutedEntity> aKvp in _devGraphTestExecutedDict)
                {

                    if (aKvp.Value.TestExecutedID == CurrentTestExecuted.TestExecutedID)
                    {
                        MldDevGraphController.ShowTest(aKvp.Key);
                    }
                }

            }
        }

        #region Event Handlers

        /// <summary>
        /// Maps X tick values to category text. The window of ±0.1 around 1, 2 and 3 absorbs
        /// floating-point tick values; for example, 2.0000001 yields label index 1. Every other
        /// tick, such as 0, 0.5 or 4, returns an empty string, so only the three jump positions
        /// carry text.
        /// </summary>
        private string XAxis_ScaleFormatEvent(GraphPane pane, Axis axis, double val, int index)
        {
            if (val > 0.9 && val < 1.1) {
                return _detailGraphXAxisLabels[0];
            }
            else if (val > 1.9 && val < 2.1) {
                return _detailGraphXAxisLabels[1];
            }
            else if (val > 2.9 && val < 3.1) {
                return _detailGraphXAxisLabels[2];
            }
            else {
                return "";
            }
        }

        /// <summary>
        /// Keeps _detailGraphYAxisScaling in step with the radio button, then redraws.
        /// updateDetailGraph clears the graph first, so both the Y range and the plotted parameter
        /// switch together.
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

            updateDetailGraph();
        }

        #endregion //Event Handlers

        // -----
        // draw methods overwrite/overloads

        public MldLoadedJumpDetailGraphControl DetailGraphControl
        {

            // Lazily creates the detail graph control once. Later reads return the same instance.
            get
            {
                if (_detailGraphControl == null)
                {
                    _detailGraphControl = new MldLoadedJumpDetailGraphControl();
                }

                return _detailGraphControl;
            }
        }

        /// <summary>
        /// Returns the name of the parameter selected for the development profile. It dereferences
        /// CurrentDevGraphGraphParameter without a null check.
        /// </summary>
        string CurrentDevelopmentProfileYAxisTitle
        {
            get
            {
                return this.CurrentDevGraphGraphParameter.Name;
            }
        }

        /// <summary>
        /// Rebuild order: base update, clear, the current test's curves, the reference test's
        /// curves, then recompute the axes and repaint. Without the clear, curves from earlier
        /// draws would pile up on the pane.
        /// </summary>
        protected override void updateDetailGraph()
        {
            base.updateDetailGraph();

            GraphPane myPane = DetailGraphControl.MldGraphControl.GraphPane;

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
        /// Draws one test's four action averages at X 1 (left), 2 (elasto and stato) and 3 (right).
        /// The current test gets filled symbols joined by lines, and the reference test gets hollow
        /// symbols with no lines. A test that matches neither gets no curves, only the X labels and
        /// the axis recalculation.
        /// </summary>
        void addTestExecutedCurves(GraphPane myPane, TestExecutedEntity testExecuted)
        {
            if (myPane == null || testExecuted == null)
            {
                throw new ArgumentNullException("addTestExecutedCurves(GraphPane myPane, TestExecutedEntity testExecuted)");
            }

            // Re-read from ParameterDAC on each access, so it always reflects the present scaling
            // mode.
            ParameterEntity aParameter = CurrentDetailGraphParameter;

            PointPairList elastoValuePointPairList = new PointPairList();

            // Each value is the test's average for one base-jump action, picked by its index in
            // BaseJumpActionList.
            double elastoValue = testExecuted.CalculateAverageValueOfAction(TestSuiteEntity.BaseJumpActionList[0], aParameter);
            double statoValue = testExecuted.CalculateAverageValueOfAction(TestSuiteEntity.BaseJumpActionList[1], aParameter);
            double leftValue = testExecuted.CalculateAverageValueOfAction(TestSuiteEntity.BaseJumpActionList[2], aParameter);
            double rightValue = testExecuted.CalculateAverageValueOfAction(TestSuiteEntity.BaseJumpActionList[3], aParameter);

            // The elasto-over-stato difference as a percentage of stato. For example, elasto 44
            // and stato 40 give (44 − 40) × 100 / 40 = 10. A stato value of 0 yields 0, which also
            // avoids division by zero.
            double elastoJumpSymmetryDeficit = statoValue != 0 ? (elastoValue - statoValue) * 100 / statoValue : 0; // ohne Stato-Sprung kein Vergleich

            // The left/right deficit is always taken relative to the larger side, so it stays
            // between 0 and 100 for non-negative values. For example, left 30 and right 40 give
            // (40 − 30) × 100 / 40 = 25. With both sides at 0 it stays 0.
            double leftRightDeficitInPct = 0;
            if (rightValue == 0 && leftValue == 0)
            {
                // ohne einbeinige Sprünge kein Vergleich
            }
            else if (rightValue >= leftValue)
            {
                // rightValue is at least leftValue here and not both are zero, so the divisor is
                // non-zero for non-negative inputs.
                leftRightDeficitInPct = (rightValue - leftValue) * 100 / rightValue;
            }
            else
            {
                leftRightDeficitInPct = (leftValue - rightValue) * 100 / leftValue;
            }


            // Stato, left and right each get a single point at their category position. Elasto is
            // filled per branch below.
            PointPairList statoValuePointPairList = new PointPairList();
            PointPairList rightValuePointPairList = new PointPairList();
            PointPairList leftValuePointPairList = new PointPairList();

            statoValuePointPairList.Add(2.0, statoValue);
            leftValuePointPairList.Add(1.0, leftValue);
            rightValuePointPairList.Add(3.0, rightValue);

            // The test is treated as the current one by ID. When the current and reference tests
            // share an ID, this branch wins.
            if (CurrentTestExecuted != null && testExecuted.TestExecutedID == CurrentTestExecuted.TestExecutedID)
            {
                // For the current test, the elasto curve runs left → elasto → right. With the line
                // width set below, this draws a connecting line through the three categories in
                // addition to the elasto point.
                elastoValuePointPairList.Add(1.0, leftValue);
                elastoValuePointPairList.Add(2.0, elastoValue);
                elastoValuePointPairList.Add(3.0, rightValue);
                
                // draw left value bar

                LineItem leftDataLine = myPane.AddCurve(
                        LocalizationManager.Instance.Translate("links") + " [" + leftRightDeficitInPct.ToString("F0") + "%]", 
                        leftValuePointPairList, MldConstants.MldColors.LEFT_JUMP_COLOR);
                // Styling shared by all four current-test curves: a 12-point circle filled with
                // the curve colour, a 2-point black border and a 2-point line. Only the elasto
                // curve has more than one point, so it alone shows a line.
                leftDataLine.Symbol.Type = SymbolType.Circle;
                leftDataLine.Symbol.Size = 12;
                leftDataLine.Symbol.Fill = new Fill(MldConstants.MldColors.LEFT_JUMP_COLOR);
                leftDataLine.Symbol.Border.Color = Color.Black;
                leftDataLine.Symbol.Border.Width = 2.0F;
                leftDataLine.Line.Width = 2.0F;

                // draw right value bar

                LineItem rightDataLine = myPane.AddCurve(
                        LocalizationManager.Instance.Translate("rechts") + " [" + leftRightDeficitInPct.ToString("F0") + "%]",
                        rightValuePointPairList, MldConstants.MldColors.RIGHT_JUMP_COLOR);
                rightDataLine.Symbol.Type = SymbolType.Circle;
                rightDataLine.Symbol.Size = 12;
                rightDataLine.Symbol.Fill = new Fill(MldConstants.MldColors.RIGHT_JUMP_COLOR);
                rightDataLine.Symbol.Border.Color = Color.Black;
                rightDataLine.Symbol.Border.Width = 2.0F;
                rightDataLine.Line.Width = 2.0F;

                // draw elasto value bar

                LineItem elastoDataLine = myPane.AddCurve(
                        "elasto" + " [" + elastoJumpSymmetryDeficit.ToString("F0") + "%]",
                        elastoValuePointPairList, MldConstants.MldColors.ELASTO_JUMP_COLOR);
                elastoDataLine.Symbol.Type = SymbolType.Circle;
                elastoDataLine.Symbol.Size = 12;
                elastoDataLine.Symbol.Fill = new Fill(MldConstants.MldColors.ELASTO_JUMP_COLOR);
                elastoDataLine.Symbol.Border.Color = Color.Black;
                elastoDataLine.Symbol.Border.Width = 2.0F;
                elastoDataLine.Line.Width = 2.0F;


                // draw stato value bar

                LineItem statoDataLine = myPane.AddCurve("stato" + " [" + elastoJumpSymmetryDeficit.ToString("F0") + "%]",
                    statoValuePointPairList, MldConstants.MldColors.STATO_JUMP_COLOR);
                statoDataLine.Symbol.Type = SymbolType.Circle;
                statoDataLine.Symbol.Size = 12;
                statoDataLine.Symbol.Fill = new Fill(MldConstants.MldColors.STATO_JUMP_COLOR);
                statoDataLine.Symbol.Border.Color = Color.Black;
                statoDataLine.Symbol.Border.Width = 2.0F;
                statoDataLine.Line.Width = 2.0F;
            
            }
            else if (CurrentReferenceTestExecuted != null && testExecuted.TestExecutedID == CurrentReferenceTestExecuted.TestExecutedID)
            {
                // The reference test gets only a single elasto point at X 2, with no connecting
                // line.
                elastoValuePointPairList.Add(2.0, elastoValue);

                // draw left value bar

                LineItem leftDataLine = myPane.AddCurve(LocalizationManager.Instance.Translate("links") + " ref" + " [" + leftRightDeficitInPct.ToString("F0") + "%]", 
                    leftValuePointPairList, MldConstants.MldColors.LEFT_JUMP_COLOR);
                // Reference symbols set no fill and hide the line, which sets them apart from the
                // filled current-test symbols. The legend text gets a "ref" suffix.
                leftDataLine.Symbol.Type = SymbolType.Circle;
                leftDataLine.Symbol.Size = 12;
                leftDataLine.Symbol.Border.Width = 2.0F;
                leftDataLine.Line.IsVisible = false;

                // draw right value bar

                LineItem rightDataLine = myPane.AddCurve(LocalizationManager.Instance.Translate("rechts") + " ref" + " [" + leftRightDeficitInPct.ToString("F0") + "%]",
                    rightValuePointPairList, MldConstants.MldColors.RIGHT_JUMP_COLOR);
                rightDataLine.Symbol.Type = SymbolType.Circle;
                rightDataLine.Symbol.Size = 12;
                rightDataLine.Symbol.Border.Width = 2.0F;
                rightDataLine.Line.IsVisible = false;

                // draw elasto value

                LineItem elastoDataLine = myPane.AddCurve("elasto ref" + " [" + elastoJumpSymmetryDeficit.ToString("F0") + "%]",
                    elastoValuePointPairList, MldConstants.MldColors.ELASTO_JUMP_COLOR);
                elastoDataLine.Symbol.Type = SymbolType.Circle;
                elastoDataLine.Symbol.Size = 12;
                elastoDataLine.Symbol.Border.Width = 2.0F;
                elastoDataLine.Line.IsVisible = false;

                // draw stato value

                LineItem statoDataLine = myPane.AddCurve("stato ref" + " [" + elastoJumpSymmetryDeficit.ToString("F0") + "%]",
                    statoValuePointPairList, MldConstants.MldColors.STATO_JUMP_COLOR);
                statoDataLine.Symbol.Type = SymbolType.Circle;
                statoDataLine.Symbol.Size = 12;
                statoDataLine.Symbol.Border.Width = 2.0F;
                statoDataLine.Line.IsVisible = false;
            }
            
            // we need to scale the axis again and zoom out for everthing to fit on the screen nicely
            myPane.XAxis.Scale.TextLabels = _detailGraphXAxisLabels.ToArray();
            // The text labels and axis recalculation are reapplied after curves are added, so the
            // scale fits the new points.
            myPane.AxisChange();
        }

        /// <summary>
        /// Returns the Parameter that is currently selected as Y-Axis to be plotted on the detail graph
        /// </summary>
        ParameterEntity CurrentDetailGraphParameter
        {
            // Absolute scaling maps to the PPOS absolute parameter and Relative to the PPOS
            // relative one. Any other enum value throws.
            get
            {
                if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                {
                    return ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID);
                }
                else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                {
                    return ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID);
                }
                else
                {
                    throw new Exception("unknown X Axis Scaling in addCurrentTestExecutedCurves method");
                }

            }
        }

        /// <summary>
        /// Computes the group averages lazily on first read, for the performance filter selected in
        /// the combo and the development-profile parameters. If no person is set, nothing is
        /// computed and null is returned.
        /// </summary>
        public override Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> ParameterGroupAverageDict
        {
            get
            {
                if (_parameterGroupAverageDict == null)
                {
                    PerformanceFilterEntity currentPerformanceFilter = performanceFilterComboBox.SelectedItem as PerformanceFilterEntity;
                    // The filter takes the selected performance filter (null if the selected item
                    // is not a PerformanceFilterEntity), false for the flag, and the current
                    // suite.
                    TestExecutedFilter filter = new TestExecutedFilter(currentPerformanceFilter, false,CurrentTestSuite);

                    if (CurrentMldPerson != null)
                    {
                        _parameterGroupAverageDict = CurrentMldPerson.CalculateGroupAverageValues(
                           filter,
                           MldGlobalSettings.DevGraphParameterList);
                    }
                }

                return _parameterGroupAverageDict;
            }
            // Assignment is delegated to the base property, for example to clear the cached
            // averages.
            set
            {
                base.ParameterGroupAverageDict = value;
            }
        }

        /// <summary>
        /// Adds group-average markers (squares, no lines) at the same X positions as
        /// addTestExecutedCurves. Values are looked up by the current detail parameter and then by
        /// CurrenPerformanceFilter. The four curves are always added, but a curve whose action has
        /// no average stays empty and shows only in the legend.
        /// </summary>
        void addGroupAverageValuesToDetailGraph(GraphPane myPane)
        {
            // Uses the same action order as the detail curves: 0 elasto, 1 stato, 2 left, 3 right.
            List<ActionEntity> actionEntityList = TestSuiteEntity.BaseJumpActionList;

            Dictionary<ActionEntity, decimal> paramGroupAverageDict = null;

            // Reading ParameterGroupAverageDict may trigger the lazy computation above. If that
            // left it null, this call throws before the ContainsKey check.
            if (ParameterGroupAverageDict.ContainsKey(this.CurrentDetailGraphParameter))
            {
                paramGroupAverageDict = ParameterGroupAverageDict[CurrentDetailGraphParameter][this.CurrenPerformanceFilter];
            }
            else
            {
                throw new Exception("if (ParameterGroupAverageDict.ContainsKey(CurrentDetailGraphParameter.ParameterID)) : ParameterGroupAverageDict has not been initialized");
            }

            // NaN marks an action with no group average, so each later step can skip it.
            double elastoGroupAveragePeak_abs = double.NaN;
            double statoGroupAveragePeak_abs = double.NaN;
            double leftGroupAveragePeak_abs = double.NaN;
            double rightGroupAveragePeak_abs = double.NaN;

            // getting the values out of the dictionary

            if (paramGroupAverageDict.ContainsKey(actionEntityList[0]))
                elastoGroupAveragePeak_abs = (double)paramGroupAverageDict[actionEntityList[0]];
            // Each action is copied only if present, converting the stored decimal to double.
            if (paramGroupAverageDict.ContainsKey(actionEntityList[1]))
                statoGroupAveragePeak_abs = (double)paramGroupAverageDict[actionEntityList[1]];
            if (paramGroupAverageDict.ContainsKey(actionEntityList[2]))
                leftGroupAveragePeak_abs = (double)paramGroupAverageDict[actionEntityList[2]];
            if (paramGroupAverageDict.ContainsKey(actionEntityList[3]))
                rightGroupAveragePeak_abs = (double)paramGroupAverageDict[actionEntityList[3]];

            PointPairList twoLeggedValuePointList = new PointPairList();
            PointPairList statoValuePointList = new PointPairList();
            PointPairList leftValuePointList = new PointPairList();
            PointPairList rightValuePointList = new PointPairList();

            double elastoJumpSymmetryDeficitInPct = 0.0;

            // Computed only when both elasto and stato exist. It uses the same formula as the
            // individual-test deficit, but without the zero-stato guard.
            if (!double.IsNaN(elastoGroupAveragePeak_abs) && !double.IsNaN(statoGroupAveragePeak_abs))
            {
                elastoJumpSymmetryDeficitInPct = (elastoGroupAveragePeak_abs - statoGroupAveragePeak_abs) * 100 / statoGroupAveragePeak_abs;
            }


            double lrDeficitInPct = 0.0;

            // Computed only when elasto, left and right all have values, again taking the deficit
            // relative to the larger side.
            if (!double.IsNaN(elastoGroupAveragePeak_abs) && !double.IsNaN(leftGroupAveragePeak_abs) && !double.IsNaN(rightGroupAveragePeak_abs))
            {
                if (rightGroupAveragePeak_abs >= leftGroupAveragePeak_abs)
                {
                    lrDeficitInPct = (rightGroupAveragePeak_abs - leftGroupAveragePeak_abs) * 100 / rightGroupAveragePeak_abs;
                }
                else
                {
                    lrDeficitInPct = (leftGroupAveragePeak_abs - rightGroupAveragePeak_abs) * 100 / leftGroupAveragePeak_abs;
                }
            }

            // Only present values become points. An absent action leaves its list empty, and
            // AddCurve still adds a legend entry for it.
            if (!double.IsNaN(elastoGroupAveragePeak_abs))
            {
                twoLeggedValuePointList.Add(2.0, elastoGroupAveragePeak_abs);
            }

            if (!double.IsNaN(leftGroupAveragePeak_abs))
            {
                leftValuePointList.Add(1.0, leftGroupAveragePeak_abs);
            }

            if (!double.IsNaN(rightGroupAveragePeak_abs))
            {
                rightValuePointList.Add(3.0, rightGroupAveragePeak_abs);
            }

            LineItem bestLine;

            // Holds the number and the closing bracket; each caller adds the opening bracket.
            string lrDeficitInPctString = lrDeficitInPct.ToString("F0") + "%]";

            // The elasto group marker, drawn as a square sized by
            // MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE with no line.
            bestLine = myPane.AddCurve(LocalizationManager.Instance.Translate("Gruppenmittelwert") + " [" + elastoJumpSymmetryDeficitInPct.ToString("F0") + "%]",
                twoLeggedValuePointList, MldConstants.MldColors.ELASTO_JUMP_COLOR);
            bestLine.Symbol.Type = SymbolType.Square;
            bestLine.Symbol.Size = (float)MldGlobalSettings.MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE;
            bestLine.Symbol.Border.Width = 2.0F;
            bestLine.Line.IsVisible = false;

            // Legend text for the left group marker: translated group label, translated side and
            // the left/right deficit.
            string lrName = LocalizationManager.Instance.Translate("Gruppenmittelwert") + " " + LocalizationManager.Instance.Translate("links") + "[" + lrDeficitInPctString;

            bestLine = myPane.AddCurve(lrName,
                leftValuePointList, MldConstants.MldColors.LEFT_JUMP_COLOR);
            bestLine.Symbol.Type = SymbolType.Square;
            bestLine.Symbol.Size = (float)MldGlobalSettings.MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE;
            bestLine.Symbol.Border.Width = 2.0F;
            bestLine.Line.IsVisible = false;

            bestLine = myPane.AddCurve(LocalizationManager.Instance.Translate("Gruppenmittelwert") + " " + LocalizationManager.Instance.Translate("rechts") + " [" + lrDeficitInPctString,
                rightValuePointList, MldConstants.MldColors.RIGHT_JUMP_COLOR);
            bestLine.Symbol.Type = SymbolType.Square;
            bestLine.Symbol.Size = (float)MldGlobalSettings.MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE;
            bestLine.Symbol.Border.Width = 2.0F;
            bestLine.Line.IsVisible = false;

            // The stato point is added just before its curve. Its legend shows the same
            // elasto/stato deficit as the elasto marker.
            if (!double.IsNaN(statoGroupAveragePeak_abs))
            {
                statoValuePointList.Add(2.0, statoGroupAveragePeak_abs);
            }

            bestLine = myPane.AddCurve(LocalizationManager.Instance.Translate("Gruppenmittelwert") + " [" + elastoJumpSymmetryDeficitInPct.ToString("F0") + "%]",
                statoValuePointList, MldConstants.MldColors.STATO_JUMP_COLOR);
            bestLine.Symbol.Type = SymbolType.Square;
            bestLine.Symbol.Size = (float)MldGlobalSettings.MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE;
            bestLine.Symbol.Border.Width = 2.0F;
            bestLine.Line.IsVisible = false;
        }


        /// <summary>
        /// Empties the detail pane of curves and graphic objects and restyles it. The Y range is
        /// set from the default jump configuration and the scaling mode, the X range is fixed at
        /// 0–4, and zoom is disabled. The three X labels are reapplied and the graph is repainted.
        /// </summary>
        protected override void clearDetailGraph()
        {
            base.clearDetailGraph();

            // Uses the field rather than the DetailGraphControl property, so the control must
            // already exist, as arranged in initializeTestControl.
            GraphPane myPane = this._detailGraphControl.MldGraphControl.GraphPane;

            // Both lists are cleared, so images from an earlier call are removed before they may
            // be added again below.
            myPane.GraphObjList.Clear();
            myPane.CurveList.Clear();

            // Fixed font sizes then stay at 12 regardless of pane size.
            myPane.IsFontsScaled = false;

            myPane.Border.IsVisible = false;
            myPane.Title.Text = " ";
            myPane.Legend.FontSpec.Size = 12;

            myPane.XAxis.Scale.FontSpec.Size = 12;
            myPane.XAxis.Scale.FontSpec.IsBold = true;

            JumpConfigurationEntity jumpConfiguration = null;

            // The weight scales the absolute Y range. It falls back to 100 when there is no
            // current test or the test has no weight.
            decimal weight = 100;

            if (CurrentTestExecuted != null)
            {
                if (CurrentTestExecuted.Weight.HasValue)
                {
                    weight = CurrentTestExecuted.Weight.Value;
                }
            }

            // Always the default configuration, so the null check below covers only a missing
            // default.
            jumpConfiguration = MldConstants.DEFAULT_JUMP_CONFIGURATION;

            if (jumpConfiguration != null)
            {
                if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                {
                    // Absolute mode multiplies the configured limits by the weight. For example,
                    // limits 0 and 3 with weight 80 give a Y range of 0 to 240.
                    myPane.YAxis.Scale.Min = jumpConfiguration.MaxPerformanceYMinAsInt * (double)weight;
                    myPane.YAxis.Scale.Max = jumpConfiguration.MaxPerformanceYMaxAsInt * (double)weight;
                }
                else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                {
                    // Relative mode uses the configured limits directly.
                    myPane.YAxis.Scale.Min = jumpConfiguration.MaxPerformanceYMinAsInt;
                    myPane.YAxis.Scale.Max = jumpConfiguration.MaxPerformanceYMaxAsInt;
                }
            }

            myPane.XAxis.Title.IsVisible = false;
            // The Y title follows the scaling mode, through CurrentDetailGraphParameter.
            myPane.YAxis.Title.Text = this.CurrentDetailGraphParameter.LocalizedName;
            myPane.YAxis.Title.FontSpec.Size = 12;
            myPane.YAxis.Scale.FontSpec.Size = 12;


            // Fill the chart background with a gradient
            myPane.Chart.Fill = new Fill(Color.LightGoldenrodYellow, Color.PaleGreen, Color.LightGoldenrodYellow, 0.0F);

            // With X limited to 0–4, the categories at 1, 2 and 3 sit inside the chart with a
            // margin on each side.
            myPane.XAxis.Scale.Min = 0;
            myPane.XAxis.Scale.Max = 4;

            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = true;

            // Disable zooming:
            this._detailGraphControl.MldGraphControl.IsEnableHZoom = false;
            this._detailGraphControl.MldGraphControl.IsEnableVZoom = false;

            // If Show MLD Symbols is activated then the symbols of the active legs will be added to the graph detail

            if (MldBaseJumpControl.showMLDSymbols)
            {

                // The image is placed in chart-fraction coordinates (0.45 across, 0.3 down),
                // centred on that point, behind the grid and at fixed size. These objects are
                // cleared again by the next call.
                ImageObj rocketLeft = new ImageObj(BrivoNor.MLD.UI.Properties.Resources.rocket_transparent, .45, .3, 1.0, 1.0);
                rocketLeft.Location.CoordinateFrame = CoordType.ChartFraction;
                rocketLeft.ZOrder = ZOrder.F_BehindGrid;
                rocketLeft.Location.AlignH = AlignH.Center;
                rocketLeft.Location.AlignV = AlignV.Center;
                rocketLeft.IsScaled = false;

                // Add the ImageObj to the GraphObjList collection
                myPane.GraphObjList.Add(rocketLeft);


                // A copy of the first image with a different picture and X at 0.20. The copy keeps
                // the Y, alignment, z-order and scaling settings.
                ImageObj rocketRight = new ImageObj(rocketLeft);
                rocketRight.Image = BrivoNor.MLD.UI.Properties.Resources.bomb_transparent;
                rocketRight.Location.X = 0.20;

                myPane.GraphObjList.Add(rocketRight);

                // Copied from the second image, so it shows the same picture at X 0.7.
                ImageObj divingRock = new ImageObj(rocketRight);
                divingRock.Location.X = 0.7;

                myPane.GraphObjList.Add(divingRock);
            }

            // Reapplied here so the labels are present even when no curves follow.
            myPane.XAxis.Scale.TextLabels = _detailGraphXAxisLabels.ToArray();
            myPane.AxisChange();
            this._detailGraphControl.MldGraphControl.Refresh();
        }

        /// <summary>
        /// Rebuilds the development profile. Tests come back scaled per parameter, and each test
        /// with a value for the selected parameter becomes one bar position holding four values:
        /// elasto, stato, left and right. In linear mode, days without tests are padded with zero
        /// bars. The bar lists are then handed to the controller, the test is highlighted, and
        /// calendar dates are bolded. Throws if no person is set.
        /// </summary>
        protected override void updateDevelopmentProfileGraph()
        {
            if (CurrentMldPerson == null)
            {
                throw new NullReferenceException("updateDevelopmentProfileGraph(): CurrentMldPerson == null");
            }

            // The radio button's state is passed into the filter along with the performance filter
            // and suite.
            TestExecutedFilter filter = new TestExecutedFilter(this.CurrenPerformanceFilter, showTestExecutedInProfileRadioButton.Checked, CurrentTestSuite);

            List<ActionEntity> actioList = TestSuiteEntity.BaseJumpActionList;

            ActionEntity elastoAction = actioList[0];
            ActionEntity statoAction = actioList[1];
            ActionEntity leftAction = actioList[2];
            ActionEntity rightAction = actioList[3];

            List<TestExecutedEntity> testExecutedList = null;

            // Forces the best-value dictionary to be rebuilt on a later use.
            _bestValuesForParameterDict = null;

            // Returns the filtered tests with values already scaled for each parameter in
            // UsedParametersList.
            testExecutedList = CurrentMldPerson.GetActionValuesScaledThroughBestValue(filter, UsedParametersList);

            // With no tests, the bar list, the calendar bolding and the test dictionary are
            // emptied and the graph is redrawn.
            if (testExecutedList.Count == 0)
            {
                devGraphMonthCalendar.BoldedDates = null;
                _devGraphTestExecutedDict = new Dictionary<int, TestExecutedEntity>();
                MldDevGraphController.MldBarItemLst.Clear();
                MldDevGraphController.DrawGraph();
            }
            else
            {
                ParameterEntity aParameter = CurrentDevGraphGraphParameter;

                // The first returned test is taken as the origin for day offsets and as the first
                // "previous" date for gap filling.
                DateTime startTime = testExecutedList[0].DateTime;
                DateTime previousTestExecutedTime = testExecutedList[0].DateTime;

                Dictionary<int, TestExecutedEntity> testExecutedDict = new Dictionary<int, TestExecutedEntity>();

                // The next bar index. Every test bar and every zero-padding day advances it by
                // one.
                int barColPosition = 0;

                double pointPairListXAxisCurVal = 0;

                // rmmove all bold lines in devGraph
                devGraphMonthCalendar.BoldedDates = null;

                PointPairList elastoPointPairList = new PointPairList();
                PointPairList statoPointPairList = new PointPairList();
                PointPairList leftPointPairList = new PointPairList();
                PointPairList rightPointPairList = new PointPairList();

                List<XDate> curDevGraphCalendarDates = new List<XDate>();

                foreach (TestExecutedEntity aTestExecuted in testExecutedList)
                {
                    // In linear mode only the first test per day offset from the first test is
                    // kept. Offsets count calendar days from the first test's date.
                    if (testExecutedDict.ContainsKey(aTestExecuted.DateTime.Date.Subtract(startTime.Date).Days) && _developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                    {
                        continue;
                    }

                    // A test without the selected parameter produces no bar at all.
                    // previousTestExecutedTime is not updated in that case either, so gap filling
                    // continues from the last drawn test.
                    if (!aTestExecuted.ScaledActionValuesGroupedByParameter.ContainsKey(aParameter.ParameterID))
                    {
                        continue; // not like:  contains key -> zero value -> draw, no! no key found means this parameter has no value for this test -> do nothing (e.g. no zero bar) 
                    }

                    // Both dates are truncated to midnight, so gaps count whole calendar days
                    // regardless of time of day.
                    DateTime startDate = new DateTime(previousTestExecutedTime.Year, previousTestExecutedTime.Month, previousTestExecutedTime.Day);
                    DateTime endDate = new DateTime(aTestExecuted.DateTime.Year, aTestExecuted.DateTime.Month, aTestExecuted.DateTime.Day);

                    // Fills the days strictly between the previous drawn test and this one with
                    // zero bars. For example, a previous test on the 1st and this one on the 4th
                    // add zero bars for the 2nd and 3rd and advance barColPosition by 2. On the
                    // first pass, or for a same-day test, diff is −1 or 0 and nothing is added.
                    if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                    {
                        startDate = startDate.AddDays(1);

                        int diff = endDate.Subtract(startDate).Days;

                        // Each padded day adds one point to all four lists. The lists therefore
                        // stay the same length and aligned with bar positions.
                        while (diff > 0)
                        {
                            pointPairListXAxisCurVal = new XDate(startDate).XLDate;
                            startDate = startDate.AddDays(1);

                            elastoPointPairList.Add(pointPairListXAxisCurVal, 0);
                            statoPointPairList.Add(pointPairListXAxisCurVal, 0);
                            leftPointPairList.Add(pointPairListXAxisCurVal, 0);
                            rightPointPairList.Add(pointPairListXAxisCurVal, 0);

                            diff = endDate.Subtract(startDate).Days;

                            barColPosition++;
                        }

                    }

                    // Only tests that actually get a bar update the reference date for the next
                    // gap.
                    previousTestExecutedTime = aTestExecuted.DateTime;

                    // The X value is the ZedGraph date value of the test's full timestamp, while
                    // padded days use midnight.
                    pointPairListXAxisCurVal = (new XDate(aTestExecuted.DateTime)).XLDate;
                    curDevGraphCalendarDates.Add(new XDate(aTestExecuted.DateTime));

                    // In linear mode the padding keeps each bar position equal to the test's day
                    // offset from the first test. For example, tests on days 0 and 2 land at
                    // positions 0 and 2 with a zero bar at 1, which is what makes the same-day
                    // skip check above work.
                    testExecutedDict[barColPosition] = aTestExecuted;

                    barColPosition++;

                    // A missing action gets a 0 point so that all four lists still gain one point.
                    // Present scaled values are multiplied by 100; for example, 0.85 becomes 85.
                    if (aTestExecuted.ScaledActionValuesGroupedByParameter[aParameter.ParameterID].ContainsKey(elastoAction))
                    {
                        elastoPointPairList.Add(pointPairListXAxisCurVal, (double)(decimal)aTestExecuted.ScaledActionValuesGroupedByParameter[aParameter.ParameterID][elastoAction] * 100);
                    }
                    else
                    {
                        elastoPointPairList.Add(pointPairListXAxisCurVal, 0);
                    }

                    if (aTestExecuted.ScaledActionValuesGroupedByParameter[aParameter.ParameterID].ContainsKey(statoAction))
                    {
                        statoPointPairList.Add(pointPairListXAxisCurVal, (double)(decimal)aTestExecuted.ScaledActionValuesGroupedByParameter[aParameter.ParameterID][statoAction] * 100);
                    }
                    else
                    {
                        statoPointPairList.Add(pointPairListXAxisCurVal, 0);
                    }

                    if (aTestExecuted.ScaledActionValuesGroupedByParameter[aParameter.ParameterID].ContainsKey(leftAction))
                    {
                        leftPointPairList.Add(pointPairListXAxisCurVal, (double)(decimal)aTestExecuted.ScaledActionValuesGroupedByParameter[aParameter.ParameterID][leftAction] * 100);
                    }
                    else
                    {
                        leftPointPairList.Add(pointPairListXAxisCurVal, 0);
                    }

                    if (aTestExecuted.ScaledActionValuesGroupedByParameter[aParameter.ParameterID].ContainsKey(rightAction))
                    {
                        rightPointPairList.Add(pointPairListXAxisCurVal, (double)(decimal)aTestExecuted.ScaledActionValuesGroupedByParameter[aParameter.ParameterID][rightAction] * 100);
                    }
                    else
                    {
                        rightPointPairList.Add(pointPairListXAxisCurVal, 0);
                    }
                }

                // The bar-position-to-test map is published for ShowTestOnGraph and other readers.
                this._devGraphTestExecutedDict = testExecutedDict;

                // Date-as-ordinal places bars at consecutive positions and labels them with their
                // dates.
                MldDevGraphController.AxisType = AxisType.DateAsOrdinal;
                MldDevGraphController.XAxisLabel = LocalizationManager.Instance.Translate("Datum");

                // The Y label comes from the parameter's scaled-name text, with a fixed fallback
                // when no parameter is selected.
                if (CurrentDevGraphGraphParameter != null)
                {
                    MldDevGraphController.YAxisLabel = aParameter.FormattedParamNameScaledByMaxAlternative;
                }
                else
                {
                    MldDevGraphController.YAxisLabel = "Parameter";
                }

                // Y limits and the number of visible tests come from the default jump
                // configuration. Without one, the method throws after the point lists are built
                // and before anything is drawn.
                if (MldConstants.DEFAULT_JUMP_CONFIGURATION != null)
                {
                    MldDevGraphController.YMin = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileYMinAsInt;
                    MldDevGraphController.YMax = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileYMaxAsInt;
                    MldDevGraphController.AmountOfTestsToDisplay = MldConstants.DEFAULT_JUMP_CONFIGURATION.DevelopmentProfileTimeFrameSizeAsInt;
                }
                else
                {
                    throw new Exception("There is no default jump configuration in the database!");
                }

                // One bar series per action, in the fixed order elasto, stato, left, right. Each
                // has its colour, its aligned point list and a legend label.
                MldDevGraphBarItem leggedElastoBarObj = new MldDevGraphBarItem();
                leggedElastoBarObj.BarFillColor1 = MldConstants.MldColors.ELASTO_JUMP_COLOR;
                leggedElastoBarObj.PointPairList = elastoPointPairList;
                leggedElastoBarObj.BarLabelText = "beidbeinig elasto";

                MldDevGraphBarItem leggedStatoBarObj = new MldDevGraphBarItem();
                leggedStatoBarObj.BarFillColor1 = MldConstants.MldColors.STATO_JUMP_COLOR;
                leggedStatoBarObj.PointPairList = statoPointPairList;
                leggedStatoBarObj.BarLabelText = "beidbeinig stato";

                MldDevGraphBarItem leftBarObj = new MldDevGraphBarItem();
                leftBarObj.BarFillColor1 = MldConstants.MldColors.LEFT_JUMP_COLOR;
                leftBarObj.PointPairList = leftPointPairList;
                leftBarObj.BarLabelText = LocalizationManager.Instance.Translate("einbeinig links");

                MldDevGraphBarItem rightBarObj = new MldDevGraphBarItem();
                rightBarObj.BarFillColor1 = MldConstants.MldColors.RIGHT_JUMP_COLOR;
                rightBarObj.PointPairList = rightPointPairList;
                rightBarObj.BarLabelText = LocalizationManager.Instance.Translate("einbeinig rechts");

                // The bar list is replaced completely before drawing, so series from earlier
                // rebuilds do not accumulate.
                MldDevGraphController.MldBarItemLst.Clear();
                MldDevGraphController.MldBarItemLst.Add(leggedElastoBarObj);
                MldDevGraphController.MldBarItemLst.Add(leggedStatoBarObj);
                MldDevGraphController.MldBarItemLst.Add(leftBarObj);
                MldDevGraphController.MldBarItemLst.Add(rightBarObj);
                MldDevGraphController.DrawGraph();

                // Set again just before ShowTestOnGraph, which reads this field to locate the
                // current test's bar.
                _devGraphTestExecutedDict = testExecutedDict;
                ShowTestOnGraph();

                // A test date is collected only when its key is larger than every key seen before
                // in the enumeration. These dates become the bold days in the month calendar.
                int currentMaxResult = -1;
                List<DateTime> testDates = new List<DateTime>();

                foreach (KeyValuePair<int, TestExecutedEntity> aKeyPair in testExecutedDict)
                {
                    if (aKeyPair.Key > currentMaxResult)
                    {
                        currentMaxResult = aKeyPair.Key;
                        testDates.Add(aKeyPair.Value.DateTime);
                    }
                }

                // The calendar is cleared to null earlier, then given the new bold dates and
                // updated so they show.
                devGraphMonthCalendar.BoldedDates = testDates.ToArray();
                devGraphMonthCalendar.Update();

                // With tests present, all four shift buttons are enabled and given a white
                // background. The empty-list branch leaves them as they were.
                mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Enabled = true;
                mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Appearance.BackColor = Color.White;

                mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Enabled = true;
                mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Appearance.BackColor = Color.White;

                mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Enabled = true;
                mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Appearance.BackColor = Color.White;

                mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Enabled = true;
                mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Appearance.BackColor = Color.White;                
            }
        }

        /// <summary>
        /// Prepares the current test for printing by storing three images on it: the detail graph,
        /// the development profile and a base-jump image built from the executed actions. The same
        /// entity is returned. With no current test, it shows a message box and returns null.
        /// </summary>
        public override TestExecutedEntity GetTestExecutedPreparedForReport()
        {
			// Without a test, nothing is captured and the caller gets null.
			if ( CurrentTestExecuted == null )
			{
				MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestMsg"),
					LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

				return null;
            }

                System.Drawing.Size imageSize;
                System.Drawing.Size inchSize;

                // Target size for the detail graph image in the 254-per-inch unit used for the
                // conversion below.
                imageSize = new Size(1400, 580);
                // GraphicsUnitConverter.Convert rescales by the ratio of the two dpi values. With
                // GraphicsDpi.Pixel at 96, 1400 × 580 becomes about 529 × 219.
                inchSize = GraphicsUnitConverter.Convert(imageSize, 254, GraphicsDpi.Pixel);

                CurrentTestExecuted.MaxPerformanceGraphScreenshot = ZedGraphHelper.GetImageScaledAndPreparedForReport(
                    DetailGraphControl.MldGraphControl, inchSize.Width, inchSize.Height);

                // Minor ticks on the development graph are turned off before the capture and are
                // not turned back on afterwards.
                this.mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane.YAxis.MinorTic.IsAllTics = false;

                imageSize = new Size(1400, 430);
                inchSize = GraphicsUnitConverter.Convert(imageSize, 254, GraphicsDpi.Pixel);
                CurrentTestExecuted.DevelopmentProfileGraphScreenshot = ZedGraphHelper.GetImageScaledAndPreparedForReport(this.mldLoadedJumpDevelopmentGraphControl1.MldGraphControl,
                    inchSize.Width, inchSize.Height);

                // The third image is drawn from the test's executed action list, not copied from
                // an on-screen control.
                imageSize = new Size(1400, 800);
                inchSize = GraphicsUnitConverter.Convert(imageSize, 254, GraphicsDpi.Pixel);
                CurrentTestExecuted.MaxPerformanceGraphScreenshot2 = ZedGraphHelper.GetGraphImageForBaseJump(this.CurrentTestExecuted.ExecutedActionLstObj.InnerList, inchSize.Width, inchSize.Height);

            // The same entity is returned with the three images now attached.
            return CurrentTestExecuted;
        }

		#endregion //Methods Section

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // devGraphMonthCalendar
            // 
            this.devGraphMonthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.devGraphMonthCalendar_DateChanged);
            // 
            // MldBaseJumpControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MldBaseJumpControl";
            ((System.ComponentModel.ISupportInitialize)(this.devGraphUltraCalendarCombo)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer component container, disposed in Dispose when set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. The base class cleanup
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
