namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    partial class TrainingModuleToolTipForm
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrainingModuleToolTipForm));
            this.startDateLabel = new System.Windows.Forms.Label();
            this.endDateLabel = new System.Windows.Forms.Label();
            this.trainingModuleAppointmentEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.picturePictureBox = new System.Windows.Forms.PictureBox();
            this.trainingModuleExerciseLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.startDateLabel1 = new System.Windows.Forms.Label();
            this.endDateLabel1 = new System.Windows.Forms.Label();
            this.nameLabel3 = new System.Windows.Forms.Label();
            this.nameLabel4 = new System.Windows.Forms.Label();
            this.statLabel = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.trainingModuleAppointmentEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingModuleExerciseLstObjBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // startDateLabel
            // 
            resources.ApplyResources(this.startDateLabel, "startDateLabel");
            this.startDateLabel.Name = "startDateLabel";
            // 
            // endDateLabel
            // 
            resources.ApplyResources(this.endDateLabel, "endDateLabel");
            this.endDateLabel.Name = "endDateLabel";
            // 
            // trainingModuleAppointmentEntityBindingSource
            // 
            this.trainingModuleAppointmentEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingModuleAppointmentEntity);
            // 
            // picturePictureBox
            // 
            // the module's category through CategoryFromCommonObj: Mono's BindingSource gives no manager for a two-step path
            this.picturePictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.trainingModuleAppointmentEntityBindingSource, "CategoryFromCommonObj.Picture", true));
            resources.ApplyResources(this.picturePictureBox, "picturePictureBox");
            this.picturePictureBox.Name = "picturePictureBox";
            this.picturePictureBox.TabStop = false;
            // 
            // startDateLabel1
            // 
            this.startDateLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.trainingModuleAppointmentEntityBindingSource, "StartDate", true));
            resources.ApplyResources(this.startDateLabel1, "startDateLabel1");
            this.startDateLabel1.Name = "startDateLabel1";
            // 
            // endDateLabel1
            // 
            this.endDateLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.trainingModuleAppointmentEntityBindingSource, "EndDate", true));
            resources.ApplyResources(this.endDateLabel1, "endDateLabel1");
            this.endDateLabel1.Name = "endDateLabel1";
            // 
            // nameLabel3
            // 
            this.nameLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.trainingModuleAppointmentEntityBindingSource, "TrainingModuleFromCommonObj.Name", true));
            resources.ApplyResources(this.nameLabel3, "nameLabel3");
            this.nameLabel3.Name = "nameLabel3";
            // 
            // nameLabel4
            // 
            this.nameLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.trainingModuleAppointmentEntityBindingSource, "CategoryFromCommonObj.Name", true));
            resources.ApplyResources(this.nameLabel4, "nameLabel4");
            this.nameLabel4.Name = "nameLabel4";
            // 
            // statLabel
            // 
            resources.ApplyResources(this.statLabel, "statLabel");
            this.statLabel.MaximumSize = new System.Drawing.Size(165, 65);
            this.statLabel.Name = "statLabel";
            // 
            // TrainingModuleToolTipForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Controls.Add(this.statLabel);
            this.Controls.Add(this.endDateLabel1);
            this.Controls.Add(this.nameLabel4);
            this.Controls.Add(this.nameLabel3);
            this.Controls.Add(this.startDateLabel1);
            this.Controls.Add(this.endDateLabel);
            this.Controls.Add(this.startDateLabel);
            this.Controls.Add(this.picturePictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TrainingModuleToolTipForm";
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.trainingModuleAppointmentEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingModuleExerciseLstObjBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.BindingSource trainingModuleAppointmentEntityBindingSource;
        private System.Windows.Forms.PictureBox picturePictureBox;
        private System.Windows.Forms.BindingSource trainingModuleExerciseLstObjBindingSource;
        private System.Windows.Forms.Label startDateLabel1;
        private System.Windows.Forms.Label endDateLabel1;
        private System.Windows.Forms.Label nameLabel3;
        private System.Windows.Forms.Label nameLabel4;
        private System.Windows.Forms.Label statLabel;
            
        private System.Windows.Forms.Label startDateLabel;
        private System.Windows.Forms.Label endDateLabel;
    }
}
