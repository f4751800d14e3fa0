namespace BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Custom.Enum
{
    /// <summary>
    /// This is an enumeration of all kinds of version types used in ThemiSys.
    /// </summary>
    public enum VersionTypeEnum
    {
        /// <summary>
        /// Full version
        /// </summary>
        FULL = 0,
        /// <summary>
        /// constraint version
        /// </summary>
        SMALL = 1,
    }
}
