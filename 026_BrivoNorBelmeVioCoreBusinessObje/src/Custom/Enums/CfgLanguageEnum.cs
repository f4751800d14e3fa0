using System;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom.Enums
{
    /// <summary>
    /// Enum für die Sprache, bietet einige vordefinierte Sprach-IDs
    /// </summary>
    public enum CfgLanguageEnum
    { 
        /// <summary>
        /// German language ID
        /// </summary>
        German = 1031,
        /// <summary>
        /// English language ID
        /// </summary>
        English = 1033,
        /// <summary>
        /// French language ID
        /// </summary>
        French = 1036,
        /// <summary>
        /// Italy language ID
        /// </summary>
        Italy = 1040
    }
}
