/*
 * Edits form-mapping records through a binding source whose current entity fills read-only text
 * boxes and an image box. The constructor builds the controls first, then registers the binding
 * source with the base form and subscribes to image changes. Each image change writes the new
 * image into the current entity's Picture as bytes, or null when the image is cleared. The import
 * button picks an XML file and hands it to the exchange facade to deserialize and save, and the
 * export button opens a separate export form.
 */
using System;
using System.Windows.Forms;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.BelmeVioCore.XmlExchange;

namespace BrivoNor.BelmeVioCore.UI.Forms.Base
{
    [SingeltonForm()]
    public class CfgFormMappingForm :
        CoreBelmeVioEditBaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox titleTextBox;
        private System.Windows.Forms.BindingSource CfgFormMappingEntityBindingSource;
        private System.Windows.Forms.TextBox entityClassNameTextBox;
        private System.Windows.Forms.TextBox formClassNameTextBox;
        private System.Windows.Forms.TextBox subTitleTextBox;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx originalImagePictureBoxEx;
        private System.Windows.Forms.Button exportToXml;
        private System.Windows.Forms.Button importFromXml;
        private OpenFileDialog openFileDialog;

        public CfgFormMappingForm()
        {
            this.InitializeComponent();

            // Must come after InitializeComponent, because the binding source is created there; it
            // is registered under this name.
            this.addToBindings("CfgFormMappingEntityBindingSource", this.CfgFormMappingEntityBindingSource);

            this.originalImagePictureBoxEx.ImageChanged += new EventHandler<PictureBoxExImageChangedEventArgs>(originalImagePictureBoxEx_ImageChanged);
        }


        void originalImagePictureBoxEx_ImageChanged(object sender, PictureBoxExImageChangedEventArgs e)
        {
            if (e.ChangedImage != null)
            {
                (CfgFormMappingEntityBindingSource.Current as CfgFormMappingEntity).Picture = ImageUtil.GetBytes(e.ChangedImage);
            }
            else
            {
               (CfgFormMappingEntityBindingSource.Current as CfgFormMappingEntity).Picture = null;
            }
        }

        private void importFromXml_Click(object sender, EventArgs e)
        {
            // Proposes a default name of a six-digit yyMMdd date prefix followed by
            // "_FormMappingExport.xml".
            openFileDialog.FileName = DateTime.Now.ToString("yyMMdd") + "_FormMappingExport.xml";
            openFileDialog.Filter = "XML - Datei (*.xml)|*.xml";

            // A cancelled dialog or an empty file name ends the import before any data is touched.
            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            if (openFileDialog.FileName == "") return;

            // The facade both parses and persists the file, and this form does not reload
            // afterwards.
            ExchangeFacade.Instance.DeserializeFormMappingAndSave(openFileDialog.FileName);
        }

