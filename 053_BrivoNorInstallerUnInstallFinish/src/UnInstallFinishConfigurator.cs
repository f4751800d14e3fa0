/*
 * Configures the last step of an uninstall run, where the step's "open application" action removes
 * the SQL database rather than launching anything. LoadFromXML reads the settings from XML, but
 * the database configurator is left out of serialization and must be assigned through SQLDBConfig
 * afterwards; until then the description shows no database path and the action does nothing.
 * Install and Uninstall both run that action, gated by the inherited OpenApplication flag.
 */
#region Directives

using System;
using System.IO;
using System.Xml.Serialization;

using BrivoNor.Installer;
using BrivoNor.Installer.SQLDB;
using BrivoNor.Installer.Finish;
using BrivoNor.Utils.Logger;

#endregion

namespace BrivoNor.Installer.UnInstallFinish
{
    public class UnInstallFinishConfigurator : FinishConfigurator
    {
        #region Configuration Variables

        private string _databasePath = "";
        /// <summary>
        /// Prefix put before the database path in the description; it is public so XML can set it.
        /// </summary>
        private string _databaseIsStoredInText = "Database is stored in: ";
        private SQLDBConfigurator _sQLDBConfig;

        #endregion

        #region Configuration Properties

        public string DatabaseIsStoredInText
        {
            get
            {
                return _databaseIsStoredInText;
            }
            set
            {
                _databaseIsStoredInText = value;
            }
        }

        /// <summary>
        /// XmlSerializer neither writes nor reads this, so a configuration loaded from XML starts
        /// with it null.
        /// </summary>
        [XmlIgnore]
        public SQLDBConfigurator SQLDBConfig
        {
            get
            {
                return _sQLDBConfig;
            }
            set
            {
                _sQLDBConfig = value;
            }
        }
        
        public override string OpenApplicationDescription
        {
            get
            {
                // Start from the base text and add the database location on a new line only when a
                // configurator exists and its copy-to path is non-empty, e.g. "Done" becomes
                // "Done", a line break, then "Database is stored in: D:\db\main.mdf.".
                string appName = base.OpenApplicationDescription;
                if (_sQLDBConfig != null)
                {
                    if (!String.IsNullOrEmpty(_sQLDBConfig.MainDBMdfCopyToPath))
                    {
                        appName += System.Environment.NewLine;
                        appName += _databaseIsStoredInText + _sQLDBConfig.MainDBMdfCopyToPath + ".";
                    }
                }
                return appName;
            }
            set
            {
                base.OpenApplicationDescription = value;
            }
        }

        #endregion

        #region Constructors

        public UnInstallFinishConfigurator(ILogger iLogger)
            :
            base(iLogger)
        {

        }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor; it falls back to a
        /// TextLogger.
        /// </summary>
        public UnInstallFinishConfigurator()
            :
            base(new TextLogger())
        {

        }

        #endregion

        #region Loading from XMl

        public static UnInstallFinishConfigurator LoadFromXML(string p)
        {
            UnInstallFinishConfigurator retVal;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(UnInstallFinishConfigurator));

                using (StreamReader reader = new StreamReader(p))
                {
                    retVal = serializer.Deserialize(reader) as UnInstallFinishConfigurator;
                }
            }
            catch
            {
                // Any failure, whether opening the file or deserializing it, comes out as an
                // IOException that names only the path.
                throw new IOException("Could not load configuration file: " + p);
            }
            return retVal;
        }
        #endregion

        #region Implementation of virtual methods

        public override void ExecuteOpenApplication()
        {
            // With no database configurator the action is skipped without notice.
            if (_sQLDBConfig != null)
            {
                _sQLDBConfig.Uninstall();
            }
        }

        public override void Install()
        {
            if (OpenApplication)
            {
                ExecuteOpenApplication();
            }
        }

        public override void Uninstall()
        {
            if (OpenApplication)
            {
                ExecuteOpenApplication();
            }
        }

        #endregion
    }
}
