/*
 * Shows the installation-type choice page, fed by an InstallTypeConfigurator whose properties
 * supply the title and option texts through the designer's bindings. The constructor stores the
 * requested install type, and OnLoad turns it into the checked option and the quick-install
 * enabled state, then may hide the advanced option based on the ExpertMode application setting.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using BrivoNor.Installer.InstallType;

namespace BrivoNor.Installer.InstallTypeToken.Slides
{
    public partial class InstallTypeSlide : InstallerSlide
    {
        private EInstallType _installType;

        public InstallTypeSlide(
            InstallTypeConfigurator installTypeConfigurator,
            EInstallType installType)
        {
            InitializeComponent();

            _installType = installType;

            installTypeConfiguratorBindingSource.CurrentItemChanged +=
                installTypeConfiguratorBindingSource_CurrentItemChanged;

            // Replaces the designer's type-only data source with this instance, so the bound Text
            // properties show the configurator's values.
            installTypeConfiguratorBindingSource.DataSource = installTypeConfigurator;

            ProgressBarVisible = false;
        }
        private void installTypeConfiguratorBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            var configurator = (InstallTypeConfigurator) installTypeConfiguratorBindingSource.Current;            
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Quick and Basic both enable quick install, but only Quick checks it.
            quickInstallCheckBox.Checked = _installType == EInstallType.Quick;
            EnableQuickInstall = _installType == EInstallType.Quick || _installType == EInstallType.Basic;

            localDemoButton.Checked = _installType == EInstallType.LocalDemo;
            advancedRadioButton.Checked = _installType == EInstallType.Advanced;

            // A missing key leaves the advanced option visible; a value that is not a boolean
            // string makes Convert.ToBoolean throw.
            if(ConfigurationManager.AppSettings != null && ConfigurationManager.AppSettings["ExpertMode"] != null && !Convert.ToBoolean(ConfigurationManager.AppSettings["ExpertMode"]))
            {
                advancedRadioButton.Visible = false;
                _advancedDescriptionLabel.Visible = false;
                localDemoButton.Checked = true;
            }
        }

        public bool EnableQuickInstall
        {
            get { return quickInstallCheckBox.Enabled; }
            // Keeps the checkbox and its label enabled together; the getter reads only the
            // checkbox.
            set
            {
                quickInstallCheckBox.Enabled = value;
                _quickInstallLabel.Enabled = value;
            }
        }
    }
}
