namespace BrivoNor.DynamicFilterSearch.BL.Interfaces
{
	/// <summary>
    /// DFSCriteria definiert ein einzelnes Suchkriterium im Rahmen einer DFSQuery.
	/// </summary>
	public interface IDFSCriteria
	{
        /// <summary>
        /// Liefert zugeordneten DFS.
        /// </summary>
	    IDFS DFSParent { get; }

        /// <summary>
        /// Feld, für das ein Vergleich stattfinden soll.
        /// </summary>
	    IDFSField DFSField { get; set; }

        /// <summary>
        /// Vergleichsoperator.
        /// </summary>
	    IDFSOperator DFSOperator { get; set; }

        /// <summary>
        /// Wert des Suchkriteriums, gegen den im Rahmen des Vergleichs verglichen wird. 
        /// </summary>
	    object SearchValue { get; set; }

        /// <summary>
        /// Verknüpfung mit nachfolgendem Kriterium: gleichzeitig erfüllt oder alternativ.
        /// </summary>
	    bool And { get; set; }

        /// <summary>
        /// Löscht aktuelles Suchkriterium.
        /// </summary>
	    void Remove();

        /// <summary>
        /// Anzahl oeffnender Klammern
        /// </summary>
        int OpeningBracketsCount { get; set; }

        /// <summary>
        /// Anzahl schließender Klammern
        /// </summary>
        int ClosingBracketsCount { get; set; }

    }
}
