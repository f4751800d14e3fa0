/*
 * Edit form for CfgRightEntity records, marked as a singleton form. The constructor builds the
 * controls, then passes the binding source to the base form by name. ID, name, description, type
 * and system flag are each bound to that source, and the text boxes and type combo are read-only.
 * Disposal frees the component container.
 */
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.ClientWS;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.BelmeVioCore.XmlExchange;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.Win.IBOFListControls;
using Infragistics.Win.UltraWinGrid;

namespace BrivoNor.BelmeVioCore.UI.Forms.Rights
{
    /// <summary>
    /// Tab-Formular für Entitäten des Typs CfgRight
    /// </summary>
    [SingeltonForm]
    public class CfgRightForm : CoreBelmeVioEditBaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox cfgRightIDTextBox;
        private System.Windows.Forms.BindingSource cfgRightEntityBindingSource;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private BrivoNor.Win.IBOFListControls.IBOFCombo cfgRightTypeIDIBOFCombo;
        private System.Windows.Forms.CheckBox isSystemCheckBox;

        /// <summary>
        /// Initialisiert ein neues Objekt vom Typ CfgRightForm.
        /// </summary>
        public CfgRightForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the binding source; before that
            // the field is still null.
            addToBindings("cfgRightEntityBindingSource", cfgRightEntityBindingSource);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and initialization are suspended first and resumed at the end, so all property
        /// settings take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgRightForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.cfgRightEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cfgRightTypeIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.cfgRightIDTextBox = new System.Windows.Forms.TextBox();
            this.isSystemCheckBox = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label cfgRightTypeIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label descriptionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cfgRightIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgRightEntityBindingSource)).BeginInit();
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
            this.editPanel.Controls.Add(this.isSystemCheckBox);
            this.editPanel.Controls.Add(cfgRightIDLabel);
            this.editPanel.Controls.Add(this.cfgRightIDTextBox);
            this.editPanel.Controls.Add(descriptionLabel);
            this.editPanel.Controls.Add(this.descriptionTextBox);
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.editPanel.Controls.Add(cfgRightTypeIDLabel);
            this.editPanel.Controls.Add(this.cfgRightTypeIDIBOFCombo);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(518, 306);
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
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 306);
            // 
            // cfgRightTypeIDLabel
            // 
            cfgRightTypeIDLabel.AutoSize = true;
            cfgRightTypeIDLabel.Location = new System.Drawing.Point(11, 78);
            this.lockProvider.SetLockType(cfgRightTypeIDLabel, BrivoNor.UIFramework.LockType.Default);
            cfgRightTypeIDLabel.Name = "cfgRightTypeIDLabel";
            cfgRightTypeIDLabel.Size = new System.Drawing.Size(28, 13);
            cfgRightTypeIDLabel.TabIndex = 0;
            cfgRightTypeIDLabel.Text = "Typ:";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(11, 52);
            this.lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(38, 13);
            nameLabel.TabIndex = 2;
            nameLabel.Text = "Name:";
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(11, 123);
            this.lockProvider.SetLockType(descriptionLabel, BrivoNor.UIFramework.LockType.Default);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(75, 13);
            descriptionLabel.TabIndex = 4;
            descriptionLabel.Text = "Beschreibung:";
            // 
            // cfgRightIDLabel
            // 
            cfgRightIDLabel.AutoSize = true;
            cfgRightIDLabel.Location = new System.Drawing.Point(11, 26);
            this.lockProvider.SetLockType(cfgRightIDLabel, BrivoNor.UIFramework.LockType.Default);
            cfgRightIDLabel.Name = "cfgRightIDLabel";
            cfgRightIDLabel.Size = new System.Drawing.Size(21, 13);
            cfgRightIDLabel.TabIndex = 6;
            cfgRightIDLabel.Text = "ID:";
            // 
            // cfgRightEntityBindingSource
            // 
            this.cfgRightEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgRightEntity);
            // 
            // cfgRightTypeIDIBOFCombo
            // 
            this.cfgRightTypeIDIBOFCombo.AllowAddNew = true;
            this.cfgRightTypeIDIBOFCombo.AllowGotoReferencedForm = true;
            this.cfgRightTypeIDIBOFCombo.AllowWritingInTextBox = false;
            this.cfgRightTypeIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.cfgRightTypeIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.cfgRightTypeIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.cfgRightEntityBindingSource, "CfgRightTypeID", true));
            this.cfgRightTypeIDIBOFCombo.DataSource = null;
            this.cfgRightTypeIDIBOFCombo.DisplayMember = "Name";
            this.cfgRightTypeIDIBOFCombo.DynamicBindingSource = false;
            this.cfgRightTypeIDIBOFCombo.GridFormatName = "";
            this.cfgRightTypeIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cfgRightTypeIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.cfgRightTypeIDIBOFCombo.Location = new System.Drawing.Point(56, 75);
            this.lockProvider.SetLockType(this.cfgRightTypeIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.cfgRightTypeIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.cfgRightTypeIDIBOFCombo.Name = "cfgRightTypeIDIBOFCombo";
            this.cfgRightTypeIDIBOFCombo.NotInListAllowed = false;
            this.cfgRightTypeIDIBOFCombo.ReadOnly = true;
            this.cfgRightTypeIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.cfgRightTypeIDIBOFCombo.ReloadDataFromDatabase = true;
            this.cfgRightTypeIDIBOFCombo.SelectedObject = null;
            this.cfgRightTypeIDIBOFCombo.SelectionLength = 0;
            this.cfgRightTypeIDIBOFCombo.SelectionStart = 0;
            this.cfgRightTypeIDIBOFCombo.SingleMode = false;
            this.cfgRightTypeIDIBOFCombo.Size = new System.Drawing.Size(394, 20);
            this.cfgRightTypeIDIBOFCombo.TabIndex = 1;
            this.cfgRightTypeIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.cfgRightTypeIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgRightEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(56, 49);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(450, 20);
            this.nameTextBox.TabIndex = 3;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgRightEntityBindingSource, "Description", true));
            this.descriptionTextBox.Location = new System.Drawing.Point(14, 139);
            this.lockProvider.SetLockType(this.descriptionTextBox, BrivoNor.UIFramework.LockType.Default);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.descriptionTextBox.Size = new System.Drawing.Size(492, 155);
            this.descriptionTextBox.TabIndex = 5;
            // 
            // cfgRightIDTextBox
            // 
            this.cfgRightIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgRightEntityBindingSource, "CfgRightID", true));
            this.cfgRightIDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cfgRightIDTextBox.Location = new System.Drawing.Point(56, 19);
            this.lockProvider.SetLockType(this.cfgRightIDTextBox, BrivoNor.UIFramework.LockType.Default);
            this.cfgRightIDTextBox.Name = "cfgRightIDTextBox";
            this.cfgRightIDTextBox.ReadOnly = true;
            this.cfgRightIDTextBox.Size = new System.Drawing.Size(130, 24);
            this.cfgRightIDTextBox.TabIndex = 7;
            // 
            // isSystemCheckBox
            // 
            this.isSystemCheckBox.AutoSize = true;
            this.isSystemCheckBox.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.isSystemCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgRightEntityBindingSource, "IsSystem", true));
            this.isSystemCheckBox.Location = new System.Drawing.Point(390, 21);
            this.lockProvider.SetLockType(this.isSystemCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isSystemCheckBox.Name = "isSystemCheckBox";
            this.isSystemCheckBox.Size = new System.Drawing.Size(60, 17);
            this.isSystemCheckBox.TabIndex = 9;
            this.isSystemCheckBox.Text = "System";
            this.isSystemCheckBox.UseVisualStyleBackColor = true;
            // 
            // CfgRightForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 373);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "CfgRightForm";
            this.SecurityButtonVisible = true;
            this.Text = "CfgRightForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgRightEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
