using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using BrivoNor.Installer;
using BrivoNor.Utils.Files;
using BrivoNor.Utils.Logger;
using BrivoNor.Util.SystemCheck;

namespace BrivoNor.Installer.SystemCheck
{
    /// <summary>
    /// SystemCheckConfigurator - Class for system requirement checks
    /// </summary>
    public class SystemCheckConfigurator : AbstractInstallTokenConfiguration
    {

        // Local attributes to run requirement checks
        #region Attributes

        private CurrentStateInfo _currentCheckStateInfo;
        /// <summary>
        /// Each flag defaults to true. A disabled OS, processor or RAM check is skipped: its
        /// Matches... property returns true without querying the system.
        /// </summary>
        private bool _checkIIS = true;
        private bool _checkOS = true;
        private bool _checkRAM = true;
        private bool _checkCPUSpeed = true;
        /// <summary>
        /// Filled by checkOS and read by checkIIS, so checkOS has to run first for the home-edition
        /// case to become Impossible.
        /// </summary>
        private string _osName = "";

        #endregion

        // Descriptions for check fail and match
        #region Strings

        private string _iisNotInstalledDescription = "";
        private string _processorAndOrRamDescription = "";
        private string _iisOrOSErrorDescription = "";
        private string _processorOrRAMErrorDescription = "";
        private string _slideHeaderText = "";
        private string _operatingSystemText = "";
        private string _processorSpeedText = "";
        private string _rAMText = "";
        private string _systemRequirementsText = "";
        private string _estimatedTimeText = "";
        private string _checkingLocalSystemText = "";
        private string _readyToInstallText = "";
        private string _tokenName = "System Check";

        #endregion

        // Local Attributes for min requirements
        #region MinReq

        private string _commaseperatedEditionsNotAlloed = "Home";
        private int _majorVersion = 5;
        private int _minorVersion = 1;
        /// <summary>
        /// 262144 KB is 256 MB. It is compared with total RAM in bytes divided by 1024.
        /// </summary>
        private ulong _minRAMInKB = 262144;
        private ulong _minCPUSpeedInMHz = 1000;
        private string _systemRequirementsPath = "";

        #endregion

        /// <summary>
        /// Creates a new Installation Requirement Configurator with a text logger for 
        /// Installation Requirements
        /// </summary>
        public SystemCheckConfigurator() : this(new TextLogger()) { }

        /// <summary>
        /// Creates a new Installation Requirement Configurator with the specified Logger for 
        /// Installation Requirements
        /// </summary>
        /// <param name="iLogger">A ILogger Interface for the Installation Requirements to write log messages.</param>
        public SystemCheckConfigurator(ILogger iLogger) : base(iLogger) 
        {
            // XmlSerializer also builds instances through the public parameterless constructor, so
            // loaded configurators get a TextLogger and a fresh CurrentStateInfo here.
            _currentCheckStateInfo = new CurrentStateInfo();
        }

        /// <summary>
        /// inits a SystemcheckConfigurator from XML file
        /// </summary>
        /// <param name="p">Path of the XML configuration file</param>
        /// <returns>The deserialized configurator</returns>
        public static SystemCheckConfigurator LoadFromXML(string p)
        {
            SystemCheckConfigurator configurator;

            try
            {
                // Elements missing from the file keep the field defaults declared above.
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(SystemCheckConfigurator));

                using (StreamReader reader = new StreamReader(p))
                {
                    configurator = xmlSerializer.Deserialize(reader) as SystemCheckConfigurator;
                }
            }
            catch
            {
                // Any failure while loading, such as a missing file, an unreadable stream or
                // malformed XML, surfaces as this IOException naming the path.
                throw new System.IO.IOException("Could not load configuration file: " + p);
            }

            return configurator;
        }



        #region Properties

        /// <summary>
        /// Token name for requirement
        /// </summary>
        public string TokenName
        {
            get { return _tokenName; }
            set { _tokenName = value; }
        }

        /// <summary>
        /// Ready to install text for requirement
        /// </summary>
        public string ReadyToInstallText
        {
            get { return _readyToInstallText; }
            set { _readyToInstallText = value; }
        }

        /// <summary>
        /// Checking local system text for requirement
        /// </summary>
        public string CheckingLocalSystemText
        {
            get { return _checkingLocalSystemText; }
            set { _checkingLocalSystemText = value; }
        }

