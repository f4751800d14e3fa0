using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Common.GUI;
using BrivoNor.Installer.CustomEventArgs;
using BrivoNor.Installer.SQLDB.Properties;
using BrivoNor.Installer.SQLDB.Slides;
using BrivoNor.Utils.Logger;
using Infragistics.Win.Misc;

namespace BrivoNor.Installer.SQLDB
{
    /// <summary>
    /// Token für die SQLDB-Installation/Deinstallation.
    /// </summary>
    public class SQLDBInstallToken : AbstractInstallToken
    {
        #region Member declarations

        private SQLDBPathsSlide _sqlDBPathSlide;
        private SQLDBThemiSysPathsSlide _sqlDBThemiSysPathsSlide;
        private SQLDBSecuritySlide _sQLDBSecuritySlide;
        private SQLDBConfigurator _sqlDBConfigurator;

        /// <summary>
        /// Read only when initSlides builds the slide list. Changing ExpertMode after construction
        /// does not add or remove slides by itself.
        /// </summary>
        private bool _expertMode = true;

        public bool ExpertMode
        {
            get { return _expertMode; }
            set { _expertMode = value; }
        }

        #endregion

        #region Konstruktor der Klasse SQLDBInstallToken

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="sQLDBConfigurator">Konfiguration</param>
        /// <param name="iLogger">ILogger</param>
        /// <param name="installType">Token-Install- bzw. Uninstalltype</param>
        /// <returns>Keine</returns>
        public SQLDBInstallToken(SQLDBConfigurator sQLDBConfigurator, ILogger iLogger, EInstallType installType) :
            base(sQLDBConfigurator, iLogger, installType)
        {
            // Konfigurationsklasse des Tokens zuweisen.
            this.AbstractInstallTokenConfig = sQLDBConfigurator;

            // lokale Referenz auf Konfigurationsklasse setzen.
            _sqlDBConfigurator = sQLDBConfigurator;

            // Tokenname setzen.
            switch (installType)
            {
                // Only UNINSTALL takes the uninstall name; every other install type uses the
                // install name.
                case EInstallType.Uninstall:
                    TokenName = sQLDBConfigurator.UninstallTokenName;
                    break;
                default:
                    TokenName = sQLDBConfigurator.InstallTokenName;
                    break;
            }

            // Frontendseiten hinzufügen.
            initSlides();

            // Toke können gesichert im Batch ausgeführt werden.
            this.IsBatchInstallable = true;

            // Token haben zusätzliche Konfigurationsmöglichkeiten
            this.HasAdvancedConfiguration = true;
        }

        #endregion

        #region Events

        private void _installSQLServerButton_Click(object sender, System.EventArgs e)
        {
            // Forwards the path slide's install-server button to subscribers as the action
            // "SQLServerInstall".
            OnActionEvent("SQLServerInstall");
        }

        #endregion

        /// <summary>
        /// Gibt alle im Modul SQLServertoken gefundenen InstanceNamen zurück.
        /// </summary>
        public List<string> InstalledInstanceNames
        {
            get
            {
                // Comes from the path slide, which initSlides creates during construction.
                return _sqlDBPathSlide.InstanceNames;                
            }            
        }

        #region Methodendefinition der AbstractInstallToken-Klasse

        /// <summary>
        /// Methode zur Initialisierung der InstallerSlides.
        /// </summary>
        /// <returns>Keine</returns>
        /// <remarks>Abstrakte Methode, die von allen abgeleitet Tokenklassen 
        /// überschrieben werden muss.</remarks>
        protected override void initSlides()
        {
            // Slides added below come after any the base class puts into SlideList.
            base.initSlides();

            // pathSlide
            if (_sqlDBPathSlide == null)
            {
                // The null checks keep each slide across repeated initSlides calls, so the Click
                // handler is attached only once.
                _sqlDBPathSlide = new SQLDBPathsSlide(AbstractInstallTokenConfig as SQLDBConfigurator);
                _sqlDBPathSlide._installSQLServerButton.Click += new System.EventHandler(this._installSQLServerButton_Click);
            }

            // _sqlDBThemiSysPathsSlide
            if (_sqlDBThemiSysPathsSlide == null)
            {
                _sqlDBThemiSysPathsSlide = new SQLDBThemiSysPathsSlide(AbstractInstallTokenConfig as SQLDBConfigurator);
            }

            if (_sQLDBSecuritySlide == null)
            {
                _sQLDBSecuritySlide = new SQLDBSecuritySlide(AbstractInstallTokenConfig as SQLDBConfigurator);
            }

            // Only INSTALL in expert mode shows pages. Other install types and non-expert mode add
            // none here. The order is paths, then the optional index/data page, then security.
            switch (InstallType)
            {
                case EInstallType.Advanced:
                    // Frontendseiten hinzufügen.
                    if (_expertMode)
                    {
                        SlideList.Add(_sqlDBPathSlide);

                        // The index and data database page appears only when the configurator is a
                        // SQLDBConfigurator with UseThemiSys set.
                        if (AbstractInstallTokenConfig is SQLDBConfigurator && (AbstractInstallTokenConfig as SQLDBConfigurator).UseThemiSys)
                        {
                            SlideList.Add(_sqlDBThemiSysPathsSlide);
                        }

                        SlideList.Add(_sQLDBSecuritySlide);
                    }
                    break;
            }
        }

