namespace BrivoNor.BelmeVioCore.Replication.UI.Forms
{
    partial class ReplicationConflictTablesForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BrivoNor.BelmeVioCore.Replication.UI.Controls.ConflictTableListControl conflictTableListControl1;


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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplicationConflictTablesForm));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.conflictTableListControl1 = new BrivoNor.BelmeVioCore.Replication.UI.Controls.ConflictTableListControl();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
			this.gridPanel.SuspendLayout();
			this.toolbarPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
			this.SuspendLayout();
			// 
			// gridPanel
			// 
			this.gridPanel.Location = new System.Drawing.Point(0, 97);
			this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
			this.gridPanel.Size = new System.Drawing.Size(363, 513);
			// 
			// hSplitter
			// 
			this.hSplitter.Location = new System.Drawing.Point(363, 97);
			this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
			this.hSplitter.Size = new System.Drawing.Size(11, 513);
			// 
			// lockProvider
			// 
			this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
			// 
			// toolbarPanel
			// 
			this.toolbarPanel.Size = new System.Drawing.Size(699, 97);
			this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
			this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
			// 
			// editPanel
			// 
			this.editPanel.Location = new System.Drawing.Point(374, 97);
			this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
			this.editPanel.Size = new System.Drawing.Size(634, 513);
			this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
			this.statusLabel.Location = new System.Drawing.Point(272, 54);
			this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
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
			this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 513);
			// 
			// conflictTableListControl1
			// 
			this.conflictTableListControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.conflictTableListControl1.Location = new System.Drawing.Point(12, 70);
			this.lockProvider.SetLockType(this.conflictTableListControl1, BrivoNor.UIFramework.LockType.Default);
			this.conflictTableListControl1.Name = "conflictTableListControl1";
			this.conflictTableListControl1.ReplicationDatabaseComboBoxVisible = true;
			this.conflictTableListControl1.Size = new System.Drawing.Size(680, 361);
			this.conflictTableListControl1.TabIndex = 2;
			// 
			// ReplicationConflictTablesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClearDatasourceBeforeShowEntity = true;
			this.ClientSize = new System.Drawing.Size(699, 443);
			this.Controls.Add(this.conflictTableListControl1);
			this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Clear;
			this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
			this.Name = "ReplicationConflictTablesForm";
			this.Text = "Replikation Konflikt-Tabellen";
			this.Controls.SetChildIndex(this.toolbarPanel, 0);
			this.Controls.SetChildIndex(this.gridPanel, 0);
			this.Controls.SetChildIndex(this.hSplitter, 0);
			this.Controls.SetChildIndex(this.editPanel, 0);
			this.Controls.SetChildIndex(this.statusLabel, 0);
			this.Controls.SetChildIndex(this.conflictTableListControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
			this.gridPanel.ResumeLayout(false);
			this.toolbarPanel.ResumeLayout(false);
			this.toolbarPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
