namespace BrivoNor.BelmeVioCore.GF.InfragisticsGrid.Controls
{
    partial class AutoSuggestTextBox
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
            this.intelliSenseListView = new System.Windows.Forms.ListBox();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // intelliSenseListView
            // 
            this.intelliSenseListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.intelliSenseListView.FormattingEnabled = true;
            this.intelliSenseListView.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.intelliSenseListView.Location = new System.Drawing.Point(3, 31);
            this.intelliSenseListView.Name = "intelliSenseListView";
            this.intelliSenseListView.Size = new System.Drawing.Size(357, 119);
            this.intelliSenseListView.TabIndex = 7;
            this.intelliSenseListView.Visible = false;
            this.intelliSenseListView.SelectedIndexChanged += new System.EventHandler(this.intelliSenseListView_SelectedIndexChanged);
            this.intelliSenseListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.intelliSenseListView_KeyDown);
            this.intelliSenseListView.Click += new System.EventHandler(this.intelliSenseListView_Click);
            // 
            // richTextBox
            // 
            this.richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox.Location = new System.Drawing.Point(3, 3);
            this.richTextBox.Multiline = false;
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(357, 22);
            this.richTextBox.TabIndex = 6;
            this.richTextBox.Text = "";
            this.richTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBox_KeyDown);
            this.richTextBox.TextChanged += new System.EventHandler(this.richTextBox_TextChanged);
            // 
            // AutoSuggestTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.intelliSenseListView);
            this.Controls.Add(this.richTextBox);
            this.Name = "AutoSuggestTextBox";
            this.Size = new System.Drawing.Size(366, 159);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox intelliSenseListView;
        private System.Windows.Forms.RichTextBox richTextBox;
    }
}
