using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base 
{
	/// <summary>
	/// Business object class: 'CfgFormMapping'
	/// </summary>
	[Serializable]
	[PersistToTable("Core", "CfgFormMapping")]
	public abstract class CfgFormMappingEntityBase : AbstractBusinessObject, INotifyPropertyChanged
	{
	#region Attributes
		private Guid _cfgFormMappingID;
		private String _formClassName;
		private String _entityClassName = null;
		private String _title = null;
		private String _subTitle = null;
		private byte[] _picture = null;
		private bool _objectIsDeleted;
		private DateTime _objectCreatedDateTime;
		private Guid _objectCreatedUserID;
		private DateTime _objectChangedDateTime;
		private Guid _objectChangedUserID;
		#endregion
		
		#region Cache
		private BusinessObjectsList< CfgControlTooltipEntity > _cacheCfgControlTooltipLstObj;
		#endregion

		/// <summary>
		/// Default-constructor of business object
		/// </summary>
		public CfgFormMappingEntityBase() : base() {}

		/// <summary>
		/// Constructor of business object
		/// </summary>
		/// <param name="database">Database to save in</param>
		public CfgFormMappingEntityBase( Database database) : base(database) {}

		/// <summary>
		/// Constructor of business object for hydration (loading)
		/// </summary>
		/// <param name="loadingFromDatabase">Indicates loading from database</param>
		/// <param name="database">The underlying database</param> 		
		public CfgFormMappingEntityBase( bool loadingFromDatabase, Database database) : base(loadingFromDatabase,database) {}

		/// <summary>
		/// Copy-Constructor of business object
		/// </summary>
		/// <param name="_cfgFormMapping">Business object to copy</param>
		public CfgFormMappingEntityBase(CfgFormMappingEntityBase _cfgFormMapping) : base(_cfgFormMapping)
		{
		}

		
		/// <summary>
		/// Constructor of business object with all attributes
		/// </summary>
		/// <param name="database">The underlying database</param> 		
 		/// <param name="cfgFormMappingID">Property CfgFormMappingID</param>
 		/// <param name="formClassName">Property FormClassName</param>
 		/// <param name="entityClassName">Property EntityClassName</param>
 		/// <param name="title">Property Title</param>
 		/// <param name="subTitle">Property SubTitle</param>
 		/// <param name="picture">Property Picture</param>
 		/// <param name="objectIsDeleted">Property ObjectIsDeleted</param>
 		/// <param name="objectCreatedDateTime">Property ObjectCreatedDateTime</param>
 		/// <param name="objectCreatedUserID">Property ObjectCreatedUserID</param>
 		/// <param name="objectChangedDateTime">Property ObjectChangedDateTime</param>
 		/// <param name="objectChangedUserID">Property ObjectChangedUserID</param>
		public CfgFormMappingEntityBase( Database database, Guid cfgFormMappingID, String formClassName, String entityClassName, String title, String subTitle, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database) 
		{
			_cfgFormMappingID = cfgFormMappingID;
			_formClassName = formClassName;
			_entityClassName = entityClassName;
			_title = title;
			_subTitle = subTitle;
			_picture = picture;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Constructor of business object with all attributes for hydration (loading)
		/// </summary>
		/// <param name="loadingFromDatabase">Indicates loading from database</param>
		/// <param name="database">The underlying database</param> 		
 		/// <param name="cfgFormMappingID">Property CfgFormMappingID</param>
 		/// <param name="formClassName">Property FormClassName</param>
 		/// <param name="entityClassName">Property EntityClassName</param>
 		/// <param name="title">Property Title</param>
 		/// <param name="subTitle">Property SubTitle</param>
 		/// <param name="picture">Property Picture</param>
 		/// <param name="objectIsDeleted">Property ObjectIsDeleted</param>
 		/// <param name="objectCreatedDateTime">Property ObjectCreatedDateTime</param>
 		/// <param name="objectCreatedUserID">Property ObjectCreatedUserID</param>
 		/// <param name="objectChangedDateTime">Property ObjectChangedDateTime</param>
 		/// <param name="objectChangedUserID">Property ObjectChangedUserID</param>
 		public CfgFormMappingEntityBase( bool loadingFromDatabase, Database database, Guid cfgFormMappingID, String formClassName, String entityClassName, String title, String subTitle, byte[] picture, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database)
 		{
			_cfgFormMappingID = cfgFormMappingID;
			_formClassName = formClassName;
			_entityClassName = entityClassName;
			_title = title;
			_subTitle = subTitle;
			_picture = picture;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
 		}

		// Override initializeNewObject in custom class instead of this one!
		/// <summary>
		/// Initializes a new object
		/// </summary>
		protected override void initializeNewObject() 
		{
			// A new record gets a fresh key at once, so tooltips added before the first save can
			// already carry this ID as their foreign key.
			_cfgFormMappingID = System.Guid.NewGuid();
			// The field may not be null, so new objects start with an empty string rather than
			// failing validation.
			_formClassName = "";
			base.initializeNewObject();
		}
		
		// Override initialize in custom class instead of this one!
		/// <summary>
		/// Initialize new object
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Primary key of the business object
		/// </summary>	
		public override object PrimaryKey { 
			get { return _cfgFormMappingID; }
			// Goes through the property setter, so change notification fires; a value that is not
			// a Guid throws InvalidCastException.
			set { CfgFormMappingID = (Guid)value; }
		}
		
		#region Properties
		
		/// <summary>
		/// Property CfgFormMappingID
		/// </summary>
		[PrimaryKey(FieldLength=0, Nullable=false)]
		virtual public Guid CfgFormMappingID { 
			get { return _cfgFormMappingID; }
			set {
				// Unchanged values are skipped so no before/after change events fire and the
				// object is not marked dirty.
				if (value != _cfgFormMappingID)
				{
					//compiler test for exception/validation is raised here
					raiseBeforePropertyChanged("CfgFormMappingID");
					_cfgFormMappingID = value;
					//notify all about property changed
					propertyChanged("CfgFormMappingID");
				}
			}
		}	
	
		/// <summary>
		/// Property FormClassName
		/// </summary>
		[Persist(FieldLength=200, Nullable=false)]
		virtual public String FormClassName { 
			get { 
				{
				return _formClassName;
				}
			}
			set {
				{
					//throws exception if value is not set
					if (value == null)
					{
						throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "FormClassName"));
					}	
					//throws exception if value is larger than allowed
					if (value != null && value.Length > 200)
					{
						throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FormClassName", 200));
					}
					// Validation comes before this compare, so an invalid value throws even when
					// the field is unchanged.
					if (value != _formClassName)
					{
						//compiler test for exception/validation is raised here
						raiseBeforePropertyChanged("FormClassName");
						_formClassName = value;
						//notify all about property changed
						propertyChanged("FormClassName");
					}
				}	
			}
		}	

		/// <summary>
		/// Property EntityClassName
		/// </summary>
		[Persist(FieldLength=500, Nullable=true)]
		virtual public String EntityClassName { 
			get { 
				{
				return _entityClassName;
				}
			}
			set {
				{
					//throws exception if value is larger than allowed
					if (value != null && value.Length > 500)
					{
						throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "EntityClassName", 500));
					}
					if (value != _entityClassName)
					{
						//compiler test for exception/validation is raised here
						raiseBeforePropertyChanged("EntityClassName");
						_entityClassName = value;
						//notify all about property changed
						propertyChanged("EntityClassName");
					}
				}	
			}
		}	

		/// <summary>
		/// Property Title
		/// </summary>
		[Persist(FieldLength=200, Nullable=true)]
		virtual public String Title { 
			get { 
				{
				return _title;
				}
			}
			set {
				{
					//throws exception if value is larger than allowed
					if (value != null && value.Length > 200)
					{
						throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 200));
					}
					if (value != _title)
					{
						//compiler test for exception/validation is raised here
						raiseBeforePropertyChanged("Title");
						_title = value;
						//notify all about property changed
						propertyChanged("Title");
					}
				}	
			}
		}	

		/// <summary>
		/// Property SubTitle
		/// </summary>
		[Persist(FieldLength=500, Nullable=true)]
		virtual public String SubTitle { 
			get { 
				{
				return _subTitle;
				}
			}
			set {
				{
					//throws exception if value is larger than allowed
					if (value != null && value.Length > 500)
					{
						throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "SubTitle", 500));
					}
					if (value != _subTitle)
					{
						//compiler test for exception/validation is raised here
						raiseBeforePropertyChanged("SubTitle");
						_subTitle = value;
						//notify all about property changed
						propertyChanged("SubTitle");
					}
				}	
			}
		}	

		/// <summary>
		/// Property Picture
		/// </summary>
		[Persist(FieldLength=0, Nullable=true)]
		virtual public byte[] Picture { 
			get { 
				{
				return _picture;
				}
			}
			set {
				{
					// This is a reference compare, so a new array with the same bytes still counts
					// as a change.
					if (value != _picture)
					{
						//compiler test for exception/validation is raised here
						raiseBeforePropertyChanged("Picture");
						_picture = value;
						//notify all about property changed
						propertyChanged("Picture");
					}
				}	
			}
		}	

		/// <summary>
		/// Property ObjectIsDeleted
		/// </summary>
		[Persist(FieldLength=0, Nullable=false)]
		virtual public bool ObjectIsDeleted { 
			get { 
				{
				return _objectIsDeleted;
				}
			}
			set {
				{
					if (value != _objectIsDeleted)
					{
						//compiler test for exception/validation is raised here
						raiseBeforePropertyChanged("ObjectIsDeleted");
						_objectIsDeleted = value;
						//notify all about property changed
						propertyChanged("ObjectIsDeleted");
					}
				}	
			}
		}	

		/// <summary>
		/// Property ObjectCreatedDateTime
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		virtual public DateTime ObjectCreatedDateTime { 
			get { 
				{
				return _objectCreatedDateTime;
				}
			}
			set {
				{
					// The stored value is replaced by the insert calculator when the record is
					// first saved.
					if (value != _objectCreatedDateTime)
					{
						//compiler test for exception/validation is raised here
						raiseBeforePropertyChanged("ObjectCreatedDateTime");
						_objectCreatedDateTime = value;
						//notify all about property changed
						propertyChanged("ObjectCreatedDateTime");
					}
				}	
			}
		}	

		/// <summary>
		/// Property ObjectCreatedUserID
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		virtual public Guid ObjectCreatedUserID { 
			get { 
				{
				return _objectCreatedUserID;
				}
			}
			set {
				{
					if (value != _objectCreatedUserID)
					{
						//compiler test for exception/validation is raised here
						raiseBeforePropertyChanged("ObjectCreatedUserID");
						_objectCreatedUserID = value;
						//notify all about property changed
						propertyChanged("ObjectCreatedUserID");
					}
				}	
			}
		}	

		/// <summary>
		/// Property ObjectChangedDateTime
		/// </summary>
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		virtual public DateTime ObjectChangedDateTime { 
			get { 
				{
				return _objectChangedDateTime;
				}
			}
			set {
				{
					// The save calculator overwrites this on every save, and optimistic
					// concurrency ignores it.
					if (value != _objectChangedDateTime)
					{
						//compiler test for exception/validation is raised here
						raiseBeforePropertyChanged("ObjectChangedDateTime");
						_objectChangedDateTime = value;
						//notify all about property changed
						propertyChanged("ObjectChangedDateTime");
					}
				}	
			}
		}	

		/// <summary>
		/// Property ObjectChangedUserID
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		virtual public Guid ObjectChangedUserID { 
			get { 
				{
				return _objectChangedUserID;
				}
			}
			set {
				{
					if (value != _objectChangedUserID)
					{
						//compiler test for exception/validation is raised here
						raiseBeforePropertyChanged("ObjectChangedUserID");
						_objectChangedUserID = value;
						//notify all about property changed
						propertyChanged("ObjectChangedUserID");
					}
				}	
			}
		}	

		#endregion
		
		
		#region Methods for accessing object references
		
		private BusinessObjectsList< CfgControlTooltipEntity > cacheCfgControlTooltipLstObj {
			get {
				// The list is created lazily and bound to this object as its owner; creating it
				// does not load anything from the database.
				if (_cacheCfgControlTooltipLstObj == null)
					_cacheCfgControlTooltipLstObj 	= new BusinessObjectsList< CfgControlTooltipEntity >(this); 
				return _cacheCfgControlTooltipLstObj;
			}
		}



		/// <summary>
		/// MSource in CfgControlTooltip
		/// </summary>
		[LinkedObjectProperty(typeof(CfgControlTooltipEntity), "CfgFormMappingObj")]
		virtual public BusinessObjectsList<CfgControlTooltipEntity> CfgControlTooltipLstObj 
		{
			get
			{
				// Loads only once and only when the object is attached to a database; a detached
				// object returns just what was added in memory.
				if(Database != null && cacheCfgControlTooltipLstObj.IsLoaded == false)
				{
					System.Collections.Generic.List<CfgControlTooltipEntity> lst = new System.Collections.Generic.List<CfgControlTooltipEntity>();
					// Lookup is by the current key, so changing CfgFormMappingID after loading
					// leaves the cached list out of step.
					lst = CfgControlTooltipDAC.Instance.FindByCfgFormMappingID(Database, this.CfgFormMappingID);
					cacheCfgControlTooltipLstObj.LoadList(lst);
				}
				return cacheCfgControlTooltipLstObj;
			}
		}

		
		/// <summary>
		/// Clear the object cache of 'CfgControlTooltipLstObj'
		/// </summary>
		public void ClearCacheCfgControlTooltipLstObj()
		{
			cacheCfgControlTooltipLstObj.Clear();
			// Without this flag reset the next read would return the empty list instead of loading
			// again.
			cacheCfgControlTooltipLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Add object into 'CfgControlTooltipLstObj'
		/// </summary>
		/// <param name="_cfgControlTooltip"> the object that will be added</param>
		virtual public CfgControlTooltipEntity AddToCfgControlTooltipLstObj(CfgControlTooltipEntity _cfgControlTooltip)
		{
			// The foreign key is set before adding, so the child points at this record even if it
			// was created elsewhere.
			_cfgControlTooltip.CfgFormMappingID = CfgFormMappingID;
			cacheCfgControlTooltipLstObj.Add(_cfgControlTooltip);
			// Marking the list as loaded stops a later read from loading it and dropping the
			// tooltip just added.
			cacheCfgControlTooltipLstObj.IsLoaded = true;
			return _cfgControlTooltip;
		}


		#endregion
		

		/// <summary>
		/// Saves all referenced businessobjects in the right order (subobjects and lists) 
		/// </summary>
		/// <param name="delete">Indicates delete operation</param>
		/// <param name="recursiveDelete">Indicates recursive delete operation</param> 
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Save childobject and remove connection to parentobject
			CfgControlTooltipEntity[] _cacheCfgControlTooltipLstObj = cacheCfgControlTooltipLstObj.WorkList.ToArray();
			// The loop runs over a copy because saving a child can change the live work list.
			foreach(CfgControlTooltipEntity _cfgControlTooltip in _cacheCfgControlTooltipLstObj) 
			{
				// Set childs FK to Primary-Key of myself
				_cfgControlTooltip.CfgFormMappingID = CfgFormMappingID;

				// The child uses the parent's database for this save so both are written in the
				// same context.
				_cfgControlTooltip.Database = this.Database;
				// Clearing the child's parent cache stops it from saving this parent again, which
				// would recurse.
				_cfgControlTooltip.ClearCacheCfgFormMappingObj();

				// On a delete, tooltips are removed only when recursiveDelete is set; otherwise
				// they are saved unchanged.
				if (delete)
				{
					if (recursiveDelete)
					{
						_cfgControlTooltip.Delete();
					}
				}
				
				// Runs in both cases: it applies the deletion or writes any pending changes.
				_cfgControlTooltip.Save();
				// Remove connection to parent object
				_cfgControlTooltip.Database = _cfgControlTooltip.Database.RootDatabase;
			}
			// cleanup all lists (∀ new objects with state new)
			cacheCfgControlTooltipLstObj.ClearComplete();
			// After the children are saved the list is marked as not loaded, so the next read sees
			// saved state from the database.
			cacheCfgControlTooltipLstObj.IsLoaded = false;
			propertyChanged("CfgControlTooltipLstObj", false);
			
			
			// Children are saved before the base save of this record.
			base.SaveChilds(delete , recursiveDelete);
		}

		/// <summary>
		/// Saves the business object to the internal database
		/// </summary> 
		public override void Save()
		{
			base.Save();
		}
		
		/// <summary>
		/// Reset all referenced list-objects
		/// </summary>
		public override void ResetAllLists()
		{
			// Checking the field stops the property getter from creating a list only to reset it.
			if (_cacheCfgControlTooltipLstObj != null)
				cacheCfgControlTooltipLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

		/// <summary>
		/// Reset all attribute-values to persisted values   
		/// </summary>   
		public override bool UndoChanges()
		{
			// Pending tooltip additions and removals are dropped as well, and the list loads again
			// on the next read.
			cacheCfgControlTooltipLstObj.ClearComplete();
			cacheCfgControlTooltipLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		
		/// <summary>
		/// Copy into ourself 
		/// </summary>
		/// <param name="abstractBusinessObject">be copied</param>
		public override void CopyFrom (AbstractObject abstractBusinessObject)
		{
			// A wrong argument type throws InvalidCastException. Arrays and state are copied by
			// reference, and no change events fire.
			CfgFormMappingEntityBase _cfgFormMapping = (CfgFormMappingEntityBase) abstractBusinessObject;
			_cfgFormMappingID = _cfgFormMapping._cfgFormMappingID;
			_formClassName = _cfgFormMapping._formClassName;
			_entityClassName = _cfgFormMapping._entityClassName;
			_title = _cfgFormMapping._title;
			_subTitle = _cfgFormMapping._subTitle;
			_picture = _cfgFormMapping._picture;
			_objectIsDeleted = _cfgFormMapping._objectIsDeleted;
			_objectCreatedDateTime = _cfgFormMapping._objectCreatedDateTime;
			_objectCreatedUserID = _cfgFormMapping._objectCreatedUserID;
			_objectChangedDateTime = _cfgFormMapping._objectChangedDateTime;
			_objectChangedUserID = _cfgFormMapping._objectChangedUserID;
			_objectState = _cfgFormMapping._objectState;
		}
		
		/// <summary>
		/// Return property value by name 
		/// </summary> 
	    public override object  GetPropertyValue(string propertyName)
		{
			// Names must match the constants in CfgFormMappingEntityInfo exactly; other names go
			// to the base class.
			switch(propertyName)
			{
				case Info.CfgFormMappingEntityInfo.CFGFORMMAPPINGID: return this.CfgFormMappingID;
				case Info.CfgFormMappingEntityInfo.FORMCLASSNAME: return this.FormClassName;
				case Info.CfgFormMappingEntityInfo.ENTITYCLASSNAME: return this.EntityClassName;
				case Info.CfgFormMappingEntityInfo.TITLE: return this.Title;
				case Info.CfgFormMappingEntityInfo.SUBTITLE: return this.SubTitle;
				case Info.CfgFormMappingEntityInfo.PICTURE: return this.Picture;
				case Info.CfgFormMappingEntityInfo.OBJECTISDELETED: return this.ObjectIsDeleted;
				case Info.CfgFormMappingEntityInfo.OBJECTCREATEDDATETIME: return this.ObjectCreatedDateTime;
				case Info.CfgFormMappingEntityInfo.OBJECTCREATEDUSERID: return this.ObjectCreatedUserID;
				case Info.CfgFormMappingEntityInfo.OBJECTCHANGEDDATETIME: return this.ObjectChangedDateTime;
				case Info.CfgFormMappingEntityInfo.OBJECTCHANGEDUSERID: return this.ObjectChangedUserID;
				default: return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Set property value by name 
		/// </summary> 		
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				// The casts throw if value has the wrong type; a null unboxed to Guid, bool or
				// DateTime throws as well.
				case Info.CfgFormMappingEntityInfo.CFGFORMMAPPINGID: this.CfgFormMappingID = (System.Guid)value; break;
				case Info.CfgFormMappingEntityInfo.FORMCLASSNAME: this.FormClassName = (String)value; break;
				case Info.CfgFormMappingEntityInfo.ENTITYCLASSNAME: this.EntityClassName = (String)value; break;
				case Info.CfgFormMappingEntityInfo.TITLE: this.Title = (String)value; break;
				case Info.CfgFormMappingEntityInfo.SUBTITLE: this.SubTitle = (String)value; break;
				case Info.CfgFormMappingEntityInfo.PICTURE: this.Picture = (byte[])value; break;
				case Info.CfgFormMappingEntityInfo.OBJECTISDELETED: this.ObjectIsDeleted = (bool)value; break;
				case Info.CfgFormMappingEntityInfo.OBJECTCREATEDDATETIME: this.ObjectCreatedDateTime = (System.DateTime)value; break;
				case Info.CfgFormMappingEntityInfo.OBJECTCREATEDUSERID: this.ObjectCreatedUserID = (System.Guid)value; break;
				case Info.CfgFormMappingEntityInfo.OBJECTCHANGEDDATETIME: this.ObjectChangedDateTime = (System.DateTime)value; break;
				case Info.CfgFormMappingEntityInfo.OBJECTCHANGEDUSERID: this.ObjectChangedUserID = (System.Guid)value; break;
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}
		 
	}
}
