namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    /// <summary>
    /// Specifies vertical alignment.
    /// </summary>
    public enum GFVerticalAlignEnum
    {
        /// <summary>
        /// Align top
        /// </summary>
        TopAlign = 0,
        /// <summary>
        /// Align middle
        /// </summary>
        MiddleAlign = 1,
        /// <summary>
        /// Align bottom
        /// </summary>
        BottomAlign = 2
    }
}
