/*
 * Drives the loaded-jump test screen, a WinForms control that shows a person's test history in a
 * development graph and one selected test in a detail view. The constructor subscribes to the
 * child controls' events, and helpers such as the search form, graph controller and group averages
 * are built on first access. Changing a filter or radio button flags the filters as changed,
 * resets the x-axis and redraws the development graph. Clicking a graph point looks up its test
 * execution by point index and makes it current. The detail graph, buttons, labels and button
 * styles then follow from whether that test is the one still in progress.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.Measurement;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Custom;

using BrivoNor.MLD.UI.Forms;
using BrivoNor.MLD.UI.Controls.Widgets;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.MLD.UI.Controls.LoadedJump;


using ZedGraph;
using Infragistics.Win.UltraWinSchedule;
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;

namespace BrivoNor.MLD.UI.Controls
{
    public partial class MldLoadedJumpControl : BrivoNor.MLD.UI.Controls.Base.JumpControlBase
    {
        /// <summary>
        /// Raised through OnInitializeNewCalendarResource with empty EventArgs; nothing in this
        /// file raises it on its own.
        /// </summary>
        public event System.EventHandler InitializeNewCalendarResource;

        /// <summary>
        /// Checks for null first because invoking an event with no subscribers would throw a
        /// NullReferenceException.
        /// </summary>
        protected void OnInitializeNewCalendarResource()
        {
            if (InitializeNewCalendarResource != null)
            {
                InitializeNewCalendarResource(this, new EventArgs());
            }
        }

        List<ParameterEntity> _usedParametersList;
        /// <summary>
        /// The getter never returns null: if the field is empty, or the setter assigned null, a new
        /// empty list is created and kept.
        /// </summary>
        public List<ParameterEntity> UsedParametersList
        {
            get
            {
                if (_usedParametersList == null)
                {
                    _usedParametersList = new List<ParameterEntity>();
                }
                return _usedParametersList;
            }
            set { _usedParametersList = value; }
        }

        /// <summary>
        /// Starts true, and both filter handlers set it to true again before redrawing; nothing in
        /// this file sets it to false.
        /// </summary>
        private bool _filterSettingsChanged = true;
        public bool FilterSettingsChanged
        {
            get { return _filterSettingsChanged; }
            set { _filterSettingsChanged = value; }
        }

        SearchExecutedTestSuiteForm _searchExecutedTestSuiteForm;
        /// <summary>
        /// The form is created on first read, and its selection event is subscribed only then. A
        /// form assigned through the setter gets no subscription from this property.
        /// </summary>
        public SearchExecutedTestSuiteForm SearchExecutedTestSuiteForm
        {
            get
            {
                if (_searchExecutedTestSuiteForm == null)
                {
                    _searchExecutedTestSuiteForm = new SearchExecutedTestSuiteForm();
                    _searchExecutedTestSuiteForm.OnChooseSelectedTestExecuted += new EventHandler<ChooseTestSuiteEventArgs>(_searchExecutedTestSuiteForm_OnChooseSelectedTestExecuted);
                }
                return _searchExecutedTestSuiteForm;
            }
            set { _searchExecutedTestSuiteForm = value; }
        }

        MldDevGraphController _mldDevGraphController;
        /// <summary>
        /// Created lazily and bound to the graph control inside the development graph control, so
        /// the designer's controls must already exist when it is first read.
        /// </summary>
        public override MldDevGraphController MldDevGraphController
        {
            get
            {
                if (_mldDevGraphController == null)
                {
                    _mldDevGraphController = new MldDevGraphController(mldLoadedJumpDevelopmentGraphControl1.MldGraphControl);
                }
                return _mldDevGraphController;
            }
            set { _mldDevGraphController = value; }
        }

        public MldLoadedJumpControl()
        {
            // InitializeComponent has to come first: every later line uses child controls that it
            // creates.
            InitializeComponent();
            this.TranslateAllControls(this);
            this.initializeButtonAppearances();
            Control control = this.detailedGraphTable.GetControlFromPosition(0, 0);
            this.mldRightMeasuringPlateBalanceControl.SettingButtonClick += new EventHandler<MouseEventArgs>(mldRightMeasuringPlateBalanceControl_SettingButtonClick);
            this.mldRightTrainingFocus2Control1.DetailButtonClick += new EventHandler<MouseEventArgs>(mldRightTrainingFocus2Control1_DetailButtonClick);
            this.Disposed += new EventHandler(MldLoadedJumpControl_Disposed);
            this.Load += new EventHandler(MldLoadedJumpControl_Load);

            // Both radio buttons of the detail graph share one handler, so switching between
            // absolute and relative fires it for each button whose Checked state changes.
            this.mldLoadedJumpDetailGraphControl1.absRadioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            this.mldLoadedJumpDetailGraphControl1.relRadioButton.CheckedChanged += new EventHandler(radioButton_CheckedChanged);

            showTestExecutedAllRadioButton.CheckedChanged += new System.EventHandler(showTestExecutedRadioButton_CheckedChanged);

            // The performance checkbox is set up only when at least one database environment is
            // known.
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                initializePerformanceCheckbox();
            }

            mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.MouseClick += new MouseEventHandler(mldLoadedJumpDevelopmentGraphControl1_MouseClick);
            mldRightMeasuringPlateBalanceControl.HeadlineText = DriverBootStrapper.Instance.DeviceEntity.LocalizedName;
            // Fixes the screen to the loaded-jump test suite; the group averages and the resume
            // search below both filter on this suite.
            CurrentTestSuite = TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.LOADED_JUMP_TEST_SUITE);

            this.performanceFilterComboBox.SelectedIndexChanged += new EventHandler(performanceFilterComboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// Same reaction as the radio-button handler: mark the filters as changed, request a fresh
        /// x-axis scale, then redraw the development graph.
        /// </summary>
        void performanceFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterSettingsChanged = true;
            MldDevGraphController.ResetXAxisScale = true;
            updateDevelopmentProfileGraph();
        }

        void showTestExecutedRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            FilterSettingsChanged = true;
            MldDevGraphController.ResetXAxisScale = true;
            updateDevelopmentProfileGraph();
        }

        /// <summary>
        /// Picks a test execution from a click on the development graph and shows it in the detail
        /// view.
        /// </summary>
        void mldLoadedJumpDevelopmentGraphControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // While a measuring window is still open, the click is refused with a message, so the
            // current test cannot change during a measurement.
            if (_measureControl != null && !_measureControl.IsDisposed)
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowMsg"),
                LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            global::ZedGraph.GraphPane gp = mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane;
            global::ZedGraph.CurveItem curve = null;
            object nearestObject = new object();
            int nearestPointIndex = 0;
            // ZedGraph needs a Graphics for hit testing; the using block disposes it once
            // FindNearestObject has returned the object and the point index.
            using (Graphics graphics = this.mldLoadedJumpDevelopmentGraphControl1.CreateGraphics())
            {
                gp.FindNearestObject(new PointF((float)e.X, (float)e.Y), graphics, out nearestObject, out nearestPointIndex);
            }
            // Only bar and line curves count; a click on the legend, an axis or empty space leaves
            // curve null and does nothing.
            curve = nearestObject as BarItem;
            if (curve == null)
            {
                curve = nearestObject as LineItem;
            }
            if (curve != null)
            {
                // The dictionary maps a point index to its test execution. If there is no
                // dictionary, or no entry for the index, the click is ignored.
                if (_devGraphTestExecutedDict == null)
                {
                    return;
                }

                TestExecutedEntity test = null;
                if (_devGraphTestExecutedDict.ContainsKey(nearestPointIndex))
                {
                    test = _devGraphTestExecutedDict[nearestPointIndex];
                }

                if (test == null)
                {
                    return;
                }

                CurrentTestExecuted = test;

                // The jump buttons are built in editable mode only when the clicked test is the
                // one in progress; any other test gets read-only buttons.
                if ((CurrentTestExecutedInProgress != null) && (CurrentTestExecuted == CurrentTestExecutedInProgress))
                {
                    SetupJumpButtons(true);
                }
                else
                {
                    SetupJumpButtons(false);
                }

                updateDetailGraph();
                updateDetailButtons();
                updateLabels();

                // After a selection, all four shift buttons are enabled and reset to a white
                // background.
                mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Enabled = true;
                mldLoadedJumpDevelopmentGraphControl1.shiftRightUltraButton.Appearance.BackColor = Color.White;
                mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Enabled = true;
                mldLoadedJumpDevelopmentGraphControl1.shiftMajorRightUltraButton.Appearance.BackColor = Color.White;

                mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Enabled = true;
                mldLoadedJumpDevelopmentGraphControl1.shiftLeftUltraButton.Appearance.BackColor = Color.White;
                mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Enabled = true;
                mldLoadedJumpDevelopmentGraphControl1.shiftMajorLeftUltraButton.Appearance.BackColor = Color.White;

                if (CurrentTestExecuted != null)
                {
                    // Three cases: the clicked test is the one in progress (not saved); another
                    // test is in progress (loaded with a test in progress); or no test is in
                    // progress (plainly loaded).
                    if ((CurrentTestExecutedInProgress != null) && (CurrentTestExecuted == CurrentTestExecutedInProgress))
                    {
                        setButtonsAppearance(ETestSuiteState.TestSuiteIsNOTSaved);
                    }
                    else if (CurrentTestExecutedInProgress != null)
                    {
                        setButtonsAppearance(ETestSuiteState.TestSuiteIsLoadedWithTestInProgress);
                    }
                    else
                    {
                        setButtonsAppearance(ETestSuiteState.TestSuiteIsLoaded);
                    }
                }
            }
        }

        private void MldLoadedJumpControl_Load(object sender, EventArgs e)
        {
        }

        // die Sprungknöpfe, die setupJumpButtons der Basisklasse anlegt
        private Dictionary<Infragistics.Win.Misc.UltraButton, ActionEntity> jumpActionDict { get { return JumpActionDict; } }

        /// <summary>
        /// Nested map: parameter, then performance filter, then action, giving the group mean. The
        /// getter computes it on first read, but it stays null if there is no current person at
        /// that moment.
        /// </summary>
        private Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> _groupMeanValuesDict;
        public Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> GroupMeanValuesDict
        {
            get
            {
                if (_groupMeanValuesDict == null)
                {
                    calculateGroupMeanValues();
                }
                return _groupMeanValuesDict;
            }
        }

        /// <summary>
        /// The parameter list always starts with load percent, followed by the development graph
        /// parameters from the global settings. The filter uses the combo box's selected item,
        /// which is null if nothing is selected or the item is not a PerformanceFilterEntity. The
        /// result is only computed while the field is still null.
        /// </summary>
        private void calculateGroupMeanValues()
        {
            if (CurrentPersonEntity == null)
            {
                return;
            }
            MldPerson mldPerson = MldPerson.GetMldPerson(CurrentPersonEntity);

            if (_groupMeanValuesDict == null)
            {
                List<ParameterEntity> parameterList = new List<ParameterEntity>();

                parameterList.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_LOADPERCENT_GUID));

                foreach (ParameterEntity control in MldGlobalSettings.DevGraphParameterList)
                {
                    parameterList.Add(control);
                }
                PerformanceFilterEntity performanceFilterEntity = performanceFilterComboBox.SelectedItem as PerformanceFilterEntity;

                BrivoNor.MLD.BusinessObjects.Custom.Jump.TestExecutedFilter testJumpFilter = new BusinessObjects.Custom.Jump.TestExecutedFilter(performanceFilterEntity,false,CurrentTestSuite);

                _groupMeanValuesDict = mldPerson.CalculateGroupAverageValues(testJumpFilter, parameterList);
            }
        }

        System.Collections.Generic.Dictionary<ParameterEntity, System.Collections.Generic.Dictionary<ActionEntity, decimal>> _bestValuesForParameterDict;

        ParameterEntity _currentDetailGraphParameter;

        MldPerson _currentMldPerson;
        /// <summary>
        /// Re-reads the person from the current calendar resource on every call. If the resource is
        /// not a PersonEntity, it returns null but keeps the earlier cached person. If there is no
        /// resource at all, it returns that cached person.
        /// </summary>
        public MldPerson CurrentMldPerson
        {
            get
            {
                if (CurrentCalendarResource != null)
                {
                    PersonEntity personEntity = CurrentCalendarResource.RealCalendarResource as BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity;
                    if (personEntity == null)
                    {
                        return null;
                    }
                    _currentMldPerson = MldPerson.GetMldPerson(personEntity);
                }
                return _currentMldPerson;
            }
        }

        /// <summary>
        /// Looks for a loaded-jump test that has no performance filter yet, treats it as
        /// unfinished, and makes it both the current test and the test in progress.
        /// </summary>
        private void findAndResumeLastUnfinishedTest()
        {
            if (CurrentMldPerson == null)
            {
                return;
            }
            List<TestExecutedEntity> testExecutedEntityList = CurrentMldPerson.TestExecutedLstObj;
            // Sorts the list returned by the person in place, by ascending date. Combined with the
            // break below, the earliest matching test is chosen. For example, with matches dated
            // Monday and Wednesday, Monday's test is resumed.
            testExecutedEntityList.Sort((TestExecutedEntity te1, TestExecutedEntity te2) => { return te1.DateTime.CompareTo(te2.DateTime); });

            foreach (TestExecutedEntity testExecutedEnity in testExecutedEntityList)
            {
                if ((testExecutedEnity.PerformanceFilterObj == null) && (testExecutedEnity.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE))
                {
                    CurrentTestExecuted = testExecutedEnity;
                    CurrentTestExecutedInProgress = testExecutedEnity;

                    // Resuming always builds editable jump buttons, and then refreshes the button
                    // list, detail graph, detail buttons and labels, in that order.
                    SetupJumpButtons(true);

                    updateButtonList();
                    updateDetailGraph();
                    updateDetailButtons();
                    updateLabels();

                    setButtonsAppearance(ETestSuiteState.TestSuiteIsNOTSaved);
                    break;
                }
            }
            // This reads CurrentTestExecuted rather than a local result. If a test was already
            // current before the call, the buttons are therefore left as they are even when
            // nothing was resumed.
            if (CurrentTestExecuted == null)
            {
                clearJumpButtons();
                setButtonsAppearance(ETestSuiteState.TestSuiteIsSaved);
            }
        }

        /// <summary>
        /// Empties the jump-button table and puts back only the three fixed controls, in column 0,
        /// at their row constants. Every jump button added earlier is removed.
        /// </summary>
        private void clearJumpButtons()
        {
            jumpButtonTableLayoutPanel.Controls.Clear();
            jumpButtonTableLayoutPanel.Controls.Add(jumpConfigurationNameLabel, 0, JUMPBUTTON_TABLE_ROW_INDEX_TESTSUITELABEL);
            jumpButtonTableLayoutPanel.Controls.Add(returnToTestInProgressUltraButton, 0, JUMPBUTTON_TABLE_ROW_INDEX_RETURNBUTTON);
            jumpButtonTableLayoutPanel.Controls.Add(rawDataUltraButton, 0, JUMPBUTTON_TABLE_ROW_INDEX_RAWDATABUTTON);
        }

        private Thread _measuringThread;
    }
}
