using System;
using System.Collections;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using System.Data;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;

namespace BrivoNor.Businessobjects
{
    /// <summary>
    /// Contract for the data access class of one business object type. It saves, reloads, finds and
    /// caches records of that type and fills DataSets from its table. Most overloads without a
    /// Database parameter are expected to work against DefaultDBEnvironment.
    /// </summary>
    public interface IBusinessObjectDAC
    {
        /// <summary>
        /// Method to store a BusinessObject into the database
        /// </summary>
        /// <param name="abstractBusinessObject">Object to store</param>
        void Save(AbstractBusinessObject abstractBusinessObject);

        #region Reload
        /// <summary>
        /// Load most recent Database values in the specific Object
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        void Reload(AbstractBusinessObject abstractBusinessObject);
        #endregion

        #region CacheElement
        /// <summary>
        /// Fügt ein Element dem Cache hinzu. Wird eine Constraint-Verletzung geworfen, 
        /// wird dennoch keine Exptipon geworfen, denn die Datastore lädt Fremdtabellen in den
        /// Cache und diese Caching ist immer überflüssig (Also FK umgeht beide!!)
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        void CacheElement(AbstractBusinessObject abstractBusinessObject);

        /// <summary>Marks whether the cache holds all rows of the type (FindAll then answers from it).</summary>
        void SetCacheCompleteInitialized(Database database, bool isCompleteInitialized);
        #endregion

        #region RemoveCachedElement
        /// <summary>
        /// Removes an element from the cachedObjects
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        void RemoveCachedElement(AbstractBusinessObject abstractBusinessObject);
        #endregion

        #region CopyToNewDatabase
        /// <summary>
        /// Copys an object to another Database
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        /// <returns></returns>
        AbstractBusinessObject CopyToNewDatabase(AbstractBusinessObject abstractBusinessObject, Database newDatabase);
        #endregion

        #region FindUntypedByMultiplePrimaryKey
        /// <summary>
        /// Gibt ein vorhandenes Objekt zurück, wenn die 
        /// Werte der primaryKey Felder mit der in die Funktion übergebenen übereinstimmt
        /// </summary>
        /// <param name="database"></param>
        /// <param name="primaryKeys"></param>
        /// <returns></returns>
        AbstractBusinessObject FindUntypedByMultiplePrimaryKey(Database database, params object[] primaryKeys);
        #endregion

        #region FindUntypedBySinglePrimaryKey
        /// <summary>
        /// Gibt ein vorhandenes Objekt zurück, wenn der 
        /// Wert des primaryKey-Feldes mit der in die Funktion übergebenen übereinstimmt
        /// </summary>
        /// <param name="database"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        AbstractBusinessObject FindUntypedBySinglePrimaryKey(Database database, object value);
        /// <summary>
        /// Gibt ein vorhandenes Objekt zurück, wenn der 
        /// Wert des primaryKey-Feldes mit dem in die Funktion übergebenen übereinstimmt
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        AbstractBusinessObject FindUntypedBySinglePrimaryKey(Object value);
        #endregion

        #region FindAllUntyped
        /// <summary>
        /// Gibt alle Instanzen der Boclass als IList zurück
        /// </summary>
        /// <param name="database"></param>
        /// <returns></returns>
        IList FindAllUntyped(Database database, uint limit);
        /// <summary>
        /// Gibt alle Instanzen der Boclass als IList zurück
        /// </summary>
        /// <returns></returns>
        IList FindAllUntyped();
        /// <summary>
        /// Gibt alle Instanzen der Boclass als IList zurück
        /// </summary>
        /// <returns></returns>
        IList FindAllUntyped(uint limit);
        /// <summary>
        /// Gibt alle Instanzen der Boclass als IList zurück
        /// </summary>
        /// <param name="database"></param>
        /// <returns></returns>
        IList FindAllUntyped(Database database);
        #endregion

