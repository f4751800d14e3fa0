/*
 * Maps one training-type row onto an object with a Guid key, a name and four titles; each setter
 * checks the text length, skips an unchanged value and otherwise wraps the write in
 * raiseBeforePropertyChanged and propertyChanged. Modules that reference this type are kept in one
 * child-list cache, which loads lazily through TrainingModuleCommonDAC. SaveChilds writes that
 * cache after setting each child's TrainingTypeID again. ResetAllLists, UndoChanges and
 * ClearCacheTrainingModuleCommonLstObj reset that cache, and CopyFrom and the name-based
 * Get/SetPropertyValue give generic access to the six fields.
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
	/// Base entity for the table Trt.TrainingType. Change the derived class TrainingTypeEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "TrainingType", true)]
	public abstract class TrainingTypeEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Key of the row, filled with Guid.NewGuid() for a new object and read and written through
		/// PrimaryKey.
		/// </summary>
		private Guid _trainingTypeID;
		private string _name;
		private string _titleDE;
		private string _titleIT;
		private string _titleEN;
		private string _titleFR;

		public TrainingTypeEntityBase() : base()
		{
		}

		public TrainingTypeEntityBase(Database database) : base(database)
		{
		}

		public TrainingTypeEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public TrainingTypeEntityBase(TrtBaseEntity _trainingType) : base(_trainingType)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// The inherited CopyFrom is called directly, so this class's override with its cast to
			// TrainingTypeEntityBase is not run, and any TrtBaseEntity may be passed.
			base.CopyFrom(_trainingType);
			_objectState = tempObjectState;
		}

		public TrainingTypeEntityBase(Database database, Guid trainingTypeID, string name, string titleDE, string titleIT, string titleEN, string titleFR)
			: base(database)
		{
			// Fields are assigned without the setters: no notification fires and no length is
			// checked, so text over the limits is stored as given.
			this._trainingTypeID = trainingTypeID;
			this._name = name;
			this._titleDE = titleDE;
			this._titleIT = titleIT;
			this._titleEN = titleEN;
			this._titleFR = titleFR;
		}

		public TrainingTypeEntityBase(bool loadingFromDatabase, Database database, Guid trainingTypeID, string name, string titleDE, string titleIT, string titleEN, string titleFR)
			: base(loadingFromDatabase, database)
		{
			this._trainingTypeID = trainingTypeID;
			this._name = name;
			this._titleDE = titleDE;
			this._titleIT = titleIT;
			this._titleEN = titleEN;
			this._titleFR = titleFR;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._trainingTypeID = Guid.NewGuid();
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
				return _trainingTypeID;
			}
			set
			{
				// Goes through the TrainingTypeID setter; a null or non-Guid value makes the cast
				// throw.
				TrainingTypeID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid TrainingTypeID
		{
			get
			{
				return _trainingTypeID;
			}
			set
			{
				// Setting the current key returns here with no notification.
				if (value == _trainingTypeID) return;
				raiseBeforePropertyChanged("TrainingTypeID");
				_trainingTypeID = value;
				propertyChanged("TrainingTypeID");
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
				// Example: a 101-character name has already thrown above; assigning "abc" while
				// "abc" is stored returns here, as does null over null.
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

		/// <summary>
		/// The four titles allow 255 characters against 100 for Name; a 256-character title throws
		/// FieldLengthException with a message built from the property name and the limit.
		/// </summary>
		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string TitleDE
		{
			get
			{
				return _titleDE;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "TitleDE", 255));
				if (value == _titleDE) return;
				raiseBeforePropertyChanged("TitleDE");
				_titleDE = value;
				propertyChanged("TitleDE");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string TitleIT
		{
			get
			{
				return _titleIT;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "TitleIT", 255));
				if (value == _titleIT) return;
				raiseBeforePropertyChanged("TitleIT");
				_titleIT = value;
				propertyChanged("TitleIT");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string TitleEN
		{
			get
			{
				return _titleEN;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "TitleEN", 255));
				if (value == _titleEN) return;
				raiseBeforePropertyChanged("TitleEN");
				_titleEN = value;
				propertyChanged("TitleEN");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string TitleFR
		{
			get
			{
				return _titleFR;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "TitleFR", 255));
				if (value == _titleFR) return;
				raiseBeforePropertyChanged("TitleFR");
				_titleFR = value;
				propertyChanged("TitleFR");
			}
		}

		/// <summary>
		/// Stays null until first use; ResetAllLists tests this field so that an unused cache is
		/// not built.
		/// </summary>
		private BusinessObjectsList<TrainingModuleCommonEntity> _cacheTrainingModuleCommonLstObj = null;

		private BusinessObjectsList<TrainingModuleCommonEntity> cacheTrainingModuleCommonLstObj
		{
			get
			{
				if (_cacheTrainingModuleCommonLstObj == null) _cacheTrainingModuleCommonLstObj = new BusinessObjectsList<TrainingModuleCommonEntity>(this);
				return _cacheTrainingModuleCommonLstObj;
			}
		}

		public void ClearCacheTrainingModuleCommonLstObj()
		{
			// Clearing IsLoaded makes the next read of TrainingModuleCommonLstObj query again,
			// provided a Database is set.
			cacheTrainingModuleCommonLstObj.Clear();
			cacheTrainingModuleCommonLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(TrainingModuleCommonEntity), "TrainingTypeObj")]
		public virtual BusinessObjectsList<TrainingModuleCommonEntity> TrainingModuleCommonLstObj
		{
			get
			{
				// Without a Database the cache is returned as it is; once it is loaded, later
				// reads do not query.
				if (Database != null && !cacheTrainingModuleCommonLstObj.IsLoaded)
				{
					cacheTrainingModuleCommonLstObj.LoadList(TrainingModuleCommonDAC.Instance.FindByTrainingTypeID(Database, (Guid?)this.TrainingTypeID));
				}
				return cacheTrainingModuleCommonLstObj;
			}
		}

		public virtual TrainingModuleCommonEntity AddToTrainingModuleCommonLstObj(TrainingModuleCommonEntity _trainingModuleCommonEntity)
		{
			// The child's key is set to this type before it is added, and the cache is marked
			// loaded, so later reads do not query and a list not read before holds only the added
			// children.
			_trainingModuleCommonEntity.TrainingTypeID = TrainingTypeID;
			cacheTrainingModuleCommonLstObj.Add(_trainingModuleCommonEntity);
			cacheTrainingModuleCommonLstObj.IsLoaded = true;
			return _trainingModuleCommonEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The WorkList is copied to an array, so saving or deleting a child cannot change the
			// list being looped over.
			foreach (TrainingModuleCommonEntity _child in cacheTrainingModuleCommonLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.TrainingTypeID = TrainingTypeID;
				// Each child is saved through this object's Database and then set to that
				// database's RootDatabase.
				_child.Database = Database;
				// Children are deleted only when both flags are true; with delete alone they are
				// just saved.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			// Emptying the cache and clearing IsLoaded makes the next read load the saved state.
			cacheTrainingModuleCommonLstObj.ClearComplete();
			cacheTrainingModuleCommonLstObj.IsLoaded = false;
			propertyChanged("TrainingModuleCommonLstObj", false);

			// This class's children are written before those of the base class.
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// With no linked single objects to resolve, Save only passes on to the base class.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Only a cache that was already built is reset.
			if (_cacheTrainingModuleCommonLstObj != null) cacheTrainingModuleCommonLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Unlike ResetAllLists, this builds the cache if it is absent before emptying it.
			cacheTrainingModuleCommonLstObj.ClearComplete();
			cacheTrainingModuleCommonLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException unless the source is a TrainingTypeEntityBase; fields
			// are copied without notifications, and the list cache is not copied.
			TrainingTypeEntityBase _copyFromTyped = (TrainingTypeEntityBase)abstractBusinessObject;
			_trainingTypeID = _copyFromTyped._trainingTypeID;
			_name = _copyFromTyped._name;
			_titleDE = _copyFromTyped._titleDE;
			_titleIT = _copyFromTyped._titleIT;
			_titleEN = _copyFromTyped._titleEN;
			_titleFR = _copyFromTyped._titleFR;
			base.CopyFrom(abstractBusinessObject);
			// The source's state is taken after base.CopyFrom and wins; the copy constructor
			// instead keeps its own state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				// Unknown names, including TrainingModuleCommonLstObj, go to the base class.
				case "TrainingTypeID":
					return TrainingTypeID;
				case "Name":
					return Name;
				case "TitleDE":
					return TitleDE;
				case "TitleIT":
					return TitleIT;
				case "TitleEN":
					return TitleEN;
				case "TitleFR":
					return TitleFR;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "TrainingTypeID":
					// A null value throws on the Guid cast; null strings pass to the setters,
					// which accept them.
					TrainingTypeID = (Guid)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "TitleDE":
					TitleDE = (string)value;
					return;
				case "TitleIT":
					TitleIT = (string)value;
					return;
				case "TitleEN":
					TitleEN = (string)value;
					return;
				case "TitleFR":
					TitleFR = (string)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
