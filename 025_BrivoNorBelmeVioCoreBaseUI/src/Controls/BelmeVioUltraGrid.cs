using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls
{
    /// <summary>
    /// Grid of the BelmeVioCore forms: the GF grid (layouts stored per user/group in the GF tables).
    /// </summary>
    public class BelmeVioUltraGrid : GFUltraGrid
    {
    }
}
