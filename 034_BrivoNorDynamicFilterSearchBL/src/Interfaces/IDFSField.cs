using System.Collections.Generic;

namespace BrivoNor.DynamicFilterSearch.BL.Interfaces
{
	/// <summary>
	/// A field offered on the search screen, with its operators, data types and an optional value
	/// list for choosing search values.
	/// </summary>
	public interface IDFSField
	{
        /// <summary>
        /// Liefert die Überschrift des Feldes für DFS Form.
        /// </summary>
        string FieldTitle { get;}

        /// <summary>
        /// Liefert den Default-Wert (NICHT VERWENDET)
        /// </summary>
	    string DefaultValue { get;}

        /// <summary>
        /// Liste von Vergleichsoperatoren, die angeboten werden soll
        /// </summary>
        List<IDFSOperator> DFSOperators { get; }

        /// <summary>
        /// Liefert standardmäßig zu verwendenden Operator.
        /// </summary>
	    IDFSOperator DefaultOperator { get; }
        
	    /// <summary>
        /// Liefert den Datentyp des eigentlichen Wertes, der in DFS-Form übergeben wird
        /// </summary>
        IDFSDataType FieldDataType { get;}


        /// <summary>
        ///Liefert den Datentyp der Werte einer Value-Liste, die in dem DFS-Feld enthalten sind.
        /// </summary>
        IDFSDataType ListDataType { get;}

        /// <summary>
        /// Liefert den Datentyp der Werte einer IBOFListe, die in dem DFS-Feld enthalten ist.
        /// </summary>
        IDFSDataType IBOFListDataType { get; }
        
        /// <summary>
        /// Liefert Name einer Value-Liste.
        /// </summary>
	    string ValueListName { get;}
        
        /// <summary>
        /// Liefert ValueList je nach Typ als DataTable oder IBOFCollection wenn vorhanden
        /// </summary>
        object GetListSource();
        
        /// <summary>
        /// Liefert einen zusätzlichen Parameter für spezielle Felder.
        /// </summary>
	    string GetAdditionalParam();

        /// <summary>
        /// Liefert einen definierten zusätzlichen Parameter für spezielle Felder
        /// </summary>
        /// <param name="addParam">Parameternummer</param>
        /// <returns>den angeforderten Parameter als String</returns>
        string GetAdditionalParam(int addParam);
        /// <summary>
        /// Liefert ValueList als SQL-QUERY
        /// </summary>
        string GetQueryForListSource();

        /// <summary>
        /// Gibt an, dass die ValueList - Query die default-Datenbank benutzt.
        /// </summary>
        bool IsListSourceDefaultDatabase { get; }
        
        /// <summary>
        /// Liefert den Namen der Datenbank, über der die ValueList - Query ausgeführt wird.
        /// </summary>
	    string ListSourceDatabaseName { get; }
	    
	}
}
