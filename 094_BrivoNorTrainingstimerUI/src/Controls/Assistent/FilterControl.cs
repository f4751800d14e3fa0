/*
 * Holds the planning assistant's filter panel: a category bar, a multi-select bar for the active
 * category's subcategories, three combo boxes and two check boxes, all exposed for the owner to
 * fill and read. CreateTabs stores the category list, makes one tab per category and activates the
 * first. That activation raises TabActivated, and tabControl_TabActivated refills the content bar.
 * The handler treats the tab key as the category's index in the stored list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Controls.Assistent
{
    /// <summary>
    /// Filter des Planungsassistenten: Kategorien als Reiter, darunter deren Unterkategorien,
    /// Auswahl von Ausführung, motorischer Fähigkeit und Trainingsart, "eigene" und "verwendete" Module.
    /// </summary>
    public class FilterControl : UserControl
    {
        private readonly FilterTabControl _tabControl = new FilterTabControl();
        private readonly FilterTabControl _tabControlContent = new FilterTabControl();
        private readonly ComboBox _executionFilterComboBox = new ComboBox();
        private readonly ComboBox _motorActivityFilterComboBox = new ComboBox();
        private readonly ComboBox _trainingModuleTypeComboBox = new ComboBox();
        private readonly CheckBox _usedModulesCheckBox = new CheckBox();
        private readonly CheckBox _ownModulesCheckBox = new CheckBox();
        private readonly Label _executionLabel = new Label();
        private readonly Label _typeLabel = new Label();
        /// <summary>
        /// Replaced by CreateTabs; tabControl_TabActivated indexes it by tab key, so it must hold
        /// the same categories in the same order as the tabs.
        /// </summary>
        private List<CategoryEntity> _categories = new List<CategoryEntity>();

        public FilterControl()
        {
            // Only the content bar toggles entries independently; the category bar keeps one tab
            // active at a time.
            _tabControlContent.MultiSelect = true;
            _tabControl.Dock = DockStyle.Top;
            _tabControl.Height = 40;
            _tabControlContent.Dock = DockStyle.Top;
            _tabControlContent.Height = 80;

            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            // Each addRow call fills one row of the two-column table, so the rows read Motorik,
            // Ausführung and Trainingsart, then the two module check boxes side by side.
            addRow(table, new Label { Text = "Motorik", AutoSize = true }, _motorActivityFilterComboBox);
            _executionLabel.Text = "Ausführung";
            _executionLabel.AutoSize = true;
            addRow(table, _executionLabel, _executionFilterComboBox);
            _typeLabel.Text = "Trainingsart";
            _typeLabel.AutoSize = true;
            addRow(table, _typeLabel, _trainingModuleTypeComboBox);
            _ownModulesCheckBox.Text = "Eigene Module";
            _usedModulesCheckBox.Text = "Verwendete Module";
            addRow(table, _ownModulesCheckBox, _usedModulesCheckBox);

            // Docked controls are laid out from the last added to the first. The category bar
            // therefore goes to the very top, the content bar sits beneath it, and the Fill table
            // takes the remaining space.
            Controls.Add(table);
            Controls.Add(_tabControlContent);
            Controls.Add(_tabControl);

            _tabControl.TabActivated += tabControl_TabActivated;
        }

        private static void addRow(TableLayoutPanel table, Control left, Control right)
        {
            table.Controls.Add(left);
            table.Controls.Add(right);
        }

        public FilterTabControl TabControl
        {
            get { return _tabControl; }
        }

        public FilterTabControl TabControlContent
        {
            get { return _tabControlContent; }
        }

        public ComboBox ExecutionFilterComboBox
        {
            get { return _executionFilterComboBox; }
        }

        public ComboBox MotorActivityFilterComboBox
        {
            get { return _motorActivityFilterComboBox; }
        }

        public ComboBox TrainingModuleTypeComboBox
        {
            get { return _trainingModuleTypeComboBox; }
        }

        public CheckBox UsedModulesCheckBox
        {
            get { return _usedModulesCheckBox; }
        }

        public CheckBox OwnModulesCheckBox
        {
            get { return _ownModulesCheckBox; }
        }

        /// <summary>Ein Reiter je Kategorie; der erste wird aktiviert.</summary>
        public void CreateTabs(List<CategoryEntity> categories)
        {
            _categories = categories;
            // Clearing restarts the tab keys at 0, so tab key i maps to categories[i].
            _tabControl.Clear();
            foreach (CategoryEntity category in categories)
                _tabControl.AddTab(category.CategoryID, category.Name, toImage(category.Picture));
            // ActivateTab(0) raises TabActivated, which fills the content bar; with an empty list
            // nothing is activated.
            if (categories.Count > 0)
                _tabControl.ActivateTab(0);
        }

        /// <summary>Die Unterkategorien der aktiven Kategorie.</summary>
        private void tabControl_TabActivated(object sender, FilterTabActivatedEventArgs e)
        {
            _tabControlContent.Clear();
            // e.Key is the clicked tab's position, so the third category tab gives key 2 and the
            // subcategories of categories[2], added without images.
            foreach (SubCategoryEntity subCategory in _categories[e.Key].SubCategoryLstObj)
                _tabControlContent.AddTab(subCategory.SubCategoryID, subCategory.Name, null);
        }

        private static Image toImage(byte[] picture)
        {
            if (picture == null || picture.Length == 0) return null;
            try
            {
                // The stream is left open because a GDI+ image read from a stream uses that stream
                // for the image's whole lifetime. Bytes that are not a readable image make
                // FromStream throw ArgumentException, and the catch turns that into a tab without
                // an image.
                return Image.FromStream(new MemoryStream(picture));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public void ChangeExecutionFilterVisibility(bool visible)
        {
            // The label and the combo box are hidden together, so no caption is left standing
            // without its box.
            _executionLabel.Visible = visible;
            _executionFilterComboBox.Visible = visible;
        }

        public void ChangeTypeFilterVisibility(bool visible)
        {
            _typeLabel.Visible = visible;
            _trainingModuleTypeComboBox.Visible = visible;
        }
    }
}
