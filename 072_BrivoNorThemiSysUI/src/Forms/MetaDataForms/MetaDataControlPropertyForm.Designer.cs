namespace BrivoNor.ThemiSys.UI.Forms.MetaDataForms
{
    partial class MetaDataControlPropertyForm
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetaDataControlPropertyForm));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.metaDataControlPropertyEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.propertyValueTextBox = new System.Windows.Forms.TextBox();
            this.propertyNameTextBox = new System.Windows.Forms.TextBox();
            this.propertyTitleTextBox = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label propertyValueLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label propertyNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label propertyTitleLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataControlPropertyEntityBindingSource)).BeginInit();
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
            this.editPanel.Controls.Add(propertyTitleLabel);
            this.editPanel.Controls.Add(this.propertyTitleTextBox);
            this.editPanel.Controls.Add(propertyNameLabel);
            this.editPanel.Controls.Add(this.propertyNameTextBox);
            this.editPanel.Controls.Add(propertyValueLabel);
            this.editPanel.Controls.Add(this.propertyValueTextBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(518, 306);
            // 
            // belmeVioUltraGridMain
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance21;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance28.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance29;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance4;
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
            this.statusLabel.Location = new System.Drawing.Point(430, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // propertyValueLabel
            // 
            propertyValueLabel.AutoSize = true;
            propertyValueLabel.Location = new System.Drawing.Point(8, 105);
            this.lockProvider.SetLockType(propertyValueLabel, BrivoNor.UIFramework.LockType.Default);
            propertyValueLabel.Name = "propertyValueLabel";
            propertyValueLabel.Size = new System.Drawing.Size(33, 13);
            propertyValueLabel.TabIndex = 0;
            propertyValueLabel.Text = "Wert:";
            // 
            // propertyNameLabel
            // 
            propertyNameLabel.AutoSize = true;
            propertyNameLabel.Location = new System.Drawing.Point(8, 20);
            this.lockProvider.SetLockType(propertyNameLabel, BrivoNor.UIFramework.LockType.Default);
            propertyNameLabel.Name = "propertyNameLabel";
            propertyNameLabel.Size = new System.Drawing.Size(38, 13);
            propertyNameLabel.TabIndex = 2;
            propertyNameLabel.Text = "Name:";
            // 
            // metaDataControlPropertyEntityBindingSource
            // 
            this.metaDataControlPropertyEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.MetaDataControlPropertyEntity);
            // 
            // propertyValueTextBox
            // 
            this.propertyValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyValueTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataControlPropertyEntityBindingSource, "PropertyValue", true));
            this.propertyValueTextBox.Location = new System.Drawing.Point(11, 121);
            this.lockProvider.SetLockType(this.propertyValueTextBox, BrivoNor.UIFramework.LockType.Default);
            this.propertyValueTextBox.Multiline = true;
            this.propertyValueTextBox.Name = "propertyValueTextBox";
            this.propertyValueTextBox.ReadOnly = true;
            this.propertyValueTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.propertyValueTextBox.Size = new System.Drawing.Size(495, 173);
            this.propertyValueTextBox.TabIndex = 1;
            // 
            // propertyNameTextBox
            // 
            this.propertyNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataControlPropertyEntityBindingSource, "PropertyName", true));
            this.propertyNameTextBox.Location = new System.Drawing.Point(52, 17);
            this.lockProvider.SetLockType(this.propertyNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.propertyNameTextBox.Name = "propertyNameTextBox";
            this.propertyNameTextBox.ReadOnly = true;
            this.propertyNameTextBox.Size = new System.Drawing.Size(332, 20);
            this.propertyNameTextBox.TabIndex = 3;
            // 
            // propertyTitleLabel
            // 
            propertyTitleLabel.AutoSize = true;
            propertyTitleLabel.Location = new System.Drawing.Point(8, 46);
            this.lockProvider.SetLockType(propertyTitleLabel, BrivoNor.UIFramework.LockType.Default);
            propertyTitleLabel.Name = "propertyTitleLabel";
            propertyTitleLabel.Size = new System.Drawing.Size(30, 13);
            propertyTitleLabel.TabIndex = 4;
            propertyTitleLabel.Text = "Titel:";
            // 
            // propertyTitleTextBox
            // 
            this.propertyTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyTitleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metaDataControlPropertyEntityBindingSource, "PropertyTitle", true));
            this.propertyTitleTextBox.Location = new System.Drawing.Point(52, 43);
            this.lockProvider.SetLockType(this.propertyTitleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.propertyTitleTextBox.Name = "propertyTitleTextBox";
            this.propertyTitleTextBox.Size = new System.Drawing.Size(332, 20);
            this.propertyTitleTextBox.TabIndex = 5;
            // 
            // MetaDataControlPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 373);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "MetaDataControlPropertyForm";
            this.SecurityButtonVisible = true;
            this.Text = "MetaDataControlPropertyForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metaDataControlPropertyEntityBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox propertyValueTextBox;
        private System.Windows.Forms.BindingSource metaDataControlPropertyEntityBindingSource;
        private System.Windows.Forms.TextBox propertyNameTextBox;
        private System.Windows.Forms.TextBox propertyTitleTextBox;




    }
}
