using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Cache;
using System.Reflection;

namespace BrivoNor.Businessobjects
{
    /// <summary>
    /// Ein Singleton-Klasse, die den Zugriff auf die persistente Business-Objekte verwaltet.
    /// 
    /// Public Eigenschaften sind:
    /// 
    /// <list type="bullet">
    ///     <item>ObjectCacheMode</item>
    ///     <item>UseCompleteInitializedModeWhenCallingFindAll</item>
    ///     <item>UseOptimisticConcurrency</item>
    ///     <item>UseTransactions</item>
    ///     <item>DefaultDatabase</item>
    ///     <item>UseCaching</item>
    ///     <item>ReloadCachedObjects</item>
    /// </list>
    /// 
    /// Außerdem "Database" (siehe mehr dazu bei der Property "Database").
    /// 
    /// Die Methoden ClearObjectCache(), GetAllRegisteredDACClasses() sind bereitgestellt.
    /// 
    /// Public Methoden:
    /// 
    /// <list type="bullet">
    ///     <item>GetDACByType(Type type) : IBusinessObjectDAC</item>
    ///     <item>GetDAC(AbstractBusinessObject abstractBusinessObject) : IBusinessObjectDAC</item>
    ///     <item>GetDAC<BusinessObjectClass>() : BusinessObjectDAC<BusinessObjectClass></item>
    ///     <item>Save(abstractBusinessObject : AbstractBusinessObject)</item>
    ///     <item>Save(abstractBusinessObject : AbstractBusinessObject, saveChilds : bool)</item>
    ///     <item>IsRegistered(businessObjectHome : IBusinessObjectDAC) : bool</item>
    ///     <item>IsRegistered(businessObjectType : Type) : bool</item>
    ///     <item>RegisterBusinessObjectDAC(bohome : IBusinessObjectDAC)</item>
    ///     <item>RegisterBusinessObjectDAC(bohome : BusinessObjectDAC<BusinessObjectClass>)</item>
    /// </list>
    /// 
    /// </summary>
    public class DatabaseManager : BrivoNor.Datenbank.IDBEnvironment
    {
        private static DatabaseManager _instance;
        
        private Database _defaultDatabase;
        private bool _useOptimisticConcurrency;
        /// <summary>
        /// Caching, reloading cached objects, transactions and complete initialization in FindAll
        /// start enabled. Optimistic concurrency starts disabled.
        /// </summary>
        private bool _useCaching = true;
        private bool _reloadCachedObjects = true;
        private bool _useTransactions = true;
        /// <summary>
        /// Starts at the enum's zero value until it is set.
        /// </summary>
        private BrivoNor.Businessobjects.Cache.ObjectCacheMode _objectCacheMode;
        private bool _useCompleteInitializedModeWhenCallingFindAll = true;

        #region Methoden
            
        /// <summary>
        /// Kontruktor, private, es wird also nur eine Instanz geben.
        /// </summary>
        private DatabaseManager(){}

        /// <summary>
        /// Ruft die einzige Instanz des "DatabaseManagers" ab. 
        /// </summary>
        public static DatabaseManager Instance
        {
            get
            {
                // The instance is created on first access, and every later access returns that
                // same instance.
                if (_instance == null) _instance = new DatabaseManager();
                return _instance;
            }
        }
        
        /// <summary>
        /// Ruft den Objektcache-Modus für die Objekte die persistiert sind
        /// ab oder legt diesen fest. Weitere Informationen sind der Dokumentation beim
        /// Enum "ObjectCacheMode" zu entnehmen.
        /// </summary>
        public BrivoNor.Businessobjects.Cache.ObjectCacheMode ObjectCacheMode
        {
            get { return _objectCacheMode; }
            set { _objectCacheMode = value; }
        }

        /// <summary>
        /// Bestimmt, ob bei einem Find-Befehl alle Objekte komplett initialisiert werden (inklusive aller Referenzen).
        /// Dies kann die "FindAll"-Methode stark verlangsamen und verusacht bei großen Datenmengen
        /// u.U. Probleme.
        /// </summary>
        public bool UseCompleteInitializedModeWhenCallingFindAll
        {
            get { return _useCompleteInitializedModeWhenCallingFindAll; }
            set { _useCompleteInitializedModeWhenCallingFindAll = value; }
        }

