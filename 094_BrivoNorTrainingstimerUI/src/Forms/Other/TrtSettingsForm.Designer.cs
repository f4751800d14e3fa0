namespace BrivoNor.Trainingstimer.UI.Forms.Other
{
    partial class TrtSettingsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrtSettingsForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.settingsTextBox = new System.Windows.Forms.TextBox();
            this.settingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBelmeVioUltraGrid)).BeginInit();
            this.captionPanel.SuspendLayout();
            this.toolBarPanel.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.editPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.lockProvider.SetLockType(this.headerPanel, BrivoNor.UIFramework.LockType.Default);
            this.headerPanel.Size = new System.Drawing.Size(589, 50);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // objectStateInfoLabel
            // 
            this.objectStateInfoLabel.Location = new System.Drawing.Point(230, 3);
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(272, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Size = new System.Drawing.Size(315, 15);
            // 
            // mainBelmeVioUltraGrid
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            appearance1.BorderColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.mainBelmeVioUltraGrid.DisplayLayout.Appearance = appearance1;
            this.mainBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mainBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            this.mainBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 1;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.mainBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mainBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.mainBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.Default);
            this.mainBelmeVioUltraGrid.Size = new System.Drawing.Size(304, 570);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // captionPanel
            // 
            this.lockProvider.SetLockType(this.captionPanel, BrivoNor.UIFramework.LockType.Default);
            this.captionPanel.Size = new System.Drawing.Size(272, 50);
            // 
            // toolBarPanel
            // 
            this.toolBarPanel.Location = new System.Drawing.Point(272, 0);
            this.lockProvider.SetLockType(this.toolBarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolBarPanel.Size = new System.Drawing.Size(317, 50);
            // 
            // mainSplitContainer
            // 
            this.lockProvider.SetLockType(this.mainSplitContainer, BrivoNor.UIFramework.LockType.Default);
            // 
            // mainSplitContainer.Panel1
            // 
            this.lockProvider.SetLockType(this.mainSplitContainer.Panel1, BrivoNor.UIFramework.LockType.Default);
            // 
            // mainSplitContainer.Panel2
            // 
            this.lockProvider.SetLockType(this.mainSplitContainer.Panel2, BrivoNor.UIFramework.LockType.Default);
            this.mainSplitContainer.SplitterDistance = 308;
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(this.settingsTextBox);
            this.editPanel.Controls.Add(this.comboBox1);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(589, 238);
            this.editPanel.Controls.SetChildIndex(this.comboBox1, 0);
            this.editPanel.Controls.SetChildIndex(this.settingsTextBox, 0);
            this.editPanel.Controls.SetChildIndex(this.mainSplitContainer, 0);
            // 
            // mainPanel
            // 
            this.lockProvider.SetLockType(this.mainPanel, BrivoNor.UIFramework.LockType.Default);
            this.mainPanel.Size = new System.Drawing.Size(589, 288);
            // 
            // buttonPanel
            // 
            this.lockProvider.SetLockType(this.buttonPanel, BrivoNor.UIFramework.LockType.Default);
            this.buttonPanel.Size = new System.Drawing.Size(317, 50);
            // 
            // newButton
            // 
            this.newButton.Location = new System.Drawing.Point(116, 5);
            this.lockProvider.SetLockType(this.newButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // copyButton
            // 
            this.copyButton.Location = new System.Drawing.Point(183, 5);
            this.lockProvider.SetLockType(this.copyButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // undoButton
            // 
            this.undoButton.Location = new System.Drawing.Point(190, 50);
            this.lockProvider.SetLockType(this.undoButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(250, 5);
            this.lockProvider.SetLockType(this.deleteButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(257, 50);
            this.lockProvider.SetLockType(this.cancelButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(123, 50);
            this.lockProvider.SetLockType(this.saveButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // newSplitPanel
            // 
            this.newSplitPanel.Location = new System.Drawing.Point(109, 6);
            this.lockProvider.SetLockType(this.newSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // deleteSplitPanel
            // 
            this.deleteSplitPanel.Location = new System.Drawing.Point(243, 6);
            this.lockProvider.SetLockType(this.deleteSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // copySplitPanel
            // 
            this.copySplitPanel.Location = new System.Drawing.Point(176, 6);
            this.lockProvider.SetLockType(this.copySplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // saveSplitPanel
            // 
            this.saveSplitPanel.Location = new System.Drawing.Point(116, 51);
            this.lockProvider.SetLockType(this.saveSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // undoSplitPanel
            // 
            this.undoSplitPanel.Location = new System.Drawing.Point(183, 51);
            this.lockProvider.SetLockType(this.undoSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // securitySplitPanel
            // 
            this.securitySplitPanel.Location = new System.Drawing.Point(42, 6);
            this.lockProvider.SetLockType(this.securitySplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // securityButton
            // 
            this.securityButton.Location = new System.Drawing.Point(49, 5);
            this.lockProvider.SetLockType(this.securityButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // saveAsTemplateSplitPanel
            // 
            this.saveAsTemplateSplitPanel.Location = new System.Drawing.Point(310, 6);
            this.lockProvider.SetLockType(this.saveAsTemplateSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // saveAsTemplateButton
            // 
            this.saveAsTemplateButton.Location = new System.Drawing.Point(56, 50);
            this.lockProvider.SetLockType(this.saveAsTemplateButton, BrivoNor.UIFramework.LockType.Default);
            // 
            // cancelSplitPanel
            // 
            this.cancelSplitPanel.Location = new System.Drawing.Point(250, 51);
            this.lockProvider.SetLockType(this.cancelSplitPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // mainErrorProvider
            // 
            this.mainErrorProvider.DataSource = this.cfgFormMappingEntityBindingSource;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(8, 17);
            this.lockProvider.SetLockType(this.comboBox1, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(334, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            // 
            // settingsTextBox
            // 
            this.settingsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsTextBox.Location = new System.Drawing.Point(8, 44);
            this.lockProvider.SetLockType(this.settingsTextBox, BrivoNor.UIFramework.LockType.Default);
            this.settingsTextBox.Multiline = true;
            this.settingsTextBox.Name = "settingsTextBox";
            this.settingsTextBox.Size = new System.Drawing.Size(572, 186);
            this.settingsTextBox.TabIndex = 1;
            // 
            // settingsBindingSource
            // 
            this.settingsBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Custom.Settings);
            // 
            // TrtSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 300);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Single;
            this.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "TrtSettingsForm";
            this.Text = "TrtSettings";
            this.Load += new System.EventHandler(this.TrtSettingsForm_Load);
            this.headerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBelmeVioUltraGrid)).EndInit();
            this.captionPanel.ResumeLayout(false);
            this.captionPanel.PerformLayout();
            this.toolBarPanel.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox settingsTextBox;
        private System.Windows.Forms.BindingSource settingsBindingSource;
    }
}
