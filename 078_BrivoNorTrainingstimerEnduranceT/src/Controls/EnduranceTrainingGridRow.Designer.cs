namespace BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls
{
    partial class EnduranceTrainingGridRow
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.Label commonSeriesLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnduranceTrainingGridRow));
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.seriesTextBox = new System.Windows.Forms.TextBox();
            this.heartRateAverageTextBox = new System.Windows.Forms.TextBox();
            this.subCategoryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.subGroupInfoPictureBox = new System.Windows.Forms.PictureBox();
            this.subCategoryIDIBOFCombo1 = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.frequencyTextBox = new System.Windows.Forms.TextBox();
            this.subCategoryPictureBox = new System.Windows.Forms.PictureBox();
            this.durationSetterControl1 = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.DurationSetterControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label5 = new System.Windows.Forms.Label();
            commonSeriesLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subGroupInfoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // commonSeriesLabel
            // 
            commonSeriesLabel.AutoSize = true;
            commonSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            commonSeriesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            commonSeriesLabel.ForeColor = System.Drawing.Color.DimGray;
            commonSeriesLabel.Location = new System.Drawing.Point(196, 19);
            commonSeriesLabel.Name = "commonSeriesLabel";
            commonSeriesLabel.Size = new System.Drawing.Size(31, 12);
            commonSeriesLabel.TabIndex = 2;
            commonSeriesLabel.Text = "Serien";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.DimGray;
            label1.Location = new System.Drawing.Point(134, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(36, 12);
            label1.TabIndex = 6;
            label1.Text = "HF avg";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.DimGray;
            label3.Location = new System.Drawing.Point(50, 19);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(59, 12);
            label3.TabIndex = 17;
            label3.Text = "Subkategorie";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.DimGray;
            label4.Location = new System.Drawing.Point(234, 19);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(47, 12);
            label4.TabIndex = 18;
            label4.Text = "Frequenz:";
            // 
            // exerciseParameterEntityBindingSource
            // 
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // seriesTextBox
            // 
            this.seriesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Series", true));
            this.seriesTextBox.Location = new System.Drawing.Point(196, 32);
            this.seriesTextBox.Name = "seriesTextBox";
            this.seriesTextBox.Size = new System.Drawing.Size(34, 20);
            this.seriesTextBox.TabIndex = 2;
            // 
            // heartRateAverageTextBox
            // 
            this.heartRateAverageTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "HeartRateAvg", true));
            this.heartRateAverageTextBox.Location = new System.Drawing.Point(135, 32);
            this.heartRateAverageTextBox.Name = "heartRateAverageTextBox";
            this.heartRateAverageTextBox.ReadOnly = true;
            this.heartRateAverageTextBox.Size = new System.Drawing.Size(34, 20);
            this.heartRateAverageTextBox.TabIndex = 1;
            // 
            // subCategoryEntityBindingSource
            // 
            this.subCategoryEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubCategoryEntity);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(169, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "bpm";
            // 
            // subGroupInfoPictureBox
            // 
            this.subGroupInfoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.subGroupInfoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.subGroupInfoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("subGroupInfoPictureBox.Image")));
            this.subGroupInfoPictureBox.Location = new System.Drawing.Point(116, 34);
            this.subGroupInfoPictureBox.Name = "subGroupInfoPictureBox";
            this.subGroupInfoPictureBox.Size = new System.Drawing.Size(16, 16);
            this.subGroupInfoPictureBox.TabIndex = 15;
            this.subGroupInfoPictureBox.TabStop = false;
            this.subGroupInfoPictureBox.MouseLeave += new System.EventHandler(this.subGroupInfoPictureBox_MouseLeave);
            this.subGroupInfoPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.subGroupInfoPictureBox_MouseMove);
            // 
            // subCategoryIDIBOFCombo1
            // 
            this.subCategoryIDIBOFCombo1.AllowAddNew = false;
            this.subCategoryIDIBOFCombo1.AllowGotoReferencedForm = false;
            this.subCategoryIDIBOFCombo1.AllowWritingInTextBox = false;
            this.subCategoryIDIBOFCombo1.AutoAdjustDropDownlistToComboWidth = false;
            this.subCategoryIDIBOFCombo1.BackColor = System.Drawing.SystemColors.Window;
            this.subCategoryIDIBOFCombo1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.exerciseParameterEntityBindingSource, "SubCategoryID", true));
            this.subCategoryIDIBOFCombo1.DataSource = this.subCategoryEntityBindingSource;
            this.subCategoryIDIBOFCombo1.DisplayMember = "Name";
            this.subCategoryIDIBOFCombo1.DynamicBindingSource = true;
            this.subCategoryIDIBOFCombo1.GridFormatName = "";
            this.subCategoryIDIBOFCombo1.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.subCategoryIDIBOFCombo1.KeyStrokeQueryDelay = 200;
            this.subCategoryIDIBOFCombo1.Location = new System.Drawing.Point(51, 32);
            this.subCategoryIDIBOFCombo1.MillisecondsForDisplayingERRORMSG = 5000;
            this.subCategoryIDIBOFCombo1.Name = "subCategoryIDIBOFCombo1";
            this.subCategoryIDIBOFCombo1.NotInListAllowed = false;
            this.subCategoryIDIBOFCombo1.ReadOnly = false;
            this.subCategoryIDIBOFCombo1.RefreshDatasourceOnDropDown = true;
            this.subCategoryIDIBOFCombo1.ReloadDataFromDatabase = true;
            this.subCategoryIDIBOFCombo1.SelectedObject = null;
            this.subCategoryIDIBOFCombo1.SelectionLength = 0;
            this.subCategoryIDIBOFCombo1.SelectionStart = 0;
            this.subCategoryIDIBOFCombo1.SingleMode = false;
            this.subCategoryIDIBOFCombo1.Size = new System.Drawing.Size(65, 20);
            this.subCategoryIDIBOFCombo1.TabIndex = 0;
            this.subCategoryIDIBOFCombo1.UseDisplayMemberAsSortedColumn = true;
            this.subCategoryIDIBOFCombo1.UseUIFrameworkForAddNewObject = false;
            // 
            // frequencyTextBox
            // 
            this.frequencyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Frequency", true));
            this.frequencyTextBox.Location = new System.Drawing.Point(234, 32);
            this.frequencyTextBox.Name = "frequencyTextBox";
            this.frequencyTextBox.Size = new System.Drawing.Size(34, 20);
            this.frequencyTextBox.TabIndex = 3;
            // 
            // subCategoryPictureBox
            // 
            this.subCategoryPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.subCategoryPictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.exerciseParameterEntityBindingSource, "SubCategoryObj.Picture", true));
            this.subCategoryPictureBox.Location = new System.Drawing.Point(3, 13);
            this.subCategoryPictureBox.Name = "subCategoryPictureBox";
            this.subCategoryPictureBox.Size = new System.Drawing.Size(44, 44);
            this.subCategoryPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.subCategoryPictureBox.TabIndex = 9;
            this.subCategoryPictureBox.TabStop = false;
            // 
            // durationSetterControl1
            // 
            this.durationSetterControl1.BackColor = System.Drawing.Color.Transparent;
            this.durationSetterControl1.CurrentValue = 0;
            this.durationSetterControl1.DurationCaptionText = "Dauer";
            this.durationSetterControl1.Location = new System.Drawing.Point(282, 17);
            this.durationSetterControl1.MaxValue = 8400;
            this.durationSetterControl1.Name = "durationSetterControl1";
            this.durationSetterControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.durationSetterControl1.Size = new System.Drawing.Size(164, 34);
            this.durationSetterControl1.SmallChange = 60;
            this.durationSetterControl1.TabIndex = 4;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.DataSource = this.exerciseParameterEntityBindingSource;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(271, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "s";
            // 
            // EnduranceTrainingGridRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label5);
            this.Controls.Add(label4);
            this.Controls.Add(this.frequencyTextBox);
            this.Controls.Add(label3);
            this.Controls.Add(this.durationSetterControl1);
            this.Controls.Add(this.subGroupInfoPictureBox);
            this.Controls.Add(this.subCategoryPictureBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.heartRateAverageTextBox);
            this.Controls.Add(label1);
            this.Controls.Add(commonSeriesLabel);
            this.Controls.Add(this.seriesTextBox);
            this.Controls.Add(this.subCategoryIDIBOFCombo1);
            this.DoubleBuffered = true;
            this.Name = "EnduranceTrainingGridRow";
            this.Size = new System.Drawing.Size(454, 70);
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subGroupInfoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCategoryPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource exerciseParameterEntityBindingSource;
        private BrivoNor.Win.IBOFListControls.IBOFCombo subCategoryIDIBOFCombo1;
        private System.Windows.Forms.TextBox seriesTextBox;
        private System.Windows.Forms.TextBox heartRateAverageTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox subGroupInfoPictureBox;
        private BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.DurationSetterControl durationSetterControl1;
        private System.Windows.Forms.BindingSource subCategoryEntityBindingSource;
        private System.Windows.Forms.TextBox frequencyTextBox;
        private System.Windows.Forms.PictureBox subCategoryPictureBox;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label5;
    }
}
