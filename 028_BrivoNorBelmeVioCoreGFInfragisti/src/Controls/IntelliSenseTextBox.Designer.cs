namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Controls
{
    partial class IntelliSenseTextBox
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
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.intelliSenseListView = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // richTextBox
            // 
            this.richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox.Location = new System.Drawing.Point(0, 0);
            this.richTextBox.Multiline = false;
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(476, 22);
            this.richTextBox.TabIndex = 4;
            this.richTextBox.Text = "";
            this.richTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBox_KeyDown);
            this.richTextBox.Leave += new System.EventHandler(this.richTextBox_Leave);
            this.richTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBox_MouseDown);
            this.richTextBox.TextChanged += new System.EventHandler(this.richTextBox_TextChanged);
            // 
            // intelliSenseListView
            // 
            this.intelliSenseListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.intelliSenseListView.FormattingEnabled = true;
            this.intelliSenseListView.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.intelliSenseListView.Location = new System.Drawing.Point(49, 28);
            this.intelliSenseListView.Name = "intelliSenseListView";
            this.intelliSenseListView.Size = new System.Drawing.Size(357, 119);
            this.intelliSenseListView.TabIndex = 5;
            this.intelliSenseListView.Visible = false;
            this.intelliSenseListView.SelectedIndexChanged += new System.EventHandler(this.intelliSenseListView_SelectedIndexChanged);
            this.intelliSenseListView.Enter += new System.EventHandler(this.intelliSenseListView_Enter);
            this.intelliSenseListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.intelliSenseListView_KeyDown);
            this.intelliSenseListView.Click += new System.EventHandler(this.intelliSenseListView_Click);
            // 
            // IntelliSenseTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.intelliSenseListView);
            this.Controls.Add(this.richTextBox);
            this.Name = "IntelliSenseTextBox";
            this.Size = new System.Drawing.Size(476, 193);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Windows.Forms.ListBox intelliSenseListView;
    }
}
