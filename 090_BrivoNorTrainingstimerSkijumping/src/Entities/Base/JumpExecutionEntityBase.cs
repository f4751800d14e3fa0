/*
 * Models a row of SkiJumping.JumpExecution: a Guid key, two length-limited strings, an optional
 * picture held as a byte array, a one-byte sequence number, and the exercise parameters that
 * reference it by JumpExecutionID. Setters ignore equal values and otherwise call the base class's
 * before-change hook, store the value and report the change. The parameter list is cached. It is
 * filled from ExerciseParameterDAC on first read when a Database is set and extended by
 * AddToExerciseParameterLstObj. SaveChilds writes it out, empties it and marks it unloaded.
 * GetPropertyValue and SetPropertyValue expose the same five columns by name.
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
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table SkiJumping.JumpExecution. Change the derived class JumpExecutionEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("SkiJumping", "JumpExecution", true)]
	public abstract class JumpExecutionEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the persisted columns; the setters add length checks and change
		/// hooks, while CopyFrom and the value constructors write these fields directly.
		/// </summary>
		private Guid _jumpExecutionID;
		private string _name;
		private string _title;
		private byte[] _picture;
		private byte _sequernceNumber;

		public JumpExecutionEntityBase() : base()
		{
		}

		public JumpExecutionEntityBase(Database database) : base(database)
		{
		}

		public JumpExecutionEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public JumpExecutionEntityBase(TrtBaseEntity _jumpExecution) : base(_jumpExecution)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_jumpExecution);
			_objectState = tempObjectState;
		}

		public JumpExecutionEntityBase(Database database, Guid jumpExecutionID, string name, string title, byte[] picture, byte sequernceNumber)
			: base(database)
		{
			this._jumpExecutionID = jumpExecutionID;
			this._name = name;
			this._title = title;
			this._picture = picture;
			this._sequernceNumber = sequernceNumber;
		}

		public JumpExecutionEntityBase(bool loadingFromDatabase, Database database, Guid jumpExecutionID, string name, string title, byte[] picture, byte sequernceNumber)
			: base(loadingFromDatabase, database)
		{
			this._jumpExecutionID = jumpExecutionID;
			this._name = name;
			this._title = title;
			this._picture = picture;
			this._sequernceNumber = sequernceNumber;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._jumpExecutionID = Guid.NewGuid();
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
				return _jumpExecutionID;
			}
			set
			{
				// Goes through JumpExecutionID so the change hooks run; null or a non-Guid value
				// throws on unboxing.
				JumpExecutionID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid JumpExecutionID
		{
			get
			{
				return _jumpExecutionID;
			}
			set
			{
				if (value == _jumpExecutionID) return;
				raiseBeforePropertyChanged("JumpExecutionID");
				_jumpExecutionID = value;
				propertyChanged("JumpExecutionID");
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
				// String equality compares contents, so an equal string, or null over null, raises
				// no events.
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

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual byte[] Picture
		{
			get
			{
				return _picture;
			}
			set
			{
				// This compares array references, not contents: a new array with the same bytes
				// counts as a change, while editing the stored array in place raises no events.
				if (value == _picture) return;
				raiseBeforePropertyChanged("Picture");
				_picture = value;
				propertyChanged("Picture");
			}
		}

		/// <summary>
		/// A non-nullable byte, so values run from 0 to 255; no other range check is made.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual byte SequernceNumber
		{
			get
			{
				return _sequernceNumber;
			}
			set
			{
				if (value == _sequernceNumber) return;
				raiseBeforePropertyChanged("SequernceNumber");
				_sequernceNumber = value;
				propertyChanged("SequernceNumber");
			}
		}

		/// <summary>
		/// Created on first use; ResetAllLists tests this field directly so it does not create an
		/// empty cache just to reset it.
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
		[LinkedObjectProperty(typeof(ExerciseParameterEntity), "JumpExecutionObj")]
		public virtual BusinessObjectsList<ExerciseParameterEntity> ExerciseParameterLstObj
		{
			get
			{
				if (Database != null && !cacheExerciseParameterLstObj.IsLoaded)
				{
					// The key is passed as a plain Guid; without a Database the cached list, empty
					// for a new object, is returned unchanged.
					cacheExerciseParameterLstObj.LoadList(ExerciseParameterDAC.Instance.FindByJumpExecutionID(Database, this.JumpExecutionID));
				}
				return cacheExerciseParameterLstObj;
			}
		}

		public virtual ExerciseParameterEntity AddToExerciseParameterLstObj(ExerciseParameterEntity _exerciseParameterEntity)
		{
			// The child takes this execution's key before joining the cache; marking the cache
			// loaded makes a later read return it without querying the database.
			_exerciseParameterEntity.JumpExecutionID = JumpExecutionID;
			cacheExerciseParameterLstObj.Add(_exerciseParameterEntity);
			cacheExerciseParameterLstObj.IsLoaded = true;
			return _exerciseParameterEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Iterates over an array copy of WorkList, so saving a child cannot disturb the loop;
			// each child is saved against this entity's Database and then set back to that
			// database's RootDatabase.
			foreach (ExerciseParameterEntity _child in cacheExerciseParameterLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.JumpExecutionID = JumpExecutionID;
				_child.Database = Database;
				// Delete is called before Save only when both flags are true; otherwise the child
				// is only saved.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			// The cache is then emptied and marked unloaded, so the next read fetches the saved
			// rows.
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
			// Drops the cache, including children added but not yet saved, before the base undoes
			// this entity's own changes.
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException for anything that is not a
			// JumpExecutionEntityBase.
			JumpExecutionEntityBase _copyFromTyped = (JumpExecutionEntityBase)abstractBusinessObject;
			_jumpExecutionID = _copyFromTyped._jumpExecutionID;
			_name = _copyFromTyped._name;
			_title = _copyFromTyped._title;
			// Only the array reference is copied, so both entities share one picture buffer.
			_picture = _copyFromTyped._picture;
			_sequernceNumber = _copyFromTyped._sequernceNumber;
			base.CopyFrom(abstractBusinessObject);
			// Unlike the copying constructor, CopyFrom also takes the source's object state, after
			// the base copy.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "JumpExecutionID":
					return JumpExecutionID;
				case "Name":
					return Name;
				case "Title":
					return Title;
				case "Picture":
					return Picture;
				case "SequernceNumber":
					return SequernceNumber;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "JumpExecutionID":
					// Assignments go through the setters, so length checks and change hooks apply;
					// null or a non-Guid value here throws on unboxing.
					JumpExecutionID = (Guid)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Title":
					Title = (string)value;
					return;
				case "Picture":
					Picture = (byte[])value;
					return;
				case "SequernceNumber":
					// The cast unboxes, so the value must be a boxed byte: passing (byte)3 works,
					// while a plain 3 is a boxed int and throws InvalidCastException.
					SequernceNumber = (byte)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
