namespace BrivoNor.MLD.UI.Controls.Widgets
{
    partial class MldWidget
    {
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
            this.widgetFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // widgetFlowLayoutPanel
            // 
            this.widgetFlowLayoutPanel.ContextMenuStrip = this.contextMenuStrip1;
            this.widgetFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widgetFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.widgetFlowLayoutPanel.Name = "widgetFlowLayoutPanel";
            this.widgetFlowLayoutPanel.Size = new System.Drawing.Size(150, 150);
            this.widgetFlowLayoutPanel.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // MldWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.widgetFlowLayoutPanel);
            this.Name = "MldWidget";
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel widgetFlowLayoutPanel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
