using System;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;

namespace BrivoNor.BelmeVioCore.UI.Forms.Menu
{
    [BrivoNor.UIFramework.Attributes.SingeltonFormAttribute]
    public class CfgMenuNodeForm : BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region - Benutzte Winforms-Steuerelemente -

        private System.Windows.Forms.BindingSource cfgMenuNodeEntityBindingSource;
        private System.Windows.Forms.CheckBox isActiveCheckBox;
        private System.Windows.Forms.CheckBox isExpandedCheckBox;
        private System.Windows.Forms.TextBox titleTextBox;
        private BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx nodePicturePictureBoxEx;
        private System.Windows.Forms.CheckBox isRootNodeCheckBox;
        private BrivoNor.Win.IBOFListControls.IBOFCombo cfgMenuActionIDIBOFCombo;
        private BrivoNor.Win.IBOFListControls.IBOFCombo parentCfgMenuNodeIDIBOFCombo;
       
        #endregion

        /// <summary>
        /// Konstruktor 
        /// </summary>
        public CfgMenuNodeForm()
        {
            InitializeComponent();
            this.addToBindings("cfgMenuNodeEntityBindingSource", cfgMenuNodeEntityBindingSource);
            // Eventhandler für Piktogramm-Änderung
            nodePicturePictureBoxEx.ImageChanged += new EventHandler<BaseUI.Controls.PictureBoxExImageChangedEventArgs>(nodePicturePictureBoxEx_ImageChanged);
        }

        /// <summary>
        /// Diese Methode wird von Winform-Event getrieben, wenn das Piktogramm geändert wurde.
        /// 
        /// Damit wird die Entität bzgl "NodePicture" gesetzt.
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void nodePicturePictureBoxEx_ImageChanged(object sender, BaseUI.Controls.PictureBoxExImageChangedEventArgs e)
        {
            if (e.ChangedImage != null)
            {
                (cfgMenuNodeEntityBindingSource.Current as BusinessObjects.Entities.CfgMenuNodeEntity).Picture = ImageUtil.GetBytes(e.ChangedImage);
            }
            else
            {
                (cfgMenuNodeEntityBindingSource.Current as BusinessObjects.Entities.CfgMenuNodeEntity).Picture = null;
            }
        }

