/*
 * Edits one calendar entry's training module in a dialog. loadEntity binds the module name, the
 * training type and the entry's exercise parameter list, and the grid, the detail control and the
 * execution box all share one binding source, so all three follow the current row. "Übung
 * hinzufügen" opens the category's exercise selection and appends a copy of the chosen exercise at
 * the end of the sequence. OK commits pending edits, marks the entry changed and saves it, while
 * Abbrechen closes with DialogResult.Cancel. The base class's Show or ShowDialog must load an
 * entry first, because both buttons read TrainingModuleCommonEntity.
 */
using System;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Training;
using BrivoNor.Trainingstimer.UI.Controls.Training.GridControl;

namespace BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn
{
    /// <summary>
    /// Trainingsmodul-Formular des Moduls: Name des Trainingsmoduls, seine Übungsparameter als
    /// Zeilen und die Details der gewählten Übung. OK speichert den Eintrag. Die Plug-ins geben
    /// ihre Zeilenliste und ihr Detail-Control als Typparameter an.
    /// </summary>
    public class TrainingModuleForm<TTrainingGridContainer, TExerciseDetailControl> : TrainingModuleBaseForm
        where TTrainingGridContainer : TrainingGridContainer, new()
        where TExerciseDetailControl : ExerciseDetailBaseControl, new()
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The single source behind the grid, the detail control and executionComboBox; its current
        /// item is the row that all three show and edit.
        /// </summary>
        private System.Windows.Forms.BindingSource exerciseParameterBindingSource;
        private System.Windows.Forms.TextBox nameTextBox;
        private TTrainingGridContainer trainingGridContainer;
        private TExerciseDetailControl exerciseDetailControl;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ComboBox trainingTypeComboBox;
        private System.Windows.Forms.Button addExerciseButton;
        private System.Windows.Forms.ComboBox executionComboBox;

        public TrainingModuleForm()
        {
            InitializeComponent();
            // The grid (and the detail panel) follow the exercise parameters of the entry.
            this.trainingGridContainer.BindingSource = this.exerciseParameterBindingSource;
            // Both controls are wired to this source once, so later loads only swap its
            // DataSource.
            this.exerciseDetailControl.BindingSource = this.exerciseParameterBindingSource;
        }

