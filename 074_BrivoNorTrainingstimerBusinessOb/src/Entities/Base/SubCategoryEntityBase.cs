/*
 * Holds one row of the SubCategory table as an entity over TrtBaseEntity. It has a key, a
 * CategoryID foreign key, name, description, picture bytes, nullable min, max and rating values, a
 * sequence number, nullable audit fields, and four-language titles and descriptions. Every setter
 * returns early on an unchanged value, and string setters throw FieldLengthException above their
 * declared length: 100, 255 or 1073741823. The parent category is reached through a cache holding
 * at most one object, which Save resolves into CategoryID before base.Save. The
 * ExerciseParameterEntity children sit in a list cache that is loaded from the DAC on first read
 * and written out by SaveChilds.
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
	/// Base entity for the table Trt.SubCategory. Change the derived class SubCategoryEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "SubCategory", true)]
	public abstract class SubCategoryEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field of the key; initializeNewObject gives a new object a fresh Guid here
		/// before the base initializes the rest.
		/// </summary>
		private Guid _subCategoryID;
		private Guid _categoryID;
		private string _name;
		private string _description;
		private byte[] _picture;
		/// <summary>
		/// The min and max values are stored as given; no ordering between them is enforced in this
		/// class.
		/// </summary>
		private decimal? _specificParameterMin;
		private decimal? _specificParameterMax;
		private int? _qualityRating;
		/// <summary>
		/// Non-nullable, so a new object starts at 0 unless something assigns it.
		/// </summary>
		private int _sequenceNumber;
		/// <summary>
		/// These use nullable types, unlike the MotorActivity entity, so SetPropertyValue accepts
		/// null for them without throwing.
		/// </summary>
		private bool? _objectIsDeleted;
		private DateTime? _objectCreatedDateTime;
		private Guid? _objectCreatedUserID;
		private DateTime? _objectChangedDateTime;
		private Guid? _objectChangedUserID;
		/// <summary>
		/// Title fields for four languages, each limited to 255 characters by its setter; the
		/// description fields below carry the 1073741823 limit.
		/// </summary>
		private string _titleDE;
		private string _titleIT;
		private string _titleEN;
		private string _titleFR;
		private string _descriptionDE;
		private string _descriptionIT;
		private string _descriptionEN;
		private string _descriptionFR;

		public SubCategoryEntityBase() : base()
		{
		}

		public SubCategoryEntityBase(Database database) : base(database)
		{
		}

		public SubCategoryEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public SubCategoryEntityBase(TrtBaseEntity _subCategory) : base(_subCategory)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// Only the TrtBaseEntity part of the source is copied, since the override below would
			// require a SubCategoryEntityBase.
			base.CopyFrom(_subCategory);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Assigns all 22 fields directly, so no notifications fire and none of the length limits
		/// are checked.
		/// </summary>
		public SubCategoryEntityBase(Database database, Guid subCategoryID, Guid categoryID, string name, string description, byte[] picture, decimal? specificParameterMin, decimal? specificParameterMax, int? qualityRating, int sequenceNumber, bool? objectIsDeleted, DateTime? objectCreatedDateTime, Guid? objectCreatedUserID, DateTime? objectChangedDateTime, Guid? objectChangedUserID, string titleDE, string titleIT, string titleEN, string titleFR, string descriptionDE, string descriptionIT, string descriptionEN, string descriptionFR)
			: base(database)
		{
			this._subCategoryID = subCategoryID;
			this._categoryID = categoryID;
			this._name = name;
			this._description = description;
			this._picture = picture;
			this._specificParameterMin = specificParameterMin;
			this._specificParameterMax = specificParameterMax;
			this._qualityRating = qualityRating;
			this._sequenceNumber = sequenceNumber;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
			this._titleDE = titleDE;
			this._titleIT = titleIT;
			this._titleEN = titleEN;
			this._titleFR = titleFR;
			this._descriptionDE = descriptionDE;
			this._descriptionIT = descriptionIT;
			this._descriptionEN = descriptionEN;
			this._descriptionFR = descriptionFR;
		}

		/// <summary>
		/// Same as the previous constructor, with loadingFromDatabase also passed to the base.
		/// </summary>
		public SubCategoryEntityBase(bool loadingFromDatabase, Database database, Guid subCategoryID, Guid categoryID, string name, string description, byte[] picture, decimal? specificParameterMin, decimal? specificParameterMax, int? qualityRating, int sequenceNumber, bool? objectIsDeleted, DateTime? objectCreatedDateTime, Guid? objectCreatedUserID, DateTime? objectChangedDateTime, Guid? objectChangedUserID, string titleDE, string titleIT, string titleEN, string titleFR, string descriptionDE, string descriptionIT, string descriptionEN, string descriptionFR)
			: base(loadingFromDatabase, database)
		{
			this._subCategoryID = subCategoryID;
			this._categoryID = categoryID;
			this._name = name;
			this._description = description;
			this._picture = picture;
			this._specificParameterMin = specificParameterMin;
			this._specificParameterMax = specificParameterMax;
			this._qualityRating = qualityRating;
			this._sequenceNumber = sequenceNumber;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
			this._titleDE = titleDE;
			this._titleIT = titleIT;
			this._titleEN = titleEN;
			this._titleFR = titleFR;
			this._descriptionDE = descriptionDE;
			this._descriptionIT = descriptionIT;
			this._descriptionEN = descriptionEN;
			this._descriptionFR = descriptionFR;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._subCategoryID = Guid.NewGuid();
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
				return _subCategoryID;
			}
			set
			{
				// Routed through SubCategoryID so notifications fire; a non-Guid value throws
				// InvalidCastException, and null throws NullReferenceException.
				SubCategoryID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid SubCategoryID
		{
			get
			{
				return _subCategoryID;
			}
			set
			{
				// Changing the key here does not touch cached children until SaveChilds writes the
				// new key into each of them.
				if (value == _subCategoryID) return;
				raiseBeforePropertyChanged("SubCategoryID");
				_subCategoryID = value;
				propertyChanged("SubCategoryID");
			}
		}

		/// <summary>
		/// ForeignKeyObject ties this column to CategoryObj; Save overwrites it from any object
		/// assigned there.
		/// </summary>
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
				// String comparison is by value, so assigning an equal but separate string raises
				// no notification; null and empty string count as different.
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

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual byte[] Picture
		{
			get
			{
				return _picture;
			}
			set
			{
				// byte arrays compare by reference, so assigning a new array with identical bytes
				// still counts as a change and raises both notifications.
				if (value == _picture) return;
				raiseBeforePropertyChanged("Picture");
				_picture = value;
				propertyChanged("Picture");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? SpecificParameterMin
		{
			get
			{
				return _specificParameterMin;
			}
			set
			{
				// Lifted decimal equality: null equals null, and 1.0m equals 1.00m, so changing
				// only the scale of an equal value is treated as no change.
				if (value == _specificParameterMin) return;
				raiseBeforePropertyChanged("SpecificParameterMin");
				_specificParameterMin = value;
				propertyChanged("SpecificParameterMin");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? SpecificParameterMax
		{
			get
			{
				return _specificParameterMax;
			}
			set
			{
				if (value == _specificParameterMax) return;
				raiseBeforePropertyChanged("SpecificParameterMax");
				_specificParameterMax = value;
				propertyChanged("SpecificParameterMax");
			}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? QualityRating
		{
			get
			{
				return _qualityRating;
			}
			set
			{
				// null and 0 are different values here, so switching between them raises both
				// notifications.
				if (value == _qualityRating) return;
				raiseBeforePropertyChanged("QualityRating");
				_qualityRating = value;
				propertyChanged("QualityRating");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int SequenceNumber
		{
			get
			{
				return _sequenceNumber;
			}
			set
			{
				// Assigning the current number, including the default 0 on a new object, returns
				// without notifications.
				if (value == _sequenceNumber) return;
				raiseBeforePropertyChanged("SequenceNumber");
				_sequenceNumber = value;
				propertyChanged("SequenceNumber");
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
				// Three states: null, false and true are all distinct, so null to false is a
				// change.
				if (value == _objectIsDeleted) return;
				raiseBeforePropertyChanged("ObjectIsDeleted");
				_objectIsDeleted = value;
				propertyChanged("ObjectIsDeleted");
			}
		}

		/// <summary>
		/// The audit properties are excluded from sync hash generation through
		/// IsUsedForSyncHashGeneration = false.
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual DateTime? ObjectCreatedDateTime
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
		public virtual Guid? ObjectCreatedUserID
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
		/// Unlike ObjectCreatedDateTime, this property also carries SaveValue besides InsertValue.
		/// </summary>
		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		public virtual DateTime? ObjectChangedDateTime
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
		public virtual Guid? ObjectChangedUserID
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

		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string DescriptionDE
		{
			get
			{
				return _descriptionDE;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "DescriptionDE", 1073741823));
				if (value == _descriptionDE) return;
				raiseBeforePropertyChanged("DescriptionDE");
				_descriptionDE = value;
				propertyChanged("DescriptionDE");
			}
		}

		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string DescriptionIT
		{
			get
			{
				return _descriptionIT;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "DescriptionIT", 1073741823));
				if (value == _descriptionIT) return;
				raiseBeforePropertyChanged("DescriptionIT");
				_descriptionIT = value;
				propertyChanged("DescriptionIT");
			}
		}

		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string DescriptionEN
		{
			get
			{
				return _descriptionEN;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "DescriptionEN", 1073741823));
				if (value == _descriptionEN) return;
				raiseBeforePropertyChanged("DescriptionEN");
				_descriptionEN = value;
				propertyChanged("DescriptionEN");
			}
		}

		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string DescriptionFR
		{
			get
			{
				return _descriptionFR;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "DescriptionFR", 1073741823));
				if (value == _descriptionFR) return;
				raiseBeforePropertyChanged("DescriptionFR");
				_descriptionFR = value;
				propertyChanged("DescriptionFR");
			}
		}

		/// <summary>
		/// Stays null until first use; ResetAllLists checks this field so it does not create the
		/// list.
		/// </summary>
		private BusinessObjectsList<CategoryEntity> _cacheCategoryObj = null;

		private BusinessObjectsList<CategoryEntity> cacheCategoryObj
		{
			get
			{
				// The list is created on demand with this entity passed as its owner.
				if (_cacheCategoryObj == null) _cacheCategoryObj = new BusinessObjectsList<CategoryEntity>(this);
				return _cacheCategoryObj;
			}
		}

		public void ClearCacheCategoryObj()
		{
			// Clearing and marking the cache unloaded lets later reads fall back to CategoryID.
			cacheCategoryObj.Clear();
			cacheCategoryObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over CategoryID; a newly assigned object sets CategoryID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(CategoryEntity), "SubCategoryLstObj")]
		public virtual CategoryEntity CategoryObj
		{
			get
			{
				// A cached object takes precedence over CategoryID until the cache is cleared.
				if (cacheCategoryObj.Count > 0) return cacheCategoryObj[0];
				// An empty key means no category and returns null without a DAC call.
				if (CategoryID == Guid.Empty) return null;
				// The loaded object is not cached, so each read without a cached object queries
				// the DAC again.
				return CategoryDAC.Instance.FindByPrimaryKey(Database, CategoryID);
			}
			set
			{
				// Assigning null only empties the cache; CategoryID keeps its value.
				cacheCategoryObj.Clear();
				if (value == null)
				{
					return;
				}
				cacheCategoryObj.Add(value);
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
			// Marking the cache unloaded makes the next read with a Database query
			// FindBySubCategoryID again.
			cacheExerciseParameterLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(ExerciseParameterEntity), "SubCategoryObj")]
		public virtual BusinessObjectsList<ExerciseParameterEntity> ExerciseParameterLstObj
		{
			get
			{
				// Without a Database, the cache is returned as it stands and stays unloaded.
				if (Database != null && !cacheExerciseParameterLstObj.IsLoaded)
				{
					// Filled once by SubCategoryID; later reads return the same list until it is
					// cleared or marked unloaded.
					cacheExerciseParameterLstObj.LoadList(ExerciseParameterDAC.Instance.FindBySubCategoryID(Database, this.SubCategoryID));
				}
				return cacheExerciseParameterLstObj;
			}
		}

		public virtual ExerciseParameterEntity AddToExerciseParameterLstObj(ExerciseParameterEntity _exerciseParameterEntity)
		{
			// The child's foreign key is set before the child enters the cache.
			_exerciseParameterEntity.SubCategoryID = SubCategoryID;
			cacheExerciseParameterLstObj.Add(_exerciseParameterEntity);
			// Marking the cache loaded stops later reads from querying the DAC, so stored rows not
			// yet loaded stay out of the list until the cache is cleared.
			cacheExerciseParameterLstObj.IsLoaded = true;
			return _exerciseParameterEntity;
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Loops over an array copy of WorkList, so list changes during a child's Save do not
			// affect the loop.
			foreach (ExerciseParameterEntity _child in cacheExerciseParameterLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.SubCategoryID = SubCategoryID;
				_child.Database = Database;
				// With delete and recursiveDelete both true, each child is marked by Delete before
				// Save; otherwise children are saved unchanged.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				// After saving, each child is pointed at the RootDatabase of the Database it was
				// saved under.
				_child.Database = _child.Database.RootDatabase;
			}
			// Emptying and unloading the cache makes the next read reload the children from the
			// DAC.
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			propertyChanged("ExerciseParameterLstObj", false);

			// Children are written before the base class's own SaveChilds.
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (CategoryEntity _linked in cacheCategoryObj.WorkList.ToArray())
			{
				// An empty WorkList leaves CategoryID unchanged; otherwise each entry's key is
				// assigned in turn, so the last one is kept.
				this.CategoryID = _linked.CategoryID;
			}
			// When OnlyValidating is set, the key is still copied but the cached category is kept.
			if (!this.OnlyValidating)
			{
				cacheCategoryObj.ClearComplete();
				cacheCategoryObj.IsLoaded = false;
				propertyChanged("CategoryObj", false);
			}
			// base.Save runs only after CategoryID has been taken from the cache.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Each cache is reset only if it was created.
			if (_cacheCategoryObj != null) cacheCategoryObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheExerciseParameterLstObj != null) cacheExerciseParameterLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Both caches are dropped before the base undoes its changes, so later reads follow
			// the restored keys.
			cacheCategoryObj.ClearComplete();
			cacheCategoryObj.IsLoaded = false;
			cacheExerciseParameterLstObj.ClearComplete();
			cacheExerciseParameterLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException when the source is not a SubCategoryEntityBase.
			SubCategoryEntityBase _copyFromTyped = (SubCategoryEntityBase)abstractBusinessObject;
			_subCategoryID = _copyFromTyped._subCategoryID;
			_categoryID = _copyFromTyped._categoryID;
			_name = _copyFromTyped._name;
			_description = _copyFromTyped._description;
			// The picture array itself is assigned, not its bytes, so both objects then refer to
			// the same array.
			_picture = _copyFromTyped._picture;
			_specificParameterMin = _copyFromTyped._specificParameterMin;
			_specificParameterMax = _copyFromTyped._specificParameterMax;
			_qualityRating = _copyFromTyped._qualityRating;
			_sequenceNumber = _copyFromTyped._sequenceNumber;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			_titleDE = _copyFromTyped._titleDE;
			_titleIT = _copyFromTyped._titleIT;
			_titleEN = _copyFromTyped._titleEN;
			_titleFR = _copyFromTyped._titleFR;
			_descriptionDE = _copyFromTyped._descriptionDE;
			_descriptionIT = _copyFromTyped._descriptionIT;
			_descriptionEN = _copyFromTyped._descriptionEN;
			_descriptionFR = _copyFromTyped._descriptionFR;
			base.CopyFrom(abstractBusinessObject);
			// The source's state is written after base.CopyFrom, so the copy ends in the source's
			// state.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names are matched exactly, case included; unlisted names, ExerciseParameterLstObj
			// among them, fall through to the base.
			switch (propertyName)
			{
				case "SubCategoryID":
					return SubCategoryID;
				case "CategoryID":
					return CategoryID;
				case "Name":
					return Name;
				case "Description":
					return Description;
				case "Picture":
					return Picture;
				case "SpecificParameterMin":
					return SpecificParameterMin;
				case "SpecificParameterMax":
					return SpecificParameterMax;
				case "QualityRating":
					return QualityRating;
				case "SequenceNumber":
					return SequenceNumber;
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
				case "TitleDE":
					return TitleDE;
				case "TitleIT":
					return TitleIT;
				case "TitleEN":
					return TitleEN;
				case "TitleFR":
					return TitleFR;
				case "DescriptionDE":
					return DescriptionDE;
				case "DescriptionIT":
					return DescriptionIT;
				case "DescriptionEN":
					return DescriptionEN;
				case "DescriptionFR":
					return DescriptionFR;
				// Readable by name, but not handled in SetPropertyValue, where this name falls
				// through to the base.
				case "CategoryObj":
					return CategoryObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "SubCategoryID":
					// Unboxing: null throws NullReferenceException, and a value of another type
					// throws InvalidCastException.
					SubCategoryID = (Guid)value;
					return;
				case "CategoryID":
					CategoryID = (Guid)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Description":
					Description = (string)value;
					return;
				case "Picture":
					// A reference cast, so null is accepted and clears the picture.
					Picture = (byte[])value;
					return;
				case "SpecificParameterMin":
					// Accepts null or a boxed decimal; a boxed int or double throws
					// InvalidCastException.
					SpecificParameterMin = (decimal?)value;
					return;
				case "SpecificParameterMax":
					SpecificParameterMax = (decimal?)value;
					return;
				case "QualityRating":
					QualityRating = (int?)value;
					return;
				case "SequenceNumber":
					// Non-nullable, so null throws NullReferenceException, unlike QualityRating
					// above.
					SequenceNumber = (int)value;
					return;
				case "ObjectIsDeleted":
					// Nullable, so null is accepted and stored.
					ObjectIsDeleted = (bool?)value;
					return;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime?)value;
					return;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (Guid?)value;
					return;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime?)value;
					return;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (Guid?)value;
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
				case "DescriptionDE":
					DescriptionDE = (string)value;
					return;
				case "DescriptionIT":
					DescriptionIT = (string)value;
					return;
				case "DescriptionEN":
					DescriptionEN = (string)value;
					return;
				case "DescriptionFR":
					DescriptionFR = (string)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
