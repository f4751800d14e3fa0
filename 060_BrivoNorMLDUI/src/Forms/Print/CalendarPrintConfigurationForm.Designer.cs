namespace BrivoNor.MLD.UI.Forms.Print
{
    partial class CalendarPrintConfigurationForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarPrintConfigurationForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.radioButtonPanel = new System.Windows.Forms.Panel();
            this.moduleStateUltraOptionSet = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.calendarPrintConfigurationObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printChooseUltraOptionSet = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.datesPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimeToDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dateTimeFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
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
            this.radioButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moduleStateUltraOptionSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarPrintConfigurationObjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printChooseUltraOptionSet)).BeginInit();
            this.datesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.lockProvider.SetLockType(this.headerPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // statusLabel
            // 
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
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
            this.lockProvider.SetLockType(this.mainBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.mainBelmeVioUltraGrid.Size = new System.Drawing.Size(96, 160);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // captionPanel
            // 
            this.lockProvider.SetLockType(this.captionPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // toolBarPanel
            // 
            this.lockProvider.SetLockType(this.toolBarPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // mainSplitContainer
            // 
            this.lockProvider.SetLockType(this.mainSplitContainer, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // mainSplitContainer.Panel1
            // 
            this.lockProvider.SetLockType(this.mainSplitContainer.Panel1, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // mainSplitContainer.Panel2
            // 
            this.lockProvider.SetLockType(this.mainSplitContainer.Panel2, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.mainSplitContainer.Size = new System.Drawing.Size(338, 168);
            this.mainSplitContainer.SplitterDistance = 100;
            // 
            // editPanel
            // 
            this.editPanel.AutoScroll = true;
            this.editPanel.Controls.Add(this.datesPanel);
            this.editPanel.Controls.Add(this.radioButtonPanel);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.editPanel.Controls.SetChildIndex(this.radioButtonPanel, 0);
            this.editPanel.Controls.SetChildIndex(this.datesPanel, 0);
            this.editPanel.Controls.SetChildIndex(this.mainSplitContainer, 0);
            // 
            // mainPanel
            // 
            this.lockProvider.SetLockType(this.mainPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // buttonPanel
            // 
            this.lockProvider.SetLockType(this.buttonPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // newButton
            // 
            this.newButton.Location = new System.Drawing.Point(33, 5);
            this.lockProvider.SetLockType(this.newButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // copyButton
            // 
            this.copyButton.Location = new System.Drawing.Point(33, 5);
            this.lockProvider.SetLockType(this.copyButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // undoButton
            // 
            this.undoButton.Location = new System.Drawing.Point(33, 5);
            this.lockProvider.SetLockType(this.undoButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(33, 5);
            this.lockProvider.SetLockType(this.deleteButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(40, 5);
            this.lockProvider.SetLockType(this.cancelButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(33, 5);
            this.lockProvider.SetLockType(this.saveButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // newSplitPanel
            // 
            this.newSplitPanel.Location = new System.Drawing.Point(26, 6);
            this.lockProvider.SetLockType(this.newSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // deleteSplitPanel
            // 
            this.deleteSplitPanel.Location = new System.Drawing.Point(26, 6);
            this.lockProvider.SetLockType(this.deleteSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // copySplitPanel
            // 
            this.copySplitPanel.Location = new System.Drawing.Point(26, 6);
            this.lockProvider.SetLockType(this.copySplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // saveSplitPanel
            // 
            this.saveSplitPanel.Location = new System.Drawing.Point(26, 6);
            this.lockProvider.SetLockType(this.saveSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // undoSplitPanel
            // 
            this.undoSplitPanel.Location = new System.Drawing.Point(26, 6);
            this.lockProvider.SetLockType(this.undoSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // securitySplitPanel
            // 
            this.lockProvider.SetLockType(this.securitySplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // securityButton
            // 
            this.lockProvider.SetLockType(this.securityButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // saveAsTemplateSplitPanel
            // 
            this.saveAsTemplateSplitPanel.Location = new System.Drawing.Point(26, 6);
            this.lockProvider.SetLockType(this.saveAsTemplateSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // saveAsTemplateButton
            // 
            this.saveAsTemplateButton.Location = new System.Drawing.Point(33, 5);
            this.lockProvider.SetLockType(this.saveAsTemplateButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // cancelSplitPanel
            // 
            this.cancelSplitPanel.Location = new System.Drawing.Point(33, 6);
            this.lockProvider.SetLockType(this.cancelSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // radioButtonPanel
            // 
            this.radioButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonPanel.Controls.Add(this.moduleStateUltraOptionSet);
            this.radioButtonPanel.Controls.Add(this.printChooseUltraOptionSet);
            this.radioButtonPanel.Location = new System.Drawing.Point(3, 7);
            this.lockProvider.SetLockType(this.radioButtonPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.radioButtonPanel.Name = "radioButtonPanel";
            this.radioButtonPanel.Size = new System.Drawing.Size(332, 74);
            this.radioButtonPanel.TabIndex = 23;
            // 
            // moduleStateUltraOptionSet
            // 
            appearance10.BackColorDisabled = System.Drawing.Color.Transparent;
            this.moduleStateUltraOptionSet.Appearance = appearance10;
            this.moduleStateUltraOptionSet.BackColor = System.Drawing.Color.Transparent;
            this.moduleStateUltraOptionSet.BackColorInternal = System.Drawing.Color.Transparent;
            this.moduleStateUltraOptionSet.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.moduleStateUltraOptionSet.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.calendarPrintConfigurationObjectBindingSource, "ModuleState", true));
            this.moduleStateUltraOptionSet.Enabled = false;
            this.moduleStateUltraOptionSet.ItemOrigin = new System.Drawing.Point(5, 0);
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = ((short)(1));
            valueListItem1.DisplayText = "Soll";
            valueListItem2.DataValue = ((short)(2));
            valueListItem2.DisplayText = "Ist";
            this.moduleStateUltraOptionSet.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.moduleStateUltraOptionSet.ItemSpacingHorizontal = 10;
            this.moduleStateUltraOptionSet.Location = new System.Drawing.Point(181, 47);
            this.lockProvider.SetLockType(this.moduleStateUltraOptionSet, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.moduleStateUltraOptionSet.Name = "moduleStateUltraOptionSet";
            this.moduleStateUltraOptionSet.Size = new System.Drawing.Size(94, 13);
            this.moduleStateUltraOptionSet.TabIndex = 1;
            // 
            // calendarPrintConfigurationObjectBindingSource
            // 
            this.calendarPrintConfigurationObjectBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Custom.Configuration.CalendarPrintConfigurationObject);
            this.calendarPrintConfigurationObjectBindingSource.CurrentItemChanged += new System.EventHandler(this.calendarPrintConfigurationObjectBindingSource_CurrentItemChanged);
            // 
            // printChooseUltraOptionSet
            // 
            this.printChooseUltraOptionSet.BackColor = System.Drawing.Color.Transparent;
            this.printChooseUltraOptionSet.BackColorInternal = System.Drawing.Color.Transparent;
            this.printChooseUltraOptionSet.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.printChooseUltraOptionSet.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.calendarPrintConfigurationObjectBindingSource, "PrintChoose", true));
            this.printChooseUltraOptionSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printChooseUltraOptionSet.ItemOrigin = new System.Drawing.Point(10, 5);
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem3.DataValue = ((short)(0));
            valueListItem3.DisplayText = "Kalender drucken (aktuelles Zeitfenster)";
            valueListItem4.DataValue = ((short)(1));
            valueListItem4.DisplayText = "Analyse drucken (aktuelles Zeitfenster)";
            valueListItem5.DataValue = ((short)(2));
            valueListItem5.DisplayText = "Trainingseinheiten - Liste";
            this.printChooseUltraOptionSet.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.printChooseUltraOptionSet.ItemSpacingVertical = 5;
            this.printChooseUltraOptionSet.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.printChooseUltraOptionSet, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.printChooseUltraOptionSet.Name = "printChooseUltraOptionSet";
            this.printChooseUltraOptionSet.Size = new System.Drawing.Size(332, 74);
            this.printChooseUltraOptionSet.TabIndex = 0;
            // 
            // datesPanel
            // 
            this.datesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.datesPanel.Controls.Add(this.label2);
            this.datesPanel.Controls.Add(this.label1);
            this.datesPanel.Controls.Add(this.dateTimeToDateTimePicker);
            this.datesPanel.Controls.Add(this.dateTimeFromDateTimePicker);
            this.datesPanel.Location = new System.Drawing.Point(3, 80);
            this.lockProvider.SetLockType(this.datesPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.datesPanel.Name = "datesPanel";
            this.datesPanel.Size = new System.Drawing.Size(332, 30);
            this.datesPanel.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(143, 6);
            this.lockProvider.SetLockType(this.label2, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "bis";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 6);
            this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "von";
            // 
            // dateTimeToDateTimePicker
            // 
            this.dateTimeToDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.calendarPrintConfigurationObjectBindingSource, "DateTimeTo", true));
            this.dateTimeToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeToDateTimePicker.Location = new System.Drawing.Point(166, 3);
            this.lockProvider.SetLockType(this.dateTimeToDateTimePicker, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.dateTimeToDateTimePicker.Name = "dateTimeToDateTimePicker";
            this.dateTimeToDateTimePicker.Size = new System.Drawing.Size(86, 20);
            this.dateTimeToDateTimePicker.TabIndex = 1;
            // 
            // dateTimeFromDateTimePicker
            // 
            this.dateTimeFromDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.calendarPrintConfigurationObjectBindingSource, "DateTimeFrom", true));
            this.dateTimeFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeFromDateTimePicker.Location = new System.Drawing.Point(51, 3);
            this.lockProvider.SetLockType(this.dateTimeFromDateTimePicker, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.dateTimeFromDateTimePicker.Name = "dateTimeFromDateTimePicker";
            this.dateTimeFromDateTimePicker.Size = new System.Drawing.Size(86, 20);
            this.dateTimeFromDateTimePicker.TabIndex = 0;
            // 
            // CalendarPrintConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(350, 230);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.Name = "CalendarPrintConfigurationForm";
            this.Text = "CalendarPrintConfigurationForm";
            this.headerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBelmeVioUltraGrid)).EndInit();
            this.captionPanel.ResumeLayout(false);
            this.captionPanel.PerformLayout();
            this.toolBarPanel.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.editPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).EndInit();
            this.radioButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.moduleStateUltraOptionSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarPrintConfigurationObjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printChooseUltraOptionSet)).EndInit();
            this.datesPanel.ResumeLayout(false);
            this.datesPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel radioButtonPanel;
        private System.Windows.Forms.Panel datesPanel;
        private System.Windows.Forms.DateTimePicker dateTimeToDateTimePicker;
        private System.Windows.Forms.BindingSource calendarPrintConfigurationObjectBindingSource;
        private System.Windows.Forms.DateTimePicker dateTimeFromDateTimePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet printChooseUltraOptionSet;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet moduleStateUltraOptionSet;
    }
}
