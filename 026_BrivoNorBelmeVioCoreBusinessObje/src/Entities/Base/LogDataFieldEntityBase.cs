#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

#endregion

// Code für Tabelle [LogDataField]

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	#region LogDataFieldEntityBase

	/// <summary>
	/// Abstrakte Klasse, die die Basis-Funktionalität für LogDataFieldEntity bietet.
	/// </summary>
	[PersistToTable("Core", "LogDataField")]
	[System.SerializableAttribute()]
	public abstract class LogDataFieldEntityBase : AbstractBusinessObject, INotifyPropertyChanged 
	{
		#region private Declarations

		/// <summary>
		/// Backing fields for the persisted columns. The nullable IDs are optional links, and the
		/// non-nullable CfgFieldDefinitionID is a required link.
		/// </summary>
		private Guid _logDataFieldID;
		private Nullable<Guid> _logDataRowID;
		private Nullable<Guid> _parentCoreLogDataFieldID;
		private Guid _cfgFieldDefinitionID;
		private String _oldValue;
		private String _newValue;

		// Object-references
		private BusinessObjectsList<LogDataFieldEntity> _cacheLogDataFieldLstObj = null;
		/// <summary>
		/// Each linked-object cache holds at most one entry, set through the matching Obj property.
		/// Each is created lazily by its private accessor property further down.
		/// </summary>
		private BusinessObjectsList<CfgFieldDefinitionEntity> _cacheCfgFieldDefinitionObj = null;
		private BusinessObjectsList<LogDataFieldEntity> _cacheLogDataFieldObj = null;
		private BusinessObjectsList<LogDataRowEntity> _cacheLogDataRowObj = null;

		#endregion

		#region Public Constructors

		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntityBase"/>.
		/// </summary>
		public LogDataFieldEntityBase() : base()
		{

		}

		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntityBase"/>.
		/// </summary>
		/// <param name="database">Die Datenbank, gegen die gearbeitet werden soll.</param>
		public LogDataFieldEntityBase(Database database) : base(database)
		{
			
		}

		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntityBase"/>.
		/// </summary>
		/// <param name="loadingFromDatabase">Gibt an, ob das Objekt aus der Datenbank geladen wird.</param>
		/// <param name="database">Die Datenbank, gegen die gearbeitet werden soll.</param>
		public LogDataFieldEntityBase(Boolean loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
			
		}

		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntityBase"/>.
		/// </summary>
		/// <param name="_logDataField">Das kopierte Objekt.</param>
		public LogDataFieldEntityBase(LogDataFieldEntityBase _logDataField) : base(_logDataField)
		{
		}

		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntityBase"/>. Benutzen Sie hierzu diesen 
		/// Constructor wenn sie bereits in Ihrer Anwendung offene Datenbankverbindungen verwenden und eine 2. DB-Verbindung vermeiden wollen.
		/// </summary>
		/// <param name="database">Bereits offene Datenbankverbindung.</param>
		/// <param name="logDataFieldID">Der LogDataFieldID.</param>
		/// <param name="logDataRowID">Der LogDataRowID.</param>
		/// <param name="parentCoreLogDataFieldID">Der ParentCoreLogDataFieldID.</param>
		/// <param name="cfgFieldDefinitionID">Der CfgFieldDefinitionID.</param>
		/// <param name="oldValue">Der OldValue.</param>
		/// <param name="newValue">Der NewValue.</param>
		public LogDataFieldEntityBase(Database database, Guid logDataFieldID, Nullable<Guid> logDataRowID, Nullable<Guid> parentCoreLogDataFieldID, Guid cfgFieldDefinitionID, String oldValue, String newValue)
			: base(database)
		{
			// Fields are assigned directly rather than through the setters, so no before/after
			// change notifications are raised for these initial values.
			this._logDataFieldID = logDataFieldID;
			this._logDataRowID = logDataRowID;
			this._parentCoreLogDataFieldID = parentCoreLogDataFieldID;
			this._cfgFieldDefinitionID = cfgFieldDefinitionID;
			this._oldValue = oldValue;
			this._newValue = newValue;
		}

		/// <summary>
		/// Erzeugt ein neues Objekt der Klasse <see cref="LogDataFieldEntityBase"/>. Benutzen Sie hierzu diesen 
		/// Constructor wenn sie bereits in Ihrer Anwendung offene Datenbankverbindungen verwenden und eine 2. DB-Verbindung vermeiden wollen.
		/// </summary>
		/// <param name="loadingFromDatabase">Gibt an, ob das Objekt aus der Datenbank geladen wird.</param>
		/// <param name="database">Bereits offene Datenbankverbindung.</param>
		/// <param name="logDataFieldID">Der LogDataFieldID.</param>
		/// <param name="logDataRowID">Der LogDataRowID.</param>
		/// <param name="parentCoreLogDataFieldID">Der ParentCoreLogDataFieldID.</param>
		/// <param name="cfgFieldDefinitionID">Der CfgFieldDefinitionID.</param>
		/// <param name="oldValue">Der OldValue.</param>
		/// <param name="newValue">Der NewValue.</param>
		public LogDataFieldEntityBase(Boolean loadingFromDatabase, Database database, Guid logDataFieldID, Nullable<Guid> logDataRowID, Nullable<Guid> parentCoreLogDataFieldID, Guid cfgFieldDefinitionID, String oldValue, String newValue)
			: this(loadingFromDatabase, database)
		{
			// The values are assigned after the chained constructor has run, so they overwrite
			// anything that constructor set up, again without change notifications.
			this._logDataFieldID = logDataFieldID;
			this._logDataRowID = logDataRowID;
			this._parentCoreLogDataFieldID = parentCoreLogDataFieldID;
			this._cfgFieldDefinitionID = cfgFieldDefinitionID;
			this._oldValue = oldValue;
			this._newValue = newValue;

		}

		#endregion

		#region Protected Method

		/// <summary>
		/// Initialisiert ein neues Objekt der Klasse <see cref="LogDataFieldEntityBase"/>.
		/// </summary>
		protected override void initializeNewObject()
		{
			
			// The key is set before the base initialisation runs, so base logic already sees a
			// non-empty LogDataFieldID for a new object.
			this._logDataFieldID = Guid.NewGuid();
			base.initializeNewObject();

		}

		/// <summary>
		/// Initialisiert ein geladenes Objekt der Klasse <see cref="LogDataFieldEntityBase"/>.
		/// </summary>
		protected override void initialize()
		{
			// Loaded objects keep the key read from the database; no new Guid is generated here.
			base.initialize();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gibt oder setzt den Primärschlüssel des Objektes.
		/// </summary>
		/// <value>Gibt den Primärschlüssel des Objektes</value>
		public override object PrimaryKey
		{
			get
			{
				// Returns the field directly, while the setter goes through LogDataFieldID so that
				// change notifications fire.
				return this._logDataFieldID;
			}
			set
			{
				// Unboxing cast: a non-Guid or null value throws InvalidCastException or
				// NullReferenceException.
				this.LogDataFieldID = (System.Guid) value;
			}
		}

		/// <summary>
		/// Gibt oder setzt das LogDataFieldID des <see cref="LogDataFieldEntity" />.
		/// <para>Bezeichnung des Spalte in der Datenbank: "<b>LogDataFieldID</b>".</para>
		/// </summary>
		[PrimaryKey(Nullable=false, FieldLength=0)]
		public virtual Guid LogDataFieldID
		{
			get
			{
				return this._logDataFieldID;
			}
			set
			{
				// The equality check keeps an unchanged assignment from raising notifications.
				if (value != this._logDataFieldID)
				{
					raiseBeforePropertyChanged("LogDataFieldID");
					this._logDataFieldID = value;
					propertyChanged("LogDataFieldID");
				}
			}
		}

		/// <summary>
		/// Gibt oder setzt das LogDataRowID des <see cref="LogDataFieldEntity" />.
		/// <para>Bezeichnung des Spalte in der Datenbank: "<b>LogDataRowID</b>".</para>
		/// </summary>
		[Persist(Nullable=true, FieldLength=0, ForeignKeyObject="LogDataRowObj")]
		public virtual Nullable<Guid> LogDataRowID
		{
			get
			{
				return this._logDataRowID;
			}
			set
			{
				// Nullable comparison treats null and null as equal, and null against a value as a
				// change.
				if (value != this._logDataRowID)
				{
					raiseBeforePropertyChanged("LogDataRowID");
					this._logDataRowID = value;
					propertyChanged("LogDataRowID");
				}
			}
		}

		/// <summary>
		/// Gibt oder setzt das ParentCoreLogDataFieldID des <see cref="LogDataFieldEntity" />.
		/// <para>Bezeichnung des Spalte in der Datenbank: "<b>ParentCoreLogDataFieldID</b>".</para>
		/// </summary>
		[Persist(Nullable=true, FieldLength=0, ForeignKeyObject="LogDataFieldObj")]
		public virtual Nullable<Guid> ParentCoreLogDataFieldID
		{
			get
			{
				return this._parentCoreLogDataFieldID;
			}
			set
			{
				if (value != this._parentCoreLogDataFieldID)
				{
					raiseBeforePropertyChanged("ParentCoreLogDataFieldID");
					this._parentCoreLogDataFieldID = value;
					propertyChanged("ParentCoreLogDataFieldID");
				}
			}
		}

		/// <summary>
		/// Gibt oder setzt das CfgFieldDefinitionID des <see cref="LogDataFieldEntity" />.
		/// <para>Bezeichnung des Spalte in der Datenbank: "<b>CfgFieldDefinitionID</b>".</para>
		/// </summary>
		[Persist(Nullable=false, FieldLength=0, ForeignKeyObject="CfgFieldDefinitionObj")]
		public virtual Guid CfgFieldDefinitionID
		{
			get
			{
				return this._cfgFieldDefinitionID;
			}
			set
			{
				if (value != this._cfgFieldDefinitionID)
				{
					raiseBeforePropertyChanged("CfgFieldDefinitionID");
					this._cfgFieldDefinitionID = value;
					propertyChanged("CfgFieldDefinitionID");
				}
			}
		}

		/// <summary>
		/// Gibt oder setzt das OldValue des <see cref="LogDataFieldEntity" />.
		/// <para>Bezeichnung des Spalte in der Datenbank: "<b>OldValue</b>".</para>
		/// </summary>
		[Persist(Nullable=true, FieldLength=2147483647)]
		public virtual String OldValue
		{
			get
			{
				return this._oldValue;
			}
			set
			{
				if (value != null && value.Length > Int32.MaxValue)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "OldValue", Int32.MaxValue));
				}
				// String equality compares by value, so assigning an equal string raises no
				// notification.
				if (value != this._oldValue)
				{
					raiseBeforePropertyChanged("OldValue");
					this._oldValue = value;
					propertyChanged("OldValue");
				}
			}
		}

		/// <summary>
		/// Gibt oder setzt das NewValue des <see cref="LogDataFieldEntity" />.
		/// <para>Bezeichnung des Spalte in der Datenbank: "<b>NewValue</b>".</para>
		/// </summary>
		[Persist(Nullable=true, FieldLength=2147483647)]
		public virtual String NewValue
		{
			get
			{
				return this._newValue;
			}
			set
			{
				if (value != null && value.Length > Int32.MaxValue)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "NewValue", Int32.MaxValue));
				}
				if (value != this._newValue)
				{
					raiseBeforePropertyChanged("NewValue");
					this._newValue = value;
					propertyChanged("NewValue");
				}
			}
		}

		/// <summary>
		/// Liefert das verlinkte Objekt CfgFieldDefinitionObj.
		/// CfgFieldDefinitionObj liefert Details zu der Ziel-Tabelle des Felds.
		/// Ziel-Tabelle der Verlinkung ist: <b>CfgFieldDefinition</b>
		/// </summary>
		[LinkedObjectProperty(typeof(CfgFieldDefinitionEntity), "LogDataFieldLstObj")]
		public virtual CfgFieldDefinitionEntity CfgFieldDefinitionObj
		{
			get
			{
				// A cached object takes priority over the stored ID. Until Save copies its key
				// across, CfgFieldDefinitionID may still hold the previous value.
				if (this.cacheCfgFieldDefinitionObj.Count > 0)
				{
					return this.cacheCfgFieldDefinitionObj[0];
				}
				// The database is queried on every read while the cache is empty, and the result
				// is not stored in the cache.
				return CfgFieldDefinitionDAC.Instance.FindByPrimaryKey(base.Database, this.CfgFieldDefinitionID);
			}
			set
			{
				if (value == null)
				{
					// Null is rejected because the CfgFieldDefinitionID column is declared
					// non-nullable.
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgFieldDefinitionID"));
				}
				this.cacheCfgFieldDefinitionObj.Clear();
				this.cacheCfgFieldDefinitionObj.Add(value);
			}
		}

		/// <summary>
		/// Liefert das verlinkte Objekt LogDataFieldObj.
		/// LogDataFieldObj liefert Details zu der Ziel-Tabelle des Felds.
		/// Ziel-Tabelle der Verlinkung ist: <b>LogDataField</b>
		/// </summary>
		[LinkedObjectProperty(typeof(LogDataFieldEntity), "LogDataFieldLstObj")]
		public virtual LogDataFieldEntity LogDataFieldObj
		{
			get
			{
				if (this.cacheLogDataFieldObj.Count > 0)
				{
					return this.cacheLogDataFieldObj[0];
				}
				// Without a parent ID the getter returns null and does not query the database.
				if (this.ParentCoreLogDataFieldID == null)
				{
					return null;
				}
				return LogDataFieldDAC.Instance.FindByPrimaryKey(base.Database, this.ParentCoreLogDataFieldID.Value);
			}
			set
			{
				if (value == null)
				{
					// Clearing the link resets the ID at once and empties the cache, so the null
					// is persisted on the next Save.
					this.ParentCoreLogDataFieldID = null;
					this.cacheLogDataFieldObj.Clear();
					return;
				}
				// A non-null parent is only cached here. ParentCoreLogDataFieldID is taken from it
				// when Save runs.
				this.cacheLogDataFieldObj.Clear();
				this.cacheLogDataFieldObj.Add(value);
			}
		}

		/// <summary>
		/// Liefert das verlinkte Objekt LogDataRowObj.
		/// LogDataRowObj liefert Details zu der Ziel-Tabelle des Felds.
		/// Ziel-Tabelle der Verlinkung ist: <b>LogDataRow</b>
		/// </summary>
		[LinkedObjectProperty(typeof(LogDataRowEntity), "LogDataFieldLstObj")]
		public virtual LogDataRowEntity LogDataRowObj
		{
			get
			{
				if (this.cacheLogDataRowObj.Count > 0)
				{
					return this.cacheLogDataRowObj[0];
				}
				if (this.LogDataRowID == null)
				{
					return null;
				}
				return LogDataRowDAC.Instance.FindByPrimaryKey(base.Database, this.LogDataRowID.Value);
			}
			set
			{
				if (value == null)
				{
					// Same pattern as LogDataFieldObj: null clears both the ID and the cache,
					// while an object is only cached until Save.
					this.LogDataRowID = null;
					this.cacheLogDataRowObj.Clear();
					return;
				}
				this.cacheLogDataRowObj.Clear();
				this.cacheLogDataRowObj.Add(value);
			}
		}
		/// <summary>
		/// Die Liste der Objekte LogDataField.
		/// Die Liste enthält alle LogDataField Objekte, in denen die LogDataFieldID dieses Objekts in folgender Spalte gespeichert ist: ParentCoreLogDataFieldID
		/// Ziel-Tabelle der Verlinkung ist: <b>LogDataField</b>
		/// </summary>
		[LinkedObjectProperty(typeof(LogDataFieldEntity), "LogDataFieldObj")]
		public virtual BusinessObjectsList<LogDataFieldEntity> LogDataFieldLstObj
		{
			get
			{
				// The list loads only once while IsLoaded is false. Without a database, the
				// current cache contents are returned unloaded.
				if (base.Database != null && !this.cacheLogDataFieldLstObj.IsLoaded)
				{
					List<LogDataFieldEntity> loadedCollection = new List<LogDataFieldEntity>();
					// Children are the rows whose ParentCoreLogDataFieldID equals this object's
					// LogDataFieldID.
					loadedCollection = LogDataFieldDAC.Instance.FindByParentCoreLogDataFieldID(base.Database, this.LogDataFieldID);
					this.cacheLogDataFieldLstObj.LoadList(loadedCollection);
				}
				return this.cacheLogDataFieldLstObj;
			}
		}