        /// <summary>
        /// Binds the name of the training module and the entry's exercise parameters.
        /// </summary>
        protected override void loadEntity(TrainingModuleCommonEntity trainingModuleCommonEntity)
        {
            // Clearing first keeps a second load from binding Text twice, which WinForms rejects
            // with an exception.
            this.nameTextBox.DataBindings.Clear();
            // Without a module object the name box stays unbound and keeps its old text.
            if (trainingModuleCommonEntity.TrainingModuleFromCommonObj != null)
                this.nameTextBox.DataBindings.Add("Text", trainingModuleCommonEntity.TrainingModuleFromCommonObj, "Name", true, DataSourceUpdateMode.OnPropertyChanged);
            // Falls back to the current caption, which is "Trainingsmodul" on the first load.
            this.Text = trainingModuleCommonEntity.CategoryFromCommonObj != null ? trainingModuleCommonEntity.CategoryFromCommonObj.Name : this.Text;
            this.exerciseParameterBindingSource.DataSource = trainingModuleCommonEntity.ExerciseParameterLstObj;
            // Trainingsart des Moduls (der Planungsassistent listet nur Module mit Trainingsart)
            this.trainingTypeComboBox.DataBindings.Clear();
            // The list is set before the binding so that SelectedValue can find the entry's
            // TrainingTypeID among the items' ValueMember values.
            this.trainingTypeComboBox.DataSource = TrainingTypeDAC.Instance.FindAll();
            this.trainingTypeComboBox.DataBindings.Add("SelectedValue", trainingModuleCommonEntity, "TrainingTypeID", true, DataSourceUpdateMode.OnPropertyChanged);
            // Ausführung der gewählten Zeile aus den Ausführungen der Kategorie (wie 093s Zeile; der Planungsassistent filtert danach)
            this.executionComboBox.DataBindings.Clear();
            if (trainingModuleCommonEntity.CategoryFromCommonObj != null)
                this.executionComboBox.DataSource = ExecutionDAC.Instance.FindbyCategoryID(trainingModuleCommonEntity.CategoryFromCommonObj.CategoryID);
            // Bound to the binding source rather than the entry, so the box shows and writes the
            // ExecutionID of whichever row is current. If there is no category, it has no list.
            this.executionComboBox.DataBindings.Add("SelectedValue", this.exerciseParameterBindingSource, "ExecutionID", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Übung hinzufügen: die Übungsauswahl der Kategorie; die dort gewählte Übung (Doppelklick oder OK)
        /// wird als neue Zeile des Moduls übernommen, am Ende der Reihenfolge, gespeichert mit dem Modul.
        /// </summary>
        private void addExerciseButton_Click(object sender, EventArgs e)
        {
            CategoryEntity category = this.TrainingModuleCommonEntity.CategoryFromCommonObj;
            using (ChooseExerciseParameterBaseForm choice = ExerciseParameterFormFactory.Instance.GetForm(category))
            {
                // Cancelling, closing the selection, or pressing OK with nothing selected adds no
                // row.
                if (choice.ShowDialog(category) != DialogResult.OK || choice.SelectedExerciseParameter == null) return;
                ExerciseParameterEntity chosen = choice.SelectedExerciseParameter.RealExerciseParameter;
                // wie TrainingModuleCommonEntity.CopyExerciseParameters eine Zeile übernimmt
                ExerciseParameterEntity row = TrainingModuleFormFactory.Instance.CreateNewExerciseParameterEntity(category);
                row.CopyFrom(chosen);
                row.UsedExerciseObj = chosen.UsedExerciseObj;
                // A fresh ID keeps the copy distinct from the chosen exercise whose fields it
                // took.
                row.ExerciseParameterID = Guid.NewGuid();
                row.TrainingModuleCommonObj = this.TrainingModuleCommonEntity;
                row.IsTemplate = false;
                // Count is read before Add: with 3 rows (indexes 0 to 2), the new row gets 3.
                row.SequenceNr = this.exerciseParameterBindingSource.Count;
                row.SetNew();
                this.exerciseParameterBindingSource.Add(row);
                // the grid and the detail control follow the current row (Mono's binding source reports
                // no change of the current item when the first row comes into an empty list)
                this.exerciseParameterBindingSource.ResetBindings(false);
                // Makes the new row current, so the grid and the detail control show it.
                this.exerciseParameterBindingSource.Position = this.exerciseParameterBindingSource.IndexOf(row);
                // Updates the entry's statistics so that they include the added row.
                this.TrainingModuleCommonEntity.RecalculateExerciseParameterStatistics();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Commits the focused control's pending value into its binding before saving.
            this.Validate();
            // a module whose own fields are unchanged is not saved, nor then its rows: a row changed here changes the module
            this.TrainingModuleCommonEntity.ObjectChanged();
            this.TrainingModuleCommonEntity.Save();
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.exerciseParameterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.trainingGridContainer = new TTrainingGridContainer();
            this.exerciseDetailControl = new TExerciseDetailControl();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.trainingTypeComboBox = new System.Windows.Forms.ComboBox();
            this.addExerciseButton = new System.Windows.Forms.Button();
            this.executionComboBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(12, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(770, 20);
            this.nameTextBox.TabIndex = 0;
            // 
            // trainingGridContainer
            // 
            this.trainingGridContainer.Location = new System.Drawing.Point(12, 40);
            this.trainingGridContainer.Name = "trainingGridContainer";
            this.trainingGridContainer.Size = new System.Drawing.Size(770, 350); // the widest row (Schwimmen's, 631, with the font scaled as under Mono 747) and the list's scroll bar
            this.trainingGridContainer.TabIndex = 1;
            // 
            // exerciseDetailControl
            // 
            this.exerciseDetailControl.Location = new System.Drawing.Point(792, 40);
            this.exerciseDetailControl.Name = "exerciseDetailControl";
            this.exerciseDetailControl.Size = new System.Drawing.Size(250, 350);
            this.exerciseDetailControl.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(626, 400);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(707, 400);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Abbrechen";
            // 
            // trainingTypeComboBox
            // 
            this.trainingTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.trainingTypeComboBox.DisplayMember = "Name";
            this.trainingTypeComboBox.ValueMember = "TrainingTypeID";
            this.trainingTypeComboBox.Location = new System.Drawing.Point(792, 12);
            this.trainingTypeComboBox.Name = "trainingTypeComboBox";
            this.trainingTypeComboBox.Size = new System.Drawing.Size(250, 21);
            this.trainingTypeComboBox.TabIndex = 5;
            // 
            // addExerciseButton
            // 
            this.addExerciseButton.Location = new System.Drawing.Point(12, 400);
            this.addExerciseButton.Name = "addExerciseButton";
            this.addExerciseButton.Size = new System.Drawing.Size(120, 23);
            this.addExerciseButton.TabIndex = 6;
            this.addExerciseButton.Text = "Übung hinzufügen";
            this.addExerciseButton.Click += new System.EventHandler(this.addExerciseButton_Click);
            // 
            // executionComboBox
            // 
            this.executionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.executionComboBox.DisplayMember = "Name";
            this.executionComboBox.ValueMember = "ExecutionID";
            this.executionComboBox.Location = new System.Drawing.Point(138, 401);
            this.executionComboBox.Name = "executionComboBox";
            this.executionComboBox.Size = new System.Drawing.Size(200, 21);
            this.executionComboBox.TabIndex = 7;
            // 
            // TrainingModuleForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(1054, 435);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.trainingGridContainer);
            this.Controls.Add(this.exerciseDetailControl);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.trainingTypeComboBox);
            this.Controls.Add(this.addExerciseButton);
            this.Controls.Add(this.executionComboBox);
            this.Name = "TrainingModuleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Trainingsmodul";
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
