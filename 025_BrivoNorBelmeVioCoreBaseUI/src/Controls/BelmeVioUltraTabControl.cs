using Infragistics.Win.UltraWinTabControl;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls
{
    /// <summary>
    /// Tab control of the BelmeVioCore forms; a container that the edit forms never lock.
    /// </summary>
    public class BelmeVioUltraTabControl : UltraTabControl
    {
    }
}
