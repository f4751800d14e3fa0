/*
 * Drives a wizard-style installer and uninstaller. It loads one XML configurator per step, wraps
 * each in an install token, and orders the tokens in a linked list whose sequence depends on the
 * install type (Basic, Advanced, LocalDemo or Uninstall). Next and Previous clicks in the
 * WizardForm reach NextSlide and PreviousSlide, which page through a token's own slides, install
 * or uninstall the token, or move to a neighbouring token. Token events call back into
 * BeforeTokenInstalled and AfterTokenInstalled, which copy values such as the install directory
 * between configurators and, after the database step, write connection strings, licence data and
 * settings. Configurators must be loaded before tokens are built, and the install order puts the
 * install directory step ahead of the steps that read it. Cancelling writes a log plus the
 * configurators to disk and, when the run is being undone, uninstalls each token still marked
 * installed.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrivoNor.Installer.RTFText;
using BrivoNor.Installer.SQLServer;
using BrivoNor.Installer.SQLDB;
using BrivoNor.Installer.SQLDBCompact;
using BrivoNor.Installer.InstallType;
using BrivoNor.Installer.FileCopy;
using BrivoNor.Installer.UninstallRegistry;
using BrivoNor.Installer.InstallDir;
using BrivoNor.Installer.Licence;
using BrivoNor.Installer.LicenceAgreement;
using BrivoNor.Installer.SystemCheck;
using BrivoNor.Installer.Finish;
using BrivoNor.Installer.AlreatyInstalled;
using BrivoNor.Installer.BatchUnInstall;
using BrivoNor.Installer.BatchInstaller;
using BrivoNor.Installer.UnInstallFinish;
using BrivoNor.Installer.CustomEventArgs;
using System.Xml;
using BrivoNor.Installer.StartMenuGenerator;
using Infragistics.Win;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.Common.GUI;
using BrivoNor.Utils.Logger;
using System.Configuration;
using IWshRuntimeLibrary;
using BrivoNor.Datenbank.DbNameGenerators;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.Common;
using System.Data;
using System.Reflection;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.LicenceManager.Cryptography;
using BrivoNor.Installer.Starter.Slides;
using BrivoNor.Installer.Finish.Slides;
using BrivoNor.Utils.SQLHelper;
using BrivoNor.Utils.Files;

namespace BrivoNor.Installer.Starter
{
    /// <summary>
    /// Subclass of AbstractInstallProcess that holds the configurator and token fields below and
    /// overrides the navigation, install, uninstall and cancel hooks. Step order lives in
    /// AbstractInstallTokenLinkedList, and CurrentLinkedListNode marks the active step. Most
    /// methods here read or move that node, so it must be set once the process has started.
    /// </summary>
    class InstallProcess : AbstractInstallProcess
    {
        #region Tokenstuff

        #region Variables
        //Configuration Paths
        private string _configPath = Application.StartupPath + "\\Config\\";
        //paths
        private string _installationGuidePathString = "";
        private string _hotlineHtmlPathString = "";
        /// <summary>
        /// Set in AfterTokenInstalledUninstall and recomputed in CancelInstallation, where true
        /// means the whole install directory is deleted after the base cleanup.
        /// </summary>
        private bool _deleteInstallFilesAndFolders = false;
        /// <summary>
        /// Defaults to true and is overridden by the ExpertMode appSetting in the constructor. When
        /// it is false, BeforeTokenInstalled looks up local SQL Server instances itself and inserts
        /// the SQL Server step if the configured instance is missing.
        /// </summary>
        private bool _expertMode = true;
        /// <summary>
        /// Set by CancelInstallation and abortInstallation. While it is true and the type is not
        /// Uninstall, CancelInstallation uninstalls each token still marked installed.
        /// </summary>
        private bool _undoInstallation = false;
        private string _standardHelpFile = "\\Help\\BrivoNorHelpFile.htm";
        /// <summary>
        /// Captured when the process object is built. NextSlide and afterBatchInstallInstalled
        /// subtract it from DateTime.Now to fill FinishConfigurator.TotalTimeElapsed.
        /// </summary>
        private DateTime _startDateTime = DateTime.Now;
        private WizardForm _wizardForm = null;
        /// <summary>
        /// Last result of checkIfAlreadyInstalled. Together with _allreadyChecked it makes
        /// initializeTokenList put the AlreadyInstalled step at the front only once, because later
        /// rebuilds see _allreadyChecked already true.
        /// </summary>
        private bool _allreadyInstalled = false;
        private bool _allreadyChecked = false;
        //special installTokens
        private RTFTextInstallToken _welcomeInstallToken = null;
        /// <summary>
        /// initializeTokenList does not place this token. It enters the list through
        /// installSQLServer (InsertTokenBeforeAndSetActive), and the "SQLServerInstanceExists"
        /// action looks it up there.
        /// </summary>
        private SQLServerInstallToken _sqlServerInstallToken = null;
        private SQLDBInstallToken _sqlDBInstallToken = null;
        private SQLDBCompactInstallToken _sqlDBCompactInstallToken = null;
        private BrivoNor.Installer.InstallTypeToken.InstallTypeInstallToken _installTypeInstallToken = null;
        private FileCopyInstallToken _fileCopyInstallToken = null;
        private UninstallInstallToken _uninstallInstallToken = null;
        private RegistryUninstallInfoInstallToken _registryUninstallInfoInstallToken = null;
        private InstallDirInstallToken _installDirInstallToken = null;
        private EndInstallToken _endInstallToken = null;
        private LicenceInstallToken _licenceInstallToken = null;
        private LicenceAgreementInstallToken _licenceAgreementInstallToken = null;
        private SystemCheckInstallToken _systemCheckInstallToken = null;
        private FinishInstallToken _finishInstallToken = null;
        private AlreadyInstalledInstallToken _alreadyInstalledInstallToken = null;
        /// <summary>
        /// BatchUnInstallToken and BatchInstallToken receive the same child tokens, filled in
        /// initializeBatchInstallToken.
        /// </summary>
        private BatchUnInstallToken _batchUnInstallToken = null;
        private BatchInstallToken _batchInstallToken = null;
        private UnInstallFinishInstallToken _unInstallFinishInstallToken = null;
        private StartMenuGeneratorInstallToken _startMenuGeneratorInstallToken = null;
        //Configurators
        private SQLDBConfigurator _sqlDBConfigurator = null;
        private SQLDBCompactConfigurator _sqlDBCompactConfigurator = null;
        private SQLServerConfigurator _sqlServerConfigurator = null;
        private FileCopyConfigurator _fileCopyConfigurator = null;
        private BrivoNor.Installer.RegistryUninstall.RegistryUninstallInfoConfigurator _registryUninstallInfoConfigurator = null;
        private BrivoNor.Installer.InstallDir.InstallDirConfigurator _installDirConfigurator = null;
        private BrivoNor.Installer.Licence.LicenceConfigurator _licenceConfigurator = null;
        private BrivoNor.Installer.LicenceAgreement.LicenceAgreementConfigurator _licenceAgreementConfigurator = null;
        private BrivoNor.Installer.SystemCheck.SystemCheckConfigurator _systemCheckConfigurator = null;
        private BrivoNor.Installer.Finish.FinishConfigurator _finishConfigurator = null;
        private BrivoNor.Installer.BatchInstall.BatchInstallConfigurator _batchInstallConfigurator = null;
        private BrivoNor.Installer.RTFText.RTFTextConfigurator _welcomeConfigurator = null;
        private BrivoNor.Installer.AlreatyInstalled.AlreadyInstalledConfigurator _alreadyInstalledConfigurator = null;
        /// <summary>
        /// Has the same type as _batchInstallConfigurator but is loaded from
        /// BatchUnInstallConfigurator.xml. saveInstallConfigurations therefore passes it that
        /// explicit file name.
        /// </summary>
        private BrivoNor.Installer.BatchInstall.BatchInstallConfigurator _batchUnInstallConfigurator = null;
        private BrivoNor.Installer.UnInstallFinish.UnInstallFinishConfigurator _unInstallFinishConfigurator = null;
        private BrivoNor.Installer.StartMenuGenerator.StartMenuGeneratorConfigurator _startMenuGeneratorConfigurator = null;
        private BrivoNor.Installer.InstallType.InstallTypeConfigurator _installTypeConfigurator = null;
        /// <summary>
        /// UI text configurator, loaded in the constructor before any other configurator. The
        /// wizard form, tooltips, button captions, splash texts and several error messages read
        /// their strings from it.
        /// </summary>
        private UIIdentifierConfigurator _uiIdentifierConfigurator = null;
        private AbstractInstallToken lastcurrenttoken = null;
        #endregion

        #region Dll Imports for getting foldernames 
        /// <summary>
        /// Used on Windows with major version 6 or higher to resolve a folder from its known-folder
        /// id. The shell allocates the returned string, and it must be released with CoTaskMemFree.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        private static extern int SHGetKnownFolderPath(ref Guid rfid, int dwFlags, int hToken, out IntPtr path);

        /// <summary>
        /// Used on major versions below 6. It fills a caller-supplied buffer with the path for a
        /// CSIDL value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        private static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, StringBuilder lpszPath, int nFolder, bool fCreate);

        /// <summary>
        /// used in Application SHGetKnownFolderPath
        /// </summary>
        /// <param name="pv"></param>
        [System.Runtime.InteropServices.DllImport("ole32.dll")]
        private static extern void CoTaskMemFree(IntPtr pv);
        #endregion

        #region Configurators in List
        /// <summary>
        /// Exposes the UI text configurator that the constructor loads and hands to the WizardForm.
        /// </summary>
        public UIIdentifierConfigurator UIIdentifierConfigurator
        {
            get { return _uiIdentifierConfigurator; }
            set { _uiIdentifierConfigurator = value; }
        }
        #endregion

        #region Path Properties

        /// <summary>
        /// Pfad der Hauptanwendung
        /// </summary>
        public string MainApplicationPath
        {
            // Combines the chosen install directory with FinishConfigurator's relative path of the
            // main executable; a rooted path there would be returned unchanged by Path.Combine.
            // Both configurators must already be loaded, so this only works after
            // loadConfiguratorsFromXML.
            get 
            {
                return Path.Combine(_installDirConfigurator.InstallDir, _finishConfigurator.OpenApplicationPath);
            }
        }

        public string MainApplicationPathMLD
        {
            // Same combination for the second executable (the MLD path).
            // updateOrAddConnectionStringsChild writes the same connection strings into this
            // executable's config as well.
            get
            {
                return Path.Combine(_installDirConfigurator.InstallDir, _finishConfigurator.OpenApplicationPathMLD);
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the step sequence for the current InstallType while trying to keep the user on
        /// the same step. Called from initializeInstallTokens, from an install type change, and
        /// from the AlreadyInstalled branches of NextSlide and PreviousSlide.
        /// </summary>
        private void initializeTokenList()
        {
            if (CurrentLinkedListNode != null)
            {
                this.lastcurrenttoken = CurrentLinkedListNode.Value;

            }
            // Refreshes _allreadyInstalled from the registry configurator before the list is
            // cleared, so the AlreadyInstalled decision below uses the current state.
            checkIfAlreadyInstalled();

            // Clearing detaches the old nodes. CurrentLinkedListNode still refers to one of them
            // and is mapped into the new list at the end of this method.
            AbstractInstallTokenLinkedList.Clear();

            // The AlreadyInstalled step is offered only the first time an existing install is
            // found. _allreadyChecked stays true afterwards, so the rebuilds that follow a Next or
            // Previous on that step do not add it again.
            if (_allreadyInstalled && !_allreadyChecked)
            {
                _allreadyChecked = true;
                // This step becomes the current node at once and is shown before the remaining
                // steps are appended. The side list is hidden because this choice screen comes
                // before any ordinary step.
                this.CurrentLinkedListNode = this.AbstractInstallTokenLinkedList.AddLast(_alreadyInstalledInstallToken);
                this.setActiveSlideToView();
                this._wizardForm.LeftListPanelVisible = false;
            }

            // Uninstall order: database step, file copy, start menu, registry entry, batch
            // uninstall, uninstall finish.
            if (this.InstallType == EInstallType.Uninstall)
            {
                // Picks the database step from the install type stored in the install type
                // configurator, which afterSQLDBInstalled and afterSQLDBCompactInstalled set
                // during installation. Advanced selects the server database step; any other value
                // selects the compact one.
                if (_installTypeConfigurator.InstallType == EInstallType.Advanced)
                {
                    AbstractInstallTokenLinkedList.AddLast(_sqlDBInstallToken);
                }
                else
                {
                    AbstractInstallTokenLinkedList.AddLast(_sqlDBCompactInstallToken);
                }
                
                // File copy needs the absolute install directory before it can remove files during
                // uninstall.
                this._fileCopyConfigurator.AbsoluteInstallDirPath = this._installDirConfigurator.InstallDir;
                AbstractInstallTokenLinkedList.AddLast(_fileCopyInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_startMenuGeneratorInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_registryUninstallInfoInstallToken);
                _batchUnInstallConfigurator.ProgressWaitInfo = _batchUnInstallConfigurator.ProgressWaitInfo;
                AbstractInstallTokenLinkedList.AddLast(_batchUnInstallToken);
                // Hands the server database configurator to the uninstall finish step.
                _unInstallFinishConfigurator.SQLDBConfig = _sqlDBConfigurator;
                AbstractInstallTokenLinkedList.AddLast(_unInstallFinishInstallToken);
            }
            else
            {
                // Install order: system check, welcome text, licence agreement, licence, install
                // type, install directory, file copy, database, registry entry, batch install,
                // start menu, finish. Install directory comes before the steps whose
                // BeforeTokenInstalled branch copies InstallDir into their configurators.
                AbstractInstallTokenLinkedList.AddLast(_systemCheckInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_welcomeInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_licenceAgreementInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_licenceInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_installTypeInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_installDirInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_fileCopyInstallToken);
                // LocalDemo uses the compact database step; Basic and Advanced use the server
                // database step.
                if (this.InstallType == EInstallType.LocalDemo)
                {
                    AbstractInstallTokenLinkedList.AddLast(_sqlDBCompactInstallToken);
                }
                else
                {
                    AbstractInstallTokenLinkedList.AddLast(_sqlDBInstallToken);
                }
                AbstractInstallTokenLinkedList.AddLast(_registryUninstallInfoInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_batchInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_startMenuGeneratorInstallToken);
                AbstractInstallTokenLinkedList.AddLast(_finishInstallToken);
            }

            // Maps the old current step into the new list. Example: switching from Basic to
            // LocalDemo while on the install type step finds that same token again. If the token
            // is absent from the new list, the token that followed it is searched for instead, or
            // the first node is used when nothing followed it.
            if (CurrentLinkedListNode != null)
            {
                LinkedListNode<AbstractInstallToken> newLinkedListNode = 
                    AbstractInstallTokenLinkedList.Find(CurrentLinkedListNode.Value);

                if (newLinkedListNode == null)
                {
                    if (CurrentLinkedListNode.Next != null)
                    {
                        newLinkedListNode = AbstractInstallTokenLinkedList.Find(CurrentLinkedListNode.Next.Value);
                    }
                    else
                    {
                        newLinkedListNode = AbstractInstallTokenLinkedList.First;
                    }
                }

                CurrentLinkedListNode = newLinkedListNode;                
            }

            // Recomputes the remaining-time text for the new sequence.
            setEstimatedTime();
        }

        /// <summary>
        /// Fills both batch tokens with the steps they run on their own page. NextSlide calls this
        /// just before a BatchInstallToken becomes current, so it sees the list as it stands at
        /// that moment.
        /// </summary>
        private void initializeBatchInstallToken()
        {
            // Clearing first stops tokens from being added twice when the user goes back and
            // forward across the batch step.
            _batchInstallToken.BatchInstallTokenList.Clear();
            _batchUnInstallToken.BatchInstallTokenList.Clear();
            foreach (AbstractInstallToken token in AbstractInstallTokenLinkedList)
            {
                // A token qualifies when it is both installable and batch installable and is
                // neither the batch token nor the system check. The list follows linked-list
                // order, so the batch runs its steps in wizard order.
                if (token.IsInstallable && token.IsBatchInstallable
                    && token != this._batchInstallToken
                    && token != this._systemCheckInstallToken)
                {
                    _batchInstallToken.BatchInstallTokenList.Add(token);
                    _batchUnInstallToken.BatchInstallTokenList.Add(token);
                }
            }
            // Lets each batch token rebuild its progress entries from the list just filled.
            _batchInstallToken.RefreshConfiguratorProgressList();
            _batchUnInstallToken.RefreshConfiguratorProgressList();
        }

        /// <summary>
        /// Builds the steps from scratch: it loads the configurators, creates one token per
        /// configurator with its skip and installable flags, wires the events, then orders the
        /// tokens. A second call replaces the token and configurator objects, so state held by the
        /// old ones is dropped.
        /// </summary>
        private void initializeInstallTokens()
        {
            // Tokens receive their configurator in their constructor, so the configurators must be
            // loaded first.
            loadConfiguratorsFromXML();
            _registryUninstallInfoInstallToken = new BrivoNor.Installer.UninstallRegistry.RegistryUninstallInfoInstallToken(
                _registryUninstallInfoConfigurator, Logger, InstallType);
            // AllowSkip drives the Skip button in enableButtons. IsInstallable decides in
            // NextSlide whether reaching the last slide runs an install or just moves to the next
            // token.
            _registryUninstallInfoInstallToken.AllowSkip = false;
            _registryUninstallInfoInstallToken.IsInstallable = true;
            addEventHandlersToToken(_registryUninstallInfoInstallToken);

            _alreadyInstalledInstallToken = new AlreadyInstalledInstallToken(_alreadyInstalledConfigurator, Logger, InstallType);
            _alreadyInstalledInstallToken.AllowSkip = false;
            _alreadyInstalledInstallToken.IsInstallable = false;
            addEventHandlersToToken(_alreadyInstalledInstallToken);


            _welcomeInstallToken = new RTFTextInstallToken(_welcomeConfigurator, Logger);
            _welcomeInstallToken.IsInstallable = false;
            _welcomeInstallToken.AllowSkip = false;
            addEventHandlersToToken(_welcomeInstallToken);

            _fileCopyInstallToken = new FileCopyInstallToken(_fileCopyConfigurator, Logger, InstallType);
            _fileCopyInstallToken.AllowSkip = false;
            _fileCopyInstallToken.IsInstallable = true;
            addEventHandlersToToken(_fileCopyInstallToken);

            _sqlServerInstallToken = new SQLServerInstallToken(_sqlServerConfigurator, Logger, InstallType);
            _sqlServerInstallToken.AllowSkip = true;
            _sqlServerInstallToken.IsInstallable = true;
            // Expert mode is passed to both SQL tokens. In non-expert mode, BeforeTokenInstalled
            // additionally marks the SQL Server token installed itself.
            _sqlServerInstallToken.ExpertMode = _expertMode;
            addEventHandlersToToken(_sqlServerInstallToken);

            _sqlDBInstallToken = new SQLDBInstallToken(_sqlDBConfigurator, Logger, InstallType);
            _sqlDBInstallToken.AllowSkip = false;
            _sqlDBInstallToken.IsInstallable = true;
            _sqlDBInstallToken.ExpertMode = _expertMode;
            addEventHandlersToToken(_sqlDBInstallToken);

            _sqlDBCompactInstallToken = new SQLDBCompactInstallToken(_sqlDBCompactConfigurator, Logger, InstallType);
            _sqlDBCompactInstallToken.AllowSkip = false;
            _sqlDBCompactInstallToken.IsInstallable = true;
            addEventHandlersToToken(_sqlDBCompactInstallToken);

            _installTypeInstallToken = new BrivoNor.Installer.InstallTypeToken.InstallTypeInstallToken(_installTypeConfigurator, Logger, InstallType);
            _installTypeInstallToken.AllowSkip = false;
            _installTypeInstallToken.IsInstallable = false;
            addEventHandlersToToken(_installTypeInstallToken);

            _finishInstallToken = new FinishInstallToken(_finishConfigurator, Logger, InstallType);
            _finishInstallToken.AllowSkip = false;
            _finishInstallToken.IsInstallable = false;
            addEventHandlersToToken(_finishInstallToken);

            _unInstallFinishInstallToken = new UnInstallFinishInstallToken(_unInstallFinishConfigurator, Logger, InstallType);
            _unInstallFinishInstallToken.AllowSkip = false;
            _unInstallFinishInstallToken.IsInstallable = false;
            addEventHandlersToToken(_unInstallFinishInstallToken);

            // Built with only a logger. AfterTokenInstalledUninstall acts when this token reports
            // completion.
            _uninstallInstallToken = new UninstallInstallToken(Logger);
            _uninstallInstallToken.AllowSkip = false;
            _uninstallInstallToken.IsInstallable = false;
            addEventHandlersToToken(_uninstallInstallToken);

            _installDirInstallToken = new InstallDirInstallToken(_installDirConfigurator, Logger, InstallType);
            _installDirInstallToken.AllowSkip = false;
            _installDirInstallToken.IsInstallable = true;
            addEventHandlersToToken(_installDirInstallToken);

            _startMenuGeneratorInstallToken = new StartMenuGeneratorInstallToken(_startMenuGeneratorConfigurator, Logger, InstallType);
            _startMenuGeneratorInstallToken.AllowSkip = false;
            _startMenuGeneratorInstallToken.IsInstallable = true;
            addEventHandlersToToken(_startMenuGeneratorInstallToken);

            _licenceInstallToken = new LicenceInstallToken(_licenceConfigurator, Logger, InstallType);
            _licenceInstallToken.AllowSkip = false;
            _licenceInstallToken.IsInstallable = false;
            addEventHandlersToToken(_licenceInstallToken);

            _licenceAgreementInstallToken = new LicenceAgreementInstallToken(_licenceAgreementConfigurator, Logger, InstallType);
            _licenceAgreementInstallToken.IsInstallable = false;
            _licenceAgreementInstallToken.AllowSkip = false;
            addEventHandlersToToken(_licenceAgreementInstallToken);

            _systemCheckInstallToken = new SystemCheckInstallToken(_systemCheckConfigurator, Logger, InstallType);
            _systemCheckInstallToken.IsInstallable = true;
            _systemCheckInstallToken.AllowSkip = false;
            addEventHandlersToToken(_systemCheckInstallToken);

            _batchInstallToken = new BatchInstallToken(_batchInstallConfigurator, Logger, InstallType);
            addEventHandlersToToken(_batchInstallToken);
            _batchInstallToken.IsInstallable = true;
            _batchInstallToken.AllowSkip = false;
            _batchInstallToken.AllowSkip = false;

            _batchUnInstallToken = new BatchUnInstallToken(_batchUnInstallConfigurator, Logger, InstallType);
            addEventHandlersToToken(_batchUnInstallToken);
            _batchUnInstallToken.IsInstallable = true;
            _batchUnInstallToken.AllowSkip = false;
            _batchUnInstallToken.AllowSkip = false;

            // Builds the linked list now that the token fields are set. initializeTokenList also
            // reads the registry configurator loaded above.
            initializeTokenList();
        }
        /// <summary>
        /// Writes each configurator into the given folder so a later uninstall can read them back
        /// through loadFromXML. writeInstallationLogs calls it before writing the log file.
        /// </summary>
        private void saveInstallConfigurations(string path)
        {

            this._uiIdentifierConfigurator.SaveToXML(path);
            _installTypeConfigurator.SaveToXML(path);
            _installDirConfigurator.SaveToXML(path);
            _sqlDBConfigurator.SaveToXML(path);
            _sqlDBCompactConfigurator.SaveToXML(path);
            _sqlServerConfigurator.SaveToXML(path);
            _startMenuGeneratorConfigurator.SaveToXML(path);
            _fileCopyConfigurator.SaveToXML(path);
            _registryUninstallInfoConfigurator.SaveToXML(path);
            _licenceConfigurator.SaveToXML(path);
            _licenceAgreementConfigurator.SaveToXML(path);
            _systemCheckConfigurator.SaveToXML(path);
            _finishConfigurator.SaveToXML(path);
            _alreadyInstalledConfigurator.SaveToXML(path);
            // The welcome configurator has the general RTF text type, and the batch uninstall
            // configurator shares BatchInstallConfigurator with the batch install one. Both
            // therefore get the explicit file names that loadConfiguratorsFromXML reads them from.
            _welcomeConfigurator.SaveToXML(path + "\\WelcomeConfigurator.xml", true);
            _batchInstallConfigurator.SaveToXML(path);
            _batchUnInstallConfigurator.SaveToXML(path + "\\BatchUnInstallConfigurator.xml", true);
            _unInstallFinishConfigurator.SaveToXML(path);
        }
        /// <summary>
        /// LoadsConfiguratorsFromFile
        /// </summary>
        private void loadConfiguratorsFromXML()
        {
            // Loads each configurator from _configPath, falling back per file to the Config folder
            // beside the running installer. Any failure is rethrown wrapped with the same message,
            // so one unreadable file stops the whole load.
            try
            {
                // _configPath starts as the installer's own Config folder. PreviousSlide redirects
                // it to the installed Config folder before an uninstall.
                _installTypeConfigurator =
                    loadFromXML(typeof(InstallTypeConfigurator), _configPath, "InstallTypeConfigurator.xml"
                    ) as InstallTypeConfigurator;
                _installDirConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.InstallDir.InstallDirConfigurator), _configPath, "InstallDirConfigurator.xml"
                    ) as InstallDirConfigurator;
                _sqlDBConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.SQLDB.SQLDBConfigurator), _configPath, "SQLDBConfigurator.xml"
                    ) as BrivoNor.Installer.SQLDB.SQLDBConfigurator;
                _sqlDBCompactConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.SQLDBCompact.SQLDBCompactConfigurator), _configPath, "SQLDBCompactConfigurator.xml"
                    ) as BrivoNor.Installer.SQLDBCompact.SQLDBCompactConfigurator;
                _startMenuGeneratorConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.StartMenuGenerator.StartMenuGeneratorConfigurator), _configPath, "StartMenuGeneratorConfigurator.xml"
                    ) as BrivoNor.Installer.StartMenuGenerator.StartMenuGeneratorConfigurator;
                _sqlServerConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.SQLServer.SQLServerConfigurator), _configPath, "SQLServerConfigurator.xml"
                    ) as BrivoNor.Installer.SQLServer.SQLServerConfigurator;
                _fileCopyConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.FileCopy.FileCopyConfigurator), _configPath, "FileCopyConfigurator.xml"
                    ) as BrivoNor.Installer.FileCopy.FileCopyConfigurator;
                _registryUninstallInfoConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.RegistryUninstall.RegistryUninstallInfoConfigurator), _configPath, "RegistryUninstallInfoConfigurator.xml"
                    ) as BrivoNor.Installer.RegistryUninstall.RegistryUninstallInfoConfigurator;
                _licenceConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.Licence.LicenceConfigurator), _configPath, "LicenceConfigurator.xml"
                    ) as BrivoNor.Installer.Licence.LicenceConfigurator;
                _licenceAgreementConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.LicenceAgreement.LicenceAgreementConfigurator), _configPath, "LicenceAgreementConfigurator.xml"
                    ) as BrivoNor.Installer.LicenceAgreement.LicenceAgreementConfigurator;
                _systemCheckConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.SystemCheck.SystemCheckConfigurator), _configPath, "SystemCheckConfigurator.xml"
                    ) as BrivoNor.Installer.SystemCheck.SystemCheckConfigurator;
                _finishConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.Finish.FinishConfigurator), _configPath, "FinishConfigurator.xml"
                    ) as BrivoNor.Installer.Finish.FinishConfigurator;
                _alreadyInstalledConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.AlreatyInstalled.AlreadyInstalledConfigurator), _configPath, "AlreadyInstalledConfigurator.xml"
                    ) as BrivoNor.Installer.AlreatyInstalled.AlreadyInstalledConfigurator;
                _welcomeConfigurator = 
                    loadFromXML(typeof(BrivoNor.Installer.RTFText.RTFTextConfigurator), _configPath, "WelcomeConfigurator.xml"
                    ) as BrivoNor.Installer.RTFText.RTFTextConfigurator;
                _batchInstallConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.BatchInstall.BatchInstallConfigurator), _configPath, "BatchInstallConfigurator.xml"
                    ) as BrivoNor.Installer.BatchInstall.BatchInstallConfigurator;
                // Same type as the batch install configurator, but read from its own file.
                _batchUnInstallConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.BatchInstall.BatchInstallConfigurator), _configPath, "BatchUnInstallConfigurator.xml"
                    ) as BrivoNor.Installer.BatchInstall.BatchInstallConfigurator;
                _unInstallFinishConfigurator =
                    loadFromXML(typeof(BrivoNor.Installer.UnInstallFinish.UnInstallFinishConfigurator), _configPath, "UnInstallFinishConfigurator.xml"
                    ) as BrivoNor.Installer.UnInstallFinish.UnInstallFinishConfigurator;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads configurators from Xml, tries to load from config-subfolder 
        /// if not there: local dir wiith visual studio runtime env.
        /// </summary>
        /// <param name="configuratorType"></param>
        /// <param name="configPath"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        private AbstractInstallTokenConfiguration loadFromXML(Type configuratorType, string configPath, string filename)
        {

            // Finds a public LoadFromXML(string) method on the configurator type by reflection.
            // The fallback call passes a null target, so the method has to be static. If no such
            // method exists, GetMethod returns null and the Invoke throws.
            var loadFromXML = configuratorType.GetMethod("LoadFromXML", new Type[] { typeof(string) });
            // The file name is appended by plain concatenation, so configPath must end with a
            // separator. Example: with "X\Config\" and "SQLDBConfigurator.xml",
            // X\Config\SQLDBConfigurator.xml is used when it exists. Otherwise the same name under
            // the installer's Config folder is passed on, whether or not that file exists.
            if (System.IO.File.Exists(configPath + filename))
            {
                return loadFromXML.Invoke(configuratorType, new object[] {configPath + filename}) 
                    as AbstractInstallTokenConfiguration;
            }

            return loadFromXML.Invoke(null, new object[] {
                Application.StartupPath + "\\Config\\" + filename }) as AbstractInstallTokenConfiguration;
        }

        /// <summary>
        /// Removing each handler before adding it means two calls on the same token still leave
        /// exactly one subscription per event.
        /// </summary>
        private void addEventHandlersToToken(AbstractInstallToken t)
        {
            t.ActionEvent -= installProcess_ActionEvent;
            t.PropertyChanged -= installProcess_PropertyChanged;
            t.AfterTokenInstalledEvent -= t_AfterTokenInstalledEvent;
            t.BeforeTokenInstalledEvent -= t_BeforeTokenInstalledEvent;
            t.FailureEvent -= t_FailureEvent;

            t.ActionEvent += installProcess_ActionEvent;
            t.PropertyChanged += installProcess_PropertyChanged;
            t.AfterTokenInstalledEvent += t_AfterTokenInstalledEvent;
            t.BeforeTokenInstalledEvent += t_BeforeTokenInstalledEvent;
            t.FailureEvent += t_FailureEvent;
        }

        private void t_FailureEvent(object sender, FailureEventArgs e)
        {
            
        }

        /// <summary>
        /// Forwards to the overridable BeforeTokenInstalled. The cast yields null if the sender is
        /// not an AbstractInstallToken.
        /// </summary>
        private void t_BeforeTokenInstalledEvent(object sender, EventArgs e)
        {
            BeforeTokenInstalled(sender as AbstractInstallToken);
        }

        /// <summary>
        /// Forwards to the overridable AfterTokenInstalled, with the same null-on-wrong-sender
        /// cast.
        /// </summary>
        private void t_AfterTokenInstalledEvent(object sender, EventArgs e)
        {
            AfterTokenInstalled(sender as AbstractInstallToken);
        }
        #endregion

        #region InstallProcess

        #region Constructor and Initializers

        /// <summary>
        /// The install type defaults to Basic.
        /// </summary>
        public InstallProcess(ILogger iLogger) : this(iLogger, EInstallType.Basic) { }

        /// <summary>
        /// Loads the UI texts first because WizardForm needs them, registers the form as the
        /// process view, then applies the install type and the ExpertMode setting. Tokens are not
        /// built here; StartInstallProcess or StartUninstallProcess builds them.
        /// </summary>
        public InstallProcess(ILogger iLogger, EInstallType installType)
            : base(iLogger)
        {
            //loadLayout strings
            _uiIdentifierConfigurator =
                    loadFromXML(typeof(UIIdentifierConfigurator), _configPath, "UIIdentifierConfigurator.xml"
                    ) as UIIdentifierConfigurator;
            

            //create WizardForm and tell InstallProcess, that it implements WizardView.
            _wizardForm = new WizardForm(_uiIdentifierConfigurator);
            WizardViewOfProcess = _wizardForm;
            (WizardViewOfProcess as Form).Shown += WizardViewOfProcess_Shown;
            // Leaves the side step list hidden until enableButtons decides per step.
            initializeWizardForm();

            InstallType = installType;
            if (ConfigurationManager.AppSettings != null
                && ConfigurationManager.AppSettings["ExpertMode"]!=null)
            {
                // Convert.ToBoolean accepts "True" or "False" in any letter case. Any other text
                // throws FormatException out of the constructor.
                _expertMode = Convert.ToBoolean(ConfigurationManager.AppSettings["ExpertMode"]);
            }
        }
        private void initializeWizardForm()
        {
            initializeInstallationGuidePathString();
            _wizardForm.LeftListPanelVisible = false;
        }
        private void initializeInstallationGuidePathString()
        {
            
        }
        /// <summary>
        /// Pure pass-through to the base property in both directions.
        /// </summary>
        public override EInstallType InstallType
        {
            get
            {
                return base.InstallType;
            }
            set
            {
                base.InstallType = value;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// When wizzardform is shown, installProcess starts installation to ensure correct splasher behavior.
        /// The wizzardform shows systemcheckslide until installProcess invokes NextSlide().
        /// <seealso cref="SystemCheckToken.Next"/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WizardViewOfProcess_Shown(object sender, EventArgs e)
        {
            // Starts the system check only when it is the first current step. If the
            // AlreadyInstalled step came first, nothing runs until the user picks Next or Previous
            // there. The DoEvents, short sleep, DoEvents sequence lets the form finish painting
            // before the check blocks the UI thread.
            if (this.CurrentLinkedListNode.Value == _systemCheckInstallToken)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(300);
                Application.DoEvents();
                InstallCurrentToken();
            }
        }

        #endregion
        #region Implementation of abstract methods
        /// <summary>
        /// At first looking query _currentLinkedListNode have a node with value = null.
        /// The first node contains the value "systemCheckInstallToken".
        /// So skipping to systemCheckToken.
        /// setSlideToView sets the current slide to view, also setting wizzardForm properties
        /// title, description, cancelbutton. when necessary it resizes panels.
        /// </summary>
        /// <param name="slide"></param>
        protected override void setSlideToView(InstallerSlide slide)
        {
            // Lets the outgoing slide run its closing logic before anything else changes.
            if (_wizardViewOfProcess.ActiveSlide != null)
            {
                _wizardViewOfProcess.ActiveSlide.Closing();
            }

            // Rebuilt on every slide change so the side list's icons mark done, current and
            // pending steps.
            ConfigureInstallItemListView();

            // Button captions come from the current token, so each step can rename its buttons.
            _wizardForm.SetCancelButtonText(_currentLinkedListNode.Value.GetButtonText(EControlButton.Cancel));
            _wizardForm.SetNextButtonText(_currentLinkedListNode.Value.GetButtonText(EControlButton.Next));
            _wizardForm.SetPreviousButtonText(_currentLinkedListNode.Value.GetButtonText(EControlButton.Previous));
            _wizardForm.SetHelpButtonText(_currentLinkedListNode.Value.GetButtonText(EControlButton.Help));
            _wizardForm.SetSkipButtonText(_currentLinkedListNode.Value.GetButtonText(EControlButton.Skip));

            // A token with no slide to show is passed over by calling NextSlide, which can come
            // back here with the following token.
            if (slide != null)
            {
                slide.Reload();
                _wizardViewOfProcess.SetSlideToView(slide);
            }
            else
            {
                this.NextSlide();
            }

            enableButtons();
        }

        /// <summary>
        /// Starts with the four buttons enabled, narrows them by the current token's state, then
        /// applies per-step visibility exceptions. It runs after most navigation and on each
        /// IsDataComplete change. Later blocks override earlier ones, so their order matters.
        /// </summary>
        protected override void enableButtons()
        {  
            _wizardViewOfProcess.WVSkipButton.Enabled = true;
            _wizardViewOfProcess.WVNextButton.Enabled = true;
            _wizardViewOfProcess.WVPreviousButton.Enabled = true;
            _wizardViewOfProcess.WVCancelButton.Enabled = true;

            _wizardViewOfProcess.WVSkipButton.Enabled = _currentLinkedListNode.Value.AllowSkip;
            _wizardViewOfProcess.WVCancelButton.Enabled = true;

            // Next keeps its Next caption while the token has further slides, a temporary slide is
            // up, or the token is already installed. Otherwise the last slide shows the Install
            // caption. Example: file copy on its only slide and not yet installed shows Install.
            if (_currentLinkedListNode.Value.ActiveSlideHasNext 
                || this._temporarySlideIsShown
                || (!_currentLinkedListNode.Value.ActiveSlideHasNext && _currentLinkedListNode.Value.IsInstalled))
            {
                _wizardViewOfProcess.WVNextButton.Enabled = true;
                _wizardForm.SetNextButtonText(_currentLinkedListNode.Value.GetButtonText(EControlButton.Next));
            }
            else
            {

                _wizardForm.SetNextButtonText(_currentLinkedListNode.Value.GetButtonText(EControlButton.Install));
            }

            // Previous is disabled only on the first node when the token has no earlier slide of
            // its own.
            if (_currentLinkedListNode.Value.ActiveSlideHasPrevious || _currentLinkedListNode.Previous != null)
            {
                _wizardViewOfProcess.WVPreviousButton.Enabled = true;
            }
            else
            {
                if (_currentLinkedListNode == _abstractInstallTokenLinkedList.First)
                {
                    _wizardViewOfProcess.WVPreviousButton.Enabled = false;
                }
            }

            // Incomplete data overrides the Next rules above.
            if (!_currentLinkedListNode.Value.IsDataComplete)
            {
                _wizardViewOfProcess.WVNextButton.Enabled = false;
            }

            (_wizardViewOfProcess as System.Windows.Forms.Control).Cursor = Cursors.Default;
            
            // The AlreadyInstalled step uses Next and Previous as its two choices, a fresh install
            // or an uninstall, so both stay enabled whatever the data state.
            if (CurrentLinkedListNode.Value == _alreadyInstalledInstallToken)
            {
                _wizardViewOfProcess.WVNextButton.Enabled = true;
                _wizardViewOfProcess.WVPreviousButton.Enabled = true;
                _wizardViewOfProcess.WVCancelButton.Enabled = true;
                _wizardViewOfProcess.WVAbortButton.Visible = false;
            }
            else if (CurrentLinkedListNode.Previous == null)
            {
                // On the first step there is nothing to go back to or skip.
                _wizardViewOfProcess.WVSkipButton.Visible = false;
                _wizardViewOfProcess.WVPreviousButton.Visible = false;
            }
            else
            {
                _wizardViewOfProcess.WVSkipButton.Visible = true;
                _wizardViewOfProcess.WVPreviousButton.Visible = true;
            }

            

            if (CurrentLinkedListNode.Value == _systemCheckInstallToken)
            {
                // Abort stays visible while the system check has not finished.
                _wizardForm.WVAbortButton.Visible = !_systemCheckInstallToken.IsInstalled;
            }

            if (CurrentLinkedListNode.Value == _batchInstallToken)
            {
                // Previous is offered on the batch page only until the batch has run;
                // PreviousSlide would mark an installed token as uninstalled again.
                _wizardForm.WVPreviousButton.Visible = !CurrentLinkedListNode.Value.IsInstalled;
            }
            if (CurrentLinkedListNode.Value == _batchUnInstallToken)
            {
                _wizardForm.WVPreviousButton.Visible = false;
            }

            // The finish screen hides Previous, Abort and Cancel. Outside the user-creation
            // slides, Next there installs the finish token and ends the process in NextSlide.
            if (CurrentLinkedListNode.Value is FinishInstallToken)
            {
                _wizardForm.WVPreviousButton.Visible = false;
                _wizardForm.WVAbortButton.Visible = false;
                _wizardForm.WVCancelButton.Visible = false;
            }

            // The side list is hidden on the system check, the AlreadyInstalled choice and the
            // finish screen, and shown everywhere else.
            if (CurrentLinkedListNode.Value == _systemCheckInstallToken
                || CurrentLinkedListNode.Value == _alreadyInstalledInstallToken
                || CurrentLinkedListNode.Value is FinishInstallToken)
            {
                _wizardForm.LeftListPanelVisible = false;
            }
            else
            {
                _wizardForm.LeftListPanelVisible = true;
            }

            // The SQL database and finish tokens get the final say on Next through their own
            // EnableNextButton.
            if (CurrentLinkedListNode.Value == this._sqlDBInstallToken)
            {
                this._sqlDBInstallToken.EnableNextButton();
            }

            if (CurrentLinkedListNode.Value == this._finishInstallToken)
            {
                this._finishInstallToken.EnableNextButton();
            }
        }

        #region Estimated time and UI Refreshing
        /// <summary>
        /// Sums the estimated minutes of the steps still to do and writes the total to the form. A
        /// token counts when it is not installed or is the current one; the system check and null
        /// entries are skipped. Example: pending file copy 3, database 4 with SQL Server missing
        /// (server 10) and batch 5 gives 3+4+10+5 = 22, shown as "&lt;EstimatedTimeLeftText&gt;: 22
        /// min".
        /// </summary>
        private void setEstimatedTime()
        {
            int sum = 0;
            foreach (AbstractInstallToken token in AbstractInstallTokenLinkedList)
            {
                if(token == null 
                   | token == _systemCheckInstallToken) continue;
                if (!token.IsInstalled || token == CurrentLinkedListNode.Value)
                {
                    if (token.AbstractInstallTokenConfig != null)
                    {
                        sum += token.AbstractInstallTokenConfig.EstimatedMinutesLeft;
                        // While the SQL DB configurator reports no server, the server's install
                        // time is added on top of the database step. afterSQLServerInstalled sets
                        // that flag, which removes these minutes.
                        if (token.AbstractInstallTokenConfig == _sqlDBConfigurator && !_sqlDBConfigurator.SQLServerInstalled)
                        {
                            sum += _sqlServerConfigurator.EstimatedMinutesLeft;
                        }
                    }
                }
            }
            // Guarded so the sum is only written when a form exists.
            if(_wizardForm != null)
                _wizardForm.EstimatedTimeText = _uiIdentifierConfigurator.EstimatedTimeLeftText + ": " + sum.ToString() + " min";
        }

        #endregion

        #region propertychanged
        /// <summary>
        /// Only IsDataComplete changes re-evaluate the buttons; other property names are ignored.
        /// </summary>
        private void installProcess_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsDataComplete")
            {
                enableButtons();            
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// ActionEvents:
        /// Changes to MSSQL installType if user chooses "InstallMSSQL".
        /// temporary Slide Events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void installProcess_ActionEvent(object sender, ActionEventArgs e)
        {
            #region string event handling
            // String commands from tokens and slides. Each case returns except
            // "SQLServerInstanceExists", which breaks out of the switch and runs the block after
            // it. Unknown strings are ignored.
            if (e.ActionData is string)
            {
                string actionDataAsString = e.ActionData as string;

                switch (actionDataAsString)
                {
                    case "SQLServerInstall":
                        // Inserts the SQL Server step before the current one, passing the instance
                        // names the database step found.
                        installSQLServer(_sqlDBInstallToken.InstalledInstanceNames);
                        return;
                    case "SQLServerInstanceExists":
                        break;
                    case "HideTemporarySlide":
                        base.hideTemporarySlide();
                        return;
                    case "CancelUninstall":
                        // AfterTokenInstalledUninstall reads _aborted and then skips removing
                        // files and the registry entry.
                        _aborted = true;
                        Logger.LogText("Uninstall aborted by user.", "Uninstall", "");
                        return;
                    case "HideSlideList":
                        _wizardForm.LeftListPanelVisible = false;
                        return;
                    case "ShowSlideList":
                        _wizardForm.LeftListPanelVisible = true;
                        return;
                    case "OpenLog":
                        this.openLog();
                        return;
                    // Disables Next and shows a tooltip explaining why, using texts from the UI
                    // configurator. "EnableNextButtonSQLDB" hides the tooltip and enables Next
                    // again.
                    case "DisableNextButtonSQLDB":
                        (this._wizardViewOfProcess as WizardForm).ToolTipText = this._uiIdentifierConfigurator.ToolTipTextSQLDB;
                        (this._wizardViewOfProcess as WizardForm).ToolTipTitle = this._uiIdentifierConfigurator.ToolTipTitleSQLDB;
                        _wizardViewOfProcess.WVNextButton.Enabled = false;
                        (this._wizardViewOfProcess as WizardForm).ShowNextButtonToolTip = true;
                        return;
                    case "EnableNextButtonSQLDB":
                        (this._wizardViewOfProcess as WizardForm).ShowNextButtonToolTip = false;
                        _wizardViewOfProcess.WVNextButton.Enabled = true;
                        return;
                    // Same pattern for the application user slide.
                    case "DisableNextButtonCreateAppUser":
                        (this._wizardViewOfProcess as WizardForm).ToolTipText = this._uiIdentifierConfigurator.ToolTipTextCreateAppUser;
                        (this._wizardViewOfProcess as WizardForm).ToolTipTitle = this._uiIdentifierConfigurator.ToolTipTitleCreateAppUser;
                        _wizardViewOfProcess.WVNextButton.Enabled = false;
                        (this._wizardViewOfProcess as WizardForm).ShowNextButtonToolTip = true;
                        return;
                    case "EnableNextButtonCreateAppUser":
                        (this._wizardViewOfProcess as WizardForm).ShowNextButtonToolTip = false;
                        _wizardViewOfProcess.WVNextButton.Enabled = true;
                        return;
                    case "CreateDesktopShortcut":
                        this.generateDesktopShortcut();
                        return;
                    case "DeleteDesktopShortcut":
                        this.deleteDesktopShortcut();
                        return;
                    default:
                        return;
                }
            #endregion
            #region install SQL Server event handling
                // Reached only for "SQLServerInstanceExists". A running batch is told to stop, and
                // the SQL Server token is reset to a clean, non-batch state with advanced
                // configuration. It is then made current, and the process switches to Advanced so
                // the token's own page is shown.
                if (this.CurrentLinkedListNode.Value == _batchInstallToken)
                {
                    _batchInstallToken.CancelInstallation = true;
                }
                _sqlServerInstallToken.InstallType = InstallType;
                _sqlServerInstallToken.HasInstallationErrors = false;
                _sqlServerInstallToken.IsInstalled = false;
                _sqlServerInstallToken.HasAdvancedConfiguration = true;
                _sqlServerInstallToken.IsBatchInstallable = false;
                CurrentLinkedListNode = AbstractInstallTokenLinkedList.Find(_sqlServerInstallToken);
                
                // Setting InstallType here does not rebuild the list, unlike a change made on the
                // install type step.
                this.InstallType = EInstallType.Advanced;
                setActiveSlideToView();
                
                #endregion
            }
            else if (e.ActionData is EInstallType)
            {
                #region install type event handling
                // Only the install type step rebuilds the list, and only on a real change, because
                // LocalDemo uses a different database step than Basic and Advanced. Example: going
                // from Basic to LocalDemo swaps the server database token for the compact one, and
                // initializeTokenList keeps the user on the install type step.
                if (sender == _installTypeInstallToken)
                {
                    // user changed install type
                    if (InstallType != (EInstallType)e.ActionData)
                    {
                        InstallType = (EInstallType)e.ActionData;
                        //reconstruct install queue until installation shall be executed
                        initializeTokenList();
                        this.InstallType = (EInstallType)e.ActionData;
                    }
                }
                else
                {
                    (sender as AbstractInstallToken).InstallType = (EInstallType)e.ActionData;
                    // For any other sender the type is applied to that token alone and its slide
                    // is redrawn.
                    setActiveSlideToView();
                }
                #endregion
            }
            else if (e.ActionData is InstallerSlide)
            {
                // Shows a slide outside the step sequence. NextSlide hides it again on the next
                // click.
                showTemporarySlide(e.ActionData as InstallerSlide);
            }
            else if (e.ActionData is System.Diagnostics.Process)
            {
                // Starts the process and waits for it on the UI thread, pumping messages once a
                // second so the form keeps repainting. This handler does not return until the
                // process exits.
                System.Diagnostics.Process process = e.ActionData as System.Diagnostics.Process;
                process.Start();
                while (!process.HasExited)
                {
                    System.Threading.Thread.Sleep(1000);
                    Application.DoEvents();
                }                
            }
        }
        /// <summary>
        /// Resets the SQL Server and SQL DB tokens so the server install runs and the database step
        /// runs again afterwards. It then inserts the server step before the current node through
        /// the base class and makes it current. Called from the "SQLServerInstall" action and from
        /// BeforeTokenInstalled in non-expert mode.
        /// </summary>
        private void installSQLServer(List<string> installedInstances)
        {
            _sqlServerInstallToken.InstallType = InstallType;
            _sqlDBInstallToken.IsInstalled = false;
            _sqlServerInstallToken.IsInstallable = true;
            _sqlServerInstallToken.IsInstalled = false;
            _sqlServerConfigurator.InstalledInstanceNames = installedInstances;
            InsertTokenBeforeAndSetActive(_sqlServerInstallToken);
        }

        /// <summary>
        /// Removes desktop shortcuts that point at either main executable, from the current user's
        /// desktop or the shared one depending on OnlyForActiveUser.
        /// </summary>
        private void deleteDesktopShortcut()
        {
            DirectoryInfo di = null;

            if (_startMenuGeneratorConfigurator.OnlyForActiveUser)
            {
                di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            }
            else
            {
                di = new DirectoryInfo(this.getDesktopFolderPathForAllUsers());
            }

            foreach (FileInfo fi in di.GetFiles())
            {
                // Only .lnk files, matched case-insensitively, are opened as shortcuts.
                if (!string.Equals(fi.Extension, ".lnk", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // WshShell.CreateShortcut on an existing .lnk path loads that shortcut, which
                // exposes TargetPath without changing the file.
                WshShell shell = new WshShell();
                IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(fi.FullName);

                // Targets are compared as exact, case-sensitive strings against the install
                // directory joined with each relative executable path.
                if (shortcut.TargetPath == Path.Combine(_installDirConfigurator.InstallDir, _finishConfigurator.OpenApplicationPath))
                {
                    fi.Delete();
                }

                if (shortcut.TargetPath == Path.Combine(_installDirConfigurator.InstallDir, _finishConfigurator.OpenApplicationPathMLD))
                {
                    fi.Delete();
                }
            }
        }

        /// <summary>
        /// Creates one desktop shortcut per executable, titled from FinishConfigurator. It uses the
        /// same folder choice as deleteDesktopShortcut, so deletion looks where creation wrote.
        /// </summary>
        private void generateDesktopShortcut()
        {
            if (_startMenuGeneratorConfigurator.OnlyForActiveUser)
            {
                _startMenuGeneratorConfigurator.CreateShortCutInFolder(
                        Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                        _finishConfigurator.OpenApplicationPath, _finishConfigurator.OpenApplicationShortcutTitle);

                _startMenuGeneratorConfigurator.CreateShortCutInFolder(
                        Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                        _finishConfigurator.OpenApplicationPathMLD, _finishConfigurator.OpenApplicationShortcutTitleMLD);
            }
            else
            {
                _startMenuGeneratorConfigurator.CreateShortCutInFolder(
                        this.getDesktopFolderPathForAllUsers(),
                        _finishConfigurator.OpenApplicationPath, _finishConfigurator.OpenApplicationShortcutTitle);

                _startMenuGeneratorConfigurator.CreateShortCutInFolder(
                        this.getDesktopFolderPathForAllUsers(),
                        _finishConfigurator.OpenApplicationPathMLD, _finishConfigurator.OpenApplicationShortcutTitleMLD);
            }
        }


        /// <summary>
        /// Returns a shared desktop folder path. Major version below 6 goes through
        /// SHGetSpecialFolderPath with CSIDL_COMMON_DESKTOPDIRECTORY; later versions go through
        /// SHGetKnownFolderPath with the fixed folder id.
        /// </summary>
        private string getDesktopFolderPathForAllUsers()
        {
            string path = "";
            //für XP
            if (Environment.OSVersion.Version.Major < 6)
            {
                const int CSIDL_COMMON_DESKTOPDIRECTORY = 0x0019;

                // Get the system special folder.
                System.Text.StringBuilder szSpecialPath = new System.Text.StringBuilder(260);
                // The 260-character builder is the classic MAX_PATH buffer this call writes into.
                bool success = SHGetSpecialFolderPath(
                IntPtr.Zero,
                szSpecialPath,
                CSIDL_COMMON_DESKTOPDIRECTORY,
                false);

                path = szSpecialPath.ToString();
            }
            else
            {
                Guid folderId = new Guid("{C4AA340D-F20F-4863-AFEF-F87EF2E6BA25}");
                IntPtr pszPath;

                // Get the system special folder.
                int hr = SHGetKnownFolderPath(ref folderId, 0, 0, out pszPath);

                // The shell allocates the string, so it is copied into a managed string before the
                // native buffer is freed.
                path = System.Runtime.InteropServices.Marshal.PtrToStringUni(pszPath);
                // free memory.
                CoTaskMemFree(pszPath);
            }
            return path;
        }
        /// <summary>
        /// Runs the base handling, refreshes the time estimate, then dispatches to the handler for
        /// the current install type. Example: in LocalDemo the compact database step triggers
        /// afterSQLDBCompactInstalled; in Basic the server database step triggers
        /// afterSQLDBInstalled.
        /// </summary>
        protected override void AfterTokenInstalled(AbstractInstallToken token)
        {
            base.AfterTokenInstalled(token);
            setEstimatedTime();

            if (this.InstallType == EInstallType.Advanced)
            {
                AfterTokenInstalledAdvanced(token);
            }
            else if (this.InstallType == EInstallType.Basic)
            {
                AfterTokenInstalledBasic(token);
            }
            else if (this.InstallType == EInstallType.Uninstall)
            {
                AfterTokenInstalledUninstall(token);
            }
            else if (this.InstallType == EInstallType.LocalDemo)
            {
                AfterTokenInstalledLocalDemo(token);
            }
        }

        /// <summary>
        /// LocalDemo reacts to the compact database step instead of the server database step.
        /// </summary>
        private void AfterTokenInstalledLocalDemo(AbstractInstallToken token)
        {
            if (token == _systemCheckInstallToken)
            {
                afterSystemCheckInstalled();
            }
            else if (token == _sqlServerInstallToken)
            {
                afterSQLServerInstalled();
            }
            else if (token == _sqlDBCompactInstallToken)
            {
                this.afterSQLDBCompactInstalled();
            }
            else if (token == _installDirInstallToken)
            {
                afterInstallDirInstalled();
            }
            else if (token == _fileCopyInstallToken)
            {
                afterFileCopyInstalled();
            }
            else if (token == _batchInstallToken)
            {
                afterBatchInstallInstalled();
            }
            else if (token == _finishInstallToken)
            {
                afterFinishInstalled();           
            }
        }

        /// <summary>
        /// Finishes the compact database. It writes the licence and records the install type for a
        /// later uninstall. It writes connection strings into both executables' configs. Finally it
        /// points the data layer at the new database, creates the schema if missing and writes the
        /// global settings.
        /// </summary>
        private void afterSQLDBCompactInstalled()
        {
            writeLicenceInfoToDatabase(_sqlDBCompactInstallToken.Logger);
            // During uninstall, initializeTokenList reads this value to choose the database step.
            _installTypeConfigurator.InstallType = InstallType;
            // The ThemiSys connection strings are written only when that option is on. Passing
            // null leaves those config entries untouched.
            if (_sqlDBCompactConfigurator.UseThemiSys)
            {
                updateConnectionStringsInAppConfig("Dynamic,BrivoNor.Databases.SQLServerCEDriver.dll",
                    _sqlDBCompactConfigurator.MainDBConnectionString,
                    _sqlDBCompactConfigurator.ThemiSysIndexConnectionString,
                    _sqlDBCompactConfigurator.ThemiSysDataConnectionString);
            }
            else
            {
                updateConnectionStringsInAppConfig("Dynamic,BrivoNor.Databases.SQLServerCEDriver.dll",
                    _sqlDBCompactConfigurator.MainDBConnectionString,
                    null,
                    null);
            }
            DBEnvironment dbe = new DBEnvironment(_sqlDBCompactConfigurator.MainDBConnectionString, EConnectionType.Dynamic);
            
            dbe.DbAssemblyName = "BrivoNor.Databases.SQLServerCEDriver.dll";
            dbe.DbNameGenerator = new CETableNameGenerator();
            dbe.EstablishConnectionWhileCreating = false;
            dbe.UseConnectionPooling = true;
            dbe.UseOwnConnectionPerThread = true;
            dbe.UseSynchronousLocking = true;
            dbe.LockingTimeout = 20000;
            dbe.DefaultIsolationLevel = IsolationLevel.ReadUncommitted;
            
            // The global list is cleared so this compact environment is the only one InitializeDAC
            // sees.
            GlobalDBEnvironment.Instance.Dbenvironments.Clear();
            GlobalDBEnvironment.Instance.Dbenvironments.Add(dbe);
            DatabaseManager.Instance.ReloadCachedObjects = false;
            // The three schema scripts are joined with "@DELIMITER@", and the same token is passed
            // as the separator so the call can split them apart again.
            try
            {
                // Liegt keine fertige Datenbank bei, legt der Schema-Schritt der Business-Teile sie an.
                dbe.CreateDbSchemaIfNotExists(InitializeDAC.DbSchemaScript + "@DELIMITER@" + BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC.DbSchemaScript
                    + "@DELIMITER@" + BrivoNor.Trainingstimer.LicenceManager.BusinessObjects.InitializeDAC.DbSchemaScript, "@DELIMITER@");
                // Runs after schema creation, so the data layer initialises against existing
                // tables.
                InitializeDAC.DoInitialisation();
                updateGlobalSettingsInDB();
            }
            catch (Exception ex)
            {
                // The failure is logged and rethrown, so it propagates out to whatever triggered
                // the token's after-install event.
                this.Logger.LogText("Error while updating Global Settings in DB: " + ex.Message, "SQL DB", "After SQL DB Installed");
                throw ex;
            }
        }

        /// <summary>
        /// Logs the strings with passwords masked, then writes them. Example: main and index set
        /// but data null writes only MainDB.
        /// </summary>
        private void updateConnectionStringsInAppConfig(string providerName, string MainDBConnectionString, string ThemiSysIndexConnectionString, string ThemiSysDataConnectionString)
        {
            this.Logger.LogText("Writing connection strings into app.config" + Environment.NewLine + hidePassword(MainDBConnectionString) + Environment.NewLine + hidePassword(ThemiSysIndexConnectionString) + Environment.NewLine + hidePassword(ThemiSysDataConnectionString), "ConnectionStrings", "Install");
                                     
            updateOrAddConnectionStringsChild("MainDB",                    providerName, MainDBConnectionString);
            // Both ThemiSys strings must be non-empty for either of their entries to be written.
            if (!String.IsNullOrEmpty(ThemiSysIndexConnectionString) && !String.IsNullOrEmpty(ThemiSysDataConnectionString))
            {
                updateOrAddConnectionStringsChild("THEMIINDEX",                providerName, ThemiSysIndexConnectionString);
                updateOrAddConnectionStringsChild("THEMIDATA_DATADB1",         providerName, ThemiSysDataConnectionString);
            }
        }

        /// <summary>
        /// Masks credentials before logging. Null or empty input is returned as it is. Both
        /// Password and Pwd are checked, and DbConnectionStringBuilder matches keys
        /// case-insensitively, so "PWD=x" is masked too. Text that cannot be parsed yields an empty
        /// string rather than the raw input.
        /// </summary>
        private static string hidePassword(string connectionString)
        {
            if (String.IsNullOrEmpty(connectionString))
            {
                return connectionString;
            }
            try
            {
                var builder = new System.Data.Common.DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                foreach (string key in new[] { "Password", "Pwd" })
                {
                    if (builder.ContainsKey(key))
                    {
                        builder[key] = "*****";
                    }
                }
                // Rebuilt by the builder, so key order and formatting may differ from the input.
                return builder.ConnectionString;
            }
            catch (ArgumentException)
            {
                return "";
            }
        }

        /// <summary>
        /// Adds or updates one named connection string in the configs of both executables and saves
        /// each in Full mode. OpenExeConfiguration works on the executable's matching .config, so
        /// both executables must already be in the install directory. That is why the database
        /// steps come after file copy.
        /// </summary>
        public void updateOrAddConnectionStringsChild(string dbName, string providerName, string newConnectionString)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(MainApplicationPath);
            // A missing name is added with its provider; an existing entry gets both its string
            // and its provider replaced.
            if (config.ConnectionStrings.ConnectionStrings[dbName] == null)
            {
                config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(dbName, newConnectionString, providerName));
            }
            else
            {
                config.ConnectionStrings.ConnectionStrings[dbName].ConnectionString = newConnectionString;
                config.ConnectionStrings.ConnectionStrings[dbName].ProviderName = providerName;
            }
            config.Save(ConfigurationSaveMode.Full);

            Configuration configMLD = ConfigurationManager.OpenExeConfiguration(MainApplicationPathMLD);
            if (configMLD.ConnectionStrings.ConnectionStrings[dbName] == null)
            {
                configMLD.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(dbName, newConnectionString, providerName));
            }
            else
            {
                configMLD.ConnectionStrings.ConnectionStrings[dbName].ConnectionString = newConnectionString;
                configMLD.ConnectionStrings.ConnectionStrings[dbName].ProviderName = providerName;
            }
            configMLD.Save(ConfigurationSaveMode.Full);
        }


        /// <summary>
        /// Acts only when the uninstall token reports completion and the user did not send
        /// "CancelUninstall". Files and the registry entry are removed under a splash, and the
        /// delete flag is set for CancelInstallation.
        /// </summary>
        private void AfterTokenInstalledUninstall(AbstractInstallToken token)
        {
            if (token == this._uninstallInstallToken)
            {
                if (!_aborted)
                {
                    string text = "Removing installed components.";

                    // Falls back to the built-in English text when the UI configurator has none.
                    if (this._uiIdentifierConfigurator != null && !string.IsNullOrEmpty(this._uiIdentifierConfigurator.UninstallingSplasherText))
                    {
                        text = this._uiIdentifierConfigurator.UninstallingSplasherText;
                    }

                    Splasher.ShowSplash("Uninstalling", text);
                    _fileCopyInstallToken.Logger = this.Logger;
                    _fileCopyInstallToken.Uninstall();

                    _registryUninstallInfoInstallToken.Logger = this.Logger;
                    _registryUninstallInfoInstallToken.Uninstall();

                    _deleteInstallFilesAndFolders = true;

                    Splasher.CloseSplash();

                    // The log notes that the server and database remain, because this path removes
                    // only files and registry data.
                    Logger.LogText("BrivoNor IT Solutions Trainingstimer uninstalled successfully.", "", "");
                    Logger.LogText("However, SQL Server and the installed database were not removed. Please remove manually.", "", "");
                    Logger.LogText("Please click \"End\" to close this dialog and cleanup installation files.", "", "");
                }
            }
        }

        /// <summary>
        /// Unlike Advanced and LocalDemo, Basic has no branch for the finish token or the compact
        /// database.
        /// </summary>
        private void AfterTokenInstalledBasic(AbstractInstallToken token)
        {
            if (token == _systemCheckInstallToken)
            {
                afterSystemCheckInstalled();
            }
            else if (token == _sqlServerInstallToken)
            {
                afterSQLServerInstalled();
            }
            else if (token == _sqlDBInstallToken)
            {
                afterSQLDBInstalled();
            }
            else if (token == _installDirInstallToken)
            {
                afterInstallDirInstalled();
            }
            else if (token == _fileCopyInstallToken)
            {
                afterFileCopyInstalled();
            }
            else if (token == _batchInstallToken)
            {
                afterBatchInstallInstalled();
            }
        }

        /// <summary>
        /// Advanced lists the registry, licence and licence agreement steps explicitly with no
        /// action.
        /// </summary>
        private void AfterTokenInstalledAdvanced(AbstractInstallToken token)
        {
            if (token == _systemCheckInstallToken)
            {
                afterSystemCheckInstalled();
            }
            else if (token == _sqlDBInstallToken)
            {
                afterSQLDBInstalled();
            }
            else if (token == _installDirInstallToken)
            {
                afterInstallDirInstalled();
            }
            else if (token == _fileCopyInstallToken)
            {
                afterFileCopyInstalled();
            }
            else if (token == _sqlServerInstallToken)
            {
                afterSQLServerInstalled();
            }
            else if (token == _registryUninstallInfoInstallToken)
            {
                //nothing
            }
            else if (token == _licenceInstallToken)
            {
                // nothing
            }
            else if (token == _licenceAgreementInstallToken)
            {
                // nothing
            }
            else if (token == this._batchInstallToken)
            {
                afterBatchInstallInstalled();
            }
            else if (token == _finishInstallToken)
            {
                afterFinishInstalled();
            }
        }
        #endregion

        #region Tokenspecific after install code
        private void afterFinishInstalled()
        {
           
        }

        private void afterSystemCheckInstalled()
        {
            // nothing
        }

        /// <summary>
        /// Records the elapsed time when the batch completes. NextSlide also sets it on the finish
        /// token's configurator just before that step.
        /// </summary>
        private void afterBatchInstallInstalled()
        {

            _finishConfigurator.TotalTimeElapsed = DateTime.Now - _startDateTime;
        }

        private void afterFileCopyInstalled()
        {
            
        }

        /// <summary>
        /// Runs once the install directory is chosen. It schedules the installer's own folder to be
        /// copied next to the installed program and tells file copy its source and target roots. It
        /// also fills the uninstall string and icon for the registry entry, then marks the file
        /// copy and registry steps data complete.
        /// </summary>
        private void afterInstallDirInstalled()
        {
            // Copies the installer's start folder without subfolders, overwriting, creating it if
            // absent, and flagged permanent.
            FileOrDirectory installDir = new FileOrDirectory();
            installDir.Source = Application.StartupPath;
            installDir.Recursive = false;
            installDir.Overwrite = true;
            installDir.CreateIfAbsent = true;
            installDir.IsPermanent = true;
            installDir.Destination = _installDirConfigurator.InstallDir + _fileCopyConfigurator.InstallerPath;
            _configPath = Application.StartupPath + "\\\\Config";
            string dirAsUNCPath = _installDirConfigurator.InstallDir;
            if (dirAsUNCPath.StartsWith("\\\\"))
            {
                int dollarPos = dirAsUNCPath.IndexOf('$');
                if (dollarPos > 0)
                {
                    dirAsUNCPath = dirAsUNCPath.Substring(dollarPos - 1);
                    dirAsUNCPath = dirAsUNCPath.Replace('$', ':');
                }
            }

            // Added once per destination, so going back and confirming the same directory again
            // adds no duplicate. Choosing a different directory gives a new destination and
            // therefore a second entry.
            if (!_fileCopyConfigurator.FilesAndDirectories.Exists(f => f.Destination == installDir.Destination))
            {
                _fileCopyConfigurator.FilesAndDirectories.Add(installDir);
            }
            _fileCopyConfigurator.RelativeSourcePath = Environment.CurrentDirectory;
            _fileCopyConfigurator.RelativeDestinationPath = _installDirConfigurator.InstallDir;
            _fileCopyInstallToken.IsDataComplete = true;

            // Example: install dir "C:\App", installer path "Setup" and executable "Starter.exe"
            // give "C:\App\Setup\Starter.exe -u", the command the registry uninstall entry runs.
            _registryUninstallInfoConfigurator.UninstallString = _installDirConfigurator.InstallDir + "\\" +
                _fileCopyConfigurator.InstallerPath + "\\" + Assembly.GetExecutingAssembly().ManifestModule.Name + " -u";

            _registryUninstallInfoConfigurator.DisplayIcon = _installDirConfigurator.InstallDir + "\\" +
                _fileCopyConfigurator.InstallerPath + "\\" + Assembly.GetExecutingAssembly().ManifestModule.Name;

            _registryUninstallInfoInstallToken.IsDataComplete = true;
            // The install directory step is marked installed from its own after-install handler.
            _installDirInstallToken.IsInstalled = true;
        }

        /// <summary>
        /// Server variant of afterSQLDBCompactInstalled. It uses provider "SqlServer,", appends its
        /// environment instead of replacing the list, and has no schema creation step.
        /// </summary>
        private void afterSQLDBInstalled()
        {
            writeLicenceInfoToDatabase(_sqlDBInstallToken.Logger);
            _installTypeConfigurator.InstallType = InstallType;
            if (_sqlDBConfigurator.UseThemiSys)
            {
                updateConnectionStringsInAppConfig("SqlServer,",
                    _sqlDBConfigurator.MainDBConnectionString, 
                    _sqlDBConfigurator.ThemiSysIndexDBConnectionString,
                    _sqlDBConfigurator.ThemiSysDataDBConnectionString);
            }
            else
            {
                updateConnectionStringsInAppConfig("SqlServer,",
                    _sqlDBConfigurator.MainDBConnectionString,
                    null,
                    null);
            }
            GlobalDBEnvironment.Instance.Dbenvironments.Add(
                new DBEnvironment(_sqlDBConfigurator.MainDBConnectionString, EConnectionType.SqlServer));
            try
            {
                InitializeDAC.DoInitialisation();
                updateGlobalSettingsInDB();
            }
            catch (Exception ex)
            {
                this.Logger.LogText("Error while updating Global Settings in DB: " + ex.Message, "SQL DB", "After SQL DB Installed");
                throw ex;
            }
        }

        /// <summary>
        /// Switches the core options off for the installer's own writes, then stores UseThemiSys
        /// from the configurator matching the install type. Each setting is looked up by name and
        /// created only when missing, so a rerun updates it instead of duplicating it.
        /// </summary>
        private void updateGlobalSettingsInDB()
        {
            //global setting
            BelmeVioCoreOptions.UseSecurityCheck = false;
            BelmeVioCoreOptions.UseExtendedLogging = false;
            BelmeVioCoreOptions.UseCfgTableDefinitionRefreshing = false;
            BelmeVioCoreOptions.TreatEmptyStringsAsNull = false;

            var gs = GlobalSettingDAC.Instance.FindByName("UseThemiSys");
            if (gs == null)
            {
                gs = new GlobalSettingEntity();
                gs.Name = "UseThemiSys";
            }

            gs.SettingValue = this.InstallType == EInstallType.LocalDemo ? this._sqlDBCompactConfigurator.UseThemiSys.ToString() : this._sqlDBConfigurator.UseThemiSys.ToString();
            gs.Save();

            // Boolean ToString gives "True" or "False", and lowering both sides makes the
            // comparison case-insensitive. With ThemiSys on, the service URL setting is reset to
            // empty even if it already had a value.
            if (gs.SettingValue.ToLower() == true.ToString().ToLower())
            {
                gs = GlobalSettingDAC.Instance.FindByName("ThemiSysServiceUrl");
                if (gs == null)
                {
                    gs = new GlobalSettingEntity();
                    gs.Name = "ThemiSysServiceUrl";
                }
                gs.SettingValue = "";
                gs.Save();
            }
        }

        /// <summary>
        /// Points the database step at the new local instance; for example, machine "HOST" and
        /// instance "INST" give "HOST\INST". It also sets SQLServerInstalled, so the time estimate
        /// stops counting the server.
        /// </summary>
        private void afterSQLServerInstalled()
        {
            _sqlDBConfigurator.ServerName = Environment.MachineName + "\\" + _sqlServerConfigurator.InstanceName;
            
            if (_expertMode)
            {
                // In expert mode the database page's instance list is refreshed so it includes the
                // new instance.
                _sqlDBInstallToken.ReloadSQLInstances();
            }
            _sqlDBConfigurator.SQLServerInstalled = true;
        }
        #endregion

        #region Tokenspecific before install code

        /// <summary>
        /// Prepares the configurator of the token about to install with values from earlier steps,
        /// mostly the install directory.
        /// </summary>
        protected override void BeforeTokenInstalled(AbstractInstallToken token)
        {
            base.BeforeTokenInstalled(token);
            setEstimatedTime();

            if (this.InstallType == EInstallType.Basic || this.InstallType == EInstallType.LocalDemo)
            {
                // In Basic and LocalDemo the current token logs into the process logger.
                this.CurrentLinkedListNode.Value.Logger = this.Logger;
            }

            if (this.InstallType == EInstallType.Uninstall && token == _sqlDBInstallToken)
            {
               // Makes the database step act as an uninstall.
               _sqlDBConfigurator.UninstallMode = true;
            }

            if (token == _fileCopyInstallToken)
            {
                _fileCopyConfigurator.InstallDir = _installDirConfigurator.InstallDir;
                _fileCopyConfigurator.FileCopyErrorText = _uiIdentifierConfigurator.FileCopyErrorText;
                _fileCopyConfigurator.FileCopyToText = _uiIdentifierConfigurator.FileCopyToText;
                _fileCopyConfigurator.FileDeleErroText = _uiIdentifierConfigurator.FileDeleErroText;
            }
            else if (token == _startMenuGeneratorInstallToken)
            {
                _startMenuGeneratorConfigurator.InstallDir = _installDirConfigurator.InstallDir;
            }
            else if (token == _finishInstallToken)
            {
                _finishConfigurator.InstallDir = _installDirConfigurator.InstallDir;
            }
            else if (token == _registryUninstallInfoInstallToken)
            {
                // InstallLocation is the installer folder inside the install directory.
                // writeInstallationLogs() saves the configurators into its Config subfolder.
                _registryUninstallInfoConfigurator.InstallLocation = _installDirConfigurator.InstallDir +
                                                    "\\" + _fileCopyConfigurator.InstallerPath;
                _registryUninstallInfoConfigurator.InstallSource = Application.StartupPath;
                // The version is read from the main executable's assembly name. Assembly.LoadFile
                // loads that assembly into the installer process, and the step is skipped while
                // the file is missing.
                if (!string.IsNullOrEmpty(this.MainApplicationPath) && System.IO.File.Exists(this.MainApplicationPath))
                {
                    _registryUninstallInfoConfigurator.DisplayVersion =
                        Assembly.LoadFile(this.MainApplicationPath).GetName().Version.ToString();
                }
            }
            else if (token == _sqlDBCompactInstallToken)
            {
                _sqlDBCompactConfigurator.InstallDir = _installDirConfigurator.InstallDir;
            }
            else if (token == _sqlDBInstallToken)
            {
                _sqlDBConfigurator.InstallDir = _installDirConfigurator.InstallDir;

                // Non-expert mode picks the SQL Server instance automatically. Example: configured
                // "INST" with local instances ["HOST\INST"] sets ServerName to that entry if
                // findServerInstance matches it. With no instances or no match, the server step is
                // inserted ahead of the database step.
                if (!_expertMode)
                {
                    List<string> listOfInstances = SQLHelper.GetListOfInstanceNames();
                    string foundInstance = findServerInstance(listOfInstances, _sqlServerConfigurator.InstanceName);
                    if (listOfInstances.Count == 0 || String.IsNullOrEmpty(foundInstance))
                    {
                        _sqlServerConfigurator.ExpertMode = _expertMode;
                        installSQLServer(listOfInstances);
                    }
                    else
                    {
                        _sqlDBConfigurator.ServerName = foundInstance;
                    }

                    // The SQL Server token is marked installed in both branches.
                    _sqlServerInstallToken.IsInstalled = true;
                }
            }
        }

        /// <summary>
        /// Returns the first entry that matches the configured name case-insensitively, either as a
        /// whole or through GetInstanceName, or "" when none match.
        /// </summary>
        private string findServerInstance(List<string> serverInstances, string instaneName)
        {
            foreach (string serverInstance in serverInstances)
            {
                if (serverInstance.ToLower() == instaneName.ToLower() || this._sqlDBConfigurator.GetInstanceName(serverInstance).ToLower() == instaneName.ToLower())
                {
                    return serverInstance;
                }
            }

            return "";
        }
        #endregion

        #region Methodoverrides For Nextslide to invoke event then call base method
        /// <summary>
        /// Handles a Next click. It first handles the AlreadyInstalled choice, then prepares the
        /// next token's configurator and handles the finish screens. Finally it decides whether to
        /// close a temporary slide, install the current token, move to the next token, or page
        /// forward.
        /// </summary>
        public override void NextSlide()
        {
            disableButtons();
            // Next on the AlreadyInstalled step means install again, so the tokens are rebuilt for
            // Basic. _allreadyChecked is already true, so the rebuilt list starts with the system
            // check, which runs straight away.
            if (this._currentLinkedListNode.Value == _alreadyInstalledInstallToken)
            {
                this.InstallType = EInstallType.Basic;

                initializeInstallTokens();
                this.initializeTokenList();
                
                this.InstallType = EInstallType.Basic;

                this.CurrentLinkedListNode = this.AbstractInstallTokenLinkedList.First;
                this.setActiveSlideToView();
                if (this.CurrentLinkedListNode.Value == _systemCheckInstallToken)
                {
                    this.InstallCurrentToken();
                }
                return;
            }

            // Before the SQL database page appears, its configurator receives button captions from
            // the UI texts.
            if (this._currentLinkedListNode.Next != null && this._currentLinkedListNode.Next.Value is SQLDBInstallToken)
            {
                (this._currentLinkedListNode.Next.Value.AbstractInstallTokenConfig as SQLDBConfigurator).ChangeButtonText = this._uiIdentifierConfigurator.ChangeButtonText;
                (this._currentLinkedListNode.Next.Value.AbstractInstallTokenConfig as SQLDBConfigurator).InstallMSSQLButtonText = this._uiIdentifierConfigurator.InstallMSSQLButtonText;
                (this._currentLinkedListNode.Next.Value.AbstractInstallTokenConfig as SQLDBConfigurator).SearchButtonText = this._uiIdentifierConfigurator.SearchButtonText;
            }

            if (this._currentLinkedListNode.Next != null && this._currentLinkedListNode.Value is RegistryUninstallInfoInstallToken && this._currentLinkedListNode.Value.AbstractInstallTokenConfig is SQLDBConfigurator)
            {
                (this._currentLinkedListNode.Value.AbstractInstallTokenConfig as SQLDBConfigurator).SQLServerInstalled = true;
            }

            if (this._currentLinkedListNode.Next != null && this._currentLinkedListNode.Next.Value is RegistryUninstallInfoInstallToken && this._currentLinkedListNode.Value.AbstractInstallTokenConfig is SQLDBConfigurator)
            {
                (this._currentLinkedListNode.Value.AbstractInstallTokenConfig as SQLDBConfigurator).SQLServerInstalled = true;
            }

            // Hides the delete-database and shortcut checkboxes on the uninstall finish page.
            if (this._currentLinkedListNode.Next != null && this._currentLinkedListNode.Next.Value is UnInstallFinishInstallToken)
            {
                (this._currentLinkedListNode.Next.Value as UnInstallFinishInstallToken).DeleteDBCheckBoxAndLabelVisible = false;
                (this._currentLinkedListNode.Next.Value as UnInstallFinishInstallToken).GenerateDesktopShortcutCheckBoxVisible = false;
            }

            if (this._currentLinkedListNode.Next != null && this._currentLinkedListNode.Next.Value is InstallDirInstallToken)
            {
                (this._currentLinkedListNode.Next.Value.AbstractInstallTokenConfig as InstallDirConfigurator).ChangeButtonText = this._uiIdentifierConfigurator.ChangeButtonText;
            }

            // Batch tokens are filled just before they become current.
            if (this._currentLinkedListNode != null && this._currentLinkedListNode.Next != null)
            {
                if (this._currentLinkedListNode.Next.Value is BatchInstallToken)
                {
                    this.initializeBatchInstallToken();
                }
            }
            if (this._currentLinkedListNode.Next != null)
            {
                if (this._currentLinkedListNode.Next.Value is FinishInstallToken)
                {
                    (this._currentLinkedListNode.Next.Value.AbstractInstallTokenConfig as FinishConfigurator).TotalTimeElapsed = DateTime.Now - this._startDateTime;
                }
            }

            // On the finish screen outside the user-creation slides, Next installs the finish
            // token and ends through CancelInstallation. As the finish token with no undo pending,
            // that writes logs and configurators to the installed Config folder and rolls nothing
            // back.
            if (this._currentLinkedListNode.Value is FinishInstallToken
                && this._finishInstallToken.ActiveSlide.GetType() != typeof(CreateApplicationUserSlide)
                && this._finishInstallToken.ActiveSlide.GetType() != typeof(CreateHeadCoachSlide))
            {
                this._currentLinkedListNode.Value.Install();
                this.CancelInstallation();
            }
            else if (this._currentLinkedListNode.Value is FinishInstallToken
                && this._finishInstallToken.ActiveSlide.GetType() == typeof(CreateApplicationUserSlide))
            {
                // Creates the first application user on CreateApplicationUserSlide. Dashes are
                // stripped from the licence key ("AB-CD" becomes "ABCD"), and the licence manager
                // derives the user id and licence version from it.
                try
                {
                    string licenceKey = this._licenceConfigurator.LicenceKey.Replace("-", "");
                    FinishInstallToken token = this._currentLinkedListNode.Value as FinishInstallToken;
                    FinishConfigurator configurator = token.AbstractInstallTokenConfig as FinishConfigurator;
                    Guid consultantID = LicenceManager.Instance.GetCfgUserIdOfRegistrationNumber(licenceKey);
                    System.Collections.Generic.List<Guid> gruppenList = new List<Guid>();

                    var licVersion = LicenceManager.Instance.GetLicenceVersionTypeOfRegistrationNumber(licenceKey);
                    // Groups by licence version: Cheftrainer gets head coach then trainer, Trainer
                    // gets trainer, and any other value gets athlete. The first entry becomes the
                    // primary group.
                    if (licVersion == (byte)licenceVersionTypeEnum.Cheftrainer)
                    {
                        gruppenList.Clear();
                        gruppenList.Add(FinishConfigurator.GROUP_HEAD_COACH);
                        gruppenList.Add(FinishConfigurator.GROUP_TRAINER_GUID);
                        this.createBelmevioCoreUser(gruppenList, consultantID, _finishConfigurator.UserName,
                            _finishConfigurator.UserTitle,
                            _finishConfigurator.FirstName,
                            _finishConfigurator.LastName,
                            _finishConfigurator.Password,
                            _finishConfigurator.ChangePwdAfterFirstLogin);
                    }
                    else if (licVersion == (byte)licenceVersionTypeEnum.Trainer)
                    {
                        gruppenList.Clear();
                        gruppenList.Add(FinishConfigurator.GROUP_TRAINER_GUID);
                        this.createBelmevioCoreUser(gruppenList, consultantID, _finishConfigurator.UserName,
                            _finishConfigurator.UserTitle,
                            _finishConfigurator.FirstName,
                            _finishConfigurator.LastName,
                            _finishConfigurator.Password,
                            _finishConfigurator.ChangePwdAfterFirstLogin);
                    }
                    else
                    {
                        gruppenList.Clear();
                        gruppenList.Add(FinishConfigurator.GROUP_ATHLETE_GUID);
                        this.createBelmevioCoreUser(gruppenList, consultantID, _finishConfigurator.UserName,
                            _finishConfigurator.UserTitle,
                            _finishConfigurator.FirstName,
                            _finishConfigurator.LastName,
                            _finishConfigurator.Password,
                            _finishConfigurator.ChangePwdAfterFirstLogin);
                    }
                    // Records the new user as DefaultUser in the main executable's appSettings.
                    updateAppSettingInExeConfiguration(MainApplicationPath, "DefaultUser", _finishConfigurator.UserName);
                }
                catch (Exception ex)
                {
                    // Errors are shown and logged, but navigation continues below.
                    System.Windows.Forms.MessageBox.Show(this._uiIdentifierConfigurator.ErrorWhileCreatingAppUser, this._uiIdentifierConfigurator.ErrorWhileCreatingAppUserCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    Logger.LogText("Error while creating app-user: " + ex.Message, "Create App-User", "Install");
                }
            }

            // An open temporary slide is closed first, before any install decision.
            if (TemporarySlideIsShown)
            {
                this.TemporarySlideIsShown = false;
                this.setActiveSlideToView();
            }
            else if (!this._currentLinkedListNode.Value.ActiveSlideHasNext 
                && this._currentLinkedListNode.Value.IsInstallable && !this._currentLinkedListNode.Value.IsBatchInstallable)
            {
                // On the last slide of an installable, non-batch token: an installed token moves
                // on. A token with earlier errors is skipped, except the SQL Server token, which
                // is retried. Any other token is installed or uninstalled according to its own
                // InstallType.
                if (this._currentLinkedListNode.Value.IsInstalled)
                {
                    this.NextInstallToken();
                }
                else if (this._currentLinkedListNode.Value is BatchInstallToken && this._currentLinkedListNode.Value == _systemCheckInstallToken && this._currentLinkedListNode.Value.IsBatchInstallable)
                {
                    this.NextInstallToken();
                }
                else
                {
                    if (!this._currentLinkedListNode.Value.IsInstalled)
                    {
                        if (!this._currentLinkedListNode.Value.HasInstallationErrors
                            || this._currentLinkedListNode.Value == this._sqlServerInstallToken)
                        {
                            if (this._currentLinkedListNode.Value.InstallType == EInstallType.Uninstall)
                            {
                                this.UninstallCurrentToken();
                            }
                            else
                            {
                                // InstallCurrentToken calls NextSlide again afterwards, which
                                // moves on once the token reports itself installed.
                                this.InstallCurrentToken();
                            }
                            
                        }
                        else
                        {
                            this.NextInstallToken();
                        }
                    }
                    else
                    {
                        this.NextInstallToken();
                    }
                }
            }
            else
            {
                // A token that installs nothing itself, or that runs inside the batch, moves to
                // the next token from its last slide. Otherwise the token pages forward.
                if ((!this._currentLinkedListNode.Value.IsInstallable || this._currentLinkedListNode.Value.IsBatchInstallable)
                    && !this._currentLinkedListNode.Value.ActiveSlideHasNext)
                {
                    this.NextInstallToken();
                }
                else
                {
                    this._currentLinkedListNode.Value.Next();
                    this.setActiveSlideToView();
                }
            }
            setEstimatedTime();
            enableButtons();
        }

        /// <summary>
        /// Handles a Previous click. On the AlreadyInstalled step it starts an uninstall, and on an
        /// inserted SQL Server step it removes that step. Otherwise an installed token is reopened
        /// and the base moves back.
        /// </summary>
        public override void PreviousSlide()
        {
            if (this._currentLinkedListNode.Value == _alreadyInstalledInstallToken)
            {
                this.InstallType = EInstallType.Uninstall;

                // When the registry yields a location, configurators are read from its Config
                // subfolder. For the InstallLocation this installer writes, that is where
                // writeInstallationLogs() saved them.
                string locationFromRegistry = this._registryUninstallInfoConfigurator.ReadInstallLocationFromRegistry();
                if (!string.IsNullOrEmpty(locationFromRegistry))
                {
                    _configPath = locationFromRegistry + "\\Config\\";
                }

                this.initializeInstallTokens();
                this.initializeTokenList();

                this.InstallType = EInstallType.Uninstall;
                // Removing the step is harmless when the rebuild did not add it.
                this.AbstractInstallTokenLinkedList.Remove(this._alreadyInstalledInstallToken);
                this.CurrentLinkedListNode = this.AbstractInstallTokenLinkedList.First;
                this.setActiveSlideToView();
                return;
            }
            if (this._currentLinkedListNode.Value == this._sqlServerInstallToken)
            {
                // Undoes the insertion made by installSQLServer.
                this.RemoveInsertedInstallToken();
                return;
            }
            // An installed token becomes uninstalled and skippable, so the user can redo or skip
            // it after coming back.
            if (this._currentLinkedListNode.Value.IsInstalled)
            {
                this._currentLinkedListNode.Value.IsInstalled = false;
                this._currentLinkedListNode.Value.AllowSkip = true;
            }
            base.PreviousSlide();
            enableButtons();
        }
        /// <summary>
        /// When leaving an installable step, walks back past steps that run only inside the batch.
        /// In Basic and LocalDemo that means each batch-installable step; in other types, only
        /// those without advanced configuration. Example: A, B, C, D with B and C batch-installable
        /// in Basic; going back from D moves to B, and the base call then lands on A.
        /// </summary>
        protected override void PreviousInstallToken()
        {
            if (this._currentLinkedListNode.Value.IsInstallable
                    && !(this._currentLinkedListNode.Value is BatchInstallToken
                    && this._currentLinkedListNode.Value.IsInstalled))
            {
                while ((this._currentLinkedListNode.Previous.Value.IsBatchInstallable
                    && (this.InstallType == EInstallType.Basic || this.InstallType == EInstallType.LocalDemo))
                    || (this._currentLinkedListNode.Previous.Value.IsBatchInstallable
                    && !this._currentLinkedListNode.Previous.Value.HasAdvancedConfiguration))
                {
                    this.CurrentLinkedListNode = this._currentLinkedListNode.Previous;
                }
            }
            base.PreviousInstallToken();
        }
        #endregion

        #region Override InstallCurrentToken and UninstallCurrentToken

        /// <summary>
        /// Runs the current token. Batch, batch uninstall and system check install only if not yet
        /// installed and do not advance here. Other tokens install through the base unless they are
        /// batch-installable, with exceptions logged and swallowed, and then advance via NextSlide.
        /// </summary>
        protected override void InstallCurrentToken()
        {
            disableButtons();
            
            if (this._currentLinkedListNode.Value == this._batchInstallToken)
            {
                if(!_batchInstallToken.IsInstalled)
                    _batchInstallToken.Install();
            }
            else if (this._currentLinkedListNode.Value == this._batchUnInstallToken)
            {
                if (!_batchUnInstallToken.IsInstalled)
                    _batchUnInstallToken.Install();
            }
            else if (this._currentLinkedListNode.Value == _systemCheckInstallToken)
            {
                if (!_systemCheckInstallToken.IsInstalled)
                    _systemCheckInstallToken.Install();
            }
            else
            {
                if (!this._currentLinkedListNode.Value.IsBatchInstallable)
                {
                    try
                    {
                        base.InstallCurrentToken();
                    }
                    catch (Exception e1)
                    {
                        this._currentLinkedListNode.Value.Logger.LogText(e1.Message,
                            this._currentLinkedListNode.Value.TokenName, "Error");
                    }
                }
                
                NextSlide();
            }
            enableButtons();
        }

        /// <summary>
        /// Uninstall counterpart. A BatchInstallToken runs Install, the system check runs
        /// Uninstall, and other tokens go through the base uninstall and then NextSlide.
        /// </summary>
        protected override void UninstallCurrentToken()
        {
            disableButtons();
            if (this._currentLinkedListNode.Value is BatchInstallToken)
            {
                if(!this._currentLinkedListNode.Value.IsInstalled)
                    this._currentLinkedListNode.Value.Install();

            }
            else if (this._currentLinkedListNode.Value == _systemCheckInstallToken)
            {
                if (!_systemCheckInstallToken.IsInstalled)
                    _systemCheckInstallToken.Uninstall();
            }
            else
            {
                if (!this._currentLinkedListNode.Value.IsBatchInstallable)
                {
                    try
                    {
                        base.UninstallCurrentToken();
                    }
                    catch (Exception e1)
                    {
                        this._currentLinkedListNode.Value.Logger.LogText(e1.Message,
                            this._currentLinkedListNode.Value.TokenName, "Error");
                    }
                }
                NextSlide();
            }
            enableButtons();
        }
        #endregion

        #region Start and Cancel InstallationMethodsOverrides

        /// <summary>
        /// Builds the tokens, closes the startup splash (with the wizard form as owner when one
        /// exists), then lets the base start.
        /// </summary>
        public override void StartInstallProcess()
        {
            initializeInstallTokens();
            if (_wizardViewOfProcess != null)
            {
                Splasher.CloseSplash(_wizardViewOfProcess as Form);
            }
            else
            {
                Splasher.CloseSplash();    
            }
            base.StartInstallProcess();
        }

        /// <summary>
        /// Like StartInstallProcess, but it first gives each token the process logger and the
        /// current install type, so the steps run in uninstall mode. It also refreshes the
        /// already-installed flag.
        /// </summary>
        public override void StartUninstallProcess()
        {            
            initializeInstallTokens();
            foreach (AbstractInstallToken token in AbstractInstallTokenLinkedList)
            {
                token.Logger = this.Logger;
                token.InstallType = this.InstallType;
            }
            if (_wizardViewOfProcess != null)
            {
                Splasher.CloseSplash(_wizardViewOfProcess as Form);
            }
            else
            {
                Splasher.CloseSplash();
            }
            checkIfAlreadyInstalled();
            base.StartUninstallProcess();
        }

        /// <summary>
        /// Ends the run. It chooses where the log goes and whether to roll back, undoes installed
        /// steps if so, and runs the base cleanup. After a finished uninstall it also deletes the
        /// install directory.
        /// </summary>
        protected override void CancelInstallation()
        {
            bool currentTokenIsFinishedToken = this._currentLinkedListNode.Value == this._finishInstallToken;
            bool currentTokenIsUnInstallFinishedToken = this._currentLinkedListNode.Value is UnInstallFinishInstallToken;
            // A non-Uninstall run on the finish token with no undo pending logs to the installed
            // Config folder. Every other case except the finish token in an Uninstall run logs to
            // the temp folder and sets _undoInstallation. Example: cancelling on file copy in
            // Basic logs to temp and triggers rollback; cancelling during an uninstall sets the
            // flag, but the rollback below is skipped for that type.
            if (!currentTokenIsFinishedToken || this.InstallType != EInstallType.Uninstall)
            {
                if (_undoInstallation || this.InstallType == EInstallType.Uninstall || !currentTokenIsFinishedToken)
                {
                    writeInstallationLogs(Path.GetTempPath());
                    this._undoInstallation = true;
                }
                else
                {
                    writeInstallationLogs();
                }
            }

            if (this._undoInstallation && this.InstallType != EInstallType.Uninstall)
            {
                string text = "Undo installation...";

                if (this._uiIdentifierConfigurator != null && !string.IsNullOrEmpty(this._uiIdentifierConfigurator.UndoInstallationSplasherText))
                {
                    text = this._uiIdentifierConfigurator.UndoInstallationSplasherText;
                }

                Splasher.ShowSplash("Please wait!", text);
                this.CurrentLinkedListNode.Value.Logger.LogText(Environment.NewLine + "Aborting installation...", "Trainingstimer Installation", "abort");
                // Each token still marked installed is uninstalled with the current token's
                // logger.
                foreach (AbstractInstallToken token in this.AbstractInstallTokenLinkedList)
                {
                    if (token.IsInstalled)
                    {
                        token.Logger = CurrentLinkedListNode.Value.Logger;
                        token.Uninstall();
                    }
                }
                
                //if file copy is installed and this install type has to install we still need to uninstall sub-files and sub-dirs
                if (_fileCopyInstallToken != null
                    && _fileCopyInstallToken.IsInstalled)
                {
                    _fileCopyInstallToken.Logger = CurrentLinkedListNode.Value.Logger;
                    _fileCopyInstallToken.Uninstall();
                }
            }

            //Cleanup!
            base.CancelInstallation();

            // Only an uninstall that reached the uninstall finish step deletes the directory. This
            // replaces any earlier value of the flag.
            _deleteInstallFilesAndFolders = this.InstallType == EInstallType.Uninstall && currentTokenIsUnInstallFinishedToken;
            if (_deleteInstallFilesAndFolders)
            {
                var installDir = new DirectoryInfo(this._installDirConfigurator.InstallDir);
                if (installDir.Exists)
                {
                    Directories.DeleteSelf(installDir.FullName);
                }
            }

            Splasher.CloseSplash();
        }

        #endregion

        #region AuxiliaryMethods
        /// <summary>
        /// Stores and returns whether the registry shows an existing install. Returns false while
        /// the registry configurator is not yet loaded.
        /// </summary>
        private bool checkIfAlreadyInstalled()
        {
            if (this._registryUninstallInfoConfigurator != null
                    && this._registryUninstallInfoConfigurator.CheckAlreadyInstalled(false))
            {
                return _allreadyInstalled = true;
            }
            else
            {
                return _allreadyInstalled = false;
            }
        }
        /// <summary>
        /// Marks the run aborted with rollback pending, logs why, and moves to the end token.
        /// </summary>
        private void abortInstallation()
        {
            _aborted = true;
            _undoInstallation = true;
            Logger.LogText(Environment.NewLine + "Due to previous errors the installation is aborted.",
                "BrivoNor IT Solutions installer", "Error");
            this.CurrentLinkedListNode = this.AbstractInstallTokenLinkedList.Find(_endInstallToken);
            this.setActiveSlideToView();
        }
        #endregion

        
        #region Licence and Database stuff
        /// <summary>
        /// safes the licence
        /// </summary>
        /// <param name="logger"></param>
        private void writeLicenceInfoToDatabase(ILogger logger)
        {
            // Each missing precondition is logged and the method returns without throwing, so the
            // database step continues without a stored licence.
            if (_licenceConfigurator != null)
            {
                if (_licenceConfigurator.KeyValid)
                {               
                    if (this._sqlDBConfigurator != null || this._sqlDBCompactConfigurator != null)
                    {
                        try
                        {
                            DBEnvironment dbe;

                            // LocalDemo builds the same compact environment as
                            // afterSQLDBCompactInstalled and makes it the only one; other types
                            // append a server environment.
                            if (this.InstallType == EInstallType.LocalDemo)
                            {
                                dbe = new DBEnvironment(this._sqlDBCompactConfigurator.MainDBConnectionString, EConnectionType.Dynamic);
                                dbe.DbAssemblyName = "BrivoNor.Databases.SQLServerCEDriver.dll";
                                dbe.DbNameGenerator = new CETableNameGenerator();
                                dbe.EstablishConnectionWhileCreating = false;
                                dbe.UseConnectionPooling = true;
                                dbe.UseOwnConnectionPerThread = true;
                                dbe.UseSynchronousLocking = true;
                                dbe.LockingTimeout = 20000;
                                dbe.DefaultIsolationLevel = IsolationLevel.ReadUncommitted;

                                GlobalDBEnvironment.Instance.Dbenvironments.Clear();
                                GlobalDBEnvironment.Instance.Dbenvironments.Add(dbe);
                                DatabaseManager.Instance.ReloadCachedObjects = false;
                            }
                            else
                            {
                                
                                GlobalDBEnvironment.Instance.Dbenvironments.Add(
                                    new DBEnvironment(this._sqlDBConfigurator.MainDBConnectionString, EConnectionType.SqlServer));
                            }

                            InitializeDAC.DoInitialisation();
                            BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC.DoInitialisation();
                            // Saved into the first registered environment's database, with the
                            // dashes removed from the key and the current time.
                            LicenceManager.Instance.SaveRegistrationNumber(GlobalDBEnvironment.Instance.Dbenvironments[0].Database, 
                                _licenceConfigurator.LicenceKey.Replace("-", ""), DateTime.Now);
                            logger.LogText("Licence successfully written.", "Write Licence", "Error");
                        }
                        catch (Exception exl)
                        {                           
                            // Errors are logged and not rethrown.
                            logger.LogText("Error writing licencekey to database.", "Write Licence", "Error");
                        }
                    }
                    else
                    {
                        logger.LogText("Databaseconfiguration not found.", "Write Licence", "Error");
                        return;
                    }
                }
                else
                {
                    logger.LogText("Licence key not valid.", "Write Licence", "Error");
                    return;
                }
            }
            else
            {
                logger.LogText("No licence configuration found.", "Write Licence", "Error");
            }
        }
        #endregion

        /// <summary>
        /// Sets or adds one appSettings key in an executable's config. Nothing happens when the
        /// executable file is missing.
        /// </summary>
        internal void updateAppSettingInExeConfiguration(string filename, string key, string value)
        {
            if (System.IO.File.Exists(filename))
            {
                // Open App.Config of executable
                Configuration config = ConfigurationManager.OpenExeConfiguration(filename);
                
                if (config.AppSettings.Settings[key] == null)
                {
                    config.AppSettings.Settings.Add(key, value);
                }
                else
                {
                    config.AppSettings.Settings[key].Value = value;
                }
                config.Save(ConfigurationSaveMode.Full);
            }
        }
        private void writeInstallationLogs()
        {
            // Redirects _configPath to the installed copy's Config folder and writes there, so
            // later configurator loads read from that folder.
            _configPath = _installDirConfigurator.InstallDir + "\\" +
                _fileCopyConfigurator.InstallerPath + "\\Config";

            writeInstallationLogs(_configPath);
        }
        private string writeInstallationLogs(string path)
        {
            // The file name carries a yyyyMMdd_HHmmss timestamp. CreateNew fails if that name
            // already exists, and opening also fails when the folder is missing; the failure is
            // reported in a message box, but the path is returned either way.
            string logFile = path + "\\TrtInstallLog_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt";
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(Logger.GetText());

            // Configurators are saved first, so they are written even when the log file cannot be.
            saveInstallConfigurations(path);
            
            try
            {
                var textWriter = new StreamWriter(System.IO.File.Open(logFile, System.IO.FileMode.CreateNew, FileAccess.Write));
                textWriter.Write(stringBuilder.ToString());
                textWriter.Flush();
                textWriter.Close();
            }
            catch
            {
                MessageBox.Show("Could not write LogFile to " + logFile + ".");
            }

            return logFile;
        }

        #region EventMethodsForDebugPurposesOnly
        private void installGuideLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BrivoNor.Utils.Files.Files.OpenFile(Directories.GetFullPath(_installationGuidePathString));
        }
        private void hotlineHtmlLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        /// <summary>
        /// Does the same as the "OpenLog" action.
        /// </summary>
        private void logLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.openLog();
        }
        /// <summary>
        /// Writes a fresh log, plus configurator copies, into the temp folder and opens it.
        /// </summary>
        private void openLog()
        {
            string logFile = writeInstallationLogs(Path.GetTempPath());
            BrivoNor.Utils.Files.Files.OpenFile(logFile);
        }
        #endregion

        /// <summary>
        /// Rebuilds the side list on each slide change. Icon indexes follow the linked list: 2
        /// before the current token, 1 for it, 0 after it. Example: A, current B, C gives 2, 1, 0.
        /// </summary>
        protected override void ConfigureInstallItemListView()
        {
            _wizardForm.ListView.Items.Clear();
            int imageIndex = 2;

            foreach (AbstractInstallToken token in AbstractInstallTokenLinkedList)
            {
                if (token == CurrentLinkedListNode.Value)
                {
                    imageIndex = 1;
                }

                ListViewItem item = new ListViewItem(token.TokenName, imageIndex);
                if (token == CurrentLinkedListNode.Value)
                {
                    imageIndex = 0;
                }

                // A token is listed when it is the batch or system check step, is not installable,
                // is not batch installable, or has advanced configuration in an Advanced run.
                // Installable batch-only steps are hidden because they run on the batch page.
                if (token == _batchInstallToken
                    || token == _systemCheckInstallToken
                    || !token.IsInstallable || !token.IsBatchInstallable
                    || (this.InstallType == EInstallType.Advanced && token.HasAdvancedConfiguration))
                {
                    _wizardForm.ListView.Items.Add(item);
                }
            }
        }

        #region Create BelmevioCore User

        /// <summary>
        /// NextSlide compares these byte values with the result of
        /// GetLicenceVersionTypeOfRegistrationNumber. Athlet and Demo both fall into its athlete
        /// branch.
        /// </summary>
        private enum licenceVersionTypeEnum : byte
        {
            Trainer = 0,
            Athlet = 1,
            Demo = 2,
            Cheftrainer = 3
        }

        /// <summary>
        /// Creates a core user with the given id and attaches groups. The first group id becomes
        /// the primary group and is removed from the list passed in, so the caller's list changes.
        /// A missing primary group, or an existing user with that id, stops with a message box
        /// before anything is saved.
        /// </summary>
        private void createBelmevioCoreUser(List<Guid> groupIDLst, Guid userID, string userName, string title, string firstName, string lastName, string password, bool changePasswordOnNextLogin)
        {
            #region Neuen Benutzer anlegen

            Guid groupID = groupIDLst[0];
            //Den ersten Eintrag wegnehmen
            groupIDLst.RemoveAt(0);

            CfgGroupEntity group = CfgGroupDAC.Instance.FindByCfgGroupID(groupID);
            if (group == null)
            {
                MessageBox.Show("Benutzer kann nicht erzeugt werden, da die vordefinierte Gruppe nicht existiert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            CfgUserEntity user = CfgUserDAC.Instance.FindByCfgUserID(userID);
            if (user != null)
            {
                MessageBox.Show("Benutzer existiert bereits! Operation wird abgebrochen...", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Benutzer speichern
            user = new CfgUserEntity();
            // The user id comes from the licence, so a second run with the same licence finds the
            // user and stops.
            user.CfgUserID = userID;
            user.UserName = userName;
            user.Title = title;
            user.FirstName = firstName;
            user.LastName = lastName;
            user.Password = password;
            user.IsActive = true;
            user.ChangePasswordOnNextLogin = changePasswordOnNextLogin;
            //Die vordefinierte Gruppe zuordnen
            user.PrimaryCoreCfgGroupID = group.CfgGroupID;

            //Dies ist unsere Trainingstimer-Variante des Supervisors
            user.IsDmsSupervisor = true;

            //Speichern
            user.Save();

            // Links the primary group in the user-group table as well, not only through
            // PrimaryCoreCfgGroupID.
            CfgUserGroupEntity userGroup = new CfgUserGroupEntity();
            userGroup.CfgUserID = user.CfgUserID;
            userGroup.CfgGroupID = group.CfgGroupID;
            userGroup.Save();

            #endregion

            #region Weitere Gruppen zuordnen

            // The remaining groups are linked one by one. Missing groups are skipped and errors
            // ignored, so one bad group does not stop the rest.
            foreach (Guid groupID_ in groupIDLst)
            {
                try
                {
                    group = CfgGroupDAC.Instance.FindByCfgGroupID(groupID_);
                    if (group == null)
                    {
                        continue;
                    }
                    userGroup = new CfgUserGroupEntity();
                    userGroup.CfgUserID = user.CfgUserID;
                    userGroup.CfgGroupID = group.CfgGroupID;
                    userGroup.Save();
                }
                catch { }
            }
            #endregion
        }

        #endregion
    }
}
