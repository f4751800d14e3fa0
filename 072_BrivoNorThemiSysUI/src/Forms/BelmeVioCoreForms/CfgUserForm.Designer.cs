namespace BrivoNor.ThemiSys.UI.Forms.BelmeVioCoreForms
{
    public partial class CfgUserForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand( "CfgFormMappingEntity", -1 );
            Infragistics.Win.UltraWinGrid.UltraGridColumn pictureUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn originalImageUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn imageSmallUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.UltraWinGrid.UltraGridColumn formImageUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cfgFormMappingIDUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn formClassNameUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn entityClassNameUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn titleUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn subTitleUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");

            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( CfgUserForm ) );
            this.isDmsSupervisorCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.CfgUserEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coreCfgUserGroupLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgUserUltraTabControl)).BeginInit();
            this.cfgUserUltraTabControl.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgUserUltraGroupBox)).BeginInit();
            this.cfgUserUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            this.SuspendLayout();
            // 
            // lockProvider
            // 
            this.lockProvider.SetLockType( this.lastLoginLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.titleLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.lastNameLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.firstNameLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.passwordLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.userNameLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.primaryCfgGroupIDLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.firstNameTextBox, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.lastNameTextBox, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockTypeCustomExpression( this.lastNameTextBox, null );
            this.lockProvider.SetLockType( this.resetPasswordButton, BrivoNor.UIFramework.LockType.ExpressionDependent );
            this.lockProvider.SetLockTypeCustomExpression( this.resetPasswordButton, this.notPasswordLockTypeCustomExpression );
            this.lockProvider.SetLockType( this.coreCfgUserGroupDataBoundCheckedListBox, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.primaryCfgGroupIDIBOFCombo, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType(this.isActiveCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockType( this.changePasswordOnNextLoginCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.titleTextBox, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.titleTextBox.Size = new System.Drawing.Size( 124, 20 );
            this.lockProvider.SetLockType( this.label2, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.label1, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.label3, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.lastLoginLabel1, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.cfgUserUltraTabControl, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.cfgUserUltraTabControl.TabPageMargins.ForceSerialization = true;
            this.lockProvider.SetLockType( this.ultraTabSharedControlsPage2, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.ultraTabPageControl2, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.cfgUserUltraGroupBox, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.passwordTextBox, BrivoNor.UIFramework.LockType.ExpressionDependent );
            this.lockProvider.SetLockTypeCustomExpression( this.passwordTextBox, this.passwordLockTypeCustomExpression );
            this.lockProvider.SetLockType( this.userNameTextBox, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.gridPanel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.hSplitter, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.toolbarPanel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.subtitleLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.headerLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );

            this.editPanel.Controls.Add( this.isDmsSupervisorCheckBox );
            this.lockProvider.SetLockType( this.editPanel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.editPanel.Controls.SetChildIndex( this.isDmsSupervisorCheckBox, 0 );
            this.editPanel.Controls.SetChildIndex( this.firstNameLabel, 0 );
            this.editPanel.Controls.SetChildIndex( this.firstNameTextBox, 0 );
            this.editPanel.Controls.SetChildIndex( this.lastNameTextBox, 0 );
            this.editPanel.Controls.SetChildIndex( this.lastNameLabel, 0 );
            this.editPanel.Controls.SetChildIndex( this.titleTextBox, 0 );
            this.editPanel.Controls.SetChildIndex(this.isActiveCheckBox, 0);
            this.editPanel.Controls.SetChildIndex( this.titleLabel, 0 );
            this.editPanel.Controls.SetChildIndex( this.cfgUserUltraTabControl, 0 );
            this.editPanel.Controls.SetChildIndex( this.cfgUserUltraGroupBox, 0 );

            this.lockProvider.SetLockType( this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.statusLabel, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.lockProvider.SetLockType( this.headerPictureBox, BrivoNor.UIFramework.LockType.AlwaysLocked );
            // 
            // belmeVioUltraGridMain
            //
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance1;

            ultraGridBand1.Columns.AddRange( new object[] {
            pictureUltraGridColumn,
            originalImageUltraGridColumn,
            imageSmallUltraGridColumn,
            formImageUltraGridColumn,
            cfgFormMappingIDUltraGridColumn,
            formClassNameUltraGridColumn,
            entityClassNameUltraGridColumn,
            titleUltraGridColumn,
            subTitleUltraGridColumn} );
            pictureUltraGridColumn.Header.VisiblePosition = 0;
            originalImageUltraGridColumn.Header.VisiblePosition = 1;
            imageSmallUltraGridColumn.Header.VisiblePosition = 2;
            formImageUltraGridColumn.Header.VisiblePosition = 3;
            cfgFormMappingIDUltraGridColumn.Header.VisiblePosition = 4;
            formClassNameUltraGridColumn.Header.VisiblePosition = 5;
            entityClassNameUltraGridColumn.Header.VisiblePosition = 6;
            titleUltraGridColumn.Header.VisiblePosition = 7;
            subTitleUltraGridColumn.Header.VisiblePosition = 8;
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add( ultraGridBand1 );
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ( (System.Drawing.Image)( resources.GetObject( "belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage" ) ) );
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ( (System.Drawing.Image)( resources.GetObject( "belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive" ) ) );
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType( this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.AlwaysLocked );
            // 
            // isDmsSupervisorCheckBox
            this.isDmsSupervisorCheckBox.AutoSize = true;
            this.isDmsSupervisorCheckBox.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.CfgUserEntityBindingSource, "IsDmsSupervisor", true ) );
            this.isDmsSupervisorCheckBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.isDmsSupervisorCheckBox.Location = new System.Drawing.Point( 246, 69 );
            this.lockProvider.SetLockType( this.isDmsSupervisorCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.isDmsSupervisorCheckBox.Name = "isDmsSupervisorCheckBox";
            this.isDmsSupervisorCheckBox.Size = new System.Drawing.Size( 114, 17 );
            this.isDmsSupervisorCheckBox.TabIndex = 18;
            this.isDmsSupervisorCheckBox.Text = "Dms-Supervisor";
            this.isDmsSupervisorCheckBox.UseVisualStyleBackColor = true;
            // 
            // CfgUserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1016, 621 );
            this.lockProvider.SetLockType( this, BrivoNor.UIFramework.LockType.AlwaysLocked );
            this.Name = "CfgUserForm";
            this.SecurityButtonVisible = true;
            this.Text = "CfgUserForm";
            ((System.ComponentModel.ISupportInitialize)(this.CfgUserEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coreCfgUserGroupLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgUserUltraTabControl)).EndInit();
            this.cfgUserUltraTabControl.ResumeLayout( false );
            this.ultraTabPageControl2.ResumeLayout( false );
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgUserUltraGroupBox)).EndInit();
            this.cfgUserUltraGroupBox.ResumeLayout( false );
            this.cfgUserUltraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout( false );
            this.toolbarPanel.ResumeLayout( false );
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.CheckBox isDmsSupervisorCheckBox;
    }
}
