/*
 * Maps one category row: its ID, an optional computation type, name, color, picture, audit fields,
 * and titles and descriptions in four languages. Each value is held in a field behind a notifying
 * property, and the string setters enforce the column lengths. The link to a computation type uses
 * a one-item cache whose key Save copies in. Five child lists (exercises, group categories,
 * subcategories, training modules and category executions) load from their DACs by CategoryID on
 * first read when a Database is set. SaveChilds writes the children in each list's WorkList with
 * this category's key and database, then resets the list so the next read loads afresh.
 * ResetAllLists, UndoChanges, CopyFrom and the name-based GetPropertyValue and SetPropertyValue
 * work on the same fields, caches and object state.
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
	/// Base entity for the table Trt.Category. Change the derived class CategoryEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "Category", true)]
	public abstract class CategoryEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{
		private Guid _categoryID;
		/// <summary>
		/// Nullable, matching the Nullable = true column; null means no computation type is linked,
		/// and ComputationTypeObj then returns null unless an object is cached.
		/// </summary>
		private int? _computationTypeID;
		private bool _isSportSpecific;
		private string _name;
		private int _color;
		private string _assemblyName;
		private byte[] _picture;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;
		private string _titleDE;
		private string _titleIT;
		private string _titleEN;
		private string _titleFR;
		private string _descriptionDE;
		private string _descriptionIT;
		private string _descriptionEN;
		private string _descriptionFR;

		public CategoryEntityBase() : base()
		{
		}

		public CategoryEntityBase(Database database) : base(database)
		{
		}

		public CategoryEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// The parameter type is TrtBaseEntity, so any entity of that base can be passed; the
		/// copying is left to TrtBaseEntity's CopyFrom.
		/// </summary>
		public CategoryEntityBase(TrtBaseEntity _category) : base(_category)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom(_category);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Stores all twenty values straight into the fields, so neither the setters' length checks
		/// nor their change notifications run while the object is built.
		/// </summary>
		public CategoryEntityBase(Database database, Guid categoryID, int? computationTypeID, bool isSportSpecific, string name, int color, string assemblyName, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, string titleDE, string titleIT, string titleEN, string titleFR, string descriptionDE, string descriptionIT, string descriptionEN, string descriptionFR)
			: base(database)
		{
			this._categoryID = categoryID;
			this._computationTypeID = computationTypeID;
			this._isSportSpecific = isSportSpecific;
			this._name = name;
			this._color = color;
			this._assemblyName = assemblyName;
			this._picture = picture;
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
		/// Same field assignments as the constructor above, with loadingFromDatabase passed on to
		/// the base constructor.
		/// </summary>
		public CategoryEntityBase(bool loadingFromDatabase, Database database, Guid categoryID, int? computationTypeID, bool isSportSpecific, string name, int color, string assemblyName, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, string titleDE, string titleIT, string titleEN, string titleFR, string descriptionDE, string descriptionIT, string descriptionEN, string descriptionFR)
			: base(loadingFromDatabase, database)
		{
			this._categoryID = categoryID;
			this._computationTypeID = computationTypeID;
			this._isSportSpecific = isSportSpecific;
			this._name = name;
			this._color = color;
			this._assemblyName = assemblyName;
			this._picture = picture;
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
			this._categoryID = Guid.NewGuid();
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
				return _categoryID;
			}
			set
			{
				// Goes through CategoryID, so notifications fire; the value must be a boxed Guid,
				// otherwise the cast throws.
				CategoryID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid CategoryID
		{
			get
			{
				return _categoryID;
			}
			set
			{
				// Notifications are raised only when the value differs. raiseBeforePropertyChanged
				// sees the old value, propertyChanged the new one.
				if (value == _categoryID) return;
				raiseBeforePropertyChanged("CategoryID");
				_categoryID = value;
				propertyChanged("CategoryID");
			}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "ComputationTypeObj")]
		public virtual int? ComputationTypeID
		{
			get
			{
				return _computationTypeID;
			}
			set
			{
				// Setting the key does not touch the ComputationTypeObj cache. An object assigned
				// earlier still wins on read, and its key overwrites this value on Save. Nullable
				// comparison treats null and null as equal, and null against 5 as a change.
				if (value == _computationTypeID) return;
				raiseBeforePropertyChanged("ComputationTypeID");
				_computationTypeID = value;
				propertyChanged("ComputationTypeID");
			}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool IsSportSpecific
		{
			get
			{
				return _isSportSpecific;
			}
			set
			{
				if (value == _isSportSpecific) return;
				raiseBeforePropertyChanged("IsSportSpecific");
				_isSportSpecific = value;
				propertyChanged("IsSportSpecific");
			}
		}

		/// <summary>
		/// Up to 100 characters are accepted: a 100-character name is stored, while a 101-character
		/// one throws FieldLengthException. The message is built from the FIELDLENGTHEXCEPTION
		/// resource, the field name and the limit.
		/// </summary>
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

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int Color
		{
			get
			{
				return _color;
			}
			set
			{
				// Compared and stored as a plain int, with no range check here.
				if (value == _color) return;
				raiseBeforePropertyChanged("Color");
				_color = value;
				propertyChanged("Color");
			}
		}

		/// <summary>
		/// The 255-character limit in the attribute is repeated in the setter's check, so both must
		/// change together if the column width changes.
		/// </summary>
		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string AssemblyName
		{
			get
			{
				return _assemblyName;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "AssemblyName", 255));
				if (value == _assemblyName) return;
				raiseBeforePropertyChanged("AssemblyName");
				_assemblyName = value;
				propertyChanged("AssemblyName");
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
				// Arrays compare by reference here. A new array with the same bytes still counts
				// as a change and raises notifications, while editing the stored array in place
				// raises none.
				if (value == _picture) return;
				raiseBeforePropertyChanged("Picture");
				_picture = value;
				propertyChanged("Picture");
			}
		}

		/// <summary>
		/// Stored as a plain flag: setting it changes this field and raises notifications, and
		/// nothing in this class reacts to it, the child lists included.
		/// </summary>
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
		/// The created fields carry only InsertValue attributes, while the changed fields below
		/// carry SaveValue as well. All four audit fields are left out of sync hash generation.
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
				// DateTime equality compares ticks only, so a value differing just in DateTimeKind
				// counts as unchanged.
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
		/// The four title properties share one pattern with a 255-character limit; a 256-character
		/// title throws before anything is compared or changed.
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
		/// The description columns take up to 1073741823 characters, the same limit in the
		/// attribute and in the setter's check. Null passes the check and is stored like any other
		/// value.
		/// </summary>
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
		/// Backing field for the one-item link cache, created on first read of
		/// cacheComputationTypeObj. ResetAllLists tests it for null to skip caches never used.
		/// </summary>
		private BusinessObjectsList<ComputationTypeEntity> _cacheComputationTypeObj = null;

		private BusinessObjectsList<ComputationTypeEntity> cacheComputationTypeObj
		{
			get
			{
				if (_cacheComputationTypeObj == null) _cacheComputationTypeObj = new BusinessObjectsList<ComputationTypeEntity>(this);
				return _cacheComputationTypeObj;
			}
		}

		/// <summary>
		/// After this the getter finds nothing cached and looks up ComputationTypeID again.
		/// </summary>
		public void ClearCacheComputationTypeObj()
		{
			cacheComputationTypeObj.Clear();
			cacheComputationTypeObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over ComputationTypeID; a newly assigned object sets ComputationTypeID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ComputationTypeEntity), "CategoryLstObj")]
		public virtual ComputationTypeEntity ComputationTypeObj
		{
			get
			{
				// A cached object is returned even before Save has copied its key into
				// ComputationTypeID, so the two can differ until then.
				if (cacheComputationTypeObj.Count > 0) return cacheComputationTypeObj[0];
				// No key means no link, so null is returned without a query.
				if (!ComputationTypeID.HasValue) return null;
				// The lookup result is not cached, so each read without a cached object queries
				// ComputationTypeDAC again.
				return ComputationTypeDAC.Instance.FindByPrimaryKey(Database, ComputationTypeID.Value);
			}
			set
			{
				cacheComputationTypeObj.Clear();
				if (value == null)
				{
					// Clearing the link clears the key at once, while a non-null object only
					// reaches ComputationTypeID when Save runs.
					ComputationTypeID = null;
					return;
				}
				cacheComputationTypeObj.Add(value);
			}
		}

		/// <summary>
		/// Backing field for the exercise child list; it stays null until the list is first used,
		/// which ResetAllLists relies on.
		/// </summary>
		private BusinessObjectsList<ExerciseEntity> _cacheExerciseLstObj = null;

		private BusinessObjectsList<ExerciseEntity> cacheExerciseLstObj
		{
			get
			{
				if (_cacheExerciseLstObj == null) _cacheExerciseLstObj = new BusinessObjectsList<ExerciseEntity>(this);
				return _cacheExerciseLstObj;
			}
		}

		/// <summary>
		/// Resets IsLoaded so the next read of ExerciseLstObj queries ExerciseDAC again, provided a
		/// Database is set.
		/// </summary>
		public void ClearCacheExerciseLstObj()
		{
			cacheExerciseLstObj.Clear();
			cacheExerciseLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(ExerciseEntity), "CategoryObj")]
		public virtual BusinessObjectsList<ExerciseEntity> ExerciseLstObj
		{
			get
			{
				// Without a Database the cache is returned as it is, possibly empty; a later read
				// with a Database set still loads it.
				if (Database != null && !cacheExerciseLstObj.IsLoaded)
				{
					// Queried by this category's key; the result goes into the same cache that
					// AddToExerciseLstObj and SaveChilds use.
					cacheExerciseLstObj.LoadList(ExerciseDAC.Instance.FindByCategoryID(Database, this.CategoryID));
				}
				return cacheExerciseLstObj;
			}
		}

		/// <summary>
		/// Sets the child's CategoryID at once, and SaveChilds sets it again before saving. Marking
		/// the list loaded stops a later read from querying ExerciseDAC, so if nothing was loaded
		/// before, the list then holds only the added exercises.
		/// </summary>
		public virtual ExerciseEntity AddToExerciseLstObj(ExerciseEntity _exerciseEntity)
		{
			_exerciseEntity.CategoryID = CategoryID;
			cacheExerciseLstObj.Add(_exerciseEntity);
			cacheExerciseLstObj.IsLoaded = true;
			return _exerciseEntity;
		}

		private BusinessObjectsList<GroupCategoryEntity> _cacheGroupCategoryLstObj = null;

		private BusinessObjectsList<GroupCategoryEntity> cacheGroupCategoryLstObj
		{
			get
			{
				if (_cacheGroupCategoryLstObj == null) _cacheGroupCategoryLstObj = new BusinessObjectsList<GroupCategoryEntity>(this);
				return _cacheGroupCategoryLstObj;
			}
		}

		public void ClearCacheGroupCategoryLstObj()
		{
			cacheGroupCategoryLstObj.Clear();
			cacheGroupCategoryLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(GroupCategoryEntity), "CategoryObj")]
		public virtual BusinessObjectsList<GroupCategoryEntity> GroupCategoryLstObj
		{
			get
			{
				if (Database != null && !cacheGroupCategoryLstObj.IsLoaded)
				{
					// The key is passed as Guid? here, unlike the other lists, which pass
					// CategoryID as a plain Guid.
					cacheGroupCategoryLstObj.LoadList(GroupCategoryDAC.Instance.FindByCategoryID(Database, (Guid?)this.CategoryID));
				}
				return cacheGroupCategoryLstObj;
			}
		}

		/// <summary>
		/// Same rule as AddToExerciseLstObj: the child gets this CategoryID and the list is marked
		/// loaded, so no database load follows.
		/// </summary>
		public virtual GroupCategoryEntity AddToGroupCategoryLstObj(GroupCategoryEntity _groupCategoryEntity)
		{
			_groupCategoryEntity.CategoryID = CategoryID;
			cacheGroupCategoryLstObj.Add(_groupCategoryEntity);
			cacheGroupCategoryLstObj.IsLoaded = true;
			return _groupCategoryEntity;
		}

		private BusinessObjectsList<SubCategoryEntity> _cacheSubCategoryLstObj = null;

		private BusinessObjectsList<SubCategoryEntity> cacheSubCategoryLstObj
		{
			get
			{
				if (_cacheSubCategoryLstObj == null) _cacheSubCategoryLstObj = new BusinessObjectsList<SubCategoryEntity>(this);
				return _cacheSubCategoryLstObj;
			}
		}

		public void ClearCacheSubCategoryLstObj()
		{
			cacheSubCategoryLstObj.Clear();
			cacheSubCategoryLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(SubCategoryEntity), "CategoryObj")]
		public virtual BusinessObjectsList<SubCategoryEntity> SubCategoryLstObj
		{
			get
			{
				if (Database != null && !cacheSubCategoryLstObj.IsLoaded)
				{
					cacheSubCategoryLstObj.LoadList(SubCategoryDAC.Instance.FindByCategoryID(Database, this.CategoryID));
				}
				return cacheSubCategoryLstObj;
			}
		}

		/// <summary>
		/// Same rule as the other AddTo methods: the key is set now and again in SaveChilds, and
		/// the list is marked loaded.
		/// </summary>
		public virtual SubCategoryEntity AddToSubCategoryLstObj(SubCategoryEntity _subCategoryEntity)
		{
			_subCategoryEntity.CategoryID = CategoryID;
			cacheSubCategoryLstObj.Add(_subCategoryEntity);
			cacheSubCategoryLstObj.IsLoaded = true;
			return _subCategoryEntity;
		}

		private BusinessObjectsList<TrainingModuleEntity> _cacheTrainingModuleLstObj = null;

		private BusinessObjectsList<TrainingModuleEntity> cacheTrainingModuleLstObj
		{
			get
			{
				if (_cacheTrainingModuleLstObj == null) _cacheTrainingModuleLstObj = new BusinessObjectsList<TrainingModuleEntity>(this);
				return _cacheTrainingModuleLstObj;
			}
		}

		public void ClearCacheTrainingModuleLstObj()
		{
			cacheTrainingModuleLstObj.Clear();
			cacheTrainingModuleLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(TrainingModuleEntity), "CategoryObj")]
		public virtual BusinessObjectsList<TrainingModuleEntity> TrainingModuleLstObj
		{
			get
			{
				if (Database != null && !cacheTrainingModuleLstObj.IsLoaded)
				{
					cacheTrainingModuleLstObj.LoadList(TrainingModuleDAC.Instance.FindByCategoryID(Database, this.CategoryID));
				}
				return cacheTrainingModuleLstObj;
			}
		}

		/// <summary>
		/// Adding a module before any read marks the list loaded, so modules already stored for
		/// this category are not loaded into it afterwards.
		/// </summary>
		public virtual TrainingModuleEntity AddToTrainingModuleLstObj(TrainingModuleEntity _trainingModuleEntity)
		{
			_trainingModuleEntity.CategoryID = CategoryID;
			cacheTrainingModuleLstObj.Add(_trainingModuleEntity);
			cacheTrainingModuleLstObj.IsLoaded = true;
			return _trainingModuleEntity;
		}

		private BusinessObjectsList<CategoryExecutionEntity> _cacheCategoryExecutionLstObj = null;

		private BusinessObjectsList<CategoryExecutionEntity> cacheCategoryExecutionLstObj
		{
			get
			{
				if (_cacheCategoryExecutionLstObj == null) _cacheCategoryExecutionLstObj = new BusinessObjectsList<CategoryExecutionEntity>(this);
				return _cacheCategoryExecutionLstObj;
			}
		}

		public void ClearCacheCategoryExecutionLstObj()
		{
			cacheCategoryExecutionLstObj.Clear();
			cacheCategoryExecutionLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Loaded once, on first access, and only when a Database is set.
		/// </summary>
		[LinkedObjectProperty(typeof(CategoryExecutionEntity), "CategoryObj")]
		public virtual BusinessObjectsList<CategoryExecutionEntity> CategoryExecutionLstObj
		{
			get
			{
				if (Database != null && !cacheCategoryExecutionLstObj.IsLoaded)
				{
					cacheCategoryExecutionLstObj.LoadList(CategoryExecutionDAC.Instance.FindByCategoryID(Database, this.CategoryID));
				}
				return cacheCategoryExecutionLstObj;
			}
		}

		/// <summary>
		/// Same rule as the other AddTo methods: the key is set now and again in SaveChilds, and
		/// the list is marked loaded.
		/// </summary>
		public virtual CategoryExecutionEntity AddToCategoryExecutionLstObj(CategoryExecutionEntity _categoryExecutionEntity)
		{
			_categoryExecutionEntity.CategoryID = CategoryID;
			cacheCategoryExecutionLstObj.Add(_categoryExecutionEntity);
			cacheCategoryExecutionLstObj.IsLoaded = true;
			return _categoryExecutionEntity;
		}

		/// <summary>
		/// Handles the five child lists in a fixed order (exercises, group categories,
		/// subcategories, training modules, category executions) and then the base class's
		/// children. Within each list, the children in its WorkList are written.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// ToArray takes a snapshot, so saving a child can change the list without breaking the
			// loop.
			foreach (ExerciseEntity _child in cacheExerciseLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.CategoryID = CategoryID;
				// The child is saved in this entity's Database and then set to that database's
				// RootDatabase. A child whose Database was X before therefore ends up holding the
				// root of this entity's Database, not X.
				_child.Database = Database;
				// Children are deleted only when both delete and recursiveDelete are true; with
				// delete alone they are saved as they are.
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			// After the children are written, the cache is emptied and marked unloaded, so the
			// next read of ExerciseLstObj loads from the database again.
			cacheExerciseLstObj.ClearComplete();
			cacheExerciseLstObj.IsLoaded = false;
			propertyChanged("ExerciseLstObj", false);

			foreach (GroupCategoryEntity _child in cacheGroupCategoryLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.CategoryID = CategoryID;
				_child.Database = Database;
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			cacheGroupCategoryLstObj.ClearComplete();
			cacheGroupCategoryLstObj.IsLoaded = false;
			propertyChanged("GroupCategoryLstObj", false);

			foreach (SubCategoryEntity _child in cacheSubCategoryLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.CategoryID = CategoryID;
				_child.Database = Database;
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			cacheSubCategoryLstObj.ClearComplete();
			cacheSubCategoryLstObj.IsLoaded = false;
			propertyChanged("SubCategoryLstObj", false);

			foreach (TrainingModuleEntity _child in cacheTrainingModuleLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.CategoryID = CategoryID;
				_child.Database = Database;
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			cacheTrainingModuleLstObj.ClearComplete();
			cacheTrainingModuleLstObj.IsLoaded = false;
			propertyChanged("TrainingModuleLstObj", false);

			foreach (CategoryExecutionEntity _child in cacheCategoryExecutionLstObj.WorkList.ToArray())
			{
				// The foreign key is set again, since this key may have changed within the session.
				_child.CategoryID = CategoryID;
				_child.Database = Database;
				if (delete && recursiveDelete) _child.Delete();
				_child.Save();
				_child.Database = _child.Database.RootDatabase;
			}
			cacheCategoryExecutionLstObj.ClearComplete();
			cacheCategoryExecutionLstObj.IsLoaded = false;
			propertyChanged("CategoryExecutionLstObj", false);

			// Runs after all five lists, so the base class's children are saved last.
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <summary>
		/// Only the computation type link is handled here; the five child lists are written by
		/// SaveChilds, not by this method.
		/// </summary>
		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ComputationTypeEntity _linked in cacheComputationTypeObj.WorkList.ToArray())
			{
				this.ComputationTypeID = _linked.ComputationTypeID;
			}
			// While only validating, the cached object is kept so the real save can still copy its
			// key. Otherwise the cache is emptied so the getter reads through the new
			// ComputationTypeID.
			if (!this.OnlyValidating)
			{
				cacheComputationTypeObj.ClearComplete();
				cacheComputationTypeObj.IsLoaded = false;
				propertyChanged("ComputationTypeObj", false);
			}
			// Called after the key copy, so the base save works with the updated
			// ComputationTypeID.
			base.Save();
		}

		/// <summary>
		/// Only caches already created are touched, tested through their backing fields; reading
		/// the properties instead would create empty caches.
		/// </summary>
		public override void ResetAllLists()
		{
			if (_cacheComputationTypeObj != null) cacheComputationTypeObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheExerciseLstObj != null) cacheExerciseLstObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheGroupCategoryLstObj != null) cacheGroupCategoryLstObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheSubCategoryLstObj != null) cacheSubCategoryLstObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheTrainingModuleLstObj != null) cacheTrainingModuleLstObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheCategoryExecutionLstObj != null) cacheCategoryExecutionLstObj.ClearIfNothingIsAddedOrDeleted();
			// Runs after this class's own caches, so the base class resets its lists last.
			base.ResetAllLists();
		}

		/// <summary>
		/// Empties all six caches with ClearComplete and marks each unloaded before the base undo.
		/// The caches are reached through their properties, so any not yet used is created here.
		/// </summary>
		public override bool UndoChanges()
		{
			cacheComputationTypeObj.ClearComplete();
			cacheComputationTypeObj.IsLoaded = false;
			cacheExerciseLstObj.ClearComplete();
			cacheExerciseLstObj.IsLoaded = false;
			cacheGroupCategoryLstObj.ClearComplete();
			cacheGroupCategoryLstObj.IsLoaded = false;
			cacheSubCategoryLstObj.ClearComplete();
			cacheSubCategoryLstObj.IsLoaded = false;
			cacheTrainingModuleLstObj.ClearComplete();
			cacheTrainingModuleLstObj.IsLoaded = false;
			cacheCategoryExecutionLstObj.ClearComplete();
			cacheCategoryExecutionLstObj.IsLoaded = false;
			// Returns the base class's result unchanged; the caches are cleared whatever it
			// returns.
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// A source that is not a CategoryEntityBase throws InvalidCastException before any
			// field is written.
			CategoryEntityBase _copyFromTyped = (CategoryEntityBase)abstractBusinessObject;
			_categoryID = _copyFromTyped._categoryID;
			_computationTypeID = _copyFromTyped._computationTypeID;
			_isSportSpecific = _copyFromTyped._isSportSpecific;
			_name = _copyFromTyped._name;
			_color = _copyFromTyped._color;
			_assemblyName = _copyFromTyped._assemblyName;
			// The picture array is shared by reference, not duplicated, so both objects point to
			// the same bytes.
			_picture = _copyFromTyped._picture;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			// Audit fields are copied too, so the copy carries the source's creation and change
			// user and time.
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			_titleDE = _copyFromTyped._titleDE;
			_titleIT = _copyFromTyped._titleIT;
			_titleEN = _copyFromTyped._titleEN;
			_titleFR = _copyFromTyped._titleFR;
			_descriptionDE = _copyFromTyped._descriptionDE;
			_descriptionIT = _copyFromTyped._descriptionIT;
			_descriptionEN = _copyFromTyped._descriptionEN;
			_descriptionFR = _copyFromTyped._descriptionFR;
			// The field writes skip the setters, so no length checks or notifications run, and the
			// six caches are not copied.
			base.CopyFrom(abstractBusinessObject);
			// Taken from the source after base.CopyFrom, so the copy ends in the source's state;
			// the copy constructor instead keeps its own.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				// The switch matches names case-sensitively, so "categoryid" falls through to the
				// base class.
				case "CategoryID":
					return CategoryID;
				case "ComputationTypeID":
					return ComputationTypeID;
				case "IsSportSpecific":
					return IsSportSpecific;
				case "Name":
					return Name;
				case "Color":
					return Color;
				case "AssemblyName":
					return AssemblyName;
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
				// ComputationTypeObj can be read by name, but SetPropertyValue has no case for it,
				// so setting it by name reaches the base class.
				case "ComputationTypeObj":
					return ComputationTypeObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Each case casts the boxed value. A (Guid) or (int) cast on null throws
		/// NullReferenceException, a wrong type throws InvalidCastException, and ComputationTypeID
		/// accepts null.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "CategoryID":
					CategoryID = (Guid)value;
					return;
				case "ComputationTypeID":
					ComputationTypeID = (int?)value;
					return;
				case "IsSportSpecific":
					IsSportSpecific = (bool)value;
					return;
				case "Name":
					// Goes through the Name setter, so a string over 100 characters throws
					// FieldLengthException here too.
					Name = (string)value;
					return;
				case "Color":
					Color = (int)value;
					return;
				case "AssemblyName":
					AssemblyName = (string)value;
					return;
				case "Picture":
					Picture = (byte[])value;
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