        #region Überschriebene Methoden Dispose() und InitializeComponent()


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CfgFormMappingEntity", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Picture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImageSmall");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CfgFormMappingID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntityClassName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTitle");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgMenuNodeForm));
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.cfgMenuNodeEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.isExpandedCheckBox = new System.Windows.Forms.CheckBox();
            this.isActiveCheckBox = new System.Windows.Forms.CheckBox();
            this.titleTextBox = new System.Windows.Forms.TextBox();
            this.nodePicturePictureBoxEx = new BrivoNor.BelmeVioCore.BaseUI.Controls.PictureBoxEx();
            this.isRootNodeCheckBox = new System.Windows.Forms.CheckBox();
            this.cfgMenuActionIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            this.parentCfgMenuNodeIDIBOFCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
            System.Windows.Forms.Label titleLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nodePictureLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cfgMenuActionIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label parentCfgMenuNodeIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgMenuNodeEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodePicturePictureBoxEx)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProviderMain
            // 
            this.errorProviderMain.DataSource = this.cfgFormMappingBindingSource;
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 256);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 256);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(842, 67);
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
            this.editPanel.Controls.Add(parentCfgMenuNodeIDLabel);
            this.editPanel.Controls.Add(this.parentCfgMenuNodeIDIBOFCombo);
            this.editPanel.Controls.Add(cfgMenuActionIDLabel);
            this.editPanel.Controls.Add(this.cfgMenuActionIDIBOFCombo);
            this.editPanel.Controls.Add(this.isRootNodeCheckBox);
            this.editPanel.Controls.Add(nodePictureLabel);
            this.editPanel.Controls.Add(this.nodePicturePictureBoxEx);
            this.editPanel.Controls.Add(titleLabel);
            this.editPanel.Controls.Add(this.titleTextBox);
            this.editPanel.Controls.Add(this.isActiveCheckBox);
            this.editPanel.Controls.Add(this.isExpandedCheckBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(468, 256);
            // 
            // belmeVioUltraGridMain
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.belmeVioUltraGridMain.DisplayLayout.Appearance = appearance15;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.belmeVioUltraGridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.belmeVioUltraGridMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImage")));
            this.belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive = ((System.Drawing.Image)(resources.GetObject("belmeVioUltraGridMain.DisplayLayout.FilterDropDownButtonImageActive")));
            this.belmeVioUltraGridMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxColScrollRegions = 1;
            this.belmeVioUltraGridMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.belmeVioUltraGridMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.belmeVioUltraGridMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellAppearance = appearance19;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance22;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 256);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            this.statusLabel.Location = new System.Drawing.Point(380, 54);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            this.lockProvider.SetLockType(titleLabel, BrivoNor.UIFramework.LockType.Default);
            titleLabel.Location = new System.Drawing.Point(13, 19);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(30, 13);
            titleLabel.TabIndex = 14;
            titleLabel.Text = "Titel:";
            // 
            // nodePictureLabel
            // 
            nodePictureLabel.AutoSize = true;
            this.lockProvider.SetLockType(nodePictureLabel, BrivoNor.UIFramework.LockType.Default);
            nodePictureLabel.Location = new System.Drawing.Point(256, 83);
            nodePictureLabel.Name = "nodePictureLabel";
            nodePictureLabel.Size = new System.Drawing.Size(39, 13);
            nodePictureLabel.TabIndex = 18;
            nodePictureLabel.Text = "Image:";
            // 
            // cfgMenuActionIDLabel
            // 
            cfgMenuActionIDLabel.AutoSize = true;
            this.lockProvider.SetLockType(cfgMenuActionIDLabel, BrivoNor.UIFramework.LockType.Default);
            cfgMenuActionIDLabel.Location = new System.Drawing.Point(13, 45);
            cfgMenuActionIDLabel.Name = "cfgMenuActionIDLabel";
            cfgMenuActionIDLabel.Size = new System.Drawing.Size(70, 13);
            cfgMenuActionIDLabel.TabIndex = 20;
            cfgMenuActionIDLabel.Text = "Menü-Aktion:";
            // 
            // parentCfgMenuNodeIDLabel
            // 
            parentCfgMenuNodeIDLabel.AutoSize = true;
            this.lockProvider.SetLockType(parentCfgMenuNodeIDLabel, BrivoNor.UIFramework.LockType.Default);
            parentCfgMenuNodeIDLabel.Location = new System.Drawing.Point(13, 227);
            parentCfgMenuNodeIDLabel.Name = "parentCfgMenuNodeIDLabel";
            parentCfgMenuNodeIDLabel.Size = new System.Drawing.Size(70, 13);
            parentCfgMenuNodeIDLabel.TabIndex = 21;
            parentCfgMenuNodeIDLabel.Text = "Parent Node:";
            // 
            // cfgMenuNodeEntityBindingSource
            // 
            this.cfgMenuNodeEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuNodeEntity);
            // 
            // isExpandedCheckBox
            // 
            this.isExpandedCheckBox.AutoSize = true;
            this.isExpandedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgMenuNodeEntityBindingSource, "IsExpanded", true));
            this.lockProvider.SetLockType(this.isExpandedCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isExpandedCheckBox.Location = new System.Drawing.Point(16, 128);
            this.isExpandedCheckBox.Name = "isExpandedCheckBox";
            this.isExpandedCheckBox.Size = new System.Drawing.Size(81, 17);
            this.isExpandedCheckBox.TabIndex = 7;
            this.isExpandedCheckBox.Text = "ausklappen";
            // 
            // isActiveCheckBox
            // 
            this.isActiveCheckBox.AutoSize = true;
            this.isActiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgMenuNodeEntityBindingSource, "IsActive", true));
            this.lockProvider.SetLockType(this.isActiveCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isActiveCheckBox.Location = new System.Drawing.Point(16, 105);
            this.isActiveCheckBox.Name = "isActiveCheckBox";
            this.isActiveCheckBox.Size = new System.Drawing.Size(49, 17);
            this.isActiveCheckBox.TabIndex = 9;
            this.isActiveCheckBox.Text = "aktiv";
            // 
            // titleTextBox
            // 
            this.titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgMenuNodeEntityBindingSource, "Title", true));
            this.lockProvider.SetLockType(this.titleTextBox, BrivoNor.UIFramework.LockType.Default);
            this.titleTextBox.Location = new System.Drawing.Point(72, 16);
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.ReadOnly = true;
            this.titleTextBox.Size = new System.Drawing.Size(384, 20);
            this.titleTextBox.TabIndex = 15;
            // 
            // nodePicturePictureBoxEx
            // 
            this.nodePicturePictureBoxEx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nodePicturePictureBoxEx.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.cfgMenuNodeEntityBindingSource, "NodePicture", true));
            this.lockProvider.SetLockType(this.nodePicturePictureBoxEx, BrivoNor.UIFramework.LockType.Default);
            this.nodePicturePictureBoxEx.Location = new System.Drawing.Point(301, 83);
            this.nodePicturePictureBoxEx.Name = "nodePicturePictureBoxEx";
            this.nodePicturePictureBoxEx.Size = new System.Drawing.Size(155, 125);
            this.nodePicturePictureBoxEx.TabIndex = 19;
            this.nodePicturePictureBoxEx.TabStop = false;
            // 
            // isRootNodeCheckBox
            // 
            this.isRootNodeCheckBox.AutoSize = true;
            this.isRootNodeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.cfgMenuNodeEntityBindingSource, "IsRootNode", true));
            this.lockProvider.SetLockType(this.isRootNodeCheckBox, BrivoNor.UIFramework.LockType.Default);
            this.isRootNodeCheckBox.Location = new System.Drawing.Point(16, 82);
            this.isRootNodeCheckBox.Name = "isRootNodeCheckBox";
            this.isRootNodeCheckBox.Size = new System.Drawing.Size(78, 17);
            this.isRootNodeCheckBox.TabIndex = 20;
            this.isRootNodeCheckBox.Text = "Root Node";
            // 
            // cfgMenuActionIDIBOFCombo
            // 
            this.cfgMenuActionIDIBOFCombo.AllowAddNew = false;
            this.cfgMenuActionIDIBOFCombo.AllowGotoReferencedForm = true;
            this.cfgMenuActionIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.cfgMenuActionIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.cfgMenuActionIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.cfgMenuNodeEntityBindingSource, "CfgMenuActionID", true));
            this.cfgMenuActionIDIBOFCombo.DataSource = null;
            this.cfgMenuActionIDIBOFCombo.DisplayMember = "Title";
            this.cfgMenuActionIDIBOFCombo.DynamicBindingSource = false;
            this.cfgMenuActionIDIBOFCombo.GridFormatName = "";
            this.cfgMenuActionIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cfgMenuActionIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.cfgMenuActionIDIBOFCombo.Location = new System.Drawing.Point(99, 42);
            this.lockProvider.SetLockType(this.cfgMenuActionIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.cfgMenuActionIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.cfgMenuActionIDIBOFCombo.Name = "cfgMenuActionIDIBOFCombo";
            this.cfgMenuActionIDIBOFCombo.NotInListAllowed = false;
            this.cfgMenuActionIDIBOFCombo.ReadOnly = true;
            this.cfgMenuActionIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.cfgMenuActionIDIBOFCombo.ReloadDataFromDatabase = true;
            this.cfgMenuActionIDIBOFCombo.SelectedObject = null;
            this.cfgMenuActionIDIBOFCombo.SelectionLength = 0;
            this.cfgMenuActionIDIBOFCombo.SelectionStart = 0;
            this.cfgMenuActionIDIBOFCombo.SingleMode = false;
            this.cfgMenuActionIDIBOFCombo.Size = new System.Drawing.Size(357, 20);
            this.cfgMenuActionIDIBOFCombo.TabIndex = 21;
            this.cfgMenuActionIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.cfgMenuActionIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // parentCfgMenuNodeIDIBOFCombo
            // 
            this.parentCfgMenuNodeIDIBOFCombo.AllowAddNew = false;
            this.parentCfgMenuNodeIDIBOFCombo.AllowGotoReferencedForm = true;
            this.parentCfgMenuNodeIDIBOFCombo.AutoAdjustDropDownlistToComboWidth = false;
            this.parentCfgMenuNodeIDIBOFCombo.BackColor = System.Drawing.SystemColors.Window;
            this.parentCfgMenuNodeIDIBOFCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.cfgMenuNodeEntityBindingSource, "ParentCfgMenuNodeID", true));
            this.parentCfgMenuNodeIDIBOFCombo.DataSource = null;
            this.parentCfgMenuNodeIDIBOFCombo.DisplayMember = "Title";
            this.parentCfgMenuNodeIDIBOFCombo.DynamicBindingSource = false;
            this.parentCfgMenuNodeIDIBOFCombo.GridFormatName = "";
            this.parentCfgMenuNodeIDIBOFCombo.IBOFBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.parentCfgMenuNodeIDIBOFCombo.KeyStrokeQueryDelay = 200;
            this.parentCfgMenuNodeIDIBOFCombo.Location = new System.Drawing.Point(89, 224);
            this.lockProvider.SetLockType(this.parentCfgMenuNodeIDIBOFCombo, BrivoNor.UIFramework.LockType.Default);
            this.parentCfgMenuNodeIDIBOFCombo.MillisecondsForDisplayingERRORMSG = 5000;
            this.parentCfgMenuNodeIDIBOFCombo.Name = "parentCfgMenuNodeIDIBOFCombo";
            this.parentCfgMenuNodeIDIBOFCombo.NotInListAllowed = false;
            this.parentCfgMenuNodeIDIBOFCombo.ReadOnly = true;
            this.parentCfgMenuNodeIDIBOFCombo.RefreshDatasourceOnDropDown = true;
            this.parentCfgMenuNodeIDIBOFCombo.ReloadDataFromDatabase = true;
            this.parentCfgMenuNodeIDIBOFCombo.SelectedObject = null;
            this.parentCfgMenuNodeIDIBOFCombo.SelectionLength = 0;
            this.parentCfgMenuNodeIDIBOFCombo.SelectionStart = 0;
            this.parentCfgMenuNodeIDIBOFCombo.SingleMode = false;
            this.parentCfgMenuNodeIDIBOFCombo.Size = new System.Drawing.Size(367, 20);
            this.parentCfgMenuNodeIDIBOFCombo.TabIndex = 22;
            this.parentCfgMenuNodeIDIBOFCombo.UseDisplayMemberAsSortedColumn = true;
            this.parentCfgMenuNodeIDIBOFCombo.UseUIFrameworkForAddNewObject = false;
            // 
            // CfgMenuNodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 323);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "CfgMenuNodeForm";
            this.SecurityButtonVisible = true;
            this.Text = "CfgMenuNodeForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgMenuNodeEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodePicturePictureBoxEx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