        /// <summary>
        /// Estimated Time Text for requirement
        /// </summary>
        public string EstimatedTimeTextForLabel
        {
            get 
            {
                // Get-only, so XmlSerializer neither reads nor writes it. With EstimatedTimeText
                // "Estimated time" and 5 minutes left this gives "Estimated time: 5 min".
                return EstimatedTimeText + ": " + EstimatedMinutesLeft + " min"; 
            }
           
        }

        /// <summary>
        /// Estimated Time Text for requirement
        /// </summary>
        public string EstimatedTimeText
        {
            get { return _estimatedTimeText; }
            set { _estimatedTimeText = value; }
        }

        /// <summary>
        /// SystemRequirements text
        /// </summary>
        public string SystemRequirementsText
        {
            get { return _systemRequirementsText; }
            set { _systemRequirementsText = value; }
        }

        /// <summary>
        /// RAM text
        /// </summary>
        public string RAMText
        {
            get { return _rAMText; }
            set { _rAMText = value; }
        }

        /// <summary>
        /// Processor Speed Text
        /// </summary>
        public string ProcessorSpeedText
        {
            get { return _processorSpeedText; }
            set { _processorSpeedText = value; }
        }

        /// <summary>
        /// Operating System text
        /// </summary>
        public string OperatingSystemText
        {
            get { return _operatingSystemText; }
            set { _operatingSystemText = value; }
        }
        /// <summary>
        /// Slide header text
        /// </summary>
        public string SlideHeaderText
        {
            get { return _slideHeaderText; }
            set { _slideHeaderText = value; }
        }


        /// <summary>
        /// CurrentCheckStateInfo for requirement
        /// </summary>
        [XmlIgnore]
        public CurrentStateInfo CurrentCheckStateInfo
        {
            // Runtime results only. XmlIgnore keeps them out of the configuration file in both
            // directions.
            get { return _currentCheckStateInfo; }
            set { _currentCheckStateInfo = value; }
        }


        #endregion

        #region Error Descriptions

        /// <summary>
        /// Error Description IIS or OS
        /// </summary>
        public string IisOrOSErrorDescription
        {
            get { return _iisOrOSErrorDescription; }
            set { _iisOrOSErrorDescription = value; }
        }

        /// <summary>
        /// Error Description CPU Speed or RAM
        /// </summary>
        public string ProcessorOrRAMErrorDescription
        {
            get { return _processorOrRAMErrorDescription; }
            set { _processorOrRAMErrorDescription = value; }
        }

        /// <summary>
        /// Error Description processor And/Or RAM
        /// </summary>
        public string ProcessorAndOrRamDescription
        {
            get { return _processorAndOrRamDescription; }
            set { _processorAndOrRamDescription = value; }
        }

        /// <summary>
        /// Error Description IIS not installed
        /// </summary>
        public string IisNotInstalledDescription
        {
            get { return _iisNotInstalledDescription; }
            set { _iisNotInstalledDescription = value; }
        }


        /// <summary>
        /// Errorpath where the Error descriptions are defined
        /// </summary>
        public string SystemRequirementsPath

        {
            get
            {
                // A relative path is resolved against the setup executable's folder and stored
                // back into the field, so later reads return the absolute path. "Docs\req.xml" and
                // "\Docs\req.xml" both become StartupPath + "\Docs\req.xml"; the trims prevent a
                // doubled or missing separator.
                if (Directories.IsRelativePath(_systemRequirementsPath))
                {
                    _systemRequirementsPath = Application.StartupPath.TrimEnd('\\') + "\\" + _systemRequirementsPath.TrimStart('\\');
                }
                return _systemRequirementsPath;
            }

            set { _systemRequirementsPath = value; }
        }
        #endregion

        #region Min Req






        /// <summary>
        /// Min RAM in kb
        /// </summary>
        public ulong MinRAMInKB
        {
            get { return _minRAMInKB; }
            set { _minRAMInKB = value; }
        }


        /// <summary>
        /// Min CPU-Speed in mhz
        /// </summary>
        public ulong MinCPUSpeedInMHz
        {
            get { return _minCPUSpeedInMHz; }
            set { _minCPUSpeedInMHz = value; }
        }

        /// <summary>
        /// MinVersion
        /// </summary>
        public int MajorVersion
        {
            get { return _majorVersion; }
            set { _majorVersion = value; }
        }


        /// <summary>
        /// MinorVersion
        /// </summary>
        public int MinorVersion
        {
            get { return _minorVersion; }
            set { _minorVersion = value; }
        }

        /// <summary>
        /// Commaseperated Edition that are no allowed
        /// </summary>
        public string CommaseperatedEditionsNotAlloed
        {
            get { return _commaseperatedEditionsNotAlloed; }
            set { _commaseperatedEditionsNotAlloed = value; }
        }
        #endregion

