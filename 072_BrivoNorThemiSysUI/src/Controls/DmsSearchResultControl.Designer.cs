namespace BrivoNor.ThemiSys.UI.Controls {
	partial class DmsSearchResultControl {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DmsSearchResultControl));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.saveToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.documentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toDocumentVersionHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.documentEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.searchResultSplitContainer = new System.Windows.Forms.SplitContainer();
			this.searchBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid();
			this.fileSystemObjectDetailControl = new FileSystemObjectDetailControl();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.documentEntityBindingSource)).BeginInit();
			this.searchResultSplitContainer.Panel1.SuspendLayout();
			this.searchResultSplitContainer.Panel2.SuspendLayout();
			this.searchResultSplitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchBelmeVioUltraGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.saveToToolStripMenuItem,
			this.toolStripSeparator1,
			this.documentToolStripMenuItem,
			this.toDocumentVersionHistoryToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(191, 76);
			// 
			// saveToToolStripMenuItem
			// 
			this.saveToToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.save_16x16;
			this.saveToToolStripMenuItem.Name = "saveToToolStripMenuItem";
			this.saveToToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.saveToToolStripMenuItem.Text = "Speichern unter ...";
			this.saveToToolStripMenuItem.Click += new System.EventHandler(this.saveToToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
			// 
			// documentToolStripMenuItem
			// 
			this.documentToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.Document_16x16_32;
			this.documentToolStripMenuItem.Name = "documentToolStripMenuItem";
			this.documentToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.documentToolStripMenuItem.Text = "Details zum Dokument";
			this.documentToolStripMenuItem.Click += new System.EventHandler(this.documentToolStripMenuItem_Click);
			// 
			// toDocumentVersionHistoryToolStripMenuItem
			// 
			this.toDocumentVersionHistoryToolStripMenuItem.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.recent_documents_16x16;
			this.toDocumentVersionHistoryToolStripMenuItem.Name = "toDocumentVersionHistoryToolStripMenuItem";
			this.toDocumentVersionHistoryToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.toDocumentVersionHistoryToolStripMenuItem.Text = "Versionsgeschichte";
			this.toDocumentVersionHistoryToolStripMenuItem.Click += new System.EventHandler(this.toDocumentVersionHistoryToolStripMenuItem_Click);
			// 
			// documentEntityBindingSource
			// 
			this.documentEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity);
			// 
			// searchResultSplitContainer
			// 
			this.searchResultSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.searchResultSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.searchResultSplitContainer.Name = "searchResultSplitContainer";
			// 
			// searchResultSplitContainer.Panel1
			// 
			this.searchResultSplitContainer.Panel1.Controls.Add(this.searchBelmeVioUltraGrid);
			// 
			// searchResultSplitContainer.Panel2
			// 
			this.searchResultSplitContainer.Panel2.Controls.Add(this.fileSystemObjectDetailControl);
			this.searchResultSplitContainer.Size = new System.Drawing.Size(850, 400);
			this.searchResultSplitContainer.SplitterDistance = 450;
			this.searchResultSplitContainer.SplitterWidth = 8;
			this.searchResultSplitContainer.TabIndex = 1;
			// 
			// searchBelmeVioUltraGrid
			// 
			this.searchBelmeVioUltraGrid.DataSource = null;
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.searchBelmeVioUltraGrid.DisplayLayout.Appearance = appearance1;
			this.searchBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.searchBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
			this.searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("searchBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.searchBelmeVioUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.searchBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 2;
			this.searchBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.searchBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.Word;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.DefaultRowHeight = 18;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance11;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.searchBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.searchBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.searchBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.searchBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.searchBelmeVioUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.searchBelmeVioUltraGrid.GfGridFormat = null;
			this.searchBelmeVioUltraGrid.GridFormat = "Default";
			this.searchBelmeVioUltraGrid.HideColHeaders = false;
			this.searchBelmeVioUltraGrid.Location = new System.Drawing.Point(0, 0);
			this.searchBelmeVioUltraGrid.Name = "searchBelmeVioUltraGrid";
			this.searchBelmeVioUltraGrid.Size = new System.Drawing.Size(450, 400);
			this.searchBelmeVioUltraGrid.TabIndex = 0;
			this.searchBelmeVioUltraGrid.Text = "searchBelmeVioUltraGrid";
			this.searchBelmeVioUltraGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			// 
			// fileSystemObjectDetailControl
			// 
			this.fileSystemObjectDetailControl.BackColor = System.Drawing.Color.Transparent;
			this.fileSystemObjectDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fileSystemObjectDetailControl.Location = new System.Drawing.Point(0, 0);
			this.fileSystemObjectDetailControl.Name = "fileSystemObjectDetailControl";
			this.fileSystemObjectDetailControl.Size = new System.Drawing.Size(392, 400);
			this.fileSystemObjectDetailControl.TabIndex = 0;
			// 
			// DmsSearchResultControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.searchResultSplitContainer);
			this.Name = "DmsSearchResultControl";
			this.Size = new System.Drawing.Size(850, 400);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.documentEntityBindingSource)).EndInit();
			this.searchResultSplitContainer.Panel1.ResumeLayout(false);
			this.searchResultSplitContainer.Panel2.ResumeLayout(false);
			this.searchResultSplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.searchBelmeVioUltraGrid)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem documentToolStripMenuItem;
		private System.Windows.Forms.BindingSource documentEntityBindingSource;
		private System.Windows.Forms.SplitContainer searchResultSplitContainer;
		private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid searchBelmeVioUltraGrid;
		private FileSystemObjectDetailControl fileSystemObjectDetailControl;
		private System.Windows.Forms.ToolStripMenuItem toDocumentVersionHistoryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
	}
}
