/*
 * Shows and evaluates loaded-jump tests inside a WinForms control derived from JumpControlBase, in
 * three parts: a detail graph, a development profile and a training-focus widget. The detail graph
 * plots per-action averages against load percent for the current test, the reference test and the
 * group mean. The development profile is a bar graph over test dates for the selected load level
 * and parameter. The training-focus widget sits in the right panel and can compute, save and show
 * a training recommendation. _detailGraphYAxisScaling and CurrentDetailGraphParameter are set
 * together by the abs/rel radio buttons and read by every curve builder. _groupMeanValuesDict is
 * filled on first read and kept. mldRightTrainingFocus2Control1 exists only after
 * getLastControlForRightPanel has run, and the training-focus, visibility and detail-button paths
 * use it without a null check. GetTestExecutedPreparedForReport captures both graphs as images on
 * the current test entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using ZedGraph;

using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BaseUI;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.UI;
using BrivoNor.BelmeVioCore.RF;
using BrivoNor.MLD;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.ZedGraph.MVC;

namespace BrivoNor.MLD.UI.Controls.LoadedJump
{
    /// <summary>
    /// UserControl zum Anzeigen und Auswerten von Tests mit weichmontiertem Counter am Mann Movement System
    /// </summary>
    public class MldLoadedJumpControlNew : JumpControlBase
    {
        /// <summary>
        /// Backing field for DetailGraphControl. It stays null until the property is first read, so
        /// code should go through the property rather than this field.
        /// </summary>
        private MldLoadedJumpDetailGraphControl _detailGraphControl;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose (disposing true) and only if
        /// InitializeComponent created it. Base disposal then runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Die GUI wird initialisiert.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #region Properties
        /// <summary>
        /// Das Graph-Control für die Detailansicht eines Tests
        /// </summary>
        public MldLoadedJumpDetailGraphControl DetailGraphControl
        {
            // Creates the graph control on first read, without a border. Every later read returns
            // that same instance, so the event hooks and panel placement in initializeTestControl
            // and the drawing code all work on one object.
            get
            {
                if (_detailGraphControl == null)
                {
                    _detailGraphControl = new MldLoadedJumpDetailGraphControl();
                    _detailGraphControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
                }
                return _detailGraphControl;
            }
        }
        #endregion

        /// <summary>
        /// Designer container created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region private class fields

        /// <summary>
        /// Holds the currents y-scaling for the detail graph. Relative = relative to maximum value, Absolute = between two bounding values
        /// </summary>
        DetailGraphYAxisScaling _detailGraphYAxisScaling = DetailGraphYAxisScaling.Relative;

        /// <summary>
        /// Holds the current parameter which is the basis for the detail graph
        /// </summary>
        private ParameterEntity _currentDetailGraphParameter = null;

        /// <summary>
        /// Stays null until getLastControlForRightPanel builds it. updateTrainingsFocusControl,
        /// updateWidgetVisibility, openTrainingFocusForm and the focus calculation all dereference
        /// it directly, so they rely on the right panel having been built first.
        /// </summary>
        private MldRightTrainingFocus2Control mldRightTrainingFocus2Control1 = null;

        /// <summary>
        /// Holds a dictionary with mean values per parameter, performance filter and action
        /// </summary>
        private Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> _groupMeanValuesDict = null;

        /// <summary>
        /// Holds a dictionary with best values per parameter and action
        /// </summary>
        private Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> _bestValuesForParameterDict = null;

        #endregion

        #region constructors

        /// <summary>
        /// Person variant. The base constructor receives the person, then the designer setup runs
        /// before TranslateAllControls walks this control tree and translates its texts.
        /// </summary>
        public MldLoadedJumpControlNew(MldPerson mldPerson)
            :
            base(mldPerson)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }

        /// <summary>
        /// Subgroup variant, with the same order as the person constructor: base setup, designer
        /// setup, then translation of all child controls.
        /// </summary>
        public MldLoadedJumpControlNew(SubGroupEntity subGroupEntity)
            :
            base(subGroupEntity)
        {
            InitializeComponent();
            TranslateAllControls(this);
        }

        #endregion

        #region Trainingsfokus

        /// <summary>
        /// Holds the current parameter shown on the detail graph
        /// </summary>
        public ParameterEntity CurrentDetailGraphParameter
        {
            // Falls back to the relative PPOS parameter, looked up by its GUID, whenever the field
            // is null. This matches the Relative default of _detailGraphYAxisScaling. If the
            // lookup itself returns null, the field stays null and the next read repeats the
            // lookup.
            get
            {
                if (_currentDetailGraphParameter == null)
                {
                    _currentDetailGraphParameter =
                        ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID);
                }
                return _currentDetailGraphParameter;
            }
            // Accepts null as well. The next read then falls back to the relative PPOS parameter
            // again.
            set { _currentDetailGraphParameter = value; }
        }

        /// <summary>
        /// the second hit for the trainings expert system calculation, after calculation it is neccessary to update the label/widget, so, the method has
        /// to be extended to do so...
        /// </summary>
        protected override void calculateTrainingsFocusObjectAndUpdateTrainingsFocusControl()
        {
            base.calculateTrainingsFocusObjectAndUpdateTrainingsFocusControl(); //TrainingsFocusEntity wird in der DB angelegt bzw. geholt

            // The recommendation is recomputed only when the licence enables the analysis tool and
            // a test is loaded. Otherwise execution goes straight to updateTrainingsFocusControl,
            // which only refreshes the widget from stored data.
            if (MldLicence.Instance.IsAnalyseToolEnabled)
                if (CurrentTestExecuted != null)
                {
                    // The same Database object is kept for commit and rollback, and for the Save
                    // call on a newly created focus entity, so all of them act on one transaction.
                    Database databaseInstance = GlobalDBEnvironment.Instance.Database;
                    try
                    {
                        // Asks the planner for a fresh TrainingsFocusEntity for the current test.
                        // A null result is handled as a failed calculation just below.
                        TrainingsFocusEntity newTrainingsFocus =
                            Trainingsplaner.Planer(CurrentTestExecuted, 1);
                        // On a null result an error box is shown, but the method still reaches
                        // CommitTransaction and updateTrainingsFocusControl afterwards.
                        if (newTrainingsFocus == null)
                        {
                            MessageBox.Show(LocalizationManager.Instance.Translate(
                    "Die Berechnung der Trainingsempfehlung war nicht möglich!"),
                LocalizationManager.Instance.Translate("Berechnung fehlgeschlagen!"),
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);

                        }
                        else
                        {
                            // If the test already owns a focus entity, that entity is updated in
                            // place: the five LoadFocus values (100 to 180) are copied from the
                            // new result, and the training type defaults to DEVELOPMENT when
                            // missing. The existing entity is then saved, so its identity and
                            // links are kept.
                            if (CurrentTestExecuted.TrainingsFocusObj != null)
                            {
                                CurrentTestExecuted.TrainingsFocusObj.LoadFocus100 =
                                    newTrainingsFocus.LoadFocus100;
                                CurrentTestExecuted.TrainingsFocusObj.LoadFocus120 =
                                    newTrainingsFocus.LoadFocus120;
                                CurrentTestExecuted.TrainingsFocusObj.LoadFocus140 =
                                    newTrainingsFocus.LoadFocus140;
                                CurrentTestExecuted.TrainingsFocusObj.LoadFocus160 =
                                    newTrainingsFocus.LoadFocus160;
                                CurrentTestExecuted.TrainingsFocusObj.LoadFocus180 =
                                    newTrainingsFocus.LoadFocus180;
                                if (CurrentTestExecuted.TrainingsFocusObj.TrainingTypeObj == null)
                                    CurrentTestExecuted.TrainingsFocusObj.TrainingTypeObj =
                                      TrainingTypeDAC.Instance.FindByTrainingTypeID(TrainingTypeEntity.DEVELOPMENT);
                                CurrentTestExecuted.TrainingsFocusObj.Save();
                            }
                            else
                            {
                                // Without an existing focus, the new entity is linked both ways:
                                // the test points to it and it lists the test. It gets the
                                // DEVELOPMENT type if none was set and is saved through the shared
                                // database instance.
                                if (newTrainingsFocus.TrainingTypeObj == null)
                                    newTrainingsFocus.TrainingTypeObj =
                                    TrainingTypeDAC.Instance.FindByTrainingTypeID(TrainingTypeEntity.DEVELOPMENT);
                                CurrentTestExecuted.TrainingsFocusObj = newTrainingsFocus;
                                newTrainingsFocus.TestExecutedLstObj.Add(CurrentTestExecuted);
                                newTrainingsFocus.Save(databaseInstance);
                            }
                            // The widget is given whatever focus object the test now holds,
                            // whether that is the updated existing one or the newly attached one.
                            mldRightTrainingFocus2Control1.TrainingsFocus = CurrentTestExecuted.TrainingsFocusObj;
                        }
                        // Commit runs after either branch, including the branch where the planner
                        // returned null.
                        databaseInstance.CommitTransaction();
                    }
                    catch (Exception e)
                    {
                        // Any failure rolls back and is logged. The rethrown exception carries
                        // only the original message text after a fixed German prefix, not the
                        // original exception object.
                        databaseInstance.RollBackTransaction();
                        DBExceptionLogger.LogException(e);
                        throw new Exception("Bestehender Trainingsfokus kann nicht überschrieben werden! " + Environment.NewLine + e.Message);
                    }
                }
            // Runs on every path that does not throw, so the widget is refreshed even when no
            // calculation took place.
            updateTrainingsFocusControl();
        }

        /// <summary>
        /// updates the trainingsfocus control/widget through calling it's methods, especially RedrawImage()
        /// </summary>
        private void updateTrainingsFocusControl()
        {
            // Picks the test whose stored focus the widget should show. If none is found, the
            // widget keeps what it showed before.
            TestExecutedEntity tmpTest = null;

            // First choice is the current test itself, when it already carries a focus object.
            if (CurrentTestExecuted != null &&
                        CurrentTestExecuted.TrainingsFocusObj != null)
            {
                tmpTest = CurrentTestExecuted;
            }
            else
            {
                // Otherwise the DAC supplies this person's tests that have a training focus, in
                // the DAC's sort order.
                List<TestExecutedEntity> focusTests = TestExecutedDAC.Instance.
                      FindTestsWithTrainingFocusSorted(CurrentMldPerson);

                // Without a current test nothing is chosen, even when focus tests exist, so the
                // widget is not touched.
                if (CurrentTestExecuted != null && focusTests != null)
                {
                    // Find returns the first test, in list order, whose date is not after the
                    // current test's date. If the list is newest first, that is the latest focus
                    // made on or before the current test; for example, with focus tests on the
                    // 10th, 5th and 1st and a current test on the 7th, the pick is the 5th.
                    tmpTest = (focusTests.Find(te => te.DateTime <= CurrentTestExecuted.DateTime));
                    // When every focus test is later than the current test, the first list entry
                    // is used instead. With an empty list tmpTest stays null.
                    if (tmpTest == null && focusTests.Count > 0)
                    {
                        tmpTest = focusTests[0];
                    }
                }
            }

            // Both the date and the focus object come from the same chosen test, so the widget
            // never mixes the date of one test with the focus of another.
            if (tmpTest != null)
            {
                mldRightTrainingFocus2Control1.DateTime = tmpTest.DateTime;
                mldRightTrainingFocus2Control1.TrainingsFocus = tmpTest.TrainingsFocusObj;
            }
        }

        /// <summary>
        /// The button on the widget/label was clicked, so calculate a new trainingsfocus by calling calculateTrainingsFocusObjectAndUpdateTrainingsFocusControl()
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mldRightTrainingFocus2Control1_RefreshButtonClick(object sender, MouseEventArgs e)
        {
            // A refresh click runs the full recalculation, including the database transaction and
            // the possible error dialogs.
            calculateTrainingsFocusObjectAndUpdateTrainingsFocusControl();
        }

        /// <summary>
        /// open the detail-view-form from the trainingsfocus widget/label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mldRightTrainingFocus2Control1_DetailButtonClick(object sender, MouseEventArgs e)
        {
            openTrainingFocusForm();
        }

        protected override void openTrainingFocusForm()
        {
            // Without a loaded test there is nothing to attach a recommendation to, so only a
            // message is shown and the base form is never opened.
            if (CurrentTestExecuted == null)
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("Es kann keine Trainingsempfehlung geschrieben werden, da kein Test geladen ist."),
                    LocalizationManager.Instance.Translate("Kein Test geladen"),
                    MessageBoxButtons.OK);
                return;
            }
            // After the base form closes or returns, the widget is given the test's focus object
            // as it stands then, which may be new or edited.
            base.openTrainingFocusForm();
            mldRightTrainingFocus2Control1.TrainingsFocus = CurrentTestExecuted.TrainingsFocusObj;
        }

        #endregion

        #region ITestControl implementation

        /// <summary>
        /// Initializes the jump control
        /// </summary>
        protected override void initializeTestControl()
        {
            // The test suite and ValidDefinitionParameter are set before
            // base.initializeTestControl runs further down, so the base setup already sees the
            // loaded-jump suite and the absolute PPOS parameter.
            CurrentTestSuite = TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.LOADED_JUMP_TEST_SUITE);
            ValidDefinitionParameter = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID);

            jumpConfigurationUltraButton.Enabled = true;

            // The first read of DetailGraphControl creates the graph control, which is then docked
            // to fill its panel.
            DetailGraphControl.Dock = DockStyle.Fill;
            detailGraphControlPanel.Controls.Add(DetailGraphControl);

            loadLevelComboBox.Items.Clear();
            // The load-level combo is refilled from the suite's load pairs, so any items from an
            // earlier call are cleared first.
            loadLevelComboBox.Items.AddRange(TestSuiteEntity.LoadedJumpElastoStatoActionPairListLoad.ToArray());
            // Each development-graph parameter goes both into the parameter combo and into
            // UsedParametersList. That list later decides which parameters
            // GetActionValuesScaledThroughBestValueNew scales.
            foreach (ParameterEntity parameterEntity in MldGlobalSettings.DevGraphParameterList)
            {
                parameterComboBox.Items.Add(parameterEntity);
                UsedParametersList.Add(parameterEntity);
            }
            setDefaultParameterAsSelected();
            // The first load level is selected before the SelectedIndexChanged handler is attached
            // below, so this selection does not trigger a development graph redraw from here.
            loadLevelComboBox.SelectedIndex = 0;

            // The base setup runs only after both combos are filled, so it already finds a
            // selected load level and the default parameter.
            base.initializeTestControl();

            // Both radio buttons share one handler. A switch can raise it once per button, and
            // each run reads absRadioButton.Checked, so the final run reflects the final state.
            DetailGraphControl.absRadioButton.CheckedChanged += new EventHandler(absRadioButton_CheckedChanged);
            DetailGraphControl.relRadioButton.CheckedChanged += new EventHandler(absRadioButton_CheckedChanged);
            loadLevelComboBox.SelectedIndexChanged += new EventHandler(loadLevelComboBox_SelectedIndexChanged);
            // The table panel's size change is used to drive the resize of the detail graph.
            tableLayoutPanel7.SizeChanged += new EventHandler(tableLayoutPanel7_SizeChanged);
        }

        /// <summary>
        /// Update DetailGraphControll after the size of thos control was changed, because no resizing-event is thrown in DetailGraphControl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tableLayoutPanel7_SizeChanged(object sender, EventArgs e)
        {
            // BeginInvoke queues the work on the control's message loop, so it runs after the
            // current size-change processing has finished rather than in the middle of it.
            this.BeginInvoke((MethodInvoker)(() =>
                {
                    //resiz graph
                    using (Graphics g = DetailGraphControl.MldGraphControl.CreateGraphics())
                        DetailGraphControl.MldGraphControl.GraphPane.ReSize(g,
                                                                        new RectangleF(0, 0, detailGraphControlPanel.Width,
                                                                                       detailGraphControlPanel.Height));

                    //fit inner panel to new dimension
                    detailGraphControlPanel.Width = (int)tableLayoutPanel7.ColumnStyles[0].Width;
                    // The inner panel is sized from the first column and row styles of
                    // tableLayoutPanel7, and the graph pane was resized to the panel's previous
                    // size just above.
                    detailGraphControlPanel.Height = (int)tableLayoutPanel7.RowStyles[0].Height;

                    //detail graph control fit to inner panel
                    DetailGraphControl.Width = detailGraphControlPanel.Width;
                    // The graph control is set to the new panel size so that its drawing area
                    // matches the panel.
                    DetailGraphControl.Height = detailGraphControlPanel.Height;

                    //refresh widgets and controls
                    DetailGraphControl.Refresh();
                    // All three controls are refreshed so that the resized pane is painted at
                    // once.
                    DetailGraphControl.MldGraphControl.Refresh();
                    detailGraphControlPanel.Refresh();
                }));
        }

        /// <summary>
        /// Initializes the widget and returns the reference to it
        /// </summary>
        /// <returns></returns>
        protected override Control getLastControlForRightPanel()
        {
            // The widget is created and configured only once. Later calls return the same object,
            // and the click handlers are attached only once, so a click never fires twice.
            if (mldRightTrainingFocus2Control1 == null)
            {
                mldRightTrainingFocus2Control1 = new MldRightTrainingFocus2Control();
                mldRightTrainingFocus2Control1.BackgroundPicture = global::BrivoNor.MLD.UI.Properties.Resources.TrainingFocusControlBg;
                // Zero ticks gives DateTime.MinValue as the initial date shown, until a focus test
                // supplies a real one.
                mldRightTrainingFocus2Control1.DateTime = new DateTime(0L);
                mldRightTrainingFocus2Control1.DetailButtonText = "Details";
                mldRightTrainingFocus2Control1.DetailButtonTextIsBold = false;
                mldRightTrainingFocus2Control1.Dock = DockStyle.Fill;
                mldRightTrainingFocus2Control1.FocusText = null;
                mldRightTrainingFocus2Control1.HeadlineText = "Trainingsempfehlung";
                // Usage starts disabled. updateWidgetVisibility later sets it from the licence.
                mldRightTrainingFocus2Control1.IsUsageAllowed = false;
                mldRightTrainingFocus2Control1.Location = new Point(3, 469);
                mldRightTrainingFocus2Control1.Name = "mldRightTrainingFocus2Control1";
                mldRightTrainingFocus2Control1.OutOfTolerance = false;
                mldRightTrainingFocus2Control1.RefreshButtonText = "Aktualisieren";
                mldRightTrainingFocus2Control1.ShowDetailButton = true;
                mldRightTrainingFocus2Control1.Size = new Size(193, 178);
                mldRightTrainingFocus2Control1.TabIndex = 8;
                mldRightTrainingFocus2Control1.Text = "mldRightTrainingFocus2Control1";
                mldRightTrainingFocus2Control1.TrainingsFocus = null;
                mldRightTrainingFocus2Control1.Visible = true;
                mldRightTrainingFocus2Control1.ZoomBackgroundPicture = true;

                //EventListener fals der Button im Widget angeklickt wird
                mldRightTrainingFocus2Control1.RefreshButtonClick +=
                    new EventHandler<MouseEventArgs>(mldRightTrainingFocus2Control1_RefreshButtonClick);
                // The widget's two buttons are routed to the recalculation and to the detail form.
                mldRightTrainingFocus2Control1.DetailButtonClick +=
                    new EventHandler<MouseEventArgs>(mldRightTrainingFocus2Control1_DetailButtonClick);
            }
            return mldRightTrainingFocus2Control1;
        }

        /// <summary>
        /// updates the widget depending on whether the AnalyseTool is enabled by the license
        /// </summary>
        protected override void updateWidgetVisibility()
        {
            // The widget's usage flag follows the licence's analysis-tool setting, and its image
            // is redrawn so the change shows before the base visibility logic runs.
            mldRightTrainingFocus2Control1.IsUsageAllowed = MldLicence.Instance.IsAnalyseToolEnabled;
            mldRightTrainingFocus2Control1.RedrawImage();
            base.updateWidgetVisibility();
        }

        /// <summary>
        /// Handles the RadioButtonChanged event of absRadioButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void absRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The scaling mode and the detail parameter are always switched together, absolute
            // with absolute PPOS and relative with relative PPOS. Every curve builder reads the
            // mode, and the Y-axis title reads the parameter.
            if (DetailGraphControl.absRadioButton.Checked)
            {
                _detailGraphYAxisScaling = DetailGraphYAxisScaling.Absolute;
                CurrentDetailGraphParameter = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID);
            }
            else
            {
                _detailGraphYAxisScaling = DetailGraphYAxisScaling.Relative;
                CurrentDetailGraphParameter = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID);
            }
            // The graph is redrawn first, then the labels are updated from the newly selected
            // parameter.
            updateDetailGraph();
            updateLabels();
        }

        /// <summary>
        /// Property zum Zugriff auf _groupMeanValues, Berechnung bei Bedarf.
        /// </summary>
        public Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> GroupMeanValuesDict
        {
            // Computed on first read and cached afterwards. If no person is set the computation
            // returns early, so the property returns null and the next read tries again.
            get
            {
                if (_groupMeanValuesDict == null)
                    calculateGroupMeanValues();
                return _groupMeanValuesDict;
            }
        }

        /// <summary>
        /// Die Mittelwert-Daten für die Bruppe werden einmalig aus der Datenbank abgefragt und berechnet. Kann das nicht
        /// geschehen wird der Wert mit null belegt.
        /// </summary>
        private void calculateGroupMeanValues()
        {
            // Without a person nothing is computed and the cache stays null.
            if (CurrentMldPerson == null)
                return;

            MldPerson cMldPerson = CurrentMldPerson;

            if (_groupMeanValuesDict == null)
            {
                // Despite its name, this list holds parameters: the load-percent parameter first,
                // followed by every development-graph parameter. The group averages are computed
                // for these parameters.
                List<ParameterEntity> actionLst = new List<ParameterEntity>();
                actionLst.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_LOADPERCENT_GUID));
                foreach (ParameterEntity parameterEntity in MldGlobalSettings.DevGraphParameterList)
                {
                    actionLst.Add(parameterEntity);
                }
                // The performance filter is read from the combo at the moment of the first
                // computation. Nothing in this class clears the cache, so later filter changes do
                // not change these averages.
                PerformanceFilterEntity currentPerformanceFilterObj = performanceFilterComboBox.SelectedItem as PerformanceFilterEntity;
                TestExecutedFilter testExecutedFilter = new TestExecutedFilter(currentPerformanceFilterObj, false, CurrentTestSuite);
                // The result is keyed by parameter, then by performance filter, then by action.
                // addGroupAverageValuesToDetailGraph indexes it in that order.
                _groupMeanValuesDict = cMldPerson.CalculateGroupAverageValues(testExecutedFilter, actionLst);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of loadLevelComboBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadLevelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the load level redraws the development profile from the current combo
            // selections.
            updateDevelopmentProfileGraph();
        }

        /// <summary>
        /// Updates the development profile graph
        /// </summary>
        public void UpdateDevelopmentProfileGraph()
        {
            // Public entry point into the protected redraw, for callers outside the class
            // hierarchy.
            updateDevelopmentProfileGraph();
        }

        /// <summary>
        /// Updates development profile graph
        /// </summary>
        protected override void updateDevelopmentProfileGraph()
        {
            // The graph is drawn only when the selected load item is an ElastoStatoActionPair. The
            // shift buttons below are reset in any case.
            ElastoStatoActionPair elastoStatoActionPairSelectedLoad = loadLevelComboBox.SelectedItem as ElastoStatoActionPair;
            if (elastoStatoActionPairSelectedLoad != null)
            {
                updateDevelopmentProfileGraph(elastoStatoActionPairSelectedLoad,
                                              parameterComboBox.SelectedItem as ParameterEntity);
            }

            // After each redraw all four shift buttons are enabled and given a white background,
            // whatever the state of the time window.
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
        /// Updates development profile graph
        /// </summary>
        private void updateDevelopmentProfileGraph(ElastoStatoActionPair elastoStatoActionPairLoad, ParameterEntity parameter)
        {
            // The base pair supplies the actions of the two 100% bar series. The selected load
            // pair supplies the two load series.
            ElastoStatoActionPair elastoStatoActionPairBase = TestSuiteEntity.ElastoStatoActionPairBase; //keine Referenz mehr
            ElastoStatoActionPair elastoStatoActionPairSelectedLoad = loadLevelComboBox.SelectedItem as ElastoStatoActionPair;
            PerformanceFilterEntity currentPerformanceFilterObj = performanceFilterComboBox.SelectedItem as PerformanceFilterEntity;
            // A missing performance filter throws. The parameterless overload does not catch this,
            // so the exception reaches whoever triggered the redraw.
            if (currentPerformanceFilterObj == null)
                throw new ArgumentNullException("updateDevelopmentProfileGraph: performanceFilter");

            // The checked state of showTestExecutedInProfileRadioButton is passed as the second
            // filter argument, together with the loaded-jump suite.
            TestExecutedFilter testExecutedFilter =
                new TestExecutedFilter(currentPerformanceFilterObj, showTestExecutedInProfileRadioButton.Checked,
                    TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.LOADED_JUMP_TEST_SUITE));

            if (elastoStatoActionPairSelectedLoad == null)
                throw new NullReferenceException("updateDevelopmentProfileGraph: elastoStatoActionPairSelectedLoad");
            // Without a person the method returns before ClearGraph, so the previous bars stay
            // visible.
            if (CurrentMldPerson == null)
                return;

            MldDevGraphController.ClearGraph();

            ParameterEntity cParameter = parameter;
            MldPerson cMldPerson = CurrentMldPerson;

            //tests are relative scaled, so I can pass null as parameter for bestValuesForParameterDict which is a out-parameter!
            List<TestExecutedEntity> lstWithRelativeScaledActionValues = null;
            // A fresh dictionary is handed in by ref on every redraw. The call below fills it with
            // the best values the tests were scaled against.
            _bestValuesForParameterDict = new Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>>();
            // Returns the filtered tests with ScaledActionValuesGroupedByParameter filled in,
            // keyed by parameter ID and then by action.
            lstWithRelativeScaledActionValues =
                cMldPerson.GetActionValuesScaledThroughBestValueNew(
                                ref _bestValuesForParameterDict,
                                testExecutedFilter, UsedParametersList);

            // With no tests the bars, the calendar bolding and the test lookup are emptied, the
            // graph is redrawn and the method returns.
            if (lstWithRelativeScaledActionValues.Count == 0)
            {
                devGraphMonthCalendar.BoldedDates = null;
                _devGraphTestExecutedDict = new Dictionary<int, TestExecutedEntity>();
                MldDevGraphController.MldBarItemLst.Clear();
                MldDevGraphController.DrawGraph();
                return;
            }

            // Both dates start at the first test. The padding below only adds days going forward,
            // so a test dated before the previous one gets no zero-filled gap.
            DateTime startTimeFrame = lstWithRelativeScaledActionValues[0].DateTime;
            DateTime lastDateTime = lstWithRelativeScaledActionValues[0].DateTime;
            List<String> point2FormatTextLst = new List<string>();
            // Maps a bar slot index to its test. Slot indices count zero-filled padding days as
            // well as tests.
            Dictionary<int, TestExecutedEntity> devGraphTestExecutedDict = new Dictionary<int, TestExecutedEntity>();
            int index = 0;
            double xVal = 0;
            devGraphMonthCalendar.BoldedDates = null;

            PointPairList pointPairListXLinearRel = new PointPairList();
            PointPairList pointPairListYLinearRel = new PointPairList();
            PointPairList pointPairListXLinearLoad = new PointPairList();
            PointPairList pointPairListYLinearLoad = new PointPairList();

            List<XDate> xdateTmpValuesNew = new List<XDate>();

            // Two kinds of test are skipped. In Linear mode, a later test on a day that already
            // has a slot is skipped, because there slot index and day offset from the first test
            // coincide. A test without scaled values for the chosen parameter is also skipped and
            // gets no slot.
            foreach (TestExecutedEntity testExecutedEntity in lstWithRelativeScaledActionValues)
            {
                //avoid adding two tests on same day on development profile when a day is displayed
                if (devGraphTestExecutedDict.ContainsKey((testExecutedEntity.DateTime.Date.Subtract(startTimeFrame.Date)).Days) && _developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                    continue;

                if (!testExecutedEntity.ScaledActionValuesGroupedByParameter.ContainsKey(cParameter.ParameterID))
                    continue;

                //
                // Vor dem hinzufügen des aktuellen Tests wird eine evtl. vorhandene Lücke mit
                // Testwerten = 0 aufgefüllt.
                //
                DateTime dt = new DateTime(lastDateTime.Year, lastDateTime.Month, lastDateTime.Day);
                // Both dates are cut down to the calendar day, so the time of day never affects
                // the gap length.
                DateTime dtTestExecuted =
                    new DateTime(testExecutedEntity.DateTime.Year, testExecutedEntity.DateTime.Month,
                                 testExecutedEntity.DateTime.Day);
                if (_developmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
                {
                    // Padding starts on the day after the previous test. Example: previous test on
                    // the 3rd and this one on the 6th gives dt = 4th and diff = 2, so zero bars
                    // are added for the 4th and 5th, index rises by 2, and the test itself then
                    // takes the next slot.
                    dt = dt.AddDays(1);
                    int diff = dtTestExecuted.Subtract(dt).Days;
                    // All four series receive a zero point on each missing day, so they stay the
                    // same length and share their x values.
                    while (diff > 0)
                    {
                        xVal = (new XDate(dt)).XLDate;
                        dt = dt.AddDays(1);

                        pointPairListXLinearRel.Add(xVal, 0);
                        pointPairListYLinearRel.Add(xVal, 0);
                        pointPairListXLinearLoad.Add(xVal, 0);
                        pointPairListYLinearLoad.Add(xVal, 0);

                        diff = dtTestExecuted.Subtract(dt).Days;
                        index++;
                    }
                }

                // The next gap is measured from this test's date.
                lastDateTime = testExecutedEntity.DateTime;

                // The x value is the test's full date-time in ZedGraph's XLDate form, so all four
                // series of one test share it.
                xVal = new XDate(testExecutedEntity.DateTime).XLDate;
                xdateTmpValuesNew.Add(new XDate(testExecutedEntity.DateTime));
                // The test is stored at its slot before index moves on, so the bar at position n
                // maps back to its test.
                devGraphTestExecutedDict[index] = testExecutedEntity;
                index++;

                //relative elasto
                if (testExecutedEntity.ScaledActionValuesGroupedByParameter[cParameter.ParameterID].ContainsKey(elastoStatoActionPairBase.ElastoAction))
                {
                    // Scaled values are stored as fractions and multiplied by 100 for the bars;
                    // for example, 0.85 becomes 85. A missing action adds a 0 point instead,
                    // keeping all four series aligned.
                    pointPairListXLinearRel.Add(xVal, (double)testExecutedEntity.ScaledActionValuesGroupedByParameter[cParameter.ParameterID]
                    [elastoStatoActionPairBase.ElastoAction] * 100);
                }
                else
                {
                    pointPairListXLinearRel.Add(xVal, 0);
                }
                //relative stato
                if (testExecutedEntity.ScaledActionValuesGroupedByParameter[cParameter.ParameterID].ContainsKey(elastoStatoActionPairBase.StatoAction))
                {
                    pointPairListYLinearRel.Add(xVal, (double)testExecutedEntity.ScaledActionValuesGroupedByParameter[cParameter.ParameterID]
                    [elastoStatoActionPairBase.StatoAction] * 100);
                }
                else
                {
                    pointPairListYLinearRel.Add(xVal, 0);
                }

                //absolute elasto
                if (testExecutedEntity.ScaledActionValuesGroupedByParameter[cParameter.ParameterID].ContainsKey(elastoStatoActionPairSelectedLoad.ElastoAction))
                {
                    pointPairListXLinearLoad.Add(xVal, (double)testExecutedEntity.ScaledActionValuesGroupedByParameter[cParameter.ParameterID]
                                 [elastoStatoActionPairSelectedLoad.ElastoAction] * 100);
                }
                else
                {
                    pointPairListXLinearLoad.Add(xVal, 0);
                }

                //absolute stato
                if (testExecutedEntity.ScaledActionValuesGroupedByParameter[cParameter.ParameterID].ContainsKey(elastoStatoActionPairSelectedLoad.StatoAction))
                {
                    pointPairListYLinearLoad.Add(xVal, (double)testExecutedEntity.ScaledActionValuesGroupedByParameter[cParameter.ParameterID]
                                 [elastoStatoActionPairSelectedLoad.StatoAction] * 100);
                }
                else
                {
                    pointPairListYLinearLoad.Add(xVal, 0);
                }
            }
            // The slot-to-test map is published only after the loop has finished, replacing the
            // earlier one.
            _devGraphTestExecutedDict = devGraphTestExecutedDict;

            // DateAsOrdinal spaces the points evenly by their order rather than by elapsed time,
            // so the zero-filled days of Linear mode are what make gaps visible.
            MldDevGraphController.AxisType = AxisType.DateAsOrdinal;
            MldDevGraphController.XAxisLabel = LocalizationManager.Instance.Translate("Datum");
            if (parameter != null)
                MldDevGraphController.YAxisLabel = parameter.FormattedParamNameScaledByMax;
            else
                MldDevGraphController.YAxisLabel = "Parameter";

            // The Y range and the number of tests shown come from the current test's jump
            // configuration, or from the default configuration when no test is loaded. A loaded
            // test without a configuration throws.
            if (CurrentTestExecuted != null)
            {
                if (CurrentTestExecuted.JumpConfigurationObj == null)
                    throw new NullReferenceException("updateDevelopmentProfileGraph: CurrentTestExecuted.JumpConfigurationObj");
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

            #region setting the data carrier
            // Four series are drawn: the 100% elasto and stato bars, then the selected-load elasto
            // and stato bars. They differ in colour and label.
            MldDevGraphBarItem barItemRelElasto = new MldDevGraphBarItem();
            barItemRelElasto.BarFillColor1 = MldConstants.MldColors.ELASTO_JUMP_COLOR;
            barItemRelElasto.PointPairList = pointPairListXLinearRel;
            barItemRelElasto.BarLabelText = "elasto 100%";
            barItemRelElasto.BarFillType = FillType.Solid;

            MldDevGraphBarItem barItemRelStato = new MldDevGraphBarItem();
            barItemRelStato.BarFillColor1 = MldConstants.MldColors.STATO_JUMP_COLOR;
            barItemRelStato.PointPairList = pointPairListYLinearRel;
            barItemRelStato.BarLabelText = "stato 100%";
            barItemRelStato.BarFillType = FillType.Solid;

            MldDevGraphBarItem barItemAbsElasto = new MldDevGraphBarItem();
            barItemAbsElasto.BarFillColor1 = MldConstants.MldColors.ELASTO_JUMP_COLOR_LOAD;
            barItemAbsElasto.PointPairList = pointPairListXLinearLoad;
            barItemAbsElasto.BarLabelText = "elasto load";
            barItemAbsElasto.BarFillType = FillType.Solid;

            MldDevGraphBarItem barItemAbsStato = new MldDevGraphBarItem();
            barItemAbsStato.BarFillColor1 = MldConstants.MldColors.STATO_JUMP_COLOR_LOAD;
            barItemAbsStato.PointPairList = pointPairListYLinearLoad;
            barItemAbsStato.BarLabelText = "stato load";
            barItemAbsStato.BarFillType = FillType.Solid;

            #endregion

            // The controller's list is cleared before the new items are added, so earlier series
            // do not pile up.
            MldDevGraphController.MldBarItemLst.Clear();
            MldDevGraphController.MldBarItemLst.Add(barItemRelElasto);
            MldDevGraphController.MldBarItemLst.Add(barItemRelStato);
            MldDevGraphController.MldBarItemLst.Add(barItemAbsElasto);
            MldDevGraphController.MldBarItemLst.Add(barItemAbsStato);

            MldDevGraphController.DrawGraph();

            // A date is bolded only when its slot key is larger than every key enumerated before
            // it. Padding days have no entry in the map, so only days with a test can be bolded.
            List<DateTime> lstBold = new List<DateTime>();
            int maxIndex = -1;
            foreach (KeyValuePair<int, TestExecutedEntity> kvp in devGraphTestExecutedDict)
            {
                if (kvp.Key > maxIndex)
                {
                    maxIndex = kvp.Key;
                    lstBold.Add(kvp.Value.DateTime);
                }
            }
            // The calendar receives the bolded dates as an array and is updated so they show at
            // once.
            devGraphMonthCalendar.BoldedDates = lstBold.ToArray();
            devGraphMonthCalendar.Update();
        }

        /// <summary>
        /// Returns a graph displaying a summary of the current data visualized in this control
        /// </summary>
        /// <returns></returns>
        public override TestExecutedEntity GetTestExecutedPreparedForReport()
        {
            // Without a loaded test an error box is shown and null is returned, so the caller gets
            // no entity to report on.
            if (CurrentTestExecuted == null)
            {
                DialogResult d = MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestMsg"),
                LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestCaption"),
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);

                return null;
            }

            // A fixed size for the detail graph image is converted to printer pixels. The
            // development graph uses its own size further down.
            Size systemTmp = new Size(1400, 560);
            Size printerPixelResolution = GraphicsUnitConverter.Convert(systemTmp, 254f, GraphicsDpi.Pixel); //254.0f indicates output resolution is 100dpi
            CurrentTestExecuted.MaxPerformanceGraphScreenshot =
                ZedGraphHelper.GetImageScaledAndPreparedForReport(DetailGraphControl.MldGraphControl, printerPixelResolution.Width,
                    printerPixelResolution.Height);

            systemTmp = new Size(1400, 430);
            printerPixelResolution = GraphicsUnitConverter.Convert(systemTmp, 254f, GraphicsDpi.Pixel); //254.0f indicates pixels per inch resolution is 100dpi
            // Minor tics on the development graph's Y axis are switched off before the capture.
            // This method does not switch them back on.
            mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane.YAxis.MinorTic.IsAllTics = false;
            CurrentTestExecuted.DevelopmentProfileGraphScreenshot =
                ZedGraphHelper.GetImageScaledAndPreparedForReport(mldLoadedJumpDevelopmentGraphControl1.MldGraphControl, printerPixelResolution.Width,
                   printerPixelResolution.Height);

            // The same entity is returned, now holding both screenshots.
            return CurrentTestExecuted;
        }

        /// <summary>
        /// Updates the detail graph
        /// </summary>
        protected override void updateDetailGraph()
        {
            // Without a pane there is nothing to draw, and the method returns before touching any
            // axis.
            GraphPane myPane = DetailGraphControl.MldGraphControl.GraphPane;
            if (myPane == null)
                return;

            // Objects and curves are cleared on each redraw so that curves and images do not
            // accumulate.
            myPane.GraphObjList.Clear();
            myPane.CurveList.Clear();

            // With font scaling off, the 12-point sizes set below stay fixed whatever the pane
            // size.
            myPane.IsFontsScaled = false;
            myPane.Title.Text = " ";
            myPane.XAxis.Title.Text = LocalizationManager.Instance.Translate("Last") + " in %";
            myPane.XAxis.Title.FontSpec.Size = 12;
            myPane.XAxis.Scale.FontSpec.Size = 12;

            // The Y title starts as the parameter's localized name. The curve builders below may
            // overwrite it.
            myPane.YAxis.Title.Text = CurrentDetailGraphParameter.LocalizedName;
            myPane.YAxis.Title.FontSpec.Size = 12;
            myPane.YAxis.Scale.FontSpec.Size = 12;
            myPane.Legend.FontSpec.Size = 12;

            Color[] colorArray = { Color.Green, Color.Yellow, Color.Orange };

            myPane.Chart.Fill = new Fill(Color.PaleGreen, Color.LightGoldenrodYellow, Color.Moccasin, 0);

            // Current-test curves are added first, then reference curves, then group means, and
            // the legend keeps that order. The guest check reads CurrentMldPerson.PersonID, so a
            // person must be set here.
            addCurrentTestExecutedCurves(myPane);
            addReferenceTestExecutedCurves(myPane);
            if (CurrentMldPerson.PersonID != MldConstants.MldGuids.PERSON_GUEST_GUID)
                addGroupAverageValuesToDetailGraph();

            JumpConfigurationEntity jumpConfigurationEntity = null;
            // The weight defaults to 100 when no test is loaded or the test has no weight. It only
            // affects absolute scaling.
            decimal currentWeight = 100;
            if (CurrentTestExecuted != null)
            {
                jumpConfigurationEntity = CurrentTestExecuted.JumpConfigurationObj;
                if (CurrentTestExecuted.Weight.HasValue)
                    currentWeight = CurrentTestExecuted.Weight.Value;
            }
            else
            {
                jumpConfigurationEntity = MldConstants.DEFAULT_JUMP_CONFIGURATION;
            }

            if (jumpConfigurationEntity != null)
            {
                // In absolute mode the Y bounds are multiplied by the weight. Example: a Y range
                // of 10 to 30 with weight 75 gives 750 to 2250. Relative mode uses the configured
                // bounds as they are, and the X range is the same in both modes.
                if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                {
                    myPane.XAxis.Scale.Min = jumpConfigurationEntity.MaxPerformanceXMinAsInt;
                    myPane.XAxis.Scale.Max = jumpConfigurationEntity.MaxPerformanceXMaxAsInt;
                    myPane.YAxis.Scale.Min = jumpConfigurationEntity.MaxPerformanceYMinAsInt * (double)currentWeight;
                    myPane.YAxis.Scale.Max = jumpConfigurationEntity.MaxPerformanceYMaxAsInt * (double)currentWeight;
                }
                else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                {
                    myPane.XAxis.Scale.Min = jumpConfigurationEntity.MaxPerformanceXMinAsInt;
                    myPane.XAxis.Scale.Max = jumpConfigurationEntity.MaxPerformanceXMaxAsInt;
                    myPane.YAxis.Scale.Min = jumpConfigurationEntity.MaxPerformanceYMinAsInt;
                    myPane.YAxis.Scale.Max = jumpConfigurationEntity.MaxPerformanceYMaxAsInt;
                }
            }
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = true;

            // AxisChange recalculates the axes after the scale bounds have been set, and before
            // the images are placed against the scale.
            myPane.AxisChange();

            if (showMLDSymbols)
            {
                //add three images - one for the backround of the diagram, secound and thrid for force and displacement image
                ImageObj imageBackgroundGraph = new ImageObj(Properties.Resources.rocket_transparent, 110, 0.3, 80, 1);
                imageBackgroundGraph.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
                imageBackgroundGraph.ZOrder = ZOrder.C_BehindChartBorder;
                imageBackgroundGraph.IsClippedToChartRect = true;
                imageBackgroundGraph.Location.AlignH = AlignH.Center;
                imageBackgroundGraph.Location.AlignV = AlignV.Center;
                imageBackgroundGraph.IsScaled = false;
                myPane.GraphObjList.Add(imageBackgroundGraph);

                //first bottom image in the left corner
                ImageObj imageLeftButtomCorner = new ImageObj(imageBackgroundGraph);
                imageLeftButtomCorner.Image = Properties.Resources.bomb_transparent;
                imageLeftButtomCorner.Location.X = 135;
                myPane.GraphObjList.Add(imageLeftButtomCorner);

                //secound bottom image in the left corner
                ImageObj imageShowOnlyGrid = new ImageObj(imageBackgroundGraph);
                imageShowOnlyGrid.Image = Properties.Resources.spring_transparent;
                imageShowOnlyGrid.Location.X = 160;
                myPane.GraphObjList.Add(imageShowOnlyGrid);
            }
            // The control is refreshed so the rebuilt pane is painted.
            DetailGraphControl.MldGraphControl.Refresh();
        }

        /// <summary>
        /// Adds the user curves to the graphs points
        /// </summary>
        /// <param name="myPane"></param>
        private void addCurrentTestExecutedCurves(GraphPane myPane)
        {
            // The three parameters are looked up by GUID on every call and read by Number from
            // each executed action.
            ParameterEntity ppos_abs = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID);
            ParameterEntity ppos_rel = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID);
            ParameterEntity actionLoadPercent = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_LOADPERCENT_GUID);
            List<double> elastoX = new List<double>();
            List<double> elastoY = new List<double>();
            List<double> statoX = new List<double>();
            List<double> statoY = new List<double>();

            List<ExecutedActionEntity> selectedtaetionLst = new List<ExecutedActionEntity>();

            // One point per action in JumpActionDict: the executed actions of the current test
            // that match the action's ID and are marked valid are collected first.
            foreach (KeyValuePair<UltraButton, ActionEntity> kvp in JumpActionDict)
            {
                selectedtaetionLst.Clear();
                foreach (ExecutedActionEntity executedActionEntity in executedActionEntitiesOfCurrentTest)
                {
                    if (executedActionEntity.ActionObj.ActionID == kvp.Value.ActionID && executedActionEntity.IsSelectedAsValid)
                        selectedtaetionLst.Add(executedActionEntity);
                }

                double xValue = 0;
                double yValueRel = 0;
                double yValueAbs = 0;
                int countX = 0, countAbs = 0, countRel = 0;

                // Only entries that also carry a weight are summed. Each value is averaged over
                // its own count. Example: loads of 100 and 120 give x = 220 / 2 = 110.
                foreach (ExecutedActionEntity executedActionEntity in selectedtaetionLst)
                {
                    if (executedActionEntity.IsSelectedAsValid && executedActionEntity.Weight.HasValue)
                    {
                        if (executedActionEntity.GetParameterValue(ppos_abs.Number).HasValue)
                            { yValueAbs += (double)executedActionEntity.GetParameterValue(ppos_abs.Number).Value; countAbs++; }

                        if (executedActionEntity.GetParameterValue(ppos_rel.Number).HasValue)
                            { yValueRel += (double)executedActionEntity.GetParameterValue(ppos_rel.Number).Value; countRel++; }

                        if (executedActionEntity.GetParameterValue(actionLoadPercent.Number).HasValue)
                            { xValue += (double)executedActionEntity.GetParameterValue(actionLoadPercent.Number).Value; countX++; }


                    }
                }

                // An action without valid entries adds no point. An action whose valid entries all
                // lack a weight still adds a point, and Math.Max(count, 1) turns its empty sums
                // into 0 instead of dividing by zero.
                if (selectedtaetionLst.Count == 0)
                    continue;

                // fortransaktiv actions feed the elasto curve and orthotyp actions feed the stato
                // curve; any other execution type adds no point. The Y value is the absolute or
                // relative PPOS average, depending on the scaling mode.
                if (kvp.Value.ExecutionTypeObj.CurrentExecutionType == ExecutionTypeEntity.ExecutionType.fortransaktiv)
                {
                    if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                    {
                        elastoX.Add(xValue / Math.Max(countX, 1));
                        elastoY.Add(yValueAbs / Math.Max(countAbs, 1));
                        myPane.YAxis.Title.Text = CurrentDetailGraphParameter.LocalizedName;
                    }
                    else
                        if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                        {
                            elastoX.Add(xValue / Math.Max(countX, 1));
                            elastoY.Add(yValueRel / Math.Max(countRel, 1));
                            myPane.YAxis.Title.Text = CurrentDetailGraphParameter.LocalizedName;
                        }
                }
                else if (kvp.Value.ExecutionTypeObj.CurrentExecutionType == ExecutionTypeEntity.ExecutionType.orthotyp)
                {
                    if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                    {
                        statoX.Add(xValue / Math.Max(countX, 1));
                        statoY.Add(yValueAbs / Math.Max(countAbs, 1));

                        myPane.YAxis.Title.Text = CurrentDetailGraphParameter.LocalizedName;
                    }
                    else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                    {
                        statoX.Add(xValue / Math.Max(countX, 1));
                        statoY.Add(yValueRel / Math.Max(countRel, 1));
                        myPane.YAxis.Title.Text = CurrentDetailGraphParameter.LocalizedName;
                    }
                }
            }

            double diffX = 0;
            double diffY = 0;
            double gradient = 0;

            // The gradient is the percentage drop from the first point to the last, relative to
            // the first: (y0 − yLast) × 100 / y0. Example: 50 falling to 40 gives 20. With fewer
            // than two points it is 0. Points follow the enumeration order of JumpActionDict.
            if (elastoY.Count >= 2)
            {
                diffX = elastoX[0] - elastoX[elastoX.Count - 1];
                diffY = elastoY[0] - elastoY[elastoY.Count - 1];
                gradient = diffY * 100 / elastoY[0];
            }
            else
                gradient = 0;
            // The gradient is stored on the test, so it is also available outside the graph.
            if (CurrentTestExecuted != null)
                CurrentTestExecuted.CurveGradientElasto = gradient;

            // The legend shows the gradient rounded to a whole percent with F0. The circles have
            // black borders and a solid fill.
            LineItem myXDCurveCurrent = myPane.AddCurve(LocalizationManager.Instance.Translate("elastodynamisch ") + "[" + gradient.ToString("F0") + "%]",
                elastoX.ToArray(), elastoY.ToArray(), MldConstants.MldColors.ELASTO_JUMP_COLOR);
            myXDCurveCurrent.Symbol.Type = SymbolType.Circle;
            myXDCurveCurrent.Symbol.Fill = new Fill(MldConstants.MldColors.ELASTO_JUMP_COLOR);
            myXDCurveCurrent.Symbol.Size = 12;
            myXDCurveCurrent.Symbol.Border.Width = 2;
            myXDCurveCurrent.Symbol.Border.Color = Color.Black;
            myXDCurveCurrent.Line.Width = 2;

            if (statoY.Count >= 2)
            {
                diffX = statoX[0] - statoX[statoX.Count - 1];
                diffY = statoY[0] - statoY[statoY.Count - 1];
                gradient = diffY * 100 / statoY[0];
            }
            else
                gradient = 0;

            if (CurrentTestExecuted != null)
                CurrentTestExecuted.CurveGradientStato = gradient;

            myXDCurveCurrent = myPane.AddCurve(LocalizationManager.Instance.Translate("statodynamisch ") + "[" + gradient.ToString("F0") + "%]",
                statoX.ToArray(), statoY.ToArray(), MldConstants.MldColors.STATO_JUMP_COLOR);
            myXDCurveCurrent.Symbol.Type = SymbolType.Circle;
            myXDCurveCurrent.Symbol.Fill = new Fill(MldConstants.MldColors.STATO_JUMP_COLOR);
            myXDCurveCurrent.Symbol.Size = 12;
            myXDCurveCurrent.Symbol.Border.Width = 2;
            myXDCurveCurrent.Symbol.Border.Color = Color.Black;
            myXDCurveCurrent.Line.Width = 2;
        }

        /// <summary>
        /// Adds the reference test exected curves to the graph
        /// </summary>
        /// <param name="myPane"></param>
        private void addReferenceTestExecutedCurves(GraphPane myPane)
        {
            // Without a reference test no reference curves are added and no reference gradient is
            // written.
            if (CurrentReferenceTestExecuted == null)
                return;

            ParameterEntity actionLoadPercent = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_LOADPERCENT_GUID);
            List<double> elastoX = new List<double>();
            List<double> statoX = new List<double>();
            List<double> elastoY = new List<double>();
            List<double> statoY = new List<double>();

            List<ExecutedActionEntity> selectedtaetionLst = new List<ExecutedActionEntity>();

            foreach (KeyValuePair<UltraButton, ActionEntity> kvp in JumpActionDict)
            {
                selectedtaetionLst.Clear();
                foreach (ExecutedActionEntity executedActionEntity in CurrentReferenceTestExecuted.ExecutedActionLstObj)
                {
                    if (executedActionEntity.ActionObj.ActionID == kvp.Value.ActionID && executedActionEntity.IsSelectedAsValid)
                        selectedtaetionLst.Add(executedActionEntity);
                }

                double yValueAbs = 0;
                double yValueRel = 0;
                double xValue = 0;
                int validCount = 0;

                foreach (ExecutedActionEntity executedActionEntity in selectedtaetionLst)
                {
                    // Unlike the current-test path, an entry counts only when all three values are
                    // present. The three sums then share one count, and the weight is not checked.
                    if (executedActionEntity.GetParameterValue(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID).Number).HasValue &&
                        executedActionEntity.GetParameterValue(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID).Number).HasValue &&
                        executedActionEntity.GetParameterValue(actionLoadPercent.Number).HasValue)
                    {
                        yValueAbs += (double)executedActionEntity.GetParameterValue(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID).Number).Value;
                        yValueRel += (double)executedActionEntity.GetParameterValue(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID).Number).Value;
                        xValue += (double)executedActionEntity.GetParameterValue(actionLoadPercent.Number).Value;
                        validCount++;
                    }
                }

                if (selectedtaetionLst.Count == 0)
                    continue;

                if (kvp.Value.ExecutionTypeObj.CurrentExecutionType == ExecutionTypeEntity.ExecutionType.fortransaktiv)
                {
                    if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                    {
                        elastoX.Add(xValue / Math.Max(validCount, 1));
                        elastoY.Add(yValueAbs / Math.Max(validCount, 1));
                        // This runs after addCurrentTestExecutedCurves, so whenever it adds a
                        // point the axis title ends up as the parameter's Name rather than its
                        // localized name.
                        myPane.YAxis.Title.Text = CurrentDetailGraphParameter.Name;
                    }
                    else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                    {
                        elastoX.Add(xValue / Math.Max(validCount, 1));
                        elastoY.Add(yValueRel / Math.Max(validCount, 1));
                        myPane.YAxis.Title.Text = CurrentDetailGraphParameter.Name;
                    }
                }
                else if (kvp.Value.ExecutionTypeObj.CurrentExecutionType == ExecutionTypeEntity.ExecutionType.orthotyp)
                {
                    if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                    {
                        statoX.Add(xValue / Math.Max(validCount, 1));
                        statoY.Add(yValueAbs / Math.Max(validCount, 1));
                        myPane.YAxis.Title.Text = CurrentDetailGraphParameter.Name;
                    }
                    else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                    {
                        statoX.Add(xValue / Math.Max(validCount, 1));
                        statoY.Add(yValueRel / Math.Max(validCount, 1));
                        myPane.YAxis.Title.Text = CurrentDetailGraphParameter.Name;
                    }
                }
            }

            double diffX = 0;
            double diffY = 0;
            double gradient = 0;

            // Same first-to-last percentage formula as for the current test, with 0 when there are
            // fewer than two points.
            if (elastoY.Count >= 2)
            {
                diffX = elastoX[0] - elastoX[elastoX.Count - 1];
                diffY = elastoY[0] - elastoY[elastoY.Count - 1];
                gradient = diffY * 100 / elastoY[0];
            }
            else
                gradient = 0;
            // The gradient is written on the reference object held by the current test, which is
            // reached through CurrentTestExecuted.ReferenceTestExecutedObj.
            if (CurrentTestExecuted != null && CurrentReferenceTestExecuted != null)
                CurrentTestExecuted.ReferenceTestExecutedObj.CurveGradientElasto = gradient;

            // Reference curves keep the elasto and stato colours but use white-filled circles and
            // dotted lines to set them apart from the current test.
            LineItem myXDCurveReference = myPane.AddCurve(LocalizationManager.Instance.Translate("Elasto-Referenz ") + "[" + gradient.ToString("F0") + "%]",
                elastoX.ToArray(), elastoY.ToArray(), MldConstants.MldColors.ELASTO_JUMP_COLOR);
            myXDCurveReference.Symbol.Type = SymbolType.Circle;
            myXDCurveReference.Symbol.Fill = new Fill(Color.White);
            myXDCurveReference.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            myXDCurveReference.Symbol.Size = 12;
            myXDCurveReference.Symbol.Border.Width = 2;
            myXDCurveReference.Line.Width = 2;

            if (statoY.Count >= 2)
            {
                diffX = statoX[0] - statoX[statoX.Count - 1];
                diffY = statoY[0] - statoY[statoY.Count - 1];
                gradient = diffY * 100 / statoY[0];
            }
            else
                gradient = 0;

            if (CurrentTestExecuted != null && CurrentReferenceTestExecuted != null)
                CurrentTestExecuted.ReferenceTestExecutedObj.CurveGradientStato = gradient;

            myXDCurveReference = myPane.AddCurve(LocalizationManager.Instance.Translate("Stato-Referenz ") + "[" + gradient.ToString("F0") + "%]",
                statoX.ToArray(), statoY.ToArray(), MldConstants.MldColors.STATO_JUMP_COLOR);
            myXDCurveReference.Symbol.Type = SymbolType.Circle;
            myXDCurveReference.Symbol.Fill = new Fill(Color.White);
            myXDCurveReference.Symbol.Border.Width = 2;
            myXDCurveReference.Line.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            myXDCurveReference.Symbol.Size = 12;
            myXDCurveReference.Line.Width = 2;

        }

        /// <summary>
        /// Plots the group means of the perfectly-fit performance filter as square markers without
        /// a line, one elasto and one stato series. X is the PPOS load-percent mean and Y is the
        /// absolute or relative PPOS mean, depending on the scaling mode.
        /// </summary>
        private void addGroupAverageValuesToDetailGraph()
        {
            GraphPane myPane = DetailGraphControl.MldGraphControl.GraphPane;  //get GraphPane of chart
            PointPairList elastoLst = new PointPairList();
            PointPairList statoLst = new PointPairList();

            ParameterEntity parameterPPOSLoadPercent = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_LOAD_PERCENT_GUID);
            ParameterEntity parameterPPOSAbs = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID);
            ParameterEntity parameterPPOSRel = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID);
            ParameterEntity parameterPPOSSelected = null;
            if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Absolute)
                parameterPPOSSelected = parameterPPOSAbs;
            else if (_detailGraphYAxisScaling == DetailGraphYAxisScaling.Relative)
                parameterPPOSSelected = parameterPPOSRel;

            // Only the perfectly-fit filter is used here, whatever filter is selected in the
            // combo.
            PerformanceFilterEntity perfektlyFitPerformanceFilterObj = PerformanceFilterDAC.Instance.FindByPerformanceFilterID(PerformanceFilterEntity.PERFORMANCE_FILTER_PERFECTLY_FIT_GUID);
            // Every pair in the full loaded-jump list is tried. The outer dictionary lookups have
            // no ContainsKey check, so both parameters and the filter must be present in
            // GroupMeanValuesDict.
            foreach (ElastoStatoActionPair elastoStatoActionPair in TestSuiteEntity.LoadedJumpElastoStatoActionPairListFull)
            {
                // An action gets a point only when both its X mean and its Y mean exist, so a
                // point never has a missing coordinate.
                if (GroupMeanValuesDict[parameterPPOSLoadPercent][perfektlyFitPerformanceFilterObj].ContainsKey(elastoStatoActionPair.ElastoAction)
                    && GroupMeanValuesDict[parameterPPOSSelected][perfektlyFitPerformanceFilterObj].ContainsKey(elastoStatoActionPair.ElastoAction))
                    elastoLst.Add((double)(GroupMeanValuesDict[parameterPPOSLoadPercent][perfektlyFitPerformanceFilterObj][elastoStatoActionPair.ElastoAction]),
                                   (double)(GroupMeanValuesDict[parameterPPOSSelected][perfektlyFitPerformanceFilterObj][elastoStatoActionPair.ElastoAction]));

                if (GroupMeanValuesDict[parameterPPOSLoadPercent][perfektlyFitPerformanceFilterObj].ContainsKey(elastoStatoActionPair.StatoAction)
                    && GroupMeanValuesDict[parameterPPOSSelected][perfektlyFitPerformanceFilterObj].ContainsKey(elastoStatoActionPair.StatoAction))
                    statoLst.Add((double)(GroupMeanValuesDict[parameterPPOSLoadPercent][perfektlyFitPerformanceFilterObj][elastoStatoActionPair.StatoAction]),
                (double)(GroupMeanValuesDict[parameterPPOSSelected][perfektlyFitPerformanceFilterObj][elastoStatoActionPair.StatoAction]));
            }
            double diffX = 0;
            double diffY = 0;
            double gradient = 0;

            // Same first-to-last percentage drop as the test curves, computed from the Y values of
            // the first and last group points.
            if (elastoLst.Count >= 2)
            {
                diffX = elastoLst[0].X - elastoLst[elastoLst.Count - 1].X;
                diffY = elastoLst[0].Y - elastoLst[elastoLst.Count - 1].Y;
                gradient = diffY * 100 / elastoLst[0].Y;
            }
            else
                gradient = 0;

            // The gradient is stored on the test, when one is loaded, so it is kept alongside the
            // test's own gradients.
            if (CurrentTestExecuted != null)
                CurrentTestExecuted.CurveGradientElastoGroup = gradient;

            // Both series carry the same translated legend text and are told apart by colour and
            // by the gradient in brackets.
            LineItem myCurveGroup = myPane.AddCurve(LocalizationManager.Instance.Translate("Gruppenmittelwert") + " [" + gradient.ToString("F0") + "%]",
                elastoLst, MldConstants.MldColors.ELASTO_JUMP_COLOR);
            myCurveGroup.Symbol.Type = SymbolType.Square;
            myCurveGroup.Symbol.Fill = new Fill(MldConstants.MldColors.ELASTO_JUMP_COLOR);
            myCurveGroup.Line.IsVisible = false;
            myCurveGroup.Symbol.Size = (float)MldGlobalSettings.MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE;

            //-----------------------------STATO---------------------------------

            diffX = 0;
            diffY = 0;
            gradient = 0;

            // The stato gradient follows the same rule, with 0 when there are fewer than two
            // points.
            if (statoLst.Count >= 2)
            {
                diffX = statoLst[0].X - statoLst[statoLst.Count - 1].X;
                diffY = statoLst[0].Y - statoLst[statoLst.Count - 1].Y;
                gradient = diffY * 100 / statoLst[0].Y;
            }
            else
                gradient = 0;

            if (CurrentTestExecuted != null)
                CurrentTestExecuted.CurveGradientStatoGroup = gradient;

            myCurveGroup = myPane.AddCurve(LocalizationManager.Instance.Translate("Gruppenmittelwert") + " [" + gradient.ToString("F0") + "%]",
                statoLst, MldConstants.MldColors.STATO_JUMP_COLOR);
            myCurveGroup.Symbol.Type = SymbolType.Square;
            myCurveGroup.Symbol.Fill = new Fill(MldConstants.MldColors.STATO_JUMP_COLOR);
            myCurveGroup.Line.IsVisible = false;
            myCurveGroup.Symbol.Size = (float)MldGlobalSettings.MAXIMUM_PERFORMANCE_GRAPH_GROUP_SYMBOL_SIZE;
        }

        /// <summary>
        /// Clears the detail graph
        /// </summary>
        protected override void clearDetailGraph()
        {
            // Resets the detail graph to an empty state that still shows the group means, with the
            // X range fixed at 90 to 190 and the Y range left to AxisChange.
            GraphPane myPane = DetailGraphControl.MldGraphControl.GraphPane;

            myPane.GraphObjList.Clear();
            myPane.CurveList.Clear();

            myPane.Title.Text = " ";
            myPane.XAxis.Title.Text = LocalizationManager.Instance.Translate("Last") + " in %";
            myPane.YAxis.Title.Text = "Parameter";

            Color[] colorArray = { Color.Green, Color.Yellow, Color.Orange };

            myPane.Chart.Fill = new Fill(Color.PaleGreen, Color.LightGoldenrodYellow, Color.Moccasin, 0);

            // The group means come from GroupMeanValuesDict, so a person must be set for the
            // dictionary lookups to succeed.
            addGroupAverageValuesToDetailGraph();
            myPane.XAxis.Scale.Min = 90;
            myPane.XAxis.Scale.Max = 190;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MinorGrid.IsVisible = true;

            // AxisChange applies the fixed X bounds and works out the Y range from the group
            // points.
            myPane.AxisChange();

            DetailGraphControl.MldGraphControl.Refresh();
        }
        #endregion

        #region helpers

        /// <summary>
        /// Updates the detail graph
        /// </summary>
        internal void UpdateDetailGraph()
        {
            // Internal wrapper so that other classes in the assembly can trigger a detail graph
            // redraw.
            updateDetailGraph();
        }

        internal void SetupJumpButtons(bool p)
        {
            // Internal wrapper that passes the flag straight on to the inherited setupJumpButtons.
            setupJumpButtons(p);
        }

        #endregion
    }
}
