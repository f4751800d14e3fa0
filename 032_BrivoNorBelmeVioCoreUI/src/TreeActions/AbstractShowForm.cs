namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
    /// <summary>
    /// Gemeinsame Basis der Baumaktionen, die ein Formular öffnen (Parameter = Typ- bzw.
    /// Formularname).
    /// </summary>
    public abstract class AbstractShowForm
    {
    }
}
