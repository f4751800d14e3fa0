/*
 * Wraps the installation-type choice as a wizard token that adds one selection slide and reports
 * each user choice to the base class through OnActionEvent, without installing anything itself.
 * The configurator supplies the slide's texts and the token name, while the starting selection
 * comes from the install type passed to the constructor.
 */
using System;

using BrivoNor.Utils.Logger;

using BrivoNor.Installer;

using BrivoNor.Installer.InstallTypeToken.Slides;
using BrivoNor.Installer.InstallType;
using System.Windows.Forms;

namespace BrivoNor.Installer.InstallTypeToken
{
    public class InstallTypeInstallToken : AbstractInstallToken
    {
        private InstallTypeSlide _installTypeSlide;
        private InstallTypeConfigurator _installTypeConfigurator;

        public InstallTypeInstallToken(InstallTypeConfigurator installTypeConfigurator, ILogger iLogger, EInstallType installType)
            : base(iLogger)
        {
            _installTypeConfigurator = installTypeConfigurator;
            base.TokenName = installTypeConfigurator.TokenName;
            base.InstallType = installType;
            // Both flags are off because this token only collects a choice and has no install work
            // of its own.
            base.IsInstallable = false;
            base.IsBatchInstallable = false;
        }

        protected override void initSlides()
        {
            base.initSlides();

            //set up install type selection
            if (_installTypeSlide == null)
            {
                _installTypeSlide = new InstallTypeSlide(_installTypeConfigurator, base.InstallType);
                _installTypeSlide.advancedRadioButton.Click += new EventHandler(_radioButton_Click);
                _installTypeSlide.basicRadioButton.Click += new EventHandler(_radioButton_Click);
                _installTypeSlide.localDemoButton.Click += new EventHandler(_radioButton_Click);
                _installTypeSlide.quickInstallCheckBox.Click += new EventHandler(_quickInstallCheckBox_Click);
                // Quick install starts disabled; _radioButton_Click enables it only while Basic is
                // selected.
                _installTypeSlide.EnableQuickInstall = false;
            }

            base.SlideList.Add(_installTypeSlide);
        }



        private void setRadioButtons()
        {
            _installTypeSlide.quickInstallCheckBox.Checked = (base.InstallType == EInstallType.Quick);
            // Quick is shown as Basic with the quick-install box ticked, because the box is
            // enabled only under Basic.
            _installTypeSlide.basicRadioButton.Checked = (base.InstallType == EInstallType.Basic || base.InstallType == EInstallType.Quick);
            _installTypeSlide.advancedRadioButton.Checked = (base.InstallType == EInstallType.Advanced);
            _installTypeSlide.localDemoButton.Checked = (base.InstallType == EInstallType.LocalDemo);
        }

        private void _quickInstallCheckBox_Click(object sender, EventArgs e)
        {
            
            EInstallType i = EInstallType.Quick;

            base.OnActionEvent(i);
        }

        private void _radioButton_Click(object sender, EventArgs e)
        {
            // The buttons are tested in the order Advanced, Basic, LocalDemo; if none is checked,
            // the value set on this line stays, which is Basic.
            EInstallType i = _installTypeSlide.advancedRadioButton.Checked ? EInstallType.Advanced : EInstallType.Basic;

            if (_installTypeSlide.advancedRadioButton.Checked)
            {
                i = EInstallType.Advanced;
            }
            else  if (_installTypeSlide.basicRadioButton.Checked)
            {
                i = EInstallType.Basic;
            }
            else if (_installTypeSlide.localDemoButton.Checked)
            {
                i = EInstallType.LocalDemo;
            }

            // Choosing Advanced or LocalDemo disables quick install, so it can only be reached
            // from Basic.
            _installTypeSlide.EnableQuickInstall = i == EInstallType.Basic;

            base.OnActionEvent(i);
        }
        public override string GetButtonText(EControlButton butt)
        {
            //handle special cases
            switch (butt)
            {
                // Next always reads "Next" here; every other button keeps the base class text.
                case EControlButton.Next:
                    return "Next";
                default:
                    return base.GetButtonText(butt);
            }
        }
    }
}
