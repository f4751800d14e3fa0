/*
 * A read-only form for a value-list entity: a binding source typed to ValueListEntity feeds a name
 * box, three lookup combos and an SQL-highlighted value box, all set ReadOnly. The constructor
 * hands that binding source to the base form by name, and beforeShowDialog makes the dialog
 * resizable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BaseUI.Controls.SyntaxHighlightingTextBox;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.Win.IBOFListControls;

namespace BrivoNor.BelmeVioCore.DFS.UI.Forms
{
    [SingeltonForm]
    public class ValueListForm : CoreBelmeVioEditBaseForm
    {
        private IContainer components;
        private TextBox nameTextBox;
        private BindingSource dfsValueListEntityBindingSource;
        private IBOFCombo valueListTypeIDIBOFCombo;
        private IBOFCombo groupIDIBOFCombo;
        private IBOFCombo databaseIDIBOFCombo;
        private SyntaxHighlightingTextBox syntaxHighlightingTextBox1;

        public ValueListForm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, since the binding source field is null until
            // that method creates it.
            addToBindings("dfsValueListEntityBindingSource", dfsValueListEntityBindingSource);
        }

        protected override void beforeShowDialog()
        {
            base.beforeShowDialog();
            // Set after the base call, so these values replace any the base method sets.
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The binding source was created with this container, so disposing it releases the
                // binding source too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueListForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.dfsValueListEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.valueListTypeIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.groupIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.databaseIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.syntaxHighlightingTextBox1 = new SyntaxHighlightingTextBox();
            System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label valueLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dfsValueListTypeIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dfsGroupIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dfsDatabaseIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsValueListEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(400, 356);
            // 
            // hSplitter
            // 
            this.hSplitter.Location = new System.Drawing.Point(400, 67);
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 356);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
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
            this.editPanel.Controls.Add(this.syntaxHighlightingTextBox1);
            this.editPanel.Controls.Add(dfsDatabaseIDLabel);
            this.editPanel.Controls.Add(this.databaseIDIBOFCombo);
            this.editPanel.Controls.Add(dfsGroupIDLabel);
            this.editPanel.Controls.Add(this.groupIDIBOFCombo);
            this.editPanel.Controls.Add(dfsValueListTypeIDLabel);
            this.editPanel.Controls.Add(this.valueListTypeIDIBOFCombo);
            this.editPanel.Controls.Add(valueLabel);
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.editPanel.Location = new System.Drawing.Point(411, 67);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(605, 356);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(620, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance1.BackColor = System.Drawing.Color.White;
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
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn17.Header.VisiblePosition = 7;
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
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
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance5;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(400, 356);
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(7, 15);
            this.lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(38, 13);
            nameLabel.TabIndex = 0;
            nameLabel.Text = "Name:";
            // 
            // valueLabel
            // 
            valueLabel.AutoSize = true;
            valueLabel.Location = new System.Drawing.Point(7, 134);
            this.lockProvider.SetLockType(valueLabel, BrivoNor.UIFramework.LockType.Default);
            valueLabel.Name = "valueLabel";
            valueLabel.Size = new System.Drawing.Size(37, 13);
            valueLabel.TabIndex = 2;
            valueLabel.Text = "Value:";
            // 
            // dfsValueListTypeIDLabel
            // 
            dfsValueListTypeIDLabel.AutoSize = true;
            dfsValueListTypeIDLabel.Location = new System.Drawing.Point(7, 41);
            this.lockProvider.SetLockType(dfsValueListTypeIDLabel, BrivoNor.UIFramework.LockType.Default);
            dfsValueListTypeIDLabel.Name = "dfsValueListTypeIDLabel";
            dfsValueListTypeIDLabel.Size = new System.Drawing.Size(34, 13);
            dfsValueListTypeIDLabel.TabIndex = 4;
            dfsValueListTypeIDLabel.Text = "Type:";
            // 
            // dfsGroupIDLabel
            // 
            dfsGroupIDLabel.AutoSize = true;
            dfsGroupIDLabel.Location = new System.Drawing.Point(7, 81);
            this.lockProvider.SetLockType(dfsGroupIDLabel, BrivoNor.UIFramework.LockType.Default);
            dfsGroupIDLabel.Name = "dfsGroupIDLabel";
            dfsGroupIDLabel.Size = new System.Drawing.Size(39, 13);
            dfsGroupIDLabel.TabIndex = 6;
            dfsGroupIDLabel.Text = "Group:";
            // 
            // dfsDatabaseIDLabel
            // 
            dfsDatabaseIDLabel.AutoSize = true;
            dfsDatabaseIDLabel.Location = new System.Drawing.Point(7, 105);
            this.lockProvider.SetLockType(dfsDatabaseIDLabel, BrivoNor.UIFramework.LockType.Default);
            dfsDatabaseIDLabel.Name = "dfsDatabaseIDLabel";
            dfsDatabaseIDLabel.Size = new System.Drawing.Size(56, 13);
            dfsDatabaseIDLabel.TabIndex = 8;
            dfsDatabaseIDLabel.Text = "Database:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsValueListEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(69, 12);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(523, 20);
            this.nameTextBox.TabIndex = 1;
            // 
            // dfsValueListEntityBindingSource
            // 
            this.dfsValueListEntityBindingSource.DataSource = typeof(ValueListEntity);
            // 
            // valueListTypeIDIBOFCombo
            // 
            this.valueListTypeIDIBOFCombo.AllowAddNew = true;
            this.valueListTypeIDIBOFCombo.AllowGotoReferencedForm = true;
            this.valueListTypeIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.valueListTypeIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.valueListTypeIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dfsValueListEntityBindingSource, "ValueListTypeID", true));
            this.valueListTypeIDIBOFCombo.DataSource = null;
            this.valueListTypeIDIBOFCombo.DisplayMember = "Name";
            this.valueListTypeIDIBOFCombo.DynamicBindingSource = false;
            this.valueListTypeIDIBOFCombo.GridFormatName = "valueListTypeIDIBOFCombo";
            this.valueListTypeIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.valueListTypeIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.valueListTypeIDIBOFCombo.Location = new System.Drawing.Point(69, 38);
            this.lockProvider.SetLockType(this.valueListTypeIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.valueListTypeIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.valueListTypeIDIBOFCombo.Name = "valueListTypeIDIBOFCombo";
            this.valueListTypeIDIBOFCombo.NotInListAllowed = false;
            this.valueListTypeIDIBOFCombo.ReadOnly = true;
            this.valueListTypeIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.valueListTypeIDIBOFCombo.ReloadDataFromDatabase = true;
            this.valueListTypeIDIBOFCombo.SelectedObject = ((AbstractBusinessObject)(null));
            this.valueListTypeIDIBOFCombo.SelectionLength = 0;
            this.valueListTypeIDIBOFCombo.SelectionStart = 0;
            this.valueListTypeIDIBOFCombo.SingleMode = false;
            this.valueListTypeIDIBOFCombo.Size = new System.Drawing.Size(336, 20);
            this.valueListTypeIDIBOFCombo.TabIndex = 5;
            this.valueListTypeIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.valueListTypeIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // groupIDIBOFCombo
            // 
            this.groupIDIBOFCombo.AllowAddNew = true;
            this.groupIDIBOFCombo.AllowGotoReferencedForm = true;
            this.groupIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.groupIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.groupIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dfsValueListEntityBindingSource, "GroupID", true));
            this.groupIDIBOFCombo.DataSource = null;
            this.groupIDIBOFCombo.DisplayMember = "Name";
            this.groupIDIBOFCombo.DynamicBindingSource = false;
            this.groupIDIBOFCombo.GridFormatName = "groupIDIBOFCombo";
            this.groupIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.groupIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.groupIDIBOFCombo.Location = new System.Drawing.Point(69, 76);
            this.lockProvider.SetLockType(this.groupIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.groupIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.groupIDIBOFCombo.Name = "groupIDIBOFCombo";
            this.groupIDIBOFCombo.NotInListAllowed = false;
            this.groupIDIBOFCombo.ReadOnly = true;
            this.groupIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.groupIDIBOFCombo.ReloadDataFromDatabase = true;
            this.groupIDIBOFCombo.SelectedObject = ((AbstractBusinessObject)(null));
            this.groupIDIBOFCombo.SelectionLength = 0;
            this.groupIDIBOFCombo.SelectionStart = 0;
            this.groupIDIBOFCombo.SingleMode = false;
            this.groupIDIBOFCombo.Size = new System.Drawing.Size(336, 20);
            this.groupIDIBOFCombo.TabIndex = 7;
            this.groupIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.groupIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // databaseIDIBOFCombo
            // 
            this.databaseIDIBOFCombo.AllowAddNew = true;
            this.databaseIDIBOFCombo.AllowGotoReferencedForm = true;
            this.databaseIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.databaseIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.databaseIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dfsValueListEntityBindingSource, "DatabaseID", true));
            this.databaseIDIBOFCombo.DataSource = null;
            this.databaseIDIBOFCombo.DisplayMember = "Name";
            this.databaseIDIBOFCombo.DynamicBindingSource = false;
            this.databaseIDIBOFCombo.GridFormatName = "databaseIDIBOFCombo";
            this.databaseIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.databaseIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.databaseIDIBOFCombo.Location = new System.Drawing.Point(69, 102);
            this.lockProvider.SetLockType(this.databaseIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.databaseIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.databaseIDIBOFCombo.Name = "databaseIDIBOFCombo";
            this.databaseIDIBOFCombo.NotInListAllowed = false;
            this.databaseIDIBOFCombo.ReadOnly = true;
            this.databaseIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.databaseIDIBOFCombo.ReloadDataFromDatabase = true;
            this.databaseIDIBOFCombo.SelectedObject = ((AbstractBusinessObject)(null));
            this.databaseIDIBOFCombo.SelectionLength = 0;
            this.databaseIDIBOFCombo.SelectionStart = 0;
            this.databaseIDIBOFCombo.SingleMode = false;
            this.databaseIDIBOFCombo.Size = new System.Drawing.Size(336, 20);
            this.databaseIDIBOFCombo.TabIndex = 9;
            this.databaseIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.databaseIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // syntaxHighlightingTextBox1
            // 
            this.syntaxHighlightingTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.syntaxHighlightingTextBox1.BackColor = System.Drawing.Color.White;
            this.syntaxHighlightingTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsValueListEntityBindingSource, "Value", true));
            this.syntaxHighlightingTextBox1.Location = new System.Drawing.Point(10, 150);
            this.lockProvider.SetLockType(this.syntaxHighlightingTextBox1, BrivoNor.UIFramework.LockType.Default);
            this.syntaxHighlightingTextBox1.Name = "syntaxHighlightingTextBox1";
            this.syntaxHighlightingTextBox1.ReadOnly = true;
            this.syntaxHighlightingTextBox1.ReservatedWordsColor = System.Drawing.Color.Empty;
            this.syntaxHighlightingTextBox1.ReservatedWordsDefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.syntaxHighlightingTextBox1.ReservatedWordsFont = null;
            this.syntaxHighlightingTextBox1.ReservatedWordsXmlFilePath = null;
            this.syntaxHighlightingTextBox1.ReservatedWordsXmlRootNodeName = null;
            this.syntaxHighlightingTextBox1.SeperatorValues = new char[] {
        ' ',
        '\r',
        '\n',
        ',',
        '.',
        ')',
        '(',
        ']',
        '[',
        '}',
        '{',
        '+',
        '=',
        '\t',
        '/',
        '-'};
            this.syntaxHighlightingTextBox1.Size = new System.Drawing.Size(582, 194);
            this.syntaxHighlightingTextBox1.SyntaxHighlightingType = SyntaxHighlightingTextBox.SyntaxHighlightingTypeEnum.SQL;
            this.syntaxHighlightingTextBox1.TabIndex = 16;
            this.syntaxHighlightingTextBox1.Text = "";
            this.syntaxHighlightingTextBox1.WordWrap = false;
            // 
            // ValueListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 423);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "ValueListForm";
            this.SecurityButtonVisible = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "ValueListForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsValueListEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
