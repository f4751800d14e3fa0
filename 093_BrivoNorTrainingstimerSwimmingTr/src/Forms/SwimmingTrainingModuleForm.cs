using System;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Trainingstimer.SwimmingTrainingUI.Forms
{
    /// <summary>
    /// Trainingsmodul-Formular des Moduls: Name des Trainingsmoduls, seine Übungsparameter als
    /// Zeilen. OK speichert den Eintrag.
    /// </summary>
    public class SwimmingTrainingModuleForm : TrainingModuleBaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource exerciseParameterBindingSource;
        private System.Windows.Forms.TextBox nameTextBox;
        private BrivoNor.Trainingstimer.SwimmingTrainingUI.Controls.SwimmingTrainingGridContainer trainingGridContainer;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        public SwimmingTrainingModuleForm()
        {
            InitializeComponent();
            // The grid (and the detail panel) follow the exercise parameters of the entry.
            this.trainingGridContainer.BindingSource = this.exerciseParameterBindingSource;
        }

        /// <summary>
        /// Binds the name of the training module and the entry's exercise parameters.
        /// </summary>
        protected override void loadEntity(TrainingModuleCommonEntity trainingModuleCommonEntity)
        {
            this.nameTextBox.DataBindings.Clear();
            if (trainingModuleCommonEntity.TrainingModuleFromCommonObj != null)
                this.nameTextBox.DataBindings.Add("Text", trainingModuleCommonEntity.TrainingModuleFromCommonObj, "Name", true, DataSourceUpdateMode.OnPropertyChanged);
            this.Text = trainingModuleCommonEntity.CategoryFromCommonObj != null ? trainingModuleCommonEntity.CategoryFromCommonObj.Name : this.Text;
            this.exerciseParameterBindingSource.DataSource = trainingModuleCommonEntity.ExerciseParameterLstObj;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.TrainingModuleCommonEntity.Save();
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
            this.trainingGridContainer = new BrivoNor.Trainingstimer.SwimmingTrainingUI.Controls.SwimmingTrainingGridContainer();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(12, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(561, 20);
            this.nameTextBox.TabIndex = 0;
            // 
            // trainingGridContainer
            // 
            this.trainingGridContainer.Location = new System.Drawing.Point(12, 40);
            this.trainingGridContainer.Name = "trainingGridContainer";
            this.trainingGridContainer.Size = new System.Drawing.Size(561, 350);
            this.trainingGridContainer.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(417, 400);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(498, 400);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Abbrechen";
            // 
            // SwimmingTrainingModuleForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(585, 435);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.trainingGridContainer);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Name = "SwimmingTrainingModuleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Trainingsmodul";
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