        #region ToBeCheckedProperty



        /// <summary>
        /// Bool that defines if the Systems Processor should be checked against min requirements
        /// </summary>
        public bool CheckCPUSpeed
        {
            get { return _checkCPUSpeed; }
            set { _checkCPUSpeed = value; }
        }

        /// <summary>
        /// Bool that defines if the Systems RAM should be checked against min requirements
        /// </summary>
        public bool CheckRAM
        {
            get { return _checkRAM; }
            set { _checkRAM = value; }
        }

        /// <summary>
        /// Bool that defines if the Systems OS should be checked against min requirements
        /// </summary>
        public bool CheckOS
        {
            get { return _checkOS; }
            set { _checkOS = value; }
        }

        /// <summary>
        /// Bool that defines if the Systems IIS should be checked against min requirements
        /// </summary>
        public bool CheckIIS
        {
            get { return _checkIIS; }
            set { _checkIIS = value; }
        }


        #endregion

        #region Requirement Calculation


        bool MatchesMinRAMRequirement
        {
            get
            {
                // Integer division truncates to whole KB. 268,435,456 bytes / 1024 = 262,144 KB,
                // which equals the default minimum and passes; one KB less fails.
                return !CheckRAM || BrivoNor.Util.SystemCheck.SystemCheck.GetTotalRAMByte() / 1024 >= MinRAMInKB;
            }
        }

        bool MatchesMinCPUSpeedRequirement
        {
            get
            {
                return !CheckCPUSpeed || BrivoNor.Util.SystemCheck.SystemCheck.GetProcessorSpeed() >= MinCPUSpeedInMHz;
            }
        }

        bool MatchesOSRequirement
        {
            get
            {

                // The excluded editions are passed on as the raw comma-separated string.
                return !CheckOS || BrivoNor.Util.SystemCheck.SystemCheck.CheckOSVersionHigherThanForWinNT(MajorVersion, MinorVersion, CommaseperatedEditionsNotAlloed);
            }
        }



        bool MatchesIISRequirement
        {

            get
            {
                // All three conditions must hold before components are examined. && stops at the
                // first false one, so with CheckIIS off nothing is queried. Either the complete
                // IIS 5 set or the complete IIS 7 set is enough.
                if (CheckIIS && BrivoNor.Util.SystemCheck.SystemCheck.CheckForLocalIIS() && BrivoNor.Util.SystemCheck.SystemCheck.IsIISInstalled())
                {
                    //IIS 5 or IIS 7 components are installed
                    if (BrivoNor.Util.SystemCheck.SystemCheck.CheckIfAllIIS5ComponentsAreInstalled() || BrivoNor.Util.SystemCheck.SystemCheck.CheckIfAllIIS7ComponentsAreInstalled())
                    {
                        return true;
                    }
                }
                return false;
            }

        }

        #endregion


        #region Event
        public event InstallRequirementsChengedEventHandler InstallRequirementsChanged;

        /// <summary>
        /// Raises the InstallRequirementsChanged event
        /// </summary>
        /// <param name="match"></param>
        /// <param name="description"></param>
        /// <param name="requirement"></param>
        /// <param name="showAdditionalInfo"></param>
        private void OnRequirementsOptionsChanged(RequirementMatch match, string description, InstallRequirement requirement, bool showAdditionalInfo)
        {


            // Only raised when a handler is attached; otherwise the status is dropped.
            if (InstallRequirementsChanged != null)
            {
                InstallRequirementsChanged(this, new InstallOptionsChangedEventArgs(match, description, requirement, showAdditionalInfo));
            }
        }

        /// <summary>
        /// Delegate for the InstallRequirementsChanged Event. Use this Delegate as template for
        /// your method to be called.
        /// </summary>
        /// <param name="sender"><b>SystemCheckConfigurator</b> system check  configurator that fired the InstallRequirementsChanged event.</param>
        /// <param name="args">Match, description and requirement of the changed installation requirement.</param>
        public delegate void InstallRequirementsChengedEventHandler(object sender, InstallOptionsChangedEventArgs args);


        #endregion

        #region Abstract Methods


