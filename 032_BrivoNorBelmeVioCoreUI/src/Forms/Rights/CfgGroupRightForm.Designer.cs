namespace BrivoNor.BelmeVioCore.UI.Forms.Rights
{
    partial class CfgGroupRightForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgGroupRightForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.cfgGroupRightEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.isChangeAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.isDeleteAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.isExecuteAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.isNewAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.isReadAllowedCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cfgRightIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            System.Windows.Forms.Label cfgRightIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgGroupRightEntityBindingSource)).BeginInit();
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
            this.toolbarPanel.Size = new System.Drawing.Size(492, 67);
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
            this.editPanel.Controls.Add(cfgRightIDLabel);
            this.editPanel.Controls.Add(this.cfgRightIDIBOFCombo);
            this.editPanel.Controls.Add(this.label1);
            this.editPanel.Controls.Add(this.isReadAllowedCheckBox);
            this.editPanel.Controls.Add(this.isNewAllowedCheckBox);
            this.editPanel.Controls.Add(this.isExecuteAllowedCheckBox);
            this.editPanel.Controls.Add(this.isDeleteAllowedCheckBox);
            this.editPanel.Controls.Add(this.isChangeAllowedCheckBox);
            this.editPanel.Location = new System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(492, 162);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Location = new System.Drawing.Point(30, 54);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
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
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance5;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            // 
            // cfgGroupRightEntityBindingSource
            // 
            this.cfgGroupRightEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupRightEntity);
            // 
            // isChangeAllowedCheckBox
            // 
            this.isChangeAllowedCheckBox.AutoSize = true;
            this.isChangeAllowedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgGroupRightEntityBindingSource, "IsChangeAllowed", true));
            this.isChangeAllowedCheckBox.Location = new System.Drawing.Point(244, 125);
            this.lockProvider.SetLockType(this.isChangeAllowedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isChangeAllowedCheckBox.Name = "isChangeAllowedCheckBox";
            this.isChangeAllowedCheckBox.Size = new System.Drawing.Size(60, 17);
            this.isChangeAllowedCheckBox.TabIndex = 1;
            this.isChangeAllowedCheckBox.Text = "Ändern";
            this.isChangeAllowedCheckBox.UseVisualStyleBackColor = true;
            // 
            // isDeleteAllowedCheckBox
            // 
            this.isDeleteAllowedCheckBox.AutoSize = true;
            this.isDeleteAllowedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgGroupRightEntityBindingSource, "IsDeleteAllowed", true));
            this.isDeleteAllowedCheckBox.Location = new System.Drawing.Point(326, 125);
            this.lockProvider.SetLockType(this.isDeleteAllowedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isDeleteAllowedCheckBox.Name = "isDeleteAllowedCheckBox";
            this.isDeleteAllowedCheckBox.Size = new System.Drawing.Size(67, 17);
            this.isDeleteAllowedCheckBox.TabIndex = 3;
            this.isDeleteAllowedCheckBox.Text = "Löschen";
            this.isDeleteAllowedCheckBox.UseVisualStyleBackColor = true;
            // 
            // isExecuteAllowedCheckBox
            // 
            this.isExecuteAllowedCheckBox.AutoSize = true;
            this.isExecuteAllowedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgGroupRightEntityBindingSource, "IsExecuteAllowed", true));
            this.isExecuteAllowedCheckBox.Location = new System.Drawing.Point(77, 93);
            this.lockProvider.SetLockType(this.isExecuteAllowedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isExecuteAllowedCheckBox.Name = "isExecuteAllowedCheckBox";
            this.isExecuteAllowedCheckBox.Size = new System.Drawing.Size(74, 17);
            this.isExecuteAllowedCheckBox.TabIndex = 5;
            this.isExecuteAllowedCheckBox.Text = "Ausführen";
            this.isExecuteAllowedCheckBox.UseVisualStyleBackColor = true;
            // 
            // isNewAllowedCheckBox
            // 
            this.isNewAllowedCheckBox.AutoSize = true;
            this.isNewAllowedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgGroupRightEntityBindingSource, "IsNewAllowed", true));
            this.isNewAllowedCheckBox.Location = new System.Drawing.Point(77, 125);
            this.lockProvider.SetLockType(this.isNewAllowedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isNewAllowedCheckBox.Name = "isNewAllowedCheckBox";
            this.isNewAllowedCheckBox.Size = new System.Drawing.Size(46, 17);
            this.isNewAllowedCheckBox.TabIndex = 7;
            this.isNewAllowedCheckBox.Text = "Neu";
            this.isNewAllowedCheckBox.UseVisualStyleBackColor = true;
            // 
            // isReadAllowedCheckBox
            // 
            this.isReadAllowedCheckBox.AutoSize = true;
            this.isReadAllowedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgGroupRightEntityBindingSource, "IsReadAllowed", true));
            this.isReadAllowedCheckBox.Location = new System.Drawing.Point(166, 125);
            this.lockProvider.SetLockType(this.isReadAllowedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isReadAllowedCheckBox.Name = "isReadAllowedCheckBox";
            this.isReadAllowedCheckBox.Size = new System.Drawing.Size(55, 17);
            this.isReadAllowedCheckBox.TabIndex = 9;
            this.isReadAllowedCheckBox.Text = "Lesen";
            this.isReadAllowedCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.Default);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Rechte";
            // 
            // cfgRightIDLabel
            // 
            cfgRightIDLabel.AutoSize = true;
            cfgRightIDLabel.Location = new System.Drawing.Point(12, 25);
            this.lockProvider.SetLockType(cfgRightIDLabel, BrivoNor.UIFramework.LockType.Default);
            cfgRightIDLabel.Name = "cfgRightIDLabel";
            cfgRightIDLabel.Size = new System.Drawing.Size(39, 13);
            cfgRightIDLabel.TabIndex = 30;
            cfgRightIDLabel.Text = "Recht:";
            // 
            // cfgRightIDIBOFCombo
            // 
            this.cfgRightIDIBOFCombo.AllowAddNew = true;
            this.cfgRightIDIBOFCombo.AllowGotoReferencedForm = true;
            this.cfgRightIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.cfgRightIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.cfgRightIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.cfgGroupRightEntityBindingSource, "CfgRightID", true));
            this.cfgRightIDIBOFCombo.DataSource = null;
            this.cfgRightIDIBOFCombo.DisplayMember = "Name";
            this.cfgRightIDIBOFCombo.DynamicBindingSource = false;
            this.cfgRightIDIBOFCombo.GridFormatName = "";
            this.cfgRightIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cfgRightIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.cfgRightIDIBOFCombo.Location = new System.Drawing.Point(77, 22);
            this.lockProvider.SetLockType(this.cfgRightIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.cfgRightIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.cfgRightIDIBOFCombo.Name = "cfgRightIDIBOFCombo";
            this.cfgRightIDIBOFCombo.NotInListAllowed = false;
            this.cfgRightIDIBOFCombo.ReadOnly = false;
            this.cfgRightIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.cfgRightIDIBOFCombo.ReloadDataFromDatabase = true;
            this.cfgRightIDIBOFCombo.SelectedObject = null;
            this.cfgRightIDIBOFCombo.SelectionLength = 0;
            this.cfgRightIDIBOFCombo.SelectionStart = 0;
            this.cfgRightIDIBOFCombo.SingleMode = false;
            this.cfgRightIDIBOFCombo.Size = new System.Drawing.Size(403, 20);
            this.cfgRightIDIBOFCombo.TabIndex = 31;
            this.cfgRightIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.cfgRightIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // CfgGroupRightForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(492, 229);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Single;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "CfgGroupRightForm";
            this.SecurityButtonVisible = true;
            this.Text = "CfgGroupRightForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgGroupRightEntityBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox isReadAllowedCheckBox;
        private System.Windows.Forms.BindingSource cfgGroupRightEntityBindingSource;
        private System.Windows.Forms.CheckBox isNewAllowedCheckBox;
        private System.Windows.Forms.CheckBox isExecuteAllowedCheckBox;
        private System.Windows.Forms.CheckBox isDeleteAllowedCheckBox;
        private System.Windows.Forms.CheckBox isChangeAllowedCheckBox;
        private System.Windows.Forms.Label label1;
        private BrivoNor.Win.IBOFListControls.IBOFCombo cfgRightIDIBOFCombo;
    }
}
