namespace BrivoNor.ThemiSys.UI.Forms.MetaDataForms
{
    partial class MetaDataDataTypeControlPropertyForm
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetaDataDataTypeControlPropertyForm));
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.metaDataDataTypeControlPropertyEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.propertyNameTextBox = new System.Windows.Forms.TextBox();
            this.propertyTitleTextBox = new System.Windows.Forms.TextBox();
            this.propertyValueTextBox = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label propertyNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label propertyTitleLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label propertyValueLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataDataTypeControlPropertyEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 306);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 306);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(892, 67);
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
            this.editPanel.Controls.Add(propertyValueLabel);
            this.editPanel.Controls.Add(this.propertyValueTextBox);
            this.editPanel.Controls.Add(propertyTitleLabel);
            this.editPanel.Controls.Add(this.propertyTitleTextBox);
            this.editPanel.Controls.Add(propertyNameLabel);
            this.editPanel.Controls.Add(this.propertyNameTextBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(518, 306);
            // 
            // belmeVioUltraGridMain
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance25;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance27.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance28;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 306);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Location = new System.Drawing.Point(430, 54);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // metaDataDataTypeControlPropertyEntityBindingSource
            // 
            this.metaDataDataTypeControlPropertyEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.MetaDataDataTypeControlPropertyEntity);
            // 
            // propertyNameLabel
            // 
            propertyNameLabel.AutoSize = true;
            propertyNameLabel.Location = new System.Drawing.Point(11, 17);
            this.lockProvider.SetLockType(propertyNameLabel, BrivoNor.UIFramework.LockType.Default);
            propertyNameLabel.Name = "propertyNameLabel";
            propertyNameLabel.Size = new System.Drawing.Size(38, 13);
            propertyNameLabel.TabIndex = 0;
            propertyNameLabel.Text = "Name:";
            // 
            // propertyNameTextBox
            // 
            this.propertyNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataDataTypeControlPropertyEntityBindingSource, "PropertyName", true));
            this.propertyNameTextBox.Location = new System.Drawing.Point(55, 14);
            this.lockProvider.SetLockType(this.propertyNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.propertyNameTextBox.Name = "propertyNameTextBox";
            this.propertyNameTextBox.Size = new System.Drawing.Size(329, 20);
            this.propertyNameTextBox.TabIndex = 1;
            // 
            // propertyTitleLabel
            // 
            propertyTitleLabel.AutoSize = true;
            propertyTitleLabel.Location = new System.Drawing.Point(11, 43);
            this.lockProvider.SetLockType(propertyTitleLabel, BrivoNor.UIFramework.LockType.Default);
            propertyTitleLabel.Name = "propertyTitleLabel";
            propertyTitleLabel.Size = new System.Drawing.Size(30, 13);
            propertyTitleLabel.TabIndex = 2;
            propertyTitleLabel.Text = "Titel:";
            // 
            // propertyTitleTextBox
            // 
            this.propertyTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyTitleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataDataTypeControlPropertyEntityBindingSource, "PropertyTitle", true));
            this.propertyTitleTextBox.Location = new System.Drawing.Point(55, 40);
            this.lockProvider.SetLockType(this.propertyTitleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.propertyTitleTextBox.Name = "propertyTitleTextBox";
            this.propertyTitleTextBox.Size = new System.Drawing.Size(329, 20);
            this.propertyTitleTextBox.TabIndex = 3;
            // 
            // propertyValueLabel
            // 
            propertyValueLabel.AutoSize = true;
            propertyValueLabel.Location = new System.Drawing.Point(13, 72);
            this.lockProvider.SetLockType(propertyValueLabel, BrivoNor.UIFramework.LockType.Default);
            propertyValueLabel.Name = "propertyValueLabel";
            propertyValueLabel.Size = new System.Drawing.Size(33, 13);
            propertyValueLabel.TabIndex = 4;
            propertyValueLabel.Text = "Wert:";
            // 
            // propertyValueTextBox
            // 
            this.propertyValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyValueTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataDataTypeControlPropertyEntityBindingSource, "PropertyValue", true));
            this.propertyValueTextBox.Location = new System.Drawing.Point(14, 88);
            this.lockProvider.SetLockType(this.propertyValueTextBox, BrivoNor.UIFramework.LockType.Default);
            this.propertyValueTextBox.Multiline = true;
            this.propertyValueTextBox.Name = "propertyValueTextBox";
            this.propertyValueTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.propertyValueTextBox.Size = new System.Drawing.Size(492, 206);
            this.propertyValueTextBox.TabIndex = 5;
            // 
            // MetaDataDataTypeControlPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 373);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "MetaDataDataTypeControlPropertyForm";
            this.SecurityButtonVisible = true;
            this.Text = "MetaDataDataTypeControlPropertyForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataDataTypeControlPropertyEntityBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox propertyValueTextBox;
        private System.Windows.Forms.BindingSource metaDataDataTypeControlPropertyEntityBindingSource;
        private System.Windows.Forms.TextBox propertyTitleTextBox;
        private System.Windows.Forms.TextBox propertyNameTextBox;
    }
}