        /// <summary>
        /// Custom install method
        /// </summary>
        public override void Install()
        {
            // Progress counts finished checks: 0 before the OS check, 1 after OS, 2 after
            // processor, 3 after RAM, matching ProgressMax.
            _currentCheckStateInfo.Progress = 0;
            _currentCheckStateInfo.ProgressMin = 0;
            _currentCheckStateInfo.ProgressMax = 3;

            if (!string.IsNullOrEmpty(CheckingLocalSystemText))
            {
                _currentCheckStateInfo.CurrentCheckStateInfo = CheckingLocalSystemText;
            }
            else
            {
                _currentCheckStateInfo.CurrentCheckStateInfo = "Checking local system. Please wait...";
            }
            OnPropertyChanged("SystemCheck");
            // IsAborted is only read after base.Install returns, so an abort set during it stops
            // all three checks.
            base.Install();
            if (!IsAborted)
            {
                // Pumps pending window messages so the wizard can repaint and handle input between
                // checks.
                Application.DoEvents();
                // A check whose system query fails (WMI under Mono) counts as not met, as an aborted one;
                // the state info takes the result too, as the slide shows it again from there.
                try { checkOS(); }
                catch (Exception ex) { checkFailed(InstallRequirement.OperatingSystem, "OS check failed", ex); }
                _currentCheckStateInfo.Progress = 1;
                OnPropertyChanged("SystemCheck");
            }
            else
            {
                // Once IsAborted is set, this step and every later one report an "aborted" NoMatch
                // instead of checking, and Progress stays at the last completed step.
                OnRequirementsOptionsChanged(RequirementMatch.NoMatch, "OS check aborted", InstallRequirement.OperatingSystem, true);
            }
            if (!IsAborted)
            {
                Application.DoEvents();
                try { checkProcessor(); }
                catch (Exception ex) { checkFailed(InstallRequirement.ProcessorSpeed, "Processor-Speed check failed", ex); }
                _currentCheckStateInfo.Progress = 2;
                OnPropertyChanged("SystemCheck");
            }
            else
            {
                OnRequirementsOptionsChanged(RequirementMatch.NoMatch, "Processor-Speed check aborted", InstallRequirement.ProcessorSpeed, true);
            }
            if (!IsAborted)
            {
                Application.DoEvents();
                try { checkRAM(); }
                catch (Exception ex) { checkFailed(InstallRequirement.RAM, "RAM check failed", ex); }
                _currentCheckStateInfo.Progress = 3;
                OnPropertyChanged("SystemCheck");
            }
            else
            {
                OnRequirementsOptionsChanged(RequirementMatch.NoMatch, "RAM check aborted", InstallRequirement.RAM, true);
            }

            // Cleared so a later Install starts un-aborted. CheckFinished and the ready text are
            // set even after an abort.
            IsAborted = false;
            _currentCheckStateInfo.CheckFinished = true;
            if (!string.IsNullOrEmpty(ReadyToInstallText))
            {
                _currentCheckStateInfo.CurrentCheckStateInfo = ReadyToInstallText;
            }
            else
            {
                _currentCheckStateInfo.CurrentCheckStateInfo = "Ready to install. Click Install to continue...";
            }
            OnPropertyChanged("SystemCheck");
        }
        

        /// <summary>
        /// A check that failed is not met: the state info shows it in the check's row (the message
        /// goes to the log) and its info panel, as the check's own NoMatch would.
        /// </summary>
        private void checkFailed(InstallRequirement requirement, string description, Exception ex)
        {
            Logger.LogText(description + ": " + ex.Message, TokenName, "Error");
            switch (requirement)
            {
                case InstallRequirement.OperatingSystem:
                    _currentCheckStateInfo.OsMatch = RequirementMatch.NoMatch;
                    _currentCheckStateInfo.OsDescription = description;
                    _currentCheckStateInfo.ShowSystemRequirementsInfo = true;
                    break;
                case InstallRequirement.ProcessorSpeed:
                    _currentCheckStateInfo.ProcessorSpeedMatch = RequirementMatch.NoMatch;
                    _currentCheckStateInfo.ProcessorSpeedDescription = description;
                    _currentCheckStateInfo.ShowProcessorRamInfo = true;
                    break;
                case InstallRequirement.RAM:
                    _currentCheckStateInfo.RamMatch = RequirementMatch.NoMatch;
                    _currentCheckStateInfo.RamDescription = description;
                    _currentCheckStateInfo.ShowProcessorRamInfo = true;
                    break;
            }
            OnRequirementsOptionsChanged(RequirementMatch.NoMatch, description, requirement, true);
        }

