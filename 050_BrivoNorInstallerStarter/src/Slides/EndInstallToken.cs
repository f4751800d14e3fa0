/*
 * Builds the installer's closing summary step, choosing between the base summary slide and an
 * end-of-install slide by install type, and exposes the end slide's options as properties.
 */
using System;
using BrivoNor.Utils.Logger;
using BrivoNor.Installer.Slides;

namespace BrivoNor.Installer.Starter.Slides
{
    public class EndInstallToken : AbstractInstallToken
    {
        EndInstallSlide _endInstallSlide;

        /// <summary>
        /// Constructor
        /// </summary>
		public EndInstallToken ( ILogger iLogger )
            : base ( iLogger )
		{
            base.TokenName     = "Summary";
			base.IsInstallable = false;

			initSlides();
		}

		protected override void initSlides()
		{
			base.initSlides();

            // Created before the type check so the forwarding properties below always have a
            // target, even on uninstall.
            _endInstallSlide = new EndInstallSlide();

            if (base.TokenSummarySlide != null)
            {
                if (base.InstallType == EInstallType.Uninstall)
                {
                    base.TokenSummarySlide.Title = "Uninstallatinon ended.";
                    base.TokenSummarySlide.Description = Environment.NewLine + "Log:" + Environment.NewLine;
                }
                else
                {
                    // The end slide replaces the base slide only when a base slide exists and the
                    // run is not an uninstall.
                    base.TokenSummarySlide             = _endInstallSlide;
                    base.TokenSummarySlide.Title       = "Installation ended.";
                    base.TokenSummarySlide.Description = Environment.NewLine + "BrivoNor Trainingsstudio is now installed.";
                }
            }

			// Whatever TokenSummarySlide holds after the branch is the slide added.
			SlideList.Add ( base.TokenSummarySlide );
		}

		public override string GetButtonText ( EControlButton butt )
		{
			if ( butt == EControlButton.Next ) return "Next";

			// Only the Next caption is overridden.
			return base.GetButtonText ( butt );
		}

        /// <summary>
        /// These properties reach the end slide, which is listed only on the install path.
        /// </summary>
        public bool ButtonPanelVisible
        {
            get { return _endInstallSlide.ButtonPanelVisible; }
            set { _endInstallSlide.ButtonPanelVisible = value; }
        }

        public bool OpenApplication
        {
            get { return _endInstallSlide.OpenApplication; }
            set { _endInstallSlide.OpenApplication = value; }
        }

        public bool ViewReadMe
        {
            get { return _endInstallSlide.ViewReadMe; }
            set { _endInstallSlide.ViewReadMe = value; }
        }
	}
}
