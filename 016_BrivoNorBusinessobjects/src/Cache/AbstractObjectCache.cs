using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using System.Collections;
using BrivoNor.Businessobjects.TransactionHandling;

namespace BrivoNor.Businessobjects.Cache
{
	/// <summary>
	///   Repräsentiert einen Objekt-Cache.
	///   Objekte in einem Objekt Cache werden verwaltet und nur einmalig instanziiert
	/// </summary>
	class AbstractObjectCache<BusinessObjectClass> : IObjectCache<BusinessObjectClass>
		where BusinessObjectClass : AbstractBusinessObject
	{
		/// <summary>
		///   Speichert alle bereits instanziierten Objekte mit ihrem Primary-Key ab.
		/// </summary>
		private Dictionary<DBEnvironment, CacheContainer<BusinessObjectClass>> _cachedElements
			= new Dictionary<DBEnvironment, CacheContainer<BusinessObjectClass>>();

		/// <summary>
		///		Konstruktor der Klasse <see cref="AbstractObjectCache"/>.
		/// </summary>
		public AbstractObjectCache()
		{

		}
		/// <summary>
		///   Entfernt ein gegebenes Objekt aus dem Cache.
		/// </summary>
		/// <param name="abstractBusinessObject">zu entfernendes Objekt</param>
		public void DeleteElement(AbstractBusinessObject abstractBusinessObject)
		{
			DeleteElement(abstractBusinessObject.Database, abstractBusinessObject.PrimaryKey);
		}
		/// <summary>
		///   Liefert eine Liste von gecachten Objekten für eine gegebene Datenbank - Verbindung
		/// </summary>
		/// <param name="database">DB - Verbindung</param>
		/// <returns>Liste der gecachten Objekten</returns>
		public List<BusinessObjectClass> GetList(Database database)
		{
			// All cache access locks on the instance; the global database short-circuits to the
			// list over all environments.
			lock (this)
			{
				if (database == GlobalDBEnvironment.Instance.Database)
				{
					return GetList();
				}
				// Null, not an empty list, when nothing was ever cached for this environment.
				if (!_cachedElements.ContainsKey(database.Dbenvironment))
				{
					return null;
				}
				List<BusinessObjectClass> tmpLst = new List<BusinessObjectClass>();
				foreach (KeyValuePair<object, BusinessObjectClass> kvp in _cachedElements[database.Dbenvironment].CachedElements)
				{
					tmpLst.Add(getCachedObject(kvp.Value));

				}
				// Objects still held by a pending transaction are merged in, without duplicates as
				// judged by doesListContainObject.
				if (database.TransactionObject != null && database.TransactionObject is TransactionHandling.TransactionContainer)
				{
					// Die im Cache vorhandenen Objekte aus dem Transaction - Objekt holen
					List<BusinessObjectClass> tpcLst = (database.TransactionObject as TransactionHandling.TransactionContainer).GetList<BusinessObjectClass>();

					// Die noch nicht in der Liste tmpLst enthaltenen Objekte hinzufügen
					foreach (BusinessObjectClass boc in tpcLst)
					{
						if (!doesListContainObject(tmpLst, boc))
						{
							tmpLst.Add(boc);
						}
					}
				}
				return tmpLst;
			}
		}
		/// <summary>
		///   Prüft, ob das gegebene Objekt in einem Liste vorhanden ist
		/// </summary>
		/// <param name="tmpLst">Liste, in der nachgesucht werden soll</param>
		/// <param name="boc">Objekt, welches gesucht wird</param>
		/// <returns></returns>
		protected virtual bool doesListContainObject(List<BusinessObjectClass> tmpLst, BusinessObjectClass boc)
		{
			return tmpLst.Contains(boc);
		}
		/// <summary>
		///   Liefert das Objekt, welches in der Liste des Objektcache vorhanden ist
		/// </summary>
		/// <param name="bo">Objekt, welches im Cache vorhanden ist</param>
		/// <returns>Objekt, welches im Cache vorhanden ist</returns>
		protected virtual BusinessObjectClass getCachedObject(BusinessObjectClass bo)
		{
			return bo;
		}

		/// <summary>
		///   Legt fest, ob für die gegebene Datenbankumgebung der Inhalt des Objektcaches vollständig ist.
		/// </summary>
		/// <param name="database">Datenbank-Verbindung</param>
		/// <param name="isCompleteInitialized"></param>
		public void SetCompleteInitialized(Database database, bool isCompleteInitialized)
		{
			lock (this)
			{
				if (!_cachedElements.ContainsKey(database.Dbenvironment))
				{
					_cachedElements[database.Dbenvironment] = new CacheContainer<BusinessObjectClass>();
				}
				_cachedElements[database.Dbenvironment].InitializationComplete = isCompleteInitialized;
			}
		}
		/// <summary>
		///   Prüft, ob für die gegebene Datenbankumgebung der Inhalt des Objektcaches vollständig ist.
		/// </summary>
		/// <param name="database">Datenbank-Verbindung</param>
		public bool IsCompleteInizialized(Database database)
		{
			lock (this)
			{
				if (!_cachedElements.ContainsKey(database.Dbenvironment))
				{
					return false;
				}
				return _cachedElements[database.Dbenvironment].InitializationComplete;
			}
		}

		#region IObjectCache<BusinessObjectClass> Members
		/// <summary>
		///   Fügt ein Businessobjekt dem Cache in der gegebenen Datenbankumgebung hinzu
		/// </summary>
		/// <param name="abstractBusinessObject">Businessobjekt, welches dem Cache hinzugefügt werden soll.</param>
		public void CacheElement(BusinessObjectClass abstractBusinessObject)
		{
			lock (this)
			{
				// While a transaction is pending, unsaved objects stay only in the transaction and
				// are not cached yet.
				if (abstractBusinessObject.Database.TransactionObject != null && abstractBusinessObject.Database.TransactionObject is TransactionContainer)
				{
					// Die Objekte im Transaktionsobjekt halten, bis in die Datenbank geschrieben wird
					if (!abstractBusinessObject.IsSaved)
					{
						return;
					}
				}
				if (!_cachedElements.ContainsKey(abstractBusinessObject.Database.Dbenvironment))
				{
					_cachedElements[abstractBusinessObject.Database.Dbenvironment] = new CacheContainer<BusinessObjectClass>();
				}
				lock (_cachedElements[abstractBusinessObject.Database.Dbenvironment])
				{
					// Replaces any earlier entry with the same primary key.
					_cachedElements[abstractBusinessObject.Database.Dbenvironment].CachedElements[abstractBusinessObject.PrimaryKey] = abstractBusinessObject;
				}
			}
		}

		/// <summary>
		///   Prüft ob das gegebene Objekt sich im Cache befindet
		/// </summary>
		/// <param name="abstractBusinessObject">Businessobjekt, welches im Cache gesucht wird.</param>
		/// <returns>true, sofern das gesuchte Objekt im Cache gefunden wird.</returns>
		public bool IsCached(BusinessObjectClass abstractBusinessObject)
		{
			lock (this)
			{
				if (abstractBusinessObject.Database.TransactionObject != null && abstractBusinessObject.Database.TransactionObject is TransactionContainer)
				{
					// The transaction is consulted first, so pending objects are found before the
					// shared cache.
					if ((abstractBusinessObject.Database.TransactionObject as TransactionContainer).IsCached(typeof(BusinessObjectClass), abstractBusinessObject.PrimaryKey))
					{
						return true;
					}
				}

				if (!_cachedElements.ContainsKey(abstractBusinessObject.Database.Dbenvironment))
				{
					return false;
				}
				if (!_cachedElements[abstractBusinessObject.Database.Dbenvironment].CachedElements.ContainsKey(abstractBusinessObject.PrimaryKey))
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		///   Prüft, ob ein gesuchtes Businessobjekt im Cache enthalten ist.
		/// </summary>
		/// <param name="database">Datenbank-Umgebung, in der im Cache gesucht werden soll</param>
		/// <param name="primaryKey">Schüssel des gesuchten Objektes</param>
		/// <returns>true, wenn das gesuchte Objekt im Cache gefunden wird</returns>
		public bool IsCached(Database database, object primaryKey)
		{
			// A null key is never cached and would not be a valid dictionary key.
			if (primaryKey == null)
			{
				return false;
			}
			lock (this)
			{
				if (database.TransactionObject != null && database.TransactionObject is TransactionContainer)
				{
					if ((database.TransactionObject as TransactionContainer).IsCached(typeof(BusinessObjectClass), primaryKey))
					{
						return true;
					}
				}
				if (!_cachedElements.ContainsKey(database.Dbenvironment))
				{
					return false;
				}
				if (!_cachedElements[database.Dbenvironment].CachedElements.ContainsKey(primaryKey))
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		///   Holt ein Element aus dem Cache.
		/// </summary>
		/// <param name="database">Datenbankumgebung, in der die Elemente gesucht werden sollen.</param>
		/// <param name="primaryKey">Primärschlüssel des gesuchten Objektes</param>
		/// <returns>gefundenes Objekt</returns>
		public BusinessObjectClass GetElement(Database database, object primaryKey)
		{
			if (primaryKey == null)
			{
				return null;
			}
			lock (this)
			{
				// A pending transaction's version takes priority over the cached one.
				if (database.TransactionObject != null && database.TransactionObject is TransactionContainer)
				{
					if ((database.TransactionObject as TransactionContainer).IsCached(typeof(BusinessObjectClass), primaryKey))
					{
						return (database.TransactionObject as TransactionContainer).GetElement(typeof(BusinessObjectClass), primaryKey) as BusinessObjectClass;
					}
				}
				// Creates an empty container for an unknown environment even though the lookup
				// then returns null.
				if (!_cachedElements.ContainsKey(database.Dbenvironment))
				{
					_cachedElements[database.Dbenvironment] = new CacheContainer<BusinessObjectClass>();
				}
				if (!_cachedElements[database.Dbenvironment].CachedElements.ContainsKey(primaryKey))
				{
					return null;
				}
				return getCachedObject(_cachedElements[database.Dbenvironment].CachedElements[primaryKey]);
			}
		}

		/// <summary>
		///   Holt das Businessobjekt, welches im Cache eingetragen ist
		/// </summary>
		/// <param name="abstractBusinessObject">Businessobjekt zum Test des Cacheeintrages</param>
		/// <returns>Businessobjekt, welches im Cache eingetragen wird.</returns>
		public BusinessObjectClass GetElement(BusinessObjectClass abstractBusinessObject)
		{
			lock (this)
			{
				if (abstractBusinessObject.Database.TransactionObject != null && abstractBusinessObject.Database.TransactionObject is TransactionContainer)
				{
					if ((abstractBusinessObject.Database.TransactionObject as TransactionContainer).IsCached(typeof(BusinessObjectClass), abstractBusinessObject.PrimaryKey))
					{
						return (abstractBusinessObject.Database.TransactionObject as TransactionContainer).GetElement(typeof(BusinessObjectClass), abstractBusinessObject.PrimaryKey) as BusinessObjectClass;
					}
				}
				if (!_cachedElements.ContainsKey(abstractBusinessObject.Database.Dbenvironment))
				{
					_cachedElements[abstractBusinessObject.Database.Dbenvironment] = new CacheContainer<BusinessObjectClass>();
				}
				// Acts as get-or-add: if the key is missing, the given object is cached and
				// returned, which in copy mode means a copy of it.
				if (!_cachedElements[abstractBusinessObject.Database.Dbenvironment].CachedElements.ContainsKey(abstractBusinessObject.PrimaryKey))
				{
					_cachedElements[abstractBusinessObject.Database.Dbenvironment].CachedElements[abstractBusinessObject.PrimaryKey] = abstractBusinessObject;
				}
				return getCachedObject(_cachedElements[abstractBusinessObject.Database.Dbenvironment].CachedElements[abstractBusinessObject.PrimaryKey]);
			}
		}
		/// <summary>
		///   Liefert eine Liste aller Instanziierten Objekte in allen Datenbankumgebungen
		/// </summary>
		/// <returns>Liste der Objekte.</returns>
		internal List<BusinessObjectClass> GetList()
		{
			lock (this)
			{
				// Bereits in der Datenbank enthaltene Datensätze holen
				List<BusinessObjectClass> tmpLst = new List<BusinessObjectClass>();
				foreach (KeyValuePair<DBEnvironment, CacheContainer<BusinessObjectClass>> kvpDBEnvironment in _cachedElements)
				{
					foreach (KeyValuePair<object, BusinessObjectClass> kvpCache in kvpDBEnvironment.Value.CachedElements)
					{
						tmpLst.Add(getCachedObject(kvpCache.Value));
					}
				}
				// Only the global database's transaction is merged here, not those of other
				// environments.
				if (GlobalDBEnvironment.Instance.Database.TransactionObject != null && GlobalDBEnvironment.Instance.Database.TransactionObject is TransactionContainer)
				{
					List<BusinessObjectClass> tpcLst = (GlobalDBEnvironment.Instance.Database.TransactionObject as TransactionContainer).GetList<BusinessObjectClass>();
					foreach (BusinessObjectClass boc in tpcLst)
					{
						if (!doesListContainObject(tmpLst, boc))
						{
							tmpLst.Add(boc);
						}
					}
				}

				return tmpLst;
			}
		}


		/// <summary>
		///   Entfernt alle Einträge aus dem Cache
		/// </summary>
		public void Clear()
		{
			lock (this)
			{
				_cachedElements.Clear();
			}
		}

		/// <summary>
		///   Holt alle Elemente die mit einem gesuchten Wert in einer gegebenen Datenbankumgebung vorhanden sind.
		/// </summary>
		/// <param name="database">Datenbank-umgebung</param>
		/// <param name="field">Feldname in der das Objekt gesucht werden soll</param>
		/// <param name="value">Wert der in der Eigenschaft gesucht werden soll.</param>
		/// <returns>Liste der gefundenen Elemente</returns>
		public List<BusinessObjectClass> GetElements(Database database, string field, object value)
		{
			List<BusinessObjectClass> lst = new List<BusinessObjectClass>();
			lock (this)
			{
			if (!_cachedElements.ContainsKey(database.Dbenvironment))
			{
				return lst;
			}
			lock (_cachedElements[database.Dbenvironment])
			{
				// Bereits in der Datenbank enthaltene Datensätze holen
				foreach (KeyValuePair<object, BusinessObjectClass> kvp in _cachedElements[database.Dbenvironment].CachedElements)
				{
					// Comparer.Default compares the search value with the property value; values
					// of types it cannot compare make it throw.
					if (Comparer.Default.Compare(value, kvp.Value.GetPropertyValue(field)) == 0)
					{
						lst.Add(getCachedObject(kvp.Value));
					}
				}



				// Liste der im Transaktionsobjekt enthaltenen Businessobjekte holen
				if (database.TransactionObject != null && database.TransactionObject is TransactionContainer)
				{
					List<BusinessObjectClass> tpcLstGesamt = (database.TransactionObject as TransactionContainer).GetElements<BusinessObjectClass>(field, value);

					foreach (BusinessObjectClass boc in tpcLstGesamt)
					{
						if (!doesListContainObject(lst, boc))
						{
							lst.Add(boc);
						}
					}
					// Aus dieser Liste die gelöschten Objekte entfernen
					int intI = 0;
					while (intI < lst.Count)
					{
						BusinessObjectClass boc = lst[intI];
						if (boc.IsDeleted)
						{
							lst.RemoveAt(intI);
						}
						else
						{
							intI++;
						}
					}
				}
				return lst;
			}
			}
		}
		#endregion
		/// <summary>
		///   Löscht ein Objekt im Cache, wenn es im Cache vorhanden ist
		/// </summary>
		/// <param name="database">DB - Verbindung, in der der Cache gesucht werden soll</param>
		/// <param name="primaryKey">Schlüssel des Objektes</param>		
		public void DeleteElement(Database database, object primaryKey)
		{
			lock (this)
			{
				// During a pending transaction the cache entry is kept, so the object stays
				// visible until the transaction ends.
				if (!(database.TransactionObject is TransactionContainer))
				{
					if (!_cachedElements.ContainsKey(database.Dbenvironment))
					{
						return;
					}
					if (!_cachedElements[database.Dbenvironment].CachedElements.ContainsKey(primaryKey))
					{
						return;
					}
					_cachedElements[database.Dbenvironment].CachedElements.Remove(primaryKey);
				}
			}
		}
		/// <summary>
		///   Entfernt alle Objekten aus dem Cache, die mit den im Parameters enthaltenen 
		///   Objekt-Schlüsseln ermittelt wurden.
		/// </summary>
		/// <param name="database">DB - Verbindung, aus der im Cache entfernt werden soll.</param>
		/// <param name="lst">Liste der Objekttypen die ermittelt werden sollen</param>
		public void RemoveUnused(Database database, List<BusinessObjectClass> lst)
		{
			lock (this)
			{
			if (!_cachedElements.ContainsKey(database.Dbenvironment))
			{
				return;
			}
			// Removal is by primary key: cached keys that the list does not hold are removed.
			List<object> usedKeys = new List<object>();
			foreach (BusinessObjectClass boc in lst)
			{
				usedKeys.Add(boc.PrimaryKey);
			}
			// Nur löschen, wenn es bereits im Cache vorhanden wurde
			foreach (object key in new List<object>(_cachedElements[database.Dbenvironment].CachedElements.Keys))
			{
				if (!usedKeys.Contains(key))
				{
					_cachedElements[database.Dbenvironment].CachedElements.Remove(key);
				}
			}
			}
		}


	}
}
