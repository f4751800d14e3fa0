/*
 * Holds the names and display texts of the batch page as plain read-write properties with English
 * defaults, and loads them from an XML file with XmlSerializer. The field initialisers keep their
 * defaults for any value the file leaves out, because the serializer first runs the parameterless
 * constructor. That constructor also hands the base class a TextLogger.
 */
using System;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.BatchInstall
{
    /// <summary>
    /// Settings of the batch page that runs the collected steps one after another: its names and
    /// texts. Install and uninstall each read their own file of this type.
    /// </summary>
    public class BatchInstallConfigurator : AbstractInstallTokenConfiguration
    {
        private string _installTokenName = "Installation";
        private string _uninstallTokenName = "Uninstallation";
        private string _title = "Installing";
        private string _description = "The selected components are installed now. This may take a few minutes.";
        private string _progressWaitInfo = "Please wait...";
        private string _finishedInfo = "All steps finished. Click \"Next\" to continue.";
        private string _failedInfo = "Some steps failed. See the log for details.";

        public BatchInstallConfigurator() : base(new TextLogger()) { }

        public BatchInstallConfigurator(ILogger iLogger) : base(iLogger) { }

        /// <summary>
        /// Any failure while opening or deserializing the file, such as a missing path or malformed
        /// XML, becomes an IOException that names the path. The first exception is not passed on.
        /// </summary>
        public static BatchInstallConfigurator LoadFromXML(String path)
        {
            BatchInstallConfigurator o;
            try
            {
                System.Xml.Serialization.XmlSerializer s =
                    new System.Xml.Serialization.XmlSerializer(typeof(BatchInstallConfigurator));

                // The using block closes the reader even when Deserialize throws.
                using (System.IO.StreamReader r = new System.IO.StreamReader(path))
                    o = s.Deserialize(r) as BatchInstallConfigurator;
            }
            catch
            {
                throw new System.IO.IOException("Could not load configuration file: " + path);
            }
            return o;
        }

        /// <summary>
        /// The defaults "Installation" and "Uninstallation" stay unless the loaded file sets other
        /// names.
        /// </summary>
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

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>Text shown while the steps run.</summary>
        public string ProgressWaitInfo
        {
            get { return _progressWaitInfo; }
            set { _progressWaitInfo = value; }
        }

        public string FinishedInfo
        {
            get { return _finishedInfo; }
            set { _finishedInfo = value; }
        }

        public string FailedInfo
        {
            get { return _failedInfo; }
            set { _failedInfo = value; }
        }
    }
}
