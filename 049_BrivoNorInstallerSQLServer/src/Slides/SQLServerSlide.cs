/*
 * A WinForms installer slide that edits an SQLServerConfigurator through one BindingSource. Text
 * boxes and check boxes write back on each property change, labels take their captions from the
 * configurator's text properties, and an ErrorProvider watches the same source.
 */
using System.Windows.Forms;

using BrivoNor.Installer;
using BrivoNor.Installer.SQLServer;

namespace BrivoNor.Installer.SQLServer.Slides
{
	public class SQLServerSlide : InstallerSlide
	{
		#region Designer generated code
        //-------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource sQLServerBindingSource;
        private System.Windows.Forms.TextBox instanceNameTextBox;
        private System.Windows.Forms.TextBox installPathTextBox;
        private System.Windows.Forms.TextBox dataPathTextBox;
        private System.Windows.Forms.CheckBox isLocalInstallCheckBox;
        private System.Windows.Forms.CheckBox sqlServerAutostartCheckBox;
        private System.Windows.Forms.CheckBox sqlBrowserAutostartCheckBox;
        private System.Windows.Forms.CheckBox sqlAgentAutostartCheckBox;
        private System.Windows.Forms.ErrorProvider _sqlServerBindingSourceErrorProvider;
        private System.Windows.Forms.Label _pathsDescriptionLabel;
        private System.Windows.Forms.CheckBox mixedModeCheckBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label label3;

