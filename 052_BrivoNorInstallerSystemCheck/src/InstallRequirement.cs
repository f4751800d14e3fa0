using System;

namespace BrivoNor.Installer.SystemCheck
{
    /// <summary>
    /// Enum Coantains All installation requirements currently supported by the Installation Assistant
    /// </summary>
    public enum InstallRequirement
    {
        /// <summary>
        /// The Operating System that is installed on the client system
        /// </summary>
        OperatingSystem = 0,

        /// <summary>
        /// The Processor speed on the client system
        /// </summary>
        ProcessorSpeed = 1,

        /// <summary>
        /// The RAM installed on the client system
        /// </summary>
        RAM = 2,

        /// <summary>
        /// The IIS installed on the client system
        /// </summary>
        IIS = 3
    }
}
