namespace BrivoNor.BelmeVioCore.UI.Forms.Rights
{
    partial class CfgGroupTableDefinitionForm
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgGroupTableDefinitionForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.coreCfgTableDefinitionIDLabel = new System.Windows.Forms.Label();
            this.isChangeAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.CfgGroupCfgTableDefinitionEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.isDeleteAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.isNewAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.isReadAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.coreCfgTableDefinitionIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.cfgGroupIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            System.Windows.Forms.Label cfgGroupIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CfgGroupCfgTableDefinitionEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lockProvider
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.Size = new System.Drawing.Size(592, 67);
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(cfgGroupIDLabel);
            this.editPanel.Controls.Add(this.cfgGroupIDIBOFCombo);
            this.editPanel.Controls.Add(this.isDeleteAllowedCheckBox);
            this.editPanel.Controls.Add(this.isChangeAllowedCheckBox);
            this.editPanel.Controls.Add(this.label1);
            this.editPanel.Controls.Add(this.coreCfgTableDefinitionIDIBOFCombo);
            this.editPanel.Controls.Add(this.isNewAllowedCheckBox);
            this.editPanel.Controls.Add(this.coreCfgTableDefinitionIDLabel);
            this.editPanel.Controls.Add(this.isReadAllowedCheckBox);
            this.editPanel.Location = new System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(592, 156);
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Location = new System.Drawing.Point(196, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance8;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn6});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance1;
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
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
            // 
            // coreCfgTableDefinitionIDLabel
            // 
            this.coreCfgTableDefinitionIDLabel.AutoSize = true;
            this.coreCfgTableDefinitionIDLabel.Location = new System.Drawing.Point(8, 45);
            this.lockProvider.SetLockType(this.coreCfgTableDefinitionIDLabel, BrivoNor.UIFramework.LockType.Default);
            this.coreCfgTableDefinitionIDLabel.Name = "coreCfgTableDefinitionIDLabel";
            this.coreCfgTableDefinitionIDLabel.Size = new System.Drawing.Size(36, 13);
            this.coreCfgTableDefinitionIDLabel.TabIndex = 21;
            this.coreCfgTableDefinitionIDLabel.Text = "Entity:";
            // 
            // isChangeAllowedCheckBox
            // 
            this.isChangeAllowedCheckBox.AutoSize = true;
            this.isChangeAllowedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CfgGroupCfgTableDefinitionEntityBindingSource, "IsChangeAllowed", true));
            this.isChangeAllowedCheckBox.Location = new System.Drawing.Point(262, 117);
            this.lockProvider.SetLockType(this.isChangeAllowedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isChangeAllowedCheckBox.Name = "isChangeAllowedCheckBox";
            this.isChangeAllowedCheckBox.Size = new System.Drawing.Size(67, 17);
            this.isChangeAllowedCheckBox.TabIndex = 29;
            this.isChangeAllowedCheckBox.Text = "Editieren";
            // 
            // CfgGroupCfgTableDefinitionEntityBindingSource
            // 
            this.CfgGroupCfgTableDefinitionEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgTableDefinitionEntity);
            // 
            // isDeleteAllowedCheckBox
            // 
            this.isDeleteAllowedCheckBox.AutoSize = true;
            this.isDeleteAllowedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CfgGroupCfgTableDefinitionEntityBindingSource, "IsDeleteAllowed", true));
            this.isDeleteAllowedCheckBox.Location = new System.Drawing.Point(361, 117);
            this.lockProvider.SetLockType(this.isDeleteAllowedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isDeleteAllowedCheckBox.Name = "isDeleteAllowedCheckBox";
            this.isDeleteAllowedCheckBox.Size = new System.Drawing.Size(67, 17);
            this.isDeleteAllowedCheckBox.TabIndex = 28;
            this.isDeleteAllowedCheckBox.Text = "Löschen";
            // 
            // isNewAllowedCheckBox
            // 
            this.isNewAllowedCheckBox.AutoSize = true;
            this.isNewAllowedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CfgGroupCfgTableDefinitionEntityBindingSource, "IsNewAllowed", true));
            this.isNewAllowedCheckBox.Location = new System.Drawing.Point(163, 117);
            this.lockProvider.SetLockType(this.isNewAllowedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isNewAllowedCheckBox.Name = "isNewAllowedCheckBox";
            this.isNewAllowedCheckBox.Size = new System.Drawing.Size(67, 17);
            this.isNewAllowedCheckBox.TabIndex = 27;
            this.isNewAllowedCheckBox.Text = "Erfassen";
            // 
            // isReadAllowedCheckBox
            // 
            this.isReadAllowedCheckBox.AutoSize = true;
            this.isReadAllowedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CfgGroupCfgTableDefinitionEntityBindingSource, "IsReadAllowed", true));
            this.isReadAllowedCheckBox.Location = new System.Drawing.Point(73, 117);
            this.lockProvider.SetLockType(this.isReadAllowedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isReadAllowedCheckBox.Name = "isReadAllowedCheckBox";
            this.isReadAllowedCheckBox.Size = new System.Drawing.Size(55, 17);
            this.isReadAllowedCheckBox.TabIndex = 26;
            this.isReadAllowedCheckBox.Text = "Lesen";
            // 
            // coreCfgTableDefinitionIDIBOFCombo
            // 
            this.coreCfgTableDefinitionIDIBOFCombo.AllowAddNew = false;
            this.coreCfgTableDefinitionIDIBOFCombo.AllowGotoReferencedForm = true;
            this.coreCfgTableDefinitionIDIBOFCombo.AllowWritingInTextBox = false;
            this.coreCfgTableDefinitionIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.coreCfgTableDefinitionIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.coreCfgTableDefinitionIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.CfgGroupCfgTableDefinitionEntityBindingSource, "CfgTableDefinitionID", true));
            this.coreCfgTableDefinitionIDIBOFCombo.DataSource = null;
            this.coreCfgTableDefinitionIDIBOFCombo.DisplayMember = "Title";
            this.coreCfgTableDefinitionIDIBOFCombo.DynamicBindingSource = false;
            this.coreCfgTableDefinitionIDIBOFCombo.GridFormatName = "";
            this.coreCfgTableDefinitionIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.coreCfgTableDefinitionIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.coreCfgTableDefinitionIDIBOFCombo.Location = new System.Drawing.Point(73, 42);
            this.lockProvider.SetLockType(this.coreCfgTableDefinitionIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.coreCfgTableDefinitionIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.coreCfgTableDefinitionIDIBOFCombo.Name = "coreCfgTableDefinitionIDIBOFCombo";
            this.coreCfgTableDefinitionIDIBOFCombo.NotInListAllowed = false;
            this.coreCfgTableDefinitionIDIBOFCombo.ReadOnly = true;
            this.coreCfgTableDefinitionIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.coreCfgTableDefinitionIDIBOFCombo.ReloadDataFromDatabase = true;
            this.coreCfgTableDefinitionIDIBOFCombo.SelectedObject = null;
            this.coreCfgTableDefinitionIDIBOFCombo.SelectionLength = 0;
            this.coreCfgTableDefinitionIDIBOFCombo.SelectionStart = 0;
            this.coreCfgTableDefinitionIDIBOFCombo.SingleMode = false;
            this.coreCfgTableDefinitionIDIBOFCombo.Size = new System.Drawing.Size(507, 20);
            this.coreCfgTableDefinitionIDIBOFCombo.TabIndex = 28;
            this.coreCfgTableDefinitionIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.coreCfgTableDefinitionIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(70, 85);
            this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.Default);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Rechte";
            // 
            // cfgGroupIDIBOFCombo
            // 
            this.cfgGroupIDIBOFCombo.AllowAddNew = false;
            this.cfgGroupIDIBOFCombo.AllowGotoReferencedForm = true;
            this.cfgGroupIDIBOFCombo.AllowWritingInTextBox = false;
            this.cfgGroupIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.cfgGroupIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.cfgGroupIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.CfgGroupCfgTableDefinitionEntityBindingSource, "CfgGroupID", true));
            this.cfgGroupIDIBOFCombo.DataSource = null;
            this.cfgGroupIDIBOFCombo.DisplayMember = "Name";
            this.cfgGroupIDIBOFCombo.DynamicBindingSource = false;
            this.cfgGroupIDIBOFCombo.GridFormatName = "";
            this.cfgGroupIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cfgGroupIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.cfgGroupIDIBOFCombo.Location = new System.Drawing.Point(73, 16);
            this.lockProvider.SetLockType(this.cfgGroupIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.cfgGroupIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.cfgGroupIDIBOFCombo.Name = "cfgGroupIDIBOFCombo";
            this.cfgGroupIDIBOFCombo.NotInListAllowed = false;
            this.cfgGroupIDIBOFCombo.ReadOnly = true;
            this.cfgGroupIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.cfgGroupIDIBOFCombo.ReloadDataFromDatabase = true;
            this.cfgGroupIDIBOFCombo.SelectedObject = null;
            this.cfgGroupIDIBOFCombo.SelectionLength = 0;
            this.cfgGroupIDIBOFCombo.SelectionStart = 0;
            this.cfgGroupIDIBOFCombo.SingleMode = false;
            this.cfgGroupIDIBOFCombo.Size = new System.Drawing.Size(507, 20);
            this.cfgGroupIDIBOFCombo.TabIndex = 30;
            this.cfgGroupIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.cfgGroupIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // cfgGroupIDLabel
            // 
            cfgGroupIDLabel.AutoSize = true;
            cfgGroupIDLabel.Location = new System.Drawing.Point(8, 16);
            this.lockProvider.SetLockType(cfgGroupIDLabel, BrivoNor.UIFramework.LockType.Default);
            cfgGroupIDLabel.Name = "cfgGroupIDLabel";
            cfgGroupIDLabel.Size = new System.Drawing.Size(45, 13);
            cfgGroupIDLabel.TabIndex = 29;
            cfgGroupIDLabel.Text = "Gruppe:";
            // 
            // CfgGroupTableDefinitionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(592, 223);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Full;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "CfgGroupTableDefinitionForm";
            this.SecurityButtonVisible = true;
            this.Text = "CfgGroupTableDefinitionForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CfgGroupCfgTableDefinitionEntityBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.CheckBox isChangeAllowedCheckBox;
        private System.Windows.Forms.BindingSource CfgGroupCfgTableDefinitionEntityBindingSource;
        private System.Windows.Forms.CheckBox isDeleteAllowedCheckBox;
        private System.Windows.Forms.CheckBox isNewAllowedCheckBox;
        private System.Windows.Forms.CheckBox isReadAllowedCheckBox;
        private BrivoNor.Win.IBOFListControls.IBOFCombo coreCfgTableDefinitionIDIBOFCombo;
        private System.Windows.Forms.Label coreCfgTableDefinitionIDLabel;
        private System.Windows.Forms.Label label1;
        private BrivoNor.Win.IBOFListControls.IBOFCombo cfgGroupIDIBOFCombo;
    }
}
