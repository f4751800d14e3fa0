/*
 * A measuring-screen user control that takes one executed action through display states. The
 * states are Initial, ActionStarted, InitialTestDone, InvalidLoad, TestCompleted and Jumped, and
 * each one drives the robot lights, labels, buttons and measurement widgets. State changes go
 * through CurrentCommonMeasureControlState, which calls the virtual setControlState only when the
 * value differs. Showing or hiding the two measurement widgets starts or stops background threads,
 * which write back to the UI with Invoke. LoadControl binds the three parameter compare controls
 * and works out a comparison value for the control parameter, and RemoveAllEvents saves the chosen
 * parameters back onto the action. Advices are evaluated through FormulaEngine, curves can be
 * exported to CSV, and a load table slides out from the left.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.MLD.UI.Controls.Measure;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.MLD.UI.Properties;
using BrivoNor.UIFramework;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

#endregion

namespace BrivoNor.MLD.UI.Controls.Measurement
{
    /// <summary>
    /// Shows the measuring state, the load table and the advices of the current executed action
    /// </summary>
    public class MeasureControl : MeasureControlBase
    {
        /// <summary>
        /// Backed by _expectedAngle. LoadControl fills it only while it is null, so a value set
        /// before LoadControl is kept. angleIsInTolerance reads .Value, so the angle must be set
        /// before that method is called.
        /// </summary>
        public virtual int? ExpectedAngle
        {
            get
            {
                return _expectedAngle;
            }
            set
            {
                _expectedAngle = value;
            }
        }

        #region fields

        /// <summary>
        /// Inclusive bound used by angleIsInTolerance. With an expected angle of 40, every angle
        /// from 35 to 45 passes.
        /// </summary>
        public static readonly int AngleTolerance = 5; //px

        private static object _syncObject = new object();

        /// <summary>
        /// Loop flag for the weight polling thread. mldBodyWeightControl1_VisibleChanged sets it
        /// true when polling should run and false otherwise. The worker also clears it when its
        /// Invoke fails.
        /// </summary>
        protected bool _doUpdateWeight = false;

        /// <summary>
        /// Width of the slide-out load table panel, and the distance the picture box moves on
        /// rollout. The designer also uses it for the panel width.
        /// </summary>
        private const int LOADTABLEMAXWIDTH = 145;
        
        protected int? _expectedAngle = null;

        private TestExecutionForm _testExecutionForm = null;

        /// <summary>
        /// Holds at most one measuring thread. startMeasuringThread creates one only while this is
        /// null, and abortMeasuringThread always resets it to null.
        /// </summary>
        private Thread _measuringThread = null;
        /// <summary>
        /// Set true by startMeasuringThread. abortMeasuringThread sets it false before it waits on
        /// the thread.
        /// </summary>
        protected bool _measure = true;

        private EventWaitHandle _parameterCompareControlsLoadedWaitHandle = new AutoResetEvent(false);
        /// <summary>
        /// RemoveAllEvents joins this thread if it is still alive, aborts it and then clears the
        /// reference.
        /// </summary>
        private Thread _loadParameterCompareControlThread = null;

        /// <summary>
        /// Its default value is Initial (0), the same value the constructor assigns.
        /// </summary>
        private CommonMeasureControlStateEnum _currentCommonMeasureControlState;
        /// <summary>
        /// Replaced by a new instance on every click of the raw-data button.
        /// </summary>
        private ValidActionChooserForm _validActionChooserForm;

        #endregion

        #region designer fields

        private IContainer components = null;
        private Panel advicePanel;
        private VerticalTextControl controlVerticalTextControl;
        private VerticalTextControl powerVerticalTextControl;
        private HorizontalTextControl definedExecutionTypeTextControl;
        private HorizontalTextControl definedJumpTypeTextControl;
        private Panel linePanel2;
        private Panel linePanel1;
        private BindingSource referenceExecutedActionBS;
        protected Panel advicesPanel;
        private FlowLayoutPanel advicesFlowLayoutPanel;
        private Label adviseLabel;
        protected Label executedLabel;
        private Label definedLabel;
        /// <summary>
        /// Power parameter 2, shown as a percentage comparison.
        /// </summary>
        protected ParameterCompareControl parameterCompareControl3;
        /// <summary>
        /// Power parameter 1, shown as a percentage comparison.
        /// </summary>
        protected ParameterCompareControl parameterCompareControl2;
        /// <summary>
        /// Control parameter, shown as an absolute comparison. LoadControl adds the SPOS comparison
        /// value to this control, and advice clicks select parameters in it.
        /// </summary>
        protected ParameterCompareControl parameterCompareControl1;
        private MeasureRobotControl measureRobotControl1;
        private VerticalTextControl measureVerticalTextControl;
        /// <summary>
        /// Its VisibleChanged handler starts or stops the measuring thread, so setControlState
        /// controls that thread by showing or hiding this widget.
        /// </summary>
        protected MldRightMeasuringPlateBalanceControl mldRightMeasuringPlateBalanceControl;
        /// <summary>
        /// Its VisibleChanged handler starts the weight polling thread in the ActionStarted and
        /// InvalidLoad states.
        /// </summary>
        protected MldBodyWeightControl mldBodyWeightControl1;
        private MeasureRobotControl measureRobotControl2;
        private Label weightLabel;
        private Button openValidObjectsButton;
        private Panel loadTablePanel;
        private GroupBox loadTableGroupBox;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label mldPlateNameLabel;
        private Label targetWeightLabel;
        private Label guidanceName;
        private Label targetWeightPercentLabel;
        public Panel measurementPanel;
        /// <summary>
        /// Clicking it toggles the load table in and out.
        /// </summary>
        public PictureBox loadTablePictureBox;
        public Button setReferenceButton;
        protected HorizontalTextControl executedExecutionTypeTextControl;

        #endregion

        #region methods

        /// <summary>
        /// Inclusive comparison: |angle − ExpectedAngle| ≤ 5. With 40 expected, 45 gives true and
        /// 45.5 gives false. If ExpectedAngle is null, .Value throws InvalidOperationException.
        /// </summary>
        protected bool angleIsInTolerance(double angle)
        {
            return Math.Abs(angle - ExpectedAngle.Value) <= AngleTolerance;
        }
        #endregion

        #region construction

        /// <summary>
        /// Builds the designer layout and nothing else. It sets no state, adds no load table rows
        /// and registers no algorithm handlers.
        /// </summary>
        public MeasureControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runtime constructor. The order matters: state, the parameter list, the load table,
        /// handlers and translation all come before the device name is appended.
        /// </summary>
        public MeasureControl(TestExecutionForm testExecutionForm)
        {
            InitializeComponent();

            // With no database environment the constructor stops after the layout. The form is
            // then not stored, no load table rows exist and no handlers are registered.
            if (GlobalDBEnvironment.Instance.Count <= 0)
                return;

            // The field already holds Initial, so this assignment does not call setControlState.
            // The first full layout is applied by LoadControl instead.
            CurrentCommonMeasureControlState = CommonMeasureControlStateEnum.Initial;

            // The compare controls read the shared parameter list when they load.
            ParameterCompareControl.LoadAllParameters();
            
            // Adds the load table rows before translation runs over the control tree.
            initLoadTable();

            Load += MeasureControl_Load;

            _testExecutionForm = testExecutionForm;

            // The base version always throws, so every subclass built through this constructor
            // must override it without calling base.
            registerAlgorithmEventHandlers();

            // Runs before the device name is appended, so Translate sees only the label's designer
            // text and never the device name.
            TranslateAllControls(this);

            // Appends the device's localized name after the already translated prefix.
            mldPlateNameLabel.Text += " " + DriverBootStrapper.Instance.DeviceEntity.LocalizedName;
        }
        #endregion

        #region events

        private void MeasureControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This method should point through to all Register/UnregisterAlgorithmEvent() methods of the Algorithm Object
        /// </summary>
        protected virtual void registerAlgorithmEventHandlers()
        {
            // Reached only when a subclass has not overridden the method. The message names the
            // concrete type.
            throw new NotImplementedException("Implement for type " + this.GetType().ToString());
        }

        /// <summary>
        /// Saves the currently chosen ExecutedAction's resultCurves to a CSV file
        /// </summary>
        protected void export()
        {
            // Read once, so all three branches check the same entity.
            var executedActionEntityObj = CurrentExecutedActionObj;

            if (executedActionEntityObj == null)
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("Es ist keine Aktion ausgewählt."), LocalizationManager.Instance.Translate("Fehler beim Export"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (executedActionEntityObj.ResultCurves == null)
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("Die gewählte Aktion besitzt keine Rohdaten."), LocalizationManager.Instance.Translate("Fehler beim Export"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var tmpByteArray = executedActionEntityObj.ResultCurves;
                // Decodes the stored bytes before the dialog opens. A decoding failure happens
                // outside the try below and is not caught here.
                var tmpCurveContainer = GraphUtil.CurveContainerFromByteArray(executedActionEntityObj.ResultCurves);

                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = LocalizationManager.Instance.Translate("Graph Daten exportieren");
                saveFileDialog.Filter = "CSV (*.csv)|*.csv";
                // Allows the user to type the name of a file that does not exist yet.
                saveFileDialog.CheckFileExists = false;

                StreamWriter sw = null;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The append flag is false, so an existing file is overwritten.
                        sw = new StreamWriter(saveFileDialog.FileName, false);
                        // One row per curve: the name, then ";" and each sample. A curve "Fz" with
                        // data [1.5, 2] becomes "Fz;1.5;2". ToString follows the current culture,
                        // so under a German culture the row reads "Fz;1,5;2".
                        for (int i = 0; i < tmpCurveContainer.CurveLst.Count; i++)
                        {
                            sw.Write(tmpCurveContainer.CurveLst[i].Name);

                            for (int j = 0; j < tmpCurveContainer.CurveLst[i].Data.Length; j++)
                            {
                                sw.Write(";" + tmpCurveContainer.CurveLst[i].Data[j].ToString());
                            }

                            // Ends each curve row with the writer's newline sequence.
                            sw.Write(sw.NewLine);
                        }

                        // Closes the file before offering to open it, so the shell sees a complete
                        // file.
                        sw.Close();

                        var res = MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlShowExportFileMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlShowExportFileCaption"),
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        // Process.Start on a file path opens it with the application associated
                        // with .csv. A failure there raises Win32Exception, which gets its own
                        // message below.
                        if (res == DialogResult.Yes)
                        {
                            Process.Start(saveFileDialog.FileName);
                        }
                    }
                    catch (IOException ex)
                    {
                        MessageBox.Show("Fehler beim Schreiben der Datei!\n\n" + ex.Message, "Fehler beim Schreiben",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        MessageBox.Show("Fehler beim Schreiben der Datei!\n\n" + ex.Message, "Fehler beim Schreiben",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (System.ComponentModel.Win32Exception ex)
                    {
                        MessageBox.Show("Die Datei konnte nicht geöffnet werden.\n\n" + ex.Message, "Fehler beim Öffnen",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (sw != null)
                        {
                            sw.Close();
                        }
                    }
                }
                // Disposed after the dialog, whether or not a file was written.
                saveFileDialog.Dispose();
            }
        }

        /// <summary>
        /// Sets the flag on every call, but creates a new thread only when none is stored. A second
        /// call while a thread exists starts nothing new.
        /// </summary>
        protected void startMeasuringThread()
        {
            _measure = true;
            if (_measuringThread == null)
            {
                _measuringThread = new Thread(measuringThread);
                _measuringThread.Start();
            }

        }

        /// <summary>
        /// Callable from worker threads. Invoke blocks until the UI thread has applied the text.
        /// </summary>
        protected void setMeasureRobotControl1TextIfLightIsOn(string text)
        {
            if (measureRobotControl1.InvokeRequired)
                measureRobotControl1.Invoke((MethodInvoker)(() => measureRobotControl1.TextIfLightIsOn = text));
            else
                measureRobotControl1.TextIfLightIsOn = text;
        }

        /// <summary>
        /// Same marshalling as the light-on setter, for the text shown when the light is off.
        /// </summary>
        protected void setMeasureRobotControl1TextIfLightIsOff(string text)
        {
            if (measureRobotControl1.InvokeRequired)
                measureRobotControl1.Invoke((MethodInvoker)(() => measureRobotControl1.TextIfLightIsOff = text));
            else
                measureRobotControl1.TextIfLightIsOff = text;
        }

        /// <summary>
        /// Clears _measure first, then gives the thread up to 500 ms to finish on its own before
        /// calling Abort. Exceptions from Abort are shown in a message box, not rethrown. The
        /// reference is cleared in every case, so the next start creates a fresh thread.
        /// </summary>
        protected void abortMeasuringThread()
        {
            _measure = false;
            if (_measuringThread != null)
            {
                _measuringThread.Join(500);
                try
                {
                    _measuringThread.Abort();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "abortMeasuringThread() Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            _measuringThread = null;
        }

        private void mldRightMeasuringPlateBalanceControl_VisibleChanged(object sender, EventArgs e)
        {
            // Shown in the InitialTestDone and InvalidLoad states. Hidden in the Initial,
            // ActionStarted and TestCompleted states.
            if (mldRightMeasuringPlateBalanceControl.Visible)
            {
                // The thread is started only when at least one database environment is registered.
                if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
                    startMeasuringThread();
            }
            else abortMeasuringThread();

        }

        /// <summary>
        /// Calls from other threads re-enter on the UI thread through Invoke and then return. On
        /// the UI thread it runs the base update and then refreshes all three compare controls.
        /// </summary>
        public override void UpdateMeasureControl()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)UpdateMeasureControl);
                return;
            }
            else
            {
                base.UpdateMeasureControl();
                parameterCompareControl1.UpdateControl();
                parameterCompareControl2.UpdateControl();
                parameterCompareControl3.UpdateControl();
            }
        }

        /// <summary>
        /// Advice labels built in updateAdvicePanel carry their AdviceEntity in Tag. A click
        /// selects the advice's first parameter in the control comparison. An advice with no
        /// parameters does nothing.
        /// </summary>
        private void AdviceLabel_Click(object sender, EventArgs e)
        {
            var tmpLabel = sender as Label;
            if (tmpLabel != null)
            {
                var tmpAdviceEntity = tmpLabel.Tag as AdviceEntity;
                if (tmpAdviceEntity != null)
                {
                    if (tmpAdviceEntity.AdviceParameterLstObj.Count > 0)
                    {
                        parameterCompareControl1.SetCurrentParameterOrDefault(tmpAdviceEntity.AdviceParameterLstObj[0].ParameterObj);
                    }
                }
            }
        }

        #endregion

        #region overrides

        /// <summary>
        /// Runs the steps in order: bind the compare controls, pick the default control parameter,
        /// set the expected angle, find the SPOS comparison value, pick the power parameters, then
        /// lay out the Initial state.
        /// </summary>
        public override void LoadControl()
        {
            parameterCompareControl1.BsCurrentExecutedAction = executedActionEntityBindingSource;
            parameterCompareControl2.BsCurrentExecutedAction = executedActionEntityBindingSource;
            parameterCompareControl3.BsCurrentExecutedAction = executedActionEntityBindingSource;

            parameterCompareControl1.SetCurrentParameterOrDefault(ActionObj.DefaultForControlParameterObj);

            decimal? controlModePosValue = null;

            // CurrentExecutedActionObj and its TestExecutedObj are dereferenced without checks, so
            // both must be present before LoadControl runs.
            if (CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj != null)
            {
                // Only a null angle is replaced, so a value set earlier wins over the jump
                // configuration's accepted angle.
                if (ExpectedAngle == null)
                    ExpectedAngle = CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj.AcceptedAngle;

                //If set, use reference test for advices/controls
                if (CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj.UseReferenceJumpForConfigValues)
                {
                    var refAction = getReferenceExecutedActionForAdvices();
                    if (refAction != null)
                    {
                        // Takes parameter 4 of the reference action. A null result falls through
                        // to the configuration's advice variables below.
                        controlModePosValue = refAction.GetParameterValue(4);
                    }
                }

                if (!controlModePosValue.HasValue)
                {
                    foreach (var item in CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj.AdviceVariableValueLstObj)
                    {
                        // ToUpper makes the name match case-insensitive, so "p4" matches as well.
                        if (item.AdviceVariableObj != null && item.AdviceVariableObj.Name.ToUpper() == "P4")
                        {
                            controlModePosValue = item.Value;
                            // The first matching variable wins.
                            break;
                        }
                    }
                }
            }
            else
            {
                // Without a jump configuration, the default configuration supplies the accepted
                // angle.
                if (ExpectedAngle == null)
                    ExpectedAngle = MldConstants.DEFAULT_JUMP_CONFIGURATION.AcceptedAngle;
            }

            // Last fallback. It looks up the advice variable "P4" by name and uses its default
            // value.
            if (!controlModePosValue.HasValue)
            {
                var currentLst = (AdviceVariableDAC.Instance as AdviceVariableDAC).FindByName("P4");
                
                if (currentLst != null && currentLst.Count > 0)
                {
                    // If several variables are named "P4", only the first one's default value is
                    // used.
                    controlModePosValue = currentLst[0].DefaultValue;
                }
            }

            //Add dictionary entry only if not-empty
            if (controlModePosValue.HasValue)
                parameterCompareControl1.ParamToCompareDictionary.Add(ParameterEntity.PARAMETER_SPOS_GUID, (double)controlModePosValue.Value);

            // Both power comparisons take the action's stored defaults, which RemoveAllEvents
            // writes back on exit.
            parameterCompareControl2.SetCurrentParameterOrDefault(ActionObj.DefaultForPower1ParameterObj);
            parameterCompareControl3.SetCurrentParameterOrDefault(ActionObj.DefaultForPower2ParameterObj);

            // Calls setControlState directly rather than through the property, because the state
            // field already holds Initial and the setter would skip it.
            setControlState(CommonMeasureControlStateEnum.Initial);
        }

        /// <summary>
        /// Compares the load which has be measured with the ExecuteAction's weight and the target weight.
        /// It returns 'true' if the difference between load and target load does not exceed the tolerance.
        /// The calculation is given by the formula: toleranceExceeded = |targetLoad - load| / targetLoad > tolerance / 100
        /// </summary>
        protected bool loadIsWithinTolerance()
        {
            // Tolerance is a percentage taken from the test's jump configuration, or from the
            // default configuration when there is none. .Value throws if it is null.
            var tolerance = ((CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj == null)
                ? (double)MldConstants.DEFAULT_JUMP_CONFIGURATION.LoadTolerance.Value
                : (double)CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj.LoadTolerance.Value);
            var loadMax = (double)CurrentExecutedActionObj.TestExecutedObj.Weight.Value;
            var load = (double)CurrentExecutedActionObj.Weight.Value;

            // Example: test weight 80 kg and modifier 1.5 give a target load of 120 kg.
            var targetLoad = loadMax * ActionObj.getTargetWeightModifier();

            // Deviation as a percentage of the target. A measured 126 kg against 120 gives 6 × 100
            // / 120 = 5. With a tolerance of 5 that still passes, because only a value strictly
            // greater fails.
            var diff = Math.Abs(targetLoad - load) * 100 / targetLoad;

            if (diff > tolerance)
                return false;
            else
                return true;
        }

        #endregion

        #region update control state


        /// <summary>
        /// Returns null when the reference binding source has no current item or the item is not an
        /// ExecutedActionEntity.
        /// </summary>
        protected ExecutedActionEntity currentReferenceAction
        {
            get
            {
                return referenceExecutedActionEntityBindingSource.Current as ExecutedActionEntity;
            }
        }

        protected CommonMeasureControlStateEnum CurrentCommonMeasureControlState
        {
            get { return _currentCommonMeasureControlState; }
            set 
            {
                // Setting the same state again does not reapply the layout. Call setControlState
                // directly to force a refresh.
                if (_currentCommonMeasureControlState != value)
                {
                    _currentCommonMeasureControlState = value;
                    setControlState(_currentCommonMeasureControlState);
                }
            }
        }

        /// <summary>
        /// Numbered explicitly. Initial is 0, which is also the default value of the state field.
        /// </summary>
        protected enum CommonMeasureControlStateEnum
        {
            Initial = 0,
            ActionStarted = 1,
            InitialTestDone = 2,
            InvalidLoad = 4,
            TestCompleted = 5,
            Jumped = 6
        }

        /// <summary>
        /// Each case sets the robot lights' texts, colours, states and flashing, the visibility of
        /// the two measurement widgets, which side label is active, the buttons, and
        /// advicePanel.Enabled. Hiding or showing the balance widget also stops or starts the
        /// measuring thread through its VisibleChanged handler.
        /// </summary>
        protected virtual void setControlState(CommonMeasureControlStateEnum value)
        {
            switch (value)
            {
                // Shows the defined jump and execution types and hides the executed type. Both
                // lights are off. Hiding both widgets stops measuring.
                case CommonMeasureControlStateEnum.Initial:
                    guidanceName.Text = ActionObj.GuidanceName;
                    nameLabel.Text = ActionObj.LocalizedName;

                    definedJumpTypeTextControl.Text = ActionObj.JumpTypeObj.LocalizedName;
                    definedExecutionTypeTextControl.Text = ActionObj.ExecutionTypeObj.LocalizedName;
                    executedExecutionTypeTextControl.Visible = false;
                    executedLabel.Visible = false;

                    measureRobotControl1.TextIfLightIsOn = "";
                    measureRobotControl2.TextIfLightIsOn = "";
                    measureRobotControl1.TextIfLightIsOff = "";
                    measureRobotControl2.TextIfLightIsOff = "";
                    measureRobotControl1.State = MeasureRobotControl.RobotStateEnum.OFF;
                    measureRobotControl2.State = MeasureRobotControl.RobotStateEnum.OFF;
                    measureRobotControl1.Flashing = false;
                    measureRobotControl2.Flashing = false;
                    measureRobotControl2.TextColorLightOn = Color.LimeGreen;

                    mldBodyWeightControl1.Visible = false;
                    mldRightMeasuringPlateBalanceControl.Visible = false;
                    measureVerticalTextControl.IsActive = false;
                    controlVerticalTextControl.IsActive = false;
                    powerVerticalTextControl.IsActive = false;

                    setReferenceButton.Enabled = true;
                    openValidObjectsButton.Enabled = true;
                    advicePanel.Enabled = false;

                    guidanceName.Visible = false;
                    break;
                // Refreshes the load table from the test's weight only when the binding source has
                // items and a test is set.
                case CommonMeasureControlStateEnum.ActionStarted:
                    if (
                        ExecutedActionEntityBindingSource.Count > 0
                        && CurrentExecutedActionObj.TestExecutedObj != null
                        )
                    {
                         updateLoadTable(CurrentExecutedActionObj.TestExecutedObj.Weight.Value);
                    }

                    executedExecutionTypeTextControl.Text = "";
                    weightLabel.Text = "";
                    targetWeightLabel.Text = "";
                    targetWeightPercentLabel.Text = "";
                    targetWeightLabel.ForeColor = Color.White;

                    double targetWeight = 0;
                    double delta = 0;
                    // For the loaded jump suite the label shows the additional load: test weight ×
                    // modifier − test weight. With 80 kg and a modifier of 1.25 the target is 100
                    // and the label shows 20.00 kg.
                    if (CurrentExecutedActionObj != null && CurrentExecutedActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE)
                    {
                        targetWeight = (double)CurrentExecutedActionObj.TestExecutedObj.Weight.Value * CurrentExecutedActionObj.ActionObj.getTargetWeightModifier();
                        delta = targetWeight - (double)CurrentExecutedActionObj.TestExecutedObj.Weight.Value;

                        targetWeightLabel.Text = LocalizationManager.Instance.Translate("Solllast:") + delta.ToString("F2") + "kg";
                    }

                    definedJumpTypeTextControl.Text = ActionObj.JumpTypeObj.LocalizedName;
                    definedExecutionTypeTextControl.Text = ActionObj.ExecutionTypeObj.LocalizedName;

                    measureRobotControl1.TextIfLightIsOn = LocalizationManager.Instance.Translate("ruhig stehen");
                    measureRobotControl2.TextIfLightIsOn = LocalizationManager.Instance.Translate("messbereit");
                    measureRobotControl1.TextIfLightIsOff = LocalizationManager.Instance.Translate("ruhig stehen");
                    measureRobotControl2.TextIfLightIsOff = LocalizationManager.Instance.Translate("messbereit");
                    // Light 1 flashes orange and light 2 stays red while the action is starting.
                    measureRobotControl1.State = MeasureRobotControl.RobotStateEnum.ORANGE;
                    measureRobotControl2.State = MeasureRobotControl.RobotStateEnum.RED;
                    measureRobotControl1.Flashing = true;
                    measureRobotControl2.Flashing = false;
                    measureRobotControl2.TextColorLightOn = Color.LimeGreen;
                    
                    mldRightMeasuringPlateBalanceControl.Visible = false;
                    measureVerticalTextControl.IsActive = true;
                    controlVerticalTextControl.IsActive = false;
                    powerVerticalTextControl.IsActive = false;

                    setReferenceButton.Enabled = true;
                    openValidObjectsButton.Enabled = true;
                    advicePanel.Enabled = false;

                    guidanceName.Visible = false;

                    // Removes the click handler from each old advice label before the panel's
                    // controls are cleared.
                    foreach (Control item in advicesFlowLayoutPanel.Controls)
                    {
                        item.Click -= AdviceLabel_Click;
                    }
                    advicesFlowLayoutPanel.Controls.Clear();
                    break;
                // Light 2 turns green. Showing the balance widget starts the measuring thread.
                case CommonMeasureControlStateEnum.InitialTestDone:
                    measureRobotControl1.TextIfLightIsOn = LocalizationManager.Instance.Translate("ruhig stehen");
                    measureRobotControl2.TextIfLightIsOn = LocalizationManager.Instance.Translate("messbereit");
                    measureRobotControl1.TextIfLightIsOff = LocalizationManager.Instance.Translate("ruhig stehen");
                    measureRobotControl2.TextIfLightIsOff = LocalizationManager.Instance.Translate("messbereit");
                    measureRobotControl1.Flashing = false;
                    measureRobotControl2.Flashing = false;
                    measureRobotControl1.State = MeasureRobotControl.RobotStateEnum.OFF;
                    measureRobotControl2.State = MeasureRobotControl.RobotStateEnum.GREEN;
                    measureRobotControl2.TextColorLightOn = Color.LimeGreen;
                    
                    mldBodyWeightControl1.Visible = false;
                    mldRightMeasuringPlateBalanceControl.Visible = true;
                    measureVerticalTextControl.IsActive = true;
                    controlVerticalTextControl.IsActive = false;
                    powerVerticalTextControl.IsActive = false;

                    setReferenceButton.Enabled = true;
                    openValidObjectsButton.Enabled = true;
                    advicePanel.Enabled = false;

                    guidanceName.Visible = true;

                    double weightModifier = 0;

                    if (CurrentExecutedActionObj != null && 
                        (  CurrentExecutedActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE 
                        || CurrentExecutedActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.SERIESJUMP_TEST_SUITE
                        || CurrentExecutedActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.BENCH_TEST_SUITE)
                        )
                    {
                        // Measured weight as a percentage of the test weight: 120 kg on a test
                        // weight of 80 gives 150. For the bench suite, 100 is subtracted and the
                        // result floored at 0, so 150 becomes 50 and 87.5 becomes 0.
                        weightModifier = (double)CurrentExecutedActionObj.Weight.Value * 100 / (double)CurrentExecutedActionObj.TestExecutedObj.Weight.Value;
                        if (CurrentExecutedActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.BENCH_TEST_SUITE)
                        {
                            weightModifier = Math.Max(0, weightModifier - 100); //subtracts body weight/last
                        }
                        // Math.Round uses banker's rounding by default, so 62.5 becomes 62 and
                        // 63.5 becomes 64.
                        weightModifier = Math.Round(weightModifier);

                        // Shows the difference between measured and test weight, 120 − 80 = 40
                        // shown as "40.0kg", in green.
                        delta = (double)(CurrentExecutedActionObj.Weight.Value - CurrentExecutedActionObj.TestExecutedObj.Weight.Value);
                        targetWeightLabel.ForeColor = Color.LimeGreen;
                        targetWeightLabel.Text = LocalizationManager.Instance.Translate("Istlast:") + delta.ToString("F1") + "kg";
                        targetWeightPercentLabel.Text = weightModifier.ToString("F0") + "%";
                        targetWeightPercentLabel.ForeColor = Color.LimeGreen;

                        weightLabel.Text = LocalizationManager.Instance.Translate("Gewicht:") + CurrentExecutedActionObj.Weight.Value.ToString("F1") + "kg";
                    }

                    break;
                // Both lights turn red and the load texts turn red. The balance widget stays
                // visible, so measuring continues.
                case CommonMeasureControlStateEnum.InvalidLoad:
                    measureRobotControl1.TextIfLightIsOn = LocalizationManager.Instance.Translate("Toleranz überschritten");
                    measureRobotControl2.TextIfLightIsOn = LocalizationManager.Instance.Translate("Sprung verweigert");
                    measureRobotControl1.TextIfLightIsOff = LocalizationManager.Instance.Translate("Toleranz überschritten");
                    measureRobotControl2.TextIfLightIsOff = LocalizationManager.Instance.Translate("Sprung verweigert");
                    measureRobotControl1.Flashing = false;
                    measureRobotControl2.Flashing = false;
                    measureRobotControl1.State = MeasureRobotControl.RobotStateEnum.RED;
                    measureRobotControl2.State = MeasureRobotControl.RobotStateEnum.RED;
                    measureRobotControl2.TextColorLightOn = Color.Red;

                    mldBodyWeightControl1.Visible = false;
                    mldRightMeasuringPlateBalanceControl.Visible = true;
                    measureVerticalTextControl.IsActive = true;
                    controlVerticalTextControl.IsActive = false;
                    powerVerticalTextControl.IsActive = false;

                    setReferenceButton.Enabled = true;
                    openValidObjectsButton.Enabled = true;
                    advicePanel.Enabled = false;

                    guidanceName.Visible = true;

                    if (CurrentExecutedActionObj != null &&
                        (  CurrentExecutedActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE
                        || CurrentExecutedActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.SERIESJUMP_TEST_SUITE
                        || CurrentExecutedActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.BENCH_TEST_SUITE)
                        )
                    {
                        // Same percentage as in InitialTestDone, but rounding happens before the
                        // bench subtraction and there is no floor at 0. A bench value of 70/80
                        // gives 87.5, which rounds to 88 and is shown as "-12%".
                        weightModifier = (double)CurrentExecutedActionObj.Weight.Value * 100 / (double)CurrentExecutedActionObj.TestExecutedObj.Weight.Value;
                        weightModifier = Math.Round(weightModifier);

                        delta = (double)(CurrentExecutedActionObj.Weight.Value - CurrentExecutedActionObj.TestExecutedObj.Weight.Value);
                        // Shown with two decimals here, one decimal in InitialTestDone.
                        targetWeightLabel.Text = LocalizationManager.Instance.Translate("Istlast:") + delta.ToString("F2") + "kg";
                        targetWeightLabel.ForeColor = Color.Red;

                        double displayedWeightModifier = CurrentExecutedActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.BENCH_TEST_SUITE
                            ? weightModifier - 100
                            : weightModifier;
                        targetWeightPercentLabel.Text = displayedWeightModifier.ToString("F0") + "%";
                        targetWeightPercentLabel.ForeColor = Color.Red;

                        weightLabel.Text = LocalizationManager.Instance.Translate("Gewicht:") + CurrentExecutedActionObj.Weight.Value.ToString("F2") + "kg";
                    }

                    break;
                // Jumped only enables the advice panel and shows the executed type. TestCompleted
                // also switches both lights off, hides both widgets (stopping measuring) and
                // activates the control and power side labels.
                case CommonMeasureControlStateEnum.TestCompleted:
                case CommonMeasureControlStateEnum.Jumped:
                    if (value == CommonMeasureControlStateEnum.TestCompleted)
                    {
                        measureRobotControl1.TextIfLightIsOn = "";
                        measureRobotControl2.TextIfLightIsOn = "";
                        measureRobotControl1.TextIfLightIsOff = "";
                        measureRobotControl2.TextIfLightIsOff = "";

                        measureRobotControl1.State = MeasureRobotControl.RobotStateEnum.OFF;
                        measureRobotControl2.State = MeasureRobotControl.RobotStateEnum.OFF;
                        measureRobotControl2.TextColorLightOn = Color.Black;
                        measureRobotControl1.Flashing = false;
                        measureRobotControl2.Flashing = false;

                        mldBodyWeightControl1.Visible = false;
                        mldRightMeasuringPlateBalanceControl.Visible = false;
                        measureVerticalTextControl.IsActive = false;
                        controlVerticalTextControl.IsActive = true;
                        powerVerticalTextControl.IsActive = true;

                        setReferenceButton.Enabled = true;
                        openValidObjectsButton.Enabled = true;

                        guidanceName.Visible = false;
                    }
                    advicePanel.Enabled = true;

                    if (CurrentExecutedActionObj != null && CurrentExecutedActionObj.ExecutionTypeObj != null)
                    {
                        executedLabel.Visible = true;
                        executedExecutionTypeTextControl.Visible = true;

                        executedExecutionTypeTextControl.Text = CurrentExecutedActionObj.ExecutionTypeObj.LocalizedName;
                        // Compared with ==. The executed type is green when it matches the
                        // action's defined type and red otherwise.
                        if (CurrentExecutedActionObj.ExecutionTypeObj == CurrentExecutedActionObj.ActionObj.ExecutionTypeObj)
                        {
                            executedExecutionTypeTextControl.ForeColor = Color.Green;
                        }
                        else
                        {
                            executedExecutionTypeTextControl.ForeColor = Color.Red;
                        }
                    }

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Collects advices from the action and then from the jump configuration settings, keeping
        /// first occurrences in order. It evaluates each advice against jumpParams and adds one
        /// clickable label for each advice that holds. A null jumpParams shows no advice.
        /// </summary>
        protected void updateAdvicePanel(double?[] jumpParams)
        {
            advicesPanel.Visible = true;
            advicesFlowLayoutPanel.Controls.Clear();

            List<AdviceEntity> uniqueAdviceList = new List<AdviceEntity>();
            // Stays null when the action has no test. The default configuration fills it when the
            // test has no configuration of its own.
            JumpConfigurationEntity currentJumpConfig = null;

            if (CurrentExecutedActionObj != null && CurrentExecutedActionObj.ActionObj != null && CurrentExecutedActionObj.ActionObj.ActionAdviceLstObj != null)
            {

                foreach (ActionAdviceEntity item in CurrentExecutedActionObj.ActionObj.ActionAdviceLstObj)
                {
                    if (!uniqueAdviceList.Contains(item.AdviceObj))
                    {
                        uniqueAdviceList.Add(item.AdviceObj);
                    }
                }

                if (CurrentExecutedActionObj.TestExecutedObj != null)
                {
                    currentJumpConfig = CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj ?? MldConstants.DEFAULT_JUMP_CONFIGURATION;

                    // Configuration-bound advices are added only when the test has its own
                    // configuration with settings.
                    if (CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj != null && CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj.JumpConfigurationSettingsObj != null)
                    {
                        foreach (AdviceJumpConfigurationSettingsEntity item in CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj.JumpConfigurationSettingsObj.AdviceJumpConfigurationSettingsLstObj)
                        {
                            if (!uniqueAdviceList.Contains(item.AdviceObj))
                            {
                                uniqueAdviceList.Add(item.AdviceObj);
                            }
                        }
                    }
                }
            }

            // The list is empty when the current action, its action or its advice list is missing,
            // so the loop body does not run in those cases.
            foreach (AdviceEntity item in uniqueAdviceList)
            {
                if (CurrentExecutedActionObj.TestExecutedObj.JumpConfigurationObj == null && item.AdviceJumpConfigurationSettingsLstObj.Count > 0)
                {
                    continue; // Do not add this advice if JumpConfig is null and AdviceJumpConfig settings are existing (JCs must be defined)
                }

                bool result = false;

                try
                {
                    if (jumpParams != null)
                    {
                        //If set, use reference test for advices/controls
                        bool customAdviceParams = false;
                        // With the reference flag set and a reference action found, the advice
                        // variables are taken from that action instead of the configuration.
                        if (currentJumpConfig.UseReferenceJumpForConfigValues)
                        {
                            var refAction = getReferenceExecutedActionForAdvices();
                            if (refAction != null)
                            {
                                customAdviceParams = true;

                                List<AdviceVariableValueEntity> refActionParams = new List<AdviceVariableValueEntity>();
                                // Builds one value for every advice variable. Each value is read
                                // from the reference action's property that has the same name as
                                // the variable.
                                foreach (var advVar in AdviceVariableDAC.FindAllStatic())
                                {
                                    var advVarVal = new AdviceVariableValueEntity();
                                    advVarVal.AdviceVariableObj = advVar;
                                    advVarVal.JumpConfigurationObj = currentJumpConfig;
                                    advVarVal.Value = (decimal?)refAction.GetPropertyValue(advVar.Name);
                                    refActionParams.Add(advVarVal);
                                }

                                // With no advice variables, result stays false. The configuration
                                // path below is also skipped because customAdviceParams is already
                                // true.
                                if (refActionParams.Count > 0)
                                    result = FormulaEngine.Instance.CheckAdvice(refActionParams, item.AdviceID, jumpParams);
                            }
                        }
                        if (!customAdviceParams)
                            result = FormulaEngine.Instance.CheckAdvice(currentJumpConfig, item.AdviceID, jumpParams);
                    }
                }
                catch (Exception)
                {
                }

                // Any exception during evaluation was swallowed and left result false, so that
                // advice is not shown.
                if (result)
                {
                    var adviceLabel = new Label();
                    adviceLabel.AutoSize = false;
                    // Fixed width equal to the flow panel, so each label fills a row and the
                    // advices stack vertically.
                    adviceLabel.Width = advicesFlowLayoutPanel.Width;
                    adviceLabel.Text = item.LocalizedName;
                    adviceLabel.ForeColor = Color.White;
                    adviceLabel.Tag = item;
                    adviceLabel.Click += AdviceLabel_Click;
                    advicesFlowLayoutPanel.Controls.Add(adviceLabel);
                }
            }

            // Forces an immediate repaint instead of waiting for the next paint message.
            advicesPanel.Refresh();
        }

        /// <summary>
        /// Series jump tests use the test's scaling reference. Every other suite uses the current
        /// person's last loaded jump for the same action ID.
        /// </summary>
        private ExecutedActionEntity getReferenceExecutedActionForAdvices()
        {
            //uses the reference entity for advices, not the one used for the "best calc" algorithm
            if (CurrentExecutedActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.SERIESJUMP_TEST_SUITE)
            {
                return CurrentExecutedActionObj.TestExecutedObj.ReferenceExecutedActionEntityForScaling;
            }
            else
            {
                return CurrentExecutedActionObj.TestExecutedObj.GetLastLoadedJumpExecutedActionForCurrentPerson(CurrentExecutedActionObj.ActionObj.ActionID);
            }
        }

        /// <summary>
        /// Removes every advice label and repaints. It does not change advicesPanel's visibility.
        /// </summary>
        protected void clearAdvicesPanel()
        {
            advicesFlowLayoutPanel.Controls.Clear();
            advicesPanel.Refresh();
        }
        

        private void mldBodyWeightControl1_VisibleChanged(object sender, EventArgs e)
        {
            // Polling starts only when the widget is shown during ActionStarted or InvalidLoad.
            // Each such show starts a new thread. Any other change clears the flag, which ends a
            // running loop on its next pass.
            if (mldBodyWeightControl1.Visible && (CurrentCommonMeasureControlState == CommonMeasureControlStateEnum.ActionStarted || CurrentCommonMeasureControlState == CommonMeasureControlStateEnum.InvalidLoad))
            {
                _doUpdateWeight = true;
                new Thread(setWeightControlValueThreadStart).Start();
            }
            else
            {
                _doUpdateWeight = false;
            }
        }


        /// <summary>
        /// Polls about 30 times per second (1000 / 33). The update is marshalled with Invoke only
        /// after the handle exists and only from a non-UI thread. If Invoke throws, for example
        /// after disposal, polling stops.
        /// </summary>
        private void setWeightControlValueThreadStart()
        {
            while (_doUpdateWeight)
            {
                Application.DoEvents();
                if (this.IsHandleCreated && this.InvokeRequired)
                {
                    try
                    {
                        this.Invoke((MethodInvoker)setWeightControlValue);
                    }
                    catch
                    {
                        _doUpdateWeight = false;
                        return;
                    }
                }
                Thread.Sleep(33);
            }
        }

        protected virtual void setWeightControlValue()
        {
             // The reading is divided by 9.81, so a reading of 784.8 shows as 80.
             mldBodyWeightControl1.CurrentWeight = (float)(DriverBootStrapper.Instance.DM.Gewichtmess.GewichtMessResult.Weight / 9.81);
        }

        #endregion



        #region action list manipulation


        /// <summary>
        /// Opens the chooser on a second BindingSource that shares the main list. Deletions made in
        /// the dialog are tracked through ListChanged while the dialog is open.
        /// </summary>
        private void OpenActionLstButton_Click(object sender, EventArgs e)
        {
            // when exectued action entity has no result curves => there will be no Force-graph => no peaks => no load !
            // therefore the graph of an invalid jump cannot be opened
            if (CurrentExecutedActionObj.ResultCurves == null)
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlCloseJumpWindowMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlCloseJumpWindowCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Activator needs a public parameterless constructor on the returned type, and the
            // type must derive from ValidActionChooserForm or the cast throws.
            _validActionChooserForm = (ValidActionChooserForm)Activator.CreateInstance(this.getValidActionChooserFormType());
            _validActionChooserForm.TopMost = true;

            var tmpExecutedActionEntityBindingSource = new BindingSource();
            tmpExecutedActionEntityBindingSource.DataSource =
                executedActionEntityBindingSource.DataSource;

            tmpExecutedActionEntityBindingSource.ListChanged +=
                tmpExecutedActionEntityBindingSource_ListChanged;


            _validActionChooserForm.ShowDialog(tmpExecutedActionEntityBindingSource);

            // Unsubscribed after the modal dialog closes, so the temporary source no longer moves
            // the main one.
            tmpExecutedActionEntityBindingSource.ListChanged -=
                tmpExecutedActionEntityBindingSource_ListChanged;
        }

        private void tmpExecutedActionEntityBindingSource_ListChanged(object sender, 
            System.ComponentModel.ListChangedEventArgs e
            )
        {
            // After an item is deleted, the main source moves to the last entry so its current
            // item still exists.
            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                executedActionEntityBindingSource.MoveLast();
            }
        }

        /// <summary>
        /// Subclasses return a different chooser form type.
        /// </summary>
        protected virtual Type getValidActionChooserFormType()
        {
            return typeof(ValidJumpActionChooserForm);
        }

        /// <summary>
        /// Seeds the chooser with the current reference action, or with the current action when
        /// there is no reference. The choice handler is attached only while the dialog is open.
        /// </summary>
        protected virtual void loadReferenceJumpButton_Click(object sender, EventArgs e)
        {
            ChooseExecutedActionNew chooseExecutedActionForm = null;
            if (CurrentReferenceExecutedActionObj != null)
            {
                chooseExecutedActionForm =
                    new ChooseExecutedActionNew(CurrentReferenceExecutedActionObj);
            }
            else
            {
                chooseExecutedActionForm =
                    new ChooseExecutedActionNew(CurrentExecutedActionObj);
            }
            chooseExecutedActionForm.OnExecutedActionChoosen += _chooseExecutedActionForm_OnExecutedActionChoosen;
            chooseExecutedActionForm.ShowDialog();
            chooseExecutedActionForm.OnExecutedActionChoosen -= _chooseExecutedActionForm_OnExecutedActionChoosen;
        }

        /// <summary>
        /// Replaces the reference data source with the chosen entity, then calls refreshMldGraph,
        /// which is empty here and lets subclasses redraw.
        /// </summary>
        private void _chooseExecutedActionForm_OnExecutedActionChoosen(object sender, ChooseExecutedActionEventArgs e)
        {
            referenceExecutedActionEntityBindingSource.DataSource = e.ChoosenExecutedActionEntity;
            refreshMldGraph(null);
        }

        protected virtual void refreshMldGraph(List<Curve> tmpCurveLst)
        {

        }

        #endregion

        #region load table

        /// <summary>
        /// Adds five rows to the group box, descending by 20 from the maximum: 200, 180, 160, 140,
        /// 120 with the base value. The panel starts hidden at x = 0 with its fixed width.
        /// </summary>
        protected virtual void initLoadTable()
        {
            var maxLoadValue = getMaxLoadValue();

            for (int i = 0; i < 5; i++)
            {
                loadTableGroupBox.Controls.Add(new LoadTableSingleLine(0, maxLoadValue - i * 20));
            }

            loadTablePanel.Visible = false;
            loadTablePanel.Left = 0;
            loadTablePanel.Width = LOADTABLEMAXWIDTH;
            loadTablePictureBox.Left = 0;
        }

        /// <summary>
        /// Top value of the load table. Overriding it shifts all five rows.
        /// </summary>
        protected virtual int getMaxLoadValue()
        {
            return 200;
        }

        /// <summary>
        /// Flipped on every picture box click. It decides whether the next click rolls the table
        /// out or in.
        /// </summary>
        private bool _rollInOutSwitchHelper = false;

        private void LoadTableCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _rollInOutSwitchHelper = !_rollInOutSwitchHelper;
            if (_rollInOutSwitchHelper)
            {
                rollout();
            }
            else
            {
                rollin();
            }
        }

        private void rollout()
        {
            loadTablePanel.Visible = true;
            // Moves the picture box by the panel width: from 0 to 145 after an init or rollin, so
            // it sits beside the open panel.
            loadTablePictureBox.Left += LOADTABLEMAXWIDTH;
        }

        private void rollin()
        {
            loadTablePanel.Visible = false;
            // Sets an absolute position, so toggling cannot drift the picture box.
            loadTablePictureBox.Left = 0;
        }

        /// <summary>
        /// Passes the value to every LoadTableSingleLine in the group box and skips other child
        /// controls.
        /// </summary>
        private void updateLoadTable(decimal value)
        {
            foreach (Control item in loadTableGroupBox.Controls)
            {
                LoadTableSingleLine tmpLoadTableSingleLine = item as LoadTableSingleLine;
                if (tmpLoadTableSingleLine != null)
                    tmpLoadTableSingleLine.Update(value);
            }
        }
        #endregion

        #region overrides

        /// <summary>
        /// Stops flashing, stops the loader thread (500 ms join, then abort), and stores the three
        /// selected parameters as the action's defaults. ActionObj.Save persists them, and the next
        /// LoadControl uses them.
        /// </summary>
        public override void RemoveAllEvents()
        {
            base.RemoveAllEvents();

            measureRobotControl1.Flashing = false;
            measureRobotControl2.Flashing = false;

            //if power loading-thread is still running, abort it
            if (_loadParameterCompareControlThread != null && _loadParameterCompareControlThread.IsAlive)
            {
                _loadParameterCompareControlThread.Join(500);
                try
                {
                    _loadParameterCompareControlThread.Abort();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "_loadParameterCompareControlThread aborting Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            _loadParameterCompareControlThread = null;

            ActionObj.DefaultForControlParameterObj = (ParameterEntity)parameterCompareControl1.CurrentParameterEntity;
            ActionObj.DefaultForPower1ParameterObj = (ParameterEntity)parameterCompareControl2.CurrentParameterEntity;
            ActionObj.DefaultForPower2ParameterObj = (ParameterEntity)parameterCompareControl3.CurrentParameterEntity;

            ActionObj.Save();
        }

        #endregion


        private void TranslateAllControls(Control control)
        {
            // Does nothing when localization is disabled.
            if (!LocalizationManager.Instance.Enabled)
                return;

            // A control with text is translated and its children are not visited. Only controls
            // with empty text are searched recursively.
            if (!string.IsNullOrEmpty(control.Text))
                control.Text = LocalizationManager.Instance.Translate(control.Text);
            else
            {
                foreach (Control tmpControl in control.Controls)
                {
                    TranslateAllControls(tmpControl);
                }
            }
        }

        /// <summary>
        /// Body of the measuring thread. The base version returns at once, so the thread ends
        /// immediately unless a subclass overrides it.
        /// </summary>
        protected virtual void measuringThread()
        {

        }

        #region designer

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two docked areas: the advice panel at the bottom and the measurement panel
        /// filling the rest. It wires the VisibleChanged handlers of the two widgets, the button
        /// and picture box clicks, and text bindings on guidanceName and the executed execution
        /// type. The load table panel starts at x = −145, off the left edge, until initLoadTable
        /// moves it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(MeasureControl));
            advicePanel = new Panel();
            executedLabel = new Label();
            definedLabel = new Label();
            advicesPanel = new Panel();
            advicesFlowLayoutPanel = new FlowLayoutPanel();
            adviseLabel = new Label();
            parameterCompareControl3 = new ParameterCompareControl();
            parameterCompareControl2 = new ParameterCompareControl();
            parameterCompareControl1 = new ParameterCompareControl();
            linePanel2 = new Panel();
            linePanel1 = new Panel();
            executedExecutionTypeTextControl = new HorizontalTextControl();
            definedExecutionTypeTextControl = new HorizontalTextControl();
            powerVerticalTextControl = new VerticalTextControl();
            definedJumpTypeTextControl = new HorizontalTextControl();
            controlVerticalTextControl = new VerticalTextControl();
            referenceExecutedActionBS = new BindingSource(components);
            measureRobotControl1 = new MeasureRobotControl();
            measureVerticalTextControl = new VerticalTextControl();
            mldRightMeasuringPlateBalanceControl = new MldRightMeasuringPlateBalanceControl();
            mldBodyWeightControl1 = new MldBodyWeightControl();
            measureRobotControl2 = new MeasureRobotControl();
            setReferenceButton = new Button();
            weightLabel = new Label();
            openValidObjectsButton = new Button();
            loadTablePanel = new Panel();
            loadTableGroupBox = new GroupBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            mldPlateNameLabel = new Label();
            targetWeightLabel = new Label();
            loadTablePictureBox = new PictureBox();
            guidanceName = new Label();
            targetWeightPercentLabel = new Label();
            measurementPanel = new Panel();
            ((ISupportInitialize)executedActionEntityBindingSource).BeginInit();
            ((ISupportInitialize)referenceExecutedActionEntityBindingSource).BeginInit();
            ((ISupportInitialize)bestExecutedActionEntityBindingSource).BeginInit();
            advicePanel.SuspendLayout();
            advicesPanel.SuspendLayout();
            ((ISupportInitialize)referenceExecutedActionBS).BeginInit();
            loadTablePanel.SuspendLayout();
            loadTableGroupBox.SuspendLayout();
            ((ISupportInitialize)loadTablePictureBox).BeginInit();
            measurementPanel.SuspendLayout();
            SuspendLayout();
            // 
            // advicePanel
            // 
            advicePanel.BackColor = Color.Transparent;
            advicePanel.Controls.Add(executedLabel);
            advicePanel.Controls.Add(definedLabel);
            advicePanel.Controls.Add(advicesPanel);
            advicePanel.Controls.Add(parameterCompareControl3);
            advicePanel.Controls.Add(parameterCompareControl2);
            advicePanel.Controls.Add(parameterCompareControl1);
            advicePanel.Controls.Add(linePanel2);
            advicePanel.Controls.Add(linePanel1);
            advicePanel.Controls.Add(executedExecutionTypeTextControl);
            advicePanel.Controls.Add(definedExecutionTypeTextControl);
            advicePanel.Controls.Add(powerVerticalTextControl);
            advicePanel.Controls.Add(definedJumpTypeTextControl);
            advicePanel.Controls.Add(controlVerticalTextControl);
            advicePanel.Dock = DockStyle.Bottom;
            advicePanel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            advicePanel.Location = new Point(0, 349);
            advicePanel.Name = "advicePanel";
            advicePanel.Size = new Size(1024, 363);
            advicePanel.TabIndex = 6;
            // 
            // executedLabel
            // 
            executedLabel.AutoSize = true;
            executedLabel.ForeColor = Color.White;
            executedLabel.Location = new Point(343, 27);
            executedLabel.Name = "executedLabel";
            executedLabel.Size = new Size(85, 16);
            executedLabel.TabIndex = 17;
            executedLabel.Text = "Ausgeführt:";
            // 
            // definedLabel
            // 
            definedLabel.AutoSize = true;
            definedLabel.ForeColor = Color.White;
            definedLabel.Location = new Point(5, 27);
            definedLabel.Name = "definedLabel";
            definedLabel.Size = new Size(205, 16);
            definedLabel.TabIndex = 16;
            definedLabel.Text = "vordefinierte Ausführungsart:";
            // 
            // advicesPanel
            // 
            advicesPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            advicesPanel.BackColor = Color.Transparent;
            advicesPanel.Controls.Add(advicesFlowLayoutPanel);
            advicesPanel.Controls.Add(adviseLabel);
            advicesPanel.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            advicesPanel.ForeColor = Color.DarkGray;
            advicesPanel.Location = new Point(654, 13);
            advicesPanel.Name = "advicesPanel";
            advicesPanel.Size = new Size(274, 160);
            advicesPanel.TabIndex = 15;
            // 
            // advicesFlowLayoutPanel
            // 
            advicesFlowLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            advicesFlowLayoutPanel.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            advicesFlowLayoutPanel.ForeColor = Color.LightGray;
            advicesFlowLayoutPanel.Location = new Point(3, 33);
            advicesFlowLayoutPanel.Name = "advicesFlowLayoutPanel";
            advicesFlowLayoutPanel.Size = new Size(268, 124);
            advicesFlowLayoutPanel.TabIndex = 1;
            // 
            // adviseLabel
            // 
            adviseLabel.AutoSize = true;
            adviseLabel.Location = new Point(3, 4);
            adviseLabel.Name = "adviseLabel";
            adviseLabel.Size = new Size(105, 29);
            adviseLabel.TabIndex = 0;
            adviseLabel.Text = "Hinweis:";
            // 
            // parameterCompareControl3
            // 
            parameterCompareControl3.BackColor = Color.Black;
            parameterCompareControl3.BsCurrentExecutedAction = null;
            parameterCompareControl3.CalculationType = ParameterCompareControl.CalculationTypeEnum.Percentage;
            parameterCompareControl3.DefaultParameter = null;
            parameterCompareControl3.DefaultParameterType = ParameterCompareControl.DefaultParameterEnum.PowerParameter2;
            parameterCompareControl3.ForeColor = Color.White;
            parameterCompareControl3.Location = new Point(7, 261);
            parameterCompareControl3.Margin = new Padding(4);
            parameterCompareControl3.Name = "parameterCompareControl3";
            parameterCompareControl3.Size = new Size(798, 26);
            parameterCompareControl3.TabIndex = 14;
            // 
            // parameterCompareControl2
            // 
            parameterCompareControl2.BackColor = Color.Black;
            parameterCompareControl2.BsCurrentExecutedAction = null;
            parameterCompareControl2.CalculationType = ParameterCompareControl.CalculationTypeEnum.Percentage;
            parameterCompareControl2.DefaultParameter = null;
            parameterCompareControl2.DefaultParameterType = ParameterCompareControl.DefaultParameterEnum.PowerParameter1;
            parameterCompareControl2.ForeColor = Color.White;
            parameterCompareControl2.Location = new Point(7, 210);
            parameterCompareControl2.Margin = new Padding(4);
            parameterCompareControl2.Name = "parameterCompareControl2";
            parameterCompareControl2.Size = new Size(798, 26);
            parameterCompareControl2.TabIndex = 13;
            // 
            // parameterCompareControl1
            // 
            parameterCompareControl1.BackColor = Color.Black;
            parameterCompareControl1.BsCurrentExecutedAction = null;
            parameterCompareControl1.CalculationType = ParameterCompareControl.CalculationTypeEnum.Absolute;
            parameterCompareControl1.DefaultParameter = null;
            parameterCompareControl1.DefaultParameterType = ParameterCompareControl.DefaultParameterEnum.ControlParameter;
            parameterCompareControl1.ForeColor = Color.White;
            parameterCompareControl1.Location = new Point(8, 111);
            parameterCompareControl1.Margin = new Padding(4);
            parameterCompareControl1.Name = "parameterCompareControl1";
            parameterCompareControl1.Size = new Size(798, 26);
            parameterCompareControl1.TabIndex = 12;
            // 
            // linePanel2
            // 
            linePanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            linePanel2.BackColor = Color.White;
            linePanel2.Location = new Point(7, 181);
            linePanel2.Name = "linePanel2";
            linePanel2.Size = new Size(1011, 1);
            linePanel2.TabIndex = 9;
            // 
            // linePanel1
            // 
            linePanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            linePanel1.BackColor = Color.White;
            linePanel1.Location = new Point(3, 3);
            linePanel1.Name = "linePanel1";
            linePanel1.Size = new Size(1011, 1);
            linePanel1.TabIndex = 8;
            // 
            // executedExecutionTypeTextControl
            // 
            executedExecutionTypeTextControl.BackColor = Color.Black;
            executedExecutionTypeTextControl.BorderColor = Color.White;
            executedExecutionTypeTextControl.BorderWidth = 1F;
            executedExecutionTypeTextControl.DataBindings.Add(new Binding("Text", executedActionEntityBindingSource, "ExecutionTypeObj", true));
            executedExecutionTypeTextControl.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            executedExecutionTypeTextControl.ForeColor = Color.White;
            executedExecutionTypeTextControl.Location = new Point(346, 46);
            executedExecutionTypeTextControl.Name = "executedExecutionTypeTextControl";
            executedExecutionTypeTextControl.Size = new Size(125, 33);
            executedExecutionTypeTextControl.TabIndex = 4;
            executedExecutionTypeTextControl.Text = "undefiniert";
            // 
            // definedExecutionTypeTextControl
            // 
            definedExecutionTypeTextControl.BackColor = Color.Black;
            definedExecutionTypeTextControl.BorderColor = Color.White;
            definedExecutionTypeTextControl.BorderWidth = 1F;
            definedExecutionTypeTextControl.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            definedExecutionTypeTextControl.ForeColor = Color.White;
            definedExecutionTypeTextControl.Location = new Point(138, 46);
            definedExecutionTypeTextControl.Name = "definedExecutionTypeTextControl";
            definedExecutionTypeTextControl.Size = new Size(125, 33);
            definedExecutionTypeTextControl.TabIndex = 3;
            definedExecutionTypeTextControl.Text = "statodynamisch";
            // 
            // powerVerticalTextControl
            // 
            powerVerticalTextControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            powerVerticalTextControl.IsActive = false;
            powerVerticalTextControl.Location = new Point(934, 189);
            powerVerticalTextControl.Name = "powerVerticalTextControl";
            powerVerticalTextControl.Size = new Size(80, 118);
            powerVerticalTextControl.TabIndex = 7;
            powerVerticalTextControl.Text = "verticalTextControl3";
            powerVerticalTextControl.TextToPrint = "Leistung";
            // 
            // definedJumpTypeTextControl
            // 
            definedJumpTypeTextControl.BackColor = Color.Black;
            definedJumpTypeTextControl.BorderColor = Color.White;
            definedJumpTypeTextControl.BorderWidth = 1F;
            definedJumpTypeTextControl.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            definedJumpTypeTextControl.ForeColor = Color.White;
            definedJumpTypeTextControl.Location = new Point(7, 46);
            definedJumpTypeTextControl.Name = "definedJumpTypeTextControl";
            definedJumpTypeTextControl.Size = new Size(125, 33);
            definedJumpTypeTextControl.TabIndex = 2;
            definedJumpTypeTextControl.Text = "beidbeining";
            // 
            // controlVerticalTextControl
            // 
            controlVerticalTextControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            controlVerticalTextControl.IsActive = false;
            controlVerticalTextControl.Location = new Point(934, 13);
            controlVerticalTextControl.Name = "controlVerticalTextControl";
            controlVerticalTextControl.Size = new Size(80, 160);
            controlVerticalTextControl.TabIndex = 0;
            controlVerticalTextControl.Text = "verticalTextControl1";
            controlVerticalTextControl.TextToPrint = "Kontrolle";
            // 
            // measureRobotControl1
            // 
            measureRobotControl1.Flashing = false;
            measureRobotControl1.FlashingInterval = 400;
            measureRobotControl1.Location = new Point(0, 89);
            measureRobotControl1.Name = "measureRobotControl1";
            measureRobotControl1.Size = new Size(316, 101);
            measureRobotControl1.State = MeasureRobotControl.RobotStateEnum.OFF;
            measureRobotControl1.TabIndex = 1;
            measureRobotControl1.TextColorLightOff = Color.Black;
            measureRobotControl1.TextColorLightOn = Color.Black;
            measureRobotControl1.TextFont = new Font("Arial", 12F, FontStyle.Bold);
            measureRobotControl1.TextIfLightIsOff = "ruhig stehen";
            measureRobotControl1.TextIfLightIsOn = "ruhig stehen";
            // 
            // measureVerticalTextControl
            // 
            measureVerticalTextControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            measureVerticalTextControl.BackColor = SystemColors.Control;
            measureVerticalTextControl.IsActive = true;
            measureVerticalTextControl.Location = new Point(934, 35);
            measureVerticalTextControl.Name = "measureVerticalTextControl";
            measureVerticalTextControl.Size = new Size(80, 671);
            measureVerticalTextControl.TabIndex = 5;
            measureVerticalTextControl.Text = "verticalTextControl2";
            measureVerticalTextControl.TextToPrint = "Messung";
            // 
            // mldRightMeasuringPlateBalanceControl
            // 
            mldRightMeasuringPlateBalanceControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mldRightMeasuringPlateBalanceControl.BackColor = SystemColors.ControlText;
            mldRightMeasuringPlateBalanceControl.BackgroundPicture = null;
            mldRightMeasuringPlateBalanceControl.ButtonRectangle = new Rectangle(152, 2, 80, 16);
            mldRightMeasuringPlateBalanceControl.DetailButtonText = null;
            mldRightMeasuringPlateBalanceControl.DetailButtonTextIsBold = false;
            mldRightMeasuringPlateBalanceControl.HeadlineText = null;
            mldRightMeasuringPlateBalanceControl.IsUsageAllowed = false;
            mldRightMeasuringPlateBalanceControl.Location = new Point(363, 57);
            mldRightMeasuringPlateBalanceControl.MaxX = 42;
            mldRightMeasuringPlateBalanceControl.MaxY = 47;
            mldRightMeasuringPlateBalanceControl.MinX = -133;
            mldRightMeasuringPlateBalanceControl.MinY = -29;
            mldRightMeasuringPlateBalanceControl.Name = "mldRightMeasuringPlateBalanceControl";
            mldRightMeasuringPlateBalanceControl.OutOfTolerance = false;
            mldRightMeasuringPlateBalanceControl.RecentBallPositions = (List<Point>)resources.GetObject("mldRightMeasuringPlateBalanceControl.RecentBallPositions");
            mldRightMeasuringPlateBalanceControl.ShowDetailButton = false;
            mldRightMeasuringPlateBalanceControl.Size = new Size(233, 253);
            mldRightMeasuringPlateBalanceControl.TabIndex = 7;
            mldRightMeasuringPlateBalanceControl.Text = "mldRightMeasuringPlateBalanceControl1";
            mldRightMeasuringPlateBalanceControl.Visible = false;
            mldRightMeasuringPlateBalanceControl.ZoomBackgroundPicture = false;
            mldRightMeasuringPlateBalanceControl.VisibleChanged += mldRightMeasuringPlateBalanceControl_VisibleChanged;
            // 
            // mldBodyWeightControl1
            // 
            mldBodyWeightControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mldBodyWeightControl1.BackgroundPicture = null;
            mldBodyWeightControl1.CurrentWeight = 0F;
            mldBodyWeightControl1.DetailButtonText = null;
            mldBodyWeightControl1.DetailButtonTextIsBold = false;
            mldBodyWeightControl1.HeadlineText = "Lastmessung wird durchgeführt...";
            mldBodyWeightControl1.IsUsageAllowed = false;
            mldBodyWeightControl1.Location = new Point(363, 56);
            mldBodyWeightControl1.Name = "mldBodyWeightControl1";
            mldBodyWeightControl1.OutOfTolerance = false;
            mldBodyWeightControl1.ShowDetailButton = false;
            mldBodyWeightControl1.Size = new Size(233, 254);
            mldBodyWeightControl1.TabIndex = 7;
            mldBodyWeightControl1.Text = "mldBodyWeightControl1";
            mldBodyWeightControl1.Visible = false;
            mldBodyWeightControl1.ZoomBackgroundPicture = false;
            mldBodyWeightControl1.VisibleChanged += mldBodyWeightControl1_VisibleChanged;
            // 
            // measureRobotControl2
            // 
            measureRobotControl2.Flashing = false;
            measureRobotControl2.FlashingInterval = 1000;
            measureRobotControl2.Location = new Point(0, 187);
            measureRobotControl2.Name = "measureRobotControl2";
            measureRobotControl2.Size = new Size(316, 101);
            measureRobotControl2.State = MeasureRobotControl.RobotStateEnum.OFF;
            measureRobotControl2.TabIndex = 2;
            measureRobotControl2.TextColorLightOff = Color.Black;
            measureRobotControl2.TextColorLightOn = Color.Black;
            measureRobotControl2.TextFont = new Font("Arial", 12F, FontStyle.Bold);
            measureRobotControl2.TextIfLightIsOff = "messbereit";
            measureRobotControl2.TextIfLightIsOn = "messbereit";
            // 
            // setReferenceButton
            // 
            setReferenceButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            setReferenceButton.BackColor = Color.Gray;
            setReferenceButton.FlatStyle = FlatStyle.Flat;
            setReferenceButton.Location = new Point(7, 320);
            setReferenceButton.Name = "setReferenceButton";
            setReferenceButton.Size = new Size(98, 23);
            setReferenceButton.TabIndex = 11;
            setReferenceButton.Text = "Referenzsprung";
            setReferenceButton.UseVisualStyleBackColor = false;
            setReferenceButton.Click += loadReferenceJumpButton_Click;
            // 
            // weightLabel
            // 
            weightLabel.BackColor = Color.Transparent;
            weightLabel.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
            weightLabel.ForeColor = Color.White;
            weightLabel.Location = new Point(112, 173);
            weightLabel.Name = "weightLabel";
            weightLabel.Size = new Size(204, 29);
            weightLabel.TabIndex = 9;
            weightLabel.Text = "Gewicht:";
            weightLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // openValidObjectsButton
            // 
            openValidObjectsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            openValidObjectsButton.BackColor = Color.Gray;
            openValidObjectsButton.FlatStyle = FlatStyle.Flat;
            openValidObjectsButton.Location = new Point(111, 320);
            openValidObjectsButton.Name = "openValidObjectsButton";
            openValidObjectsButton.Size = new Size(98, 23);
            openValidObjectsButton.TabIndex = 15;
            openValidObjectsButton.Text = "Rohdaten";
            openValidObjectsButton.UseVisualStyleBackColor = false;
            openValidObjectsButton.Click += OpenActionLstButton_Click;
            // 
            // loadTablePanel
            // 
            loadTablePanel.BackColor = Color.Gray;
            loadTablePanel.Controls.Add(loadTableGroupBox);
            loadTablePanel.ForeColor = Color.Black;
            loadTablePanel.Location = new Point(-145, 70);
            loadTablePanel.Name = "loadTablePanel";
            loadTablePanel.Size = new Size(LOADTABLEMAXWIDTH, 200);
            loadTablePanel.TabIndex = 13;
            // 
            // loadTableGroupBox
            // 
            loadTableGroupBox.BackColor = Color.Gray;
            loadTableGroupBox.Controls.Add(flowLayoutPanel1);
            loadTableGroupBox.Location = new Point(7, 2);
            loadTableGroupBox.Name = "loadTableGroupBox";
            loadTableGroupBox.Size = new Size(130, 235);
            loadTableGroupBox.TabIndex = 4;
            loadTableGroupBox.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new Point(3, 16);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(124, 216);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // mldPlateNameLabel
            // 
            mldPlateNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mldPlateNameLabel.Font = new Font("Microsoft Sans Serif", 9.75F);
            mldPlateNameLabel.ForeColor = SystemColors.ActiveBorder;
            mldPlateNameLabel.Location = new Point(808, 9);
            mldPlateNameLabel.Name = "mldPlateNameLabel";
            mldPlateNameLabel.Size = new Size(206, 23);
            mldPlateNameLabel.TabIndex = 16;
            mldPlateNameLabel.Text = "Gerät:";
            mldPlateNameLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // targetWeightLabel
            // 
            targetWeightLabel.BackColor = Color.Transparent;
            targetWeightLabel.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
            targetWeightLabel.ForeColor = Color.White;
            targetWeightLabel.Location = new Point(117, 270);
            targetWeightLabel.Name = "targetWeightLabel";
            targetWeightLabel.Size = new Size(199, 29);
            targetWeightLabel.TabIndex = 18;
            targetWeightLabel.Text = "Soll:";
            targetWeightLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // loadTablePictureBox
            // 
            loadTablePictureBox.BackColor = Color.Transparent;
            loadTablePictureBox.Cursor = Cursors.Hand;
            loadTablePictureBox.Image = Resources.loadTableButton;
            loadTablePictureBox.Location = new Point(0, 70);
            loadTablePictureBox.Name = "loadTablePictureBox";
            loadTablePictureBox.Size = new Size(20, 44);
            loadTablePictureBox.TabIndex = 14;
            loadTablePictureBox.TabStop = false;
            loadTablePictureBox.Click += LoadTableCheckBox_CheckedChanged;
            // 
            // guidanceName
            // 
            guidanceName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            guidanceName.DataBindings.Add(new Binding("Text", executedActionEntityBindingSource, "ExecutedActionGuidanceName", true));
            guidanceName.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            guidanceName.ForeColor = Color.DarkGray;
            guidanceName.Location = new Point(341, 232);
            guidanceName.Name = "guidanceName";
            guidanceName.Size = new Size(568, 117);
            guidanceName.TabIndex = 8;
            guidanceName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // targetWeightPercentLabel
            // 
            targetWeightPercentLabel.BackColor = Color.Transparent;
            targetWeightPercentLabel.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
            targetWeightPercentLabel.ForeColor = Color.White;
            targetWeightPercentLabel.Location = new Point(216, 299);
            targetWeightPercentLabel.Name = "targetWeightPercentLabel";
            targetWeightPercentLabel.Size = new Size(100, 29);
            targetWeightPercentLabel.TabIndex = 19;
            targetWeightPercentLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // measurementPanel
            // 
            measurementPanel.BackColor = Color.Transparent;
            measurementPanel.Controls.Add(loadTablePictureBox);
            measurementPanel.Controls.Add(loadTablePanel);
            measurementPanel.Controls.Add(weightLabel);
            measurementPanel.Controls.Add(targetWeightLabel);
            measurementPanel.Controls.Add(targetWeightPercentLabel);
            measurementPanel.Controls.Add(guidanceName);
            measurementPanel.Controls.Add(mldPlateNameLabel);
            measurementPanel.Controls.Add(openValidObjectsButton);
            measurementPanel.Controls.Add(setReferenceButton);
            measurementPanel.Controls.Add(mldBodyWeightControl1);
            measurementPanel.Controls.Add(mldRightMeasuringPlateBalanceControl);
            measurementPanel.Controls.Add(measureVerticalTextControl);
            measurementPanel.Controls.Add(measureRobotControl1);
            measurementPanel.Controls.Add(measureRobotControl2);
            measurementPanel.Dock = DockStyle.Fill;
            measurementPanel.Location = new Point(0, 0);
            measurementPanel.Name = "measurementPanel";
            measurementPanel.Size = new Size(1024, 712);
            measurementPanel.TabIndex = 5;
            // 
            // MeasureControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(advicePanel);
            Controls.Add(measurementPanel);
            Name = "MeasureControl";
            Size = new Size(1024, 712);
            Controls.SetChildIndex(measurementPanel, 0);
            Controls.SetChildIndex(advicePanel, 0);
            Controls.SetChildIndex(nameLabel, 0);
            ((ISupportInitialize)executedActionEntityBindingSource).EndInit();
            ((ISupportInitialize)referenceExecutedActionEntityBindingSource).EndInit();
            ((ISupportInitialize)bestExecutedActionEntityBindingSource).EndInit();
            advicePanel.ResumeLayout(false);
            advicePanel.PerformLayout();
            advicesPanel.ResumeLayout(false);
            advicesPanel.PerformLayout();
            ((ISupportInitialize)referenceExecutedActionBS).EndInit();
            loadTablePanel.ResumeLayout(false);
            loadTableGroupBox.ResumeLayout(false);
            ((ISupportInitialize)loadTablePictureBox).EndInit();
            measurementPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
