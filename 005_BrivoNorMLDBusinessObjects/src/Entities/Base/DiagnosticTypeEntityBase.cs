namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.Finder;
	using BrivoNor.Businessobjects.Sorter;
	using BrivoNor.Businessobjects.Attributes;
	using BrivoNor.Businessobjects.Exceptions;
	using BrivoNor.Businessobjects.Resources;
	#region includes for custom code
		using Microsoft.Win32;
	#endregion includes for custom code

	/// <summary>
	/// BusinessObject mapped to the database table Mld.DiagnosticType.
	/// This class is defined as abstract to force the implementation of the missing sets and gets in the inherited class.
	/// If you want to use this class nevertheless, define a non-abstract class that inherits from this class.
	/// </summary>
	[global::System.Serializable]
	[PersistToTable("Mld","DiagnosticType")]
	public abstract partial class DiagnosticTypeEntityBase : MldBaseEntity, INotifyPropertyChanged
	{

		#region private properties

		private Guid	_diagnosticTypeID;
		private String	_name;
		private String	_name_en;
		private String	_name_fr;
		private String	_name_it;

		#endregion

		#region constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiagnosticTypeEntityBase() : base()
		{

		}
		/// <summary>
		/// Constructor with database object.
		/// </summary>
		/// <param name="database">The database object to use</param>
		public DiagnosticTypeEntityBase(Datenbank.Database database) : base(database)
		{
		}
		/// <summary>
		/// Constructor with loadingFromDatabase parameter and database object.
		/// </summary>
		/// <param name="loadingFromDatabase">Flag that determines if the new object can exist already in the database</param>
		/// <param name="database">The database object to use</param>
		public DiagnosticTypeEntityBase(Boolean loadingFromDatabase, Datenbank.Database database) : base(loadingFromDatabase,database)
		{
		}
		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="_diagnosticType">Object to copy from</param>
		public DiagnosticTypeEntityBase(BrivoNor.MLD.BusinessObjects.Entities.MldBaseEntity _diagnosticType): base(_diagnosticType)
		{
			// The base constructor may change the object state; it is captured here and restored
			// after CopyFrom, because CopyFrom overwrites _objectState with the source's state.
			EObjectState objectStateBeforeCopy = this._objectState;
			this.CopyFrom(_diagnosticType);
			this._objectState = objectStateBeforeCopy;
		}
		/// <summary>
		/// Constructor with all properties (except references and lists).
		/// </summary>
		/// <param name="database">The database object to use</param>
		/// <param name="diagnosticTypeID">Value of property DiagnosticTypeID</param>
		/// <param name="name">Value of property Name</param>
		/// <param name="name_en">Value of property Name_en</param>
		/// <param name="name_fr">Value of property Name_fr</param>
		/// <param name="name_it">Value of property Name_it</param>
		public DiagnosticTypeEntityBase(Datenbank.Database database, Guid diagnosticTypeID, String name, String name_en, String name_fr, String name_it) : base(database)
		{
			this._diagnosticTypeID = diagnosticTypeID;
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;

		}
		/// <summary>
		/// Constructor with loadingFromDatabase parameter and all properties (except references and lists).
		/// </summary>
		/// <param name="loadingFromDatabase">Flag that determines if the new object can exist already in the database</param>
		/// <param name="database">The database object to use</param>
		/// <param name="diagnosticTypeID">Value of property DiagnosticTypeID</param>
		/// <param name="name">Value of property Name</param>
		/// <param name="name_en">Value of property Name_en</param>
		/// <param name="name_fr">Value of property Name_fr</param>
		/// <param name="name_it">Value of property Name_it</param>
		public DiagnosticTypeEntityBase(Boolean loadingFromDatabase, Datenbank.Database database, Guid diagnosticTypeID, String name, String name_en, String name_fr, String name_it) : base(loadingFromDatabase,database)
		{
			this._diagnosticTypeID = diagnosticTypeID;
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;

		}
		#endregion

		#region initializer

		/// <summary>
		/// Default initializer for a new object.
		/// </summary>
		protected override void initializeNewObject()
		{
			// A new record gets a fresh random key, so it can be linked to actions before it is
			// first saved.
			this._diagnosticTypeID = System.Guid.NewGuid();
			// Name is the only non-nullable text column, so it starts as an empty string rather
			// than null; the other language names stay null.
			this._name = "";

			// Fields are set before the base initializer runs, so any base logic that reads them
			// sees the new key and name.
			base.initializeNewObject();
		}

		/// <summary>
		/// This method gets called at the end of constructors!
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}

		#endregion

		#region property accessors

		/// <include file='doc/BusinessObjects.xml' path='doc/AbstractFixedLengthPrimaryKeyBusinessObject/PrimaryKey/*' />
		public override object PrimaryKey
		{
			set
			{
				// The cast throws InvalidCastException for anything that is not a boxed Guid,
				// including null. Going through the property raises the change events.
				this.DiagnosticTypeID = (System.Guid) value;
			}
			get
			{
				return this._diagnosticTypeID;
			}
		}
		/// <summary>
		/// Gets or sets the DiagnosticTypeID property.
		/// </summary>
		[PrimaryKey(Nullable = false)]
		public virtual Guid DiagnosticTypeID
		{
			set 
			{
				// Assigning the current value is a no-op and raises no change events.
				if (value != this._diagnosticTypeID )
				{
					this.raiseBeforePropertyChanged("DiagnosticTypeID");
					this._diagnosticTypeID = value ;
					this.propertyChanged("DiagnosticTypeID");
				}
			}
			get
			{
				return this._diagnosticTypeID; 
			}
		}

		/// <summary>
		/// Gets or sets the Name property.
		/// </summary>
		[Persist(FieldLength = 100,Nullable=false )]
		public virtual String Name
		{
			set 
			{
				if (value == null)
				{
					// Name maps to a non-nullable column, so null is rejected here instead of
					// failing at save time.
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"Name" ));					
				}
				// The limit matches the column's FieldLength of 100; a 101-character name throws
				// before the field changes.
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Name",100 ));
				}
				// Change events fire only on a real change, and the before-change notice is always
				// raised before the field is written.
				if (value != this._name )
				{
					this.raiseBeforePropertyChanged("Name");
					this._name = value ;
					this.propertyChanged("Name");
				}
			}
			get
			{
				return this._name; 
			}
		}

		/// <summary>
		/// Gets or sets the Name_en property.
		/// </summary>
		[Persist(FieldLength = 100,Nullable=true )]
		public virtual String Name_en
		{
			set 
			{
				// The language names may be null, and only the length is checked; the limit of 100
				// matches the column length.
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Name_en",100 ));
				}
				if (value != this._name_en )
				{
					this.raiseBeforePropertyChanged("Name_en");
					this._name_en = value ;
					this.propertyChanged("Name_en");
				}
			}
			get
			{
				return this._name_en; 
			}
		}

		/// <summary>
		/// Gets or sets the Name_fr property.
		/// </summary>
		[Persist(FieldLength = 100,Nullable=true )]
		public virtual String Name_fr
		{
			set 
			{
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Name_fr",100 ));
				}
				if (value != this._name_fr )
				{
					this.raiseBeforePropertyChanged("Name_fr");
					this._name_fr = value ;
					this.propertyChanged("Name_fr");
				}
			}
			get
			{
				return this._name_fr; 
			}
		}

		/// <summary>
		/// Gets or sets the Name_it property.
		/// </summary>
		[Persist(FieldLength = 100,Nullable=true )]
		public virtual String Name_it
		{
			set 
			{
				if (value != null && value.Length > 100)
				{
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Name_it",100 ));
				}
				if (value != this._name_it )
				{
					this.raiseBeforePropertyChanged("Name_it");
					this._name_it = value ;
					this.propertyChanged("Name_it");
				}
			}
			get
			{
				return this._name_it; 
			}
		}



		#endregion

		#region list gets
		BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity> _cacheActionLstObj;
		/// <include file='doc/BusinessObjects.xml' path='doc/OneOrMoreRelation/ListGets/*' />
		/// <remarks>This list is mapped to the opposite reference <see cref="BrivoNor.MLD.BusinessObjects.Entities.ActionEntity.DiagnosticTypeObj" />.</remarks>
		[LinkedObjectProperty(typeof(BrivoNor.MLD.BusinessObjects.Entities.ActionEntity), "DiagnosticTypeObj")]
		public virtual BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity> ActionLstObj
		{
			get
			{
				// The actions are loaded only once, on first access, and only when a database is
				// attached. Without one, the list returns whatever is cached, which may be empty.
				if (this.Database!=null && !this.cacheActionLstObj.IsLoaded)
				{
					List<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity> listForProperty = new List<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity>();
					listForProperty = BrivoNor.MLD.BusinessObjects.DAC.ActionDAC.Instance.FindByDiagnosticTypeID(this.Database,this.DiagnosticTypeID);
					this.cacheActionLstObj.LoadList(listForProperty);
				}
				return this.cacheActionLstObj;
			}
		}
		/// <summary>
		/// Gets the cacheActionLstObj object.
		/// </summary>
		private BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity> cacheActionLstObj
		{
			get
			{
				// The cache list is created lazily and owned by this record, which it receives as
				// its parent.
				if (this._cacheActionLstObj == null)
				{
					this._cacheActionLstObj = 
						new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.MLD.BusinessObjects.Entities.ActionEntity>(this);
				}
				return this._cacheActionLstObj;
			}
		}
		/// <include file='doc/BusinessObjects.xml' path='doc/Base/ListGets/ClearList/*' />
		public void ClearCacheActionLstObj()
		{
			this.cacheActionLstObj.Clear();
			// Resetting IsLoaded makes the next ActionLstObj read go back to the database.
			this.cacheActionLstObj.IsLoaded = false;
		}
		/// <include file='doc/BusinessObjects.xml' path='doc/OneOrMoreRelation/ListGets/AddToList/*' />
		public virtual BrivoNor.MLD.BusinessObjects.Entities.ActionEntity AddToActionLstObj(BrivoNor.MLD.BusinessObjects.Entities.ActionEntity _action)
		{
			// The action's foreign key is set to this record before it is cached, so a later save
			// links the two.
			_action.DiagnosticTypeID = this.DiagnosticTypeID;
			this.cacheActionLstObj.Add(_action);
			// The list is marked as loaded so the next read does not replace the added action with
			// a database reload.
			this.cacheActionLstObj.IsLoaded = true;
			return _action;
		}


		#endregion
		

		#region save and delete related methods

		/// <summary>
		/// Overrides the SaveChilds method to save depending referenced objects
		/// </summary>
		/// <param name="delete">Flag that determines if the object will be deleted (true) or saved (false)</param>
		/// <param name="recursiveDelete">Flag that determines if the children should be deleted as well (recursive call)</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// The work list is copied to an array first, because saving or deleting an action can
			// change the list while it is being iterated.
			BrivoNor.MLD.BusinessObjects.Entities.ActionEntity[] _actionLstObjTmp = this.cacheActionLstObj.WorkList.ToArray();
			foreach (BrivoNor.MLD.BusinessObjects.Entities.ActionEntity _action in _actionLstObjTmp)
			{
				// Key and database are set again on each action, since the primary key may have
				// been changed after the action was added.
				_action.DiagnosticTypeID = this.DiagnosticTypeID;
				_action.Database = this.Database;
				// Clearing the action's cached back-reference stops it from holding a stale parent
				// object across the save.
				_action.ClearCacheDiagnosticTypeObj();
				if (delete)
				{
					// When deleting without recursion, the actions are only saved and are not
					// deleted.
					if(recursiveDelete)
						_action.Delete();
				}
				_action.Save();
				// After the save, the action is moved back to the root database so it no longer
				// holds the database used for this save.
				_action.Database = _action.Database.RootDatabase;
			}
			// The cache is emptied and marked as not loaded, so the next read returns the saved
			// state from the database. The change is reported without marking the record as
			// changed.
			this.cacheActionLstObj.ClearComplete();
			this.cacheActionLstObj.IsLoaded=false;
			this.propertyChanged("ActionLstObj",false);

			// Actions are saved before the base save of children runs.
			base.SaveChilds(delete,recursiveDelete);
		}

		/// <summary>
		/// Saves the entity to the database.
		/// </summary>
		/// <exception cref="System.Exception">Any kind of database (or other) exception that has occured during saving.</exception>
		public override void Save()
		{
			// Call original method from superclass.
			base.Save();
		}
		
		/// <summary>
		/// Resets all lists in this object.
		/// </summary>
		public override void ResetAllLists()
		{
			// The backing field is checked directly, so a list that was never used is not created
			// just to be reset. Pending additions or deletions are kept.
			if (this._cacheActionLstObj != null)
			{
				this.cacheActionLstObj.ClearIfNothingIsAddedOrDeleted();
			}

			base.ResetAllLists();
		}
		/// <summary>
		/// Undoes the changes made to this object.
		/// </summary>
		/// <returns>Returns <c>true</c> if the Entity was reloaded from the database because it already existed, <c>false</c> otherwise</returns>
		public override bool UndoChanges()
		{
			// Pending action changes are dropped as well, and the list reloads on the next read.
			this.cacheActionLstObj.ClearComplete();
			this.cacheActionLstObj.IsLoaded=false;
			return base.UndoChanges();
		}
		/// <summary>
		/// Copies the super classes' values from another object to this object.
		/// </summary>
		/// <param name="abstractBusinessObject">The object to copy the super class' values from</param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws if the source is not a DiagnosticTypeEntityBase. The fields are
			// copied directly, so no setter validation or change events run.
			DiagnosticTypeEntityBase _diagnosticType = (DiagnosticTypeEntityBase) abstractBusinessObject;
			this._diagnosticTypeID = _diagnosticType._diagnosticTypeID;
			this._name = _diagnosticType._name;
			this._name_en = _diagnosticType._name_en;
			this._name_fr = _diagnosticType._name_fr;
			this._name_it = _diagnosticType._name_it;

			base.CopyFrom(_diagnosticType);
			// The source's object state is copied last, so it overrides any state the base copy
			// set.
			this._objectState = _diagnosticType._objectState;
		}
		#endregion

		#region property accessors by property name

		/// <summary>
		///	Gets the value of a property by the property name passed in as string. 
		/// Please use this function carefully since runtime errors may roll out
		/// if the property is unknown.
		/// </summary>
		/// <exception cref="BrivoNor.Businessobjects.Exceptions.PropertyNotFoundException">Is thrown if the named property was not found in this class.</exception>
		/// <param name="propertyName">Name of the property to be retrieved.</param>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "DiagnosticTypeID": 
					 return DiagnosticTypeID;
				case "Name": 
					 return Name;
				case "Name_en": 
					 return Name_en;
				case "Name_fr": 
					 return Name_fr;
				case "Name_it": 
					 return Name_it;
			}
			// Names not handled here go to the base class, which may throw
			// PropertyNotFoundException.
			return base.GetPropertyValue( propertyName );
		}
		
		/// <summary>
		/// Sets a value of a given property name to the given value (passed in as object). If this
		/// fails, a runtime error may be expected.
		/// </summary>
		/// <exception cref="BrivoNor.Businessobjects.Exceptions.PropertyNotFoundException">Is thrown if the named property was not found in this class.</exception>
		/// <exception cref="BrivoNor.Businessobjects.Exceptions.PropertyTypeMissmatchException">Is thrown if the named property is not of the type of the passed value object.</exception>
		/// <param name="propertyName">Name of the property to be retrieved.</param>
		/// <param name="value">New value of the property.</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "DiagnosticTypeID": 
					 // The direct cast throws if value does not match the property type. The call
					 // goes through the setter, so length and null checks still apply.
					 DiagnosticTypeID = (Guid) value; break;
				case "Name": 
					 Name = (String) value; break;
				case "Name_en": 
					 Name_en = (String) value; break;
				case "Name_fr": 
					 Name_fr = (String) value; break;
				case "Name_it": 
					 Name_it = (String) value; break;
				default: 
					 base.SetPropertyValue(propertyName,value);
					 break;
			}
		}
		#endregion

	}
}
