/*
 * Maps one row of table Trt.CategoryExecution: its own Guid key plus two foreign keys, one to a
 * category and one to an execution. Each linked object sits in a lazily created cache list that
 * its setter leaves holding at most one entry. Getters prefer the cached object and otherwise look
 * the row up through the DAC by the stored ID. Save copies keys from cached objects into the ID
 * fields, clears the caches unless only validating, and then calls the base save.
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
	/// Base entity for the table Trt.CategoryExecution. Change the derived class CategoryExecutionEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "CategoryExecution", true)]
	public abstract class CategoryExecutionEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for the key; initializeNewObject gives a new object a fresh Guid here.
		/// </summary>
		private Guid _categoryExecutionID;
		private Guid _categoryID;
		private Guid _executionID;

		public CategoryExecutionEntityBase() : base()
		{
		}

		public CategoryExecutionEntityBase(Database database) : base(database)
		{
		}

		public CategoryExecutionEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public CategoryExecutionEntityBase(TrtBaseEntity _categoryExecution) : base(_categoryExecution)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_categoryExecution);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Fields are written directly rather than through the setters, so no before- or
		/// after-change notifications are raised during construction.
		/// </summary>
		public CategoryExecutionEntityBase(Database database, Guid categoryExecutionID, Guid categoryID, Guid executionID)
			: base(database)
		{
			this._categoryExecutionID = categoryExecutionID;
			this._categoryID = categoryID;
			this._executionID = executionID;
		}

		public CategoryExecutionEntityBase(bool loadingFromDatabase, Database database, Guid categoryExecutionID, Guid categoryID, Guid executionID)
			: base(loadingFromDatabase, database)
		{
			this._categoryExecutionID = categoryExecutionID;
			this._categoryID = categoryID;
			this._executionID = executionID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._categoryExecutionID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Exposes the key untyped; the setter goes through CategoryExecutionID so notifications
		/// fire, and unboxing throws if the value is null or not a Guid.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _categoryExecutionID;
			}
			set
			{
				CategoryExecutionID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid CategoryExecutionID
		{
			get
			{
				return _categoryExecutionID;
			}
			set
			{
				// An unchanged value returns early, so assigning the same Guid twice raises the
				// change events only once.
				if (value == _categoryExecutionID) return;
				// Raised before the field is written, so listeners still see the old key.
				raiseBeforePropertyChanged("CategoryExecutionID");
				_categoryExecutionID = value;
				propertyChanged("CategoryExecutionID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CategoryObj")]
		public virtual Guid CategoryID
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

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "ExecutionObj")]
		public virtual Guid ExecutionID
		{
			get
			{
				return _executionID;
			}
			set
			{
				if (value == _executionID) return;
				raiseBeforePropertyChanged("ExecutionID");
				_executionID = value;
				propertyChanged("ExecutionID");
			}
		}

		private BusinessObjectsList<CategoryEntity> _cacheCategoryObj = null;

		/// <summary>
		/// The list is created on first access and kept for the object's lifetime.
		/// </summary>
		private BusinessObjectsList<CategoryEntity> cacheCategoryObj
		{
			get
			{
				if (_cacheCategoryObj == null) _cacheCategoryObj = new BusinessObjectsList<CategoryEntity>(this);
				return _cacheCategoryObj;
			}
		}

		public void ClearCacheCategoryObj()
		{
			// Emptying the cache and marking it unloaded makes the next CategoryObj read fall back
			// to a lookup by CategoryID.
			cacheCategoryObj.Clear();
			cacheCategoryObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CategoryID; a newly assigned object sets CategoryID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CategoryEntity), "CategoryExecutionLstObj")]
		public virtual CategoryEntity CategoryObj
		{
			get
			{
				// Lookup order: a cached object first; then Guid.Empty means no link, so null is
				// returned without a query; otherwise each read queries again, because the result
				// is not stored in the cache.
				if (cacheCategoryObj.Count > 0) return cacheCategoryObj[0];
				if (CategoryID == Guid.Empty) return null;
				return CategoryDAC.Instance.FindByPrimaryKey(Database, CategoryID);
			}
			set
			{
				// Assigning null only empties the cache and leaves CategoryID as it was, so the
				// getter then resolves the object from the old ID.
				cacheCategoryObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheCategoryObj.Add(value);
			}
		}

		private BusinessObjectsList<ExecutionEntity> _cacheExecutionObj = null;

		private BusinessObjectsList<ExecutionEntity> cacheExecutionObj
		{
			get
			{
				if (_cacheExecutionObj == null) _cacheExecutionObj = new BusinessObjectsList<ExecutionEntity>(this);
				return _cacheExecutionObj;
			}
		}

		public void ClearCacheExecutionObj()
		{
			cacheExecutionObj.Clear();
			cacheExecutionObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over ExecutionID; a newly assigned object sets ExecutionID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ExecutionEntity), "CategoryExecutionLstObj")]
		public virtual ExecutionEntity ExecutionObj
		{
			get
			{
				// Same order as CategoryObj: a cached entry first, Guid.Empty gives null,
				// otherwise a fresh lookup on every read.
				if (cacheExecutionObj.Count > 0) return cacheExecutionObj[0];
				if (ExecutionID == Guid.Empty) return null;
				return ExecutionDAC.Instance.FindByPrimaryKey(Database, ExecutionID);
			}
			set
			{
				cacheExecutionObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheExecutionObj.Add(value);
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CategoryEntity _linked in cacheCategoryObj.WorkList.ToArray())
			{
				// Each entry in WorkList overwrites CategoryID in turn, so with several entries
				// the last one decides.
				this.CategoryID = _linked.CategoryID;
			}
			// While only validating, the cache is kept so the assigned object is still there for
			// the real save.
			if (!this.OnlyValidating)
			{
				cacheCategoryObj.ClearComplete();
				cacheCategoryObj.IsLoaded = false;
				propertyChanged("CategoryObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ExecutionEntity _linked in cacheExecutionObj.WorkList.ToArray())
			{
				this.ExecutionID = _linked.ExecutionID;
			}
			if (!this.OnlyValidating)
			{
				cacheExecutionObj.ClearComplete();
				cacheExecutionObj.IsLoaded = false;
				propertyChanged("ExecutionObj", false);
			}
			// Runs last so that the IDs copied from the caches above are part of what the base
			// class saves.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// The null checks mean the getter never creates a list here just to reset it.
			if (_cacheCategoryObj != null) cacheCategoryObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheExecutionObj != null) cacheExecutionObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Unlike ResetAllLists, this goes through the getters and may create the lists; after
			// base.UndoChanges the getters resolve objects from the restored IDs.
			cacheCategoryObj.ClearComplete();
			cacheCategoryObj.IsLoaded = false;
			cacheExecutionObj.ClearComplete();
			cacheExecutionObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException if the source is not a CategoryExecutionEntityBase.
			CategoryExecutionEntityBase _copyFromTyped = (CategoryExecutionEntityBase)abstractBusinessObject;
			_categoryExecutionID = _copyFromTyped._categoryExecutionID;
			_categoryID = _copyFromTyped._categoryID;
			_executionID = _copyFromTyped._executionID;
			base.CopyFrom(abstractBusinessObject);
			// The source's object state is taken over after the base copy, unlike the copy
			// constructor, which keeps its own.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Linked objects can be read by name here, but names not listed fall through to the
			// base class.
			switch (propertyName)
			{
				case "CategoryExecutionID":
					return CategoryExecutionID;
				case "CategoryID":
					return CategoryID;
				case "ExecutionID":
					return ExecutionID;
				case "CategoryObj":
					return CategoryObj;
				case "ExecutionObj":
					return ExecutionObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Only the three Guid columns are settable by name, through their setters so
			// notifications fire; CategoryObj and ExecutionObj are passed to the base class, and a
			// value that is not a Guid makes the cast throw.
			switch (propertyName)
			{
				case "CategoryExecutionID":
					CategoryExecutionID = (Guid)value;
					return;
				case "CategoryID":
					CategoryID = (Guid)value;
					return;
				case "ExecutionID":
					ExecutionID = (Guid)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
