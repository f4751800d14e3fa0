namespace BrivoNor.ThemiSys.UI.Controls.FileImport
{
	partial class SimpleFileExplorerControl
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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitter1 = new BrivoNor.BelmeVioCore.BaseUI.Controls.SplitterEx();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.previewControlPanel = new System.Windows.Forms.Panel();
			this.previewButtonPanel = new System.Windows.Forms.Panel();
			this.showPreviewButton = new System.Windows.Forms.Button();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.filesPanel = new System.Windows.Forms.Panel();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.archivierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inEinerDateiArchivierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileInfoWrapperBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.fileSystemWatcher = new System.IO.FileSystemWatcher();
			this.Image = new System.Windows.Forms.DataGridViewImageColumn();
			this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LastWriteTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Extension = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			this.previewButtonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.filesPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fileInfoWrapperBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).BeginInit();
			this.SuspendLayout();
			// 
			// splitter1
			// 
			this.splitter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Raised;
			this.splitter1.ControlToCollapse = null;
			this.splitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 189);
			this.splitter1.MinExtra = 0;
			this.splitter1.MinSize = 0;
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(406, 10);
			this.splitter1.TabIndex = 11;
			this.splitter1.TabStop = false;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.previewControlPanel);
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.previewButtonPanel);
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(2, 2);
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(402, 189);
			this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
			// 
			// previewControlPanel
			// 
			this.previewControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.previewControlPanel.Location = new System.Drawing.Point(0, 31);
			this.previewControlPanel.Name = "previewControlPanel";
			this.previewControlPanel.Size = new System.Drawing.Size(402, 158);
			this.previewControlPanel.TabIndex = 1;
			// 
			// previewButtonPanel
			// 
			this.previewButtonPanel.BackColor = System.Drawing.SystemColors.Control;
			this.previewButtonPanel.Controls.Add(this.showPreviewButton);
			this.previewButtonPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.previewButtonPanel.Location = new System.Drawing.Point(0, 0);
			this.previewButtonPanel.Name = "previewButtonPanel";
			this.previewButtonPanel.Size = new System.Drawing.Size(402, 31);
			this.previewButtonPanel.TabIndex = 0;
			// 
			// showPreviewButton
			// 
			this.showPreviewButton.Location = new System.Drawing.Point(3, 3);
			this.showPreviewButton.Name = "showPreviewButton";
			this.showPreviewButton.Size = new System.Drawing.Size(186, 23);
			this.showPreviewButton.TabIndex = 0;
			this.showPreviewButton.Text = "Vorschau in eigenem Fenster öffnen";
			this.showPreviewButton.UseVisualStyleBackColor = true;
			this.showPreviewButton.Visible = false;
			this.showPreviewButton.Click += new System.EventHandler(this.showPreviewButton_Click);
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(406, 211);
			this.ultraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
			this.ultraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomOnBorder;
			this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 199);
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(406, 211);
			this.ultraExpandableGroupBox1.TabIndex = 9;
			this.ultraExpandableGroupBox1.Text = "Vorschau";
			this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			// 
			// filesPanel
			// 
			this.filesPanel.Controls.Add(this.dataGridView);
			this.filesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filesPanel.Location = new System.Drawing.Point(0, 0);
			this.filesPanel.Name = "filesPanel";
			this.filesPanel.Size = new System.Drawing.Size(406, 189);
			this.filesPanel.TabIndex = 10;
			// 
			// dataGridView
			// 
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AllowUserToOrderColumns = true;
			this.dataGridView.AllowUserToResizeRows = false;
			this.dataGridView.AutoGenerateColumns = false;
			this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Image,
			this.nameDataGridViewTextBoxColumn,
			this.FileSize,
			this.LastWriteTime,
			this.Extension});
			this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
			this.dataGridView.DataSource = this.fileInfoWrapperBindingSource;
			this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView.Location = new System.Drawing.Point(0, 0);
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.RowHeadersVisible = false;
			this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new System.Drawing.Size(406, 189);
			this.dataGridView.TabIndex = 0;
			this.dataGridView.SelectionChanged += new System.EventHandler(this.dataGridView_SelectionChanged);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.archivierenToolStripMenuItem,
			this.inEinerDateiArchivierenToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(207, 48);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// archivierenToolStripMenuItem
			// 
			this.archivierenToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.archivate_single;
			this.archivierenToolStripMenuItem.Name = "archivierenToolStripMenuItem";
			this.archivierenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.archivierenToolStripMenuItem.Text = "Archivieren";
			this.archivierenToolStripMenuItem.Click += new System.EventHandler(this.archivierenToolStripMenuItem_Click);
			// 
			// inEinerDateiArchivierenToolStripMenuItem
			// 
			this.inEinerDateiArchivierenToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.archivate_merge;
			this.inEinerDateiArchivierenToolStripMenuItem.Name = "inEinerDateiArchivierenToolStripMenuItem";
			this.inEinerDateiArchivierenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.inEinerDateiArchivierenToolStripMenuItem.Text = "In einer Datei Archivieren";
			this.inEinerDateiArchivierenToolStripMenuItem.Click += new System.EventHandler(this.inEinerDateiArchivierenToolStripMenuItem_Click);
			// 
			// fileInfoWrapperBindingSource
			// 
			this.fileInfoWrapperBindingSource.DataSource = typeof(BrivoNor.ThemiSys.UI.Controls.FileImport.FileInfoWrapper);
			this.fileInfoWrapperBindingSource.CurrentChanged += new System.EventHandler(this.fileInfoWrapperBindingSource_CurrentChanged);
			// 
			// fileSystemWatcher
			// 
			this.fileSystemWatcher.EnableRaisingEvents = true;
			this.fileSystemWatcher.SynchronizingObject = this;
			this.fileSystemWatcher.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Changed);
			this.fileSystemWatcher.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Created);
			this.fileSystemWatcher.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Deleted);
			this.fileSystemWatcher.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher_Renamed);
			// 
			// Image
			// 
			this.Image.DataPropertyName = "Image";
			this.Image.HeaderText = "";
			this.Image.Name = "Image";
			this.Image.ReadOnly = true;
			this.Image.Width = 35;
			// 
			// nameDataGridViewTextBoxColumn
			// 
			this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
			this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
			this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
			this.nameDataGridViewTextBoxColumn.ReadOnly = true;
			this.nameDataGridViewTextBoxColumn.Width = 200;
			// 
			// FileSize
			// 
			this.FileSize.DataPropertyName = "FileSize";
			this.FileSize.HeaderText = "Größe";
			this.FileSize.Name = "FileSize";
			this.FileSize.ReadOnly = true;
			this.FileSize.Width = 60;
			// 
			// LastWriteTime
			// 
			this.LastWriteTime.DataPropertyName = "LastWriteTime";
			this.LastWriteTime.HeaderText = "Änderungsdatum";
			this.LastWriteTime.Name = "LastWriteTime";
			this.LastWriteTime.ReadOnly = true;
			// 
			// Extension
			// 
			this.Extension.DataPropertyName = "Extension";
			this.Extension.HeaderText = "Typ";
			this.Extension.Name = "Extension";
			this.Extension.ReadOnly = true;
			this.Extension.Width = 30;
			// 
			// SimpleFileExplorerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.filesPanel);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.ultraExpandableGroupBox1);
			this.Name = "SimpleFileExplorerControl";
			this.Size = new System.Drawing.Size(406, 410);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			this.previewButtonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.filesPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fileInfoWrapperBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private BrivoNor.BelmeVioCore.BaseUI.Controls.SplitterEx splitter1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private System.Windows.Forms.Panel previewControlPanel;
		private System.Windows.Forms.Panel previewButtonPanel;
		private System.Windows.Forms.Button showPreviewButton;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
		private System.Windows.Forms.Panel filesPanel;
		private System.IO.FileSystemWatcher fileSystemWatcher;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.BindingSource fileInfoWrapperBindingSource;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem archivierenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem inEinerDateiArchivierenToolStripMenuItem;
		private System.Windows.Forms.DataGridViewImageColumn Image;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
		private System.Windows.Forms.DataGridViewTextBoxColumn LastWriteTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn Extension;
	}
}
