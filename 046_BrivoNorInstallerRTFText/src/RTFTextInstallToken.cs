/*
 * Wraps an RTFTextConfigurator as a non-installable installer step, named after the configured
 * title. Its slide list gets one RTF text slide built from the same configurator.
 */
namespace BrivoNor.Installer.RTFText
{
    public class RTFTextInstallToken : AbstractInstallToken
    {
        #region Constructors (1) 

        public RTFTextInstallToken(RTFTextConfigurator configurator, BrivoNor.Utils.Logger.ILogger iLogger)
            : base(iLogger)
        {
            // This must be set before initSlides runs, because the slide is built from this
            // configuration.
            base.AbstractInstallTokenConfig = configurator;
            base.TokenName = configurator.TokenTitle;
            base.IsInstallable = false;
            initSlides();
        }

        #endregion Constructors 

        #region Methods (2) 

        protected override void initSlides()
        {
            base.initSlides();
            base.SlideList.Add(new Slides.RTFTextSlide(base.AbstractInstallTokenConfig as RTFTextConfigurator));
        }

        public override string GetButtonText(EControlButton butt)
        {
            // The Previous button is given the label of the Next button; every other button keeps
            // its base label.
            if (butt == EControlButton.Previous)
                return base.GetButtonText(EControlButton.Next);
            else
                return base.GetButtonText(butt);
        } 

        #endregion Methods 
    }
}