        /// <summary>
        /// Checks if the IIS matches the min. requirements
        /// </summary>
        private void checkIIS()
        {
            _currentCheckStateInfo.IisMatch = MatchesIISRequirement ? RequirementMatch.Match : RequirementMatch.NoMatch;

            // A failed IIS check on an OS whose name contains "home" in any letter case becomes
            // Impossible, which then gets neither the info panel nor a failure event.
            if (_currentCheckStateInfo.IisMatch == RequirementMatch.NoMatch && !string.IsNullOrEmpty(_osName) && _osName.ToLower().Contains("home"))
            {
                _currentCheckStateInfo.IisMatch = RequirementMatch.Impossible;
            }

            string result = "IIS not installed";
            if (_currentCheckStateInfo.IisMatch == RequirementMatch.Match)
            {
                result = "IIS already installed";
            }
            else if (_currentCheckStateInfo.IisMatch == RequirementMatch.Impossible)
            {
                result = "IIS required but not installable";
            }
            // The info panel is shown only for NoMatch; Match and Impossible keep it hidden.
            _currentCheckStateInfo.ShowIisInfo = false;
            if (_currentCheckStateInfo.IisMatch == RequirementMatch.NoMatch)
            {
                _currentCheckStateInfo.ShowIisInfo = true;
            }
            _currentCheckStateInfo.IisDescription = result;
            if (_currentCheckStateInfo.IisMatch == RequirementMatch.NoMatch)
            {
                OnFailureEvent(_iisOrOSErrorDescription);
            }
        }

        /// <summary>
        /// Checks if the RAM matches the min. requirements
        /// </summary>
        private void checkRAM()
        {
            _currentCheckStateInfo.RamMatch = MatchesMinRAMRequirement ? RequirementMatch.Match : RequirementMatch.NoMatch;
            _currentCheckStateInfo.RamDescription = BrivoNor.Util.SystemCheck.SystemCheck.GetTotalRAMString();

            // Sticky flag: only this method and checkProcessor turn it on, and Install never
            // resets it. A processor failure keeps the panel visible even when RAM matches,
            // including across repeated runs on the same state object.
            if (!_currentCheckStateInfo.ShowProcessorRamInfo)
            {
                _currentCheckStateInfo.ShowProcessorRamInfo = _currentCheckStateInfo.RamMatch != RequirementMatch.Match;
            }
            // Each failing check fires its own failure event, so if processor and RAM both fail,
            // the same description is sent twice.
            if (_currentCheckStateInfo.RamMatch == RequirementMatch.NoMatch)
            {
                OnFailureEvent(_processorOrRAMErrorDescription);
            }
        }

        /// <summary>
        /// Checks if the Processor matches the min. requirements
        /// </summary>
        private void checkProcessor()
        {
            _currentCheckStateInfo.ProcessorSpeedMatch = MatchesMinCPUSpeedRequirement ? RequirementMatch.Match : RequirementMatch.NoMatch;
            _currentCheckStateInfo.ProcessorSpeedDescription = BrivoNor.Util.SystemCheck.SystemCheck.GetProcessorSpeedString();

            // Same sticky rule as in checkRAM. The processor check runs first, so it sets the
            // initial value.
            if (!_currentCheckStateInfo.ShowProcessorRamInfo)
            {
                _currentCheckStateInfo.ShowProcessorRamInfo = _currentCheckStateInfo.ProcessorSpeedMatch != RequirementMatch.Match;
            }
            if (_currentCheckStateInfo.ProcessorSpeedMatch == RequirementMatch.NoMatch)
            {
                OnFailureEvent(_processorOrRAMErrorDescription);
            }
        }

        /// <summary>
        /// Checks if the OS matches the min. requirements
        /// </summary>
        private void checkOS()
        {
            // The match is computed before the name is read, and the name is shown whatever the
            // outcome.
            _currentCheckStateInfo.OsMatch = MatchesOSRequirement ? RequirementMatch.Match : RequirementMatch.NoMatch;
            _osName = BrivoNor.Util.SystemCheck.SystemCheck.GetOperatingSystemName();
            // Without WMI (Mono) the name is empty: the row names the system the check has read.
            _currentCheckStateInfo.OsDescription = string.IsNullOrEmpty(_osName) ? Environment.OSVersion.VersionString : _osName;

            // Unlike the processor/RAM flag, this is overwritten on every run.
            _currentCheckStateInfo.ShowSystemRequirementsInfo = _currentCheckStateInfo.OsMatch != RequirementMatch.Match;
            if (_currentCheckStateInfo.OsMatch == RequirementMatch.NoMatch)
            {
                OnFailureEvent(_iisOrOSErrorDescription);
            }
        }




        #endregion


    }
}