private BusinessObjectsList<LogDataFieldEntity> cacheLogDataFieldLstObj
{
	get
	{
		// Lazy creation means unused links cost nothing. ResetAllLists checks the backing field so
		// it does not create caches just to reset them.
		if(_cacheLogDataFieldLstObj == null)
		{
			_cacheLogDataFieldLstObj = new BusinessObjectsList<LogDataFieldEntity>(this);
		}
		return _cacheLogDataFieldLstObj;
	}
}

		/// <summary>
		/// Löscht den Inhalt der Liste LogDataFieldLstObj.
		/// Damit ist der Inhalt der Liste gelöscht. Beim Speichern des Objekts werden die Daten nicht aktualisiert.
		/// </summary>
		public void ClearCacheLogDataFieldLstObj()
		{
			// Setting IsLoaded to false makes the next LogDataFieldLstObj read reload from the
			// database.
			this.cacheLogDataFieldLstObj.Clear();
			this.cacheLogDataFieldLstObj.IsLoaded = false;
		}
private BusinessObjectsList<CfgFieldDefinitionEntity> cacheCfgFieldDefinitionObj
{
	get
	{
		if(_cacheCfgFieldDefinitionObj == null)
		{
			_cacheCfgFieldDefinitionObj = new BusinessObjectsList<CfgFieldDefinitionEntity>(this);
		}
		return _cacheCfgFieldDefinitionObj;
	}
}

		/// <summary>
		/// Löscht den Inhalt der Liste CfgFieldDefinitionObj.
		/// Damit ist der Inhalt der Liste gelöscht. Beim Speichern des Objekts werden die Daten nicht aktualisiert.
		/// </summary>
		public void ClearCacheCfgFieldDefinitionObj()
		{
			this.cacheCfgFieldDefinitionObj.Clear();
			this.cacheCfgFieldDefinitionObj.IsLoaded = false;
		}
