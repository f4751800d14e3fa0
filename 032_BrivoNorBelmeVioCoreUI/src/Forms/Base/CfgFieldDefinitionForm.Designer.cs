using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using BrivoNor.UIFramework;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.UI.Forms.Base
{
    [BrivoNor.UIFramework.Attributes.SingeltonFormAttribute]
    public class CfgFieldDefinitionForm : BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm
    {
        private System.ComponentModel.IContainer components;




        private System.Windows.Forms.BindingSource cfgFieldDefinitionEntityBindingSource;
        private IBOFCombo coreCfgDataTypeIDIBOFCombo;
        private System.Windows.Forms.CheckBox isDatabaseFieldCheckBox;
        private System.Windows.Forms.CheckBox isUserVisibleCheckBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.TextBox titleTextBox;
        private System.Windows.Forms.Label coreCfgDataTypeIDLabel;

      
      
      
      
      
      
      public CfgFieldDefinitionForm()
      {
        // Required for Windows Form Designer Support
        InitializeComponent();


        // Hier muss alles, was "this" benötigt, rein: Die Initialize gilt für den
        // Designer und ist daher so was wie ein static constructor.
        this.addToBindings("cfgFieldDefinitionEntityBindingSource", cfgFieldDefinitionEntityBindingSource);
      }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        System.Windows.Forms.Label nameLabel;
        System.Windows.Forms.Label titleLabel;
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgFieldDefinitionForm));
        Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
        this.coreCfgDataTypeIDLabel = new System.Windows.Forms.Label();
        this.coreCfgDataTypeIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
        this.isDatabaseFieldCheckBox = new System.Windows.Forms.CheckBox();
        this.isUserVisibleCheckBox = new System.Windows.Forms.CheckBox();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.titleTextBox = new System.Windows.Forms.TextBox();
        titleLabel = new System.Windows.Forms.Label();
        nameLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)this.errorProviderMain).BeginInit();
        this.gridPanel.SuspendLayout();
        this.toolbarPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
        this.editPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
        this.cfgFieldDefinitionEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.cfgFieldDefinitionEntityBindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // errorProviderMain
        // 
        this.errorProviderMain.DataSource = this.cfgFormMappingBindingSource;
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
        this.toolbarPanel.Size = new System.Drawing.Size(842, 67);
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
        this.editPanel.Controls.Add(this.isUserVisibleCheckBox);
        this.editPanel.Controls.Add(this.isDatabaseFieldCheckBox);
        this.editPanel.Controls.Add(this.coreCfgDataTypeIDIBOFCombo);
        this.editPanel.Controls.Add(this.coreCfgDataTypeIDLabel);
        this.editPanel.Controls.Add(nameLabel);
        this.editPanel.Controls.Add(this.nameTextBox);
        this.editPanel.Controls.Add(this.titleTextBox);
        this.editPanel.Controls.Add(titleLabel);
        this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
        this.editPanel.Size = new System.Drawing.Size(468, 156);
        // 
        // belmeVioUltraGridMain
        // 
        appearance1.BackColor = System.Drawing.Color.White;
        appearance1.BorderColor = System.Drawing.Color.WhiteSmoke;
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
        appearance8.BackColor = System.Drawing.SystemColors.Window;
        appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
        this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance8;
        appearance2.BackColor = System.Drawing.SystemColors.Highlight;
        appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
        this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance2;
        this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
        this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
        this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance3.BackColor = System.Drawing.SystemColors.Window;
        this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance3;
        appearance4.BorderColor = System.Drawing.Color.Silver;
        appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance4;
        this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
        appearance5.BackColor = System.Drawing.SystemColors.Control;
        appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance5.BorderColor = System.Drawing.SystemColors.Window;
        this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance5;
        appearance6.TextHAlignAsString = "Left";
        this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance6;
        this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        appearance7.BackColor = System.Drawing.SystemColors.Window;
        appearance7.BorderColor = System.Drawing.Color.Silver;
        this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance7;
        this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
        this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
        appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
        this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
        this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
        this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
        this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
        this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 156);
        // 
        // objectStateInfoLabel
        // 
        this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
        // 
        // statusLabel
        // 
        this.statusLabel.Location = new System.Drawing.Point(446, 54);
        this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
        // 
        // headerPictureBox
        // 
        this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
        // 
        // nameLabel
        // 
        nameLabel.AutoSize = true;
        nameLabel.Location = new System.Drawing.Point(8, 16);
        this.lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.Default);
        nameLabel.Name = "nameLabel";
        nameLabel.Size = new System.Drawing.Size(38, 13);
        nameLabel.TabIndex = 23;
        nameLabel.Text = "Name:";
        // 
        // titleLabel
        // 
        titleLabel.AutoSize = true;
        titleLabel.Location = new System.Drawing.Point(8, 42);
        this.lockProvider.SetLockType(titleLabel, BrivoNor.UIFramework.LockType.Default);
        titleLabel.Name = "titleLabel";
        titleLabel.Size = new System.Drawing.Size(75, 13);
        titleLabel.TabIndex = 21;
        titleLabel.Text = "Beschreibung:";
        // 
        // coreCfgDataTypeIDLabel
        // 
        this.coreCfgDataTypeIDLabel.AutoSize = true;
        this.coreCfgDataTypeIDLabel.Location = new System.Drawing.Point(8, 83);
        this.lockProvider.SetLockType(this.coreCfgDataTypeIDLabel, BrivoNor.UIFramework.LockType.Default);
        this.coreCfgDataTypeIDLabel.Name = "coreCfgDataTypeIDLabel";
        this.coreCfgDataTypeIDLabel.Size = new System.Drawing.Size(53, 13);
        this.coreCfgDataTypeIDLabel.TabIndex = 29;
        this.coreCfgDataTypeIDLabel.Text = "Datentyp:";
        // 
        // cfgFieldDefinitionEntityBindingSource
        // 
        this.cfgFieldDefinitionEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgFieldDefinitionEntity);
        // 
        // coreCfgDataTypeIDIBOFCombo
        // 
        this.coreCfgDataTypeIDIBOFCombo.AllowAddNew = true;
        this.coreCfgDataTypeIDIBOFCombo.AllowGotoReferencedForm = true;
        this.coreCfgDataTypeIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
        this.coreCfgDataTypeIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
        this.coreCfgDataTypeIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.cfgFieldDefinitionEntityBindingSource, "CfgDataTypeID", true));
        this.coreCfgDataTypeIDIBOFCombo.DataSource = null;
        this.coreCfgDataTypeIDIBOFCombo.DisplayMember = "Title";
        this.coreCfgDataTypeIDIBOFCombo.DynamicBindingSource = false;
        this.coreCfgDataTypeIDIBOFCombo.GridFormatName = "";
        this.coreCfgDataTypeIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.coreCfgDataTypeIDIBOFCombo.KeyStrokeQueryDelay = 200;
        this.coreCfgDataTypeIDIBOFCombo.Location = new System.Drawing.Point(92, 80);
        this.lockProvider.SetLockType(this.coreCfgDataTypeIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
        this.coreCfgDataTypeIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
        this.coreCfgDataTypeIDIBOFCombo.Name = "coreCfgDataTypeIDIBOFCombo";
        this.coreCfgDataTypeIDIBOFCombo.NotInListAllowed = false;
        this.coreCfgDataTypeIDIBOFCombo.ReadOnly = true;
        this.coreCfgDataTypeIDIBOFCombo.RefreshDatasourceOnDropDown = true;
        this.coreCfgDataTypeIDIBOFCombo.ReloadDataFromDatabase = true;
        this.coreCfgDataTypeIDIBOFCombo.SelectedObject = null;
        this.coreCfgDataTypeIDIBOFCombo.SelectionLength = 0;
        this.coreCfgDataTypeIDIBOFCombo.SelectionStart = 0;
        this.coreCfgDataTypeIDIBOFCombo.SingleMode = false;
        this.coreCfgDataTypeIDIBOFCombo.Size = new System.Drawing.Size(364, 20);
        this.coreCfgDataTypeIDIBOFCombo.TabIndex = 1;
        this.coreCfgDataTypeIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
        this.coreCfgDataTypeIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
        // 
        // isDatabaseFieldCheckBox
        // 
        this.isDatabaseFieldCheckBox.AutoSize = true;
        this.isDatabaseFieldCheckBox.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.isDatabaseFieldCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgFieldDefinitionEntityBindingSource, "IsDatabaseField", true));
        this.isDatabaseFieldCheckBox.Location = new System.Drawing.Point(11, 124);
        this.lockProvider.SetLockType(this.isDatabaseFieldCheckBox, BrivoNor.UIFramework.LockType.Default);
        this.isDatabaseFieldCheckBox.Name = "isDatabaseFieldCheckBox";
        this.isDatabaseFieldCheckBox.Size = new System.Drawing.Size(96, 17);
        this.isDatabaseFieldCheckBox.TabIndex = 3;
        this.isDatabaseFieldCheckBox.Text = "Datenbankfeld";
        this.isDatabaseFieldCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // isUserVisibleCheckBox
        // 
        this.isUserVisibleCheckBox.AutoSize = true;
        this.isUserVisibleCheckBox.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.isUserVisibleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgFieldDefinitionEntityBindingSource, "IsUserVisible", true));
        this.isUserVisibleCheckBox.Location = new System.Drawing.Point(138, 124);
        this.lockProvider.SetLockType(this.isUserVisibleCheckBox, BrivoNor.UIFramework.LockType.Default);
        this.isUserVisibleCheckBox.Name = "isUserVisibleCheckBox";
        this.isUserVisibleCheckBox.Size = new System.Drawing.Size(86, 17);
        this.isUserVisibleCheckBox.TabIndex = 4;
        this.isUserVisibleCheckBox.Text = "Feld sichtbar";
        this.isUserVisibleCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // nameTextBox
        // 
        this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgFieldDefinitionEntityBindingSource, "Name", true));
        this.nameTextBox.Location = new System.Drawing.Point(92, 13);
        this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
        this.nameTextBox.Name = "nameTextBox";
        this.nameTextBox.ReadOnly = true;
        this.nameTextBox.Size = new System.Drawing.Size(364, 20);
        this.nameTextBox.TabIndex = 0;
        // 
        // titleTextBox
        // 
        this.titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgFieldDefinitionEntityBindingSource, "Title", true));
        this.titleTextBox.Location = new System.Drawing.Point(92, 39);
        this.lockProvider.SetLockType(this.titleTextBox, BrivoNor.UIFramework.LockType.Default);
        this.titleTextBox.Name = "titleTextBox";
        this.titleTextBox.ReadOnly = true;
        this.titleTextBox.Size = new System.Drawing.Size(364, 20);
        this.titleTextBox.TabIndex = 2;
        // 
        // CfgFieldDefinitionForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(842, 223);
        this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
        this.Name = "CfgFieldDefinitionForm";
        this.SecurityButtonVisible = true;
        this.Text = "CfgFieldDefinitionForm";
        ((System.ComponentModel.ISupportInitialize)this.errorProviderMain).EndInit();
        this.gridPanel.ResumeLayout(false);
        this.toolbarPanel.ResumeLayout(false);
        this.toolbarPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
        this.editPanel.ResumeLayout(false);
        this.editPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cfgFieldDefinitionEntityBindingSource)).EndInit();
        this.ResumeLayout(false);

      }
    }
}
