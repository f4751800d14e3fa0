/*
 * Global switches, all defaulting to true, held in public static fields so any code can change
 * them for the whole process.
 */
namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    public static class BelmeVioCoreOptions
    {
        public static bool TreatEmptyStringsAsNull = true;
        public static bool UseExtendedLogging = true;
        public static bool UseSecurityCheck = true;
        public static bool UsePasswordSecurityCheck = true;
        public static bool UseCfgTableDefinitionRefreshing = true;
    }
}
