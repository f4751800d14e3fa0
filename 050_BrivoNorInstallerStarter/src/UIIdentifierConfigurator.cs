/*
 * Holds the wizard window's texts as string properties with English defaults in their fields;
 * LoadFromXML replaces those defaults with the values of an XML file. XmlSerializer builds the
 * object through the parameterless constructor, which brings a TextLogger. It then sets each
 * public read/write property whose element it finds, so an element absent from the file keeps its
 * default. Any failure while reading becomes one IOException naming the path.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.Starter
{
    /// <summary>
    /// The texts of the wizard window (buttons, title, splash and tool tip texts), read from
    /// Config\UIIdentifierConfigurator.xml. The window binds its buttons to these properties.
    /// </summary>
    public class UIIdentifierConfigurator : AbstractInstallTokenConfiguration
    {
        /// <summary>
        /// Field initializers run before deserialization sets anything, which is what makes these
        /// the fallback values.
        /// </summary>
        private string _abortOperationButtonText = "Abort";
        private string _backButtonText = "Back";
        private string _cancelButtonText = "Cancel";
        private string _changeButtonText = "Change...";
        private string _errorWhileCreatingAppUser = "The application user could not be created. Please create it later in the application.";
        private string _errorWhileCreatingAppUserCaption = "Error while creating the user";
        private string _estimatedTimeLeftText = "Estimated time left";
        /// <summary>
        /// These defaults carry outer spaces that are part of the value; an overriding XML value
        /// replaces them whole, spaces included.
        /// </summary>
        private string _fileCopyErrorText = "Error while copying ";
        private string _fileCopyToText = " to ";
        private string _fileDeleErroText = "Error while deleting ";
        private string _finishButtonText = "Finish";
        private string _helpButtonText = "Help";
        private string _installButtonText = "Install";
        private string _installMSSQLButtonText = "Install MS-SQL";
        private string _nextButtonText = "Next";
        private string _reinstallButtonText = "Reinstall";
        private string _searchButtonText = "Search";
        private string _skipButtonText = "Skip";
        private string _startingInstallationSplasherText = "Starting installation...";
        private string _startingUnInstallationSplasherText = "Starting uninstallation...";
        private string _toolTipTextCreateAppUser = "Please enter a user name and the same password twice.";
        private string _toolTipTitleCreateAppUser = "User data incomplete";
        private string _toolTipTextSQLDB = "Please choose a database server and check the connection.";
        private string _toolTipTitleSQLDB = "Database settings incomplete";
        private string _undoInstallationSplasherText = "Undoing the installation...";
        private string _uninstallButtonText = "Uninstall";
        private string _uninstallingSplasherText = "Uninstalling...";
        private string _wizardFormHeaderText = "BrivoNor® Trainingsstudio Setup";

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the instance.
        /// </summary>
        public UIIdentifierConfigurator() : base(new TextLogger()) { }

        /// <summary>
        /// For code that supplies its own logger instead of a new TextLogger.
        /// </summary>
        public UIIdentifierConfigurator(ILogger iLogger) : base(iLogger) { }

        public static UIIdentifierConfigurator LoadFromXML(string path)
        {
            UIIdentifierConfigurator o;
            try
            {
                // With no XmlRoot attribute on the class, the serializer expects the root element
                // UIIdentifierConfigurator.
                XmlSerializer s = new XmlSerializer(typeof(UIIdentifierConfigurator));
                // The reader is closed by the using block, also when deserializing throws.
                using (StreamReader r = new StreamReader(path))
                    o = s.Deserialize(r) as UIIdentifierConfigurator;
            }
            catch
            {
                // A missing file, unreadable XML or a wrong root element all end here; only the
                // path reaches the new exception's message.
                throw new IOException("Could not load configuration file: " + path);
            }
            return o;
        }

        /// <summary>
        /// XmlSerializer reads and writes each property under its own name, so the XML element must
        /// be AbortOperationButtonText exactly; element names are case-sensitive.
        /// </summary>
        public string AbortOperationButtonText
        {
            get { return _abortOperationButtonText; }
            set { _abortOperationButtonText = value; }
        }

        public string BackButtonText
        {
            get { return _backButtonText; }
            set { _backButtonText = value; }
        }

        public string CancelButtonText
        {
            get { return _cancelButtonText; }
            set { _cancelButtonText = value; }
        }

        public string ChangeButtonText
        {
            get { return _changeButtonText; }
            set { _changeButtonText = value; }
        }

        public string ErrorWhileCreatingAppUser
        {
            get { return _errorWhileCreatingAppUser; }
            set { _errorWhileCreatingAppUser = value; }
        }

        public string ErrorWhileCreatingAppUserCaption
        {
            get { return _errorWhileCreatingAppUserCaption; }
            set { _errorWhileCreatingAppUserCaption = value; }
        }

        public string EstimatedTimeLeftText
        {
            get { return _estimatedTimeLeftText; }
            set { _estimatedTimeLeftText = value; }
        }

        public string FileCopyErrorText
        {
            get { return _fileCopyErrorText; }
            set { _fileCopyErrorText = value; }
        }

        public string FileCopyToText
        {
            get { return _fileCopyToText; }
            set { _fileCopyToText = value; }
        }

        /// <summary>
        /// The element name follows this property's spelling, FileDeleErroText, and not the wording
        /// of the text.
        /// </summary>
        public string FileDeleErroText
        {
            get { return _fileDeleErroText; }
            set { _fileDeleErroText = value; }
        }

        public string FinishButtonText
        {
            get { return _finishButtonText; }
            set { _finishButtonText = value; }
        }

        public string HelpButtonText
        {
            get { return _helpButtonText; }
            set { _helpButtonText = value; }
        }

        public string InstallButtonText
        {
            get { return _installButtonText; }
            set { _installButtonText = value; }
        }

        public string InstallMSSQLButtonText
        {
            get { return _installMSSQLButtonText; }
            set { _installMSSQLButtonText = value; }
        }

        public string NextButtonText
        {
            get { return _nextButtonText; }
            set { _nextButtonText = value; }
        }

        public string ReinstallButtonText
        {
            get { return _reinstallButtonText; }
            set { _reinstallButtonText = value; }
        }

        public string SearchButtonText
        {
            get { return _searchButtonText; }
            set { _searchButtonText = value; }
        }

        public string SkipButtonText
        {
            get { return _skipButtonText; }
            set { _skipButtonText = value; }
        }

        public string StartingInstallationSplasherText
        {
            get { return _startingInstallationSplasherText; }
            set { _startingInstallationSplasherText = value; }
        }

        /// <summary>
        /// The element must be written StartingUnInstallationSplasherText with the capital I; other
        /// casings are not matched and leave the default.
        /// </summary>
        public string StartingUnInstallationSplasherText
        {
            get { return _startingUnInstallationSplasherText; }
            set { _startingUnInstallationSplasherText = value; }
        }

        public string ToolTipTextCreateAppUser
        {
            get { return _toolTipTextCreateAppUser; }
            set { _toolTipTextCreateAppUser = value; }
        }

        public string ToolTipTitleCreateAppUser
        {
            get { return _toolTipTitleCreateAppUser; }
            set { _toolTipTitleCreateAppUser = value; }
        }

        public string ToolTipTextSQLDB
        {
            get { return _toolTipTextSQLDB; }
            set { _toolTipTextSQLDB = value; }
        }

        public string ToolTipTitleSQLDB
        {
            get { return _toolTipTitleSQLDB; }
            set { _toolTipTitleSQLDB = value; }
        }

        public string UndoInstallationSplasherText
        {
            get { return _undoInstallationSplasherText; }
            set { _undoInstallationSplasherText = value; }
        }

        public string UninstallButtonText
        {
            get { return _uninstallButtonText; }
            set { _uninstallButtonText = value; }
        }

        public string UninstallingSplasherText
        {
            get { return _uninstallingSplasherText; }
            set { _uninstallingSplasherText = value; }
        }

        /// <summary>
        /// The default window title; a WizardFormHeaderText element in the XML replaces it.
        /// </summary>
        public string WizardFormHeaderText
        {
            get { return _wizardFormHeaderText; }
            set { _wizardFormHeaderText = value; }
        }
    }
}
