/*
 * Represents one row of the Trt.ExposureParameter table, with a Guid key, an optional person key,
 * a start and end date, a deletion flag and four audit columns. Each property setter ignores an
 * assignment of the current value and otherwise raises a before-change and a change notification
 * through the base entity. The linked person is held in a lazily created cache: the PersonObj
 * setter only fills that cache, and Save copies the cached person's key into PersonID before
 * calling the base save. UndoChanges and ResetAllLists empty the cache, and GetPropertyValue and
 * SetPropertyValue give access to the same properties by name.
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
	/// Base entity for the table Trt.ExposureParameter. Change the derived class ExposureParameterEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "ExposureParameter", true)]
	public abstract class ExposureParameterEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Key field, set by initializeNewObject for a new object and otherwise by the
		/// constructors, CopyFrom or the ExposureParameterID setter.
		/// </summary>
		private Guid _exposureParameterID;
		/// <summary>
		/// PersonObj reads this key only while its cache is empty, and Save overwrites it from the
		/// cache.
		/// </summary>
		private Guid? _personID;
		private DateTime? _startDate;
		private DateTime? _endDate;
		private bool _objectIsDeleted;
		/// <summary>
		/// The audit fields name their calculators in attributes on their properties; here they are
		/// plain fields written directly by the constructors and CopyFrom.
		/// </summary>
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		public ExposureParameterEntityBase() : base()
		{
		}

		public ExposureParameterEntityBase(Database database) : base(database)
		{
		}

		public ExposureParameterEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public ExposureParameterEntityBase(TrtBaseEntity _exposureParameter) : base(_exposureParameter)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// base.CopyFrom is a non-virtual call, so the source only needs to be a TrtBaseEntity
			// and the typed override below, which casts to this class, is not reached.
			base.CopyFrom(_exposureParameter);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Writes every column field directly instead of going through the setters, so no change
		/// notifications are raised for these values.
		/// </summary>
		public ExposureParameterEntityBase(Database database, Guid exposureParameterID, Guid? personID, DateTime? startDate, DateTime? endDate, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._exposureParameterID = exposureParameterID;
			this._personID = personID;
			this._startDate = startDate;
			this._endDate = endDate;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same field assignments as the constructor above, with the loading flag passed on to the
		/// base class.
		/// </summary>
		public ExposureParameterEntityBase(bool loadingFromDatabase, Database database, Guid exposureParameterID, Guid? personID, DateTime? startDate, DateTime? endDate, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._exposureParameterID = exposureParameterID;
			this._personID = personID;
			this._startDate = startDate;
			this._endDate = endDate;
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
			this._exposureParameterID = Guid.NewGuid();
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
				return _exposureParameterID;
			}
			set
			{
				// Goes through the typed setter, so notifications fire. A value that is not a
				// boxed Guid throws InvalidCastException.
				ExposureParameterID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid ExposureParameterID
		{
			get
			{
				return _exposureParameterID;
			}
			set
			{
				// A same-value assignment returns before any notification. Every setter in this
				// class follows this pattern.
				if (value == _exposureParameterID) return;
				raiseBeforePropertyChanged("ExposureParameterID");
				_exposureParameterID = value;
				propertyChanged("ExposureParameterID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "PersonObj")]
		public virtual Guid? PersonID
		{
			get
			{
				return _personID;
			}
			set
			{
				// Nullable comparison: null against null returns early, while null against a Guid,
				// or two different Guids, goes on to notify.
				if (value == _personID) return;
				raiseBeforePropertyChanged("PersonID");
				_personID = value;
				propertyChanged("PersonID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual DateTime? StartDate
		{
			get
			{
				return _startDate;
			}
			set
			{
				if (value == _startDate) return;
				raiseBeforePropertyChanged("StartDate");
				_startDate = value;
				propertyChanged("StartDate");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual DateTime? EndDate
		{
			get
			{
				return _endDate;
			}
			set
			{
				if (value == _endDate) return;
				raiseBeforePropertyChanged("EndDate");
				_endDate = value;
				propertyChanged("EndDate");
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
		/// The audit columns are flagged so they are not used for sync hash generation. The created
		/// values carry only an insert calculator.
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

		/// <summary>
		/// The changed values carry both a save and an insert calculator, unlike the created
		/// values.
		/// </summary>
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

		private BusinessObjectsList<PersonEntity> _cachePersonObj = null;

		private BusinessObjectsList<PersonEntity> cachePersonObj
		{
			get
			{
				// Created on first access, with this entity passed as its owner.
				if (_cachePersonObj == null) _cachePersonObj = new BusinessObjectsList<PersonEntity>(this);
				return _cachePersonObj;
			}
		}

		public void ClearCachePersonObj()
		{
			// Emptying the cache and marking it not loaded makes the next PersonObj read fall back
			// to PersonID.
			cachePersonObj.Clear();
			cachePersonObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over PersonID; a newly assigned object sets PersonID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(PersonEntity), "ExposureParameterLstObj")]
		public virtual PersonEntity PersonObj
		{
			get
			{
				// Example: if person A is cached and PersonID still holds the key of person B,
				// this returns A until Save copies A's key into PersonID.
				if (cachePersonObj.Count > 0) return cachePersonObj[0];
				if (!PersonID.HasValue) return null;
				// The result of the lookup is not stored in the cache, so each read with an empty
				// cache queries again.
				return PersonDAC.Instance.FindByPrimaryKey(Database, PersonID.Value);
			}
			set
			{
				cachePersonObj.Clear();
				// Assigning null clears PersonID at once. Assigning a person leaves PersonID
				// unchanged until Save.
				if (value == null)
				{
					PersonID = null;
					return;
				}
				cachePersonObj.Add(value);
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (PersonEntity _linked in cachePersonObj.WorkList.ToArray())
			{
				// Iterates over a ToArray copy of the work list. If it holds several people, the
				// last one's key is the one kept.
				this.PersonID = _linked.PersonID;
			}
			// When only validating, the cache is kept so a later real Save still finds the linked
			// person.
			if (!this.OnlyValidating)
			{
				cachePersonObj.ClearComplete();
				cachePersonObj.IsLoaded = false;
				propertyChanged("PersonObj", false);
			}
			// Runs after PersonID has been taken from the cache, so the base save sees the linked
			// key.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Skips a cache that was never created rather than creating it here.
			if (_cachePersonObj != null) cachePersonObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Empties the cache before the base undo restores the fields, so PersonObj then
			// follows the restored PersonID.
			cachePersonObj.ClearComplete();
			cachePersonObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException if the source is not of this class.
			ExposureParameterEntityBase _copyFromTyped = (ExposureParameterEntityBase)abstractBusinessObject;
			_exposureParameterID = _copyFromTyped._exposureParameterID;
			_personID = _copyFromTyped._personID;
			_startDate = _copyFromTyped._startDate;
			_endDate = _copyFromTyped._endDate;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// Unlike the copy constructor, this takes the source's object state after the base
			// copy.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "ExposureParameterID":
					return ExposureParameterID;
				case "PersonID":
					return PersonID;
				case "StartDate":
					return StartDate;
				case "EndDate":
					return EndDate;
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
				case "PersonObj":
					// Reading PersonObj by name can trigger a database lookup when the cache is
					// empty.
					return PersonObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// PersonObj has no case here, so setting it by name is passed to the base class. The casts
		/// throw NullReferenceException when null is given for a non-nullable property, and
		/// InvalidCastException when the value has the wrong type.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ExposureParameterID":
					ExposureParameterID = (Guid)value;
					return;
				case "PersonID":
					PersonID = (Guid?)value;
					return;
				case "StartDate":
					StartDate = (DateTime?)value;
					return;
				case "EndDate":
					EndDate = (DateTime?)value;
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
