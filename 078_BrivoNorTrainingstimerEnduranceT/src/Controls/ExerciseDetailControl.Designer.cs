namespace BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls
{
    partial class ExerciseDetailControl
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
            this.exerciseParameterEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lactateUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.lactateTextBox = new System.Windows.Forms.TextBox();
            this.lactateLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.minHeartRateUltraTrackBarEx1 = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.heartRateMinTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.avgHeartRateUltraTrackBarEx1 = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.heartRateAvgTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.maxHeartRateUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.heartRateMaxTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.powerUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.powerTextBox = new System.Windows.Forms.TextBox();
            this.powerLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.distanceUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.distanceTextBox = new System.Windows.Forms.TextBox();
            this.distanceLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.speedUltraTrackBarEx = new BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx();
            this.speedTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lactateUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minHeartRateUltraTrackBarEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgHeartRateUltraTrackBarEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxHeartRateUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceUltraTrackBarEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedUltraTrackBarEx)).BeginInit();
            this.SuspendLayout();
            // 
            // exerciseParameterEntityBindingSource
            // 
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity);
            // 
            // lactateLabel
            // 
            this.lactateLabel.AutoSize = true;
            this.lactateLabel.BackColor = System.Drawing.Color.Transparent;
            this.lactateLabel.Location = new System.Drawing.Point(5, 49);
            this.lactateLabel.Name = "lactateLabel";
            this.lactateLabel.Text = "Laktat";
            // 
            // lactateUltraTrackBarEx
            // 
            this.lactateUltraTrackBarEx.Location = new System.Drawing.Point(48, 46);
            this.lactateUltraTrackBarEx.MaxValue = 20;
            this.lactateUltraTrackBarEx.Name = "lactateUltraTrackBarEx";
            this.lactateUltraTrackBarEx.Size = new System.Drawing.Size(120, 22);
            this.lactateUltraTrackBarEx.TabIndex = 0;
            // 
            // lactateTextBox
            // 
            this.lactateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Lactate", true));
            this.lactateTextBox.Location = new System.Drawing.Point(174, 46);
            this.lactateTextBox.Name = "lactateTextBox";
            this.lactateTextBox.Size = new System.Drawing.Size(34, 20);
            this.lactateTextBox.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(210, 46);
            this.label8.Name = "label8";
            this.label8.Text = "mmol/l";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(5, 77);
            this.label4.Name = "label4";
            this.label4.Text = "HF min";
            // 
            // minHeartRateUltraTrackBarEx1
            // 
            this.minHeartRateUltraTrackBarEx1.Location = new System.Drawing.Point(48, 74);
            this.minHeartRateUltraTrackBarEx1.MaxValue = 220;
            this.minHeartRateUltraTrackBarEx1.Name = "minHeartRateUltraTrackBarEx1";
            this.minHeartRateUltraTrackBarEx1.Size = new System.Drawing.Size(120, 22);
            this.minHeartRateUltraTrackBarEx1.TabIndex = 2;
            // 
            // heartRateMinTextBox
            // 
            this.heartRateMinTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "HeartRateMin", true));
            this.heartRateMinTextBox.Location = new System.Drawing.Point(174, 74);
            this.heartRateMinTextBox.Name = "heartRateMinTextBox";
            this.heartRateMinTextBox.Size = new System.Drawing.Size(34, 20);
            this.heartRateMinTextBox.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(210, 74);
            this.label9.Name = "label9";
            this.label9.Text = "bpm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(5, 102);
            this.label3.Name = "label3";
            this.label3.Text = "HF avg";
            // 
            // avgHeartRateUltraTrackBarEx1
            // 
            this.avgHeartRateUltraTrackBarEx1.Location = new System.Drawing.Point(48, 99);
            this.avgHeartRateUltraTrackBarEx1.MaxValue = 220;
            this.avgHeartRateUltraTrackBarEx1.Name = "avgHeartRateUltraTrackBarEx1";
            this.avgHeartRateUltraTrackBarEx1.Size = new System.Drawing.Size(120, 22);
            this.avgHeartRateUltraTrackBarEx1.TabIndex = 4;
            // 
            // heartRateAvgTextBox
            // 
            this.heartRateAvgTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "HeartRateAvg", true));
            this.heartRateAvgTextBox.Location = new System.Drawing.Point(174, 99);
            this.heartRateAvgTextBox.Name = "heartRateAvgTextBox";
            this.heartRateAvgTextBox.Size = new System.Drawing.Size(34, 20);
            this.heartRateAvgTextBox.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(210, 99);
            this.label10.Name = "label10";
            this.label10.Text = "bpm";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(5, 128);
            this.label5.Name = "label5";
            this.label5.Text = "HF max";
            // 
            // maxHeartRateUltraTrackBarEx
            // 
            this.maxHeartRateUltraTrackBarEx.Location = new System.Drawing.Point(48, 125);
            this.maxHeartRateUltraTrackBarEx.MaxValue = 220;
            this.maxHeartRateUltraTrackBarEx.Name = "maxHeartRateUltraTrackBarEx";
            this.maxHeartRateUltraTrackBarEx.Size = new System.Drawing.Size(120, 22);
            this.maxHeartRateUltraTrackBarEx.TabIndex = 6;
            // 
            // heartRateMaxTextBox
            // 
            this.heartRateMaxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "HeartRateMax", true));
            this.heartRateMaxTextBox.Location = new System.Drawing.Point(174, 125);
            this.heartRateMaxTextBox.Name = "heartRateMaxTextBox";
            this.heartRateMaxTextBox.Size = new System.Drawing.Size(34, 20);
            this.heartRateMaxTextBox.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(210, 125);
            this.label11.Name = "label11";
            this.label11.Text = "bpm";
            // 
            // powerLabel
            // 
            this.powerLabel.AutoSize = true;
            this.powerLabel.BackColor = System.Drawing.Color.Transparent;
            this.powerLabel.Location = new System.Drawing.Point(5, 154);
            this.powerLabel.Name = "powerLabel";
            this.powerLabel.Text = "Leistung";
            // 
            // powerUltraTrackBarEx
            // 
            this.powerUltraTrackBarEx.Location = new System.Drawing.Point(48, 151);
            this.powerUltraTrackBarEx.MaxValue = 1000;
            this.powerUltraTrackBarEx.Name = "powerUltraTrackBarEx";
            this.powerUltraTrackBarEx.Size = new System.Drawing.Size(120, 22);
            this.powerUltraTrackBarEx.TabIndex = 8;
            // 
            // powerTextBox
            // 
            this.powerTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Power", true));
            this.powerTextBox.Location = new System.Drawing.Point(174, 151);
            this.powerTextBox.Name = "powerTextBox";
            this.powerTextBox.Size = new System.Drawing.Size(34, 20);
            this.powerTextBox.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(210, 151);
            this.label1.Name = "label1";
            this.label1.Text = "W";
            // 
            // distanceLabel
            // 
            this.distanceLabel.AutoSize = true;
            this.distanceLabel.BackColor = System.Drawing.Color.Transparent;
            this.distanceLabel.Location = new System.Drawing.Point(5, 180);
            this.distanceLabel.Name = "distanceLabel";
            this.distanceLabel.Text = "Distanz";
            // 
            // distanceUltraTrackBarEx
            // 
            this.distanceUltraTrackBarEx.Location = new System.Drawing.Point(48, 177);
            this.distanceUltraTrackBarEx.MaxValue = 50000;
            this.distanceUltraTrackBarEx.Name = "distanceUltraTrackBarEx";
            this.distanceUltraTrackBarEx.Size = new System.Drawing.Size(120, 22);
            this.distanceUltraTrackBarEx.TabIndex = 10;
            // 
            // distanceTextBox
            // 
            this.distanceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Distance", true));
            this.distanceTextBox.Location = new System.Drawing.Point(174, 177);
            this.distanceTextBox.Name = "distanceTextBox";
            this.distanceTextBox.Size = new System.Drawing.Size(34, 20);
            this.distanceTextBox.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 177);
            this.label2.Name = "label2";
            this.label2.Text = "m";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(5, 206);
            this.label6.Name = "label6";
            this.label6.Text = "Tempo";
            // 
            // speedUltraTrackBarEx
            // 
            this.speedUltraTrackBarEx.Location = new System.Drawing.Point(48, 203);
            this.speedUltraTrackBarEx.MaxValue = 60;
            this.speedUltraTrackBarEx.Name = "speedUltraTrackBarEx";
            this.speedUltraTrackBarEx.Size = new System.Drawing.Size(120, 22);
            this.speedUltraTrackBarEx.TabIndex = 12;
            // 
            // speedTextBox
            // 
            this.speedTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.exerciseParameterEntityBindingSource, "Speed", true));
            this.speedTextBox.Location = new System.Drawing.Point(174, 203);
            this.speedTextBox.Name = "speedTextBox";
            this.speedTextBox.Size = new System.Drawing.Size(34, 20);
            this.speedTextBox.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(210, 203);
            this.label7.Name = "label7";
            this.label7.Text = "km/h";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new System.Drawing.Point(5, 231);
            this.descriptionTextBox.Size = new System.Drawing.Size(239, 116);
            // 
            // ExerciseDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.lactateLabel);
            this.Controls.Add(this.lactateUltraTrackBarEx);
            this.Controls.Add(this.lactateTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.minHeartRateUltraTrackBarEx1);
            this.Controls.Add(this.heartRateMinTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.avgHeartRateUltraTrackBarEx1);
            this.Controls.Add(this.heartRateAvgTextBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.maxHeartRateUltraTrackBarEx);
            this.Controls.Add(this.heartRateMaxTextBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.powerLabel);
            this.Controls.Add(this.powerUltraTrackBarEx);
            this.Controls.Add(this.powerTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.distanceLabel);
            this.Controls.Add(this.distanceUltraTrackBarEx);
            this.Controls.Add(this.distanceTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.speedUltraTrackBarEx);
            this.Controls.Add(this.speedTextBox);
            this.Controls.Add(this.label7);
            this.Name = "ExerciseDetailControl";
            ((System.ComponentModel.ISupportInitialize)(this.exerciseParameterEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lactateUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minHeartRateUltraTrackBarEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgHeartRateUltraTrackBarEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxHeartRateUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceUltraTrackBarEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedUltraTrackBarEx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.BindingSource exerciseParameterEntityBindingSource;
        protected BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx lactateUltraTrackBarEx;
        protected System.Windows.Forms.TextBox lactateTextBox;
        protected System.Windows.Forms.Label lactateLabel;
        protected System.Windows.Forms.Label label8;
        protected BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx minHeartRateUltraTrackBarEx1;
        protected System.Windows.Forms.TextBox heartRateMinTextBox;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.Label label9;
        protected BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx avgHeartRateUltraTrackBarEx1;
        protected System.Windows.Forms.TextBox heartRateAvgTextBox;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Label label10;
        protected BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx maxHeartRateUltraTrackBarEx;
        protected System.Windows.Forms.TextBox heartRateMaxTextBox;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.Label label11;
        protected BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx powerUltraTrackBarEx;
        protected System.Windows.Forms.TextBox powerTextBox;
        protected System.Windows.Forms.Label powerLabel;
        protected System.Windows.Forms.Label label1;
        protected BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx distanceUltraTrackBarEx;
        protected System.Windows.Forms.TextBox distanceTextBox;
        protected System.Windows.Forms.Label distanceLabel;
        protected System.Windows.Forms.Label label2;
        protected BrivoNor.Trainingstimer.UI.Controls.TrainingPlugIn.UltraTrackBarEx speedUltraTrackBarEx;
        protected System.Windows.Forms.TextBox speedTextBox;
        protected System.Windows.Forms.Label label6;
        protected System.Windows.Forms.Label label7;
    }
}
