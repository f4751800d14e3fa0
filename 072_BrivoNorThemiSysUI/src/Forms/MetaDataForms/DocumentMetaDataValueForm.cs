/*
 * Lays out a read-only view of one document metadata value inside the inherited
 * grid-and-edit-panel layout. A combo bound to MetaDataID lists entries by FieldName, and a
 * multiline text box shows MetaDataValue, both read from the same entity binding source.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BrivoNor;
using BrivoNor.BelmeVioCore.BaseUI;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.Facade;
using BrivoNor.UIFramework.Attributes;

namespace BrivoNor.ThemiSys.UI.Forms.MetaDataForms
{
    [SingeltonForm]
    public class DocumentMetaDataValueForm : ThemiSysBaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox metaDataValueTextBox;
        private System.Windows.Forms.BindingSource documentMetaDataValueEntityBindingSource;
        private BrivoNor.Win.IBOFListControls.IBOFCombo metaDataIDIBOFCombo;
        /// <summary>
        /// Chained to the entity binding source's AvailableMetaDataLstObj, so the combo's choices
        /// follow whichever entity is current.
        /// </summary>
        private System.Windows.Forms.BindingSource availableMetaDataLstObjBindingSource;

        public DocumentMetaDataValueForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposing components also releases both binding sources created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentMetaDataValueForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.documentMetaDataValueEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.metaDataValueTextBox = new System.Windows.Forms.TextBox();
            this.metaDataIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.availableMetaDataLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label metaDataValueLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label metaDataIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMetaDataValueEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableMetaDataLstObjBindingSource)).BeginInit();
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
            this.editPanel.Controls.Add(metaDataIDLabel);
            this.editPanel.Controls.Add(this.metaDataIDIBOFCombo);
            this.editPanel.Controls.Add(metaDataValueLabel);
            this.editPanel.Controls.Add(this.metaDataValueTextBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(618, 306);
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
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
            this.statusLabel.Location = new System.Drawing.Point(530, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // metaDataValueLabel
            // 
            metaDataValueLabel.AutoSize = true;
            metaDataValueLabel.Location = new System.Drawing.Point(12, 69);
            this.lockProvider.SetLockType(metaDataValueLabel, BrivoNor.UIFramework.LockType.Default);
            metaDataValueLabel.Name = "metaDataValueLabel";
            metaDataValueLabel.Size = new System.Drawing.Size(33, 13);
            metaDataValueLabel.TabIndex = 2;
            metaDataValueLabel.Text = "Wert:";
            // 
            // metaDataIDLabel
            // 
            metaDataIDLabel.AutoSize = true;
            metaDataIDLabel.Location = new System.Drawing.Point(12, 21);
            this.lockProvider.SetLockType(metaDataIDLabel, BrivoNor.UIFramework.LockType.Default);
            metaDataIDLabel.Name = "metaDataIDLabel";
            metaDataIDLabel.Size = new System.Drawing.Size(61, 13);
            metaDataIDLabel.TabIndex = 3;
            metaDataIDLabel.Text = "Metadaten:";
            // 
            // documentMetaDataValueEntityBindingSource
            // 
            this.documentMetaDataValueEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentMetaDataValueEntity);
            // 
            // metaDataValueTextBox
            // 
            this.metaDataValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metaDataValueTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentMetaDataValueEntityBindingSource, "MetaDataValue", true));
            this.metaDataValueTextBox.Location = new System.Drawing.Point(15, 85);
            this.lockProvider.SetLockType(this.metaDataValueTextBox, BrivoNor.UIFramework.LockType.Default);
            this.metaDataValueTextBox.Multiline = true;
            this.metaDataValueTextBox.Name = "metaDataValueTextBox";
            this.metaDataValueTextBox.ReadOnly = true;
            this.metaDataValueTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.metaDataValueTextBox.Size = new System.Drawing.Size(591, 209);
            this.metaDataValueTextBox.TabIndex = 3;
            // 
            // metaDataIDIBOFCombo
            // 
            this.metaDataIDIBOFCombo.AllowAddNew = true;
            this.metaDataIDIBOFCombo.AllowGotoReferencedForm = true;
            this.metaDataIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.metaDataIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.metaDataIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.documentMetaDataValueEntityBindingSource, "MetaDataID", true));
            this.metaDataIDIBOFCombo.DataSource = this.availableMetaDataLstObjBindingSource;
            this.metaDataIDIBOFCombo.DisplayMember = "FieldName";
            this.metaDataIDIBOFCombo.DynamicBindingSource = true;
            this.metaDataIDIBOFCombo.GridFormatName = "";
            this.metaDataIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metaDataIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.metaDataIDIBOFCombo.Location = new System.Drawing.Point(79, 18);
            this.lockProvider.SetLockType(this.metaDataIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.metaDataIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.metaDataIDIBOFCombo.Name = "metaDataIDIBOFCombo";
            this.metaDataIDIBOFCombo.NotInListAllowed = false;
            this.metaDataIDIBOFCombo.ReadOnly = true;
            this.metaDataIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.metaDataIDIBOFCombo.RegisteredPopupName = "metaDataIDIBOFCombo";
            this.metaDataIDIBOFCombo.ReloadDataFromDatabase = true;
            this.metaDataIDIBOFCombo.SelectedObject = null;
            this.metaDataIDIBOFCombo.SelectionLength = 0;
            this.metaDataIDIBOFCombo.SelectionStart = 0;
            this.metaDataIDIBOFCombo.SingleMode = false;
            this.metaDataIDIBOFCombo.Size = new System.Drawing.Size(371, 20);
            this.metaDataIDIBOFCombo.TabIndex = 4;
            this.metaDataIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.metaDataIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // availableMetaDataLstObjBindingSource
            // 
            this.availableMetaDataLstObjBindingSource.DataMember = "AvailableMetaDataLstObj";
            this.availableMetaDataLstObjBindingSource.DataSource = this.documentMetaDataValueEntityBindingSource;
            // 
            // DocumentMetaDataValueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 373);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "DocumentMetaDataValueForm";
            this.SecurityButtonVisible = true;
            this.Text = "DocumentMetaDataValueForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMetaDataValueEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableMetaDataLstObjBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
