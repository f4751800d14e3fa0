using BrivoNor.Utils.Logger;
using BrivoNor.Installer.CustomEventArgs;
using System;

namespace BrivoNor.Installer.StartMenuGenerator
{
    /// <summary>
    /// A installation token for the configuration of the 
    /// <see cref="StartMenuGenerator"/> component. 
    /// </summary>
    public class StartMenuGeneratorInstallToken : AbstractInstallToken
    {
        /// <summary>
        /// Standard Constructor.
        /// </summary>
        /// <param name="sMenuGenConfigurator">
        /// A <see cref="StartMenuGeneratorConfigurator"/> instance,
        /// that has all the neccessary information needed to configure the
        /// used subcomponent <see cref="StartMenuGenerator"/>.
        /// </param>
        /// <param name="iLogger">
        /// A <see cref="ILogger"/> implementation.
        /// </param>
        /// <param name="installType">
        /// A <see cref="EInstallType"/> value.
        /// </param>
        public StartMenuGeneratorInstallToken(StartMenuGeneratorConfigurator sMenuGenConfigurator,
            ILogger iLogger, EInstallType installType)
            : base(sMenuGenConfigurator, iLogger, installType)
        {
            // The base constructor also receives the configurator; it is assigned again here so
            // the casts below read this instance.
            this.AbstractInstallTokenConfig = sMenuGenConfigurator;
            // Uninstall and install tokens get separate names from the same configurator, so one
            // configurator object can drive both directions.
            if (installType == EInstallType.Uninstall)
            {
                this.TokenName =
                    (AbstractInstallTokenConfig as StartMenuGeneratorConfigurator).UninstallTokenName;
                
            }
            else
            {
                this.TokenName = (AbstractInstallTokenConfig as
                    StartMenuGeneratorConfigurator).InstallTokenName;
            }
            // Batch-installable and without an advanced page, so the token runs with no further
            // user input.
            this.IsBatchInstallable = true;
            this.HasAdvancedConfiguration = false;

        }

        /// <summary>
        /// The concrete implementation of a AbstractInstallToken.
        /// </summary>
        public override void Install()
        {

            this.OnBeforeTokenInstalledEvent();
            
            OnProgressInfo(this, new ProgressInfoEventArgs((AbstractInstallTokenConfig as
                StartMenuGeneratorConfigurator).InstallProgressText));

            // Progress text is raised before the base step runs, so it appears even if the work
            // below fails.
            base.Install();
            try
            {
                
                AbstractInstallTokenConfig.Install();
                
                this.OnAfterTokenInstalledEvent();
                this.IsInstalled = true;
            }
            catch (Exception e)
            {
                // A failure is reported through the event and not rethrown, so IsInstalled stays
                // false and the caller must watch the failure event.
                base.OnFailureEvent(e.Message);
            }
            
        }

        /// <summary>
        /// The concrete implementation of a AbstractInstallToken.
        /// </summary>
        public override void Uninstall()
        {
            // Unlike Install, nothing here is caught, so an exception from the configurator
            // reaches the caller and skips the after-event.
            OnBeforeTokenInstalledEvent();
            base.Uninstall();
            OnProgressInfo(this, new ProgressInfoEventArgs((AbstractInstallTokenConfig as
                StartMenuGeneratorConfigurator).UnInstallProgressText));

            AbstractInstallTokenConfig.Uninstall();

            OnAfterTokenInstalledEvent();
            // The flag is set to true after uninstall as well, so it records that the token ran,
            // not that the product is present.
            this.IsInstalled = true;
        }
    }

}
