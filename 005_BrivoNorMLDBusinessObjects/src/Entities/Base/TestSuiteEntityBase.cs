/*
 * Maps one row of Mld.TestSuite. The row holds four names, two formula strings, two headline
 * texts, a description, a deleted flag, audit columns and two optional keys, one for a default
 * parameter and one for a measurement configuration object. String setters throw
 * FieldLengthException for values longer than the length in their Persist attribute, with a
 * message built from the FIELDLENGTHEXCEPTION resource. Each optional key has a linked-object
 * property backed by a one-element cache. Assigning an object fills the cache, and Save copies
 * that object's key into the matching ID before the base class saves. Assigning null to a linked
 * object clears both its cache and its key.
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
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base entity for the table Mld.TestSuite. Change the derived class TestSuiteEntity, not this one.
	/// </summary>
	[Serializable]
	[PersistToTable("Mld", "TestSuite", true)]
	public abstract class TestSuiteEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		/// <summary>
		/// The string fields may hold null because every string column is nullable. The last two
		/// fields are nullable Guids, where null means nothing is linked, and the linked-object
		/// getters test this with HasValue.
		/// </summary>
		private Guid _testSuiteID;
		private string _name;
		private string _name_en;
		private string _name_fr;
		private string _name_it;
		private string _firstDefaultWidgetFormula;
		private string _secondDefaultWidgetFormula;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;
		private string _description;
		private string _firstGraphHeadLineText;
		private string _secondGraphHeadLineText;
		private Guid? _defaultParameterID;
		private Guid? _measurementConfigurationObjectID;

		public TestSuiteEntityBase() : base()
		{
		}

		public TestSuiteEntityBase(Database database) : base(database)
		{
		}

		public TestSuiteEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		public TestSuiteEntityBase(MldBaseEntity _testSuite) : base(_testSuite)
		{
			// Keeps the state of this new object instead of the state of the source.
			EObjectState tempObjectState = _objectState;
			// base.CopyFrom runs the MldBaseEntity implementation, not the override further down,
			// so the fields declared here are not copied by it.
			base.CopyFrom(_testSuite);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// All seventeen values are stored directly, bypassing setters. Neither the length checks
		/// nor the notifications apply on this path.
		/// </summary>
		public TestSuiteEntityBase(Database database, Guid testSuiteID, string name, string name_en, string name_fr, string name_it, string firstDefaultWidgetFormula, string secondDefaultWidgetFormula, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, string description, string firstGraphHeadLineText, string secondGraphHeadLineText, Guid? defaultParameterID, Guid? measurementConfigurationObjectID)
			: base(database)
		{
			this._testSuiteID = testSuiteID;
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._firstDefaultWidgetFormula = firstDefaultWidgetFormula;
			this._secondDefaultWidgetFormula = secondDefaultWidgetFormula;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
			this._description = description;
			this._firstGraphHeadLineText = firstGraphHeadLineText;
			this._secondGraphHeadLineText = secondGraphHeadLineText;
			this._defaultParameterID = defaultParameterID;
			this._measurementConfigurationObjectID = measurementConfigurationObjectID;
		}

		/// <summary>
		/// Does the same as the constructor above, but also passes loadingFromDatabase on to the
		/// base constructor.
		/// </summary>
		public TestSuiteEntityBase(bool loadingFromDatabase, Database database, Guid testSuiteID, string name, string name_en, string name_fr, string name_it, string firstDefaultWidgetFormula, string secondDefaultWidgetFormula, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, string description, string firstGraphHeadLineText, string secondGraphHeadLineText, Guid? defaultParameterID, Guid? measurementConfigurationObjectID)
			: base(loadingFromDatabase, database)
		{
			this._testSuiteID = testSuiteID;
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._firstDefaultWidgetFormula = firstDefaultWidgetFormula;
			this._secondDefaultWidgetFormula = secondDefaultWidgetFormula;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
			this._description = description;
			this._firstGraphHeadLineText = firstGraphHeadLineText;
			this._secondGraphHeadLineText = secondGraphHeadLineText;
			this._defaultParameterID = defaultParameterID;
			this._measurementConfigurationObjectID = measurementConfigurationObjectID;
		}

		/// <summary>
		/// A new object gets a fresh key before the base class initializes the rest.
		/// </summary>
		protected override void initializeNewObject()
		{
			// A fresh Guid makes the key non-empty before the base initialization runs.
			this._testSuiteID = Guid.NewGuid();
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
				return _testSuiteID;
			}
			set
			{
				// Unboxes to Guid before calling the TestSuiteID setter. A null value throws
				// NullReferenceException and a non-Guid value throws InvalidCastException.
				TestSuiteID = (Guid)value;
			}
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid TestSuiteID
		{
			get
			{
				return _testSuiteID;
			}
			set
			{
				// An equal value returns early, so no notification is raised.
				if (value == _testSuiteID) return;
				raiseBeforePropertyChanged("TestSuiteID");
				_testSuiteID = value;
				propertyChanged("TestSuiteID");
			}
		}

		/// <summary>
		/// The 100 in FieldLength matches the 100 tested in the setter and used in the exception
		/// message.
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
				// Once the length check has passed, a 100-character value reaches this point and
				// is stored, while a 101-character value has already thrown before any
				// notification. Null skips the check and may be stored.
				if (value == _name) return;
				raiseBeforePropertyChanged("Name");
				_name = value;
				propertyChanged("Name");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_en
		{
			get
			{
				return _name_en;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 100));
				// String == compares contents, so assigning an equal but separate string instance
				// raises no notification.
				if (value == _name_en) return;
				raiseBeforePropertyChanged("Name_en");
				_name_en = value;
				propertyChanged("Name_en");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_fr
		{
			get
			{
				return _name_fr;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 100));
				if (value == _name_fr) return;
				raiseBeforePropertyChanged("Name_fr");
				_name_fr = value;
				propertyChanged("Name_fr");
			}
		}

		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_it
		{
			get
			{
				return _name_it;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 100) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 100));
				if (value == _name_it) return;
				raiseBeforePropertyChanged("Name_it");
				_name_it = value;
				propertyChanged("Name_it");
			}
		}

		/// <summary>
		/// The formula columns and Description all use 1073741823 both as the attribute length and
		/// as the setter limit.
		/// </summary>
		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string FirstDefaultWidgetFormula
		{
			get
			{
				return _firstDefaultWidgetFormula;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FirstDefaultWidgetFormula", 1073741823));
				if (value == _firstDefaultWidgetFormula) return;
				raiseBeforePropertyChanged("FirstDefaultWidgetFormula");
				_firstDefaultWidgetFormula = value;
				propertyChanged("FirstDefaultWidgetFormula");
			}
		}

		[Persist(FieldLength = 1073741823, Nullable = true)]
		public virtual string SecondDefaultWidgetFormula
		{
			get
			{
				return _secondDefaultWidgetFormula;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "SecondDefaultWidgetFormula", 1073741823));
				if (value == _secondDefaultWidgetFormula) return;
				raiseBeforePropertyChanged("SecondDefaultWidgetFormula");
				_secondDefaultWidgetFormula = value;
				propertyChanged("SecondDefaultWidgetFormula");
			}
		}

		/// <summary>
		/// A non-nullable bool with no length rule; it changes only through this setter, the
		/// constructors or CopyFrom.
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
		/// The created columns carry only InsertValue, while the changed columns further down carry
		/// both SaveValue and InsertValue. All four audit columns set IsUsedForSyncHashGeneration
		/// to false.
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
		/// Unlike the created columns, this one also has a SaveValue attribute with the same
		/// calculator name.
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

		/// <summary>
		/// Both headline columns use 255 as their length in the attribute and in the setter check.
		/// A 256-character headline throws.
		/// </summary>
		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string FirstGraphHeadLineText
		{
			get
			{
				return _firstGraphHeadLineText;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FirstGraphHeadLineText", 255));
				if (value == _firstGraphHeadLineText) return;
				raiseBeforePropertyChanged("FirstGraphHeadLineText");
				_firstGraphHeadLineText = value;
				propertyChanged("FirstGraphHeadLineText");
			}
		}

		[Persist(FieldLength = 255, Nullable = true)]
		public virtual string SecondGraphHeadLineText
		{
			get
			{
				return _secondGraphHeadLineText;
			}
			set
			{
				// The length is checked before the equality test, so an over-long value always throws.
				if (value != null && value.Length > 255) throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "SecondGraphHeadLineText", 255));
				if (value == _secondGraphHeadLineText) return;
				raiseBeforePropertyChanged("SecondGraphHeadLineText");
				_secondGraphHeadLineText = value;
				propertyChanged("SecondGraphHeadLineText");
			}
		}

		/// <summary>
		/// ForeignKeyObject ties this nullable key to DefaultParameterObj. Null means no default
		/// parameter is linked.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "DefaultParameterObj")]
		public virtual Guid? DefaultParameterID
		{
			get
			{
				return _defaultParameterID;
			}
			set
			{
				// With Guid? equality, two nulls count as equal, while null against a Guid counts
				// as a change.
				if (value == _defaultParameterID) return;
				raiseBeforePropertyChanged("DefaultParameterID");
				_defaultParameterID = value;
				propertyChanged("DefaultParameterID");
			}
		}

		/// <summary>
		/// ForeignKeyObject ties this nullable key to MeasurementConfigurationObjectObj, which
		/// reads its key from ConfigurationObjectID during Save.
		/// </summary>
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "MeasurementConfigurationObjectObj")]
		public virtual Guid? MeasurementConfigurationObjectID
		{
			get
			{
				return _measurementConfigurationObjectID;
			}
			set
			{
				if (value == _measurementConfigurationObjectID) return;
				raiseBeforePropertyChanged("MeasurementConfigurationObjectID");
				_measurementConfigurationObjectID = value;
				propertyChanged("MeasurementConfigurationObjectID");
			}
		}

		/// <summary>
		/// Holds at most one assigned ParameterEntity and stays null until the
		/// cacheDefaultParameterObj getter first runs.
		/// </summary>
		private BusinessObjectsList<ParameterEntity> _cacheDefaultParameterObj = null;

		private BusinessObjectsList<ParameterEntity> cacheDefaultParameterObj
		{
			get
			{
				if (_cacheDefaultParameterObj == null) _cacheDefaultParameterObj = new BusinessObjectsList<ParameterEntity>(this);
				return _cacheDefaultParameterObj;
			}
		}

		public void ClearCacheDefaultParameterObj()
		{
			// After this, the next read of DefaultParameterObj falls back to a lookup by
			// DefaultParameterID.
			cacheDefaultParameterObj.Clear();
			cacheDefaultParameterObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over DefaultParameterID; a newly assigned object sets DefaultParameterID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ParameterEntity), "TestSuiteLstObj")]
		public virtual ParameterEntity DefaultParameterObj
		{
			get
			{
				// A cached object is returned even if DefaultParameterID points somewhere else,
				// until Save copies the cached object's key over.
				if (cacheDefaultParameterObj.Count > 0) return cacheDefaultParameterObj[0];
				// No key means no lookup, so the getter returns null.
				if (!DefaultParameterID.HasValue) return null;
				// Each read without a cached object calls ParameterDAC again, because the result
				// is not stored in the cache.
				return ParameterDAC.Instance.FindByPrimaryKey(Database, DefaultParameterID.Value);
			}
			set
			{
				cacheDefaultParameterObj.Clear();
				if (value == null)
				{
					// Setting the key to null as well means the getter returns null afterwards
					// instead of reloading the old parameter.
					DefaultParameterID = null;
					return;
				}
				// DefaultParameterID keeps its old value until Save takes the key from the cached
				// object.
				cacheDefaultParameterObj.Add(value);
			}
		}

		private BusinessObjectsList<ConfigurationObjectEntity> _cacheMeasurementConfigurationObjectObj = null;

		private BusinessObjectsList<ConfigurationObjectEntity> cacheMeasurementConfigurationObjectObj
		{
			get
			{
				if (_cacheMeasurementConfigurationObjectObj == null) _cacheMeasurementConfigurationObjectObj = new BusinessObjectsList<ConfigurationObjectEntity>(this);
				return _cacheMeasurementConfigurationObjectObj;
			}
		}

		public void ClearCacheMeasurementConfigurationObjectObj()
		{
			cacheMeasurementConfigurationObjectObj.Clear();
			// After this, the next read falls back to a lookup by
			// MeasurementConfigurationObjectID.
			cacheMeasurementConfigurationObjectObj.IsLoaded = false;
		}

		/// <summary>
		/// A cached object wins over MeasurementConfigurationObjectID; a newly assigned object sets MeasurementConfigurationObjectID on Save.
		/// </summary>
		[LinkedObjectProperty(typeof(ConfigurationObjectEntity), "TestSuiteLstObj")]
		public virtual ConfigurationObjectEntity MeasurementConfigurationObjectObj
		{
			get
			{
				// A cached configuration object wins; otherwise a null key gives null, and any
				// other key causes a new ConfigurationObjectDAC lookup on each read.
				if (cacheMeasurementConfigurationObjectObj.Count > 0) return cacheMeasurementConfigurationObjectObj[0];
				if (!MeasurementConfigurationObjectID.HasValue) return null;
				return ConfigurationObjectDAC.Instance.FindByPrimaryKey(Database, MeasurementConfigurationObjectID.Value);
			}
			set
			{
				cacheMeasurementConfigurationObjectObj.Clear();
				if (value == null)
				{
					// Null clears the key as well as the cache, so later reads return null.
					MeasurementConfigurationObjectID = null;
					return;
				}
				// MeasurementConfigurationObjectID is updated only when Save runs.
				cacheMeasurementConfigurationObjectObj.Add(value);
			}
		}

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ParameterEntity _linked in cacheDefaultParameterObj.WorkList.ToArray())
			{
				// The cached parameter's ParameterID is written through the setter, so the
				// notifications fire only if the key actually changes.
				this.DefaultParameterID = _linked.ParameterID;
			}
			// When only validating, the cache is kept. Otherwise it is emptied and marked
			// unloaded, so later reads follow the new key.
			if (!this.OnlyValidating)
			{
				cacheDefaultParameterObj.ClearComplete();
				cacheDefaultParameterObj.IsLoaded = false;
				propertyChanged("DefaultParameterObj", false);
			}
			// The linked-object setter only fills the cache; the key is taken from it here.
			foreach (ConfigurationObjectEntity _linked in cacheMeasurementConfigurationObjectObj.WorkList.ToArray())
			{
				// The configuration object's key comes from its ConfigurationObjectID property.
				this.MeasurementConfigurationObjectID = _linked.ConfigurationObjectID;
			}
			if (!this.OnlyValidating)
			{
				cacheMeasurementConfigurationObjectObj.ClearComplete();
				cacheMeasurementConfigurationObjectObj.IsLoaded = false;
				propertyChanged("MeasurementConfigurationObjectObj", false);
			}
			// base.Save runs only after both keys have been copied from the caches, so the saved
			// row carries them.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Checking the backing fields keeps caches that were never read from being created
			// here.
			if (_cacheDefaultParameterObj != null) cacheDefaultParameterObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheMeasurementConfigurationObjectObj != null) cacheMeasurementConfigurationObjectObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// These calls go through the lazy getters, so both caches are created if needed before
			// being emptied.
			cacheDefaultParameterObj.ClearComplete();
			cacheDefaultParameterObj.IsLoaded = false;
			cacheMeasurementConfigurationObjectObj.ClearComplete();
			cacheMeasurementConfigurationObjectObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException when the source is not a TestSuiteEntityBase.
			TestSuiteEntityBase _copyFromTyped = (TestSuiteEntityBase)abstractBusinessObject;
			// Fields are copied directly, so no length check or notification runs, and the
			// linked-object caches are not copied.
			_testSuiteID = _copyFromTyped._testSuiteID;
			_name = _copyFromTyped._name;
			_name_en = _copyFromTyped._name_en;
			_name_fr = _copyFromTyped._name_fr;
			_name_it = _copyFromTyped._name_it;
			_firstDefaultWidgetFormula = _copyFromTyped._firstDefaultWidgetFormula;
			_secondDefaultWidgetFormula = _copyFromTyped._secondDefaultWidgetFormula;
			_objectIsDeleted = _copyFromTyped._objectIsDeleted;
			_objectCreatedDateTime = _copyFromTyped._objectCreatedDateTime;
			_objectCreatedUserID = _copyFromTyped._objectCreatedUserID;
			_objectChangedDateTime = _copyFromTyped._objectChangedDateTime;
			_objectChangedUserID = _copyFromTyped._objectChangedUserID;
			_description = _copyFromTyped._description;
			_firstGraphHeadLineText = _copyFromTyped._firstGraphHeadLineText;
			_secondGraphHeadLineText = _copyFromTyped._secondGraphHeadLineText;
			_defaultParameterID = _copyFromTyped._defaultParameterID;
			_measurementConfigurationObjectID = _copyFromTyped._measurementConfigurationObjectID;
			base.CopyFrom(abstractBusinessObject);
			// The source's state is written last, so the copy takes the source's state rather than
			// keeping its own.
			_objectState = _copyFromTyped._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Names not listed here go to the base class. The two linked-object names may cause a
			// DAC lookup, just as their getters do.
			switch (propertyName)
			{
				case "TestSuiteID":
					return TestSuiteID;
				case "Name":
					return Name;
				case "Name_en":
					return Name_en;
				case "Name_fr":
					return Name_fr;
				case "Name_it":
					return Name_it;
				case "FirstDefaultWidgetFormula":
					return FirstDefaultWidgetFormula;
				case "SecondDefaultWidgetFormula":
					return SecondDefaultWidgetFormula;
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
				case "Description":
					return Description;
				case "FirstGraphHeadLineText":
					return FirstGraphHeadLineText;
				case "SecondGraphHeadLineText":
					return SecondGraphHeadLineText;
				case "DefaultParameterID":
					return DefaultParameterID;
				case "MeasurementConfigurationObjectID":
					return MeasurementConfigurationObjectID;
				case "DefaultParameterObj":
					return DefaultParameterObj;
				case "MeasurementConfigurationObjectObj":
					return MeasurementConfigurationObjectObj;
			}
			return base.GetPropertyValue(propertyName);
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Values go through the setters, so string values still get the length checks. Null is
			// accepted for the string, Guid? and nullable columns but throws for the Guid, bool
			// and DateTime ones. The linked-object names have no case here and go to the base
			// class.
			switch (propertyName)
			{
				case "TestSuiteID":
					TestSuiteID = (Guid)value;
					return;
				case "Name":
					Name = (string)value;
					return;
				case "Name_en":
					Name_en = (string)value;
					return;
				case "Name_fr":
					Name_fr = (string)value;
					return;
				case "Name_it":
					Name_it = (string)value;
					return;
				case "FirstDefaultWidgetFormula":
					FirstDefaultWidgetFormula = (string)value;
					return;
				case "SecondDefaultWidgetFormula":
					SecondDefaultWidgetFormula = (string)value;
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
				case "Description":
					Description = (string)value;
					return;
				case "FirstGraphHeadLineText":
					FirstGraphHeadLineText = (string)value;
					return;
				case "SecondGraphHeadLineText":
					SecondGraphHeadLineText = (string)value;
					return;
				case "DefaultParameterID":
					DefaultParameterID = (Guid?)value;
					return;
				case "MeasurementConfigurationObjectID":
					MeasurementConfigurationObjectID = (Guid?)value;
					return;
			}
			base.SetPropertyValue(propertyName, value);
		}
	}
}
