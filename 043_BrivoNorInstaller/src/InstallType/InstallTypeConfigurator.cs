/*
 * Holds the settings and display texts for the installation-type step, and LoadFromXML reads them
 * from a file through XmlSerializer. The serializer fills the public read/write properties below
 * and keeps the field defaults for any element the file lacks. Install only delegates to the base
 * class, logging any failure before passing it on, and Uninstall has nothing to undo.
 */
using System;
using System.Xml.Serialization;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.InstallType
{
    public class InstallTypeConfigurator : AbstractInstallTokenConfiguration
    {
        private string _localDemoInstallationText = "";
        private string _localDemoInstallationDescription = "";
        private string _advancedInstallationDescription = "";
        private string _advancedInstallationText = "";
        private string _slideHeaderText = "";
        /// <summary>
        /// Default display name, used when the XML gives none; the install token copies it as its
        /// own name.
        /// </summary>
        private string _tokenName = "Installation Type";
        private bool _expertMode = false;
        /// <summary>
        /// Basic is the starting selection unless the XML sets another value.
        /// </summary>
        private EInstallType _installType = EInstallType.Basic;

        public EInstallType InstallType
        {
            get { return _installType; }
            set { _installType = value; }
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

        public string LocalDemoInstallationText
        {
            get { return _localDemoInstallationText; }
            set { _localDemoInstallationText = value; }
        }

        public string LocalDemoInstallationDescription
        {
            get { return _localDemoInstallationDescription; }
            set { _localDemoInstallationDescription = value; }
        }

        public string AdvancedInstallationText
        {
            get { return _advancedInstallationText; }
            set { _advancedInstallationText = value; }
        }

        public string AdvancedInstallationDescription
        {
            get { return _advancedInstallationDescription; }
            set { _advancedInstallationDescription = value; }
        }

        public bool ExpertMode
        {
            get { return _expertMode; }
            set { _expertMode = value; }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; this one passes a new TextLogger
        /// so the base class still receives a logger.
        /// </summary>
        public InstallTypeConfigurator()
            : this(new TextLogger()) { }

        public InstallTypeConfigurator(ILogger iLogger)
            : base(iLogger)
        {
        }

        public override void Install()
        {
            try
            {
                base.Install();
            }
            catch (Exception e)
            {
                // Logs the failure at error level before the exception goes back to the caller.
                base.Logger.LogText(e.Message,"Error during Installation of InstallType","Error");
                throw e;
            }
        }

        public override void Uninstall()
        {
        }

        //load the proprties from xml
        public static InstallTypeConfigurator LoadFromXML(string path)
        {
            InstallTypeConfigurator ipg = null;
            try
            {
                XmlSerializer xser = new XmlSerializer(typeof(InstallTypeConfigurator));

                // The using block closes the file even when deserialization throws.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(path))
                {
                    ipg = xser.Deserialize(reader) as InstallTypeConfigurator;
                }
            }
            catch (Exception)
            {
                // A missing file and malformed XML both surface as an IOException whose message
                // names only the path.
                throw new System.IO.IOException("Could not load configuration file: " + path);
            }
            return ipg;
        }
    }
}
