using System.Collections.Generic;
using BrivoNor.Datenbank;

namespace BrivoNor.Businessobjects.Finder
{
    /// <summary>
    /// Controls how the conditions of a finder are combined.
    /// </summary>
    public enum ELogicType
    {
        And,
        Or
    }

    /// <summary>
    /// Comparison operator for a finder condition. Like uses SQL pattern matching.
    /// </summary>
    public enum ECompareType
    {
        Equals,
        NotEquals,
        GreaterThan,
        GreaterOrEqual,
        LessThan,
        LessOrEqual,
        Like
    }

    /// <summary>
    /// The kind of SQL join a finder builds for a related table.
    /// </summary>
    public enum JoinType
    {
        InnerJoin,
        LeftOuterJoin,
        RightOuterJoin
    }

    /// <summary>
    /// Describes a query: where SQL, join SQL, named parameters and whether DISTINCT is applied.
    /// </summary>
    public interface IFinder
    {
        /// <summary>
        /// Gibt die Selectanweisung in SQL-Syntax zurück.
        /// </summary>
        string Sql
        {
            // The SQL text is built without knowing the target database, so any syntax that
            // differs between databases is only handled by GetSql.
            get;
        }


        /// <summary>
        /// Gibt die Selectanweisung für die mitgelieferte Ziel-Datenbank 
        /// in SQL-Syntax zurück.
        /// </summary>
        string GetSql(Database database);

        /// <summary>
        /// Gibt die Join-Anweisung in SQL-Syntax zurück.
        /// Dieses Property soll verwendet werden, da ein beliebig genestetes JOIN in SQL erreicht
        /// werden kann.
        /// </summary>
        string Join
        {
            // Kept apart from Sql so that joins can be nested to any depth.
            get;
        }

        /// <summary>
        /// Liefert die Parameter der Abfrage, Schlüssel ist der Parametername.
        /// </summary>
        Dictionary<string, ParamValue> Parameter
        {
            // The parameter names must match the placeholders in Sql.
            get;
        }
        /// <summary>
        /// Liefert zurück, ob die Select nur DISTINCT-Werte liefern soll oder nicht.
        /// Ist der Schalter auf weise gesetzt, so werden entlich Sistinzierte werte geliefert,
        /// ansonsten werden Duplikate ausgeliefert, falls diese in den Ausgangsdaten vorhanden
        /// sind
        /// </summary>
        bool UseDistinct
        {
            // When true, only distinct rows are returned. Otherwise duplicates in the source data
            // come back as well.
            get;
        }
    }


}
