/*
 * Reuses the batch install token for uninstalling. The constructor hands its configurator, logger
 * and install type straight to BatchInstallToken, and only the Install button's label is changed.
 */
using BrivoNor.Installer.BatchInstall;
using BrivoNor.Installer.BatchInstaller;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.BatchUnInstall {
    /// <summary>
    /// Переопределяет текст на кнопках экрана секции. <br/>
    /// </summary>
    public class BatchUnInstallToken : BatchInstallToken {
        /// <summary>
        /// Конструктор для наследования.
        /// </summary>
        public BatchUnInstallToken(
            BatchInstallConfigurator abstractInstallTokenConfiguration,
            ILogger iLogger,
            EInstallType installType
        )
        : base( abstractInstallTokenConfiguration, iLogger, installType ) {
        }

        public override string GetButtonText( EControlButton butt ) {
            // Only the Install button gets a new label here, and this class does not change what
            // the button does.
            if ( butt == EControlButton.Install )
                return "Uninstall";
            // Every other button keeps the base class's label.
            return base.GetButtonText( butt );
        }
    }
}
