using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using Infragistics.Win;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.MLD.UI.Controls.Analyse;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.DataGraph;
using BrivoNor.BelmeVioCore.UI.Forms.Dialogs;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Info;
using BrivoNor.MLD.UI.Controls.DevGraphBasics;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;
using System.Threading;

namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Analysis overall control of the MLD tool.
    /// </summary>
    public partial class MldDevelopmentControl : UserControl
    {
        /// <summary>
        /// The current MLD person internal according to the current calendar resource.
        /// </summary>
        private MldPerson CurrentMldPerson
        {
            get
            {
                if (CurrentCalendarResource == null)
                {
                    return null;
                }

                if (CurrentCalendarResource.RealCalendarResource is PersonEntity)
                {
                    return MldPerson.GetMldPerson((PersonEntity)CurrentCalendarResource.RealCalendarResource);
                }

                return null;
            }
        }

        /// <summary>
        /// Controller to manage the graph.
        /// </summary>
        private MldDevGraphController _mldDevGraphController;

        /// <summary>
        /// Contains the current chosen drawing mode of the MLD curves.
        /// </summary>
        private MldLineDrawing _currentDrawing = MldLineDrawing.None;

        /// <summary>
        /// Get / set the current calendar ressource.
        /// </summary>
        public CalendarResourceEntity CurrentCalendarResource
        {
            get { return _currentCalendarResource; }
            set { _currentCalendarResource = value; }
        }

        /// <summary>
        /// Stores the current calendar resource.
        /// </summary>
        private CalendarResourceEntity _currentCalendarResource = null;

        /// <summary>
        /// Graph drawer for the curves.
        /// </summary>
        private DevGraphDrawingFactory _devGraphDrawer = null;

        /// <summary>
        /// List of parameters of MLD.
        /// </summary>
        private List<ParameterEntity> _parameters = null;

        /// <summary>
        /// Pleasewait form to block input while performing an operation.
        /// </summary>
        private PleaseWaitForm _pleaseWaitForm = null;

        /// <summary>
        /// Creates a new <see cref="MldDevelopmentControl"/> instance.
        /// </summary>
        public MldDevelopmentControl()
        {
            InitializeComponent();

            _parameters = ParameterDAC.Instance.GetParameterNumberDictionary().Select(p => p.Value).OrderBy(p => p.Number).ToList();

            mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Click += shiftLeftUltraButton_Click;
            mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Click += shiftMajorLeftUltraButton_Click;
            mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Click += shiftMajorRightUltraButton_Click;
            mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Click += shiftRightUltraButton_Click;

            _mldDevGraphController = new MldDevGraphController(mldLoadedJumpDevelopmentGraphControl1.MldGraphControl);
            _devGraphDrawer = new DevGraphDrawingFactory(_mldDevGraphController, generalSettingsExpander1.DevelopmentGraphXAxisScaling);
            _devGraphDrawer.MldDevGraphController.XAxisScalingChanged += MldDevGraphController_XAxisScalingChanged;

            injuryRiskRoundedCheckButton.Text = WidgetDAC.Instance.GetTranslatedWidgetTwoName();
            fitnessExpander1.HeaderText = WidgetDAC.Instance.GetTranslatedWidgetOneName();
        }

        /// <summary>
        /// Handles the Click event of the shiftRightUltraButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void shiftRightUltraButton_Click(object sender, EventArgs e)
        {
            // In Weekly scaling one step of the controller moves the window by one week, so the
            // date is rebuilt as MinDate plus 7 days per index; in Linear scaling one step is one
            // day. Example: MinDate 1 March with CurrentTestIndex 3 gives 4 March in Linear and 22
            // March in Weekly.
            if (_devGraphDrawer.DevelopmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
            {
                // Moves only while the current date is still before MaxDate, so the window cannot
                // run past the last data day.
                if (generalSettingsExpander1.CurrentDate < _devGraphDrawer.MaxDate)
                {
                    this._mldDevGraphController.ShiftTimeWindow(1);
                    // CurrentDate is derived from the controller's index after the shift rather
                    // than from the old date, so the date picker and the chart stay in step.
                    generalSettingsExpander1.CurrentDate = _devGraphDrawer.MinDate.AddDays(_mldDevGraphController.CurrentTestIndex);
                }
            }
            else
            {
                // The six-day offset treats the current date as the start of its week: the shift
                // is allowed only while the week's last day is still before MaxDate.
                if ((generalSettingsExpander1.CurrentDate.AddDays(6)) < _devGraphDrawer.MaxDate)
                {
                    this._mldDevGraphController.ShiftTimeWindow(1);
                    generalSettingsExpander1.CurrentDate = _devGraphDrawer.MinDate.AddDays(7 * _mldDevGraphController.CurrentTestIndex);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the shiftMajorRightUltraButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void shiftMajorRightUltraButton_Click(object sender, EventArgs e)
        {
            if (_devGraphDrawer.DevelopmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
            {
                // A major step is seven controller steps, so in Linear scaling a week of days must
                // still fit before MaxDate.
                if ((generalSettingsExpander1.CurrentDate.AddDays(6)) < _devGraphDrawer.MaxDate)
                {
                    this._mldDevGraphController.ShiftTimeWindow(7);
                    generalSettingsExpander1.CurrentDate = _devGraphDrawer.MinDate.AddDays(_mldDevGraphController.CurrentTestIndex);
                }
            }
            else
            {
                // In Weekly scaling a major step covers seven weeks; the 48-day offset checks that
                // the end of that span is still before MaxDate.
                if ((generalSettingsExpander1.CurrentDate.AddDays(48)) < _devGraphDrawer.MaxDate)
                {
                    this._mldDevGraphController.ShiftTimeWindow(7);
                    generalSettingsExpander1.CurrentDate = _devGraphDrawer.MinDate.AddDays(7 * _mldDevGraphController.CurrentTestIndex);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the shiftMajorLeftUltraButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void shiftMajorLeftUltraButton_Click(object sender, EventArgs e)
        {
            if (_devGraphDrawer.DevelopmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
            {
                // The lower bound is MinDate plus the number of visible tests, so the window never
                // starts before the first day. Example: 10 visible tests means the current date
                // must stay at least 10 days after MinDate, plus the six days this major step
                // needs.
                if (generalSettingsExpander1.CurrentDate.AddDays(-6) >= _devGraphDrawer.MinDate.AddDays(_mldDevGraphController.AmountOfTestsToDisplay))
                {
                    this._mldDevGraphController.ShiftTimeWindow(-7);
                    generalSettingsExpander1.CurrentDate = _devGraphDrawer.MinDate.AddDays(_mldDevGraphController.CurrentTestIndex);
                }
            }
            else
            {
                // Same lower bound in weeks: MinDate plus 7 days per visible test, and 48 days
                // kept back for the seven-week jump.
                if ((generalSettingsExpander1.CurrentDate.AddDays(-48)) >= _devGraphDrawer.MinDate.AddDays(7 * _mldDevGraphController.AmountOfTestsToDisplay))
                {
                    this._mldDevGraphController.ShiftTimeWindow(-7);
                    generalSettingsExpander1.CurrentDate = _devGraphDrawer.MinDate.AddDays(7 * _mldDevGraphController.CurrentTestIndex);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the shiftLeftUltraButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void shiftLeftUltraButton_Click(object sender, EventArgs e)
        {
            if (_devGraphDrawer.DevelopmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Linear)
            {
                // One step left is allowed only while the current date is at least one full window
                // of days after MinDate.
                if (generalSettingsExpander1.CurrentDate >= _devGraphDrawer.MinDate.AddDays(_mldDevGraphController.AmountOfTestsToDisplay))
                {
                    this._mldDevGraphController.ShiftTimeWindow(-1);
                    generalSettingsExpander1.CurrentDate = _devGraphDrawer.MinDate.AddDays(_mldDevGraphController.CurrentTestIndex);
                }
            }
            else
            {
                // Weekly version of the bound: one visible test is one week.
                if (generalSettingsExpander1.CurrentDate >= _devGraphDrawer.MinDate.AddDays(7 * _mldDevGraphController.AmountOfTestsToDisplay))
                {
                    this._mldDevGraphController.ShiftTimeWindow(-1);
                    generalSettingsExpander1.CurrentDate = _devGraphDrawer.MinDate.AddDays(7 * _mldDevGraphController.CurrentTestIndex);
                }
            }
        }

        /// <summary>
        /// Handles the XAxisScalingChanged event of the MldDevGraphController control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void MldDevGraphController_XAxisScalingChanged(object sender, EventArgs e)
        {
            // Re-anchors the chart on the selected date after the controller changes the axis
            // scaling, because the meaning of an index differs between day and week steps.
            setGraphToDate(generalSettingsExpander1.CurrentDate);
        }

        /// <summary>
        /// Handles the DevelopmentGraphXAxisScalingChanged event of the generalSettingsExpander1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void generalSettingsExpander1_DevelopmentGraphXAxisScalingChanged(object sender, EventArgs e)
        {
            // The drawer holds its own copy of the scaling, so it is set before any data is
            // prepared.
            _devGraphDrawer.DevelopmentGraphXAxisScaling = generalSettingsExpander1.DevelopmentGraphXAxisScaling;

            // With no curves there is nothing to rebuild; the new scaling takes effect on the next
            // analysis.
            if (_devGraphDrawer.HasCurves)
            {
                // Order matters: the test data is analysed first, then the well-being and training
                // lines are prepared, and only then is everything drawn.
                filterMldData();
                updateWellBeingValues();
                updateTrtValues();
                displayCurves();
            }
        }

        /// <summary>
        /// Handles the SizeChanged event of the generalSettingsExpander1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void generalSettingsExpander1_SizeChanged(object sender, EventArgs e)
        {
            // Re-stacks the side panel with 6-pixel gaps; each control is placed from the Bottom
            // of the one above, so this order has to be kept.
            injuryRiskRoundedCheckButton.Top = generalSettingsExpander1.Bottom + 6;
            wellbeingRoundedCheckButton.Top = injuryRiskRoundedCheckButton.Bottom + 6;
            fitnessExpander1.Top = wellbeingRoundedCheckButton.Bottom + 6;
            trtExpander.Top = fitnessExpander1.Bottom + 6;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the wellbeingRoundedCheckButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void wellbeingRoundedCheckButton_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is wired to the button's Click event, so it runs on every click and
            // reads the current IsChecked state.
            updateWellBeingValues();
            displayCurves();
        }

        /// <summary>
        /// Handles the FilterValueChanged event of the trtExpander control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void trtExpander_FilterValueChanged(object sender, EventArgs e)
        {
            updateTrtValues();
            displayCurves();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the fitnessExpander1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void fitnessExpander1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking or unchecking the fitness section changes the drawing mode, which also
            // decides whether the data is re-analysed.
            setCurveVisibility();
        }

        /// <summary>
        /// Handles the ExpandedChanged event of the fitnessExpander1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void fitnessExpander1_ExpandedChanged(object sender, EventArgs e)
        {
            setCurveVisibility();
        }
        
        /// <summary>
        /// Handles the CheckedChanged event of the injuryRiskRoundedCheckButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void injuryRiskRoundedCheckButton_CheckedChanged(object sender, EventArgs e)
        {
            setCurveVisibility();
        }
        
        /// <summary>
        /// Handles the CheckedChanged event of the trtExpander control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void trtExpander_CheckedChanged(object sender, EventArgs e)
        {
            // This handler also serves the expander's ExpandedChanged event, because collapsed and
            // expanded states give different training lines.
            updateTrtValues();
            displayCurves();
        }

        /// <summary>
        /// Handles the FilterSettingsChanged event of the fitnessExpander1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void fitnessExpander1_FilterSettingsChanged(object sender, EventArgs e)
        {
            // The scaling is copied again here because filter changes can arrive before the
            // scaling handler has run.
            _devGraphDrawer.DevelopmentGraphXAxisScaling = generalSettingsExpander1.DevelopmentGraphXAxisScaling;

            // Filter changes are ignored unless test results are actually shown, that is, the
            // section is both checked and expanded.
            if (fitnessExpander1.IsChecked && fitnessExpander1.IsExpanded)
            {
                // Only a change of test suite needs the parameter and load-level lists rebuilt;
                // other filter changes keep them.
                if (fitnessExpander1.ChangedFilterParameter == TestSuiteEntityInfo.CLASSNAME)
                {
                    initializeFilterComboBoxes();
                }

               filterMldData();
               displayCurves();
            }
        }

        /// <summary>
        /// Handles the SizeChanged event of the fitnessExpander1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void fitnessExpander1_SizeChanged(object sender, EventArgs e)
        {
            trtExpander.Top = fitnessExpander1.Bottom + 6;
        }

        /// <summary>
        /// Handles the DateChanged event of the fitnessExpander1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DateRangeEventArgs"/> instance containing the event data.</param>
        private void fitnessExpander1_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Although named for the fitness section, this handler is attached to the general
            // settings date picker.
            if (_devGraphDrawer.HasCurves)
            {
                setGraphToDate(e.Start.Date);
            }
            else
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("Es stehen keine Daten zur Auswahl. Bitte wählen Sie zuerst die anzuzeigenden Daten aus."), LocalizationManager.Instance.Translate("Keine Daten vorhanden"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Translates the text of the control, or else the texts of its child controls.
        /// </summary>
        /// <param name="control">The control.</param>
        protected void TranslateAllControls(Control control)
        {
            // With localization off, texts stay as they are and children are not visited.
            if (!LocalizationManager.Instance.Enabled)
                return;

            // A control with its own text is translated and its children are skipped; only
            // controls without text are walked into.
            if (!string.IsNullOrEmpty(control.Text))
                control.Text = LocalizationManager.Instance.Translate(control.Text);
            else
                foreach (Control c in control.Controls)
                    TranslateAllControls(c);
        }

        /// <summary>
        /// Gets the calendar resource prepared for print.
        /// </summary>
        /// <returns>The person entity with the analysed configurations.</returns>
        public PersonEntity GetCalendarResourcePreparedForPrint()
        {
            // The print settings are attached to the current resource, so calling this changes
            // that resource as well as returning it.
            var printConfiguration = new AnalysePrintConfiguration();

            // The screenshot shows the chart as it is now, so it should be taken after the latest
            // draw.
            printConfiguration.AnalyseScreenshot = mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GetImage();

            // The training filters go into the print settings only when the training section is
            // expanded; otherwise those fields keep their defaults.
            if (trtExpander.IsExpanded)
            {
                printConfiguration.Execution = trtExpander.CurrentExecutionEntity != null ? trtExpander.CurrentExecutionEntity.Name : LocalizationManager.Instance.Translate("alle");
                printConfiguration.MotorActivity = trtExpander.CurrentMotorActivityEntity != null ? trtExpander.CurrentMotorActivityEntity.Name : LocalizationManager.Instance.Translate("alle");
                printConfiguration.Planned = trtExpander.ShowPlannedModules;

                // Subcategories are listed only when exactly one category is selected; with
                // several categories only the category names are printed.
                if (trtExpander.CurrentCategoryList.Count == 1)
                {
                    printConfiguration.Categories.Add(CategoryDAC.Instance.FindByCategoryID(trtExpander.CurrentCategoryList[0]));

                    foreach (Guid subCategoryID in trtExpander.CurrentSubcategoryList)
                    {
                        printConfiguration.SubCategories.Add(SubCategoryDAC.Instance.FindBySubCategoryID(subCategoryID));
                    }
                }
                else if (trtExpander.CurrentCategoryList.Count > 1)
                {
                    foreach (Guid categoryID in trtExpander.CurrentCategoryList)
                    {
                        printConfiguration.Categories.Add(CategoryDAC.Instance.FindByCategoryID(categoryID));
                    }
                }
            }

            // The fitness filters are recorded only when the section is expanded, matching the
            // state in which they affect the chart.
            if (fitnessExpander1.IsExpanded)
            {
                printConfiguration.InProfile = fitnessExpander1.OnlyTestsInProfile;
                printConfiguration.Parameter = fitnessExpander1.CurrentParameter.LocalizedName;
                printConfiguration.PerformanceFilter = fitnessExpander1.CurrentPerformanceFilter.LocalizedName;
                printConfiguration.TestSuite = fitnessExpander1.CurrentTestSuite.LocalizedName;

                // Load level applies only to the loaded jump test suite.
                if (fitnessExpander1.CurrentTestSuite.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE)
                {
                    printConfiguration.LoadLevel = fitnessExpander1.CurrentLoadLevel.LoadLevel.ToString();
                }
            }

            _currentCalendarResource.RealCalendarResource.PrintConfiguration = printConfiguration;

            // Returns null when the resource is not a person, but the print settings have already
            // been set on it.
            return _currentCalendarResource.RealCalendarResource as PersonEntity;
        }

        /// <summary>
        /// Initializes the filter combo boxes.
        /// </summary>
        private void initializeFilterComboBoxes()
        {
            // Every supported test suite gets the same parameter list; only the loaded jump suite
            // also has load levels. Other suites leave the lists unchanged.
            if (fitnessExpander1.CurrentTestSuite.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE)
            {
                fitnessExpander1.LoadLevels = TestSuiteEntity.LoadedJumpElastoStatoActionPairListLoad;
                fitnessExpander1.Parameters = _parameters;
            }
            else if (fitnessExpander1.CurrentTestSuite.TestSuiteID == TestSuiteEntity.REACTIVE_JUMP_TEST_SUITE)
            {
                fitnessExpander1.Parameters = _parameters;
            }
            else if (fitnessExpander1.CurrentTestSuite.TestSuiteID == TestSuiteEntity.BASE_JUMP_TEST_SUITE)
            {
                fitnessExpander1.Parameters = _parameters;
            }
        }

        /// <summary>
        /// Filters the MLD data.
        /// </summary>
        private void filterMldData()
        {
            // ShowDialog blocks this method until the form is closed; the analysis itself starts
            // from the form's Shown event, so the form is already visible when work begins.
            _pleaseWaitForm = new PleaseWaitForm();
            _pleaseWaitForm.InfoLabel = "Analyse ...";
            _pleaseWaitForm.Shown += new EventHandler(_pleaseWaitForm_Shown);
            _pleaseWaitForm.ShowDialog();
        }

        /// <summary>
        /// Handles the Shown event of the _pleaseWaitForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _pleaseWaitForm_Shown(object sender, EventArgs e)
        {
            // Lets the wait form finish painting before the analysis starts.
            Application.DoEvents();

            PleaseWaitForm pleaseWaitForm = sender as PleaseWaitForm;

            try
            {
                analyseData();

                // Pumps UI messages while the worker runs so the screen keeps repainting; the open
                // wait form keeps the user's input out, and drawing follows only after the worker
                // has ended (also where it waits for a lock or I/O).
                while (_workerThread.IsAlive)
                {
                    Thread.Sleep(0);
                    Application.DoEvents();
                }
            }
            finally
            {
               // The form is closed here on the UI thread once the worker has ended; the
               // analysis also closes it when it finishes.
               pleaseWaitForm.Close();    
            }
        }
        
        /// <summary>
        /// The thread to execute the analysis.
        /// </summary>
        private Thread _workerThread = null;

        /// <summary>
        /// Analyses the data.
        /// </summary>
        private void analyseData()
        {
            // The analysis runs on a separate thread; any exception is handed back to the UI
            // thread through Invoke and passed to the application's global exception handler.
            _workerThread = new Thread(() =>
            {
                try
                {
                    analyse();
                }
                catch (Exception ex)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {   
                        MainUIBootstrapper.Application_ThreadException(this, new ThreadExceptionEventArgs(ex));
                    }));
                }
            });

            _workerThread.Start();
        }
        
        /// <summary>
        /// Analyses this instance.
        /// </summary>
        private void analyse()
        {
            try
            {
                // With no drawing mode selected nothing is analysed, but the caches are still
                // cleared and the wait form closed.
                if (_currentDrawing != MldLineDrawing.None)
                {
                    TestExecutedFilter testExecutedFilter = new TestExecutedFilter(fitnessExpander1.CurrentPerformanceFilter, fitnessExpander1.OnlyTestsInProfile, fitnessExpander1.CurrentTestSuite);
                    // Only completed tests are used in the development chart.
                    testExecutedFilter.OnlyUseCompletedTests = true;

                    List<TestExecutedEntity> testExecutedList = null;

                    var elastoStatoDictionary = new Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>>();

                    // The expanded fitness section shows single test results of the selected
                    // suite; collapsed, the suite filter is removed and tests of all suites are
                    // read for the fitness factor.
                    if (fitnessExpander1.IsExpanded)
                    {
                        if (fitnessExpander1.CurrentTestSuite.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE)
                        {
                            // Loaded jumps are scaled through the best value; reactive and base
                            // jumps share the other preparation. The dictionary is filled by
                            // reference.
                            testExecutedList = CurrentMldPerson.GetActionValuesScaledThroughBestValueNew(ref elastoStatoDictionary, testExecutedFilter, _parameters);
                        }
                        else if (fitnessExpander1.CurrentTestSuite.TestSuiteID == TestSuiteEntity.REACTIVE_JUMP_TEST_SUITE)
                        {
                            testExecutedList = CurrentMldPerson.GetTestExecutedListPreparedForDevGraph(testExecutedFilter, _parameters, ref elastoStatoDictionary);
                        }
                        else if (fitnessExpander1.CurrentTestSuite.TestSuiteID == TestSuiteEntity.BASE_JUMP_TEST_SUITE)
                        {
                            testExecutedList = CurrentMldPerson.GetTestExecutedListPreparedForDevGraph(testExecutedFilter, _parameters, ref elastoStatoDictionary);
                        }
                    }
                    else
                    {
                        testExecutedFilter.TestSuite = null;
                        testExecutedList = CurrentMldPerson.GetTestExecutedListForFitnessFactor(testExecutedFilter);
                    }

                    // The curve preparation follows the selected suite even when the section is
                    // collapsed and the list holds tests of all suites.
                    if (fitnessExpander1.CurrentTestSuite.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE)
                    {
                        _devGraphDrawer.PrepareLoadedJumpData(testExecutedList, fitnessExpander1.CurrentParameter, fitnessExpander1.CurrentLoadLevel, _currentDrawing);
                    }
                    else if (fitnessExpander1.CurrentTestSuite.TestSuiteID == TestSuiteEntity.REACTIVE_JUMP_TEST_SUITE)
                    {
                        _devGraphDrawer.PrepareReactiveJumpData(testExecutedList, fitnessExpander1.CurrentParameter, _currentDrawing);
                    }
                    else if (fitnessExpander1.CurrentTestSuite.TestSuiteID == TestSuiteEntity.BASE_JUMP_TEST_SUITE)
                    {
                        _devGraphDrawer.PrepareBaseJumpData(testExecutedList, fitnessExpander1.CurrentParameter, _currentDrawing);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Formula caches are cleared on every run, also after an exception, so the next
                // analysis calculates again from current data.
                var person = _currentCalendarResource as PersonEntity;

                if (person != null)
                {
                    MldPerson.GetMldPerson(person).ClearFormulaCaches();
                }

                if (_pleaseWaitForm != null)
                {
                    // analyse runs on the worker thread: the wait form is closed on its own thread
                    PleaseWaitForm pleaseWaitForm = _pleaseWaitForm;
                    BeginInvoke(new MethodInvoker(pleaseWaitForm.Close));
                }
            }
        }

        /// <summary>
        /// Sets the graph to date.
        /// </summary>
        /// <param name="dateTime">The selected date.</param>
        private void setGraphToDate(DateTime dateTime)
        {
            if (_devGraphDrawer.HasCurves)
            {
                // In Weekly scaling the axis labels are week texts, and the date is found by text.
                // Example: calendar week 5 of 2011 gives "05/2011". If no label matches, the chart
                // does not move.
                if (generalSettingsExpander1.DevelopmentGraphXAxisScaling == DevelopmentGraphXAxisScaling.Weekly)
                {
                    int week = 0;
                    string result = WeekNumberHelper.GetCalendarWeek(dateTime, ref week).ToString("00") + "/" + week; // the year of the calendar week, as the axis labels

                    int i = _mldDevGraphController.CurrentGraphPane.XAxis.Scale.TextLabels.ToList().IndexOf(result);

                    if (i != -1)
                    {
                        _mldDevGraphController.ShowTest(i);
                    }
                }
                else
                {
                    // In Linear scaling the index is the number of days after MinDate; dates on or
                    // before MinDate are ignored.
                    if (_devGraphDrawer.MinDate < dateTime.Date)
                    {
                        // A date after the data is clamped to MaxDate, and the picker is reset so
                        // it shows the date actually displayed.
                        if (dateTime.Date > _devGraphDrawer.MaxDate)
                        {
                            dateTime = _devGraphDrawer.MaxDate;
                            generalSettingsExpander1.CurrentDate = _devGraphDrawer.MaxDate;
                        }

                        // Example: MinDate 1 March and date 11 March show test index 10.
                        _mldDevGraphController.ShowTest(dateTime.Date.Subtract(_devGraphDrawer.MinDate.Date).Days);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the curve visibility.
        /// </summary>
        private void setCurveVisibility()
        {
            // Maps the fitness section and the injury risk button to one drawing mode: checked and
            // expanded gives test results, checked and collapsed gives the fitness factor, each
            // optionally with injury risk.
            if (fitnessExpander1.IsChecked)
            {
                if (fitnessExpander1.IsExpanded && injuryRiskRoundedCheckButton.IsChecked)
                {
                    _currentDrawing = MldLineDrawing.TestResultsAndInjuryRisk;
                }

                if (!fitnessExpander1.IsExpanded && injuryRiskRoundedCheckButton.IsChecked)
                {
                    _currentDrawing = MldLineDrawing.FitnessAndInjuryRisk;
                }

                if (!fitnessExpander1.IsExpanded && !injuryRiskRoundedCheckButton.IsChecked)
                {
                    _currentDrawing = MldLineDrawing.Fitness;
                }

                if (fitnessExpander1.IsExpanded && !injuryRiskRoundedCheckButton.IsChecked)
                {
                    _currentDrawing = MldLineDrawing.TestResults;
                }
            }
            else
            {
                if (injuryRiskRoundedCheckButton.IsChecked)
                {
                    _currentDrawing = MldLineDrawing.InjuryRisk;
                }
                else
                {
                    _currentDrawing = MldLineDrawing.None;
                }
            }

            // Any visible mode requires a new analysis; with nothing selected the curves are
            // removed without analysing.
            if (_currentDrawing != MldLineDrawing.None)
            {
                filterMldData();
            }
            else
            {
                _devGraphDrawer.ClearAllCurves();
            }
 
            displayCurves();
        }

        /// <summary>
        /// Updates the well being values.
        /// </summary>
        private void updateWellBeingValues()
        {
            if (wellbeingRoundedCheckButton.IsChecked)
            {
                _devGraphDrawer.PrepareWellBeingResults(TrtDataConfiguration.Instance.GetWellBeingLine());
            }
            else
            {
                _devGraphDrawer.ClearWellbeingLine();
            }
        }

        /// <summary>
        /// Prepares the filter string.
        /// </summary>
        private void prepareFilterString()
        {
            string filter = null;

            // With several categories, all names are listed, each followed by ", ".
            if (TrtDataConfiguration.Instance.SelectedCategories.Count > 1)
            {
                filter = LocalizationManager.Instance.Translate("Kategorie: ");

                foreach (Guid category in TrtDataConfiguration.Instance.SelectedCategories)
                {
                    filter = filter + CategoryDAC.Instance.FindByCategoryID(category).Name + ", ";
                }
            }

            // With exactly one category its subcategories are added; "alle" is shown when every
            // subcategory of that category is selected, and nothing when none is.
            if (TrtDataConfiguration.Instance.SelectedCategories.Count == 1)
            {
                filter = LocalizationManager.Instance.Translate("Kategorie: ") + CategoryDAC.Instance.FindByCategoryID(TrtDataConfiguration.Instance.SelectedCategories[0]).Name + " ";

                filter += LocalizationManager.Instance.Translate("Subkategorien: ");

                if (TrtDataConfiguration.Instance.SelectedSubCategories.Count == SubCategoryDAC.Instance.FindByCategoryID(TrtDataConfiguration.Instance.SelectedCategories[0]).Count)
                {
                    filter += LocalizationManager.Instance.Translate("alle ");
                }
                else if (TrtDataConfiguration.Instance.SelectedSubCategories.Count > 0)
                {
                    foreach (Guid category in TrtDataConfiguration.Instance.SelectedSubCategories)
                    {
                        filter = filter + SubCategoryDAC.Instance.FindBySubCategoryID(category).Name + ", ";
                    }
                }
            }

            filter += LocalizationManager.Instance.Translate("Motorik: ");

            if (TrtDataConfiguration.Instance.MotorActivity != null)
            {
                filter = filter + TrtDataConfiguration.Instance.MotorActivity.Name + " ";
            }
            else
            {
                filter += LocalizationManager.Instance.Translate("alle ");
            }

            filter += LocalizationManager.Instance.Translate("Ausführung: ");

            if (TrtDataConfiguration.Instance.Execution != null)
            {
                filter += TrtDataConfiguration.Instance.Execution.Name;
            }
            else
            {
                filter += LocalizationManager.Instance.Translate("alle ");
            }

            trtFilterLabel.Text = filter;
        }

        /// <summary>
        /// Filters the TRT values.
        /// </summary>
        private void updateTrtValues()
        {
            // The shared training configuration is filled before any line is prepared, whatever
            // the expander state.
            TrtDataConfiguration.Instance.MotorActivity = trtExpander.CurrentMotorActivityEntity;
            TrtDataConfiguration.Instance.Execution = trtExpander.CurrentExecutionEntity;
            TrtDataConfiguration.Instance.SelectedCategories = trtExpander.CurrentCategoryList;
            TrtDataConfiguration.Instance.SelectedSubCategories = trtExpander.CurrentSubcategoryList;
            TrtDataConfiguration.Instance.CurrentCalendarResource = _currentCalendarResource;
            TrtDataConfiguration.Instance.SelectedParameter = trtExpander.CurrentAnalysableParameter;
            // The button state is inverted: showing planned modules means done modules are not
            // shown.
            TrtDataConfiguration.Instance.ShowDone = !trtExpander.ShowPlannedModules;

            // Expanded and checked uses the chosen filters and shows them in the label; collapsed
            // but checked passes true and labels all categories; unchecked removes the training
            // line.
            if (trtExpander.IsExpanded && trtExpander.IsChecked)
            {
                prepareFilterString();
                _devGraphDrawer.PrepareTrtResults(false, trtExpander.CurrentAnalysableParameter.Name, LocalizationManager.Instance.Translate("Trainingstimer-Daten"));
            }
            else if (!trtExpander.IsExpanded && trtExpander.IsChecked)
            {
                trtFilterLabel.Text = LocalizationManager.Instance.Translate("Kategorien: alle");
                _devGraphDrawer.PrepareTrtResults(true, trtExpander.CurrentAnalysableParameter.Name, LocalizationManager.Instance.Translate("Trainingstimer-Daten"));
            }
            else
            {
                trtFilterLabel.Text = "";
                _devGraphDrawer.ClearTrtDataLine();
            }
        }

        /// <summary>
        /// Displays all curves.
        /// </summary>
        private void displayCurves()
        {
            _devGraphDrawer.Draw();
            // Re-anchors the freshly drawn chart on the selected date, since drawing does not keep
            // the window position.
            setGraphToDate(generalSettingsExpander1.CurrentDate);
        }

        /// <summary>
        /// Starting point of the analyse user control.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The shared training configuration and the training tabs need the resource before any
            // handler asks for training data.
            TrtDataConfiguration.Instance.CurrentCalendarResource = _currentCalendarResource;
            trtExpander.InitializeTabs(_currentCalendarResource);

            // Test suites and performance filters are loaded and the parameter lists filled before
            // the scaling and checks are set below, so handlers those setters raise find them
            // ready.
            fitnessExpander1.TestSuites = TestSuiteDAC.Instance.FindAll().OrderBy(ts => ts.Name).ToList();
            fitnessExpander1.PerformanceFilter = PerformanceFilterDAC.Instance.FindAll().OrderBy(pf => pf.Name).ToList();

            initializeFilterComboBoxes();

            // Weekly scaling is forced on load, whatever the designer set.
            generalSettingsExpander1.DevelopmentGraphXAxisScaling = DevelopmentGraphXAxisScaling.Weekly;

            trtExpander.IsChecked = true;
            fitnessExpander1.IsChecked = true;
        }

        /// <summary>
        /// Shown again (its window's "Entwicklung" after a test page): the curves are analysed anew, so
        /// the jumps measured meanwhile are drawn; the first showing analyses in OnLoad.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && _hiddenAfterLoad)
                setCurveVisibility();
            _hiddenAfterLoad = Created && !Visible;
        }

        private bool _hiddenAfterLoad;
    }
}
