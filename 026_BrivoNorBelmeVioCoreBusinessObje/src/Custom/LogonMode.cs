namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom

{
    /// <summary>
    /// Specifies whether to use web services or direct connection to the database.
    /// </summary>
    public enum LogonMode
    {
        /// <summary>
        /// Use web services
        /// </summary>
        Webservice = 0,
        /// <summary>
        /// Use direct connection
        /// </summary>
        Direct = 1
    }
}
