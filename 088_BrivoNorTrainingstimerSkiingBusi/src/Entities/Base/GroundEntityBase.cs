/*
 * Keeps the key, Name and Title of a Skiing.Ground row, together with the ExerciseParameterEntity
 * children whose GroundID points to it; the children are loaded from ExerciseParameterDAC on first
 * read. Each setter rejects over-long text, returns early on an unchanged value and otherwise
 * raises a notification before and after the assignment. Saving calls SaveChilds, which stamps the
 * current GroundID on every pending child, saves it under this entity's Database and then resets
 * the list so it is reloaded. Property access by name covers GroundID, Name and Title and hands
 * other names to TrtBaseEntity.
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
	/// Base entity for the table Skiing.Ground. Change the derived class GroundEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Skiing", "Ground", true)]
	public abstract class GroundEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// For a new object this is set by Guid.NewGuid in initializeNewObject; otherwise it is
		/// passed in by the constructors that take values.
		/// </summary>
		private Guid _groundID;
		private string _name;
		private string _title;

		public GroundEntityBase() : base()
		{
		}

		public GroundEntityBase(Database database) : base(database)
		{
		}

		public GroundEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public GroundEntityBase(TrtBaseEntity _ground) : base(_ground)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_ground);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Writing the fields instead of the properties skips the 100- and 255-character checks and
		/// raises no change events.
		/// </summary>
		public GroundEntityBase(Database database, Guid groundID, string name, string title)
			: base(database)
		{
			this._groundID = groundID;
			this._name = name;
			this._title = title;
		}

		public GroundEntityBase(bool loadingFromDatabase, Database database, Guid groundID, string name, string title)
			: base(loadingFromDatabase, database)
		{
			this._groundID = groundID;
			this._name = name;
			this._title = title;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._groundID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Writes go through GroundID with a cast, so notifications are raised and a value other
		/// than a boxed Guid throws.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _groundID;
			}
			set
			{
				GroundID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid GroundID
		{
			get
			{
				return _groundID;
			}
			set
			{
				if (value == _groundID) return;
				raiseBeforePropertyChanged("GroundID");
				_groundID = value;
				propertyChanged("GroundID");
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
		/// This stays null until cacheExerciseParameterLstObj first builds it; ResetAllLists tests
		/// the field so that an unused list is not created.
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
			// After this, the next read of ExerciseParameterLstObj with a Database set queries
			// ExerciseParameterDAC.FindByGroundID again.
			cacheExerciseParameterLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(ExerciseParameterEntity), "GroundObj")]
		public virtual BusinessObjectsList<ExerciseParameterEntity> ExerciseParameterLstObj
		{
			get
			{
				// The query runs only while IsLoaded is false, so later reads return the cached
				// list until it is cleared.
				if (Database != null && !cacheExerciseParameterLstObj.IsLoaded)
				{
					cacheExerciseParameterLstObj.LoadList(ExerciseParameterDAC.Instance.FindByGroundID(Database, (Guid?)this.GroundID));
				}
				return cacheExerciseParameterLstObj;
			}
		}

		public virtual ExerciseParameterEntity AddToExerciseParameterLstObj(ExerciseParameterEntity _exerciseParameterEntity)
		{
			_exerciseParameterEntity.GroundID = GroundID;
			cacheExerciseParameterLstObj.Add(_exerciseParameterEntity);
			// Setting IsLoaded here means that a child added before any read keeps
			// ExerciseParameterLstObj from fetching the stored children.
			cacheExerciseParameterLstObj.IsLoaded = true;
			return _exerciseParameterEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			foreach (ExerciseParameterEntity _child in cacheExerciseParameterLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.GroundID = GroundID;
				_child.Database = Database;
				// Delete is called on the child only when delete and recursiveDelete are both
				// true; Save is called in every case.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				// The child is then moved from the database it was saved under to that database's
				// RootDatabase.
				_child.Database = _child.Database.RootDatabase;
			}
			// ClearComplete with IsLoaded set to false forces a reload on the next read; the
			// notification tells listeners that the list property changed.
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
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// A source that is not a GroundEntityBase makes this cast throw InvalidCastException.
			GroundEntityBase _copyFromTyped = (GroundEntityBase)abstractBusinessObject;
			_groundID = _copyFromTyped._groundID;
			_name = _copyFromTyped._name;
			_title = _copyFromTyped._title;
			base.CopyFrom(abstractBusinessObject);
			// This is reassigned after base.CopyFrom so that the copy ends in the source's object
			// state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "GroundID":
					return GroundID;
				case "Name":
					return Name;
				case "Title":
					return Title;
			}
			// Names other than the three own properties are answered by TrtBaseEntity.
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "GroundID":
					// Each assignment uses the property setter, so length checks and notifications
					// apply; a value of the wrong type makes the cast throw.
					GroundID = (Guid)value;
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
