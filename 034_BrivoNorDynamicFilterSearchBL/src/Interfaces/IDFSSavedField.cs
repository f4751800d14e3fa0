namespace BrivoNor.DynamicFilterSearch.BL.Interfaces
{
	/// <summary>
	/// One criterion as read back from a saved filter; brackets come as text and the link as
	/// LogicOr, whereas IDFSCriteria uses counts and an And flag.
	/// </summary>
	public interface IDFSSavedField
	{
        /// <summary>
        /// Default-Wert eines gespeicherter Filters
        /// </summary>
        string DefaultValue { get;}

        /// <summary>
        /// Liefert Boolean-Wert - ob Filter in Vergleich verwendet wird
        /// </summary>
        bool LogicOr { get; }

        /// <summary>
        /// Liefert oeffnende Klammer in einem gespeicherten Filter
        /// </summary>
        string OpeningBrackets { get; }
        /// <summary>
        /// Liefert schließende Klammer in einem gespeicherten Filter
        /// </summary>
        string ClosingBrackets { get; }
        /// <summary>
        /// Liefert zugeordnetes Feld
        /// </summary>
        IDFSField DFSField { get; }
	}
}
