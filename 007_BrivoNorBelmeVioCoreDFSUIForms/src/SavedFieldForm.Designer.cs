using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.UIFramework.Attributes;

namespace BrivoNor.BelmeVioCore.DFS.UI.Forms 
{
    [SingeltonFormAttribute]
    public class SavedFieldForm : CoreBelmeVioEditBaseForm {
        private System.ComponentModel.IContainer components;
        #region Controls
		private Win.IBOFListControls.IBOFCombo fieldIDIBOFCombo;
		private System.Windows.Forms.BindingSource dfsSavedFieldEntityBindingSource;
		private Win.IBOFListControls.IBOFCombo operatorIDIBOFCombo;
        private System.Windows.Forms.TextBox defaultValueTextBox;
        private System.Windows.Forms.CheckBox logicOrCheckBox;
        private TextBox openingBracketsTextBox;
        private TextBox closingBracketsTextBox;
		private System.Windows.Forms.BindingSource dfsFieldOfOueryLstObjBindingSource;
		#endregion Controls


		
        #region Constructors

        public SavedFieldForm() {
            InitializeComponent();
            this.addToBindings("dfsSavedFieldEntityBindingSource", dfsSavedFieldEntityBindingSource);
        }
        #endregion Constructors

        #region Disposing

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Disposing

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SavedFieldForm));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.dfsSavedFieldEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.closingBracketsTextBox = new System.Windows.Forms.TextBox();
            this.openingBracketsTextBox = new System.Windows.Forms.TextBox();
            this.logicOrCheckBox = new System.Windows.Forms.CheckBox();
            this.defaultValueTextBox = new System.Windows.Forms.TextBox();
            this.operatorIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.fieldIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.dfsFieldOfOueryLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label closingBracketsLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label openingBracketsLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label defaultValueLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dfsOperatorIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dfsFieldIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsSavedFieldEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsFieldOfOueryLstObjBindingSource)).BeginInit();
            this.SuspendLayout();
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(642, 67);
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Controls.Add(dfsFieldIDLabel);
            this.editPanel.Controls.Add(this.fieldIDIBOFCombo);
            this.editPanel.Controls.Add(dfsOperatorIDLabel);
            this.editPanel.Controls.Add(this.operatorIDIBOFCombo);
            this.editPanel.Controls.Add(defaultValueLabel);
            this.editPanel.Controls.Add(this.defaultValueTextBox);
            this.editPanel.Controls.Add(this.logicOrCheckBox);
            this.editPanel.Controls.Add(openingBracketsLabel);
            this.editPanel.Controls.Add(this.openingBracketsTextBox);
            this.editPanel.Controls.Add(closingBracketsLabel);
            this.editPanel.Controls.Add(this.closingBracketsTextBox);
            this.editPanel.Location = new System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(642, 156);
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Location = new System.Drawing.Point(246, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance3;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance10;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            closingBracketsLabel.AutoSize = true;
            closingBracketsLabel.Location = new System.Drawing.Point(221, 122);
            this.lockProvider.SetLockType(closingBracketsLabel, BrivoNor.UIFramework.LockType.Default);
            closingBracketsLabel.Name = "closingBracketsLabel";
            closingBracketsLabel.Size = new System.Drawing.Size(89, 13);
            closingBracketsLabel.TabIndex = 0;
            closingBracketsLabel.Text = "Closing Brackets:";
            // 
            // openingBracketsLabel
            // 
            openingBracketsLabel.AutoSize = true;
            openingBracketsLabel.Location = new System.Drawing.Point(10, 122);
            this.lockProvider.SetLockType(openingBracketsLabel, BrivoNor.UIFramework.LockType.Default);
            openingBracketsLabel.Name = "openingBracketsLabel";
            openingBracketsLabel.Size = new System.Drawing.Size(95, 13);
            openingBracketsLabel.TabIndex = 2;
            openingBracketsLabel.Text = "Opening Brackets:";
            // 
            // defaultValueLabel
            // 
            defaultValueLabel.AutoSize = true;
            defaultValueLabel.Location = new System.Drawing.Point(10, 84);
            this.lockProvider.SetLockType(defaultValueLabel, BrivoNor.UIFramework.LockType.Default);
            defaultValueLabel.Name = "defaultValueLabel";
            defaultValueLabel.Size = new System.Drawing.Size(74, 13);
            defaultValueLabel.TabIndex = 6;
            defaultValueLabel.Text = "Default Value:";
            // 
            // dfsOperatorIDLabel
            // 
            dfsOperatorIDLabel.AutoSize = true;
            dfsOperatorIDLabel.Location = new System.Drawing.Point(10, 42);
            this.lockProvider.SetLockType(dfsOperatorIDLabel, BrivoNor.UIFramework.LockType.Default);
            dfsOperatorIDLabel.Name = "dfsOperatorIDLabel";
            dfsOperatorIDLabel.Size = new System.Drawing.Size(51, 13);
            dfsOperatorIDLabel.TabIndex = 8;
            dfsOperatorIDLabel.Text = "Operator:";
            // 
            // dfsFieldIDLabel
            // 
            dfsFieldIDLabel.AutoSize = true;
            dfsFieldIDLabel.Location = new System.Drawing.Point(10, 16);
            this.lockProvider.SetLockType(dfsFieldIDLabel, BrivoNor.UIFramework.LockType.Default);
            dfsFieldIDLabel.Name = "dfsFieldIDLabel";
            dfsFieldIDLabel.Size = new System.Drawing.Size(32, 13);
            dfsFieldIDLabel.TabIndex = 10;
            dfsFieldIDLabel.Text = "Field:";
            // 
            // dfsSavedFieldEntityBindingSource
            // 
            this.dfsSavedFieldEntityBindingSource.DataSource = typeof(BrivoNor.DynamicFilterSearch.BL.Entities.SavedFieldEntity);
            // 
            // closingBracketsTextBox
            // 
            this.closingBracketsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsSavedFieldEntityBindingSource, "ClosingBrackets", true));
            this.closingBracketsTextBox.Location = new System.Drawing.Point(320, 119);
            this.lockProvider.SetLockType(this.closingBracketsTextBox, BrivoNor.UIFramework.LockType.Default);
            this.closingBracketsTextBox.Name = "closingBracketsTextBox";
            this.closingBracketsTextBox.ReadOnly = true;
            this.closingBracketsTextBox.Size = new System.Drawing.Size(100, 20);
            this.closingBracketsTextBox.TabIndex = 1;
            // 
            // openingBracketsTextBox
            // 
            this.openingBracketsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsSavedFieldEntityBindingSource, "OpeningBrackets", true));
            this.openingBracketsTextBox.Location = new System.Drawing.Point(109, 119);
            this.lockProvider.SetLockType(this.openingBracketsTextBox, BrivoNor.UIFramework.LockType.Default);
            this.openingBracketsTextBox.Name = "openingBracketsTextBox";
            this.openingBracketsTextBox.ReadOnly = true;
            this.openingBracketsTextBox.Size = new System.Drawing.Size(100, 20);
            this.openingBracketsTextBox.TabIndex = 3;
            // 
            // logicOrCheckBox
            // 
            this.logicOrCheckBox.AutoSize = true;
            this.logicOrCheckBox.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.logicOrCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.dfsSavedFieldEntityBindingSource, "LogicOr", true));
            this.logicOrCheckBox.Location = new System.Drawing.Point(559, 121);
            this.lockProvider.SetLockType(this.logicOrCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.logicOrCheckBox.Name = "logicOrCheckBox";
            this.logicOrCheckBox.Size = new System.Drawing.Size(71, 17);
            this.logicOrCheckBox.TabIndex = 5;
            this.logicOrCheckBox.Text = "Logic OR";
            // 
            // defaultValueTextBox
            // 
            this.defaultValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultValueTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsSavedFieldEntityBindingSource, "DefaultValue", true));
            this.defaultValueTextBox.Location = new System.Drawing.Point(109, 81);
            this.lockProvider.SetLockType(this.defaultValueTextBox, BrivoNor.UIFramework.LockType.Default);
            this.defaultValueTextBox.Name = "defaultValueTextBox";
            this.defaultValueTextBox.ReadOnly = true;
            this.defaultValueTextBox.Size = new System.Drawing.Size(521, 20);
            this.defaultValueTextBox.TabIndex = 7;
            // 
            // operatorIDIBOFCombo
            // 
            this.operatorIDIBOFCombo.AllowAddNew = false;
            this.operatorIDIBOFCombo.AllowGotoReferencedForm = true;
            this.operatorIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.operatorIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.operatorIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dfsSavedFieldEntityBindingSource, "OperatorID", true));
            this.operatorIDIBOFCombo.DataSource = null;
            this.operatorIDIBOFCombo.DisplayMember = "Title";
            this.operatorIDIBOFCombo.DynamicBindingSource = false;
            this.operatorIDIBOFCombo.GridFormatName = "operatorIDIBOFCombo";
            this.operatorIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.operatorIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.operatorIDIBOFCombo.Location = new System.Drawing.Point(109, 42);
            this.lockProvider.SetLockType(this.operatorIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.operatorIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.operatorIDIBOFCombo.Name = "operatorIDIBOFCombo";
            this.operatorIDIBOFCombo.NotInListAllowed = false;
            this.operatorIDIBOFCombo.ReadOnly = true;
            this.operatorIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.operatorIDIBOFCombo.ReloadDataFromDatabase = true;
            this.operatorIDIBOFCombo.SelectedObject = null;
            this.operatorIDIBOFCombo.SelectionLength = 0;
            this.operatorIDIBOFCombo.SelectionStart = 0;
            this.operatorIDIBOFCombo.SingleMode = false;
            this.operatorIDIBOFCombo.Size = new System.Drawing.Size(298, 20);
            this.operatorIDIBOFCombo.TabIndex = 9;
            this.operatorIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.operatorIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // fieldIDIBOFCombo
            // 
            this.fieldIDIBOFCombo.AllowAddNew = false;
            this.fieldIDIBOFCombo.AllowGotoReferencedForm = true;
            this.fieldIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.fieldIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.fieldIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dfsSavedFieldEntityBindingSource, "FieldID", true));
            this.fieldIDIBOFCombo.DataSource = dfsFieldOfOueryLstObjBindingSource;
            this.fieldIDIBOFCombo.DisplayMember = "FieldTitle";
            this.fieldIDIBOFCombo.DynamicBindingSource = true;
            this.fieldIDIBOFCombo.GridFormatName = "fieldIDIBOFCombo";
            this.fieldIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fieldIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.fieldIDIBOFCombo.Location = new System.Drawing.Point(109, 16);
            this.lockProvider.SetLockType(this.fieldIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.fieldIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.fieldIDIBOFCombo.Name = "fieldIDIBOFCombo";
            this.fieldIDIBOFCombo.NotInListAllowed = false;
            this.fieldIDIBOFCombo.ReadOnly = true;
            this.fieldIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.fieldIDIBOFCombo.ReloadDataFromDatabase = true;
            this.fieldIDIBOFCombo.SelectedObject = null;
            this.fieldIDIBOFCombo.SelectionLength = 0;
            this.fieldIDIBOFCombo.SelectionStart = 0;
            this.fieldIDIBOFCombo.SingleMode = false;
            this.fieldIDIBOFCombo.Size = new System.Drawing.Size(298, 20);
            this.fieldIDIBOFCombo.TabIndex = 11;
            this.fieldIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.fieldIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // dfsFieldOfOueryLstObjBindingSource
            // 
            this.dfsFieldOfOueryLstObjBindingSource.DataMember = "DfsFieldOfOueryLstObj";
            this.dfsFieldOfOueryLstObjBindingSource.DataSource = this.dfsSavedFieldEntityBindingSource;
            // 
            // SavedFieldForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(642, 223);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Single;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "SavedFieldForm";
            this.SecurityButtonVisible = true;
            this.Text = "DfsSavedFieldForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsSavedFieldEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsFieldOfOueryLstObjBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
    }
}
