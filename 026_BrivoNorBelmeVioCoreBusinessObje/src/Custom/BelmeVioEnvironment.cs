/*
 * Supplies the process-wide connection configuration through one shared instance whose
 * BelmeVioCoreConfig getter builds the settings on first access and caches them. A ClickOnce
 * network deployment first downloads the config file from its deployment folder into the local
 * application-data path. Otherwise a MainDB connection string from the application configuration
 * is used directly, and failing that a default file is written if none exists. In the file cases
 * the local XML file is then deserialised. Downloading and writing both create the config folder
 * first.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using BrivoNor.Datenbank;
using System.Configuration;
using System.Deployment.Application;
using System.Web;
using System.Net;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    public class BelmeVioEnvironment
    {
        /// <summary>
        /// The constructor is private and Instance is the only object, so every caller shares the
        /// cached config.
        /// </summary>
        private BelmeVioEnvironment() { }
        public static readonly BelmeVioEnvironment Instance = new BelmeVioEnvironment();
        public const string CONFIGFILENAME = "BelmeVioCoreConfig.xml";

        private BelmeVioCoreConfig _BelmeVioCoreConfig;
        public BelmeVioCoreConfig BelmeVioCoreConfig
        {
            get
            {
                // The config is loaded only on first access. Later calls return the cached object,
                // so changes made afterwards to the file or the application config are not seen.
                if (this._BelmeVioCoreConfig == null)
                {
                    // The download only refreshes the local file, and the code below still reads
                    // from ConfigFilePath.
                    if (ClickOnceDeployment.IsNetworkDeployed)
                    {
                        retrieveConfigFromWeb();
                    }
                    else if (ConfigurationManager.ConnectionStrings["MainDB"] != null)
                    {
                        _BelmeVioCoreConfig = new BelmeVioCoreConfig();

                        // ProviderName has the form "ConnectionType[,AssemblyName]". For "X,Y", X
                        // is parsed as an EConnectionType name and Y becomes DatabaseAssemblyName.
                        // Without a comma only the type is set.
                        string[] configValues = ConfigurationManager.ConnectionStrings["MainDB"].ProviderName.Split(',');

                        _BelmeVioCoreConfig.ConnectionInformation = ConfigurationManager.ConnectionStrings["MainDB"].ConnectionString;
                        // Enum.Parse throws ArgumentException for a name that is not a member, and
                        // nothing here catches it, so the getter throws and nothing is cached.
                        _BelmeVioCoreConfig.ConnectionType = (EConnectionType)Enum.Parse(typeof(EConnectionType), configValues[0]);
                        if (configValues.Length > 1)
                        {
                            _BelmeVioCoreConfig.DatabaseAssemblyName = configValues[1];
                        }

                        return _BelmeVioCoreConfig;
                    }

                    if (!File.Exists(ConfigFilePath))
                    {
                        try
                        {
                            ConnectionStringSettings connString = ConfigurationManager.ConnectionStrings["MainDB"];
                            // A missing or empty connection string falls through to the default
                            // file below. Parse errors are swallowed by the catch, with the same
                            // result.
                            if (connString != null && (!string.IsNullOrEmpty(connString.ConnectionString)))
                            {
                                string[] configValues = connString.ProviderName.Split(',');
                                BelmeVioCoreConfig config = new BelmeVioCoreConfig();
                                config.ConnectionType = (EConnectionType)Enum.Parse(typeof(EConnectionType), configValues[0]);
                                config.ConnectionInformation = connString.ConnectionString;
                                config.LogonMode = LogonMode.Direct;
                                if (configValues.Length > 1)
                                {
                                    config.DatabaseAssemblyName = configValues[1];
                                }
                                _BelmeVioCoreConfig = config;
                                return _BelmeVioCoreConfig;
                            }
                        }
                        catch
                        {
                            //never mind
                        }

                        // The generated file carries only a sample connection string. Every other
                        // member keeps its field default, so ConnectionType is the enum's zero
                        // value and LogonMode is Direct.
                        BelmeVioCoreConfig tempConfig = new BelmeVioCoreConfig();
                        tempConfig.ConnectionInformation = "Data Source=dbhost.example,3495;Initial Catalog=myDataBase;Integrated Security=SSPI;";
                        
                        WriteOrCreateConfigFile(tempConfig);
                    }
                    
                    XmlSerializer serializer = new XmlSerializer(typeof(BelmeVioCoreConfig));

                    using (Stream s = System.IO.File.OpenRead(ConfigFilePath))
                    using (XmlReader reader = XmlReader.Create(s, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        _BelmeVioCoreConfig = (BelmeVioCoreConfig)serializer.Deserialize(reader);
                    }
                }

                return this._BelmeVioCoreConfig;
            }
        }

        /// <summary>
        /// The folder is created if needed. File.Create truncates an existing file, so the whole
        /// file is replaced by the serialised object.
        /// </summary>
        public void WriteOrCreateConfigFile(BelmeVioCoreConfig conf)
        {
            if (!System.IO.Directory.Exists(ConfigFileFolderPath))
            {
                System.IO.Directory.CreateDirectory(ConfigFileFolderPath);
            }

            XmlSerializer serializer = new XmlSerializer(typeof(BelmeVioCoreConfig));
            
            using (Stream s = System.IO.File.Create(ConfigFilePath))
            {
                serializer.Serialize(s, conf);
            }
        }

        /// <summary>
        /// Fetches the config file from the deployment folder: for ".../app/App.application" it
        /// requests ".../app/BelmeVioCoreConfig.xml", overwriting the local copy.
        /// </summary>
        private void retrieveConfigFromWeb()
        {
            // Keeps everything up to and including the last slash of the update location, then
            // appends the file name.
            string webDir = ApplicationDeployment.CurrentDeployment.UpdateLocation.AbsoluteUri;
            int pos = webDir.LastIndexOf("/");
            webDir = webDir.Substring(0, pos + 1);
            webDir += BelmeVioEnvironment.CONFIGFILENAME;

            //create a web request for an absolute URI
            HttpWebRequest ServerConnection = (HttpWebRequest)WebRequest.Create(webDir);

            //this code enables auto-redirect
            ServerConnection.AllowAutoRedirect = true;
            ServerConnection.CookieContainer = new CookieContainer();
            ServerConnection.KeepAlive = true;

            //get a web response from the server
            using (HttpWebResponse myResponse = (HttpWebResponse)ServerConnection.GetResponse())
            {
                //if you have a valid response
                if (ServerConnection.HaveResponse)
                {
                    using (TextReader tr = new StreamReader(myResponse.GetResponseStream()))
                    {
                        if (!System.IO.Directory.Exists(ConfigFileFolderPath))
                        {
                            System.IO.Directory.CreateDirectory(ConfigFileFolderPath);
                        }

                        // The body is written as-is over any local copy, and its XML is only
                        // checked when the getter deserialises it.
                        System.IO.File.WriteAllText(ConfigFilePath, tr.ReadToEnd());
                    }

                    return;
                }
            }
            throw new Exception("Kann Datei '" + webDir + "' nicht finden!");
        }

        public string ConfigFilePath
        {
            get
            {
                return this.ConfigFileFolderPath + "\\" + CONFIGFILENAME;
            }
        }

        public string ConfigFileFolderPath
        {
            get
            {
                // For example, entry assembly "MyApp" gives
                // <LocalApplicationData>\BelmeVioCore\MyApp, so each executable keeps its own
                // file.
                return System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                    "BelmeVioCore\\" + System.Reflection.Assembly.GetEntryAssembly().GetName().Name;
            }
        }
    }
}
