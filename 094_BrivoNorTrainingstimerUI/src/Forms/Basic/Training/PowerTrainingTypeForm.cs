/*
 * Builds an edit form on top of the base form's grid, buttons and panels, and adds two text boxes
 * bound through a BindingSource to the Name and Title of a TrainingTypeEntity, placed in the split
 * container's right panel.
 */
namespace BrivoNor.Trainingstimer.UI.Forms.Basic.Training
{
    public class PowerTrainingTypeForm : BrivoNor.BelmeVioCore.BaseUI.Forms.DionysSysBorderlessEditBaseForm
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
        /// <summary>
        /// Its DataSource is set to the entity type, so the bindings know the columns before any
        /// object is assigned.
        /// </summary>
        private System.Windows.Forms.BindingSource trainingTypeEntityBindingSource;
        private DevExpress.XtraEditors.TextEdit titleTextEdit;

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance RowsAppearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerTrainingTypeForm));
            Infragistics.Win.Appearance ActiveRowCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ActiveRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance CardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ValueAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance GrouppedRowsAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance HeadersAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance MouseOverHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance RowAlternateAppearance = new Infragistics.Win.Appearance();
            var nametextLabel = new System.Windows.Forms.Label();
            var titleLabel = new System.Windows.Forms.Label();
            this.trainingTypeEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.titleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBelmeVioUltraGrid)).BeginInit();
            this.captionPanel.SuspendLayout();
            this.toolBarPanel.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.editPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingTypeEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.lockProvider.SetLockType(this.headerPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.headerPanel.Size = new System.Drawing.Size(646, 50);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.objectStateInfoLabel.Location = new System.Drawing.Point(253, 3);
            // 
            // statusLabel
            // 
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.statusLabel.Location = new System.Drawing.Point(295, 54);
            this.statusLabel.Size = new System.Drawing.Size(349, 15);
            // 
            // mainBelmeVioUltraGrid
            // 
            RowsAppearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            RowsAppearance.BorderColor = System.Drawing.Color.FromArgb(239, 239, 238);
            this.mainBelmeVioUltraGrid.DisplayLayout.Appearance = RowsAppearance;
            this.mainBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mainBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("mainBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            this.mainBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 1;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mainBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            ActiveRowCell.BackColor = System.Drawing.SystemColors.Window;
            ActiveRowCell.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = ActiveRowCell;
            ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = ActiveRowAppearance;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = CardAreaAppearance;
            ValueAppearance.BorderColor = System.Drawing.Color.Silver;
            ValueAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = ValueAppearance;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            GrouppedRowsAppearance.BackColor = System.Drawing.SystemColors.Control;
            GrouppedRowsAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            GrouppedRowsAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            GrouppedRowsAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            GrouppedRowsAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = GrouppedRowsAppearance;
            HeadersAppearance.TextHAlignAsString = "Left";
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = HeadersAppearance;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            MouseOverHeaderAppearance.BackColor = System.Drawing.SystemColors.Window;
            MouseOverHeaderAppearance.BorderColor = System.Drawing.Color.Silver;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = MouseOverHeaderAppearance;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            RowAlternateAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mainBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = RowAlternateAppearance;
            this.mainBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mainBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mainBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.mainBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.mainBelmeVioUltraGrid.Size = new System.Drawing.Size(296, 259);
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
            this.captionPanel.Size = new System.Drawing.Size(295, 50);
            // 
            // toolBarPanel
            // 
            this.lockProvider.SetLockType(this.toolBarPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.toolBarPanel.Location = new System.Drawing.Point(295, 0);
            this.toolBarPanel.Size = new System.Drawing.Size(351, 50);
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
            this.mainSplitContainer.Panel2.Controls.Add(nametextLabel);
            this.mainSplitContainer.Panel2.Controls.Add(this.nameTextEdit);
            this.mainSplitContainer.Panel2.Controls.Add(titleLabel);
            this.mainSplitContainer.Panel2.Controls.Add(this.titleTextEdit);
            this.lockProvider.SetLockType(this.mainSplitContainer.Panel2, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.mainSplitContainer.Size = new System.Drawing.Size(646, 267);
            this.mainSplitContainer.SplitterDistance = 300;
            this.mainSplitContainer.SplitterWidth = 8;
            // 
            // editPanel
            // 
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.editPanel.Size = new System.Drawing.Size(646, 267);
            // 
            // mainPanel
            // 
            this.lockProvider.SetLockType(this.mainPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.mainPanel.Size = new System.Drawing.Size(646, 317);
            // 
            // buttonPanel
            // 
            this.lockProvider.SetLockType(this.buttonPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.buttonPanel.Size = new System.Drawing.Size(351, 50);
            // 
            // newButton
            // 
            this.newButton.Location = new System.Drawing.Point(83, 5);
            this.lockProvider.SetLockType(this.newButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // copyButton
            // 
            this.copyButton.Location = new System.Drawing.Point(150, 5);
            this.lockProvider.SetLockType(this.copyButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.copyButton.Visible = false;
            // 
            // undoButton
            // 
            this.undoButton.Location = new System.Drawing.Point(224, 50);
            this.lockProvider.SetLockType(this.undoButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(217, 5);
            this.lockProvider.SetLockType(this.deleteButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(291, 50);
            this.lockProvider.SetLockType(this.cancelButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(157, 50);
            this.lockProvider.SetLockType(this.saveButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // newSplitPanel
            // 
            this.newSplitPanel.Location = new System.Drawing.Point(76, 6);
            this.lockProvider.SetLockType(this.newSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // deleteSplitPanel
            // 
            this.deleteSplitPanel.Location = new System.Drawing.Point(210, 6);
            this.lockProvider.SetLockType(this.deleteSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // copySplitPanel
            // 
            this.copySplitPanel.Location = new System.Drawing.Point(143, 6);
            this.lockProvider.SetLockType(this.copySplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.copySplitPanel.Visible = false;
            // 
            // saveSplitPanel
            // 
            this.saveSplitPanel.Location = new System.Drawing.Point(344, 6);
            this.lockProvider.SetLockType(this.saveSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // undoSplitPanel
            // 
            this.undoSplitPanel.Location = new System.Drawing.Point(217, 51);
            this.lockProvider.SetLockType(this.undoSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // securitySplitPanel
            // 
            this.securitySplitPanel.Location = new System.Drawing.Point(9, 6);
            this.lockProvider.SetLockType(this.securitySplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // securityButton
            // 
            this.securityButton.Location = new System.Drawing.Point(16, 5);
            this.lockProvider.SetLockType(this.securityButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // saveAsTemplateSplitPanel
            // 
            this.saveAsTemplateSplitPanel.Location = new System.Drawing.Point(277, 6);
            this.lockProvider.SetLockType(this.saveAsTemplateSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // saveAsTemplateButton
            // 
            this.saveAsTemplateButton.Location = new System.Drawing.Point(284, 5);
            this.lockProvider.SetLockType(this.saveAsTemplateButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // cancelSplitPanel
            // 
            this.cancelSplitPanel.Location = new System.Drawing.Point(284, 51);
            this.lockProvider.SetLockType(this.cancelSplitPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            //
            // mainErrorProvider
            //
            this.mainErrorProvider.DataSource = this.cfgFormMappingEntityBindingSource;
           //
            // nametextLabel
            //
            nametextLabel.AutoSize = true;
            nametextLabel.Location = new System.Drawing.Point(76, 118);
            this.lockProvider.SetLockType(nametextLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            nametextLabel.Name = "nameLabel";
            nametextLabel.Size = new System.Drawing.Size(38, 13);
            nametextLabel.TabIndex = 0;
            nametextLabel.Text = "Name:";

            //
            // titlelabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Location = new System.Drawing.Point(76, 144);
            this.lockProvider.SetLockType(titleLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(30, 13);
            titleLabel.TabIndex = 4;
            titleLabel.Text = "Title:";
           
            // 
            // trainingTypeEntityBindingSource
            // 
            this.trainingTypeEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingTypeEntity);
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.trainingTypeEntityBindingSource, "Name", true));
            this.nameTextEdit.Location = new System.Drawing.Point(120, 115);
            this.lockProvider.SetLockType(this.nameTextEdit, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nameTextEdit.TabIndex = 1;
            // 
            // titleTextEdit
            // 
            this.titleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.trainingTypeEntityBindingSource, "Title", true));
            this.titleTextEdit.Location = new System.Drawing.Point(120, 141);
            this.lockProvider.SetLockType(this.titleTextEdit, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.titleTextEdit.Name = "titleTextEdit";
            this.titleTextEdit.Size = new System.Drawing.Size(100, 20);
            this.titleTextEdit.TabIndex = 5;
            // 
            // PowerTrainingTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 329);
            this.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.Name = "PowerTrainingTypeForm";
            this.Text = "PowerTrainingTypeForm";

            this.headerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainBelmeVioUltraGrid)).EndInit();
            this.captionPanel.ResumeLayout(false);
            this.captionPanel.PerformLayout();
            this.toolBarPanel.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.Panel2.PerformLayout();
            this.mainSplitContainer.ResumeLayout(false);
            this.editPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingTypeEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        public PowerTrainingTypeForm
            () {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
    }
} 
