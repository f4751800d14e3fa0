/*
 * Represents a row of Trt.Execution with a name, a description, a deletion flag and audit fields,
 * and owns two child lists: ExerciseParameter and CategoryExecution entities that refer back to it
 * through ExecutionID. Each list is cached privately. It is loaded from its DAC on first read,
 * grown by the AddTo methods, and written out by SaveChilds. SaveChilds stamps the current
 * ExecutionID and Database onto every child, saves it (deleting it first when a recursive delete
 * is requested), and then clears the list so the next read reloads it. ResetAllLists, UndoChanges
 * and CopyFrom keep the lists and fields in step with the base class, and GetPropertyValue and
 * SetPropertyValue give access by name.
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
	/// Base entity for the table Trt.Execution. Change the derived class ExecutionEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "Execution", true)]
	public abstract class ExecutionEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// These are backing fields for the persisted columns. The column constructors write them
		/// directly, skipping the length checks and notifications in the setters.
		/// </summary>
		private Guid _executionID;
		private string _name;
		private string _description;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		public ExecutionEntityBase() : base()
		{
		}

		public ExecutionEntityBase(Database database) : base(database)
		{
		}

		public ExecutionEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The base class's CopyFrom is used here, not the typed override below.
		/// </summary>
		public ExecutionEntityBase(TrtBaseEntity _execution) : base(_execution)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_execution);
			_objectState = tempObjectState;
		}

		public ExecutionEntityBase(Database database, Guid executionID, string name, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._executionID = executionID;
			this._name = name;
			this._description = description;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Differs from the previous constructor only in passing loadingFromDatabase on to the
		/// base.
		/// </summary>
		public ExecutionEntityBase(bool loadingFromDatabase, Database database, Guid executionID, string name, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._executionID = executionID;
			this._name = name;
			this._description = description;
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
			this._executionID = Guid.NewGuid();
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
				return _executionID;
			}
			set
			{
				ExecutionID = (Guid)value;
			}
		}

		/// <summary>
		/// Children added through the AddTo methods copy this value when they are added. SaveChilds
		/// copies it to them again, so changing it later still reaches them on save.
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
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

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

		/// <summary>
		/// The same length check applies here with a much larger limit. A null value skips it.
		/// </summary>
		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string Description
		{
			get
			{
				return _description;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
				if (value == _description) return;
				raiseBeforePropertyChanged("Description");
				_description = value;
				propertyChanged("Description");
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

		/// <summary>
		/// This field stays null until first use, and ResetAllLists checks it so that it does not
		/// create the list.
		/// </summary>
		private BusinessObjectsList<ExerciseParameterEntity> _cacheExerciseParameterLstObj = null;

		private BusinessObjectsList<ExerciseParameterEntity> cacheExerciseParameterLstObj
		{
			get
			{
				if (_cacheExerciseParameterLstObj == null) _cacheExerciseParameterLstObj = new BusinessObjectsList<ExerciseParameterEntity>(this);
				return _cacheExerciseParameterLstObj;
			}
		}

		/// <summary>
		/// Marking the list unloaded makes the next read query the database again. The entries
		/// removed here are not saved by SaveChilds.
		/// </summary>
		public void ClearCacheExerciseParameterLstObj()
		{
			cacheExerciseParameterLstObj.Clear();
			cacheExerciseParameterLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(ExerciseParameterEntity), "ExecutionObj")]
		public virtual BusinessObjectsList<ExerciseParameterEntity> ExerciseParameterLstObj
		{
			get
			{
				// Without a Database, the getter returns whatever is cached, possibly an empty
				// list, and does not mark it loaded.
				if (Database != null && !cacheExerciseParameterLstObj.IsLoaded)
				{
					// This DAC method takes a nullable key, so ExecutionID is converted to Guid?
					// here, while the CategoryExecution query below takes a plain Guid.
					cacheExerciseParameterLstObj.LoadList(ExerciseParameterDAC.Instance.FindByExecutionID(Database, (Guid?)this.ExecutionID));
				}
				return cacheExerciseParameterLstObj;
			}
		}

		public virtual ExerciseParameterEntity AddToExerciseParameterLstObj(ExerciseParameterEntity _exerciseParameterEntity)
		{
			// The foreign key is set before the entity joins the list, so it matches this
			// execution even before SaveChilds runs.
			_exerciseParameterEntity.ExecutionID = ExecutionID;
			cacheExerciseParameterLstObj.Add(_exerciseParameterEntity);
			// If the list had not been read yet, marking it loaded means later reads skip the
			// database query and show only the entries added here.
			cacheExerciseParameterLstObj.IsLoaded = true;
			return _exerciseParameterEntity;
		}

		private BusinessObjectsList<CategoryExecutionEntity> _cacheCategoryExecutionLstObj = null;

		private BusinessObjectsList<CategoryExecutionEntity> cacheCategoryExecutionLstObj
		{
			get
			{
				if (_cacheCategoryExecutionLstObj == null) _cacheCategoryExecutionLstObj = new BusinessObjectsList<CategoryExecutionEntity>(this);
				return _cacheCategoryExecutionLstObj;
			}
		}

		public void ClearCacheCategoryExecutionLstObj()
		{
			cacheCategoryExecutionLstObj.Clear();
			cacheCategoryExecutionLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(CategoryExecutionEntity), "ExecutionObj")]
		public virtual BusinessObjectsList<CategoryExecutionEntity> CategoryExecutionLstObj
		{
			get
			{
				if (Database != null && !cacheCategoryExecutionLstObj.IsLoaded)
				{
					// This follows the same lazy, load-once rule as ExerciseParameterLstObj,
					// querying by ExecutionID.
					cacheCategoryExecutionLstObj.LoadList(CategoryExecutionDAC.Instance.FindByExecutionID(Database, this.ExecutionID));
				}
				return cacheCategoryExecutionLstObj;
			}
		}

		public virtual CategoryExecutionEntity AddToCategoryExecutionLstObj(CategoryExecutionEntity _categoryExecutionEntity)
		{
			// The same steps as AddToExerciseParameterLstObj apply here, including the effect of
			// marking the list loaded.
			_categoryExecutionEntity.ExecutionID = ExecutionID;
			cacheCategoryExecutionLstObj.Add(_categoryExecutionEntity);
			cacheCategoryExecutionLstObj.IsLoaded = true;
			return _categoryExecutionEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The loop runs over a copy of the work list, so a child's Save or Delete can change
			// the list without breaking the enumeration.
			foreach (ExerciseParameterEntity _child in cacheExerciseParameterLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.ExecutionID = ExecutionID;
				// Each child is bound to this entity's Database for its save, and afterwards it is
				// moved to that Database's RootDatabase.
				_child.Database = Database;
				// Delete is called on the child only when both delete and recursiveDelete are
				// true. Otherwise the child is only saved.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			// After the children are saved, the list is emptied and marked unloaded, so the next
			// read of ExerciseParameterLstObj queries the database again.
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			propertyChanged("ExerciseParameterLstObj", false);

			// CategoryExecution children go through the same steps, after all ExerciseParameter
			// children.
			foreach (CategoryExecutionEntity _child in cacheCategoryExecutionLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.ExecutionID = ExecutionID;
				_child.Database = Database;
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			cacheCategoryExecutionLstObj.ClearComplete();
			cacheCategoryExecutionLstObj.IsLoaded = false;
			propertyChanged("CategoryExecutionLstObj", false);

			// The base SaveChilds runs only after both lists are written.
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// No linked parent object is cached here, so Save has no keys to copy and defers entirely
		/// to the base.
		/// </summary>
		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			if (_cacheExerciseParameterLstObj != null) cacheExerciseParameterLstObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheCategoryExecutionLstObj != null) cacheCategoryExecutionLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// These go through the properties, so both caches are created if missing, then emptied
			// and marked unloaded. Unsaved additions are dropped before the base undo.
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			cacheCategoryExecutionLstObj.ClearComplete();
			cacheCategoryExecutionLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the source is not an ExecutionEntityBase.
			// The child caches are not copied.
			ExecutionEntityBase _copyFromTyped = (ExecutionEntityBase)abstractBusinessObject;
			_executionID = _copyFromTyped._executionID;
			_name = _copyFromTyped._name;
			_description = _copyFromTyped._description;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// The target takes the source's object state after the base copy.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Only column properties are matched here. ExerciseParameterLstObj,
			// CategoryExecutionLstObj and any other name go to the base.
			switch (propertyName)
			{
				case "ExecutionID":
					return ExecutionID;
				case "Name":
					return Name;
				case "Description":
					return Description;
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

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ExecutionID":
					// A wrong type throws InvalidCastException, and null throws
					// NullReferenceException for the Guid, bool and DateTime cases. Name and
					// Description accept null, but over-long strings throw FieldLengthException
					// from their setters.
					ExecutionID = (Guid)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Description":
					Description = (string)value;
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
			// Unmatched names, including the two list properties, are passed to the base.
			base.SetPropertyValue(propertyName, value);
		}
	}
}
