/*
 * Carries one requirement's check result to whoever handles the configurator's
 * InstallRequirementsChanged event: which requirement was checked, how it matched, the text to
 * show and whether the slide's extra info panel should appear.
 */
using System;

namespace BrivoNor.Installer.SystemCheck
{
    public class InstallOptionsChangedEventArgs : EventArgs
    {
        private bool _showAdditionalInfo;

        public bool ShowAdditionalInfo
        {
            get { return _showAdditionalInfo; }
            set { _showAdditionalInfo = value; }
        }

        private InstallRequirement _requirement;

        public InstallRequirement Requirement
        {
            get { return _requirement; }
            set { _requirement = value; }
        }

        /// <summary>
        /// Defaults to NoMatch, so an instance built with the parameterless constructor counts as
        /// not matched, and the token's handler then shows the failure icon.
        /// </summary>
        private RequirementMatch _match = RequirementMatch.NoMatch;

        public RequirementMatch Match
        {
            get { return _match; }
            set { _match = value; }
        }

        private String _description = "";

        public String Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public InstallOptionsChangedEventArgs()
        { }

        public InstallOptionsChangedEventArgs(RequirementMatch match, String description, InstallRequirement requirement, bool showAdditionalInfo)
        {
            _match = match;
            _description = description;
            _requirement = requirement;
            _showAdditionalInfo = showAdditionalInfo;
        }
    }
}
