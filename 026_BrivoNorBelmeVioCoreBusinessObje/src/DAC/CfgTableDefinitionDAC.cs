/*
 * Finds the table-definition record that belongs to a business-object type, or to an entity name
 * and namespace, and creates and saves a new record when none is found. The single instance
 * registers itself with DatabaseManager when it is built. GetTableDefinition(Database, Type) takes
 * the table name from the registered DAC, looks it up by Name and keeps the result per type in
 * _typeTableCache. ClearObjectCache and the change handler share that dictionary under its own
 * lock. The name-and-namespace overload keeps nothing in _typeTableCache; when it finds no match,
 * it logs diagnostic state and then creates a virtual record.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using System.Reflection;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC {
	/// <summary>
	/// Diese Klasse wird für die Datenzugriffe auf Tabellen verwendet <br />
	/// </summary>
	[DataObject(true)]
	public class CfgTableDefinitionDAC : CfgTableDefinitionDACBase {

		/// <summary>
		/// Either CreateInstanceWithoutInitialization (initializeLater true) or the Instance getter
		/// (false) creates the shared instance, and whichever runs first decides the flag.
		/// </summary>
		private static CfgTableDefinitionDAC _instance;
		/// <summary>
		/// Maps a business-object type to its table-definition record; it is read and written only
		/// under a lock on the dictionary itself.
		/// </summary>
		private Dictionary<Type, CfgTableDefinitionEntity> _typeTableCache = new Dictionary<Type, CfgTableDefinitionEntity>();

		private CfgTableDefinitionDAC(bool initializeLater) 
			: base(initializeLater) {
			// Registration adds this DAC to the list that GetTypeToTableDefinition scans, so it is
			// visible there from construction on.
			DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
		}

		public static void CreateInstanceWithoutInitialization() {
			if (_instance == null) {
				_instance = new CfgTableDefinitionDAC(true);
			}
		}
	   
		public static CfgTableDefinitionDAC Instance {
			get { 
				if (_instance == null) {
					_instance = new CfgTableDefinitionDAC(false);
				}
				return _instance;
			}
		}
		#region DataObjectMethods_Implementierung

		/// <summary>
		/// Fügt ein neues <see cref="CfgTableDefinitionEntity"/> in die Datenbank ein.
		/// </summary>
		/// <param name="_cfgTableDefinition">Das einzugebende <see cref="CfgTableDefinitionEntity"/> Objekt</param>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(CfgTableDefinitionEntity _cfgTableDefinition) {
			Instance.insert(_cfgTableDefinition);
		}

		/// <summary>
		/// Überarbeitet einen bestehenden Datensatz mit den neuen Werten des angegebenen <see cref="CfgTableDefinitionEntity"/>.
		/// </summary>
		/// <param name="_cfgTableDefinition">Das zu ändernde <see cref="Entities.CfgTableDefinitionEntity"/> Objekt</param>
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(CfgTableDefinitionEntity _cfgTableDefinition) {
			Instance.update(_cfgTableDefinition);
		}

		/// <summary>
		/// Entfernt den Datensatz des angegebenen <see cref="CfgTableDefinitionEntity"/> aus der Datenbank.
		/// </summary>
		/// <param name="_cfgTableDefinition">Das zu löschende <see cref="CfgTableDefinitionEntity"/> Objekt</param>
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(CfgTableDefinitionEntity _cfgTableDefinition) {
			Instance.delete(_cfgTableDefinition);
		}

		/// <summary>
		/// Gibt alle <see cref="CfgTableDefinitionEntity"/> Einträge aus der Datenbank zurück.
		/// </summary>
		/// <returns>Gibt eine Liste mit allen verfügbaren <see cref="CfgTableDefinitionEntity"/> Einträgen zurück.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<CfgTableDefinitionEntity> FindAllStatic() {
			return Instance.FindAll();
		}

		#endregion

		protected override void Initialize() {
			base.Initialize();
			UseTransactions = false;
		}


		public override void ClearObjectCache() {
			base.ClearObjectCache();
			// Clears under the same lock that GetTableDefinition and the change handler use, so a
			// clear never interleaves with a lookup that fills the dictionary.
			lock (_typeTableCache) {
				_typeTableCache.Clear();
			}
		}


		/// <summary>
		/// Matches both the namespace and the name of each registered DAC's business-object type
		/// and returns the first hit, or null when none matches; the database argument is not used.
		/// </summary>
		public Type GetTypeToTableDefinition(Database database, CfgTableDefinitionEntity cfgtableDefinition) {
			foreach (IBusinessObjectDAC dac in DatabaseManager.Instance.GetAllRegisteredDACClasses()) {
				if (cfgtableDefinition.EntityNamespace == dac.BusinessObjectType.Namespace && cfgtableDefinition.EntityName == dac.BusinessObjectType.Name) {
					return dac.BusinessObjectType;
				}
			}
			return null;
		}

		public CfgTableDefinitionEntity GetTableDefinition(Database database, string entityName, string pnamespace) {
			List<CfgTableDefinitionEntity> cfgDefEnts = Instance.FindByEntityName(database, entityName);
			CfgTableDefinitionEntity cfgDefEnt = null;
			// When several records share the entity name, the first whose namespace equals
			// pnamespace wins; an empty list leaves cfgDefEnt null.
			if (cfgDefEnts.Count > 0) {
				foreach (CfgTableDefinitionEntity vcfgDefEnt in cfgDefEnts) {
					if (vcfgDefEnt.EntityNamespace == pnamespace) {
						cfgDefEnt = vcfgDefEnt;
						break;
					}
				}
			}
			// No match, so diagnostic data is gathered for the log first; a failing probe stores a
			// sentinel instead of throwing: -1 for the FindAll count and -99 for the cache state.
			if (cfgDefEnt == null) {
				string entitys = "";
				foreach (CfgTableDefinitionEntity vcfgDefEnt in cfgDefEnts) {
					entitys = entitys + "'" + vcfgDefEnt.Name + "','" + vcfgDefEnt.EntityNamespace + "';";
				}
				int cfgDefTableCount = 0;
				try {
					cfgDefTableCount = CfgTableDefinitionDAC.FindAllStatic().Count;
				} catch {
					cfgDefTableCount = -1;
				}
				int isBOTLoaded = 0;
				try
				{
					// Reads the base class's private _objectCache by reflection and calls its
					// IsCompleteInizialized with the global database; true gives 1, false gives 0,
					// and any exception gives -99.
					FieldInfo fi = typeof(BusinessObjectDAC<CfgTableDefinitionEntity>).GetField("_objectCache", BindingFlags.NonPublic | BindingFlags.Instance);
					object obj = fi.GetValue(CfgTableDefinitionDAC.Instance);
					MethodInfo mi = obj.GetType().GetMethod("IsCompleteInizialized");
					if ((bool)mi.Invoke(obj, new object[] { BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Database }))
					{
						isBOTLoaded = 1;
					}
					else
					{
						isBOTLoaded = 0;
					}		
				}
				catch {
					isBOTLoaded = -99;
				}
				
				// Example: entityName "Order" with one stored record named "Orders" in namespace
				// "X.Y" logs cfgDefEnts.Count =1 and entitys=('Orders','X.Y';).
				DBInformationLogger.LogInformation("CfgTableDefinition",
					"Create new Type EntityName='" + entityName 
					+ "', PNamespace='" + pnamespace 
					+ "', cfgDefEnts.Count =" + cfgDefEnts.Count 
					+ ", entitys=(" + entitys 
					+ "), ReloadCachedObjects=" + Instance.ReloadCachedObjects 
					+ ", UseCaching=" + Instance.UseCaching 
					+ ", FindAll().Count=" + cfgDefTableCount
					+ ", IsCompleteInizialized="+ isBOTLoaded
					+ ", Is DB in transaction=" + database.IsInTransaction);
				// The new record is virtual and uses the entity name as both table name and entity
				// name.
				cfgDefEnt = createNewTD(database, pnamespace, entityName, entityName, true);
			}
			return cfgDefEnt;
		}

		public CfgTableDefinitionEntity GetTableDefinition(Database database, Type type) {
			// The cache is read and filled under the lock; the first record with the DAC's
			// table name is taken, and a new non-virtual one is created when none exists.
			lock (_typeTableCache) {
				if (!_typeTableCache.ContainsKey(type)) {
					// The DAC registered for the type supplies the table name, which is matched
					// against the Name column; if several records share it, only the first one
					// returned is used.
					string tableName = DatabaseManager.Instance.GetDACByType(type).TableName;
					List<CfgTableDefinitionEntity> cfgDefEntSearch = Instance.FindByName(database, tableName);
					CfgTableDefinitionEntity cfgDefEnt = null;
					if (cfgDefEntSearch.Count > 0) {
						cfgDefEnt = cfgDefEntSearch[0];
					}
					if (cfgDefEnt == null) {
						cfgDefEnt = createNewTD(database, type.Namespace, type.Name, tableName, false);
					}

					// The type is set on the record before caching, so every later reader of the
					// cached entity sees which type it stands for.
					cfgDefEnt.TableDefinitionType = type;
					_typeTableCache[type] = cfgDefEnt;
				}
				return _typeTableCache[type];
			}
		}

		/// <summary>
		/// Builds and saves a record with logging enabled; Name and Title both get tableName, and
		/// EntityName gets name.
		/// </summary>
		private CfgTableDefinitionEntity createNewTD(Database database, string pnamespace, string name, string tableName, bool pvirtual) {
			CfgTableDefinitionEntity cfgDefEnt = new CfgTableDefinitionEntity(database);
			cfgDefEnt.Name = tableName;
			cfgDefEnt.Title = tableName;
			cfgDefEnt.EntityNamespace = pnamespace;
			cfgDefEnt.EntityName = name;
			cfgDefEnt.IsLoggingEnabled = true;
			cfgDefEnt.IsVirtual = pvirtual;
			cfgDefEnt.Save();
			// The handler is attached after Save, so this first save does not reach it.
			cfgDefEnt.BusinessObjectChanged += new AbstractBusinessObject.BusinessObjectChangedHandler(cfgDefEnt_BusinessObjectChanged);
			return cfgDefEnt;
		}

		private void cfgDefEnt_BusinessObjectChanged(BusinessObjectChangedEventArgs e) {
			// Only the save of a record still flagged as new evicts it; removing its entry makes
			// the next GetTableDefinition call for that type search the database again.
			if (e.BusinessObjectChangedType == BusinessObjectChangedType.Save && e.BusinessObject.IsNew) {
				lock (_typeTableCache) {
					Type key = null;
					foreach (KeyValuePair<Type, CfgTableDefinitionEntity> kvp in _typeTableCache) {
						if (kvp.Value == e.BusinessObject) {
							key = kvp.Key;
							break;
						}
					}
					if (key != null) {
						_typeTableCache.Remove(key);
					}
				}
			}
		}

		protected override CfgTableDefinitionEntity createObject(IPReader ipr) {
			CfgTableDefinitionEntity cfgDefEnt = base.createObject(ipr);
			// LocalRefreshDateTime starts at the stored LastChangeDateTime, which may be null.
			cfgDefEnt.LocalRefreshDateTime = cfgDefEnt.LastChangeDateTime;
			return cfgDefEnt;
		}
	}
}
