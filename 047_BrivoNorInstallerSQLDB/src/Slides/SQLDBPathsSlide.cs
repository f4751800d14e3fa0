/*
 * Provides an installer slide where the user picks an MS SQL Server instance and edits the
 * database name, the MDF copy-to path and the overwrite option. Every control binds through one
 * BindingSource to the SQLDBConfigurator given to the constructor, which also supplies the label
 * and button texts. Reload fills the server list from local instances on alternating calls, and
 * the Search button replaces that list with the result of SQLHelper's parameterless instance
 * lookup. Each selection change copies whether an instance is selected into the configurator's
 * NextButtonEnabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BrivoNor.Common.GUI;
using BrivoNor.Utils.Files;
using BrivoNor.Utils.SQLHelper;
using BrivoNor.Installer.SQLDB.Properties;

namespace BrivoNor.Installer.SQLDB.Slides
{
	/// <summary>
	/// Summary description for SQLDBPathsSlide.
	/// </summary>
	public class SQLDBPathsSlide : InstallerSlide
	{
		// fields
		private List<string> _instanceNames;
		/// <summary>
		/// Flipped by every Reload call, so the local instance search runs on the first call, is
		/// skipped on the second, runs on the third, and so on.
		/// </summary>
		private bool _alreadyReloaded;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;
        private ComboBox serverNameComboBox;
        private BindingSource sQLDBBindingSource;
        private OpenFileDialog openFileDialog;
        private Label captionPabel;
        private GroupBox mainDBGroupBox;
        private TextBox dbNameTextBox;
        private TextBox mdfCopyToPathTextBox;
        private Label label1;
        private UltraButton networkSearchButton;
        public UltraButton _installSQLServerButton;
        public UltraButton _copyMDFToButton;
        private CheckBox overwriteDBsCheckBox;

        /// <summary>
        /// When no search has run yet, the getter returns a fresh empty list that is not stored, so
        /// adding to it leaves _instanceNames unchanged.
        /// </summary>
        public List<string> InstanceNames
		{
			get
			{
				if (_instanceNames == null)
				{
					return new List<string>();;
				}
				return _instanceNames;
			}
			set
			{
				_instanceNames = value;
			}
		}
		public bool IsSQLServerInstanceSelected
		{
            get
			{
                return (!(serverNameComboBox.SelectedItem == null));
			}
		}

        public SQLDBPathsSlide(SQLDBConfigurator sqlDBConfigurator)
		{
			InitializeComponent();
            // Replaces the design-time type set in InitializeComponent with the live configurator,
            // so all bindings read and write this object; it must run after InitializeComponent.
            sQLDBBindingSource.DataSource = sqlDBConfigurator;
		}

        internal void initServerListCombo()
		{
            string splashingText = "Searching for local MSSQL instances...";
			System.Windows.Forms.Application.DoEvents(); 
            // Keeps the built-in English text when the binding source is empty or its first item
            // is not a SQLDBConfigurator.
            if ((sQLDBBindingSource.Count > 0) && (sQLDBBindingSource[0] is SQLDBConfigurator))
			{
                splashingText = (sQLDBBindingSource[0] as SQLDBConfigurator).SearchingForLocalMSSQLInstanceSplasherText;
			}
            Splasher.ShowSplash("Please wait!", splashingText);
            _instanceNames = SQLHelper.GetListOfInstanceNames(System.Environment.MachineName);
            serverNameComboBox.DataSource = _instanceNames;
            // With two or more names, the last one is preselected; with fewer, the combo keeps
            // whatever selection it already has.
            if (serverNameComboBox.Items.Count > 1)
            {
                serverNameComboBox.SelectedIndex = serverNameComboBox.Items.Count - 1;
            }
            (sQLDBBindingSource.Current as SQLDBConfigurator).ServerName = serverNameComboBox.Text;
            Splasher.CloseSplash();
		}

	
		/// <summary>
		/// Only the _copyMDFToButton sender writes the chosen file to MainDBMdfCopyToPath; a
		/// cancelled dialog or any other sender changes nothing.
		/// </summary>
		private void somePathButton_Click(object sender, System.EventArgs e)
		{
			openFileDialog.Multiselect = false;
			openFileDialog.CheckPathExists = true;
			openFileDialog.CheckFileExists = true;
			openFileDialog.InitialDirectory = Application.StartupPath;
            openFileDialog.Title = "Open SQL Server install file";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
                SQLDBConfigurator sqlDBConfigurator = (SQLDBConfigurator)sQLDBBindingSource.Current;
				if (sender == _copyMDFToButton)
				{
					sqlDBConfigurator.MainDBMdfCopyToPath = openFileDialog.FileName;
				}
			}
		}

		public override void Reload()
		{
			base.Reload();
			// Example: the first call searches and sets the flag, the second call only clears it,
			// and the third call searches again.
			if (!_alreadyReloaded)
			{	
                initServerListCombo();
				_alreadyReloaded = true;

			}
			else
			{
				_alreadyReloaded = false;
			}
			// Runs on every Reload, including calls that skip the search, so the Next button
			// matches the current selection.
			this.EnableNextButton();
		}
	
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label serverNameLabel;
            System.Windows.Forms.Label dbNameLabel;
            System.Windows.Forms.Label mdfCopyToPathLabel;
            Infragistics.Win.Appearance _copyMDFToButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance networkSearchButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _installSQLServerButtonAppearance = new Infragistics.Win.Appearance();
            this.sQLDBBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.serverNameComboBox = new System.Windows.Forms.ComboBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.captionPabel = new System.Windows.Forms.Label();
            this.mainDBGroupBox = new System.Windows.Forms.GroupBox();
            this._copyMDFToButton = new Infragistics.Win.Misc.UltraButton();
            this.dbNameTextBox = new System.Windows.Forms.TextBox();
            this.mdfCopyToPathTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.networkSearchButton = new Infragistics.Win.Misc.UltraButton();
            this._installSQLServerButton = new Infragistics.Win.Misc.UltraButton();
            this.overwriteDBsCheckBox = new System.Windows.Forms.CheckBox();
            serverNameLabel = new System.Windows.Forms.Label();
            dbNameLabel = new System.Windows.Forms.Label();
            mdfCopyToPathLabel = new System.Windows.Forms.Label();
            this.contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sQLDBBindingSource)).BeginInit();
            this.mainDBGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.White;
            this.contentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contentPanel.Controls.Add(this.overwriteDBsCheckBox);
            this.contentPanel.Controls.Add(this._installSQLServerButton);
            this.contentPanel.Controls.Add(dbNameLabel);
            this.contentPanel.Controls.Add(this.networkSearchButton);
            this.contentPanel.Controls.Add(this.mainDBGroupBox);
            this.contentPanel.Controls.Add(this.captionPabel);
            this.contentPanel.Controls.Add(serverNameLabel);
            this.contentPanel.Controls.Add(this.serverNameComboBox);
            // 
            // serverNameLabel
            // 
            serverNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            serverNameLabel.AutoSize = true;
            serverNameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "ServerNameText", true));
            serverNameLabel.Font = new System.Drawing.Font("Tahoma", 7.5F);
            serverNameLabel.Location = new System.Drawing.Point(34, 34);
            serverNameLabel.Name = "serverNameLabel";
            serverNameLabel.Size = new System.Drawing.Size(67, 12);
            serverNameLabel.TabIndex = 30;
            serverNameLabel.Text = "Server Name:";
            // 
            // sQLDBBindingSource
            // 
            this.sQLDBBindingSource.DataSource = typeof(BrivoNor.Installer.SQLDB.SQLDBConfigurator);
            // 
            // serverNameComboBox
            // 
            this.serverNameComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.serverNameComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "ServerName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.serverNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverNameComboBox.FormattingEnabled = true;
            this.serverNameComboBox.Location = new System.Drawing.Point(107, 31);
            this.serverNameComboBox.Name = "serverNameComboBox";
            this.serverNameComboBox.Size = new System.Drawing.Size(230, 22);
            this.serverNameComboBox.TabIndex = 0;
            this.serverNameComboBox.SelectedIndexChanged += new System.EventHandler(this.serverNameComboBox_SelectedIndexChanged);
            // 
            // captionPabel
            // 
            this.captionPabel.AutoSize = true;
            this.captionPabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "SlideHeaderText", true));
            this.captionPabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.captionPabel.Location = new System.Drawing.Point(17, 10);
            this.captionPabel.Name = "captionPabel";
            this.captionPabel.Size = new System.Drawing.Size(70, 16);
            this.captionPabel.TabIndex = 62;
            this.captionPabel.Text = "Database";
            // 
            // mainDBGroupBox
            // 
            this.mainDBGroupBox.Controls.Add(this._copyMDFToButton);
            this.mainDBGroupBox.Controls.Add(this.dbNameTextBox);
            this.mainDBGroupBox.Controls.Add(this.mdfCopyToPathTextBox);
            this.mainDBGroupBox.Controls.Add(mdfCopyToPathLabel);
            this.mainDBGroupBox.Controls.Add(this.label1);
            this.mainDBGroupBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "MainDBGroupBoxTitleText", true));
            this.mainDBGroupBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mainDBGroupBox.Location = new System.Drawing.Point(6, 170);
            this.mainDBGroupBox.Name = "mainDBGroupBox";
            this.mainDBGroupBox.Size = new System.Drawing.Size(457, 104);
            this.mainDBGroupBox.TabIndex = 79;
            this.mainDBGroupBox.TabStop = false;
            this.mainDBGroupBox.Text = "Trainingstimer-Database";
            // 
            // _copyMDFToButton
            // 
            _copyMDFToButtonAppearance.BackColor = System.Drawing.Color.Transparent;
            _copyMDFToButtonAppearance.BackColor2 = System.Drawing.Color.Transparent;
            _copyMDFToButtonAppearance.BorderColor = System.Drawing.Color.Transparent;
            _copyMDFToButtonAppearance.BorderColor2 = System.Drawing.Color.Transparent;
            _copyMDFToButtonAppearance.BorderColor3DBase = System.Drawing.Color.Transparent;
            _copyMDFToButtonAppearance.Image = global::BrivoNor.Installer.SQLDB.Properties.Resources.Folder_Blue_16x16_32;
            this._copyMDFToButton.Appearance = _copyMDFToButtonAppearance;
            this._copyMDFToButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "ChangeButtonText", true));
            this._copyMDFToButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this._copyMDFToButton.Location = new System.Drawing.Point(337, 45);
            this._copyMDFToButton.Name = "_copyMDFToButton";
            this._copyMDFToButton.Size = new System.Drawing.Size(112, 30);
            this._copyMDFToButton.TabIndex = 82;
            this._copyMDFToButton.Text = "Change...";
            // 
            // dbNameLabel
            // 
            dbNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dbNameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "DatabaseNameText", true));
            dbNameLabel.Font = new System.Drawing.Font("Tahoma", 7.5F);
            dbNameLabel.Location = new System.Drawing.Point(12, 193);
            dbNameLabel.Name = "dbNameLabel";
            dbNameLabel.Size = new System.Drawing.Size(113, 12);
            dbNameLabel.TabIndex = 68;
            dbNameLabel.Text = "Database Name:";
            dbNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mdfCopyToPathLabel
            // 
            mdfCopyToPathLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            mdfCopyToPathLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "InstallPathText", true));
            mdfCopyToPathLabel.Font = new System.Drawing.Font("Tahoma", 7.5F);
            mdfCopyToPathLabel.Location = new System.Drawing.Point(6, 48);
            mdfCopyToPathLabel.Name = "mdfCopyToPathLabel";
            mdfCopyToPathLabel.Size = new System.Drawing.Size(115, 12);
            mdfCopyToPathLabel.TabIndex = 69;
            mdfCopyToPathLabel.Text = "MainDB install path:";
            mdfCopyToPathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dbNameTextBox
            // 
            this.dbNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "MainDBName", true));
            this.dbNameTextBox.Location = new System.Drawing.Point(125, 19);
            this.dbNameTextBox.Name = "dbNameTextBox";
            this.dbNameTextBox.Size = new System.Drawing.Size(323, 21);
            this.dbNameTextBox.TabIndex = 66;
            // 
            // mdfCopyToPathTextBox
            // 
            this.mdfCopyToPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mdfCopyToPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "MainDBMdfCopyToPath", true));
            this.mdfCopyToPathTextBox.Location = new System.Drawing.Point(125, 45);
            this.mdfCopyToPathTextBox.Name = "mdfCopyToPathTextBox";
            this.mdfCopyToPathTextBox.Size = new System.Drawing.Size(208, 21);
            this.mdfCopyToPathTextBox.TabIndex = 67;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "LeaveEmptyText", true));
            this.label1.Font = new System.Drawing.Font("Tahoma", 6.5F);
            this.label1.Location = new System.Drawing.Point(123, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 11);
            this.label1.TabIndex = 71;
            this.label1.Tag = "";
            this.label1.Text = "Leave empty to use standard paths.";
            // 
            // networkSearchButton
            // 
            networkSearchButtonAppearance.BackColor = System.Drawing.Color.Transparent;
            networkSearchButtonAppearance.BackColor2 = System.Drawing.Color.Transparent;
            networkSearchButtonAppearance.BorderColor = System.Drawing.Color.Transparent;
            networkSearchButtonAppearance.BorderColor2 = System.Drawing.Color.Transparent;
            networkSearchButtonAppearance.BorderColor3DBase = System.Drawing.Color.Transparent;
            networkSearchButtonAppearance.Image = global::BrivoNor.Installer.SQLDB.Properties.Resources.Browse_2_16x16_32;
            this.networkSearchButton.Appearance = networkSearchButtonAppearance;
            this.networkSearchButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "SearchButtonText", true));
            this.networkSearchButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.networkSearchButton.Location = new System.Drawing.Point(343, 31);
            this.networkSearchButton.Name = "networkSearchButton";
            this.networkSearchButton.Size = new System.Drawing.Size(112, 30);
            this.networkSearchButton.TabIndex = 80;
            this.networkSearchButton.Text = "Search";
            this.networkSearchButton.Click += new System.EventHandler(this._networkSearchButton_Click);
            // 
            // _installSQLServerButton
            // 
            _installSQLServerButtonAppearance.BackColor = System.Drawing.Color.Transparent;
            _installSQLServerButtonAppearance.BackColor2 = System.Drawing.Color.Transparent;
            _installSQLServerButtonAppearance.BorderColor = System.Drawing.Color.Transparent;
            _installSQLServerButtonAppearance.BorderColor2 = System.Drawing.Color.Transparent;
            _installSQLServerButtonAppearance.BorderColor3DBase = System.Drawing.Color.Transparent;
            this._installSQLServerButton.Appearance = _installSQLServerButtonAppearance;
            this._installSQLServerButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "InstallMSSQLButtonText", true));
            this._installSQLServerButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this._installSQLServerButton.Location = new System.Drawing.Point(343, 67);
            this._installSQLServerButton.Name = "_installSQLServerButton";
            this._installSQLServerButton.Size = new System.Drawing.Size(112, 30);
            this._installSQLServerButton.TabIndex = 81;
            this._installSQLServerButton.Text = "Install SQL Server";
            // 
            // overwriteDBsCheckBox
            // 
            this.overwriteDBsCheckBox.AutoSize = true;
            this.overwriteDBsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sQLDBBindingSource, "OverwriteExistingDBs", true));
            this.overwriteDBsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "OverwriteExistingDBCheckBoxText", true));
            this.overwriteDBsCheckBox.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.overwriteDBsCheckBox.Location = new System.Drawing.Point(33, 118);
            this.overwriteDBsCheckBox.Name = "overwriteDBsCheckBox";
            this.overwriteDBsCheckBox.Size = new System.Drawing.Size(189, 15);
            this.overwriteDBsCheckBox.TabIndex = 83;
            this.overwriteDBsCheckBox.Text = "Overwrite the existing databases";
            this.overwriteDBsCheckBox.UseVisualStyleBackColor = true;
            // 
            // SQLDBPathsSlide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Name = "SQLDBPathsSlide";
            this.ProgressBarVisible = true;
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sQLDBBindingSource)).EndInit();
            this.mainDBGroupBox.ResumeLayout(false);
            this.mainDBGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
        /// <summary>
        /// Does nothing when the binding source is empty or holds another type; otherwise Next is
        /// enabled only while an instance is selected.
        /// </summary>
        public void EnableNextButton()
        {
            if ((sQLDBBindingSource.Count > 0) && (sQLDBBindingSource[0] is SQLDBConfigurator))
            {
                (sQLDBBindingSource[0] as SQLDBConfigurator).NextButtonEnabled = IsSQLServerInstanceSelected;
            }
        }

        private void _networkSearchButton_Click(object sender, EventArgs e)
        {
            string splashingText = "Searching for network MSSQL instances...";
            if ((sQLDBBindingSource.Count > 0) && (sQLDBBindingSource[0] is SQLDBConfigurator))
            {
                splashingText = (sQLDBBindingSource[0] as SQLDBConfigurator).SearchingForNetworkMSSQLInstanceSplasherText;
            }
            Splasher.ShowSplash("Please wait!", splashingText);
            // Only the combo's list is replaced; _instanceNames and InstanceNames still hold the
            // local instances found by initServerListCombo.
            serverNameComboBox.DataSource = SQLHelper.GetListOfInstanceNames();            
            Splasher.CloseSplash();
        }

        /// <summary>
        /// Fires whenever the selection changes, including when a new list is assigned, so the Next
        /// button state is updated straight away.
        /// </summary>
        private void serverNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.EnableNextButton();
        }

    }
}
