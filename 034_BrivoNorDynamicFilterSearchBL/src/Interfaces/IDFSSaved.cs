namespace BrivoNor.DynamicFilterSearch.BL.Interfaces
{
	/// <summary>
	/// A filter saved by name; UserData holds everything needed to rebuild the criteria, so
	/// changing its format affects filters already stored.
	/// </summary>
	public interface IDFSSaved
	{
        /// <summary>
        /// Titel eines Filters
        /// </summary>
        string Title { get; set; }
        
        /// <summary>
        /// Informationen eines Filters wie Auswahlkriterien, Felder, Datenbank und Query.
        /// </summary>
        string UserData { get; set; }
        
        /// <summary>
        /// Liefert true wenn der Filter systemeigen ist und false wenn in der MDA definiert
        /// </summary>
        bool IsSystem { get;}
	}
}