        private void exportToXml_Click(object sender, EventArgs e)
        {
            // A new export form is created on each click and shown without blocking this form.
            CfgExportForm cfd = new CfgExportForm();
            cfd.Show();
         }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgFormMappingForm));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.CfgFormMappingEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.titleTextBox = new System.Windows.Forms.TextBox();
            this.subTitleTextBox = new System.Windows.Forms.TextBox();
            this.formClassNameTextBox = new System.Windows.Forms.TextBox();
            this.entityClassNameTextBox = new System.Windows.Forms.TextBox();
            this.originalImagePictureBoxEx = new BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx();
            this.importFromXml = new System.Windows.Forms.Button();
            this.exportToXml = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            System.Windows.Forms.Label label37 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label36 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label35 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label34 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label94 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CfgFormMappingEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.originalImagePictureBoxEx)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProviderMain
            // 
            this.errorProviderMain.DataSource = this.cfgFormMappingBindingSource;
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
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
            this.editPanel.Controls.Add(this.exportToXml);
            this.editPanel.Controls.Add(label94);
            this.editPanel.Controls.Add(this.originalImagePictureBoxEx);
            this.editPanel.Controls.Add(label34);
            this.editPanel.Controls.Add(this.titleTextBox);
            this.editPanel.Controls.Add(this.importFromXml);
            this.editPanel.Controls.Add(label35);
            this.editPanel.Controls.Add(this.subTitleTextBox);
            this.editPanel.Controls.Add(label36);
            this.editPanel.Controls.Add(this.entityClassNameTextBox);
            this.editPanel.Controls.Add(label37);
            this.editPanel.Controls.Add(this.formClassNameTextBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.TabIndex = 0;
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance2;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance6;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(10, 96);
            this.lockProvider.SetLockType(label37, BrivoNor.UIFramework.LockType.Default);
            label37.Name = "titleLabel";
            label37.Size = new System.Drawing.Size(30, 13);
            label37.TabIndex = 0;
            label37.Text = "Titel:";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(10, 122);
            this.lockProvider.SetLockType(label36, BrivoNor.UIFramework.LockType.Default);
            label36.Name = "subTitleLabel1";
            label36.Size = new System.Drawing.Size(52, 13);
            label36.TabIndex = 2;
            label36.Text = "Untertitel:";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(10, 23);
            this.lockProvider.SetLockType(label35, BrivoNor.UIFramework.LockType.Default);
            label35.Name = "formClassNameLabel";
            label35.Size = new System.Drawing.Size(33, 13);
            label35.TabIndex = 4;
            label35.Text = "Form:";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(10, 49);
            this.lockProvider.SetLockType(label34, BrivoNor.UIFramework.LockType.Default);
            label34.Name = "entityClassNameLabel";
            label34.Size = new System.Drawing.Size(36, 13);
            label34.TabIndex = 6;
            label34.Text = "Entity:";
            // 
            // CfgFormMappingEntityBindingSource
            // 
            this.CfgFormMappingEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgFormMappingEntity);
            // 
            // titleTextBox
            // 
            this.titleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CfgFormMappingEntityBindingSource, "Title", true));
            this.titleTextBox.Location = new System.Drawing.Point(79, 93);
            this.lockProvider.SetLockType(this.titleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.ReadOnly = true;
            this.titleTextBox.Size = new System.Drawing.Size(551, 20);
            this.titleTextBox.TabIndex = 2;
            // 
            // subTitleTextBox
            // 
            this.subTitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subTitleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CfgFormMappingEntityBindingSource, "SubTitle", true));
            this.subTitleTextBox.Location = new System.Drawing.Point(79, 119);
            this.lockProvider.SetLockType(this.subTitleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.subTitleTextBox.Name = "subTitleTextBox";
            this.subTitleTextBox.ReadOnly = true;
            this.subTitleTextBox.Size = new System.Drawing.Size(551, 20);
            this.subTitleTextBox.TabIndex = 3;
            // 
            // formClassNameTextBox
            // 
            this.formClassNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.formClassNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CfgFormMappingEntityBindingSource, "FormClassName", true));
            this.formClassNameTextBox.Location = new System.Drawing.Point(79, 20);
            this.lockProvider.SetLockType(this.formClassNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.formClassNameTextBox.Name = "formClassNameTextBox";
            this.formClassNameTextBox.ReadOnly = true;
            this.formClassNameTextBox.Size = new System.Drawing.Size(551, 20);
            this.formClassNameTextBox.TabIndex = 0;
            // 
            // entityClassNameTextBox
            // 
            this.entityClassNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entityClassNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CfgFormMappingEntityBindingSource, "EntityClassName", true));
            this.entityClassNameTextBox.Location = new System.Drawing.Point(79, 46);
            this.lockProvider.SetLockType(this.entityClassNameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.entityClassNameTextBox.Name = "entityClassNameTextBox";
            this.entityClassNameTextBox.ReadOnly = true;
            this.entityClassNameTextBox.Size = new System.Drawing.Size(551, 20);
            this.entityClassNameTextBox.TabIndex = 1;
            // 
            // originalImagePictureBoxEx
            // 
            this.originalImagePictureBoxEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.originalImagePictureBoxEx.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.CfgFormMappingEntityBindingSource, "OriginalImage", true));
            this.originalImagePictureBoxEx.Location = new System.Drawing.Point(79, 172);
            this.lockProvider.SetLockType(this.originalImagePictureBoxEx, BrivoNor.UIFramework.LockType.Default);
            this.originalImagePictureBoxEx.Name = "originalImagePictureBoxEx";
            this.originalImagePictureBoxEx.Size = new System.Drawing.Size(196, 186);
            this.originalImagePictureBoxEx.TabIndex = 9;
            this.originalImagePictureBoxEx.TabStop = false;
            // 
            // importFromXml
            // 
            this.importFromXml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.importFromXml.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Back_2_16x16_32;
            this.importFromXml.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.importFromXml.Location = new System.Drawing.Point(520, 172);
            this.lockProvider.SetLockType(this.importFromXml, BrivoNor.UIFramework.LockType.Default);
            this.importFromXml.Name = "importFromXml";
            this.importFromXml.Size = new System.Drawing.Size(110, 23);
            this.importFromXml.TabIndex = 20;
            this.importFromXml.Text = "XML Import";
            this.importFromXml.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.importFromXml.UseVisualStyleBackColor = true;
            this.importFromXml.Click += new System.EventHandler(this.importFromXml_Click);
            // 
            // exportToXml
            // 
            this.exportToXml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportToXml.Image = global::BrivoNor.BelmeVioCore.UI.Properties.Resources.Forward_2_16x16_32;
            this.exportToXml.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.exportToXml.Location = new System.Drawing.Point(404, 172);
            this.lockProvider.SetLockType(this.exportToXml, BrivoNor.UIFramework.LockType.Default);
            this.exportToXml.Name = "exportToXml";
            this.exportToXml.Size = new System.Drawing.Size(110, 23);
            this.exportToXml.TabIndex = 21;
            this.exportToXml.Text = "XML Export";
            this.exportToXml.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exportToXml.UseVisualStyleBackColor = true;
            this.exportToXml.Click += new System.EventHandler(this.exportToXml_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(10, 172);
            this.lockProvider.SetLockType(label94, BrivoNor.UIFramework.LockType.Default);
            label94.Name = "originalImageLabel";
            label94.Size = new System.Drawing.Size(39, 13);
            label94.TabIndex = 8;
            label94.Text = "Image:";
            // 
            // CfgFormMappingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 621);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "CfgFormMappingForm";
            this.SecurityButtonVisible = true;
            this.Text = "CfgFormMappingForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CfgFormMappingEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.originalImagePictureBoxEx)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components stays null only if InitializeComponent never ran; the base class still
            // disposes its own parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
