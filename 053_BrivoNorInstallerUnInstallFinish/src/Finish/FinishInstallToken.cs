/*
 * Builds the last wizard step from a shared FinishConfigurator and reports UI needs to the host
 * through action event strings. The constructor stores the configurator before calling initSlides,
 * which reads it back by cast. The user slide's DataChanged drives the Next button through
 * EnableNextButton. The finish slide's shortcut check box becomes a create or delete request.
 * Install runs the configurator's Install between the before and after events.
 */
using System;
using BrivoNor.Installer.Finish.Slides;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.Finish
{
    /// <summary>
    /// Last step of the wizard: after an installation first the page for the first application
    /// user, then the finish page; after an uninstall only the finish page.
    /// </summary>
    public class FinishInstallToken : AbstractInstallToken
    {
        protected FinishSlide _finishSlide;
        protected CreateApplicationUserSlide _createApplicationUserSlide;

        public FinishInstallToken(FinishConfigurator finishConfigurator, ILogger iLogger, EInstallType installType)
            : base(finishConfigurator, iLogger, installType)
        {
            this.AbstractInstallTokenConfig = finishConfigurator;
            TokenName = finishConfigurator.TokenName;
            IsBatchInstallable = false;
            initSlides();
        }

        protected override void initSlides()
        {
            base.initSlides();
            // The cast gives null if the config is of another type; both slides then skip every
            // configurator read and write.
            FinishConfigurator configurator = AbstractInstallTokenConfig as FinishConfigurator;
            if (InstallType != EInstallType.Uninstall)
            {
                _createApplicationUserSlide = new CreateApplicationUserSlide(configurator);
                _createApplicationUserSlide.DataChanged += delegate { EnableNextButton(); };
                // This slide is added first, so during an install the user page comes before the
                // finish page.
                SlideList.Add(_createApplicationUserSlide);
            }
            _finishSlide = new FinishSlide(configurator);
            _finishSlide.GenerateDesktopShortcutChanged += delegate
            {
                // Each toggle sends the one request that matches the new state, so the host
                // creates or removes the shortcut at once.
                OnActionEvent(_finishSlide.GenerateDesktopShortcut ? "CreateDesktopShortcut" : "DeleteDesktopShortcut");
            };
            SlideList.Add(_finishSlide);
        }

        /// <summary>
        /// On the user page, Next is allowed only when the user's data is complete.
        /// </summary>
        public void EnableNextButton()
        {
            // DataChanged can arrive while another slide is active; it is then ignored.
            if (ActiveSlide is CreateApplicationUserSlide)
            {
                OnActionEvent(((CreateApplicationUserSlide)ActiveSlide).DataComplete
                    ? "EnableNextButtonCreateAppUser" : "DisableNextButtonCreateAppUser");
            }
        }

        public override void Install()
        {
            // The configurator's Install may start the application, so IsInstalled and the after
            // event come only once it has returned.
            OnBeforeTokenInstalledEvent();
            base.Install();
            AbstractInstallTokenConfig.Install();
            IsInstalled = true;
            OnAfterTokenInstalledEvent();
        }

        public override string GetButtonText(EControlButton butt)
        {
            // The Next button is labelled "Finish" only on the finish slide; every other case uses
            // the base text.
            if (butt == EControlButton.Next && ActiveSlide == _finishSlide) return "Finish";
            return base.GetButtonText(butt);
        }
    }
}
