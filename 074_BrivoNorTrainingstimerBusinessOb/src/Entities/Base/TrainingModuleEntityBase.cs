/*
 * Maps one training-module row onto an object that extends TrainingModuleCommonEntity with six
 * fields of its own, and makes TrainingModuleCommonID share this row's key. Each setter skips an
 * unchanged value and otherwise wraps the write in raiseBeforePropertyChanged and propertyChanged.
 * Assigned category and package objects wait in one-item caches until Save copies their keys into
 * CategoryID and TrainingModulePackageID, and only then does base.Save run. Two child lists load
 * lazily through their DACs, and SaveChilds writes them after setting their foreign key again.
 * ResetAllLists, UndoChanges and the ClearCache methods reset all four caches.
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
	/// Base entity for the table Trt.TrainingModule. Change the derived class TrainingModuleEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "TrainingModule", true)]
	public abstract class TrainingModuleEntityBase : TrainingModuleCommonEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Key of the row, filled with Guid.NewGuid() for a new object; PrimaryKey,
		/// TrainingModuleID and TrainingModuleCommonID all read this one field.
		/// </summary>
		private Guid _trainingModuleID;
		private Guid? _trainingModuleParentID;
		private Guid _categoryID;
		private string _name;
		private byte[] _picture;
		private Guid? _trainingModulePackageID;

		public TrainingModuleEntityBase() : base()
		{
		}

		public TrainingModuleEntityBase(Database database) : base(database)
		{
		}

		public TrainingModuleEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public TrainingModuleEntityBase(TrainingModuleCommonEntity _trainingModule) : base(_trainingModule)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// The inherited CopyFrom is called directly, so this class's override, which casts to
			// TrainingModuleEntityBase, is not run, and the source may be any
			// TrainingModuleCommonEntity.
			base.CopyFrom(_trainingModule);
			_objectState = tempObjectState;
		}

		public TrainingModuleEntityBase(Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID)
			: base(database, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
		{
			// Fields are assigned without the setters, so no change notification fires and Name is
			// not checked against its 100-character limit here.
			this._trainingModuleID = trainingModuleID;
			this._trainingModuleParentID = trainingModuleParentID;
			this._categoryID = categoryID;
			this._name = name;
			this._picture = picture;
			this._trainingModulePackageID = trainingModulePackageID;
		}

		public TrainingModuleEntityBase(bool loadingFromDatabase, Database database, Guid trainingModuleID, Guid? trainingModuleParentID, Guid categoryID, string name, byte[] picture, Guid? trainingModulePackageID, Guid trainingModuleCommonID, Guid cfgTableDefinitionID, bool isDiagnosticModule, bool isCompetition, Guid? competitionID, string description, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, bool isChiefTrainer, Guid? trainingTypeID)
			: base(loadingFromDatabase, database, trainingModuleCommonID, cfgTableDefinitionID, isDiagnosticModule, isCompetition, competitionID, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, isChiefTrainer, trainingTypeID)
		{
			// Same direct assignment as the constructor above; loadingFromDatabase is only passed
			// on to the base class.
			this._trainingModuleID = trainingModuleID;
			this._trainingModuleParentID = trainingModuleParentID;
			this._categoryID = categoryID;
			this._name = name;
			this._picture = picture;
			this._trainingModulePackageID = trainingModulePackageID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._trainingModuleID = Guid.NewGuid();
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
				return _trainingModuleID;
			}
			set
			{
				// Goes through the TrainingModuleID setter so the notifications fire; a null or
				// non-Guid value makes the unboxing cast throw.
				TrainingModuleID = (Guid)value;
			}
		}

		/// <summary>
		/// Shares the key with TrainingModuleID: reading or writing it goes through PrimaryKey.
		/// </summary>
		public override Guid TrainingModuleCommonID
		{
			get { return (Guid)PrimaryKey; }
			set { PrimaryKey = value; }
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid TrainingModuleID
		{
			get
			{
				return _trainingModuleID;
			}
			set
			{
				// Setting the current value returns here, so neither notification fires for it.
				if (value == _trainingModuleID) return;
				raiseBeforePropertyChanged("TrainingModuleID");
				_trainingModuleID = value;
				propertyChanged("TrainingModuleID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual Guid? TrainingModuleParentID
		{
			get
			{
				return _trainingModuleParentID;
			}
			set
			{
				// The nullable comparison treats null and null as equal, so setting null twice is
				// also a no-op.
				if (value == _trainingModuleParentID) return;
				raiseBeforePropertyChanged("TrainingModuleParentID");
				_trainingModuleParentID = value;
				propertyChanged("TrainingModuleParentID");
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
				// CategoryObj treats Guid.Empty in this field as no category and returns null
				// without a lookup.
				if (value == _categoryID) return;
				raiseBeforePropertyChanged("CategoryID");
				_categoryID = value;
				propertyChanged("CategoryID");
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
				// String equality compares contents, so assigning an equal but separate string is
				// a no-op.
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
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
				// Arrays are compared by reference: a new array with the same bytes counts as a
				// change, while editing the stored array in place raises nothing.
				if (value == _picture) return;
				raiseBeforePropertyChanged("Picture");
				_picture = value;
				propertyChanged("Picture");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "TrainingModulePackageObj")]
		public virtual Guid? TrainingModulePackageID
		{
			get
			{
				return _trainingModulePackageID;
			}
			set
			{
				if (value == _trainingModulePackageID) return;
				raiseBeforePropertyChanged("TrainingModulePackageID");
				_trainingModulePackageID = value;
				propertyChanged("TrainingModulePackageID");
			}
		}

		/// <summary>
		/// Stays null until first use; ResetAllLists tests this field so that it does not build
		/// caches that were never used.
		/// </summary>
		private BusinessObjectsList<CategoryEntity> _cacheCategoryObj = null;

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
			// After clearing, CategoryObj falls back to looking up CategoryID again.
			cacheCategoryObj.Clear();
			cacheCategoryObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CategoryID; a newly assigned object sets CategoryID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CategoryEntity), "TrainingModuleLstObj")]
		public virtual CategoryEntity CategoryObj
		{
			get
			{
				// Example: after CategoryObj = c, the getter returns c even if CategoryID still
				// names another row, until Save. The DAC result in the last step is not stored, so
				// each read without a cached object queries again.
				if (cacheCategoryObj.Count > 0) return cacheCategoryObj[0];
				if (CategoryID == Guid.Empty) return null;
				return CategoryDAC.Instance.FindByPrimaryKey(Database, CategoryID);
			}
			set
			{
				cacheCategoryObj.Clear();
				// Assigning null only empties the cache and leaves CategoryID as it is, so the
				// getter then returns the category of the stored CategoryID.
				if (value == null)
				{
					return;
				}
				cacheCategoryObj.Add(value);
			}
		}

		private BusinessObjectsList<TrainingModulePackageEntity> _cacheTrainingModulePackageObj = null;

		private BusinessObjectsList<TrainingModulePackageEntity> cacheTrainingModulePackageObj
		{
			get
			{
				if (_cacheTrainingModulePackageObj == null) _cacheTrainingModulePackageObj = new BusinessObjectsList<TrainingModulePackageEntity>(this);
				return _cacheTrainingModulePackageObj;
			}
		}

		public void ClearCacheTrainingModulePackageObj()
		{
			cacheTrainingModulePackageObj.Clear();
			cacheTrainingModulePackageObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over TrainingModulePackageID; a newly assigned object sets TrainingModulePackageID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(TrainingModulePackageEntity), "TrainingModuleLstObj")]
		public virtual TrainingModulePackageEntity TrainingModulePackageObj
		{
			get
			{
				if (cacheTrainingModulePackageObj.Count > 0) return cacheTrainingModulePackageObj[0];
				// A null key means no package, and null is returned without a lookup.
				if (!TrainingModulePackageID.HasValue) return null;
				return TrainingModulePackageDAC.Instance.FindByPrimaryKey(Database, TrainingModulePackageID.Value);
			}
			set
			{
				cacheTrainingModulePackageObj.Clear();
				if (value == null)
				{
					// Unlike CategoryObj, null here also clears the key, so after Save the module
					// has no package.
					TrainingModulePackageID = null;
					return;
				}
				cacheTrainingModulePackageObj.Add(value);
			}
		}

		private BusinessObjectsList<CfgUserTrainingModuleEntity> _cacheCfgUserTrainingModuleLstObj = null;

		private BusinessObjectsList<CfgUserTrainingModuleEntity> cacheCfgUserTrainingModuleLstObj
		{
			get
			{
				if (_cacheCfgUserTrainingModuleLstObj == null) _cacheCfgUserTrainingModuleLstObj = new BusinessObjectsList<CfgUserTrainingModuleEntity>(this);
				return _cacheCfgUserTrainingModuleLstObj;
			}
		}

		public void ClearCacheCfgUserTrainingModuleLstObj()
		{
			cacheCfgUserTrainingModuleLstObj.Clear();
			cacheCfgUserTrainingModuleLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(CfgUserTrainingModuleEntity), "TrainingModuleObj")]
		public virtual BusinessObjectsList<CfgUserTrainingModuleEntity> CfgUserTrainingModuleLstObj
		{
			get
			{
				// With no Database the cache is returned as it is, empty or not; once it is
				// loaded, later reads return it without querying.
				if (Database != null && !cacheCfgUserTrainingModuleLstObj.IsLoaded)
				{
					cacheCfgUserTrainingModuleLstObj.LoadList(CfgUserTrainingModuleDAC.Instance.FindByTrainingModuleID(Database, this.TrainingModuleID));
				}
				return cacheCfgUserTrainingModuleLstObj;
			}
		}

		public virtual CfgUserTrainingModuleEntity AddToCfgUserTrainingModuleLstObj(CfgUserTrainingModuleEntity _cfgUserTrainingModuleEntity)
		{
			_cfgUserTrainingModuleEntity.TrainingModuleID = TrainingModuleID;
			cacheCfgUserTrainingModuleLstObj.Add(_cfgUserTrainingModuleEntity);
			// Marking the cache loaded stops the getter from querying afterwards, so a list that
			// was not read before then holds only the children added here.
			cacheCfgUserTrainingModuleLstObj.IsLoaded = true;
			return _cfgUserTrainingModuleEntity;
		}

		private BusinessObjectsList<TrainingModuleAppointmentEntity> _cacheTrainingModuleAppointmentLstObj = null;

		private BusinessObjectsList<TrainingModuleAppointmentEntity> cacheTrainingModuleAppointmentLstObj
		{
			get
			{
				if (_cacheTrainingModuleAppointmentLstObj == null) _cacheTrainingModuleAppointmentLstObj = new BusinessObjectsList<TrainingModuleAppointmentEntity>(this);
				return _cacheTrainingModuleAppointmentLstObj;
			}
		}

		public void ClearCacheTrainingModuleAppointmentLstObj()
		{
			cacheTrainingModuleAppointmentLstObj.Clear();
			cacheTrainingModuleAppointmentLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(TrainingModuleAppointmentEntity), "TrainingModuleObj")]
		public virtual BusinessObjectsList<TrainingModuleAppointmentEntity> TrainingModuleAppointmentLstObj
		{
			get
			{
				if (Database != null && !cacheTrainingModuleAppointmentLstObj.IsLoaded)
				{
					cacheTrainingModuleAppointmentLstObj.LoadList(TrainingModuleAppointmentDAC.Instance.FindByTrainingModuleID(Database, (Guid?)this.TrainingModuleID));
				}
				return cacheTrainingModuleAppointmentLstObj;
			}
		}

		public virtual TrainingModuleAppointmentEntity AddToTrainingModuleAppointmentLstObj(TrainingModuleAppointmentEntity _trainingModuleAppointmentEntity)
		{
			_trainingModuleAppointmentEntity.TrainingModuleID = TrainingModuleID;
			cacheTrainingModuleAppointmentLstObj.Add(_trainingModuleAppointmentEntity);
			cacheTrainingModuleAppointmentLstObj.IsLoaded = true;
			return _trainingModuleAppointmentEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The WorkList is copied to an array first, so the loop does not run over a list that
			// saving or deleting a child may change.
			foreach (CfgUserTrainingModuleEntity _child in cacheCfgUserTrainingModuleLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.TrainingModuleID = TrainingModuleID;
				// Each child is saved through this object's Database and afterwards set to that
				// database's RootDatabase.
				_child.Database = Database;
				// Children are deleted only when both flags are true; with delete alone they are
				// just saved.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			// Emptying the cache and clearing IsLoaded makes the next read of
			// CfgUserTrainingModuleLstObj load the saved state from the database.
			cacheCfgUserTrainingModuleLstObj.ClearComplete();
			cacheCfgUserTrainingModuleLstObj.IsLoaded = false;
			propertyChanged("CfgUserTrainingModuleLstObj", false);

			foreach (TrainingModuleAppointmentEntity _child in cacheTrainingModuleAppointmentLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.TrainingModuleID = TrainingModuleID;
				_child.Database = Database;
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			cacheTrainingModuleAppointmentLstObj.ClearComplete();
			cacheTrainingModuleAppointmentLstObj.IsLoaded = false;
			propertyChanged("TrainingModuleAppointmentLstObj", false);

			// This class's children are written before those of the base class.
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CategoryEntity _linked in cacheCategoryObj.WorkList.ToArray())
			{
				// Goes through the CategoryID setter, so notifications fire. Example: CategoryObj
				// = c with c.CategoryID = X; Save sets CategoryID to X, empties the cache, and
				// CategoryObj then looks up X.
				this.CategoryID = _linked.CategoryID;
			}
			// When only validating, the cache is kept, so a later real Save still finds the
			// assigned object.
			if (!this.OnlyValidating)
			{
				cacheCategoryObj.ClearComplete();
				cacheCategoryObj.IsLoaded = false;
				propertyChanged("CategoryObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (TrainingModulePackageEntity _linked in cacheTrainingModulePackageObj.WorkList.ToArray())
			{
				this.TrainingModulePackageID = _linked.TrainingModulePackageID;
			}
			if (!this.OnlyValidating)
			{
				cacheTrainingModulePackageObj.ClearComplete();
				cacheTrainingModulePackageObj.IsLoaded = false;
				propertyChanged("TrainingModulePackageObj", false);
			}
			// The keys are set before base.Save, so the saved row carries them.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Caches never created are left alone rather than being built just to be reset.
			if (_cacheCategoryObj != null) cacheCategoryObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheTrainingModulePackageObj != null) cacheTrainingModulePackageObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheCfgUserTrainingModuleLstObj != null) cacheCfgUserTrainingModuleLstObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheTrainingModuleAppointmentLstObj != null) cacheTrainingModuleAppointmentLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Unlike ResetAllLists, these properties build any cache not yet created before
			// emptying it.
			cacheCategoryObj.ClearComplete();
			cacheCategoryObj.IsLoaded = false;
			cacheTrainingModulePackageObj.ClearComplete();
			cacheTrainingModulePackageObj.IsLoaded = false;
			cacheCfgUserTrainingModuleLstObj.ClearComplete();
			cacheCfgUserTrainingModuleLstObj.IsLoaded = false;
			cacheTrainingModuleAppointmentLstObj.ClearComplete();
			cacheTrainingModuleAppointmentLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException unless the source is a TrainingModuleEntityBase; fields
			// are copied without notifications.
			TrainingModuleEntityBase _copyFromTyped = (TrainingModuleEntityBase)abstractBusinessObject;
			_trainingModuleID = _copyFromTyped._trainingModuleID;
			_trainingModuleParentID = _copyFromTyped._trainingModuleParentID;
			_categoryID = _copyFromTyped._categoryID;
			_name = _copyFromTyped._name;
			// The array reference is copied, so both objects share one Picture array; the
			// linked-object caches are not copied.
			_picture = _copyFromTyped._picture;
			_trainingModulePackageID = _copyFromTyped._trainingModulePackageID;
			base.CopyFrom(abstractBusinessObject);
			// The source's state is taken after base.CopyFrom, so it wins over whatever the base
			// set; the copy constructor instead keeps its own state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "TrainingModuleID":
					return TrainingModuleID;
				case "TrainingModuleParentID":
					return TrainingModuleParentID;
				case "CategoryID":
					return CategoryID;
				case "Name":
					return Name;
				case "Picture":
					return Picture;
				case "TrainingModulePackageID":
					return TrainingModulePackageID;
				// Reading these may query the database, as their getters do; the two child lists
				// are not handled here and go to the base class.
				case "CategoryObj":
					return CategoryObj;
				case "TrainingModulePackageObj":
					return TrainingModulePackageObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "TrainingModuleID":
					// A null value throws on the Guid cast, while the Guid? cases accept null;
					// linked objects cannot be set by name here and go to the base class.
					TrainingModuleID = (Guid)value;
					return;
				case "TrainingModuleParentID":
					TrainingModuleParentID = (Guid?)value;
					return;
				case "CategoryID":
					CategoryID = (Guid)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Picture":
					Picture = (byte[])value;
					return;
				case "TrainingModulePackageID":
					TrainingModulePackageID = (Guid?)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
