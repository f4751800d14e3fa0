namespace BrivoNor.Trainingstimer.PowerTrainingUI.Controls
{
    partial class PowerTrainingLoadValueControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.loadValuePlusPictureBox = new System.Windows.Forms.PictureBox();
            this.loadValueMinusPictureBox = new System.Windows.Forms.PictureBox();
            this.loadValueLabel = new System.Windows.Forms.Label();
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.loadValueTextBox = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.loadValuePlusPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadValueMinusPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadValueTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // loadValuePlusPictureBox
            // 
            this.loadValuePlusPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.loadValuePlusPictureBox.Image = global::BrivoNor.Trainingstimer.PowerTrainingUI.Properties.Resources.weightPlus;
            this.loadValuePlusPictureBox.Location = new System.Drawing.Point(54, 0);
            this.loadValuePlusPictureBox.Name = "loadValuePlusPictureBox";
            this.loadValuePlusPictureBox.Size = new System.Drawing.Size(18, 20);
            this.loadValuePlusPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.loadValuePlusPictureBox.TabIndex = 40;
            this.loadValuePlusPictureBox.TabStop = false;
            this.loadValuePlusPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.loadValuePlusPictureBox_MouseDown);
            this.loadValuePlusPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.loadValuePlusPictureBox_MouseUp);
            this.loadValuePlusPictureBox.EnabledChanged += new System.EventHandler(this.loadValuePlusPictureBox_EnabledChanged);
            // 
            // loadValueMinusPictureBox
            // 
            this.loadValueMinusPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.loadValueMinusPictureBox.Image = global::BrivoNor.Trainingstimer.PowerTrainingUI.Properties.Resources.weightMinus;
            this.loadValueMinusPictureBox.Location = new System.Drawing.Point(1, 5);
            this.loadValueMinusPictureBox.Name = "loadValueMinusPictureBox";
            this.loadValueMinusPictureBox.Size = new System.Drawing.Size(10, 11);
            this.loadValueMinusPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.loadValueMinusPictureBox.TabIndex = 41;
            this.loadValueMinusPictureBox.TabStop = false;
            this.loadValueMinusPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.loadValueMinusPictureBox_MouseDown);
            this.loadValueMinusPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.loadValueMinusPictureBox_MouseUp);
            this.loadValueMinusPictureBox.EnabledChanged += new System.EventHandler(this.loadValueMinusPictureBox_EnabledChanged);
            // 
            // loadValueLabel
            // 
            this.loadValueLabel.AutoSize = true;
            this.loadValueLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "LoadValue", true));
            this.loadValueLabel.Location = new System.Drawing.Point(20, 4);
            this.loadValueLabel.Name = "loadValueLabel";
            this.loadValueLabel.Size = new System.Drawing.Size(0, 13);
            this.loadValueLabel.TabIndex = 43;
            this.loadValueLabel.Visible = false;
            // 
            // exerciseParameterEntityBindingSource
            // 
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.PowerBusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // loadValueTextBox
            // 
            this.loadValueTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.exerciseParameterEntityBindingSource, "LoadValue", true));
            this.loadValueTextBox.FormatString = "";
            this.loadValueTextBox.Location = new System.Drawing.Point(14, 0);
            this.loadValueTextBox.MaskInput = "{double:3.0}";
            this.loadValueTextBox.Name = "loadValueTextBox";
            this.loadValueTextBox.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.loadValueTextBox.PromptChar = ' ';
            this.loadValueTextBox.Size = new System.Drawing.Size(38, 21);
            this.loadValueTextBox.TabIndex = 45;
            this.loadValueTextBox.EnabledChanged += new System.EventHandler(this.loadValueTextBox_EnabledChanged);
            // 
            // PowerTrainingLoadValueControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.loadValueTextBox);
            this.Controls.Add(this.loadValuePlusPictureBox);
            this.Controls.Add(this.loadValueLabel);
            this.Controls.Add(this.loadValueMinusPictureBox);
            this.Name = "PowerTrainingLoadValueControl";
            this.Size = new System.Drawing.Size(73, 21);
            this.EnabledChanged += new System.EventHandler(this.PowerTrainingLoadValueControl_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.loadValuePlusPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadValueMinusPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadValueTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox loadValuePlusPictureBox;
        private System.Windows.Forms.PictureBox loadValueMinusPictureBox;
        private System.Windows.Forms.BindingSource exerciseParameterEntityBindingSource;
        private System.Windows.Forms.Label loadValueLabel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor loadValueTextBox;
    }
}
