/*
 * Holds the settings and the user's choices for the last wizard page and, at install time, starts
 * the chosen application. LoadFromXML fills the text and user fields from an XML file through
 * XmlSerializer. Members marked XmlIgnore are filled at run time instead: OpenApplication and
 * Password by the slides, InstallDir and TotalTimeElapsed from outside. The slides of
 * FinishInstallToken read the texts from one shared instance and write the user's entries back
 * into it. Install is the only step with an effect: when OpenApplication is set, it starts the
 * application through ExecuteOpenApplication, so InstallDir must be set before then.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.Finish
{
    /// <summary>
    /// Settings of the last page: the application to open afterwards (and its MLD companion), the
    /// first application user to create, and the time the installation took.
    /// </summary>
    public class FinishConfigurator : AbstractInstallTokenConfiguration
    {
        /// <summary>Predefined user groups of the application (head coach, trainer, athlete).</summary>
        public static readonly Guid GROUP_HEAD_COACH = new Guid("787FE7E5-FEEA-40DB-9FE2-8C5C302EC0CA");
        public static readonly Guid GROUP_TRAINER_GUID = new Guid("EBA756AD-FD9C-49C6-B9FA-A318CC151694");
        public static readonly Guid GROUP_ATHLETE_GUID = new Guid("E23E42AF-C91B-479F-BF8E-9AFE722A9C5D");

        private string _tokenName = "Finish";
        private string _slideHeaderText = "Installation finished";
        private string _finishedText = "BrivoNor® Trainingsstudio has been installed successfully.";
        private string _openApplicationPath = "";
        private string _openApplicationPathMLD = "";
        private string _openApplicationShortcutTitle = "";
        private string _openApplicationShortcutTitleMLD = "";
        private string _openApplicationDescription = "Start the application now";
        private string _deleteDBDescription = "Delete the database";
        private string _generateDesktopShortcutDescription = "Create a shortcut on the desktop";
        private string _createUserHeaderText = "Create the first user";
        private string _createUserDescription = "This user logs in to the application first.";
        /// <summary>
        /// _openApplication, _installDir, _password and _totalTimeElapsed are not read from the XML
        /// file, so after LoadFromXML they always hold these defaults until run-time code sets
        /// them.
        /// </summary>
        private bool _openApplication = false;
        private string _installDir = "";
        private string _userName = "";
        private string _userTitle = "";
        private string _firstName = "";
        private string _lastName = "";
        private string _password = "";
        private bool _changePwdAfterFirstLogin = false;
        /// <summary>
        /// Zero means not measured: FinishSlide appends the elapsed time only when this is greater
        /// than zero.
        /// </summary>
        private TimeSpan _totalTimeElapsed = TimeSpan.Zero;

        /// <summary>
        /// XmlSerializer creates instances through this parameterless constructor, so a
        /// configurator returned by LoadFromXML logs to a new TextLogger.
        /// </summary>
        public FinishConfigurator() : base(new TextLogger()) { }

        public FinishConfigurator(ILogger iLogger) : base(iLogger) { }

        /// <summary>
        /// Reads a configurator from the XML file at path p. Any failure, from a missing file to
        /// malformed XML, is rethrown as an IOException that names the path.
        /// </summary>
        public static FinishConfigurator LoadFromXML(string p)
        {
            FinishConfigurator conf;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(FinishConfigurator));
                using (StreamReader reader = new StreamReader(p))
                {
                    conf = xs.Deserialize(reader) as FinishConfigurator;
                }
            }
            catch
            {
                throw new IOException("Could not load configuration file: " + p);
            }
            return conf;
        }

        public string TokenName
        {
            get { return _tokenName; }
            set { _tokenName = value; }
        }

        public string SlideHeaderText
        {
            get { return _slideHeaderText; }
            set { _slideHeaderText = value; }
        }

        public string FinishedText
        {
            get { return _finishedText; }
            set { _finishedText = value; }
        }

        /// <summary>Main executable, relative to the install folder.</summary>
        public string OpenApplicationPath
        {
            get { return _openApplicationPath; }
            set { _openApplicationPath = value; }
        }

        /// <summary>MLD executable, relative to the install folder.</summary>
        public string OpenApplicationPathMLD
        {
            get { return _openApplicationPathMLD; }
            set { _openApplicationPathMLD = value; }
        }

        public string OpenApplicationShortcutTitle
        {
            get { return _openApplicationShortcutTitle; }
            set { _openApplicationShortcutTitle = value; }
        }

        public string OpenApplicationShortcutTitleMLD
        {
            get { return _openApplicationShortcutTitleMLD; }
            set { _openApplicationShortcutTitleMLD = value; }
        }

        /// <summary>Text of the check box that chooses OpenApplication.</summary>
        public virtual string OpenApplicationDescription
        {
            get { return _openApplicationDescription; }
            set { _openApplicationDescription = value; }
        }

        public string DeleteDBDescription
        {
            get { return _deleteDBDescription; }
            set { _deleteDBDescription = value; }
        }

        public string GenerateDesktopShortcutDescription
        {
            get { return _generateDesktopShortcutDescription; }
            set { _generateDesktopShortcutDescription = value; }
        }

        public string CreateUserHeaderText
        {
            get { return _createUserHeaderText; }
            set { _createUserHeaderText = value; }
        }

        public string CreateUserDescription
        {
            get { return _createUserDescription; }
            set { _createUserDescription = value; }
        }

        /// <summary>The user's choice on the last page; not kept in the file.</summary>
        [XmlIgnore]
        public bool OpenApplication
        {
            get { return _openApplication; }
            set
            {
                _openApplication = value;
                // Only this setter raises a change notification through the base class; the other
                // properties change silently.
                OnPropertyChanged("OpenApplication");
            }
        }

        /// <summary>
        /// Not read from the file. It must be set before Install, otherwise Path.Combine gets an
        /// empty folder and returns OpenApplicationPath unchanged.
        /// </summary>
        [XmlIgnore]
        public string InstallDir
        {
            get { return _installDir; }
            set { _installDir = value; }
        }

        /// <summary>
        /// CreateApplicationUserSlide stores the user name here already trimmed; the other name
        /// fields are stored as typed.
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string UserTitle
        {
            get { return _userTitle; }
            set { _userTitle = value; }
        }

        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        /// <summary>Password of the first user; never written to the file.</summary>
        [XmlIgnore]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public bool ChangePwdAfterFirstLogin
        {
            get { return _changePwdAfterFirstLogin; }
            set { _changePwdAfterFirstLogin = value; }
        }

        [XmlIgnore]
        public TimeSpan TotalTimeElapsed
        {
            get { return _totalTimeElapsed; }
            set { _totalTimeElapsed = value; }
        }

        /// <summary>Starts the installed main application.</summary>
        public virtual void ExecuteOpenApplication()
        {
            // The ?? guards keep Path.Combine from throwing on null. Example: InstallDir "D:\Apps"
            // and OpenApplicationPath "bin\Main.exe" give "D:\Apps\bin\Main.exe". A rooted
            // OpenApplicationPath replaces InstallDir entirely.
            string path = Path.Combine(_installDir ?? "", _openApplicationPath ?? "");
            Logger.LogText("Starting " + path, "Finish", "open application");
            ProcessStartInfo startInfo = new ProcessStartInfo(path);
            // The program starts in the executable's own folder, so relative file paths inside it
            // resolve there and not in the installer's working folder.
            startInfo.WorkingDirectory = Path.GetDirectoryName(path);
            Process.Start(startInfo);
        }

        public override void Install()
        {
            // Nothing happens unless OpenApplication was set, which the check box on FinishSlide
            // does.
            if (OpenApplication)
            {
                // A failed start is only logged, so Install returns normally and
                // FinishInstallToken still marks the step installed.
                try
                {
                    ExecuteOpenApplication();
                }
                catch (Exception ex)
                {
                    Logger.LogText(ex.Message, "Finish", "Error");
                }
            }
        }
    }
}
