/*
 * Lets a user view the folder template of one table definition and apply it as the default
 * structure. Setting DataType loads that definition into the binding source, which also feeds the
 * tree control and the subtitle. The update button refreshes the tree and opens a modal wait form.
 * The wait form's Shown handler runs the update and passes progress text back to the wait form's
 * label. A custom lock expression decides whether the update controls are usable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.UI;
using BrivoNor.BelmeVioCore.UI.Forms.Dialogs;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using BrivoNor.ThemiSys.UI.Controls;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Enums;

namespace BrivoNor.ThemiSys.UI.Forms.ConfigurationForms
{
    /// <summary>
    /// form for the file system structrue base pattern
    /// </summary>
    public class FileSystemBaseStructureForm : ThemiSysBaseForm
    {
        #region Fields (3)

        /// <summary>
        /// Held only for callers through RootFolderInCurrentContext; nothing in this form reads or
        /// sets it.
        /// </summary>
        private RootFolderEntity _rootFolderInCurrentContext;
        /// <summary>
        /// Set only while the modal wait form is open, so progress events can reach its label; it
        /// is null again once the dialog returns.
        /// </summary>
        private PleaseWaitForm _pleaseWaitForm;
        /// <summary>
        /// Becomes true after UpdateDefaultStructure returns without throwing, and is never reset
        /// to false here.
        /// </summary>
        private bool _defaultStructureUpdated;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// contructor
        /// </summary>
        public FileSystemBaseStructureForm()
        {
            InitializeComponent();

            // Set after InitializeComponent because the designer code assigns null to
            // MainDataSource.
            fileSystemObjectTreeControl1.MainDataSource = cfgTableDefinitionEntityBindingSource;

            setHeader();

        }

        #endregion Constructors

        #region Private methods

        private void setHeader()
        {
            // Existing bindings are cleared first so a second call does not add duplicate
            // bindings.
            DataBindings.Clear();

            headerPictureBox.DataBindings.Clear();
            headerLabel.DataBindings.Clear();
            subtitleLabel.DataBindings.Clear();

            Text = "Vorlage bearbeiten...";


            // The subtitle follows the Title of the binding source's current entry and changes
            // when DataType loads a new definition.
            subtitleLabel.DataBindings.Add(new Binding("Text", cfgTableDefinitionEntityBindingSource, "Title", true, DataSourceUpdateMode.OnPropertyChanged, "", "{0}"));

            headerLabel.Text = "Ordnergrundstruktur";

            // Every toolbar control except the security button is hidden, which leaves no other
            // edit or save actions.
            foreach (Control c in toolbarFlowLayoutPanel.Controls)
            {
                if (c != securityButton)
                    c.Visible = false;
            }

            cancelButton.Text = "schließen";
        }

        #endregion Private methods

        #region Public methods

        /// <summary>
        /// access for all children
        /// </summary>
        public Type DataType
        {
            set
            {

                // Clearing before adding keeps exactly one definition in the source, so Current is
                // always the one just loaded.
                cfgTableDefinitionEntityBindingSource.Clear();
                cfgTableDefinitionEntityBindingSource.Add(CfgTableDefinitionDAC.Instance.GetTableDefinition(BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Database, value));
                cancelButton.Visible = false;
            }
        }

        /// <summary>
        /// Saves the structure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateDefaultStructureButton_Click(object sender, EventArgs e)
        {                        
            BindingSource bs = fileSystemObjectTreeControl1.MainDataSource as BindingSource;
            CfgTableDefinitionEntity blucFileTablestructureName = bs.Current as CfgTableDefinitionEntity;
            // If there is no current table definition, the handler returns without refreshing the
            // tree or starting an update.
            if (bs == null || blucFileTablestructureName == null)
            {
                return;
            }
            // The tree is refreshed before the long update, while the UI can still repaint.
            fileSystemObjectTreeControl1.RefreshData();

            _pleaseWaitForm = new PleaseWaitForm();
            _pleaseWaitForm.Shown += new EventHandler(_pleaseWaitForm_Shown);
            // ShowDialog blocks until the Shown handler's finally block closes the wait form; the
            // form is then disposed and the field cleared.
            _pleaseWaitForm.ShowDialog();
            _pleaseWaitForm.Dispose();
            _pleaseWaitForm = null;
        }

        private void _pleaseWaitForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // The wait form gets a chance to paint before the synchronous update blocks the UI
                // thread.
                Application.DoEvents();

                // The handler is attached only for the length of this update and removed in
                // finally, so repeated updates do not stack handlers on the shared DAC instance.
                RootFolderDAC.Instance.StructureUpdated += new EventHandler<StructureUpdateEventArgs>(Instance_StructureUpdated);
                BindingSource bs = fileSystemObjectTreeControl1.MainDataSource as BindingSource;
                CfgTableDefinitionEntity baseFileTableDefinition = bs.Current as CfgTableDefinitionEntity;
                // Add is the default, so it is used when neither radio button is checked.
                RightsModificationTypeEnum rightsModificationTypeEnum = RightsModificationTypeEnum.AddRights;
                if (addRightsRadioButton.Checked)
                {
                    rightsModificationTypeEnum = RightsModificationTypeEnum.AddRights;
                }
                else if (replaceRightsRadioButton.Checked)
                {
                    rightsModificationTypeEnum = RightsModificationTypeEnum.ReplaceRights;
                }
                RootFolderDAC.Instance.UpdateDefaultStructure(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database, baseFileTableDefinition, rightsModificationTypeEnum, this.assignAccessRightsToSubfoldersAndSubfilesCheckBox.Checked);
                // This is skipped if the update throws; the exception leaves this handler after
                // the finally block runs.
                _defaultStructureUpdated = true;
            }
            finally
            {
                RootFolderDAC.Instance.StructureUpdated -= new EventHandler<StructureUpdateEventArgs>(Instance_StructureUpdated);
                // Closing here ends the ShowDialog call in the click handler, even when the update
                // fails.
                _pleaseWaitForm.Close();
            }
        }

        void Instance_StructureUpdated(object sender, StructureUpdateEventArgs e)
        {
            if (_pleaseWaitForm != null)
            {
                _pleaseWaitForm.InfoLabel = e.InfoText;
            }
            // Pumps messages so the new label text is drawn while the update is still running.
            Application.DoEvents();
        }

       
        /// <summary>
        /// Only users with ClientConfiguration rights are allowed to make changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lockWhenNoUserRight1000LockTypeCustomExpression_CustomLocking(object sender, BrivoNor.UIFramework.LockControlEventArgs e)
        {
            const int ClientConfigurationRights = 1000;

            // All group rights granted for right 1000 are matched against the current user's
            // groups. The break only exits the inner loop, so the last matching group right in
            // resultList wins. For example, if groups 3 and 7 both match, the right for 7 is kept
            // when it comes later.
            List<CfgGroupRightEntity> resultList = CfgGroupRightDAC.Instance.FindByCfgRightID(ClientConfigurationRights);
            CfgGroupRightEntity cfgRightOfCurrentUser = null;
            foreach (CfgGroupRightEntity cfgGroupRight in resultList)
            {
                foreach (CfgUserGroupEntity cfgUserGroup in UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj)
                {
                    if (cfgGroupRight.CfgGroupID == cfgUserGroup.CfgGroupID)
                    {
                        cfgRightOfCurrentUser = cfgGroupRight;
                        break;
                    }
                }
            }
            // && binds tighter than ||. Supervisor rights unlock the controls without any group
            // right, and otherwise a matched right must allow execute.
            if (cfgRightOfCurrentUser != null && cfgRightOfCurrentUser.IsExecuteAllowed || CfgUserEntity.CurrentUserHasDmsSupervisorRights)
            {
                LockControl(e.LockTypeConfigurationContainer.Control, false);
            }
            else
            {
                LockControl(e.LockTypeConfigurationContainer.Control, true);
            }
        }



        #endregion Public methods

        #region Properties (1)

        /// <summary>
        /// Get or set the current RootFolderEntity
        /// </summary>
        public RootFolderEntity RootFolderInCurrentContext
        {
            // Plain field access with no change notification or side effects.
            get { return _rootFolderInCurrentContext; }
            set { _rootFolderInCurrentContext = value; }
        }

        /// <summary>
        /// Read-only, so callers can see after the dialog closes whether the update went through.
        /// </summary>
        public bool DefaultStructureUpdated
        {
            get { return _defaultStructureUpdated; }
        }

        #endregion Properties

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource cfgTableDefinitionEntityBindingSource;
        private FileSystemObjectTreeControl fileSystemObjectTreeControl1;
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private CheckBox assignAccessRightsToSubfoldersAndSubfilesCheckBox;
        private Button updateDefaultStructureButton;
        private RadioButton addRightsRadioButton;
        private RadioButton replaceRightsRadioButton;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Label label1;
        /// <summary>
        /// Uses privilege "1000" and raises CustomLocking. It is attached to the update button,
        /// both radio buttons and the checkbox, which are AlwaysLocked unless the handler unlocks
        /// them.
        /// </summary>
        private UIFramework.LockTypeCustomExpression lockWhenNoUserRight1000LockTypeCustomExpression;
        

        /// <summary>
        /// Disposes designer components such as the binding source before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileSystemBaseStructureForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.cfgTableDefinitionEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileSystemObjectTreeControl1 = new BrivoNor.ThemiSys.UI.Controls.FileSystemObjectTreeControl();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.assignAccessRightsToSubfoldersAndSubfilesCheckBox = new System.Windows.Forms.CheckBox();
            this.updateDefaultStructureButton = new System.Windows.Forms.Button();
            this.replaceRightsRadioButton = new System.Windows.Forms.RadioButton();
            this.addRightsRadioButton = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lockWhenNoUserRight1000LockTypeCustomExpression = new BrivoNor.UIFramework.LockTypeCustomExpression(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgTableDefinitionEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lockProvider
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            // 
            // defaultLockTypeCustomExpression
            // 
            this.defaultLockTypeCustomExpression.Privilege = "-1";
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolbarPanel.BackgroundImage")));
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(580, 67);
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
            this.editPanel.Controls.Add(this.panel1);
            this.editPanel.Location = new System.Drawing.Point(0, 67);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(580, 487);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(118, 54);
            this.lockProvider.SetLockType(this.statusLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // headerPictureBox
            // 
            this.lockProvider.SetLockType(this.headerPictureBox, BrivoNor.UIFramework.LockType.Default);
            this.headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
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
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            //
            // cfgTableDefinitionEntityBindingSource
            // 
            this.cfgTableDefinitionEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity);
            // 
            // fileSystemObjectTreeControl1
            // 
            this.fileSystemObjectTreeControl1.AllowRepositioning = false;
            this.fileSystemObjectTreeControl1.CreateRootNode = false;
            this.fileSystemObjectTreeControl1.DataSource = null;
            this.fileSystemObjectTreeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileSystemObjectTreeControl1.Location = new System.Drawing.Point(0, 31);
            this.lockProvider.SetLockType(this.fileSystemObjectTreeControl1, BrivoNor.UIFramework.LockType.Default);
            this.fileSystemObjectTreeControl1.MainDataSource = null;
            this.fileSystemObjectTreeControl1.Name = "fileSystemObjectTreeControl1";
            this.fileSystemObjectTreeControl1.OpenWithOneClick = true;
            this.fileSystemObjectTreeControl1.OutlookExpressStyle = false;
            this.fileSystemObjectTreeControl1.ReadOnly = true;
            this.fileSystemObjectTreeControl1.SaveImmediatly = true;
            this.fileSystemObjectTreeControl1.Size = new System.Drawing.Size(580, 352);
            this.fileSystemObjectTreeControl1.TabIndex = 25;
            this.fileSystemObjectTreeControl1.UseFileSystemTemplateStructure = true;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(580, 104);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.ultraExpandableGroupBox1, BrivoNor.UIFramework.LockType.Default);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(580, 104);
            this.ultraExpandableGroupBox1.TabIndex = 27;
            this.ultraExpandableGroupBox1.Text = "Ordnerstruktur für alle übernehmen";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.assignAccessRightsToSubfoldersAndSubfilesCheckBox);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.updateDefaultStructureButton);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.replaceRightsRadioButton);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.addRightsRadioButton);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.lockProvider.SetLockType(this.ultraExpandableGroupBoxPanel1, BrivoNor.UIFramework.LockType.Default);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(574, 82);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // assignAccessRightsToSubfoldersAndSubfilesCheckBox
            // 
            this.assignAccessRightsToSubfoldersAndSubfilesCheckBox.AutoSize = true;
            this.assignAccessRightsToSubfoldersAndSubfilesCheckBox.Location = new System.Drawing.Point(19, 59);
            this.lockProvider.SetLockType(this.assignAccessRightsToSubfoldersAndSubfilesCheckBox, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockTypeCustomExpression(this.assignAccessRightsToSubfoldersAndSubfilesCheckBox, this.lockWhenNoUserRight1000LockTypeCustomExpression);
            this.assignAccessRightsToSubfoldersAndSubfilesCheckBox.Name = "assignAccessRightsToSubfoldersAndSubfilesCheckBox";
            this.assignAccessRightsToSubfoldersAndSubfilesCheckBox.Size = new System.Drawing.Size(292, 17);
            this.assignAccessRightsToSubfoldersAndSubfilesCheckBox.TabIndex = 4;
            this.assignAccessRightsToSubfoldersAndSubfilesCheckBox.Text = "Berechtigungen auf Unterordner und Dateien anwenden";
            this.assignAccessRightsToSubfoldersAndSubfilesCheckBox.UseVisualStyleBackColor = true;
            // 
            // updateDefaultStructureButton
            // 
            this.updateDefaultStructureButton.Location = new System.Drawing.Point(181, 10);
            this.lockProvider.SetLockType(this.updateDefaultStructureButton, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockTypeCustomExpression(this.updateDefaultStructureButton, this.lockWhenNoUserRight1000LockTypeCustomExpression);
            this.updateDefaultStructureButton.Name = "updateDefaultStructureButton";
            this.updateDefaultStructureButton.Size = new System.Drawing.Size(98, 42);
            this.updateDefaultStructureButton.TabIndex = 0;
            this.updateDefaultStructureButton.Text = "Ordnerstruktur für alle übernehmen";
            this.updateDefaultStructureButton.UseVisualStyleBackColor = false;
            this.updateDefaultStructureButton.Click += new System.EventHandler(this.updateDefaultStructureButton_Click);
            // 
            // replaceRightsRadioButton
            // 
            this.replaceRightsRadioButton.AutoSize = true;
            this.replaceRightsRadioButton.Location = new System.Drawing.Point(19, 35);
            this.lockProvider.SetLockType(this.replaceRightsRadioButton, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockTypeCustomExpression(this.replaceRightsRadioButton, this.lockWhenNoUserRight1000LockTypeCustomExpression);
            this.replaceRightsRadioButton.Name = "replaceRightsRadioButton";
            this.replaceRightsRadioButton.Size = new System.Drawing.Size(103, 17);
            this.replaceRightsRadioButton.TabIndex = 3;
            this.replaceRightsRadioButton.Text = "Rechte ersetzen";
            this.replaceRightsRadioButton.UseVisualStyleBackColor = true;
            // 
            // addRightsRadioButton
            // 
            this.addRightsRadioButton.AutoSize = true;
            this.addRightsRadioButton.Checked = true;
            this.addRightsRadioButton.Location = new System.Drawing.Point(19, 12);
            this.lockProvider.SetLockType(this.addRightsRadioButton, BrivoNor.UIFramework.LockType.AlwaysLocked);
            this.lockProvider.SetLockTypeCustomExpression(this.addRightsRadioButton, this.lockWhenNoUserRight1000LockTypeCustomExpression);
            this.addRightsRadioButton.Name = "addRightsRadioButton";
            this.addRightsRadioButton.Size = new System.Drawing.Size(107, 17);
            this.addRightsRadioButton.TabIndex = 2;
            this.addRightsRadioButton.TabStop = true;
            this.addRightsRadioButton.Text = "Rechte ergänzen";
            this.addRightsRadioButton.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.ultraExpandableGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.panel1, BrivoNor.UIFramework.LockType.Default);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(580, 487);
            this.panel1.TabIndex = 28;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.fileSystemObjectTreeControl1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 104);
            this.lockProvider.SetLockType(this.panel2, BrivoNor.UIFramework.LockType.Default);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(580, 383);
            this.panel2.TabIndex = 28;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.lockProvider.SetLockType(this.panel3, BrivoNor.UIFramework.LockType.Default);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(580, 31);
            this.panel3.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 14);
            this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.Default);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vorlagen-Ordner-Struktur:";
            // 
            // lockWhenNoUserRight1000LockTypeCustomExpression
            // 
            this.lockWhenNoUserRight1000LockTypeCustomExpression.IncludeCurrentState = false;
            this.lockWhenNoUserRight1000LockTypeCustomExpression.ObjectIsDeleted = BrivoNor.UIFramework.TriState.True;
            this.lockWhenNoUserRight1000LockTypeCustomExpression.ObjectIsNew = BrivoNor.UIFramework.TriState.True;
            this.lockWhenNoUserRight1000LockTypeCustomExpression.ObjectIsSaved = BrivoNor.UIFramework.TriState.True;
            this.lockWhenNoUserRight1000LockTypeCustomExpression.Privilege = "1000";
            this.lockWhenNoUserRight1000LockTypeCustomExpression.PrivilegeDelete = BrivoNor.UIFramework.TriState.True;
            this.lockWhenNoUserRight1000LockTypeCustomExpression.PrivilegeExecute = BrivoNor.UIFramework.TriState.True;
            this.lockWhenNoUserRight1000LockTypeCustomExpression.PrivilegeNew = BrivoNor.UIFramework.TriState.True;
            this.lockWhenNoUserRight1000LockTypeCustomExpression.PrivilegeRead = BrivoNor.UIFramework.TriState.True;
            this.lockWhenNoUserRight1000LockTypeCustomExpression.PrivilegeSave = BrivoNor.UIFramework.TriState.True;
            this.lockWhenNoUserRight1000LockTypeCustomExpression.CustomLocking += new System.EventHandler<BrivoNor.UIFramework.LockControlEventArgs>(this.lockWhenNoUserRight1000LockTypeCustomExpression_CustomLocking);
            // 
            // FileSystemBaseStructureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClearDatasourceBeforeShowEntity = true;
            this.ClientSize = new System.Drawing.Size(580, 554);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Single;
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "FileSystemBaseStructureForm";
            this.SecurityButtonVisible = true;
            this.Text = "FileSystemBaseStructureForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfgTableDefinitionEntityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion





    }
}