        /// <summary>
        /// Ruft die Eigenschaft "UseOptimisticConcurrency" ab oder or legt sie fest. Wenn diese Eigenschaft einmal festgelegt
        /// ist, gilt sie für die komplette Laufzeit.
        /// </summary>
        public bool UseOptimisticConcurrency
        {
            get { return _useOptimisticConcurrency; }
            set { _useOptimisticConcurrency = value; }
        }

        /// <summary>
        /// Ruft die Eigenschaft "UseTransactions" ab oder or legt sie fest. Wenn diese Eigenschaft einmal festgelegt
        /// ist, gilt sie für die komplette Laufzeit.
        /// </summary>
        public bool UseTransactions
        {
            get { return _useTransactions; }
            set { _useTransactions = value; }
        }
        
        /// <summary>
        /// Ruft die Datenbank ab, die lokal für den DatabaseManager festgelegt wurde, oder setzt diese. Wird keine Datenbank festgelegt, so gilt, dass die Datenbank
        /// von "GlobalDBEnvironment.Instance.Database" gesucht werden soll. 
        /// </summary>
        public Database DefaultDatabase
        {
            get { return _defaultDatabase; }
            set { _defaultDatabase = value; }
        }

        /// <summary>
        /// Bestimmt, ob CachedRefArrayLists für die Gebrauch kommen. Hat der DBManager aus irgend einem Grund
        /// einen betreffenden Typ nicht im Cache, so wird dieser automatisch ohne Cache geladen, die Arrraylist
        /// wird aber innerhalb dieses Aufrufes im Cache gelagert. Bei wiederholtem Aufruf mit "UseCaching == true"
        /// erhällt man also das Resultat aus dem Cache. 
        /// </summary>
        public bool UseCaching
        {
            get { return _useCaching; }
            set { _useCaching = value; }
        }

        /// <summary>
        /// Bestimmt, ob alle Objekte im Cache aktualisert werden sollen. Aktuell nur bei "DatabaseManager.Save(AbstractBusinessObject)". 
        /// </summary>
        public bool ReloadCachedObjects
        {
            get { return _reloadCachedObjects; }
            set { _reloadCachedObjects = value; }
        }

        /// <summary>
        /// Gibt die Datenbank zurück, die zurzeit für den DatabaseManger gesetzt ist. 
        /// Ist diese nicht festgelegt, so gilt der Ausdruck:
        /// GlobalDBEnvironment.Instance.Database
        /// </summary>
        public Database Database
        {
            get
            {
                // The fallback is evaluated on every read, so changes to GlobalDBEnvironment take
                // effect while DefaultDatabase is null. Setting DefaultDatabase back to null
                // restores the fallback.
                if (_defaultDatabase == null) return BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Database;
                else return _defaultDatabase;
            }
        }
        #endregion   

        #region DataAccessClass für einzelne Instanzen holen

        /// <summary>
        /// Holds one DAC per exact runtime type of a business object. Values are stored as object
        /// because BusinessObjectDAC&lt;T&gt; for different T share no common generic type. Readers
        /// cast them to IBusinessObjectDAC or to BusinessObjectDAC&lt;T&gt;. A subclass gets its
        /// own entry, separate from its base class.
        /// </summary>
        private Dictionary<Type, object> _dataAccessClasses  = new Dictionary<Type, object>();

        /// <summary>
        /// Bereinigt den ObjektCache aller BusinessObjectDACs die bei der Laufzeit registriert wurden. 
        /// </summary>
        public void ClearObjectCache()
        {
            // Reaches every DAC stored so far, whether registered explicitly or created on first
            // request.
            foreach (KeyValuePair<Type, object> kvp in _dataAccessClasses)
            {
                (kvp.Value as IBusinessObjectDAC).ClearObjectCache();
            }
        }

