/*
 * Wraps a SQLDBCompactConfigurator as an install token that raises before, after, progress and
 * failure events around the configurator's work. The constructor picks the token name from the
 * install type, and Install delegates the copying to the configurator, turning its exceptions into
 * a failure event.
 */
using System;
using BrivoNor.Installer.CustomEventArgs;
using BrivoNor.Utils.Logger;
using System.Windows.Forms;


namespace BrivoNor.Installer.SQLDBCompact
{
    public class SQLDBCompactInstallToken : AbstractInstallToken
    {
        private SQLDBCompactConfigurator _sqlDBCompactConfigurator;

        
        public SQLDBCompactInstallToken(SQLDBCompactConfigurator sQLDBCompactConfigurator, ILogger iLogger, EInstallType installType)
            : base(sQLDBCompactConfigurator, iLogger, installType)
        {
            // The configurator is kept both in the base property and in a typed field; Install and
            // Uninstall read the base property and cast it.
            AbstractInstallTokenConfig = sQLDBCompactConfigurator;
            _sqlDBCompactConfigurator = sQLDBCompactConfigurator;

            // Only Uninstall takes the uninstall name; every install type shows the
            // install name.
            if (installType == EInstallType.Uninstall)
            {
                TokenName = sQLDBCompactConfigurator.UninstallTokenName;
            }
            else
            {
                TokenName = sQLDBCompactConfigurator.InstallTokenName;
            }

               
            initSlides();
            IsBatchInstallable = true;
            HasAdvancedConfiguration = true;

        }

        protected override void initSlides()
        {
            base.initSlides();
            switch (InstallType)
            {
                case EInstallType.LocalDemo:
                    break;

                case EInstallType.Uninstall:
                    break;
            }

        }

        /// <summary>
        /// Order: before-event, progress text, base install, configurator install, after-event.
        /// IsInstalled becomes true only when the configurator did not throw.
        /// </summary>
        public override void Install()
        {
            OnBeforeTokenInstalledEvent();
            OnProgressInfo(this, new ProgressInfoEventArgs((AbstractInstallTokenConfig as SQLDBCompactConfigurator).InstallProgressText));

            base.Install();

            try
            {
                AbstractInstallTokenConfig.Install();
                OnAfterTokenInstalledEvent();
                IsInstalled = true;
            }
            catch (Exception e)
            {
                // The exception is not rethrown, so callers learn of the failure only through the
                // failure event.
                this.OnFailureEvent(e.Message);
            }
        }

        /// <summary>
        /// Does not call the configurator's Uninstall, so no database file is deleted; it only logs
        /// a request for manual removal.
        /// </summary>
        public override void Uninstall()
        {
            OnBeforeTokenInstalledEvent();
            OnProgressInfo(this, new ProgressInfoEventArgs((AbstractInstallTokenConfig as SQLDBCompactConfigurator).UninstallProgressText));
            base.Uninstall();

            Logger.LogText("Database is not uninstalled. Please remove manually.", "SQLDB", "uninstall");

            OnAfterTokenInstalledEvent();
            IsInstalled = true;
        }



    }
}
