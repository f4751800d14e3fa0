namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    partial class WellBeeingSetterForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.calendarWellBeingSetterControl1 = new BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarWellBeingSetterControl();
            this.SuspendLayout();
            // 
            // calendarWellBeingSetterControl1
            // 
            this.calendarWellBeingSetterControl1.BorderColor = System.Drawing.Color.Black;
            this.calendarWellBeingSetterControl1.BorderWidth = 1;
            this.calendarWellBeingSetterControl1.CurrentPercentage = 50;
            this.calendarWellBeingSetterControl1.CurrentString = "";
            this.calendarWellBeingSetterControl1.Location = new System.Drawing.Point(0, 0);
            this.calendarWellBeingSetterControl1.Name = "calendarWellBeingSetterControl1";
            this.calendarWellBeingSetterControl1.Size = new System.Drawing.Size(120, 50);
            this.calendarWellBeingSetterControl1.TabIndex = 0;
            this.calendarWellBeingSetterControl1.Text = "calendarWellBeingSetterControl1";
            this.calendarWellBeingSetterControl1.TextFont = new System.Drawing.Font("Arial", 9F);
            this.calendarWellBeingSetterControl1.TextFontClor = System.Drawing.Color.Black;
            this.calendarWellBeingSetterControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calendarWellBeingSetterControl1_MouseUp);
            // 
            // WellBeeingSetterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 50);
            this.Controls.Add(this.calendarWellBeingSetterControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WellBeeingSetterForm";
            this.Text = "WellBeeingSetterForm";
            this.ResumeLayout(false);

        }

        #endregion

        private BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarWellBeingSetterControl calendarWellBeingSetterControl1;

    }
}