        /// <summary>
        /// Gibt eine Liste aller registrierten BusinessObjectDACs zurück.
        /// </summary>
        /// <returns>Liste der DACs</returns>
        public List<IBusinessObjectDAC> GetAllRegisteredDACClasses()
        {
            // A new list is built on each call, so changing it does not change the registrations.
            List<IBusinessObjectDAC> list = new List<IBusinessObjectDAC>();
            foreach (KeyValuePair<Type, object> kvp in _dataAccessClasses)
            {
                list.Add(kvp.Value as IBusinessObjectDAC);
            }
            return list;
        }

        private static object createDACByReflection(Type type)
        {
            object obj = null;

            Type t = typeof(BusinessObjectDAC<>);
            Type[] typeArgs = { type };
            // This builds the closed generic type for a type known only at runtime, so
            // BusinessObjectDAC<T> with T set to the given type.
            System.Type typeOfAccessClass = t.MakeGenericType(typeArgs);
            // An empty member name with BindingFlags.CreateInstance calls a constructor, and null
            // arguments select the parameterless one. NonPublic is included so a non-public
            // constructor of the DAC is found as well. If no parameterless constructor exists,
            // reflection throws MissingMethodException.
            obj = typeOfAccessClass.InvokeMember(String.Empty, BindingFlags.CreateInstance | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, null, null);
            return obj;
        }

        private static object createDACByReflection(AbstractBusinessObject abstractBusinessObject)
        {
            return createDACByReflection(abstractBusinessObject.GetType());
        }

        /// <summary>
        /// Gibt den konkret registrierten "BusinessObjectDAC zum übergebenen Typen zurück. 
        /// </summary>
        /// <param name="type">Typ der Klasse, zudem man den DAC will.</param>
        /// <returns>DAC</returns>
        public IBusinessObjectDAC GetDACByType(Type type)
        {
            // A DAC is created on the first request for a type. Later calls return that same
            // instance, so a DAC registered earlier for the type is returned instead of a new one.
            if (!_dataAccessClasses.ContainsKey(type)) _dataAccessClasses[type] = createDACByReflection(type);
            return (IBusinessObjectDAC)_dataAccessClasses[type];
        }

        /// <summary>
        /// Gibt die Datenzugriffshelferklasse für die gegebene Businessobject zurück.
        /// </summary>
        /// <typeparam name="BusinessObjectClass">Typ der Klasse vom die DAC haben möchte.</typeparam>
        /// <returns>DAC</returns>
        private object getDAC<BusinessObjectClass>() where BusinessObjectClass : AbstractBusinessObject, new()
        {
            // Uses the same dictionary as GetDACByType and getDAC(AbstractBusinessObject), so
            // generic and non-generic access share one DAC per type. If a DAC registered under
            // this type is not a BusinessObjectDAC<T>, the cast in GetDAC<T> throws
            // InvalidCastException.
            if (!_dataAccessClasses.ContainsKey(typeof(BusinessObjectClass))) _dataAccessClasses[typeof(BusinessObjectClass)] = new BusinessObjectDAC<BusinessObjectClass>();
            return _dataAccessClasses[typeof(BusinessObjectClass)];
        }

        /// <summary>
        /// Gibt die Datenzugriffshelferklasse für die gegebene AbstractBusinessObject zurück.
        /// </summary>
        /// <param name="abstractBusinessObject">BO, für die man den DAC will</param>
        /// <returns>DAC</returns>
        private object getDAC(AbstractBusinessObject abstractBusinessObject)
        {
            // The key is the runtime type from GetType(), not the declared type of the argument. A
            // null argument throws NullReferenceException here.
            if (!_dataAccessClasses.ContainsKey(abstractBusinessObject.GetType())) _dataAccessClasses[abstractBusinessObject.GetType()] = createDACByReflection(abstractBusinessObject);
            return _dataAccessClasses[abstractBusinessObject.GetType()];
        }

        /// <summary>
        /// Gibt die tatsächliche BusinessObjektZugriffshelferklasse für den gegebenen Typen zurück.
        /// </summary>
        /// <typeparam name="BusinessObjectClass">Typ der Klasse</typeparam>
        /// <returns>Datenzugriffshelferklasse</returns>
        public BusinessObjectDAC<BusinessObjectClass> GetDAC<BusinessObjectClass>() where BusinessObjectClass : AbstractBusinessObject, new()
        {
            // Returns the stored instance, so repeated calls for the same type yield the same DAC.
            return (BusinessObjectDAC<BusinessObjectClass>)this.getDAC<BusinessObjectClass>();
        }
        #endregion

