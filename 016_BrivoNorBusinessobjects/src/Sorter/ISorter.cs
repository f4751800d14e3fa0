using System;

namespace BrivoNor.Businessobjects.Sorter
{
    /// <summary>
    /// Sort direction for a sort column, either ascending or descending.
    /// </summary>
    public enum EOrderDirection
    {
        Asc,
        Desc
    }

    /// <summary>
    /// Supplies the ORDER BY part of a query.
    /// </summary>
    public interface ISorter
    {
        /// <summary>
        /// Gibt das SQL der Sortierung zurück.
        /// </summary>
        String Sql
        {
            // Plain SQL fragment that is put into the query text. Column names must exist in the
            // queried table or join.
            get;
        }
    }
}
