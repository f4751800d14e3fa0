using BrivoNor.UIFramework;
namespace BrivoNor.ThemiSys.UI.Forms.DmsForms
{
    partial class DocumentVersionAccessAndChangeHistoryForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentVersionAccessAndChangeHistoryForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Label nameLabel;
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.documentVersionHistoryBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid();
            this.documentVersionHistoryEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentFileTypeImagePictureBox = new System.Windows.Forms.PictureBox();
            this.documentNameLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentVersionHistoryBelmeVioUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentVersionHistoryEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentFileTypeImagePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 554);
            // 
            // hSplitter
            // 
            this.hSplitter.Location = new System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.hSplitter, LockType.Default);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolbarPanel.BackgroundImage")));
            this.lockProvider.SetLockType(this.toolbarPanel, LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(785, 67);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, LockType.Default);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, LockType.Default);
            // 
            // editPanel
            // 
            this.editPanel.Location = new System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.editPanel, LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(1016, 554);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(323, 54);
            this.lockProvider.SetLockType(this.statusLabel, LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance1;
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance11;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance14;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, LockType.Default);
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(12, 80);
            this.lockProvider.SetLockType(nameLabel, LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(71, 13);
            nameLabel.TabIndex = 26;
            nameLabel.Text = "für Dokument";
            // 
            // documentVersionHistoryBelmeVioUltraGrid
            // 
            this.documentVersionHistoryBelmeVioUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.documentVersionHistoryBelmeVioUltraGrid.DataSource = null;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Appearance = appearance19;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 2;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance26;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance29;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.documentVersionHistoryBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.documentVersionHistoryBelmeVioUltraGrid.GfGridFormat = null;
            this.documentVersionHistoryBelmeVioUltraGrid.GridContextMenuStrip = null;
            this.documentVersionHistoryBelmeVioUltraGrid.GridFormat = "documentVersionHistoryBelmeVioUltraGrid";
            this.documentVersionHistoryBelmeVioUltraGrid.HideColHeaders = false;
            this.documentVersionHistoryBelmeVioUltraGrid.Location = new System.Drawing.Point(12, 122);
            this.lockProvider.SetLockType(this.documentVersionHistoryBelmeVioUltraGrid, LockType.Default);
            this.documentVersionHistoryBelmeVioUltraGrid.Name = "documentVersionHistoryBelmeVioUltraGrid";
            this.documentVersionHistoryBelmeVioUltraGrid.Size = new System.Drawing.Size(761, 269);
            this.documentVersionHistoryBelmeVioUltraGrid.TabIndex = 25;
            this.documentVersionHistoryBelmeVioUltraGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // documentVersionHistoryEntityBindingSource
            // 
            this.documentVersionHistoryEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity);
            // 
            // documentFileTypeImagePictureBox
            // 
            this.documentFileTypeImagePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.documentFileTypeImagePictureBox.Location = new System.Drawing.Point(748, 80);
            this.lockProvider.SetLockType(this.documentFileTypeImagePictureBox, LockType.Default);
            this.documentFileTypeImagePictureBox.Name = "documentFileTypeImagePictureBox";
            this.documentFileTypeImagePictureBox.Size = new System.Drawing.Size(25, 25);
            this.documentFileTypeImagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.documentFileTypeImagePictureBox.TabIndex = 28;
            this.documentFileTypeImagePictureBox.TabStop = false;
            // 
            // documentNameLabel
            // 
            this.documentNameLabel.AutoSize = true;
            this.documentNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.documentNameLabel.Location = new System.Drawing.Point(12, 103);
            this.lockProvider.SetLockType(this.documentNameLabel, LockType.Default);
            this.documentNameLabel.Name = "documentNameLabel";
            this.documentNameLabel.Size = new System.Drawing.Size(155, 16);
            this.documentNameLabel.TabIndex = 27;
            this.documentNameLabel.Text = "documentNameLabel";
            // 
            // DocumentVersionAccessAndChangeHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(785, 403);
            this.Controls.Add(this.documentFileTypeImagePictureBox);
            this.Controls.Add(nameLabel);
            this.Controls.Add(this.documentNameLabel);
            this.Controls.Add(this.documentVersionHistoryBelmeVioUltraGrid);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Full;
            this.lockProvider.SetLockType(this, LockType.Default);
            this.Name = "DocumentVersionAccessAndChangeHistoryForm";
            this.Text = "DocumentVersionAccessAndChangeHistoryForm";
            this.Controls.SetChildIndex(this.toolbarPanel, 0);
            this.Controls.SetChildIndex(this.gridPanel, 0);
            this.Controls.SetChildIndex(this.hSplitter, 0);
            this.Controls.SetChildIndex(this.editPanel, 0);
            this.Controls.SetChildIndex(this.statusLabel, 0);
            this.Controls.SetChildIndex(this.documentVersionHistoryBelmeVioUltraGrid, 0);
            this.Controls.SetChildIndex(this.documentNameLabel, 0);
            this.Controls.SetChildIndex(nameLabel, 0);
            this.Controls.SetChildIndex(this.documentFileTypeImagePictureBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentVersionHistoryBelmeVioUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentVersionHistoryEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentFileTypeImagePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid documentVersionHistoryBelmeVioUltraGrid;
        private System.Windows.Forms.PictureBox documentFileTypeImagePictureBox;
        private System.Windows.Forms.Label documentNameLabel;
        private System.Windows.Forms.BindingSource documentVersionHistoryEntityBindingSource;

    }
}
