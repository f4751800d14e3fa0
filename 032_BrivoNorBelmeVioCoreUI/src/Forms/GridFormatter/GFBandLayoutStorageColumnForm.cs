/*
 * Edit form for a single GFBandLayoutStorageColumnEntity record, built on
 * CoreBelmeVioEditBaseForm. InitializeComponent types a binding source to that entity and binds
 * every edit control to one of its properties. The column combo takes its list from a second
 * binding source chained to the entity's AvailableGFColumnLstObj member. The constructor then
 * registers the entity binding source with the base form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.UIFramework;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.UI.Forms.GridFormatter
{
    [SingeltonFormAttribute]
    public class GFBandLayoutStorageColumnForm : CoreBelmeVioEditBaseForm
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public GFBandLayoutStorageColumnForm()
        {
            // This must run first, because it creates the binding source that the next line
            // registers.
            InitializeComponent();
            // The string key repeats the field name of the binding source.
            addToBindings("GFBandLayoutStorageColumnEntityBindingSource", GFBandLayoutStorageColumnEntityBindingSource);
        }
        #endregion // Constructor

        #region InitializeComponents
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every edit control binds to this source, and availableGFColumnLstObjBindingSource uses
        /// it as its DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource GFBandLayoutStorageColumnEntityBindingSource;
        private System.Windows.Forms.TextBox sequenceNumberTextBox;
        private System.Windows.Forms.CheckBox visibleCheckBox;
        private System.Windows.Forms.TextBox widthTextBox;
        private System.Windows.Forms.TextBox formatStringTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox readOnlyCheckBox;
        private System.Windows.Forms.TextBox captionTextBox;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker columnForeColorUltraColorPicker;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker columnBackColorUltraColorPicker;
        /// <summary>
        /// Bound to AllowRowFiltering.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox2;
        /// <summary>
        /// Bound to AllowGroupBy.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Shows the Name of each available column and writes SelectedValue into GFColumnID.
        /// </summary>
        private BrivoNor.Win.IBOFListControls.IBOFCombo gFColumnIDIBOFCombo;
        /// <summary>
        /// Its DataMember is AvailableGFColumnLstObj on the entity source, so the combo's list
        /// follows the current record.
        /// </summary>
        private System.Windows.Forms.BindingSource availableGFColumnLstObjBindingSource;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the two binding sources created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases, so the base form always gets to release its own resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GFBandLayoutStorageColumnForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.GFBandLayoutStorageColumnEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sequenceNumberTextBox = new System.Windows.Forms.TextBox();
            this.visibleCheckBox = new System.Windows.Forms.CheckBox();
            this.widthTextBox = new System.Windows.Forms.TextBox();
            this.formatStringTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.columnForeColorUltraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.columnBackColorUltraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.readOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.captionTextBox = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.gFColumnIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.availableGFColumnLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label sequenceNumberLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label widthLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label formatStringLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label captionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label columnBackColorLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label columnForeColorLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label gFColumnIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GFBandLayoutStorageColumnEntityBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnForeColorUltraColorPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnBackColorUltraColorPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableGFColumnLstObjBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 295);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 295);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(784, 67);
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
            this.editPanel.Controls.Add(gFColumnIDLabel);
            this.editPanel.Controls.Add(this.gFColumnIDIBOFCombo);
            this.editPanel.Controls.Add(this.checkBox2);
            this.editPanel.Controls.Add(this.checkBox1);
            this.editPanel.Controls.Add(this.sequenceNumberTextBox);
            this.editPanel.Controls.Add(captionLabel);
            this.editPanel.Controls.Add(this.groupBox1);
            this.editPanel.Controls.Add(sequenceNumberLabel);
            this.editPanel.Controls.Add(this.captionTextBox);
            this.editPanel.Controls.Add(this.visibleCheckBox);
            this.editPanel.Controls.Add(widthLabel);
            this.editPanel.Controls.Add(formatStringLabel);
            this.editPanel.Controls.Add(this.formatStringTextBox);
            this.editPanel.Controls.Add(this.widthTextBox);
            this.editPanel.Controls.Add(this.readOnlyCheckBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(410, 295);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(388, 54);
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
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
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 295);
            // 
            // sequenceNumberLabel
            // 
            sequenceNumberLabel.AutoSize = true;
            sequenceNumberLabel.Location = new System.Drawing.Point(10, 80);
            this.lockProvider.SetLockType(sequenceNumberLabel, BrivoNor.UIFramework.LockType.Default);
            sequenceNumberLabel.Name = "sequenceNumberLabel";
            sequenceNumberLabel.Size = new System.Drawing.Size(99, 13);
            sequenceNumberLabel.TabIndex = 21;
            sequenceNumberLabel.Text = "Sequence Number:";
            // 
            // widthLabel
            // 
            widthLabel.AutoSize = true;
            widthLabel.Location = new System.Drawing.Point(247, 80);
            this.lockProvider.SetLockType(widthLabel, BrivoNor.UIFramework.LockType.Default);
            widthLabel.Name = "widthLabel";
            widthLabel.Size = new System.Drawing.Size(38, 13);
            widthLabel.TabIndex = 23;
            widthLabel.Text = "Width:";
            // 
            // formatStringLabel
            // 
            formatStringLabel.AutoSize = true;
            formatStringLabel.Location = new System.Drawing.Point(10, 106);
            this.lockProvider.SetLockType(formatStringLabel, BrivoNor.UIFramework.LockType.Default);
            formatStringLabel.Name = "formatStringLabel";
            formatStringLabel.Size = new System.Drawing.Size(72, 13);
            formatStringLabel.TabIndex = 24;
            formatStringLabel.Text = "Format String:";
            // 
            // captionLabel
            // 
            captionLabel.AutoSize = true;
            captionLabel.Location = new System.Drawing.Point(11, 45);
            this.lockProvider.SetLockType(captionLabel, BrivoNor.UIFramework.LockType.Default);
            captionLabel.Name = "captionLabel";
            captionLabel.Size = new System.Drawing.Size(46, 13);
            captionLabel.TabIndex = 28;
            captionLabel.Text = "Caption:";
            // 
            // columnBackColorLabel
            // 
            columnBackColorLabel.AutoSize = true;
            columnBackColorLabel.Location = new System.Drawing.Point(6, 26);
            this.lockProvider.SetLockType(columnBackColorLabel, BrivoNor.UIFramework.LockType.Default);
            columnBackColorLabel.Name = "columnBackColorLabel";
            columnBackColorLabel.Size = new System.Drawing.Size(62, 13);
            columnBackColorLabel.TabIndex = 32;
            columnBackColorLabel.Text = "Back Color:";
            // 
            // columnForeColorLabel
            // 
            columnForeColorLabel.AutoSize = true;
            columnForeColorLabel.Location = new System.Drawing.Point(6, 53);
            this.lockProvider.SetLockType(columnForeColorLabel, BrivoNor.UIFramework.LockType.Default);
            columnForeColorLabel.Name = "columnForeColorLabel";
            columnForeColorLabel.Size = new System.Drawing.Size(58, 13);
            columnForeColorLabel.TabIndex = 33;
            columnForeColorLabel.Text = "Fore Color:";
            // 
            // gFColumnIDLabel
            // 
            gFColumnIDLabel.AutoSize = true;
            gFColumnIDLabel.Location = new System.Drawing.Point(11, 17);
            this.lockProvider.SetLockType(gFColumnIDLabel, BrivoNor.UIFramework.LockType.Default);
            gFColumnIDLabel.Name = "gFColumnIDLabel";
            gFColumnIDLabel.Size = new System.Drawing.Size(45, 13);
            gFColumnIDLabel.TabIndex = 30;
            gFColumnIDLabel.Text = "Column:";
            // 
            // GFBandLayoutStorageColumnEntityBindingSource
            // 
            this.GFBandLayoutStorageColumnEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFBandLayoutStorageColumnEntity);
            // 
            // sequenceNumberTextBox
            // 
            this.sequenceNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFBandLayoutStorageColumnEntityBindingSource, "SequenceNumber", true));
            this.sequenceNumberTextBox.Location = new System.Drawing.Point(115, 77);
            this.lockProvider.SetLockType(this.sequenceNumberTextBox, BrivoNor.UIFramework.LockType.Default);
            this.sequenceNumberTextBox.Name = "sequenceNumberTextBox";
            this.sequenceNumberTextBox.ReadOnly = true;
            this.sequenceNumberTextBox.Size = new System.Drawing.Size(76, 20);
            this.sequenceNumberTextBox.TabIndex = 1;
            this.sequenceNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // visibleCheckBox
            // 
            this.visibleCheckBox.AutoSize = true;
            this.visibleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFBandLayoutStorageColumnEntityBindingSource, "Visible", true));
            this.visibleCheckBox.Location = new System.Drawing.Point(14, 140);
            this.lockProvider.SetLockType(this.visibleCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.visibleCheckBox.Name = "visibleCheckBox";
            this.visibleCheckBox.Size = new System.Drawing.Size(56, 17);
            this.visibleCheckBox.TabIndex = 3;
            this.visibleCheckBox.Text = "Visible";
            // 
            // widthTextBox
            // 
            this.widthTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFBandLayoutStorageColumnEntityBindingSource, "Width", true));
            this.widthTextBox.Location = new System.Drawing.Point(293, 77);
            this.lockProvider.SetLockType(this.widthTextBox, BrivoNor.UIFramework.LockType.Default);
            this.widthTextBox.Name = "widthTextBox";
            this.widthTextBox.ReadOnly = true;
            this.widthTextBox.Size = new System.Drawing.Size(105, 20);
            this.widthTextBox.TabIndex = 2;
            this.widthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // formatStringTextBox
            // 
            this.formatStringTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFBandLayoutStorageColumnEntityBindingSource, "FormatString", true));
            this.formatStringTextBox.Location = new System.Drawing.Point(115, 103);
            this.lockProvider.SetLockType(this.formatStringTextBox, BrivoNor.UIFramework.LockType.Default);
            this.formatStringTextBox.Name = "formatStringTextBox";
            this.formatStringTextBox.ReadOnly = true;
            this.formatStringTextBox.Size = new System.Drawing.Size(201, 20);
            this.formatStringTextBox.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(columnForeColorLabel);
            this.groupBox1.Controls.Add(this.columnForeColorUltraColorPicker);
            this.groupBox1.Controls.Add(columnBackColorLabel);
            this.groupBox1.Controls.Add(this.columnBackColorUltraColorPicker);
            this.groupBox1.Location = new System.Drawing.Point(14, 199);
            this.lockProvider.SetLockType(this.groupBox1, BrivoNor.UIFramework.LockType.Default);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 82);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Layout";
            // 
            // columnForeColorUltraColorPicker
            // 
            this.columnForeColorUltraColorPicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFBandLayoutStorageColumnEntityBindingSource, "ColumnForeColor", true));
            this.columnForeColorUltraColorPicker.Location = new System.Drawing.Point(74, 49);
            this.lockProvider.SetLockType(this.columnForeColorUltraColorPicker, BrivoNor.UIFramework.LockType.Default);
            this.columnForeColorUltraColorPicker.Name = "columnForeColorUltraColorPicker";
            this.columnForeColorUltraColorPicker.ReadOnly = true;
            this.columnForeColorUltraColorPicker.Size = new System.Drawing.Size(144, 21);
            this.columnForeColorUltraColorPicker.TabIndex = 1;
            this.columnForeColorUltraColorPicker.Text = "Control";
            // 
            // columnBackColorUltraColorPicker
            // 
            this.columnBackColorUltraColorPicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFBandLayoutStorageColumnEntityBindingSource, "ColumnBackColor", true));
            this.columnBackColorUltraColorPicker.Location = new System.Drawing.Point(74, 22);
            this.lockProvider.SetLockType(this.columnBackColorUltraColorPicker, BrivoNor.UIFramework.LockType.Default);
            this.columnBackColorUltraColorPicker.Name = "columnBackColorUltraColorPicker";
            this.columnBackColorUltraColorPicker.ReadOnly = true;
            this.columnBackColorUltraColorPicker.Size = new System.Drawing.Size(144, 21);
            this.columnBackColorUltraColorPicker.TabIndex = 0;
            this.columnBackColorUltraColorPicker.Text = "Control";
            // 
            // readOnlyCheckBox
            // 
            this.readOnlyCheckBox.AutoSize = true;
            this.readOnlyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFBandLayoutStorageColumnEntityBindingSource, "ReadOnly", true));
            this.readOnlyCheckBox.Location = new System.Drawing.Point(95, 140);
            this.lockProvider.SetLockType(this.readOnlyCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.readOnlyCheckBox.Name = "readOnlyCheckBox";
            this.readOnlyCheckBox.Size = new System.Drawing.Size(76, 17);
            this.readOnlyCheckBox.TabIndex = 4;
            this.readOnlyCheckBox.Text = "Read Only";
            // 
            // captionTextBox
            // 
            this.captionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.captionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFBandLayoutStorageColumnEntityBindingSource, "Caption", true));
            this.captionTextBox.Location = new System.Drawing.Point(63, 41);
            this.lockProvider.SetLockType(this.captionTextBox, BrivoNor.UIFramework.LockType.Default);
            this.captionTextBox.Name = "captionTextBox";
            this.captionTextBox.ReadOnly = true;
            this.captionTextBox.Size = new System.Drawing.Size(335, 20);
            this.captionTextBox.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFBandLayoutStorageColumnEntityBindingSource, "AllowGroupBy", true));
            this.checkBox1.Location = new System.Drawing.Point(14, 162);
            this.lockProvider.SetLockType(this.checkBox1, BrivoNor.UIFramework.LockType.Default);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(113, 17);
            this.checkBox1.TabIndex = 29;
            this.checkBox1.Text = "Gruppieren erlaubt";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFBandLayoutStorageColumnEntityBindingSource, "AllowRowFiltering", true));
            this.checkBox2.Location = new System.Drawing.Point(161, 162);
            this.lockProvider.SetLockType(this.checkBox2, BrivoNor.UIFramework.LockType.Default);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(91, 17);
            this.checkBox2.TabIndex = 30;
            this.checkBox2.Text = "Filter\'n erlaubt";
            // 
            // gFColumnIDIBOFCombo
            // 
            this.gFColumnIDIBOFCombo.AllowAddNew = false;
            this.gFColumnIDIBOFCombo.AllowGotoReferencedForm = true;
            this.gFColumnIDIBOFCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gFColumnIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.gFColumnIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.gFColumnIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.GFBandLayoutStorageColumnEntityBindingSource, "GFColumnID", true));
            this.gFColumnIDIBOFCombo.DataSource = this.availableGFColumnLstObjBindingSource;
            this.gFColumnIDIBOFCombo.DisplayMember = "Name";
            this.gFColumnIDIBOFCombo.DynamicBindingSource = true;
            this.gFColumnIDIBOFCombo.GridFormatName = "gFColumnIDIBOFCombo";
            this.gFColumnIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gFColumnIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.gFColumnIDIBOFCombo.Location = new System.Drawing.Point(63, 14);
            this.lockProvider.SetLockType(this.gFColumnIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.gFColumnIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.gFColumnIDIBOFCombo.Name = "gFColumnIDIBOFCombo";
            this.gFColumnIDIBOFCombo.NotInListAllowed = false;
            this.gFColumnIDIBOFCombo.ReadOnly = true;
            this.gFColumnIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.gFColumnIDIBOFCombo.ReloadDataFromDatabase = true;
            this.gFColumnIDIBOFCombo.SelectedObject = null;
            this.gFColumnIDIBOFCombo.SelectionLength = 0;
            this.gFColumnIDIBOFCombo.SelectionStart = 0;
            this.gFColumnIDIBOFCombo.SingleMode = false;
            this.gFColumnIDIBOFCombo.Size = new System.Drawing.Size(335, 20);
            this.gFColumnIDIBOFCombo.TabIndex = 31;
            this.gFColumnIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.gFColumnIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // availableGFColumnLstObjBindingSource
            // 
            this.availableGFColumnLstObjBindingSource.DataMember = "AvailableGFColumnLstObj";
            this.availableGFColumnLstObjBindingSource.DataSource = this.GFBandLayoutStorageColumnEntityBindingSource;
            // 
            // GFBandLayoutStorageColumnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 362);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "GFBandLayoutStorageColumnForm";
            this.SecurityButtonVisible = true;
            this.Text = "CoreGFBandLayoutStorageColumnForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GFBandLayoutStorageColumnEntityBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnForeColorUltraColorPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnBackColorUltraColorPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableGFColumnLstObjBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion // Windows Form Designer generated code

        #endregion // InitializeComponents
    }
}
