using BrivoNor.Installer;
using BrivoNor.Installer.CustomEventArgs;
using BrivoNor.Installer.RegistryUninstall;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.UninstallRegistry
{
    /// <summary>
    /// Install token that writes the product's uninstall entry under HKLM on install and deletes it
    /// on uninstall, delegating the registry work to its configurator.
    /// </summary>
    public class RegistryUninstallInfoInstallToken:AbstractInstallToken
    {
        public RegistryUninstallInfoInstallToken(RegistryUninstallInfoConfigurator registryUninstallInfoConfigurator, ILogger iLogger, EInstallType installType):base(registryUninstallInfoConfigurator,iLogger,installType)
        {
            // The configurator is stored before initSlides runs, because initSlides casts
            // AbstractInstallTokenConfig to read slide and token texts.
            AbstractInstallTokenConfig = registryUninstallInfoConfigurator;
            TokenName = (AbstractInstallTokenConfig as RegistryUninstallInfoConfigurator).InstallTokenName;
            IsInstallable = true;
            IsBatchInstallable = true;

            initSlides();
        }
        protected override void initSlides()
        {

            base.initSlides();

            //override properties of install token summary slide
            if (TokenSummarySlide != null)
            {
                TokenSummarySlide.Title = (AbstractInstallTokenConfig as RegistryUninstallInfoConfigurator).TokenSummarySlideTitle;
                TokenSummarySlide.Description = (AbstractInstallTokenConfig as RegistryUninstallInfoConfigurator).TokenSummarySlideDescription;
            }

            //token name overrides deps manager token name
            switch (InstallType)
            {
                // In uninstall mode the token shows the uninstall name; every other install type
                // shows the install name set in the constructor.
                case (EInstallType.Uninstall):
                    TokenName = (AbstractInstallTokenConfig as RegistryUninstallInfoConfigurator).UninstallTokenName;
                    break;
                default:
                    TokenName = (AbstractInstallTokenConfig as RegistryUninstallInfoConfigurator).InstallTokenName;
                    break;
            }
        }
        /// <summary>
        /// Order matters: the progress text is raised before any work, base.Install runs before the
        /// configurator writes the registry, and the after event fires only if no exception
        /// escaped.
        /// </summary>
        public override void Install()
        {
            //before token install event
            OnBeforeTokenInstalledEvent();

            //progress info text
            OnProgressInfo(this, new ProgressInfoEventArgs((AbstractInstallTokenConfig as RegistryUninstallInfoConfigurator).InstallProgressText));

            //do install stuff
            base.Install();

            //start token install process
            AbstractInstallTokenConfig.Install();

            //after token install event
            OnAfterTokenInstalledEvent();

            //set is installed
            IsInstalled = true;
        }

        /// <summary>
        /// Mirrors Install, so listeners get the same before and after token events for removal;
        /// IsInstalled is set to true here as well.
        /// </summary>
        public override void Uninstall()
        {
            //before token install event
            OnBeforeTokenInstalledEvent();

            //progress info text
            OnProgressInfo(this, new ProgressInfoEventArgs((AbstractInstallTokenConfig as RegistryUninstallInfoConfigurator).UninstallProgressText));

            //do install stuff
            base.Uninstall();

            //start token uninstall process
            AbstractInstallTokenConfig.Uninstall();

            //after token install event
            OnAfterTokenInstalledEvent();

            //set is installed
            IsInstalled = true;
        }
    }
}
