/*
 * Holds the installation target folder and the display texts for an installer step, and is
 * normally filled from an XML file via LoadFromXML. Setting InstallDir expands environment
 * variables and rejects UNC paths by raising a failure event. It then refreshes the free-space
 * text for the target drive and raises PropertyChanged, which the install token listens to. Space
 * figures are turned into one-decimal KB, MB or GB strings for display.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using BrivoNor.Installer.CustomEventArgs;
using BrivoNor.Utils.Files;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.InstallDir
{
    public class InstallDirConfigurator : AbstractInstallTokenConfiguration
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">Logger</param>
        public InstallDirConfigurator(ILogger logger)
            : base(logger)
        {
        }

        /// <summary>
        /// Default-Ctor
        /// </summary>
        public InstallDirConfigurator()
        {
        }
        #endregion

        #region Members

        private bool _installDirValid = false;
        private string _tokenName = "Installation Destination";
        private string _installDir = "";
        /// <summary>
        /// Required space in KB. With the default 820000, MaximumSpaceRequired gives 820000 / 1000
        /// = 820.0, which is greater than 1, so "820.0 MB". The next step gives 0.8, which is not
        /// greater than 1, so the text stays in MB.
        /// </summary>
        private double _maximumSpaceRequiredKB = 820000;
        private string _availableDiskSpace = "";
        private string _slideHeaderText = "";
        private string _changeButtonText = "";
        private string _maxSpaceRequiredText = "";
        private string _availableSpaceText = "";
        #endregion

        #region Accessors

        public string TokenName
        {
            get
            {
                return _tokenName;
            }
            set
            {
                _tokenName = value;
            }
        }

        public string AvailableSpaceText
        {
            get
            {
                return _availableSpaceText;
            }
            set
            {
                _availableSpaceText = value;
            }
        }

        public string MaxSpaceRequiredText
        {
            get
            {
                return _maxSpaceRequiredText;
            }
            set
            {
                _maxSpaceRequiredText = value;
            }
        }

        public string ChangeButtonText
        {
            get { return _changeButtonText; }
            set { _changeButtonText = value; }
        }

        public string SlideHeaderText
        {
            get { return _slideHeaderText; }
            set { _slideHeaderText = value; }
        }

        public double MaximumSpaceRequiredKB
        {
            get
            {
                return _maximumSpaceRequiredKB;
            }
            set
            {
                _maximumSpaceRequiredKB = value;
            }
        }

        /// <summary>
        /// Computed from MaximumSpaceRequiredKB on every read and left out of the XML. Each step
        /// divides by 1000, not 1024, and rounds to one decimal. A unit is only upgraded while the
        /// rounded value stays above 1, so 1000 KB becomes 1.0 and stays "1000.0 KB".
        /// </summary>
        [XmlIgnore()]
        public string MaximumSpaceRequired
        {
            get
            {
                string size = this.MaximumSpaceRequiredKB.ToString("0.0") + " KB";
                double dSize = System.Math.Round(this.MaximumSpaceRequiredKB / 1000, 1);
                if (dSize > 1)
                {
                    size = dSize.ToString("0.0") + " MB";
                    dSize = System.Math.Round(dSize / 1000, 1);
                    if (dSize > 1)
                    {
                        size = dSize.ToString("0.0") + " GB";
                    }
                }
                return size;
            }
        }

        /// <summary>
        /// Returns the text last stored by calcAvailableDiskSpace. It is only refreshed when
        /// InstallDir is assigned.
        /// </summary>
        [XmlIgnore()]
        public string AvaileableSpace
        {
            get
            {
                return _availableDiskSpace;
            }
        }

        /// <summary>
        /// The text stays "undiscernible" when the path is empty, relative or UNC, or when
        /// DriveInfo throws. AvailableFreeSpace is in bytes, and dividing by 1024 gives KB. For
        /// example, 5,368,709,120 bytes gives 5242880.0 KB, then 5242.9 MB, then 5.2, so the result
        /// is "5.2 GB".
        /// </summary>
        private void calcAvailableDiskSpace()
        {
            _availableDiskSpace = "undiscernible";
            if (!string.IsNullOrEmpty(_installDir) && !Directories.IsRelativePath(_installDir) && !Directories.IsUNCPath(_installDir))
            {
                DriveInfo driveInfo = null;
                double kByte = 0;
                try
                {
                    driveInfo = new DriveInfo(_installDir);
                    // get KB of freespace
                    kByte = driveInfo.AvailableFreeSpace;
                }
                catch
                {
                    // Clearing driveInfo skips the formatting below, so any drive error leaves
                    // "undiscernible".
                    driveInfo = null;
                }
                if (driveInfo != null)
                {
                    kByte = System.Math.Round(kByte / 1024, 1);
                    _availableDiskSpace = kByte.ToString("0.0") + " KB";
                    kByte = System.Math.Round(kByte / 1000, 1);
                    if (kByte > 1)
                    {
                        _availableDiskSpace = kByte.ToString("0.0") + " MB";
                    }
                    kByte = System.Math.Round(kByte / 1000, 1);
                    if (kByte > 1)
                    {
                        _availableDiskSpace = kByte.ToString("0.0") + " GB";
                    }
                }
            }
        }


        /// <summary>
        /// The value is stored even when it is rejected, so a UNC path is kept with InstallDirValid
        /// false. Environment variables are expanded first, so the UNC check and the drive lookup
        /// see the real path. Validity is set before PropertyChanged("InstallDir") is raised, so
        /// listeners that read InstallDirValid see the current result.
        /// </summary>
        public string InstallDir
        {
            get
            {
                return this._installDir;
            }

            set
            {
                this._installDir = Directories.ReplaceEnvironmentvariableInString(value);
                if (Directories.IsUNCPath(_installDir))
                {
                    this.InstallDirValid = false;
                    // Raises the base failure event. The install token reacts to it by marking its
                    // data incomplete.
                    base.OnFailureEvent("No UNC paths allowed.");
                }
                else
                {
                    this.InstallDirValid = true;
                }
                calcAvailableDiskSpace();
                base.OnPropertyChanged("InstallDir");
            }
        }

      
        [XmlIgnore()]
        public bool InstallDirValid
        {
            get
            {
                return this._installDirValid;
            }

            // Raises its own PropertyChanged("InstallDirValid") in addition to the one InstallDir
            // raises.
            set
            {
                this._installDirValid = value;
                base.OnPropertyChanged("InstallDirValid");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// If the given file does not exist, a file of the same name in the application startup
        /// folder is read instead. For example, a missing C:\cfg\install.xml becomes
        /// StartupPath\install.xml. Read and parse errors are not caught and reach the caller.
        /// </summary>
        public static InstallDirConfigurator LoadFromXML(string path)
        {
            FileInfo fi = new FileInfo(path);
            if (!fi.Exists)
            {
                path = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\" + fi.Name).FullName;
            }
            InstallDirConfigurator settings;
            XmlSerializer ser = new XmlSerializer(typeof(InstallDirConfigurator));
            using (StreamReader sr = new StreamReader(path))
            {
                settings = ser.Deserialize(sr) as InstallDirConfigurator;
            }
            return settings;
        }

        #endregion
    }
}
