namespace BrivoNor.Trainingstimer.SkijumpingTrainingUI.Controls
{
    partial class ExecutionControl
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
            this.picsFlowLayoutPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // picsFlowLayoutPanel
            // 
            this.picsFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picsFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.picsFlowLayoutPanel.Name = "picsFlowLayoutPanel";
            this.picsFlowLayoutPanel.Size = new System.Drawing.Size(109, 20);
            this.picsFlowLayoutPanel.TabIndex = 0;
            this.picsFlowLayoutPanel.EnabledChanged += new System.EventHandler(this.picsFlowLayoutPanel_EnabledChanged);
            // 
            // ExecutionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picsFlowLayoutPanel);
            this.Name = "ExecutionControl";
            this.Size = new System.Drawing.Size(109, 20);
            this.EnabledChanged += new System.EventHandler(this.ExecutionControl_EnabledChanged);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel picsFlowLayoutPanel;
    }
}
