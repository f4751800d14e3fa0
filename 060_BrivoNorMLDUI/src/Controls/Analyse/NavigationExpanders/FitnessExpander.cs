/*
 * Collects the filter settings for analysing performance tests: test suite, parameter, load level,
 * performance filter, and whether all tests or only those in the profile are shown. Callers bind
 * the lists through the list properties, whose setters also preselect defaults, and read the
 * choices back through the Current properties. Every combo box's SelectedValueChanged and the "all
 * tests" radio button's CheckedChanged go to one handler. That handler enables the load level box
 * only for the loaded jump suite, records which kind of filter changed, and raises
 * FilterSettingsChanged. The LoadLevels and Parameters setters share _isFirstShown, so their
 * defaults apply only until both lists have been bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.MLD.BusinessObjects.Info;

namespace BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders
{
    /// <summary>
    /// Ist gerade als Analyse-Sammler für Leistungstests
    /// </summary>
    public partial class FitnessExpander : NavigationControl
    {
        /// <summary>
        /// Cleared by whichever of the LoadLevels and Parameters setters runs once the other list
        /// is already bound; later rebinding skips the defaults.
        /// </summary>
        private bool _isFirstShown = true;
        /// <summary>
        /// Holds the entity class name of the filter that changed in the latest handler call, or
        /// null for the other controls.
        /// </summary>
        private string _changedFilterParameter = null;
        public string ChangedFilterParameter
        {
            get { return _changedFilterParameter; }
            set { _changedFilterParameter = value; }
        }

        public FitnessExpander()
        {
            this.InitializeComponent();
            TranslateAllControls(expandableGroupBox.Panel);

            // Only the display members are set here; the value members are set in the list
            // setters, and only when the list is not null.
            this.jumpTypeComboBox.DisplayMember = "Name";
            this.performanceFilterComboBox.DisplayMember = "Name";
            this.parameterComboBox.DisplayMember = "Name";
        }

        public event EventHandler<EventArgs> FilterSettingsChanged;
        /// <summary>
        /// Resets the changed-filter marker after the handlers return, so subscribers can only read
        /// ChangedFilterParameter inside their handler. With no subscribers, the marker is not
        /// reset.
        /// </summary>
        private void onFilterSettingsChanged()
        {
            if (this.FilterSettingsChanged != null)
            {
                this.FilterSettingsChanged(this, new EventArgs());
                _changedFilterParameter = null;
            }
        }
        public List<TestSuiteEntity> TestSuites
        {
            get
            {
                // Returns null when the bound source is not a List<TestSuiteEntity>.
                return this.jumpTypeComboBox.DataSource as List<TestSuiteEntity>;
            }
            set
            {
                this.jumpTypeComboBox.DataSource = value;
                if (value != null)
                {
                    // ValueMember must be set before SelectedValue, because the preselection of
                    // the loaded jump suite matches on TestSuiteID.
                    this.jumpTypeComboBox.ValueMember = "TestSuiteID";
                    this.jumpTypeComboBox.SelectedValue = TestSuiteEntity.LOADED_JUMP_TEST_SUITE;
                }
            }
        }
        public List<PerformanceFilterEntity> PerformanceFilter
        {
            get
            {
                return this.performanceFilterComboBox.DataSource as List<PerformanceFilterEntity>;
            }
            set
            {
                this.performanceFilterComboBox.DataSource = value;
                if (value != null)
                {
                    this.performanceFilterComboBox.ValueMember = "PerformanceFilterID";
                    this.performanceFilterComboBox.SelectedValue = PerformanceFilterEntity.PERFORMANCE_FILTER_PERFECTLY_FIT_GUID;
                }
            }
        }
        public List<ElastoStatoActionPair> LoadLevels
        {
            get
            {
                return this.loadLevelComboBox.DataSource as List<ElastoStatoActionPair>;
            }
            set
            {
                this.loadLevelComboBox.DataSource = value;
                if (_isFirstShown && loadLevelComboBox.DataSource != null)
                {
                    // Selects the pair whose elasto and stato actions are both the 160 constants.
                    // If no pair matches, FirstOrDefault gives null and null is assigned.
                    loadLevelComboBox.SelectedItem = ((List<ElastoStatoActionPair>)loadLevelComboBox.DataSource)
                        .FirstOrDefault(ll => ll.ElastoAction == MldConstants.Actions.ACTION_ELASTO_160 &&
                                              ll.StatoAction == MldConstants.Actions.ACTION_STATO_160);
                    // For example, if Parameters is bound first, the flag stays true. When
                    // LoadLevels is bound next, it applies its default and clears the flag.
                    if (parameterComboBox.DataSource != null) this._isFirstShown = false;
                }
            }
        }
        public List<ParameterEntity> Parameters
        {
            get
            {
                return this.parameterComboBox.DataSource as List<ParameterEntity>;
            }
            set
            {
                this.parameterComboBox.DataSource = value;
                if (_isFirstShown && this.parameterComboBox.DataSource != null)
                {
                    // The selection takes effect only if the bound list holds an item equal to
                    // this constant.
                    parameterComboBox.SelectedItem = MldConstants.Parameter.PARAMETER_PPOS_REL;
                    if (loadLevelComboBox.DataSource != null) this._isFirstShown = false;
                }
            }
        }
        public PerformanceFilterEntity CurrentPerformanceFilter
        {
            get
            {
                return this.performanceFilterComboBox.SelectedItem as PerformanceFilterEntity;
            }
        }
        public ElastoStatoActionPair CurrentLoadLevel
        {
            get
            {
                return this.loadLevelComboBox.SelectedItem as ElastoStatoActionPair;
            }
        }
        public ParameterEntity CurrentParameter
        {
            get {return this.parameterComboBox.SelectedItem as ParameterEntity;}
        }
        public Boolean OnlyTestsInProfile
        {
            // Only two radio buttons share the panel, so this is true exactly when "Alle" is
            // unchecked.
            get { return this.inProfileRadioButton.Checked; }
        }
        public TestSuiteEntity CurrentTestSuite
        {
            get
            {
                return this.jumpTypeComboBox.SelectedItem as TestSuiteEntity;
            }
        }
        private void jumpTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // When no test suite is selected, for example while the suite list is empty or
            // unbound, the load level is disabled.
            if (this.CurrentTestSuite == null || ((TestSuiteEntityBase)this.CurrentTestSuite).TestSuiteID != TestSuiteEntity.LOADED_JUMP_TEST_SUITE)
            {
                //Es können keine Parameter-Level ausgewählt werden
                this.loadLevelComboBox.Enabled = false;
            }
            else
            {
                this.loadLevelComboBox.Enabled = true;
            }

            // For example, a change in the parameter box sets the parameter class name. Changes in
            // the load level box, the performance filter box or the radio buttons set null.
            if (sender == this.jumpTypeComboBox)
            {
                _changedFilterParameter = TestSuiteEntityInfo.CLASSNAME;
            }
            else if (sender == this.parameterComboBox)
            {
                _changedFilterParameter = ParameterEntityInfo.CLASSNAME;
            }
            else
            {
                _changedFilterParameter = null;
            }
            // Raised after the load level box's enabled state has been updated for the current
            // suite.
            this.onFilterSettingsChanged();
        }
    }
}
