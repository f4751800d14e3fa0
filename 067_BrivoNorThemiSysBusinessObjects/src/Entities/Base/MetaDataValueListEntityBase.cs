/*
 * Represents one MetaDataValueList record as a change-tracked entity. Each setter stores a new
 * value only when it differs from the old one, calling raiseBeforePropertyChanged before the store
 * and propertyChanged after it; the string setters reject null or over-long input first. Each
 * foreign key has a paired object property that reads from a one-element cache list or falls back
 * to a DAC lookup, and the child MetaData list is loaded lazily through MetaDataDAC. On Save,
 * cached parent objects copy their IDs into the key fields before base.Save runs. SaveChilds gives
 * every child in the work list this entity's ID and Database before saving it.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

#endregion

	#region MetaDataValueListEntityBase
	[Serializable]
	[PersistToTableAttribute("Dms", "MetaDataValueList", true)]
	public abstract class MetaDataValueListEntityBase : DmsBaseEntity, INotifyPropertyChanged
	{
		#region Properties
		#region MetaDataValueListID

		private Guid _metaDataValueListID;

		/// <summary>
		/// Primary key for MetaDataValueList.
		/// </summary>
		[PrimaryKey(FieldLength=0,Nullable=false)]
		public virtual Guid MetaDataValueListID
		{
			get
			{
				return _metaDataValueListID;
			}
			set
			{
				// Equal values are ignored, so assigning the current value fires no notifications.
				if (value != _metaDataValueListID)
				{
					raiseBeforePropertyChanged("MetaDataValueListID");
					_metaDataValueListID = value;
					propertyChanged("MetaDataValueListID");
				}
			}
		}
		#endregion

		#region MetaDataValueListTypeID

		private Guid _metaDataValueListTypeID;

		/// <summary>
		/// ref (MetaDataValueListTypeID) FO to MetaDataValueListType
		/// </summary>
		[Persist(FieldLength=0,Nullable=false,ForeignKeyObject="MetaDataValueListTypeObj")]
		public virtual Guid MetaDataValueListTypeID
		{
			get
			{
				return _metaDataValueListTypeID;
			}
			set
			{
				if (value != _metaDataValueListTypeID)
				{
					raiseBeforePropertyChanged("MetaDataValueListTypeID");
					_metaDataValueListTypeID = value;
					propertyChanged("MetaDataValueListTypeID");
				}
			}
		}
		/// <summary>
		/// The getter does not store the DAC result, so each read without a cached object queries
		/// again. The setter only fills the cache; MetaDataValueListTypeID keeps its old value
		/// until Save copies the ID across.
		/// </summary>
		[LinkedObjectProperty(typeof(MetaDataValueListTypeEntity),"MetaDataValueListLstObj")]
		public virtual MetaDataValueListTypeEntity MetaDataValueListTypeObj
		{
			get
			{
				if (cacheMetaDataValueListTypeObj.Count > 0)
				{
					return cacheMetaDataValueListTypeObj[0];
				}
				return MetaDataValueListTypeDAC.Instance.FindByPrimaryKey(Database, MetaDataValueListTypeID);
			}
			set
			{
				if (value == null)
				{
					// Null is rejected because the key it stands for is declared non-nullable; to
					// drop a cached object, use ClearCacheMetaDataValueListTypeObj instead.
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "MetaDataValueListTypeID"));
				}
				cacheMetaDataValueListTypeObj.Clear();
				cacheMetaDataValueListTypeObj.Add(value);
			}
		}
		#endregion

		#region MetaDataDatabaseID

		private Guid? _metaDataDatabaseID;

		/// <summary>
		/// ref (MetaDataDatabaseID) FO to MetaDataDatabase
		/// </summary>
		[Persist(FieldLength=0,Nullable=true,ForeignKeyObject="MetaDataDatabaseObj")]
		public virtual Guid? MetaDataDatabaseID
		{
			get
			{
				return _metaDataDatabaseID;
			}
			set
			{
				if (value != _metaDataDatabaseID)
				{
					raiseBeforePropertyChanged("MetaDataDatabaseID");
					_metaDataDatabaseID = value;
					propertyChanged("MetaDataDatabaseID");
				}
			}
		}
		[LinkedObjectProperty(typeof(MetaDataDatabaseEntity),"MetaDataValueListLstObj")]
		public virtual MetaDataDatabaseEntity MetaDataDatabaseObj
		{
			get
			{
				if (cacheMetaDataDatabaseObj.Count > 0)
				{
					return cacheMetaDataDatabaseObj[0];
				}
				// A null key short-circuits to null without querying the DAC.
				if (MetaDataDatabaseID == null) return null;

				return MetaDataDatabaseDAC.Instance.FindByPrimaryKey(Database, MetaDataDatabaseID.Value);
			}
			set
			{
				// Null clears both the key and the cache at once. A non-null object only replaces
				// the cache, and its ID reaches MetaDataDatabaseID at Save.
				if (value == null)
				{
					MetaDataDatabaseID = null;
					cacheMetaDataDatabaseObj.Clear();
				}
				else
				{
					cacheMetaDataDatabaseObj.Clear();
					cacheMetaDataDatabaseObj.Add(value);
				}
			}
		}
		#endregion

		#region ValueName

		private string _valueName;

		[Persist(FieldLength=200,Nullable=false)]
		public virtual string ValueName
		{
			get
			{
				return _valueName;
			}
			set
			{
				// Null is checked before length, so null raises NullNotAllowedException rather
				// than a length error. A 200-character name passes, and a 201-character name
				// throws FieldLengthException.
				if (value == null) throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ValueName"));
				if (value != null && value.Length > 200) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"ValueName", 200));
				if (value != _valueName)
				{
					raiseBeforePropertyChanged("ValueName");
					_valueName = value;
					propertyChanged("ValueName");
				}
			}
		}
		#endregion

		#region ValueTitle

		private string _valueTitle;

		[Persist(FieldLength=200,Nullable=true)]
		public virtual string ValueTitle
		{
			get
			{
				return _valueTitle;
			}
			set
			{
				// Unlike ValueName, null is accepted here; only the 200-character limit applies.
				if (value != null && value.Length > 200) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"ValueTitle", 200));
				if (value != _valueTitle)
				{
					raiseBeforePropertyChanged("ValueTitle");
					_valueTitle = value;
					propertyChanged("ValueTitle");
				}
			}
		}
		#endregion

		#region Value

		private string _value;

		[Persist(FieldLength=1073741823,Nullable=false)]
		public virtual string Value
		{
			get
			{
				return _value;
			}
			set
			{
				// Null is rejected. initializeNewObject sets "" so that a new entity starts valid.
				if (value == null) throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Value"));
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Value", 1073741823));
				if (value != _value)
				{
					raiseBeforePropertyChanged("Value");
					_value = value;
					propertyChanged("Value");
				}
			}
		}
		#endregion

		#region ObjectIsDeleted

		private bool _objectIsDeleted;

		/// <summary>
		/// Toggle stating, if the entity (MetaDataValueList) is deleted or not
		/// </summary>
		[Persist(FieldLength=0,Nullable=false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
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
		#endregion

		#region ObjectCreatedDateTime

		private DateTime _objectCreatedDateTime;

		/// <summary>
		/// For internal use only: DatabaseCalculated with NOW in Insert of entity (MetaDataValueList)
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(FieldLength=0,Nullable=false,IsUsedForSyncHashGeneration=false)]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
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
		#endregion

		#region ObjectCreatedUserID

		private Guid _objectCreatedUserID;

		/// <summary>
		/// For internal use only: CustomCalculated with UserInfoChacheEntry.CurrentUserID in Insert of entity (MetaDataValueList)
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength=0,Nullable=false,IsUsedForSyncHashGeneration=false)]
		public virtual Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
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
		#endregion

		#region ObjectChangedDateTime

		private DateTime _objectChangedDateTime;

		/// <summary>
		/// For internal use only: DatabaseCalculated with NOW in Insert und in Save of entity (MetaDataValueList)
		/// </summary>
		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		[Persist(FieldLength=0,Nullable=false,IgnoreForOptimisticConcurrency=true,IsUsedForSyncHashGeneration=false)]
		public virtual DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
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
		#endregion

		#region ObjectChangedUserID

		private Guid _objectChangedUserID;

		/// <summary>
		/// For internal use only: CustomCalculated with UserInfoChacheEntry.CurrentUserID in Insert und in Save of entity (MetaDataValueList)
		/// </summary>
		[SaveValue("CurrentUserCalculator")]
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength=0,Nullable=false,IgnoreForOptimisticConcurrency=true,IsUsedForSyncHashGeneration=false)]
		public virtual Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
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


		#region Collections

		/// <summary>
		/// The list is queried at most once until IsLoaded is reset. With no Database, nothing is
		/// loaded and whatever the cache holds is returned.
		/// </summary>
		[LinkedObjectProperty(typeof(MetaDataEntity), "MetaDataValueListObj")]
		public virtual BusinessObjectsList<MetaDataEntity> MetaDataLstObj
		{
			get
			{
				if (Database != null && !cacheMetaDataLstObj.IsLoaded)
				{
					List<MetaDataEntity> tmpMetaDataList = new List<MetaDataEntity>();
					tmpMetaDataList = MetaDataDAC.Instance.FindByMetaDataValueListID(Database, MetaDataValueListID);
					cacheMetaDataLstObj.LoadList(tmpMetaDataList);
				}
				return cacheMetaDataLstObj;
			}
		}
		#endregion Collections


		#region Cache
		#region MetaDataLstObj
		/// <summary>
		/// Created on first access with this entity as owner, so every member that touches the
		/// cache shares one instance.
		/// </summary>
		private BusinessObjectsList<MetaDataEntity> cacheMetaDataLstObj
		{
			get 
			{
				if(_cacheMetaDataLstObj == null)
				{
					_cacheMetaDataLstObj = new BusinessObjectsList<MetaDataEntity>(this);
				}
				return _cacheMetaDataLstObj;
			}
		}
		private BusinessObjectsList<MetaDataEntity> _cacheMetaDataLstObj;

		/// <summary>
		/// Resetting IsLoaded makes the next MetaDataLstObj read query the DAC again.
		/// </summary>
		public void ClearCacheMetaDataLstObj()
		{
			cacheMetaDataLstObj.Clear();
			cacheMetaDataLstObj.IsLoaded = false;
		}
		#endregion
		#region MetaDataValueListTypeObj
		private BusinessObjectsList<MetaDataValueListTypeEntity> cacheMetaDataValueListTypeObj
		{
			get 
			{
				if(_cacheMetaDataValueListTypeObj == null)
				{
					_cacheMetaDataValueListTypeObj = new BusinessObjectsList<MetaDataValueListTypeEntity>(this);
				}
				return _cacheMetaDataValueListTypeObj;
			}
		}
		private BusinessObjectsList<MetaDataValueListTypeEntity> _cacheMetaDataValueListTypeObj;

		public void ClearCacheMetaDataValueListTypeObj()
		{
			cacheMetaDataValueListTypeObj.Clear();
			cacheMetaDataValueListTypeObj.IsLoaded = false;
		}
		#endregion
		#region MetaDataDatabaseObj
		private BusinessObjectsList<MetaDataDatabaseEntity> cacheMetaDataDatabaseObj
		{
			get 
			{
				if(_cacheMetaDataDatabaseObj == null)
				{
					_cacheMetaDataDatabaseObj = new BusinessObjectsList<MetaDataDatabaseEntity>(this);
				}
				return _cacheMetaDataDatabaseObj;
			}
		}
		private BusinessObjectsList<MetaDataDatabaseEntity> _cacheMetaDataDatabaseObj;

		public void ClearCacheMetaDataDatabaseObj()
		{
			cacheMetaDataDatabaseObj.Clear();
			cacheMetaDataDatabaseObj.IsLoaded = false;
		}
		#endregion
		#endregion

		#region add to Collection
		/// <summary>
		/// The child's key is set before it is added, so it points here even before saving. Marking
		/// the list loaded stops a later MetaDataLstObj read from querying the DAC; if nothing was
		/// loaded beforehand, the list shows only added items until ClearCacheMetaDataLstObj.
		/// </summary>
		public virtual MetaDataEntity AddToMetaDataLstObj(MetaDataEntity _metaData)
		{
			_metaData.MetaDataValueListID = this.MetaDataValueListID;
			cacheMetaDataLstObj.Add(_metaData);
			cacheMetaDataLstObj.IsLoaded = true;
			return _metaData;
		}
		#endregion

		#region Save
		/// <summary>
		/// Iterates a ToArray snapshot, so saving a child can change the work list without breaking
		/// the loop. Afterwards the cache is emptied and marked unloaded, so the next read reloads
		/// saved state through the DAC.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			var workList0 = cacheMetaDataLstObj.WorkList.ToArray();
			foreach (var _metaData in workList0)
			{
				// The key is reassigned here because MetaDataValueListID may have changed since
				// the child was added.
				_metaData.MetaDataValueListID = this.MetaDataValueListID;
				_metaData.Database = this.Database;
				
				//ADDED BY INITIAL ORM GENERATOR TO PREVENT LAZY LOADING AFTER SAVE.
				_metaData.ClearCacheMetaDataValueListObj();
				
				// With delete but not recursiveDelete, the child is only saved, not deleted; with
				// both flags, Delete runs and is followed by Save.
				if (delete)
				{
					if (recursiveDelete)
					{
						_metaData.Delete();
					}
				}
				_metaData.Save();

				// The child is saved under this entity's Database and is then moved to that
				// Database's RootDatabase.
				_metaData.Database = _metaData.Database.RootDatabase;
			}
			cacheMetaDataLstObj.ClearComplete();
			cacheMetaDataLstObj.IsLoaded = false;
			propertyChanged("MetaDataLstObj", false);

			base.SaveChilds(delete, recursiveDelete);
		}
		/// <summary>
		/// Parent IDs are copied before base.Save so the stored row carries the chosen keys. If the
		/// work list holds several objects, the last one's ID wins.
		/// </summary>
		public override void Save()
		{
			var workList0 = cacheMetaDataValueListTypeObj.WorkList.ToArray();
			foreach (var _metaDataValueListType in workList0)
			{
				this.MetaDataValueListTypeID = _metaDataValueListType.MetaDataValueListTypeID;
			}
			// During a validation-only pass the caches are kept, so the assigned objects survive
			// to the real save.
			if (!OnlyValidating)
			{
				cacheMetaDataValueListTypeObj.ClearComplete();
				cacheMetaDataValueListTypeObj.IsLoaded = false;
				propertyChanged("MetaDataValueListTypeObj", false);
			}
			var workList1 = cacheMetaDataDatabaseObj.WorkList.ToArray();
			foreach (var _metaDataDatabase in workList1)
			{
				this.MetaDataDatabaseID = _metaDataDatabase.MetaDataDatabaseID;
			}
			if (!OnlyValidating)
			{
				cacheMetaDataDatabaseObj.ClearComplete();
				cacheMetaDataDatabaseObj.IsLoaded = false;
				propertyChanged("MetaDataDatabaseObj", false);
			}

			base.Save();
		}
		#endregion Save

		#region Reset and Undo
		/// <summary>
		/// The backing fields are checked instead of the properties, so no empty list is created
		/// just to be reset.
		/// </summary>
		public override void ResetAllLists()
		{
			if(_cacheMetaDataValueListTypeObj!=null)
			{
				cacheMetaDataValueListTypeObj.ClearIfNothingIsAddedOrDeleted();
			}
			if(_cacheMetaDataDatabaseObj!=null)
			{
				cacheMetaDataDatabaseObj.ClearIfNothingIsAddedOrDeleted();
			}
			if(_cacheMetaDataLstObj!=null)
			{
				cacheMetaDataLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}
		/// <summary>
		/// Undoes all changes for this object, since the last save.
		/// </summary>
		/// <remarks>IMPORTANT: This function does not reset/undo changes to child objects like
		/// DataRevisions of Defects.</remarks>
		/// <returns>False, if either the reset has been aborted in the ChangingState event by the UI or nothing has to be reset.
		/// Otherwise true.</returns>
		public override bool UndoChanges()
		{
			// Clear object lists, so they will be reloaded from db, if needed
			cacheMetaDataValueListTypeObj.ClearComplete();
			cacheMetaDataValueListTypeObj.IsLoaded = false;
			cacheMetaDataDatabaseObj.ClearComplete();
			cacheMetaDataDatabaseObj.IsLoaded = false;
			cacheMetaDataLstObj.ClearComplete();
			cacheMetaDataLstObj.IsLoaded = false;
			// Unlike ResetAllLists, these calls go through the properties, which creates any list
			// not yet created before clearing it.
			return base.UndoChanges();
		}
		#endregion

		#region initializeNew
		/// <summary>
		/// InitializeNewObject - for internal use only!
		/// </summary>
		protected override void initializeNewObject()
		{
			// Fields are written directly, so a new object gets a fresh key and valid non-null
			// strings without firing change notifications.
			_metaDataValueListID = System.Guid.NewGuid();

			_valueName = "";
			_value = "";
			base.initializeNewObject();
		}
		#endregion

		#region Constructors
		public MetaDataValueListEntityBase()
			: base()
		{
		}

		public MetaDataValueListEntityBase(Database database)
			: base(database)
		{
		}

		public MetaDataValueListEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// base.CopyFrom calls the base class implementation directly, not the CopyFrom override in
		/// this class.
		/// </summary>
		public MetaDataValueListEntityBase(DmsBaseEntity _metaDataValueList)
			: base(_metaDataValueList)
		{
			var state = this._objectState; // reset in base.CopyFrom on purpose
			base.CopyFrom(_metaDataValueList);
			this._objectState = state;
		}
		/// <summary>
		/// Fields are assigned directly, which bypasses the null and length checks and the change
		/// notifications of the setters.
		/// </summary>
		public MetaDataValueListEntityBase(Database database, Guid metaDataValueListID, Guid metaDataValueListTypeID, Guid? metaDataDatabaseID, string valueName, string valueTitle, string value, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._metaDataValueListID = metaDataValueListID;
			this._metaDataValueListTypeID = metaDataValueListTypeID;
			this._metaDataDatabaseID = metaDataDatabaseID;
			this._valueName = valueName;
			this._valueTitle = valueTitle;
			this._value = value;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}
		/// <summary>
		/// Takes the same direct-assignment path, with loadingFromDatabase passed to the base
		/// constructor.
		/// </summary>
		public MetaDataValueListEntityBase(bool loadingFromDatabase, Database database, Guid metaDataValueListID, Guid metaDataValueListTypeID, Guid? metaDataDatabaseID, string valueName, string valueTitle, string value, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._metaDataValueListID = metaDataValueListID;
			this._metaDataValueListTypeID = metaDataValueListTypeID;
			this._metaDataDatabaseID = metaDataDatabaseID;
			this._valueName = valueName;
			this._valueTitle = valueTitle;
			this._value = value;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}
		#endregion


		#region Initialize
		protected override void initialize()
		{
			base.initialize();
		}
		#endregion

		#region implemented abstract members of AbstractBusinessObjectBase
		/// <summary>
		/// The setter goes through MetaDataValueListID, so notifications fire. A value that is not
		/// a boxed Guid throws InvalidCastException.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _metaDataValueListID;
			}
			set
			{
				MetaDataValueListID = (System.Guid)value;
			}
		}

		/// <summary>
		/// This method is usefull when generic code fills the business objects with data by using Set/GetPropertyValue
		/// </summary>
		/// <param name="propertyName">Name of the property, which value is about to be set</param>
		/// <param name="value">value to set the property of</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Values go through the public setters, so validation and notifications apply. Passing
			// null for a Guid, bool or DateTime key fails on unboxing, while MetaDataDatabaseID
			// accepts null. Names not listed here, including the Obj properties, fall through to
			// the base.
			switch (propertyName)
			{
				case "MetaDataValueListID":
					this.MetaDataValueListID = (Guid)value;
					break;
				case "MetaDataValueListTypeID":
					this.MetaDataValueListTypeID = (Guid)value;
					break;
				case "MetaDataDatabaseID":
					this.MetaDataDatabaseID = (Guid?)value;
					break;
				case "ValueName":
					this.ValueName = (string)value;
					break;
				case "ValueTitle":
					this.ValueTitle = (string)value;
					break;
				case "Value":
					this.Value = (string)value;
					break;
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (bool)value;
					break;
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (DateTime)value;
					break;
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (Guid)value;
					break;
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (DateTime)value;
					break;
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (Guid)value;
					break;
		
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		/// <summary>
		/// This method is usefull when generic code fills the business objects with data by using Set/GetPropertyValue
		/// </summary>
		/// <param name="propertyName">name of the property, which value is to be returned</param>
		/// <returns>the value of the property</returns>
		public override object GetPropertyValue(string propertyName)
		{
			// Reading MetaDataValueListTypeObj or MetaDataDatabaseObj may query the DAC.
			// MetaDataLstObj is not listed, so it goes to the base.
			switch (propertyName)
			{
				case "MetaDataValueListID":
					return this.MetaDataValueListID;
				case "MetaDataValueListTypeID":
					return this.MetaDataValueListTypeID;
				case "MetaDataDatabaseID":
					return this.MetaDataDatabaseID;
				case "ValueName":
					return this.ValueName;
				case "ValueTitle":
					return this.ValueTitle;
				case "Value":
					return this.Value;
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

				case "MetaDataValueListTypeObj":
					return this.MetaDataValueListTypeObj;
				case "MetaDataDatabaseObj":
					return this.MetaDataDatabaseObj; 
				default:
					return base.GetPropertyValue(propertyName);
			}
		}
		/// <summary>
		/// The cast throws if the source is not a MetaDataValueListEntityBase. Only scalar fields
		/// are copied, so cached parent objects and children are not carried over.
		/// </summary>
		public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
		{
			MetaDataValueListEntityBase entity = (MetaDataValueListEntityBase)abstractBusinessObject;

			_metaDataValueListID = entity._metaDataValueListID;
			_metaDataValueListTypeID = entity._metaDataValueListTypeID;
			_metaDataDatabaseID = entity._metaDataDatabaseID;
			_valueName = entity._valueName;
			_valueTitle = entity._valueTitle;
			_value = entity._value;
			_objectIsDeleted = entity._objectIsDeleted;
			_objectCreatedDateTime = entity._objectCreatedDateTime;
			_objectCreatedUserID = entity._objectCreatedUserID;
			_objectChangedDateTime = entity._objectChangedDateTime;
			_objectChangedUserID = entity._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// Prevent value changes after this copy operation to change this objects 
			// status to modified if it is currently new/deleted
			_objectState = entity._objectState;
		}
		#endregion
		#endregion
	}
	#endregion
}