        #region FindUntyped
        /// <summary>
        /// Gibt alle Instanzen gefundene Instanzen der Boclass als IList zurück. Die Instanzen
        /// ergeben sich aus den Kriterien des Übergabeparameters finder.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="finder"></param>
        /// <returns></returns>
        IList FindUntyped(Database database, IFinder finder);
        /// <summary>
        /// Gibt alle Instanzen gefundene Instanzen der Boclass als IList zurück. Die Instanzen
        /// ergeben sich aus den Kriterien des Übergabeparameters finder UND des Übergabeparameters
        /// sorter werden in der entsprechenden Sortierung als Liste zurückgeliefert!!!
        /// </summary>
        /// <param name="database"></param>
        /// <param name="finder"></param>
        /// <param name="sorter"></param>
        /// <returns></returns>
        IList FindUntyped(Database database, IFinder finder, ISorter sorter);
        /// <summary>
        /// Gibt alle Instanzen gefundene Instanzen der Boclass als IList zurück. Die Instanzen
        /// ergeben sich aus den Kriterien des Übergabeparameters finder UND des Übergabeparameters
        /// sorter werden in der entsprechenden Sortierung als Liste zurückgeliefert!!! Limit gibt die Länge
        /// der Liste an
        /// </summary>
        /// <param name="database"></param>
        /// <param name="finder"></param>
        /// <param name="sorter"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        IList FindUntyped(Database database, IFinder finder, ISorter sorter, uint limit);
        /// <summary>
        /// Gibt alle Instanzen gefundene Instanzen der Boclass als IList zurück. Die Instanzen
        /// ergeben sich aus den Kriterien des Übergabeparameters finder UND des Übergabeparameters
        /// sorter werden in der entsprechenden Sortierung als Liste zurückgeliefert!!!
        /// </summary>
        /// <param name="finder"></param>
        /// <param name="sorter"></param>
        /// <returns></returns>
        IList FindUntyped(IFinder finder, ISorter sorter);
        /// <summary>
        /// Gibt alle Instanzen gefundene Instanzen der Boclass als IList zurück. Die Instanzen
        /// ergeben sich aus den Kriterien des Übergabeparameters finder UND des Übergabeparameters
        /// sorter werden in der entsprechenden Sortierung als Liste zurückgeliefert!!! Limit gibt die Länge
        /// der Liste an
        /// </summary>
        /// <param name="finder"></param>
        /// <param name="sorter"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        IList FindUntyped(IFinder finder, ISorter sorter, uint limit);
        /// <summary>
        /// Gibt alle Instanzen gefundene Instanzen der Boclass als IList zurück. Die Instanzen
        /// ergeben sich aus den Kriterien des Übergabeparameters finder UND des Übergabeparameters
        /// sorter werden in der entsprechenden Sortierung als Liste zurückgeliefert!!! Limit gibt die Länge
        /// der Liste an
        /// </summary>
        /// <param name="finder"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        IList FindUntyped(IFinder finder, uint limit);
        /// <summary>
        /// Gibt alle gefundenen Instanzen der Boclass als IList zurück. Die Instanzen
        /// ergeben sich aus den Kriterien des Übergabeparameters finder.
        /// </summary>
        /// <param name="finder"></param>
        /// <returns></returns>
        IList FindUntyped(IFinder finder);

        #endregion

        #region FillDataSet
        /// <summary>
        /// Loads all the data into an existing DataSet. The DataSet must be generated with
        /// the CreateDataSet Method and the TableName must be BusinessObjectdAc.TableName. 
        /// the Inner Join mode will load the append the table with the specific data!
        /// </summary>
        /// <param name="dataset">The DataSet that was previously generated in CreateDataSet</param>
        /// <param name="finder">Finder Object for the SQL Statement</param>
        void FillDataSet(DataSet dataset, IFinder finder);
        /// <summary>
        /// Loads all the data into an existing DataSet. The DataSet must be generated with
        /// the CreateDataSet Method and the TableName must be BusinessObjectdAc.TableName. 
        /// the Inner Join mode will load the append the table with the specific data!
        /// </summary>
        /// <param name="dataset">The DataSet that was previously generated in CreateDataSet</param>
        /// <param name="finder">Finder Object for the SQL Statement</param>
        /// <param name="sorter">Sorter Statement for the Sql Statement</param>
        void FillDataSet(DataSet dataset, IFinder finder, ISorter sorter);
        /// <summary>
        /// Loads all the data into an existing DataSet. The DataSet must be generated with
        /// the CreateDataSet Method and the TableName must be BusinessObjectdAc.TableName. 
        /// the Inner Join mode will load the append the table with the specific data!
        /// </summary>
        /// <param name="dataset">The DataSet that was previously generated in CreateDataSet</param>
        /// <param name="finder">Finder Object for the SQL Statement</param>
        /// <param name="sorter">Sorter Object for the Sql Statement</param>    
        /// <param name="limit">Defines the loaded rows</param>
        void FillDataSet(DataSet dataset, IFinder finder, ISorter sorter, uint limit);
        /// <summary>
        /// LoaLoads all the data into an existing DataSet. The DataSet must be generated with
        /// the CreateDataSet Method and the TableName must be the same as the one,
        /// that you have passed to CreateDataSet. 
        /// the Inner Join mode will load the append the table with the specific data!
        /// </summary>
        /// <param name="dataset">The DataSet that was previously generated in CreateDataSet</param>
        /// <param name="tableName">The Name of the Table, that will be filled with data</param>    
        /// <param name="finder">Finder Object for the SQL Statement</param>
        /// <param name="sorter">Sorter Object for the Sql Statement</param>    
        /// <param name="limit">Defines the loaded rows</param> 
        void FillDataSet(DataSet dataset, string tableName, IFinder finder, ISorter sorter, uint limit);

