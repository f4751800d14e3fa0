using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Win.GdiControls.Controls.SlidingMenuBar
{
    /// <summary>
    /// Ein Eintrag der SlidingMenuBar: Beschriftung und Farben des Buttons und das Control,
    /// das beim Klick rechts neben dem Button aufklappt.
    /// </summary>
    public interface ISlidingMenuBarContent
    {
        string HeadLine { get; }
        Color BackColor { get; }
        Color BorderColor { get; }
        Control ContentControl { get; }
    }
}
