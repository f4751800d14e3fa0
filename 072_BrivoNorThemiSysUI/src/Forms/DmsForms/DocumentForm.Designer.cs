namespace BrivoNor.ThemiSys.UI.Forms.DmsForms
{
    partial class DocumentForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Label documentFileTypeIDLabel;
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label editDateTimeLabel;
            System.Windows.Forms.Label objectCreatedDateTimeLabel;
            System.Windows.Forms.Label documentStateIDLabel;
            System.Windows.Forms.Label descriptionLabel;
            System.Windows.Forms.Label label1;
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mdControl1 = new BrivoNor.ThemiSys.UI.Controls.MetaData.MdControl();
            this.documentEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentTypeDataBoundCheckedListBox = new BrivoNor.Win.IBOFListControlsInfragistics.DataBoundCheckedListBox();
            this.documentDocumentTypeLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.documentVersionBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.documentVersionLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            this.documentMetaDataValueLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.referencedBelmeVioUltraGrid = new BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid();
            this.referencedFolderFileSystemObjectLstObjBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentFileTypeIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.editDateTimeLabel1 = new System.Windows.Forms.Label();
            this.objectCreatedDateTimeLabel1 = new System.Windows.Forms.Label();
            this.documentStateIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.documentFileTypeImagePictureBox = new System.Windows.Forms.PictureBox();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.documentUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.saveCurrentVersionToFileButton = new System.Windows.Forms.Button();
            this.cancelButton2 = new System.Windows.Forms.Button();
            documentFileTypeIDLabel = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            editDateTimeLabel = new System.Windows.Forms.Label();
            objectCreatedDateTimeLabel = new System.Windows.Forms.Label();
            documentStateIDLabel = new System.Windows.Forms.Label();
            descriptionLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDocumentTypeLstObjBindingSource)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentVersionLstObjBindingSource)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentMetaDataValueLstObjBindingSource)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referencedBelmeVioUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referencedFolderFileSystemObjectLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentFileTypeImagePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentUltraTabControl)).BeginInit();
            this.documentUltraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.gridPanel.Size = new System.Drawing.Size(363, 562);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.hSplitter.Size = new System.Drawing.Size(11, 562);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolbarPanel.BackgroundImage")));
            this.toolbarPanel.Controls.Add(this.cancelButton2);
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.toolbarPanel.Size = new System.Drawing.Size(1024, 67);
            this.toolbarPanel.Controls.SetChildIndex(this.cancelButton2, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.headerPictureBox, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.headerLabel, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.subtitleLabel, 0);
            this.toolbarPanel.Controls.SetChildIndex(this.objectStateInfoLabel, 0);
            // 
            // subtitleLabel
            // 
            this.lockProvider.SetLockType(this.subtitleLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // headerLabel
            // 
            this.lockProvider.SetLockType(this.headerLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(this.saveCurrentVersionToFileButton);
            this.editPanel.Controls.Add(this.documentUltraTabControl);
            this.editPanel.Controls.Add(descriptionLabel);
            this.editPanel.Controls.Add(this.descriptionTextBox);
            this.editPanel.Controls.Add(this.documentFileTypeImagePictureBox);
            this.editPanel.Controls.Add(documentStateIDLabel);
            this.editPanel.Controls.Add(this.documentStateIDIBOFCombo);
            this.editPanel.Controls.Add(objectCreatedDateTimeLabel);
            this.editPanel.Controls.Add(this.objectCreatedDateTimeLabel1);
            this.editPanel.Controls.Add(editDateTimeLabel);
            this.editPanel.Controls.Add(this.editDateTimeLabel1);
            this.editPanel.Controls.Add(nameLabel);
            this.editPanel.Controls.Add(this.nameTextBox);
            this.editPanel.Controls.Add(documentFileTypeIDLabel);
            this.editPanel.Controls.Add(this.documentFileTypeIDIBOFCombo);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.editPanel.Size = new System.Drawing.Size(650, 562);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(562, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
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
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 562);
            // 
            // documentFileTypeIDLabel
            // 
            documentFileTypeIDLabel.AutoSize = true;
            documentFileTypeIDLabel.Location = new System.Drawing.Point(297, 45);
            this.lockProvider.SetLockType(documentFileTypeIDLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            documentFileTypeIDLabel.Name = "documentFileTypeIDLabel";
            documentFileTypeIDLabel.Size = new System.Drawing.Size(40, 13);
            documentFileTypeIDLabel.TabIndex = 0;
            documentFileTypeIDLabel.Text = "Filetyp:";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(10, 19);
            this.lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(38, 13);
            nameLabel.TabIndex = 2;
            nameLabel.Text = "Name:";
            // 
            // editDateTimeLabel
            // 
            editDateTimeLabel.AutoSize = true;
            editDateTimeLabel.Location = new System.Drawing.Point(249, 181);
            this.lockProvider.SetLockType(editDateTimeLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            editDateTimeLabel.Name = "editDateTimeLabel";
            editDateTimeLabel.Size = new System.Drawing.Size(88, 13);
            editDateTimeLabel.TabIndex = 4;
            editDateTimeLabel.Text = "Letzte Änderung:";
            // 
            // objectCreatedDateTimeLabel
            // 
            objectCreatedDateTimeLabel.AutoSize = true;
            objectCreatedDateTimeLabel.Location = new System.Drawing.Point(10, 181);
            this.lockProvider.SetLockType(objectCreatedDateTimeLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            objectCreatedDateTimeLabel.Name = "objectCreatedDateTimeLabel";
            objectCreatedDateTimeLabel.Size = new System.Drawing.Size(58, 13);
            objectCreatedDateTimeLabel.TabIndex = 6;
            objectCreatedDateTimeLabel.Text = "Erstellt am:";
            // 
            // documentStateIDLabel
            // 
            documentStateIDLabel.AutoSize = true;
            documentStateIDLabel.Location = new System.Drawing.Point(10, 45);
            this.lockProvider.SetLockType(documentStateIDLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            documentStateIDLabel.Name = "documentStateIDLabel";
            documentStateIDLabel.Size = new System.Drawing.Size(40, 13);
            documentStateIDLabel.TabIndex = 8;
            documentStateIDLabel.Text = "Status:";
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(10, 79);
            this.lockProvider.SetLockType(descriptionLabel, BrivoNor.UIFramework.LockType.AlwaysLocked);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(75, 13);
            descriptionLabel.TabIndex = 11;
            descriptionLabel.Text = "Beschreibung:";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.mdControl1);
            this.ultraTabPageControl1.Controls.Add(label1);
            this.ultraTabPageControl1.Controls.Add(this.documentTypeDataBoundCheckedListBox);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 24);
            this.lockProvider.SetLockType(this.ultraTabPageControl1, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(621, 314);
            // 
            // mdControl1
            // 
            this.mdControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mdControl1.ControlSpacingX = 0;
            this.mdControl1.ControlSpacingY = 0;
            this.mdControl1.DataSource = this.documentEntityBindingSource;
            this.mdControl1.DocumentEntity = null;
            this.mdControl1.Location = new System.Drawing.Point(250, 5);
            this.lockProvider.SetLockType(this.mdControl1, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.mdControl1.Name = "mdControl1";
            this.mdControl1.Size = new System.Drawing.Size(366, 306);
            this.mdControl1.TabIndex = 16;
            // 
            // documentEntityBindingSource
            // 
            this.documentEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.DocumentEntity);
            // 
            // documentTypeDataBoundCheckedListBox
            // 
            this.documentTypeDataBoundCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.documentTypeDataBoundCheckedListBox.BackColor = System.Drawing.Color.Transparent;
            this.documentTypeDataBoundCheckedListBox.DataSource = this.documentDocumentTypeLstObjBindingSource;
            this.documentTypeDataBoundCheckedListBox.DbEnvironment = null;
            this.documentTypeDataBoundCheckedListBox.ListBindingSource = null;
            this.documentTypeDataBoundCheckedListBox.ListSourceDisplayMember = "Title";
            this.documentTypeDataBoundCheckedListBox.Location = new System.Drawing.Point(3, 15);
            this.lockProvider.SetLockType(this.documentTypeDataBoundCheckedListBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.documentTypeDataBoundCheckedListBox.Name = "documentTypeDataBoundCheckedListBox";
            this.documentTypeDataBoundCheckedListBox.ShownObject = "DocumentTypeObj";
            this.documentTypeDataBoundCheckedListBox.Size = new System.Drawing.Size(243, 297);
            this.documentTypeDataBoundCheckedListBox.TabIndex = 0;
            // 
            // documentDocumentTypeLstObjBindingSource
            // 
            this.documentDocumentTypeLstObjBindingSource.DataMember = "DocumentDocumentTypeLstObj";
            this.documentDocumentTypeLstObjBindingSource.DataSource = this.documentEntityBindingSource;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.documentVersionBelmeVioEditBasicDataPopupControl);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabPageControl2, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(621, 314);
            // 
            // documentVersionBelmeVioEditBasicDataPopupControl
            // 
            this.documentVersionBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.documentVersionBelmeVioEditBasicDataPopupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentVersionBelmeVioEditBasicDataPopupControl.GridFormat = "documentVersionBelmeVioEditBasicDataPopupControl";
            this.documentVersionBelmeVioEditBasicDataPopupControl.HeaderCaption = "";
            this.documentVersionBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.documentVersionBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.documentVersionBelmeVioEditBasicDataPopupControl.LstBindingSource = this.documentVersionLstObjBindingSource;
            this.documentVersionBelmeVioEditBasicDataPopupControl.Name = "documentVersionBelmeVioEditBasicDataPopupControl";
            this.documentVersionBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.documentVersionBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(621, 314);
            this.documentVersionBelmeVioEditBasicDataPopupControl.TabIndex = 0;
            this.documentVersionBelmeVioEditBasicDataPopupControl.Tag = true;
            // 
            // documentVersionLstObjBindingSource
            // 
            this.documentVersionLstObjBindingSource.DataMember = "DocumentVersionLstObj";
            this.documentVersionLstObjBindingSource.DataSource = this.documentEntityBindingSource;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.documentMetaDataValueBelmeVioEditBasicDataPopupControl);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabPageControl3, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(621, 314);
            // 
            // documentMetaDataValueBelmeVioEditBasicDataPopupControl
            // 
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.HeaderCaption = "Metadaten";
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.documentMetaDataValueBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.LstBindingSource = this.documentMetaDataValueLstObjBindingSource;
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.Name = "documentMetaDataValueBelmeVioEditBasicDataPopupControl";
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(621, 314);
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.TabIndex = 16;
            this.documentMetaDataValueBelmeVioEditBasicDataPopupControl.Tag = true;
            // 
            // documentMetaDataValueLstObjBindingSource
            // 
            this.documentMetaDataValueLstObjBindingSource.DataMember = "DocumentMetaDataValueLstObj";
            this.documentMetaDataValueLstObjBindingSource.DataSource = this.documentEntityBindingSource;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.referencedBelmeVioUltraGrid);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabPageControl4, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(621, 314);
            // 
            // referencedBelmeVioUltraGrid
            // 
            this.referencedBelmeVioUltraGrid.DataSource = null;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Appearance = appearance10;
            this.referencedBelmeVioUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.referencedBelmeVioUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.referencedBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("referencedBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImage")));
            this.referencedBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("referencedBelmeVioUltraGrid.DisplayLayout.FilterDropDownButtonImageActive")));
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.referencedBelmeVioUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.referencedBelmeVioUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.referencedBelmeVioUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.referencedBelmeVioUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.referencedBelmeVioUltraGrid.DisplayLayout.MaxBandDepth = 2;
            this.referencedBelmeVioUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.referencedBelmeVioUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.CellAppearance = appearance17;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.RowAppearance = appearance20;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.referencedBelmeVioUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.referencedBelmeVioUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.referencedBelmeVioUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.referencedBelmeVioUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.referencedBelmeVioUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.referencedBelmeVioUltraGrid.GfGridFormat = null;
            this.referencedBelmeVioUltraGrid.GridFormat = "Default";
            this.referencedBelmeVioUltraGrid.HideColHeaders = false;
            this.referencedBelmeVioUltraGrid.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.referencedBelmeVioUltraGrid, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.referencedBelmeVioUltraGrid.Name = "referencedBelmeVioUltraGrid";
            this.referencedBelmeVioUltraGrid.Size = new System.Drawing.Size(621, 314);
            this.referencedBelmeVioUltraGrid.TabIndex = 2;
            this.referencedBelmeVioUltraGrid.Text = "belmeVioUltraGrid1";
            this.referencedBelmeVioUltraGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // referencedFolderFileSystemObjectLstObjBindingSource
            // 
            this.referencedFolderFileSystemObjectLstObjBindingSource.DataMember = "ReferencedFolderFileSystemObjectLstObj";
            this.referencedFolderFileSystemObjectLstObjBindingSource.DataSource = this.documentEntityBindingSource;
            // 
            // documentFileTypeIDIBOFCombo
            // 
            this.documentFileTypeIDIBOFCombo.AllowAddNew = true;
            this.documentFileTypeIDIBOFCombo.AllowGotoReferencedForm = true;
            this.documentFileTypeIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.documentFileTypeIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.documentFileTypeIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.documentEntityBindingSource, "DocumentFileTypeID", true));
            this.documentFileTypeIDIBOFCombo.DataSource = null;
            this.documentFileTypeIDIBOFCombo.DisplayMember = "Name";
            this.documentFileTypeIDIBOFCombo.DynamicBindingSource = false;
            this.documentFileTypeIDIBOFCombo.GridFormatName = "documentFileTypeIDIBOFCombo";
            this.documentFileTypeIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.documentFileTypeIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.documentFileTypeIDIBOFCombo.Location = new System.Drawing.Point(343, 42);
            this.lockProvider.SetLockType(this.documentFileTypeIDIBOFCombo, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.documentFileTypeIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.documentFileTypeIDIBOFCombo.Name = "documentFileTypeIDIBOFCombo";
            this.documentFileTypeIDIBOFCombo.NotInListAllowed = false;
            this.documentFileTypeIDIBOFCombo.ReadOnly = true;
            this.documentFileTypeIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.documentFileTypeIDIBOFCombo.ReloadDataFromDatabase = true;
            this.documentFileTypeIDIBOFCombo.SelectedObject = null;
            this.documentFileTypeIDIBOFCombo.SelectionLength = 0;
            this.documentFileTypeIDIBOFCombo.SelectionStart = 0;
            this.documentFileTypeIDIBOFCombo.SingleMode = false;
            this.documentFileTypeIDIBOFCombo.Size = new System.Drawing.Size(213, 20);
            this.documentFileTypeIDIBOFCombo.TabIndex = 2;
            this.documentFileTypeIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.documentFileTypeIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // nameTextBox
            // 
            this.nameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentEntityBindingSource, "Name", true));
            this.nameTextBox.Location = new System.Drawing.Point(62, 16);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(494, 20);
            this.nameTextBox.TabIndex = 0;
            // 
            // editDateTimeLabel1
            // 
            this.editDateTimeLabel1.AutoSize = true;
            this.editDateTimeLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentEntityBindingSource, "EditDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "G"));
            this.editDateTimeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editDateTimeLabel1.Location = new System.Drawing.Point(340, 181);
            this.lockProvider.SetLockType(this.editDateTimeLabel1, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.editDateTimeLabel1.Name = "editDateTimeLabel1";
            this.editDateTimeLabel1.Size = new System.Drawing.Size(113, 13);
            this.editDateTimeLabel1.TabIndex = 5;
            this.editDateTimeLabel1.Text = "editDateTimeLabel";
            // 
            // objectCreatedDateTimeLabel1
            // 
            this.objectCreatedDateTimeLabel1.AutoSize = true;
            this.objectCreatedDateTimeLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentEntityBindingSource, "ObjectCreatedDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "G"));
            this.objectCreatedDateTimeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.objectCreatedDateTimeLabel1.Location = new System.Drawing.Point(74, 181);
            this.lockProvider.SetLockType(this.objectCreatedDateTimeLabel1, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.objectCreatedDateTimeLabel1.Name = "objectCreatedDateTimeLabel1";
            this.objectCreatedDateTimeLabel1.Size = new System.Drawing.Size(171, 13);
            this.objectCreatedDateTimeLabel1.TabIndex = 7;
            this.objectCreatedDateTimeLabel1.Text = "objectCreatedDateTimeLabel";
            // 
            // documentStateIDIBOFCombo
            // 
            this.documentStateIDIBOFCombo.AllowAddNew = false;
            this.documentStateIDIBOFCombo.AllowGotoReferencedForm = false;
            this.documentStateIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.documentStateIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.documentStateIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.documentEntityBindingSource, "DocumentStateID", true));
            this.documentStateIDIBOFCombo.DataSource = null;
            this.documentStateIDIBOFCombo.DisplayMember = "Name";
            this.documentStateIDIBOFCombo.DynamicBindingSource = false;
            this.documentStateIDIBOFCombo.GridFormatName = "documentStateIDIBOFCombo";
            this.documentStateIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.documentStateIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.documentStateIDIBOFCombo.Location = new System.Drawing.Point(62, 42);
            this.lockProvider.SetLockType(this.documentStateIDIBOFCombo, BrivoNor.UIFramework.LockType.AlwaysEnabled);
            this.documentStateIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.documentStateIDIBOFCombo.Name = "documentStateIDIBOFCombo";
            this.documentStateIDIBOFCombo.NotInListAllowed = false;
            this.documentStateIDIBOFCombo.ReadOnly = true;
            this.documentStateIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.documentStateIDIBOFCombo.ReloadDataFromDatabase = true;
            this.documentStateIDIBOFCombo.SelectedObject = null;
            this.documentStateIDIBOFCombo.SelectionLength = 0;
            this.documentStateIDIBOFCombo.SelectionStart = 0;
            this.documentStateIDIBOFCombo.SingleMode = false;
            this.documentStateIDIBOFCombo.Size = new System.Drawing.Size(229, 20);
            this.documentStateIDIBOFCombo.TabIndex = 1;
            this.documentStateIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.documentStateIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // documentFileTypeImagePictureBox
            // 
            this.documentFileTypeImagePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.documentFileTypeImagePictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.documentEntityBindingSource, "DocumentFileTypeImage", true));
            this.documentFileTypeImagePictureBox.Location = new System.Drawing.Point(585, 16);
            this.lockProvider.SetLockType(this.documentFileTypeImagePictureBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.documentFileTypeImagePictureBox.Name = "documentFileTypeImagePictureBox";
            this.documentFileTypeImagePictureBox.Size = new System.Drawing.Size(51, 51);
            this.documentFileTypeImagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.documentFileTypeImagePictureBox.TabIndex = 11;
            this.documentFileTypeImagePictureBox.TabStop = false;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.documentEntityBindingSource, "Description", true));
            this.descriptionTextBox.Location = new System.Drawing.Point(11, 95);
            this.lockProvider.SetLockType(this.descriptionTextBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.Size = new System.Drawing.Size(625, 72);
            this.descriptionTextBox.TabIndex = 3;
            // 
            // documentUltraTabControl
            // 
            this.documentUltraTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.documentUltraTabControl.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.HeaderArea;
            this.documentUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.documentUltraTabControl.Controls.Add(this.ultraTabPageControl1);
            this.documentUltraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.documentUltraTabControl.Controls.Add(this.ultraTabPageControl3);
            this.documentUltraTabControl.Controls.Add(this.ultraTabPageControl4);
            this.documentUltraTabControl.Location = new System.Drawing.Point(13, 210);
            this.lockProvider.SetLockType(this.documentUltraTabControl, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.documentUltraTabControl.Name = "documentUltraTabControl";
            this.documentUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.documentUltraTabControl.Size = new System.Drawing.Size(625, 340);
            this.documentUltraTabControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.SquareOutsideNonFloatingTabSelected;
            this.documentUltraTabControl.TabIndex = 4;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Metadaten";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Versionsierung";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Test (Not Visible)";
            ultraTab3.Visible = false;
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Verknüpfungen";
            this.documentUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.documentUltraTabControl.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.lockProvider.SetLockType(this.ultraTabSharedControlsPage1, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(621, 314);
            // 
            // saveCurrentVersionToFileButton
            // 
            this.saveCurrentVersionToFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveCurrentVersionToFileButton.Image = global::BrivoNor.ThemiSys.UI.Properties.Resources.down16;
            this.saveCurrentVersionToFileButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveCurrentVersionToFileButton.Location = new System.Drawing.Point(530, 173);
            this.lockProvider.SetLockType(this.saveCurrentVersionToFileButton, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.saveCurrentVersionToFileButton.Name = "saveCurrentVersionToFileButton";
            this.saveCurrentVersionToFileButton.Size = new System.Drawing.Size(108, 34);
            this.saveCurrentVersionToFileButton.TabIndex = 12;
            this.saveCurrentVersionToFileButton.Text = "aktuelle Version öffnen";
            this.saveCurrentVersionToFileButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveCurrentVersionToFileButton.UseVisualStyleBackColor = true;
            this.saveCurrentVersionToFileButton.Click += new System.EventHandler(this.saveCurrentVersionToFileButton_Click);
            // 
            // cancelButton2
            // 
            this.cancelButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.cancelButton2.Location = new System.Drawing.Point(957, 3);
            this.lockProvider.SetLockType(this.cancelButton2, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.cancelButton2.Name = "cancelButton2";
            this.cancelButton2.Size = new System.Drawing.Size(64, 50);
            this.cancelButton2.TabIndex = 13;
            this.cancelButton2.Text = "Abbruch";
            this.cancelButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cancelButton2.UseVisualStyleBackColor = true;
            this.cancelButton2.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(label1, BrivoNor.UIFramework.LockType.AlwaysLocked);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 13);
            label1.TabIndex = 14;
            label1.Text = "Dokument-Typ:";
            // 
            // DocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 629);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.Name = "DocumentForm";
            this.SecurityButtonVisible = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "DocumentForm";
            this.Shown += new System.EventHandler(this.DocumentForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDocumentTypeLstObjBindingSource)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentVersionLstObjBindingSource)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentMetaDataValueLstObjBindingSource)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.referencedBelmeVioUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referencedFolderFileSystemObjectLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentFileTypeImagePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentUltraTabControl)).EndInit();
            this.documentUltraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private BrivoNor.Win.IBOFListControls.IBOFCombo documentFileTypeIDIBOFCombo;
        private System.Windows.Forms.BindingSource documentEntityBindingSource;
        private BrivoNor.Win.IBOFListControls.IBOFCombo documentStateIDIBOFCombo;
        private System.Windows.Forms.Label objectCreatedDateTimeLabel1;
        private System.Windows.Forms.Label editDateTimeLabel1;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.PictureBox documentFileTypeImagePictureBox;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.BindingSource documentVersionLstObjBindingSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl documentUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.BindingSource documentDocumentTypeLstObjBindingSource;
        private BrivoNor.Win.IBOFListControlsInfragistics.DataBoundCheckedListBox documentTypeDataBoundCheckedListBox;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl documentVersionBelmeVioEditBasicDataPopupControl;
        private System.Windows.Forms.BindingSource documentMetaDataValueLstObjBindingSource;
        private System.Windows.Forms.Button saveCurrentVersionToFileButton;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private BrivoNor.ThemiSys.UI.Controls.MetaData.MdControl mdControl1;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataPopupControl documentMetaDataValueBelmeVioEditBasicDataPopupControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioUltraGrid referencedBelmeVioUltraGrid;
        private System.Windows.Forms.BindingSource referencedFolderFileSystemObjectLstObjBindingSource;
        private System.Windows.Forms.Button cancelButton2;
    }
}
