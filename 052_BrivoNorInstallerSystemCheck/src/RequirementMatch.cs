using System;

namespace BrivoNor.Installer.SystemCheck
{
    /// <summary>
    /// Enum Contains information if system check result matches minimum requirements
    /// </summary>
    public enum RequirementMatch
    {
        /// <summary>
        /// The client systems setup matches with requirements
        /// </summary>
        Match = 0,

        /// <summary>
        /// The client systems setup does not match with requirements
        /// </summary>
        NoMatch = 1,

        /// <summary>
        /// The client systems setup does not match with requirements and we cannot fix it (IIS on home edition for example)
        /// </summary>
        Impossible = 2,

        /// <summary>
        /// The requirement has not been checked yet
        /// </summary>
        Nothing = 3
    }
}
