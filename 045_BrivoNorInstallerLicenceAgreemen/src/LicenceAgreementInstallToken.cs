/*
 * Runs the licence agreement as a non-skippable, non-batch install step that adds one
 * LicenceAgreementSlide for any install type other than Uninstall. IsDataComplete starts false and
 * then follows the configurator's acceptance flag through its PropertyChanged event. Install runs
 * the base workflow and then the configuration's own Install.
 */
using BrivoNor.Installer;
using BrivoNor.Utils.Logger;
using BrivoNor.Installer.LicenceAgreement.Slides;
using System.ComponentModel;

namespace BrivoNor.Installer.LicenceAgreement
{
    /// <summary>
    /// This is a install token to display the License Agreement.
    /// </summary>
    public class LicenceAgreementInstallToken : AbstractInstallToken
    {
        public LicenceAgreementInstallToken(AbstractInstallTokenConfiguration abstractInstallTokenConfiguration, 
            ILogger iLogger, EInstallType installType)
            : base(abstractInstallTokenConfiguration, iLogger, installType)
        {
            // The "as" cast yields null for any other configuration type, so this line then throws
            // a NullReferenceException.
            this.TokenName = (abstractInstallTokenConfiguration as LicenceAgreementConfigurator).TokenName;
            this.AllowSkip = false;
            initSlides();
            // Set after initSlides, so the step is always incomplete at construction, whatever the
            // flag holds.
            IsDataComplete = false;
            IsBatchInstallable = false;
            // Subscribing here lets acceptance made on the slide unlock the step later.
            this.AbstractInstallTokenConfig.PropertyChanged +=
                new System.ComponentModel.PropertyChangedEventHandler(AbstractInstallTokenConfig_PropertyChanged);
        }

        void AbstractInstallTokenConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsLicenceAgreementAccepted")
            {
                LicenceAgreementConfigurator configObj = (LicenceAgreementConfigurator)this.AbstractInstallTokenConfig;
                // Copies the flag both ways, so withdrawing acceptance marks the step incomplete
                // again.
                base.IsDataComplete = configObj.IsLicenceAgreementAccepted;
            }
        }

        /// <summary>
        /// Initialize Slides.
        /// </summary>
        override protected void initSlides()
        {
            base.initSlides();
            switch (this.InstallType)
            {
                case EInstallType.Uninstall:
                    break;
                default:
                    {
                        LicenceAgreementSlide lAS = new LicenceAgreementSlide((LicenceAgreementConfigurator)this.AbstractInstallTokenConfig);
                        if (this.AbstractInstallTokenConfig != null)
                        {
                            var config = this.AbstractInstallTokenConfig as LicenceAgreementConfigurator;
                            // The slide's ErrorText shows the acceptance notice from
                            // LicenceInfoString.
                            lAS.ErrorText = config.LicenceInfoString;
                        }

                        SlideList.Add(lAS);
                    }
                    break;
            }
        }

        /// <summary>
        /// Install workflow.
        /// </summary>
        override public void Install()
        {
            base.Install();
            this.AbstractInstallTokenConfig.Install();
        }

        override public string GetButtonText(EControlButton butt)
        {
            switch (butt)
            {
                case EControlButton.Next:
                    return "Next";
            }
            // Only the Next label is replaced; every other button keeps the base text.
            return base.GetButtonText(butt);
        }
    }
}