private BusinessObjectsList<LogDataFieldEntity> cacheLogDataFieldObj
{
	get
	{
		if(_cacheLogDataFieldObj == null)
		{
			_cacheLogDataFieldObj = new BusinessObjectsList<LogDataFieldEntity>(this);
		}
		return _cacheLogDataFieldObj;
	}
}

		/// <summary>
		/// Löscht den Inhalt der Liste LogDataFieldObj.
		/// Damit ist der Inhalt der Liste gelöscht. Beim Speichern des Objekts werden die Daten nicht aktualisiert.
		/// </summary>
		public void ClearCacheLogDataFieldObj()
		{
			this.cacheLogDataFieldObj.Clear();
			this.cacheLogDataFieldObj.IsLoaded = false;
		}
private BusinessObjectsList<LogDataRowEntity> cacheLogDataRowObj
{
	get
	{
		if(_cacheLogDataRowObj == null)
		{
			_cacheLogDataRowObj = new BusinessObjectsList<LogDataRowEntity>(this);
		}
		return _cacheLogDataRowObj;
	}
}

		/// <summary>
		/// Löscht den Inhalt der Liste LogDataRowObj.
		/// Damit ist der Inhalt der Liste gelöscht. Beim Speichern des Objekts werden die Daten nicht aktualisiert.
		/// </summary>
		public void ClearCacheLogDataRowObj()
		{
			this.cacheLogDataRowObj.Clear();
			this.cacheLogDataRowObj.IsLoaded = false;
		}
		#endregion
		
		#region Methods for 1:x-Associations
		public virtual LogDataFieldEntity AddToLogDataFieldLstObj(LogDataFieldEntity _logDataField)
		{
			// The child gets this key as its parent ID before it is added. Marking the list loaded
			// stops a later read from reloading it and discarding the added child.
			_logDataField.ParentCoreLogDataFieldID = this.LogDataFieldID;
			this.cacheLogDataFieldLstObj.Add(_logDataField);
			this.cacheLogDataFieldLstObj.IsLoaded = true;
			return _logDataField;
		}
		#endregion

		#region Save / Delete / Validate
		/// <summary>
		/// Speichern der abhängigen Objekte des aktuellen Objektes (1:x-Assoziationen).
		/// </summary>
		/// <param name="delete">Gibt an, ob das Objekt gelöscht werden soll.</param>
		/// <param name="recursiveDelete">Gibt an, ob hierarchische Objekte gelöscht werden sollen.</param>
		protected override void SaveChilds(Boolean delete, Boolean recursiveDelete)
		{
			//1:x-Assoziation
			LogDataFieldEntity[] logDataFieldLstObjTmp = this.cacheLogDataFieldLstObj.WorkList.ToArray();
			// The loop works on an array copy of WorkList, because saving the children may change
			// the cache while it is being enumerated.
			foreach (LogDataFieldEntity _LogDataFieldObj in logDataFieldLstObjTmp)
			{
				// The parent ID and database are set again for each child. Clearing the child's
				// parent cache keeps its own Save from overwriting this ID with a stale cached
				// parent.
				_LogDataFieldObj.ParentCoreLogDataFieldID = this.LogDataFieldID;
				_LogDataFieldObj.Database = this.Database;
				_LogDataFieldObj.ClearCacheLogDataFieldObj();
				// Children are deleted only when recursiveDelete is also set. Save is called for
				// every child either way.
				if (delete)
				{
					if (recursiveDelete)
					{
						_LogDataFieldObj.Delete();
					}
				}
				
				_LogDataFieldObj.Save();
				// After saving, the child is switched to the root database.
				_LogDataFieldObj.Database = _LogDataFieldObj.Database.RootDatabase;
			}
			// The cache is emptied and unloaded so that the next read returns the persisted
			// children from the database.
			this.cacheLogDataFieldLstObj.ClearComplete();
			this.cacheLogDataFieldLstObj.IsLoaded = false;
			propertyChanged("LogDataFieldLstObj", false);
			
			// The base step runs only after this object's own children have been saved.
			base.SaveChilds(delete, recursiveDelete);
		}
		/// <summary>
		/// Speichert die Änderungen im Object, aber nur wenn das Objekt
		/// geändert, gelöscht oder neu ist. Speichert auch alle abhängigen
		/// Objekte.
		/// </summary>
		public override void Save()
		{
			//Save Associate-References 1:1
			CfgFieldDefinitionEntity[] cfgFieldDefinitionObjLstTmp = this.cacheCfgFieldDefinitionObj.WorkList.ToArray();
			// If several entries are cached, the last one wins and supplies CfgFieldDefinitionID.
			foreach (CfgFieldDefinitionEntity _cfgFieldDefinitionObj in cfgFieldDefinitionObjLstTmp)
			{
				this.CfgFieldDefinitionID = _cfgFieldDefinitionObj.CfgFieldDefinitionID;
			}
			// During validation-only runs the caches are kept, so a later real save still sees the
			// pending links.
			if (!this.OnlyValidating)
			{
				this.cacheCfgFieldDefinitionObj.ClearComplete();
				this.cacheCfgFieldDefinitionObj.IsLoaded = false;
				propertyChanged("CfgFieldDefinitionObj", false);
			}
			//Save associated Parent-reference 0:1 or 1:1
			LogDataFieldEntity[] logDataFieldObjLstTmp = this.cacheLogDataFieldObj.WorkList.ToArray();
			// Same as above for the parent field: the last cached parent supplies
			// ParentCoreLogDataFieldID.
			foreach (LogDataFieldEntity _logDataFieldObj in logDataFieldObjLstTmp)
			{
				this.ParentCoreLogDataFieldID = _logDataFieldObj.LogDataFieldID;
			}
			if (!this.OnlyValidating)
			{
				this.cacheLogDataFieldObj.ClearComplete();
				this.cacheLogDataFieldObj.IsLoaded = false;
				propertyChanged("LogDataFieldObj", false);
			}
			//Save associated Parent-reference 0:1 or 1:1
			LogDataRowEntity[] logDataRowObjLstTmp = this.cacheLogDataRowObj.WorkList.ToArray();
			foreach (LogDataRowEntity _logDataRowObj in logDataRowObjLstTmp)
			{
				this.LogDataRowID = _logDataRowObj.LogDataRowID;
			}
			if (!this.OnlyValidating)
			{
				this.cacheLogDataRowObj.ClearComplete();
				this.cacheLogDataRowObj.IsLoaded = false;
				propertyChanged("LogDataRowObj", false);
			}
			// Base Save runs last so that the row is written with the foreign keys copied in
			// above.
			base.Save();
		}
		
		#endregion

		/// <summary>
		/// Setzt alle Listen zurück, so dass sie wieder die Ursprungsdaten enthalten
		/// </summary>
		public override void ResetAllLists()
		{
			// Only caches that already exist are reset. Accessing the property would create an
			// empty one.
			if (this._cacheCfgFieldDefinitionObj != null)
					this.cacheCfgFieldDefinitionObj.ClearIfNothingIsAddedOrDeleted();
			if (this._cacheLogDataFieldObj != null)
					this.cacheLogDataFieldObj.ClearIfNothingIsAddedOrDeleted();
			if (this._cacheLogDataRowObj != null)
					this.cacheLogDataRowObj.ClearIfNothingIsAddedOrDeleted();
			if (this._cacheLogDataFieldLstObj != null)
					this.cacheLogDataFieldLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}
		/// <summary>
		/// Laden der Ursprungsdaten der Textdatenfelder und Setzen der originalen Primärschlüssel
		/// </summary>
		public override Boolean UndoChanges()
		{
			// Undo drops every cache, including unsaved additions, and marks each one unloaded so
			// it reloads on the next read.
			this.cacheCfgFieldDefinitionObj.ClearComplete();
			this.cacheCfgFieldDefinitionObj.IsLoaded = false;
			this.cacheLogDataFieldObj.ClearComplete();
			this.cacheLogDataFieldObj.IsLoaded = false;
			this.cacheLogDataRowObj.ClearComplete();
			this.cacheLogDataRowObj.IsLoaded = false;
			this.cacheLogDataFieldLstObj.ClearComplete();
			this.cacheLogDataFieldLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		/// <summary>
		/// Kopiert alle Daten (außer Primärschlüssel-Informationen) von dem Übergebenen Objekt in dieses Objekt
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws if the argument is not a LogDataFieldEntityBase. Fields are copied
			// directly, without change notifications.
			LogDataFieldEntityBase _object = (LogDataFieldEntityBase) abstractBusinessObject;
			this._logDataFieldID = _object._logDataFieldID;
			this._logDataRowID = _object._logDataRowID;
			this._parentCoreLogDataFieldID = _object._parentCoreLogDataFieldID;
			this._cfgFieldDefinitionID = _object._cfgFieldDefinitionID;
			this._oldValue = _object._oldValue;
			this._newValue = _object._newValue;

			// The object state is copied together with the data.
			this._objectState = _object._objectState;
		}
		/// <summary>
		/// Gibt den Wert des angeforderten Members des Objekts zurueck
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			// Linked objects can be read by name, but they have no case in SetPropertyValue;
			// setting them by name falls through to the base class.
			switch(propertyName)
			{
				case "LogDataFieldID":
				return this.LogDataFieldID;
				case "LogDataRowID":
				return this.LogDataRowID;
				case "ParentCoreLogDataFieldID":
				return this.ParentCoreLogDataFieldID;
				case "CfgFieldDefinitionID":
				return this.CfgFieldDefinitionID;
				case "OldValue":
				return this.OldValue;
				case "NewValue":
				return this.NewValue;
				case "CfgFieldDefinitionObj":
				return this.CfgFieldDefinitionObj;
				case "LogDataFieldObj":
				return this.LogDataFieldObj;
				case "LogDataRowObj":
				return this.LogDataRowObj;
				default:
				return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Setzt den Wert des benannten Members des Objekts
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				case "LogDataFieldID":
				// Unboxing a null into Guid throws, while the nullable ID cases accept null.
				this.LogDataFieldID = (System.Guid) value;
				break;
				case "LogDataRowID":
				this.LogDataRowID = (System.Nullable<System.Guid>) value;
				break;
				case "ParentCoreLogDataFieldID":
				this.ParentCoreLogDataFieldID = (System.Nullable<System.Guid>) value;
				break;
				case "CfgFieldDefinitionID":
				this.CfgFieldDefinitionID = (System.Guid) value;
				break;
				case "OldValue":
				this.OldValue = (System.String) value;
				break;
				case "NewValue":
				this.NewValue = (System.String) value;
				break;
				default:
				base.SetPropertyValue(propertyName, value);
				break;
			}
		}
	}

	#endregion

}
