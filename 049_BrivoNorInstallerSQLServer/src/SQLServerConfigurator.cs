using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using BrivoNor.Utils.SQLHelper;
using System.IO;
using BrivoNor.Utils.Files;
using BrivoNor.Installer;
using BrivoNor.Utils.Logger;
using System.Windows.Forms;

namespace BrivoNor.Installer.SQLServer
{
	/// <summary>
	/// Konfigurationsklasse für SQL-Server Installation
	/// </summary>
	public class SQLServerConfigurator : AbstractInstallTokenConfiguration
	{
		#region Fields
		private bool _noAccessViaNetwork = false;
        private bool _analysisServicesAutostart = false;
        private bool _reportingServicesAutoStart = false;
        private bool _addUserSQLServerAdminRole = false;

        /// <summary>
        /// Null until a caller supplies the list of found instances, and Install treats null as
        /// "search now".
        /// </summary>
        private List<string> _installedInstanceNames = null;

		private string _instanceName = "SQLExpress";
		private string _installPath = "";
		private string _dataPath = "";
		private string _usernameForInstance = "brivonor";
		private string _companyName = "Example Vendor Ltd";
		private string _sqlServerUser = "";
		private string _sqlServerPassword = "";
		private string _saPWD = "SA_PASSWORD_PLACEHOLDER";
		private bool _mixedMode = true;
		private string _msdePathx86 = "SQL Express\\SQLEXPR_X86.exe";
		private string _msdePathx64 = "SQL Express\\SQLEXPR_X64.EXE";
		private string _setupIniPath = "MSDE\\setup.ini";
		private string _uninstallIniPath = "MSDE\\uninstall.ini";
		private bool _sqlBrowserAutostart = true;
		private bool _sqlServerAutostart = true;
		private bool _sqlAgentAutostart = true;
		/// <summary>
		/// Set back to false by the token after the user chooses to go on with an existing
		/// instance.
		/// </summary>
		private bool _checkForInstalledInstancePriorInstallation = true;
		private string _searchingForInstalledInstancesSplasherText = "";
		private string _verifyingInstanceSplasherText = "";
		private string _tokenName = "SQL Server";
		private string _installProgressText = "Installing SQL Server. Please follow SQL Sever Setup instructions...";
		private string _uninstallProgressText = "Uninstalling SQL Server. Please follow SQL Sever Setup instructions...";
		private string _sQLServerAlreadyExistsText = "";
		private string _instanceAlreadyInstalledText = "";
		private string _anInstanceNamedText = "";
		private string _instanceExistsDescription = "";
		private string _continueButtonText = "";
		private string _installNewInstanceButtonText = "";
		private string _slideHeaderText = "SQL Server";
		private string _instanceNameText = "Instance Name:";
		private string _mixedModeText = "Allow Windows and SQL Server authentication (Mixed Mode):";
		private string _noAccessViaNetworkText = "No access to instance via network:";
		private string _installPathText = "Install path:";
		private string _standardDataPathText = "Standard data path:";
		private string _autoStartServicesText = "Autostart services:";
		private string _leaveEmptyText = "Leave empty for standard paths.";
		private bool _expertMode = true;

		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="SQLServerConfigurator"/> is expert.
		/// </summary>
		/// <value><c>true</c> if expert; otherwise, <c>false</c>.</value>
		public bool ExpertMode
		{
			get { return _expertMode; }
			set { _expertMode = value; }
		}
			   
		/// <summary>
		/// Gets or sets the leave empty text.
		/// </summary>
		/// <value>The leave empty text.</value>
		public string LeaveEmptyText
		{
			get { return _leaveEmptyText; }
			set { _leaveEmptyText = value; }
		}

		/// <summary>
		/// Gets or sets the auto start services text.
		/// </summary>
		/// <value>The auto start services text.</value>
		public string AutoStartServicesText
		{
			get { return _autoStartServicesText; }
			set { _autoStartServicesText = value; }
		}

		/// <summary>
		/// Gets or sets the standard data path text.
		/// </summary>
		/// <value>The standard data path text.</value>
		public string StandardDataPathText
		{
			get { return _standardDataPathText; }
			set { _standardDataPathText = value; }
		}

