/*
 * Represents one row of the Trt.GroupCategory table, which joins an optional group key and an
 * optional category key under a Guid key, along with a deletion flag and four audit columns.
 * Setters skip same-value assignments and otherwise raise a before-change and a change
 * notification. Each of the two linked objects has its own lazily created cache, filled by its
 * setter. Save writes the group key first and then the category key from those caches, and only
 * then calls the base save. UndoChanges empties both caches and ResetAllLists empties those
 * already created, and name-based get and set cover the same properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table Trt.GroupCategory. Change the derived class GroupCategoryEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "GroupCategory", true)]
	public abstract class GroupCategoryEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Key field, generated in initializeNewObject for new objects and otherwise assigned by
		/// the constructors, CopyFrom or the GroupCategoryID setter.
		/// </summary>
		private Guid _groupCategoryID;
		/// <summary>
		/// Both foreign keys are nullable. Each is read by its linked-object getter only while that
		/// object's cache is empty.
		/// </summary>
		private Guid? _groupID;
		private Guid? _categoryID;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		public GroupCategoryEntityBase() : base()
		{
		}

		public GroupCategoryEntityBase(Database database) : base(database)
		{
		}

		public GroupCategoryEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Only the base class fields are copied here, because base.CopyFrom bypasses the typed
		/// override. The group, category and audit fields of this class keep their default values.
		/// </summary>
		public GroupCategoryEntityBase(TrtBaseEntity _groupCategory) : base(_groupCategory)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_groupCategory);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Assigns all eight column fields without notifications, in the same order as the
		/// parameters.
		/// </summary>
		public GroupCategoryEntityBase(Database database, Guid groupCategoryID, Guid? groupID, Guid? categoryID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._groupCategoryID = groupCategoryID;
			this._groupID = groupID;
			this._categoryID = categoryID;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same as the constructor above, with the loading flag forwarded to the base class.
		/// </summary>
		public GroupCategoryEntityBase(bool loadingFromDatabase, Database database, Guid groupCategoryID, Guid? groupID, Guid? categoryID, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._groupCategoryID = groupCategoryID;
			this._groupID = groupID;
			this._categoryID = categoryID;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._groupCategoryID = Guid.NewGuid();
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
				return _groupCategoryID;
			}
			set
			{
				// An unboxed value other than a Guid throws InvalidCastException. The change goes
				// through GroupCategoryID so listeners are notified.
				GroupCategoryID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid GroupCategoryID
		{
			get
			{
				return _groupCategoryID;
			}
			set
			{
				// Returning on an equal value keeps repeated assignments from firing notifications
				// or marking the object changed.
				if (value == _groupCategoryID) return;
				raiseBeforePropertyChanged("GroupCategoryID");
				_groupCategoryID = value;
				propertyChanged("GroupCategoryID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "GroupObj")]
		public virtual Guid? GroupID
		{
			get
			{
				return _groupID;
			}
			set
			{
				// Nullable equality: two nulls are equal, and null is unequal to any Guid.
				if (value == _groupID) return;
				raiseBeforePropertyChanged("GroupID");
				_groupID = value;
				propertyChanged("GroupID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "CategoryObj")]
		public virtual Guid? CategoryID
		{
			get
			{
				return _categoryID;
			}
			set
			{
				if (value == _categoryID) return;
				raiseBeforePropertyChanged("CategoryID");
				_categoryID = value;
				propertyChanged("CategoryID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
			set
			{
				if (value == _objectIsDeleted) return;
				raiseBeforePropertyChanged("ObjectIsDeleted");
				_objectIsDeleted = value;
				propertyChanged("ObjectIsDeleted");
			}
		}

		/// <summary>
		/// Created values have only an insert calculator. Changed values below also have a save
		/// calculator.
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				if (value == _objectCreatedDateTime) return;
				raiseBeforePropertyChanged("ObjectCreatedDateTime");
				_objectCreatedDateTime = value;
				propertyChanged("ObjectCreatedDateTime");
			}
		}

		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if (value == _objectCreatedUserID) return;
				raiseBeforePropertyChanged("ObjectCreatedUserID");
				_objectCreatedUserID = value;
				propertyChanged("ObjectCreatedUserID");
			}
		}

		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				if (value == _objectChangedDateTime) return;
				raiseBeforePropertyChanged("ObjectChangedDateTime");
				_objectChangedDateTime = value;
				propertyChanged("ObjectChangedDateTime");
			}
		}

		[SaveValue("CurrentUserCalculator")]
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				if (value == _objectChangedUserID) return;
				raiseBeforePropertyChanged("ObjectChangedUserID");
				_objectChangedUserID = value;
				propertyChanged("ObjectChangedUserID");
			}
		}

		private BusinessObjectsList<GroupEntity> _cacheGroupObj = null;

		private BusinessObjectsList<GroupEntity> cacheGroupObj
		{
			get
			{
				// Built on first access with this entity as owner, and shared by the GroupObj
				// getter, setter, Save and UndoChanges.
				if (_cacheGroupObj == null) _cacheGroupObj = new BusinessObjectsList<GroupEntity>(this);
				return _cacheGroupObj;
			}
		}

		public void ClearCacheGroupObj()
		{
			// Afterwards GroupObj is resolved again from GroupID until a new group is assigned.
			cacheGroupObj.Clear();
			cacheGroupObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over GroupID; a newly assigned object sets GroupID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(GroupEntity), "GroupCategoryLstObj")]
		public virtual GroupEntity GroupObj
		{
			get
			{
				// A cached group takes precedence even when GroupID points elsewhere, until Save
				// aligns the two.
				if (cacheGroupObj.Count > 0) return cacheGroupObj[0];
				if (!GroupID.HasValue) return null;
				// The loaded group is not cached, so every read with an empty cache calls
				// FindByPrimaryKey again.
				return GroupDAC.Instance.FindByPrimaryKey(Database, GroupID.Value);
			}
			set
			{
				cacheGroupObj.Clear();
				// Null clears GroupID immediately. A non-null group waits in the cache and sets
				// GroupID only during Save.
				if (value == null)
				{
					GroupID = null;
					return;
				}
				cacheGroupObj.Add(value);
			}
		}

		private BusinessObjectsList<CategoryEntity> _cacheCategoryObj = null;

		private BusinessObjectsList<CategoryEntity> cacheCategoryObj
		{
			get
			{
				// Second cache, independent of the group cache. Creating or clearing one does not
				// affect the other.
				if (_cacheCategoryObj == null) _cacheCategoryObj = new BusinessObjectsList<CategoryEntity>(this);
				return _cacheCategoryObj;
			}
		}

		public void ClearCacheCategoryObj()
		{
			cacheCategoryObj.Clear();
			cacheCategoryObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CategoryID; a newly assigned object sets CategoryID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CategoryEntity), "GroupCategoryLstObj")]
		public virtual CategoryEntity CategoryObj
		{
			get
			{
				// Same precedence as GroupObj: a cached category is returned before CategoryID is
				// consulted.
				if (cacheCategoryObj.Count > 0) return cacheCategoryObj[0];
				if (!CategoryID.HasValue) return null;
				return CategoryDAC.Instance.FindByPrimaryKey(Database, CategoryID.Value);
			}
			set
			{
				cacheCategoryObj.Clear();
				// Clearing with null sets CategoryID to null at once, while a new category is
				// applied only at Save.
				if (value == null)
				{
					CategoryID = null;
					return;
				}
				cacheCategoryObj.Add(value);
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (GroupEntity _linked in cacheGroupObj.WorkList.ToArray())
			{
				// With more than one entry in the work list, the key of the last entry remains in
				// GroupID.
				this.GroupID = _linked.GroupID;
			}
			// A validation-only save keeps the cached group so a following real save can still
			// apply it.
			if (!this.OnlyValidating)
			{
				cacheGroupObj.ClearComplete();
				cacheGroupObj.IsLoaded = false;
				propertyChanged("GroupObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CategoryEntity _linked in cacheCategoryObj.WorkList.ToArray())
			{
				// Applied after the group, and each link is handled on its own, so assigning only
				// a category leaves GroupID as it was.
				this.CategoryID = _linked.CategoryID;
			}
			if (!this.OnlyValidating)
			{
				cacheCategoryObj.ClearComplete();
				cacheCategoryObj.IsLoaded = false;
				propertyChanged("CategoryObj", false);
			}
			// Both keys are in place before the base save runs.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Each cache is only touched if it already exists, and it is cleared only when nothing
			// was added to it or deleted from it.
			if (_cacheGroupObj != null) cacheGroupObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheCategoryObj != null) cacheCategoryObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Both caches are created if needed and emptied before the base undo, so both links
			// are read again from the restored keys.
			cacheGroupObj.ClearComplete();
			cacheGroupObj.IsLoaded = false;
			cacheCategoryObj.ClearComplete();
			cacheCategoryObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// A source of another type throws InvalidCastException before any field is copied.
			GroupCategoryEntityBase _copyFromTyped = (GroupCategoryEntityBase)abstractBusinessObject;
			_groupCategoryID = _copyFromTyped._groupCategoryID;
			_groupID = _copyFromTyped._groupID;
			_categoryID = _copyFromTyped._categoryID;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// The object state comes from the source, which differs from the copy constructor that
			// keeps its own state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "GroupCategoryID":
					return GroupCategoryID;
				case "GroupID":
					return GroupID;
				case "CategoryID":
					return CategoryID;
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
				// The linked objects are resolved through their getters, so these names may query
				// the database.
				case "GroupObj":
					return GroupObj;
				case "CategoryObj":
					return CategoryObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Neither GroupObj nor CategoryObj has a case here, so those names fall through to the
		/// base class. A null value cast to a non-nullable type throws NullReferenceException.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "GroupCategoryID":
					GroupCategoryID = (Guid)value;
					return;
				case "GroupID":
					GroupID = (Guid?)value;
					return;
				case "CategoryID":
					CategoryID = (Guid?)value;
					return;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (bool)value;
					return;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime)value;
					return;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid)value;
					return;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime)value;
					return;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
