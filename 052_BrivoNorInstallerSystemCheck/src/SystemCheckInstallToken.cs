/*
 * Drives the "System Check" step of the installer by building one SystemCheckSlide and keeping its
 * labels, icons, panels and progress bar in step with the SystemCheckConfigurator. The slide is
 * updated along two paths. Every PropertyChanged on the configuration calls refreshStatusInfo,
 * which repaints the whole slide from CurrentCheckStateInfo and sets IsDataComplete from
 * CheckFinished. InstallRequirementsChanged updates only the one requirement row named in the
 * event args. The code casts the configuration to SystemCheckConfigurator in many places and
 * relies on that cast succeeding. Install and Abort forward to the configurator, and the step is
 * marked neither skippable nor batch-installable.
 */
using System;
using BrivoNor.Installer.SystemCheck.Slides;
using BrivoNor.Utils.Logger;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace BrivoNor.Installer.SystemCheck
{
    public class SystemCheckInstallToken : AbstractInstallToken
    {       
        /// <summary>
        /// The only slide of this token, created in initSlides; the handlers check it for null so
        /// events arriving before it exists are ignored.
        /// </summary>
        SystemCheckSlide _systemCheckSlide;

        #region Constructors

        public SystemCheckInstallToken(AbstractInstallTokenConfiguration abstractInstallTokenConfiguration, ILogger iLogger, EInstallType installType)            
            : base(abstractInstallTokenConfiguration, iLogger, installType)
        {
            TokenName = "System Check";
            AllowSkip = false;
            // initSlides is a virtual call made from the constructor; it creates the slide and
            // already runs refreshStatusInfo once, before the event subscriptions below exist.
            initSlides();
            IsDataComplete = false;

            (AbstractInstallTokenConfig as SystemCheckConfigurator).InstallRequirementsChanged += new SystemCheckConfigurator.InstallRequirementsChengedEventHandler(SystemCheckInstallToken_InstallRequirementsChanged);
            // Not filtered by property name: any property change on the configuration triggers a
            // full repaint of the slide.
            AbstractInstallTokenConfig.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AbstractInstallTokenConfig_PropertyChanged);

            refreshStatusInfo();

            IsBatchInstallable = false;
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Called if a property of the configuration changes.
        /// </summary>
        void AbstractInstallTokenConfig_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            refreshStatusInfo();
        }

        /// <summary>
        /// Update the SystemCheckSlide with the CurrentCheckStateInfo
        /// </summary>
        private void refreshStatusInfo()
        {
            // The `as` cast yields null for another configuration type; then the whole update
            // block is skipped, but DoEvents below still runs.
            var systemCheckConfigurator = (AbstractInstallTokenConfig as SystemCheckConfigurator);

            if (systemCheckConfigurator != null && systemCheckConfigurator.CurrentCheckStateInfo != null)
            {
                CurrentStateInfo currentSystemInfo = systemCheckConfigurator.CurrentCheckStateInfo;

                // Without a slide only the UI part is skipped; IsDataComplete is still updated
                // from the check state below.
                if (_systemCheckSlide != null)
                {
                    _systemCheckSlide.InfoText = currentSystemInfo.CurrentCheckStateInfo;

                    _systemCheckSlide.ramDescriptionLabel.Text = currentSystemInfo.RamDescription;
                    // Match shows the check icon, while Impossible and NoMatch share the same
                    // icon; any other value clears the image.
                    switch (currentSystemInfo.RamMatch)
                    {
                        case RequirementMatch.Match:
                            _systemCheckSlide.ramPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.check;
                            break;
                        case RequirementMatch.Impossible:
                            _systemCheckSlide.ramPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.noMatchContinue_Icon;
                            break;
                        case RequirementMatch.NoMatch:
                            _systemCheckSlide.ramPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.noMatchContinue_Icon;
                            break;
                        default:                            
                            _systemCheckSlide.ramPictureBox.Image = null;
                            break;
                    }

                    // Visibility is set directly from the state here, so a refresh can hide the
                    // panel again, unlike the per-requirement handler, which only ever turns it
                    // on.
                    _systemCheckSlide.processorRamPanel.Visible = currentSystemInfo.ShowProcessorRamInfo;
                    _systemCheckSlide.processorRamLabel.Text = (AbstractInstallTokenConfig as SystemCheckConfigurator).ProcessorAndOrRamDescription;

                    _systemCheckSlide.processorSpeedDescriptionLabel.Text = currentSystemInfo.ProcessorSpeedDescription;
                    switch (currentSystemInfo.ProcessorSpeedMatch)
                    {
                        case RequirementMatch.Match:
                            _systemCheckSlide.processorSpeedPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.check;
                            break;
                        case RequirementMatch.Impossible:
                            _systemCheckSlide.processorSpeedPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.noMatchContinue_Icon;
                            break;
                        case RequirementMatch.NoMatch:
                            _systemCheckSlide.processorSpeedPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.noMatchContinue_Icon;
                            break;
                        default:                            
                            _systemCheckSlide.processorSpeedPictureBox.Image = null;
                            break;
                    }

                    _systemCheckSlide.processorRamLabel.Text = (AbstractInstallTokenConfig as SystemCheckConfigurator).ProcessorAndOrRamDescription;

                    _systemCheckSlide.osDescriptionLabel.Text = currentSystemInfo.OsDescription;
                    // Unlike RAM and processor speed, the operating system row uses cross_icon for
                    // both Impossible and NoMatch.
                    switch (currentSystemInfo.OsMatch)
                    {
                        case RequirementMatch.Match:
                            _systemCheckSlide.osPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.check;
                            break;
                        case RequirementMatch.Impossible:
                            _systemCheckSlide.osPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.cross_icon;
                            break;
                        case RequirementMatch.NoMatch:
                            _systemCheckSlide.osPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.cross_icon;
                            break;
                        default:                            
                            _systemCheckSlide.osPictureBox.Image = null;
                            break;
                    }

                    _systemCheckSlide.systemRequirementsInfoPanel.Visible = currentSystemInfo.ShowSystemRequirementsInfo;

                    // Progress bounds and value come from the state info, not from the fixed 0..4
                    // scale used by the per-requirement handler.
                    _systemCheckSlide.ProgressBarPerformStep(currentSystemInfo.ProgressMin, currentSystemInfo.ProgressMax, currentSystemInfo.Progress);
                }
                // Mirrors CheckFinished, so the step reports complete data only once the
                // configurator says the check has finished.
                IsDataComplete = (systemCheckConfigurator.CurrentCheckStateInfo.CheckFinished);
            }

            // Pumps the Windows Forms message queue so pending repaints of the changed controls
            // are processed; it runs even when nothing was updated.
            Application.DoEvents();
        }

        /// <summary>
        /// Check if the OsMatch, ProcessorSpeedMatch or RamMatch Property has changed. 
        /// The appropriate label will be refreshed.
        /// </summary>
        void SystemCheckInstallToken_InstallRequirementsChanged(object sender, InstallOptionsChangedEventArgs args)
        {
            // Requirement events arriving before initSlides has created the slide are dropped; the
            // later refreshStatusInfo calls repaint from the full state instead.
            if (_systemCheckSlide != null)
            {
                // There is no default case, so any InstallRequirement value other than these three
                // changes nothing.
                switch (args.Requirement)
                {
                    case InstallRequirement.OperatingSystem:
                        {
                            _systemCheckSlide.osDescriptionLabel.Text = args.Description;

                            // Any value other than Match, including Impossible, shows the cross
                            // icon.
                            if (args.Match == RequirementMatch.Match)
                            {
                                _systemCheckSlide.osPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.check;
                            }
                            else
                            {
                                _systemCheckSlide.osPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.cross_icon;
                            }

                            // Assigned directly, so a later operating system event with
                            // ShowAdditionalInfo false hides the panel again.
                            _systemCheckSlide.systemRequirementsInfoPanel.Visible = args.ShowAdditionalInfo;
                            _systemCheckSlide.osDescriptionLabel.Visible = true;
                            _systemCheckSlide.osPictureBox.Visible = true;

                            // Uses a fixed scale from 0 to 4 with value 1 for the OS, 2 for
                            // processor speed and 3 for RAM; this handler never passes 4.
                            _systemCheckSlide.ProgressBarPerformStep(0, 4, 1);

                            break;
                        }
                    case InstallRequirement.ProcessorSpeed:
                        {
                            _systemCheckSlide.processorSpeedDescriptionLabel.Text = args.Description;

                            if (args.Match == RequirementMatch.Match)
                            {
                                _systemCheckSlide.processorSpeedPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.check;
                            }
                            else
                            {
                                _systemCheckSlide.processorSpeedPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.noMatchContinue_Icon;
                            }

                            // Only turns the panel on: once it is visible, a later processor or
                            // RAM event with ShowAdditionalInfo false leaves it shown.
                            if (!_systemCheckSlide.processorRamPanel.Visible)
                            {
                                _systemCheckSlide.processorRamPanel.Visible = args.ShowAdditionalInfo;
                            }
                            _systemCheckSlide.processorSpeedDescriptionLabel.Visible = true;
                            _systemCheckSlide.processorSpeedPictureBox.Visible = true;

                            // Re-reads the combined processor/RAM text from the configurator after
                            // each processor result rather than taking it from the event args.
                            _systemCheckSlide.processorRamLabel.Text = (AbstractInstallTokenConfig as SystemCheckConfigurator).ProcessorAndOrRamDescription;

                            _systemCheckSlide.ProgressBarPerformStep(0, 4, 2);

                            break;
                        }
                    case InstallRequirement.RAM:
                        {
                            _systemCheckSlide.ramDescriptionLabel.Text = args.Description;
                            if (args.Match == RequirementMatch.Match)
                            {
                                _systemCheckSlide.ramPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.check;
                            }
                            else
                            {
                                _systemCheckSlide.ramPictureBox.Image = BrivoNor.Installer.SystemCheck.Properties.Resources.noMatchContinue_Icon;
                            }

                            // Same one-way rule as for processor speed, so whichever of the two
                            // results asks for the panel first keeps it visible.
                            if (!_systemCheckSlide.processorRamPanel.Visible)
                            {
                                _systemCheckSlide.processorRamPanel.Visible = args.ShowAdditionalInfo;
                            }
                            _systemCheckSlide.ramDescriptionLabel.Visible = true;
                            _systemCheckSlide.ramPictureBox.Visible = true;

                            _systemCheckSlide.processorRamLabel.Text = (AbstractInstallTokenConfig as SystemCheckConfigurator).ProcessorAndOrRamDescription;

                            _systemCheckSlide.ProgressBarPerformStep(0, 4, 3);

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Opens the configured system requirements file with the shell's default handler for it;
        /// failures are reported in a message box and never propagate to the caller.
        /// </summary>
        void systemRequirementsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string systemRequirementsPath = (AbstractInstallTokenConfig as SystemCheckConfigurator).SystemRequirementsPath;

            // File.Exists returns false for a null, empty or invalid path, so those cases show the
            // "Could not find" message instead of throwing.
            if (File.Exists(systemRequirementsPath))
            {
                try
                {
                    Process.Start(systemRequirementsPath);
                }
                catch (Exception)
                {
                    MessageBox.Show("An error occured while opening the system requirements!");
                }
            }
            else
            {
                MessageBox.Show("Could not find the system requirements!");
            }
        }

        #endregion Event handling

        #region Public Methods

        // general function that will be called if the user proceed this installtoken
        // no gui actions here, only install logic 
        // if installation fails you should throw an exception
        public override void Install()
        {
            // Order of steps: before-event, base install, configurator install, mark installed,
            // after-event. If either install call throws, IsInstalled stays false and the
            // after-event is not raised.
            OnBeforeTokenInstalledEvent();

            base.Install();
            AbstractInstallTokenConfig.Install();

            IsInstalled = true;

            OnAfterTokenInstalledEvent();
        }

        // general function that will be called to get the button texts
        // inheriting class that wants to overlay the standard button texts should override this method
        public override string GetButtonText(EControlButton butt)
        {
            // Next and Install both read "Install" and Abort reads "Abort Check"; every other
            // button falls back to the base text.
            if (butt == EControlButton.Next)
            {
                return "Install";
            }
            else if (butt == EControlButton.Install)
            {
                return "Install";
            }
            else if (butt == EControlButton.Abort)
            {
                return "Abort Check";
            }

            return base.GetButtonText(butt);
        }

        public override void Abort()
        {
            base.Abort();

            if (AbstractInstallTokenConfig != null)
            {
                (AbstractInstallTokenConfig as SystemCheckConfigurator).Abort();

                // After the configurator has been aborted the data counts as complete, whatever
                // CheckFinished says.
                this.IsDataComplete = true;
            }
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void initSlides()
        {            
            base.initSlides();

            // The switch has only a default branch, so every install type gets the same single
            // slide.
            switch (InstallType)
            {
                default:                    
                    _systemCheckSlide = new SystemCheckSlide((AbstractInstallTokenConfig as SystemCheckConfigurator));
                    // The link label lives on the slide but its click is handled here, because the
                    // file path comes from this token's configuration.
                    _systemCheckSlide.systemRequirementsLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(systemRequirementsLinkLabel_LinkClicked);
                    SlideList.Add(_systemCheckSlide);
                    // Refreshes right after creation so that any check state already present is
                    // shown on the new slide.
                    refreshStatusInfo();
                    break;
            }
        }

        #endregion Protected Methods
    }
}
