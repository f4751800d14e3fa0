/*
 * Wraps a FileCopyConfigurator as an install step. The constructor takes the step's name from the
 * configurator, choosing it by install type. Install and Uninstall raise the step's before,
 * progress and after events around the base call and the configurator's own Install or Uninstall,
 * which does the copying or deleting.
 */
using System.Windows.Forms;
using BrivoNor.Utils.Logger;
using BrivoNor.Installer.CustomEventArgs;

namespace BrivoNor.Installer.FileCopy {
	public class FileCopyInstallToken : AbstractInstallToken {

		#region Constructors

        public FileCopyInstallToken(FileCopyConfigurator fileCopyConfigurator, ILogger iLogger, EInstallType installType) 
            : base(fileCopyConfigurator, iLogger, installType)
        {
            // Set before initSlides runs, because initSlides reads the name texts through this
            // property.
            this.AbstractInstallTokenConfig = fileCopyConfigurator as AbstractInstallTokenConfiguration;
			this.TokenName = fileCopyConfigurator.InstallTokenName;
			this.initSlides();
            this.IsBatchInstallable = true;
		}

		#endregion

		#region Methods

		protected override void initSlides() {
            base.initSlides();
            // Uninstall steps show UninstallTokenName; every other install type shows
            // InstallTokenName.
            if (this.InstallType == EInstallType.Uninstall) {
                base.TokenName = (base.AbstractInstallTokenConfig as FileCopyConfigurator).UninstallTokenName;
            }
            else {
                base.TokenName = (base.AbstractInstallTokenConfig as FileCopyConfigurator).InstallTokenName;
            }
		}

		public override void Install() {
            this.OnBeforeTokenInstalledEvent();
            this.OnProgressInfo(this, new ProgressInfoEventArgs((base.AbstractInstallTokenConfig as FileCopyConfigurator).InstallProgressText));
			base.Install();
			// The copying happens here; the after event and IsInstalled follow only if this call
			// returns without throwing.
			base.AbstractInstallTokenConfig.Install();
            this.OnAfterTokenInstalledEvent();
            this.IsInstalled = true;
		}

		public override void Uninstall() {
            this.OnProgressInfo(this, new ProgressInfoEventArgs((base.AbstractInstallTokenConfig as FileCopyConfigurator).UninstallProgressText));
            this.OnBeforeTokenInstalledEvent();
			base.Uninstall();
            base.AbstractInstallTokenConfig.Uninstall();
            this.OnAfterTokenInstalledEvent();
			this.IsInstalled = true;
		}

		#endregion

	}
}
