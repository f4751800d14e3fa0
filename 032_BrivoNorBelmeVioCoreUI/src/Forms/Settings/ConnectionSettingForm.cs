/*
 * Lets the user choose and test a database connection in a modal dialog, then writes the choice
 * into the shared BelmeVioCoreConfig. The position of the selected tab drives most of it:
 * ConnectionType and ConnectionString recompute their values from that position on every read, and
 * saveUltraButton_Click maps it to LogonMode and ConnectionType. showSettings fills the controls
 * from the stored config when the form opens. The refresh buttons fill the server and database
 * lists, and testConnection opens a DBEnvironment from the current input. Saving runs
 * testConnection first and writes the config only when it returns true, then closes the dialog
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Sql;
using System.Data.OleDb;

using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;

namespace BrivoNor.BelmeVioCore.UI.Forms.Settings
{
    public class ConnectionSettingForm : Form
    {
        
        #region Properties

        private EConnectionType _connectionType;

        /// <summary>
        /// Read from whichever tab is selected at call time, so the value follows the user's tab
        /// switches rather than any stored state.
        /// </summary>
        public EConnectionType ConnectionType
        {
            get
            {
                // Maps the selected tab's position to a connection type. Any position other than 0,
                // 2 or 3 falls back to SqlServer.
                switch (connectionSettingUltraTabControl.SelectedTab.TabPage.Tab.Index)
                {
                    case 0:
                        return BrivoNor.Datenbank.EConnectionType.SqlServer;
                    case 2:
                        return BrivoNor.Datenbank.EConnectionType.Dynamic;
                    case 3:
                        return BrivoNor.Datenbank.EConnectionType.WebService;
                    default:
                        return BrivoNor.Datenbank.EConnectionType.SqlServer;
                }
            }
            set
            {
                _connectionType = value;
            }
        }

        private string _connectionString = "";

        public string ConnectionString
        {
            get 
            {
                // Only positions 0 and 2 build a connection string. Every other tab yields an
                // empty string, and saveUltraButton_Click writes that value to the configuration.
                switch (connectionSettingUltraTabControl.SelectedTab.TabPage.Tab.Index)
                {
                    case 0:
                        return this.getSqlServerConnectionString(dataBaseComboBox.Text);
                    case 2:
                        return this.getSqlCompactConnectionString();
                    default:
                        return "";
                }
            }
            set
            {
                _connectionString = value;
            }
        }
        #endregion

        public ConnectionSettingForm()
        {
            // Must run before showSettings, because it creates every control that showSettings
            // writes to.
            InitializeComponent();
            showSettings();
            encryptCheckBox.CheckedChanged += new EventHandler(encryptCheckBox_CheckedChanged);
        }

        #region Methods

        private void showSettings()
        {
            BelmeVioCoreConfig config = BelmeVioEnvironment.Instance.BelmeVioCoreConfig;
            // Webservice logon opens on position 3; every other logon mode opens on the SQL-Server
            // tab at position 0.
            if (config.LogonMode == LogonMode.Webservice)
            {
                connectionSettingUltraTabControl.SelectedTab = connectionSettingUltraTabControl.Tabs[3]; // Webservice
            }
            else
            {
                connectionSettingUltraTabControl.SelectedTab = connectionSettingUltraTabControl.Tabs[0]; // Sql-Server
            }
            BrivoNor.Datenbank.DBEnvironment dbEnvironment = null;
            // Built only to split the stored connection information into key/value properties for
            // the fields below.
            dbEnvironment = new DBEnvironment(
                config.ConnectionInformation,
                config.ConnectionType);
            serverComboBox.Text = dbEnvironment.GetConnectionStringPropertyValue("Data Source");
            dataBaseComboBox.Text = dbEnvironment.GetConnectionStringPropertyValue("Initial Catalog");
            // "SSPI" is the exact value getSqlServerConnectionString writes, so a saved
            // Windows-authentication string round-trips to this branch. Any other result selects
            // SQL-Server authentication.
            if (dbEnvironment.GetConnectionStringPropertyValue("Integrated Security") == "SSPI")
            {
                this.windowsAuthenticationRadioButton.Checked = true;
            }
            else
            {
                // Setting Checked raises CheckedChanged, whose handler is wired in
                // InitializeComponent and enables the user-name and password boxes.
                this.sqlServerAuthenticationRadioButton.Checked = true;
                this.userNameTextBox.Text = dbEnvironment.GetConnectionStringPropertyValue("User Id");
                this.passwordTextBox.Text = dbEnvironment.GetConnectionStringPropertyValue("Password");
            }
            this.assemblyNameTextBox.Text = config.DatabaseAssemblyName;
        }

        /// <summary>
        /// Both radio buttons are wired to this handler, so it runs on every switch and enables the
        /// credential boxes exactly when SQL-Server authentication is chosen.
        /// </summary>
        private void windowsAuthenticationRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.userNameTextBox.Enabled = !this.windowsAuthenticationRadioButton.Checked;
            this.passwordTextBox.Enabled = !this.windowsAuthenticationRadioButton.Checked;
        }

        private void refreshServerUltraButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                SqlDataSourceEnumerator sqlResourceEnumerator = SqlDataSourceEnumerator.Instance;
                System.Data.DataTable table = sqlResourceEnumerator.GetDataSources();

                // The list is cleared only after GetDataSources returns, so an exception from the
                // enumeration leaves the previous entries in place. It is not caught here; only
                // the cursor is restored.
                this.serverComboBox.Items.Clear();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Column 0 holds the server name and column 1 the instance name. An empty
                    // instance yields "HOST"; instance "SQLEXPRESS" yields "HOST\SQLEXPRESS".
                    if (string.IsNullOrEmpty(row[1].ToString()))
                    {
                        this.serverComboBox.Items.Add(row[0].ToString());
                    }
                    else
                    {
                        this.serverComboBox.Items.Add(row[0].ToString() + "\\" + row[1].ToString());
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void refreshDatabaseUltraButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Connects to the "master" database with the current server and credentials,
                    // so databases can be listed before one is chosen.
                    BrivoNor.Datenbank.DBEnvironment dbEnvironment = new DBEnvironment(this.getSqlServerConnectionString("master"),this.ConnectionType);
                    dbEnvironment.EstablishConnectionWhileCreating = true;
                    BrivoNor.Datenbank.Database database = dbEnvironment.Database;

                    BrivoNor.Datenbank.Util.IPReader reader = null;
                    try
                    {
                        // Each row's Name column becomes one entry, sorted by name.
                        reader = database.GetReader("SELECT * FROM sys.databases ORDER BY name");
                        this.dataBaseComboBox.Items.Clear();
                        while (reader.Read())
                        {
                            this.dataBaseComboBox.Items.Add(reader.GetString("Name"));
                        }
                    }
                    finally
                    {
                        // If GetReader throws, reader is still null, and only the connection is
                        // closed.
                        if (reader != null)
                        {
                            reader.Close();
                        }

                        database.CloseConnection();
                    }
                }
                catch(Exception ex)
                {
                  // Any failure while connecting or reading ends here. If it occurs before the
                  // Clear call, the previous list stays.
                  System.Windows.Forms.MessageBox.Show(
                    "Problem connecting the database:\n\n" + ex.Message,"Error",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void browseCompactDatabaseUltraButton_Click(object sender, EventArgs e)
        {
            this.openFileDialog.Filter = "SDF - Datei (*.sdf)|*.sdf";
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // Cancelling the dialog or returning an empty name leaves the current path unchanged.
            if (this.openFileDialog.FileName.Length == 0)
                return;
            this.databasePathTextBox.Text = this.openFileDialog.FileName; 
        }

        private void testConnectionUltraButton_Click(object sender, EventArgs e)
        {
            testConnection();
        }

        private void saveUltraButton_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the current input passes testConnection, which has already
            // shown its own message.
            if (this.testConnection() == false)
            {
                return;
            }
            BelmeVioCoreConfig belmeVioCoreConfig = 
                BrivoNor.BelmeVioCore.BusinessObjects.Custom.BelmeVioEnvironment.Instance.BelmeVioCoreConfig;
            
            // Positions 0, 1 and 2 fall to the else branch and set Direct. Position 1 leaves the
            // stored ConnectionType unchanged.
            if (this.connectionSettingUltraTabControl.SelectedTab.Index == 3)
            {
                belmeVioCoreConfig.LogonMode = BelmeVioCore.BusinessObjects.Custom.LogonMode.Webservice;
            }
            else
            {
                belmeVioCoreConfig.LogonMode = BelmeVioCore.BusinessObjects.Custom.LogonMode.Direct;
                if (this.connectionSettingUltraTabControl.SelectedTab.Index == 0)
                {
                    belmeVioCoreConfig.ConnectionType = BrivoNor.Datenbank.EConnectionType.SqlServer;
                }
                else if (this.connectionSettingUltraTabControl.SelectedTab.Index == 2)
                {
                    belmeVioCoreConfig.ConnectionType = BrivoNor.Datenbank.EConnectionType.Dynamic;
                }
                else if (this.connectionSettingUltraTabControl.SelectedTab.Index == 3)
                {
                    belmeVioCoreConfig.ConnectionType = BrivoNor.Datenbank.EConnectionType.WebService;
                    belmeVioCoreConfig.DatabaseAssemblyName = this.assemblyNameTextBox.Text;
                }
            }
            
            // Stored for every tab, taken from ConnectionString for the same selected position.
            belmeVioCoreConfig.ConnectionInformation = this.ConnectionString;

            BelmeVioEnvironment.Instance.WriteOrCreateConfigFile(belmeVioCoreConfig);
            // Setting DialogResult on a form shown modally closes it and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
        
        /// <summary>
        /// The database name comes from the caller, not the combo box, so
        /// refreshDatabaseUltraButton_Click can use "master". Server "srv", database "Sales" and
        /// Windows authentication give "Data Source=srv;Initial Catalog=Sales;Integrated
        /// Security=SSPI;".
        /// </summary>
        private string getSqlServerConnectionString(string databaseName)
        {
            if (this.windowsAuthenticationRadioButton.Checked)
            {
                return "Data Source=" + this.serverComboBox.Text + ";" +
                                "Initial Catalog=" + databaseName + ";" +
                                "Integrated Security=SSPI;";
            }
            else
            {
                return "Data Source=" + this.serverComboBox.Text + ";" +
                                "Initial Catalog=" + databaseName + ";" +
                                "User Id=" + this.userNameTextBox.Text + ";" +
                                "Password=" + this.passwordTextBox.Text + ";";
            }
        }

        private string getSqlCompactConnectionString()
        {
            // The password comes from the password box that every tab shares. Path "data.sdf"
            // without encryption gives "Data Source=data.sdf;Persist Security Info=False;".
            if (!this.encryptCheckBox.Checked)
            {
                return "Data Source=" + this.databasePathTextBox.Text + ";Persist Security Info=False;";
            }
            return "Data Source=" + this.databasePathTextBox.Text + ";Encrypt Database=True;Password=" + this.passwordTextBox.Text + ";File Mode=shared read;Persist Security Info=False;";
        }

        /// <summary>
        /// Returns true whenever no exception escapes, whether or not IsOpen reported true. The
        /// success box appears only when it did. Any exception shows the failure box and returns
        /// false.
        /// </summary>
        private bool testConnection()
        {
            BrivoNor.Datenbank.DBEnvironment dbEnvironment = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Both values come from the selected tab. On position 3 the connection string is
                // empty and the type is WebService.
                dbEnvironment = new DBEnvironment(this.ConnectionString, this.ConnectionType);
                // The Dynamic tab's driver is loaded by the assembly name shown on that tab.
                dbEnvironment.DbAssemblyName = this.assemblyNameTextBox.Text;
                // Set before Database is read, which is where this method expects connection
                // failures to be thrown.
                dbEnvironment.EstablishConnectionWhileCreating = true;
                BrivoNor.Datenbank.Database database = dbEnvironment.Database;
                if (database.IsOpen)
                {
                    System.Windows.Forms.MessageBox.Show("Connection established!", "Success!",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                }
                // The connection is only probed, so it is closed again at once.
                database.CloseConnection();
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Connection failed!\n\n" + ex.Message, "Error!",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        private void encryptCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The password box is shared across tabs, so this checkbox also enables or disables
            // the password box shown on the SQL-Server tab. The authentication radio buttons
            // switch it too.
            passwordTextBox.Enabled = encryptCheckBox.Checked;
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the tabs in the order SQL-Server, Other, Dynamic, Webservice, giving positions 0 to
        /// 3, which ConnectionType, ConnectionString, showSettings and saveUltraButton_Click depend
        /// on. The test button, password box and password label sit on the shared page, so they
        /// appear on every tab. Windows authentication starts checked, with the credential boxes
        /// disabled. The cancel button returns Cancel and is also the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.authenticationPanel = new System.Windows.Forms.Panel();
            this.windowsAuthenticationRadioButton = new System.Windows.Forms.RadioButton();
            this.sqlServerAuthenticationRadioButton = new System.Windows.Forms.RadioButton();
            this.serverComboBox = new System.Windows.Forms.ComboBox();
            this.refreshDatabaseUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.refreshServerUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.serverLabel = new System.Windows.Forms.Label();
            this.dataBaseComboBox = new System.Windows.Forms.ComboBox();
            this.testConnectionUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.assemblyNameLabel = new System.Windows.Forms.Label();
            this.assemblyNameTextBox = new System.Windows.Forms.TextBox();
            this.encryptCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.databasePathTextBox = new System.Windows.Forms.TextBox();
            this.browseCompactDatabaseUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.webServiceTextBox = new System.Windows.Forms.TextBox();
            this.webServiceLabel = new System.Windows.Forms.Label();
            this.connectionSettingUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.saveUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.cancelUltraButton = new Infragistics.Win.Misc.UltraButton();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ultraTabPageControl1.SuspendLayout();
            this.authenticationPanel.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSettingUltraTabControl)).BeginInit();
            this.connectionSettingUltraTabControl.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.authenticationPanel);
            this.ultraTabPageControl1.Controls.Add(this.serverComboBox);
            this.ultraTabPageControl1.Controls.Add(this.refreshDatabaseUltraButton);
            this.ultraTabPageControl1.Controls.Add(this.refreshServerUltraButton);
            this.ultraTabPageControl1.Controls.Add(this.label1);
            this.ultraTabPageControl1.Controls.Add(this.userNameTextBox);
            this.ultraTabPageControl1.Controls.Add(this.userNameLabel);
            this.ultraTabPageControl1.Controls.Add(this.serverLabel);
            this.ultraTabPageControl1.Controls.Add(this.dataBaseComboBox);
            this.ultraTabPageControl1.Controls.Add(this.testConnectionUltraButton);
            this.ultraTabPageControl1.Controls.Add(this.passwordTextBox);
            this.ultraTabPageControl1.Controls.Add(this.passwordLabel);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 22);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(430, 174);
            // 
            // authenticationPanel
            // 
            this.authenticationPanel.BackColor = System.Drawing.Color.Transparent;
            this.authenticationPanel.Controls.Add(this.windowsAuthenticationRadioButton);
            this.authenticationPanel.Controls.Add(this.sqlServerAuthenticationRadioButton);
            this.authenticationPanel.Location = new System.Drawing.Point(25, 40);
            this.authenticationPanel.Name = "authenticationPanel";
            this.authenticationPanel.Size = new System.Drawing.Size(324, 21);
            this.authenticationPanel.TabIndex = 13;
            // 
            // windowsAuthenticationRadioButton
            // 
            this.windowsAuthenticationRadioButton.AutoSize = true;
            this.windowsAuthenticationRadioButton.Checked = true;
            this.windowsAuthenticationRadioButton.Location = new System.Drawing.Point(1, 2);
            this.windowsAuthenticationRadioButton.Name = "windowsAuthenticationRadioButton";
            this.windowsAuthenticationRadioButton.Size = new System.Drawing.Size(140, 17);
            this.windowsAuthenticationRadioButton.TabIndex = 11;
            this.windowsAuthenticationRadioButton.TabStop = true;
            this.windowsAuthenticationRadioButton.Text = "Windows Authentication";
            this.windowsAuthenticationRadioButton.UseVisualStyleBackColor = true;
            this.windowsAuthenticationRadioButton.CheckedChanged += new System.EventHandler(this.windowsAuthenticationRadioButton_CheckedChanged);
            // 
            // sqlServerAuthenticationRadioButton
            // 
            this.sqlServerAuthenticationRadioButton.AutoSize = true;
            this.sqlServerAuthenticationRadioButton.Location = new System.Drawing.Point(168, 2);
            this.sqlServerAuthenticationRadioButton.Name = "sqlServerAuthenticationRadioButton";
            this.sqlServerAuthenticationRadioButton.Size = new System.Drawing.Size(151, 17);
            this.sqlServerAuthenticationRadioButton.TabIndex = 12;
            this.sqlServerAuthenticationRadioButton.Text = "SQL-Server Authentication";
            this.sqlServerAuthenticationRadioButton.UseVisualStyleBackColor = true;
            this.sqlServerAuthenticationRadioButton.CheckedChanged += new System.EventHandler(this.windowsAuthenticationRadioButton_CheckedChanged);
            // 
            // serverComboBox
            // 
            this.serverComboBox.FormattingEnabled = true;
            this.serverComboBox.Location = new System.Drawing.Point(75, 13);
            this.serverComboBox.Name = "serverComboBox";
            this.serverComboBox.Size = new System.Drawing.Size(300, 21);
            this.serverComboBox.TabIndex = 0;
            // 
            // refreshDatabaseUltraButton
            // 
            appearance1.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.Refresh_24x24_32;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.refreshDatabaseUltraButton.Appearance = appearance1;
            this.refreshDatabaseUltraButton.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)20;
            this.refreshDatabaseUltraButton.Location = new System.Drawing.Point(383, 98);
            this.refreshDatabaseUltraButton.Name = "refreshDatabaseUltraButton";
            this.refreshDatabaseUltraButton.Size = new System.Drawing.Size(32, 25);
            this.refreshDatabaseUltraButton.TabIndex = 6;
            this.refreshDatabaseUltraButton.Click += new System.EventHandler(this.refreshDatabaseUltraButton_Click);
            // 
            // refreshServerUltraButton
            // 
            appearance2.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.Refresh_24x24_32;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.refreshServerUltraButton.Appearance = appearance2;
            this.refreshServerUltraButton.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)20;
            this.refreshServerUltraButton.Location = new System.Drawing.Point(383, 11);
            this.refreshServerUltraButton.Name = "refreshServerUltraButton";
            this.refreshServerUltraButton.Size = new System.Drawing.Size(32, 25);
            this.refreshServerUltraButton.TabIndex = 5;
            this.refreshServerUltraButton.Click += new System.EventHandler(this.refreshServerUltraButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Database:";
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Enabled = false;
            this.userNameTextBox.Location = new System.Drawing.Point(75, 67);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(133, 20);
            this.userNameTextBox.TabIndex = 7;
            // 
            // userNameLabel
            // 
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.userNameLabel.Location = new System.Drawing.Point(9, 70);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Size = new System.Drawing.Size(58, 13);
            this.userNameLabel.TabIndex = 9;
            this.userNameLabel.Text = "Username:";
            // 
            // serverLabel
            // 
            this.serverLabel.AutoSize = true;
            this.serverLabel.BackColor = System.Drawing.Color.Transparent;
            this.serverLabel.Location = new System.Drawing.Point(9, 17);
            this.serverLabel.Name = "serverLabel";
            this.serverLabel.Size = new System.Drawing.Size(41, 13);
            this.serverLabel.TabIndex = 2;
            this.serverLabel.Text = "Server:";
            // 
            // dataBaseComboBox
            // 
            this.dataBaseComboBox.FormattingEnabled = true;
            this.dataBaseComboBox.Location = new System.Drawing.Point(75, 100);
            this.dataBaseComboBox.Name = "dataBaseComboBox";
            this.dataBaseComboBox.Size = new System.Drawing.Size(300, 21);
            this.dataBaseComboBox.TabIndex = 1;
            // 
            // testConnectionUltraButton
            // 
            appearance3.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.Internet_Connections_1_24x24_32;
            this.testConnectionUltraButton.Appearance = appearance3;
            this.testConnectionUltraButton.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)20;
            this.testConnectionUltraButton.Location = new System.Drawing.Point(13, 137);
            this.testConnectionUltraButton.Name = "testConnectionUltraButton";
            this.testConnectionUltraButton.Size = new System.Drawing.Size(403, 25);
            this.testConnectionUltraButton.TabIndex = 14;
            this.testConnectionUltraButton.Text = "Test Connection";
            this.testConnectionUltraButton.Click += new System.EventHandler(this.testConnectionUltraButton_Click);
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Enabled = false;
            this.passwordTextBox.Location = new System.Drawing.Point(275, 67);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(141, 20);
            this.passwordTextBox.TabIndex = 8;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.BackColor = System.Drawing.Color.Transparent;
            this.passwordLabel.Location = new System.Drawing.Point(214, 70);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(56, 13);
            this.passwordLabel.TabIndex = 10;
            this.passwordLabel.Text = "Password:";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Enabled = false;
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(430, 174);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.assemblyNameLabel);
            this.ultraTabPageControl2.Controls.Add(this.assemblyNameTextBox);
            this.ultraTabPageControl2.Controls.Add(this.encryptCheckBox);
            this.ultraTabPageControl2.Controls.Add(this.label2);
            this.ultraTabPageControl2.Controls.Add(this.databasePathTextBox);
            this.ultraTabPageControl2.Controls.Add(this.browseCompactDatabaseUltraButton);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(430, 174);
            // 
            // assemblyNameLabel
            // 
            this.assemblyNameLabel.AutoSize = true;
            this.assemblyNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.assemblyNameLabel.Location = new System.Drawing.Point(10, 104);
            this.assemblyNameLabel.Name = "assemblyNameLabel";
            this.assemblyNameLabel.Size = new System.Drawing.Size(54, 13);
            this.assemblyNameLabel.TabIndex = 18;
            this.assemblyNameLabel.Text = "Assembly:";
            // 
            // assemblyNameTextBox
            // 
            this.assemblyNameTextBox.Enabled = false;
            this.assemblyNameTextBox.Location = new System.Drawing.Point(70, 101);
            this.assemblyNameTextBox.Name = "assemblyNameTextBox";
            this.assemblyNameTextBox.PasswordChar = '*';
            this.assemblyNameTextBox.Size = new System.Drawing.Size(346, 20);
            this.assemblyNameTextBox.TabIndex = 17;
            // 
            // encryptCheckBox
            // 
            this.encryptCheckBox.AutoSize = true;
            this.encryptCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.encryptCheckBox.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.encryptCheckBox.Location = new System.Drawing.Point(8, 66);
            this.encryptCheckBox.Name = "encryptCheckBox";
            this.encryptCheckBox.Size = new System.Drawing.Size(76, 17);
            this.encryptCheckBox.TabIndex = 16;
            this.encryptCheckBox.Text = "Encryption";
            this.encryptCheckBox.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Path:";
            // 
            // databasePathTextBox
            // 
            this.databasePathTextBox.Location = new System.Drawing.Point(48, 12);
            this.databasePathTextBox.Multiline = true;
            this.databasePathTextBox.Name = "databasePathTextBox";
            this.databasePathTextBox.Size = new System.Drawing.Size(305, 49);
            this.databasePathTextBox.TabIndex = 14;
            // 
            // browseCompactDatabaseUltraButton
            // 
            this.browseCompactDatabaseUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.browseCompactDatabaseUltraButton.Appearance = appearance4;
            this.browseCompactDatabaseUltraButton.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)20;
            this.browseCompactDatabaseUltraButton.Location = new System.Drawing.Point(363, 36);
            this.browseCompactDatabaseUltraButton.Name = "browseCompactDatabaseUltraButton";
            this.browseCompactDatabaseUltraButton.Size = new System.Drawing.Size(53, 25);
            this.browseCompactDatabaseUltraButton.TabIndex = 13;
            this.browseCompactDatabaseUltraButton.Text = "Browse";
            this.browseCompactDatabaseUltraButton.Click += new System.EventHandler(this.browseCompactDatabaseUltraButton_Click);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.webServiceTextBox);
            this.ultraTabPageControl3.Controls.Add(this.webServiceLabel);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(430, 174);
            // 
            // webServiceTextBox
            // 
            this.webServiceTextBox.Location = new System.Drawing.Point(83, 14);
            this.webServiceTextBox.Multiline = true;
            this.webServiceTextBox.Name = "webServiceTextBox";
            this.webServiceTextBox.PasswordChar = '*';
            this.webServiceTextBox.Size = new System.Drawing.Size(333, 73);
            this.webServiceTextBox.TabIndex = 15;
            // 
            // webServiceLabel
            // 
            this.webServiceLabel.AutoSize = true;
            this.webServiceLabel.BackColor = System.Drawing.Color.Transparent;
            this.webServiceLabel.Location = new System.Drawing.Point(10, 17);
            this.webServiceLabel.Name = "webServiceLabel";
            this.webServiceLabel.Size = new System.Drawing.Size(67, 13);
            this.webServiceLabel.TabIndex = 16;
            this.webServiceLabel.Text = "Webservice:";
            // 
            // connectionSettingUltraTabControl
            // 
            this.connectionSettingUltraTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSettingUltraTabControl.CloseButtonLocation = (Infragistics.Win.UltraWinTabs.TabCloseButtonLocation)1;
            this.connectionSettingUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.connectionSettingUltraTabControl.Controls.Add(this.ultraTabPageControl1);
            this.connectionSettingUltraTabControl.Controls.Add(this.ultraTabPageControl2);
            this.connectionSettingUltraTabControl.Controls.Add(this.ultraTabPageControl3);
            this.connectionSettingUltraTabControl.Controls.Add(this.ultraTabPageControl4);
            this.connectionSettingUltraTabControl.Location = new System.Drawing.Point(179, 12);
            this.connectionSettingUltraTabControl.Name = "connectionSettingUltraTabControl";
            this.connectionSettingUltraTabControl.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.testConnectionUltraButton,
            this.passwordTextBox,
            this.passwordLabel});
            this.connectionSettingUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.connectionSettingUltraTabControl.Size = new System.Drawing.Size(430, 196);
            this.connectionSettingUltraTabControl.Style = (Infragistics.Win.UltraWinTabControl.UltraTabControlStyle)5;
            this.connectionSettingUltraTabControl.TabIndex = 12;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "SQL-Server";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Other";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Dynamic";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Webservice";
            this.connectionSettingUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.connectionSettingUltraTabControl.TextOrientation = (Infragistics.Win.UltraWinTabs.TextOrientation)1;
            this.connectionSettingUltraTabControl.ViewStyle = (Infragistics.Win.UltraWinTabControl.ViewStyle)2;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.testConnectionUltraButton);
            this.ultraTabSharedControlsPage1.Controls.Add(this.passwordTextBox);
            this.ultraTabSharedControlsPage1.Controls.Add(this.passwordLabel);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(430, 174);
            // 
            // saveUltraButton
            // 
            this.saveUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.Floppy_Disk_Green_24x24_32;
            this.saveUltraButton.Appearance = appearance5;
            this.saveUltraButton.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)11;
            this.saveUltraButton.Location = new System.Drawing.Point(417, 212);
            this.saveUltraButton.Name = "saveUltraButton";
            this.saveUltraButton.Size = new System.Drawing.Size(93, 27);
            this.saveUltraButton.TabIndex = 15;
            this.saveUltraButton.Text = "Save";
            this.saveUltraButton.Click += new System.EventHandler(this.saveUltraButton_Click);
            // 
            // cancelUltraButton
            // 
            this.cancelUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.Download_24x24_32;
            this.cancelUltraButton.Appearance = appearance6;
            this.cancelUltraButton.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)11;
            this.cancelUltraButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelUltraButton.Location = new System.Drawing.Point(516, 212);
            this.cancelUltraButton.Name = "cancelUltraButton";
            this.cancelUltraButton.Size = new System.Drawing.Size(93, 27);
            this.cancelUltraButton.TabIndex = 16;
            this.cancelUltraButton.Text = "Cancel";
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.logoPictureBox.Image = BrivoNor.BelmeVioCore.UI.Properties.Resources.Connection;
            this.logoPictureBox.Location = new System.Drawing.Point(0, 0);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(173, 242);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 4;
            this.logoPictureBox.TabStop = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // ConnectionSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cancelUltraButton;
            this.ClientSize = new System.Drawing.Size(622, 242);
            this.Controls.Add(this.cancelUltraButton);
            this.Controls.Add(this.saveUltraButton);
            this.Controls.Add(this.connectionSettingUltraTabControl);
            this.Controls.Add(this.logoPictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection Setting";
            this.TopMost = true;
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.authenticationPanel.ResumeLayout(false);
            this.authenticationPanel.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.connectionSettingUltraTabControl)).EndInit();
            this.connectionSettingUltraTabControl.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox serverComboBox;
        private System.Windows.Forms.ComboBox dataBaseComboBox;
        private System.Windows.Forms.Label serverLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private Infragistics.Win.Misc.UltraButton refreshServerUltraButton;
        private Infragistics.Win.Misc.UltraButton refreshDatabaseUltraButton;
        private System.Windows.Forms.TextBox userNameTextBox;
        /// <summary>
        /// One box serves both as the SQL-Server login password and as the encryption password of
        /// the compact database on the Dynamic tab.
        /// </summary>
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label userNameLabel;
        private System.Windows.Forms.Label passwordLabel;
        /// <summary>
        /// Its selected tab's position determines the connection type, the connection string and
        /// the logon mode that are saved.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl connectionSettingUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel authenticationPanel;
        private System.Windows.Forms.RadioButton windowsAuthenticationRadioButton;
        private System.Windows.Forms.RadioButton sqlServerAuthenticationRadioButton;
        private Infragistics.Win.Misc.UltraButton testConnectionUltraButton;
        private Infragistics.Win.Misc.UltraButton saveUltraButton;
        private Infragistics.Win.Misc.UltraButton cancelUltraButton;
        private Infragistics.Win.Misc.UltraButton browseCompactDatabaseUltraButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox databasePathTextBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.CheckBox encryptCheckBox;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.TextBox webServiceTextBox;
        private System.Windows.Forms.Label webServiceLabel;
        /// <summary>
        /// Page of the "Other" tab at position 1. It is disabled and holds no controls.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.Label assemblyNameLabel;
        /// <summary>
        /// Sits on the Dynamic tab and starts disabled. showSettings fills it from the config, and
        /// testConnection passes it to DBEnvironment as the driver assembly name.
        /// </summary>
        private System.Windows.Forms.TextBox assemblyNameTextBox;

        #endregion
    }
}
