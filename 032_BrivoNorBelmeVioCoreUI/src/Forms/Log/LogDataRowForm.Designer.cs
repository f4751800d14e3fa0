namespace BrivoNor.BelmeVioCore.UI.Forms.Log
{
    partial class LogDataRowForm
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
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogDataRowForm));
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Label logDateTimeLabel;
            System.Windows.Forms.Label cpCfgLogDataRowTypeNameLabel;
            System.Windows.Forms.Label cpCfgTableDefinitionEntityNameLabel;
            System.Windows.Forms.Label cpCfgTableDefinitionEntityNamespaceLabel;
            System.Windows.Forms.Label cpCfgTableDefinitionNameLabel;
            System.Windows.Forms.Label cpCfgTableDefinitionTitleLabel;
            System.Windows.Forms.Label dataRowIDLabel;
            System.Windows.Forms.Label label1;
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            this.logDataRowEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logDateTimeTextBox = new System.Windows.Forms.TextBox();
            this.cpCfgLogDataRowTypeNameTextBox = new System.Windows.Forms.TextBox();
            this.cpCfgTableDefinitionEntityNameTextBox = new System.Windows.Forms.TextBox();
            this.cpCfgTableDefinitionEntityNamespaceTextBox = new System.Windows.Forms.TextBox();
            this.cpCfgTableDefinitionNameTextBox = new System.Windows.Forms.TextBox();
            this.cpCfgTableDefinitionTitleTextBox = new System.Windows.Forms.TextBox();
            this.dataRowIDTextBox = new System.Windows.Forms.TextBox();
            this.logDataFieldBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid();
            this.logDataFieldLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            logDateTimeLabel = new System.Windows.Forms.Label();
            cpCfgLogDataRowTypeNameLabel = new System.Windows.Forms.Label();
            cpCfgTableDefinitionEntityNameLabel = new System.Windows.Forms.Label();
            cpCfgTableDefinitionEntityNamespaceLabel = new System.Windows.Forms.Label();
            cpCfgTableDefinitionNameLabel = new System.Windows.Forms.Label();
            cpCfgTableDefinitionTitleLabel = new System.Windows.Forms.Label();
            dataRowIDLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logDataRowEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logDataFieldBelmeVioUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logDataFieldLstObjBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lockProvider (System.Windows.Forms.Control)
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.Size = new System.Drawing.Size(792, 67);
            // 
            // lockProvider (System.Windows.Forms.Label)
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // lockProvider (System.Windows.Forms.Label)
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // lockProvider (System.Windows.Forms.Panel)
            // 
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // lockProvider (System.Windows.Forms.Label)
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Location = new System.Drawing.Point(330, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // lockProvider (System.Windows.Forms.PictureBox)
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            appearance69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance69.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance69;
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance60;
            appearance61.BackColor = System.Drawing.SystemColors.Highlight;
            appearance61.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance61;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance62;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            appearance63.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance63;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance64.BackColor = System.Drawing.SystemColors.Control;
            appearance64.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance64.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance64;
            appearance65.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance65;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance66;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance67.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance67;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            // 
            // logDateTimeLabel
            // 
            logDateTimeLabel.AutoSize = true;
            logDateTimeLabel.Location = new System.Drawing.Point(12, 77);
            this.lockProvider.SetLockType(logDateTimeLabel, BrivoNor.UIFramework.LockType.Default);
            logDateTimeLabel.Name = "logDateTimeLabel";
            logDateTimeLabel.Size = new System.Drawing.Size(56, 13);
            logDateTimeLabel.TabIndex = 20;
            logDateTimeLabel.Text = "DateTime:";
            // 
            // cpCfgLogDataRowTypeNameLabel
            // 
            cpCfgLogDataRowTypeNameLabel.AutoSize = true;
            cpCfgLogDataRowTypeNameLabel.Location = new System.Drawing.Point(12, 103);
            this.lockProvider.SetLockType(cpCfgLogDataRowTypeNameLabel, BrivoNor.UIFramework.LockType.Default);
            cpCfgLogDataRowTypeNameLabel.Name = "cpCfgLogDataRowTypeNameLabel";
            cpCfgLogDataRowTypeNameLabel.Size = new System.Drawing.Size(34, 13);
            cpCfgLogDataRowTypeNameLabel.TabIndex = 21;
            cpCfgLogDataRowTypeNameLabel.Text = "Type:";
            // 
            // cpCfgTableDefinitionEntityNameLabel
            // 
            cpCfgTableDefinitionEntityNameLabel.AutoSize = true;
            cpCfgTableDefinitionEntityNameLabel.Location = new System.Drawing.Point(12, 160);
            this.lockProvider.SetLockType(cpCfgTableDefinitionEntityNameLabel, BrivoNor.UIFramework.LockType.Default);
            cpCfgTableDefinitionEntityNameLabel.Name = "cpCfgTableDefinitionEntityNameLabel";
            cpCfgTableDefinitionEntityNameLabel.Size = new System.Drawing.Size(36, 13);
            cpCfgTableDefinitionEntityNameLabel.TabIndex = 22;
            cpCfgTableDefinitionEntityNameLabel.Text = "Entity:";
            // 
            // cpCfgTableDefinitionEntityNamespaceLabel
            // 
            cpCfgTableDefinitionEntityNamespaceLabel.AutoSize = true;
            cpCfgTableDefinitionEntityNamespaceLabel.Location = new System.Drawing.Point(12, 186);
            this.lockProvider.SetLockType(cpCfgTableDefinitionEntityNamespaceLabel, BrivoNor.UIFramework.LockType.Default);
            cpCfgTableDefinitionEntityNamespaceLabel.Name = "cpCfgTableDefinitionEntityNamespaceLabel";
            cpCfgTableDefinitionEntityNamespaceLabel.Size = new System.Drawing.Size(67, 13);
            cpCfgTableDefinitionEntityNamespaceLabel.TabIndex = 23;
            cpCfgTableDefinitionEntityNamespaceLabel.Text = "Namespace:";
            // 
            // cpCfgTableDefinitionNameLabel
            // 
            cpCfgTableDefinitionNameLabel.AutoSize = true;
            cpCfgTableDefinitionNameLabel.Location = new System.Drawing.Point(12, 224);
            this.lockProvider.SetLockType(cpCfgTableDefinitionNameLabel, BrivoNor.UIFramework.LockType.Default);
            cpCfgTableDefinitionNameLabel.Name = "cpCfgTableDefinitionNameLabel";
            cpCfgTableDefinitionNameLabel.Size = new System.Drawing.Size(38, 13);
            cpCfgTableDefinitionNameLabel.TabIndex = 24;
            cpCfgTableDefinitionNameLabel.Text = "Name:";
            // 
            // cpCfgTableDefinitionTitleLabel
            // 
            cpCfgTableDefinitionTitleLabel.AutoSize = true;
            cpCfgTableDefinitionTitleLabel.Location = new System.Drawing.Point(12, 250);
            this.lockProvider.SetLockType(cpCfgTableDefinitionTitleLabel, BrivoNor.UIFramework.LockType.Default);
            cpCfgTableDefinitionTitleLabel.Name = "cpCfgTableDefinitionTitleLabel";
            cpCfgTableDefinitionTitleLabel.Size = new System.Drawing.Size(30, 13);
            cpCfgTableDefinitionTitleLabel.TabIndex = 25;
            cpCfgTableDefinitionTitleLabel.Text = "Title:";
            // 
            // dataRowIDLabel
            // 
            dataRowIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dataRowIDLabel.AutoSize = true;
            dataRowIDLabel.Location = new System.Drawing.Point(427, 77);
            this.lockProvider.SetLockType(dataRowIDLabel, BrivoNor.UIFramework.LockType.Default);
            dataRowIDLabel.Name = "dataRowIDLabel";
            dataRowIDLabel.Size = new System.Drawing.Size(46, 13);
            dataRowIDLabel.TabIndex = 26;
            dataRowIDLabel.Text = "Row ID:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(12, 136);
            this.lockProvider.SetLockType(label1, BrivoNor.UIFramework.LockType.Default);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(95, 13);
            label1.TabIndex = 28;
            label1.Text = "Tabledefinition:";
            // 
            // logDataRowEntityBindingSource
            // 
            this.logDataRowEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogDataRowEntity);
            // 
            // logDateTimeTextBox
            // 
            this.logDateTimeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logDataRowEntityBindingSource, "LogDateTime", true));
            this.logDateTimeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logDateTimeTextBox.Location = new System.Drawing.Point(98, 74);
            this.lockProvider.SetLockType(this.logDateTimeTextBox, BrivoNor.UIFramework.LockType.Default);
            this.logDateTimeTextBox.Name = "logDateTimeTextBox";
            this.logDateTimeTextBox.ReadOnly = true;
            this.logDateTimeTextBox.Size = new System.Drawing.Size(171, 20);
            this.logDateTimeTextBox.TabIndex = 21;
            // 
            // cpCfgLogDataRowTypeNameTextBox
            // 
            this.cpCfgLogDataRowTypeNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cpCfgLogDataRowTypeNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logDataRowEntityBindingSource, "CpCfgLogDataRowTypeName", true));
            this.cpCfgLogDataRowTypeNameTextBox.Location = new System.Drawing.Point(98, 100);
            this.lockProvider.SetLockType(this.cpCfgLogDataRowTypeNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.cpCfgLogDataRowTypeNameTextBox.Name = "cpCfgLogDataRowTypeNameTextBox";
            this.cpCfgLogDataRowTypeNameTextBox.ReadOnly = true;
            this.cpCfgLogDataRowTypeNameTextBox.Size = new System.Drawing.Size(682, 20);
            this.cpCfgLogDataRowTypeNameTextBox.TabIndex = 22;
            // 
            // cpCfgTableDefinitionEntityNameTextBox
            // 
            this.cpCfgTableDefinitionEntityNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cpCfgTableDefinitionEntityNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logDataRowEntityBindingSource, "CpCfgTableDefinitionEntityName", true));
            this.cpCfgTableDefinitionEntityNameTextBox.Location = new System.Drawing.Point(98, 157);
            this.lockProvider.SetLockType(this.cpCfgTableDefinitionEntityNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.cpCfgTableDefinitionEntityNameTextBox.Name = "cpCfgTableDefinitionEntityNameTextBox";
            this.cpCfgTableDefinitionEntityNameTextBox.ReadOnly = true;
            this.cpCfgTableDefinitionEntityNameTextBox.Size = new System.Drawing.Size(401, 20);
            this.cpCfgTableDefinitionEntityNameTextBox.TabIndex = 23;
            // 
            // cpCfgTableDefinitionEntityNamespaceTextBox
            // 
            this.cpCfgTableDefinitionEntityNamespaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cpCfgTableDefinitionEntityNamespaceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logDataRowEntityBindingSource, "CpCfgTableDefinitionEntityNamespace", true));
            this.cpCfgTableDefinitionEntityNamespaceTextBox.Location = new System.Drawing.Point(98, 183);
            this.lockProvider.SetLockType(this.cpCfgTableDefinitionEntityNamespaceTextBox, BrivoNor.UIFramework.LockType.Default);
            this.cpCfgTableDefinitionEntityNamespaceTextBox.Name = "cpCfgTableDefinitionEntityNamespaceTextBox";
            this.cpCfgTableDefinitionEntityNamespaceTextBox.ReadOnly = true;
            this.cpCfgTableDefinitionEntityNamespaceTextBox.Size = new System.Drawing.Size(682, 20);
            this.cpCfgTableDefinitionEntityNamespaceTextBox.TabIndex = 24;
            // 
            // cpCfgTableDefinitionNameTextBox
            // 
            this.cpCfgTableDefinitionNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cpCfgTableDefinitionNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logDataRowEntityBindingSource, "CpCfgTableDefinitionName", true));
            this.cpCfgTableDefinitionNameTextBox.Location = new System.Drawing.Point(98, 221);
            this.lockProvider.SetLockType(this.cpCfgTableDefinitionNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.cpCfgTableDefinitionNameTextBox.Name = "cpCfgTableDefinitionNameTextBox";
            this.cpCfgTableDefinitionNameTextBox.ReadOnly = true;
            this.cpCfgTableDefinitionNameTextBox.Size = new System.Drawing.Size(490, 20);
            this.cpCfgTableDefinitionNameTextBox.TabIndex = 25;
            // 
            // cpCfgTableDefinitionTitleTextBox
            // 
            this.cpCfgTableDefinitionTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cpCfgTableDefinitionTitleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logDataRowEntityBindingSource, "CpCfgTableDefinitionTitle", true));
            this.cpCfgTableDefinitionTitleTextBox.Location = new System.Drawing.Point(98, 247);
            this.lockProvider.SetLockType(this.cpCfgTableDefinitionTitleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.cpCfgTableDefinitionTitleTextBox.Name = "cpCfgTableDefinitionTitleTextBox";
            this.cpCfgTableDefinitionTitleTextBox.ReadOnly = true;
            this.cpCfgTableDefinitionTitleTextBox.Size = new System.Drawing.Size(490, 20);
            this.cpCfgTableDefinitionTitleTextBox.TabIndex = 26;
            // 
            // dataRowIDTextBox
            // 
            this.dataRowIDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dataRowIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.logDataRowEntityBindingSource, "DataRowID", true));
            this.dataRowIDTextBox.Location = new System.Drawing.Point(492, 74);
            this.lockProvider.SetLockType(this.dataRowIDTextBox, BrivoNor.UIFramework.LockType.Default);
            this.dataRowIDTextBox.Name = "dataRowIDTextBox";
            this.dataRowIDTextBox.ReadOnly = true;
            this.dataRowIDTextBox.Size = new System.Drawing.Size(288, 20);
            this.dataRowIDTextBox.TabIndex = 27;
            // 
            // logDataFieldBelmeVioUltraGrid
            // 
            this.logDataFieldBelmeVioUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.logDataFieldBelmeVioUltraGrid.DataSource = null;
            appearance68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance68.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Appearance = appearance68;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("logDataFieldBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("logDataFieldBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            appearance72.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance72.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance72.BorderColor = System.Drawing.SystemColors.Window;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance72;
            appearance74.ForeColor = System.Drawing.SystemColors.GrayText;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance74;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance73.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance73.BackColor2 = System.Drawing.SystemColors.Control;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance73.ForeColor = System.Drawing.SystemColors.GrayText;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance73;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 2;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.ForeColor = System.Drawing.SystemColors.ControlText;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance75;
            appearance76.BackColor = System.Drawing.SystemColors.Highlight;
            appearance76.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance76;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance77;
            appearance78.BorderColor = System.Drawing.Color.Silver;
            appearance78.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance78;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance84.BackColor = System.Drawing.SystemColors.Control;
            appearance84.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance84.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance84.BorderColor = System.Drawing.SystemColors.Window;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance84;
            appearance79.TextHAlignAsString = "Left";
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance79;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance80.BackColor = System.Drawing.SystemColors.Window;
            appearance80.BorderColor = System.Drawing.Color.Silver;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance80;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance85.BackColor = System.Drawing.SystemColors.ControlLight;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance85;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.logDataFieldBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.logDataFieldBelmeVioUltraGrid.GfGridFormat = null;
            this.logDataFieldBelmeVioUltraGrid.GridFormat = "Default";
            this.logDataFieldBelmeVioUltraGrid.Location = new System.Drawing.Point(12, 286);
            this.lockProvider.SetLockType(this.logDataFieldBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.Default);
            this.logDataFieldBelmeVioUltraGrid.Name = "logDataFieldBelmeVioUltraGrid";
            this.logDataFieldBelmeVioUltraGrid.Size = new System.Drawing.Size(768, 260);
            this.logDataFieldBelmeVioUltraGrid.TabIndex = 29;
            this.logDataFieldBelmeVioUltraGrid.Text = "belmeVioUltraGrid1";
            this.logDataFieldBelmeVioUltraGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // logDataFieldLstObjBindingSource
            // 
            this.logDataFieldLstObjBindingSource.DataMember = "LogDataFieldLstObj";
            this.logDataFieldLstObjBindingSource.DataSource = this.logDataRowEntityBindingSource;
            // 
            // LogDataRowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.logDataFieldBelmeVioUltraGrid);
            this.Controls.Add(label1);
            this.Controls.Add(dataRowIDLabel);
            this.Controls.Add(this.dataRowIDTextBox);
            this.Controls.Add(cpCfgTableDefinitionTitleLabel);
            this.Controls.Add(this.cpCfgTableDefinitionTitleTextBox);
            this.Controls.Add(cpCfgTableDefinitionNameLabel);
            this.Controls.Add(this.cpCfgTableDefinitionNameTextBox);
            this.Controls.Add(cpCfgTableDefinitionEntityNamespaceLabel);
            this.Controls.Add(this.cpCfgTableDefinitionEntityNamespaceTextBox);
            this.Controls.Add(cpCfgTableDefinitionEntityNameLabel);
            this.Controls.Add(this.cpCfgTableDefinitionEntityNameTextBox);
            this.Controls.Add(cpCfgLogDataRowTypeNameLabel);
            this.Controls.Add(this.cpCfgLogDataRowTypeNameTextBox);
            this.Controls.Add(logDateTimeLabel);
            this.Controls.Add(this.logDateTimeTextBox);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Clear;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "LogDataRowForm";
            this.Text = "LogDataRowForm";
            this.Controls.SetChildIndex(this.toolbarPanel, 0);
            this.Controls.SetChildIndex(this.gridPanel, 0);
            this.Controls.SetChildIndex(this.hSplitter, 0);
            this.Controls.SetChildIndex(this.editPanel, 0);
            this.Controls.SetChildIndex(this.statusLabel, 0);
            this.Controls.SetChildIndex(this.logDateTimeTextBox, 0);
            this.Controls.SetChildIndex(logDateTimeLabel, 0);
            this.Controls.SetChildIndex(this.cpCfgLogDataRowTypeNameTextBox, 0);
            this.Controls.SetChildIndex(cpCfgLogDataRowTypeNameLabel, 0);
            this.Controls.SetChildIndex(this.cpCfgTableDefinitionEntityNameTextBox, 0);
            this.Controls.SetChildIndex(cpCfgTableDefinitionEntityNameLabel, 0);
            this.Controls.SetChildIndex(this.cpCfgTableDefinitionEntityNamespaceTextBox, 0);
            this.Controls.SetChildIndex(cpCfgTableDefinitionEntityNamespaceLabel, 0);
            this.Controls.SetChildIndex(this.cpCfgTableDefinitionNameTextBox, 0);
            this.Controls.SetChildIndex(cpCfgTableDefinitionNameLabel, 0);
            this.Controls.SetChildIndex(this.cpCfgTableDefinitionTitleTextBox, 0);
            this.Controls.SetChildIndex(cpCfgTableDefinitionTitleLabel, 0);
            this.Controls.SetChildIndex(this.dataRowIDTextBox, 0);
            this.Controls.SetChildIndex(dataRowIDLabel, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.logDataFieldBelmeVioUltraGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logDataRowEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logDataFieldBelmeVioUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logDataFieldLstObjBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource logDataRowEntityBindingSource;
        private System.Windows.Forms.TextBox logDateTimeTextBox;
        private System.Windows.Forms.TextBox cpCfgLogDataRowTypeNameTextBox;
        private System.Windows.Forms.TextBox cpCfgTableDefinitionEntityNameTextBox;
        private System.Windows.Forms.TextBox cpCfgTableDefinitionEntityNamespaceTextBox;
        private System.Windows.Forms.TextBox cpCfgTableDefinitionNameTextBox;
        private System.Windows.Forms.TextBox cpCfgTableDefinitionTitleTextBox;
        private System.Windows.Forms.TextBox dataRowIDTextBox;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid logDataFieldBelmeVioUltraGrid;
        private System.Windows.Forms.BindingSource logDataFieldLstObjBindingSource;
    }
}
