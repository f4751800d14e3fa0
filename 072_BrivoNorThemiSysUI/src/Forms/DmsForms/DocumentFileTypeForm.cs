/*
 * Shows a DocumentFileTypeEntity in an edit panel beside the base form's grid, with every visible
 * field bound through one shared BindingSource. Name, Title and Description are read-only text
 * boxes, IsCompressed is a check box, and the picture box shows OriginalImage. When the user
 * changes the picture, the handler writes the new image as bytes into the entity's Picture
 * property. The binding source is registered with the base form under a string key once the
 * designer setup has created it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using BrivoNor.UIFramework;
using BrivoNor.UIFramework.Attributes;

using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.Facade;

namespace BrivoNor.ThemiSys.UI.Forms.DmsForms
{
    /// <summary>
    /// Base-Class for Forms showing and editing an DocumentFileType
    /// Designed for DocumentFileType
    /// </summary>
    [SingeltonForm]
    public class DocumentFileTypeForm : ThemiSysBaseForm
    {
        #region Constructors

        /// <summary>
        /// Constructor for the Form
        /// </summary> 
        public DocumentFileTypeForm()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because the binding source is only created
            // there.
            this.addToBindings("documentFileTypeEntityBindingSource", this.documentFileTypeEntityBindingSource);
            // The picture box's Image binding reads OriginalImage, but a user change is stored
            // into Picture through this handler.
            this.originalImagePictureBoxEx.ImageChanged += new EventHandler<PictureBoxExImageChangedEventArgs>(originalImagePictureBoxEx_ImageChanged);
        }

        /// <summary>
        /// Turns a new image into bytes with ImageUtil.GetBytes and stores them on the entity the
        /// binding source is currently on. A removed image (null) sets Picture to null.
        /// </summary>
        void originalImagePictureBoxEx_ImageChanged(object sender, PictureBoxExImageChangedEventArgs e)
        {
            if (e.ChangedImage != null)
                (this.documentFileTypeEntityBindingSource.Current as DocumentFileTypeEntity).Picture = BrivoNor.BelmeVioCore.BusinessObjects.Utils.ImageUtil.GetBytes(e.ChangedImage);
            else
                (this.documentFileTypeEntityBindingSource.Current as DocumentFileTypeEntity).Picture = null;
        }


        #endregion Constructors

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the binding source, which was created inside
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentFileTypeForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.documentFileTypeEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.titleTextBox = new System.Windows.Forms.TextBox();
            this.originalImagePictureBoxEx = new BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx();
            this.isCompressedCheckBox = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label descriptionLabel;
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label titleLabel;
            System.Windows.Forms.Label originalImageLabel;
            descriptionLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            titleLabel = new System.Windows.Forms.Label();
            originalImageLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentFileTypeEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.originalImagePictureBoxEx)).BeginInit();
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
            this.toolbarPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolbarPanel.BackgroundImage")));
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
            this.editPanel.Controls.Add(this.isCompressedCheckBox);
            this.editPanel.Controls.Add(originalImageLabel);
            this.editPanel.Controls.Add(this.originalImagePictureBoxEx);
            this.editPanel.Controls.Add(titleLabel);
            this.editPanel.Controls.Add(this.titleTextBox);
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.editPanel.Controls.Add(descriptionLabel);
            this.editPanel.Controls.Add(this.descriptionTextBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(618, 306);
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
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance4;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            appearance6.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 306);
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(8, 140);
            this.lockProvider.SetLockType(descriptionLabel, BrivoNor.UIFramework.LockType.Default);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(75, 13);
            descriptionLabel.TabIndex = 0;
            descriptionLabel.Text = "Beschreibung:";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(8, 20);
            this.lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(38, 13);
            nameLabel.TabIndex = 2;
            nameLabel.Text = "Name:";
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Location = new System.Drawing.Point(8, 48);
            this.lockProvider.SetLockType(titleLabel, BrivoNor.UIFramework.LockType.Default);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(30, 13);
            titleLabel.TabIndex = 4;
            titleLabel.Text = "Titel:";
            // 
            // originalImageLabel
            // 
            originalImageLabel.AutoSize = true;
            originalImageLabel.Location = new System.Drawing.Point(483, 20);
            this.lockProvider.SetLockType(originalImageLabel, BrivoNor.UIFramework.LockType.Default);
            originalImageLabel.Name = "originalImageLabel";
            originalImageLabel.Size = new System.Drawing.Size(27, 13);
            originalImageLabel.TabIndex = 6;
            originalImageLabel.Text = "Bild:";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentFileTypeEntityBindingSource, "Description", true));
            this.descriptionTextBox.Location = new System.Drawing.Point(11, 156);
            this.lockProvider.SetLockType(this.descriptionTextBox, BrivoNor.UIFramework.LockType.Default);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.descriptionTextBox.Size = new System.Drawing.Size(595, 138);
            this.descriptionTextBox.TabIndex = 1;
            // 
            // documentFileTypeEntityBindingSource
            // 
            this.documentFileTypeEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentFileTypeEntity);
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentFileTypeEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(56, 17);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(362, 20);
            this.nameTextBox.TabIndex = 3;
            // 
            // titleTextBox
            // 
            this.titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentFileTypeEntityBindingSource, "Title", true));
            this.titleTextBox.Location = new System.Drawing.Point(56, 43);
            this.lockProvider.SetLockType(this.titleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.ReadOnly = true;
            this.titleTextBox.Size = new System.Drawing.Size(362, 20);
            this.titleTextBox.TabIndex = 5;
            // 
            // originalImagePictureBoxEx
            // 
            this.originalImagePictureBoxEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.originalImagePictureBoxEx.ChangePictureIsAllowed = true;
            this.originalImagePictureBoxEx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.originalImagePictureBoxEx.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.documentFileTypeEntityBindingSource, "OriginalImage", true));
            this.originalImagePictureBoxEx.Location = new System.Drawing.Point(516, 17);
            this.lockProvider.SetLockType(this.originalImagePictureBoxEx, BrivoNor.UIFramework.LockType.Default);
            this.originalImagePictureBoxEx.Name = "originalImagePictureBoxEx";
            this.originalImagePictureBoxEx.Size = new System.Drawing.Size(90, 80);
            this.originalImagePictureBoxEx.TabIndex = 7;
            this.originalImagePictureBoxEx.TabStop = false;
            // 
            // isCompressedCheckBox
            // 
            this.isCompressedCheckBox.AutoSize = true;
            this.isCompressedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.documentFileTypeEntityBindingSource, "IsCompressed", true));
            this.isCompressedCheckBox.Location = new System.Drawing.Point(11, 80);
            this.lockProvider.SetLockType(this.isCompressedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isCompressedCheckBox.Name = "isCompressedCheckBox";
            this.isCompressedCheckBox.Size = new System.Drawing.Size(101, 17);
            this.isCompressedCheckBox.TabIndex = 9;
            this.isCompressedCheckBox.Text = "wird komprimiert";
            this.isCompressedCheckBox.UseVisualStyleBackColor = true;
            // 
            // DocumentFileTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 373);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "DocumentFileTypeForm";
            this.SecurityButtonVisible = true;
            this.Text = "DocumentFileTypeForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentFileTypeEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.originalImagePictureBoxEx)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        #region Private fields

        private System.ComponentModel.IContainer components;

        #endregion Private fields

        #region Fields
        /// <summary>
        /// One instance feeds all bound controls, so they always show the same current entity.
        /// </summary>
        private System.Windows.Forms.BindingSource documentFileTypeEntityBindingSource;
        private System.Windows.Forms.TextBox titleTextBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx originalImagePictureBoxEx;
        private System.Windows.Forms.CheckBox isCompressedCheckBox;
        #endregion

    }
}
