/*
 * Edits menu action entities on the shared edit base form: the grid lists records, and the edit
 * panel binds title, action name, parameter, ID, picture, group permissions and linked nodes to
 * the current record. The constructor registers one entity binding source and two child list
 * sources with the base form. It then hooks a grid double-click to close the dialog with OK, and
 * picture changes to write image bytes back to the entity. When shown as a dialog, the form
 * becomes resizable and shows copy, new, undo and delete but hides cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.UIFramework;
using BrivoNor.UIFramework.Attributes;
using BrivoNor.Win.IBOFListControlsInfragistics;

using Infragistics.Win.UltraWinGrid;

namespace BrivoNor.BelmeVioCore.UI.Forms.Menu
{
    [SingeltonForm]
    public class CfgMenuActionForm : BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private TextBox actionNameTextBox;
        private BindingSource cfgMenuActionEntityBindingSource;
        private TextBox parameterTextBox;
        private TextBox titleTextBox;
        private TextBox coreCfgMenuActionIDTextBox;
        private DataBoundCheckedListBox cfgGroupCfgMenuActionDataBoundCheckedListBox;
        private Label label1;
        private Label coreCfgMenuActionIDLabel;
        private PictureBoxEx actionPicturePictureBoxEx;
        /// <summary>
        /// Child source over the current entity's CfgGroupCfgMenuActionLstObj; it feeds the checked
        /// list of user groups and follows the entity source's Current item.
        /// </summary>
        private BindingSource cfgGroupCfgMenuActionLstObjBindingSource;
        private BelmeVioEditBasicDataPopupControl cfgMenuNodeBelmeVioEditBasicDataPopupControl;
        /// <summary>
        /// Child source over the current entity's CfgMenuNodeLstObj, shown in the read-only node
        /// popup control.
        /// </summary>
        private BindingSource cfgMenuNodeLstObjBindingSource;

        public CfgMenuActionForm()
        {
            this.InitializeComponent();
            // Sources are registered under their field names; both list sources take their data
            // from the entity source, so they switch records together with it.
            this.addToBindings("cfgMenuActionEntityBindingSource", cfgMenuActionEntityBindingSource);
            this.addToBindings("cfgGroupCfgMenuActionLstObjBindingSource", cfgGroupCfgMenuActionLstObjBindingSource);
            this.addToBindings("cfgMenuNodeLstObjBindingSource", cfgMenuNodeLstObjBindingSource);
           
            this._enableDialogResultOKForSave = false;

            // Double-clicking a row picks that record; callers can then read it through
            // CurrentAction.
            this.belmeVioUltraGridMain.DoubleClickRow += new DoubleClickRowEventHandler(belmeVioUltraGridMain_DoubleClickRow);
            this.actionPicturePictureBoxEx.ImageChanged += new EventHandler<PictureBoxExImageChangedEventArgs>(actionPicturePictureBoxEx_ImageChanged);
        }

        void actionPicturePictureBoxEx_ImageChanged(object sender, PictureBoxExImageChangedEventArgs e)
        {
            // Assumes Current holds a CfgMenuActionEntity; a removed image clears the stored bytes
            // instead of converting null.
            if (e.ChangedImage != null)
                ((CfgMenuActionEntityBase)(cfgMenuActionEntityBindingSource.Current as CfgMenuActionEntity)).Picture = ImageUtil.GetBytes(e.ChangedImage);
            else
                ((CfgMenuActionEntityBase)(cfgMenuActionEntityBindingSource.Current as CfgMenuActionEntity)).Picture = null;
        } 


        void belmeVioUltraGridMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The base runs first, so the sizing settings below override whatever it set.
        /// </summary>
        protected override void beforeShowDialog()
        {
            base.beforeShowDialog();

            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;

            setEditPanelHeight(false);
        }

        /// <summary>
        /// Null when there is no current item or it is not a CfgMenuActionEntity.
        /// </summary>
        public CfgMenuActionEntity CurrentAction
        {
            get { return cfgMenuActionEntityBindingSource.Current as CfgMenuActionEntity; }
        }

        /// <summary>
        /// Runs after the base so these visibility settings take precedence over it.
        /// </summary>
        protected override void enableButtonsForShowDialog()
        {
            base.enableButtonsForShowDialog();

            this.cancelButton.Visible = false;
            this.copyButton.Visible = true;
            this.newButton.Visible = true;
            this.undoButton.Visible = true;
            this.deleteButton.Visible = true;
        }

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

        #region Vom Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgMenuActionForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            coreCfgMenuActionIDLabel = new System.Windows.Forms.Label();
            cfgMenuActionEntityBindingSource = new System.Windows.Forms.BindingSource(components);
            actionNameTextBox = new System.Windows.Forms.TextBox();
            parameterTextBox = new System.Windows.Forms.TextBox();
            coreCfgMenuActionIDTextBox = new System.Windows.Forms.TextBox();
            titleTextBox = new System.Windows.Forms.TextBox();
            cfgGroupCfgMenuActionDataBoundCheckedListBox = new Win.IBOFListControlsInfragistics.DataBoundCheckedListBox();
            cfgGroupCfgMenuActionLstObjBindingSource = new System.Windows.Forms.BindingSource(components);
            label1 = new System.Windows.Forms.Label();
            actionPicturePictureBoxEx = new BaseUI.Controls.PictureBoxEx();
            cfgMenuNodeBelmeVioEditBasicDataPopupControl =
                new BaseUI.Controls.BelmeVioEditBasicDataPopupControl();
            cfgMenuNodeLstObjBindingSource = new System.Windows.Forms.BindingSource(components);
            System.Windows.Forms.Label actionNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label parameterLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label titleLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label actionPictureLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(errorProviderMain)).BeginInit();
            gridPanel.SuspendLayout();
            toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();

            editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cfgMenuActionEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cfgGroupCfgMenuActionLstObjBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(actionPicturePictureBoxEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cfgMenuNodeLstObjBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProviderMain
            // 
            errorProviderMain.DataSource = this.cfgFormMappingBindingSource;
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 456);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 456);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(942, 67);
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
            editPanel.Controls.Add(cfgMenuNodeBelmeVioEditBasicDataPopupControl);
            editPanel.Controls.Add(actionPictureLabel);
            editPanel.Controls.Add(actionPicturePictureBoxEx);
            editPanel.Controls.Add(label1);
            editPanel.Controls.Add(titleLabel);
            editPanel.Controls.Add(cfgGroupCfgMenuActionDataBoundCheckedListBox);
            editPanel.Controls.Add(titleTextBox);
            editPanel.Controls.Add(coreCfgMenuActionIDLabel);
            editPanel.Controls.Add(coreCfgMenuActionIDTextBox);
            editPanel.Controls.Add(parameterLabel);
            editPanel.Controls.Add(parameterTextBox);
            editPanel.Controls.Add(actionNameLabel);
            editPanel.Controls.Add(actionNameTextBox);
            this.lockProvider.SetLockType(editPanel, BrivoNor.UIFramework.LockType.Default);
            editPanel.Size = new System.Drawing.Size(568, 456);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(480, 54);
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 456);
            // 
            // actionNameLabel
            // 
            actionNameLabel.AutoSize = true;
            actionNameLabel.Location = new System.Drawing.Point(7, 42);
            this.lockProvider.SetLockType(actionNameLabel, BrivoNor.UIFramework.LockType.Default);
            actionNameLabel.Name = "actionNameLabel";
            actionNameLabel.Size = new System.Drawing.Size(40, 13);
            actionNameLabel.TabIndex = 0;
            actionNameLabel.Text = "Aktion:";
            // 
            // parameterLabel
            // 
            parameterLabel.AutoSize = true;
            parameterLabel.Location = new System.Drawing.Point(7, 68);
            this.lockProvider.SetLockType(parameterLabel, BrivoNor.UIFramework.LockType.Default);
            parameterLabel.Name = "parameterLabel";
            parameterLabel.Size = new System.Drawing.Size(58, 13);
            parameterLabel.TabIndex = 10;
            parameterLabel.Text = "Parameter:";
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Location = new System.Drawing.Point(7, 16);
            this.lockProvider.SetLockType(titleLabel, BrivoNor.UIFramework.LockType.Default);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(30, 13);
            titleLabel.TabIndex = 14;
            titleLabel.Text = "Titel:";
            // 
            // actionPictureLabel
            // 
            actionPictureLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            actionPictureLabel.AutoSize = true;
            actionPictureLabel.Location = new System.Drawing.Point(421, 13);
            this.lockProvider.SetLockType(actionPictureLabel, BrivoNor.UIFramework.LockType.Default);
            actionPictureLabel.Name = "actionPictureLabel";
            actionPictureLabel.Size = new System.Drawing.Size(39, 13);
            actionPictureLabel.TabIndex = 18;
            actionPictureLabel.Text = "Image:";
            // 
            // coreCfgMenuActionIDLabel
            // 
            this.coreCfgMenuActionIDLabel.AutoSize = true;
            this.coreCfgMenuActionIDLabel.Location = new System.Drawing.Point(7, 154);
            this.lockProvider.SetLockType(this.coreCfgMenuActionIDLabel, BrivoNor.UIFramework.LockType.Default);
            this.coreCfgMenuActionIDLabel.Name = "coreCfgMenuActionIDLabel";
            this.coreCfgMenuActionIDLabel.Size = new System.Drawing.Size(54, 13);
            this.coreCfgMenuActionIDLabel.TabIndex = 13;
            this.coreCfgMenuActionIDLabel.Text = "Aktion ID:";
            // 
            // cfgMenuActionEntityBindingSource
            // 
            this.cfgMenuActionEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgMenuActionEntity);
            // 
            // actionNameTextBox
            // 
            actionNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            actionNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", cfgMenuActionEntityBindingSource, "ActionName", true));
            actionNameTextBox.Location = new System.Drawing.Point(68, 39);
            this.lockProvider.SetLockType(actionNameTextBox, BrivoNor.UIFramework.LockType.Default);
            actionNameTextBox.Name = "actionNameTextBox";
            actionNameTextBox.ReadOnly = true;
            actionNameTextBox.Size = new System.Drawing.Size(290, 20);
            actionNameTextBox.TabIndex = 1;
            // 
            // parameterTextBox
            // 
            parameterTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            parameterTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", cfgMenuActionEntityBindingSource, "Parameter", true));
            parameterTextBox.Location = new System.Drawing.Point(68, 65);
            this.lockProvider.SetLockType(parameterTextBox, BrivoNor.UIFramework.LockType.Default);
            parameterTextBox.Multiline = true;
            parameterTextBox.Name = "parameterTextBox";
            parameterTextBox.ReadOnly = true;
            parameterTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            parameterTextBox.Size = new System.Drawing.Size(340, 75);
            parameterTextBox.TabIndex = 11;
            // 
            // coreCfgMenuActionIDTextBox
            // 
            this.coreCfgMenuActionIDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.coreCfgMenuActionIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cfgMenuActionEntityBindingSource, "CfgMenuActionID", true));
            this.coreCfgMenuActionIDTextBox.Location = new System.Drawing.Point(68, 151);
            this.lockProvider.SetLockType(this.coreCfgMenuActionIDTextBox, LockType.AlwaysLocked);
            this.coreCfgMenuActionIDTextBox.Name = "coreCfgMenuActionIDTextBox";
            this.coreCfgMenuActionIDTextBox.ReadOnly = true;
            this.coreCfgMenuActionIDTextBox.Size = new System.Drawing.Size(290, 20);
            this.coreCfgMenuActionIDTextBox.TabIndex = 14;
            // 
            // titleTextBox
            // 
            titleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                      | System.Windows.Forms.AnchorStyles.Right)));
            titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", cfgMenuActionEntityBindingSource, "Title", true));
            titleTextBox.Location = new System.Drawing.Point(68, 13);
            this.lockProvider.SetLockType(titleTextBox, BrivoNor.UIFramework.LockType.Default);
            titleTextBox.Name = "titleTextBox";
            titleTextBox.ReadOnly = true;
            titleTextBox.Size = new System.Drawing.Size(290, 20);
            titleTextBox.TabIndex = 15;
            // 
            // cfgGroupCfgMenuActionDataBoundCheckedListBox
            // 
            cfgGroupCfgMenuActionDataBoundCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            cfgGroupCfgMenuActionDataBoundCheckedListBox.DataSource = cfgGroupCfgMenuActionLstObjBindingSource;
            cfgGroupCfgMenuActionDataBoundCheckedListBox.DbEnvironment = ((BrivoNor.Datenbank.DBEnvironment)(null));
            cfgGroupCfgMenuActionDataBoundCheckedListBox.ListBindingSource = null;
            cfgGroupCfgMenuActionDataBoundCheckedListBox.ListSourceDisplayMember = "Name";
            cfgGroupCfgMenuActionDataBoundCheckedListBox.Location = new System.Drawing.Point(143, 202);
            this.lockProvider.SetLockType(cfgGroupCfgMenuActionDataBoundCheckedListBox, BrivoNor.UIFramework.LockType.Default);
            cfgGroupCfgMenuActionDataBoundCheckedListBox.Name = "cfgGroupCfgMenuActionDataBoundCheckedListBox";
            cfgGroupCfgMenuActionDataBoundCheckedListBox.ShownObject = "CfgGroupObj";
            cfgGroupCfgMenuActionDataBoundCheckedListBox.Size = new System.Drawing.Size(415, 119);
            cfgGroupCfgMenuActionDataBoundCheckedListBox.TabIndex = 16;
            // 
            // cfgGroupCfgMenuActionLstObjBindingSource
            // 
            cfgGroupCfgMenuActionLstObjBindingSource.DataMember = "CfgGroupCfgMenuActionLstObj";
            cfgGroupCfgMenuActionLstObjBindingSource.DataSource = cfgMenuActionEntityBindingSource;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(7, 202);
            this.lockProvider.SetLockType(label1, BrivoNor.UIFramework.LockType.Default);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(133, 34);
            label1.TabIndex = 17;
            label1.Text = "Berechtigung für folgende Benutzergruppen:";
            // 
            // actionPicturePictureBoxEx
            // 
            actionPicturePictureBoxEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            actionPicturePictureBoxEx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            actionPicturePictureBoxEx.DataBindings.Add(new System.Windows.Forms.Binding("Image", cfgMenuActionEntityBindingSource, "ActionPicture", true));
            actionPicturePictureBoxEx.Location = new System.Drawing.Point(424, 27);
            this.lockProvider.SetLockType(actionPicturePictureBoxEx, BrivoNor.UIFramework.LockType.Default);
            actionPicturePictureBoxEx.Name = "actionPicturePictureBoxEx";
            actionPicturePictureBoxEx.Size = new System.Drawing.Size(134, 113);

            actionPicturePictureBoxEx.TabIndex = 19;
            actionPicturePictureBoxEx.TabStop = false;
            //
            // cfgMenuNodeBelmeVioEditBasicDataPopupControl
            // 
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.BackColor = System.Drawing.Color.Transparent;
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.GridFormat = "Default";
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.HeaderCaption = "Node's";
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.Location = new System.Drawing.Point(10, 327);
            this.lockProvider.SetLockType(this.cfgMenuNodeBelmeVioEditBasicDataPopupControl, BrivoNor.UIFramework.LockType.Default);
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.LstBindingSource = this.cfgMenuNodeLstObjBindingSource;
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.Name = "cfgMenuNodeBelmeVioEditBasicDataPopupControl";
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.ReadOnly = true;
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.Size = new System.Drawing.Size(548, 117);
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.TabIndex = 20;
            this.cfgMenuNodeBelmeVioEditBasicDataPopupControl.Tag = true;
            // 
            // cfgMenuNodeLstObjBindingSource
            // 
            this.cfgMenuNodeLstObjBindingSource.DataMember = "CfgMenuNodeLstObj";
            this.cfgMenuNodeLstObjBindingSource.DataSource = this.cfgMenuActionEntityBindingSource;
            // 
            // CfgMenuActionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 523);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "CfgMenuActionForm";
            this.SecurityButtonVisible = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "CfgMenuActionForm";
            ((System.ComponentModel.ISupportInitialize)(errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();

            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cfgMenuActionEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cfgGroupCfgMenuActionLstObjBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(actionPicturePictureBoxEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cfgMenuNodeLstObjBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
