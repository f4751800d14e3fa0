using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.UIFramework;

namespace BrivoNor.BelmeVioCore.DFS.UI.Forms
{
    partial class DataTypeForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTypeForm));
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.dfsDataTypeEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel2 = new System.Windows.Forms.Label();
            this.dfsAllowedOperatorForDatatypeLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataBoundCheckedListBox1 = new BrivoNor.Win.IBOFListControlsInfragistics.DataBoundCheckedListBox();
            this.controlPropertyBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.dfsControlPropertyLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataBoundControlPropertyTextBox = new System.Windows.Forms.TextBox();
            this.controlClassNameTextBox = new System.Windows.Forms.TextBox();
            this.isPrimitiveCheckBox = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label controlClassNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dataBoundControlPropertyLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nameLabel1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsDataTypeEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsAllowedOperatorForDatatypeLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsControlPropertyLstObjBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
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
            this.editPanel.Controls.Add(this.controlPropertyBelmeVioEditBasicDataPopupControl);
            this.editPanel.Controls.Add(label2);
            this.editPanel.Controls.Add(this.dataBoundControlPropertyTextBox);
            this.editPanel.Controls.Add(dataBoundControlPropertyLabel);
            this.editPanel.Controls.Add(this.dataBoundCheckedListBox1);
            this.editPanel.Controls.Add(this.controlClassNameTextBox);
            this.editPanel.Controls.Add(controlClassNameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.editPanel.Controls.Add(nameLabel1);
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.isPrimitiveCheckBox);
            this.editPanel.Controls.Add(this.nameLabel2);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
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
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance15;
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
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance21;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance4;
            appearance1.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance1;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance25;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            // 
            // dfsDataTypeEntityBindingSource
            // 
            this.dfsDataTypeEntityBindingSource.AllowNew = true;
            this.dfsDataTypeEntityBindingSource.DataSource = typeof(BrivoNor.DynamicFilterSearch.BL.Entities.DataTypeEntity);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsDataTypeEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(76, 18);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(554, 20);
            this.nameTextBox.TabIndex = 0;
            // 
            // nameLabel2
            // 
            this.nameLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nameLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsDataTypeEntityBindingSource, "DotNetType.Name", true));
            this.nameLabel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nameLabel2.Location = new System.Drawing.Point(246, 44);
            this.lockProvider.SetLockType(this.nameLabel2, BrivoNor.UIFramework.LockType.Default);
            this.nameLabel2.Name = "nameLabel2";
            this.nameLabel2.Size = new System.Drawing.Size(384, 23);
            this.nameLabel2.TabIndex = 11;
            this.nameLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dfsAllowedOperatorForDatatypeLstObjBindingSource
            // 
            this.dfsAllowedOperatorForDatatypeLstObjBindingSource.DataMember = "AllowedOperatorForDatatypeLstObj";
            this.dfsAllowedOperatorForDatatypeLstObjBindingSource.DataSource = this.dfsDataTypeEntityBindingSource;
            // 
            // dataBoundCheckedListBox1
            // 
            this.dataBoundCheckedListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataBoundCheckedListBox1.DataSource = this.dfsAllowedOperatorForDatatypeLstObjBindingSource;
            this.dataBoundCheckedListBox1.DbEnvironment = null;
            this.dataBoundCheckedListBox1.ListBindingSource = null;
            this.dataBoundCheckedListBox1.ListSourceDisplayMember = "Name";
            this.dataBoundCheckedListBox1.Location = new System.Drawing.Point(448, 163);
            this.lockProvider.SetLockType(this.dataBoundCheckedListBox1, BrivoNor.UIFramework.LockType.Default);
            this.dataBoundCheckedListBox1.Name = "dataBoundCheckedListBox1";
            this.dataBoundCheckedListBox1.ShownObject = "OperatorObj";
            this.dataBoundCheckedListBox1.Size = new System.Drawing.Size(182, 379);
            this.dataBoundCheckedListBox1.TabIndex = 12;
            // 
            // controlPropertyBelmeVioEditBasicDataPopupControl
            // 
            this.controlPropertyBelmeVioEditBasicDataPopupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPropertyBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.controlPropertyBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
            this.controlPropertyBelmeVioEditBasicDataPopupControl.HeaderCaption = "Displaycontrol properties";
            this.controlPropertyBelmeVioEditBasicDataPopupControl.LstBindingSource = this.dfsControlPropertyLstObjBindingSource;
            this.controlPropertyBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(11, 147);
            this.lockProvider.SetLockType(this.controlPropertyBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default);
            this.controlPropertyBelmeVioEditBasicDataPopupControl.Name = "controlPropertyBelmeVioEditBasicDataPopupControl";
            this.controlPropertyBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.controlPropertyBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(418, 395);
            this.controlPropertyBelmeVioEditBasicDataPopupControl.TabIndex = 14;
            this.controlPropertyBelmeVioEditBasicDataPopupControl.Tag = true;
            // 
            // dfsControlPropertyLstObjBindingSource
            // 
            this.dfsControlPropertyLstObjBindingSource.DataMember = "ControlPropertyLstObj";
            this.dfsControlPropertyLstObjBindingSource.DataSource = this.dfsDataTypeEntityBindingSource;
            // 
            // dataBoundControlPropertyTextBox
            // 
            this.dataBoundControlPropertyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataBoundControlPropertyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsDataTypeEntityBindingSource, "DataBoundControlProperty", true));
            this.dataBoundControlPropertyTextBox.Location = new System.Drawing.Point(180, 110);
            this.lockProvider.SetLockType(this.dataBoundControlPropertyTextBox, BrivoNor.UIFramework.LockType.Default);
            this.dataBoundControlPropertyTextBox.Name = "dataBoundControlPropertyTextBox";
            this.dataBoundControlPropertyTextBox.ReadOnly = true;
            this.dataBoundControlPropertyTextBox.Size = new System.Drawing.Size(450, 20);
            this.dataBoundControlPropertyTextBox.TabIndex = 1;
            // 
            // controlClassNameTextBox
            // 
            this.controlClassNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlClassNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dfsDataTypeEntityBindingSource, "ControlClassName", true));
            this.controlClassNameTextBox.Location = new System.Drawing.Point(180, 84);
            this.lockProvider.SetLockType(this.controlClassNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.controlClassNameTextBox.Name = "controlClassNameTextBox";
            this.controlClassNameTextBox.ReadOnly = true;
            this.controlClassNameTextBox.Size = new System.Drawing.Size(450, 20);
            this.controlClassNameTextBox.TabIndex = 0;
            // 
            // isPrimitiveCheckBox
            // 
            this.isPrimitiveCheckBox.AutoSize = true;
            this.isPrimitiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.dfsDataTypeEntityBindingSource, "IsPrimitive", true));
            this.isPrimitiveCheckBox.Location = new System.Drawing.Point(11, 48);
            this.lockProvider.SetLockType(this.isPrimitiveCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isPrimitiveCheckBox.Name = "isPrimitiveCheckBox";
            this.isPrimitiveCheckBox.Size = new System.Drawing.Size(76, 17);
            this.isPrimitiveCheckBox.TabIndex = 1;
            this.isPrimitiveCheckBox.Text = "Is Primitive";
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(534, 147);
            this.lockProvider.SetLockType(label2, BrivoNor.UIFramework.LockType.Default);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(96, 13);
            label2.TabIndex = 13;
            label2.Text = "Allowed Operators:";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(8, 21);
            this.lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(38, 13);
            nameLabel.TabIndex = 0;
            nameLabel.Text = "Name:";
            // 
            // controlClassNameLabel
            // 
            controlClassNameLabel.AutoSize = true;
            controlClassNameLabel.Location = new System.Drawing.Point(8, 87);
            this.lockProvider.SetLockType(controlClassNameLabel, BrivoNor.UIFramework.LockType.Default);
            controlClassNameLabel.Name = "controlClassNameLabel";
            controlClassNameLabel.Size = new System.Drawing.Size(131, 13);
            controlClassNameLabel.TabIndex = 4;
            controlClassNameLabel.Text = "DisplayControl Classname:";
            // 
            // dataBoundControlPropertyLabel
            // 
            dataBoundControlPropertyLabel.AutoSize = true;
            dataBoundControlPropertyLabel.Location = new System.Drawing.Point(8, 113);
            this.lockProvider.SetLockType(dataBoundControlPropertyLabel, BrivoNor.UIFramework.LockType.Default);
            dataBoundControlPropertyLabel.Name = "dataBoundControlPropertyLabel";
            dataBoundControlPropertyLabel.Size = new System.Drawing.Size(150, 13);
            dataBoundControlPropertyLabel.TabIndex = 6;
            dataBoundControlPropertyLabel.Text = "DataboundProperty of Control:";
            // 
            // nameLabel1
            // 
            nameLabel1.AutoSize = true;
            nameLabel1.Location = new System.Drawing.Point(164, 48);
            this.lockProvider.SetLockType(nameLabel1, BrivoNor.UIFramework.LockType.Default);
            nameLabel1.Name = "nameLabel1";
            nameLabel1.Size = new System.Drawing.Size(76, 13);
            nameLabel1.TabIndex = 10;
            nameLabel1.Text = ".Net Datatype:";
            // 
            // DataTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 621);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "DataTypeForm";
            this.SecurityButtonVisible = true;
            this.Text = "DataTypeForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsDataTypeEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsAllowedOperatorForDatatypeLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfsControlPropertyLstObjBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.BindingSource dfsDataTypeEntityBindingSource;
        private System.Windows.Forms.Label nameLabel2;
        private System.Windows.Forms.TextBox dataBoundControlPropertyTextBox;
        private System.Windows.Forms.TextBox controlClassNameTextBox;
        private System.Windows.Forms.CheckBox isPrimitiveCheckBox;
        private BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl controlPropertyBelmeVioEditBasicDataPopupControl;
        private System.Windows.Forms.BindingSource dfsControlPropertyLstObjBindingSource;
        private System.Windows.Forms.BindingSource dfsAllowedOperatorForDatatypeLstObjBindingSource;
        private BrivoNor.Win.IBOFListControlsInfragistics.DataBoundCheckedListBox dataBoundCheckedListBox1;
    }
}
