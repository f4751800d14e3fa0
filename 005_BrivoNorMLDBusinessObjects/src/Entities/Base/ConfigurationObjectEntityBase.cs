namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	using System;
	using System.Collections.Generic;
	using System.Security;
	using System.Security.Cryptography;
	using System.Linq;
	using System.ComponentModel;
	
	using BrivoNor.Businessobjects.Attributes;
	using Attributes = BrivoNor.Businessobjects.Attributes;
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.Exceptions;
	using BrivoNor.Businessobjects.Resources;
	
	using BrivoNor.Datenbank;
	
	#region MLD.BusinessObjects
	using BrivoNor.MLD.BusinessObjects.Entities;
	#endregion
	
	/// <summary>
	/// Basisklasse für ConfigurationObjectEntity
	/// </summary>
	#region Stereotype
	/// <summary>
	/// Stereotype: Entity<p>
	/// detailed description: DiSyMotion, 1.5.5<p>
	/// represents class: *IEEE1588::MeasurementConfigurationObject<p>
	/// location: Adaptiert, Measurement/Configuration
	/// </summary>
	#endregion
	#if (!MONO)
	[Serializable]
	#endif
	[PersistToTableAttribute("Mld", "ConfigurationObject")]	public abstract class ConfigurationObjectEntityBase: AbstractBusinessObject, INotifyPropertyChanged
	{
		
		
		
		#region Properties (override from SyncedObjectPropertyChange)
				
		#endregion Properties
		
		/// <summary>
		/// Backingfield for property ConfigurationObjectID.
		/// </summary>
		private System.Guid _configurationObjectID;
		/// <summary>
		/// Backingfield for property SerializedObject.
		/// </summary>
		private string _serializedObject;
				
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the ConfigurationObjectEntityBase class.        
		/// </summary>
		public ConfigurationObjectEntityBase() : base()
		{
				}
		
		/// <summary>
		///  Initializes a new instance of the ConfigurationObjectEntityBase class.        
		/// </summary>
		/// <param name="database">A database in which to store the object.</param>
		public ConfigurationObjectEntityBase(Database database) : base(database)
		{
				}
		
		/// <summary>
		///  Initializes a new instance of the ConfigurationObjectEntityBase class.        
		/// </summary>
		/// <param name="loadingFromDatabase">Follow a different initialisation to load from the Database.</param>
		/// <param name="database">A database in which to store the object.</param>
		public ConfigurationObjectEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
				}	
	#region Convenience constructors
		///	<summary>
		/// Initializes a new instance of the <see cref="ConfigurationObjectEntityBase" /> class.
		/// Makes a copy from another object.
		/// </summary>
		/// <param name="_configurationObject">The object to clone.</param>
		public ConfigurationObjectEntityBase(ConfigurationObjectEntityBase _configurationObject) : base(_configurationObject)
		{
		}
	#endregion
		///	<summary>
		/// Initializes a new instance of the <see cref="ConfigurationObjectEntityBase" /> class.
		/// </summary>
		/// <param name="database">The database.</param>
		/// <param name="configurationObjectID">The value for <see cref="ConfigurationObjectID"/></param>
		/// <param name="serializedObject">The value for <see cref="SerializedObject"/></param>
				public ConfigurationObjectEntityBase(Database database, System.Guid configurationObjectID, string serializedObject) : base(database)
		{
			// primary key
			this._configurationObjectID = configurationObjectID;
			// simple properties
			this._serializedObject = serializedObject;
			}
		
		///	<summary>
		/// Initializes a new instance of the <see cref="ConfigurationObjectEntityBase" /> class.
		/// </summary>
		/// <param name="loadingFromDatabase">true if it is loaded from a database</param>
		/// <param name="database">The database.</param>
		/// <param name="configurationObjectID">The value for <see cref="ConfigurationObjectID"/></param>
		/// <param name="serializedObject">The value for <see cref="SerializedObject"/></param>
				public ConfigurationObjectEntityBase(bool loadingFromDatabase, Database database, System.Guid configurationObjectID, string serializedObject) : base(loadingFromDatabase, database)
		{
			// primary key
			this._configurationObjectID = configurationObjectID;
			// simple properties
			this._serializedObject = serializedObject;
			}		
		#endregion Constructors
		
		#region Destructors
		#endregion Destructors
		
		#region DatabaseMethods
		#endregion DatabaseMethods
		
		#region InitAndStuff
		
		
		/// <summary>
		/// initializes a new object with default values (or better expression is Initializer-->at the time of custom configuration)
		/// </summary>
		protected override void initializeNewObject()
		{
			this._configurationObjectID = System.Guid.NewGuid();
			this._serializedObject = "";
			
			base.initializeNewObject();
		}
		/// <summary>
		/// initializes lists and unique references
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}
		#endregion InitAndStuff
		
		#region Properties
		
		// ******************************
		// primary key 
		// ******************************
		
		/// <summary>
		///	Returns the primary key.
		/// </summary>
		/// <value>
		///	The primary key.
		/// </value>
		public override object PrimaryKey
 		{
			get
			{
				return this._configurationObjectID;
			}
			set
			{
				this.ConfigurationObjectID = (System.Guid) value;
			}
		}
		
		/// <summary>
		/// 	Access method for the ConfigurationObjectID property.
		/// 	The primrary key admider pattern
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for ConfigurationObjectID. </para>
		///	<para>The primrary key admider pattern</para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual System.Guid ConfigurationObjectID
		{
			get
			{
				return this._configurationObjectID;
			}
			set
			{
				if (value != this._configurationObjectID)
				{
					this.raiseBeforePropertyChanged("ConfigurationObjectID");
					this._configurationObjectID = value;
					propertyChanged("ConfigurationObjectID");
				}
			}
		}
		
		
		
		// ******************************
		// normal properties
		// ******************************
		
		/// <summary>
		/// 	Access method for the SerializedObject property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for SerializedObject. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=1073741823, Nullable=false)]
		public virtual string SerializedObject
		{
			get
			{
				return this._serializedObject;
			}
			set
			{
				if (value == null) throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "SerializedObject"));
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "SerializedObject", 1073741823));
				if (value != this._serializedObject)
				{
					this.raiseBeforePropertyChanged("SerializedObject");
					this._serializedObject = value;
					propertyChanged("SerializedObject");
				}
			}
		}
		
		#endregion Properties
		
		#region Linked Properties
		
		// ******************************
		// linked references
		// ******************************
				
		/// <summary>
		/// Backing field to cache the TestSuiteLstObj property. 
		/// </summary>
		private BusinessObjectsList<TestSuiteEntity> _cacheTestSuiteLstObj = null;
		
		/// <summary>
		/// 	Access method for the TestSuiteLstObj property.
		/// </summary>
		/// <value>
		///	<para>Gets the test suites that refer to this configuration object. </para>
		/// </value>
		[LinkedObjectProperty(typeof(TestSuiteEntity), "MeasurementConfigurationObjectObj")]
		public virtual BusinessObjectsList<TestSuiteEntity> TestSuiteLstObj
		{
			get
			{
				if (this.Database != null && !this.cacheTestSuiteLstObj.IsLoaded)
				{
					List<TestSuiteEntity> buffer = new List<TestSuiteEntity>();
					buffer = BrivoNor.MLD.BusinessObjects.DAC.TestSuiteDAC.Instance.FindByMeasurementConfigurationObjectID(this.Database, this.ConfigurationObjectID);			
					this.cacheTestSuiteLstObj.LoadList(buffer);
				}
				return this.cacheTestSuiteLstObj;
			}
		}
		/// <summary>
		/// Accessor for the cache objects.
		/// </summary>
		/// <value>
		/// Cache for the TestSuiteLstObj property.
		/// </value>
		private BusinessObjectsList<TestSuiteEntity> cacheTestSuiteLstObj
		{
			get
			{
				if (this._cacheTestSuiteLstObj == null) this._cacheTestSuiteLstObj = new BusinessObjectsList<TestSuiteEntity>(this);
				return this._cacheTestSuiteLstObj;
			}
		}
		
		/// <summary>
		/// Deletes the cache objects for the TestSuiteLstObj property.
		/// </summary>
		public void ClearCacheTestSuiteLstObj()
		{
			this.cacheTestSuiteLstObj.Clear();
			this.cacheTestSuiteLstObj.IsLoaded = false;
		}
		// add child cacheTestSuiteLstObj
		/// <summary>
		/// 	Adds a new object to the TestSuiteLstObj property.
		///
		/// uses cacheTestSuiteLstObj as cache.
		/// </summary>
		public virtual TestSuiteEntity AddToTestSuiteLstObj(TestSuiteEntity _testSuite)
		{
			
			_testSuite.MeasurementConfigurationObjectID = this.ConfigurationObjectID;
			cacheTestSuiteLstObj.Add(_testSuite);
			cacheTestSuiteLstObj.IsLoaded = true;
			return _testSuite;
		}
		#endregion Linked Properties
		#region SaveDelete
		/// <summary>
		/// Saves the object and its children to the database.
		/// </summary>
		/// 
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// TestSuiteEntity	
			foreach (TestSuiteEntity l in this.cacheTestSuiteLstObj.WorkList.ToArray())
			{
				l.MeasurementConfigurationObjectID = this.ConfigurationObjectID;
				l.Database = this.Database;
				l.ClearCacheMeasurementConfigurationObjectObj();
				if (delete & recursiveDelete)
					l.Delete();
				l.Save();
				// reinitialize database
				l.Database = l.Database.RootDatabase;
			}
			this.cacheTestSuiteLstObj.ClearComplete();
			this.cacheTestSuiteLstObj.IsLoaded = false;
			propertyChanged("TestSuiteLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}
		
		/// <summary>
		/// Saves the object and its children to the database.
		/// </summary>
		/// 
		public override void Save()
		{
			
			
			base.Save();
		}
			
		#endregion SaveDelete
		
		#region ModificationStateAndMisc
		
		/// <summary>
		/// Resets the unmodified state in all referenced objects.
		/// (Allows another save to a different database)
		/// </summary>
		public override void ResetAllLists()
		{
			// clear empty caches
			if (this._cacheTestSuiteLstObj != null) cacheTestSuiteLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}
		
		/// <summary>
		/// Reloads all unsaved changes from the database.
		/// (Omits all changes after the last save.)
		/// </summary>
		/// <returns>returns true if the call successful otherwise false</returns>
		public override bool UndoChanges()
		{
			// undo all cached lists
			this.cacheTestSuiteLstObj.ClearComplete();
			this.cacheTestSuiteLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		
		///	<summary>
		/// Copies all properties from another object.
		/// </summary>
		/// <param name="abstractBusinessObject">The object to clone.</param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			ConfigurationObjectEntityBase _configurationObject = (ConfigurationObjectEntityBase)abstractBusinessObject;	
			this._configurationObjectID = _configurationObject._configurationObjectID;
			this._serializedObject = _configurationObject._serializedObject;
			this._objectState = _configurationObject._objectState; // Hint: copy from another object
		}
		
		/// <summary>
		/// Returns the property value with the given name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>property value</returns>
		public override object GetPropertyValue(string propertyName)
		{
			switch(propertyName)
			{
				case "ConfigurationObjectID":
					return ConfigurationObjectID;
				case "SerializedObject":
					return SerializedObject;
			}
			return base.GetPropertyValue(propertyName);
		}
		
		/// <summary>
		/// Sets a property value by its property name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The property value.</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				case "ConfigurationObjectID":
					ConfigurationObjectID = (System.Guid) value;
					break;
				case "SerializedObject":
					SerializedObject = (string) value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion ModificationStateAndMisc
	}
}
