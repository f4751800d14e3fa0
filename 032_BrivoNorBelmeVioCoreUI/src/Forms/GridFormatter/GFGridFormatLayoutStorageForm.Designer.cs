namespace BrivoNor.BelmeVioCore.UI.Forms.GridFormatter
{
    [BrivoNor.UIFramework.Attributes.SingeltonFormAttribute()]
    public class GFGridFormatLayoutStorageForm : BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.BindingSource GFGridFormatLayoutStorageEntityBindingSource;
        private System.Windows.Forms.TextBox gridWidthTextBox;
        private System.Windows.Forms.TextBox gridHeightTextBox;
        private System.Windows.Forms.CheckBox autoAdjustToTableWidthCheckBox;
        private System.Windows.Forms.CheckBox allowGroupByCheckBox;
        private System.Windows.Forms.CheckBox allowFilteringCheckBox;
        private System.Windows.Forms.CheckBox recordNavigatorVisibleCheckBox;
        private System.Windows.Forms.CheckBox readOnlyCheckBox;
        private System.Windows.Forms.CheckBox expandRowsCheckBox;
        private System.Windows.Forms.TextBox rowHeightTextBox;

        public GFGridFormatLayoutStorageForm()
        {
            InitializeComponent();
        }
        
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GFGridFormatLayoutStorageForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.GFGridFormatLayoutStorageEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridWidthTextBox = new System.Windows.Forms.TextBox();
            this.gridHeightTextBox = new System.Windows.Forms.TextBox();
            this.autoAdjustToTableWidthCheckBox = new System.Windows.Forms.CheckBox();
            this.allowGroupByCheckBox = new System.Windows.Forms.CheckBox();
            this.allowFilteringCheckBox = new System.Windows.Forms.CheckBox();
            this.recordNavigatorVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.readOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.rowHeightTextBox = new System.Windows.Forms.TextBox();
            this.expandRowsCheckBox = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label gridWidthLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label gridHeightLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label rowHeightLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GFGridFormatLayoutStorageEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 206);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 206);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(792, 67);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(gridWidthLabel);
            this.editPanel.Controls.Add(this.expandRowsCheckBox);
            this.editPanel.Controls.Add(this.gridWidthTextBox);
            this.editPanel.Controls.Add(rowHeightLabel);
            this.editPanel.Controls.Add(gridHeightLabel);
            this.editPanel.Controls.Add(this.rowHeightTextBox);
            this.editPanel.Controls.Add(this.gridHeightTextBox);
            this.editPanel.Controls.Add(this.readOnlyCheckBox);
            this.editPanel.Controls.Add(this.allowGroupByCheckBox);
            this.editPanel.Controls.Add(this.recordNavigatorVisibleCheckBox);
            this.editPanel.Controls.Add(this.allowFilteringCheckBox);
            this.editPanel.Controls.Add(this.autoAdjustToTableWidthCheckBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(418, 206);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(396, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance6;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance2;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 206);
            // 
            // gridWidthLabel
            // 
            gridWidthLabel.AutoSize = true;
            gridWidthLabel.Location = new System.Drawing.Point(11, 43);
            this.lockProvider.SetLockType(gridWidthLabel, BrivoNor.UIFramework.LockType.Default);
            gridWidthLabel.Name = "gridWidthLabel";
            gridWidthLabel.Size = new System.Drawing.Size(60, 13);
            gridWidthLabel.TabIndex = 57;
            gridWidthLabel.Text = "Grid Width:";
            // 
            // gridHeightLabel
            // 
            gridHeightLabel.AutoSize = true;
            gridHeightLabel.Location = new System.Drawing.Point(11, 17);
            this.lockProvider.SetLockType(gridHeightLabel, BrivoNor.UIFramework.LockType.Default);
            gridHeightLabel.Name = "gridHeightLabel";
            gridHeightLabel.Size = new System.Drawing.Size(63, 13);
            gridHeightLabel.TabIndex = 55;
            gridHeightLabel.Text = "Grid Height:";
            // 
            // rowHeightLabel
            // 
            rowHeightLabel.AutoSize = true;
            rowHeightLabel.Location = new System.Drawing.Point(244, 17);
            this.lockProvider.SetLockType(rowHeightLabel, BrivoNor.UIFramework.LockType.Default);
            rowHeightLabel.Name = "rowHeightLabel";
            rowHeightLabel.Size = new System.Drawing.Size(66, 13);
            rowHeightLabel.TabIndex = 59;
            rowHeightLabel.Text = "Row Height:";
            // 
            // GFGridFormatLayoutStorageEntityBindingSource
            // 
            this.GFGridFormatLayoutStorageEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatLayoutStorageEntity);
            // 
            // gridWidthTextBox
            // 
            this.gridWidthTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFGridFormatLayoutStorageEntityBindingSource, "GridWidth", true));
            this.gridWidthTextBox.Location = new System.Drawing.Point(96, 40);
            this.lockProvider.SetLockType(this.gridWidthTextBox, BrivoNor.UIFramework.LockType.Default);
            this.gridWidthTextBox.Name = "gridWidthTextBox";
            this.gridWidthTextBox.ReadOnly = true;
            this.gridWidthTextBox.Size = new System.Drawing.Size(100, 20);
            this.gridWidthTextBox.TabIndex = 1;
            // 
            // gridHeightTextBox
            // 
            this.gridHeightTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFGridFormatLayoutStorageEntityBindingSource, "GridHeight", true));
            this.gridHeightTextBox.Location = new System.Drawing.Point(96, 14);
            this.lockProvider.SetLockType(this.gridHeightTextBox, BrivoNor.UIFramework.LockType.Default);
            this.gridHeightTextBox.Name = "gridHeightTextBox";
            this.gridHeightTextBox.ReadOnly = true;
            this.gridHeightTextBox.Size = new System.Drawing.Size(100, 20);
            this.gridHeightTextBox.TabIndex = 0;
            // 
            // autoAdjustToTableWidthCheckBox
            // 
            this.autoAdjustToTableWidthCheckBox.AutoSize = true;
            this.autoAdjustToTableWidthCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFGridFormatLayoutStorageEntityBindingSource, "AutoAdjustToTableWidth", true));
            this.autoAdjustToTableWidthCheckBox.Location = new System.Drawing.Point(14, 101);
            this.lockProvider.SetLockType(this.autoAdjustToTableWidthCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.autoAdjustToTableWidthCheckBox.Name = "autoAdjustToTableWidthCheckBox";
            this.autoAdjustToTableWidthCheckBox.Size = new System.Drawing.Size(149, 17);
            this.autoAdjustToTableWidthCheckBox.TabIndex = 5;
            this.autoAdjustToTableWidthCheckBox.Text = "Autoadjust to Table-Width";
            // 
            // allowGroupByCheckBox
            // 
            this.allowGroupByCheckBox.AutoSize = true;
            this.allowGroupByCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFGridFormatLayoutStorageEntityBindingSource, "AllowGroupBy", true));
            this.allowGroupByCheckBox.Location = new System.Drawing.Point(14, 78);
            this.lockProvider.SetLockType(this.allowGroupByCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.allowGroupByCheckBox.Name = "allowGroupByCheckBox";
            this.allowGroupByCheckBox.Size = new System.Drawing.Size(98, 17);
            this.allowGroupByCheckBox.TabIndex = 3;
            this.allowGroupByCheckBox.Text = "Allow Group By";
            // 
            // allowFilteringCheckBox
            // 
            this.allowFilteringCheckBox.AutoSize = true;
            this.allowFilteringCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFGridFormatLayoutStorageEntityBindingSource, "AllowFiltering", true));
            this.allowFilteringCheckBox.Location = new System.Drawing.Point(154, 78);
            this.lockProvider.SetLockType(this.allowFilteringCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.allowFilteringCheckBox.Name = "allowFilteringCheckBox";
            this.allowFilteringCheckBox.Size = new System.Drawing.Size(90, 17);
            this.allowFilteringCheckBox.TabIndex = 4;
            this.allowFilteringCheckBox.Text = "Allow Filtering";
            // 
            // recordNavigatorVisibleCheckBox
            // 
            this.recordNavigatorVisibleCheckBox.AutoSize = true;
            this.recordNavigatorVisibleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFGridFormatLayoutStorageEntityBindingSource, "RecordNavigatorVisible", true));
            this.recordNavigatorVisibleCheckBox.Location = new System.Drawing.Point(14, 124);
            this.lockProvider.SetLockType(this.recordNavigatorVisibleCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.recordNavigatorVisibleCheckBox.Name = "recordNavigatorVisibleCheckBox";
            this.recordNavigatorVisibleCheckBox.Size = new System.Drawing.Size(142, 17);
            this.recordNavigatorVisibleCheckBox.TabIndex = 6;
            this.recordNavigatorVisibleCheckBox.Text = "Record-Navigator visible";
            // 
            // readOnlyCheckBox
            // 
            this.readOnlyCheckBox.AutoSize = true;
            this.readOnlyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFGridFormatLayoutStorageEntityBindingSource, "ReadOnly", true));
            this.readOnlyCheckBox.Location = new System.Drawing.Point(14, 170);
            this.lockProvider.SetLockType(this.readOnlyCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.readOnlyCheckBox.Name = "readOnlyCheckBox";
            this.readOnlyCheckBox.Size = new System.Drawing.Size(76, 17);
            this.readOnlyCheckBox.TabIndex = 8;
            this.readOnlyCheckBox.Text = "Read Only";
            // 
            // rowHeightTextBox
            // 
            this.rowHeightTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFGridFormatLayoutStorageEntityBindingSource, "RowHeight", true));
            this.rowHeightTextBox.Location = new System.Drawing.Point(316, 14);
            this.lockProvider.SetLockType(this.rowHeightTextBox, BrivoNor.UIFramework.LockType.Default);
            this.rowHeightTextBox.Name = "rowHeightTextBox";
            this.rowHeightTextBox.ReadOnly = true;
            this.rowHeightTextBox.Size = new System.Drawing.Size(90, 20);
            this.rowHeightTextBox.TabIndex = 2;
            // 
            // expandRowsCheckBox
            // 
            this.expandRowsCheckBox.AutoSize = true;
            this.expandRowsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFGridFormatLayoutStorageEntityBindingSource, "ExpandRows", true));
            this.expandRowsCheckBox.Location = new System.Drawing.Point(14, 147);
            this.lockProvider.SetLockType(this.expandRowsCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.expandRowsCheckBox.Name = "expandRowsCheckBox";
            this.expandRowsCheckBox.Size = new System.Drawing.Size(92, 17);
            this.expandRowsCheckBox.TabIndex = 7;
            this.expandRowsCheckBox.Text = "Expand Rows";
            this.expandRowsCheckBox.UseVisualStyleBackColor = true;
            // 
            // CoreGFGridFormatLayoutStorageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 273);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "CoreGFGridFormatLayoutStorageForm";
            this.SecurityButtonVisible = true;
            this.Text = "CoreGFGridFormatLayoutStorageForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GFGridFormatLayoutStorageEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
