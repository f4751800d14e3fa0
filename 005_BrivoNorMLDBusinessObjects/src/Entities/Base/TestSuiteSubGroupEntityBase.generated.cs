using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using BrivoNor.Businessobjects.Resources;
using System.Resources;
namespace BrivoNor.MLD.BusinessObjects.Entities.Base {
	/// <summary>
	/// Entity class for TestSuiteSubGroupEntity. Is mapped to TestSuiteSubGroup in the database.
	/// </summary>
	[Serializable]
	[PersistToTableAttribute("Mld", "TestSuiteSubGroup")]
	public abstract class TestSuiteSubGroupEntityBase : MldBaseEntity, INotifyPropertyChanged {
		/// <summary>
		/// The attribute name of the TestSuiteSubGroupID property of TestSuiteSubGroupEntity.
		/// </summary>
		private System.Guid _testSuiteSubGroupID;
		/// <summary>
		/// The attribute name of the TestSuiteID property of TestSuiteSubGroupEntity.
		/// </summary>
		private System.Guid _testSuiteID;
		/// <summary>
		/// The attribute name of the SubGroupID property of TestSuiteSubGroupEntity.
		/// </summary>
		private System.Guid _subGroupID;


		//foreign key cache

		private BusinessObjectsList<TestSuiteEntity> _cacheTestSuiteObj;
		/// <summary>
		/// Each cache list holds at most one entry, the object handed to the setter, or is empty
		/// when the getter has to query the database.
		/// </summary>
		private BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity> _cacheSubGroupObj;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public TestSuiteSubGroupEntityBase() : base() {
		}

		/// <summary>
		/// Default constructor with a datebase. New objects will be created in this database.
		/// </summary>
		/// <param name="database">Database instance on which which this method is executed</param>
		/// <exception cref="Businessobjects.Exceptions.ObjectNotCreatedException">
		/// The exception that is thrown when a business object can not be created or loaded
		/// successfully in the BusinessObject.dll.
		/// </exception>
		public TestSuiteSubGroupEntityBase(Database database) : base(database) {
		}

		/// <summary>
		/// Constructor that defines the database on which these objects will be executed and a flag 
		/// which must be true, if the object was saved in the database.
		/// </summary>
		/// <param name="loadingFromDatabase">Specifies if the object was saved in the database</param>
		/// <param name="database">Database instance on which which this method is executed</param>
		/// <exception cref="Businessobjects.Exceptions.ObjectNotCreatedException">
		/// The exception that is thrown when a business object can not be created or loaded
		/// successfully in the BusinessObject.dll.
		/// </exception>
		public TestSuiteSubGroupEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase,  database) {
		}

		/// <summary>
		/// Copying constructor for copying the values from <see cref="TestSuiteSubGroupEntity"/> into this instance.
		/// </summary>
		/// <param name="_testSuiteSubGroup">TestSuiteSubGroupEntity instance, which is to be copied into this instance</param>
		/// <exception cref="Businessobjects.Exceptions.ObjectNotCreatedException">
		/// The exception that is thrown when a business object can not be created or loaded
		/// successfully in the BusinessObject.dll.
		/// </exception>
		public TestSuiteSubGroupEntityBase(MldBaseEntity _testSuiteSubGroup) : base(_testSuiteSubGroup)  {
			// backup needed if _testSuiteSubGroup instanceof EntityType
			BrivoNor.Businessobjects.EObjectState _objectStateCopy = _objectState;
			// CopyFrom also copies the object state from the source, so the state is saved before
			// the call and written back after it, and the new instance keeps its own state.
			CopyFrom(_testSuiteSubGroup);
			_objectState = _objectStateCopy;
		}

		/// <summary>
		/// Full ctor with all attributes, except foreign keys of collections.
		/// </summary>
		/// <param name="database">Database instance on which which this method is executed</param>
		/// <param name="testSuiteSubGroupID"><see cref="TestSuiteSubGroupEntity.TestSuiteSubGroupID"/> of this instance</param>
		/// <param name="testSuiteID"><see cref="TestSuiteSubGroupEntity.TestSuiteID"/> of this instance</param>
		/// <param name="subGroupID"><see cref="TestSuiteSubGroupEntity.SubGroupID"/> of this instance</param>
		/// <exception cref="Businessobjects.Exceptions.ObjectNotCreatedException">
		/// The exception that is thrown when a business object can not be created or loaded
		/// successfully in the BusinessObject.dll.
		/// </exception>
		public TestSuiteSubGroupEntityBase( Database database,  System.Guid testSuiteSubGroupID,  System.Guid testSuiteID,  System.Guid subGroupID) : base(database) {
			this._testSuiteSubGroupID = testSuiteSubGroupID;
			this._testSuiteID = testSuiteID;
			this._subGroupID = subGroupID;
		}

