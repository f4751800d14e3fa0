namespace BrivoNor.BelmeVioCore.BaseUI.Controls.PictureGallery
{
    partial class PicturePreviewControl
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.linePanelTop = new System.Windows.Forms.Panel();
            this.linePanelBottom = new System.Windows.Forms.Panel();
            this.pictureFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.HeaderTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.addPictureButton = new System.Windows.Forms.Button();
            this.sortLeftButton = new System.Windows.Forms.Button();
            this.sortRightButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.pictureGalleryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.HeaderTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGalleryEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.linePanelTop, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.linePanelBottom, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pictureFlowLayoutPanel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.HeaderTableLayoutPanel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(511, 139);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // linePanelTop
            // 
            this.linePanelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linePanelTop.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linePanelTop.Location = new System.Drawing.Point(3, 43);
            this.linePanelTop.Name = "linePanelTop";
            this.linePanelTop.Size = new System.Drawing.Size(505, 1);
            this.linePanelTop.TabIndex = 4;
            // 
            // linePanelBottom
            // 
            this.linePanelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linePanelBottom.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linePanelBottom.Location = new System.Drawing.Point(3, 137);
            this.linePanelBottom.Name = "linePanelBottom";
            this.linePanelBottom.Size = new System.Drawing.Size(505, 1);
            this.linePanelBottom.TabIndex = 7;
            // 
            // pictureFlowLayoutPanel
            // 
            this.pictureFlowLayoutPanel.AutoScroll = true;
            this.pictureFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureFlowLayoutPanel.Location = new System.Drawing.Point(3, 48);
            this.pictureFlowLayoutPanel.Name = "pictureFlowLayoutPanel";
            this.pictureFlowLayoutPanel.Size = new System.Drawing.Size(505, 83);
            this.pictureFlowLayoutPanel.TabIndex = 8;
            // 
            // HeaderTableLayoutPanel
            // 
            this.HeaderTableLayoutPanel.AutoScroll = true;
            this.HeaderTableLayoutPanel.ColumnCount = 5;
            this.HeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.HeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.HeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.HeaderTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.HeaderTableLayoutPanel.Controls.Add(this.addPictureButton, 4, 0);
            this.HeaderTableLayoutPanel.Controls.Add(this.sortLeftButton, 1, 0);
            this.HeaderTableLayoutPanel.Controls.Add(this.sortRightButton, 2, 0);
            this.HeaderTableLayoutPanel.Controls.Add(this.deleteButton, 3, 0);
            this.HeaderTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.HeaderTableLayoutPanel.Name = "HeaderTableLayoutPanel";
            this.HeaderTableLayoutPanel.RowCount = 1;
            this.HeaderTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HeaderTableLayoutPanel.Size = new System.Drawing.Size(505, 34);
            this.HeaderTableLayoutPanel.TabIndex = 9;
            // 
            // addPictureButton
            // 
            this.addPictureButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addPictureButton.Location = new System.Drawing.Point(428, 3);
            this.addPictureButton.Name = "addPictureButton";
            this.addPictureButton.Size = new System.Drawing.Size(74, 28);
            this.addPictureButton.TabIndex = 8;
            this.addPictureButton.Text = "hinzufügen";
            this.addPictureButton.UseVisualStyleBackColor = true;
            this.addPictureButton.Click += new System.EventHandler(this.addPictureButton_Click);
            // 
            // sortLeftButton
            // 
            this.sortLeftButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortLeftButton.Location = new System.Drawing.Point(268, 3);
            this.sortLeftButton.Name = "sortLeftButton";
            this.sortLeftButton.Size = new System.Drawing.Size(34, 28);
            this.sortLeftButton.TabIndex = 9;
            this.sortLeftButton.Text = "<<";
            this.sortLeftButton.UseVisualStyleBackColor = true;
            this.sortLeftButton.Click += new System.EventHandler(this.sortLeftButton_Click);
            // 
            // sortRightButton
            // 
            this.sortRightButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortRightButton.Location = new System.Drawing.Point(308, 3);
            this.sortRightButton.Name = "sortRightButton";
            this.sortRightButton.Size = new System.Drawing.Size(34, 28);
            this.sortRightButton.TabIndex = 10;
            this.sortRightButton.Text = ">>";
            this.sortRightButton.UseVisualStyleBackColor = true;
            this.sortRightButton.Click += new System.EventHandler(this.sortRightButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deleteButton.Location = new System.Drawing.Point(348, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(74, 28);
            this.deleteButton.TabIndex = 11;
            this.deleteButton.Text = "löschen";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // PicturePreviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PicturePreviewControl";
            this.Size = new System.Drawing.Size(511, 139);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.HeaderTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureGalleryEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel linePanelTop;
        private System.Windows.Forms.Panel linePanelBottom;
        private System.Windows.Forms.FlowLayoutPanel pictureFlowLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel HeaderTableLayoutPanel;
        private System.Windows.Forms.Button addPictureButton;
        private System.Windows.Forms.Button sortLeftButton;
        private System.Windows.Forms.Button sortRightButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.BindingSource pictureGalleryEntityBindingSource;
    }
}
