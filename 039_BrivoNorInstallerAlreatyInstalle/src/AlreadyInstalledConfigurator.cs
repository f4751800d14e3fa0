using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.AlreatyInstalled
{
    // Configuration for the AlreadyInstalled InstallToken.
    // Can be loaded from an XML file or set with getters and setters.
    public class AlreadyInstalledConfigurator : AbstractInstallTokenConfiguration
    {
        /// <summary>
        /// These defaults stay in effect for any element missing from the XML file, since the
        /// serializer builds the object through the parameterless constructor and only overwrites
        /// what it reads.
        /// </summary>
        private string _titleText = "Trainingstimer is already installed.";
        private string _uninstallInfoText = "To uninstall the application click Uninstall.";
        private string _tokenName = "Already installed";
        private string _reinstallInfoText = "You can perform a complete reinstallation by clicking Reinstall.";

        public AlreadyInstalledConfigurator(ILogger iLogger) : base(iLogger){}
        /// <summary>
        /// Parameterless constructor required by XmlSerializer; instances created this way log
        /// through a new TextLogger.
        /// </summary>
        public AlreadyInstalledConfigurator() : base(new TextLogger()) { }

        /// <summary>
        /// Name of the installable token (just informational purpose).
        /// </summary>
        public string TokenName
        {
            get { return _tokenName; }
            set { _tokenName = value; }
        }

        /// <summary>
        /// Text shown on "Uninstall slide"
        /// </summary>
        public string UninstallInfoText
        {
            get { return _uninstallInfoText; }
            set { _uninstallInfoText = value; }
        }

        /// <summary>
        /// Text shown on on "Reinstall slide"
        /// </summary>
        public string ReinstallInfoText
        {
            get { return _reinstallInfoText; }
            set { _reinstallInfoText = value; }
        }

        public string TitleText
        {
            get { return _titleText; }
            set { _titleText = value; }
        }

        /// <summary>
        /// Reads a config file saved in an xml file
        /// </summary>
        /// <param name="p">path to the file</param>
        public static AlreadyInstalledConfigurator LoadFromXML(string p)
        {
            AlreadyInstalledConfigurator aic = null;
            try
            {
                // read the configuration file
                System.Xml.Serialization.XmlSerializer xmlSer =
                    new System.Xml.Serialization.XmlSerializer(typeof(AlreadyInstalledConfigurator));

                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // Reject DTDs and resolve nothing external, so reading the file never fetches
                // other resources or expands entities.
                settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                settings.XmlResolver = null;

                using (System.IO.StreamReader rdr = new System.IO.StreamReader(p))
                using (System.Xml.XmlReader xmlRdr = System.Xml.XmlReader.Create(rdr, settings))
                {
                    aic = xmlSer.Deserialize(xmlRdr) as AlreadyInstalledConfigurator;
                }
            }
            catch
            {
                // Any failure, such as a missing file or malformed XML, surfaces as IOException
                // naming the path; the original exception is not kept.
                throw new System.IO.IOException(
                    "Could not load configuration file: " + p);
            }
            return aic;
        }
    }
}
