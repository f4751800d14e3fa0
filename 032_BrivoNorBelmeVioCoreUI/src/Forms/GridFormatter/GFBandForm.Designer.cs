namespace BrivoNor.BelmeVioCore.UI.Forms.GridFormatter {
    [BrivoNor.UIFramework.Attributes.SingeltonFormAttribute()]
    partial class GFBandForm {
        
        private global::System.ComponentModel.IContainer components;
        
        private global::System.Windows.Forms.BindingSource gFBandEntityBindingSource;
        private global::System.Windows.Forms.TextBox nameTextBox;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components=new global::System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1=new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band1=new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity",-1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn band1_col0=new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn band1_col1=new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn band1_col2=new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.UltraWinGrid.UltraGridColumn band1_col3=new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn band1_col4=new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn band1_col5=new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn band1_col6=new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn band1_col7=new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn band1_col8=new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            global::System.ComponentModel.ComponentResourceManager resources=new global::System.ComponentModel.ComponentResourceManager(typeof(GFBandForm));
            Infragistics.Win.Appearance appearance2=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9=new Infragistics.Win.Appearance();
            this.gFBandEntityBindingSource=new global::System.Windows.Forms.BindingSource(this.components);
            this.nameTextBox=new global::System.Windows.Forms.TextBox();
            global::System.Windows.Forms.Label nameLabel=new global::System.Windows.Forms.Label();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gFBandEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size=new global::System.Drawing.Size(363, 156);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size=new global::System.Drawing.Size(11, 156);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size=new global::System.Drawing.Size(792, 67);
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
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size=new global::System.Drawing.Size(418, 156);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location=new global::System.Drawing.Point(396, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance1.BackColor=global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            appearance1.BorderColor=global::System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance=appearance1;
            band1_col0.Header.VisiblePosition=0;
            band1_col1.Header.VisiblePosition=1;
            band1_col2.Header.VisiblePosition=2;
            band1_col3.Header.VisiblePosition=3;
            band1_col4.Header.VisiblePosition=4;
            band1_col5.Header.VisiblePosition=5;
            band1_col6.Header.VisiblePosition=6;
            band1_col7.Header.VisiblePosition=7;
            band1_col8.Header.VisiblePosition=8;
            band1.Columns.AddRange(new object[] { band1_col0, band1_col1, band1_col2, band1_col3, band1_col4, band1_col5, band1_col6, band1_col7, band1_col8 });
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(band1);
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle=Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible=Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage=((global::System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive=((global::System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle=Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth=1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions=1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions=1;
            appearance2.BackColor=global::System.Drawing.SystemColors.Window;
            appearance2.ForeColor=global::System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance=appearance2;
            appearance3.BackColor=global::System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor=global::System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance=appearance3;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete=Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell=Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow=Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            appearance4.BackColor=global::System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance=appearance4;
            appearance5.BorderColor=global::System.Drawing.Color.Silver;
            appearance5.TextTrimming=Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance=appearance5;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction=Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding=0;
            appearance6.BackColor=global::System.Drawing.SystemColors.Control;
            appearance6.BackColor2=global::System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment=Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle=Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor=global::System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance=appearance6;
            appearance7.TextHAlignAsString="Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance=appearance7;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction=Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle=Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor=global::System.Drawing.SystemColors.Window;
            appearance8.BorderColor=global::System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance=appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle=Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors=Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor=global::System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance=appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds=Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle=Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle=Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand=Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size=new global::System.Drawing.Size(363, 156);
            // 
            // nameLabel
            // 
            nameLabel.AutoSize=true;
            nameLabel.Location=new global::System.Drawing.Point(8, 23);
            this.lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.Default);
            nameLabel.Name="nameLabel";
            nameLabel.Size=new global::System.Drawing.Size(38, 13);
            nameLabel.TabIndex=2;
            nameLabel.Text="Name:";
            // 
            // gFBandEntityBindingSource
            // 
            this.gFBandEntityBindingSource.DataSource=typeof(global::BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFBandEntity);
            // 
            // nameTextBox
            // 
            this.nameTextBox.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.gFBandEntityBindingSource, "Name", true));
            this.nameTextBox.Location=new global::System.Drawing.Point(70, 20);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name="nameTextBox";
            this.nameTextBox.Size=new global::System.Drawing.Size(336, 20);
            this.nameTextBox.TabIndex=0;
            // 
            // GFBandForm
            // 
            this.AutoScaleDimensions=new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode=global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize=new global::System.Drawing.Size(792, 223);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name="GFBandForm";
            this.SecurityButtonVisible=true;
            this.Text="CoreGFBandForm";
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gFBandEntityBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
