/*
 * Holds the key, Name and Title of a row in Skiing.Distance, plus a lazily loaded list of the
 * ExerciseParameterEntity children that point to it through DistanceID. The property setters check
 * the field length, skip unchanged values and raise notifications before and after the write. On
 * save, SaveChilds writes each pending child under this entity's Database and current key, then
 * empties the list so the next read reloads it. CopyFrom, GetPropertyValue and SetPropertyValue
 * handle the three own fields by name and leave all other names to TrtBaseEntity.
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
using BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table Skiing.Distance. Change the derived class DistanceEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Skiing", "Distance", true)]
	public abstract class DistanceEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// A new object gets this key from Guid.NewGuid in initializeNewObject; the constructors
		/// that take values use the key they are given.
		/// </summary>
		private Guid _distanceID;
		private string _name;
		private string _title;

		public DistanceEntityBase() : base()
		{
		}

		public DistanceEntityBase(Database database) : base(database)
		{
		}

		public DistanceEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public DistanceEntityBase(TrtBaseEntity _distance) : base(_distance)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_distance);
			_objectState = tempObjectState;
		}

		public DistanceEntityBase(Database database, Guid distanceID, string name, string title)
			: base(database)
		{
			this._distanceID = distanceID;
			this._name = name;
			this._title = title;
		}

		/// <summary>
		/// The fields are assigned directly, so no length check and no change notification runs for
		/// these values.
		/// </summary>
		public DistanceEntityBase(bool loadingFromDatabase, Database database, Guid distanceID, string name, string title)
			: base(loadingFromDatabase, database)
		{
			this._distanceID = distanceID;
			this._name = name;
			this._title = title;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._distanceID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// The setter goes through DistanceID, so it raises the same notifications; a value that is
		/// not a boxed Guid makes the cast throw.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _distanceID;
			}
			set
			{
				DistanceID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid DistanceID
		{
			get
			{
				return _distanceID;
			}
			set
			{
				// Assigning the current key returns here without any notification.
				if (value == _distanceID) return;
				raiseBeforePropertyChanged("DistanceID");
				_distanceID = value;
				propertyChanged("DistanceID");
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

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string Title
		{
			get
			{
				return _title;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 255));
				if (value == _title) return;
				raiseBeforePropertyChanged("Title");
				_title = value;
				propertyChanged("Title");
			}
		}

		/// <summary>
		/// This field is built on first use by cacheExerciseParameterLstObj; ResetAllLists reads it
		/// directly so that it does not create a list only to clear it.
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

		public void ClearCacheExerciseParameterLstObj()
		{
			cacheExerciseParameterLstObj.Clear();
			cacheExerciseParameterLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(ExerciseParameterEntity), "DistanceObj")]
		public virtual BusinessObjectsList<ExerciseParameterEntity> ExerciseParameterLstObj
		{
			get
			{
				if (Database != null && !cacheExerciseParameterLstObj.IsLoaded)
				{
					// Without a Database, the list is returned as it stands and stays unloaded, so
					// a later read with a Database set still queries ExerciseParameterDAC.
					cacheExerciseParameterLstObj.LoadList(ExerciseParameterDAC.Instance.FindByDistanceID(Database, (Guid?)this.DistanceID));
				}
				return cacheExerciseParameterLstObj;
			}
		}

		public virtual ExerciseParameterEntity AddToExerciseParameterLstObj(ExerciseParameterEntity _exerciseParameterEntity)
		{
			_exerciseParameterEntity.DistanceID = DistanceID;
			cacheExerciseParameterLstObj.Add(_exerciseParameterEntity);
			// Because this marks the list as loaded, a child added before the first read stops
			// ExerciseParameterLstObj from loading the stored children later.
			cacheExerciseParameterLstObj.IsLoaded = true;
			return _exerciseParameterEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The loop runs over a ToArray copy of WorkList, so it does not depend on the list
			// staying unchanged while children are saved.
			foreach (ExerciseParameterEntity _child in cacheExerciseParameterLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.DistanceID = DistanceID;
				_child.Database = Database;
				// Delete is called on a child only when both flags are true; Save runs for each
				// child either way.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				// After saving, the child is moved to the RootDatabase of the database it was
				// saved under.
				_child.Database = _child.Database.RootDatabase;
			}
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			propertyChanged("ExerciseParameterLstObj", false);

			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			if (_cacheExerciseParameterLstObj != null) cacheExerciseParameterLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// ClearComplete is used here unconditionally, whereas ResetAllLists calls
			// ClearIfNothingIsAddedOrDeleted, and only on a list that already exists.
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the source is not a DistanceEntityBase.
			DistanceEntityBase _copyFromTyped = (DistanceEntityBase)abstractBusinessObject;
			_distanceID = _copyFromTyped._distanceID;
			_name = _copyFromTyped._name;
			_title = _copyFromTyped._title;
			base.CopyFrom(abstractBusinessObject);
			// The source's state is set after base.CopyFrom, so the copy ends with the same object
			// state as the source.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "DistanceID":
					return DistanceID;
				case "Name":
					return Name;
				case "Title":
					return Title;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "DistanceID":
					// Assignments go through the property setters, so a Name over 100 characters
					// or a Title over 255 characters throws FieldLengthException here as well.
					DistanceID = (Guid)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Title":
					Title = (string)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
