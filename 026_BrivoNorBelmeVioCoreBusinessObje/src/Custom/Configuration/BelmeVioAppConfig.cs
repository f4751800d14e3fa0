using System;
using System.Deployment.Application;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom.Configuration
{
    /// <summary>
    /// Datenspeicher für die Konfiguration einer BelmeVioCore-Applikation.
    /// Der Datenspreicher ist in Appdata des Benutzers abgelegt.
    /// Er wird mit Exe-Namen gekeyt.
    /// </summary>
    public class BelmeVioAppConfig
    {
        /// <summary>
        /// Exposed public instance of the configuration
        /// </summary>
        public static readonly BelmeVioAppConfig Instance = new BelmeVioAppConfig();

        private BelmeVioSettings _belmevioSettings;
        private string _fileName;
        private string _folderPath;
        private string _filePath;

        /// <summary>
        /// Private konstruktor so no inheritance is possible
        /// </summary>
        private BelmeVioAppConfig()
        {
        }

        /// <summary>
        /// Gets the application settings
        /// </summary>
        public BelmeVioSettings BelmeVioSettings
        {
            get
            {
                if (_belmevioSettings == null)
                {
                    // When no local file exists, a default file is written first, or the file is
                    // taken from the deployment server, and then it is read back below.
                    if (!File.Exists(this.FilePath))
                    {
                        _belmevioSettings = new BelmeVioSettings();

                        if (ClickOnceDeployment.IsNetworkDeployed)
                        {
                            // Only ClickOnce network deployments have a server location to
                            // download a seed file from.
                            if (!this.retrieveSettingFileFromWeb())
                            {
                                WriteOrCreateSettingFile();
                            }
                        }
                        else
                        {
                            WriteOrCreateSettingFile();
                        }
                    }

                    // The settings are always read from disk, so a file that was just written or
                    // downloaded goes through the same deserialization path.
                    XmlSerializer belmevioXmlSerializer = new XmlSerializer(typeof (BelmeVioSettings));
                    using (Stream configFileStreamReader = File.OpenRead(FilePath))
                    {
                        _belmevioSettings = (BelmeVioSettings) belmevioXmlSerializer.Deserialize(configFileStreamReader);
                    }
                }
                return _belmevioSettings;
            }
        }

        /// <summary>
        /// Gets the FileName of the config file
        /// </summary>
        public string FileName
        {
            get
            {
                if (_fileName == null)
                {
                    _fileName = "BelmeVioCoreSettings.xml";
                }
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        /// <summary>
        /// Gets the filepath to the configfile
        /// </summary>
        public string FilePath
        {
            get
            {
                if (_filePath == null)
                {
                    // The value is cached on first read, so later changes to FolderPath or
                    // FileName do not change it unless FilePath is also set.
                    _filePath = this.FolderPath + "\\" + this.FileName;
                }
                return _filePath;
            }
            set
            {
                _filePath = value;
            }
        }

        /// <summary>
        /// Gets the folderpath to stock the configfiles
        /// </summary>
        public string FolderPath
        {
            get
            {
                if (_folderPath == null)
                {
                    // Each executable gets its own folder, for example
                    // %LOCALAPPDATA%\BelmeVioCore\MyApp.
                    _folderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\BelmeVioCore\\" + Assembly.GetEntryAssembly().GetName().Name;
                }

                return _folderPath;
            }
            set
            {
                _folderPath = value;
            }
        }

        /// <summary>
        /// Save the current settings as default settings and create a new default configfile
        /// </summary>
        public void SetDefaultSettings()
        { 
            // Does nothing until the BelmeVioSettings property has loaded the settings.
            if (_belmevioSettings == null)
            {
                return;
            }

            _belmevioSettings.SetToDefault();
            WriteOrCreateSettingFile();
        }

        /// <summary>
        /// Write the configfile on the disk. If a configfile allready exists, it is overwritten.
        /// </summary>
        public void WriteOrCreateSettingFile()
        { 
            if (_belmevioSettings == null)
            {
                return;
            }

            if (!Directory.Exists(this.FolderPath))
            {
                Directory.CreateDirectory(this.FolderPath);
            }

            XmlSerializer belmevioXmlSerializer = new XmlSerializer(typeof (BelmeVioSettings));
            // FileMode.Create truncates an existing file, so the whole file is replaced each time.
            using (Stream configFileStreamWriter = File.Open(this.FilePath, FileMode.Create))
            {
                belmevioXmlSerializer.Serialize(configFileStreamWriter, _belmevioSettings);
            }
        }

        /// <summary>
        /// Reads setting file from web. Settingfiles are placed alongside the exe-file on the server. 
        /// </summary>
        /// <returns>Returns true if a setting file has been found on the web, false otherwise.</returns>
        private bool retrieveSettingFileFromWeb()
        {
            try
            {
                // The update location points to the deployment manifest; everything after its last
                // slash is replaced with FileName.
                string dur = ApplicationDeployment.CurrentDeployment.UpdateLocation.AbsoluteUri;

                int index = dur.LastIndexOf("/");
                string webpath = dur.Substring(0, index + 1);
                webpath = webpath + this.FileName;

                var myHttpWebRequest = (HttpWebRequest)WebRequest.Create(webpath);
                myHttpWebRequest.AllowAutoRedirect = true;
                myHttpWebRequest.CookieContainer = new CookieContainer();
                myHttpWebRequest.KeepAlive = true;

                // Assign the response object of 'HttpWebRequest' to a 'HttpWebResponse' variable
                using (var myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse())
                {
                    if (!myHttpWebRequest.HaveResponse)
                    {
                        return false;
                    }

                    using (TextReader objTextReader = new StreamReader(myHttpWebResponse.GetResponseStream()))
                    {
                        if (!Directory.Exists(this.FolderPath))
                        {
                            Directory.CreateDirectory(this.FolderPath);
                        }

                        // The downloaded text is written as it is; a file that is not valid XML makes
                        // deserialization in BelmeVioSettings throw.
                        File.WriteAllText(this.FilePath, objTextReader.ReadToEnd());

                        return true;
                    }
                }
            }
            catch
            {
                // Any network or IO failure counts as "not found", so the caller writes default
                // settings instead.
                return false; 
            }
        }
    }
}