		/// <summary>
		/// Full ctor with all attributes, except foreign keys of collections.
		/// </summary>
		/// <param name="database">Database instance on which which this method is executed</param>
		/// <param name="testSuiteSubGroupID"><see cref="TestSuiteSubGroupEntity.TestSuiteSubGroupID"/> of this instance</param>
		/// <param name="testSuiteID"><see cref="TestSuiteSubGroupEntity.TestSuiteID"/> of this instance</param>
		/// <param name="subGroupID"><see cref="TestSuiteSubGroupEntity.SubGroupID"/> of this instance</param>
		/// <param name="loadingFromDatabase">Specifies if the object was saved in the database</param>
		/// <exception cref="Businessobjects.Exceptions.ObjectNotCreatedException">
		/// The exception that is thrown when a business object can not be created or loaded
		/// successfully in the BusinessObject.dll.
		/// </exception>
		public TestSuiteSubGroupEntityBase(bool loadingFromDatabase,  Database database,  System.Guid testSuiteSubGroupID,  System.Guid testSuiteID,  System.Guid subGroupID) : base(loadingFromDatabase,  database) {
			this._testSuiteSubGroupID = testSuiteSubGroupID;
			this._testSuiteID = testSuiteID;
			this._subGroupID = subGroupID;
		}

		/// <summary>
		/// Set the value of the X_ID property of the TestSuiteSubGroupEntity instance to a new one.
		/// Should be called when assigning property values for EntityTypes or if a new object is created.
		/// </summary>
		protected override void initializeNewObject() {
			// Each new object gets a fresh primary key before the base initialization runs.
			_testSuiteSubGroupID = Guid.NewGuid();
			base.initializeNewObject();
		}

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		protected override void initialize() {
			base.initialize();
		}

		/// <summary>
		/// Gets or sets the primary key of the object.
		/// </summary>
		public override object PrimaryKey {
			// The primary key is exposed as an object, and the setter casts to Guid, so any other
			// type throws InvalidCastException.
			get {
				return _testSuiteSubGroupID;
			}
			set {
				TestSuiteSubGroupID = (System.Guid)value;
			}
		}

