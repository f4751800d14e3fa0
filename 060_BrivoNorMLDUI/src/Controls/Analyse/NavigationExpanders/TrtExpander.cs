/*
 * Builds the Trainingstimer filter panel of the development analysis inside NavigationControl's
 * content area and exposes the current choices as read-only properties. InitializeTabs fills the
 * category, motor activity and execution lists from their DACs. Checking categories refills the
 * subcategory list with every subcategory of the checked categories, all pre-checked. Every change
 * of a filter control raises FilterValueChanged; the checked-list changes are deferred through
 * BeginInvoke so that listeners read the new check states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.Analyse.NavigationExpanders
{
    /// <summary>
    /// Navigationsbereich Trainingstimer der Entwicklungsanalyse: Filter der Trainingsmodule
    /// nach Kategorien, Unterkategorien, motorischer Aktivität und Ausführung, und ob geplante
    /// statt erledigte Module gezeigt werden. Jede Änderung meldet FilterValueChanged.
    /// </summary>
    public class TrtExpander : NavigationControl
    {
        private CheckedListBox categoryCheckedListBox;
        private CheckedListBox subCategoryCheckedListBox;
        private ComboBox motorActivityComboBox;
        private ComboBox executionComboBox;
        private CheckBox plannedCheckBox;
        private ComboBox parameterComboBox;

        public TrtExpander()
        {
            HeaderText = "Trainingstimer";
            // CheckOnClick toggles an item with a single click, and DisplayMember shows each
            // entity's Name.
            categoryCheckedListBox = new CheckedListBox { Name = "categoryCheckedListBox", Dock = DockStyle.Top, Height = 80, CheckOnClick = true, DisplayMember = "Name" };
            // Only category changes pass true, so only they rebuild the subcategory list.
            categoryCheckedListBox.ItemCheck += (s, e) => BeginInvokeFilterChanged(true);
            subCategoryCheckedListBox = new CheckedListBox { Name = "subCategoryCheckedListBox", Dock = DockStyle.Top, Height = 80, CheckOnClick = true, DisplayMember = "Name" };
            subCategoryCheckedListBox.ItemCheck += (s, e) => BeginInvokeFilterChanged(false);
            motorActivityComboBox = new ComboBox { Name = "motorActivityComboBox", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
            motorActivityComboBox.SelectedIndexChanged += (s, e) => onFilterValueChanged();
            executionComboBox = new ComboBox { Name = "executionComboBox", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
            executionComboBox.SelectedIndexChanged += (s, e) => onFilterValueChanged();
            plannedCheckBox = new CheckBox { Name = "plannedCheckBox", Dock = DockStyle.Top, Text = "geplante Module" };
            plannedCheckBox.CheckedChanged += (s, e) => onFilterValueChanged();
            parameterComboBox = new ComboBox { Name = "parameterComboBox", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            // These are five fixed parameters with their German display texts; the first,
            // Wertungseinheiten, is selected below.
            parameterComboBox.Items.AddRange(new object[] {
                new TrtAnalysableParameter(AnalyseableParameterEnum.VALUEUNITS, "Wertungseinheiten"),
                new TrtAnalysableParameter(AnalyseableParameterEnum.ITERATIONS, "Wiederholungen"),
                new TrtAnalysableParameter(AnalyseableParameterEnum.SERIES, "Serien"),
                new TrtAnalysableParameter(AnalyseableParameterEnum.DURATION, "Dauer"),
                new TrtAnalysableParameter(AnalyseableParameterEnum.DISTANCE, "Distanz") });
            // The selection is set before the handler is attached, so construction raises no
            // FilterValueChanged.
            parameterComboBox.SelectedIndex = 0;
            parameterComboBox.SelectedIndexChanged += (s, e) => onFilterValueChanged();
            // Docked-top controls are laid out in reverse order of this list, so categories end up
            // at the top and the parameter box at the bottom.
            ultraExpandableGroupBoxPanel1.Controls.AddRange(new Control[] { parameterComboBox, plannedCheckBox, executionComboBox, motorActivityComboBox, subCategoryCheckedListBox, categoryCheckedListBox });
        }

        public event EventHandler<EventArgs> FilterValueChanged;

        public List<Guid> CurrentCategoryList
        {
            // Only checked items count; with none checked the result is an empty list, not null.
            get { return categoryCheckedListBox.CheckedItems.Cast<CategoryEntity>().Select(x => x.CategoryID).ToList(); }
        }

        public List<Guid> CurrentSubcategoryList
        {
            get { return subCategoryCheckedListBox.CheckedItems.Cast<SubCategoryEntity>().Select(x => x.SubCategoryID).ToList(); }
        }

        public MotorActivityEntity CurrentMotorActivityEntity
        {
            // The leading blank entry is a string, so selecting it, or selecting nothing, yields
            // null here.
            get { return motorActivityComboBox.SelectedItem as MotorActivityEntity; }
        }

        public ExecutionEntity CurrentExecutionEntity
        {
            get { return executionComboBox.SelectedItem as ExecutionEntity; }
        }

        /// <summary>
        /// Der Parameter, dessen Summe pro Tag als Trainingstimer-Kurve gezeigt wird.
        /// </summary>
        public TrtAnalysableParameter CurrentAnalysableParameter
        {
            get { return parameterComboBox.SelectedItem as TrtAnalysableParameter; }
        }

        public bool ShowPlannedModules
        {
            get { return plannedCheckBox.Checked; }
            set { plannedCheckBox.Checked = value; }
        }

        /// <summary>
        /// Füllt die Auswahllisten für den Kalender (die Person), dessen Module analysiert werden.
        /// </summary>
        public void InitializeTabs(object calendarResource)
        {
            // Each list is cleared before it is refilled, so calling this again replaces entries
            // rather than appending them.
            categoryCheckedListBox.Items.Clear();
            foreach (CategoryEntity category in CategoryDAC.Instance.FindAll()) categoryCheckedListBox.Items.Add(category);
            motorActivityComboBox.Items.Clear();
            // The empty string offers a choice without a motor activity;
            // CurrentMotorActivityEntity returns null for it.
            motorActivityComboBox.Items.Add("");
            foreach (MotorActivityEntity motorActivity in MotorActivityDAC.Instance.FindAll()) motorActivityComboBox.Items.Add(motorActivity);
            executionComboBox.Items.Clear();
            executionComboBox.Items.Add("");
            foreach (ExecutionEntity execution in ExecutionDAC.Instance.FindAll()) executionComboBox.Items.Add(execution);
        }

        private void BeginInvokeFilterChanged(bool categoriesChanged)
        {
            // ItemCheck fires before the check state changes; the lists are read after it.
            if (!IsHandleCreated) return;
            // The posted delegate runs after the current ItemCheck handler returns, when
            // CheckedItems already reflects the click.
            BeginInvoke(new MethodInvoker(() =>
            {
                // Subcategories are rebuilt before the event is raised, so listeners see the
                // subcategory list that matches the new categories.
                if (categoriesChanged) fillSubCategories();
                onFilterValueChanged();
            }));
        }

        private void fillSubCategories()
        {
            // Clearing drops any subcategory the user had unchecked, so after a category change
            // every listed subcategory is checked again.
            subCategoryCheckedListBox.Items.Clear();
            // For example, two checked categories with 3 and 2 subcategories give 5 entries, all
            // checked and grouped by category in the order of CheckedItems.
            foreach (Guid categoryID in CurrentCategoryList)
                foreach (SubCategoryEntity subCategory in SubCategoryDAC.Instance.FindByCategoryID(categoryID))
                    subCategoryCheckedListBox.Items.Add(subCategory, true);
        }

        private void onFilterValueChanged()
        {
            if (FilterValueChanged != null) FilterValueChanged(this, EventArgs.Empty);
        }
    }
}
