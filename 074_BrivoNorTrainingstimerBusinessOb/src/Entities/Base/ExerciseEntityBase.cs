/*
 * Holds one exercise row as a change-tracked object and links it to its category, its optional age
 * group and its list of exercise parameters. Each scalar property keeps a private field. When a
 * setter gets a different value, it raises the before-change notice, stores the value, then raises
 * the change notice. Linked objects sit in lazily created caches that hold one entry. Their
 * getters read the cache first, and Save copies the cached objects' keys into CategoryID and
 * AgeGroupID before base.Save runs. Child parameters are fetched on access and written by
 * SaveChilds with this object's key and Database.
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
	/// Base entity for the table Trt.Exercise. Change the derived class ExerciseEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "Exercise", true)]
	public abstract class ExerciseEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the persisted columns. CopyFrom, GetPropertyValue and
		/// SetPropertyValue each list them by hand, so a new column has to be added there and in
		/// both field-taking constructors.
		/// </summary>
		private Guid _exerciseID;
		private Guid _categoryID;
		private Guid? _ageGroupID;
		private string _name;
		private string _description;
		private byte[] _picture;
		private bool? _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;

		public ExerciseEntityBase() : base()
		{
		}

		public ExerciseEntityBase(Database database) : base(database)
		{
		}

		public ExerciseEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public ExerciseEntityBase(TrtBaseEntity _exercise) : base(_exercise)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_exercise);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Assigns the fields directly rather than through the setters, so no change notices fire
		/// and Name is not checked against its limit of 100.
		/// </summary>
		public ExerciseEntityBase(Database database, Guid exerciseID, Guid categoryID, Guid? ageGroupID, string name, string description, byte[] picture, bool? objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database)
		{
			this._exerciseID = exerciseID;
			this._categoryID = categoryID;
			this._ageGroupID = ageGroupID;
			this._name = name;
			this._description = description;
			this._picture = picture;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Does the same direct assignment as the constructor above, but also passes
		/// loadingFromDatabase on to the base constructor.
		/// </summary>
		public ExerciseEntityBase(bool loadingFromDatabase, Database database, Guid exerciseID, Guid categoryID, Guid? ageGroupID, string name, string description, byte[] picture, bool? objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._exerciseID = exerciseID;
			this._categoryID = categoryID;
			this._ageGroupID = ageGroupID;
			this._name = name;
			this._description = description;
			this._picture = picture;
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
			this._exerciseID = Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// The getter reads the field, while the setter goes through ExerciseID so the usual
		/// notices fire. A value that is not a boxed Guid makes the cast throw, and null throws
		/// NullReferenceException on unboxing.
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _exerciseID;
			}
			set
			{
				ExerciseID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid ExerciseID
		{
			get
			{
				return _exerciseID;
			}
			set
			{
				// An equal key returns early, so neither notice fires. Otherwise the before-change
				// notice runs while the field still holds the old key, and propertyChanged runs
				// only after the store.
				if (value == _exerciseID) return;
				raiseBeforePropertyChanged("ExerciseID");
				_exerciseID = value;
				propertyChanged("ExerciseID");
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

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "AgeGroupObj")]
		public virtual Guid? AgeGroupID
		{
			get
			{
				return _ageGroupID;
			}
			set
			{
				if (value == _ageGroupID) return;
				raiseBeforePropertyChanged("AgeGroupID");
				_ageGroupID = value;
				propertyChanged("AgeGroupID");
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
				// Example: null passes the length test, and when _name is already null the setter
				// returns here with no notice. A 101-character string never reaches this line.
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
				// String == compares contents, so assigning an equal but separate string returns
				// here without a notice.
				if (value == _description) return;
				raiseBeforePropertyChanged("Description");
				_description = value;
				propertyChanged("Description");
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
				// Arrays compare by reference, so a new array with the same bytes counts as a
				// change. Editing the stored array in place raises no notice at all.
				if (value == _picture) return;
				raiseBeforePropertyChanged("Picture");
				_picture = value;
				propertyChanged("Picture");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool? ObjectIsDeleted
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

		private BusinessObjectsList<CategoryEntity> _cacheCategoryObj = null;

		private BusinessObjectsList<CategoryEntity> cacheCategoryObj
		{
			get
			{
				// The cache is created on first use and bound to this object. ResetAllLists tests
				// the backing field instead, so it never creates a cache just to reset it.
				if (_cacheCategoryObj == null) _cacheCategoryObj = new BusinessObjectsList<CategoryEntity>(this);
				return _cacheCategoryObj;
			}
		}

		/// <summary>
		/// Empties the cache and marks it unloaded, so the next CategoryObj read falls back to a
		/// lookup by CategoryID.
		/// </summary>
		public void ClearCacheCategoryObj()
		{
			cacheCategoryObj.Clear();
			cacheCategoryObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CategoryID; a newly assigned object sets CategoryID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CategoryEntity), "ExerciseLstObj")]
		public virtual CategoryEntity CategoryObj
		{
			get
			{
				// Lookup order: the cached entry first, then null for an empty key, then a DAC
				// query. The query result is not put into the cache, so each such read queries
				// again.
				if (cacheCategoryObj.Count > 0) return cacheCategoryObj[0];
				if (CategoryID == Guid.Empty) return null;
				return CategoryDAC.Instance.FindByPrimaryKey(Database, CategoryID);
			}
			set
			{
				// Assigning null only empties the cache and keeps CategoryID, so the getter then
				// resolves the stored key again.
				cacheCategoryObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheCategoryObj.Add(value);
			}
		}

		private BusinessObjectsList<AgeGroupEntity> _cacheAgeGroupObj = null;

		private BusinessObjectsList<AgeGroupEntity> cacheAgeGroupObj
		{
			get
			{
				if (_cacheAgeGroupObj == null) _cacheAgeGroupObj = new BusinessObjectsList<AgeGroupEntity>(this);
				return _cacheAgeGroupObj;
			}
		}

		public void ClearCacheAgeGroupObj()
		{
			cacheAgeGroupObj.Clear();
			cacheAgeGroupObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over AgeGroupID; a newly assigned object sets AgeGroupID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(AgeGroupEntity), "ExerciseLstObj")]
		public virtual AgeGroupEntity AgeGroupObj
		{
			get
			{
				if (cacheAgeGroupObj.Count > 0) return cacheAgeGroupObj[0];
				if (!AgeGroupID.HasValue) return null;
				return AgeGroupDAC.Instance.FindByPrimaryKey(Database, AgeGroupID.Value);
			}
			set
			{
				// Unlike the category link, null here also clears AgeGroupID, so the getter
				// returns null instead of querying.
				cacheAgeGroupObj.Clear();
				if (value == null)
				{
					AgeGroupID = null;
					return;
				}
				cacheAgeGroupObj.Add(value);
			}
		}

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
		[LinkedObjectProperty(typeof(ExerciseParameterEntity), "ExerciseObj")]
		public virtual BusinessObjectsList<ExerciseParameterEntity> ExerciseParameterLstObj
		{
			get
			{
				// With no Database the cache is returned as it is. Otherwise the list is fetched
				// by ExerciseID only while IsLoaded is false, which
				// ClearCacheExerciseParameterLstObj, SaveChilds and UndoChanges set.
				if (Database != null && !cacheExerciseParameterLstObj.IsLoaded)
				{
					cacheExerciseParameterLstObj.LoadList(ExerciseParameterDAC.Instance.FindByExerciseID(Database, this.ExerciseID));
				}
				return cacheExerciseParameterLstObj;
			}
		}

		public virtual ExerciseParameterEntity AddToExerciseParameterLstObj(ExerciseParameterEntity _exerciseParameterEntity)
		{
			// The child's key is set at once to this ExerciseID. Marking the list loaded makes the
			// getter skip its fetch, so reading ExerciseParameterLstObj before adding is what
			// brings in the stored rows.
			_exerciseParameterEntity.ExerciseID = ExerciseID;
			cacheExerciseParameterLstObj.Add(_exerciseParameterEntity);
			cacheExerciseParameterLstObj.IsLoaded = true;
			return _exerciseParameterEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Loops over a ToArray snapshot of WorkList, so the enumerated sequence stays fixed
			// while children save. Example: with delete and recursiveDelete both true, each child
			// gets Delete and then Save.
			foreach (ExerciseParameterEntity _child in cacheExerciseParameterLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.ExerciseID = ExerciseID;
				// Each child saves through this object's Database and is then moved back to that
				// Database's RootDatabase.
				_child.Database = Database;
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			// After the loop the cache is emptied and marked unloaded, so the next read of
			// ExerciseParameterLstObj fetches the stored rows again before base.SaveChilds runs.
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			propertyChanged("ExerciseParameterLstObj", false);

			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CategoryEntity _linked in cacheCategoryObj.WorkList.ToArray())
			{
				this.CategoryID = _linked.CategoryID;
			}
			// With OnlyValidating set, the key is still copied but the cache is kept and no notice
			// is raised. If WorkList held several entries, the last one's key would stay.
			if (!this.OnlyValidating)
			{
				cacheCategoryObj.ClearComplete();
				cacheCategoryObj.IsLoaded = false;
				propertyChanged("CategoryObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (AgeGroupEntity _linked in cacheAgeGroupObj.WorkList.ToArray())
			{
				this.AgeGroupID = _linked.AgeGroupID;
			}
			if (!this.OnlyValidating)
			{
				cacheAgeGroupObj.ClearComplete();
				cacheAgeGroupObj.IsLoaded = false;
				propertyChanged("AgeGroupObj", false);
			}
			// base.Save runs only after both keys are copied, so it sees the final CategoryID and
			// AgeGroupID.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Each check reads the backing field, so a cache that was never created stays null
			// instead of being created only to be reset.
			if (_cacheCategoryObj != null) cacheCategoryObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheAgeGroupObj != null) cacheAgeGroupObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheExerciseParameterLstObj != null) cacheExerciseParameterLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// These calls go through the lazy properties, so any missing cache is created. All
			// three caches are cleared and marked unloaded before base.UndoChanges runs.
			cacheCategoryObj.ClearComplete();
			cacheCategoryObj.IsLoaded = false;
			cacheAgeGroupObj.ClearComplete();
			cacheAgeGroupObj.IsLoaded = false;
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws for any object that is not an ExerciseEntityBase. The picture array
			// is shared by reference, not cloned.
			ExerciseEntityBase _copyFromTyped = (ExerciseEntityBase)abstractBusinessObject;
			_exerciseID = _copyFromTyped._exerciseID;
			_categoryID = _copyFromTyped._categoryID;
			_ageGroupID = _copyFromTyped._ageGroupID;
			_name = _copyFromTyped._name;
			_description = _copyFromTyped._description;
			_picture = _copyFromTyped._picture;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// Unlike the copying constructor, this takes over the source's _objectState. It is set
			// after base.CopyFrom, so it is the final value.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched case-sensitively. ExerciseParameterLstObj and any other name fall
			// through to base.GetPropertyValue.
			switch (propertyName)
			{
				case "ExerciseID":
					return ExerciseID;
				case "CategoryID":
					return CategoryID;
				case "AgeGroupID":
					return AgeGroupID;
				case "Name":
					return Name;
				case "Description":
					return Description;
				case "Picture":
					return Picture;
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
				case "CategoryObj":
					return CategoryObj;
				case "AgeGroupObj":
					return AgeGroupObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Only scalar columns are set here; the two linked objects fall through to base. A
			// value of the wrong type throws InvalidCastException, and null for a non-nullable
			// column such as CategoryID throws NullReferenceException on unboxing.
			switch (propertyName)
			{
				case "ExerciseID":
					ExerciseID = (Guid)value;
					return;
				case "CategoryID":
					CategoryID = (Guid)value;
					return;
				case "AgeGroupID":
					AgeGroupID = (Guid?)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Description":
					Description = (string)value;
					return;
				case "Picture":
					Picture = (byte[])value;
					return;
				case "ObjectIsDeleted":
					ObjectIsDeleted = (bool?)value;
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
