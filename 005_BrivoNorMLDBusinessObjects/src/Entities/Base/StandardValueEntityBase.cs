namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	using System;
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
	/// Basisklasse für StandardValueEntity
	/// </summary>
	#region Stereotype
	/// <summary>
	/// Stereotype: Entity<p>
	/// detailed description: DiSyMotion, 1.5.5<p>
	/// represents class: Mld::Entity::StandardValue<p>
	/// location: Adaptiert, Mld/Entity
	/// </summary>
	#endregion
	#if (!MONO)
	[Serializable]
	#endif
	[PersistToTableAttribute("Mld", "StandardValue")]	public abstract class StandardValueEntityBase: MldBaseEntity, INotifyPropertyChanged
	{
		
		
		
		#region Properties (override from SyncedObjectPropertyChange)
				
		#endregion Properties
		
		/// <summary>
		/// Backingfield for property StandardValueID.
		/// </summary>
		private System.Guid _standardValueID;
		/// <summary>
		/// Backingfield for property Name.
		/// </summary>
		private string _name;
		/// <summary>
		/// Backingfield for property Name_en.
		/// </summary>
		private string _name_en;
		/// <summary>
		/// Backingfield for property Name_fr.
		/// </summary>
		private string _name_fr;
		/// <summary>
		/// Backingfield for property Name_it.
		/// </summary>
		private string _name_it;
		/// <summary>
		/// Backingfield for property StandardValueDefinition.
		/// </summary>
		private string _standardValueDefinition;
		/// <summary>
		/// Backingfield for property ActionID.
		/// </summary>
		private System.Guid _actionID;
		/// <summary>
		/// Backingfield for property GroupID.
		/// </summary>
		private System.Guid _groupID;
		/// <summary>
		/// Backingfield for property ObjectCreatedDateTime.
		/// </summary>
		private DateTime _objectCreatedDateTime;
		/// <summary>
		/// Backingfield for property ObjectCreatedUserID.
		/// </summary>
		private System.Guid _objectCreatedUserID;
		/// <summary>
		/// Backingfield for property ObjectChangedDateTime.
		/// </summary>
		private DateTime _objectChangedDateTime;
		/// <summary>
		/// Backingfield for property ObjectChangedUserID.
		/// </summary>
		private System.Guid _objectChangedUserID;
				
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the StandardValueEntityBase class.        
		/// </summary>
		public StandardValueEntityBase() : base()
		{
		}
		
		/// <summary>
		///  Initializes a new instance of the StandardValueEntityBase class.        
		/// </summary>
		/// <param name="database">A database in which to store the object.</param>
		public StandardValueEntityBase(Database database) : base(database)
		{
		}
		
		/// <summary>
		///  Initializes a new instance of the StandardValueEntityBase class.        
		/// </summary>
		/// <param name="loadingFromDatabase">Follow a different initialisation to load from the Database.</param>
		/// <param name="database">A database in which to store the object.</param>
		public StandardValueEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}	
		///	<summary>
		/// Initializes a new instance of the <see cref="StandardValueEntityBase" /> class.
		/// Makes a copy from another object.
		/// </summary>
		/// <param name="_standardValue">The object to clone.</param>
		public StandardValueEntityBase(MldBaseEntity _standardValue) : base((BrivoNor.BelmeVioCore.BusinessObjects.Entities.BelmeVioBaseEntity)_standardValue)
		{
			EObjectState temp = this._objectState; // Hint: copy from another object
			base.CopyFrom(_standardValue);
			this._objectState = temp;
		}
		///	<summary>
		/// Initializes a new instance of the <see cref="StandardValueEntityBase" /> class.
		/// </summary>
		/// <param name="database">The database.</param>
		/// <param name="standardValueID">The value for <see cref="StandardValueID"/></param>
		/// <param name="name">The value for <see cref="Name"/></param>
		/// <param name="name_en">The value for <see cref="Name_en"/></param>
		/// <param name="name_fr">The value for <see cref="Name_fr"/></param>
		/// <param name="name_it">The value for <see cref="Name_it"/></param>
		/// <param name="standardValueDefinition">The value for <see cref="StandardValueDefinition"/></param>
		/// <param name="actionID">The value for <see cref="ActionID"/></param>
		/// <param name="groupID">The value for <see cref="GroupID"/></param>
		/// <param name="objectCreatedDateTime">The value for <see cref="ObjectCreatedDateTime"/></param>
		/// <param name="objectCreatedUserID">The value for <see cref="ObjectCreatedUserID"/></param>
		/// <param name="objectChangedDateTime">The value for <see cref="ObjectChangedDateTime"/></param>
		/// <param name="objectChangedUserID">The value for <see cref="ObjectChangedUserID"/></param>
		public StandardValueEntityBase(Database database, System.Guid standardValueID, string name, string name_en, string name_fr, string name_it, string standardValueDefinition, System.Guid actionID, System.Guid groupID, DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database)
		{
			// primary key
			this._standardValueID = standardValueID;
			// simple properties
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._standardValueDefinition = standardValueDefinition;
			this._actionID = actionID;
			this._groupID = groupID;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}
		
		///	<summary>
		/// Initializes a new instance of the <see cref="StandardValueEntityBase" /> class.
		/// </summary>
		/// <param name="loadingFromDatabase">true if it is loaded from a database</param>
		/// <param name="database">The database.</param>
		/// <param name="standardValueID">The value for <see cref="StandardValueID"/></param>
		/// <param name="name">The value for <see cref="Name"/></param>
		/// <param name="name_en">The value for <see cref="Name_en"/></param>
		/// <param name="name_fr">The value for <see cref="Name_fr"/></param>
		/// <param name="name_it">The value for <see cref="Name_it"/></param>
		/// <param name="standardValueDefinition">The value for <see cref="StandardValueDefinition"/></param>
		/// <param name="actionID">The value for <see cref="ActionID"/></param>
		/// <param name="groupID">The value for <see cref="GroupID"/></param>
		/// <param name="objectCreatedDateTime">The value for <see cref="ObjectCreatedDateTime"/></param>
		/// <param name="objectCreatedUserID">The value for <see cref="ObjectCreatedUserID"/></param>
		/// <param name="objectChangedDateTime">The value for <see cref="ObjectChangedDateTime"/></param>
		/// <param name="objectChangedUserID">The value for <see cref="ObjectChangedUserID"/></param>
		public StandardValueEntityBase(bool loadingFromDatabase, Database database, System.Guid standardValueID, string name, string name_en, string name_fr, string name_it, string standardValueDefinition, System.Guid actionID, System.Guid groupID, DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{
			// primary key
			this._standardValueID = standardValueID;
			// simple properties
			this._name = name;
			this._name_en = name_en;
			this._name_fr = name_fr;
			this._name_it = name_it;
			this._standardValueDefinition = standardValueDefinition;
			this._actionID = actionID;
			this._groupID = groupID;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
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
			this._standardValueID = System.Guid.NewGuid();
			this._name = "";
			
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
				return this._standardValueID;
			}
			set
			{
				this.StandardValueID = (System.Guid) value;
			}
		}
		
		/// <summary>
		/// 	Access method for the StandardValueID property.
		/// 	The primary key which identifies the object.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for StandardValueID. </para>
		///	<para>The primary key which identifies the object.</para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual System.Guid StandardValueID
		{
			get
			{
				return this._standardValueID;
			}
			set
			{
				if (value != this._standardValueID)
				{
					this.raiseBeforePropertyChanged("StandardValueID");
					this._standardValueID = value;
					this.propertyChanged("StandardValueID");
				}
			}
		}
		
		
		
		// ******************************
		// normal properties
		// ******************************
		
		/// <summary>
		/// 	Access method for the Name property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for Name. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=100, Nullable=false)]
		public virtual string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				if (value == null) throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				if (value != null && value.Length > 100) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				if (value != this._name)
				{
					this.raiseBeforePropertyChanged("Name");
					this._name = value;
					this.propertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// 	Access method for the Name_en property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for Name_en. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=100, Nullable=true)]
		public virtual string Name_en
		{
			get
			{
				return this._name_en;
			}
			set
			{
				if (value != null && value.Length > 100) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 100));
				if (value != this._name_en)
				{
					this.raiseBeforePropertyChanged("Name_en");
					this._name_en = value;
					this.propertyChanged("Name_en");
				}
			}
		}
		
		/// <summary>
		/// 	Access method for the Name_fr property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for Name_fr. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=100, Nullable=true)]
		public virtual string Name_fr
		{
			get
			{
				return this._name_fr;
			}
			set
			{
				if (value != null && value.Length > 100) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 100));
				if (value != this._name_fr)
				{
					this.raiseBeforePropertyChanged("Name_fr");
					this._name_fr = value;
					this.propertyChanged("Name_fr");
				}
			}
		}
		
		/// <summary>
		/// 	Access method for the Name_it property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for Name_it. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=100, Nullable=true)]
		public virtual string Name_it
		{
			get
			{
				return this._name_it;
			}
			set
			{
				if (value != null && value.Length > 100) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 100));
				if (value != this._name_it)
				{
					this.raiseBeforePropertyChanged("Name_it");
					this._name_it = value;
					this.propertyChanged("Name_it");
				}
			}
		}
		
		/// <summary>
		/// 	Access method for the StandardValueDefinition property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for StandardValueDefinition. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=1073741823, Nullable=true)]
		public virtual string StandardValueDefinition
		{
			get
			{
				return this._standardValueDefinition;
			}
			set
			{
				if (value != null && value.Length > 1073741823) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "StandardValueDefinition", 1073741823));
				if (value != this._standardValueDefinition)
				{
					this.raiseBeforePropertyChanged("StandardValueDefinition");
					this._standardValueDefinition = value;
					this.propertyChanged("StandardValueDefinition");
				}
			}
		}
		
		// ******************************
		// foreign key properties
		// ******************************
		
		/// <summary>
		/// 	Access method for the ActionID property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for ActionID. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=0, Nullable=false, ForeignKeyObject="ActionObj")]
		public virtual System.Guid ActionID
		{
			get
			{
				return this._actionID;
			}
			set
			{
				if (value != this._actionID)
				{
					this.raiseBeforePropertyChanged("ActionID");
					this._actionID = value;
					this.propertyChanged("ActionID");
				}
			}
		}
		
		/// <summary>
		/// 	Access method for the GroupID property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for GroupID. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=0, Nullable=false, ForeignKeyObject="GroupObj")]
		public virtual System.Guid GroupID
		{
			get
			{
				return this._groupID;
			}
			set
			{
				if (value != this._groupID)
				{
					this.raiseBeforePropertyChanged("GroupID");
					this._groupID = value;
					this.propertyChanged("GroupID");
				}
			}
		}
		
		// ******************************
		// automatic update properties
		// ******************************
		
		/// <summary>
		/// 	Access method for the ObjectCreatedDateTime property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for ObjectCreatedDateTime. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get
			{
				return this._objectCreatedDateTime;
			}
			set
			{
				if (value != this._objectCreatedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					this._objectCreatedDateTime = value;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		
		/// <summary>
		/// 	Access method for the ObjectCreatedUserID property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for ObjectCreatedUserID. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID
		{
			get
			{
				return this._objectCreatedUserID;
			}
			set
			{
				if (value != this._objectCreatedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					this._objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}
		
		/// <summary>
		/// 	Access method for the ObjectChangedDateTime property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for ObjectChangedDateTime. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[InsertValue("NowCalculator")]
		[SaveValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			get
			{
				return this._objectChangedDateTime;
			}
			set
			{
				if (value != this._objectChangedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					this._objectChangedDateTime = value;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		
		/// <summary>
		/// 	Access method for the ObjectChangedUserID property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for ObjectChangedUserID. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
		[SaveValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
		{
			get
			{
				return this._objectChangedUserID;
			}
			set
			{
				if (value != this._objectChangedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					this._objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}
		#endregion Properties
		
		#region Linked Properties
		
		// ******************************
		// linked references
		// ******************************
				
		/// <summary>
		/// Backing field to cache the ActionObj property. 
		/// </summary>
		private BusinessObjectsList<ActionEntity> _cacheActionObj = null;
		
		/// <summary>
		/// 	Access method for the ActionObj property.
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for ActionObj. </para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[LinkedObjectProperty(typeof(ActionEntity), "StandardValueLstObj")]
		public virtual ActionEntity ActionObj
		{
			get
			{
				if (this.cacheActionObj.Count > 0)
					return this.cacheActionObj[0];
				else
					return (ActionEntity) BrivoNor.MLD.BusinessObjects.DAC.ActionDAC.Instance.FindByPrimaryKey(this.Database, this.ActionID);
			}
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ActionID"));
				}
				this.cacheActionObj.Clear();this.cacheActionObj.Add(value);
			}
		}
		/// <summary>
		/// Accessor for the cache objects.
		/// </summary>
		/// <value>
		/// Cache for the ActionObj property.
		/// </value>
		private BusinessObjectsList<ActionEntity> cacheActionObj
		{
			get
			{
				if (this._cacheActionObj == null) this._cacheActionObj = new BusinessObjectsList<ActionEntity>(this);
				return this._cacheActionObj;
			}
		}
		
		/// <summary>
		/// Deletes the cache objects for the ActionObj property.
		/// </summary>
		public void ClearCacheActionObj()
		{
			this.cacheActionObj.Clear();
			this.cacheActionObj.IsLoaded = false;
		}
		
		/// <summary>
		/// Backing field to cache the GroupObj property. 
		/// </summary>
		private BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity> _cacheGroupObj = null;
		
		/// <summary>
		/// 	Access method for the GroupObj property.
		/// 	 Relation between StandardValues and Groups, in Groups the user can set, if he/she wants so that the standardvalue gets saved or not
		/// </summary>
		/// <value>
		///	<para>Gets or sets the value for GroupObj. </para>
		///	<para> Relation between StandardValues and Groups, in Groups the user can set, if he/she wants so that the standardvalue gets saved or not</para>
		///	<para>This property is provides both getter and setter methods (public and not deprected)</para>
		/// </value>
		[LinkedObjectProperty(typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity), "StandardValueLstObj")]
		public virtual BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity GroupObj
		{
			get
			{
				if (this.cacheGroupObj.Count > 0)
					return this.cacheGroupObj[0];
				else
					return (BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity) BrivoNor.Trainingstimer.BusinessObjects.DAC.GroupDAC.Instance.FindByPrimaryKey(this.Database, this.GroupID);
			}
			set
			{
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GroupID"));
				}
				this.cacheGroupObj.Clear();this.cacheGroupObj.Add(value);
			}
		}
		/// <summary>
		/// Accessor for the cache objects.
		/// </summary>
		/// <value>
		/// Cache for the GroupObj property.
		/// </value>
		private BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity> cacheGroupObj
		{
			get
			{
				if (this._cacheGroupObj == null) this._cacheGroupObj = new BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity>(this);
				return this._cacheGroupObj;
			}
		}
		
		/// <summary>
		/// Deletes the cache objects for the GroupObj property.
		/// </summary>
		public void ClearCacheGroupObj()
		{
			this.cacheGroupObj.Clear();
			this.cacheGroupObj.IsLoaded = false;
		}
		
		#endregion Linked Properties
		#region SaveDelete
		/// <summary>
		/// Saves the object and its children to the database.
		/// </summary>
		/// 
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete);
		}
		
		/// <summary>
		/// Saves the object and its children to the database.
		/// </summary>
		/// 
		public override void Save()
		{
			
			
			// add unique references so they'll be correctly saved
			// ActionObj
			// remove and store all elements. this allows double saves. 
			// otherwise they would be re-saved with the new primary key.
			foreach (ActionEntity l in this.cacheActionObj.WorkList.ToArray())
			{
					this.ActionID = l.ActionID;
			}
			if (!OnlyValidating)
			{
			this.cacheActionObj.ClearComplete();
			this.cacheActionObj.IsLoaded = false;
			this.propertyChanged("ActionObj", false);
			}
			// GroupObj
			// remove and store all elements. this allows double saves. 
			// otherwise they would be re-saved with the new primary key.
			foreach (BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity l in this.cacheGroupObj.WorkList.ToArray())
			{
					this.GroupID = l.GroupID;
			}
			if (!OnlyValidating)
			{
			this.cacheGroupObj.ClearComplete();
			this.cacheGroupObj.IsLoaded = false;
			this.propertyChanged("GroupObj", false);
			}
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
			if (this._cacheActionObj != null) cacheActionObj.ClearIfNothingIsAddedOrDeleted();
			if (this._cacheGroupObj != null) cacheGroupObj.ClearIfNothingIsAddedOrDeleted();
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
			this.cacheActionObj.ClearComplete();
			this.cacheActionObj.IsLoaded = false;
			this.cacheGroupObj.ClearComplete();
			this.cacheGroupObj.IsLoaded = false;
			return base.UndoChanges();
		}
		
		///	<summary>
		/// Copies all properties from another object.
		/// </summary>
		/// <param name="abstractBusinessObject">The object to clone.</param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			StandardValueEntityBase _standardValue = (StandardValueEntityBase)abstractBusinessObject;	
			this._standardValueID = _standardValue._standardValueID;
			this._name = _standardValue._name;
			this._name_en = _standardValue._name_en;
			this._name_fr = _standardValue._name_fr;
			this._name_it = _standardValue._name_it;
			this._standardValueDefinition = _standardValue._standardValueDefinition;
			this._actionID = _standardValue._actionID;
			this._groupID = _standardValue._groupID;
			this._objectCreatedDateTime = _standardValue._objectCreatedDateTime;
			this._objectCreatedUserID = _standardValue._objectCreatedUserID;
			this._objectChangedDateTime = _standardValue._objectChangedDateTime;
			this._objectChangedUserID = _standardValue._objectChangedUserID;
      		base.CopyFrom(abstractBusinessObject);
			this._objectState = _standardValue._objectState; // Hint: copy from another object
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
				case "StandardValueID":
					return StandardValueID;
				case "Name":
					return Name;
				case "Name_en":
					return Name_en;
				case "Name_fr":
					return Name_fr;
				case "Name_it":
					return Name_it;
				case "StandardValueDefinition":
					return StandardValueDefinition;
				case "ActionID":
					return ActionID;
				case "GroupID":
					return GroupID;
				case "ObjectCreatedDateTime":
					return ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return ObjectChangedUserID;
				case "ActionObj":
					return ActionObj;
				case "GroupObj":
					return GroupObj;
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
				case "StandardValueID":
					StandardValueID = (System.Guid) value;
					break;
				case "Name":
					Name = (string) value;
					break;
				case "Name_en":
					Name_en = (string) value;
					break;
				case "Name_fr":
					Name_fr = (string) value;
					break;
				case "Name_it":
					Name_it = (string) value;
					break;
				case "StandardValueDefinition":
					StandardValueDefinition = (string) value;
					break;
				case "ActionID":
					ActionID = (System.Guid) value;
					break;
				case "GroupID":
					GroupID = (System.Guid) value;
					break;
				case "ObjectCreatedDateTime":
					ObjectCreatedDateTime = (DateTime) value;
					break;
				case "ObjectCreatedUserID":
					ObjectCreatedUserID = (System.Guid) value;
					break;
				case "ObjectChangedDateTime":
					ObjectChangedDateTime = (DateTime) value;
					break;
				case "ObjectChangedUserID":
					ObjectChangedUserID = (System.Guid) value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion ModificationStateAndMisc
	}
}
