namespace BrivoNor.BelmeVioCore.UI.Forms.GridFormatter
{
    partial class GFBandLayoutStorageSortedColumnForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GFBandLayoutStorageSortedColumnForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.gFBandLayoutStorageSortedColumnEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.descendingCheckBox = new System.Windows.Forms.CheckBox();
            this.isGroupedCheckBox = new System.Windows.Forms.CheckBox();
            this.sequenceNumberTextBox = new System.Windows.Forms.TextBox();
            this.gFColumnIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.availableGFColumnLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label sequenceNumberLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label gFColumnIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gFBandLayoutStorageSortedColumnEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableGFColumnLstObjBindingSource)).BeginInit();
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
            this.toolbarPanel.Size = new System.Drawing.Size(514, 67);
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
            this.editPanel.Controls.Add(sequenceNumberLabel);
            this.editPanel.Controls.Add(this.sequenceNumberTextBox);
            this.editPanel.Controls.Add(this.isGroupedCheckBox);
            this.editPanel.Controls.Add(this.descendingCheckBox);
            this.editPanel.Location = new System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(514, 156);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(52, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            // 
            // sequenceNumberLabel
            // 
            sequenceNumberLabel.AutoSize = true;
            sequenceNumberLabel.Location = new System.Drawing.Point(16, 39);
            this.lockProvider.SetLockType(sequenceNumberLabel, BrivoNor.UIFramework.LockType.Default);
            sequenceNumberLabel.Name = "sequenceNumberLabel";
            sequenceNumberLabel.Size = new System.Drawing.Size(99, 13);
            sequenceNumberLabel.TabIndex = 4;
            sequenceNumberLabel.Text = "Sequence Number:";
            // 
            // gFColumnIDLabel
            // 
            gFColumnIDLabel.AutoSize = true;
            gFColumnIDLabel.Location = new System.Drawing.Point(16, 13);
            this.lockProvider.SetLockType(gFColumnIDLabel, BrivoNor.UIFramework.LockType.Default);
            gFColumnIDLabel.Name = "gFColumnIDLabel";
            gFColumnIDLabel.Size = new System.Drawing.Size(45, 13);
            gFColumnIDLabel.TabIndex = 6;
            gFColumnIDLabel.Text = "Column:";
            // 
            // gFBandLayoutStorageSortedColumnEntityBindingSource
            // 
            this.gFBandLayoutStorageSortedColumnEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFBandLayoutStorageSortedColumnEntity);
            // 
            // descendingCheckBox
            // 
            this.descendingCheckBox.AutoSize = true;
            this.descendingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.gFBandLayoutStorageSortedColumnEntityBindingSource, "Descending", true));
            this.descendingCheckBox.Location = new System.Drawing.Point(19, 80);
            this.lockProvider.SetLockType(this.descendingCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.descendingCheckBox.Name = "descendingCheckBox";
            this.descendingCheckBox.Size = new System.Drawing.Size(83, 17);
            this.descendingCheckBox.TabIndex = 1;
            this.descendingCheckBox.Text = "Descending";
            // 
            // isGroupedCheckBox
            // 
            this.isGroupedCheckBox.AutoSize = true;
            this.isGroupedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.gFBandLayoutStorageSortedColumnEntityBindingSource, "IsGrouped", true));
            this.isGroupedCheckBox.Location = new System.Drawing.Point(138, 80);
            this.lockProvider.SetLockType(this.isGroupedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isGroupedCheckBox.Name = "isGroupedCheckBox";
            this.isGroupedCheckBox.Size = new System.Drawing.Size(67, 17);
            this.isGroupedCheckBox.TabIndex = 2;
            this.isGroupedCheckBox.Text = "Grouped";
            // 
            // sequenceNumberTextBox
            // 
            this.sequenceNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gFBandLayoutStorageSortedColumnEntityBindingSource, "SequenceNumber", true));
            this.sequenceNumberTextBox.Location = new System.Drawing.Point(138, 36);
            this.lockProvider.SetLockType(this.sequenceNumberTextBox, BrivoNor.UIFramework.LockType.Default);
            this.sequenceNumberTextBox.Name = "sequenceNumberTextBox";
            this.sequenceNumberTextBox.ReadOnly = true;
            this.sequenceNumberTextBox.Size = new System.Drawing.Size(100, 20);
            this.sequenceNumberTextBox.TabIndex = 0;
            // 
            // gFColumnIDIBOFCombo
            // 
            this.gFColumnIDIBOFCombo.AllowAddNew = false;
            this.gFColumnIDIBOFCombo.AllowGotoReferencedForm = false;
            this.gFColumnIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.gFColumnIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.gFColumnIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.gFBandLayoutStorageSortedColumnEntityBindingSource, "GFColumnID", true));
            this.gFColumnIDIBOFCombo.DataSource = this.availableGFColumnLstObjBindingSource;
            this.gFColumnIDIBOFCombo.DisplayMember = "Name";
            this.gFColumnIDIBOFCombo.DynamicBindingSource = true;
            this.gFColumnIDIBOFCombo.GridFormatName = "";
            this.gFColumnIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gFColumnIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.gFColumnIDIBOFCombo.Location = new System.Drawing.Point(67, 10);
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
            this.gFColumnIDIBOFCombo.Size = new System.Drawing.Size(435, 20);
            this.gFColumnIDIBOFCombo.TabIndex = 5;
            this.gFColumnIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.gFColumnIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // availableGFColumnLstObjBindingSource
            // 
            this.availableGFColumnLstObjBindingSource.DataMember = "AvailableGFColumnLstObj";
            this.availableGFColumnLstObjBindingSource.DataSource = this.gFBandLayoutStorageSortedColumnEntityBindingSource;
            // 
            // GFBandLayoutStorageSortedColumnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(514, 223);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Single;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "GFBandLayoutStorageSortedColumnForm";
            this.SecurityButtonVisible = true;
            this.Text = "CoreGFBandLayoutStorageSortedColumnForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gFBandLayoutStorageSortedColumnEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableGFColumnLstObjBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox sequenceNumberTextBox;
        private System.Windows.Forms.BindingSource gFBandLayoutStorageSortedColumnEntityBindingSource;
        private System.Windows.Forms.CheckBox isGroupedCheckBox;
        private System.Windows.Forms.CheckBox descendingCheckBox;
        private BrivoNor.Win.IBOFListControls.IBOFCombo gFColumnIDIBOFCombo;
        private System.Windows.Forms.BindingSource availableGFColumnLstObjBindingSource;
    }
}