        #region Speicher-Logik
        
        /// <summary>
        /// Sichert ein BusinessObject, wahlweise mitsamt seinen Kindobjekten.
        /// </summary>
        /// <param name="abstractBusinessObject">BusinessObject</param>
        /// <param name="saveChilds">Kindobjekte mitspeichern?</param>
        public void Save(AbstractBusinessObject abstractBusinessObject, bool saveChilds)
        {
            ((IBusinessObjectDAC)getDAC(abstractBusinessObject)).Save(abstractBusinessObject, saveChilds);
        }

        /// <summary>
        /// Sichert ein BusinessObject. 
        /// </summary>
        /// <param name="abstractBusinessObject">BusinessObject</param>
        public void Save(AbstractBusinessObject abstractBusinessObject)
        {
            ((IBusinessObjectDAC)getDAC(abstractBusinessObject)).Save(abstractBusinessObject);
        }
        #endregion

        #region Registration

        /// <summary>
        /// Prüft, ob ein Typ in den DBManager registriert ist. 
        /// </summary>
        /// <param name="businessObjectHome">BusinessobjectDAC</param>
        /// <returns>Registriert? true : false.</returns>
        public bool IsRegistered(IBusinessObjectDAC businessObjectHome)
        {
            // This only checks whether some DAC is stored for the DAC's BusinessObjectType, not
            // whether this particular instance is the one stored.
            return _dataAccessClasses.ContainsKey(businessObjectHome.BusinessObjectType);
        }

        /// <summary>
        /// Prüft, ob ein Typ in den DBManager registriert ist. 
        /// </summary>
        /// <param name="businessObjectType">Typ des BusinessObjects</param>
        /// <returns>Registriert? true : false.</returns>
        public bool IsRegistered(Type businessObjectType)
        {
            return _dataAccessClasses.ContainsKey(businessObjectType);
        }

        /// <summary>
        /// Hiermit kann man eigene BusinessObjectsDACs im DatabaseManager registrieren. Ist von Anfang an nicht
        /// vorgesehen, kann aber im laufendem Betrieb nützlich sein.
        /// </summary>
        /// <param name="bohome">BusinessObjectsDAC</param>
        public void RegisterBusinessObjectDAC(IBusinessObjectDAC bohome)
        {
            // Overwrites any DAC already stored for this type, including one that was created on
            // first use.
            _dataAccessClasses[bohome.BusinessObjectType] = bohome;
        }

        /// <summary>
        /// Hiermit kann man eigene BusinessObjectDACs im DatabaseManager registrieren. Ist von Anfang an nicht
        /// vorgesehen, kann aber im laufendem Betrieb nützlich sein.
        /// </summary>
        /// <typeparam name="BusinessObjectClass">BO, der den DAC registriert.</typeparam>
        /// <param name="bohome">genaue DAC</param>
        public void RegisterBusinessObjectDAC<BusinessObjectClass>(BusinessObjectDAC<BusinessObjectClass> bohome) where BusinessObjectClass : AbstractBusinessObject, new()
        {
            // Same overwrite rule as the non-generic overload, keyed by the type argument.
            _dataAccessClasses[typeof(BusinessObjectClass)] = bohome;
        }
        #endregion

        #region Zusätzliche Library-Methoden
        /// <summary>
        /// Reload goes through the same per-type DAC as Save, so a registered custom DAC is used
        /// for both.
        /// </summary>
        internal void Reload(AbstractBusinessObject abstractBusinessObject)
        {
            ((IBusinessObjectDAC)getDAC(abstractBusinessObject)).Reload(abstractBusinessObject);
        }
        #endregion

        public bool IsConfigured
        {
            get
            {
                // Mirrors the Database getter: either a local database or a configured global
                // environment is enough.
                return this._defaultDatabase != null || GlobalDBEnvironment.Instance.IsConfigured;
            }
        }
    }


}
