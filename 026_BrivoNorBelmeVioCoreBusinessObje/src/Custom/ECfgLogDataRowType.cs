namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    /// <summary>
    /// Specifies the type of a row in the log data table
    /// </summary>
    public enum ECfgLogDataRowType
    {
        /// <summary>
        /// INSERT operation
        /// </summary>
        Insert = 1,
        /// <summary>
        /// UPDATE operation
        /// </summary>
        Update = 2,
        /// <summary>
        /// DELETE operation
        /// </summary>
        Delete = 3,
        /// <summary>
        /// Unknown operation, default value
        /// </summary>
        Unknown = 4
    }
}
