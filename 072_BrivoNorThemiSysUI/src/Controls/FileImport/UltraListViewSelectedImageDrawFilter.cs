using Infragistics.Win;

namespace BrivoNor.ThemiSys.UI.Controls.FileImport
{
    /// <summary>
    /// Zeichenfilter der Dateiliste: das Symbol eines ausgewählten Eintrags wird wie jedes andere
    /// gezeichnet (ohne die Auswahlfarbe darüber); alles andere zeichnet die Liste selbst.
    /// </summary>
    public class UltraListViewSelectedImageDrawFilter : IUIElementDrawFilter
    {
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            return DrawPhase.None;
        }

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            return false;
        }
    }
}