		/// <summary>
		/// Gets or sets the value of the _testSuiteSubGroupID member variable.
		/// </summary>
		[PrimaryKeyAttribute(FieldLength = 0, Nullable = false)]
		public virtual System.Guid TestSuiteSubGroupID {
			get { return _testSuiteSubGroupID; }
			set {
				// Setting the same value again raises no change events and does not mark the
				// object as changed.
				if(value != _testSuiteSubGroupID) {
					// The before-change event fires while the field still holds the old value; the
					// change notification fires only after the field is set.
					raiseBeforePropertyChanged("TestSuiteSubGroupID");
					_testSuiteSubGroupID = value;
					propertyChanged("TestSuiteSubGroupID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the _testSuiteID member variable.
		/// <para>
		/// This property references the <see cref="BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity"/> object.
		/// </para>
		/// </summary>
		[PersistAttribute(FieldLength = 0, Nullable = false, ForeignKeyObject="TestSuiteObj")]
		public virtual System.Guid TestSuiteID {
			get { return _testSuiteID; }
			set {
				if(value != _testSuiteID) {
					raiseBeforePropertyChanged("TestSuiteID");
					_testSuiteID = value;
					propertyChanged("TestSuiteID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the _subGroupID member variable.
		/// <para>
		/// This property references the <see cref="BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity"/> object.
		/// </para>
		/// </summary>
		[PersistAttribute(FieldLength = 0, Nullable = false, ForeignKeyObject="SubGroupObj")]
		public virtual System.Guid SubGroupID {
			get { return _subGroupID; }
			set {
				if(value != _subGroupID) {
					raiseBeforePropertyChanged("SubGroupID");
					_subGroupID = value;
					propertyChanged("SubGroupID");
				}
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity"/> object referenced by this objects <see cref="BrivoNor.MLD.BusinessObjects.Entities.TestSuiteSubGroupEntity.TestSuiteID" />
		/// </summary>
		[LinkedObjectPropertyAttribute(typeof(BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity), "TestSuiteSubGroupLstObj")]
		public virtual BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity TestSuiteObj {
			// If no object is cached, each read runs a new query by TestSuiteID, and that result
			// is not stored in the cache.
			get  {
				if(cacheTestSuiteObj.Count > 0)
					return cacheTestSuiteObj[0];
				return (BrivoNor.MLD.BusinessObjects.Entities.TestSuiteEntity) DAC.TestSuiteDAC.Instance.FindByPrimaryKey(Database, this.TestSuiteID);
			}
			set {
				// Null is refused because the foreign key column is non-nullable, so a link cannot
				// be removed this way.
				if(value == null) {
	            	throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "TestSuiteID"));
				}
				// Setting the object does not change TestSuiteID; the key is only copied from the
				// cached object in Save.
				cacheTestSuiteObj.Clear();
				cacheTestSuiteObj.Add(value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity"/> object referenced by this objects <see cref="BrivoNor.MLD.BusinessObjects.Entities.TestSuiteSubGroupEntity.SubGroupID" />
		/// </summary>
		[LinkedObjectPropertyAttribute(typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity), "FK_TestSuiteSubGroup_SubGroup_Ref")]
		public virtual BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity SubGroupObj {
			get  {
				if(cacheSubGroupObj.Count > 0)
					return cacheSubGroupObj[0];
				// The cast to the base DAC type selects the FindByPrimaryKey overload that takes a
				// database and a key.
				return ((BrivoNor.Trainingstimer.BusinessObjects.DAC.Base.SubGroupDACBase) BrivoNor.Trainingstimer.BusinessObjects.DAC.SubGroupDAC.Instance).FindByPrimaryKey(Database, this.SubGroupID);
			}
			set {
				if(value == null) {
	            	throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "SubGroupID"));
				}
				cacheSubGroupObj.Clear();
				cacheSubGroupObj.Add(value);
			}
		}


		/// <summary>
		/// Cache foreign key
		/// </summary>
		private BusinessObjectsList<TestSuiteEntity> cacheTestSuiteObj {
			get {
				if(_cacheTestSuiteObj == null) {
					_cacheTestSuiteObj = new BusinessObjectsList<TestSuiteEntity>(this);
				}
				return _cacheTestSuiteObj;
			}
		}

		/// <summary>
		/// Clears the references to TestSuiteObj. By using this method
		/// a referenced object will be reloaded from the database by the next getter call.
		/// </summary>
		public void ClearCacheTestSuiteObj() {
			cacheTestSuiteObj.Clear();
			// IsLoaded is reset as well as the list, so the next access counts as not yet loaded.
			cacheTestSuiteObj.IsLoaded= false;
		}

		/// <summary>
		/// Cache foreign key
		/// </summary>
		private BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity> cacheSubGroupObj {
			get {
				if(_cacheSubGroupObj == null) {
					_cacheSubGroupObj = new BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity>(this);
				}
				return _cacheSubGroupObj;
			}
		}

		/// <summary>
		/// Clears the references to SubGroupObj. By using this method
		/// a referenced object will be reloaded from the database by the next getter call.
		/// </summary>
		public void ClearCacheSubGroupObj() {
			cacheSubGroupObj.Clear();
			cacheSubGroupObj.IsLoaded= false;
		}


		/// <summary>
		/// Saves child objects.
		/// </summary>
		/// <param name="delete">flag which must be specified as false</param>
		/// <param name="recursiveDelete">should be specified the same as delete</param>
		protected override void SaveChilds(bool delete,  bool recursiveDelete) {
			base.SaveChilds(delete, recursiveDelete);
		}

        /// <summary>
        /// Saves a TestSuiteSubGroupEntity.
        /// </summary>
        public override void Save(){
			
			//create back-reference first
			TestSuiteEntity[] listTestSuite = cacheTestSuiteObj.WorkList.ToArray();
			foreach(TestSuiteEntity obj in listTestSuite) {
				this.TestSuiteID = obj.TestSuiteID;
			}
            
			// In validation-only mode the caches are kept, so a later real save still sees the
			// assigned objects.
			if(!OnlyValidating) {
				cacheTestSuiteObj.ClearComplete();
				cacheTestSuiteObj.IsLoaded = false;
				// The false argument appears to pass a flag to propertyChanged that keeps this
				// cache reset from counting as a data change.
				propertyChanged("TestSuiteObj", false);
			}
			//create back-reference first
			BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity[] listSubGroup = cacheSubGroupObj.WorkList.ToArray();
			foreach(BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity obj in listSubGroup) {
				this.SubGroupID = ((BrivoNor.Trainingstimer.BusinessObjects.Entities.Base.SubGroupEntityBase)obj).SubGroupID;
			}
            
			if(!OnlyValidating) {
				cacheSubGroupObj.ClearComplete();
				cacheSubGroupObj.IsLoaded = false;
				propertyChanged("SubGroupObj", false);
			}
			base.Save();   
        }

		/// <summary>
		/// Clean up lists of tracked objects.
		/// </summary>
		public override void ResetAllLists() {

			// The backing fields are checked directly so that this cleanup never creates an empty
			// cache list that was never used.
			if(_cacheTestSuiteObj != null)  {
				cacheTestSuiteObj.ClearIfNothingIsAddedOrDeleted();
			}

			if(_cacheSubGroupObj != null)  {
				cacheSubGroupObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		/// <summary>
		/// Undone all changes of the object.
		/// </summary>
		/// <returns>true, if deleted object can be restored</returns>
		public override bool UndoChanges() {
			// Cached related objects are dropped before the base undo, so the next read loads them
			// again using the restored keys.
			cacheTestSuiteObj.ClearComplete();
			cacheTestSuiteObj.IsLoaded = false;
			cacheSubGroupObj.ClearComplete();
			cacheSubGroupObj.IsLoaded = false;
			return base.UndoChanges();
		}

		/// <summary>
        /// Copies the values of another object to this one.
		/// </summary>
        /// <param name="abstractBusinessObject">The object that should be copied</param>
		public override void CopyFrom(AbstractObject abstractBusinessObject) {
			// The cast throws InvalidCastException when the source is not a
			// TestSuiteSubGroupEntityBase.
			TestSuiteSubGroupEntityBase _testSuiteSubGroup = (TestSuiteSubGroupEntityBase) abstractBusinessObject;
			_testSuiteSubGroupID = _testSuiteSubGroup._testSuiteSubGroupID;
			_testSuiteID = _testSuiteSubGroup._testSuiteID;
			_subGroupID = _testSuiteSubGroup._subGroupID;

			// The base copy runs after the key fields are set, and the object state is copied
			// last, so the copy also takes the saved, new or deleted state of the source.
			base.CopyFrom(abstractBusinessObject);
			this._objectState = _testSuiteSubGroup._objectState;
		}

        /// <summary>
        /// Returns the value of the property (attribute) by using the property name.
        /// </summary>
        /// <param name="propertyName">Name of the property, e.g. CruiseNumber</param>
        /// <returns>Value of the specified property</returns>
		public override object GetPropertyValue(string propertyName) {
			switch(propertyName) {
				case "TestSuiteSubGroupID":
					return TestSuiteSubGroupID;
				case "TestSuiteID":
					return TestSuiteID;
				case "SubGroupID":
					return SubGroupID;
				//Object References
				case "TestSuiteObj":
					return TestSuiteObj;
				case "SubGroupObj":
					return SubGroupObj;
			}
			// Names not matched here are passed on to the base class.
			return base.GetPropertyValue(propertyName);
		}

        /// <summary>
        /// Sets the value of the property (attribute) by using the properties name.
        /// </summary>
        /// <param name="propertyName">Name of the property, e.g. CruiseNumber</param>
        /// <param name="value">The value which should be set</param>
		public override void SetPropertyValue(string propertyName, object value) {
			switch(propertyName) {
				case "TestSuiteSubGroupID":
				// The casts unbox directly, so the value must be a boxed Guid and not a string or
				// a Nullable with no value.
				TestSuiteSubGroupID = (System.Guid) value;
				break;
				case "TestSuiteID":
				TestSuiteID = (System.Guid) value;
				break;
				case "SubGroupID":
				SubGroupID = (System.Guid) value;
				break;
            	default:
					base.SetPropertyValue(propertyName, value);
						break;
			}
		}
	}
}