		/// <summary>
		/// Gets or sets the install path text.
		/// </summary>
		/// <value>The install path text.</value>
		public string InstallPathText
		{
			get { return _installPathText; }
			set { _installPathText = value; }
		}

		/// <summary>
		/// Gets or sets the no access via network text.
		/// </summary>
		/// <value>The no access via network text.</value>
		public string NoAccessViaNetworkText
		{
			get { return _noAccessViaNetworkText; }
			set { _noAccessViaNetworkText = value; }
		}

		/// <summary>
		/// Gets or sets the mixed mode text.
		/// </summary>
		/// <value>The mixed mode text.</value>
		public string MixedModeText
		{
			get { return _mixedModeText; }
			set { _mixedModeText = value; }
		}

		/// <summary>
		/// Gets or sets the name of the instance text.
		/// </summary>
		/// <value>The name of the instance text.</value>
		public string InstanceNameText
		{
			get { return _instanceNameText; }
			set { _instanceNameText = value; }
		}

		/// <summary>
		/// Gets or sets the slide header text.
		/// </summary>
		/// <value>The slide header text.</value>
		public string SlideHeaderText
		{
			get { return _slideHeaderText; }
			set { _slideHeaderText = value; }
		}

		/// <summary>
		/// Gets or sets the installed instance names.
		/// </summary>
		/// <value>The installed instance names.</value>
		public List<string> InstalledInstanceNames
		{
			get { return _installedInstanceNames; }
			set { _installedInstanceNames = value; }
		}

		/// <summary>
		/// Gets or sets the SQL server already exists text.
		/// </summary>
		/// <value>The SQL server already exists text.</value>
		public string SQLServerAlreadyExistsText
		{
			get { return _sQLServerAlreadyExistsText; }
			set { _sQLServerAlreadyExistsText = value; }
		}

		/// <summary>
		/// Gets or sets the instance already installed text.
		/// </summary>
		/// <value>The instance already installed text.</value>
		public string InstanceAlreadyInstalledText
		{
			get { return _instanceAlreadyInstalledText; }
			set { _instanceAlreadyInstalledText = value; }
		}

		/// <summary>
		/// Gets or sets the an instance named text.
		/// </summary>
		/// <value>The an instance named text.</value>
		public string AnInstanceNamedText
		{
			get { return _anInstanceNamedText; }
			set { _anInstanceNamedText = value; }
		}


		/// <summary>
		/// Gets or sets the instance exists description.
		/// </summary>
		/// <value>The instance exists description.</value>
		public string InstanceExistsDescription
		{
			get { return _instanceExistsDescription; }
			set { _instanceExistsDescription = value; }
		}

		/// <summary>
		/// Gets or sets the continue button text.
		/// </summary>
		/// <value>The continue button text.</value>
		public string ContinueButtonText
		{
			get { return _continueButtonText; }
			set { _continueButtonText = value; }
		}
	
		/// <summary>
		/// Gets or sets the install new instance button text.
		/// </summary>
		/// <value>The install new instance button text.</value>
		public string InstallNewInstanceButtonText
		{
			get { return _installNewInstanceButtonText; }
			set { _installNewInstanceButtonText = value; }
		}
	
		/// <summary>
		/// Gets or sets the uninstall progress text.
		/// </summary>
		/// <value>The uninstall progress text.</value>
		public string UninstallProgressText
		{
			get { return _uninstallProgressText; }
			set { _uninstallProgressText = value; }
		}

		/// <summary>
		/// Gets or sets the install progress text.
		/// </summary>
		/// <value>The install progress text.</value>
		public string InstallProgressText
		{
			get { return _installProgressText; }
			set { _installProgressText = value; }
		}

		/// <summary>
		/// Gets or sets the name of the token.
		/// </summary>
		/// <value>The name of the token.</value>
		public string TokenName
		{
			get { return _tokenName; }
			set { _tokenName = value; }
		}

		/// <summary>
		/// Gets or sets the verifying instance splasher text.
		/// </summary>
		/// <value>The verifying instance splasher text.</value>
		public string VerifyingInstanceSplasherText
		{
			get { return _verifyingInstanceSplasherText; }
			set { _verifyingInstanceSplasherText = value; }
		}

