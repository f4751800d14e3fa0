/*
 * Holds the persisted columns of one row of the Core.CfgTableDefinition table as private fields,
 * exposed through properties whose setters check nulls and length limits, skip equal values, and
 * wrap each real change in raiseBeforePropertyChanged and propertyChanged. Linked ReportEntity
 * rows are read lazily through ReportDAC into one cached list, and reports added through the Add
 * method go into that same list. SaveChilds walks that list, stamps each report with this
 * definition's key and database, saves it, and then empties the cache so the next read queries
 * again. GetPropertyValue and SetPropertyValue map property names to the typed properties and pass
 * unknown names to the base class, while CopyFrom copies fields directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	/// <summary> 
	/// POCO Base Entity class for CfgTableDefinitionEntityBase. Contains all database fields as properties.
	/// The class 'CfgTableDefinitionEntity' inherits from this class where you can add your own code.
	/// </summary>
	[Serializable]
	[PersistToTable("Core", "CfgTableDefinition")]
	public abstract class CfgTableDefinitionEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
		#region Fields

		/// <summary>
		/// Backing fields for the persisted columns; constructors and CopyFrom write them directly,
		/// so the setter checks and change notifications apply only when values go through the
		/// properties.
		/// </summary>
		Guid _cfgTableDefinitionID;
		string _name;
		string _entityName;
		string _entityNamespace;
		string _title;
		bool _isLoggingEnabled;
		/// <summary>
		/// The only nullable value-type field, matching Nullable=true on the LastChangeDateTime
		/// property.
		/// </summary>
		DateTime? _lastChangeDateTime;
		bool _isVirtual;
		bool _isSecurityCheckEnabled;
		bool _objectIsDeleted;
		DateTime _objectCreatedDateTime;
		Guid _objectCreatedUserID;
		DateTime _objectChangedDateTime;
		Guid _objectChangedUserID;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public CfgTableDefinitionEntityBase()
			: base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CfgTableDefinitionEntityBase(Database database)
			: base(database)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public CfgTableDefinitionEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Constructor for creating entity from another with copying
		/// </summary>
		public CfgTableDefinitionEntityBase(CfgTableDefinitionEntityBase _cfgTableDefinition)
			: base(_cfgTableDefinition)
		{
		}

		/// <summary>
		/// Constructor with relevant fields as parameters
		/// </summary>
		public CfgTableDefinitionEntityBase(Database database, Guid cfgTableDefinitionID, string name, string entityName, string entityNamespace, string title, bool isLoggingEnabled, DateTime? lastChangeDateTime, bool isVirtual, bool isSecurityCheckEnabled, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			// Values are stored straight into the fields, so the null and length checks of the
			// Name and Title setters are not applied here and no change notifications are raised.
			_cfgTableDefinitionID = cfgTableDefinitionID;
			_name = name;
			_entityName = entityName;
			_entityNamespace = entityNamespace;
			_title = title;
			_isLoggingEnabled = isLoggingEnabled;
			_lastChangeDateTime = lastChangeDateTime;
			_isVirtual = isVirtual;
			_isSecurityCheckEnabled = isSecurityCheckEnabled;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Constructor with relevant fields as parameters
		/// </summary>
		public CfgTableDefinitionEntityBase(bool loadingFromDatabase, Database database, Guid cfgTableDefinitionID, string name, string entityName, string entityNamespace, string title, bool isLoggingEnabled, DateTime? lastChangeDateTime, bool isVirtual, bool isSecurityCheckEnabled, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			// Same direct field assignment as the constructor above; only the base call differs,
			// by also passing loadingFromDatabase.
			_cfgTableDefinitionID = cfgTableDefinitionID;
			_name = name;
			_entityName = entityName;
			_entityNamespace = entityNamespace;
			_title = title;
			_isLoggingEnabled = isLoggingEnabled;
			_lastChangeDateTime = lastChangeDateTime;
			_isVirtual = isVirtual;
			_isSecurityCheckEnabled = isSecurityCheckEnabled;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}
		#endregion

		#region Object Initialization methods

		/// <summary>
		/// Gives a new object a fresh Guid key and empty strings for the two non-nullable string
		/// columns, so Name and Title start non-null; EntityName and EntityNamespace stay null,
		/// which their Nullable=true allows.
		/// </summary>
		protected override void initializeNewObject()
		{
			// Primary keys
			_cfgTableDefinitionID = System.Guid.NewGuid();

			_name = "";
			_title = "";
// The base step runs only after the key and the string defaults are in place.
base.initializeNewObject();
		}

		/// <summary>
		/// Adds no state of its own; it only delegates to the base initialization.
		/// </summary>
		protected override void initialize()
		{
base.initialize();
		}
		#endregion

		#region Properties


		/// <summary>
		/// Returns or sets the value of the primary key property. <see cref="AbstractBusinessObject.PrimaryKey"/>
		/// </summary>
		public override object PrimaryKey
		{
			// Returns the key boxed as object.
			get { return _cfgTableDefinitionID; }
			// Goes through the CfgTableDefinitionID property so the change notifications fire. The
			// value must be a boxed Guid: another type throws InvalidCastException, and null
			// throws NullReferenceException on unboxing.
			set { CfgTableDefinitionID = (Guid)value; }
		}

		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual Guid CfgTableDefinitionID
		{
			get { return _cfgTableDefinitionID; }
			set
			{
				// Every setter in this class follows this pattern. Equal values return without
				// notifying; otherwise the before-notification is raised, then the field is
				// assigned, then propertyChanged is called.
				if (value != _cfgTableDefinitionID)
				{
					raiseBeforePropertyChanged("CfgTableDefinitionID");
					_cfgTableDefinitionID = value;
					propertyChanged("CfgTableDefinitionID");
				}
			}
		}

		[Persist(FieldLength=250, Nullable=false)]
		public virtual string Name
		{
			get { return _name; }
			set
			{
				// Null is rejected before the length check, so a null Name gets
				// NullNotAllowedException rather than FieldLengthException.
				if (value == null)
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				// For example, a 250-character name is accepted and a 251-character name throws,
				// with the message built from the resource text, the property name and the limit
				// 250.
				if (value != null && value.Length > 250)
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 250));
				// String equality is by value, so assigning the same text again raises no
				// notifications.
				if (value != _name)
				{
					raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Entitätsname
		/// </summary>
		[Persist(FieldLength=250, Nullable=true)]
		public virtual string EntityName
		{
			get { return _entityName; }
			set
			{
				// EntityName has no null check, so null is accepted; only the 250-character limit
				// is enforced.
				if (value != null && value.Length > 250)
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "EntityName", 250));
				if (value != _entityName)
				{
					raiseBeforePropertyChanged("EntityName");
					_entityName = value;
					propertyChanged("EntityName");
				}
			}
		}

		[Persist(FieldLength=250, Nullable=true)]
		public virtual string EntityNamespace
		{
			get { return _entityNamespace; }
			set
			{
				// Like EntityName, this accepts null and limits length to 250.
				if (value != null && value.Length > 250)
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "EntityNamespace", 250));
				if (value != _entityNamespace)
				{
					raiseBeforePropertyChanged("EntityNamespace");
					_entityNamespace = value;
					propertyChanged("EntityNamespace");
				}
			}
		}

		[Persist(FieldLength=100, Nullable=false)]
		public virtual string Title
		{
			get { return _title; }
			set
			{
				// Title is non-nullable like Name, but its limit is 100 characters, so a
				// 101-character title throws FieldLengthException.
				if (value == null)
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Title"));
				if (value != null && value.Length > 100)
					throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 100));
				if (value != _title)
				{
					raiseBeforePropertyChanged("Title");
					_title = value;
					propertyChanged("Title");
				}
			}
		}

		[Persist(FieldLength=0, Nullable=false)]
		public virtual bool IsLoggingEnabled
		{
			get { return _isLoggingEnabled; }
			set
			{
				if (value != _isLoggingEnabled)
				{
					raiseBeforePropertyChanged("IsLoggingEnabled");
					_isLoggingEnabled = value;
					propertyChanged("IsLoggingEnabled");
				}
			}
		}

		[Persist(FieldLength=0, Nullable=true)]
		public virtual DateTime? LastChangeDateTime
		{
			get { return _lastChangeDateTime; }
			set
			{
				// Lifted nullable comparison: null against null counts as equal and raises
				// nothing, and null against a date counts as a change.
				if (value != _lastChangeDateTime)
				{
					raiseBeforePropertyChanged("LastChangeDateTime");
					_lastChangeDateTime = value;
					propertyChanged("LastChangeDateTime");
				}
			}
		}

		[Persist(FieldLength=0, Nullable=false)]
		public virtual bool IsVirtual
		{
			get { return _isVirtual; }
			set
			{
				if (value != _isVirtual)
				{
					raiseBeforePropertyChanged("IsVirtual");
					_isVirtual = value;
					propertyChanged("IsVirtual");
				}
			}
		}

		[Persist(FieldLength=0, Nullable=false)]
		public virtual bool IsSecurityCheckEnabled
		{
			get { return _isSecurityCheckEnabled; }
			set
			{
				if (value != _isSecurityCheckEnabled)
				{
					raiseBeforePropertyChanged("IsSecurityCheckEnabled");
					_isSecurityCheckEnabled = value;
					propertyChanged("IsSecurityCheckEnabled");
				}
			}
		}

		[Persist(FieldLength=0, Nullable=false)]
		public virtual bool ObjectIsDeleted
		{
			get { return _objectIsDeleted; }
			set
			{
				if (value != _objectIsDeleted)
				{
					raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				}
			}
		}

		/// <summary>
		/// Persist excludes this column from sync hash generation; the setter itself does no
		/// validation.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set
			{
				if (value != _objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set
			{
				if (value != _objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		/// <summary>
		/// Unlike the two created-fields, the changed-fields carry both InsertValue and SaveValue,
		/// and Persist also sets IgnoreForOptimisticConcurrency on them.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			get { return _objectChangedDateTime; }
			set
			{
				if (value != _objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual Guid ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set
			{
				if (value != _objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}

		#endregion

		#region Referenced Entities Properties

		/// <summary>
		/// Stays null until the private accessor below first creates it; ResetAllLists checks this
		/// field so that it does not create the list.
		/// </summary>
		private BusinessObjectsList<ReportEntity> _cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref = null;
		/// <summary>
		/// Returns a cached list of all linked <see cref="ReportEntity"/> entities referenced via the foreign key FK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.
		/// The list will be build on demand at the first time you call this function.
		/// </summary>
		[LinkedObjectProperty(typeof(ReportEntity), "CfgTableDefinitionObj")]
		public virtual BusinessObjectsList<ReportEntity> FK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref
		{
			get
			{
				// Queries only when a Database is assigned and the cache is not marked loaded.
				// Without a database, the cached list is returned as it is, possibly empty, with
				// no query.
				if (this.Database != null && cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.IsLoaded == false)
				{
					List<ReportEntity> _l = new List<ReportEntity>();
					// Fetches the reports whose CfgTableDefinitionID equals this entity's key.
					_l = BrivoNor.MLD.BusinessObjects.DAC.ReportDAC.Instance.FindByCfgTableDefinitionID(this.Database, this.CfgTableDefinitionID);
					cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.LoadList(_l);
				}
				return cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref;
			}
		}

		private BusinessObjectsList<ReportEntity> cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref
		{
			get
			{
				// Creates the list on first use, with this entity as its owner, so callers never
				// see null.
				if (_cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref == null) _cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref = new BusinessObjectsList<ReportEntity>(this);
				return _cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref;
			}
		}
		/// <summary>
		/// Clear the list <see cref="ReportEntity"/>. The list will be loaded on demand next time you call the FK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref property.
		/// </summary>
		public void ClearCacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref()
		{
			// Marking the list not loaded, after emptying it, makes the next read of the public
			// property query ReportDAC again.
			cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.Clear();
			cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.IsLoaded = false;
		}

		public virtual ReportEntity AddToFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref(ReportEntity _report)
		{
			// Sets the report's foreign key to this key before adding it to the list.
			_report.CfgTableDefinitionID = CfgTableDefinitionID;
			cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.Add(_report);
			// Once the list is marked loaded, the public property skips its ReportDAC query.
			// Reports already stored but not yet read are then missing from the list until the
			// cache is cleared.
			cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.IsLoaded = true;
			return _report;
		}
		#endregion


		#region Methods
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Iterates over a copy of WorkList, so changes to the list during Delete or Save do
			// not disturb the enumeration.
			foreach (ReportEntity _report in cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.WorkList.ToArray())
			{
				// The key is set again here, so a report picks up this entity's current key even
				// if the key changed after the report was added.
				_report.CfgTableDefinitionID = CfgTableDefinitionID;
				// solving abstract business object exception if no database has been assigned on creation
				_report.Database = this.Database;
				_report.ClearCacheCfgTableDefinitionObj();		// 1:n-Beziehung: Fremdschlüssel muss anders gesetzt werden
				// Delete runs only when both flags are true. Save is called in every case, so a
				// deleted report is also saved after Delete.
				if (delete && recursiveDelete) _report.Delete();
				_report.Save();
				// to be sure that the database pointer is set correct for the next operation
				_report.Database = _report.Database.RootDatabase;
			}
			// After all reports are handled, the cache is emptied, so later reads fetch the stored
			// state rather than the pending list.
			cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.ClearComplete();
			cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.IsLoaded = false;		// force reload next time, too
			
			propertyChanged("FK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref", false);
			// The base child-saving step runs after this entity's reports are processed.
			base.SaveChilds(delete, recursiveDelete);
		}



		/// <summary>
		/// Saves the current entity
		/// </summary>
		public override void Save()
		{
			// Adds nothing to the base save.
			base.Save();
		}

		/// <summary>
		/// Resets all cached referenced objects and lists
		/// </summary>
		public override void ResetAllLists()
		{
			// Checks the backing field rather than the accessor, so a list that was never created
			// is not created just to be reset.
			if (_cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref != null) cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.ClearIfNothingIsAddedOrDeleted();

			base.ResetAllLists();
		}

		/// <summary>
		/// Reverts all changes made to the entity.
		/// </summary>
		public override bool UndoChanges()
		{
			// Discards the cached reports, including pending additions, and marks the list not
			// loaded before the base class reverts the scalar values.
			cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.ClearComplete();
			cacheFK_Report_Core_CfgTableDefinitionID_CfgTableDefinitionID_Ref.IsLoaded = false;

			return base.UndoChanges();
		}

		/// <summary>
		/// Copies all property values from the given abstract business object to this object.
		/// </summary>
		/// <param name="abstractBusinessObject"></param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// A different type throws InvalidCastException here. A null argument casts to null and
			// then fails with NullReferenceException on the first field read.
			CfgTableDefinitionEntityBase _cfgTableDefinition = (CfgTableDefinitionEntityBase)abstractBusinessObject;

			// Skalare Eigenschaften
			_cfgTableDefinitionID = _cfgTableDefinition._cfgTableDefinitionID;
			_name = _cfgTableDefinition._name;
			_entityName = _cfgTableDefinition._entityName;
			_entityNamespace = _cfgTableDefinition._entityNamespace;
			_title = _cfgTableDefinition._title;
			_isLoggingEnabled = _cfgTableDefinition._isLoggingEnabled;
			_lastChangeDateTime = _cfgTableDefinition._lastChangeDateTime;
			_isVirtual = _cfgTableDefinition._isVirtual;
			_isSecurityCheckEnabled = _cfgTableDefinition._isSecurityCheckEnabled;
			_objectIsDeleted = _cfgTableDefinition._objectIsDeleted;
			_objectCreatedDateTime = _cfgTableDefinition._objectCreatedDateTime;
			_objectCreatedUserID = _cfgTableDefinition._objectCreatedUserID;
			_objectChangedDateTime = _cfgTableDefinition._objectChangedDateTime;
			_objectChangedUserID = _cfgTableDefinition._objectChangedUserID;

			// The object state is copied along with the fields. The cached report list is not
			// copied, so this object keeps its own list.
			_objectState = _cfgTableDefinition._objectState;
		}
		#endregion

		#region GetPropertyValue method
		/// <summary>
		/// Returns the value of the poperty with the given name
		/// </summary>
		/// <param name="propertyName">Name des gewünschten Properties</param>
		public override object GetPropertyValue(string propertyName)
		{
			// Names must match exactly and are case-sensitive; value-type results are returned
			// boxed, and a name not listed falls through to the base class.
			switch (propertyName)
			{
				case "CfgTableDefinitionID":
					return CfgTableDefinitionID;
				case "Name":
					return Name;
				case "EntityName":
					return EntityName;
				case "EntityNamespace":
					return EntityNamespace;
				case "Title":
					return Title;
				case "IsLoggingEnabled":
					return IsLoggingEnabled;
				case "LastChangeDateTime":
					return LastChangeDateTime;
				case "IsVirtual":
					return IsVirtual;
				case "IsSecurityCheckEnabled":
					return IsSecurityCheckEnabled;
				case "ObjectIsDeleted":
					return ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return ObjectChangedUserID;
			}
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Sets the new value of a property
		/// </summary>
		/// <param name="propertyName">Name des gewünschten Properties</param>
		/// <param name="value">Neuer Wert</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each case casts and then assigns through the property, so setter checks apply. For
			// example, null for Name passes the cast but throws NullNotAllowedException, null for
			// LastChangeDateTime sets it to null, and null for IsVirtual throws
			// NullReferenceException on unboxing.
			switch (propertyName)
			{
				case "CfgTableDefinitionID":
					CfgTableDefinitionID = (Guid)value;
					break;
				case "Name":
					Name = (string)value;
					break;
				case "EntityName":
					EntityName = (string)value;
					break;
				case "EntityNamespace":
					EntityNamespace = (string)value;
					break;
				case "Title":
					Title = (string)value;
					break;
				case "IsLoggingEnabled":
					IsLoggingEnabled = (bool)value;
					break;
				case "LastChangeDateTime":
					LastChangeDateTime = (DateTime?)value;
					break;
				case "IsVirtual":
					IsVirtual = (bool)value;
					break;
				case "IsSecurityCheckEnabled":
					IsSecurityCheckEnabled = (bool)value;
					break;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (bool)value;
					break;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime)value;
					break;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid)value;
					break;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime)value;
					break;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid)value;
					break;
				default:
					// Names not listed here are left for the base class to handle.
					base.SetPropertyValue(propertyName, value);
					 break;
			}
		}
		#endregion
	}

}
