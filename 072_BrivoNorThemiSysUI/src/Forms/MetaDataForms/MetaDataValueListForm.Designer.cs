namespace BrivoNor.ThemiSys.UI.Forms.MetaDataForms {
    partial class MetaDataValueListForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetaDataValueListForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.metaDataValueListEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.valueTitleTextBox = new System.Windows.Forms.TextBox();
            this.valueNameTextBox = new System.Windows.Forms.TextBox();
            this.metaDataValueListTypeIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.metaDataDatabaseIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            System.Windows.Forms.Label metaDataValueListTypeIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label valueNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label valueTitleLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label valueLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label metaDataDatabaseIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataValueListEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 456);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 456);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(992, 67);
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
            this.editPanel.Controls.Add(metaDataDatabaseIDLabel);
            this.editPanel.Controls.Add(this.metaDataDatabaseIDIBOFCombo);
            this.editPanel.Controls.Add(valueLabel);
            this.editPanel.Controls.Add(this.valueTextBox);
            this.editPanel.Controls.Add(valueTitleLabel);
            this.editPanel.Controls.Add(this.valueTitleTextBox);
            this.editPanel.Controls.Add(valueNameLabel);
            this.editPanel.Controls.Add(this.valueNameTextBox);
            this.editPanel.Controls.Add(metaDataValueListTypeIDLabel);
            this.editPanel.Controls.Add(this.metaDataValueListTypeIDIBOFCombo);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(618, 456);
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 456);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(530, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // metaDataValueListTypeIDLabel
            // 
            metaDataValueListTypeIDLabel.AutoSize = true;
            metaDataValueListTypeIDLabel.Location = new System.Drawing.Point(8, 90);
            this.lockProvider.SetLockType(metaDataValueListTypeIDLabel, BrivoNor.UIFramework.LockType.Default);
            metaDataValueListTypeIDLabel.Name = "metaDataValueListTypeIDLabel";
            metaDataValueListTypeIDLabel.Size = new System.Drawing.Size(28, 13);
            metaDataValueListTypeIDLabel.TabIndex = 2;
            metaDataValueListTypeIDLabel.Text = "Typ:";
            // 
            // valueNameLabel
            // 
            valueNameLabel.AutoSize = true;
            valueNameLabel.Location = new System.Drawing.Point(8, 24);
            this.lockProvider.SetLockType(valueNameLabel, BrivoNor.UIFramework.LockType.Default);
            valueNameLabel.Name = "valueNameLabel";
            valueNameLabel.Size = new System.Drawing.Size(38, 13);
            valueNameLabel.TabIndex = 4;
            valueNameLabel.Text = "Name:";
            // 
            // valueTitleLabel
            // 
            valueTitleLabel.AutoSize = true;
            valueTitleLabel.Location = new System.Drawing.Point(8, 50);
            this.lockProvider.SetLockType(valueTitleLabel, BrivoNor.UIFramework.LockType.Default);
            valueTitleLabel.Name = "valueTitleLabel";
            valueTitleLabel.Size = new System.Drawing.Size(30, 13);
            valueTitleLabel.TabIndex = 6;
            valueTitleLabel.Text = "Titel:";
            // 
            // valueLabel
            // 
            valueLabel.AutoSize = true;
            valueLabel.Location = new System.Drawing.Point(8, 185);
            this.lockProvider.SetLockType(valueLabel, BrivoNor.UIFramework.LockType.Default);
            valueLabel.Name = "valueLabel";
            valueLabel.Size = new System.Drawing.Size(33, 13);
            valueLabel.TabIndex = 8;
            valueLabel.Text = "Wert:";
            // 
            // metaDataDatabaseIDLabel
            // 
            metaDataDatabaseIDLabel.AutoSize = true;
            metaDataDatabaseIDLabel.Location = new System.Drawing.Point(8, 136);
            this.lockProvider.SetLockType(metaDataDatabaseIDLabel, BrivoNor.UIFramework.LockType.Default);
            metaDataDatabaseIDLabel.Name = "metaDataDatabaseIDLabel";
            metaDataDatabaseIDLabel.Size = new System.Drawing.Size(63, 13);
            metaDataDatabaseIDLabel.TabIndex = 8;
            metaDataDatabaseIDLabel.Text = "Datenbank:";
            // 
            // metaDataValueListEntityBindingSource
            // 
            this.metaDataValueListEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.MetaDataValueListEntity);
            // 
            // valueTitleTextBox
            // 
            this.valueTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.valueTitleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataValueListEntityBindingSource, "ValueTitle", true));
            this.valueTitleTextBox.Location = new System.Drawing.Point(52, 47);
            this.lockProvider.SetLockType(this.valueTitleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.valueTitleTextBox.Name = "valueTitleTextBox";
            this.valueTitleTextBox.ReadOnly = true;
            this.valueTitleTextBox.Size = new System.Drawing.Size(432, 20);
            this.valueTitleTextBox.TabIndex = 1;
            // 
            // valueNameTextBox
            // 
            this.valueNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.valueNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataValueListEntityBindingSource, "ValueName", true));
            this.valueNameTextBox.Location = new System.Drawing.Point(52, 21);
            this.lockProvider.SetLockType(this.valueNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.valueNameTextBox.Name = "valueNameTextBox";
            this.valueNameTextBox.ReadOnly = true;
            this.valueNameTextBox.Size = new System.Drawing.Size(432, 20);
            this.valueNameTextBox.TabIndex = 0;
            // 
            // metaDataValueListTypeIDIBOFCombo
            // 
            this.metaDataValueListTypeIDIBOFCombo.AllowAddNew = true;
            this.metaDataValueListTypeIDIBOFCombo.AllowGotoReferencedForm = true;
            this.metaDataValueListTypeIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.metaDataValueListTypeIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.metaDataValueListTypeIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.metaDataValueListEntityBindingSource, "MetaDataValueListTypeID", true));
            this.metaDataValueListTypeIDIBOFCombo.DataSource = null;
            this.metaDataValueListTypeIDIBOFCombo.DisplayMember = "Title";
            this.metaDataValueListTypeIDIBOFCombo.DynamicBindingSource = false;
            this.metaDataValueListTypeIDIBOFCombo.GridFormatName = "";
            this.metaDataValueListTypeIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metaDataValueListTypeIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.metaDataValueListTypeIDIBOFCombo.Location = new System.Drawing.Point(52, 87);
            this.lockProvider.SetLockType(this.metaDataValueListTypeIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.metaDataValueListTypeIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.metaDataValueListTypeIDIBOFCombo.Name = "metaDataValueListTypeIDIBOFCombo";
            this.metaDataValueListTypeIDIBOFCombo.NotInListAllowed = false;
            this.metaDataValueListTypeIDIBOFCombo.ReadOnly = true;
            this.metaDataValueListTypeIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.metaDataValueListTypeIDIBOFCombo.ReloadDataFromDatabase = true;
            this.metaDataValueListTypeIDIBOFCombo.SelectedObject = null;
            this.metaDataValueListTypeIDIBOFCombo.SelectionLength = 0;
            this.metaDataValueListTypeIDIBOFCombo.SelectionStart = 0;
            this.metaDataValueListTypeIDIBOFCombo.SingleMode = false;
            this.metaDataValueListTypeIDIBOFCombo.Size = new System.Drawing.Size(324, 20);
            this.metaDataValueListTypeIDIBOFCombo.TabIndex = 2;
            this.metaDataValueListTypeIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.metaDataValueListTypeIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // valueTextBox
            // 
            this.valueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.valueTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataValueListEntityBindingSource, "Value", true));
            this.valueTextBox.Location = new System.Drawing.Point(11, 201);
            this.lockProvider.SetLockType(this.valueTextBox, BrivoNor.UIFramework.LockType.Default);
            this.valueTextBox.Multiline = true;
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.ReadOnly = true;
            this.valueTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.valueTextBox.Size = new System.Drawing.Size(595, 243);
            this.valueTextBox.TabIndex = 4;
            // 
            // metaDataDatabaseIDIBOFCombo
            // 
            this.metaDataDatabaseIDIBOFCombo.AllowAddNew = true;
            this.metaDataDatabaseIDIBOFCombo.AllowGotoReferencedForm = true;
            this.metaDataDatabaseIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.metaDataDatabaseIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.metaDataDatabaseIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.metaDataValueListEntityBindingSource, "MetaDataDatabaseID", true));
            this.metaDataDatabaseIDIBOFCombo.DataSource = null;
            this.metaDataDatabaseIDIBOFCombo.DisplayMember = "Title";
            this.metaDataDatabaseIDIBOFCombo.DynamicBindingSource = false;
            this.metaDataDatabaseIDIBOFCombo.GridFormatName = "";
            this.metaDataDatabaseIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metaDataDatabaseIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.metaDataDatabaseIDIBOFCombo.Location = new System.Drawing.Point(77, 133);
            this.lockProvider.SetLockType(this.metaDataDatabaseIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.metaDataDatabaseIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.metaDataDatabaseIDIBOFCombo.Name = "metaDataDatabaseIDIBOFCombo";
            this.metaDataDatabaseIDIBOFCombo.NotInListAllowed = false;
            this.metaDataDatabaseIDIBOFCombo.ReadOnly = true;
            this.metaDataDatabaseIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.metaDataDatabaseIDIBOFCombo.ReloadDataFromDatabase = true;
            this.metaDataDatabaseIDIBOFCombo.SelectedObject = null;
            this.metaDataDatabaseIDIBOFCombo.SelectionLength = 0;
            this.metaDataDatabaseIDIBOFCombo.SelectionStart = 0;
            this.metaDataDatabaseIDIBOFCombo.SingleMode = false;
            this.metaDataDatabaseIDIBOFCombo.Size = new System.Drawing.Size(299, 20);
            this.metaDataDatabaseIDIBOFCombo.TabIndex = 9;
            this.metaDataDatabaseIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.metaDataDatabaseIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // MetaDataValueListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 523);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "MetaDataValueListForm";
            this.SecurityButtonVisible = true;
            this.Text = "MetaDataValueListForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataValueListEntityBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox valueTitleTextBox;
        private System.Windows.Forms.BindingSource metaDataValueListEntityBindingSource;
        private System.Windows.Forms.TextBox valueNameTextBox;
        private BrivoNor.Win.IBOFListControls.IBOFCombo metaDataValueListTypeIDIBOFCombo;
        private System.Windows.Forms.TextBox valueTextBox;
        private BrivoNor.Win.IBOFListControls.IBOFCombo metaDataDatabaseIDIBOFCombo;

    }
}
