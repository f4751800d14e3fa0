/*
 * Maps one row that ties a calendar resource and a date to a well-being state, keeping the four
 * column values in fields behind notifying properties. Each of the two foreign keys has a
 * linked-object property backed by a one-item cache. Assigning an object only fills the cache, and
 * Save copies its key into the ID property before the base save runs. ResetAllLists, UndoChanges
 * and CopyFrom manage those caches and the object state, while GetPropertyValue and
 * SetPropertyValue give name-based access to the same properties.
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
	/// Base entity for the table Trt.CalendarResourceWellBeing. Change the derived class CalendarResourceWellBeingEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "CalendarResourceWellBeing", true)]
	public abstract class CalendarResourceWellBeingEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		private Guid _calendarResourceWellBeingID;
		private Guid _calendarResourceID;
		private DateTime _date;
		private int _wellBeingStateID;

		public CalendarResourceWellBeingEntityBase() : base()
		{
		}

		public CalendarResourceWellBeingEntityBase(Database database) : base(database)
		{
		}

		public CalendarResourceWellBeingEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public CalendarResourceWellBeingEntityBase(CalendarResourceWellBeingEntityBase _calendarResourceWellBeing) : base(_calendarResourceWellBeing)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_calendarResourceWellBeing);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Writes the fields directly, so no change notifications are raised while the object is
		/// built.
		/// </summary>
		public CalendarResourceWellBeingEntityBase(Database database, Guid calendarResourceWellBeingID, Guid calendarResourceID, DateTime date, int wellBeingStateID)
			: base(database)
		{
			this._calendarResourceWellBeingID = calendarResourceWellBeingID;
			this._calendarResourceID = calendarResourceID;
			this._date = date;
			this._wellBeingStateID = wellBeingStateID;
		}

		public CalendarResourceWellBeingEntityBase(bool loadingFromDatabase, Database database, Guid calendarResourceWellBeingID, Guid calendarResourceID, DateTime date, int wellBeingStateID)
			: base(loadingFromDatabase, database)
		{
			this._calendarResourceWellBeingID = calendarResourceWellBeingID;
			this._calendarResourceID = calendarResourceID;
			this._date = date;
			this._wellBeingStateID = wellBeingStateID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._calendarResourceWellBeingID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// The setter goes through CalendarResourceWellBeingID so its notifications fire. A value
		/// that is not a boxed Guid throws InvalidCastException, and null throws
		/// NullReferenceException on unboxing.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _calendarResourceWellBeingID;
			}
			set
			{
				CalendarResourceWellBeingID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid CalendarResourceWellBeingID
		{
			get
			{
				return _calendarResourceWellBeingID;
			}
			set
			{
				// An equal value returns early, so neither notification is raised.
				// raiseBeforePropertyChanged runs while the field still holds the old value,
				// propertyChanged after the new one is stored.
				if (value == _calendarResourceWellBeingID) return;
				raiseBeforePropertyChanged("CalendarResourceWellBeingID");
				_calendarResourceWellBeingID = value;
				propertyChanged("CalendarResourceWellBeingID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CalendarResourceObj")]
		public virtual Guid CalendarResourceID
		{
			get
			{
				return _calendarResourceID;
			}
			set
			{
				if (value == _calendarResourceID) return;
				raiseBeforePropertyChanged("CalendarResourceID");
				_calendarResourceID = value;
				propertyChanged("CalendarResourceID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual DateTime Date
		{
			get
			{
				return _date;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs just in Kind
				// counts as unchanged and is not stored.
				if (value == _date) return;
				raiseBeforePropertyChanged("Date");
				_date = value;
				propertyChanged("Date");
			}
		}

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "WellBeingStateObj")]
		public virtual int WellBeingStateID
		{
			get
			{
				return _wellBeingStateID;
			}
			set
			{
				if (value == _wellBeingStateID) return;
				raiseBeforePropertyChanged("WellBeingStateID");
				_wellBeingStateID = value;
				propertyChanged("WellBeingStateID");
			}
		}

		/// <summary>
		/// Created on first use of cacheCalendarResourceObj, so ResetAllLists can tell from this
		/// field being null that no cache exists yet.
		/// </summary>
		private BusinessObjectsList<CalendarResourceEntity> _cacheCalendarResourceObj = null;

		private BusinessObjectsList<CalendarResourceEntity> cacheCalendarResourceObj
		{
			get
			{
				if (_cacheCalendarResourceObj == null) _cacheCalendarResourceObj = new BusinessObjectsList<CalendarResourceEntity>(this);
				return _cacheCalendarResourceObj;
			}
		}

		/// <summary>
		/// After this the getter finds the cache empty and looks up CalendarResourceID again.
		/// </summary>
		public void ClearCacheCalendarResourceObj()
		{
			cacheCalendarResourceObj.Clear();
			cacheCalendarResourceObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CalendarResourceID; a newly assigned object sets CalendarResourceID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CalendarResourceEntity), "CalendarResourceWellBeingLstObj")]
		public virtual CalendarResourceEntity CalendarResourceObj
		{
			get
			{
				// The lookup result below is not put into the cache, so with nothing cached every
				// read of this property queries CalendarResourceDAC again.
				if (cacheCalendarResourceObj.Count > 0) return cacheCalendarResourceObj[0];
				// Guid.Empty stands for no link and gives null without a query.
				if (CalendarResourceID == Guid.Empty) return null;
				return CalendarResourceDAC.Instance.FindByPrimaryKey(Database, CalendarResourceID);
			}
			set
			{
				// Assigning null only empties the cache and leaves CalendarResourceID as it is, so
				// the getter then returns the object for that ID again.
				cacheCalendarResourceObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheCalendarResourceObj.Add(value);
			}
		}

		private BusinessObjectsList<WellBeingStateEntity> _cacheWellBeingStateObj = null;

		private BusinessObjectsList<WellBeingStateEntity> cacheWellBeingStateObj
		{
			get
			{
				if (_cacheWellBeingStateObj == null) _cacheWellBeingStateObj = new BusinessObjectsList<WellBeingStateEntity>(this);
				return _cacheWellBeingStateObj;
			}
		}

		public void ClearCacheWellBeingStateObj()
		{
			cacheWellBeingStateObj.Clear();
			cacheWellBeingStateObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over WellBeingStateID; a newly assigned object sets WellBeingStateID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(WellBeingStateEntity), "CalendarResourceWellBeingLstObj")]
		public virtual WellBeingStateEntity WellBeingStateObj
		{
			get
			{
				if (cacheWellBeingStateObj.Count > 0) return cacheWellBeingStateObj[0];
				if (false) return null;
				// With nothing cached, each read looks up WellBeingStateID through
				// WellBeingStateDAC; the result is not kept in the cache.
				return WellBeingStateDAC.Instance.FindByPrimaryKey(Database, WellBeingStateID);
			}
			set
			{
				cacheWellBeingStateObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheWellBeingStateObj.Add(value);
			}
		}

		/// <summary>
		/// Adds nothing of its own: this class keeps no child lists, so only the base class's
		/// children are saved.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CalendarResourceEntity _linked in cacheCalendarResourceObj.WorkList.ToArray())
			{
				this.CalendarResourceID = _linked.CalendarResourceID;
			}
			// A validation-only pass keeps the cached object, so its key is still copied on the
			// real save. Otherwise the cache is emptied and the getter reads through the new ID.
			if (!this.OnlyValidating)
			{
				cacheCalendarResourceObj.ClearComplete();
				cacheCalendarResourceObj.IsLoaded = false;
				propertyChanged("CalendarResourceObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (WellBeingStateEntity _linked in cacheWellBeingStateObj.WorkList.ToArray())
			{
				this.WellBeingStateID = _linked.WellBeingStateID;
			}
			if (!this.OnlyValidating)
			{
				cacheWellBeingStateObj.ClearComplete();
				cacheWellBeingStateObj.IsLoaded = false;
				propertyChanged("WellBeingStateObj", false);
			}
			// Runs after both keys are copied, so the base save sees the IDs of the assigned
			// objects.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Tests the backing fields so that caches never used are left uncreated.
			if (_cacheCalendarResourceObj != null) cacheCalendarResourceObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheWellBeingStateObj != null) cacheWellBeingStateObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Unlike ResetAllLists, this reads the cache properties and so creates any cache not
			// yet made. Both caches are emptied and marked unloaded before the base undo runs.
			cacheCalendarResourceObj.ClearComplete();
			cacheCalendarResourceObj.IsLoaded = false;
			cacheWellBeingStateObj.ClearComplete();
			cacheWellBeingStateObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// A source of another type throws InvalidCastException here, before any field changes.
			CalendarResourceWellBeingEntityBase _copyFromTyped = (CalendarResourceWellBeingEntityBase)abstractBusinessObject;
			// Fields are written directly, so the setters' notifications do not fire, and the
			// linked-object caches are not copied.
			_calendarResourceWellBeingID = _copyFromTyped._calendarResourceWellBeingID;
			_calendarResourceID = _copyFromTyped._calendarResourceID;
			_date = _copyFromTyped._date;
			_wellBeingStateID = _copyFromTyped._wellBeingStateID;
			base.CopyFrom(abstractBusinessObject);
			// Set after base.CopyFrom, so the source's state wins over whatever that call leaves.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "CalendarResourceWellBeingID":
					return CalendarResourceWellBeingID;
				case "CalendarResourceID":
					return CalendarResourceID;
				case "Date":
					return Date;
				case "WellBeingStateID":
					return WellBeingStateID;
				// Linked objects can be read by name, but SetPropertyValue has no case for them,
				// so setting them by name goes to the base class.
				case "CalendarResourceObj":
					return CalendarResourceObj;
				case "WellBeingStateObj":
					return WellBeingStateObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "CalendarResourceWellBeingID":
					CalendarResourceWellBeingID = (Guid)value;
					return;
				case "CalendarResourceID":
					CalendarResourceID = (Guid)value;
					return;
				case "Date":
					Date = (DateTime)value;
					return;
				case "WellBeingStateID":
					// The cast unboxes, so the value must be a boxed int; a boxed long or null
					// throws.
					WellBeingStateID = (int)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
