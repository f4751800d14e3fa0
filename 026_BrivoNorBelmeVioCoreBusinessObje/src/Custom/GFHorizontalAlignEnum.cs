namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    /// <summary>
    /// Specifies horizontal alignment.
    /// </summary>
    public enum GFHorizontalAlignEnum
    {
        /// <summary>
        /// Align left
        /// </summary>
        LeftAlign = 0,
        /// <summary>
        /// Align center
        /// </summary>
        CenterAlign = 1,
        /// <summary>
        /// Align right
        /// </summary>
        RightAlign = 2
    }
}
