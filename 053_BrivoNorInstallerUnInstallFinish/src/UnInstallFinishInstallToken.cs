/*
 * Finish-slide token for an uninstall run: it hides the delete-database and desktop-shortcut
 * controls on the slide held by its base when it is built, and passes Install and Uninstall on to
 * its configuration object.
 */
#region Directives


using BrivoNor.Installer.SQLDB;
using BrivoNor.Installer.Finish;
using BrivoNor.Utils.Logger;

#endregion

namespace BrivoNor.Installer.UnInstallFinish
{
    public class UnInstallFinishInstallToken : FinishInstallToken
    {
        public UnInstallFinishInstallToken
            (UnInstallFinishConfigurator finishConfigurator,
             ILogger iLogger, EInstallType installType
            )
            :
            base((FinishConfigurator)finishConfigurator, iLogger, installType)
        {
            _finishSlide.DeleteDBCheckBoxAndLabelVisible = false;

            _finishSlide.GenerateDesktopShortcutCheckBoxVisible = false;
        }

        public override void Install()
        {
            // Only Install raises the before-installed event; Uninstall delegates without it.
            OnBeforeTokenInstalledEvent();

            this.AbstractInstallTokenConfig.Install();
        }

        public override void Uninstall()
        {
            this.AbstractInstallTokenConfig.Uninstall();
        }

        #region Showing/Hiding elements

        /// <summary>
        /// Write-only setters that let a caller show again the controls the constructor hid.
        /// </summary>
        public bool DeleteDBCheckBoxAndLabelVisible
        {
            set
            {
                _finishSlide.DeleteDBCheckBoxAndLabelVisible = value;
            }
        }

        public bool GenerateDesktopShortcutCheckBoxVisible
        {
            set
            {
                _finishSlide.GenerateDesktopShortcutCheckBoxVisible = value;
            }
        }

        #endregion
    }
}
