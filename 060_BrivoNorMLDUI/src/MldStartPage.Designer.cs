namespace BrivoNor.MLD.UI
{
    partial class MldStartPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MldStartPage));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.personEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mldRightMeasuringPlateBalanceControl = new BrivoNor.MLD.UI.Controls.MldRightMeasuringPlateBalanceControl();
            this.mldStartPageControl = new BrivoNor.MLD.UI.Controls.MldStartPageControl();
            this.gotoDbDirectoryUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.exportUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.importUltraButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BackgroundImage = null;
            this.toolbarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.toolbarPanel.Visible = false;
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // editPanel
            // 
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // statusLabel
            // 
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.AlwaysEnabled);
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
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            // 
            // personEntityBindingSource
            // 
            this.personEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity);
            // 
            // mldRightMeasuringPlateBalanceControl
            // 
            this.mldRightMeasuringPlateBalanceControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mldRightMeasuringPlateBalanceControl.BackgroundPicture = null;
            this.mldRightMeasuringPlateBalanceControl.ButtonRectangle = new System.Drawing.Rectangle(126, 2, 80, 16);
            this.mldRightMeasuringPlateBalanceControl.DetailButtonText = null;
            this.mldRightMeasuringPlateBalanceControl.DetailButtonTextIsBold = false;
            this.mldRightMeasuringPlateBalanceControl.HeadlineText = "MLD Station";
            this.mldRightMeasuringPlateBalanceControl.Location = new System.Drawing.Point(789, 12);
            this.lockProvider.SetLockType(this.mldRightMeasuringPlateBalanceControl, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.mldRightMeasuringPlateBalanceControl.MaxX = 42;
            this.mldRightMeasuringPlateBalanceControl.MaxY = 47;
            this.mldRightMeasuringPlateBalanceControl.MinX = -133;
            this.mldRightMeasuringPlateBalanceControl.MinY = -29;
            this.mldRightMeasuringPlateBalanceControl.Name = "mldRightMeasuringPlateBalanceControl";
            this.mldRightMeasuringPlateBalanceControl.RecentBallPositions = ((System.Collections.Generic.List<System.Drawing.Point>)(resources.GetObject("mldRightMeasuringPlateBalanceControl.RecentBallPositions")));
            this.mldRightMeasuringPlateBalanceControl.ShowDetailButton = false;
            this.mldRightMeasuringPlateBalanceControl.Size = new System.Drawing.Size(207, 218);
            this.mldRightMeasuringPlateBalanceControl.TabIndex = 23;
            this.mldRightMeasuringPlateBalanceControl.Text = "mldRightMeasuringPlateBalanceControl1";
            this.mldRightMeasuringPlateBalanceControl.ZoomBackgroundPicture = false;
            // 
            // mldStartPageControl
            // 
            this.mldStartPageControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mldStartPageControl.BGImage = global::BrivoNor.MLD.UI.Properties.Resources.mld2010;
            this.mldStartPageControl.Location = new System.Drawing.Point(0, 2);
            this.lockProvider.SetLockType(this.mldStartPageControl, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.mldStartPageControl.Margin = new System.Windows.Forms.Padding(0);
            this.mldStartPageControl.Name = "mldStartPageControl";
            this.mldStartPageControl.Size = new System.Drawing.Size(996, 607);
            this.mldStartPageControl.TabIndex = 29;
            this.mldStartPageControl.Text = "mldStartPageControl1";
            // 
            // gotoDbDirectoryUltraButton
            // 
            this.gotoDbDirectoryUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.Image = global::BrivoNor.MLD.UI.Properties.Resources.Folder_Blue_32x32_32;
            this.gotoDbDirectoryUltraButton.Appearance = appearance10;
            this.gotoDbDirectoryUltraButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.gotoDbDirectoryUltraButton.ImageSize = new System.Drawing.Size(24, 24);
            this.gotoDbDirectoryUltraButton.Location = new System.Drawing.Point(828, 581);
            this.lockProvider.SetLockType(this.gotoDbDirectoryUltraButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.gotoDbDirectoryUltraButton.Name = "gotoDbDirectoryUltraButton";
            this.gotoDbDirectoryUltraButton.Size = new System.Drawing.Size(180, 28);
            this.gotoDbDirectoryUltraButton.TabIndex = 30;
            this.gotoDbDirectoryUltraButton.Text = "Öffne Datenbank Ordner";
            this.gotoDbDirectoryUltraButton.UseAppStyling = false;
            this.gotoDbDirectoryUltraButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gotoDbDirectoryUltraButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.gotoDbDirectoryUltraButton.UseMnemonic = false;
            this.gotoDbDirectoryUltraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gotoDbDirectoryUltraButton.Click += new System.EventHandler(this.gotoDbDirectoryUltraButton_Click);
            // 
            // exportUltraButton
            // 
            this.exportUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = global::BrivoNor.MLD.UI.Properties.Resources.MldExport;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.exportUltraButton.Appearance = appearance11;
            this.exportUltraButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.exportUltraButton.ImageSize = new System.Drawing.Size(24, 24);
            this.exportUltraButton.Location = new System.Drawing.Point(794, 581);
            this.lockProvider.SetLockType(this.exportUltraButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.exportUltraButton.Name = "exportUltraButton";
            this.exportUltraButton.Size = new System.Drawing.Size(28, 28);
            this.exportUltraButton.TabIndex = 31;
            this.exportUltraButton.UseAppStyling = false;
            this.exportUltraButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.exportUltraButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.exportUltraButton.UseMnemonic = false;
            this.exportUltraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.exportUltraButton.Click += new System.EventHandler(this.exportUltraButton_Click);
            // 
            // importUltraButton
            // 
            this.importUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.Image = global::BrivoNor.MLD.UI.Properties.Resources.MldImport;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.importUltraButton.Appearance = appearance12;
            this.importUltraButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.importUltraButton.ImageSize = new System.Drawing.Size(24, 24);
            this.importUltraButton.Location = new System.Drawing.Point(760, 581);
            this.lockProvider.SetLockType(this.importUltraButton, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.importUltraButton.Name = "importUltraButton";
            this.importUltraButton.Size = new System.Drawing.Size(28, 28);
            this.importUltraButton.TabIndex = 32;
            this.importUltraButton.UseAppStyling = false;
            this.importUltraButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.importUltraButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.importUltraButton.UseMnemonic = false;
            this.importUltraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.importUltraButton.Click += new System.EventHandler(this.importUltraButton_Click);
            // 
            // MldStartPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 610);
            this.Controls.Add(this.importUltraButton);
            this.Controls.Add(this.exportUltraButton);
            this.Controls.Add(this.gotoDbDirectoryUltraButton);
            this.Controls.Add(this.mldRightMeasuringPlateBalanceControl);
            this.Controls.Add(this.mldStartPageControl);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Clear;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.Name = "MldStartPage";
            this.Text = "MldStartPage";
            this.Controls.SetChildIndex(this.toolbarPanel, 0);
            this.Controls.SetChildIndex(this.gridPanel, 0);
            this.Controls.SetChildIndex(this.hSplitter, 0);
            this.Controls.SetChildIndex(this.editPanel, 0);
            this.Controls.SetChildIndex(this.statusLabel, 0);
            this.Controls.SetChildIndex(this.mldStartPageControl, 0);
            this.Controls.SetChildIndex(this.mldRightMeasuringPlateBalanceControl, 0);
            this.Controls.SetChildIndex(this.gotoDbDirectoryUltraButton, 0);
            this.Controls.SetChildIndex(this.exportUltraButton, 0);
            this.Controls.SetChildIndex(this.importUltraButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personEntityBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private BrivoNor.MLD.UI.Controls.MldRightMeasuringPlateBalanceControl mldRightMeasuringPlateBalanceControl;
        private System.Windows.Forms.BindingSource personEntityBindingSource;
        private BrivoNor.MLD.UI.Controls.MldStartPageControl mldStartPageControl;
        private Infragistics.Win.Misc.UltraButton gotoDbDirectoryUltraButton;
        private Infragistics.Win.Misc.UltraButton exportUltraButton;
        private Infragistics.Win.Misc.UltraButton importUltraButton;
    }
}