        /// <summary>
        /// Loads all the data into an existing DataSet. The DataSet must be generated with
        /// the CreateDataSet Method and the TableName must be BusinessObjectdAc.TableName. 
        /// the Inner Join mode will load the append the table with the specific data!
        /// </summary>
        /// <param name="dataset">The DataSet that was previously generated in CreateDataSet</param>
        /// <param name="database">The Session for which the Data should be fetched</param>
        /// <param name="finder">Finder Object for the SQL Statement</param>
        void FillDataSet(DataSet dataset, Database database, IFinder finder);
        /// <summary>
        /// Loads all the data into an existing DataSet. The DataSet must be generated with
        /// the CreateDataSet Method and the TableName must be BusinessObjectdAc.TableName. 
        /// the Inner Join mode will load the append the table with the specific data!
        /// </summary>
        /// <param name="dataset">The DataSet that was previously generated in CreateDataSet</param>
        /// <param name="database">The Session for which the Data should be fetched</param>
        /// <param name="finder">Finder Object for the SQL Statement</param>
        /// <param name="sorter">Sorter Object for the Sql Statement</param>        
        void FillDataSet(DataSet dataset, Database database, IFinder finder, ISorter sorter);
        /// <summary>
        /// Loads all the data into an existing DataSet. The DataSet must be generated with
        /// the CreateDataSet Method and the TableName must be BusinessObjectdAc.TableName. 
        /// the Inner Join mode will load the append the table with the specific data!
        /// </summary>
        /// <param name="dataset">The DataSet that was previously generated in CreateDataSet</param>
        /// <param name="database">The Session for which the Data should be fetched</param>
        /// <param name="finder">Finder Object for the SQL Statement</param>
        /// <param name="sorter">Sorter Object for the Sql Statement</param>    
        /// <param name="limit">Defines the loaded rows</param>
        void FillDataSet(DataSet dataset, Database database, IFinder finder, ISorter sorter, uint limit);
        /// <summary>
        /// Loads all the data into an existing DataSet. The DataSet must be generated with
        /// the CreateDataSet Method and the TableName must be the same as the one,
        /// that you have passed to CreateDataSet. 
        /// the Inner Join mode will load the append the table with the specific data!
        /// </summary>
        /// <param name="dataset">The DataSet that was previously generated in CreateDataSet</param>
        /// <param name="database">The Session for which the Data should be fetched</param>    
        /// <param name="tableName">The Name of the Table, that will be filled with data</param>    
        /// <param name="finder">Finder Object for the SQL Statement</param>
        /// <param name="sorter">Sorter Object for the Sql Statement</param>    
        /// <param name="limit">Defines the loaded rows</param>
        void FillDataSet(DataSet dataset, Database database, string tableName, IFinder finder, ISorter sorter, uint limit);

        #endregion

        /// <summary>
        /// Diese Property hilft abzufragen, welchen BusinessObjectType der BusinessObjEctDac verwaltet Diese Property liefert den BusinessObjectType
        /// des Gibt den BusinessObject-Type zurück, der von dem BusinessObjectDAC verwaltet wird.
        /// </summary>
        /// <returns></returns>
        Type BusinessObjectType
        {
            // The business object type this DAC manages. Callers can use it to pick the DAC that
            // matches a given object.
            get;
        }

        /// <summary>
        /// Liefert den aktuellen Tabellennamen des BusinessObjectDAC zurück.
        /// </summary>
        string TableName
        {
            // The table that FillDataSet overloads without a tableName expect to find in the
            // DataSet.
            get;
        }

