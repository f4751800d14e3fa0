/*
 * Installer step that wraps an InstallDirConfigurator and shows one folder-selection slide for it.
 * Its data becomes complete when the configurator reports a valid InstallDir change. A failure
 * event from the configurator, such as a rejected UNC path, makes it incomplete again. Install
 * raises the before and after events around the base install and marks the data complete.
 */
using BrivoNor.Installer.CustomEventArgs;
using BrivoNor.Utils.Logger;
using BrivoNor.Installer.InstallDir.Slides;
using System.Windows.Forms;

namespace BrivoNor.Installer.InstallDir
{
    public class InstallDirInstallToken : AbstractInstallToken
    {
        InstallDirSlide _installDirSlide;
        InstallDirConfigurator _installDirConfigurator;
        #region Constructors
        /// <summary>
        /// basic constructor
        /// </summary>
        /// <param name="installDirConfigurator"></param>
        public InstallDirInstallToken(InstallDirConfigurator installDirConfigurator, ILogger iLogger, EInstallType installType)
            : base(installDirConfigurator, iLogger, installType)
        {
            this._installDirConfigurator = installDirConfigurator;
            base.TokenName = installDirConfigurator.TokenName;
            initSlides();
            base.IsInstallable = true;
            base.IsBatchInstallable = false;
            base.HasAdvancedConfiguration = false;
            
            //Initialize Events
            this.AbstractInstallTokenConfig.PropertyChanged += AbstractInstallTokenConfig_PropertyChanged;
        }

        /// <summary>
        /// Reacts only to "InstallDir" changes whose new path is valid: it clears the slide error
        /// and marks the data complete. Rejected paths are left to OnFailure, because the
        /// configurator raises its failure event before PropertyChanged.
        /// </summary>
        void AbstractInstallTokenConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "InstallDir" && _installDirSlide != null && this._installDirConfigurator.InstallDirValid)
            {
                _installDirSlide.ErrorText = "";
                base.IsDataComplete = true;
                base.HasInstallationErrors = false;
            }
        }

    

        #endregion
        #region Functions
        #region Slides
        /// <summary>
        /// inits all global slides
        /// </summary>
        protected override void initSlides()
        {
            base.initSlides();
            // The as-cast gives null if the config is not an InstallDirConfigurator. The
            // constructor always passes one.
            _installDirSlide = new InstallDirSlide(base.AbstractInstallTokenConfig as InstallDirConfigurator);
            base.SlideList.Add(_installDirSlide);
        }
        #endregion Slides
        #region Events
        protected override void OnFailure(object sender, FailureEventArgs e)
        {
            base.OnFailure(sender, e);
            // Runs after the base handling. A path like \\server\share therefore keeps the step
            // incomplete until a valid path is set.
            base.IsDataComplete = false;
        
        }
        #endregion Events
      
      
        #region Interface
        #region Token-Functions
        public override void Install()
        {
            OnBeforeTokenInstalledEvent();
            // IsInstalled is set before base.Install runs, and IsDataComplete only after the
            // after-install event.
            base.IsInstalled = true;
            base.Install();
            OnAfterTokenInstalledEvent();
            base.IsDataComplete = true;
        }

        #endregion Token-Functions
        #endregion Interface
        #endregion Functions

        #region Event Handler
        #endregion Event Handler

        #region IButtonText
        public override string GetButtonText(EControlButton butt)
        {
            switch (butt)
            {
                case EControlButton.Next:
                    {
                        return "Next";
                    }
            }

            // Only the Next button gets its own label here. All other buttons keep the base label.
            return base.GetButtonText(butt);
        }
        #endregion IButtonText
    }
}
