/*
 * Holds one row of the MotorActivity table as an abstract entity over TrtBaseEntity, with eight
 * fields. Each field is set through a property that returns early when the value is unchanged.
 * Otherwise the property calls raiseBeforePropertyChanged, stores the value, then calls
 * propertyChanged. Child ExerciseParameterEntity rows live in a list cache that is created on
 * demand. The cache is filled from ExerciseParameterDAC on the first read when a Database is set,
 * or marked loaded when a child is added through AddToExerciseParameterLstObj. SaveChilds writes
 * each entry of the cache's WorkList with this entity's key and Database, then empties the cache
 * so the next read loads again.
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
	/// Base entity for the table Trt.MotorActivity. Change the derived class MotorActivityEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "MotorActivity", true)]
	public abstract class MotorActivityEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field of the key, read by both PrimaryKey and MotorActivityID;
		/// initializeNewObject fills it with Guid.NewGuid() for a new object.
		/// </summary>
		private Guid _motorActivityID;
		private string _name;
		private string _description;
		private bool _objectIsDeleted;
		/// <summary>
		/// Backing fields of the audit properties; only their attributes differ: the created pair
		/// carries InsertValue, and the changed pair carries both InsertValue and SaveValue.
		/// </summary>
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		public MotorActivityEntityBase() : base()
		{
		}

		public MotorActivityEntityBase(Database database) : base(database)
		{
		}

		public MotorActivityEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public MotorActivityEntityBase(TrtBaseEntity _motorActivity) : base(_motorActivity)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// Calls base.CopyFrom rather than the override below, because the source is only typed
			// as TrtBaseEntity and the override casts it to MotorActivityEntityBase, so only the
			// base-class part is copied here.
			base.CopyFrom(_motorActivity);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Assigns the fields directly rather than through the setters, so no notifications fire
		/// and the 100-character limit on Name is not checked.
		/// </summary>
		public MotorActivityEntityBase(Database database, Guid motorActivityID, string name, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._motorActivityID = motorActivityID;
			this._name = name;
			this._description = description;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same field assignments as the previous constructor, with loadingFromDatabase passed on
		/// to the base constructor.
		/// </summary>
		public MotorActivityEntityBase(bool loadingFromDatabase, Database database, Guid motorActivityID, string name, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._motorActivityID = motorActivityID;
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
			this._motorActivityID = Guid.NewGuid();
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
				return _motorActivityID;
			}
			set
			{
				// Goes through MotorActivityID so the notifications fire; a boxed value of another
				// type throws InvalidCastException, and null throws NullReferenceException.
				MotorActivityID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid MotorActivityID
		{
			get
			{
				return _motorActivityID;
			}
			set
			{
				// The early return means assigning the current value raises neither notification.
				if (value == _motorActivityID) return;
				// raiseBeforePropertyChanged is called while the old value is still stored, and
				// propertyChanged only after the new one is in place; every setter in this class
				// keeps that order.
				raiseBeforePropertyChanged("MotorActivityID");
				_motorActivityID = value;
				propertyChanged("MotorActivityID");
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

		/// <summary>
		/// All four audit properties set IsUsedForSyncHashGeneration = false on their Persist
		/// attribute.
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

		/// <summary>
		/// Stays null until first use, which lets ResetAllLists skip the list when it was never
		/// created.
		/// </summary>
		private BusinessObjectsList<ExerciseParameterEntity> _cacheExerciseParameterLstObj = null;

		private BusinessObjectsList<ExerciseParameterEntity> cacheExerciseParameterLstObj
		{
			get
			{
				// The list is created with this entity passed to its constructor.
				if (_cacheExerciseParameterLstObj == null) _cacheExerciseParameterLstObj = new BusinessObjectsList<ExerciseParameterEntity>(this);
				return _cacheExerciseParameterLstObj;
			}
		}

		public void ClearCacheExerciseParameterLstObj()
		{
			// Clearing and marking the cache unloaded makes the next read of
			// ExerciseParameterLstObj query the DAC again, provided a Database is set.
			cacheExerciseParameterLstObj.Clear();
			cacheExerciseParameterLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(ExerciseParameterEntity), "MotorActivityObj")]
		public virtual BusinessObjectsList<ExerciseParameterEntity> ExerciseParameterLstObj
		{
			get
			{
				// Without a Database, the cache is returned as it stands (possibly empty) and
				// stays unloaded, so a later read with a Database still loads it.
				if (Database != null && !cacheExerciseParameterLstObj.IsLoaded)
				{
					// The key is passed as Guid? to FindByMotorActivityID.
					cacheExerciseParameterLstObj.LoadList(ExerciseParameterDAC.Instance.FindByMotorActivityID(Database, (Guid?)this.MotorActivityID));
				}
				return cacheExerciseParameterLstObj;
			}
		}

		public virtual ExerciseParameterEntity AddToExerciseParameterLstObj(ExerciseParameterEntity _exerciseParameterEntity)
		{
			// The child's foreign key is set to this entity's current key before the child enters
			// the cache.
			_exerciseParameterEntity.MotorActivityID = MotorActivityID;
			cacheExerciseParameterLstObj.Add(_exerciseParameterEntity);
			// Once the cache is marked loaded, later reads of ExerciseParameterLstObj do not query
			// the DAC. The list then holds only cached entries until the cache is cleared.
			cacheExerciseParameterLstObj.IsLoaded = true;
			return _exerciseParameterEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Loops over an array copy of WorkList, so changes to that list while a child saves do
			// not affect the loop.
			foreach (ExerciseParameterEntity _child in cacheExerciseParameterLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.MotorActivityID = MotorActivityID;
				_child.Database = Database;
				// With delete and recursiveDelete both true, each child is marked by Delete before
				// its Save; with delete alone, children are saved unchanged.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				// After saving, each child is pointed at the RootDatabase of the Database it was
				// saved under.
				_child.Database = _child.Database.RootDatabase;
			}
			// After all children are written, the cache is emptied and marked unloaded.
			// propertyChanged is then called with false as its second argument.
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			propertyChanged("ExerciseParameterLstObj", false);

			// Children are written before the base class's own SaveChilds runs.
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			// The null check on the backing field avoids creating the list only to reset it.
			if (_cacheExerciseParameterLstObj != null) cacheExerciseParameterLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Uses the property, so the list is created if needed; cached children are dropped
			// before the base class undoes its changes.
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException when the source is not a MotorActivityEntityBase.
			MotorActivityEntityBase _copyFromTyped = (MotorActivityEntityBase)abstractBusinessObject;
			// Fields are assigned directly, so no notifications fire and no length check runs.
			_motorActivityID = _copyFromTyped._motorActivityID;
			_name = _copyFromTyped._name;
			_description = _copyFromTyped._description;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// The source's _objectState is written last, after base.CopyFrom, so the copy ends in
			// the source's state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly, case included; ExerciseParameterLstObj and any other
			// unlisted name fall through to the base.
			switch (propertyName)
			{
				case "MotorActivityID":
					return MotorActivityID;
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
				case "MotorActivityID":
					// Each case unboxes with a direct cast: a value of another type throws
					// InvalidCastException, and null throws NullReferenceException for the Guid,
					// bool and DateTime properties.
					MotorActivityID = (Guid)value;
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
			base.SetPropertyValue(propertyName, value);
		}
	}
}
