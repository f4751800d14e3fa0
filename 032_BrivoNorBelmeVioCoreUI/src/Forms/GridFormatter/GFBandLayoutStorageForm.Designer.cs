namespace BrivoNor.BelmeVioCore.UI.Forms.GridFormatter
{
  using BrivoNor.BelmeVioCore.BaseUI.Forms;
  using BrivoNor.UIFramework.Attributes;
  using System.Windows.Forms;

  [SingeltonForm]
  public class GFBandLayoutStorageForm : CoreBelmeVioEditBaseForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public GFBandLayoutStorageForm()
    {
      InitializeComponent();
    }

    #region Windows Form Designer generated code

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

    #region Form Element Declarations

    private GroupBox groupBox1;
    private System.Windows.Forms.BindingSource GFBandLayoutStorageEntityBindingSource;
    private System.Windows.Forms.CheckBox visibleCheckBox;
    private Infragistics.Win.UltraWinEditors.UltraColorPicker bandForeColorUltraColorPicker;
    private Infragistics.Win.UltraWinEditors.UltraColorPicker bandBackColorUltraColorPicker;
    private System.Windows.Forms.TextBox rowHeightTextBox;

    #endregion

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GFBandLayoutStorageForm));
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      groupBox1 = new System.Windows.Forms.GroupBox();
      bandForeColorUltraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
      GFBandLayoutStorageEntityBindingSource = new System.Windows.Forms.BindingSource(components);
      bandBackColorUltraColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
      visibleCheckBox = new System.Windows.Forms.CheckBox();
      rowHeightTextBox = new System.Windows.Forms.TextBox();
      Label bandBackColorLabel = new System.Windows.Forms.Label();
      Label bandForeColorLabel = new System.Windows.Forms.Label();
      Label rowHeightLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
      this.gridPanel.SuspendLayout();
      this.toolbarPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
      this.editPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
      groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(bandForeColorUltraColorPicker)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(GFBandLayoutStorageEntityBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(bandBackColorUltraColorPicker)).BeginInit();
      this.SuspendLayout();
      // 
      // gridPanel
      // 
      this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
      this.gridPanel.Size = new System.Drawing.Size(363, 156);
      // 
      // hSplitter
      // 
      this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
      this.hSplitter.Size = new System.Drawing.Size(11, 156);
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
      this.editPanel.Controls.Add(rowHeightLabel);
      this.editPanel.Controls.Add(this.rowHeightTextBox);
      this.editPanel.Controls.Add(groupBox1);
      this.editPanel.Controls.Add(this.visibleCheckBox);
      this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
      this.editPanel.Size = new System.Drawing.Size(418, 156);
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
      ultraGridColumn2.Header.VisiblePosition = 0;
      ultraGridColumn3.Header.VisiblePosition = 1;
      ultraGridColumn4.Header.VisiblePosition = 2;
      ultraGridColumn5.Header.VisiblePosition = 3;
      ultraGridColumn6.Header.VisiblePosition = 4;
      ultraGridColumn7.Header.VisiblePosition = 5;
      ultraGridColumn8.Header.VisiblePosition = 6;
      ultraGridColumn9.Header.VisiblePosition = 7;
      ultraGridColumn10.Header.VisiblePosition = 8;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
      this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
      this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
      this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
      this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
      this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
      appearance36.BackColor = System.Drawing.SystemColors.Window;
      appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
      this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance36;
      appearance37.BackColor = System.Drawing.SystemColors.Highlight;
      appearance37.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance37;
      this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance38.BackColor = System.Drawing.SystemColors.Window;
      this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance38;
      appearance39.BorderColor = System.Drawing.Color.Silver;
      appearance39.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance39;
      this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
      appearance40.BackColor = System.Drawing.SystemColors.Control;
      appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance40.BorderColor = System.Drawing.SystemColors.Window;
      this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance40;
      appearance41.TextHAlignAsString = "Left";
      this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance41;
      this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance42.BackColor = System.Drawing.SystemColors.Window;
      appearance42.BorderColor = System.Drawing.Color.Silver;
      this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance42;
      this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
      this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
      this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
      this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
      this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 156);
      // 
      // bandBackColorLabel
      // 
      bandBackColorLabel.AutoSize = true;
      bandBackColorLabel.Location = new System.Drawing.Point(6, 26);
      this.lockProvider.SetLockType(bandBackColorLabel, BrivoNor.UIFramework.LockType.Default);
      bandBackColorLabel.Name = "bandBackColorLabel";
      bandBackColorLabel.Size = new System.Drawing.Size(62, 13);
      bandBackColorLabel.TabIndex = 13;
      bandBackColorLabel.Text = "Back Color:";
      // 
      // bandForeColorLabel
      // 
      bandForeColorLabel.AutoSize = true;
      bandForeColorLabel.Location = new System.Drawing.Point(6, 54);
      this.lockProvider.SetLockType(bandForeColorLabel, BrivoNor.UIFramework.LockType.Default);
      bandForeColorLabel.Name = "bandForeColorLabel";
      bandForeColorLabel.Size = new System.Drawing.Size(58, 13);
      bandForeColorLabel.TabIndex = 14;
      bandForeColorLabel.Text = "Fore Color:";
      // 
      // rowHeightLabel
      // 
      rowHeightLabel.AutoSize = true;
      rowHeightLabel.Location = new System.Drawing.Point(125, 19);
      this.lockProvider.SetLockType(rowHeightLabel, BrivoNor.UIFramework.LockType.Default);
      rowHeightLabel.Name = "rowHeightLabel";
      rowHeightLabel.Size = new System.Drawing.Size(66, 13);
      rowHeightLabel.TabIndex = 23;
      rowHeightLabel.Text = "Row Height:";
      // 
      // groupBox1
      // 
      groupBox1.Controls.Add(bandForeColorLabel);
      groupBox1.Controls.Add(bandForeColorUltraColorPicker);
      groupBox1.Controls.Add(bandBackColorLabel);
      groupBox1.Controls.Add(bandBackColorUltraColorPicker);
      groupBox1.Location = new System.Drawing.Point(16, 43);
      this.lockProvider.SetLockType(groupBox1, BrivoNor.UIFramework.LockType.Default);
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new System.Drawing.Size(390, 84);
      groupBox1.TabIndex = 21;
      groupBox1.TabStop = false;
      groupBox1.Text = "Layout";
      // 
      // bandForeColorUltraColorPicker
      // 
      bandForeColorUltraColorPicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFBandLayoutStorageEntityBindingSource, "BandForeColor", true));
      bandForeColorUltraColorPicker.Location = new System.Drawing.Point(74, 50);
      this.lockProvider.SetLockType(bandForeColorUltraColorPicker, BrivoNor.UIFramework.LockType.Default);
      bandForeColorUltraColorPicker.Name = "bandForeColorUltraColorPicker";
      bandForeColorUltraColorPicker.ReadOnly = true;
      bandForeColorUltraColorPicker.Size = new System.Drawing.Size(144, 21);
      bandForeColorUltraColorPicker.TabIndex = 1;
      bandForeColorUltraColorPicker.Text = "Control";
      // 
      // GFBandLayoutStorageEntityBindingSource
      // 
      this.GFBandLayoutStorageEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFBandLayoutStorageEntity);
      // 
      // bandBackColorUltraColorPicker
      // 
      bandBackColorUltraColorPicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFBandLayoutStorageEntityBindingSource, "BandBackColor", true));
      bandBackColorUltraColorPicker.Location = new System.Drawing.Point(74, 23);
      this.lockProvider.SetLockType(bandBackColorUltraColorPicker, BrivoNor.UIFramework.LockType.Default);
      bandBackColorUltraColorPicker.Name = "bandBackColorUltraColorPicker";
      bandBackColorUltraColorPicker.ReadOnly = true;
      bandBackColorUltraColorPicker.Size = new System.Drawing.Size(144, 21);
      bandBackColorUltraColorPicker.TabIndex = 0;
      bandBackColorUltraColorPicker.Text = "Control";
      // 
      // visibleCheckBox
      // 
      visibleCheckBox.AutoSize = true;
      visibleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.GFBandLayoutStorageEntityBindingSource, "Visible", true));
      visibleCheckBox.Location = new System.Drawing.Point(18, 19);
      this.lockProvider.SetLockType(visibleCheckBox, BrivoNor.UIFramework.LockType.Default);
      visibleCheckBox.Name = "visibleCheckBox";
      visibleCheckBox.Size = new System.Drawing.Size(56, 17);
      visibleCheckBox.TabIndex = 0;
      visibleCheckBox.Text = "Visible";
      // 
      // rowHeightTextBox
      // 
      rowHeightTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.GFBandLayoutStorageEntityBindingSource, "RowHeight", true));
      rowHeightTextBox.Location = new System.Drawing.Point(197, 17);
      this.lockProvider.SetLockType(rowHeightTextBox, BrivoNor.UIFramework.LockType.Default);
      rowHeightTextBox.Name = "rowHeightTextBox";
      rowHeightTextBox.ReadOnly = true;
      rowHeightTextBox.Size = new System.Drawing.Size(89, 20);
      rowHeightTextBox.TabIndex = 1;
      // 
      // CoreGFBandLayoutStorageForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(792, 223);
      this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
      this.Name = "CoreGFBandLayoutStorageForm";
      this.SecurityButtonVisible = true;
      this.Text = "CoreGFBandLayoutStorageForm";
      ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
      this.gridPanel.ResumeLayout(false);
      this.toolbarPanel.ResumeLayout(false);
      this.toolbarPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
      this.editPanel.ResumeLayout(false);
      this.editPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
      groupBox1.ResumeLayout(false);
      groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(bandForeColorUltraColorPicker)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GFBandLayoutStorageEntityBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(bandBackColorUltraColorPicker)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
