/*
 * Holds the persisted fields of a link row that places one file system object inside a parent
 * folder. It also raises change events around every field write. Scalar properties guard against
 * no-op writes and wrap each real change in a before and after notification. The two link
 * properties keep the linked objects in small per-entity caches, or load them through the DAC by
 * foreign key when nothing is cached. Save copies the cached objects' keys back into the foreign
 * key fields before handing off to the base save. UndoChanges, ResetAllLists and CopyFrom keep
 * those caches and fields consistent with the base entity's lifecycle.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
#region USINGS

using System;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;

#endregion USINGS


[Serializable()]
[PersistToTable("Dms", "FolderFileSystemObject", true)]
public abstract class FolderFileSystemObjectEntityBase : DmsBaseEntity, INotifyPropertyChanged
{
	#region Properties

	/// <summary>
	/// Generic key access used by the base entity. The setter unboxes to Guid, so a null or
	/// non-Guid value throws. It goes through FolderFileSystemObjectID so the change events still
	/// fire.
	/// </summary>
	public override object PrimaryKey
	{
		get
		{
			return _folderFileSystemObjectID;
		}
		set
		{
			FolderFileSystemObjectID = (System.Guid)value;
		}
	}

	[PrimaryKey(FieldLength = 0, Nullable = false)]
	public virtual System.Guid FolderFileSystemObjectID
	{
		get
		{
			return _folderFileSystemObjectID;
		}
		set
		{
			// Equal values return early, so no events are raised and nothing is marked changed.
			// Every scalar setter below follows the same before-event, assign, changed-event
			// order.
			if ( value != _folderFileSystemObjectID )
			{
				raiseBeforePropertyChanged("FolderFileSystemObjectID");
				_folderFileSystemObjectID = value;
				propertyChanged("FolderFileSystemObjectID");
			}
		}
	}

	[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject="ParentFolderObj")]
	public virtual System.Guid ParentFolderID
	{
		get
		{
			return _parentFolderID;
		}
		set
		{
			if ( value != _parentFolderID )
			{
				raiseBeforePropertyChanged("ParentFolderID");
				_parentFolderID = value;
				propertyChanged("ParentFolderID");
			}
		}
	}

	[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject="ReferencedFileSystemObjectObj")]
	public virtual System.Guid FileSystemObjectID
	{
		get
		{
			return _fileSystemObjectID;
		}
		set
		{
			if ( value != _fileSystemObjectID )
			{
				raiseBeforePropertyChanged("FileSystemObjectID");
				_fileSystemObjectID = value;
				propertyChanged("FileSystemObjectID");
			}
		}
	}

	[Persist(FieldLength = 0, Nullable = false)]
	public virtual System.Int32 SequenceNumber
	{
		get
		{
			return _sequenceNumber;
		}
		set
		{
			if ( value != _sequenceNumber )
			{
				raiseBeforePropertyChanged("SequenceNumber");
				_sequenceNumber = value;
				propertyChanged("SequenceNumber");
			}
		}
	}

	[Persist(FieldLength = 0, Nullable = false)]
	public virtual System.Boolean ObjectIsDeleted
	{
		get
		{
			return _objectIsDeleted;
		}
		set
		{
			if ( value != _objectIsDeleted )
			{
				raiseBeforePropertyChanged("ObjectIsDeleted");
				_objectIsDeleted = value;
				propertyChanged("ObjectIsDeleted");
			}
		}
	}

	/// <summary>
	/// Creation and change stamps carry InsertValue/SaveValue calculators. The created pair is
	/// filled only on insert, while the changed pair is refilled on every save. None of the four
	/// feed the sync hash, and the changed pair is ignored for optimistic concurrency.
	/// </summary>
	[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false), InsertValue("NowCalculator")]
	public virtual System.DateTime ObjectCreatedDateTime
	{
		get
		{
			return _objectCreatedDateTime;
		}
		set
		{
			if ( value != _objectCreatedDateTime )
			{
				raiseBeforePropertyChanged("ObjectCreatedDateTime");
				_objectCreatedDateTime = value;
				propertyChanged("ObjectCreatedDateTime");
			}
		}
	}

	[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration=false), InsertValue("CurrentUserCalculator")]
	public virtual System.Guid ObjectCreatedUserID
	{
		get
		{
			return _objectCreatedUserID;
		}
		set
		{
			if ( value != _objectCreatedUserID )
			{
				raiseBeforePropertyChanged("ObjectCreatedUserID");
				_objectCreatedUserID = value;
				propertyChanged("ObjectCreatedUserID");
			}
		}
	}

	[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration=false), InsertValue("NowCalculator"), SaveValue("NowCalculator")]
	public virtual System.DateTime ObjectChangedDateTime
	{
		get
		{
			return _objectChangedDateTime;
		}
		set
		{
			if ( value != _objectChangedDateTime )
			{
				raiseBeforePropertyChanged("ObjectChangedDateTime");
				_objectChangedDateTime = value;
				propertyChanged("ObjectChangedDateTime");
			}
		}
	}

	[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration=false), InsertValue("CurrentUserCalculator"), SaveValue("CurrentUserCalculator")]
	public virtual System.Guid ObjectChangedUserID
	{
		get
		{
			return _objectChangedUserID;
		}
		set
		{
			if ( value != _objectChangedUserID )
			{
				raiseBeforePropertyChanged("ObjectChangedUserID");
				_objectChangedUserID = value;
				propertyChanged("ObjectChangedUserID");
			}
		}
	}

	/// <summary>
	/// Returns the cached object if one was set; otherwise it looks the object up by
	/// FileSystemObjectID through the DAC. The looked-up result is returned directly and not added
	/// to the cache.
	/// </summary>
	[LinkedObjectProperty(typeof(FileSystemObjectEntity), "ReferencedFolderFileSystemObjectLstObj")]
	public virtual FileSystemObjectEntity ReferencedFileSystemObjectObj
	{
		get
		{
			if( cacheReferencedFileSystemObjectObj.Count > 0 )
			{
				return cacheReferencedFileSystemObjectObj[0];
			}
			else
			{
				return BrivoNor.ThemiSys.BusinessObjects.DAC.FileSystemObjectDAC.Instance.FindByPrimaryKey(Database, FileSystemObjectID);
			}
		}
		set
		{
			// Null is rejected because the foreign key column is not nullable. A non-null value
			// replaces the cache content and is only written back into FileSystemObjectID when
			// Save runs.
			if ( value == null )
			{
				throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "FileSystemObjectID"));
			}
			else
			{
				cacheReferencedFileSystemObjectObj.Clear();
				cacheReferencedFileSystemObjectObj.Add(value);
			}
		}
	}

	/// <summary>
	/// Same cache-or-DAC pattern as ReferencedFileSystemObjectObj, keyed by ParentFolderID.
	/// Assigning the object does not change ParentFolderID until Save.
	/// </summary>
	[LinkedObjectProperty(typeof(FolderEntity), "ChildFolderFileSystemObjectLstObj")]
	public virtual FolderEntity ParentFolderObj
	{
		get
		{
			if( cacheParentFolderObj.Count > 0 )
			{
				return cacheParentFolderObj[0];
			}
			else
			{
				return BrivoNor.ThemiSys.BusinessObjects.DAC.FolderDAC.Instance.FindByPrimaryKey(Database, ParentFolderID);
			}
		}
		set
		{
			if ( value == null )
			{
				throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ParentFolderID"));
			}
			else
			{
				cacheParentFolderObj.Clear();
				cacheParentFolderObj.Add(value);
			}
		}
	}

	#endregion Properties


	#region Fields

	/// <summary>
	/// Keys start as Guid.Empty and the counters as zero. The two DateTime fields stay at
	/// default(DateTime) until a constructor, CopyFrom or the insert calculators set them.
	/// </summary>
	private System.Guid _folderFileSystemObjectID = System.Guid.Empty;
	private System.Guid _parentFolderID = System.Guid.Empty;
	private System.Guid _fileSystemObjectID = System.Guid.Empty;
	private System.Int32 _sequenceNumber = 0;
	private System.Boolean _objectIsDeleted = false;
	private System.DateTime _objectCreatedDateTime;
	private System.Guid _objectCreatedUserID = System.Guid.Empty;
	private System.DateTime _objectChangedDateTime;
	private System.Guid _objectChangedUserID = System.Guid.Empty;

	#endregion Fields


	#region Constructors

	public FolderFileSystemObjectEntityBase() : base()
	{
	}

	public FolderFileSystemObjectEntityBase(BrivoNor.Datenbank.Database database) : base(database)
	{
	}

	public FolderFileSystemObjectEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database) : base(loadingFromDatabase, database)
	{
	}

	/// <summary>
	/// The base constructor receives the source first. base.CopyFrom is then called non-virtually,
	/// so only the base class's copy runs here, not this class's field copy. The object state set
	/// during construction is saved and restored around it, so the copy does not take over the
	/// source's state.
	/// </summary>
	public FolderFileSystemObjectEntityBase(DmsBaseEntity _folderFileSystemObject) : base(_folderFileSystemObject)
	{
		EObjectState tmpObjectState = _objectState;
		base.CopyFrom(_folderFileSystemObject);
		_objectState = tmpObjectState;
	}

	/// <summary>
	/// Assigns the backing fields directly, bypassing the setters, so building an entity from known
	/// values raises no change events.
	/// </summary>
	public FolderFileSystemObjectEntityBase(BrivoNor.Datenbank.Database database, System.Guid folderFileSystemObjectID, System.Guid parentFolderID, System.Guid fileSystemObjectID, System.Int32 sequenceNumber, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database)
	{
		_folderFileSystemObjectID = folderFileSystemObjectID;
		_parentFolderID = parentFolderID;
		_fileSystemObjectID = fileSystemObjectID;
		_sequenceNumber = sequenceNumber;
		_objectIsDeleted = objectIsDeleted;
		_objectCreatedDateTime = objectCreatedDateTime;
		_objectCreatedUserID = objectCreatedUserID;
		_objectChangedDateTime = objectChangedDateTime;
		_objectChangedUserID = objectChangedUserID;
	}

	public FolderFileSystemObjectEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, System.Guid folderFileSystemObjectID, System.Guid parentFolderID, System.Guid fileSystemObjectID, System.Int32 sequenceNumber, System.Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database)
	{
		_folderFileSystemObjectID = folderFileSystemObjectID;
		_parentFolderID = parentFolderID;
		_fileSystemObjectID = fileSystemObjectID;
		_sequenceNumber = sequenceNumber;
		_objectIsDeleted = objectIsDeleted;
		_objectCreatedDateTime = objectCreatedDateTime;
		_objectCreatedUserID = objectCreatedUserID;
		_objectChangedDateTime = objectChangedDateTime;
		_objectChangedUserID = objectChangedUserID;
	}

	/// <summary>
	/// A fresh Guid key is assigned before the base initialization runs, so the base already sees a
	/// non-empty primary key.
	/// </summary>
	protected override void initializeNewObject()
	{
		_folderFileSystemObjectID = System.Guid.NewGuid();
		base.initializeNewObject();
	}

	protected override void initialize()
	{
		base.initialize();
	}

	#endregion Constructors


	#region Getter/Setter

	#endregion Getter/Setter


	#region Methods

	#region Cached Child Collections

	private BrivoNor.Businessobjects.BusinessObjectsList<FileSystemObjectEntity> _cacheReferencedFileSystemObjectObj;
	/// <summary>
	/// Created lazily on first access and owned by this entity. It holds at most one element,
	/// because the link setter clears before adding.
	/// </summary>
	private BrivoNor.Businessobjects.BusinessObjectsList<FileSystemObjectEntity> cacheReferencedFileSystemObjectObj
	{
		get
		{
			if ( _cacheReferencedFileSystemObjectObj == null )
			{
				_cacheReferencedFileSystemObjectObj = new BrivoNor.Businessobjects.BusinessObjectsList<FileSystemObjectEntity>(this);
			}
			return _cacheReferencedFileSystemObjectObj;
		}
	}
	/// <summary>
	/// Drops the cached link and marks the list unloaded, so the next read of
	/// ReferencedFileSystemObjectObj goes back to the DAC.
	/// </summary>
	public void ClearCacheReferencedFileSystemObjectObj()
	{
		cacheReferencedFileSystemObjectObj.Clear();
		cacheReferencedFileSystemObjectObj.IsLoaded = false;
	}

	private BrivoNor.Businessobjects.BusinessObjectsList<FolderEntity> _cacheParentFolderObj;
	private BrivoNor.Businessobjects.BusinessObjectsList<FolderEntity> cacheParentFolderObj
	{
		get
		{
			if ( _cacheParentFolderObj == null )
			{
				_cacheParentFolderObj = new BrivoNor.Businessobjects.BusinessObjectsList<FolderEntity>(this);
			}
			return _cacheParentFolderObj;
		}
	}
	public void ClearCacheParentFolderObj()
	{
		cacheParentFolderObj.Clear();
		cacheParentFolderObj.IsLoaded = false;
	}

	#endregion Cached Child Collections


	/// <summary>
	/// Adds nothing to the base behaviour. It exists as an override point for this entity's child
	/// saving.
	/// </summary>
	protected override void SaveChilds(System.Boolean delete, System.Boolean recursiveDelete)
	{
		base.SaveChilds(delete, recursiveDelete);
	}

	public override void Save()
	{
		// Each cached object's key is copied into the foreign key field. With several entries in
		// the work list the last one wins, and with none the field is left as it is.
		FileSystemObjectEntity[] tmpReferencedFileSystemObjectObjLst = cacheReferencedFileSystemObjectObj.WorkList.ToArray();
		foreach ( FileSystemObjectEntity obj in tmpReferencedFileSystemObjectObjLst )
		{
			FileSystemObjectID = obj.FileSystemObjectID;
		}
		// While only validating, the caches are kept so a later real save can still apply them.
		// After a real save they are emptied, so the next read reloads by the new key.
		if (!OnlyValidating)
		{
			cacheReferencedFileSystemObjectObj.ClearComplete();
			cacheReferencedFileSystemObjectObj.IsLoaded = false;
			propertyChanged("ReferencedFileSystemObjectObj", false);
		}

		FolderEntity[] tmpParentFolderObjLst = cacheParentFolderObj.WorkList.ToArray();
		foreach ( FolderEntity obj in tmpParentFolderObjLst )
		{
			ParentFolderID = obj.FolderID;
		}
		if (!OnlyValidating)
		{
			cacheParentFolderObj.ClearComplete();
			cacheParentFolderObj.IsLoaded = false;
			propertyChanged("ParentFolderObj", false);
		}

		// Runs after both foreign keys have been updated, so the persisted row carries the keys of
		// the objects assigned through the link properties.
		base.Save();
	}

	/// <summary>
	/// Only caches that already exist are touched. Checking the backing fields avoids creating
	/// empty lists just to reset them. Lists with pending adds or deletes are kept.
	/// </summary>
	public override void ResetAllLists()
	{
		if ( _cacheReferencedFileSystemObjectObj != null )
		{
			cacheReferencedFileSystemObjectObj.ClearIfNothingIsAddedOrDeleted();
		}
		if ( _cacheParentFolderObj != null )
		{
			cacheParentFolderObj.ClearIfNothingIsAddedOrDeleted();
		}
		base.ResetAllLists();
	}

	/// <summary>
	/// Cached link objects are discarded before the base restores field values, so the link
	/// properties reload from the restored keys.
	/// </summary>
	public override System.Boolean UndoChanges()
	{
		cacheReferencedFileSystemObjectObj.ClearComplete();
		cacheReferencedFileSystemObjectObj.IsLoaded = false;
		cacheParentFolderObj.ClearComplete();
		cacheParentFolderObj.IsLoaded = false;
		return base.UndoChanges();
	}

	/// <summary>
	/// The cast throws InvalidCastException for any other entity type. Unlike the copy constructor,
	/// this copies the source's object state last, after the base copy.
	/// </summary>
	public override void CopyFrom(AbstractObject abstractBusinessObject)
	{
		FolderFileSystemObjectEntityBase src = (FolderFileSystemObjectEntityBase)abstractBusinessObject;
		_folderFileSystemObjectID = src._folderFileSystemObjectID;
		_parentFolderID = src._parentFolderID;
		_fileSystemObjectID = src._fileSystemObjectID;
		_sequenceNumber = src._sequenceNumber;
		_objectIsDeleted = src._objectIsDeleted;
		_objectCreatedDateTime = src._objectCreatedDateTime;
		_objectCreatedUserID = src._objectCreatedUserID;
		_objectChangedDateTime = src._objectChangedDateTime;
		_objectChangedUserID = src._objectChangedUserID;
		base.CopyFrom(abstractBusinessObject);
		_objectState = src._objectState;
	}

	/// <summary>
	/// Name-based read used by generic code. Names not listed fall through to the base class, so
	/// only this class's own properties are handled here.
	/// </summary>
	public override object GetPropertyValue(string propertyName)
	{
		switch (propertyName)
		{
			case "FolderFileSystemObjectID":
				return FolderFileSystemObjectID;

			case "ParentFolderID":
				return ParentFolderID;

			case "FileSystemObjectID":
				return FileSystemObjectID;

			case "SequenceNumber":
				return SequenceNumber;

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

			case "ReferencedFileSystemObjectObj":
				return ReferencedFileSystemObjectObj;

			case "ParentFolderObj":
				return ParentFolderObj;

			default:
				return base.GetPropertyValue(propertyName);
		}
	}

	/// <summary>
	/// Each value is unboxed to the exact property type, so a mismatched or null value throws. The
	/// link object properties have no case here and go to the base.
	/// </summary>
	public override void SetPropertyValue(string propertyName, object value)
	{
		switch (propertyName)
		{
			case "FolderFileSystemObjectID":
				FolderFileSystemObjectID = (System.Guid)value;
				break;

			case "ParentFolderID":
				ParentFolderID = (System.Guid)value;
				break;

			case "FileSystemObjectID":
				FileSystemObjectID = (System.Guid)value;
				break;

			case "SequenceNumber":
				SequenceNumber = (System.Int32)value;
				break;

			case "ObjectIsDeleted":
				ObjectIsDeleted = (System.Boolean)value;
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

	#endregion Methods

#region PropertyChanged

#region Constructors

#region Custom Constructors

#endregion Custom Constructors

#endregion Constructors

#region Constant Values

#endregion Constant Values

#region Cached Child Collections

#endregion Cached Child Collections

#region Getter and Setter

#region Custom Getter and Setter

#endregion Custom Getter and Setter

#endregion Getter and Setter

#region Methods

#region Custom Methods

#endregion Custom Methods

#region GetPropertyValue

#endregion GetPropertyValue

#region SetPropertyValue

#endregion SetPropertyValue

#endregion Methods

#region Events

#region Custom Events

#endregion Custom Events

#region OnPropertyLoaded

#endregion OnPropertyLoaded

#region OnCheckIfLoadingNeeded

#endregion OnCheckIfLoadingNeeded

#region OnBeforeCollectionChanged

#endregion OnBeforeCollectionChanged

#region OnAfterCollectionChanged

#endregion OnAfterCollectionChanged

#endregion Events

#region Properties

#region Custom Properties

#endregion Custom Properties

#region Lookup Values

#endregion Lookup Values

#region Calculated Values

#endregion Calculated Values

#endregion Properties

#region Public Methods

#region Custom

#endregion Custom

#region GenerateSQLQueryString

#endregion GenerateSQLQueryString

#region FindAll (List)

#endregion FindAll (List)

#region FindAll(offset, limit)

#endregion FindAll(offset, limit)

#region GetEmptyList

#endregion GetEmptyList

#region GetNewBusinessObjectsList

#endregion GetNewBusinessObjectsList

#endregion Public Methods

#endregion PropertyChanged

}
}