        /// <summary>
        /// Liefert die aktuelle Metadaten Information für das derzeitige BusinessObjects
        /// </summary>
        BusinessObjectMetaData BusinessObjectMetaData
        {
            // The metadata of the managed type, such as which fields make up the primary key that
            // the FindUntypedBy... methods match against.
            get;
        }

        #region Caching
        /// <summary>
        /// Setzt das Caching für diese Klasse an oder aus.
        /// </summary>
        bool UseCaching
        {
            // Turns caching on or off for this type. CacheElement, RemoveCachedElement and
            // ClearObjectCache only matter while this is true.
            get;
            // Switching this off while objects are cached does not by itself empty the cache. Call
            // ClearObjectCache if stale entries must go.
            set;
        }
        /// <summary>
        /// Bestimmt, ob ein Objekt nach dem verlassen eines Session-Only
        /// Scope-Modus wirklich im Cache behalten wird. Bleibt diese Property auf False,
        /// so wird das Objekt wie in der Version 1.x standard gemäß im Cache behalten,
        /// dann wird aber auch nicht der mögliche Cache-Vorteil genutzt
        /// </summary>
        bool ReloadCachedObjects
        {
            // Decides whether an object stays in the cache after leaving a session-only scope.
            // While it is false the object is kept and the possible cache benefit is not used.
            get;
            // Set this before objects are loaded so that all cached objects of the type follow the
            // same rule.
            set;
        }

        /// <summary>
        /// Leert den Cache komplett.
        /// </summary>
        void ClearObjectCache();


        #endregion

        #region Transactions
        /// <summary>
        /// Diese Schalter-Property bestimmt, ob Transaktionen verwendet werden sollen.
        /// Zu beachten ist dabei, dass hinsichtlich der Performance und Fehlerbehebung
        /// Innerhalb einer Transaktion immer erst alle Tabelleninhalte gelöscht werden sollte
        /// und dann erst alle Inhalte geschrieben werden (und nicht wie sonst bei Save untliegend),
        /// da ansonsten du einige Exceptions entstehen können.
        /// Es ist wichtig, dass wenn Transaktionen verwendet werden, dass man nicht
        /// innerhalb seiner Codes mit anderen Datenbank-Tools arbeitet.
        /// </summary>
        bool UseTransactions
        {
            // When on, deletes should run before writes inside a transaction. Other database tools
            // should not be used on the same data while a transaction is open.
            get;
            // Changing this while a save is under way mixes transactional and non-transactional
            // writes.
            set;
        }
        #endregion

        /// <summary>
        /// Sets the Optimistic Concurrency Control Mode on/off.
        /// If on, No object locking will occur
        /// </summary>
        bool UseOptimisticConcurrency
        {
            // When on, no object locking takes place. Concurrent edits are then expected to be
            // caught when the changes are saved.
            get;
            // Set this before saving so that every save of the type uses the same concurrency
            // mode.
            set;
        }



        /// <summary>
        /// Creates a new instance of the managed type, returned as the abstract base class.
        /// </summary>
        AbstractBusinessObject CreateNewObjectUntyped();

        /// <summary>
        /// Overload of Save where saveChilds controls whether dependent child objects are saved in
        /// the same call.
        /// </summary>
        void Save(AbstractBusinessObject abstractBusinessObject, bool saveChilds);

        /// <summary>
        /// Diese Methode dient dazu exclusiv cachbare BOs zu erzeugen.
        /// Auch nicht cachbare Objekte können mit CreateNewBusinessObject erzeugt werden.
        /// </summary>
        /// <returns></returns>        
        AbstractBusinessObject CreateNewObjectForCachingUntyped();

        /// <summary>
        /// Holds the Session to perform DataRelated Actions
        /// </summary>
        IDBEnvironment DefaultDBEnvironment
        {
            // The environment used by every overload that takes no Database or session argument.
            // Those calls depend on it being set first.
            get;
            // Replacing it changes which database later parameterless finds and saves talk to.
            set;
        }

        /// <summary>
        /// Prepares the DAC for use. It should run before any find, save or cache call.
        /// </summary>
        void InitializeDAC();

        /// <summary>
        /// Raised before an object is saved. Handlers can still change the object's values before
        /// they are written.
        /// </summary>
        event EventHandler<AbstractBusinessObjectsEventArgs> BeforeSave;
        /// <summary>
        /// Raised after an object has been saved, for work that needs the stored state.
        /// </summary>
        event EventHandler<AbstractBusinessObjectsEventArgs> AfterSave;
    }
}
