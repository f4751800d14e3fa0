/*
 * Holds one row of the Mld.TrainingsFocus table as an abstract entity: its Guid key, five decimal
 * load values, two length-limited texts, a deleted flag, audit fields and an optional training
 * type link. Every property setter does nothing when the value is unchanged; otherwise it raises
 * the before-change notification, stores the value, then calls propertyChanged. Two lazily created
 * lists cache related objects: the linked training type, and the executed tests that point back at
 * this record. Save copies the cached training type's key into TrainingTypeID before the base
 * save, and SaveChilds writes each cached test under this record's key. GetPropertyValue and
 * SetPropertyValue route property names to the typed properties.
 */
using System;

using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
/// <summary>
/// Class for managing the data of TrainingsFocusEntityBase
/// </summary>
[Serializable()]
[PersistToTable("Mld", "TrainingsFocus")]
public abstract class TrainingsFocusEntityBase : BrivoNor.MLD.BusinessObjects.Entities.MldBaseEntity, System.ComponentModel.INotifyPropertyChanged
{
private System.Guid _trainingsFocusID;
private decimal _loadFocus100;
private decimal _loadFocus120;
private decimal _loadFocus140;
private decimal _loadFocus160;
private decimal _loadFocus180;
private string _focusText;
private string _focusTitle;
private bool _objectIsDeleted;
private System.DateTime _objectCreatedDateTime;
private System.Guid _objectCreatedUserID;
private System.DateTime _objectChangedDateTime;
private System.Guid _objectChangedUserID;
private Nullable<System.Guid> _trainingTypeID;
/// <summary>
/// Stays null until cacheTestExecutedLstObj is first read, which lets ResetAllLists tell whether
/// the list was ever used.
/// </summary>
private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestExecutedEntity> _cacheTestExecutedLstObj = null;

/// <summary>
/// Creates the list on first access with this entity as owner, so callers of this property never
/// see null.
/// </summary>
private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestExecutedEntity> cacheTestExecutedLstObj
{
	get
	{
		if (_cacheTestExecutedLstObj == null)
			_cacheTestExecutedLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestExecutedEntity>(this);
		return _cacheTestExecutedLstObj;
	}
}

/// <summary>
/// Clear the list of childs in the cache
/// </summary>
public void ClearCacheTestExecutedLstObj()
{
	// Resetting IsLoaded as well as clearing makes the next TestExecutedLstObj read query the
	// database again instead of returning an empty list.
	cacheTestExecutedLstObj.Clear();
	cacheTestExecutedLstObj.IsLoaded = false;
}

/// <summary>
/// Through the TrainingTypeObj setter this list holds at most one object, because the setter clears
/// it before adding.
/// </summary>
private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingTypeEntity> _cacheTrainingTypeObj = null;

private BrivoNor.Businessobjects.BusinessObjectsList<Trainingstimer.BusinessObjects.Entities.TrainingTypeEntity> cacheTrainingTypeObj
{
	get
	{
		if (_cacheTrainingTypeObj == null)
			_cacheTrainingTypeObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.TrainingTypeEntity>(this);
		return _cacheTrainingTypeObj;
	}
}

/// <summary>
/// Clear the list of childs in the cache
/// </summary>
public void ClearCacheTrainingTypeObj()
{
	// After this call, TrainingTypeObj falls back to a lookup by TrainingTypeID until an object is
	// assigned again.
	cacheTrainingTypeObj.Clear();
	cacheTrainingTypeObj.IsLoaded = false;
}

public TrainingsFocusEntityBase():base()
{
}

public TrainingsFocusEntityBase(Database database): base(database)
{
}
public TrainingsFocusEntityBase(bool loadingFromDatabase, Database database): base(loadingFromDatabase, database)
{
}
public TrainingsFocusEntityBase(MldBaseEntity _trainingsFocus ): base ( _trainingsFocus)
{
// The object state left by the base constructor is saved here and written back after the copy, so
// the new object keeps its own state rather than the source's.
EObjectState state = this._objectState;
base.CopyFrom(_trainingsFocus);
this._objectState = state;

}
/// <summary>
/// Fields are assigned directly, bypassing the setters, so no change notifications fire and
/// FocusText and FocusTitle are not length-checked.
/// </summary>
public TrainingsFocusEntityBase(
	Database database, 
	System.Guid trainingsFocusID, 
	decimal loadFocus100, 
	decimal loadFocus120, 
	decimal loadFocus140, 
	decimal loadFocus160, 
	decimal loadFocus180, 
	string focusText, 
	string focusTitle, 
	bool objectIsDeleted, 
	System.DateTime objectCreatedDateTime, 
	System.Guid objectCreatedUserID, 
	System.DateTime objectChangedDateTime, 
	System.Guid objectChangedUserID, 
	Nullable<System.Guid> trainingTypeID):base( database)
{

	this._trainingsFocusID = trainingsFocusID;
	this._loadFocus100 = loadFocus100;
	this._loadFocus120 = loadFocus120;
	this._loadFocus140 = loadFocus140;
	this._loadFocus160 = loadFocus160;
	this._loadFocus180 = loadFocus180;
	this._focusText = focusText;
	this._focusTitle = focusTitle;
	this._objectIsDeleted = objectIsDeleted;
	this._objectCreatedDateTime = objectCreatedDateTime;
	this._objectCreatedUserID = objectCreatedUserID;
	this._objectChangedDateTime = objectChangedDateTime;
	this._objectChangedUserID = objectChangedUserID;
	this._trainingTypeID = trainingTypeID;

}

/// <summary>
/// Same direct field assignment as the constructor above, with loadingFromDatabase also passed to
/// the base constructor.
/// </summary>
public TrainingsFocusEntityBase(
	bool loadingFromDatabase, 
	Database database, 
	System.Guid trainingsFocusID, 
	decimal loadFocus100, 
	decimal loadFocus120, 
	decimal loadFocus140, 
	decimal loadFocus160, 
	decimal loadFocus180, 
	string focusText, 
	string focusTitle, 
	bool objectIsDeleted, 
	System.DateTime objectCreatedDateTime, 
	System.Guid objectCreatedUserID, 
	System.DateTime objectChangedDateTime, 
	System.Guid objectChangedUserID, 
	Nullable<System.Guid> trainingTypeID):base( loadingFromDatabase, database)
{

	this._trainingsFocusID = trainingsFocusID;
	this._loadFocus100 = loadFocus100;
	this._loadFocus120 = loadFocus120;
	this._loadFocus140 = loadFocus140;
	this._loadFocus160 = loadFocus160;
	this._loadFocus180 = loadFocus180;
	this._focusText = focusText;
	this._focusTitle = focusTitle;
	this._objectIsDeleted = objectIsDeleted;
	this._objectCreatedDateTime = objectCreatedDateTime;
	this._objectCreatedUserID = objectCreatedUserID;
	this._objectChangedDateTime = objectChangedDateTime;
	this._objectChangedUserID = objectChangedUserID;
	this._trainingTypeID = trainingTypeID;

}

protected override void initializeNewObject()
{
	// A new object gets a fresh random Guid key before the base initialisation runs.
	this._trainingsFocusID = System.Guid.NewGuid(); 
	base.initializeNewObject();
}

protected override void initialize()
{
	base.initialize();
}


public override object PrimaryKey
{
	get
	{
		return this._trainingsFocusID;
	}
	set
	{
		// The value is unboxed to Guid, so a value of another type throws InvalidCastException and
		// null throws NullReferenceException.
		TrainingsFocusID = (System.Guid) value;
	}
}
/// <summary>
/// Primary Key
/// </summary>
[PrimaryKey(FieldLength=0, Nullable=false)]
public virtual System.Guid TrainingsFocusID
{
	get
	{
		return this._trainingsFocusID;
	}
	set
	{
		// The equality test keeps repeated assignments of the same key from raising notifications;
		// every setter below follows this pattern.
		if (value != this._trainingsFocusID)
		{
		raiseBeforePropertyChanged("TrainingsFocusID");
		this._trainingsFocusID = value;
		propertyChanged("TrainingsFocusID");
		}
	}
}
[Persist(FieldLength=0, Nullable=false)]
public virtual decimal LoadFocus100
{
	get
	{
		return this._loadFocus100;
	}
	set
	{
		if (value != this._loadFocus100)
		{
		raiseBeforePropertyChanged("LoadFocus100");
		this._loadFocus100 = value;
		propertyChanged("LoadFocus100");
		}
	}
}
[Persist(FieldLength=0, Nullable=false)]
public virtual decimal LoadFocus120
{
	get
	{
		return this._loadFocus120;
	}
	set
	{
		if (value != this._loadFocus120)
		{
		raiseBeforePropertyChanged("LoadFocus120");
		this._loadFocus120 = value;
		propertyChanged("LoadFocus120");
		}
	}
}
[Persist(FieldLength=0, Nullable=false)]
public virtual decimal LoadFocus140
{
	get
	{
		return this._loadFocus140;
	}
	set
	{
		if (value != this._loadFocus140)
		{
		raiseBeforePropertyChanged("LoadFocus140");
		this._loadFocus140 = value;
		propertyChanged("LoadFocus140");
		}
	}
}
[Persist(FieldLength=0, Nullable=false)]
public virtual decimal LoadFocus160
{
	get
	{
		return this._loadFocus160;
	}
	set
	{
		if (value != this._loadFocus160)
		{
		raiseBeforePropertyChanged("LoadFocus160");
		this._loadFocus160 = value;
		propertyChanged("LoadFocus160");
		}
	}
}
[Persist(FieldLength=0, Nullable=false)]
public virtual decimal LoadFocus180
{
	get
	{
		return this._loadFocus180;
	}
	set
	{
		if (value != this._loadFocus180)
		{
		raiseBeforePropertyChanged("LoadFocus180");
		this._loadFocus180 = value;
		propertyChanged("LoadFocus180");
		}
	}
}
[Persist(FieldLength=500, Nullable=true)]
public virtual string FocusText
{
	get
	{
		return this._focusText;
	}
	set
	{
		// The length check runs before the equality test, so null passes and exactly 500
		// characters pass, while 501 characters throw FieldLengthException with a message built
		// from the resource text, the field name and 500.
		if(value != null && value.Length > 500)
			throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FocusText", 500));

		if (value != this._focusText)
		{
		raiseBeforePropertyChanged("FocusText");
		this._focusText = value;
		propertyChanged("FocusText");
		}
	}
}
[Persist(FieldLength=50, Nullable=true)]
public virtual string FocusTitle
{
	get
	{
		return this._focusTitle;
	}
	set
	{
		// The same rule as FocusText with a limit of 50: a 51-character title throws, and the
		// stored value stays unchanged.
		if(value != null && value.Length > 50)
			throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FocusTitle", 50));

		if (value != this._focusTitle)
		{
		raiseBeforePropertyChanged("FocusTitle");
		this._focusTitle = value;
		propertyChanged("FocusTitle");
		}
	}
}
[Persist(FieldLength=0, Nullable=false)]
public virtual bool ObjectIsDeleted
{
	get
	{
		return this._objectIsDeleted;
	}
	set
	{
		if ( value != this._objectIsDeleted)
		{
		raiseBeforePropertyChanged("ObjectIsDeleted");
		this._objectIsDeleted = value;
		propertyChanged("ObjectIsDeleted");
		}
	}
}
[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
[InsertValue("NowCalculator")]
public virtual System.DateTime ObjectCreatedDateTime
{
	get
	{
		return this._objectCreatedDateTime;
	}
	set
	{
		if (value != this._objectCreatedDateTime)
		{
		raiseBeforePropertyChanged("ObjectCreatedDateTime");
		this._objectCreatedDateTime = value;
		propertyChanged("ObjectCreatedDateTime");
		}
	}
}
[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
[InsertValue("CurrentUserCalculator")]
public virtual System.Guid ObjectCreatedUserID
{
	get
	{
		return this._objectCreatedUserID;
	}
	set
	{
		if (value != this._objectCreatedUserID)
		{
		raiseBeforePropertyChanged("ObjectCreatedUserID");
		this._objectCreatedUserID = value;
		propertyChanged("ObjectCreatedUserID");
		}
	}
}
[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
[InsertValue("NowCalculator"), SaveValue("NowCalculator")]
public virtual System.DateTime ObjectChangedDateTime
{
	get
	{
		return this._objectChangedDateTime;
	}
	set
	{
		if (value != this._objectChangedDateTime)
		{
		raiseBeforePropertyChanged("ObjectChangedDateTime");
		this._objectChangedDateTime = value;
		propertyChanged("ObjectChangedDateTime");
		}
	}
}
[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
[InsertValue("CurrentUserCalculator"), SaveValue("CurrentUserCalculator")]
public virtual System.Guid ObjectChangedUserID
{
	get
	{
		return this._objectChangedUserID;
	}
	set
	{
		if (value != this._objectChangedUserID)
		{
		raiseBeforePropertyChanged("ObjectChangedUserID");
		this._objectChangedUserID = value;
		propertyChanged("ObjectChangedUserID");
		}
	}
}
[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="TrainingTypeObj")]
public virtual Nullable<System.Guid> TrainingTypeID
{
	get
	{
		return this._trainingTypeID;
	}
	set
	{
		
				Nullable<System.Guid> b = value;
				Nullable<System.Guid> o = this._trainingTypeID;
				
		// Treats two nulls as equal, a null and a value as different, and otherwise compares the
		// Guids. For example, null to X is a change, X to X is not, and X to null is a change.
		if ((!(b==null && o==null) && (b==null || o==null || b.GetValueOrDefault()!=o.GetValueOrDefault())))
		{
		raiseBeforePropertyChanged("TrainingTypeID");
		this._trainingTypeID = value;
		propertyChanged("TrainingTypeID");
		}
	}
}
[LinkedObjectProperty(typeof(Trainingstimer.BusinessObjects.Entities.TrainingTypeEntity), "FK__Trainings__Train__36BCDA92_Ref")]
public virtual Trainingstimer.BusinessObjects.Entities.TrainingTypeEntity TrainingTypeObj
{
	get
	{
		// A cached object takes precedence even when TrainingTypeID points elsewhere. Without a
		// cached object, a null key yields null. Any other key is looked up through
		// TrainingTypeDAC on every read, and the result is not cached.
		if (cacheTrainingTypeObj.Count > 0) return cacheTrainingTypeObj[0];
		if (TrainingTypeID == null) return null;
		else
			return (Trainingstimer.BusinessObjects.Entities.TrainingTypeEntity)BrivoNor.Trainingstimer.BusinessObjects.DAC.TrainingTypeDAC.Instance.FindByPrimaryKey(this.Database, (System.Guid) TrainingTypeID);
	}

	set
	{
		// Assigning null clears both the key and the cache. Assigning an object only caches it,
		// and its key reaches TrainingTypeID when Save runs.
		if (value == null)
		{
			TrainingTypeID = null;
			cacheTrainingTypeObj.Clear();
		}
		else
		{
			cacheTrainingTypeObj.Clear();
			cacheTrainingTypeObj.Add(value);
		}
	}
}
[LinkedObjectProperty(typeof(TestExecutedEntity), "TrainingsFocusObj")]
public virtual BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.TestExecutedEntity> TestExecutedLstObj
{
	get
	{
		// The query runs only when a database is set and the cache is not marked loaded. Without a
		// database, the property returns whatever the cache already holds.
		if ( this.Database != null && ! cacheTestExecutedLstObj.IsLoaded)
		{
			System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.TestExecutedEntity> l = new System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.TestExecutedEntity>();
			l = TestExecutedDAC.Instance.FindByTrainingsFocusID(this.Database, this.TrainingsFocusID );
			cacheTestExecutedLstObj.LoadList (l);		
		}
		return cacheTestExecutedLstObj;
	}
}

 
public virtual BrivoNor.MLD.BusinessObjects.Entities.TestExecutedEntity AddToTestExecutedLstObj(BrivoNor.MLD.BusinessObjects.Entities.TestExecutedEntity _testExecuted)
{
	// Sets the child's foreign key to this record's key and marks the cache loaded. If the list
	// was not read beforehand, later reads therefore show only added items and not the stored
	// rows, so read TestExecutedLstObj first when both are needed.
	_testExecuted.TrainingsFocusID = this.TrainingsFocusID;
	cacheTestExecutedLstObj.Add(_testExecuted);
	cacheTestExecutedLstObj.IsLoaded = true;
	return _testExecuted;
}

protected override void SaveChilds(bool delete, bool recursiveDelete)
{
	// Iterates over a snapshot array of the work list. Each child is given this record's key and
	// database and has its back-reference cache cleared. It is deleted only when both delete and
	// recursiveDelete are true, then saved, and finally pointed back at the root database.
	foreach (BrivoNor.MLD.BusinessObjects.Entities.TestExecutedEntity o in cacheTestExecutedLstObj.WorkList.ToArray())
	{
		o.TrainingsFocusID = this.TrainingsFocusID;
		o.Database = this.Database;
		o.ClearCacheTrainingsFocusObj();
		
		if (delete && recursiveDelete) o.Delete();
		
		o.Save();
		o.Database = o.Database.RootDatabase;
	}

	// Emptying the cache and resetting IsLoaded after saving forces the next TestExecutedLstObj
	// read to reload the children from the database.
	cacheTestExecutedLstObj.ClearComplete();
	cacheTestExecutedLstObj.IsLoaded = false;
	this.propertyChanged("TestExecutedLstObj", false);

	// The base save of children runs only after this entity's test children are written.
	base.SaveChilds(delete, recursiveDelete);
}

public override void Save()
{
	// Copies the cached training type's key into TrainingTypeID, so an object assigned through
	// TrainingTypeObj is stored as the foreign key. If the work list held several objects, the
	// last one would win.
	foreach (Trainingstimer.BusinessObjects.Entities.TrainingTypeEntity o in cacheTrainingTypeObj.WorkList.ToArray())
	{
		TrainingTypeID = o.TrainingTypeID;
	}

	// During a validation-only pass the cache is kept, so a later real save still finds the
	// assigned training type.
	if ( ! this.OnlyValidating)
	{
		cacheTrainingTypeObj.ClearComplete();
		cacheTrainingTypeObj.IsLoaded = false;
		this.propertyChanged("TrainingTypeObj", false);
	}

	// The base save runs after TrainingTypeID is updated, so the stored row carries the new
	// foreign key.
	base.Save();
}

public override void ResetAllLists()
{
	// Checks the backing fields rather than the properties, so lists that were never used are not
	// created just to be cleared.
	if (_cacheTrainingTypeObj != null) cacheTrainingTypeObj.ClearIfNothingIsAddedOrDeleted();	
	if (_cacheTestExecutedLstObj != null) cacheTestExecutedLstObj.ClearIfNothingIsAddedOrDeleted();	
	
	base.ResetAllLists();
}

public override bool UndoChanges()
{
	// Drops both caches completely and marks them unloaded, creating them if needed, so related
	// objects are fetched again after the undo.
	cacheTrainingTypeObj.ClearComplete();
	cacheTrainingTypeObj.IsLoaded = false;
	cacheTestExecutedLstObj.ClearComplete();
	cacheTestExecutedLstObj.IsLoaded = false;
	return base.UndoChanges();
}

public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
{

	// The cast throws InvalidCastException when the source is not a TrainingsFocusEntityBase.
	// Fields are copied directly without notifications.
	TrainingsFocusEntityBase _TrainingsFocusEntityBase = (TrainingsFocusEntityBase)abstractBusinessObject;
	
	_trainingsFocusID = _TrainingsFocusEntityBase._trainingsFocusID;
	_loadFocus100 = _TrainingsFocusEntityBase._loadFocus100;
	_loadFocus120 = _TrainingsFocusEntityBase._loadFocus120;
	_loadFocus140 = _TrainingsFocusEntityBase._loadFocus140;
	_loadFocus160 = _TrainingsFocusEntityBase._loadFocus160;
	_loadFocus180 = _TrainingsFocusEntityBase._loadFocus180;
	_focusText = _TrainingsFocusEntityBase._focusText;
	_focusTitle = _TrainingsFocusEntityBase._focusTitle;
	_objectIsDeleted = _TrainingsFocusEntityBase._objectIsDeleted;
	_objectCreatedDateTime = _TrainingsFocusEntityBase._objectCreatedDateTime;
	_objectCreatedUserID = _TrainingsFocusEntityBase._objectCreatedUserID;
	_objectChangedDateTime = _TrainingsFocusEntityBase._objectChangedDateTime;
	_objectChangedUserID = _TrainingsFocusEntityBase._objectChangedUserID;
	_trainingTypeID = _TrainingsFocusEntityBase._trainingTypeID;
	base.CopyFrom(abstractBusinessObject);
	// The source's object state is written after base.CopyFrom, so it overrides whatever the base
	// copy set. The copy constructor above does the opposite.
	_objectState = _TrainingsFocusEntityBase._objectState;
}

public override object GetPropertyValue(string propertyName)
{

	// Unknown names fall through to the base class. TestExecutedLstObj has no case here, while
	// TrainingTypeObj does and may trigger a database lookup.
	switch (propertyName)
	{
		case "TrainingsFocusID":
			return this.TrainingsFocusID;
		case "LoadFocus100":
			return this.LoadFocus100;
		case "LoadFocus120":
			return this.LoadFocus120;
		case "LoadFocus140":
			return this.LoadFocus140;
		case "LoadFocus160":
			return this.LoadFocus160;
		case "LoadFocus180":
			return this.LoadFocus180;
		case "FocusText":
			return this.FocusText;
		case "FocusTitle":
			return this.FocusTitle;
		case "ObjectIsDeleted":
			return this.ObjectIsDeleted;
		case "ObjectCreatedDateTime":
			return this.ObjectCreatedDateTime;
		case "ObjectCreatedUserID":
			return this.ObjectCreatedUserID;
		case "ObjectChangedDateTime":
			return this.ObjectChangedDateTime;
		case "ObjectChangedUserID":
			return this.ObjectChangedUserID;
		case "TrainingTypeID":
			return this.TrainingTypeID;
		case "TrainingTypeObj":
			return this.TrainingTypeObj;
		default:
			return base.GetPropertyValue(propertyName);
	}
}

public override void SetPropertyValue(string propertyName, object value)
{
	// Values go through the typed setters, so length checks and notifications still apply. A
	// wrongly typed value throws on the cast, and null is accepted only for FocusText, FocusTitle
	// and TrainingTypeID.
	switch (propertyName)
	{
		case "TrainingsFocusID":
		TrainingsFocusID = (System.Guid) value;
		break;
		case "LoadFocus100":
		LoadFocus100 = (decimal) value;
		break;
		case "LoadFocus120":
		LoadFocus120 = (decimal) value;
		break;
		case "LoadFocus140":
		LoadFocus140 = (decimal) value;
		break;
		case "LoadFocus160":
		LoadFocus160 = (decimal) value;
		break;
		case "LoadFocus180":
		LoadFocus180 = (decimal) value;
		break;
		case "FocusText":
		FocusText = (string) value;
		break;
		case "FocusTitle":
		FocusTitle = (string) value;
		break;
		case "ObjectIsDeleted":
		ObjectIsDeleted = (bool) value;
		break;
		case "ObjectCreatedDateTime":
		ObjectCreatedDateTime = (System.DateTime) value;
		break;
		case "ObjectCreatedUserID":
		ObjectCreatedUserID = (System.Guid) value;
		break;
		case "ObjectChangedDateTime":
		ObjectChangedDateTime = (System.DateTime) value;
		break;
		case "ObjectChangedUserID":
		ObjectChangedUserID = (System.Guid) value;
		break;
		case "TrainingTypeID":
		TrainingTypeID = (Nullable<System.Guid>) value;
		break;
		// TrainingTypeObj has no case here, so setting it by name is handled by the base class.
		default:
		base.SetPropertyValue(propertyName, value);
		break;
	}
}

}
}
