namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Vertikalskalierung des Detailgraphen: Absolut- oder Relativwerte (bezogen auf das Körpergewicht).
    /// </summary>
    public enum DetailGraphYAxisScaling
    {
        Absolute = 0,
        Relative = 1
    }

    /// <summary>
    /// X-Achse des Entwicklungsgraphen: Tage linear, die Tests gleichabständig nacheinander, oder
    /// Wochen.
    /// </summary>
    public enum DevelopmentGraphXAxisScaling
    {
        Linear = 0,
        Ordinal = 1,
        Weekly = 2
    }
}
