/*
 * Shows reactive jump results in two ZedGraph graphs: a detail graph and a development profile.
 * The detail graph plots one reactive index at 20, 40 and 60 cm for the current test, a reference
 * test and the group average. The development profile has one bar series per height across dated
 * tests. initializeTestControl loads the reactive jump test suite, embeds the detail graph
 * control, registers reactive index 1, reactive index 2 and T_ACC as used parameters, and draws
 * the empty layout through clearDetailGraph. The index radio button sets _detailGraphYAxisScaling,
 * which CurrentDetailGraphParameter, addTestExecutedCurves and the y range in updateDetailGraph
 * all read. GetTestExecutedPreparedForReport flips the radio buttons to capture both indices and
 * the development profile as images on the current test.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using ZedGraph;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.MLD.UI.Controls;

namespace BrivoNor.MLD.UI.Controls.ReactiveJump
{
    /// <summary>
    /// Specialises JumpControlBase for the reactive jump test by overriding its hooks: setup,
    /// clearing and redrawing the detail graph, filling the development profile, and preparing
    /// report images. The chosen y-axis index lives in _detailGraphYAxisScaling and is read by
    /// several of these methods, so it must be updated before they redraw.
    /// </summary>
    public class MldReactiveJumpControl : JumpControlBase
    {
        #region InitializeComponent

        #region Dispose

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release its own resources; when disposing is false only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Besides the layout settings, this attaches devGraphMonthCalendar_DateChanged to the
        /// calendar's DateChanged event. Both constructors call it exactly once before
        /// TranslateAllControls, so the handler is attached once per instance.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            //devGraphMonthCalendar
            // 
            this.devGraphMonthCalendar.DateChanged += new DateRangeEventHandler(devGraphMonthCalendar_DateChanged);
            // 
            // MldReactiveJumpControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MldReactiveJumpControl";
            ((System.ComponentModel.ISupportInitialize)(devGraphUltraCalendarCombo)).EndInit();
            this.ResumeLayout(false);
        }
 
        #endregion

        #endregion

        #region Class variables

        /// <summary>
        /// Designer container; it stays null unless components are added to it, which is why
        /// Dispose checks for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Enables judging by reactive index 1 or reactive index 2
        /// </summary>
        private DetailGraphYAxisScaling _detailGraphYAxisScaling = DetailGraphYAxisScaling.ReactiveIndex1;
        /// <summary>
        /// Backing field for DetailGraphControl, created on the first read of that property.
        /// clearDetailGraph reads this field directly, so it depends on the property having been
        /// read first; initializeTestControl does that before it calls clearDetailGraph.
        /// </summary>
        private MldReactiveJumpDetailGraphControl _detailGraphControl = null;

        /// <summary>
        /// background fill obj des mld graph steuerelements 
        /// des detailgraphs
        /// </summary>
        PolyObj _currentBackgroundFill = null;

        #region Const

        /// <summary>
        /// Static readonly, so Translate runs once when the type is first initialised, and the text
        /// then stays fixed for the rest of the process.
        /// </summary>
        private static readonly string REACTIVE_INDEX_1 = LocalizationManager.Instance.Translate ("Reaktivkraft Index 1");
        
        private static readonly string REACTIVE_INDEX_2 = LocalizationManager.Instance.Translate ("Reaktivkraft Index 2");

        #endregion

        /// <summary>
        /// Only these two values exist. CurrentDetailGraphParameter and addTestExecutedCurves throw
        /// for any other value, so adding one means extending both.
        /// </summary>
        private enum DetailGraphYAxisScaling
        {
            ReactiveIndex1,
            ReactiveIndex2
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MldReactiveJumpControl"/> class.
        /// </summary>
        /// <param name="mldPerson">The mld person.</param>
        public MldReactiveJumpControl(MldPerson mldPerson)
            : base(mldPerson)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="MldReactiveJumpControl"/> class.
        /// </summary>
        /// <param name="subGroup">The sub group.</param>
        public MldReactiveJumpControl(SubGroupEntity subGroup)
            : base(subGroup)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }

        #endregion

        #region protected override void initializeTestControl() override

        protected override void initializeTestControl()
        {
            // Loads the reactive jump test suite. ParameterGroupAverageDict and
            // updateDevelopmentProfileGraph build their TestExecutedFilter from CurrentTestSuite,
            // so it must be set before either of them runs.
            this.CurrentTestSuite = TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.REACTIVE_JUMP_TEST_SUITE);
            jumpConfigurationUltraButton.Enabled = false;
            // Reading DetailGraphControl creates the detail graph control on first access. This
            // step therefore also initialises _detailGraphControl, which clearDetailGraph later
            // reads directly.
            this.detailGraphControlPanel.Controls.Add(this.DetailGraphControl);
            this.DetailGraphControl.Dock = DockStyle.Fill;

            // Only the index 1 button is subscribed. The handler treats its unchecked state as
            // index 2, so a change made on either button is caught as long as checking one button
            // unchecks the other.
            this.DetailGraphControl.reactiveIndex1RadioButton.CheckedChanged += new EventHandler(reactiveIndex1RadioButton_CheckedChanged);
            
            // The load level selector, its label and its picture are hidden for this test.
            this.loadLevelComboBox.Visible = false;
            this.loadLevelLabel.Visible = false;
            this.loadLevelPictureBox.Visible = false;

            // Parameters offered in parameterComboBox, in this order: reactive index 1, reactive
            // index 2 and the T_ACC parameter.
            List<ParameterEntity> reactiveIndex1And2ParameterList = new List<ParameterEntity>();
            reactiveIndex1And2ParameterList.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_1_GUID));
            reactiveIndex1And2ParameterList.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_2_GUID));
            reactiveIndex1And2ParameterList.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_T_ACC_GUID));
            
            //In reactive jump control werden alle für den test benutzten parameter ausgelesen
            //damit später im refvergleich die zugehörigen gruppenparameter gesetz werden können
            UsedParametersList.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_1_GUID));
            UsedParametersList.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_2_GUID));
            UsedParametersList.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_T_ACC_GUID));

            this.parameterComboBox.Items.AddRange(reactiveIndex1And2ParameterList.ToArray());
            // The default selection is made before base.initializeTestControl(), so the combo box
            // already holds the three parameters and a selection when the base initialisation
            // runs.
            setDefaultParameterAsSelected();
            base.initializeTestControl();

            // Disabled again after the base initialisation as well as before it, so the
            // configuration button ends up disabled whatever the base step does to it.
            jumpConfigurationUltraButton.Enabled = false;
            // Starts with the empty detail layout; test and group curves appear only once
            // updateDetailGraph runs.
            this.clearDetailGraph();
        }

        #endregion

        #region public override Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> ParameterGroupAverageDict override

        /// <summary>
        /// Rebuilds the cached dictionary whenever it is null or lacks any of the three reactive
        /// parameters as a key, then returns the cache. The nesting is parameter, then performance
        /// filter, then action, then average. The setter forwards to the base property rather than
        /// writing the field here.
        /// </summary>
        public override Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> ParameterGroupAverageDict
        {
            get
            {
                // Example: a cache built earlier that holds only reactive index 1 fails the
                // reactive index 2 key check, so it is replaced by a fresh calculation over all
                // three parameters.
                if (this._parameterGroupAverageDict == null || ! this._parameterGroupAverageDict.ContainsKey (ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_1_GUID)) || ! this._parameterGroupAverageDict.ContainsKey (ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_2_GUID)) || !this._parameterGroupAverageDict.ContainsKey (ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_T_ACC_GUID)))
                {
                    List<ParameterEntity> parameterList = new List<ParameterEntity>();
                    parameterList.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_1_GUID));
                    parameterList.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_2_GUID));
                    parameterList.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_T_ACC_GUID));
                    // The as cast yields null when nothing, or something other than a
                    // PerformanceFilterEntity, is selected; that value is passed on to
                    // TestExecutedFilter unchanged.
                    PerformanceFilterEntity currentPerformanceFilter = this.performanceFilterComboBox.SelectedItem as PerformanceFilterEntity;
                    TestExecutedFilter testExecutedFilter = new TestExecutedFilter(currentPerformanceFilter, false, this.CurrentTestSuite);

                    // Replaces the whole cache. addGroupAverageValuesToDetailGraph later looks up
                    // the perfectly fit filter inside it and throws if that filter is missing.
                    this._parameterGroupAverageDict = this.CurrentMldPerson.CalculateGroupAverageValues(testExecutedFilter, parameterList);
                }

                return _parameterGroupAverageDict;
            }
            set
            {
                base.ParameterGroupAverageDict = value;
            }
        }

        #endregion

        #region private ParameterEntity CurrentDetailGraphParameter

        /// <summary>
        /// Maps the y-axis choice to its parameter through a fresh DAC lookup on every read.
        /// Callers check the result for null and fall back to a plain "Parameter" title. Throws for
        /// any enum value other than the two known ones.
        /// </summary>
        private ParameterEntity CurrentDetailGraphParameter
        {
            get
            {
                if (this._detailGraphYAxisScaling == DetailGraphYAxisScaling.ReactiveIndex1)
                {
                    return ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_1_GUID);
                }
                else if (this._detailGraphYAxisScaling == DetailGraphYAxisScaling.ReactiveIndex2)
                {
                    return ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_2_GUID);
                }
                else
                {
                    throw new Exception("unknown X Axis Scaling in addCurrentTestExecutedCurves method");
                }
            }
        }

        #endregion

        #region private void reactiveIndex1RadioButton_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Runs on every check change of the index 1 button, including the programmatic ones made
        /// in GetTestExecutedPreparedForReport. Checked selects index 1; unchecked selects index 2.
        /// </summary>
        private void reactiveIndex1RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DetailGraphControl.reactiveIndex1RadioButton.Checked)
            {
                this._detailGraphYAxisScaling = DetailGraphYAxisScaling.ReactiveIndex1;
            }
            else
            {
                this._detailGraphYAxisScaling = DetailGraphYAxisScaling.ReactiveIndex2;
            }

            // Redraws at once so that the curves, the y range and the title follow the new choice.
            this.updateDetailGraph();
        }

        #endregion

        #region public MldReactiveJumpDetailGraphControl DetailGraphControl

        /// <summary>
        /// Creates the detail graph control lazily and returns the same instance on every later
        /// read.
        /// </summary>
        public MldReactiveJumpDetailGraphControl DetailGraphControl
        {
            get
            {
                if (this._detailGraphControl == null)
                {
                    this._detailGraphControl = new MldReactiveJumpDetailGraphControl();
                }
                return this._detailGraphControl;
            }
        }

        #endregion

        #region protected clearDetailGraph override

        /// <summary>
        /// Resets the detail graph to its empty layout. It removes all objects and curves, sets
        /// titles and fonts, places the 20, 40 and 60 cm labels in axis coordinates, fixes the
        /// ranges and draws a stepped background area. Unlike updateDetailGraph, it adds no test,
        /// reference or group curve.
        /// </summary>
        protected override void clearDetailGraph()
        {
            // Reads the field directly, so DetailGraphControl must have been read at least once
            // before; otherwise this throws NullReferenceException.
            GraphPane myPane = this._detailGraphControl.MldGraphControl.GraphPane;

            myPane.GraphObjList.Clear();
            myPane.CurveList.Clear();
            myPane.IsFontsScaled = false;
            myPane.Border.IsVisible = false;
            myPane.Fill.Color = Color.WhiteSmoke;
            myPane.Title.Text = " ";
            myPane.Legend.FontSpec.Size = 12;
            myPane.XAxis.Title.Text = LocalizationManager.Instance.Translate("Fallhöhe[cm]");
            myPane.XAxis.Title.FontSpec.Size = 12;
            myPane.XAxis.Scale.FontSpec.Size = 12;

            // Here the y title is the parameter's own formatted name, whereas updateDetailGraph
            // builds a translated title from the radio button state.
            if (this.CurrentDetailGraphParameter != null)
            {
                myPane.YAxis.Title.Text = this.CurrentDetailGraphParameter.FormattedParamNameScaledByMaxAlternative;
            }
            else
            {
                myPane.YAxis.Title.Text = "Parameter";
            }

            myPane.YAxis.Title.FontSpec.Size = 12;
            myPane.YAxis.Scale.FontSpec.Size = 12;
            myPane.Chart.Fill.Color = Color.WhiteSmoke;

            // Axis-scale coordinates: the text is centred at x 20 and y 2.5 in data units, so its
            // position on screen moves whenever the axis ranges change.
            TextObj textObj1 = new TextObj("20 cm", 20, 2.5);
            textObj1.Location.CoordinateFrame = CoordType.AxisXYScale;
            textObj1.Location.AlignH = AlignH.Center;
            textObj1.Location.AlignV = AlignV.Center;
            textObj1.FontSpec.Family = "Arial";
            textObj1.FontSpec.Size = 36;
            textObj1.FontSpec.Border.IsVisible = false;
            textObj1.FontSpec.Fill.Color = Color.Transparent;
            myPane.GraphObjList.Add(textObj1);

            TextObj textObj2 = new TextObj("40 cm", 40, 7.5);
            textObj2.Location.CoordinateFrame = CoordType.AxisXYScale;
            textObj2.Location.AlignH = AlignH.Center;
            textObj2.Location.AlignV = AlignV.Center;
            textObj2.FontSpec.Family = "Arial";
            textObj2.FontSpec.Size = 36;
            textObj2.FontSpec.Border.IsVisible = false;
            textObj2.FontSpec.Fill.Color = Color.Transparent;
            myPane.GraphObjList.Add(textObj2);

            TextObj textObj3 = new TextObj("60 cm", 60, 12.5);
            textObj3.Location.CoordinateFrame = CoordType.AxisXYScale;
            textObj3.Location.AlignH = AlignH.Center;
            textObj3.Location.AlignV = AlignV.Center;
            textObj3.FontSpec.Family = "Arial";
            textObj3.FontSpec.Size = 36;
            textObj3.FontSpec.Border.IsVisible = false;
            textObj3.FontSpec.Fill.Color = Color.Transparent;
            myPane.GraphObjList.Add(textObj3);

            // Fixed ranges. The x range of 10 to 70 leaves a margin of 10 around the 20, 40 and 60
            // cm positions, and the y range of 10 to 40 equals the index 1 range used by
            // updateDetailGraph.
            myPane.XAxis.Scale.Min = 10;
            myPane.XAxis.Scale.Max = 70;
            myPane.YAxis.Scale.Min = 10;
            myPane.YAxis.Scale.Max = 40;

            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = true;

            // Horizontal zoom is disabled so that the heights stay at their fixed x positions.
            this._detailGraphControl.MldGraphControl.IsEnableHZoom = false;
            myPane.AxisChange();

            // The stepped curve rises from 5 to 10 at x 30 and from 10 to 15 at x 50, the
            // midpoints between the label positions, so each height sits on its own step. Each x
            // value appears twice, which makes the steps' edges vertical.
            double[] xaxisData = new double[7] { 0, 0, 30, 30, 50, 50, 70 };
            double[] yaxisDataMin = new double[7] { 0, 5, 5, 10, 10, 15, 15 };
            LineItem bins20Curve = myPane.AddCurve("", xaxisData, yaxisDataMin, Color.Transparent);
            bins20Curve.Symbol.IsVisible = false;
            // The line is transparent, and the three-colour gradient at 270 degrees fills the area
            // beneath it.
            bins20Curve.Line.Fill = new Fill(Color.PaleGreen, Color.LightGoldenrodYellow, Color.Tan, 270);
            this._detailGraphControl.MldGraphControl.Refresh();
        }
        #endregion

        #region protected override void updateDetailGraph()



        /// <summary>
        /// Rebuilds the detail graph from scratch. It clears the graph and adds the current test,
        /// reference test and, for non-guests, group average curves. It then sets titles, the y
        /// range for the chosen index, the height labels and a stepped background in chart-fraction
        /// coordinates, and finally redraws.
        /// </summary>
        protected override void updateDetailGraph()
        {
            GraphPane myPane = this.DetailGraphControl.MldGraphControl.GraphPane;

            myPane.GraphObjList.Clear();
            myPane.CurveList.Clear();
            myPane.IsFontsScaled = false;

            // Each curve is optional; with neither a current nor a reference test, only the group
            // average and the background are drawn.
            if (this.CurrentTestExecuted != null)
            {
                this.addTestExecutedCurves(myPane, this.CurrentTestExecuted);
            }
            if (this.CurrentReferenceTestExecuted != null)
            {
                this.addTestExecutedCurves(myPane, this.CurrentReferenceTestExecuted);
            }
            // Guests get no group average curve, so ParameterGroupAverageDict is not touched for
            // them here.
            if (this.CurrentMldPerson.PersonID != MldConstants.MldGuids.PERSON_GUEST_GUID)
            {
                this.addGroupAverageValuesToDetailGraph(myPane);
            }
            myPane.Border.IsVisible = false;
            myPane.Fill.Color = Color.WhiteSmoke;
            myPane.Title.Text = " ";
            myPane.Legend.FontSpec.Size = 12;
            myPane.XAxis.Title.Text = LocalizationManager.Instance.Translate("Fallhöhe[cm]");
            myPane.XAxis.Title.FontSpec.Size = 12;
            myPane.XAxis.Scale.FontSpec.Size = 12;
            myPane.XAxis.Scale.MajorStep = 20;
            if (this.CurrentDetailGraphParameter != null)
            {
                // The title is built from the radio button state, not from the parameter's name.
                // The parameter null check only decides between this title and the "Parameter"
                // fallback.
                myPane.YAxis.Title.Text = LocalizationManager.Instance.Translate("Reaktivkraftindex") + " " + (this.DetailGraphControl.reactiveIndex1RadioButton.Checked ? "1" : "2");
            }
            else
            {
                myPane.YAxis.Title.Text = "Parameter";
            }

            // Fixed y ranges per index: index 1 shows 10 to 40 with a major step of 5, and index 2
            // shows 30 to 90 with a major step of 10. Values outside these limits fall outside the
            // visible chart.
            if (this.DetailGraphControl.reactiveIndex1RadioButton.Checked)
            {
                myPane.YAxis.Scale.Min = 10;
                myPane.YAxis.Scale.Max = 40;
                myPane.YAxis.Scale.MajorStep = 5;
            }
            else
            {
                myPane.YAxis.Scale.Min = 30;
                myPane.YAxis.Scale.Max = 90;
                myPane.YAxis.Scale.MajorStep = 10;
            }

            myPane.YAxis.Title.FontSpec.Size = 12;
            myPane.YAxis.Scale.FontSpec.Size = 12;
            myPane.Chart.Fill.Color = Color.WhiteSmoke;

            // In XScaleYChartFraction, x is in axis units and y is a fraction of the chart height,
            // with 0 at the top and 1 at the bottom. The values 0.85, 0.6 and 0.35 therefore place
            // each label higher as the height grows, whatever the y range.
            TextObj textObj1 = new TextObj("20 cm", 20, 0.85f);
            textObj1.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            textObj1.Location.AlignH = AlignH.Center;
            textObj1.Location.AlignV = AlignV.Center;
            textObj1.FontSpec.Family = "Arial";
            textObj1.FontSpec.Size = 36;
            textObj1.FontSpec.Border.IsVisible = false;
            textObj1.FontSpec.Fill.Color = Color.Transparent;
            myPane.GraphObjList.Add(textObj1);

            TextObj textObj2 = new TextObj("40 cm", 40, 0.6f);
            textObj2.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            textObj2.Location.AlignH = AlignH.Center;
            textObj2.Location.AlignV = AlignV.Center;
            textObj2.FontSpec.Family = "Arial";
            textObj2.FontSpec.Size = 36;
            textObj2.FontSpec.Border.IsVisible = false;
            textObj2.FontSpec.Fill.Color = Color.Transparent;
            myPane.GraphObjList.Add(textObj2);

            TextObj textObj3 = new TextObj("60 cm", 60, 0.35f);
            textObj3.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            textObj3.Location.AlignH = AlignH.Center;
            textObj3.Location.AlignV = AlignV.Center;
            textObj3.FontSpec.Family = "Arial";
            textObj3.FontSpec.Size = 36;
            textObj3.FontSpec.Border.IsVisible = false;
            textObj3.FontSpec.Fill.Color = Color.Transparent;
            myPane.GraphObjList.Add(textObj3);

            // All three labels are put in the same z-order layer as the background polygon.
            textObj3.ZOrder = textObj2.ZOrder = textObj1.ZOrder = ZOrder.C_BehindChartBorder;

            myPane.XAxis.Scale.Min = 10;
            myPane.XAxis.Scale.Max = 70;

            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = true;

            // Uses the field directly; it is already set because DetailGraphControl was read at
            // the start of this method.
            this._detailGraphControl.MldGraphControl.IsEnableHZoom = false;
            myPane.AxisChange();

            // The polygon starts and ends on the bottom edge (fraction 1) and steps up at x 30 and
            // 50. Its top is at 0.7 over 10 to 30, at 0.45 over 30 to 50 and at 0.2 over 50 to 70.
            // Each label therefore sits 0.15 below its step's top, for example 0.6 against 0.45 at
            // 40 cm.
            PolyObj bins20To40PolyObj = new PolyObj();
            bins20To40PolyObj.Points = new PointD[9] 
            { 
                new PointD(10, 1),
                new PointD(10, 0.7f),
                new PointD(30, 0.7f),
                new PointD(30, 0.45f),
                new PointD(50, 0.45f),
                new PointD(50, 0.2f),
                new PointD(70, 0.2f),
                new PointD(70, 1),
                new PointD(0, 1)
            };

            // The gradient at 270 degrees uses the same three colours as the 20, 40 and 60 cm bars
            // of the development profile, which ties the two graphs together by colour.
            bins20To40PolyObj.Fill = new Fill(MldConstants.MldColors.REACTIVE20_JUMP_COLOR, MldConstants.MldColors.REACTIVE40_JUMP_COLOR, MldConstants.MldColors.REACTIVE60_JUMP_COLOR, 270);
            bins20To40PolyObj.Border.IsVisible = false;
            bins20To40PolyObj.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            bins20To40PolyObj.ZOrder = ZOrder.C_BehindChartBorder;
            myPane.GraphObjList.Add(bins20To40PolyObj);
            // Kept so showBackgroundFillOfMldGraphControl can toggle this polygon later; it is
            // replaced on every redraw.
            this._currentBackgroundFill = bins20To40PolyObj;

            // Recalculates the axes after all curves and objects are in place, then repaints the
            // control.
            this.DetailGraphControl.MldGraphControl.AxisChange();
            this.DetailGraphControl.MldGraphControl.Refresh();
        }

        #endregion

        #region private void addTestExecutedCurves(GraphPane myPane, TestExecutedEntity testExecuted)

        /// <summary>
        /// Averages the selected reactive index for the three reactive jump actions of one test and
        /// plots the averages at x 20, 40 and 60. The curve is styled as the current test or as the
        /// reference, depending on which one testExecuted matches by ID.
        /// </summary>
        private void addTestExecutedCurves(GraphPane myPane, TestExecutedEntity testExecuted)
        {
            PointPairList curve = new PointPairList();

            ParameterEntity reactiveIndex1Parameter = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_1_GUID);
            ParameterEntity reactiveIndex2Parameter = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_REACTIVE_INDEX_2_GUID);
            
            //reactive jump
            double reactiveJump0Cm = 0;
            double reactiveJump30Cm = 0;
            double reactiveJump60Cm = 0;
            if (this._detailGraphYAxisScaling == DetailGraphYAxisScaling.ReactiveIndex1)
            {
                // Action order matters here: entries 0, 1 and 2 of ReactiveJumpActionList end up
                // at x 20, 40 and 60 respectively.
                reactiveJump0Cm = testExecuted.CalculateAverageValueOfAction(TestSuiteEntity.ReactiveJumpActionList[0], reactiveIndex1Parameter, true);
                reactiveJump30Cm = testExecuted.CalculateAverageValueOfAction(TestSuiteEntity.ReactiveJumpActionList[1], reactiveIndex1Parameter, true);
                reactiveJump60Cm = testExecuted.CalculateAverageValueOfAction(TestSuiteEntity.ReactiveJumpActionList[2], reactiveIndex1Parameter, true);
            }
            else if (this._detailGraphYAxisScaling == DetailGraphYAxisScaling.ReactiveIndex2)
            {
                reactiveJump0Cm = testExecuted.CalculateAverageValueOfAction(TestSuiteEntity.ReactiveJumpActionList[0], reactiveIndex2Parameter, true);
                reactiveJump30Cm = testExecuted.CalculateAverageValueOfAction(TestSuiteEntity.ReactiveJumpActionList[1], reactiveIndex2Parameter, true);
                reactiveJump60Cm = testExecuted.CalculateAverageValueOfAction(TestSuiteEntity.ReactiveJumpActionList[2], reactiveIndex2Parameter, true);
            }
            else
            {
                throw new Exception("addTestExecutedCurves: Unknown _detailGraphYAxisScaling");
            }

            // A zero average counts as no data, and its point is left out, so the line joins the
            // neighbouring points directly. For example, averages of 25, 0 and 31 give only the
            // points (20, 25) and (60, 31).
            if (reactiveJump0Cm != 0)
            {
                // The third argument is the point's Z value, which is set equal to its x position.
                curve.Add(20, (double)reactiveJump0Cm, 20);
            }
            if (reactiveJump30Cm != 0)
            {
                curve.Add(40, (double)reactiveJump30Cm, 40);
            }
            if (reactiveJump60Cm != 0)
            {
                curve.Add(60, (double)reactiveJump60Cm, 60);
            }

            // Without a current test nothing is drawn, not even a reference curve, because the ID
            // checks below need CurrentTestExecuted.
            if (this.CurrentTestExecuted == null)
            {
                return;
            }

            // The ID match decides the styling: a blue solid line with circles for the current
            // test, and a red dash-dot line with diamonds for the reference. A test matching
            // neither gets no curve. When the current test does not match,
            // CurrentReferenceTestExecuted is dereferenced, so it must not be null at that point.
            if (testExecuted.TestExecutedID == this.CurrentTestExecuted.TestExecutedID)
            {
                LineItem performanceGraphLineItem =
                myPane.AddCurve(LocalizationManager.Instance.Translate("reaktivdynamisch"), curve, Color.Blue);
                performanceGraphLineItem.Symbol.Type = SymbolType.Circle;
                performanceGraphLineItem.Symbol.Size = 12;

                performanceGraphLineItem.Symbol.Fill.Type = FillType.GradientByZ;
                performanceGraphLineItem.Symbol.Fill =
                    new Fill(Color.LightBlue, Color.Blue);
                performanceGraphLineItem.Symbol.Fill.RangeMin = 30;
                performanceGraphLineItem.Symbol.Fill.RangeMax = 50;

                performanceGraphLineItem.Symbol.Border.Color = Color.Black;
                performanceGraphLineItem.Symbol.Border.Width = 2F;
                performanceGraphLineItem.Line.Width = 2F;
            }
            else if (testExecuted.TestExecutedID == this.CurrentReferenceTestExecuted.TestExecutedID)
            {
                LineItem performanceGraphLineItem =
                myPane.AddCurve(LocalizationManager.Instance.Translate("Referenz"), curve, Color.Red);
                performanceGraphLineItem.Symbol.Type = SymbolType.Diamond;
                performanceGraphLineItem.Symbol.Size = 12;
                performanceGraphLineItem.Symbol.Border.Width = 2F;

                performanceGraphLineItem.Symbol.Fill.Type = FillType.GradientByZ;
                performanceGraphLineItem.Symbol.Fill =
                    new Fill(Color.OrangeRed, Color.Red);
                performanceGraphLineItem.Symbol.Fill.RangeMin = 30;
                performanceGraphLineItem.Symbol.Fill.RangeMax = 50;
                performanceGraphLineItem.Line.Style = System.Drawing.Drawing2D.DashStyle.DashDot;

            }
            myPane.AxisChange();
        }

        #endregion

        #region private void addGroupAverageValuesToDetailGraph(GraphPane myPane)

        /// <summary>
        /// Draws the group's average for each reactive jump action as green squares with no
        /// connecting line. The values come from ParameterGroupAverageDict, which rebuilds itself
        /// if needed, for the current detail parameter under the perfectly fit performance filter.
        /// Throws if either key is absent.
        /// </summary>
        private void addGroupAverageValuesToDetailGraph(GraphPane myPane)
        {
            Dictionary<ActionEntity, decimal> groupAverageValues = null;

            if (this.ParameterGroupAverageDict.ContainsKey(this.CurrentDetailGraphParameter))
            {
                // The filter here is fixed to perfectly fit, independent of
                // performanceFilterComboBox, whose selection ParameterGroupAverageDict uses when
                // it rebuilds its cache.
                PerformanceFilterEntity performanceFilter = PerformanceFilterDAC.Instance.FindByPerformanceFilterID(PerformanceFilterEntity.PERFORMANCE_FILTER_PERFECTLY_FIT_GUID);
                if (this.ParameterGroupAverageDict[this.CurrentDetailGraphParameter].ContainsKey(performanceFilter))
                {
                    groupAverageValues = this.ParameterGroupAverageDict[this.CurrentDetailGraphParameter][performanceFilter];
                }
                else
                {
                    throw new Exception("addGroupAverageValuesToDetailGraph : performance filter not in the result dict");
                }
            }
            else
            {
                throw new Exception("if (ParameterGroupAverageDict.ContainsKey(CurrentDetailGraphParameter.ParameterID)) : ParameterGroupAverageDict has not been initialized");
            }

            List<ActionEntity> ReactiveJumpActions = TestSuiteEntity.ReactiveJumpActionList;

            PointPairList curve = new PointPairList();

            // Missing actions are skipped, so the group curve can have fewer than three points;
            // its positions match those in addTestExecutedCurves.
            if (groupAverageValues.ContainsKey(ReactiveJumpActions[0]))
            {
                curve.Add(20, (double)groupAverageValues[ReactiveJumpActions[0]]);
            }
            if (groupAverageValues.ContainsKey(ReactiveJumpActions[1]))
            {
                curve.Add(40, (double)groupAverageValues[ReactiveJumpActions[1]]);
            }
            if (groupAverageValues.ContainsKey(ReactiveJumpActions[2]))
            {
                curve.Add(60, (double)groupAverageValues[ReactiveJumpActions[2]]);
            }

            LineItem performanceGraphLineItem =
                myPane.AddCurve(LocalizationManager.Instance.Translate("Gruppenmittelwert"), curve, Color.DarkGreen);
            performanceGraphLineItem.Symbol.Type = SymbolType.Square;
            performanceGraphLineItem.Symbol.Size = (float)MldGlobalSettings.MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE;
            performanceGraphLineItem.Symbol.Border.Width = 2F;
            performanceGraphLineItem.Symbol.Fill = new Fill(Color.GreenYellow, Color.Green);
            performanceGraphLineItem.Line.IsVisible = false;

            myPane.AxisChange();
        }
        #endregion

        #region protected override void updateDevelomentProfileGraph() override

        /// <summary>
        /// Builds the development profile from all tests matching the performance filter, the
        /// profile radio button and the test suite, with values scaled by best value for
        /// UsedParametersList. For CurrentDevGraphGraphParameter it produces one bar series per
        /// reactive jump action, multiplied by 100. It records which test sits at each bar position
        /// in _devGraphTestExecutedDict, bolds the matching calendar days and enables the shift
        /// buttons.
        /// </summary>
        protected override void updateDevelopmentProfileGraph()
        {
            // Throws at once when there is no person, before any graph state changes.
            if (this.CurrentMldPerson == null)
            {
                throw new NullReferenceException("updateDevelopmentProfileGraph(): CurrentMldPerson == null");
            }

            TestExecutedFilter filter = new TestExecutedFilter(this.CurrenPerformanceFilter, this.showTestExecutedInProfileRadioButton.Checked, this.CurrentTestSuite);
            List<ActionEntity> reactiveJumpActionList = TestSuiteEntity.ReactiveJumpActionList;
            ActionEntity myReactiveJump20 = reactiveJumpActionList[0];
            ActionEntity myReactiveJump40 = reactiveJumpActionList[1];
            ActionEntity myReactiveJump60 = reactiveJumpActionList[2];
            List<TestExecutedEntity> allTestExecuteds = null;
            Dictionary<ParameterEntity, decimal> referenceGroupValues = new Dictionary<ParameterEntity, decimal>();
            allTestExecuteds = this.CurrentMldPerson.GetActionValuesScaledThroughBestValue(filter, UsedParametersList);


            // With no tests, the bold calendar days, the position map and the bars are cleared and
            // the empty graph is drawn; the shift buttons are left as they are.
            if (allTestExecuteds.Count == 0)
            {
                this.devGraphMonthCalendar.BoldedDates = null;
                _devGraphTestExecutedDict = new Dictionary<int, TestExecutedEntity>();
                this.MldDevGraphController.MldBarItemLst.Clear();
                this.MldDevGraphController.DrawGraph();
            }
            else
            {
                ParameterEntity devProfileParameter = CurrentDevGraphGraphParameter;
                // TempDateTime holds the date of the last test placed. Starting it at the first
                // test means the first pass in Linear mode finds no gap days.
                DateTime TempDateTime = allTestExecuteds[0].DateTime;
                DateTime beginDate = allTestExecuteds[0].DateTime;

                //der Informationsgehalt von TestExecuted ist mit dem von DateTime identisch
                //deshalb kann hier durch die DateTime implizit getestet werden, ob zwei TestExecuteds
                //am selben Tag gemacht worden; testExecuted ist ohne strenge Uhrzeit verglichbar
                Dictionary<int, TestExecutedEntity> newTestExecutedDict = new Dictionary<int, TestExecutedEntity>();
                int realPosition = 0;
                double xAsDouble = 0;

                //calendar
                this.devGraphMonthCalendar.BoldedDates = null;

                //data
                PointPairList reactiveHighPointPairList = new PointPairList();
                PointPairList reactiveMidPointPairList = new PointPairList();
                PointPairList reactiveLowPointPairList = new PointPairList();

                List<XDate> alleTagesAnzeigenXDatesMajorStep = new List<XDate>();

                DateTime xAxisHelpTempDateTime;
                DateTime xAxisHelpDateTime;
                foreach (TestExecutedEntity thirdJumpTestExecutedEntity in allTestExecuteds)
                {
                    // In Linear mode only the first test on each day is kept. The key is the
                    // number of calendar days since the first test, which is the bar position
                    // realPosition, gap days included.
                    if (newTestExecutedDict.ContainsKey(thirdJumpTestExecutedEntity.DateTime.Date.Subtract(beginDate.Date).Days) &&
                        (this._developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear))
                    {
                        continue;
                    }
                    // Tests with no values for the profile parameter are skipped entirely: they
                    // get no bar position and do not move TempDateTime.
                    if (!thirdJumpTestExecutedEntity.ScaledActionValuesGroupedByParameter.ContainsKey(devProfileParameter.ParameterID))
                    {
                        continue;
                    }


                    xAxisHelpTempDateTime = new DateTime(TempDateTime.Year, TempDateTime.Month, TempDateTime.Day);
                    xAxisHelpDateTime = new DateTime(thirdJumpTestExecutedEntity.DateTime.Year, 
                        thirdJumpTestExecutedEntity.DateTime.Month, thirdJumpTestExecutedEntity.DateTime.Day);

                    // Linear mode inserts a zero entry for each calendar day between the last
                    // placed test and this one. Example: for a last test on the 3rd and this one
                    // on the 6th, the helper starts at the 4th and counts 2 days. It adds zero
                    // entries for the 4th and 5th, and realPosition grows by 2 before this test is
                    // placed.
                    if (this._developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                    {
                        xAxisHelpTempDateTime = xAxisHelpTempDateTime.AddDays(1);
                        int AnzTage = xAxisHelpDateTime.Subtract(xAxisHelpTempDateTime).Days;
                        while (AnzTage > 0)
                        {
                            xAsDouble = new XDate(xAxisHelpTempDateTime).XLDate;
                            xAxisHelpTempDateTime = xAxisHelpTempDateTime.AddDays(1);
                            
                            reactiveHighPointPairList.Add(xAsDouble, 0);
                            reactiveMidPointPairList.Add(xAsDouble, 0);
                            reactiveLowPointPairList.Add(xAsDouble, 0);
                            
                            AnzTage = xAxisHelpDateTime.Subtract(xAxisHelpTempDateTime).Days;
                            
                            realPosition++;
                        }
                    }

                    TempDateTime = thirdJumpTestExecutedEntity.DateTime;
                    // XLDate is ZedGraph's double form of the date, used as the x value of this
                    // test's bars.
                    xAsDouble = new XDate(thirdJumpTestExecutedEntity.DateTime).XLDate;
                    alleTagesAnzeigenXDatesMajorStep.Add(new XDate(thirdJumpTestExecutedEntity.DateTime));
                    // Maps the bar position to its test so positions on the graph can be traced
                    // back to tests; the zero entries for gap days have no entry in this map.
                    newTestExecutedDict[realPosition] = thirdJumpTestExecutedEntity;
                    realPosition++;
                    
                    
                    // Every placed test adds a value to each series, zero when the action is
                    // missing, so the three lists stay equal in length and aligned by position.
                    // Scaled values are multiplied by 100, so 0.87 becomes 87.
                    if (thirdJumpTestExecutedEntity.ScaledActionValuesGroupedByParameter[devProfileParameter.ParameterID].ContainsKey(myReactiveJump20))
                    {
                        reactiveHighPointPairList.Add(xAsDouble, (double)thirdJumpTestExecutedEntity.ScaledActionValuesGroupedByParameter[devProfileParameter.ParameterID][myReactiveJump20] * 100);
                    }
                    else
                    {
                        reactiveHighPointPairList.Add(xAsDouble, 0);
                    }
                    if (thirdJumpTestExecutedEntity.ScaledActionValuesGroupedByParameter[devProfileParameter.ParameterID].ContainsKey(myReactiveJump40))
                    {
                        reactiveMidPointPairList.Add(xAsDouble, (double)thirdJumpTestExecutedEntity.ScaledActionValuesGroupedByParameter[devProfileParameter.ParameterID][myReactiveJump40] * 100);
                    }
                    else
                    {
                        reactiveMidPointPairList.Add(xAsDouble, 0);
                    }
                    if (thirdJumpTestExecutedEntity.ScaledActionValuesGroupedByParameter[devProfileParameter.ParameterID].ContainsKey(myReactiveJump60))
                    {
                        reactiveLowPointPairList.Add(xAsDouble, (double)thirdJumpTestExecutedEntity.ScaledActionValuesGroupedByParameter[devProfileParameter.ParameterID][myReactiveJump60] * 100);
                    }
                    else
                    {
                        reactiveLowPointPairList.Add(xAsDouble, 0);
                    }
                }

                _devGraphTestExecutedDict = newTestExecutedDict;

                // DateAsOrdinal places points by their order rather than by their date value,
                // which is why Linear mode needs the zero entries for gap days.
                MldDevGraphController.AxisType = AxisType.DateAsOrdinal;
                MldDevGraphController.CurrentGraphPane.YAxis.Scale.MinorStepAuto = false;
                MldDevGraphController.CurrentGraphPane.YAxis.Scale.MinorStep = 5;

                MldDevGraphController.XAxisLabel = "";
                if (this.CurrentDevGraphGraphParameter != null)
                {
                    MldDevGraphController.YAxisLabel = devProfileParameter.FormattedParamNameScaledByMaxAlternative;
                }
                else
                {
                    MldDevGraphController.YAxisLabel = "Parameter";
                }
                // The y limits and the number of tests shown come from the default jump
                // configuration. Without it the method throws, after the position map has already
                // been replaced.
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

                #region bar item 20 cm

                // One bar item per action, in the same order as the lists: 20 cm uses entry 0, 40
                // cm entry 1 and 60 cm entry 2. Each bar uses the colour of its band in the detail
                // graph background.
                MldDevGraphBarItem barItem20 = new MldDevGraphBarItem();
                barItem20.BarFillColor1 = MldConstants.MldColors.REACTIVE20_JUMP_COLOR;
                barItem20.PointPairList = reactiveHighPointPairList;
                barItem20.BarLabelText = ("Reactive Jump 20cm");

                #endregion

                #region bar item 40 cm

                MldDevGraphBarItem barItem40 = new MldDevGraphBarItem();
                barItem40.BarFillColor1 = MldConstants.MldColors.REACTIVE40_JUMP_COLOR;
                barItem40.PointPairList = reactiveMidPointPairList;
                barItem40.BarLabelText = ("Reactive Jump 40cm");

                #endregion

                #region bar item 60 cm

                MldDevGraphBarItem barItem60 = new MldDevGraphBarItem();
                barItem60.BarFillColor1 = MldConstants.MldColors.REACTIVE60_JUMP_COLOR;
                barItem60.PointPairList = reactiveLowPointPairList;
                barItem60.BarLabelText = ("Reactive Jump 60cm");

                #endregion

                #region insert bar items to droping height graph

                // Cleared first so that repeated updates replace the three bars rather than add
                // more.
                MldDevGraphController.MldBarItemLst.Clear();

                MldDevGraphController.MldBarItemLst.Add(barItem20);
                MldDevGraphController.MldBarItemLst.Add(barItem40);
                MldDevGraphController.MldBarItemLst.Add(barItem60);

                #endregion

                // use MldGraphController
                MldDevGraphController.DrawGraph();

                _devGraphTestExecutedDict = newTestExecutedDict;
                // Collects the date of each entry whose key is larger than every key seen before
                // it; these dates become the bold days in devGraphMonthCalendar.
                int max = -1;
                List<DateTime> beachteTage = new List<DateTime>();
                foreach (KeyValuePair<int, TestExecutedEntity> item in newTestExecutedDict)
                {
                    if (item.Key > max)
                    {
                        max = item.Key;
                        beachteTage.Add(item.Value.DateTime);
                    }
                }

                devGraphMonthCalendar.BoldedDates = beachteTage.ToArray();
                devGraphMonthCalendar.Update();


                // With data present, all four shift buttons are enabled and given a white
                // background.
                this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Enabled = true;
                this.mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Appearance.BackColor = System.Drawing.Color.White;
                this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Enabled = true;
                this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Appearance.BackColor = System.Drawing.Color.White;

                this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Enabled = true;
                this.mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Appearance.BackColor = System.Drawing.Color.White;
                this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Enabled = true;
                this.mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Appearance.BackColor = System.Drawing.Color.White;
            }
        }
        #endregion

        #region public override TestExecutedEntity GetTestExecutedPreparedForReport() override

        /// <summary>
        /// Name of the development profile parameter; reading it throws NullReferenceException when
        /// CurrentDevGraphGraphParameter is null.
        /// </summary>
        private string CurrentDevelopmentProfileYAxisTitle
        {
            get
            {
                return this.CurrentDevGraphGraphParameter.Name;
            }
        }

        /// <summary>
        /// Prepares the current test for a report. It captures the detail graph once for each
        /// reactive index, plus the development profile, stores the images on CurrentTestExecuted
        /// and returns that test. Shows a message box and returns null when no test is selected.
        /// </summary>
        public override TestExecutedEntity GetTestExecutedPreparedForReport()
        {
            if (this.CurrentTestExecuted == null)
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestMsg"), LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestCaption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }

            #region Detail graph

            Image reactiveIndex1Image = null;
            Image reactiveIndex2Image = null;
            Size detailGraphPrintSizeInPixel = new Size(1400, 350);
            // Converts from tenths of a millimetre to pixels, so 1400 by 350 stands for an area of
            // 140 mm by 35 mm; the result is the image size passed to the capture helper.
            Size detailGraphPrintSizeInPoints = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(detailGraphPrintSizeInPixel, DevExpress.XtraPrinting.GraphicsDpi.TenthsOfAMillimeter, DevExpress.XtraPrinting.GraphicsDpi.Pixel);

            // Minor tics are turned off and the y title font is shrunk to 10 for the capture; the
            // original title size is saved and restored at the end.
            this.DetailGraphControl.MldGraphControl.GraphPane.YAxis.MinorTic.IsAllTics = false;
            float originalDetailGraphYAxisTitleSize = this.DetailGraphControl.MldGraphControl.GraphPane.YAxis.Title.FontSpec.Size;
            this.DetailGraphControl.MldGraphControl.GraphPane.YAxis.Title.FontSpec.Size = 10;


            // The index shown on screen is captured first, then the other one after switching the
            // radio buttons. The switch fires reactiveIndex1RadioButton_CheckedChanged, which
            // updates _detailGraphYAxisScaling and redraws before the explicit updateDetailGraph
            // call. The final pair of assignments restores the user's selection, which fires the
            // handler again and redraws the original index.
            if (this._detailGraphYAxisScaling == DetailGraphYAxisScaling.ReactiveIndex1)
            {
                reactiveIndex1Image = ZedGraphHelper.GetImageScaledAndPreparedForReport(
                        this.DetailGraphControl.MldGraphControl, detailGraphPrintSizeInPoints.Width,
                        detailGraphPrintSizeInPoints.Height);
                this.DetailGraphControl.reactiveIndex2RadioButton.Checked = true;
                this.DetailGraphControl.reactiveIndex1RadioButton.Checked = false;
                this.DetailGraphControl.MldGraphControl.GraphPane.YAxis.MinorTic.IsAllTics = false;
                this.updateDetailGraph();
                // updateDetailGraph sets the title size back to 12, so it is reduced to 10 again
                // before the second capture.
                this.DetailGraphControl.MldGraphControl.GraphPane.YAxis.Title.FontSpec.Size = 10;
                reactiveIndex2Image = ZedGraphHelper.GetImageScaledAndPreparedForReport(
                        this.DetailGraphControl.MldGraphControl, detailGraphPrintSizeInPoints.Width,
                        detailGraphPrintSizeInPoints.Height);
                this.DetailGraphControl.reactiveIndex2RadioButton.Checked = false;
                this.DetailGraphControl.reactiveIndex1RadioButton.Checked = true;
            }
            else if (this._detailGraphYAxisScaling == DetailGraphYAxisScaling.ReactiveIndex2)
            {
                reactiveIndex2Image = ZedGraphHelper.GetImageScaledAndPreparedForReport(
                        this.DetailGraphControl.MldGraphControl, detailGraphPrintSizeInPoints.Width,
                        detailGraphPrintSizeInPoints.Height);
                this.DetailGraphControl.MldGraphControl.GraphPane.YAxis.Title.FontSpec.Size = originalDetailGraphYAxisTitleSize;
                this.DetailGraphControl.reactiveIndex1RadioButton.Checked = true;
                this.DetailGraphControl.reactiveIndex2RadioButton.Checked = false;
                this.DetailGraphControl.MldGraphControl.GraphPane.YAxis.MinorTic.IsAllTics = false;
                this.updateDetailGraph();
                this.DetailGraphControl.MldGraphControl.GraphPane.YAxis.Title.FontSpec.Size = 10;
                reactiveIndex1Image = ZedGraphHelper.GetImageScaledAndPreparedForReport(
                        this.DetailGraphControl.MldGraphControl, detailGraphPrintSizeInPoints.Width,
                        detailGraphPrintSizeInPoints.Height);
                this.DetailGraphControl.MldGraphControl.GraphPane.YAxis.Title.FontSpec.Size = originalDetailGraphYAxisTitleSize;
                this.DetailGraphControl.reactiveIndex2RadioButton.Checked = true;
                this.DetailGraphControl.reactiveIndex1RadioButton.Checked = false;
            }
            else
            {
                reactiveIndex1Image = ZedGraphHelper.GetImageScaledAndPreparedForReport(
                        this.DetailGraphControl.MldGraphControl,
                        detailGraphPrintSizeInPoints.Width,
                        detailGraphPrintSizeInPoints.Height);
            }

            this.DetailGraphControl.MldGraphControl.GraphPane.YAxis.Title.FontSpec.Size = originalDetailGraphYAxisTitleSize;
            // The first screenshot always holds index 1 and the second index 2, whichever index
            // was on screen.
            this.CurrentTestExecuted.MaxPerformanceGraphScreenshot = reactiveIndex1Image;
            this.CurrentTestExecuted.MaxPerformanceGraphScreenshot2 = reactiveIndex2Image;

            #endregion

            #region Development profile graph

            // The same conversion for the development profile: 1400 by 500 tenths of a millimetre,
            // an area of 140 mm by 50 mm.
            Size developmentGraphPrintSizeInPixel = new Size(1400, 500);
            Size developmentGraphPrintSizeInPoints = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(developmentGraphPrintSizeInPixel, DevExpress.XtraPrinting.GraphicsDpi.TenthsOfAMillimeter, DevExpress.XtraPrinting.GraphicsDpi.Pixel);

            this.mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane.YAxis.MinorTic.IsAllTics = false;
            float originalYMajorTicSize = this.mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane.YAxis.MajorTic.Size;
            string originalYLabel = this.mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane.YAxis.Title.Text;
            // For the capture, the y title is replaced with a fixed, translated two-line title
            // naming reactive index 1; the original text is put back right after.
            this.mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane.YAxis.Title.Text = LocalizationManager.Instance.Translate("Reaktivkraftindex") + " 1" + Environment.NewLine + LocalizationManager.Instance.Translate("% des Bestwertes");
            
            this.CurrentTestExecuted.DevelopmentProfileGraphScreenshot = (Image)ZedGraphHelper.GetImageScaledAndPreparedForReport(
                    this.mldLoadedJumpDevelopmentGraphControl1.MldGraphControl,
                    developmentGraphPrintSizeInPoints.Width,
                    developmentGraphPrintSizeInPoints.Height);
            this.mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane.YAxis.Title.Text = originalYLabel;
            // Both the title and the major tic size go back to the values read before the capture.
            this.mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane.YAxis.MajorTic.Size = originalYMajorTicSize;

            #endregion

            return this.CurrentTestExecuted;
        }

        #endregion

        /// <summary>
        /// Shows or hides the fill of the background polygon from the last updateDetailGraph and
        /// repaints; it does nothing before the first redraw. The border is set visible whether the
        /// fill is being shown or hidden.
        /// </summary>
        private void showBackgroundFillOfMldGraphControl(bool show)
        {
            if (this._currentBackgroundFill != null)
            {
                this._currentBackgroundFill.Fill.IsVisible = show;
                this._currentBackgroundFill.Border.IsVisible = true;

                this._detailGraphControl.MldGraphControl.Refresh();
            }
        }
    }
}
