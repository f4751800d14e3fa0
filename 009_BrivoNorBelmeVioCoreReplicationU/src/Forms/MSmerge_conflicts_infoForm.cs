/*
 * A read-only viewer for merge replication conflict records. Once the window handle exists, the
 * replicated databases are bound to a drop-down. Choosing one points the conflict data access
 * object at that database's environment, fetches all of its conflict rows, sorts them newest first
 * and binds them. The grid and the read-only detail fields then follow the current row, and Save
 * refuses every change.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities;
using BrivoNor.UIFramework;

namespace BrivoNor.BelmeVioCore.Replication.UI.Forms
{
    public class MSmerge_conflicts_infoForm : CoreBelmeVioEditBaseForm
    {
        private System.ComponentModel.IContainer components;
        private TextBox reason_codeTextBox;
        private BindingSource mSmerge_conflicts_infoEntityBindingSource;
        private TextBox conflict_typeTextBox;
        private TextBox origin_datasourceTextBox;
        private TextBox rowguidTextBox;
        private TextBox tablenickTextBox;
        private TextBox origin_datasource_idTextBox;
        private DateTimePicker mSrepl_create_timeDateTimePicker;
        private TextBox pubidTextBox;
        private TextBox reason_textTextBox;
        private Label label1;
        private ComboBox replicationDatabaseComboBox;
        private BindingSource replicationDatabaseBindingSource;
        private TextBox nameTextBox;

        public MSmerge_conflicts_infoForm()
        {
            InitializeComponent();
            addToBindings("mSmerge_conflicts_infoEntityBindingSource", mSmerge_conflicts_infoEntityBindingSource);

            // Subscribed after InitializeComponent so that the designer's binding of the combo box
            // raises no load before the form is built.
            replicationDatabaseComboBox.SelectedValueChanged += replicationDatabaseComboBox_SelectedValueChanged;

        }

        protected override void OnHandleCreated(EventArgs e)
        {
            replicationDatabaseBindingSource.DataSource = ReplicationDbEnvironment.Instance.ReplicationDBList;
            // Passing false refreshes the item values only, because the list's schema does not
            // change.
            replicationDatabaseBindingSource.ResetBindings(false);
            // The warning appears only when database environments exist but none is replicated.
            // With no environments at all the list stays empty without a message.
            if (Datenbank.GlobalDBEnvironment.Instance.Dbenvironments.Count > 0 && ReplicationDbEnvironment.Instance.ReplicationDBList.Count == 0)
            {
                MessageBox.Show("Es wurden keine replizierten Datenbanken gefunden!", "Keine Replikation", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                replicationDatabaseComboBox.Enabled = false;
            }
            base.OnHandleCreated(e);
        }

        private void replicationDatabaseComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            var repDb = replicationDatabaseComboBox.SelectedItem as ReplicationDatabase;
            // Null when nothing is selected, and the previously bound conflict rows then stay in
            // place.
            if (repDb == null)
            {
                return;
            }

            // Instance is static, so this environment stays set for every other caller until it is
            // changed again.
            MSmerge_conflicts_infoDAC.Instance.DefaultDBEnvironment = repDb.DbEnvironment;
            var data = MSmerge_conflicts_infoDAC.Instance.FindAll(repDb.DbEnvironment.Database);
            // Arguments are swapped to sort in descending order: rows at 10:00 and 09:00 come out
            // as 10:00 first.
            data.Sort((e1, e2) => e2.MSrepl_create_time.CompareTo(e1.MSrepl_create_time));
            mSmerge_conflicts_infoEntityBindingSource.DataSource = data;
            mSmerge_conflicts_infoEntityBindingSource.ResetBindings(false);
        }

        public override void Save()
        {

            // Nothing is written, because the form only displays conflicts.
            System.Windows.Forms.MessageBox.Show("Änderungen in dieser Tabelle sind nicht erlaubt!", "Nicht erlaubt", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSmerge_conflicts_infoForm));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.tablenickTextBox = new System.Windows.Forms.TextBox();
            this.mSmerge_conflicts_infoEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rowguidTextBox = new System.Windows.Forms.TextBox();
            this.origin_datasourceTextBox = new System.Windows.Forms.TextBox();
            this.conflict_typeTextBox = new System.Windows.Forms.TextBox();
            this.reason_codeTextBox = new System.Windows.Forms.TextBox();
            this.reason_textTextBox = new System.Windows.Forms.TextBox();
            this.pubidTextBox = new System.Windows.Forms.TextBox();
            this.mSrepl_create_timeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.origin_datasource_idTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.replicationDatabaseComboBox = new System.Windows.Forms.ComboBox();
            this.replicationDatabaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nameTextBox = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label tablenickLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label rowguidLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label origin_datasourceLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label conflict_typeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label reason_codeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label reason_textLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label pubidLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mSrepl_create_timeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label origin_datasource_idLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).BeginInit();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSmerge_conflicts_infoEntityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replicationDatabaseBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPanel
            // 
            this.lockProvider.SetLockType(this.gridPanel, BrivoNor.UIFramework.LockType.Default);
            this.gridPanel.Size = new System.Drawing.Size(363, 558);
            // 
            // hSplitter
            // 
            this.lockProvider.SetLockType(this.hSplitter, BrivoNor.UIFramework.LockType.Default);
            this.hSplitter.Size = new System.Drawing.Size(11, 558);
            // 
            // toolbarPanel
            // 
            this.lockProvider.SetLockType(this.toolbarPanel, BrivoNor.UIFramework.LockType.Default);
            this.toolbarPanel.Size = new System.Drawing.Size(1057, 67);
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
            this.editPanel.Controls.Add(this.label1);
            this.editPanel.Controls.Add(this.replicationDatabaseComboBox);
            this.editPanel.Controls.Add(origin_datasource_idLabel);
            this.editPanel.Controls.Add(this.origin_datasource_idTextBox);
            this.editPanel.Controls.Add(mSrepl_create_timeLabel);
            this.editPanel.Controls.Add(this.mSrepl_create_timeDateTimePicker);
            this.editPanel.Controls.Add(pubidLabel);
            this.editPanel.Controls.Add(this.pubidTextBox);
            this.editPanel.Controls.Add(reason_textLabel);
            this.editPanel.Controls.Add(this.reason_textTextBox);
            this.editPanel.Controls.Add(reason_codeLabel);
            this.editPanel.Controls.Add(this.reason_codeTextBox);
            this.editPanel.Controls.Add(conflict_typeLabel);
            this.editPanel.Controls.Add(this.conflict_typeTextBox);
            this.editPanel.Controls.Add(origin_datasourceLabel);
            this.editPanel.Controls.Add(this.origin_datasourceTextBox);
            this.editPanel.Controls.Add(rowguidLabel);
            this.editPanel.Controls.Add(this.rowguidTextBox);
            this.editPanel.Controls.Add(tablenickLabel);
            this.editPanel.Controls.Add(this.tablenickTextBox);
            this.lockProvider.SetLockType(this.editPanel, BrivoNor.UIFramework.LockType.Default);
            this.editPanel.Size = new System.Drawing.Size(683, 558);
            // 
            // objectStateInfoLabel
            // 
            this.lockProvider.SetLockType(this.objectStateInfoLabel, BrivoNor.UIFramework.LockType.Default);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(595, 54);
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
            this.belmeVioUltraGridMain.DisplayLayout.MaxBandDepth = 2;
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
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.belmeVioUltraGridMain.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.belmeVioUltraGridMain.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.belmeVioUltraGridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowAppearance = appearance14;
            this.belmeVioUltraGridMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.belmeVioUltraGridMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.belmeVioUltraGridMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.belmeVioUltraGridMain.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.lockProvider.SetLockType(this.belmeVioUltraGridMain, BrivoNor.UIFramework.LockType.Default);
            this.belmeVioUltraGridMain.Size = new System.Drawing.Size(363, 558);
            // 
            // tablenickLabel
            // 
            tablenickLabel.AutoSize = true;
            tablenickLabel.Location = new System.Drawing.Point(92, 313);
            this.lockProvider.SetLockType(tablenickLabel, BrivoNor.UIFramework.LockType.Default);
            tablenickLabel.Name = "tablenickLabel";
            tablenickLabel.Size = new System.Drawing.Size(57, 13);
            tablenickLabel.TabIndex = 0;
            tablenickLabel.Text = "Tablenick:";
            // 
            // rowguidLabel
            // 
            rowguidLabel.AutoSize = true;
            rowguidLabel.Location = new System.Drawing.Point(295, 313);
            this.lockProvider.SetLockType(rowguidLabel, BrivoNor.UIFramework.LockType.Default);
            rowguidLabel.Name = "rowguidLabel";
            rowguidLabel.Size = new System.Drawing.Size(52, 13);
            rowguidLabel.TabIndex = 2;
            rowguidLabel.Text = "Rowguid:";
            // 
            // origin_datasourceLabel
            // 
            origin_datasourceLabel.AutoSize = true;
            origin_datasourceLabel.Location = new System.Drawing.Point(56, 356);
            this.lockProvider.SetLockType(origin_datasourceLabel, BrivoNor.UIFramework.LockType.Default);
            origin_datasourceLabel.Name = "origin_datasourceLabel";
            origin_datasourceLabel.Size = new System.Drawing.Size(93, 13);
            origin_datasourceLabel.TabIndex = 4;
            origin_datasourceLabel.Text = "Origin datasource:";
            // 
            // conflict_typeLabel
            // 
            conflict_typeLabel.AutoSize = true;
            conflict_typeLabel.Location = new System.Drawing.Point(81, 394);
            this.lockProvider.SetLockType(conflict_typeLabel, BrivoNor.UIFramework.LockType.Default);
            conflict_typeLabel.Name = "conflict_typeLabel";
            conflict_typeLabel.Size = new System.Drawing.Size(68, 13);
            conflict_typeLabel.TabIndex = 6;
            conflict_typeLabel.Text = "Conflict type:";
            // 
            // reason_codeLabel
            // 
            reason_codeLabel.AutoSize = true;
            reason_codeLabel.Location = new System.Drawing.Point(75, 433);
            this.lockProvider.SetLockType(reason_codeLabel, BrivoNor.UIFramework.LockType.Default);
            reason_codeLabel.Name = "reason_codeLabel";
            reason_codeLabel.Size = new System.Drawing.Size(74, 13);
            reason_codeLabel.TabIndex = 8;
            reason_codeLabel.Text = "Reason code:";
            // 
            // reason_textLabel
            // 
            reason_textLabel.AutoSize = true;
            reason_textLabel.Location = new System.Drawing.Point(82, 158);
            this.lockProvider.SetLockType(reason_textLabel, BrivoNor.UIFramework.LockType.Default);
            reason_textLabel.Name = "reason_textLabel";
            reason_textLabel.Size = new System.Drawing.Size(67, 13);
            reason_textLabel.TabIndex = 10;
            reason_textLabel.Text = "Reason text:";
            // 
            // pubidLabel
            // 
            pubidLabel.AutoSize = true;
            pubidLabel.Location = new System.Drawing.Point(112, 468);
            this.lockProvider.SetLockType(pubidLabel, BrivoNor.UIFramework.LockType.Default);
            pubidLabel.Name = "pubidLabel";
            pubidLabel.Size = new System.Drawing.Size(37, 13);
            pubidLabel.TabIndex = 12;
            pubidLabel.Text = "Pubid:";
            // 
            // mSrepl_create_timeLabel
            // 
            mSrepl_create_timeLabel.AutoSize = true;
            mSrepl_create_timeLabel.Location = new System.Drawing.Point(51, 123);
            this.lockProvider.SetLockType(mSrepl_create_timeLabel, BrivoNor.UIFramework.LockType.Default);
            mSrepl_create_timeLabel.Name = "mSrepl_create_timeLabel";
            mSrepl_create_timeLabel.Size = new System.Drawing.Size(98, 13);
            mSrepl_create_timeLabel.TabIndex = 14;
            mSrepl_create_timeLabel.Text = "MSrepl create time:";
            // 
            // origin_datasource_idLabel
            // 
            origin_datasource_idLabel.AutoSize = true;
            origin_datasource_idLabel.Location = new System.Drawing.Point(45, 504);
            this.lockProvider.SetLockType(origin_datasource_idLabel, BrivoNor.UIFramework.LockType.Default);
            origin_datasource_idLabel.Name = "origin_datasource_idLabel";
            origin_datasource_idLabel.Size = new System.Drawing.Size(104, 13);
            origin_datasource_idLabel.TabIndex = 16;
            origin_datasource_idLabel.Text = "Origin datasource id:";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(67, 82);
            this.lockProvider.SetLockType(nameLabel, BrivoNor.UIFramework.LockType.Default);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(82, 13);
            nameLabel.TabIndex = 24;
            nameLabel.Text = "Tabellen-Name:";
            // 
            // tablenickTextBox
            // 
            this.tablenickTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mSmerge_conflicts_infoEntityBindingSource, "Tablenick", true));
            this.tablenickTextBox.Location = new System.Drawing.Point(155, 310);
            this.lockProvider.SetLockType(this.tablenickTextBox, BrivoNor.UIFramework.LockType.Default);
            this.tablenickTextBox.Name = "tablenickTextBox";
            this.tablenickTextBox.ReadOnly = true;
            this.tablenickTextBox.Size = new System.Drawing.Size(104, 20);
            this.tablenickTextBox.TabIndex = 1;
            // 
            // mSmerge_conflicts_infoEntityBindingSource
            // 
            this.mSmerge_conflicts_infoEntityBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities.MSmerge_conflicts_infoEntity);
            // 
            // rowguidTextBox
            // 
            this.rowguidTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rowguidTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mSmerge_conflicts_infoEntityBindingSource, "Rowguid", true));
            this.rowguidTextBox.Location = new System.Drawing.Point(353, 310);
            this.lockProvider.SetLockType(this.rowguidTextBox, BrivoNor.UIFramework.LockType.Default);
            this.rowguidTextBox.Name = "rowguidTextBox";
            this.rowguidTextBox.ReadOnly = true;
            this.rowguidTextBox.Size = new System.Drawing.Size(184, 20);
            this.rowguidTextBox.TabIndex = 3;
            // 
            // origin_datasourceTextBox
            // 
            this.origin_datasourceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.origin_datasourceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mSmerge_conflicts_infoEntityBindingSource, "Origin_datasource", true));
            this.origin_datasourceTextBox.Location = new System.Drawing.Point(155, 353);
            this.lockProvider.SetLockType(this.origin_datasourceTextBox, BrivoNor.UIFramework.LockType.Default);
            this.origin_datasourceTextBox.Name = "origin_datasourceTextBox";
            this.origin_datasourceTextBox.ReadOnly = true;
            this.origin_datasourceTextBox.Size = new System.Drawing.Size(382, 20);
            this.origin_datasourceTextBox.TabIndex = 5;
            // 
            // conflict_typeTextBox
            // 
            this.conflict_typeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.conflict_typeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mSmerge_conflicts_infoEntityBindingSource, "Conflict_type", true));
            this.conflict_typeTextBox.Location = new System.Drawing.Point(155, 391);
            this.lockProvider.SetLockType(this.conflict_typeTextBox, BrivoNor.UIFramework.LockType.Default);
            this.conflict_typeTextBox.Name = "conflict_typeTextBox";
            this.conflict_typeTextBox.ReadOnly = true;
            this.conflict_typeTextBox.Size = new System.Drawing.Size(382, 20);
            this.conflict_typeTextBox.TabIndex = 7;
            // 
            // reason_codeTextBox
            // 
            this.reason_codeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reason_codeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mSmerge_conflicts_infoEntityBindingSource, "Reason_code", true));
            this.reason_codeTextBox.Location = new System.Drawing.Point(155, 430);
            this.lockProvider.SetLockType(this.reason_codeTextBox, BrivoNor.UIFramework.LockType.Default);
            this.reason_codeTextBox.Name = "reason_codeTextBox";
            this.reason_codeTextBox.ReadOnly = true;
            this.reason_codeTextBox.Size = new System.Drawing.Size(382, 20);
            this.reason_codeTextBox.TabIndex = 9;
            // 
            // reason_textTextBox
            // 
            this.reason_textTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reason_textTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mSmerge_conflicts_infoEntityBindingSource, "Reason_text", true));
            this.reason_textTextBox.Location = new System.Drawing.Point(155, 155);
            this.lockProvider.SetLockType(this.reason_textTextBox, BrivoNor.UIFramework.LockType.Default);
            this.reason_textTextBox.Multiline = true;
            this.reason_textTextBox.Name = "reason_textTextBox";
            this.reason_textTextBox.ReadOnly = true;
            this.reason_textTextBox.Size = new System.Drawing.Size(504, 133);
            this.reason_textTextBox.TabIndex = 11;
            // 
            // pubidTextBox
            // 
            this.pubidTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pubidTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mSmerge_conflicts_infoEntityBindingSource, "Pubid", true));
            this.pubidTextBox.Location = new System.Drawing.Point(155, 465);
            this.lockProvider.SetLockType(this.pubidTextBox, BrivoNor.UIFramework.LockType.Default);
            this.pubidTextBox.Name = "pubidTextBox";
            this.pubidTextBox.ReadOnly = true;
            this.pubidTextBox.Size = new System.Drawing.Size(382, 20);
            this.pubidTextBox.TabIndex = 13;
            // 
            // mSrepl_create_timeDateTimePicker
            // 
            this.mSrepl_create_timeDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.mSrepl_create_timeDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mSmerge_conflicts_infoEntityBindingSource, "MSrepl_create_time", true));
            this.mSrepl_create_timeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mSrepl_create_timeDateTimePicker.Location = new System.Drawing.Point(155, 119);
            this.lockProvider.SetLockType(this.mSrepl_create_timeDateTimePicker, BrivoNor.UIFramework.LockType.Default);
            this.mSrepl_create_timeDateTimePicker.Name = "mSrepl_create_timeDateTimePicker";
            this.mSrepl_create_timeDateTimePicker.Size = new System.Drawing.Size(146, 20);
            this.mSrepl_create_timeDateTimePicker.TabIndex = 15;
            // 
            // origin_datasource_idTextBox
            // 
            this.origin_datasource_idTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.origin_datasource_idTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mSmerge_conflicts_infoEntityBindingSource, "Origin_datasource_id", true));
            this.origin_datasource_idTextBox.Location = new System.Drawing.Point(155, 501);
            this.lockProvider.SetLockType(this.origin_datasource_idTextBox, BrivoNor.UIFramework.LockType.Default);
            this.origin_datasource_idTextBox.Name = "origin_datasource_idTextBox";
            this.origin_datasource_idTextBox.ReadOnly = true;
            this.origin_datasource_idTextBox.Size = new System.Drawing.Size(382, 20);
            this.origin_datasource_idTextBox.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 23);
            this.lockProvider.SetLockType(this.label1, BrivoNor.UIFramework.LockType.Default);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Replizierte Datenbanken:";
            // 
            // replicationDatabaseComboBox
            // 
            this.replicationDatabaseComboBox.DataSource = this.replicationDatabaseBindingSource;
            this.replicationDatabaseComboBox.DisplayMember = "PublicationName";
            this.replicationDatabaseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.replicationDatabaseComboBox.FormattingEnabled = true;
            this.replicationDatabaseComboBox.Location = new System.Drawing.Point(46, 39);
            this.lockProvider.SetLockType(this.replicationDatabaseComboBox, BrivoNor.UIFramework.LockType.Default);
            this.replicationDatabaseComboBox.Name = "replicationDatabaseComboBox";
            this.replicationDatabaseComboBox.Size = new System.Drawing.Size(299, 21);
            this.replicationDatabaseComboBox.TabIndex = 23;
            this.replicationDatabaseComboBox.ValueMember = "PublicationName";
            // 
            // replicationDatabaseBindingSource
            // 
            this.replicationDatabaseBindingSource.DataSource = typeof(BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom.ReplicationDatabase);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.Location = new System.Drawing.Point(155, 79);
            this.lockProvider.SetLockType(this.nameTextBox, BrivoNor.UIFramework.LockType.Default);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(382, 20);
            this.nameTextBox.TabIndex = 25;
            // 
            // MSmerge_conflicts_infoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1057, 625);
            this.lockProvider.SetLockType(this, BrivoNor.UIFramework.LockType.Default);
            this.Name = "MSmerge_conflicts_infoForm";
            this.SecurityButtonVisible = true;
            this.Text = "MSmerge_conflicts_infoForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderMain)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cfgFormMappingBindingSource)).EndInit();
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belmeVioUltraGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSmerge_conflicts_infoEntityBindingSource)).EndInit();
            // Bound after EndInit: Mono resolves the nested member "SysMergeArticlesObj.Name" at once and
            // finds no list while the binding source is still initialising.
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mSmerge_conflicts_infoEntityBindingSource, "SysMergeArticlesObj.Name", true));
            ((System.ComponentModel.ISupportInitialize)(this.replicationDatabaseBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
