using BrivoNor.UIFramework;

namespace BrivoNor.ThemiSys.UI.Forms.BelmeVioCoreForms{

    /// <summary>
    /// Stellt eine CfgGroupForm dar.
    /// </summary>
    public class CfgGroupForm : BrivoNor.BelmeVioCore.UI.Forms.Rights.CfgGroupForm
    {
        #region instance variables (components)

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox isDmsSupervisorCheckBox;

        #endregion

        #region instance constructors

        /// <summary>
        /// Erzeugt eine CfgGroupForm.
        /// </summary>
        public CfgGroupForm()
        {
            InitializeComponent();
            addToBindings("CfgGroupEntityBindingSource", CfgGroupEntityBindingSource);
            CfgGroupEntityBindingSource.DataSource = BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgGroupDAC.FindAllStatic();
        }

        #endregion

        #region overwritten instance methods

        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden; 
        /// andernfalls False. (Design: Nur von Dispose und Finalize aufrufen.)</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region initialization methods

        /// <summary>
        /// Initialisiert die Komponente (Design: Mit Ereignis-Handlern nicht mehr ändern.)
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgGroupForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.isDmsSupervisorCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.CfgGroupEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgGroupUltraGroupBox)).BeginInit();
            this.cfgGroupUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coreCfgGroupCfgMenuActionLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coreCfgGroupCfgTableDefinitionLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgGroupRightLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dataBoundCheckedListBox1
            // 
            this.lockProvider.SetLockType(this.dataBoundCheckedListBox1, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl
            // 
            this.lockProvider.SetLockType(this.cfgGroupCfgTableDefinitionBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // cfgGroupRightBelmeVioEditBasicDataPopupControl
            // 
            this.lockProvider.SetLockType(this.cfgGroupRightBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // cfgRightButton
            // 
            this.lockProvider.SetLockType(this.cfgRightButton, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // ultraTabControl1
            // 
            this.lockProvider.SetLockType(this.ultraTabControl1, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.ultraTabControl1.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.lockProvider.SetLockType(this.ultraTabSharedControlsPage2, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // ultraTabPageControl4
            // 
            this.lockProvider.SetLockType(this.ultraTabPageControl4, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // ultraTabPageControl5
            // 
            this.lockProvider.SetLockType(this.ultraTabPageControl5, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // ultraTabPageControl6
            // 
            this.lockProvider.SetLockType(this.ultraTabPageControl6, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // cfgGroupUltraGroupBox
            // 
            this.cfgGroupUltraGroupBox.Controls.Add(this.isDmsSupervisorCheckBox);
            this.lockProvider.SetLockType(this.cfgGroupUltraGroupBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.isDmsSupervisorCheckBox, 0);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.isChangingLayoutAllowedCheckBox, 0);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.isSavingLayoutForDefaultAllowedCheckBox, 0);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.label2, 0);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.isAddingMenuActionAllowedCheckBox, 0);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.isSavingLayoutForMeAllowedCheckBox, 0);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.isSavingLayoutForGroupAllowedCheckBox, 0);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.isChangingMenuAllowedCheckBox, 0);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.isAddingColumnsAllowedCheckBox, 0);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.label3, 0);
            this.cfgGroupUltraGroupBox.Controls.SetChildIndex(this.label1, 0);
            this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockType(this.label3, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockType(this.label2, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockType(this.isSavingLayoutForGroupAllowedCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockType(this.isChangingLayoutAllowedCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockType(this.isAddingColumnsAllowedCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockType(this.isSavingLayoutForMeAllowedCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockType(this.isSavingLayoutForDefaultAllowedCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockType(this.isAddingMenuActionAllowedCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockType(this.isChangingMenuAllowedCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // editPanel
            // 
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.editPanel.Controls.SetChildIndex(this.ultraTabControl1, 0);
            this.editPanel.Controls.SetChildIndex(this.cfgGroupUltraGroupBox, 0);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // statusLabel
            // 
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.AlwaysLocked);

            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance1;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // isDmsSupervisorCheckBox
            // 
            this.isDmsSupervisorCheckBox.AutoSize = true;
            this.isDmsSupervisorCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.CfgGroupEntityBindingSource, "IsDmsSupervisor", true));
            this.isDmsSupervisorCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.isDmsSupervisorCheckBox.Location = new System.Drawing.Point(25, 102);
            this.lockProvider.SetLockType(this.isDmsSupervisorCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.isDmsSupervisorCheckBox.Name = "isDmsSupervisorCheckBox";
            this.isDmsSupervisorCheckBox.Size = new System.Drawing.Size(114, 17);
            this.isDmsSupervisorCheckBox.TabIndex = 17;
            this.isDmsSupervisorCheckBox.Text = "Dms-Supervisor";
            this.isDmsSupervisorCheckBox.UseVisualStyleBackColor = true;
            // 
            // CfgGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 621);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.Name = "CfgGroupForm";
            this.SecurityButtonVisible = true;
            ((System.ComponentModel.ISupportInitialize)(this.CfgGroupEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cfgGroupUltraGroupBox)).EndInit();
            this.cfgGroupUltraGroupBox.ResumeLayout(false);
            this.cfgGroupUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coreCfgGroupCfgMenuActionLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coreCfgGroupCfgTableDefinitionLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgGroupRightLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
