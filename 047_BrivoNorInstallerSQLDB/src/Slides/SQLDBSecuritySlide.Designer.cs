namespace BrivoNor.Installer.SQLDB.Slides {
	partial class SQLDBSecuritySlide {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.BindingSource sQLDBBindingSource;
		private System.Windows.Forms.CheckBox userWindowsAuthenticationForInstallationCheckBox;
		private System.Windows.Forms.TextBox sQLServerAdminPasswordTextBox;
		private System.Windows.Forms.TextBox sQLServerAdminUsernameTextBox;
		private System.Windows.Forms.CheckBox useWindowsAuthenticationCheckBox;
		private System.Windows.Forms.TextBox dbUserNameTextBox;
		private System.Windows.Forms.TextBox dbUserPasswordTextBox;
		private System.Windows.Forms.PictureBox _securityPictureBox;
		private System.Windows.Forms.PictureBox _userPictureBox;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label sQLServerAdminUsernameLabel;
            System.Windows.Forms.Label dbUserNameLabel;
            System.Windows.Forms.Label useWindowsAuthenticationLabel;
            System.Windows.Forms.Label dbUserPasswordLabel;
            System.Windows.Forms.Label sQLServerAdminPasswordLabel;
            System.Windows.Forms.Label userWindowsAuthenticationForInstallationLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            Infragistics.Win.Appearance buttonAppearance = new Infragistics.Win.Appearance();
            this.userWindowsAuthenticationForInstallationCheckBox = new System.Windows.Forms.CheckBox();
            this.sQLServerAdminPasswordTextBox = new System.Windows.Forms.TextBox();
            this.sQLServerAdminUsernameTextBox = new System.Windows.Forms.TextBox();
            this.useWindowsAuthenticationCheckBox = new System.Windows.Forms.CheckBox();
            this.dbUserNameTextBox = new System.Windows.Forms.TextBox();
            this.dbUserPasswordTextBox = new System.Windows.Forms.TextBox();
            this._securityPictureBox = new System.Windows.Forms.PictureBox();
            this._userPictureBox = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this._testConnectionButton = new Infragistics.Win.Misc.UltraButton();
            this.sQLDBBindingSource = new System.Windows.Forms.BindingSource(this.components);
            userWindowsAuthenticationForInstallationLabel = new System.Windows.Forms.Label();
            sQLServerAdminUsernameLabel = new System.Windows.Forms.Label();
            sQLServerAdminPasswordLabel = new System.Windows.Forms.Label();
            useWindowsAuthenticationLabel = new System.Windows.Forms.Label();
            dbUserNameLabel = new System.Windows.Forms.Label();
            dbUserPasswordLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._securityPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._userPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sQLDBBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.White;
            this.contentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contentPanel.Controls.Add(this._testConnectionButton);
            this.contentPanel.Controls.Add(label3);
            this.contentPanel.Controls.Add(this.dbUserPasswordTextBox);
            this.contentPanel.Controls.Add(label2);
            this.contentPanel.Controls.Add(this.useWindowsAuthenticationCheckBox);
            this.contentPanel.Controls.Add(useWindowsAuthenticationLabel);
            this.contentPanel.Controls.Add(this.sQLServerAdminPasswordTextBox);
            this.contentPanel.Controls.Add(this._userPictureBox);
            this.contentPanel.Controls.Add(this.dbUserNameTextBox);
            this.contentPanel.Controls.Add(this.label1);
            this.contentPanel.Controls.Add(this.userWindowsAuthenticationForInstallationCheckBox);
            this.contentPanel.Controls.Add(dbUserNameLabel);
            this.contentPanel.Controls.Add(userWindowsAuthenticationForInstallationLabel);
            this.contentPanel.Controls.Add(dbUserPasswordLabel);
            this.contentPanel.Controls.Add(this.sQLServerAdminUsernameTextBox);
            this.contentPanel.Controls.Add(sQLServerAdminPasswordLabel);
            this.contentPanel.Controls.Add(this._securityPictureBox);
            this.contentPanel.Controls.Add(sQLServerAdminUsernameLabel);
            // 
            // userWindowsAuthenticationForInstallationLabel
            // 
            userWindowsAuthenticationForInstallationLabel.AutoSize = true;
            userWindowsAuthenticationForInstallationLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "UseWindowsAuthenicationText", true));
            userWindowsAuthenticationForInstallationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            userWindowsAuthenticationForInstallationLabel.Location = new System.Drawing.Point(35, 72);
            userWindowsAuthenticationForInstallationLabel.Name = "userWindowsAuthenticationForInstallationLabel";
            userWindowsAuthenticationForInstallationLabel.Size = new System.Drawing.Size(144, 13);
            userWindowsAuthenticationForInstallationLabel.TabIndex = 1;
            userWindowsAuthenticationForInstallationLabel.Text = "Use Windows Authentication";
            // 
            // sQLServerAdminUsernameLabel
            // 
            sQLServerAdminUsernameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sQLServerAdminUsernameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "UsernameText", true));
            sQLServerAdminUsernameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            sQLServerAdminUsernameLabel.Location = new System.Drawing.Point(12, 101);
            sQLServerAdminUsernameLabel.Name = "sQLServerAdminUsernameLabel";
            sQLServerAdminUsernameLabel.Size = new System.Drawing.Size(88, 12);
            sQLServerAdminUsernameLabel.TabIndex = 0;
            sQLServerAdminUsernameLabel.Text = "Username:";
            sQLServerAdminUsernameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sQLServerAdminPasswordLabel
            // 
            sQLServerAdminPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sQLServerAdminPasswordLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "PasswordText", true));
            sQLServerAdminPasswordLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            sQLServerAdminPasswordLabel.Location = new System.Drawing.Point(14, 127);
            sQLServerAdminPasswordLabel.Name = "sQLServerAdminPasswordLabel";
            sQLServerAdminPasswordLabel.Size = new System.Drawing.Size(86, 12);
            sQLServerAdminPasswordLabel.TabIndex = 2;
            sQLServerAdminPasswordLabel.Text = "Password:";
            sQLServerAdminPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // useWindowsAuthenticationLabel
            // 
            useWindowsAuthenticationLabel.AutoSize = true;
            useWindowsAuthenticationLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "UseWindowsAuthenicationText", true));
            useWindowsAuthenticationLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            useWindowsAuthenticationLabel.Location = new System.Drawing.Point(35, 188);
            useWindowsAuthenticationLabel.Name = "useWindowsAuthenticationLabel";
            useWindowsAuthenticationLabel.Size = new System.Drawing.Size(144, 13);
            useWindowsAuthenticationLabel.TabIndex = 7;
            useWindowsAuthenticationLabel.Text = "Use Windows Authentication";
            // 
            // dbUserNameLabel
            // 
            dbUserNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dbUserNameLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "UsernameText", true));
            dbUserNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dbUserNameLabel.Location = new System.Drawing.Point(3, 218);
            dbUserNameLabel.Name = "dbUserNameLabel";
            dbUserNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dbUserNameLabel.Size = new System.Drawing.Size(101, 12);
            dbUserNameLabel.TabIndex = 9;
            dbUserNameLabel.Text = "Username:";
            dbUserNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dbUserPasswordLabel
            // 
            dbUserPasswordLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dbUserPasswordLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "PasswordText", true));
            dbUserPasswordLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dbUserPasswordLabel.Location = new System.Drawing.Point(12, 244);
            dbUserPasswordLabel.Name = "dbUserPasswordLabel";
            dbUserPasswordLabel.Size = new System.Drawing.Size(90, 12);
            dbUserPasswordLabel.TabIndex = 11;
            dbUserPasswordLabel.Text = "Password:";
            dbUserPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "AuthenticationWhileInstallation", true));
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(9, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(192, 13);
            label2.TabIndex = 21;
            label2.Text = "Authentication while installation:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "AuthenticationWhileRuntime", true));
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            label3.Location = new System.Drawing.Point(9, 169);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(174, 13);
            label3.TabIndex = 22;
            label3.Text = "Authentication while runtime:";
            // 
            // userWindowsAuthenticationForInstallationCheckBox
            // 
            this.userWindowsAuthenticationForInstallationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sQLDBBindingSource, "UseWindowsAuthenticationForInstallation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.userWindowsAuthenticationForInstallationCheckBox.Location = new System.Drawing.Point(12, 68);
            this.userWindowsAuthenticationForInstallationCheckBox.Name = "userWindowsAuthenticationForInstallationCheckBox";
            this.userWindowsAuthenticationForInstallationCheckBox.Size = new System.Drawing.Size(23, 24);
            this.userWindowsAuthenticationForInstallationCheckBox.TabIndex = 1;
            this.userWindowsAuthenticationForInstallationCheckBox.CheckedChanged += new System.EventHandler(this.userWindowsAuthenticationForInstallationCheckBox_CheckedChanged);
            // 
            // sQLServerAdminPasswordTextBox
            // 
            this.sQLServerAdminPasswordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sQLServerAdminPasswordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "SQLServerAdminPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sQLServerAdminPasswordTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sQLServerAdminPasswordTextBox.Location = new System.Drawing.Point(106, 124);
            this.sQLServerAdminPasswordTextBox.Name = "sQLServerAdminPasswordTextBox";
            this.sQLServerAdminPasswordTextBox.PasswordChar = '•';
            this.sQLServerAdminPasswordTextBox.Size = new System.Drawing.Size(358, 21);
            this.sQLServerAdminPasswordTextBox.TabIndex = 2;
            // 
            // sQLServerAdminUsernameTextBox
            // 
            this.sQLServerAdminUsernameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sQLServerAdminUsernameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.sQLServerAdminUsernameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "SQLServerAdminUsername", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sQLServerAdminUsernameTextBox.Location = new System.Drawing.Point(106, 98);
            this.sQLServerAdminUsernameTextBox.Name = "sQLServerAdminUsernameTextBox";
            this.sQLServerAdminUsernameTextBox.Size = new System.Drawing.Size(358, 21);
            this.sQLServerAdminUsernameTextBox.TabIndex = 1;
            // 
            // useWindowsAuthenticationCheckBox
            // 
            this.useWindowsAuthenticationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sQLDBBindingSource, "UseWindowsAuthentication", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.useWindowsAuthenticationCheckBox.Location = new System.Drawing.Point(12, 184);
            this.useWindowsAuthenticationCheckBox.Name = "useWindowsAuthenticationCheckBox";
            this.useWindowsAuthenticationCheckBox.Size = new System.Drawing.Size(23, 24);
            this.useWindowsAuthenticationCheckBox.TabIndex = 3;
            this.useWindowsAuthenticationCheckBox.CheckedChanged += new System.EventHandler(this.useWindowsAuthenticationCheckBox_CheckedChanged);
            // 
            // dbUserNameTextBox
            // 
            this.dbUserNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbUserNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "DbUserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dbUserNameTextBox.Location = new System.Drawing.Point(106, 215);
            this.dbUserNameTextBox.Name = "dbUserNameTextBox";
            this.dbUserNameTextBox.Size = new System.Drawing.Size(358, 21);
            this.dbUserNameTextBox.TabIndex = 4;
            // 
            // dbUserPasswordTextBox
            // 
            this.dbUserPasswordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbUserPasswordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "DbUserPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dbUserPasswordTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbUserPasswordTextBox.Location = new System.Drawing.Point(106, 241);
            this.dbUserPasswordTextBox.Name = "dbUserPasswordTextBox";
            this.dbUserPasswordTextBox.PasswordChar = '•';
            this.dbUserPasswordTextBox.Size = new System.Drawing.Size(358, 21);
            this.dbUserPasswordTextBox.TabIndex = 5;
            // 
            // _securityPictureBox
            // 
            this._securityPictureBox.Location = new System.Drawing.Point(431, 45);
            this._securityPictureBox.Name = "_securityPictureBox";
            this._securityPictureBox.Size = new System.Drawing.Size(35, 35);
            this._securityPictureBox.TabIndex = 15;
            this._securityPictureBox.TabStop = false;
            // 
            // _userPictureBox
            // 
            this._userPictureBox.Location = new System.Drawing.Point(431, 169);
            this._userPictureBox.Name = "_userPictureBox";
            this._userPictureBox.Size = new System.Drawing.Size(35, 35);
            this._userPictureBox.TabIndex = 16;
            this._userPictureBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "SecuritySlideHeaderText", true));
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(16, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Database:";
            // 
            // _testConnectionButton
            // 
            buttonAppearance.BackColor = System.Drawing.Color.Transparent;
            buttonAppearance.BackColor2 = System.Drawing.Color.Transparent;
            buttonAppearance.BorderColor = System.Drawing.Color.Transparent;
            buttonAppearance.BorderColor2 = System.Drawing.Color.Transparent;
            buttonAppearance.BorderColor3DBase = System.Drawing.Color.Transparent;
            this._testConnectionButton.Appearance = buttonAppearance;
            this._testConnectionButton.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sQLDBBindingSource, "TestConnectionButtonText", true));
            this._testConnectionButton.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this._testConnectionButton.Location = new System.Drawing.Point(287, 45);
            this._testConnectionButton.Name = "_testConnectionButton";
            this._testConnectionButton.Size = new System.Drawing.Size(112, 28);
            this._testConnectionButton.TabIndex = 84;
            this._testConnectionButton.Text = "Test Connection";
            this._testConnectionButton.Click += new System.EventHandler(this._testConnectionButton_Click);
            // 
            // sQLDBBindingSource
            // 
            this.sQLDBBindingSource.DataSource = typeof(BrivoNor.Installer.SQLDB.SQLDBConfigurator);
            // 
            // SQLDBSecuritySlide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Name = "SQLDBSecuritySlide";
            this.ProgressBarVisible = true;
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._securityPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._userPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sQLDBBindingSource)).EndInit();
            this.ResumeLayout(false);
		}

		#endregion
		public Infragistics.Win.Misc.UltraButton _testConnectionButton;
		private SQLDBConfigurator _sqlDBConfigurator;
	}
}
