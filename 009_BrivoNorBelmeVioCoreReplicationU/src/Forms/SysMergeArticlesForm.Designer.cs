namespace BrivoNor.BelmeVioCore.Replication.UI.Forms
{
    using Infragistics.Win;
    using global::System.Windows.Forms;
    using global::System.Drawing;
    partial class SysMergeArticlesForm
    {
        #region Komponentendesignervariable
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox conflict_tableTextBox;
        private BindingSource sysMergeArticlesEntityBindingSource;
        private TextBox nicknameTextBox;
        private TextBox nameTextBox;
        private TextBox artidTextBox;
        private TextBox article_resolverTextBox;
        private TextBox verify_resolver_signatureTextBox;
        private TextBox resolver_infoTextBox;
        private TextBox destination_ownerTextBox;
        private TextBox destination_objectTextBox;
        private Label label1;
        private ComboBox replicationDatabaseComboBox;
        private BindingSource replicationDatabaseBindingSource;
        #endregion

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code, der vom Windows Form-Designer generiert wird
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(SysMergeArticlesForm));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            sysMergeArticlesEntityBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.conflict_tableTextBox = new System.Windows.Forms.TextBox();
            this.artidTextBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nicknameTextBox = new System.Windows.Forms.TextBox();
            this.article_resolverTextBox = new System.Windows.Forms.TextBox();
            this.destination_objectTextBox = new System.Windows.Forms.TextBox();
            this.destination_ownerTextBox = new System.Windows.Forms.TextBox();
            this.resolver_infoTextBox = new System.Windows.Forms.TextBox();
            this.verify_resolver_signatureTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.replicationDatabaseComboBox = new System.Windows.Forms.ComboBox();
            this.replicationDatabaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label conflict_tableLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label artidLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nicknameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label article_resolverLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label destination_objectLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label destination_ownerLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label resolver_infoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label verify_resolver_signatureLabel = new System.Windows.Forms.Label();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.sysMergeArticlesEntityBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.replicationDatabaseBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lockProvider
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(this.label1);
            this.editPanel.Controls.Add(verify_resolver_signatureLabel);
            this.editPanel.Controls.Add(this.replicationDatabaseComboBox);
            this.editPanel.Controls.Add(this.verify_resolver_signatureTextBox);
            this.editPanel.Controls.Add(resolver_infoLabel);
            this.editPanel.Controls.Add(this.resolver_infoTextBox);
            this.editPanel.Controls.Add(destination_ownerLabel);
            this.editPanel.Controls.Add(this.destination_ownerTextBox);
            this.editPanel.Controls.Add(destination_objectLabel);
            this.editPanel.Controls.Add(this.destination_objectTextBox);
            this.editPanel.Controls.Add(article_resolverLabel);
            this.editPanel.Controls.Add(this.article_resolverTextBox);
            this.editPanel.Controls.Add(nicknameLabel);
            this.editPanel.Controls.Add(this.nicknameTextBox);
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.editPanel.Controls.Add(artidLabel);
            this.editPanel.Controls.Add(this.artidTextBox);
            this.editPanel.Controls.Add(conflict_tableLabel);
            this.editPanel.Controls.Add(this.conflict_tableTextBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // belmeVioUltraGridMain
            // 
            appearance2.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance2.BorderColor = global::System.Drawing.SystemColors.InactiveCaption;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance2;
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = global::Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((global::System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((global::System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 2;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = global::System.Drawing.SystemColors.Window;
            appearance3.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = global::System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = global::System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = global::Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = global::System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = global::System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance6;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = global::System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = global::System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = global::System.Drawing.SystemColors.Window;
            appearance9.BorderColor = global::System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = global::Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            // 
            // conflict_tableLabel
            // 
            conflict_tableLabel.AutoSize = true;
            conflict_tableLabel.Location = new System.Drawing.Point(67, 210);
            this.lockProvider.SetLockType(conflict_tableLabel, BrivoNor.UIFramework.LockType.Default);
            conflict_tableLabel.Name = "conflict_tableLabel";
            conflict_tableLabel.Size = new System.Drawing.Size(71, 13);
            conflict_tableLabel.TabIndex = 0;
            conflict_tableLabel.Text = "Conflict table:";
            // 
            // artidLabel
            // 
            artidLabel.AutoSize = true;
            artidLabel.Location = new System.Drawing.Point(107, 94);
            this.lockProvider.SetLockType(artidLabel, BrivoNor.UIFramework.LockType.Default);
            artidLabel.Name = "artidLabel";
            artidLabel.Size = new System.Drawing.Size(31, 13);
            artidLabel.TabIndex = 2;
            artidLabel.Text = "Artid:";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(100, 134);
            this.lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(38, 13);
            nameLabel.TabIndex = 4;
            nameLabel.Text = "Name:";
            // 
            // nicknameLabel
            // 
            nicknameLabel.AutoSize = true;
            nicknameLabel.Location = new System.Drawing.Point(80, 170);
            this.lockProvider.SetLockType(nicknameLabel, BrivoNor.UIFramework.LockType.Default);
            nicknameLabel.Name = "nicknameLabel";
            nicknameLabel.Size = new System.Drawing.Size(58, 13);
            nicknameLabel.TabIndex = 6;
            nicknameLabel.Text = "Nickname:";
            // 
            // article_resolverLabel
            // 
            article_resolverLabel.AutoSize = true;
            article_resolverLabel.Location = new System.Drawing.Point(59, 248);
            this.lockProvider.SetLockType(article_resolverLabel, BrivoNor.UIFramework.LockType.Default);
            article_resolverLabel.Name = "article_resolverLabel";
            article_resolverLabel.Size = new System.Drawing.Size(79, 13);
            article_resolverLabel.TabIndex = 8;
            article_resolverLabel.Text = "Article resolver:";
            // 
            // destination_objectLabel
            // 
            destination_objectLabel.AutoSize = true;
            destination_objectLabel.Location = new System.Drawing.Point(43, 286);
            this.lockProvider.SetLockType(destination_objectLabel, BrivoNor.UIFramework.LockType.Default);
            destination_objectLabel.Name = "destination_objectLabel";
            destination_objectLabel.Size = new System.Drawing.Size(95, 13);
            destination_objectLabel.TabIndex = 10;
            destination_objectLabel.Text = "Destination object:";
            // 
            // destination_ownerLabel
            // 
            destination_ownerLabel.AutoSize = true;
            destination_ownerLabel.Location = new System.Drawing.Point(43, 326);
            this.lockProvider.SetLockType(destination_ownerLabel, BrivoNor.UIFramework.LockType.Default);
            destination_ownerLabel.Name = "destination_ownerLabel";
            destination_ownerLabel.Size = new System.Drawing.Size(95, 13);
            destination_ownerLabel.TabIndex = 12;
            destination_ownerLabel.Text = "Destination owner:";
            // 
            // resolver_infoLabel
            // 
            resolver_infoLabel.AutoSize = true;
            resolver_infoLabel.Location = new System.Drawing.Point(66, 365);
            this.lockProvider.SetLockType(resolver_infoLabel, BrivoNor.UIFramework.LockType.Default);
            resolver_infoLabel.Name = "resolver_infoLabel";
            resolver_infoLabel.Size = new System.Drawing.Size(72, 13);
            resolver_infoLabel.TabIndex = 14;
            resolver_infoLabel.Text = "Resolver info:";
            // 
            // verify_resolver_signatureLabel
            // 
            verify_resolver_signatureLabel.AutoSize = true;
            verify_resolver_signatureLabel.Location = new System.Drawing.Point(16, 405);
            this.lockProvider.SetLockType(verify_resolver_signatureLabel, BrivoNor.UIFramework.LockType.Default);
            verify_resolver_signatureLabel.Name = "verify_resolver_signatureLabel";
            verify_resolver_signatureLabel.Size = new System.Drawing.Size(122, 13);
            verify_resolver_signatureLabel.TabIndex = 16;
            verify_resolver_signatureLabel.Text = "Verify resolver signature:";
            // 
            // sysMergeArticlesEntityBindingSource
            // 
            this.sysMergeArticlesEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities.SysMergeArticlesEntity);
            // 
            // conflict_tableTextBox
            // 
            this.conflict_tableTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.conflict_tableTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sysMergeArticlesEntityBindingSource, "Conflict_table", true));
            this.conflict_tableTextBox.Location = new System.Drawing.Point(144, 207);
            this.lockProvider.SetLockType(this.conflict_tableTextBox, BrivoNor.UIFramework.LockType.Default);
            this.conflict_tableTextBox.Name = "conflict_tableTextBox";
            this.conflict_tableTextBox.ReadOnly = true;
            this.conflict_tableTextBox.Size = new System.Drawing.Size(455, 20);
            this.conflict_tableTextBox.TabIndex = 1;
            // 
            // artidTextBox
            // 
            this.artidTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sysMergeArticlesEntityBindingSource, "Artid", true));
            this.artidTextBox.Location = new System.Drawing.Point(144, 91);
            this.lockProvider.SetLockType(this.artidTextBox, BrivoNor.UIFramework.LockType.Default);
            this.artidTextBox.Name = "artidTextBox";
            this.artidTextBox.ReadOnly = true;
            this.artidTextBox.Size = new System.Drawing.Size(166, 20);
            this.artidTextBox.TabIndex = 3;
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sysMergeArticlesEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(144, 131);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(455, 20);
            this.nameTextBox.TabIndex = 5;
            // 
            // nicknameTextBox
            // 
            this.nicknameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nicknameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sysMergeArticlesEntityBindingSource, "Nickname", true));
            this.nicknameTextBox.Location = new System.Drawing.Point(144, 167);
            this.lockProvider.SetLockType(this.nicknameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nicknameTextBox.Name = "nicknameTextBox";
            this.nicknameTextBox.ReadOnly = true;
            this.nicknameTextBox.Size = new System.Drawing.Size(455, 20);
            this.nicknameTextBox.TabIndex = 7;
            // 
            // article_resolverTextBox
            // 
            this.article_resolverTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.article_resolverTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sysMergeArticlesEntityBindingSource, "Article_resolver", true));
            this.article_resolverTextBox.Location = new System.Drawing.Point(144, 245);
            this.lockProvider.SetLockType(this.article_resolverTextBox, BrivoNor.UIFramework.LockType.Default);
            this.article_resolverTextBox.Name = "article_resolverTextBox";
            this.article_resolverTextBox.ReadOnly = true;
            this.article_resolverTextBox.Size = new System.Drawing.Size(455, 20);
            this.article_resolverTextBox.TabIndex = 9;
            // 
            // destination_objectTextBox
            // 
            this.destination_objectTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.destination_objectTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sysMergeArticlesEntityBindingSource, "Destination_object", true));
            this.destination_objectTextBox.Location = new System.Drawing.Point(144, 283);
            this.lockProvider.SetLockType(this.destination_objectTextBox, BrivoNor.UIFramework.LockType.Default);
            this.destination_objectTextBox.Name = "destination_objectTextBox";
            this.destination_objectTextBox.ReadOnly = true;
            this.destination_objectTextBox.Size = new System.Drawing.Size(455, 20);
            this.destination_objectTextBox.TabIndex = 11;
            // 
            // destination_ownerTextBox
            // 
            this.destination_ownerTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.destination_ownerTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sysMergeArticlesEntityBindingSource, "Destination_owner", true));
            this.destination_ownerTextBox.Location = new System.Drawing.Point(144, 323);
            this.lockProvider.SetLockType(this.destination_ownerTextBox, BrivoNor.UIFramework.LockType.Default);
            this.destination_ownerTextBox.Name = "destination_ownerTextBox";
            this.destination_ownerTextBox.ReadOnly = true;
            this.destination_ownerTextBox.Size = new System.Drawing.Size(455, 20);
            this.destination_ownerTextBox.TabIndex = 13;
            // 
            // resolver_infoTextBox
            // 
            this.resolver_infoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resolver_infoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sysMergeArticlesEntityBindingSource, "Resolver_info", true));
            this.resolver_infoTextBox.Location = new System.Drawing.Point(144, 362);
            this.lockProvider.SetLockType(this.resolver_infoTextBox, BrivoNor.UIFramework.LockType.Default);
            this.resolver_infoTextBox.Name = "resolver_infoTextBox";
            this.resolver_infoTextBox.ReadOnly = true;
            this.resolver_infoTextBox.Size = new System.Drawing.Size(455, 20);
            this.resolver_infoTextBox.TabIndex = 15;
            // 
            // verify_resolver_signatureTextBox
            // 
            this.verify_resolver_signatureTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.verify_resolver_signatureTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sysMergeArticlesEntityBindingSource, "Verify_resolver_signature", true));
            this.verify_resolver_signatureTextBox.Location = new System.Drawing.Point(144, 402);
            this.lockProvider.SetLockType(this.verify_resolver_signatureTextBox, BrivoNor.UIFramework.LockType.Default);
            this.verify_resolver_signatureTextBox.Name = "verify_resolver_signatureTextBox";
            this.verify_resolver_signatureTextBox.ReadOnly = true;
            this.verify_resolver_signatureTextBox.Size = new System.Drawing.Size(118, 20);
            this.verify_resolver_signatureTextBox.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 20);
            this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.Default);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Replizierte Datenbanken:";
            // 
            // replicationDatabaseComboBox
            // 
            this.replicationDatabaseComboBox.DataSource = this.replicationDatabaseBindingSource;
            this.replicationDatabaseComboBox.DisplayMember = "PublicationName";
            this.replicationDatabaseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.replicationDatabaseComboBox.FormattingEnabled = true;
            this.replicationDatabaseComboBox.Location = new System.Drawing.Point(19, 36);
            this.lockProvider.SetLockType(this.replicationDatabaseComboBox, BrivoNor.UIFramework.LockType.Default);
            this.replicationDatabaseComboBox.Name = "replicationDatabaseComboBox";
            this.replicationDatabaseComboBox.Size = new System.Drawing.Size(299, 21);
            this.replicationDatabaseComboBox.TabIndex = 21;
            this.replicationDatabaseComboBox.ValueMember = "PublicationName";
            // 
            // replicationDatabaseBindingSource
            // 
            this.replicationDatabaseBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom.ReplicationDatabase);
            // 
            // SysMergeArticlesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 610);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "SysMergeArticlesForm";
            this.SecurityButtonVisible = true;
            this.Text = "SysMergeArticlesForm";
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.sysMergeArticlesEntityBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.replicationDatabaseBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
