using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Forms.Execution
{
    /// <summary>
    /// Zeigt die ausgeführten Aktionen eines Tests (links, validActionChooserControl1) und die
    /// Kurven der gewählten (rechts, ultraTabPageControl1). Eine Aktion kann gelöscht werden;
    /// ValidChanged meldet das. Unterklassen zeichnen die Kurven in loadCurvesIntoMldGraphControl.
    /// </summary>
    public class ValidActionChooserForm : DionysSysBorderlessEditBaseForm
    {
        public ValidActionChooserControl validActionChooserControl1;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;

        public ValidActionChooserForm()
        {
            validActionChooserControl1 = new ValidActionChooserControl();
            validActionChooserControl1.Name = "validActionChooserControl1";
            validActionChooserControl1.Dock = DockStyle.Fill;
            validActionChooserControl1.CurrentExecutedActionChanged += validActionChooserControl1_CurrentExecutedActionChanged;

            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Dock = DockStyle.Fill;

            // Die Liste liegt über dem Grid des Grundformulars, die Kurven rechts daneben.
            mainSplitContainer.Panel1.Controls.Add(validActionChooserControl1);
            validActionChooserControl1.BringToFront();
            mainSplitContainer.Panel2.Controls.Add(ultraTabPageControl1);
        }

        /// <summary>
        /// Zeigt den Dialog für die ausgeführten Aktionen der Binding-Source.
        /// </summary>
        public DialogResult ShowDialog(BindingSource executedActionBindingSource)
        {
            validActionChooserControl1.ExecutedActionBindingSource = executedActionBindingSource;
            // Die ausgeführten Aktionen sind die Hauptdaten des Formulars: mit einer aktuellen
            // Aktion ist der Bearbeitungsbereich (Kurven, Export) freigegeben.
            addToBindings(executedActionBindingSource);
            return ShowDialog();
        }

        private void validActionChooserControl1_CurrentExecutedActionChanged(object sender, EventArgs e)
        {
            ExecutedActionEntity current = validActionChooserControl1.CurrentExecutedAction;
            if (current != null) loadCurvesIntoMldGraphControl(current);
        }

        /// <summary>
        /// Zeichnet die Kurven der gewählten Aktion.
        /// </summary>
        protected virtual void loadCurvesIntoMldGraphControl(ExecutedActionEntity exActionEntity)
        {
        }
    }

    /// <summary>
    /// Liste der ausgeführten Aktionen mit "Gültig" (IsSelectedAsValid) und Löschknopf.
    /// </summary>
    public class ValidActionChooserControl : UserControl
    {
        private ListBox executedActionListBox;
        private CheckBox validCheckBox;
        private Button deleteButton;
        private BindingSource _executedActionBindingSource;

        public ValidActionChooserControl()
        {
            executedActionListBox = new ListBox();
            executedActionListBox.Name = "executedActionListBox";
            executedActionListBox.Dock = DockStyle.Fill;
            executedActionListBox.DisplayMember = "ExecutedActionName";
            executedActionListBox.SelectedIndexChanged += (s, e) =>
            {
                validCheckBox.Enabled = CurrentExecutedAction != null;
                validCheckBox.Checked = CurrentExecutedAction != null && CurrentExecutedAction.IsSelectedAsValid;
                if (CurrentExecutedActionChanged != null) CurrentExecutedActionChanged(this, EventArgs.Empty);
            };

            validCheckBox = new CheckBox();
            validCheckBox.Name = "validCheckBox";
            validCheckBox.Text = BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.Translate("Gültig");
            validCheckBox.Dock = DockStyle.Bottom;
            validCheckBox.CheckedChanged += validCheckBox_CheckedChanged;

            deleteButton = new Button();
            deleteButton.Name = "deleteButton";
            deleteButton.Text = BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.Translate("Löschen");
            deleteButton.Dock = DockStyle.Bottom;
            deleteButton.Click += deleteButton_Click;

            Controls.Add(executedActionListBox);
            Controls.Add(validCheckBox);
            Controls.Add(deleteButton);
        }

        /// <summary>
        /// Wählt die gewählte Aktion als gültig an oder ab (gespeichert, wenn sie es schon ist).
        /// </summary>
        private void validCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ExecutedActionEntity current = CurrentExecutedAction;
            if (current == null || current.IsSelectedAsValid == validCheckBox.Checked) return;
            current.IsSelectedAsValid = validCheckBox.Checked;
            if (current.IsSaved) current.Save();
            if (ValidChanged != null) ValidChanged(this, EventArgs.Empty);
        }

        public event EventHandler ValidChanged;
        public event EventHandler CurrentExecutedActionChanged;

        public BindingSource ExecutedActionBindingSource
        {
            get { return _executedActionBindingSource; }
            set
            {
                _executedActionBindingSource = value;
                executedActionListBox.DataSource = value;
            }
        }

        public ExecutedActionEntity CurrentExecutedAction
        {
            get { return executedActionListBox.SelectedItem as ExecutedActionEntity; }
        }

        /// <summary>
        /// Löscht die gewählte Aktion (auch in der Datenbank, wenn sie gespeichert ist).
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            ExecutedActionEntity current = CurrentExecutedAction;
            if (current == null || _executedActionBindingSource == null) return;
            if (current.IsSaved)
            {
                current.Delete();
                current.Save();
            }
            _executedActionBindingSource.Remove(current);
            if (ValidChanged != null) ValidChanged(this, EventArgs.Empty);
        }
    }
}
