using System;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Datenbank;
namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{

	/// <summary>
	/// Abstract persisted package with one owning user, reached through OwnedUserID, and a list of
	/// modules that SaveChilds saves or deletes along with the package.
	/// </summary>
	[PersistToTable("Trt", "TrainingModulePackage")]
	[Serializable]
	public abstract class TrainingModulePackageEntityBase : BrivoNor.Businessobjects.AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged
	{

		private System.Guid _trainingModulePackageID;
		private bool _commercial;
		private string _name;
		private string _description;
		private System.Guid _ownedUserID;
		private System.DateTime _objectCreatedDateTime;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime;
		private System.Guid _objectChangedUserID;

		#region Reference members


		#endregion Reference members
		#region cache Lists

		/// <summary>
		/// Liste mit Objekten abhängiger Daten
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<TrainingModuleEntity> _cacheTrainingModuleLstObj = null;
		/// <summary>
		/// Liste mit Objekten abhängiger Daten
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity> _cacheCfgUserObj = null;

		#endregion cache Lists

		public TrainingModulePackageEntityBase()
			: base() { }
		public TrainingModulePackageEntityBase(BrivoNor.Datenbank.Database database)
			: base(database)
		{
		}
		public TrainingModulePackageEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
			: base(loadingFromDatabase, database)
		{ }

		public TrainingModulePackageEntityBase(TrainingModulePackageEntityBase _trainingModulePackage)
			: base((BrivoNor.Businessobjects.AbstractBusinessObject)_trainingModulePackage)
		{
		}

		/// <summary>
		/// Konstruktorwert 
		/// </summary>
		public TrainingModulePackageEntityBase(Database database, System.Guid trainingModulePackageID, bool commercial, string name, string description, System.Guid ownedUserID, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(database)
		{
			// Fields are set directly, bypassing the setters, so no null or length checks run and
			// no change events fire.
			_trainingModulePackageID = trainingModulePackageID;
			_commercial = commercial;
			_name = name;
			_description = description;
			_ownedUserID = ownedUserID;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;


		}
		/// <summary>
		/// Konstruktorwert 
		/// </summary>
		public TrainingModulePackageEntityBase(bool loadingFromDatabase, Database database, System.Guid trainingModulePackageID, bool commercial, string name, string description, System.Guid ownedUserID, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			// As above, with the loading flag passed on to the base object.
			_trainingModulePackageID = trainingModulePackageID;
			_commercial = commercial;
			_name = name;
			_description = description;
			_ownedUserID = ownedUserID;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;


		}

		protected override void initializeNewObject()
		{
			// Each new package gets a fresh key; name and description start empty because their
			// setters reject null and both columns are not nullable.
			_trainingModulePackageID = System.Guid.NewGuid();
			_name = "";
			_description = "";
			
			base.initializeNewObject();
		}


		/// <summary>
		/// Init-Function - to set default values and maybe some other things
		/// Do not forget to call base.initialize() in your function!
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}



		/// <summary>
		/// PrimaryKey, als object
		/// the Setter sets the primary key by a object, the Getter returns the primary key as a object
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _trainingModulePackageID; 
			}
			set
			{
				// Unboxing requires a Guid; a null value throws NullReferenceException, any other
				// type InvalidCastException.
				TrainingModulePackageID = ((System.Guid)value);
			}
		}


		#region public properties


		///<summary>
		/// Gets the or sets TrainingModulePackageID.<br>
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		virtual public System.Guid TrainingModulePackageID
		{
			get
			{
				 return _trainingModulePackageID;
			}
			set
			{
				// Events fire only on a real change: the before-event ahead of assignment, the
				// changed-event after it.
				if (value != _trainingModulePackageID)
				{
					this.raiseBeforePropertyChanged("TrainingModulePackageID");
					_trainingModulePackageID = value;
					propertyChanged("TrainingModulePackageID");
				}
			}
		}
		///<summary>
		/// Gets the or sets Commercial.<br>
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false)]
		virtual public bool Commercial
		{
			get
			{
				 return _commercial;
			}
			set
			{
				if (value != _commercial)
				{
					this.raiseBeforePropertyChanged("Commercial");
					_commercial = value;
					propertyChanged("Commercial");
				}
			}
		}
		///<summary>
		/// Gets the or sets Name.<br>
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 50, Nullable = false)]
		virtual public string Name
		{
			get
			{
				 return _name;
			}
			set
			{
				// Checks run before any event, so a rejected value leaves the object and its
				// listeners untouched.
				if (value == null)
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				// At most 50 characters: a 50-character name is accepted, a 51-character one
				// throws FieldLengthException.
				if (value != null && value.Length > 50)
				{
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
				}
				if (value != _name)
				{
					this.raiseBeforePropertyChanged("Name");
					_name = value;
					propertyChanged("Name");
				}
			}
		}
		///<summary>
		/// Gets the or sets Description.<br>
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = Int32.MaxValue, Nullable = false)]
		virtual public string Description
		{
			get
			{
				 return _description;
			}
			set
			{
				// Null is rejected; an empty string is allowed.
				if (value == null)
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Description"));
				if (value != null && value.Length > Int32.MaxValue)
				{
					throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", Int32.MaxValue));
				}
				if (value != _description)
				{
					this.raiseBeforePropertyChanged("Description");
					_description = value;
					propertyChanged("Description");
				}
			}
		}
		///<summary>
		/// Gets the or sets OwnedUserID.<br>
		/// <b>Foreign Key.</b>
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength= 0,Nullable=false,ForeignKeyObject="CfgUserObj")]
		virtual public System.Guid OwnedUserID
		{
			get
			{
				 return _ownedUserID;
			}
			set
			{
				// Only the key changes here; a user already cached in CfgUserObj is still written
				// over it in Save.
				if (value != _ownedUserID)
				{
					this.raiseBeforePropertyChanged("OwnedUserID");
					_ownedUserID = value;
					propertyChanged("OwnedUserID");
				}
			}
		}
		///<summary>
		/// Gets the or sets ObjectCreatedDateTime.<br>
		/// A Attribut with the name 'NowCalculator' and the AttributeTarget 'InsertValue' will be used
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[BrivoNor.Businessobjects.Attributes.InsertValue("NowCalculator")]
		virtual public System.DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set
			{
				if (value != _objectCreatedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		///<summary>
		/// Gets the or sets ObjectCreatedUserID.<br>
		/// A Attribut with the name 'CurrentUserCalculator' and the AttributeTarget 'InsertValue' will be used
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[BrivoNor.Businessobjects.Attributes.InsertValue("CurrentUserCalculator")]
		virtual public System.Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set
			{
				if (value != _objectCreatedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				}
			}
		}
		///<summary>
		/// Gets the or sets ObjectChangedDateTime.<br>
		/// A Attribut with the name 'NowCalculator' and the AttributeTarget 'SaveValue' will be used
		/// A Attribut with the name 'NowCalculator' and the AttributeTarget 'InsertValue' will be used
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[BrivoNor.Businessobjects.Attributes.SaveValue("NowCalculator")]
		[BrivoNor.Businessobjects.Attributes.InsertValue("NowCalculator")]
		virtual public System.DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set
			{
				if (value != _objectChangedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		///<summary>
		/// Gets the or sets ObjectChangedUserID.<br>
		/// A Attribut with the name 'CurrentUserCalculator' and the AttributeTarget 'InsertValue' will be used
		/// A Attribut with the name 'CurrentUserCalculator' and the AttributeTarget 'SaveValue' will be used
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[BrivoNor.Businessobjects.Attributes.InsertValue("CurrentUserCalculator")]
		[BrivoNor.Businessobjects.Attributes.SaveValue("CurrentUserCalculator")]
		virtual public System.Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set
			{
				if (value != _objectChangedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				}
			}
		}
		#endregion public properties
		#region reference properties
		///<summary>
		/// Use this function to helping loading referenced Data-Objects deep into the main-object by a parent modulePackageEntity or a List of modulePackageEntitys needed the OwnedUserID - Property.<br>
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.LinkedObjectProperty(typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity), "TrainingModulePackageLstObj")]
		virtual public BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity CfgUserObj
		{
			get 
			{
				// A cached user wins; otherwise the user is looked up by OwnedUserID on every read
				// and the result is not cached.
				if (cacheCfgUserObj.Count > 0)
					return cacheCfgUserObj[0];
				return CfgUserDAC.Instance.FindByPrimaryKey(Database, OwnedUserID);
			}
			set
			{
				// Null is rejected with the message for OwnedUserID, the column this reference
				// stands for.
				if (value == null)
				{
					throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "OwnedUserID"));
				}
				// Clear then Add keeps at most one user in the cache.
				cacheCfgUserObj.Clear();
				cacheCfgUserObj.Add(value);
			}
		}
		///<summary>
		/// Use this function to helping loading referenced Data-Objects deep into the main-object by a parent moduleEntity or a List of moduleEntitys needed the TrainingModulePackageID - Property.<br>
		/// </summary>
		[BrivoNor.Businessobjects.Attributes.LinkedObjectProperty(typeof(TrainingModuleEntity), "TrainingModulePackageObj")]
		virtual public BrivoNor.Businessobjects.BusinessObjectsList<TrainingModuleEntity> TrainingModuleLstObj
		{
			get
			{
				// Modules are loaded once, and only when a database is set; without one the cache
				// is returned as it is, possibly empty.
				if (Database != null && !cacheTrainingModuleLstObj.IsLoaded)
				{
					System.Collections.Generic.List<TrainingModuleEntity> tmpList = new System.Collections.Generic.List<TrainingModuleEntity>();
					tmpList = TrainingModuleDAC.Instance.FindByTrainingModulePackageID(Database, TrainingModulePackageID);
					cacheTrainingModuleLstObj.LoadList(tmpList);
				}
				return cacheTrainingModuleLstObj;
			}
		}

		#endregion reference properties
		#region Foreign Business-Objects as cache	
		///<summary>
		/// Caches TrainingModuleObj-List<TrainingModuleEntity> 
		/// (auto generated property, get only)
		/// <b>This is the Cache-Object for the property TrainingModuleLstObj</b>
		///<br>
		///<b>Use only for get-Methods!!!</b>
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<TrainingModuleEntity> cacheTrainingModuleLstObj
		{
			get
			{
				if (_cacheTrainingModuleLstObj == null)
					_cacheTrainingModuleLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<TrainingModuleEntity>(this);
				return _cacheTrainingModuleLstObj;
			}
		}
		/// <summary>
		///  Clears the cache List<TrainingModuleEntity> (auto generated function) 
		/// <b>This is the Cache-Object for the TrainingModuleLstObj</b>
		/// </summary>
		public void ClearCacheTrainingModuleLstObj()
		{
			cacheTrainingModuleLstObj.Clear();
			// Marking the cache unloaded makes the next read go to the database again.
			cacheTrainingModuleLstObj.IsLoaded = false;
		}
		///<summary>
		/// Caches CfgUserObj-List<CfgUserEntity> 
		/// (auto generated property, get only)
		/// <b>This is the Cache-Object for the property CfgUserObj</b>
		///<br>
		///<b>Use only for get-Methods!!!</b>
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity> cacheCfgUserObj
		{
			get
			{
				if (_cacheCfgUserObj == null)
					_cacheCfgUserObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity>(this);
				return _cacheCfgUserObj;
			}
		}
		/// <summary>
		///  Clears the cache List<CfgUserEntity> (auto generated function) 
		/// <b>This is the Cache-Object for the CfgUserObj</b>
		/// </summary>
		public void ClearCacheCfgUserObj()
		{
			cacheCfgUserObj.Clear();
			// Same as for the module cache: the next read of CfgUserObj looks the user up by
			// OwnedUserID.
			cacheCfgUserObj.IsLoaded = false;
		}

		#endregion Foreign Business-Objects as cache
		#region Business-Functions
		/// <summary>
		/// Use this function to helping adding new data-objects into the main-object a List of modulePackageEntitys needed the TrainingModulePackageID - Property.<br>
		///</summary>
		public virtual TrainingModuleEntity AddToTrainingModuleLstObj(TrainingModuleEntity _trainingModule)
		{
			// The module gets this package's ID, and the cache is marked loaded, so a later read
			// of TrainingModuleLstObj does not query the database and lists only the modules held
			// in the cache.
			_trainingModule.TrainingModulePackageID = TrainingModulePackageID;
			cacheTrainingModuleLstObj.Add(_trainingModule);
			cacheTrainingModuleLstObj.IsLoaded = true;
			return _trainingModule;
		}
		#endregion Business-Functions
		/// <summary>
		/// hidden Function helping by saving depending objects
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{

			// The work list is copied to an array first, so Save or Delete on a module can change
			// the list without breaking this loop.
			TrainingModuleEntity[] TrainingModuleLstArray = cacheTrainingModuleLstObj.WorkList.ToArray();
			foreach (TrainingModuleEntity objTrainingModule in TrainingModuleLstArray)
			{
				// Each module gets the current package ID and database before saving, so modules
				// added before the ID changed still point at this package.
				objTrainingModule.TrainingModulePackageID = TrainingModulePackageID;
				objTrainingModule.Database = Database;
				// The module's cached package is dropped, so it reads this package again by ID
				// instead of keeping an older copy.
				objTrainingModule.ClearCacheTrainingModulePackageObj();
				// Modules are deleted only when both flags are set; with delete alone they are
				// just saved.
				if (delete && recursiveDelete)
					objTrainingModule.Delete();
				objTrainingModule.Save();
                // After its save the module is moved to the root database, so it does not keep the
                // database this package was saved with.
                objTrainingModule.Database = objTrainingModule.Database.RootDatabase;
			}

			// The cache is emptied and marked unloaded, so the next read of TrainingModuleLstObj
			// loads the stored modules again.
			cacheTrainingModuleLstObj.ClearComplete();
			cacheTrainingModuleLstObj.IsLoaded = false;
			propertyChanged("TrainingModuleLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}


		/// <summary>
		/// Saves the businessobject, DO NOT FORGET TO CALL base.Save() at the END of this methodede  !
		/// </summary>
		public override void Save()
		{
			// A user set through CfgUserObj reaches the stored foreign key only here, before
			// base.Save; if the list held several, the last one would win.
			CfgUserEntity[] CfgUserObjArray = cacheCfgUserObj.WorkList.ToArray();
			foreach (CfgUserEntity objCfgUser in CfgUserObjArray)
			{
				OwnedUserID = objCfgUser.CfgUserID;
			}
			// When only validating, the cached user is kept, so a later real save still writes it
			// into OwnedUserID.
			if (!OnlyValidating)
			{
				cacheCfgUserObj.ClearComplete();
				cacheCfgUserObj.IsLoaded = false;
				propertyChanged("CfgUserObj", false);
			}
			base.Save();
		}

		/// <summary>
		/// Resets all Lists
		/// </summary>
		public override void ResetAllLists()
		{
			// Only caches that already exist are touched, so none is created here;
			// ClearIfNothingIsAddedOrDeleted leaves lists with pending additions or deletions as
			// they are.
			if (_cacheCfgUserObj != null)
				cacheCfgUserObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheTrainingModuleLstObj != null)
				cacheTrainingModuleLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
            // Undo drops the cached user and modules, including ones added but not saved, before
            // the base object restores its values.
            cacheCfgUserObj.ClearComplete();
			cacheCfgUserObj.IsLoaded = false;
			cacheTrainingModuleLstObj.ClearComplete();
			cacheTrainingModuleLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		/// <summary>
		/// The function copies all properties of the abstractBusinessObject to the instance of the businessobject
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws if the source is not a package; fields and object state are copied
			// directly, with no change events and no cached lists.
			var origin = (TrainingModulePackageEntityBase)abstractBusinessObject;
			_trainingModulePackageID = origin._trainingModulePackageID;
			_commercial = origin._commercial;
			_name = origin._name;
			_description = origin._description;
			_ownedUserID = origin._ownedUserID;
			_objectCreatedDateTime = origin._objectCreatedDateTime;
			_objectCreatedUserID = origin._objectCreatedUserID;
			_objectChangedDateTime = origin._objectChangedDateTime;
			_objectChangedUserID = origin._objectChangedUserID;
			_objectState = origin._objectState;
		}

		#region Attribute/Property operations
		public override object GetPropertyValue(string propertyName)
		{
			// TrainingModuleLstObj is not listed here and goes to the base object; reading
			// CfgUserObj may query the database.
			switch (propertyName)
			{
				case "TrainingModulePackageID":
					return TrainingModulePackageID;
				case "Commercial":
					return Commercial;
				case "Name":
					return Name;
				case "Description":
					return Description;
				case "OwnedUserID":
					return OwnedUserID;
				case "ObjectCreatedDateTime":
					return ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return ObjectChangedUserID;
				case "CfgUserObj":
					return CfgUserObj;
			}
			return base.GetPropertyValue(propertyName);
		}
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Each value is cast to the property's type, so a value of the wrong type throws;
			// CfgUserObj and unknown names go to the base object.
			switch (propertyName)
			{
				case "TrainingModulePackageID":
					TrainingModulePackageID = ((System.Guid)value);
					break;
				case "Commercial":
					Commercial = ((bool)value);
					break;
				case "Name":
					Name = ((string)value);
					break;
				case "Description":
					Description = ((string)value);
					break;
				case "OwnedUserID":
					OwnedUserID = ((System.Guid)value);
					break;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = ((System.DateTime)value);
					break;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = ((System.Guid)value);
					break;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = ((System.DateTime)value);
					break;
				case "ObjectChangedUserID":
					ObjectChangedUserID = ((System.Guid)value);
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion
	}
}
