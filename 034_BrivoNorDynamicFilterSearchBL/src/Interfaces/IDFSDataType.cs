using System;
using System.Collections.Generic;

namespace BrivoNor.DynamicFilterSearch.BL.Interfaces
{
	/// <summary>
    /// DFSDataType definiert einen Datentyp, indem er
    /// einen symbolische Namen und alle fuer die Darstellung der Datentypen innerhalb des DFS benoetigten Attribute liefert 
	/// </summary>
    public interface IDFSDataType
    {
        /// <summary>
        /// Liefert die symbolischen Bezeichnung eines Datentyps.
        /// </summary>
        string Name { get;}
        
        /// <summary>
        /// gibt an, ob ein einfacher oder ein zusammengesetzter Datentyp vorliegt
        /// </summary>
        bool IsPrimitive { get;}

        /// <summary>
        /// Liefert den Namen der Input-Control die von einem Datentyp benutzt wird.
        /// </summary>
        string ControlClassName { get; }

        /// <summary>
        /// Liefert ein Dictionary, das statische Objekt-Eigenschaften und Eigentschaft/Datenbank-Tabellenfeld-Beziehungen für eine Input-Control enthält.
        /// </summary>
        Dictionary<string, string> ControlProperties { get; }
        
        /// <summary>
        /// Liefert einen dynamisch zu bindenden Property-String der Input-Control.
        /// </summary>
        string DataBoundControlProperty { get; }
        
        /// <summary>
        /// gibt an, auf welchen Base-Datentyp der Compound Datentyp aufbaut
        /// (der in einer Datenbank-Table benutzt wird)
        /// </summary>    
        System.Type DotNetType{ get;set;}
    }
}
