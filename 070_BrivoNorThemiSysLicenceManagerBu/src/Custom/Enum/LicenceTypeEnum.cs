namespace BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Custom.Enum
{
    /// <summary>
    /// This is an enumeration of all types of licences.
    /// </summary>
    public enum LicenceTypeEnum
    {
        /// <summary>
        /// The basic licence.
        /// </summary>
        BASIC = 0,
        /// <summary>
        /// A userbased licence.
        /// </summary>
        USER = 1,
    }
}
