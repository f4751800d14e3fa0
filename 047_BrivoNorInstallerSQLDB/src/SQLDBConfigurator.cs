/*
 * Installs, moves and removes SQL Server databases: a main database and, when UseThemiSys is set,
 * an index and a data database, each built from an MDF file and an optional LDF file. Install
 * calls appendDBs, which finds the instance data folder, resolves and copies the files, and
 * creates each database FOR ATTACH; an optional script, a new login and its role grants follow.
 * All SQL runs through the shared _dBEnvironment, which configureDBEnvironment rebuilds after
 * steps that change the server and which must exist before dbExists is called. The public
 * properties are the XML shape that LoadFromXML reads, and WriteConnectionString puts the runtime
 * connection string into a config file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Installer;
using BrivoNor.Utils.Logger;
using System.IO;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using BrivoNor.Datenbank;
using BrivoNor.Utils.SQLHelper;
using System.Xml.Serialization;
using System.Configuration;
using Microsoft.Win32;

namespace BrivoNor.Installer.SQLDB
{
    public class SQLDBConfigurator : AbstractInstallTokenConfiguration
    {
        /// <summary>
        /// resolvePaths puts this folder in front of every copy-to path that is not absolute.
        /// </summary>
        string _installDir = "";
        /// <summary>
        /// Database files come in pairs: the *Path field is the source file the installer carries,
        /// and the *CopyToPath field is where that file is copied to and attached from. An empty
        /// LDF source means the database is attached from its MDF alone.
        /// </summary>
        string _mainDBMdfPath = "";
        string _mainDBMdfCopyToPath = "";
        string _mainDBLdfPath = "";
        string _mainDBLdfCopyToPath = "";
        string _sqlSkriptPath = "";
        string _serverName = "";
        string _selectedInstanceName = "";
        /// <summary>
        /// These admin credentials are read only by configureDBEnvironment, and only when
        /// UseWindowsAuthenticationForInstallation is false, to sign the installer in. The _dbUser*
        /// fields below describe the runtime login instead.
        /// </summary>
        string _sQLServerAdminUsername = "";
        string _sQLServerAdminPassword = "";
        bool _addNewDBUser = false;
        string _dbUserName = "";
        string _dbUserPassword = "";
        string _dbUserDefaultDB = "";
        string _mainDBName = "";
        /// <summary>
        /// _useWindowsAuthentication governs the runtime login: it decides what
        /// createConnectionString writes, whether addUserForSQLInstance uses sp_grantlogin, and
        /// whether Install replaces the user name. _userWindowsAuthenticationForInstallation
        /// governs only how configureDBEnvironment connects for the installation work.
        /// </summary>
        bool _useWindowsAuthentication = true;
        bool _userWindowsAuthenticationForInstallation = true;
        bool _uninstallMode = false;
        bool _useThemiSys = true;
        string _themiSysIndexDBMdfPath = "";
        string _themiSysIndexDBMdfCopyToPath = "";
        string _themiSysIndexDBName = "";
        string _themiSysDataDBMdfPath = "";
        string _themiSysDataDBMdfCopyToPath = "";
        string _themiSysDataDBName = "";
        /// <summary>
        /// The display, progress and error texts start with English defaults. Each has a public
        /// property, so an XML file read by LoadFromXML can replace any of them.
        /// </summary>
        string _installTokenName = "Database Installation";
        string _uninstallTokenName = "Database Uninstallation";
        string _installProgressText = "Installing Database...";
        string _uninstallProgressText = "Uninstalling Database...";
        string _slideHeaderText = "Database";
        string _dMSSlideHeaderText = "Document Management System -Settings";
        string _securitySlideHeaderText = "Security";
        string _changeButtonText = "Change...";
        string _searchButtonText = "Search";
        string _installMSSQLButtonText = "Install MSSQL";
        string _overwriteExistingDBCheckBoxText = "Overwrite existings databases";
        string _serverNameText = "Server Name:";
        string _databaseNameText = "Database Name:";
        string _installPathText = "Install Path:";
        string _mainDBGroupBoxTitleText = "Main Database";
        string _indexDBGroupBoxTitleText = "Index-Database";
        string _dataDBGroupBoxTitleText = "Data-Database";
        string _leaveEmptyText = "Leave empty to use standard settings.";
        string _authenticationWhileInstallation = "Authentication while installation";
        string _authenticationWhileRuntime = "Authentication while runtime";
        string _usernameText = "Username:";
        string _passwordText = "Password:";
        string _useWindowsAuthenicationText = "Use Windows Authenication";
        string _testConnectionButtonText = "Test Connection";
        string _searchingForLocalMSSQLInstanceSplasherText = "";
        string _searchingForNetworkMSSQLInstanceSplasherText = "";
        string _detachDBErrorText = "Could not detach database";
        string _attachDBErrorText = "Could not attach database";
        string _dropDBErrorText = "Could not drop database ";
        string _pathToMdfNotSpecifiedErrorText = "appendDB(): Path to MDF not specified.";
        string _couldNotFindFileErrorText = "appendDB(): Could not find file: ";
        string _verifyInstanceVerErrorText = "Could not verify instance version. Please check the instance path.";
        string _connectDBErrorText = "Error connecting database. Do you have the permission to access ";
        string _userNameNotSpecifiedErrorText = "No username specified";
        string _passwordNotSpecifiedErrorText = "Password for DB User not specified.";
        string _couldNotCreateDBuserErrorText = "Couldnot create new DB user.";
        string _dbNameNotSpecifiedErrorText = "Databasename not specified.";
        string _themiSysIndexDBLdfPath = "";
        string _themiSysIndexDBLdfCopyToPath = "";
        string _themiSysDataDBLdfPath = "";
        string _themiSysDataDBLdfCopyToPath = "";
        string _movingDBsErrorText = "Error while moving dbs";
        #region Properties


        public string MovingDBsErrorText
        {
            get { return _movingDBsErrorText; }
            set { _movingDBsErrorText = value; }
        }
        bool _dropDBWhileUninstall = false;
        public bool DropDBWhileUninstall
        {
            get { return _dropDBWhileUninstall; }
            set { _dropDBWhileUninstall = value; }
        }

        public string ThemiSysDataDBLdfCopyToPath
        {
            get { return _themiSysDataDBLdfCopyToPath; }
            set { _themiSysDataDBLdfCopyToPath = value; }
        }

        public string ThemiSysDataDBLdfPath
        {
            get { return _themiSysDataDBLdfPath; }
            set { _themiSysDataDBLdfPath = value; }
        }

        public string ThemiSysIndexDBLdfCopyToPath
        {
            get { return _themiSysIndexDBLdfCopyToPath; }
            set { _themiSysIndexDBLdfCopyToPath = value; }
        }
        
        public string ThemiSysIndexDBLdfPath
        {
            get { return _themiSysIndexDBLdfPath; }
            set { _themiSysIndexDBLdfPath = value; }
        }

         
        public string DbNameNotSpecifiedErrorText
        {
            get { return _dbNameNotSpecifiedErrorText; }
            set { _dbNameNotSpecifiedErrorText = value; }
        }

        public string CouldNotCreateDBuserErrorText
        {
            get { return _couldNotCreateDBuserErrorText; }
            set { _couldNotCreateDBuserErrorText = value; }
        }

        public string PasswordNotSpecifiedErrorText
        {
            get { return _passwordNotSpecifiedErrorText; }
            set { _passwordNotSpecifiedErrorText = value; }
        }

        public string UserNameNotSpecifiedErrorText
        {
            get { return _userNameNotSpecifiedErrorText; }
            set { _userNameNotSpecifiedErrorText = value; }
        }

        public string ConnectDBErrorText
        {
            get { return _connectDBErrorText; }
            set { _connectDBErrorText = value; }
        }

        public string VerifyInstanceVerErrorText
        {
            get { return _verifyInstanceVerErrorText; }
            set { _verifyInstanceVerErrorText = value; }
        }

        public string CouldNotFindFileErrorText
        {
            get { return _couldNotFindFileErrorText; }
            set { _couldNotFindFileErrorText = value; }
        }

        public string PathToMdfNotSpecifiedErrorText
        {
            get { return _pathToMdfNotSpecifiedErrorText; }
            set { _pathToMdfNotSpecifiedErrorText = value; }
        }

        public string AttachDBErrorText
        {
            get { return _attachDBErrorText; }
            set { _attachDBErrorText = value; }
        }

        public string DropDBErrorText
        {
            get { return _dropDBErrorText; }
            set { _dropDBErrorText = value; }
        }

        public string DetachDBErrorText
        {
            get { return _detachDBErrorText; }
            set { _detachDBErrorText = value; }
        }

        bool _sQLServerInstalled = false;
        public bool SQLServerInstalled
        {
            get { return _sQLServerInstalled; }
            set { _sQLServerInstalled = value; }
        }

        public string SearchingForNetworkMSSQLInstanceSplasherText
        {
            get { return _searchingForNetworkMSSQLInstanceSplasherText; }
            set { _searchingForNetworkMSSQLInstanceSplasherText = value; }
        }

        public string SearchingForLocalMSSQLInstanceSplasherText
        {
            get { return _searchingForLocalMSSQLInstanceSplasherText; }
            set { _searchingForLocalMSSQLInstanceSplasherText = value; }
        }

        public string TestConnectionButtonText
        {
            get { return _testConnectionButtonText; }
            set { _testConnectionButtonText = value; }
        }

        public string UseWindowsAuthenicationText
        {
            get { return _useWindowsAuthenicationText; }
            set { _useWindowsAuthenicationText = value; }
        }

        public string PasswordText
        {
            get { return _passwordText; }
            set { _passwordText = value; }
        }

        public string UsernameText
        {
            get { return _usernameText; }
            set { _usernameText = value; }
        }

        public string AuthenticationWhileRuntime
        {
            get { return _authenticationWhileRuntime; }
            set { _authenticationWhileRuntime = value; }
        }

        public string AuthenticationWhileInstallation
        {
            get { return _authenticationWhileInstallation; }
            set { _authenticationWhileInstallation = value; }
        }

        public string IndexDBGroupBoxTitleText
        {
            get { return _indexDBGroupBoxTitleText; }
            set { _indexDBGroupBoxTitleText = value; }
        }

        public string DataDBGroupBoxTitleText
        {
            get { return _dataDBGroupBoxTitleText; }
            set { _dataDBGroupBoxTitleText = value; }
        }

        public string LeaveEmptyText
        {
            get { return _leaveEmptyText; }
            set { _leaveEmptyText = value; }
        }

        public string ServerNameText
        {
            get { return _serverNameText; }
            set { _serverNameText = value; }
        }

        public string DatabaseNameText
        {
            get { return _databaseNameText; }
            set { _databaseNameText = value; }
        }

        public string InstallPathText
        {
            get { return _installPathText; }
            set { _installPathText = value; }
        }

        public string MainDBGroupBoxTitleText
        {
            get { return _mainDBGroupBoxTitleText; }
            set { _mainDBGroupBoxTitleText = value; }
        }

        public string OverwriteExistingDBCheckBoxText
        {
            get { return _overwriteExistingDBCheckBoxText; }
            set { _overwriteExistingDBCheckBoxText = value; }
        }

        public string SearchButtonText
        {
            get { return _searchButtonText; }
            set { _searchButtonText = value; }
        }

        public string InstallMSSQLButtonText
        {
            get { return _installMSSQLButtonText; }
            set { _installMSSQLButtonText = value; }
        }

        public string ChangeButtonText
        {
            get { return _changeButtonText; }
            set { _changeButtonText = value; }
        }


        public string SecuritySlideHeaderText
        {
            get { return _securitySlideHeaderText; }
            set { _securitySlideHeaderText = value; }
        }

        public string DMSSlideHeaderText
        {
            get { return _dMSSlideHeaderText; }
            set { _dMSSlideHeaderText = value; }
        }

        public string SlideHeaderText
        {
            get { return _slideHeaderText; }
            set { _slideHeaderText = value; }
        }

        public string UninstallProgressText
        {
            get { return _uninstallProgressText; }
            set { _uninstallProgressText = value; }
        }
        public string InstallProgressText
        {
            get { return _installProgressText; }
            set { _installProgressText = value; }
        }

        public string InstallTokenName
        {
            get { return _installTokenName; }
            set { _installTokenName = value; }
        }

        public string UninstallTokenName
        {
            get { return _uninstallTokenName; }
            set { _uninstallTokenName = value; }
        }

        public string MainDBLdfPath
        {
            get { return _mainDBLdfPath; }
            set { _mainDBLdfPath = value; }
        }

        public string MainDBLdfCopyToPath
        {
            get { return _mainDBLdfCopyToPath; }
            set { _mainDBLdfCopyToPath = value; }
        }

        bool _stopDBProcessWhileUpdating = false;
        public bool StopDBProcessWhileUpdating
        {
            get { return _stopDBProcessWhileUpdating; }
            set { _stopDBProcessWhileUpdating = value; }
        }

        bool _overwriteExistingDBs = false;
        public bool OverwriteExistingDBs
        {
            get { return _overwriteExistingDBs; }
            set { _overwriteExistingDBs = value; }
        }



        public string InstallDir
        {
            get { return _installDir; }
            set { _installDir = value; }
        }

        public bool UseThemiSys
        {
            get { return _useThemiSys; }
            set { _useThemiSys = value; }
        }

        public string ThemiSysIndexDBMdfPath
        {
            get { return _themiSysIndexDBMdfPath; }
            set { _themiSysIndexDBMdfPath = value; }
        }

        public string ThemiSysIndexDBMdfCopyToPath
        {
            get { return _themiSysIndexDBMdfCopyToPath; }
            set { _themiSysIndexDBMdfCopyToPath = value; }
        }

        public string ThemiSysIndexDBName
        {
            get { return _themiSysIndexDBName; }
            set { _themiSysIndexDBName = value; }
        }

        public string ThemiSysDataDBMdfPath
        {
            get { return _themiSysDataDBMdfPath; }
            set { _themiSysDataDBMdfPath = value; }
        }

        public string ThemiSysDataDBMdfCopyToPath
        {
            get { return _themiSysDataDBMdfCopyToPath; }
            set { _themiSysDataDBMdfCopyToPath = value; }
        }

        public string ThemiSysDataDBName
        {
            get { return _themiSysDataDBName; }
            set { _themiSysDataDBName = value; }
        }

        /// <summary>
        /// Unlike the plain properties above, this setter and the ones that follow call
        /// OnPropertyChanged with the property's own name after storing the value.
        /// </summary>
        public string MainDBMdfPath
        {
            get { return _mainDBMdfPath; }
            set
            {
                _mainDBMdfPath = value;
                OnPropertyChanged("MainDBMdfPath");
            }
        }

        public string MainDBMdfCopyToPath
        {
            get { return _mainDBMdfCopyToPath; }
            set
            {
                _mainDBMdfCopyToPath = value;
                OnPropertyChanged("MainDBMdfCopyToPath");
            }
        }

        public string SqlSkriptPath
        {
            get { return _sqlSkriptPath; }
            set
            {
                _sqlSkriptPath = value;
                OnPropertyChanged("SqlSkriptPath");
            }
        }

        public string ServerName
        {
            get { return _serverName; }
            set
            {
                _serverName = value;
                OnPropertyChanged("ServerName");
            }
        }

        public string SQLServerAdminUsername
        {
            get { return _sQLServerAdminUsername; }
            set
            {
                _sQLServerAdminUsername = value;
                OnPropertyChanged("SQLServerAdminUsername");
            }
        }

        public string SQLServerAdminPassword
        {
            get { return _sQLServerAdminPassword; }
            set
            {
                _sQLServerAdminPassword = value;
                OnPropertyChanged("SQLServerAdminPassword");
            }
        }

        public bool AddNewDBUser
        {
            get { return _addNewDBUser; }
            set
            {
                _addNewDBUser = value;
                OnPropertyChanged("AddNewDBUser");
            }
        }

        public string DbUserName
        {
            get { return _dbUserName; }
            set
            {
                _dbUserName = value;
                OnPropertyChanged("DbUserName");
            }
        }

        public string DbUserPassword
        {
            get { return _dbUserPassword; }
            set
            {
                _dbUserPassword = value;
                OnPropertyChanged("DbUserPassword");
            }
        }

        public string DbUserDefaultDB
        {
            get { return _dbUserDefaultDB; }
            set
            {
                _dbUserDefaultDB = value;
                OnPropertyChanged("DbUserDefaultDB");
            }
        }

        public string MainDBName
        {
            get { return _mainDBName; }
            set
            {
                _mainDBName = value;
                OnPropertyChanged("MainDBName");
            }
        }

        public bool UseWindowsAuthentication
        {
            get { return _useWindowsAuthentication; }
            set
            {
                _useWindowsAuthentication = value;
                OnPropertyChanged("UseWindowsAuthentication");
            }
        }

        public bool UseWindowsAuthenticationForInstallation
        {
            get { return _userWindowsAuthenticationForInstallation; }
            set
            {
                _userWindowsAuthenticationForInstallation = value;
                OnPropertyChanged("UseWindowsAuthenticationForInstallation");
            }
        }

        /// <summary>
        /// The first read builds the environment. Later reads return whatever Database the current
        /// _dBEnvironment holds, which configureDBEnvironment may have switched from master to the
        /// main database.
        /// </summary>
        private Database DB
        {
            get
            {
                if (_dBEnvironment == null)
                {
                    configureDBEnvironment();
                }

                return _dBEnvironment.Database;
            }
        }

        public bool UninstallMode
        {
            get { return _uninstallMode; }
            set
            {
                _uninstallMode = value;
                OnPropertyChanged("UninstallMode");
            }
        }

        public string SelectedInstanceName
        {
            get { return _selectedInstanceName; }
            set
            {
                _selectedInstanceName = value;
                OnPropertyChanged("SelectedInstanceName");
            }
        }


        #endregion

        /// <summary>
        /// Null until the first configureDBEnvironment call. Each call replaces the object rather
        /// than reusing it, closing the old open connection first. dbExists reads this field
        /// directly, not through DB, so it does not build the environment itself.
        /// </summary>
        DBEnvironment _dBEnvironment = null;


        /// <summary>
        /// The parameterless constructor falls back to a TextLogger. XmlSerializer in LoadFromXML
        /// also needs a public parameterless constructor to create the instance.
        /// </summary>
        public SQLDBConfigurator() :
            this(new TextLogger())
        { 
        }

        public SQLDBConfigurator(ILogger iLogger)
            : base(iLogger)
        {
        }

        /// <summary>
        /// The order matters: the databases must exist before the script runs and before access can
        /// be granted on them. The script step ignores only a missing script file. A failed login
        /// creation is logged and the grant step still runs. The finally block starts the instance
        /// service again even when appendDBs threw after stopping it, and closes the connection.
        /// </summary>
        public override void Install()
        {
            try
            {
                base.Install();

                base.Logger.LogText("Starting installation of database.", "SQLDB", "install");
                if (_useWindowsAuthentication)
                {
                    // With Windows authentication at runtime, the login is always the account
                    // running the installer, for example MYDOMAIN\installer. This overrides any
                    // DbUserName from the configuration.
                    _dbUserName = Environment.UserDomainName + "\\" + Environment.UserName;
                }

                appendDBs();

                try
                {
                    if (!string.IsNullOrEmpty(_sqlSkriptPath))
                    {
                        executeSQLSkript();
                    }
                }
                catch (FileNotFoundException)
                {
                }

                try
                {
                    if (_addNewDBUser)
                    {
                        addUserForSQLInstance();
                    }
                }
                catch {
                    base.Logger.LogText("Error: Could not add user.", "SQLDB", "Error");                
                }

                try
                {
                    if (_addNewDBUser)
                    {
                        // Grants run on the main database always and on both ThemiSys databases
                        // when they are enabled. The first failing grant throws, which skips the
                        // remaining grants; the catch below logs the error.
                        grantAccessToDBForUser(_mainDBName);

                        if (_useThemiSys)
                        {
                            grantAccessToDBForUser(_themiSysIndexDBName);
                            grantAccessToDBForUser(_themiSysDataDBName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    base.Logger.LogText("Error: " + ex.Message, "SQLDB", "Error");                
                }

                base.Logger.LogText("Installation ended.", "SQLDB", "end");

            }
            finally
            {
                // startDBProcess returns at once when the local machine has no service named after
                // the instance, so this step is harmless for a default instance or a remote
                // server.
                startDBProcess();

                if (_dBEnvironment != null && _dBEnvironment.Database != null)
                {
                    _dBEnvironment.Database.CloseConnection();
                }
            }
        }

        /// <summary>
        /// Deinstalliert die Datenbank
        /// </summary>
        public override void Uninstall()
        {
            try
            {
                // dropDB needs a connection, so the environment is built here. With UninstallMode
                // set, the connection stays on master. The catch below swallows every exception,
                // so Uninstall itself never throws; dropDB reports its own failures through
                // failure events.
                configureDBEnvironment();
                dropDB(_mainDBName);

                if (UseThemiSys)
                {
                    dropDB(_themiSysIndexDBName);
                    dropDB(_themiSysDataDBName);
                }

                if (_addNewDBUser)
                {
                    removeUserForSQLInstance();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' or N'...' literal: O'Neil
        /// becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string escapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles closing brackets for names written inside [...]: a]b becomes a]]b, so the
        /// bracket cannot end the identifier early. A null value is returned as null.
        /// </summary>
        private static string escapeSqlIdentifier(string value)
        {
            return value == null ? null : value.Replace("]", "]]");
        }

        /// <summary>
        /// Drops the server login named in _dbUserName. An empty name does nothing, and any SQL
        /// error goes to the caller; in Uninstall that caller swallows it.
        /// </summary>
        private void removeUserForSQLInstance()
        {
            if (string.IsNullOrEmpty(_dbUserName))
            {
                return;
            }
            string command;

            command = "EXEC master.dbo.sp_droplogin @loginame = N'" + escapeSqlLiteral(_dbUserName) + "'";

            DB.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Returns the part after the first backslash, or the whole name when there is none.
        /// HOST\INST gives INST, and HOST gives HOST.
        /// </summary>
        public string GetInstanceName(string server)
        {
            string[] parts = server.Split('\\');

            if (parts.Length > 1)
            {
                return parts[1];
            }

            return server;
        }

        /// <summary>
        /// The Windows service on the local machine is named MSSQL$ plus the instance part of
        /// ServerName, so HOST\INST gives MSSQL$INST. After asking the service to stop, the loop
        /// refreshes the cached status until it reports Stopped; the loop has no time limit.
        /// </summary>
        private void stopDBProcess()
        {
            ServiceController serCtrl = new ServiceController();
            serCtrl.ServiceName = "MSSQL$" + GetInstanceName(_serverName);
          
            if (serCtrl.Status != ServiceControllerStatus.Stopped)
            {
                serCtrl.Stop();
            }
            
            while (serCtrl.Status != ServiceControllerStatus.Stopped)
            {
                serCtrl.Refresh();
            }
        }
       
        /// <summary>
        /// Reading Status throws InvalidOperationException when no service of that name exists, and
        /// the catch turns that into an early return. Otherwise the method starts the service if it
        /// is not running, polls until the status is Running, and then waits one more second before
        /// returning.
        /// </summary>
        private void startDBProcess()
        {
            ServiceController serCtrl = new ServiceController();
            serCtrl.ServiceName = "MSSQL$" + GetInstanceName(_serverName);
            ServiceControllerStatus status;

            try
            {
                status = serCtrl.Status;
            }
            catch (InvalidOperationException)
            {
                // No local service of that name, for example a default or remote instance.
                return;
            }
                 
            if (status != ServiceControllerStatus.Running)
            {
                serCtrl.Start();
            }
            
            while (serCtrl.Status != ServiceControllerStatus.Running)
            {
                serCtrl.Refresh();
            }
            Thread.Sleep(1000);
        }

        /// <summary>
        /// GO is a client batch separator, not T-SQL. The text is therefore split on GO followed by
        /// a newline, a space or a tab, and each piece runs on its own: first USE [master] with the
        /// ALTER statement, then sp_detach_db. SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back and
        /// ends the other sessions on the database before the detach.
        /// </summary>
        private void detachDB(string dbName)
        {
            try
            {
                string command;

                command = "USE [master]" + Environment.NewLine;
                command += " ALTER DATABASE [" + escapeSqlIdentifier(dbName) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
                command += "GO" + Environment.NewLine;
                command += "EXEC master.dbo.sp_detach_db @dbname = N'" + escapeSqlLiteral(dbName) + "',@keepfulltextindexfile = N'true'" + Environment.NewLine;
                command += "GO ";

                foreach (string line in command.Split(new string[] { "GO\r\n", "GO ", "GO\t" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    DB.ExecuteNonQuery(line);
                }
            }
            catch (Exception ex)
            {
                // A failure is turned into a failure event rather than an exception, so callers
                // such as appendDBs and MoveDBsToDataDir go on to attachDB.
                OnFailureEvent(_detachDBErrorText + " " + dbName);
            }
        }

       
        /// <summary>
        /// Attaches the database from its copied files. The LDF argument is passed only when a
        /// target log path is set; otherwise only the MDF is named. The GO splitting works as in
        /// detachDB, and failures raise a failure event instead of throwing.
        /// </summary>
        private void attachDB(string dbName, string mdfCopyToPath, string ldfCopyToPath)
        {            
            try
            {
                string command;

                command = "USE [master]" + Environment.NewLine;
                command += "GO" + Environment.NewLine;

                if (!string.IsNullOrEmpty(ldfCopyToPath))
                {
                    command += "EXEC sp_attach_db N'" + escapeSqlLiteral(dbName) + "', N'" + escapeSqlLiteral(mdfCopyToPath) + "', N'" + escapeSqlLiteral(ldfCopyToPath) + "'" + Environment.NewLine;
                }
                else
                {
                    command += "EXEC sp_attach_db N'" + escapeSqlLiteral(dbName) + "', N'" + escapeSqlLiteral(mdfCopyToPath) + "'" + Environment.NewLine;
                }

                command += "GO ";

                foreach (string line in command.Split(new string[] { "GO\r\n", "GO ", "GO\t" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    DB.ExecuteNonQuery(line);
                }
            }
            catch (Exception ex)
            {
                OnFailureEvent(_attachDBErrorText + " " + dbName);
            }
        }

        /// <summary>
        /// An empty name, such as an unset ThemiSys database name, is skipped. USE MASTER first
        /// moves the session off the database, and SINGLE_USER WITH ROLLBACK IMMEDIATE ends other
        /// sessions before DROP DATABASE. All three statements go to the server as one batch.
        /// </summary>
        private void dropDB(string dbName)
        {
            try
            {
                if (string.IsNullOrEmpty(dbName))
                {
                    return;
                }

                string command = "USE MASTER";
                command += " ALTER DATABASE [" + escapeSqlIdentifier(dbName) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
                command += " DROP DATABASE [" + escapeSqlIdentifier(dbName) + "] " + Environment.NewLine;

                DB.ExecuteNonQuery(command);
            }
            catch (Exception e)
            {
                // A failed drop is both reported as a failure event and logged with the server's
                // message; it is not rethrown.
                OnFailureEvent(_dropDBErrorText + " " + dbName);
                base.Logger.LogText(_dropDBErrorText + " " + dbName + ": " + e.Message, "SQLDB", "Uninstall");                
            }
        }

        /// <summary>
        /// Returns dbName unchanged when it is free. Otherwise a counter starting at 0 is appended
        /// to the original name: with Main and Main0 taken, the method tests Main, Main0 and Main1
        /// and returns Main1. Each successful dbExists call also switches the session to the
        /// database it found.
        /// </summary>
        private string findValidDBName(string dbName)
        {
            int i = 0;
            string newDbName = dbName.Clone() as string;

            while (dbExists(newDbName))
            {
                newDbName = dbName + i.ToString();
                i++;
            }

            return newDbName;
        }

        /// <summary>
        /// Rebuilds the connection, then chooses a lookup by the version string from
        /// SQLHelper.GetInstanceVersion. An empty version is logged and thrown as
        /// ArgumentException. When neither lookup yields a path, the method falls back to a folder
        /// under the current user's application data.
        /// </summary>
        public string GetInstanceDataDir()
        {
            configureDBEnvironment();
            string version = SQLHelper.GetInstanceVersion(_serverName);

            if (string.IsNullOrEmpty(version))
            {
                string errorMsg = _verifyInstanceVerErrorText;
                base.Logger.LogText(errorMsg, "SQLDB", "Error");
                throw new ArgumentException(errorMsg);                
            }

            string dataPathDB = "";

            if (version.StartsWith("8"))
            {
                // For versions starting with 8, the physical file name of the master device is
                // read. The FileInfo step at the end turns that file path into its folder.
                dataPathDB = _dBEnvironment.Database.GetSqlResStr("SELECT phyname FROM [master].[dbo].[sysdevices] where name = 'master'");
            }
            else
            {//2005
                // Other versions read the SQLPath setup value through xp_instance_regread and
                // append \Data\ to it. The call is retried until it succeeds or until the Seconds
                // part of the elapsed time passes 10; the last error is then logged and rethrown.
                DateTime start = DateTime.Now;
                bool connected = false;

                do
                {
                    try
                    {
                        AdoDotNetDatabase adoDB = (AdoDotNetDatabase)_dBEnvironment.Database;

                        SqlCommand sqlCom = adoDB.GetCommand("master.dbo.xp_instance_regread") as SqlCommand;
                        
                        sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCom.Parameters.Add("@hlm", System.Data.SqlDbType.VarChar, 2000).Value = "HKEY_LOCAL_MACHINE";
                        sqlCom.Parameters.Add("@path", System.Data.SqlDbType.VarChar, 2000).Value = @"SOFTWARE\Microsoft\MSSQLServer\Setup";
                        sqlCom.Parameters.Add("@key", System.Data.SqlDbType.VarChar, 2000).Value = "SQLPath";
                        sqlCom.Parameters.Add("@SmoRoot", System.Data.SqlDbType.NVarChar, 512).Direction = System.Data.ParameterDirection.Output;

                        sqlCom.ExecuteNonQuery();
                        
                        // For example, a SQLPath of C:\SQL\MSSQL gives C:\SQL\MSSQL\Data\. Because
                        // that string ends in a backslash, the Directory of the FileInfo below is
                        // C:\SQL\MSSQL\Data.
                        dataPathDB = Convert.ToString(sqlCom.Parameters["@SmoRoot"].Value) + @"\Data\";
                        connected = true;
                    }
                    catch (Exception ex)
                    {
                        if ((DateTime.Now - start).Seconds > 10)
                        {
                            base.Logger.LogText("Could not find instance data directory.", "SQLDB", "connect");
                            throw ex;
                        }
                    }
                }
                while (!connected);
            }

            if (string.IsNullOrEmpty(dataPathDB))
            {
                // With no path from the server, a BrivoNorDatabase folder under the current user's
                // application data is used.
                return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BrivoNorDatabase\\";
            }
            else
            {
                // Takes the folder of the path. For D:\Data\master.mdf this is D:\Data.
                FileInfo datafile = new FileInfo(dataPathDB);
                return datafile.Directory.FullName;
            }
        }

        private void appendDBs()
        {
            base.Logger.LogText("Appending database.", "SQLDB", "install");
            string datapath = GetInstanceDataDir();
            // The server counts as local when its name contains localhost in any case, this
            // machine's name as typed, or 127.0.0.1.
            bool localInstall = _serverName.ToLower().Contains("localhost") || _serverName.Contains(Environment.MachineName) || _serverName.Contains("127.0.0.1");

            if (!localInstall)
            {
                // For a remote server, the data folder is turned into its administrative share so
                // the files can be copied over the network: C:\SQL\Data on HOST\INST becomes
                // \\HOST\C$\SQL\Data. doPathChecks turns these paths back into server-local ones
                // before they are sent to the server.
                string[] names = _serverName.Split('\\');
                datapath = datapath.Replace(':', '$');
                datapath = @"\\" + names[0] + "\\" + datapath;
            }

            prepareDBPaths(datapath);

            bool mainDBExists = false;
            bool themiSysIndexDBExists = false;
            bool themiSysDataDBExists = false;
            bool mainDBMdfCopyToPathNotValid = false;
            bool themiSysIndexDBMdfCopyToPathNotValid = false;
            bool themiSysDataDBMdfCopyToPathNotValid=false;
            try
            {
                bool installationGotCanceled = true;
                mainDBExists = dbExists(_mainDBName);
                themiSysIndexDBExists = dbExists(_themiSysIndexDBName);
                themiSysDataDBExists = dbExists(_themiSysDataDBName);
                // resolvePaths relies on the copy-to paths that prepareDBPaths has just filled. It
                // throws IOException when a source file cannot be found, and the outer catch wraps
                // that error in a new Exception.
                resolvePaths();

                // The service is stopped only when a database already exists and a file is already
                // present at one of its target paths. The user must confirm through the German
                // OK/Cancel dialog first.
                if (mainDBExists && (File.Exists(_mainDBMdfCopyToPath) || File.Exists(_mainDBLdfCopyToPath)) ||
                    (themiSysIndexDBExists && (File.Exists(_themiSysIndexDBMdfCopyToPath) || File.Exists(_themiSysIndexDBLdfCopyToPath))) ||
                    (themiSysDataDBExists && (File.Exists(_themiSysDataDBMdfCopyToPath) || File.Exists(_themiSysDataDBLdfCopyToPath))))
                {//there are major changes necessary, dbprocess has to be stopped                                            

                    DialogResult res = MessageBox.Show("Der SQL Server muss für die Dauer der Installation kurzzeitig heruntergefahren werden. Fortfahren?", "Achtung", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                    if (res == DialogResult.OK)
                    {
                        Application.DoEvents();
                        base.Logger.LogText("The service of SQL Server will be stopped.", "SQLDB", "install");
                        stopDBProcess();

                    }
                    else
                    {
                        // On Cancel, appendDBs returns without copying or creating anything.
                        // Install then carries on with the script and user steps.
                        installationGotCanceled = false;
                        return;
                    }
                }
                else if(mainDBExists || themiSysIndexDBExists || themiSysDataDBExists)
                {
                    // When a database exists but none of its target files do, its flag is set. The
                    // database is then detached below and attached again from the new copies.
                    mainDBMdfCopyToPathNotValid = !File.Exists(_mainDBMdfCopyToPath) && !File.Exists(_mainDBLdfCopyToPath);
                    themiSysIndexDBMdfCopyToPathNotValid = !File.Exists(_themiSysIndexDBMdfCopyToPath) && !File.Exists(_themiSysIndexDBLdfCopyToPath);
                    themiSysDataDBMdfCopyToPathNotValid = !File.Exists(_themiSysDataDBMdfCopyToPath) && !File.Exists(_themiSysDataDBLdfCopyToPath);
                }

                if (installationGotCanceled)
                {
                    // copyMdfFiles may change the target paths to a Ren_-prefixed name or to null.
                    // The service is then started again and the connection rebuilt on the running
                    // server.
                    copyMdfFiles();

                    base.Logger.LogText("The service of SQL Server will be started again.", "SQLDB", "install");
                    startDBProcess();

                    configureDBEnvironment();
                }
            }
            catch (Exception ex1)
            {
                throw new Exception("Error: " + ex1.Message, ex1);
            }

            if (mainDBExists)
            {
                if (mainDBMdfCopyToPathNotValid)
                {
                    detachDB(_mainDBName);
                    attachDB(_mainDBName, _mainDBMdfCopyToPath, _mainDBLdfCopyToPath);
                }
            }

            if (themiSysIndexDBExists)
            {
                if (themiSysIndexDBMdfCopyToPathNotValid)
                {
                    detachDB(_themiSysIndexDBName);
                    attachDB(_themiSysIndexDBName, _themiSysIndexDBMdfCopyToPath, _themiSysIndexDBLdfCopyToPath);
                }
            }

            if (themiSysDataDBExists)
            {
                if (themiSysDataDBMdfCopyToPathNotValid)
                {
                    detachDB(_themiSysDataDBName);
                    attachDB(_themiSysDataDBName, _themiSysDataDBMdfCopyToPath, _themiSysDataDBLdfCopyToPath);
                }
            }

            // Without overwrite, every database gets a free name, so each one is created new below
            // even if a database with the original name exists; Main being taken gives Main0. With
            // overwrite, an existing database keeps its name and is not created again.
            if (!_overwriteExistingDBs)
            {
                _mainDBName = findValidDBName(_mainDBName);
                mainDBExists = false;

                if (UseThemiSys)
                {
                    _themiSysIndexDBName = findValidDBName(_themiSysIndexDBName);
                    _themiSysDataDBName = findValidDBName(_themiSysDataDBName);
                    themiSysIndexDBExists = false;
                    themiSysDataDBExists = false;
                }
            }

            if (!mainDBExists)
            {
                // doPathChecks confirms that the copies exist and, for a remote server, rewrites
                // the share paths in these fields to server-local ones. createDatabase then sends
                // those local paths.
                doPathChecks(localInstall, ref _mainDBMdfCopyToPath, _mainDBLdfPath, ref _mainDBLdfCopyToPath);
                createDatabase(_mainDBName, _mainDBMdfCopyToPath, _mainDBLdfCopyToPath);
            }

            if (!themiSysIndexDBExists && _useThemiSys)
            {
                doPathChecks(localInstall, ref _themiSysIndexDBMdfCopyToPath, _themiSysIndexDBLdfPath, ref _themiSysIndexDBLdfCopyToPath);
                createDatabase(_themiSysIndexDBName, _themiSysIndexDBMdfCopyToPath, _themiSysIndexDBLdfCopyToPath);
            }

            if (!themiSysDataDBExists && _useThemiSys)
            {
                doPathChecks(localInstall, ref _themiSysDataDBMdfCopyToPath, _themiSysDataDBLdfPath, ref _themiSysDataDBLdfCopyToPath);
                createDatabase(_themiSysDataDBName, _themiSysDataDBMdfCopyToPath, _themiSysDataDBLdfCopyToPath);
            }
        }

        /// <summary>
        /// Source paths are made absolute through resolveRelativePath, which tries the working
        /// directory and then the startup folder. Copy-to paths that are not absolute get
        /// _installDir in front: InstallDir C:\App with data\main.mdf gives C:\App\data\main.mdf.
        /// LDF pairs are handled only when an LDF source is configured, and ThemiSys pairs only
        /// when UseThemiSys is set.
        /// </summary>
        private void resolvePaths()
        {
            _mainDBMdfPath = resolveRelativePath(_mainDBMdfPath);

            if (!checkIfPathIsAbsolute(_mainDBMdfCopyToPath))
            {
                _mainDBMdfCopyToPath = _installDir + "\\" + _mainDBMdfCopyToPath;
            }

            if (!string.IsNullOrEmpty(_mainDBLdfPath))
            {
                _mainDBLdfPath = resolveRelativePath(_mainDBLdfPath);

                if (!checkIfPathIsAbsolute(_mainDBLdfCopyToPath))
                {
                    _mainDBLdfCopyToPath = _installDir + "\\" + _mainDBLdfCopyToPath;
                }
            }

            if (_useThemiSys)
            {
                _themiSysIndexDBMdfPath = resolveRelativePath(_themiSysIndexDBMdfPath);

                if (!checkIfPathIsAbsolute(_themiSysIndexDBMdfCopyToPath))
                {
                    _themiSysIndexDBMdfCopyToPath = _installDir + "\\" + _themiSysIndexDBMdfCopyToPath;
                }

                _themiSysDataDBMdfPath = resolveRelativePath(_themiSysDataDBMdfPath);

                if (!checkIfPathIsAbsolute(_themiSysDataDBMdfCopyToPath))
                {
                    _themiSysDataDBMdfCopyToPath = _installDir + "\\" + _themiSysDataDBMdfCopyToPath;
                }

                if (!string.IsNullOrEmpty(_themiSysIndexDBLdfPath))
                {
                    _themiSysIndexDBLdfPath = resolveRelativePath(_themiSysIndexDBLdfPath);

                    if (!checkIfPathIsAbsolute(_themiSysIndexDBLdfCopyToPath))
                    {
                        _themiSysIndexDBLdfCopyToPath = _installDir + "\\" + _themiSysIndexDBLdfCopyToPath;
                    }
                }

                if (!string.IsNullOrEmpty(_themiSysDataDBLdfPath))
                {
                    _themiSysDataDBLdfPath = resolveRelativePath(_themiSysDataDBLdfPath);

                    if (!checkIfPathIsAbsolute(_themiSysDataDBLdfCopyToPath))
                    {
                        _themiSysDataDBLdfCopyToPath = _installDir + "\\" + _themiSysDataDBLdfCopyToPath;
                    }
                }
            }
        }

        /// <summary>
        /// Each copy returns the path actually written, and that path replaces the target field. It
        /// is a Ren_-prefixed name when the target existed and overwriting is off, or null when a
        /// source path is empty or the source file is missing.
        /// </summary>
        private void copyMdfFiles()
        {
            _mainDBMdfCopyToPath = fileCopyAndSetReadOnly(_mainDBMdfPath, _mainDBMdfCopyToPath, false);

            if (UseThemiSys)
            {
                _themiSysIndexDBMdfCopyToPath = fileCopyAndSetReadOnly(_themiSysIndexDBMdfPath, _themiSysIndexDBMdfCopyToPath, false);
                _themiSysDataDBMdfCopyToPath = fileCopyAndSetReadOnly(_themiSysDataDBMdfPath, _themiSysDataDBMdfCopyToPath, false);
            }

            if (!string.IsNullOrEmpty(_mainDBLdfPath))
            {
                _mainDBLdfCopyToPath = fileCopyAndSetReadOnly(_mainDBLdfPath, _mainDBLdfCopyToPath, false);
            }

            if (_useThemiSys)
            {
                if (!string.IsNullOrEmpty(_themiSysIndexDBLdfPath))
                {
                    _themiSysIndexDBLdfCopyToPath = fileCopyAndSetReadOnly(_themiSysIndexDBLdfPath, _themiSysIndexDBLdfCopyToPath, false);
                }
                if (!string.IsNullOrEmpty(_themiSysDataDBLdfPath))
                {
                    _themiSysDataDBLdfCopyToPath = fileCopyAndSetReadOnly(_themiSysDataDBLdfPath, _themiSysDataDBLdfCopyToPath, false);
                }
            }
        }

        /// <summary>
        /// Fills only empty targets, and only when a source is set. A source of C:\Setup\main.mdf
        /// with a data folder of D:\Data gives D:\Data\main.mdf. The LDF target is set only inside
        /// the same branch, so when an MDF target is already configured, an empty LDF target stays
        /// empty.
        /// </summary>
        private void prepareDBPaths(string datapath)
        {
            if (string.IsNullOrEmpty(_mainDBMdfCopyToPath) && !string.IsNullOrEmpty(_mainDBMdfPath))
            {
                FileInfo fi = new FileInfo(_mainDBMdfPath);
                _mainDBMdfCopyToPath = datapath + "\\" + fi.Name;

                if (!string.IsNullOrEmpty(_mainDBLdfPath))
                {
                    FileInfo fl = new FileInfo(_mainDBLdfPath);
                    _mainDBLdfCopyToPath = datapath + "\\" + fl.Name;
                }
            }

            if (string.IsNullOrEmpty(_themiSysIndexDBMdfCopyToPath) && !string.IsNullOrEmpty(_themiSysIndexDBMdfPath))
            {
                FileInfo tsifi = new FileInfo(_themiSysIndexDBMdfPath);
                _themiSysIndexDBMdfCopyToPath = datapath + "\\" + tsifi.Name;

                if (!string.IsNullOrEmpty(_themiSysIndexDBLdfPath))
                {
                    FileInfo tsifl = new FileInfo(_themiSysIndexDBLdfPath);
                    _themiSysIndexDBLdfCopyToPath = datapath + "\\" + tsifl.Name;
                }
            }

            if (string.IsNullOrEmpty(_themiSysDataDBMdfCopyToPath) && !string.IsNullOrEmpty(_themiSysDataDBMdfPath))
            {
                FileInfo tsdfi = new FileInfo(_themiSysDataDBMdfPath);
                _themiSysDataDBMdfCopyToPath = datapath + "\\" + tsdfi.Name;
                
                if (!string.IsNullOrEmpty(_themiSysDataDBLdfPath))
                {
                    FileInfo tsdfl = new FileInfo(_themiSysDataDBLdfPath);
                    _themiSysDataDBLdfCopyToPath = datapath + "\\" + tsdfl.Name;
                }
            }
        }

        /// <summary>
        /// Throws ArgumentException when the MDF target is empty or not on disk. It does the same
        /// for the LDF target when an LDF source is configured; both empty-path cases use the MDF
        /// message. For a remote server it then strips the share prefix: in \\HOST\C$\Data\main.mdf
        /// the '$' is at index 8, Substring(7) gives C$\Data\main.mdf, and the replace gives
        /// C:\Data\main.mdf.
        /// </summary>
        private void doPathChecks(bool localInstall, ref string mdfCopyToPath, string ldfPath, ref string ldfCopyToPath)
        {
            if (string.IsNullOrEmpty(mdfCopyToPath))
            {
                throw new ArgumentException(_pathToMdfNotSpecifiedErrorText + mdfCopyToPath);
            }

            if (!File.Exists(mdfCopyToPath))
            {
                throw new ArgumentException(_couldNotFindFileErrorText + mdfCopyToPath);
            }

            if (!string.IsNullOrEmpty(ldfPath))
            {
                if (string.IsNullOrEmpty(ldfCopyToPath))
                {
                    throw new ArgumentException(_pathToMdfNotSpecifiedErrorText + ldfCopyToPath);
                }

                if (!File.Exists(ldfCopyToPath))
                {
                    throw new ArgumentException(_couldNotFindFileErrorText + ldfCopyToPath);
                }
            }

            if (!localInstall)
            {
                if (mdfCopyToPath.StartsWith(@"\\"))
                {
                    int hook = mdfCopyToPath.IndexOf('$');
                    mdfCopyToPath = mdfCopyToPath.Substring(hook - 1);
                    mdfCopyToPath = mdfCopyToPath.Replace('$', ':');
                }

                if (!string.IsNullOrEmpty(ldfPath) && ldfCopyToPath.StartsWith(@"\\"))
                {
                    int hook=ldfCopyToPath.IndexOf('$');
                    ldfCopyToPath = ldfCopyToPath.Substring(hook-1);
                    ldfCopyToPath = ldfCopyToPath.Replace('$',':');
                }
            }
        }

        /// <summary>
        /// A path counts as absolute when it is rooted and its root is not a lone backslash. C:\x
        /// and \\host\share\x are absolute; \x and data\x are not.
        /// </summary>
        private bool checkIfPathIsAbsolute(string path)
        {
            if(Path.IsPathRooted(path) && Path.GetPathRoot(path)!="\\")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds CREATE DATABASE ... FOR ATTACH from files that are already in place, for example
        /// CREATE DATABASE [Main] ON ( FILENAME = 'D:\Data\main.mdf' ) LOG ON( FILENAME =
        /// 'D:\Data\main.ldf' ) FOR ATTACH. Without an LDF target, the LOG ON clause is left out.
        /// </summary>
        private void createDatabase(string dbName, string mdfCopyToPath, string ldfCopyToPath)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("CREATE DATABASE [");
            sql.Append(escapeSqlIdentifier(dbName));
            sql.Append("] ON ");
            sql.Append("( FILENAME = '");
            sql.Append(escapeSqlLiteral(mdfCopyToPath));
            sql.Append("' )");

            if (!string.IsNullOrEmpty(ldfCopyToPath))
            {
                sql.Append(" LOG ON( FILENAME = '");
                sql.Append(escapeSqlLiteral(ldfCopyToPath));
                sql.Append("' )");
            }

            sql.Append(" FOR ATTACH");

            try
            {
                DateTime start = DateTime.Now;
                bool Createded = false;

                // The statement is retried until it succeeds or until the Seconds part of the
                // elapsed time passes 10. The last error is then logged and rethrown to the outer
                // catch.
                do
                {
                    try
                    {
                        DB.ExecuteNonQuery(sql.ToString());
                        Createded = true;
                    }
                    catch (Exception ex)
                    {
                        if ((DateTime.Now - start).Seconds > 10)
                        {
                            base.Logger.LogText("Could not create DB: " + dbName, "SQLDB", "CreateDB");
                            throw ex;
                        }
                    }
                }
                while (!Createded);


                // Rebuilding the environment after the create lets the connection switch to the
                // main database once that database exists.
                configureDBEnvironment();

                base.Logger.LogText("Database " + dbName + " appended.", "SQLDB", "install");
            }
            catch (Exception e)
            {
                // SQL errors numbered 602 and 5120 are rethrown with hints of their own. Errors
                // that are not SQL exceptions are wrapped with an Error: prefix.
                if (e is System.Data.SqlClient.SqlException)
                {
                    SqlException sqlEx = e as SqlException;

                    if (sqlEx.Number == 602)
                    {
                        throw new Exception("Error: Could not find row in sysindexes for new database. Do you try to attach an SQL 2005 database to a SQL 2000 Instance?.", e);
                    }

                    if (sqlEx.Number == 5120)
                    {
                        throw new Exception("Error: Could not find database file. Do you try to attach a remote file with a local file path?", e);
                    }

                    if (sqlEx.Number == unchecked((int)0x80131904))
                    {
                        base.Logger.LogText("Error: Database " + dbName + " already exists. Renaming it to "+(dbName=dbName + "_ren")+".", "SQLDB", "Error");
                        appendDBs();
                    }
                    else
                    {
                        throw new Exception("Error: " + e.Message, e);
                    }
                }
                else
                {
                    throw new Exception("Error: " + e.Message, e);
                }
            }
        }

        /// <summary>
        /// Tries the path as given, which is relative to the working directory, then under the
        /// application's startup folder. If neither exists it throws IOException; otherwise it
        /// returns the full path.
        /// </summary>
        private string resolveRelativePath(string path)
        {
            FileInfo file = new FileInfo(path);

            if (!file.Exists)
            {
                file = new FileInfo(Application.StartupPath + "\\" + path);
                if (!file.Exists)
                {
                    throw new System.IO.IOException("Could not find file " + path);
                }
            }

            return file.FullName;           
        }

        private string fileCopyAndSetReadOnly(string source, string destination, bool isReadOnly)
        {
            // An empty source or destination returns null without copying. copyMdfFiles stores
            // that null as the new target path.
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(destination))
            {
                return null;
            }

            // Environment variables in both paths are expanded first. A source that is not found
            // as given is then looked for under the startup folder.
            FileInfo from = new FileInfo(BrivoNor.Utils.Files.Files.ReplaceEnvironmentVariables(source));
            FileInfo to = new FileInfo(BrivoNor.Utils.Files.Files.ReplaceEnvironmentVariables(destination));

            if (!from.Exists)
            {
                var inStartupPath = new FileInfo(Path.Combine(Application.StartupPath, BrivoNor.Utils.Files.Files.ReplaceEnvironmentVariables(source)));

                if (inStartupPath.Exists)
                {
                    from = inStartupPath;
                }
            }

            if (from.Exists)
            {
                // Without overwrite, an existing target is never replaced: D:\Data\main.mdf
                // becomes D:\Data\Ren_main.mdf. The recursive call repeats the check, so if that
                // name exists too, the next one is Ren_Ren_main.mdf.
                if (!_overwriteExistingDBs && to.Exists)
                {                    
                    to = new FileInfo(to.DirectoryName + "\\Ren_" + to.Name);
                    base.Logger.LogText("Destination file already exists. Renaming it to " + to.FullName, "SQLDB", "rename");
                    return fileCopyAndSetReadOnly(from.FullName, to.FullName, isReadOnly);
                }
                else
                {
                    try
                    {
                        if (!to.Directory.Exists)
                        {
                            to.Directory.Create();
                        }

                        base.Logger.LogText("Copy DB-File: " + to.FullName, "SQLDB", "install");
                        // CopyTo overwrites only when _overwriteExistingDBs is set, and in this
                        // branch that is always so whenever the target exists. The SQL Server
                        // account found in the registry is then given full control of the target
                        // folder.
                        Thread.Sleep(1000);
                        to = from.CopyTo(to.FullName, this._overwriteExistingDBs);
                        to.IsReadOnly = isReadOnly;
                        assignSQLUserFullControlToDirectory(to.Directory.FullName);
                        return to.FullName;
                    }
                    catch (Exception ex)
                    {
                        base.Logger.LogText("Error while copying " + to.Name + ": " + ex.Message, "SQLDB", "install");
                        throw;
                    }
                }
            }
            else
            {
                // A missing source is logged and returns null instead of throwing.
                string errorMessage = "Could not find source file (" + from.FullName + "). Copy aborted.";

                base.Logger.LogText("Error: " + errorMessage, "SQLDB", "Error");

                return null;
            }
        }

        private string findLocalSQLUser()
        {
            //because there are 32bit and 64bit SQL Servers the matching application registry entries at "SOFTWARE\Wow6432Node\Microsoft\Microsoft SQL Server |*inst-Name*"  
            //or "SOFTWARE\Microsoft\Microsoft SQL Server |*inst-Name*" exist, we determine the user etc. this way
            string instUser = findLocalSQLUser(@"SOFTWARE\Microsoft\Microsoft SQL Server\");

            if (string.IsNullOrEmpty(instUser))
            {
                instUser = findLocalSQLUser(@"SOFTWARE\Wow6432Node\Microsoft\Microsoft SQL Server\");
            }

            return instUser;
        }

        //gets the name of the instances user and returns it
        //pre: msSqlServerRegPath is the registry path to the root folder of the MS SQL entries, e.g. SOFTWARE\Microsoft\Microsoft SQL Server\
        private string findLocalSQLUser(string msSqlServerRegPath)
        {
            RegistryKey hklm = Registry.LocalMachine;
            RegistryKey sqlServer = hklm.OpenSubKey(msSqlServerRegPath, false);
            string instanceName;

            if (sqlServer == null)
            {
                return null;
            }

            // Instance keys are the subkeys whose names start with MSSQL. A key matches when its
            // default value equals the upper-cased full ServerName or instance name, for example
            // INST for HOST\INST. The comparison is exact, so a default value in other case does
            // not match. The SQLGroup value under the matching key's Setup subkey is returned.
            foreach (string reg in sqlServer.GetSubKeyNames())
            {
                if (reg.StartsWith("MSSQL"))
                {
                    RegistryKey instance = sqlServer.OpenSubKey(reg, false);
                    Object attribute = instance.GetValue("");

                    if (attribute is string)
                    {
                        string att = attribute as string;

                        if (_serverName != null && att != null && (att == _serverName.ToUpper() || att == GetInstanceName(_serverName).ToUpper()))
                        {
                            RegistryKey setup = instance.OpenSubKey("Setup", false);
                            instanceName = setup.GetValue("SQLGroup") as string;
                            setup.Close();
                            instance.Close();
                            sqlServer.Close();
                            return instanceName;
                        }
                    }

                    instance.Close();
                }
            }

            sqlServer.Close();
            return null;  //not found
        }

        /// <summary>
        /// The SQLGroup string is passed to SecurityIdentifier, whose string constructor takes SDDL
        /// form such as S-1-5-..., so the registry value must hold a SID string. Errors while
        /// reading or setting the ACL are only written to the console, and a missing user raises a
        /// failure event.
        /// </summary>
        private void assignSQLUserFullControlToDirectory(string directoryPath)
        {
            string user = findLocalSQLUser();

            if (!string.IsNullOrEmpty(user))
            {
                try
                {
                    DirectoryInfo dir_info = new DirectoryInfo(directoryPath);


                    System.Security.AccessControl.DirectorySecurity dirAC = dir_info.GetAccessControl();
                    dirAC.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(new System.Security.Principal.SecurityIdentifier(user),
                                                                             System.Security.AccessControl.FileSystemRights.FullControl,
                                                                             System.Security.AccessControl.AccessControlType.Allow));
                    dir_info.SetAccessControl(dirAC);

                }
                catch (Exception e)
                {
                    Console.WriteLine(e.StackTrace);
                }
            }
            else
            {
                OnFailureEvent("Could not find local SQL user!");
            }
        }

        /// <summary>
        /// Expands environment variables and then falls back to the startup folder. A missing file
        /// throws FileNotFoundException, which Install ignores. The whole file goes to the server
        /// in one ExecuteNonQuery call, so it is not split on GO as in detachDB, and any error
        /// while it runs is swallowed. The environment is rebuilt first, so the script runs in the
        /// main database when that database exists.
        /// </summary>
        private void executeSQLSkript()
        {
            base.Logger.LogText("Executing sql skript.", "SQLDB", "install");
            _sqlSkriptPath = BrivoNor.Utils.Files.Files.ReplaceEnvironmentVariables(_sqlSkriptPath);
            FileInfo sqlSkript = new FileInfo(_sqlSkriptPath);

            if (!sqlSkript.Exists)
            {
                sqlSkript = new FileInfo(Application.StartupPath + "\\" + _sqlSkriptPath);
            }

            if (!sqlSkript.Exists)
            {
                throw new FileNotFoundException("File: " + _sqlSkriptPath + " does not exist");
            }

            try
            {
                using (System.IO.TextReader reader = new StreamReader(sqlSkript.FullName))
                {
                    string sql = reader.ReadToEnd();
                    configureDBEnvironment();
                    DB.ExecuteNonQuery(sql);
                }
            }
            catch
            {//do not handle until we have a fixed skript

            }
            base.Logger.LogText("Sql skript executed.", "SQLDB", "install");
        }

        private void configureDBEnvironment()
        {
            // Missing server or database names are only logged; the connection attempt still goes
            // ahead.
            if (string.IsNullOrEmpty(_serverName))
            {
                base.Logger.LogText("Error: Servername not specified!", "SQLDB", "Error");
            }

            if (string.IsNullOrEmpty(this._mainDBName))
            {
                base.Logger.LogText("Error: No Databasename for MainDB specified!", "SQLDB", "Error");
            }

            if (_useThemiSys)
            {
                if (string.IsNullOrEmpty(_themiSysIndexDBName))
                {
                    base.Logger.LogText("Error: No Databasename for ThemiSysIndex specified!", "SQLDB", "Error");
                }

                if (string.IsNullOrEmpty(_themiSysDataDBName))
                {
                    base.Logger.LogText("Error: No Databasename for ThemiSysData specified!", "SQLDB", "Error");
                }
            }
                        
            // With Windows authentication this gives, for example, Data Source=HOST\INST;Initial
            // Catalog=master;Integrated Security=SSPI;
            string connectionString = "Data Source=" + _serverName + ";";
            connectionString += "Initial Catalog=master;";

            if (_userWindowsAuthenticationForInstallation)
            {
                connectionString += "Integrated Security=SSPI;";
            }
            else
            {
                // With SQL authentication at install time, a missing admin user or password throws
                // ArgumentException before the old environment is closed or replaced.
                if (string.IsNullOrEmpty(_sQLServerAdminUsername))
                {
                    throw new ArgumentException(_userNameNotSpecifiedErrorText);
                }

                if (string.IsNullOrEmpty(_sQLServerAdminPassword))
                {                    
                    throw new ArgumentException(_passwordNotSpecifiedErrorText);
                }

                // SqlConnectionStringBuilder quotes the user and password where needed, so a
                // password containing ';' stays one value when appended.
                SqlConnectionStringBuilder credentials = new SqlConnectionStringBuilder();
                credentials.UserID = _sQLServerAdminUsername;
                credentials.Password = _sQLServerAdminPassword;
                connectionString += credentials.ConnectionString + ";";
            }

            if (_dBEnvironment != null && _dBEnvironment.Database.IsOpen)
            {
                _dBEnvironment.Database.CloseConnection();
            }

            _dBEnvironment = new DBEnvironment(connectionString, EConnectionType.SqlServer);

            // With EstablishConnectionWhileCreating off, tryToConnectToDB below does the
            // connecting, with retries. A final failure becomes a failure event, not an exception,
            // so callers continue with a connection that is not open. An already-open connection
            // is ignored.
            _dBEnvironment.EstablishConnectionWhileCreating = false;

            try
            {
                string tmp = _dBEnvironment.DBConnectionString;
                tryToConnectToDB();

            }
            catch (BrivoNor.Datenbank.Exceptions.ConnectionAlreadyOpenException)
            {
            }
            catch (Exception ex)
            {
                OnFailureEvent(_connectDBErrorText + _serverName + "?", ex);
            }

            // Uninstall stays on master because a database that is in use cannot be dropped. The
            // switch to the main database changes only the Initial Catalog.
            if (_dBEnvironment.Database.IsOpen && dbExists(_mainDBName) && !UninstallMode)
            {
                //connect to database
                SqlConnectionStringBuilder mainDBConnection = new SqlConnectionStringBuilder(connectionString);
                // Only the Initial Catalog changes, so later commands run in the main database by
                // default. Commands meant for master name it themselves with USE.
                mainDBConnection.InitialCatalog = this._mainDBName;
                connectionString = mainDBConnection.ConnectionString;
                _dBEnvironment.Database.CloseConnection();
                _dBEnvironment = new DBEnvironment(connectionString, EConnectionType.SqlServer);
            }

        }

        /// <summary>
        /// Checks existence by trying USE [name] on the current connection. Success means the
        /// database exists, and it also leaves the session in that database. Error 945 also counts
        /// as existing. Any other failure counts as missing, including the NullReferenceException
        /// thrown when _dBEnvironment is still null.
        /// </summary>
        private bool dbExists(string dbName)
        {
            try
            {
                _dBEnvironment.Database.ExecuteNonQuery("use [" + escapeSqlIdentifier(dbName) + "]");
                return true;
            }
            catch (Exception ex)
            {
                if (ex is SqlException && (ex as SqlException).Number == 945)
                {//user does not have rights on server
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        private void addUserForSQLInstance()
        {
            base.Logger.LogText("Adding new user to instance.", "SQLDB", "install");
            if (string.IsNullOrEmpty(_dbUserName))
            {
                throw new ArgumentException(_userNameNotSpecifiedErrorText);
            }

            StringBuilder command = new StringBuilder();

            if (_useWindowsAuthentication)
            {
                command.Append("EXEC master.dbo.sp_grantlogin @loginame = N'");
                command.Append(escapeSqlLiteral(_dbUserName) + "'");
            }
            else
            {
                if (string.IsNullOrEmpty(_dbUserPassword))
                {
                    throw new ArgumentException(_passwordNotSpecifiedErrorText);
                }

				// For SQL logins, the IF NOT EXISTS guard skips sp_addlogin when the login is
				// already there, for example IF NOT EXISTS(SELECT name FROM master.dbo.syslogins
				// WHERE name = 'app') EXEC master.dbo.sp_addlogin 'app','pw'.
				command.Append(" IF NOT EXISTS(SELECT name FROM master.dbo.syslogins WHERE name = '" + escapeSqlLiteral(_dbUserName) + "')");
                command.Append(" EXEC master.dbo.sp_addlogin '");
                command.Append(escapeSqlLiteral(_dbUserName) + "','");                
                command.Append(escapeSqlLiteral(_dbUserPassword) + "'");
            }

            // An empty default database falls back to the main database name, and the field keeps
            // that value afterwards. If the main name is empty too, the sp_defaultdb call is left
            // out.
            if (string.IsNullOrEmpty(_dbUserDefaultDB))
            {
                _dbUserDefaultDB = _mainDBName;
            }

            if (!string.IsNullOrEmpty(_dbUserDefaultDB))
            {
                command.Append(Environment.NewLine+" EXEC master.dbo.sp_defaultdb @loginame = N'");
                command.Append(escapeSqlLiteral(_dbUserName));
                command.Append("', @defdb = N'");
                command.Append(escapeSqlLiteral(_dbUserDefaultDB) + "'");
            }

            try
            {
                // The connection may be closed if configureDBEnvironment reported a failure, so it
                // is retried here before the command runs.
                if (!DB.IsOpen)
                {
                    tryToConnectToDB();
                }

                DB.ExecuteNonQuery(command.ToString());
                base.Logger.LogText("User added.", "SQLDB", "install");
            }
            catch (Exception e)
            {
                base.Logger.LogText("Error while adding the user: " + e.Message, "SQLDB", "Error");
                OnFailureEvent(_couldNotCreateDBuserErrorText);                
            }
        }

        /// <summary>
        /// Calls Connect until the database reports open. A throwing Connect is retried until the
        /// Seconds part of the elapsed time passes 10; the last exception is then logged and
        /// rethrown.
        /// </summary>
        private void tryToConnectToDB()
        {
            DateTime start = DateTime.Now;
            bool connected = false;

            do
            {
                try
                {
                    DB.Connect();
                    
                    if(DB.IsOpen)
                    {
                        connected = true;
                    }
                }
                catch (Exception ex)
                {
                    if ((DateTime.Now - start).Seconds > 10)
                    {
                        base.Logger.LogText("Could not connect do DB.", "SQLDB", "connect");
                        throw ex;
                    }
                }
            }
            while (!connected);
        }

        /// <summary>
        /// Empty database or user names throw ArgumentException. The whole command runs as one
        /// batch that starts with USE of the target database, and a failure is logged and rethrown
        /// to Install.
        /// </summary>
        private void grantAccessToDBForUser(string dbName)
        {
            base.Logger.LogText("Granting access for user.", "SQLDB", "install");
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentException(_dbNameNotSpecifiedErrorText);
            }

            if (string.IsNullOrEmpty(_dbUserName))
            {
                throw new ArgumentException(_userNameNotSpecifiedErrorText);
            }

            string userName = escapeSqlLiteral(_dbUserName);
            string command = "USE [" + escapeSqlIdentifier(dbName) + "] ";            
            // The database user is created with sp_grantdbaccess only when no principal of that
            // name with principal_id below 16382 exists. Otherwise sp_change_users_login relinks
            // the existing user to the login of the same name.
            command += " IF NOT EXISTS (SELECT * FROM sys.database_principals WHERE name = '"+userName+"' AND principal_id < 16382) EXEC dbo.sp_grantdbaccess @loginame = N'" + userName + "', @name_in_db = N'" + userName + "'";
            command += " ELSE EXEC sp_change_users_login 'UPDATE_ONE', '"+userName+"', '"+userName+"'";
            command += " EXEC sp_addrolemember N'db_datawriter', N'" + userName + "'";
            command += " EXEC sp_addrolemember N'db_datareader', N'" + userName + "'";
            // db_executor is created once per database and granted EXECUTE. The user then joins it
            // alongside db_datareader and db_datawriter.
            command += " IF NOT EXISTS (SELECT name FROM sysusers WHERE issqlrole=1 AND name = 'db_executor')";
            command += " CREATE ROLE [db_executor] AUTHORIZATION [dbo]";            
            command += " GRANT EXECUTE TO [db_executor]";            
            command += " EXEC sp_addrolemember N'db_executor', N'" + userName + "'";

            try
            {
                DB.ExecuteNonQuery(command);
            }
            catch (Exception e)
            {
                base.Logger.LogText("Error while granting access to DB for user '" + _dbUserName + "'; Message: " + e.Message, "SQLDB", "install");
                throw;
            }
            base.Logger.LogText("Access granted.", "SQLDB", "install");
        }

        /// <summary>
        /// XmlSerializer creates the instance through the parameterless constructor and fills it
        /// through the public read/write properties. The getter-only connection string properties
        /// and the setter-only NextButtonEnabled are not part of the file. Any failure, including a
        /// missing file, becomes an IOException naming the path.
        /// </summary>
        public new static SQLDBConfigurator LoadFromXML(string path)
        {
            SQLDBConfigurator res;

            try
            {
                XmlSerializer formatter = new XmlSerializer(typeof(SQLDBConfigurator));

                using (TextReader reader = new StreamReader(path))
                {
                    res = formatter.Deserialize(reader) as SQLDBConfigurator;
                }

                return res;
            }
            catch (Exception e)
            {
                throw new IOException("Could not load configuration file: " + path);
            }
        }

        /// <summary>
        /// Opens the file as a mapped exe configuration, so any path works, web.config included.
        /// When HasFile is false it throws IOException. An entry with the given name is updated in
        /// place or added, and its value is the runtime MainDBConnectionString; only changed
        /// sections are saved.
        /// </summary>
        public void WriteConnectionString(string webConfigPath, string connectionstringName)
        {
            base.Logger.LogText("Editing web.config file.", "SQLDB", "web.config");
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();

            fileMap.ExeConfigFilename = webConfigPath;

            Configuration config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(fileMap,ConfigurationUserLevel.None);
            
            if (!config.HasFile)
            {
                throw new IOException("Web.config file " + webConfigPath + " not found.");
            }

            ConnectionStringSettings connectionString = config.ConnectionStrings.ConnectionStrings[connectionstringName];

            if (connectionString == null)
            {
                connectionString = new ConnectionStringSettings();
                connectionString.Name= connectionstringName;
                config.ConnectionStrings.ConnectionStrings.Add(connectionString);
            }

            connectionString.ConnectionString = this.MainDBConnectionString;

            config.Save(ConfigurationSaveMode.Minimal);            
        }

        /// <summary>
        /// Names the entry after the main database, so the call for a database Main writes an entry
        /// called Main.
        /// </summary>
        public void WriteConnectionString(string webConfigPath)
        {
            WriteConnectionString(webConfigPath, _mainDBName);
        }

        public string MainDBConnectionString
        {
            get
            {
                return createConnectionString(_mainDBName);
            }
        }

        public string ThemiSysIndexDBConnectionString
        {
            get
            {
                return createConnectionString(_themiSysIndexDBName);
            }
        }

        public string ThemiSysDataDBConnectionString
        {
            get
            {
                return createConnectionString(_themiSysDataDBName);
            }
        }

        /// <summary>
        /// Uses the runtime login, not the installation admin. For HOST\INST and Main with Windows
        /// authentication this gives Data Source=HOST\INST;Initial Catalog=Main;Integrated
        /// Security=SSPI;. Otherwise User Id and Password are appended as plain text without
        /// quoting.
        /// </summary>
        public string createConnectionString(string dbName)
        {
            string connectionString = "";
            connectionString = "Data Source=" + _serverName + ";";
            connectionString += "Initial Catalog=" + dbName + ";";
            

            if (_useWindowsAuthentication)
            {
                connectionString += "Integrated Security=SSPI;";
            }
            else
            {
                connectionString += "User Id =" + _dbUserName + ";";
                connectionString += "Password =" + _dbUserPassword + ";";
            }

            return connectionString;
        }

        /// <summary>
        /// Moves already-installed databases into the instance data folder. Overwriting is turned
        /// off so existing files there get Ren_ names. The current targets become the new sources
        /// and the data folder becomes the new target; the databases are then detached, copied and
        /// attached again. Any thrown error becomes a failure event with MovingDBsErrorText.
        /// </summary>
        internal void MoveDBsToDataDir()
        {
            try
            {
                base.Logger.LogText("Start moving DBs", "SQLDB", "Uninstallation");
                this._overwriteExistingDBs = false;
                string datapath = GetInstanceDataDir();
                _mainDBMdfPath = _mainDBMdfCopyToPath;
                // For example, D:\App\main.mdf with a data folder of C:\SQL\Data becomes
                // C:\SQL\Data\main.mdf, and D:\App\main.mdf becomes the copy source.
                _mainDBMdfCopyToPath = Path.GetFullPath(datapath + "\\" + Path.GetFileName(_mainDBMdfCopyToPath));

                if (!string.IsNullOrEmpty(_mainDBLdfPath))
                {
                    _mainDBLdfPath = _mainDBLdfCopyToPath;
                    _mainDBLdfCopyToPath = Path.GetFullPath(datapath + "\\" + Path.GetFileName(_mainDBLdfCopyToPath));
                }

                detachDB(_mainDBName);
                base.Logger.LogText("MainDB detached successfully", "SQLDB", "Uninstall");

                if (UseThemiSys)
                {
                    detachDB(_themiSysIndexDBName);
                    base.Logger.LogText("IndexDB detached successfully", "SQLDB", "Uninstall");             
                    detachDB(_themiSysDataDBName);
                    base.Logger.LogText("DataDB detached successfully", "SQLDB", "Uninstall");
                    _themiSysIndexDBMdfPath = _themiSysIndexDBMdfCopyToPath;
                    _themiSysIndexDBMdfCopyToPath = Path.GetFullPath(datapath + "\\" + Path.GetFileName(_themiSysIndexDBMdfCopyToPath));

                    if (!string.IsNullOrEmpty(_themiSysIndexDBLdfPath))
                    {
                        _themiSysIndexDBLdfPath = _themiSysIndexDBLdfCopyToPath;
                        _themiSysIndexDBLdfCopyToPath = Path.GetFullPath(datapath + "\\" + Path.GetFileName(_themiSysIndexDBLdfCopyToPath));
                    }

                    _themiSysDataDBMdfPath = _themiSysDataDBMdfCopyToPath;
                    _themiSysDataDBMdfCopyToPath = Path.GetFullPath(datapath + "\\" + Path.GetFileName(_themiSysDataDBMdfCopyToPath));

                    if (!string.IsNullOrEmpty(_themiSysDataDBLdfPath))
                    {
                        _themiSysDataDBLdfPath = _themiSysDataDBLdfCopyToPath;
                        _themiSysDataDBLdfCopyToPath = Path.GetFullPath(datapath + "\\" + Path.GetFileName(_themiSysDataDBLdfCopyToPath));
                    }
                }

                // The copy runs after all detaches so the server no longer holds the files.
                // attachDB then uses the paths that copyMdfFiles returned, which may carry a Ren_
                // prefix.
                copyMdfFiles();

                attachDB(_mainDBName, _mainDBMdfCopyToPath, _mainDBLdfCopyToPath);
                base.Logger.LogText("MainDB attached successfully", "SQLDB", "Uninstall");
                if (UseThemiSys)
                {
                    attachDB(_themiSysIndexDBName, _themiSysIndexDBMdfCopyToPath, _themiSysIndexDBLdfCopyToPath);
                    base.Logger.LogText("IndexDB attached successfully", "SQLDB", "Uninstall");
                    attachDB(_themiSysDataDBName, _themiSysDataDBMdfCopyToPath, _themiSysDataDBLdfCopyToPath);
                    base.Logger.LogText("DataDB attached successfully", "SQLDB", "Uninstall");
                }
            }
            catch (Exception e)
            {
                OnFailureEvent(MovingDBsErrorText + ": " + e.Message);
            }
        }

        
        /// <summary>
        /// Write-only. Setting the property raises an action event named EnableNextButtonSQLDB or
        /// DisableNextButtonSQLDB, and nothing is stored.
        /// </summary>
        public bool NextButtonEnabled
        { 
            set {
                if (value)
                {
                    OnActionEvent("EnableNextButtonSQLDB");
                }
                else
                {
                    OnActionEvent("DisableNextButtonSQLDB");
                }
            } 
        }
        
    }
}
