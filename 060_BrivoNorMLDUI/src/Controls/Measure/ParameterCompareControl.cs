/*
 * Shows, for the executed action selected in a host binding source, the value of one chosen
 * parameter next to its deviation from a reference value. The static LoadAllParameters must run
 * before the control loads, because the combo box list is built from its shared dictionary. The
 * host assigns BsCurrentExecutedAction. Changes of that binding source or of the combo box
 * selection lead to UpdateControl, which formats the current value, looks up the best-value
 * executed action for the same person, test suite and action through ExecutedActionDAC, shows the
 * new-best hint and lets updateLabels write the difference. Both dictionaries are static and
 * shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.Measure
{
    public partial class ParameterCompareControl : UserControl
    {
        #region Class Variables

        /// <summary>
        /// Keyed by ParameterID and shared by all instances; it stays null until LoadAllParameters
        /// has run.
        /// </summary>
        private static Dictionary<Guid, ParameterEntity> _allParametersDictionary = null;
        private CalculationTypeEnum _calculationType = CalculationTypeEnum.Absolute;
        private DefaultParameterEnum _defaultParameter = DefaultParameterEnum.ControlParameter;
        private ParameterEntity _defaultParam = null;
        /// <summary>
        /// Holds the best-value executed action found by the most recent UpdateControl call.
        /// </summary>
        private ExecutedActionEntity _referenceExecutedActionEntity = null;
        private BindingSource _bsCurrentExecutedAction = null;
        /// <summary>
        /// Set only while the exception handler of _bsCurrentExecutedAction_CurrentChanged retries,
        /// so a failure inside that retry is not retried again.
        /// </summary>
        private bool _retryingCurrentChanged = false;
        /// <summary>
        /// Keyed by parameter Number and rebuilt from scratch by
        /// LoadValidExecutedActionWithBestParameterValue.
        /// </summary>
        private static Dictionary<int, ExecutedActionEntity> _validExecutedActionWithBestParameterValue = new Dictionary<int, ExecutedActionEntity>();
        #endregion

        /// <summary>
        /// Initilizes the ControlPrameterComboBox of the ParameterCompareControl
        /// </summary>
        public ParameterCompareControl()
        {
            InitializeComponent();
            // The list is built on Load rather than here, so a DefaultParameterType set after
            // construction but before the control is shown still takes effect.
            this.Load += new EventHandler(ParameterCompareControl_Load);
        }

        /// <summary>
        /// Loads the parameter of the DataBase and binds it to ControlParamComboBox
        /// </summary>
        void ParameterCompareControl_Load(object sender, EventArgs e)
        {
            initParameterLst();
        }

        /// <summary>
        /// initializes parameter combobox
        /// </summary>
        void initParameterLst()
        {

            // The list is only built when at least one database environment exists; otherwise the
            // binding source keeps the type-only data source from the designer.
            if (GlobalDBEnvironment.Instance.Count > 0)
            {
                List<ParameterEntity> entities = null;
                // In Custom mode the binding source is left untouched and the caller must fill it
                // through ParameterEntityBindingSource.
                if (this.DefaultParameterType == DefaultParameterEnum.Custom)
                {
                    //User has set parameter list by code
                }
                else
                {
                    if (this.DefaultParameterType == DefaultParameterEnum.ControlParameter)
                    {
                        // Control parameter mode offers only parameters that have a non-empty
                        // AdviceParameterLstObj list.
                        var entities2 = _allParametersDictionary.Select(x => x.Value).Where(x => x.AdviceParameterLstObj != null && x.AdviceParameterLstObj.Count > 0);
                        // The SPOS parameter is added from the DAC when the filter dropped it, so
                        // it always appears in the list in this mode.
                        if (entities2.FirstOrDefault(x => x.ParameterID == ParameterEntity.PARAMETER_SPOS_GUID) == null)
                        {
                            var lst = entities2.ToList();
                            lst.Add(ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_SPOS_GUID));
                            entities2 = lst;
                        }
                        // Control parameter mode sorts by Name; every other non-custom mode sorts
                        // by Number.
                        entities = entities2.OrderBy(x => x.Name).ToList();
                    }
                    else
                    {
                        entities = _allParametersDictionary.Select(x => x.Value).OrderBy(x => x.Number).ToList();
                    }
                    this.parameterEntityBindingSource.DataSource = entities;
                }
            }
        }

        #region Properties

        /// <summary>
        /// Gets the ParameterEntityBindingSource
        /// </summary>
        public BindingSource ParameterEntityBindingSource
        {
            get
            {
                return parameterEntityBindingSource;
            }
        }

        /// <summary>
        /// Sets or gets the type of calculation that would be performed with the given values
        /// </summary>
        public CalculationTypeEnum CalculationType
        {
            get { return _calculationType; }
            set { _calculationType = value; }
        }

        [Browsable(true)]
        public BindingSource BsCurrentExecutedAction
        {
            get { return _bsCurrentExecutedAction; }
            // The old source is unsubscribed before the new one is subscribed, so a replaced
            // source stops triggering updates and assigning the same source twice leaves a single
            // subscription.
            set
            {
                if (_bsCurrentExecutedAction != null)
                {
                    _bsCurrentExecutedAction.CurrentChanged -= _bsCurrentExecutedAction_CurrentChanged;
                }
                _bsCurrentExecutedAction = value;
                if (_bsCurrentExecutedAction != null)
                {
                    _bsCurrentExecutedAction.CurrentChanged += _bsCurrentExecutedAction_CurrentChanged;
                }
            }
        }

        /// <summary>
        /// Gets the ExecutedActionEntity of the current Position of the BindingSource
        /// </summary>
        private ExecutedActionEntity currentExecutedActionEntity
        {
            get { 
                if (_bsCurrentExecutedAction != null) {
                    // Yields null when the list is empty or the current item is not an
                    // ExecutedActionEntity.
                    return _bsCurrentExecutedAction.Current as ExecutedActionEntity;
                }
                return null; }
        }

        /// <summary>
        /// Gets the current selected parameter of the ControlParamComboBox
        /// </summary>
        public ParameterEntity CurrentParameterEntity
        {
            get
            {
                if (parameterEntityBindingSource != null)
                {
                    return parameterEntityBindingSource.Current as ParameterEntity;
                }
                return null;
            }
        }

        private ExecutedActionEntity referenceExecutedActionEntity
        {
            get { return _referenceExecutedActionEntity; }
            set { _referenceExecutedActionEntity = value; }
        }

        /// <summary>
        /// Gets or Sets the DefaultParameterEmun;
        /// If Sets to Custom, you have to set the parameter list of the ParameterEntityBindingSource
        /// </summary>
        public DefaultParameterEnum DefaultParameterType
        {
            get { return _defaultParameter; }
            set { _defaultParameter = value; }
        }

        /// <summary>
        /// Occurs, when the CurrentChange Event of the ExecutedActionBindingSource
        /// occurs.
        /// Calls the UpdateControl Methode afterwards
        /// </summary>
        private void _bsCurrentExecutedAction_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                // The binding source may change on another thread, so the update is marshalled to
                // the UI thread with Invoke.
                if (this.InvokeRequired) this.Invoke(new MethodInvoker(this.UpdateControl));
                else this.UpdateControl();
            }
            catch
            {
                // On any exception, pending messages are pumped and the handler calls itself
                // again. It retries once; a failure during that retry is ignored.
                if (_retryingCurrentChanged) return;
                // The flag is set before the recursive call so that a nested failure returns at
                // once, and the finally block clears it so later events may retry again.
                _retryingCurrentChanged = true;
                try
                {
                    Application.DoEvents();
                    _bsCurrentExecutedAction_CurrentChanged(sender, e);
                }
                finally
                {
                    _retryingCurrentChanged = false;
                }
            }
        }

        /// <summary>
        /// Requires LoadAllParameters first. It makes one DAC query per loaded parameter; Add
        /// throws if two parameters share the same Number.
        /// </summary>
        public static void LoadValidExecutedActionWithBestParameterValue(PersonEntity person, TestSuiteEntity testSuite, ActionEntity action)
        {
            _validExecutedActionWithBestParameterValue.Clear();
            foreach (ParameterEntity param in _allParametersDictionary.Values)
            {
                _validExecutedActionWithBestParameterValue.Add(param.Number, ExecutedActionDAC.Instance.GetValidExecutedActionWithBestParameterValue(person, testSuite, action, param.Number));
            }
        }

        /// <summary>
        /// Occurs, when the CurrentChange Event of the reference ExecutedAction BindingSource
        /// occurs.
        /// Calls the UpdateControl Methode afterwards
        /// </summary>
        private void _bsReferenceExecutedAction_CurrentChanged(object sender, EventArgs e)
        {
            UpdateControl();
        }

        /// <summary>
        /// Occurs, when the CurentChange Event of the parameterEntityBindingSource
        /// occurs.
        /// Calls the UpdateControl Methode afterwards
        /// </summary>
        private void parameterEntityBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // A parameter change only refreshes the labels once the current executed action has
            // result curves.
            if (currentExecutedActionEntity != null && currentExecutedActionEntity.ResultCurves != null)
            {
                UpdateControl();
            }
        }

        /// <summary>
        /// updates all labels of the control
        /// </summary>
        public void UpdateControl()
        {
            // Without an action or parameter nothing changes, so the labels keep their previous
            // text.
            if (currentExecutedActionEntity == null || CurrentParameterEntity == null) return;

            // The labels are cleared first so that no stale value remains when the current value
            // or the reference value is missing.
            differenceLabel.Text = "";
            currentParameterValueLabel.Text = "";
            unitLabel.Text = "";
            unit2Label.Text = "";

            // The value is read from the current action by parameter Number; null means this
            // action has no value for it.
            decimal? currentParameterValue = currentExecutedActionEntity.GetParameterValue(CurrentParameterEntity.Number);
            panel1.BackColor = System.Drawing.Color.White;
            if (currentParameterValue != null)
            {
                currentParameterValueLabel.Text = currentParameterValue.Value.ToString(CurrentParameterEntity.FormatString);
                if (CurrentParameterEntity.ParameterUnitObj != null)
                {
                    unit2Label.Text = " " + CurrentParameterEntity.ParameterUnitObj.Name;
                }

                // The reference is queried again on every update, always for the same person, test
                // suite and action as the current one.
                referenceExecutedActionEntity = ExecutedActionDAC.Instance.GetExecutedActionWithBestParameterValue(
                    currentExecutedActionEntity.TestExecutedObj.PersonObj,
                    currentExecutedActionEntity.TestExecutedObj.TestSuiteObj,
                    currentExecutedActionEntity.ActionObj,
                    CurrentParameterEntity.Number);

                //Check, ob die neu hinzugefügte Übung die mit dem Besten Wert ist
                //Wenn die ControlParameter gewählt ist, sollte der Hinweis nicht angezeigt werden, da alle die maximale Beschleunigung habe muessen. 
                if (checkIfExecutedParameterIsBestValueOfTheCurrentAthlete(referenceExecutedActionEntity))
                {
                    if (!DefaultParameterType.Equals(DefaultParameterEnum.ControlParameter))
                    {
                        newBestValueLabel.Visible = true;
                        newBestValueLabel.Text = LocalizationManager.Instance.Translate("Neuer Bestwert!");
                    }
                }
                else
                {
                    newBestValueLabel.Visible = false;
                }

                // If the reference is the current action itself, absolute mode shows a difference
                // of 0 unless ParamToCompareDictionary overrides the reference.
                if (referenceExecutedActionEntity != null)
                {
                    decimal? referenceParameterValue = referenceExecutedActionEntity.GetParameterValue(CurrentParameterEntity.Number);

                    if (referenceParameterValue != null)
                    {
                        if (this.InvokeRequired)
                        {
                            // updateLabels touches controls, so it runs through Invoke when called
                            // off the UI thread.
                            this.Invoke(new labelUpdateDelegate(this.updateLabels), currentParameterValue, referenceParameterValue);
                        }
                        else this.updateLabels(currentParameterValue, referenceParameterValue);
                    }
                }
            }
        }

        /// <summary>
        /// updates differenceLabel and unitLabel with the given Parameters
        /// </summary>
        /// <param name="refenceParameterValue">Reference Value</param>
        /// <param name="currentParameterValue">Value of the current selected ExecutedAction</param>
        private void updateLabels(decimal? currentParameterValue, decimal? referenceParameterValue)
        {
            // Absolute mode subtracts the reference from the current value; Percentage mode shows
            // the current value as a share of the reference.
            switch (CalculationType)
            {
                case CalculationTypeEnum.Absolute:
                    if (CurrentParameterEntity.ParameterUnitObj != null)
                    {
                        unitLabel.Text = " " + CurrentParameterEntity.ParameterUnitObj.Name;
                    }
                    // A value stored in ParamToCompareDictionary for the parameter's ParameterID
                    // takes precedence over the reference action's value and is converted from
                    // double to decimal.
                    decimal referenceValue = ParamToCompareDictionary.ContainsKey(CurrentParameterEntity.ParameterID) ? (decimal)ParamToCompareDictionary[CurrentParameterEntity.ParameterID] : referenceParameterValue.Value;
                    // The three format sections give signed output with two decimals and a bare
                    // zero, e.g. current 12.5 and reference 10 give "+2.50", 9.7 against 10 gives
                    // "-0.30", equal values give "0".
                    differenceLabel.Text = (currentParameterValue.Value - referenceValue).ToString("+##0.00;-##0.00;0");
                    break;
                case CalculationTypeEnum.Percentage:
                    unitLabel.Text = " %";
                    // A reference of zero or less would divide by zero or give a meaningless
                    // ratio, so the difference stays empty while the unit still shows "%".
                    if (referenceParameterValue.Value > 0)
                    {
                        // Example: current 9 and reference 10 give 90, printed as "90"; the "##0"
                        // format rounds to a whole number.
                        differenceLabel.Text = ((currentParameterValue.Value * 100) / referenceParameterValue.Value).ToString("##0");
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns true, if the current ExecutedAction has the Best Power or Speed Value for the
        /// selected parameter
        /// </summary>
        /// <param name="executedActionWithBestParameter">Reference ExecutedAction Object</param>
        private bool checkIfExecutedParameterIsBestValueOfTheCurrentAthlete(ExecutedActionEntity executedActionWithBestParameter)
        {
            // Compares object references, not values; a missing reference also counts as best.
            if (this.currentExecutedActionEntity == executedActionWithBestParameter || executedActionWithBestParameter == null)
            {
                return true;
            }
            return false;
        }

		/// <summary>
		/// sets a default value in the combobox.
		/// </summary>
		public void SetDefaultValue() {
			// Without a current executed action the selection is left unchanged.
			if (currentExecutedActionEntity == null) return;
			ParameterEntity defaultEntity = null;
			// The first three modes map to fixed parameter IDs; the dictionary indexer throws
			// KeyNotFoundException if that ID was not loaded.
			switch ( DefaultParameterType ) {
				case DefaultParameterEnum.ControlParameter:
					defaultEntity = _allParametersDictionary[ParameterEntity.PARAMETER_SPOS_GUID];
					break;
				case DefaultParameterEnum.PowerParameter1:
					defaultEntity = _allParametersDictionary[ParameterEntity.PARAMETER_PPOS_REL_GUID];
					break;
				case DefaultParameterEnum.PowerParameter2:
					defaultEntity = _allParametersDictionary[ParameterEntity.PARAMETER_SMAX_GUID];
					break;
				case DefaultParameterEnum.Custom:
					defaultEntity = DefaultParameter;
					break;
			}
			if (defaultEntity == null) return;
			// The parameter is selected by its index in the bound list.
			this.parameterEntityBindingSource.Position = this.parameterEntityBindingSource.IndexOf(defaultEntity);
		}

		/// <summary>
		/// Keeps the given parameter selected when it is in the bound list; otherwise it falls back
		/// to the default of the current mode.
		/// </summary>
		internal void SetCurrentParameterOrDefault(ParameterEntity parameterEntity) {
			if (this.parameterEntityBindingSource.Contains(parameterEntity))
				this.parameterEntityBindingSource.Position = this.parameterEntityBindingSource.IndexOf(parameterEntity);
			else SetDefaultValue();
		}

		/// <summary>
		/// Sets or get the default parameter of the parameter compare control.
		/// </summary>
        public ParameterEntity DefaultParameter
        {
            get
            {
                return _defaultParam;
            }
            set
            {
                _defaultParam = value;
                // Setting the value reapplies the default selection at once, which in Custom mode
                // selects the new parameter.
                SetDefaultValue();
            }
        }

        #endregion

        #region InitData

        /// <summary>
        /// loads all the parameters
        /// </summary>
        public static void LoadAllParameters()
        {
            // Replaces the shared dictionary for all instances; ToDictionary throws if two
            // parameters share a ParameterID.
            _allParametersDictionary = ParameterDAC.Instance.FindAll().ToDictionary(x => x.ParameterID);
        }

        Dictionary<Guid, double> _paramToCompareDictionary = null;
        public Dictionary<Guid, double> ParamToCompareDictionary
        {
            get
            {
                // Created on first access so that callers can add entries without a null check.
                if (_paramToCompareDictionary == null) _paramToCompareDictionary = new Dictionary<Guid, double>();
                return _paramToCompareDictionary;
            }
        }
        
        #endregion

        #region PublicEnums

        /// <summary>
        /// Chooses which parameters the combo box lists and which one SetDefaultValue selects;
        /// Custom means the caller supplies both the list and DefaultParameter.
        /// </summary>
        public enum DefaultParameterEnum
        {
            ControlParameter,
            PowerParameter1,
            PowerParameter2,
            Custom
        }

        /// <summary>
        /// Chooses how updateLabels expresses the deviation from the reference value.
        /// </summary>
        public enum CalculationTypeEnum
        {
            Absolute,
            Percentage
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Matches the signature of updateLabels so that it can be passed to Invoke.
        /// </summary>
        private delegate void labelUpdateDelegate(decimal? currentParameterValue, decimal? referenceParameterValue);

        #endregion
    }
}
