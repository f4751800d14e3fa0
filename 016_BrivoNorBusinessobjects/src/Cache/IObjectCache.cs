using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;


namespace BrivoNor.Businessobjects.Cache
{
    /// <summary>
    /// Typed cache for one business object type. Entries are kept separately per Database, so the
    /// same primary key in two databases refers to two different entries.
    /// </summary>
    public interface IObjectCache<BusinessObjectClass> : IObjectCache where BusinessObjectClass : AbstractBusinessObject
    {
        /// <summary>
        /// Entfernt alle nicht mehr benötigten Objekte
        /// </summary>
        /// <param name="lst"></param>
        void RemoveUnused(Database database, List<BusinessObjectClass> lst);
        /// <summary>
        /// Holt speziefische Elemente vom Cache nach den übergebenen Kriterien
        /// </summary>
        /// <param name="database"></param>
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        List<BusinessObjectClass> GetElements(Database database, string field, object value);

        /// <summary>
        /// Caches einen Element
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        void CacheElement(BusinessObjectClass abstractBusinessObject);

        /// <summary>
        /// Nimmt ein Objekt, fragt, ob es gecacht ist und liefert die referenz
        /// auf das gecachte Objekt.
        /// Wenn in BusinessObjects.Parameters.CacheMode eine Copy angefordert wird,
        /// so wird vom Cachemanager auch eine Kopie der übergebenen Objekts erstellt
        /// und diese von der Funktion zurückgegeben.
        /// </summary>
        /// <param name="abstractBusinessObject">Das Objekt das gecacht werden soll</param>
        /// <returns></returns>
        BusinessObjectClass GetElement(BusinessObjectClass abstractBusinessObject);

        /// <summary>
        /// Liefert den Cache für in Abhängigkeit des BusinessObjectTypes
        /// das Objekt zurück,
        /// welches mit primaryKey bestimmt wird.
        /// Gibt es diese Instanz nicht, wird null zurückgegeben.
        /// Anmerkung: Der Aufruf Cache(primaryKey) entspricht dem Cache[primaryKey],
        /// wo bei bei 1. der Zugriff auf den Facory-Singleton entfällt.
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        BusinessObjectClass GetElement(Database database, object primaryKey);

        /// <summary>
        /// Liefert den Cache in einen List-Objekt.
        /// </summary>
        /// <returns></returns>
        List<BusinessObjectClass> GetList(Database database);




        /// <summary>
        /// Fragt ab, ob das Objekt schon im Cache ist oder nicht.
        /// </summary>
        /// <param name="abstractBusinessObject">Das Objekt das gecacht werden soll</param>
        /// <returns></returns>
        bool IsCached(BusinessObjectClass abstractBusinessObject);
    }

    /// <summary>
    /// Diese Klasse definiert BusinessObjects, die über getCache angefordert werden können
    /// über die dann gecachete Booos angefordert werden können bzw. aktuelle noch nicht vorhandene
    /// angefordert werden können
    /// </summary>
    public interface IObjectCache
    {
        /// <summary>
        /// Marks whether the cache for this database holds every object of the type, so that a full
        /// list can be served without a query.
        /// </summary>
        void SetCompleteInitialized(Database database, bool isCompleteInitialized);

        /// <summary>
        /// Entfernt ein gecachtes element aus der list
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        void DeleteElement(AbstractBusinessObject abstractBusinessObject);

        /// <summary>
        /// Fragt ab, ob das Objekt schon im Cache ist oder nicht.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        bool IsCached(Database database, object primaryKey);

        /// <summary>
        /// Matches SetCompleteInitialized. While it returns false, GetList may return only part of
        /// the table.
        /// </summary>
        bool IsCompleteInizialized(Database database);
        /// <summary>
        /// Empties the cache, which also drops any complete-initialized state.
        /// </summary>
        void Clear();
        /// <summary>
        /// Removes an entry by key. The entry to remove is found by database and primary key
        /// together.
        /// </summary>
        void DeleteElement(Database database, object primaryKey);
    }

    /// <summary>
    /// Enthält alle Möglichen Einstellungen wie die Grundklasse des Cachingarbeiten soll
    /// Der Unterschied ist, dass für Private Caches und natürlich auch für
    /// Public Caches anderorts unterschiedliche Settings gelten können.
    /// </summary>
    public enum ObjectCacheMode
    {
        /// <summary>
        /// Ist die Einstellung dieser Enumeration dann wird die identische Referenz
        /// des gecachtem Objektes zurückgegeben
        /// </summary>
        SameReference,
        /// <summary>
        /// Ist die Einstellung dieser Enumeration dann wird eine Kopie zurückgegeben,
        /// die aber von der gecachten Referenz entkoppelt ist.
        /// </summary>
        CopyMode
    }
}
