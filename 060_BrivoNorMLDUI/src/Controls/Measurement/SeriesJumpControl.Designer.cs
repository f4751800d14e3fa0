namespace BrivoNor.MLD.UI.Controls.Measurement
{
    partial class SeriesJumpControl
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.timeIntervalControl1 = new BrivoNor.MLD.UI.Controls.Measure.TimeIntervalControl();
            this.startOrAbortSeriesJumpTestButton = new Infragistics.Win.Misc.UltraButton();
            this.measurementPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadTablePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.executedActionEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceExecutedActionEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bestExecutedActionEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // measurementPanel
            // 
            this.measurementPanel.Controls.Add(this.timeIntervalControl1);
            this.measurementPanel.Controls.Add(this.startOrAbortSeriesJumpTestButton);
            this.measurementPanel.Controls.SetChildIndex(this.startOrAbortSeriesJumpTestButton, 0);
            this.measurementPanel.Controls.SetChildIndex(this.timeIntervalControl1, 0);
            this.measurementPanel.Controls.SetChildIndex(this.graphPanel, 0);
            this.measurementPanel.Controls.SetChildIndex(this.setReferenceButton, 0);
            this.measurementPanel.Controls.SetChildIndex(this.loadTablePictureBox, 0);
            this.measurementPanel.Controls.SetChildIndex(this.mldRightMeasuringPlateBalanceControl, 0);
            this.measurementPanel.Controls.SetChildIndex(this.mldBodyWeightControl1, 0);
            // 
            // setReferenceButton
            // 
            this.setReferenceButton.Visible = false;
            // 
            // timeIntervalControl1
            // 
            this.timeIntervalControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.timeIntervalControl1.CurrentValue = 280F;
            this.timeIntervalControl1.Location = new System.Drawing.Point(9, 156);
            this.timeIntervalControl1.Name = "timeIntervalControl1";
            this.timeIntervalControl1.Size = new System.Drawing.Size(200, 158);
            this.timeIntervalControl1.StartValue = 360F;
            this.timeIntervalControl1.TabIndex = 23;
            this.timeIntervalControl1.Text = "timeIntervalControl1";
            this.timeIntervalControl1.Visible = false;
            // 
            // startOrAbortSeriesJumpTestButton
            // 
            this.startOrAbortSeriesJumpTestButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.BackColor = System.Drawing.Color.Green;
            this.startOrAbortSeriesJumpTestButton.Appearance = appearance1;
            this.startOrAbortSeriesJumpTestButton.Location = new System.Drawing.Point(9, 320);
            this.startOrAbortSeriesJumpTestButton.Name = "startOrAbortSeriesJumpTestButton";
            this.startOrAbortSeriesJumpTestButton.Size = new System.Drawing.Size(96, 23);
            this.startOrAbortSeriesJumpTestButton.TabIndex = 24;
            this.startOrAbortSeriesJumpTestButton.Text = "Start";
            this.startOrAbortSeriesJumpTestButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.startOrAbortSeriesJumpTestButton.Click += new System.EventHandler(this.startOrAbortSeriesJumpTestButton_Click);
            // 
            // SeriesJumpControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SeriesJumpControl";
            this.Load += new System.EventHandler(this.SeriesJumpControl_Load);
            this.measurementPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadTablePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.executedActionEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referenceExecutedActionEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bestExecutedActionEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BrivoNor.MLD.UI.Controls.Measure.TimeIntervalControl timeIntervalControl1;

        private Infragistics.Win.Misc.UltraButton startOrAbortSeriesJumpTestButton;

        private BrivoNor.MLD.UI.Controls.DataGraph.MldSeriesJumpBarGraphController _jumpBarGraphController = null;

        private System.Nullable<System.DateTime> _testStarted = null;

        private bool _testIsRunning = false;

        private System.Nullable<System.DateTime> _lastIntervalStart = null;

        private System.Threading.Timer stateTimer = null;

        private int _intervalDurationMS;

        private int _testDurationMS;

        BrivoNor.MLD.UI.Controls.DataGraph.MldJumpBarControl _mldJumpBarControl = null;

        private int _zeroSecondsToHoldinMS = 1000;

        private bool _firstTimeIntervalDuration = true;

        private object _timerLocker = new object();

        private static object _syncObject = new object();
    }
}
