namespace BrivoNor.BelmeVioCore.DFS.UI.Forms
{
    [global::BrivoNor.UIFramework.Attributes.SingeltonForm]
    public class ControlPropertyForm : global::BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.TextBox valueTextBox;
        private global::System.Windows.Forms.BindingSource dfsControlPropertyEntityBindingSource;
        private global::System.Windows.Forms.TextBox nameTextBox;
        public ControlPropertyForm()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::Infragistics.Win.Appearance appearance35 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            global::Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new global::Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ControlPropertyForm));
            global::Infragistics.Win.Appearance appearance36 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance37 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance38 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance39 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance40 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance41 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance42 = new global::Infragistics.Win.Appearance();
            global::Infragistics.Win.Appearance appearance43 = new global::Infragistics.Win.Appearance();
            this.dfsControlPropertyEntityBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.nameTextBox = new global::System.Windows.Forms.TextBox();
            this.valueTextBox = new global::System.Windows.Forms.TextBox();
            global::System.Windows.Forms.Label nameLabel;
            global::System.Windows.Forms.Label valueLabel;
            nameLabel = new global::System.Windows.Forms.Label();
            valueLabel = new global::System.Windows.Forms.Label();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dfsControlPropertyEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, global::BrivoNor.UIFramework.LockType.Default);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, global::BrivoNor.UIFramework.LockType.Default);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, global::BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new global::System.Drawing.Size(692, 67);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, global::BrivoNor.UIFramework.LockType.Default);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, global::BrivoNor.UIFramework.LockType.Default);
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(valueLabel);
            this.editPanel.Controls.Add(this.valueTextBox);
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.editPanel.Location = new global::System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.editPanel, global::BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new global::System.Drawing.Size(692, 306);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, global::BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.lockProvider.SetLockType(this.statusLabel, global::BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Location = new global::System.Drawing.Point(296, 54);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, global::BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance35.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            appearance35.BorderColor = global::System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance35;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn15.Header.VisiblePosition = 6;
            ultraGridColumn16.Header.VisiblePosition = 7;
            ultraGridColumn17.Header.VisiblePosition = 8;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = global::Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((global::System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((global::System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance36.BackColor = global::System.Drawing.SystemColors.Window;
            appearance36.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance36;
            appearance37.BackColor = global::System.Drawing.SystemColors.Highlight;
            appearance37.ForeColor = global::System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance37;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = global::Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = global::Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = global::Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance38.BackColor = global::System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BorderColor = global::System.Drawing.Color.Silver;
            appearance39.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance39;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = global::Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = global::System.Drawing.SystemColors.Control;
            appearance40.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientAlignment = global::Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = global::Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = global::System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance40;
            appearance41.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance41;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = global::Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = global::Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance42.BackColor = global::System.Drawing.SystemColors.Window;
            appearance42.BorderColor = global::System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance42;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = global::Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = global::Infragistics.Win.DefaultableBoolean.True;
            appearance43.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = global::Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = global::Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = global::Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = global::Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, global::BrivoNor.UIFramework.LockType.Default);
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new global::System.Drawing.Point(12, 16);
            this.lockProvider.SetLockType(nameLabel, global::BrivoNor.UIFramework.LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new global::System.Drawing.Size(38, 13);
            nameLabel.TabIndex = 0;
            nameLabel.Text = "Name:";
            // 
            // valueLabel
            // 
            valueLabel.AutoSize = true;
            valueLabel.Location = new global::System.Drawing.Point(12, 48);
            this.lockProvider.SetLockType(valueLabel, global::BrivoNor.UIFramework.LockType.Default);
            valueLabel.Name = "valueLabel";
            valueLabel.Size = new global::System.Drawing.Size(37, 13);
            valueLabel.TabIndex = 2;
            valueLabel.Text = "Value:";
            // 
            // dfsControlPropertyEntityBindingSource
            // 
            this.dfsControlPropertyEntityBindingSource.DataSource = typeof(global::BrivoNor.DynamicFilterSearch.BL.Entities.ControlPropertyEntity);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.dfsControlPropertyEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new global::System.Drawing.Point(59, 16);
            this.lockProvider.SetLockType(this.nameTextBox, global::BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new global::System.Drawing.Size(621, 20);
            this.nameTextBox.TabIndex = 1;
            // 
            // valueTextBox
            // 
            this.valueTextBox.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.valueTextBox.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.dfsControlPropertyEntityBindingSource, "Value", true));
            this.valueTextBox.Location = new global::System.Drawing.Point(59, 45);
            this.lockProvider.SetLockType(this.valueTextBox, global::BrivoNor.UIFramework.LockType.Default);
            this.valueTextBox.Multiline = true;
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.ReadOnly = true;
            this.valueTextBox.ScrollBars = global::System.Windows.Forms.ScrollBars.Both;
            this.valueTextBox.Size = new global::System.Drawing.Size(621, 249);
            this.valueTextBox.TabIndex = 3;
            // 
            // ControlPropertyForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new global::System.Drawing.Size(692, 373);
            this.FormType = global::BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Full;
            this.lockProvider.SetLockType(this, global::BrivoNor.UIFramework.LockType.Default);
            this.Name = "ControlPropertyForm";
            this.SecurityButtonVisible = true;
            this.Text = "ControlPropertyForm";
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dfsControlPropertyEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
