/*
 * Supplies a Panel docked to fill the whole control, and the base class stacks its metadata input
 * lines inside it.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace BrivoNor.ThemiSys.UI.Controls.MetaData
{
    /// <summary>
    /// Das Steuerelement, mit dem man die Metadaten eines Dokuments erfassen kann
    /// </summary>
    public class MdControl : MdBaseControl
    {
        private IContainer components;
        private Panel panel1;

        /// <summary>
        /// Das Panel, das alle Kontrols enthält
        /// </summary>
        protected override Control fieldsPanel
        {
            get
            {
                // Since the panel fills the control, RefreshUI sizes new lines from the panel's
                // client width, so they span the control.
                return panel1;
            }
        }

        public MdControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(912, 368);
            this.panel1.TabIndex = 0;
            // 
            // MdControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "MdControl";
            this.Size = new System.Drawing.Size(912, 368);
            this.ResumeLayout(false);
        }
    }
}
