namespace BrivoNor.DynamicFilterSearch.BL.Interfaces
{
    /// <summary>
    /// Describes the query a search reads its data from, including the heading shown above the
    /// screen and the database queried.
    /// </summary>
    public interface IDFSQuery
    {
        /// <summary>
        /// Liefert das Format des Datenbank-Zugriffs(siehe QueryNameEnum).
        /// </summary>
        string Name { get;}
        
        /// <summary>
        /// Liefert den Namen/Titel der Query(siehe Namenskonventionen).
        /// </summary>
        string Title { get;}
        
        /// <summary>
        /// Liefert den Namen, unter dem sich die Überschrift des DFS machen läßt.
        /// </summary>
        string ActionName { get; }

        /// <summary>
        /// Liefert den Namen vom Parameter für die Überschrift des DFS
        /// </summary>
        string ActionParameter { get; }

        /// <summary>
        /// Liefert den Namen der Datenbank, über die der DFS die Daten bezieht.
        /// </summary>
        string DfsDatabaseName { get;}
    }
}
