/*
 * Install token for removal: the constructor fixes its name, type and installable flag, initSlides
 * adds a summary slide worded for uninstalling, and the Install button is relabeled "Uninstall".
 * Uninstall asks for a Yes/No confirmation first and either raises a cancel action or runs the
 * base removal.
 */
using System;
using System.Windows.Forms;
using BrivoNor.Utils.Logger;

namespace BrivoNor.Installer.Starter.Slides
{
    public class UninstallInstallToken:AbstractInstallToken
    {
        public UninstallInstallToken(ILogger iLogger)
            : base(iLogger)
        {
            TokenName = "Uninstall";
            InstallType = EInstallType.Uninstall;
            IsInstallable = true;
        }

        protected override void initSlides()
        {
            // The summary slide is read only after the base initialization has run.
            base.initSlides();

            if (TokenSummarySlide != null)
            {
                TokenSummarySlide.Title = "Install this Virtual Directory?";
                TokenSummarySlide.Description = "Some installation steps may cannot be reverted.";
            }

            // With the type set to Uninstall in the constructor, this branch rewrites the summary
            // text and adds the slide to the list.
            switch (InstallType)
            {
                case EInstallType.Uninstall:

                    TokenSummarySlide.Title = "Uninstalling BrivoNor® Trainingsstudio.";
                    TokenSummarySlide.Description = "By clicking \"Uninstall\", BrivoNor® Trainingsstudio will be removed.";
                    TokenSummarySlide.ScrollToEnd = true;
                    SlideList.Add(TokenSummarySlide);

                    break;
            }
        }

        public override String GetButtonText(EControlButton butt)
        {
            switch (butt)
            {
                case EControlButton.Install:
                    return "Uninstall";                   
            }
            // Every button other than Install keeps its base label.
            return base.GetButtonText(butt);
        }

        public override void Uninstall()
        {


            // Button2 makes "No" the default, so pressing Enter does not uninstall; any answer but
            // Yes raises the "CancelUninstall" action instead.
            if (MessageBox.Show(null, "Really uninstall BrivoNor® Virtual Training Company."
                    , "Really Uninstall?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) != DialogResult.Yes)
            {
                OnActionEvent("CancelUninstall");

            }
            else
            {
                base.Uninstall();
            }
        }
    }
}
