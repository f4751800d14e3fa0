namespace BrivoNor.ThemiSys.UI.Forms.SecurityForms
{
    partial class AddCfgGroupCfgUserFileSystemObjectForm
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddCfgGroupCfgUserFileSystemObjectForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Label label1;
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgGroupCfgUserFileSystemObjectLstObj", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgGroupFileSystemObjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileSystemObjectID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsReadAllowed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsNewAllowed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsChangeAllowed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDeleteAllowed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectIsDeleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedUserID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileSystemObjectObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgGroupObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectCreatedCfgUserObj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectChangedCfgUserObj");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.fileSystemObjectEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unusedCfgGroupCfgUserAccessRightsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.addRightButton = new System.Windows.Forms.Button();
            this.cancelRightButton = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemObjectEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unusedCfgGroupCfgUserAccessRightsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.toolbarPanel.Size = new System.Drawing.Size(384, 67);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // editPanel
            // 
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(186, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.statusLabel.Size = new System.Drawing.Size(198, 15);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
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
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 2;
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
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance6;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(19, 88);
            this.lockProvider.SetLockType(label1, BrivoNor.UIFramework.LockType.AlwaysLocked);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(95, 13);
            label1.TabIndex = 23;
            label1.Text = "Ordner bzw. Datei:";
            // 
            // unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid
            // 
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DataSource = null;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Appearance = appearance11;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 2;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance24;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            appearance17.TextHAlignAsString = "Left";
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance18;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.GfGridFormat = null;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.GridFormat = "unusedCfgGroupCfgUserFileSystemObjectBelmeVioUltraGrid";
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.HideColHeaders = false;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.Location = new System.Drawing.Point(12, 132);
            this.lockProvider.SetLockType(this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.Default);
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.Name = "unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid";
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.Size = new System.Drawing.Size(360, 314);
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.TabIndex = 22;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.Text = "fileSystemObjectMetaDataBelmeVioUltraGrid";
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid.DoubleClick += new System.EventHandler(this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid_DoubleClick);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fileSystemObjectEntityBindingSource, "Name", true));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(118, 83);
            this.lockProvider.SetLockType(this.label2, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(254, 22);
            this.label2.TabIndex = 24;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fileSystemObjectEntityBindingSource
            // 
            this.fileSystemObjectEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.FileSystemObjectEntity);
            // 
            // unusedCfgGroupCfgUserAccessRightsBindingSource
            // 
            this.unusedCfgGroupCfgUserAccessRightsBindingSource.DataMember = "UnusedCfgGroupCfgUserAccessRights";
            this.unusedCfgGroupCfgUserAccessRightsBindingSource.DataSource = this.fileSystemObjectEntityBindingSource;
            // 
            // addRightButton
            // 
            this.addRightButton.BackgroundImage = global::BrivoNor.ThemiSys.UI.Properties.Resources.change_16x16;
            this.addRightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.addRightButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.addRightButton.Location = new System.Drawing.Point(198, 452);
            this.lockProvider.SetLockType(this.addRightButton, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.addRightButton.Name = "addRightButton";
            this.addRightButton.Size = new System.Drawing.Size(83, 25);
            this.addRightButton.TabIndex = 25;
            this.addRightButton.Text = "Hinzufügen";
            this.addRightButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.addRightButton.UseVisualStyleBackColor = true;
            this.addRightButton.Click += new System.EventHandler(this.addRightButton_Click);
            // 
            // cancelRightButton
            // 
            this.cancelRightButton.BackgroundImage = global::BrivoNor.ThemiSys.UI.Properties.Resources.cancel16;
            this.cancelRightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cancelRightButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelRightButton.Location = new System.Drawing.Point(286, 452);
            this.lockProvider.SetLockType(this.cancelRightButton, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.cancelRightButton.Name = "cancelRightButton";
            this.cancelRightButton.Size = new System.Drawing.Size(86, 25);
            this.cancelRightButton.TabIndex = 26;
            this.cancelRightButton.Text = "Abbrechen";
            this.cancelRightButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cancelRightButton.UseVisualStyleBackColor = true;
            // 
            // AddCfgGroupCfgUserFileSystemObjectForm
            // 
            this.AcceptButton = this.addRightButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelRightButton;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(384, 487);
            this.Controls.Add(this.cancelRightButton);
            this.Controls.Add(this.addRightButton);
            this.Controls.Add(label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Full;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.Name = "AddCfgGroupCfgUserFileSystemObjectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddCfgGroupCfgUserFileSystemObjectForm";
            this.Controls.SetChildIndex(this.toolbarPanel, 0);
            this.Controls.SetChildIndex(this.gridPanel, 0);
            this.Controls.SetChildIndex(this.hSplitter, 0);
            this.Controls.SetChildIndex(this.editPanel, 0);
            this.Controls.SetChildIndex(this.statusLabel, 0);
            this.Controls.SetChildIndex(this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.addRightButton, 0);
            this.Controls.SetChildIndex(this.cancelRightButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemObjectEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unusedCfgGroupCfgUserAccessRightsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid;
        private System.Windows.Forms.BindingSource fileSystemObjectEntityBindingSource;
        private System.Windows.Forms.BindingSource unusedCfgGroupCfgUserAccessRightsBindingSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button addRightButton;
        private System.Windows.Forms.Button cancelRightButton;
    }
}