        /// <summary>
        /// Installationsmethode des Tokens
        /// </summary>
        /// <returns>Keine</returns>
        /// <remarks>Abstrakte Methode, die von allen abgeleitet Tokenklassen 
        /// überschrieben werden muss.</remarks>
        public override void Install()
        {
            //Ereignis an Abonnenten senden
            OnBeforeTokenInstalledEvent();

            // ProgressInfo
            OnProgressInfo(this, new ProgressInfoEventArgs((this.AbstractInstallTokenConfig as SQLDBConfigurator).InstallProgressText));

            // Anderen Methoden aufrufen.
            base.Install();

            // A failure of the configuration install is reported through OnFailureEvent and not
            // rethrown. IsInstalled and the after-event are then skipped. Exceptions from the
            // steps above the try are not caught here.
            try
            {
                // Konguration in BackEnd installieren.
                this.AbstractInstallTokenConfig.Install();

                // Ereignis an Abonnenten senden.
                OnAfterTokenInstalledEvent();

                this.IsInstalled = true;
            }
            catch (System.Exception ex)
            {
                OnFailureEvent(ex.Message);
            }
        }


        /// <summary>
        /// Uninstallationsmethode des Tokens
        /// </summary>
        /// <returns>Keine</returns>
        /// <remarks>Abstrakte Methode, die von allen abgeleitet Tokenklassen 
        /// überschrieben werden muss.</remarks>
        public override void Uninstall()
        {
            //Ereignis an Abonnenten senden
            OnBeforeTokenInstalledEvent();

            // ProgressInfo
            OnProgressInfo(this, new ProgressInfoEventArgs((this.AbstractInstallTokenConfig as SQLDBConfigurator).UninstallProgressText));

            // Anderen Methoden aufrufen.
            base.Uninstall();

            // When dropping is off, the databases are moved to the data folder instead, and the
            // log notes that they must be removed by hand.
            if (_sqlDBConfigurator.DropDBWhileUninstall)
            {
                // Konfiguration im BackEnd deinstallieren.
                this.AbstractInstallTokenConfig.Uninstall();
            }
            else
            {
                (AbstractInstallTokenConfig as SQLDBConfigurator).MoveDBsToDataDir();
                Logger.LogText("Database is not uninstalled. Please remove manually.", "SQLDB", "uninstall");
            }

            // Ereignis an Abonnenten senden.
            OnAfterTokenInstalledEvent();

            this.IsInstalled = true;
        }

        /// <summary>
        /// Gibt den Buttontext des aktuellen wiederum das angeforderten Buttons Back bzw. Next zurück.
        /// </summary>
        /// <param name="butt">Angeforderter Button.</param>
        /// <returns>Währende der Installation "Next" bei Back, andernfalls
        /// verhält sich die Methode wie gewohnt.</returns>
        public override string GetButtonText(EControlButton butt)
        {
            // Back is always labelled "Next" for this token, whatever the phase. All other buttons
            // keep the base text.
            if (butt == EControlButton.Previous)
            {
                return "Next";
            }
            return base.GetButtonText(butt);
        }

        /// <summary>
        /// Lädt die Instanzen neu.
        /// </summary>
        public void ReloadSQLInstances()
        {
            _sqlDBPathSlide.initServerListCombo();
        }

        public void EnableNextButton()
        {
            _sqlDBPathSlide.EnableNextButton();
        }
        #endregion
    }
}
