using System;
using System.Collections.Generic;
using System.Data;
using BrivoNor.DynamicFilterSearch.BL.Core.Impl;
using BrivoNor.Businessobjects.Finder;

namespace BrivoNor.DynamicFilterSearch.BL.Interfaces
{
    /// <summary>
    /// Definition eines DFS: verfuegbare Felder, eingegebene Werte, abgesetzte Query, Ergebnis und verschiedene Methoden dafuer.
    /// </summary>
    public interface IDFS
    {
        /// <summary>
        /// Ereignis wird bei Änderung eines DFS ausgelöst.
        /// </summary>
        event EventHandler DFSChanged;
        
        /// <summary>
        /// Liefert die von einem DFS verfuegbaren Felder.
        /// </summary>
        IList<IDFSField> DFSFields { get; }
        
        /// <summary>
        /// Query, mit der die Daten gelesen wurden.
        /// </summary>
        IDFSQuery DFSQuery { get; }

        /// <summary>
        /// Erzeugt neues DFSCriteria-Objekt.
        /// </summary>
        IDFSCriteria AddNew();

        /// <summary>
        /// Liefert alle von einem DFS definierten Suchkriterien.
        /// </summary>
        System.Collections.ObjectModel.ReadOnlyCollection<IDFSCriteria> DfsCriterias { get; }
       
        /// <summary>
        /// Liefert Datenmenge, die sich für die definierten Suchkriterien ergibt. 
        /// </summary>
        DataSet GetResultSet();

        /// <summary>
        /// Query-Informationen als Query-Container.
        /// </summary>
        DFSQueryContainer GetQueryContainer();

        /// <summary>
        /// Löscht angegebene Suchkriterien.
        /// </summary>
        bool Remove(IDFSCriteria dfsCriteria);

        /// <summary>
        /// Löscht alle von einem DFS definierten Suchkriterien.
        /// </summary>
        void Clear();

        /// <summary>
        /// Liefert den Namen der Datenbank, über die der DFS die Daten bezieht.
        /// </summary>
        string DfsDatabaseName { get; }

        /// <summary>
        /// Gibt an, dass der DFS die default-Datenbank benutzt.
        /// </summary>
        bool IsDefaultDatabase { get; }
        /// <summary>
        /// Liefert alle gespeieherten Filter.
        /// </summary>
        List<IDFSSaved> GetSavedFilter();

        /// <summary>
        /// Liefert gespeicherten Filter nach Namen des Filters.
        /// </summary>
        IDFSSaved GetSavedFilter(string filterName);


        /// <summary>
        /// Liefert gespeicherten Filter des angemeldeteten Users zuzüglich evtl. öffentlicher Filter.
        /// </summary>
        List<IDFSSaved> GetSavedFilter(bool onlyPrivateFilter);

        /// <summary>
        /// Setzt gespeicherten Filter für alle User als Default
        /// </summary>
        void SetSavedFilterAsGlobalDefault(IDFSSaved iDFSSaved);
        
        /// <summary>
        /// Löscht einen globalen Default-Filter.
        /// </summary>
        void UnsetSavedFilterGlobalDefault();

        /// <summary>
        /// Liefert true, wenn ein globaler Default-Filter definiert ist.
        /// </summary>
        Boolean HasGlobalDefault { get; }

        /// <summary>
        /// Setzt und führt gespeicherten Filter aus Datenbank aus
        /// </summary>
        void SetSavedFilter(IDFSSaved dfsSaved);

        /// <summary>
        /// Setzt gespeicherten Filter für den aktuell angemledeten User als Default
        /// </summary>
        void SetSavedFilterAsDefaultForCurrentUser(IDFSSaved iDFSSaved);

        /// <summary>
        /// Löscht einen User-Default-Filter des angemeldeten Users
        /// </summary>
        void UnsetSavedFilterDefaultForCurrentUser();
        /// <summary>
        /// Liefert den Default-Filter-Einstellungen eines bestimmten Users
        /// </summary>
        IDFSSaved GetUsersDefaultSavedFilter();

        /// <summary>
        /// Removes every criterion of this search; the shown contract does not say how this differs
        /// from Clear.
        /// </summary>
        void RemoveAll();

        /// <summary>
        /// Speichert den aktuellen Filter in der .sixgfilt - Tabelle
        /// </summary>
        /// <param name="filterName">Name des Filters</param>
        /// <param name="ppublic">wenn true: der Filter gilt für alle User</param>
        void SaveCurrentFilter(string filterName, bool ppublic);
        
        /// <summary>
        /// Löscht den übergebenen Filter von der Datenbank.
        /// </summary>
        /// <param name="dfsSaved">der zu löschende Filter.</param>
        void DeleteFilter(IDFSSaved dfsSaved);

        /// <summary>
        /// Returns the search as a ComplexFinder from the business objects finder, for code that
        /// works with finders rather than result sets.
        /// </summary>
        ComplexFinder GetComplexFinder();

        /// <summary>
        /// Runs a check of this search and reports the outcome as a TestResult; the shown contract
        /// does not say whether data is read.
        /// </summary>
        TestResult Test();
    }
}
