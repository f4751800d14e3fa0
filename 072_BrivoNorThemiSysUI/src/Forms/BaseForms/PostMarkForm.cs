/*
 * A singleton-attributed edit form shows a post mark's name, title and picture, all bound to
 * PostMarkEntity through one BindingSource. The constructor builds the controls, registers that
 * binding source with the base form under its field name, then subscribes to picture changes. The
 * picture box reads its Image from PostMarkPicture, while user changes are written back as bytes
 * into Picture.
 */
using System.ComponentModel;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.UIFramework.Attributes;

namespace BrivoNor.ThemiSys.UI.Forms.BaseForms
{
    [SingeltonForm]
    public class PostMarkForm : ThemiSysBaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox titleTextBox;
        private System.Windows.Forms.BindingSource postMarkEntityBindingSource;
        private System.Windows.Forms.TextBox nameTextBox;
        private PictureBoxEx picturePictureBoxEx;

        public PostMarkForm()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because the binding source is created there
            // and the field is null until then.
            this.addToBindings("postMarkEntityBindingSource", postMarkEntityBindingSource);

            picturePictureBoxEx.ImageChanged += picturePictureBoxEx_ImageChanged;
        }

        #region PostMarkPicture-Event
        private void picturePictureBoxEx_ImageChanged(object sender, PictureBoxExImageChangedEventArgs e)
        {
            // Writes to whichever entity the binding source currently points at; a cleared image
            // sets Picture to null instead of encoding bytes.
            if (e.ChangedImage != null)
                (postMarkEntityBindingSource.Current as PostMarkEntity).Picture = ImageUtil.GetBytes(e.ChangedImage);
            else
                (postMarkEntityBindingSource.Current as PostMarkEntity).Picture = null;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from the finalizer
            // path.
            if (disposing && components != null)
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostMarkForm));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.postMarkEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.titleTextBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.picturePictureBoxEx = new BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx();
            System.Windows.Forms.Label titleLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label pictureLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postMarkEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePictureBoxEx)).BeginInit();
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
            this.editPanel.Controls.Add(pictureLabel);
            this.editPanel.Controls.Add(this.picturePictureBoxEx);
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.editPanel.Controls.Add(titleLabel);
            this.editPanel.Controls.Add(this.titleTextBox);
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
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance11;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance14;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 306);
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Location = new System.Drawing.Point(8, 48);
            this.lockProvider.SetLockType(titleLabel, BrivoNor.UIFramework.LockType.Default);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(30, 13);
            titleLabel.TabIndex = 0;
            titleLabel.Text = "Titel:";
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
            // pictureLabel
            // 
            pictureLabel.AutoSize = true;
            pictureLabel.Location = new System.Drawing.Point(367, 17);
            this.lockProvider.SetLockType(pictureLabel, BrivoNor.UIFramework.LockType.Default);
            pictureLabel.Name = "pictureLabel";
            pictureLabel.Size = new System.Drawing.Size(27, 13);
            pictureLabel.TabIndex = 4;
            pictureLabel.Text = "Bild:";
            // 
            // postMarkEntityBindingSource
            // 
            this.postMarkEntityBindingSource.DataSource = typeof(PostMarkEntity);
            // 
            // titleTextBox
            // 
            this.titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.postMarkEntityBindingSource, "Title", true));
            this.titleTextBox.Location = new System.Drawing.Point(52, 45);
            this.lockProvider.SetLockType(this.titleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.ReadOnly = true;
            this.titleTextBox.Size = new System.Drawing.Size(280, 20);
            this.titleTextBox.TabIndex = 1;
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.postMarkEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(52, 17);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(280, 20);
            this.nameTextBox.TabIndex = 3;
            // 
            // picturePictureBoxEx
            // 
            this.picturePictureBoxEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picturePictureBoxEx.ChangePictureIsAllowed = true;
            this.picturePictureBoxEx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picturePictureBoxEx.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.postMarkEntityBindingSource, "PostMarkPicture", true));
            this.picturePictureBoxEx.Location = new System.Drawing.Point(400, 17);
            this.lockProvider.SetLockType(this.picturePictureBoxEx, BrivoNor.UIFramework.LockType.Default);
            this.picturePictureBoxEx.Name = "picturePictureBoxEx";
            this.picturePictureBoxEx.Size = new System.Drawing.Size(90, 80);
            this.picturePictureBoxEx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePictureBoxEx.TabIndex = 5;
            this.picturePictureBoxEx.TabStop = false;
            // 
            // PostMarkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 373);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "PostMarkForm";
            this.SecurityButtonVisible = true;
            this.Text = "PostMarkForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postMarkEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePictureBoxEx)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
