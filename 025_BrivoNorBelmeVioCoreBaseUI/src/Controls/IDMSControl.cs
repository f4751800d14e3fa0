namespace BrivoNor.BelmeVioCore.BaseUI.Controls
{
    /// <summary>
    /// Marks a document management control that an edit form registers (registerDMSControl).
    /// </summary>
    public interface IDMSControl
    {
    }
}
