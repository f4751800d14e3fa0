/*
 * Holds one row of the Dms.DocumentVersionHistoryType table: a short key, a name, a verbosity
 * value and four audit columns, each behind a property whose setter fires a before-change
 * notification, stores the value and then fires a changed notification, and only when the value
 * actually differs. It also owns a lazily loaded list of the DocumentVersionHistoryEntity children
 * that carry this key: the list is filled through DocumentVersionHistoryDAC on first read and kept
 * in a cache until cleared, undone or saved. SaveChilds writes the cached children with this key
 * and this Database, then empties the cache so the next read queries again. GetPropertyValue and
 * SetPropertyValue give name-based access that runs through the same properties.
 */
#region
using System;
using System.ComponentModel;
using System.Collections.Generic;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
#endregion

namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
[Serializable()]
/// <summary>
/// Base class generated from entity 'DocumentVersionHistoryType'.
/// </summary>
[PersistToTableAttribute("Dms", "DocumentVersionHistoryType")]
public abstract class DocumentVersionHistoryTypeEntityBase : DmsBaseEntity,
	System.ComponentModel.INotifyPropertyChanged
{
	#region Attributes
	/// <summary>
	/// Key value; the PrimaryKey property returns it boxed as an Int16.
	/// </summary>
	private System.Int16 _documentVersionHistoryTypeID;
	private System.String _name;
	private System.Int16 _loggingVerbosity;
	private System.DateTime _objectCreatedDateTime;
	private System.Guid _objectCreatedUserID;
	private System.DateTime _objectChangedDateTime;
	private System.Guid _objectChangedUserID;
	/// <summary>
	/// Stays null until the private cacheDocumentVersionHistoryLstObj getter first runs;
	/// ResetAllLists reads this field directly so it does not create a list just to reset it.
	/// </summary>
	private
	BrivoNor.Businessobjects.BusinessObjectsList<DocumentVersionHistoryEntity>
	_cacheDocumentVersionHistoryLstObj;
	#endregion
	
	#region Constructors
	public DocumentVersionHistoryTypeEntityBase()
	{}
	
	public DocumentVersionHistoryTypeEntityBase(BrivoNor.Datenbank.Database database)
	: base(database)
	{}
	
	public
	DocumentVersionHistoryTypeEntityBase(bool loadingFromDatabase,
	                                     BrivoNor.Datenbank.Database database) : base(loadingFromDatabase,
	                                                                                database)
	{}
	
	/// <summary>
	/// Copy constructor; base.CopyFrom copies only the state the base classes hold, and the object
	/// state is saved before that call and restored after it, so the new instance keeps the state
	/// it had after construction rather than the source's.
	/// </summary>
	public DocumentVersionHistoryTypeEntityBase(DmsBaseEntity
	                                            _documentVersionHistoryType) : base((BrivoNor.
	                                                                                 BelmeVioCore.BusinessObjects.Entities.BelmeVioBaseEntity)
	                                                                                _documentVersionHistoryType)
	{
		EObjectState saveState = _objectState;
		base.CopyFrom(_documentVersionHistoryType);
		_objectState = saveState;
	}
	
	/// <summary>
	/// Builds an entity from values for every column, for example when a row has been read; the
	/// fields are set directly, so no length or null checks and no change notifications run.
	/// </summary>
	public
	DocumentVersionHistoryTypeEntityBase(BrivoNor.Datenbank.Database database,
	                                     System.Int16 documentVersionHistoryTypeID, System.String name,
	                                     System.Int16 loggingVerbosity, System.DateTime objectCreatedDateTime,
	                                     System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime,
	                                     System.Guid objectChangedUserID)
		: base(database)
	{
		_documentVersionHistoryTypeID = documentVersionHistoryTypeID;
		_name = name;
		_loggingVerbosity = loggingVerbosity;
		_objectCreatedDateTime = objectCreatedDateTime;
		_objectCreatedUserID = objectCreatedUserID;
		_objectChangedDateTime = objectChangedDateTime;
		_objectChangedUserID = objectChangedUserID;
	}
	
	/// <summary>
	/// Same as the constructor above, but also passes the loadingFromDatabase flag through to the
	/// base class.
	/// </summary>
	public
	DocumentVersionHistoryTypeEntityBase(bool loadingFromDatabase,
	                                     BrivoNor.Datenbank.Database database,
	                                     System.Int16 documentVersionHistoryTypeID, System.String name,
	                                     System.Int16 loggingVerbosity, System.DateTime objectCreatedDateTime,
	                                     System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime,
	                                     System.Guid objectChangedUserID)
		: base(loadingFromDatabase, database)
	{
		_documentVersionHistoryTypeID = documentVersionHistoryTypeID;
		_name = name;
		_loggingVerbosity = loggingVerbosity;
		_objectCreatedDateTime = objectCreatedDateTime;
		_objectCreatedUserID = objectCreatedUserID;
		_objectChangedDateTime = objectChangedDateTime;
		_objectChangedUserID = objectChangedUserID;
	}
	#endregion
	
	
	/// <summary>
	/// Gives a new object an empty Name instead of null, which fits the Name setter's rule that the
	/// column never holds null.
	/// </summary>
	protected override void initializeNewObject()
	{
		_name = "";
		base.initializeNewObject();
	}
	
	protected override void initialize()
	{
	
		base.initialize();
	}
	
	
	
	/// <summary>
	/// The setter unboxes to Int16, so the value must be boxed as a short: (short)5 works, while a
	/// boxed int 5 throws InvalidCastException. It goes through the DocumentVersionHistoryTypeID
	/// property, so the usual notifications run.
	/// </summary>
	public override object PrimaryKey
	{
		get
		{
			return _documentVersionHistoryTypeID;
		}
		set {
			DocumentVersionHistoryTypeID = (System.Int16) value;
		}
	}
	
	
	/// <summary>
	/// PK property. Mapped to column <b>DocumentVersionHistoryTypeID</b> in table <b>
	/// DocumentVersionHistoryType</b> as <b>SQL Server SmallInt</b>.<BR/>
	/// Purpose is to: 
	/// <BR/>
	/// Type of document histories.<BR/><BR/>
	/// </summary>
	[BrivoNor.Businessobjects.Attributes.PrimaryKeyAttribute(FieldLength = 0,
	          Nullable=false)]
	public virtual System.Int16 DocumentVersionHistoryTypeID
	{
		get
		{
			return _documentVersionHistoryTypeID;
		}
		set {
			// Assigning the current value again raises no notifications and changes nothing; the
			// same pattern is used by every setter below.
			if (value != _documentVersionHistoryTypeID) {
				raiseBeforePropertyChanged("DocumentVersionHistoryTypeID");
				_documentVersionHistoryTypeID = value;
				propertyChanged("DocumentVersionHistoryTypeID");
			}
		}
	}
	
	/// <summary>
	/// Property. Mapped to column <b>Name</b> in table <b>DocumentVersionHistoryType</b>
	/// as <b>Nvarchar</b>.<BR/>
	/// Purpose is to: Name des Logs<BR/><BR/>
	/// </summary>
	[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 100,
	          Nullable=false)]
	public virtual System.String Name
	{
		get
		{
			return _name;
		}
		set {
			// Null is checked before length, so null yields NullNotAllowedException. A
			// 100-character name is accepted and a 101-character name throws FieldLengthException,
			// matching FieldLength = 100 on the attribute.
			if (value == null) {
				throw new Businessobjects.Exceptions.NullNotAllowedException(this,
				                                                             String.Format(BrivoNor.Businessobjects.Resources.
				                                                                           ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
			}
			if (value != null && value.Length > 100) {
				throw new Businessobjects.Exceptions.FieldLengthException(this,
				                                                          String.Format(BrivoNor.Businessobjects.Resources.
				                                                                        ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],
				                                                                        "Name", 100));
			}
			// String inequality compares contents, so assigning an equal but distinct string
			// instance counts as no change.
			if (value != _name) {
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}
	}
	
	/// <summary>
	/// Property. Mapped to column <b>LoggingVerbosity</b> in table <b>DocumentVersionHistoryType</b>
	/// as <b>SQL Server TinyInt</b>.<BR/>
	/// Purpose is to: 
	/// <BR/>
	/// Verbosity for logging, depending on user setting<BR/><BR/>
	/// </summary>
	[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0,
	          Nullable=false)]
	public virtual System.Int16 LoggingVerbosity
	{
		get
		{
			return _loggingVerbosity;
		}
		set {
			if (value != _loggingVerbosity) {
				raiseBeforePropertyChanged("LoggingVerbosity");
				_loggingVerbosity = value;
				propertyChanged("LoggingVerbosity");
			}
		}
	}
	
	/// <summary>
	/// Property. Mapped to column <b>ObjectCreatedDateTime</b> in table <b>
	/// DocumentVersionHistoryType</b> as <b>SQL Server Datetime</b>.<BR/>
	/// Purpose is to: 
	/// <BR/>
	/// Createdate, autovalue<BR/><BR/>
	/// </summary>
	[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("NowCalculator")]
	[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0,
	          Nullable=false, IsUsedForSyncHashGeneration=false)]
	public virtual System.DateTime ObjectCreatedDateTime
	{
		get
		{
			return _objectCreatedDateTime;
		}
		set {
			if (value != _objectCreatedDateTime) {
				raiseBeforePropertyChanged("ObjectCreatedDateTime");
				_objectCreatedDateTime = value;
				propertyChanged("ObjectCreatedDateTime");
			}
		}
	}
	
	/// <summary>
	/// Property. Mapped to column <b>ObjectCreatedUserID</b> in table <b>
	/// DocumentVersionHistoryType</b> as <b>SQL Server Uniqueidentifier</b>.<BR/>
	/// Purpose is to: 
	/// <BR/>
	/// Created by user, autovalue<BR/><BR/>
	/// </summary>
	[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("CurrentUserCalculator")]
	[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0,
	          Nullable=false, IsUsedForSyncHashGeneration=false)]
	public virtual System.Guid ObjectCreatedUserID
	{
		get
		{
			return _objectCreatedUserID;
		}
		set {
			if (value != _objectCreatedUserID) {
				raiseBeforePropertyChanged("ObjectCreatedUserID");
				_objectCreatedUserID = value;
				propertyChanged("ObjectCreatedUserID");
			}
		}
	}
	
	/// <summary>
	/// Property. Mapped to column <b>ObjectChangedDateTime</b> in table <b>
	/// DocumentVersionHistoryType</b> as <b>SQL Server Datetime</b>.<BR/>
	/// Purpose is to: 
	/// <BR/>
	/// Changedate, autovalue<BR/><BR/>
	/// </summary>
	[BrivoNor.Businessobjects.Attributes.SaveValueAttribute("NowCalculator")]
	[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("NowCalculator")]
	[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0,
	          Nullable=false, IgnoreForOptimisticConcurrency=true,
	          IsUsedForSyncHashGeneration=false)]
	public virtual System.DateTime ObjectChangedDateTime
	{
		get
		{
			return _objectChangedDateTime;
		}
		set {
			if (value != _objectChangedDateTime) {
				raiseBeforePropertyChanged("ObjectChangedDateTime");
				_objectChangedDateTime = value;
				propertyChanged("ObjectChangedDateTime");
			}
		}
	}
	
	/// <summary>
	/// Property. Mapped to column <b>ObjectChangedUserID</b> in table <b>
	/// DocumentVersionHistoryType</b> as <b>SQL Server Uniqueidentifier</b>.<BR/>
	/// Purpose is to: 
	/// <BR/>
	/// Changed by user, autovalue<BR/><BR/>
	/// </summary>
	[BrivoNor.Businessobjects.Attributes.SaveValueAttribute("CurrentUserCalculator")]
	[BrivoNor.Businessobjects.Attributes.InsertValueAttribute("CurrentUserCalculator")]
	[BrivoNor.Businessobjects.Attributes.PersistAttribute(FieldLength = 0,
	          Nullable=false, IgnoreForOptimisticConcurrency=true,
	          IsUsedForSyncHashGeneration=false)]
	public virtual System.Guid ObjectChangedUserID
	{
		get
		{
			return _objectChangedUserID;
		}
		set {
			if (value != _objectChangedUserID) {
				raiseBeforePropertyChanged("ObjectChangedUserID");
				_objectChangedUserID = value;
				propertyChanged("ObjectChangedUserID");
			}
		}
	}
	#region Referenced lists
	
	/// <summary>
	/// Links this list to the DocumentVersionHistoryTypeObj property on the child entity.
	/// </summary>
	[BrivoNor.Businessobjects.Attributes.LinkedObjectPropertyAttribute(typeof(BrivoNor.
	                                                                        ThemiSys.BusinessObjects.Entities.DocumentVersionHistoryEntity),
	                                                                 "DocumentVersionHistoryTypeObj")]
	/// <summary>
	/// Returns a strong typed <em>list</em> of
	/// <em>DocumentVersionHistoryEntity</em> objects.<BR/>
	/// </summary>
	public virtual BrivoNor.Businessobjects.BusinessObjectsList<DocumentVersionHistoryEntity>
	DocumentVersionHistoryLstObj
	{
		get {
			// Loads only when a Database is set and the cache is not marked loaded; with no
			// Database the getter returns whatever the cache holds, which may be empty. Once
			// IsLoaded is true, later reads skip the query until the cache is cleared.
			if (Database != null && !cacheDocumentVersionHistoryLstObj.
			    IsLoaded) {
				
				System.Collections.Generic.List<DocumentVersionHistoryEntity> items =
				new System.Collections.Generic.List<DocumentVersionHistoryEntity>();
				// Selects the children whose DocumentVersionHistoryTypeID equals this entity's
				// key, using this entity's Database, so the query runs inside any transaction that
				// Database belongs to.
				items = DocumentVersionHistoryDAC.Instance.
				        FindByDocumentVersionHistoryTypeID(Database,
				                                           DocumentVersionHistoryTypeID);
				cacheDocumentVersionHistoryLstObj.LoadList(items);
				
			}
			return cacheDocumentVersionHistoryLstObj;
		}
	}
	
	private BrivoNor.Businessobjects.BusinessObjectsList<DocumentVersionHistoryEntity>
	cacheDocumentVersionHistoryLstObj {
		get {
			// The list is created on demand and given this entity as its owner.
			if (_cacheDocumentVersionHistoryLstObj == null) {
				_cacheDocumentVersionHistoryLstObj = new
				BrivoNor.Businessobjects.BusinessObjectsList<DocumentVersionHistoryEntity>(this);
			}
			return _cacheDocumentVersionHistoryLstObj;
		}
	}
	
	/// <summary>
	/// Removes all objects from cache and sets IsLoaded false.
	/// </summary>
	public void ClearCacheDocumentVersionHistoryLstObj() {
		// Setting IsLoaded to false after clearing makes the next read of
		// DocumentVersionHistoryLstObj query the database again.
		cacheDocumentVersionHistoryLstObj.Clear();
		cacheDocumentVersionHistoryLstObj.IsLoaded = false;
	}
	
	/// <summary>
	/// Adds a strong typed <em>DocumentVersionHistoryEntity</em> entity to the list <em>
	/// DocumentVersionHistoryLstObj</em>.<BR/>
	/// </summary>
	/// <param name="_documentVersionHistory">The new <em>DocumentVersionHistoryEntity</em>
	/// item.</param>
	/// <returns>The <em>DocumentVersionHistoryEntity</em> item added.</returns>
	public virtual DocumentVersionHistoryEntity AddToDocumentVersionHistoryLstObj(
		DocumentVersionHistoryEntity _documentVersionHistory) {
		// The child takes this key before it is added. Setting IsLoaded to true means that if the
		// list had not been loaded yet, the getter will not query the database, so existing rows
		// do not appear in the list until the cache is cleared.
		_documentVersionHistory.DocumentVersionHistoryTypeID =
		DocumentVersionHistoryTypeID;
		cacheDocumentVersionHistoryLstObj.Add(_documentVersionHistory);
		cacheDocumentVersionHistoryLstObj.IsLoaded = true;
		return _documentVersionHistory;
	}
	#endregion
	/// <summary>
	/// Saves every child held in the cache. Each child is first given the current key, which may
	/// have changed since it was added, and this Database, and its cached back-reference is
	/// cleared. It is marked deleted first only when both delete and recursiveDelete are true, and
	/// after saving it is pointed back at the root database.
	/// </summary>
	protected override void SaveChilds(bool delete, bool recursiveDelete)
	{
		// The work list is copied to an array so that saving a child, which may change the list,
		// does not disturb the loop.
		DocumentVersionHistoryEntity[] _tempDocumentVersionHistory =
		cacheDocumentVersionHistoryLstObj.WorkList.ToArray();
		foreach (DocumentVersionHistoryEntity item in
		         _tempDocumentVersionHistory) {
			item.DocumentVersionHistoryTypeID =
			DocumentVersionHistoryTypeID;
			item.Database = this.Database;
			item.ClearCacheDocumentVersionHistoryTypeObj();
			if (delete) {
				
				if (recursiveDelete) {
					item.Delete();
				}
			}
			item.Save();
			// Detaches the child from this entity's database (for example a transaction) and
			// returns it to the root database.
			item.Database = item.Database.RootDatabase;
			
		}
		// After saving, the cache is emptied and marked unloaded, so the next read returns the
		// stored rows rather than the objects that were just saved.
		cacheDocumentVersionHistoryLstObj.ClearComplete();
		cacheDocumentVersionHistoryLstObj.IsLoaded = false;
		this.propertyChanged("DocumentVersionHistoryLstObj", false);
		base.SaveChilds(delete, recursiveDelete);
	}
	
	public override void Save()
	{
		base.Save();
	}
	
	public override void ResetAllLists()
	{
		// Tests the field rather than the property so that a list that was never touched is not
		// created here.
		if (_cacheDocumentVersionHistoryLstObj != null) {
			
			cacheDocumentVersionHistoryLstObj.ClearIfNothingIsAddedOrDeleted();
		}
		base.ResetAllLists();
	}
	
	
	public override bool UndoChanges()
	{
		// Discards the cached children, including any added but unsaved ones; the next read
		// fetches them from the database again.
		cacheDocumentVersionHistoryLstObj.ClearComplete();
		cacheDocumentVersionHistoryLstObj.IsLoaded = false;
		return base.UndoChanges();
	}
	
	/// <summary>
	/// The cast throws InvalidCastException unless the source is a
	/// DocumentVersionHistoryTypeEntityBase. The object state is copied after base.CopyFrom, so the
	/// source's state takes effect even if the base call set another one.
	/// </summary>
	public
	override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
	{
		DocumentVersionHistoryTypeEntityBase _documentVersionHistoryType =
		(DocumentVersionHistoryTypeEntityBase) abstractBusinessObject;
		_documentVersionHistoryTypeID =
		_documentVersionHistoryType._documentVersionHistoryTypeID;
		_name = _documentVersionHistoryType._name;
		_loggingVerbosity = _documentVersionHistoryType._loggingVerbosity;
		_objectCreatedDateTime = _documentVersionHistoryType._objectCreatedDateTime;
		_objectCreatedUserID = _documentVersionHistoryType._objectCreatedUserID;
		_objectChangedDateTime = _documentVersionHistoryType._objectChangedDateTime;
		_objectChangedUserID = _documentVersionHistoryType._objectChangedUserID;
		base.CopyFrom(abstractBusinessObject);
		_objectState = _documentVersionHistoryType._objectState;
	}
	
	/// <summary>
	/// Unknown property names fall through to the base class; known names go through the getters.
	/// </summary>
	public override object GetPropertyValue(string propertyName)
	{
		switch (propertyName) {
		case "DocumentVersionHistoryTypeID":
			return DocumentVersionHistoryTypeID;
		case "Name":
			return Name;
		case "LoggingVerbosity":
			return LoggingVerbosity;
		case "ObjectCreatedDateTime":
			return ObjectCreatedDateTime;
		case "ObjectCreatedUserID":
			return ObjectCreatedUserID;
		case "ObjectChangedDateTime":
			return ObjectChangedDateTime;
		case "ObjectChangedUserID":
			return ObjectChangedUserID;
		default:
			return base.GetPropertyValue(propertyName);
		}
	}
	
	/// <summary>
	/// Each case unboxes to the exact column type, so SetPropertyValue("LoggingVerbosity", 3)
	/// throws InvalidCastException for the boxed int, while (short)3 works. Values pass through the
	/// property setters, so Name keeps its null and length checks.
	/// </summary>
	public override void SetPropertyValue(string propertyName, object value)
	{
		switch (propertyName) {
		case "DocumentVersionHistoryTypeID":
			DocumentVersionHistoryTypeID = (System.Int16)value;
			break;
		case "Name":
			Name = (System.String)value;
			break;
		case "LoggingVerbosity":
			LoggingVerbosity = (System.Int16)value;
			break;
		case "ObjectCreatedDateTime":
			ObjectCreatedDateTime = (System.DateTime)value;
			break;
		case "ObjectCreatedUserID":
			ObjectCreatedUserID = (System.Guid)value;
			break;
		case "ObjectChangedDateTime":
			ObjectChangedDateTime = (System.DateTime)value;
			break;
		case "ObjectChangedUserID":
			ObjectChangedUserID = (System.Guid)value;
			break;
		default:
			base.SetPropertyValue(propertyName, value);
			break;
		}
	}
}
}
