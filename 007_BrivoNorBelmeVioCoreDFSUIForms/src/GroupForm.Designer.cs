namespace BrivoNor.BelmeVioCore.DFS.UI.Forms
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    [BrivoNor.UIFramework.Attributes.SingeltonForm]
    public class GroupForm : BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm
    {
        private IContainer components;
        private TextBox nameTextBox;
        private BindingSource dfsGroupEntityBindingSource;

        public GroupForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupForm));
            Label nameLabel = new Label();
            this.nameTextBox = new TextBox();
            this.dfsGroupEntityBindingSource = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsGroupEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 206);
            // 
            // hSplitter
            // 
            lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 206);
            // 
            // toolbarPanel
            // 
            lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(892, 67);
            // 
            // subtitleLabel
            // 
            lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerLabel
            // 
            lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(518, 206);
            // 
            // objectStateInfoLabel
            // 
            lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(496, 54);
            lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            Appearance appearance10 = new Appearance();
            appearance10.BackColor = global::System.Drawing.Color.White;
            appearance10.BorderColor = global::System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance10;
            UltraGridBand ultraGridBand1 = new UltraGridBand("CfgFormMappingEntity", -1);
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("SubTitle");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("FormClassName");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("Picture");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("EntityClassName");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("CfgFormMappingID");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("Title");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("FormImage");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("OriginalImage");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("ImageSmall");
            UltraGridBand ultraGridBand2 = new UltraGridBand("CfgFormMappingEntity", -1);
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("SubTitle");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("FormClassName");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("Picture");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("EntityClassName");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("CfgFormMappingID");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("Title");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("FormImage");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("OriginalImage");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("ImageSmall");
            ((UltraGridBase)this.belmeVioUltraGridMain).DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ((UltraGridBase)this.belmeVioUltraGridMain).DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((global::System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((global::System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance appearance = new Appearance();
            appearance.BackColor = global::System.Drawing.SystemColors.Window;
            appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance;
            Appearance appearance2 = new Appearance();
            appearance2.BackColor = global::System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = global::System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            Appearance appearance3 = new Appearance();
            appearance3.BackColor = global::System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance3;
            Appearance appearance4 = new Appearance();
            appearance4.BorderColor = global::System.Drawing.Color.Silver;
            appearance4.TextTrimming = TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance4;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            Appearance appearance5 = new Appearance();
            appearance5.BackColor = global::System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = GradientAlignment.Element;
            appearance5.BackGradientStyle = GradientStyle.Horizontal;
            appearance5.BorderColor = global::System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            Appearance appearance6 = new Appearance();
            appearance6.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            Appearance appearance7 = new Appearance();
            appearance7.BackColor = global::System.Drawing.SystemColors.Window;
            appearance7.BorderColor = global::System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            Appearance appearance8 = new Appearance();
            appearance8.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ultraGridBand1.Columns.AddRange(new UltraGridColumn[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new UltraGridColumn[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn24.Header.VisiblePosition = 8;
            lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 206);
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(8, 31);
            lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(38, 13);
            nameLabel.TabIndex = 0;
            nameLabel.Text = "Name:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.nameTextBox.DataBindings.Add(new Binding("Text", this.dfsGroupEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(52, 28);
            lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(454, 20);
            this.nameTextBox.TabIndex = 1;
            // 
            // dfsGroupEntityBindingSource
            // 
            this.dfsGroupEntityBindingSource.DataSource = typeof(BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity);
            // 
            // GroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 273);
            lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "GroupForm";
            this.SecurityButtonVisible = true;
            this.Text = "GroupForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsGroupEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
