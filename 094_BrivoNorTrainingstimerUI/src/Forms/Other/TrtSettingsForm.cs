/*
 * Lets the user edit text settings stored on the shared Settings.Instance object. A combo box
 * lists German labels, and picking one rebinds the multiline text box to the matching Settings
 * property. Save and undo first run the base form's logic, then the same action on
 * Settings.Instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.UI.Forms.Other
{
    public partial class TrtSettingsForm : DionysSysBorderlessEditBaseForm
    {
        /// <summary>
        /// Built on first read of SettingsDictionary. The selection handler reads this field
        /// directly, so initComboBoxes must run first.
        /// </summary>
        private Dictionary<string, string> _settingsDictionary;

        public Dictionary<string, string> SettingsDictionary
        {
            get
            {
                if (_settingsDictionary == null)
                {
                    _settingsDictionary = new Dictionary<string, string>();
                    // Each key is the label shown in the combo box, and each value is the name of
                    // the Settings property it binds to.
                    _settingsDictionary.Add("TooltipText Kalender Geplant", "PlannedCalendarDescription");
                    _settingsDictionary.Add("TooltipText Kalender Durchgeführt", "DoneCalendarDescription");
                    _settingsDictionary.Add("TooltipText ModulStatus ändern", "ChangeModulToDoneStateDescription");
                    _settingsDictionary.Add("TooltipText Geplante Trainingseinheit anzeigen", "ShowPlannedTrainingModuleTooltipDescription");
                }
                return _settingsDictionary;
            }
        }

        public TrtSettingsForm()
        {
            InitializeComponent();
            // InitializeComponent has already wired the selection handler, so setting
            // SelectedIndex to 0 here fires it and binds the text box to the first setting.
            initComboBoxes();
            addToBindings("cfgFormMappingEntityBindingSource", cfgFormMappingEntityBindingSource);
            settingsBindingSource.DataSource = Settings.Instance;
        }

        private void initComboBoxes()
        {
            foreach (var item in SettingsDictionary)
            {
                comboBox1.Items.Add(item.Key);
            }
            if (comboBox1.Items.Count > 0)
                comboBox1.SelectedIndex = 0;
        }

        public override void Save()
        {
            base.Save();
            Settings.Instance.Save();
        }

        public override void UndoChanges()
        {
            base.UndoChanges();
            Settings.Instance.UndoChanges();
        }

        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            string item = (string)comboBox1.SelectedItem;
            if (!String.IsNullOrEmpty(item))
            {
                // A control cannot hold two bindings for its Text property, so the old binding is
                // cleared before the new one is added.
                settingsTextBox.DataBindings.Clear();
                // OnPropertyChanged pushes every keystroke into Settings.Instance at once; those
                // edits are kept by Save or reverted by UndoChanges.
                settingsTextBox.DataBindings.Add(new Binding("Text", Settings.Instance, _settingsDictionary[item], false, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        private void TrtSettingsForm_Load(object sender, EventArgs e)
        {

        }

    }
}