		//-------------------------------------------------------------------------
		protected override void Dispose( bool disposing )
		{
			// components owns the binding source, error provider and tool tip, so disposing it
			// releases all three.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		//-------------------------------------------------------------------------
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label instanceNameLabel;
			System.Windows.Forms.Label installPathLabel;
			System.Windows.Forms.Label dataPathLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SQLServerSlide));
			System.Windows.Forms.Label isLocalInstallLabel;
			System.Windows.Forms.Label sqlServerAutostartLabel;
			System.Windows.Forms.Label sqlBrowserAutostartLabel;
			System.Windows.Forms.Label sqlAgentAutostartLabel;
			System.Windows.Forms.Label mixedModeLabel;
			System.Windows.Forms.Label label1;
            this.instanceNameTextBox = new System.Windows.Forms.TextBox();
            this.installPathTextBox = new System.Windows.Forms.TextBox();
            this.dataPathTextBox = new System.Windows.Forms.TextBox();
            this.isLocalInstallCheckBox = new System.Windows.Forms.CheckBox();
            this.sqlServerAutostartCheckBox = new System.Windows.Forms.CheckBox();
            this.sqlBrowserAutostartCheckBox = new System.Windows.Forms.CheckBox();
            this.sqlAgentAutostartCheckBox = new System.Windows.Forms.CheckBox();
            this._sqlServerBindingSourceErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this._pathsDescriptionLabel = new System.Windows.Forms.Label();
            this.mixedModeCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.sQLServerBindingSource = new System.Windows.Forms.BindingSource(this.components);
			instanceNameLabel = new System.Windows.Forms.Label();
			installPathLabel = new System.Windows.Forms.Label();
			dataPathLabel = new System.Windows.Forms.Label();
			isLocalInstallLabel = new System.Windows.Forms.Label();
			sqlServerAutostartLabel = new System.Windows.Forms.Label();
			sqlBrowserAutostartLabel = new System.Windows.Forms.Label();
			sqlAgentAutostartLabel = new System.Windows.Forms.Label();
			mixedModeLabel = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			this.contentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._sqlServerBindingSourceErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sQLServerBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// contentPanel
			// 
			this.contentPanel.BackColor = System.Drawing.Color.White;
			this.contentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.contentPanel.Controls.Add(this.label3);
			this.contentPanel.Controls.Add(label1);
			this.contentPanel.Controls.Add(this.label2);
			this.contentPanel.Controls.Add(mixedModeLabel);
			this.contentPanel.Controls.Add(this.mixedModeCheckBox);
			this.contentPanel.Controls.Add(this._pathsDescriptionLabel);
			this.contentPanel.Controls.Add(sqlAgentAutostartLabel);
			this.contentPanel.Controls.Add(this.sqlAgentAutostartCheckBox);
			this.contentPanel.Controls.Add(sqlBrowserAutostartLabel);
			this.contentPanel.Controls.Add(this.sqlBrowserAutostartCheckBox);
			this.contentPanel.Controls.Add(sqlServerAutostartLabel);
			this.contentPanel.Controls.Add(this.sqlServerAutostartCheckBox);
			this.contentPanel.Controls.Add(isLocalInstallLabel);
			this.contentPanel.Controls.Add(this.isLocalInstallCheckBox);
			this.contentPanel.Controls.Add(dataPathLabel);
			this.contentPanel.Controls.Add(this.dataPathTextBox);
			this.contentPanel.Controls.Add(installPathLabel);
			this.contentPanel.Controls.Add(this.installPathTextBox);
			this.contentPanel.Controls.Add(instanceNameLabel);
			this.contentPanel.Controls.Add(this.instanceNameTextBox);
			// 
			// instanceNameLabel
			// 
			instanceNameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "InstanceNameText", true));
			instanceNameLabel.Font = new System.Drawing.Font("Tahoma", 7.25F);
			instanceNameLabel.Location = new System.Drawing.Point(5, 43);
			instanceNameLabel.Name = "instanceNameLabel";
			instanceNameLabel.Size = new System.Drawing.Size(114, 12);
			instanceNameLabel.TabIndex = 1;
			instanceNameLabel.Text = "Instance Name:";
			instanceNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// instanceNameTextBox
			// 
			this.instanceNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.instanceNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "InstanceName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.instanceNameTextBox.Location = new System.Drawing.Point(125, 39);
			this.instanceNameTextBox.Name = "instanceNameTextBox";
			this.instanceNameTextBox.Size = new System.Drawing.Size(341, 20);
			this.instanceNameTextBox.TabIndex = 0;
			this.toolTip.SetToolTip(this.instanceNameTextBox, resources.GetString("instanceNameTextBox.ToolTip"));
			// 
			// installPathLabel
			// 
			installPathLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "InstallPathText", true));
			installPathLabel.Font = new System.Drawing.Font("Tahoma", 7.25F);
			installPathLabel.Location = new System.Drawing.Point(12, 121);
			installPathLabel.Name = "installPathLabel";
			installPathLabel.Size = new System.Drawing.Size(107, 14);
			installPathLabel.TabIndex = 3;
			installPathLabel.Text = "Install path:";
			installPathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// installPathTextBox
			// 
			this.installPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.installPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "InstallPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.installPathTextBox.Location = new System.Drawing.Point(125, 118);
			this.installPathTextBox.Name = "installPathTextBox";
			this.installPathTextBox.Size = new System.Drawing.Size(341, 20);
			this.installPathTextBox.TabIndex = 1;
			// 
			// dataPathLabel
			// 
			dataPathLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "StandardDataPathText", true));
			dataPathLabel.Font = new System.Drawing.Font("Tahoma", 7.25F);
			dataPathLabel.Location = new System.Drawing.Point(3, 181);
			dataPathLabel.Name = "dataPathLabel";
			dataPathLabel.Size = new System.Drawing.Size(116, 14);
			dataPathLabel.TabIndex = 5;
			dataPathLabel.Text = "Standard data path:";
			dataPathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dataPathTextBox
			// 
			this.dataPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "DataPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dataPathTextBox.Location = new System.Drawing.Point(125, 178);
			this.dataPathTextBox.Name = "dataPathTextBox";
			this.dataPathTextBox.Size = new System.Drawing.Size(341, 20);
			this.dataPathTextBox.TabIndex = 3;
			// 
			// isLocalInstallLabel
			// 
			isLocalInstallLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "NoAccessViaNetworkText", true));
			isLocalInstallLabel.Font = new System.Drawing.Font("Tahoma", 7.25F);
			isLocalInstallLabel.Location = new System.Drawing.Point(9, 92);
			isLocalInstallLabel.Name = "isLocalInstallLabel";
			isLocalInstallLabel.Size = new System.Drawing.Size(314, 14);
			isLocalInstallLabel.TabIndex = 8;
			isLocalInstallLabel.Text = "No access to instance via network:";
			isLocalInstallLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// sqlServerAutostartLabel
			// 
			sqlServerAutostartLabel.AutoSize = true;
			sqlServerAutostartLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			sqlServerAutostartLabel.Location = new System.Drawing.Point(17, 271);
			sqlServerAutostartLabel.Name = "sqlServerAutostartLabel";
			sqlServerAutostartLabel.Size = new System.Drawing.Size(60, 13);
			sqlServerAutostartLabel.TabIndex = 10;
			sqlServerAutostartLabel.Text = "Sql Server:";
			// 
			// sqlBrowserAutostartLabel
			// 
			sqlBrowserAutostartLabel.AutoSize = true;
			sqlBrowserAutostartLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			sqlBrowserAutostartLabel.Location = new System.Drawing.Point(122, 271);
			sqlBrowserAutostartLabel.Name = "sqlBrowserAutostartLabel";
			sqlBrowserAutostartLabel.Size = new System.Drawing.Size(67, 13);
			sqlBrowserAutostartLabel.TabIndex = 12;
			sqlBrowserAutostartLabel.Text = "Sql Browser:";
			// 
			// sqlAgentAutostartLabel
			// 
			sqlAgentAutostartLabel.AutoSize = true;
			sqlAgentAutostartLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			sqlAgentAutostartLabel.Location = new System.Drawing.Point(248, 271);
			sqlAgentAutostartLabel.Name = "sqlAgentAutostartLabel";
			sqlAgentAutostartLabel.Size = new System.Drawing.Size(57, 13);
			sqlAgentAutostartLabel.TabIndex = 14;
			sqlAgentAutostartLabel.Text = "Sql Agent:";
			// 
			// mixedModeLabel
			// 
			mixedModeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			mixedModeLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "MixedModeText", true));
			mixedModeLabel.Font = new System.Drawing.Font("Tahoma", 7.25F);
			mixedModeLabel.Location = new System.Drawing.Point(6, 70);
			mixedModeLabel.Name = "mixedModeLabel";
			mixedModeLabel.Size = new System.Drawing.Size(317, 14);
			mixedModeLabel.TabIndex = 46;
			mixedModeLabel.Text = "Allow Windows and SQL Server authentication (Mixed Mode):";
			mixedModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// isLocalInstallCheckBox
			// 
			this.isLocalInstallCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sQLServerBindingSource, "NoAccessViaNetwork", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.isLocalInstallCheckBox.Location = new System.Drawing.Point(329, 87);
			this.isLocalInstallCheckBox.Name = "isLocalInstallCheckBox";
			this.isLocalInstallCheckBox.Size = new System.Drawing.Size(43, 26);
			this.isLocalInstallCheckBox.TabIndex = 6;
			// 
			// sqlServerAutostartCheckBox
			// 
			this.sqlServerAutostartCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sQLServerBindingSource, "SqlServerAutostart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.sqlServerAutostartCheckBox.Location = new System.Drawing.Point(81, 266);
			this.sqlServerAutostartCheckBox.Name = "sqlServerAutostartCheckBox";
			this.sqlServerAutostartCheckBox.Size = new System.Drawing.Size(21, 26);
			this.sqlServerAutostartCheckBox.TabIndex = 7;
			// 
			// sqlBrowserAutostartCheckBox
			// 
			this.sqlBrowserAutostartCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sQLServerBindingSource, "SqlBrowserAutostart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.sqlBrowserAutostartCheckBox.Location = new System.Drawing.Point(199, 266);
			this.sqlBrowserAutostartCheckBox.Name = "sqlBrowserAutostartCheckBox";
			this.sqlBrowserAutostartCheckBox.Size = new System.Drawing.Size(21, 26);
			this.sqlBrowserAutostartCheckBox.TabIndex = 8;
			// 
			// sqlAgentAutostartCheckBox
			// 
			this.sqlAgentAutostartCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sQLServerBindingSource, "SqlAgentAutostart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.sqlAgentAutostartCheckBox.Location = new System.Drawing.Point(311, 266);
			this.sqlAgentAutostartCheckBox.Name = "sqlAgentAutostartCheckBox";
			this.sqlAgentAutostartCheckBox.Size = new System.Drawing.Size(21, 26);
			this.sqlAgentAutostartCheckBox.TabIndex = 9;
			// 
			// _sqlServerBindingSourceErrorProvider
			// 
			this._sqlServerBindingSourceErrorProvider.ContainerControl = this;
			this._sqlServerBindingSourceErrorProvider.DataSource = this.sQLServerBindingSource;
			// 
			// _pathsDescriptionLabel
			// 
			this._pathsDescriptionLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "LeaveEmptyText", true));
			this._pathsDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 7.25F);
			this._pathsDescriptionLabel.Location = new System.Drawing.Point(125, 205);
			this._pathsDescriptionLabel.Name = "_pathsDescriptionLabel";
			this._pathsDescriptionLabel.Size = new System.Drawing.Size(343, 14);
			this._pathsDescriptionLabel.TabIndex = 45;
			this._pathsDescriptionLabel.Text = "Leave empty for standard paths.";
			this._pathsDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mixedModeCheckBox
			// 
			this.mixedModeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sQLServerBindingSource, "MixedMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.mixedModeCheckBox.Location = new System.Drawing.Point(329, 65);
			this.mixedModeCheckBox.Name = "mixedModeCheckBox";
			this.mixedModeCheckBox.Size = new System.Drawing.Size(21, 26);
			this.mixedModeCheckBox.TabIndex = 47;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "SlideHeaderText", true));
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(17, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 16);
			this.label2.TabIndex = 49;
			this.label2.Text = "Database:";
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 10000;
			this.toolTip.InitialDelay = 500;
			this.toolTip.ReshowDelay = 100;
			// 
			// label3
			// 
			this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "LeaveEmptyText", true));
			this.label3.Font = new System.Drawing.Font("Tahoma", 7.25F);
			this.label3.Location = new System.Drawing.Point(125, 142);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(343, 14);
			this.label3.TabIndex = 62;
			this.label3.Text = "Leave empty for standard paths.";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLServerBindingSource, "AutoStartServicesText", true));
			label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			label1.Location = new System.Drawing.Point(17, 248);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(115, 13);
			label1.TabIndex = 61;
			label1.Text = "Autostart services:";
			// 
			// sQLServerBindingSource
			// 
			this.sQLServerBindingSource.DataSource = typeof(BrivoNor.Installer.SQLServer.SQLServerConfigurator);
			// 
			// SQLServerSlide
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Name = "SQLServerSlide";
			this.ProgressBarVisible = true;
			this.contentPanel.ResumeLayout(false);
			this.contentPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._sqlServerBindingSourceErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sQLServerBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
		//-------------------------------------------------------------------------
		#endregion

		//---------------------------------------------
		public SQLServerSlide(SQLServerConfigurator sqlServerObj)
		{
            InitializeComponent();

            // This must follow InitializeComponent, which creates the binding source and binds it
            // to the configurator type only. Assigning the real object here makes every bound
            // control read and write this instance.
            sQLServerBindingSource.DataSource = sqlServerObj;
		}
	}
}