		/// <summary>
		/// Gets or sets the searching for installed instances splasher text.
		/// </summary>
		/// <value>The searching for installed instances splasher text.</value>
		public string SearchingForInstalledInstancesSplasherText
		{
			get { return _searchingForInstalledInstancesSplasherText; }
			set { _searchingForInstalledInstancesSplasherText = value; }
		}
		/// <summary>
		/// Gets / sets the MSDE installation path, while x86
		/// </summary>
		/// <value>The MSDE path x86.</value>
		public string MsdePathx86
		{
			get { return _msdePathx86; }
			set { _msdePathx86 = value; OnPropertyChanged("MsdePathx86"); }
		}

		/// <summary>
		/// Gets / sets the MSDE installation path, while x64
		/// </summary>
		/// <value>The MSDE path x64.</value>
		public string MsdePathx64
		{
			get { return _msdePathx64; }
			set { _msdePathx64 = value; OnPropertyChanged("MsdePathx64"); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether it is wanted that the user of the SQL-Server is added to administrator role.
		/// </summary>
		/// <value><c>true</c> if [add user SQL server admin role]; otherwise, <c>false</c>.</value>
		public bool AddUserSQLServerAdminRole
		{
			get { return _addUserSQLServerAdminRole; }
			set { _addUserSQLServerAdminRole = value; }
		}

		/// <summary>
		/// Gets/ sets the Setup-Inifile Path
		/// </summary>
		/// <value>The setup ini path.</value>
		public string SetupIniPath
		{
			get { return _setupIniPath; }
			set { _setupIniPath = value; }
		}

		/// <summary>
		/// Gets or sets the uninstall ini path.
		/// </summary>
		/// <value>The uninstall ini path.</value>
		public string UninstallIniPath
		{
			get { return _uninstallIniPath; }
			set { _uninstallIniPath = value; }
		}

		/// <summary>
		/// Gets/sets the Installationpath
		/// </summary>
		/// <value>The install path.</value>
		public string InstallPath
		{
			get { return _installPath; }
			set 
			{ 
				// A non-empty path gets a trailing backslash, for example "C:\SQL" becomes
				// "C:\SQL\". Null and empty values are stored as given.
				if (!string.IsNullOrEmpty(value))
				{
					if (!value.EndsWith("\\")) value += "\\";
				}
				_installPath = value; 
				OnPropertyChanged("InstallPath"); 
			}
		}

		/// <summary>
		/// Gets/sets the SQL-Server Instance name
		/// </summary>
		/// <value>The name of the instance.</value>
        public string InstanceName
        {
            get { return _instanceName; }
            set 
            {
				// A name that fails the check is dropped without notice, and the previous name
				// stays.
				if (BrivoNor.Utils.SQLHelper.SQLHelper.CheckSQLInstanceName(value))
				{
					_instanceName = value;
                    OnPropertyChanged("InstanceName");
                }
            }
        }
			   
		/// <summary>
		/// Gets/sets the Datapath
		/// </summary>
		/// <value>The data path.</value>
		public string DataPath
		{
			get { return _dataPath; }
			set 
			{
				if (!string.IsNullOrEmpty(value))
				{
					// Same rule as InstallPath: "D:\Data" becomes "D:\Data\".
					if (!value.EndsWith("\\")) value += "\\";
				}
				_dataPath = value; 
				OnPropertyChanged("DataPath"); 
			}
		}

		/// <summary>
		/// User of the new Instance
		/// </summary>
		/// <value>The username for instance.</value>
		public string UsernameForInstance
		{
			get { return _usernameForInstance; }
			set { _usernameForInstance = value; OnPropertyChanged("UsernameForInstance"); }
		}
		
		/// <summary>
		/// Company Name
		/// </summary>
		/// <value>The name of the company.</value>
		public string CompanyName
		{
			get { return _companyName; }
			set { _companyName = value; OnPropertyChanged("CompanyName"); }
		}

		/// <summary>
		/// SA Password for SQL-Server
		/// </summary>
		/// <value>The sa password.</value>
		public string SaPassword
		{
			get { return _saPWD; }
			set 
            {
				// A new sa password is accepted only while mixed mode is on and the password
				// passes the strength check. Otherwise the old value stays, so MixedMode has to be
				// set before SaPassword.
				if (_mixedMode)
				{
				    if (BrivoNor.Utils.SQLHelper.SQLHelper.CheckSQLStrongPassword(value) == true)
				    {
				        _saPWD = value;
				        OnPropertyChanged("SaPassword");
				    }
                }
            }
		}
		
		/// <summary>
		/// Summary for SqlServerUser
		/// </summary>
		/// <value>The SQL server user.</value>
        public string SqlServerUser
        {
			get { return _sqlServerUser; }
			set { _sqlServerUser = value; OnPropertyChanged("SqlServerUser"); }
		}

		/// <summary>
		/// Summary for SqlServerPassword
		/// </summary>
		/// <value>The SQL server password.</value>
		[XmlIgnore()]
		public string SqlServerPassword
		{
			get { return _sqlServerPassword; }
			set { _sqlServerPassword = value; OnPropertyChanged("SqlServerPassword"); }
		}

		/// <summary>
		/// Legt fest, ob Mixed Mode verwendet werden soll.
		/// </summary>
		/// <value><c>true</c> if [mixed mode]; otherwise, <c>false</c>.</value>
		public bool MixedMode
		{
			get { return _mixedMode; }
			set { _mixedMode = value; OnPropertyChanged("MixedMode"); }
		}

		/// <summary>
		/// Abhorchen durch andere Rechner.
		/// </summary>
		/// <value><c>true</c> if [no access via network]; otherwise, <c>false</c>.</value>
		public bool NoAccessViaNetwork
		{
			get { return _noAccessViaNetwork; }
			set { _noAccessViaNetwork = value; OnPropertyChanged("NoAccessViaNetwork"); }
		}

		/// <summary>
		/// Diverse Flags, die für die Erstellung der Dienste (autostart) verwendet werden.
		/// </summary>
		/// <value><c>true</c> if [SQL server autostart]; otherwise, <c>false</c>.</value>
		public bool SqlServerAutostart
		{
			get { return _sqlServerAutostart; }
			set { _sqlServerAutostart = value; OnPropertyChanged("SqlServerAutostart"); }
		}

		/// <summary>
		/// Diverse Flags, die für die Erstellung der Dienste (autostart) verwendet werden.
		/// </summary>
		/// <value><c>true</c> if [SQL agent autostart]; otherwise, <c>false</c>.</value>
		public bool SqlAgentAutostart
		{
			get { return _sqlAgentAutostart; }
			set 
			{ 
				_sqlAgentAutostart = value;
				// Agent autostart forces server autostart on. Switching the agent off leaves the
				// server setting unchanged.
				if (_sqlAgentAutostart) SqlServerAutostart = true;
				OnPropertyChanged("SqlAgentAutostart"); 
			}
		}

		/// <summary>
		/// Diverse Flags, die für die Erstellung der Dienste (autostart) verwendet werden.
		/// </summary>
		/// <value><c>true</c> if [SQL browser autostart]; otherwise, <c>false</c>.</value>
		public bool SqlBrowserAutostart
		{
			get { return _sqlBrowserAutostart; }
			set { _sqlBrowserAutostart = value; OnPropertyChanged("SqlBrowserAutostart"); }
		}

		/// <summary>
		/// Diverse Flags, die für die Erstellung der Dienste (autostart) verwendet werden.
		/// </summary>
		/// <value><c>true</c> if [analysis services autostart]; otherwise, <c>false</c>.</value>
		public bool AnalysisServicesAutostart
		{
			get { return _analysisServicesAutostart; }
			set { _analysisServicesAutostart = value; OnPropertyChanged("AnalysisServicesAutostart"); }
		}

		/// <summary>
		/// Diverse Flags, die für die Erstellung der Dienste (autostart) verwendet werden.
		/// </summary>
		/// <value><c>true</c> if [reporting services auto start]; otherwise, <c>false</c>.</value>
		public bool ReportingServicesAutoStart
		{
			get { return _reportingServicesAutoStart; }
			set { _reportingServicesAutoStart = value; OnPropertyChanged("ReportingServicesAutoStart"); }
		}
		/// <summary>
		/// Gets or sets a value indicating whether [check for installed instance prior installation].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [check for installed instance prior installation]; otherwise, <c>false</c>.
		/// </value>
		public bool CheckForInstalledInstancePriorInstallation
		{
			get { return _checkForInstalledInstancePriorInstallation; }
			set { _checkForInstalledInstancePriorInstallation = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="SQLServerConfigurator"/> class.
		/// </summary>
		/// <param name="iLogger">The i logger.</param>
		public SQLServerConfigurator(ILogger iLogger)
			: base(iLogger)
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="SQLServerConfigurator"/> class.
		/// </summary>
		public SQLServerConfigurator()
			: base()
		{

		}

		#endregion
		#region Methods
		/// <summary>
		/// Prüft, ob der Prozess als 64-Bit Prozess läuft.
		/// </summary>
		/// <returns><c>true</c> bei 64 Bit; sonst <c>false</c>.</returns>
		private bool is64BitSystem()
		{
			// IntPtr.Size is 8 in a 64-bit process, giving 64 bits, and 4 in a 32-bit process,
			// giving 32.
			int bits = IntPtr.Size * 8;
			return bits == 64;
		}

		/// <summary>
		/// Löst die Installation des SQL-Server aus.
		/// </summary>
		/// <exception cref="ArgumentException">Sent, if named instance is null</exception>
        public override void Install()
        {
            base.Install();
            Logger.LogText("Starting SQL Server installation.", "SQL Server", "start");
            string strError;
            // An empty name is rejected before any search, splash or process is started.
            if (string.IsNullOrEmpty(_instanceName))
            {
                strError = "Instance has no name.";
                Logger.LogText(strError, "SQLServer", "Error");
                throw new ArgumentException(strError);
            }

            #region check whether sql instances already exists

            bool sQLInstalled = false;
            bool showSplash = false;
            string splashText = "";
            // A null list means no enumeration was supplied, so the server is queried live behind
            // a splash. An empty list means nothing is installed, and no query is made.
            if (InstalledInstanceNames == null)
            {
                splashText = "Searching for installed instances...";
                if (!string.IsNullOrEmpty(_searchingForInstalledInstancesSplasherText)) splashText = _searchingForInstalledInstancesSplasherText;
                // The splash is shown only for the live search, and showSplash records that it
                // must be closed later.
                Common.GUI.Splasher.ShowSplash("Please wait!", splashText);
                showSplash = true;
                sQLInstalled = BrivoNor.Utils.SQLHelper.SQLHelper.InstanceAlreadyExists(_instanceName);
            }
            else
            {
                foreach (string instName in InstalledInstanceNames)
                {
                    // The match ignores case and accepts the bare name or MACHINE\name. For
                    // example, instance "SQLExpress" on machine "PC1" matches "sqlexpress" or
                    // "pc1\SQLEXPRESS".
                    if (instName.ToUpper() == _instanceName.ToUpper() ||
                        instName.ToUpper() == (Environment.MachineName + "\\" + _instanceName).ToUpper())
                    {
                        sQLInstalled = true;
                        break;
                    }
                }
            }
            // An existing instance blocks the install only while the check flag is set. The token
            // clears the flag after the user confirms in SQLInstanceExistsForm.
            if (sQLInstalled && _checkForInstalledInstancePriorInstallation)
            {
                Logger.LogText(_instanceAlreadyInstalledText, "SQLServer", "Error");
                OnFailureEvent(_instanceAlreadyInstalledText);
                // The splash is closed before throwing because the caller opens a modal dialog
                // next.
                if (showSplash) Common.GUI.Splasher.CloseSplash();
                // SQLServerInstallToken matches this message text exactly, so both must change
                // together.
                throw new Exception("SQLInstanceExists");
            }
            #endregion

            if (showSplash) Common.GUI.Splasher.CloseSplash();
            #region create and configure process
            string commandLine = getSetupCommandLineString();
            #region configure process
            Logger.LogText("Counfiguring process.", "SQL Server", "OK");
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
            FileInfo setupFile;

            // Bitness comes from the current process, so a 32-bit process on 64-bit Windows picks
            // the x86 package.
            if (is64BitSystem())
            {
                setupFile = new FileInfo(Files.ReplaceEnvironmentVariables(_msdePathx64));
                if (!setupFile.Exists)
                {
                    // If the configured path does not exist as given, it is tried again relative
                    // to the application folder, for example "<startup>\SQL
                    // Express\SQLEXPR_X64.EXE".
                    setupFile = new FileInfo(Application.StartupPath + "\\" + Files.ReplaceEnvironmentVariables(_msdePathx64));
                }
            }
            else //32Bit
            {
                setupFile = new FileInfo(Files.ReplaceEnvironmentVariables(_msdePathx86));
                if (!setupFile.Exists)
                {
                    setupFile = new FileInfo(Application.StartupPath + "\\" + Files.ReplaceEnvironmentVariables(_msdePathx86));
                }
            }
            
            if (!setupFile.Exists)
            {
				Logger.LogText("Error: Could not find SQL Server setup.exe", "SQLServer", "Error");
                throw new FileNotFoundException("Could not find SQL Server setup.exe at " + setupFile.FullName);
            }
            else
            {
                psi.FileName = setupFile.FullName;
            }

            FileInfo iniFile = new FileInfo(this._setupIniPath);

            // The command line already begins with a space. The /qn switch is appended only
            // outside expert mode, and it asks setup to run without its user interface.
            psi.Arguments = " " + commandLine;
			if (!ExpertMode) 
				psi.Arguments += " /qn";
            // Redirecting the output streams requires UseShellExecute to be false. Otherwise Start
            // throws InvalidOperationException, which is the case reported below.
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            psi.RedirectStandardOutput = true;
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo = psi;
            #endregion
            #endregion
            #region try start process
            try
            {
                Logger.LogText("Configuration complete! You may" +
                    " be prompted for passwords while installation.", "SQL Server", "start");
                Logger.LogText("Starting SQL Express installation. Please wait...", "SQL Server", "start");
                // Start is not called here, because the process is passed to the action-event
                // handlers. The streams below are only available once it has been started;
                // otherwise an InvalidOperationException lands in the handler below.
                OnActionEvent(p);
                using (StreamReader sr = p.StandardError)
                {
                    using (StreamReader sr2 = p.StandardOutput)
                    {
                        // Both streams are read while setup runs (the error stream in the
                        // background), so that setup never blocks on a full pipe. All error lines
                        // are then logged, followed by all output lines, not in their original
                        // interleaving.
                        System.Threading.Tasks.Task<string> errorText = sr.ReadToEndAsync();
                        StringReader output = new StringReader(sr2.ReadToEnd());
                        StringReader errors = new StringReader(errorText.Result);
                        p.WaitForExit();
                        Logger.LogText("SQL Express setup process ended.", "SQL Server", "end");
                        while (errors.Peek() >= 0)
                        {
                            Logger.LogText("Error: " + errors.ReadLine(), "SQL Server", "Error");
                        }
                        while (output.Peek() >= 0)
                        {
                            Logger.LogText("Output: " + output.ReadLine(), "SQL Server", "out");
                        }

                        // The setup summary file, where setup wrote one, is logged in full only
                        // when its text contains "Error".
                        FileInfo summaryFile = new FileInfo(
                            Directories.GetDirectoryPath(
                                @"%ProgramFiles%\Microsoft SQL Server\90\Setup Bootstrap\LOG\") +
                                "Summary.txt");
                        if (summaryFile.Exists)
                        using (TextReader tr = new StreamReader(summaryFile.FullName))
                        {
							string sumText = tr.ReadToEnd();
							if (sumText.Contains("Error"))
								Logger.LogText("SQL Server setup summary: " + Environment.NewLine +
									sumText, "SQL Server", "Error");
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                Logger.LogText("Process has already been disposed!", "SQL Server", "Error");
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                if (ex.NativeErrorCode == WIN32_ERROR_FILE_NOT_FOUND)
                {
                    Logger.LogText("Error: File " + p.StartInfo.FileName + " not found!", "SQL Server", "Error");
                }
                else if (ex.NativeErrorCode == WIN32_ERROR_ACCESS_DENIED)
                {
                    Logger.LogText("Error: File " + p.StartInfo.FileName + " access denied!", "SQL Server", "Error");
                }
            }
            catch (InvalidOperationException ex2)
            {
                string errorText = "Error: ";
                if (string.IsNullOrEmpty(p.StartInfo.FileName))
                {
                    errorText += "Application name not specified!";
                }
                else
                {
                    if (p.StartInfo.UseShellExecute && (p.StartInfo.RedirectStandardInput || p.StartInfo.RedirectStandardError || p.StartInfo.RedirectStandardOutput))
                    {
                        errorText += "Cannot use ShellExcecute when In/Out redirected";
                    }
                    else
                    {
                        errorText += "Unknown InvalidOperationException! Exception message: " + ex2.Message;
                    }
                }
                Logger.LogText(errorText, "SQL Server", "Error");
            }
            finally
            {
                p.Dispose();
                // The browser service is restarted after every outcome, including the failures
                // caught above.
                restartSQLServerBrowser();
            }
            #endregion
            Logger.LogText("Searching for installed instance.", "SQL Server", "check");
            splashText = "Verifying instance...";
            if (!string.IsNullOrEmpty(_verifyingInstanceSplasherText)) splashText = _verifyingInstanceSplasherText;
			if (ExpertMode)
				Common.GUI.Splasher.ShowSplash("Please wait!", splashText);
            #region Check if an Instance was installed
            // The result is judged by asking the server for the instance, not by the exit of
            // setup.
            if (!BrivoNor.Utils.SQLHelper.SQLHelper.InstanceAlreadyExists(_instanceName))
            {
                Common.GUI.Splasher.CloseSplash();
                throw new Exception("The named instance was not created. " +
                	"Please refer to help for manual installation instructions.");
            }
            Logger.LogText("Successfully installed SQL Server instance.", "SQL Server", "end");
			if (ExpertMode) Common.GUI.Splasher.CloseSplash();
            #endregion
        }
		
		/// <summary>
		/// Stops SQLBrowser if it is not already stopped, then starts it. Each transition is polled
		/// with Refresh until the status is reached, and the method then waits one more second.
		/// </summary>
		private void restartSQLServerBrowser()
		{
			System.ServiceProcess.ServiceController con = new System.ServiceProcess.ServiceController();
			con.ServiceName = "SQLBrowser";
			if (con.Status != System.ServiceProcess.ServiceControllerStatus.Stopped)
			{
				con.Stop();
				while (con.Status != System.ServiceProcess.ServiceControllerStatus.Stopped)
				{
					con.Refresh();
				}
			}
			if (con.Status != System.ServiceProcess.ServiceControllerStatus.Running)
			{
				con.Start();
				while (con.Status != System.ServiceProcess.ServiceControllerStatus.Running)
				{
					con.Refresh();
				}
			}
			System.Threading.Thread.Sleep(1000);
		}

		/// <summary>
		/// Setzt einen Wert für die Kommandozeile in Anführungszeichen.
		/// </summary>
		/// <param name="value">Wert</param>
		/// <returns>Wert in Anführungszeichen</returns>
		private static string quoteValue(string value)
		{
			// Null becomes an empty quoted value, and inner quotes are doubled. For example, ab"c
			// becomes "ab""c".
			if (value == null) return "\"\"";
			return "\"" + value.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>
		/// liefert einen Text, der dem komandozeilenstyle von setup.exe entspricht
		/// </summary>
		/// <returns>CommandLineString</returns>
		private string getSetupCommandLineString()
		{
            #region configure parameters
			int disableNetworkProtocols = 0;
			if (_noAccessViaNetwork)
			{
				disableNetworkProtocols = 1;
			}
			// The path setters append a trailing backslash, so a lone "\" stands for no path. It
			// is cleared so that setup uses its standard directory, which is what the slide's
			// "leave empty" text offers.
			if (!string.IsNullOrEmpty(_installPath) && _installPath == "\\")
			{
				_installPath = "";
			}
			if (!string.IsNullOrEmpty(_dataPath) && _dataPath == "\\")
			{
				_dataPath = "";
			}
			StringBuilder commandLine = new StringBuilder();
			commandLine.Append(" " + "MultiInstanceEnabled=1");
			// The instance name is written unquoted. The InstanceName setter only accepts names
			// that pass CheckSQLInstanceName.
			commandLine.Append(" " + "INSTANCENAME=" + _instanceName);
			commandLine.Append(" " + "USERNAME=" + quoteValue(_usernameForInstance));
			commandLine.Append(" " + "COMPANYNAME=" + quoteValue(_companyName));
			commandLine.Append(" " + "INSTALLSQLDIR=" + quoteValue(_installPath));
			commandLine.Append(" " + "INSTALLSQLDATADIR=" + quoteValue(_dataPath));
			commandLine.Append(" " + "ADDLOCAL=ALL");
			// SAPWD and SECURITYMODE=SQL are sent only in mixed mode. Otherwise setup is left at
			// Windows authentication.
			if (_mixedMode) commandLine.Append(" " + "SAPWD=" + quoteValue(_saPWD));
			// The service account and its password are omitted when empty, so setup's own default
			// applies.
			if (!string.IsNullOrEmpty(_sqlServerUser)) commandLine.Append(" " + "SQLACCOUNT=" + quoteValue(_sqlServerUser));
			if (!string.IsNullOrEmpty(_sqlServerPassword)) commandLine.Append(" " + "SQLPASSWORD=" + quoteValue(_sqlServerPassword));
			if (_mixedMode) commandLine.Append(" " + "SECURITYMODE=SQL");
			// Each boolean is written as 1 or 0. For example, with defaults the browser, server
			// and agent get 1, and analysis and reporting get 0.
			commandLine.Append(" " + "SQLBROWSERAUTOSTART=" + (_sqlBrowserAutostart ? 1 : 0).ToString());
            commandLine.Append(" " + "SQLAUTOSTART=" + (_sqlServerAutostart ? 1 : 0).ToString());
            commandLine.Append(" " + "AGTAUTOSTART=" + (_sqlAgentAutostart ? 1 : 0).ToString());
            commandLine.Append(" " + "ASAUTOSTART=" + (_analysisServicesAutostart ? 1 : 0).ToString());
            commandLine.Append(" " + "RSAUTOSTART=" + (_reportingServicesAutoStart ? 1 : 0).ToString());
            commandLine.Append(" " + "ADDUSERASADMIN=" + (_addUserSQLServerAdminRole ? 1 : 0).ToString());
			commandLine.Append(" " + "DISABLENETWORKPROTOCOLS=" + disableNetworkProtocols.ToString());
			return commandLine.ToString();
            #endregion
		}

		/// <summary>
		/// load configuration from an xml file
		/// </summary>
		/// <param name="path">filepath</param>
		/// <returns>configuration</returns>
        public static SQLServerConfigurator LoadFromXML(string path)
        {
            SQLServerConfigurator configuration;
            try
            {
                // Any failure, including a missing file or bad XML, becomes an IOException that
                // names the path. The original exception is not attached.
                XmlSerializer ser = new XmlSerializer(typeof(SQLServerConfigurator));
                using (StreamReader reader = new StreamReader(path))
                {
                    configuration = ser.Deserialize(reader) as SQLServerConfigurator;
                }
            }
            catch (Exception)
            {
                throw new IOException("Could not load configuration file: " + path);
                
            }
            catch
            {
                throw new IOException("Could not load configuration file: " + path);
            }
            return configuration;
        }

		/// <summary>
		/// Liefert die Parameter, um eine Deinstallation von SQL-Server zu machen.
		/// </summary>
		/// <returns></returns>
		private string getUninstallParameters()
		{
			#region configure parameters
			StringBuilder commandLine = new StringBuilder();

			// All components are removed only when this is the only instance on the machine.
			// Otherwise only the engine of the named instance is removed, so the shared parts used
			// by other instances stay.
			if (BrivoNor.Utils.SQLHelper.SQLHelper.IsSingleInstanceOnLocalhost())
			{
				commandLine.Append(" " + "REMOVE=ALL");
			}
			else
			{
				commandLine.Append(" " + "REMOVE=SQL_Engine");
				commandLine.Append(" " + "INSTANCENAME=" + _instanceName);
			}

			if (!string.IsNullOrEmpty(_sqlServerUser)) commandLine.Append(" " + "SQLACCOUNT=" + quoteValue(_sqlServerUser));

			return commandLine.ToString();
			#endregion
		}
		#endregion
    }
}
