using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms
{
    /// <summary>
    /// Übungsauswahl der Ausdauer: die Übungsvorlagen der Kategorie, bzw. der Unterkategorie,
    /// wenn das Formular für eine Unterkategorie gezeigt wird.
    /// </summary>
    public class EnduranceChooseExerciseForm : ChooseExerciseParameterBaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource exerciseParameterEntityBindingSource;
        private System.Windows.Forms.DataGridView exercisesDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn exerciseNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn durationColumn;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        public EnduranceChooseExerciseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The exercise parameters of the module; a module built on endurance returns its own.
        /// </summary>
        protected virtual IEnumerable<ExerciseParameterEntity> findExerciseParameters()
        {
            foreach (ExerciseParameterEntity exerciseParameter in EnduranceBusinessObjects.DAC.ExerciseParameterDAC.Instance.FindAll())
                yield return exerciseParameter;
        }

        /// <summary>
        /// Filled when shown, since the loader sets the category (and Show the subcategory) only
        /// after the form was created.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            List<ExerciseParameterEntity> templates = new List<ExerciseParameterEntity>();
            foreach (ExerciseParameterEntity exerciseParameter in findExerciseParameters())
            {
                if (!exerciseParameter.IsTemplate) continue;
                if (SubCategoryEntity != null)
                {
                    if (exerciseParameter.SubCategoryID != SubCategoryEntity.SubCategoryID) continue;
                }
                else if (CategoryEntity != null && exerciseParameter.SubCategoryObj.CategoryID != CategoryEntity.CategoryID) continue;
                templates.Add(exerciseParameter);
            }
            this.exerciseParameterEntityBindingSource.DataSource = templates;
            // Bound after the list is filled, so the grid builds its rows from the filled source.
            this.exercisesDataGridView.DataSource = this.exerciseParameterEntityBindingSource;
            if (SubCategoryEntity != null) this.Text = SubCategoryEntity.Name;
            else if (CategoryEntity != null) this.Text = CategoryEntity.Name;
        }

        /// <summary>The exercise parameter chosen in the list (null if none).</summary>
        public ExerciseParameterEntity SelectedExerciseParameter
        {
            get { return exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity; }
        }

        private void exercisesDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) this.DialogResult = DialogResult.OK;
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
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.exercisesDataGridView = new System.Windows.Forms.DataGridView();
            this.exerciseNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.durationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exercisesDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // exercisesDataGridView
            // 
            this.exercisesDataGridView.AllowUserToAddRows = false;
            this.exercisesDataGridView.AllowUserToDeleteRows = false;
            this.exercisesDataGridView.AutoGenerateColumns = false;
            this.exercisesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.exerciseNameColumn,
            this.durationColumn});
            this.exercisesDataGridView.Location = new System.Drawing.Point(12, 12);
            this.exercisesDataGridView.MultiSelect = false;
            this.exercisesDataGridView.Name = "exercisesDataGridView";
            this.exercisesDataGridView.ReadOnly = true;
            this.exercisesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.exercisesDataGridView.Size = new System.Drawing.Size(460, 300);
            this.exercisesDataGridView.TabIndex = 0;
            this.exercisesDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.exercisesDataGridView_CellDoubleClick);
            // 
            // exerciseNameColumn
            // 
            this.exerciseNameColumn.DataPropertyName = "ExerciseName";
            this.exerciseNameColumn.HeaderText = "Übung";
            this.exerciseNameColumn.Name = "exerciseNameColumn";
            this.exerciseNameColumn.Width = 300;
            // 
            // durationColumn
            // 
            this.durationColumn.DataPropertyName = "DurationFormated";
            this.durationColumn.HeaderText = "Dauer";
            this.durationColumn.Name = "durationColumn";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(316, 322);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(397, 322);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Abbrechen";
            // 
            // EnduranceChooseExerciseForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(484, 357);
            this.Controls.Add(this.exercisesDataGridView);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Name = "EnduranceChooseExerciseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Übung auswählen";
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exercisesDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
