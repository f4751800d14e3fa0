/*
 * Runs a timed series-jump test. A weight measurement moves the control to InitialTestDone, and
 * the start button then starts a threading timer that ticks every 33 ms. Each tick counts down the
 * current interval on the time interval control, beeps when an interval ends and redraws the bar
 * graph time line, until the configured test duration has passed and completion is handed to the
 * UI thread. Each Jumped event from the series jump algorithm is accepted only in the
 * InitialTestDone or Jumped state; it is loaded into an executed action entity, saved under a
 * static lock, added to the binding source and drawn as a bar. StartAction clears earlier results
 * before a run, and RemoveAllEvents, TerminateAlgorithms and Close stop the algorithms and the
 * timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.MLD.UI.Controls.Measure;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.MLD.DriverManager;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using ZedGraph;
using BrivoNor.ZedGraph.MVC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;
using BrivoNor.MLD.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.BelmeVioCore.RF;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;
using System.Threading;

namespace BrivoNor.MLD.UI.Controls.Measurement
{
    /// <summary>
    /// MLD standard form to measure series jump.
    /// </summary>
    public partial class SeriesJumpControl : JumpControl
    {
        #region Constructors

        /// <summary>
        /// standard constructor.
        /// </summary>
        /// <param name="testExecutionForm">test execution form</param>
        /// <param name="jumpBarGraphController">controller</param>
        public SeriesJumpControl(TestExecutionForm testExecutionForm, MldSeriesJumpBarGraphController jumpBarGraphController)
            : base(testExecutionForm)
        {
            InitializeComponent();
            // The controller is kept for the Load handler, which registers the jump bar control
            // with it and subscribes to its selection event.
            _jumpBarGraphController = jumpBarGraphController;
        }

        #endregion Constructors

        #region Event handlers

        /// <summary>
        /// Runs when a bar is selected in the controller. It makes the matching entity current,
        /// shows its execution type and rebuilds the advice panel from that entity's parameters.
        /// </summary>
        private void _jumpBarGraphController_ExecutedActionSelected(object sender, ExecutedActionSelectedEventArgs e)
        {
            // Moving the position makes the selected entity the current item for every control
            // bound to this binding source.
            executedActionEntityBindingSource.Position = executedActionEntityBindingSource.IndexOf(e.ExecutedActionEntity);
            executedExecutionTypeTextControl.Text = e.ExecutedActionEntity.ExecutionTypeObj.LocalizedName;
            // Green when the executed execution type equals the type configured on the action, red
            // when they differ.
            executedExecutionTypeTextControl.ForeColor = e.ExecutedActionEntity.ExecutionTypeID == e.ExecutedActionEntity.ActionObj.ExecutionTypeID ? System.Drawing.Color.Green : System.Drawing.Color.Red;

            // Parameter indexes 0 to 199 are copied into a nullable array, and updateAdvicePanel
            // evaluates that array.
            double?[] currentParameters = new double?[200];

            for (int i = 0; i < 200; i++)
            {
                currentParameters[i] = (double?)e.ExecutedActionEntity.GetParameterValue(i);
            }
            
            // The panel is cleared first so advices from a previously selected bar do not stay
            // next to the new ones.
            clearAdvicesPanel();
            updateAdvicePanel(currentParameters);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// see AbstractUIUserControl
        /// </summary>
        public override void StartAction()
        {
            
            // remove main executed object if allready saved (from the last action, Repeated for example):
            abortTestTiming();
            // The durations are reloaded from the current entity's jump configuration, so the
            // interval control shows the configured start value before the run.
            loadTestAndIntervalDurations();

            // Entities saved by an earlier run are deleted and the deletion is saved, so a
            // repeated action does not leave those records persisted.
            foreach (ExecutedActionEntity ent in executedActionEntityBindingSource)
            {
                if (ent.IsSaved)
                {
                    ent.Delete();
                    ent.Save();
                }
            }

            // make sure the right executed object is set:
            executedActionEntityBindingSource.Position = 0;
            ExecutedActionEntity currentExecutedEntity = CurrentExecutedActionObj;

            // clean up binding list if already exists:
            for (int i = executedActionEntityBindingSource.Count - 1; i >= 1; i--)
            {
                // Removing from the end keeps the lower indexes valid. With four entries, indexes
                // 3, 2 and 1 are removed and only the first entity remains; the first jump of the
                // new run fills that entity.
                executedActionEntityBindingSource.RemoveAt(i);
            }
            // Bars drawn by the previous run are removed before the new run starts.
            _jumpBarGraphController.ClearAllBarGraphs();

            // This makes the next accepted jump fill the retained first entity instead of creating
            // a new one.
            _firstJump = true;
            base.StartAction();
        }

        #endregion Public Methods

        /// <summary>
        /// Removes all event handlers and stops the algorithms.
        /// </summary>
        public override void RemoveAllEvents()
        {
            base.RemoveAllEvents();
            // Removes the weight and jump handlers added in registerAlgorithmEventHandlers and
            // stops both algorithms. The last step detaches the selection handler that the Load
            // handler subscribed.
            DriverBootStrapper.Instance.DM.Gewichtmess.Measured -= new EventHandler(Gewichtmess_Measured);
            DriverBootStrapper.Instance.DM.Gewichtmess.DoStop();
            DriverBootStrapper.Instance.DM.SeriesJumpAlgorithm.Jumped -= SeriesJumpAlgorithm_Jumped;
            DriverBootStrapper.Instance.DM.SeriesJumpAlgorithm.DoStop();

            _jumpBarGraphController.ExecutedActionSelected -= _jumpBarGraphController_ExecutedActionSelected;

            abortMeasuringThread();
        }

        /// <summary>
        /// Terminates all algorithm threads.
        /// </summary>
        public override void TerminateAlgorithms()
        {
            base.TerminateAlgorithms();
            // Uses Terminate on both algorithms instead of DoStop, then disposes the interval
            // timer through abortTestTiming.
            DriverBootStrapper.Instance.DM.Gewichtmess.Terminate();
            DriverBootStrapper.Instance.DM.SeriesJumpAlgorithm.Terminate();
            abortTestTiming();
        }

        #region Private Methods

        private void SeriesJumpControl_Load(object sender, EventArgs e)
        {
            // The repeat button is hidden only when the parent form is a TestExecutionForm.
            if (ParentForm is TestExecutionForm)
            {
                ((TestExecutionForm)ParentForm).ShowRepeatButton = false;
            }

            // set references to series jump _jumpBarGraphController:
            _jumpBarGraphController.RegisterGraph(_mldJumpBarControl);

            // add eventhandler for selecting executed action in table:
            _jumpBarGraphController.ExecutedActionSelected += _jumpBarGraphController_ExecutedActionSelected;
        }

        /// <summary>
        /// registers algorithm event handler.
        /// </summary>
        protected override void registerAlgorithmEventHandlers()
        {
            // These subscriptions pair with the removals in RemoveAllEvents; subscribing again
            // without removing first would make each event call the handler twice.
            DriverBootStrapper.Instance.DM.Gewichtmess.Measured += new EventHandler(Gewichtmess_Measured);
            DriverBootStrapper.Instance.DM.SeriesJumpAlgorithm.Jumped += SeriesJumpAlgorithm_Jumped;
        }

        void startOrAbortSeriesJumpTestButton_Click(object sender, EventArgs e)
        {
            // The button toggles on _testIsRunning, and its label names the action that the next
            // click will perform.
            if (_testIsRunning)
            {
                // Sets the label back to the start text and stops the timer and the algorithm.
                startOrAbortSeriesJumpTestButton.Text = LocalizationManager.Instance.Translate("Starten");
                abortTestTiming();
            }
            else
            {
                startOrAbortSeriesJumpTestButton.Text = LocalizationManager.Instance.Translate("Abbrechen");
                startTestTiming();
            }
        }

        /// <summary>
        /// overrides the close method. When the control is closed, the measurement thread must be terminated.
        /// </summary>
        internal override void Close()
        {
            // The base close runs first, and then the interval timer is disposed and the algorithm
            // is stopped.
            base.Close();
            abortTestTiming();
        }

        /// <summary>
        /// handles a key event of the control.
        /// </summary>
        /// <param name="e">key event arguments</param>
        public override void HandleKeyEvent(KeyEventArgs e)
        {
            // start-button is the only button to submit by 'ENTER'
            if (startOrAbortSeriesJumpTestButton.Visible && e.KeyCode == Keys.Return)
            {
                // Enter acts like a click on the start or abort button while it is visible; every
                // other key, or Enter while the button is hidden, goes to the base handling.
                startOrAbortSeriesJumpTestButton_Click(this, System.EventArgs.Empty);
            }
            else
            {
                // process overridden base key handling:
                base.HandleKeyEvent(e);
            }
        }

        /// <summary>
        /// Start measurement with algorithm.
        /// </summary>
        protected void startTestTiming()
        {
            // The algorithm is started before the timer, so jumps can be detected from the first
            // tick on; the argument is passed unchanged.
            DriverBootStrapper.Instance.DM.SeriesJumpAlgorithm.DoStart(-500L);
            // The flags are set before the timer is created because its due time of 0 lets the
            // first tick run at once.
            _testIsRunning = true;
            _firstTimeIntervalDuration = true;

            // start test timer:
            _testStarted = DateTime.Now;
            // The first interval starts at the same moment as the test.
            _lastIntervalStart = _testStarted;

            // make sure the right intervalduration is taken!
            loadTestAndIntervalDurations();

            // Orange marks the running countdown; testTimer_Tick switches to green during the hold
            // at zero and back to orange afterwards.
            timeIntervalControl1.BackGroundCircleBrush = Brushes.Red;
            timeIntervalControl1.WorkingCircleBrush = Brushes.Orange;
            TimerCallback timerDelegate = new TimerCallback(testTimer_Tick);
            // Due time 0 and period 33 ms: the callback runs on a thread-pool thread, not on the
            // UI thread.
            stateTimer = new System.Threading.Timer(timerDelegate, null, 0, 33);
        }

        private void loadTestAndIntervalDurations()
        {
            // The interval is rounded to one decimal of a second and then turned into
            // milliseconds, so 2.46 s becomes 2.5 and then 2500 ms. The test duration is given in
            // whole seconds, so 30 becomes 30000 ms.
            _intervalDurationMS = (int)(Math.Round(((ExecutedActionEntity)CurrentExecutedActionObj).TestExecutedObj.JumpConfigurationObj.IntervalDuration.Value, 1) * 1000);
            _testDurationMS = ((ExecutedActionEntity)CurrentExecutedActionObj).TestExecutedObj.JumpConfigurationObj.TestDuration.Value * 1000;
            
            // Converts back to seconds for display, so 2500 ms shows as 2.5, and the countdown
            // starts from that value.
            timeIntervalControl1.StartValue = ((float)_intervalDurationMS) / 1000;
            timeIntervalControl1.CurrentValue = timeIntervalControl1.StartValue;
        }

        /// <summary>
        /// Abort measurement with algorithm.
        /// </summary>
        protected void abortTestTiming()
        {
            // The flag is cleared first, so ticks that are already running or queued return at
            // their first check.
            _testIsRunning = false;
            // Disposing the timer stops further callbacks; the field is set to null, which the
            // guard in testTimer_Tick also checks.
            if (stateTimer != null) stateTimer.Dispose();
            stateTimer = null;
            DriverBootStrapper.Instance.DM.SeriesJumpAlgorithm.DoStop();

            // The calling thread is blocked for 200 ms after DoStop. When the call comes from the
            // button, Close or afterTestExecuted, that is the UI thread.
            System.Threading.Thread.Sleep(200);

            // Both brushes red show that the countdown has stopped.
            timeIntervalControl1.BackGroundCircleBrush = Brushes.Red;
            timeIntervalControl1.WorkingCircleBrush = Brushes.Red;
        }

        #region Event handlers

        private void testTimer_Tick(object data)
        {
            // Ticks that arrive after an abort or after completion do nothing.
            if (!_testIsRunning) return;
            DateTime now = DateTime.Now;

            // Stop-Zeitpunkt überschritten:
            if ((now - _testStarted.Value).TotalMilliseconds >= _testDurationMS)
            {
                // The threading timer fires off the UI thread every 33 ms, so the end of the test
                // is marshalled to the UI thread; the flag is cleared first so later ticks do not
                // queue the completion again.
                _testIsRunning = false;
                // afterTestExecuted calls abortTestTiming, which disposes this timer on the UI
                // thread.
                this.BeginInvoke((MethodInvoker)this.afterTestExecuted);
            }
            else
            {
                // Redraw timeline
                double secondsSpent = (now - _lastIntervalStart.Value).TotalMilliseconds;

                // jump duration exceeded:
                if (secondsSpent >= _intervalDurationMS)
                {
                    // The interval has ended: this tick starts the next interval, the display
                    // drops to 0 and a beep sounds. With a 2500 ms interval, a tick at 2510 ms
                    // elapsed takes this branch.
                    _lastIntervalStart = now;
                    timeIntervalControl1.CurrentValue = 0;
                    System.Media.SystemSounds.Beep.Play();
                }
                else
                {
                    // After the first interval, the first 1000 ms of each new interval hold the
                    // display at 0 with a green brush. The first interval skips this hold because
                    // startTestTiming sets _firstTimeIntervalDuration.
                    if (!_firstTimeIntervalDuration && secondsSpent < _zeroSecondsToHoldinMS)
                    {
                        // The brush is assigned only when it differs, so the control is not
                        // updated on every 33 ms tick.
                        if (timeIntervalControl1.WorkingCircleBrush != Brushes.Green)
                        {
                            timeIntervalControl1.WorkingCircleBrush = Brushes.Green;
                        }

                        timeIntervalControl1.CurrentValue = 0;
                    }
                    else
                    {
                        // The flag clears once 1000 ms of the first interval have passed. If the
                        // interval is 1000 ms or shorter, an interval ends before that point, so
                        // the flag stays set and no hold ever happens.
                        if (secondsSpent >= _zeroSecondsToHoldinMS) _firstTimeIntervalDuration = false;
                        if (timeIntervalControl1.WorkingCircleBrush != Brushes.Orange)
                        {
                            timeIntervalControl1.WorkingCircleBrush = Brushes.Orange;
                        }
                        // The value is written only while the handle exists, the test is running,
                        // the timer is still set and the control is not disposed, because an abort
                        // can happen between ticks.
                        if (this.IsHandleCreated && _testIsRunning && stateTimer != null && !this.IsDisposed)
                        {
                            try
                            {
                                // Shows the remaining seconds: for a 2500 ms interval with 1800 ms
                                // spent, (2500 - 1800) / 1000 = 0.7.
                                timeIntervalControl1.CurrentValue = (float)((_intervalDurationMS - secondsSpent) / 1000);
                            }
                            catch (Exception ex)
                            {
                                // Exceptions are logged and not rethrown, so they do not leave the
                                // timer callback.
                                DBExceptionLogger.LogException(ex);
                            }
                        }
                    }
                }

                try
                {
                    // redrawTimeLine calls BeginInvoke, which throws when the window handle does
                    // not exist; the catch logs that case.
                    redrawTimeLine(now);
                }
                catch (Exception ex)
                {
                    DBExceptionLogger.LogException(ex);
                }
            }
        }

        private void redrawTimeLine(DateTime now)
        {
            // The redraw is posted to the UI thread without waiting. The elapsed time uses the
            // tick's own timestamp, so 12.4 s after the start draws the line at 12.4.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                _jumpBarGraphController.RedrawTimeLine((now - _testStarted.Value).TotalSeconds);
            }));
        }

        /// <summary>
        /// what happens after test execution.
        /// </summary>
        private void afterTestExecuted()
        {
            // A call from another thread re-enters this method synchronously through Invoke, so
            // every step below runs on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)this.afterTestExecuted);
                return;
            }
            
            // Stops the timer and the algorithm before the display is zeroed and the time lines
            // are cleared.
            abortTestTiming();
            timeIntervalControl1.CurrentValue = 0;
            _jumpBarGraphController.ClearTimeLines();
            _testIsRunning = false;

            // The state is set before UpdateMeasureControl and OnTestCompleted run.
            CurrentCommonMeasureControlState = CommonMeasureControlStateEnum.TestCompleted;
            UpdateMeasureControl();
            OnTestCompleted();
        }

        /// <summary>
        /// Matches the signature of AddBarGraph so that it can be called through Invoke.
        /// </summary>
        private delegate void UpdateBars(ExecutedActionEntity exActionEntity);

        private void SeriesJumpAlgorithm_Jumped(object sender, EventArgs e)
        {
            // Jumps are ignored in every other state, for example before a valid load has been
            // measured or after TestCompleted.
            if (CurrentCommonMeasureControlState != CommonMeasureControlStateEnum.InitialTestDone && CurrentCommonMeasureControlState != CommonMeasureControlStateEnum.Jumped) return;

            ExecutedActionEntity newExecutedAction = null;
            // The first jump fills the entity kept at index 0 by StartAction; each later jump
            // creates a new entity.
            if (_firstJump)
            {
                newExecutedAction = CurrentExecutedActionObj;
                _firstJump = false;    
            }
            else
            {
                newExecutedAction = new ExecutedActionEntity();
            }

            // The test, action and weight come from the current entity, which after the first save
            // is the previous jump's entity.
            newExecutedAction.TestExecutedObj = CurrentExecutedActionObj.TestExecutedObj;
            newExecutedAction.ActionObj = ActionObj;
            newExecutedAction.Weight = CurrentExecutedActionObj.Weight;

            // save jump in performed table:
            newExecutedAction.Load(DriverBootStrapper.Instance.DM.SeriesJumpAlgorithm.JumpParameter);

            // A jump whose loaded parameters fail HasCorrectValues is dropped here without a save
            // or a bar; _firstJump has already been cleared.
            if (!newExecutedAction.HasCorrectValues) return;

            // Time markers are loaded only for accepted jumps.
            newExecutedAction.Load(DriverBootStrapper.Instance.DM.SeriesJumpAlgorithm.TimeResultMarker);

            // store rest:
            newExecutedAction.ResultCurves = GraphUtil.ObjectToByteArray(new CurveContainerSingle(DriverBootStrapper.Instance.DM.SeriesJumpAlgorithm.ResultCurves));

            // The priority change applies to the thread that raised the event and stays on it
            // after this handler returns.
            Thread.CurrentThread.Priority = ThreadPriority.Lowest;
            // The lock object is static, so saves are serialized across every instance of this
            // control.
            lock (_syncObject)
            {
                // save the object
                try
                {
                    // The entity is saved before it is added to the binding source or drawn.
                    newExecutedAction.Save();

                    // add executed action to binding source:
                    if (newExecutedAction != CurrentExecutedActionObj)
                    {
                        // Each new entity becomes current, so the next jump copies its test,
                        // action and weight from this one.
                        AddExecutedActionObjeAndSetAsCurrent(newExecutedAction);
                    }

                    // update the bargraph:
                    if (IsHandleCreated)
                        Invoke(new UpdateBars(_jumpBarGraphController.AddBarGraph), newExecutedAction);

                    // Both Invoke calls wait for the UI thread while the lock is held; they are
                    // skipped when no handle exists, though the save has already happened.
                    if (IsHandleCreated)
                        this.Invoke(new MethodInvoker(
                            delegate
                            {
                                // update measure control:
                                UpdateMeasureControl();
                                // The Jumped state keeps later jumps passing the state check at
                                // the top of this handler.
                                setControlStatesAfterJumped();
                            }));
                }
                catch (Exception ex)
                {
                    // The error message is shown first, and then the exception is passed to the
                    // application-wide handler.
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Error while saving Jump!");
                    BrivoNor.BelmeVioCore.UI.Initialization.MainUIBootstrapper.HandleUnkownException(ex);
                }
            }
        }

        /// <summary>
        /// Open form to choose an executed jump action as reference. User does a best/ reference jump selection.
        /// </summary>
        /// <param name="sender">Parameter to handle sender (see .net delegate thinking)</param>
        /// <param name="e">Standard event arguments</param>
        protected override void loadReferenceJumpButton_Click(object sender, EventArgs e)
            {
            ChooseExecutedActionNew jumpForm;

            // The dialog opens on the current reference when one is set, and on the current
            // executed action otherwise.
            if (CurrentReferenceExecutedActionObj != null)
            {
                jumpForm = new ChooseExecutedActionNew(CurrentReferenceExecutedActionObj);
            }
            else
            {
                jumpForm = new ChooseExecutedActionNew(CurrentExecutedActionObj);                
            }

            // The handler is attached only for the time the modal ShowDialog runs and is removed
            // afterwards.
            jumpForm.OnTestExecutedChoosen += new EventHandler<ChooseTestExecutedEventArgs>(chooseExecutedActionForm_OnTestExecutedChoosen);
            jumpForm.ShowDialog();
            jumpForm.OnTestExecutedChoosen -= new EventHandler<ChooseTestExecutedEventArgs>(chooseExecutedActionForm_OnTestExecutedChoosen);
        }

        /// <summary>
        /// Eventhandler. If user clicks on load ExecutedActions, the selected Actions can be used for the new executedAction.
        /// </summary>
        /// <param name="sender">Parameter to handle sender (see .net delegate thinking)</param>
        /// <param name="e">and the EventArgs thrown by the subscripted event</param>
        private void chooseExecutedActionForm_OnTestExecutedChoosen(object sender, ChooseTestExecutedEventArgs e)
        {
            // The old reference bars are removed, and one reference bar is added for each executed
            // action of the chosen test.
            _jumpBarGraphController.ClearReferenceBarGraphs();
            foreach (ExecutedActionEntity executedActionEntity in e.ChoosenTestExecutedEntity.ExecutedActionLstObj)
            {
                _jumpBarGraphController.AddReferenceBarGraph(executedActionEntity);
            }
        }

        #endregion

        /// <summary>
        /// refresh graph for series jump graph.
        /// </summary>
        /// <param name="tmpCurveLst">current curves to diplay, maybe null</param>
        protected override void refreshMldGraph(List<Curve> tmpCurveLst)
        {
            // The base refresh runs first; when no curves are given, the reference bars are added
            // again from the reference binding source.
            base.refreshMldGraph(tmpCurveLst);

            // if curves are not available, add reference and executed action directly
            if (tmpCurveLst == null)
            {
                foreach (ExecutedActionEntity executedActionEnt in referenceExecutedActionEntityBindingSource)
                {
                    _jumpBarGraphController.AddReferenceBarGraph(executedActionEnt);
                }
            }
        }

        private void setControlStatesAfterJumped()
        {
            // Marks that at least one jump has been saved, which keeps the jump handler accepting
            // events.
            CurrentCommonMeasureControlState = CommonMeasureControlStateEnum.Jumped;
        }

        /// <summary>
        /// Call than a measured data is availabvle.
        /// Just set the values, no start-stop!
        /// </summary>
        /// <param name="measuredWeight"></param>
        protected override void doInitsAndStartupsAfterWeightMeasured(decimal measuredWeight)
        {
            // Vpload takes the weight measurement result. Weight is the test's weight times the
            // gravitation parameter, so a weight of 70 gives 70 times that parameter.
            DriverManagerFacade.Instance.SeriesJumpAlgorithm.Vpload = (double)DriverBootStrapper.Instance.DM.Gewichtmess.GewichtMessResult.Weight;

            DriverManagerFacade.Instance.SeriesJumpAlgorithm.Weight = (double)CurrentExecutedActionObj.TestExecutedObj.Weight.Value * DriverBootStrapper.Instance.DM.JumpAlgorithm.JumpAlgorithmSystemParam.Gravitation;

            // The state change is made synchronously on the UI thread. It is InvalidLoad when
            // there is no current entity or the load is out of tolerance.
            this.Invoke(
                new MethodInvoker(
                delegate
                {
                    if (CurrentExecutedActionObj != null && loadIsWithinTolerance())
                        CurrentCommonMeasureControlState = CommonMeasureControlStateEnum.InitialTestDone;
                    else
                        CurrentCommonMeasureControlState = CommonMeasureControlStateEnum.InvalidLoad;
                }));
        }

        /// <summary>
        /// state of control changed. Change UI accordingly.
        /// </summary>
        /// <param name="value">new value of state</param>
        protected override void setControlState(CommonMeasureControlStateEnum value)
        {
            // The base class applies its changes first, and this switch then adds the controls
            // that belong to the series jump.
            base.setControlState(value);

            switch (value)
            {
                case CommonMeasureControlStateEnum.Initial:
                    break;

                // The start button and the interval display stay hidden until the initial weight
                // test has passed.
                case CommonMeasureControlStateEnum.ActionStarted:
                    // make start text box invisible:
                    startOrAbortSeriesJumpTestButton.Visible = false;

                    timeIntervalControl1.Visible = false;
                    break;

                // The weight controls are swapped for the jump bar graph, the start button with
                // its start label and the interval display.
                case CommonMeasureControlStateEnum.InitialTestDone:
                    // hide weight controls:
                    mldBodyWeightControl1.Visible = false;
                    mldRightMeasuringPlateBalanceControl.Visible = false;

                    // set start button visible new:
                    _mldJumpBarControl.Visible = true;
                    startOrAbortSeriesJumpTestButton.Visible = true;
                    startOrAbortSeriesJumpTestButton.Text = LocalizationManager.Instance.Translate("Starten");

                    timeIntervalControl1.Visible = true;
                    break;

                // An invalid load hides the start button, so no timed run can begin.
                case CommonMeasureControlStateEnum.InvalidLoad:
                    startOrAbortSeriesJumpTestButton.Visible = false;

                    break;

                // No extra change; the bars are drawn in the jump handler.
                case CommonMeasureControlStateEnum.Jumped:

                    break;

                case CommonMeasureControlStateEnum.TestCompleted:
                    // After completion, bars become selectable, which lets the controller raise
                    // the selection handled above; a new run cannot be started from the button.
                    _mldJumpBarControl.BarsAreSelectable = true;
                    startOrAbortSeriesJumpTestButton.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// returns graphcontrol object.
        /// </summary>
        protected override Control getMldGraphControl()
        {
            // create control for sseries jumps:
            _mldJumpBarControl = new BrivoNor.MLD.UI.Controls.DataGraph.MldJumpBarControl();

            // get graph parameter list
            _mldJumpBarControl.Parameters = MldGlobalSettings.DevGraphParameterList;

            _mldJumpBarControl.LabelForeColor = System.Drawing.SystemColors.ControlLightLight;
            // The pane is styled with white text, since the labels are drawn on dark fills.
            GraphPane seriesJumpBarGraphPane = _mldJumpBarControl.MldGraphControl.GraphPane;

            // set styles of graph control:
            seriesJumpBarGraphPane.XAxis.Title.FontSpec.FontColor = System.Drawing.Color.White;
            seriesJumpBarGraphPane.XAxis.Title.FontSpec.Size = 12.0F;

            seriesJumpBarGraphPane.XAxis.Scale.FontSpec.FontColor = System.Drawing.Color.White;
            seriesJumpBarGraphPane.YAxis.Title.FontSpec.FontColor = System.Drawing.Color.White;
            seriesJumpBarGraphPane.YAxis.Title.FontSpec.Size = 12.0F;
            seriesJumpBarGraphPane.YAxis.Scale.FontSpec.FontColor = System.Drawing.Color.White;

            // A grace of zero makes the x axis end exactly at the data range, without extra space
            // at either end.
            seriesJumpBarGraphPane.XAxis.Scale.MinGrace = 0;
            seriesJumpBarGraphPane.XAxis.Scale.MaxGrace = 0;

            seriesJumpBarGraphPane.Legend.FontSpec.FontColor = System.Drawing.Color.White;
            seriesJumpBarGraphPane.Legend.Fill = new global::ZedGraph.Fill(System.Drawing.Color.Black);

            // The pane fill matches the control's own background.
            seriesJumpBarGraphPane.Fill = new global::ZedGraph.Fill(this.BackColor);

            // The same instance is stored in the field that the Load handler registers and that
            // setControlState shows and makes selectable.
            return _mldJumpBarControl;
        }

        #endregion Private Methods

        #region Private Fields

        /// <summary>
        /// Set by StartAction and cleared by the first jump that reaches the loading step.
        /// </summary>
        private bool _firstJump = true;

        #endregion Private Fields
    }
}
