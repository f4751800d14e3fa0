using BrivoNor.Installer.AlreatyInstalled.Slides;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.AlreatyInstalled
{
    // This token just shows a message that there is already a
    // version of the application installed and asks the user what to do
    // with it (don't install, reinstall or uninstall).
    public class AlreadyInstalledInstallToken : AbstractInstallToken
    {
        // configurator as AlreadyInstalledConfigurator
        private AlreadyInstalledConfigurator _alreadyInstalledConfigurator = null;

        public AlreadyInstalledInstallToken(
            AlreadyInstalledConfigurator alreadyInstalledConfigurator, 
            ILogger iLogger,
                EInstallType installType
            )
            : base(alreadyInstalledConfigurator, iLogger, installType)
        {
            // Must be set before initSlides() below, which hands this configurator to the slide;
            // assigning it later would give the slide null.
            this._alreadyInstalledConfigurator = alreadyInstalledConfigurator;
            
            base.AbstractInstallTokenConfig = alreadyInstalledConfigurator;
            base.TokenName = alreadyInstalledConfigurator.TokenName;

            initSlides();

            // dont try to install this token
            base.IsInstallable = false;
        }

        /// <summary>
        /// Creates all slides this token can show.
        /// </summary>
        protected override void initSlides()
        {
            // Keep the slides the base adds; the already-installed slide is appended after them.
            base.initSlides();

            base.SlideList.Add(new AlreadyInstalledSlide(_alreadyInstalledConfigurator));
        }

        /// <summary>
        /// Get the text for a control button of this token
        /// </summary>
        /// <param name="butt">EControlButton; the control button the text belongs to </param>
        public override string GetButtonText(EControlButton butt)
        {
            // Only the first two buttons are renamed; every other button keeps the base text.
            if (butt == EControlButton.Next)
            {
                return "Reinstall";
            }
            if (butt == EControlButton.Previous)
            {
                return "Uninstall";
            }
            return base.GetButtonText(butt);
        }
    }
}
