/*
 * Maps one row of the Dfs ValueList table onto an entity with six persisted fields, and links it
 * to one database, one group, one value list type and a list of fields. Each link is held in a
 * cache list that is created on first use. The object setters put the chosen entity into its
 * cache, and Save copies that entity's key into the matching foreign-key property before the base
 * class writes the row. Field entities added through AddToFieldLstObj are saved by SaveChilds with
 * this entity's key and database. UndoChanges and the ClearCache methods empty these caches, so
 * the next read goes back to the stored IDs or to the database.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using System.Collections.Generic;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Exceptions;

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
	///<summary>
	///Represents the base entity class for table 'ValueList'.
	///</summary>
	[global::System.Serializable, PersistToTable("Dfs", "ValueList")]
	public abstract class ValueListEntityBase : DynamicFilterSearchBaseEntity, System.ComponentModel.INotifyPropertyChanged 
	{
		/// <summary>
		/// Primary key of the row. initializeNewObject gives a new object a fresh Guid, and
		/// PrimaryKey reads and writes this same field.
		/// </summary>
		private Guid _valueListID;
		//ValueListID
		private Guid _valueListTypeID;
		//ValueListTypeID
		private String _name;
		//Name
		private String _value;
		//Value
		private Guid? _groupID;
		//GroupID
		private Guid? _databaseID;
		//DatabaseID
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.DynamicFilterSearch.BL.Entities.FieldEntity> _cacheFieldLstObj;
		/// <summary>
		/// Each single-object setter clears its cache before adding, so these caches normally hold
		/// one entity. None of the getters fills them.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.DynamicFilterSearch.BL.Entities.DatabaseEntity> _cacheDatabaseObj;
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity> _cacheGroupObj;
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.DynamicFilterSearch.BL.Entities.ValueListTypeEntity> _cacheValueListTypeObj;

		/// <summary>
		/// Initializes an instance of the 'ValueListEntityBase' class.
		/// </summary>
		public ValueListEntityBase() : base()
		{
		
		}

		/// <summary>
		/// Initializes an instance of the 'ValueListEntityBase' class.
		/// </summary>
		public ValueListEntityBase(Database database) : base( database )
		{
		
		}

		/// <summary>
		/// Initializes an instance of the 'ValueListEntityBase' class.
		/// </summary>
		public ValueListEntityBase(Boolean loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public ValueListEntityBase( DynamicFilterSearchBaseEntity  _valueList ) : base( ( DynamicFilterSearchBaseEntityBase )_valueList )
		{
			// Keeps the state set by the base constructor, so any state the base CopyFrom writes
			// is replaced by the state this new object was built with.
			var oldState = _objectState;
			base.CopyFrom( _valueList );
			_objectState = oldState;
		}


		/// <summary>
		/// Full constructor.
		/// </summary>
		public ValueListEntityBase(Database database, Guid valueListID, Guid valueListTypeID, String name, String value, Guid? groupID, Guid? databaseID) : base( database )
		{
			// Fields are set directly, so no change notifications fire and the Name and Value null
			// and length checks are bypassed.
			_valueListID = valueListID;
			_valueListTypeID = valueListTypeID;
			_name = name;
			_value = value;
			_groupID = groupID;
			_databaseID = databaseID;
		}

		/// <summary>
		/// Full constructor.
		/// </summary>
		public ValueListEntityBase(Boolean loadingFromDatabase, Database database, Guid valueListID, Guid valueListTypeID, String name, String value, Guid? groupID, Guid? databaseID) : base( loadingFromDatabase, database )
		{
			// As in the other full constructor, the values skip the property setters and their
			// checks.
			_valueListID = valueListID;
			_valueListTypeID = valueListTypeID;
			_name = name;
			_value = value;
			_groupID = groupID;
			_databaseID = databaseID;
		}

		/// <summary>
		/// This method is called after a new object is created.
		/// </summary>
		protected override void initializeNewObject()
		{
			// A new row gets a fresh key and empty, non-null strings, so Name and Value meet their
			// not-null rule before the caller fills them. ValueListEntity sets the type ID after
			// this method returns.
			_valueListID = Guid.NewGuid();
			_name = "";
			_value = "";
			
			
			
			
			base.initializeNewObject();
		}


		/// <summary>
		/// This method is called after object loading is completed.
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Returns the value of the object's PrimaryKey.
		/// </summary>
		public override Object PrimaryKey  
		{
			get
			{
				return _valueListID;
			}
			set
			{
				// Goes through the ValueListID setter so that a change is notified. The value must
				// be a boxed Guid: any other type throws InvalidCastException, and null throws
				// NullReferenceException on unboxing.
				this.ValueListID = ( Guid )value;
			}
		}

		/// <summary>
		/// Represents the property for ValueListID.
		/// </summary>
		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual Guid ValueListID  
		{  
			get
			{
				return _valueListID;
			}
			set
			{
				// As in every setter here, assigning the current value does nothing, so no change
				// notification is raised.
				if (value != _valueListID)
				{
					_valueListID = value;
					propertyChanged("ValueListID");
				}
			}

		}
		
		/// <summary>
		/// Represents the property for ValueListTypeID.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, ForeignKeyObject="ValueListTypeObj")]
		public virtual Guid ValueListTypeID  
		{  
			get
			{
				return _valueListTypeID;
			}
			set
			{
				if (value != _valueListTypeID)
				{
					_valueListTypeID = value;
					propertyChanged("ValueListTypeID");
				}
			}

		}
		
		/// <summary>
		/// Represents the property for Name.
		/// </summary>
		[Persist(FieldLength=100, Nullable=false)]
		public virtual String Name  
		{  
			get
			{
				return _name;
			}
			set
			{
				// Null is rejected before the length check. A 100-character name is accepted,
				// while a 101-character one throws FieldLengthException, matching FieldLength=100.
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}
				if (value != null)
				{
					if (value.Length > 100)
					{
						throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
					}
				}
				if (value != _name)
				{
					_name = value;
					propertyChanged("Name");
				}
			}

		}
		
		/// <summary>
		/// Represents the property for Value.
		/// </summary>
		[Persist(FieldLength=2147483647, Nullable=false)]
		public virtual String Value  
		{  
			get
			{
				return _value;
			}
			set
			{
				// Null is rejected with the same not-null exception that Name uses.
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Value"));
				}
				if (value != null)
				{
					if (value.Length > System.Int32.MaxValue)
					{
						throw new FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Value", System.Int32.MaxValue));
					}
				}
				if (value != _value)
				{
					_value = value;
					propertyChanged("Value");
				}
			}

		}
		
		/// <summary>
		/// Represents the property for GroupID.
		/// </summary>
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="GroupObj")]
		public virtual Guid? GroupID  
		{  
			get
			{
				return _groupID;
			}
			set
			{
				// Nullable comparison, so setting null when the value is already null counts as
				// equal and raises nothing.
				if (value != _groupID)
				{
					_groupID = value;
					propertyChanged("GroupID");
				}
			}

		}
		
		/// <summary>
		/// Represents the property for DatabaseID.
		/// </summary>
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="DatabaseObj")]
		public virtual Guid? DatabaseID  
		{  
			get
			{
				return _databaseID;
			}
			set
			{
				if (value != _databaseID)
				{
					_databaseID = value;
					propertyChanged("DatabaseID");
				}
			}

		}
		

		/// <summary>
		/// Returns a Linked Object Property 'DatabaseEntity'
		/// </summary>
		[LinkedObjectProperty(typeof(DatabaseEntity), "ValueListLstObj")]
		public virtual DatabaseEntity DatabaseObj
		{
			get
			{
				// A cached entity set through DatabaseObj takes precedence over DatabaseID until
				// Save or a cache clear empties the cache.
				if (this.cacheDatabaseObj.Count > 0)
					return this.cacheDatabaseObj[0];
				
				// Without an ID there is nothing to look up, so no query is made and null is
				// returned.
				if (DatabaseID == null)
					return null;
				
				// The loaded entity is not stored in the cache, so every read with an empty cache
				// queries the database again.
				return DatabaseDAC.Instance.FindByPrimaryKey(this.Database, DatabaseID.Value);
			}
			set
			{
				// Null clears the ID and the cache together. A non-null entity only goes into the
				// cache, and its key reaches DatabaseID when Save runs.
				if (value == null)
				{
					DatabaseID = null;
					this.cacheDatabaseObj.Clear();
				}
				else
				{
					this.cacheDatabaseObj.Clear();
					this.cacheDatabaseObj.Add(value);
				}
			}
		}
		
		/// <summary>
		/// Returns a Linked Object Property 'GroupEntity'
		/// </summary>
		[LinkedObjectProperty(typeof(GroupEntity), "ValueListLstObj")]
		public virtual GroupEntity GroupObj
		{
			get
			{
				// Same lookup order as DatabaseObj: the cache first, then a null-ID check, then a
				// query by GroupID.
				if (this.cacheGroupObj.Count > 0)
					return this.cacheGroupObj[0];
				
				if (GroupID == null)
					return null;
				
				return GroupDAC.Instance.FindByPrimaryKey(this.Database, GroupID.Value);
			}
			set
			{
				if (value == null)
				{
					GroupID = null;
					this.cacheGroupObj.Clear();
				}
				else
				{
					this.cacheGroupObj.Clear();
					this.cacheGroupObj.Add(value);
				}
			}
		}
		
		/// <summary>
		/// Returns a Linked Object Property 'ValueListTypeEntity'
		/// </summary>
		[LinkedObjectProperty(typeof(ValueListTypeEntity), "ValueListLstObj")]
		public virtual ValueListTypeEntity ValueListTypeObj
		{
			get
			{
				// ValueListTypeID is a non-nullable Guid, so there is no null shortcut. With an
				// empty cache, every read queries the database.
				if (this.cacheValueListTypeObj.Count > 0)
					return this.cacheValueListTypeObj[0];
				
				return ValueListTypeDAC.Instance.FindByPrimaryKey(this.Database, ValueListTypeID);
			}
			set
			{
				// The type link is mandatory, so null throws instead of clearing the ID.
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ValueListTypeID"));
				}
				else
				{
					this.cacheValueListTypeObj.Clear();
					this.cacheValueListTypeObj.Add(value);
				}
			}
		}

		/// <summary>
		/// Represents a linked list property for 'FieldLstObj'.
		/// </summary>
		[LinkedObjectProperty(typeof(FieldEntity), "ValueListObj")]
		public virtual BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.DynamicFilterSearch.BL.Entities.FieldEntity> FieldLstObj
		{
			get
			{
				// The fields load once per cache lifetime. Without a Database, the cache is
				// returned as it is, holding only entries added locally.
				if ((this.Database != null) && (!cacheFieldLstObj.IsLoaded))
				{
					List<FieldEntity> tmpList = new List<FieldEntity>();
					
					tmpList = FieldDAC.Instance.FindByValueListID(this.Database, this.ValueListID);
					cacheFieldLstObj.LoadList(tmpList);
				}
				
				return cacheFieldLstObj;
			}
		}
		
	
		/// <summary>
		/// Gets the list cache of 'FieldLstObj'
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.DynamicFilterSearch.BL.Entities.FieldEntity> cacheFieldLstObj
		{
			get
			{
				// Created on first access with this entity as owner. ResetAllLists tests the
				// backing field instead, so it does not create a cache only to reset it.
				if (this._cacheFieldLstObj == null)
				{
					this._cacheFieldLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<FieldEntity>(this);
				}
				
				return this._cacheFieldLstObj;
			}
		}
		
		/// Method to clear the cache of 'FieldLstObj'
		public void ClearCacheFieldLstObj()
		{
			// Resetting IsLoaded makes the next FieldLstObj read query the database again.
			cacheFieldLstObj.Clear();
			cacheFieldLstObj.IsLoaded = false;
		}
		
		
	
		/// <summary>
		/// Gets the list cache of 'DatabaseObj'
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.DynamicFilterSearch.BL.Entities.DatabaseEntity> cacheDatabaseObj
		{
			get
			{
				if (this._cacheDatabaseObj == null)
				{
					this._cacheDatabaseObj = new BrivoNor.Businessobjects.BusinessObjectsList<DatabaseEntity>(this);
				}
				
				return this._cacheDatabaseObj;
			}
		}
		
		/// Method to clear the cache of 'DatabaseObj'
		public void ClearCacheDatabaseObj()
		{
			cacheDatabaseObj.Clear();
			cacheDatabaseObj.IsLoaded = false;
		}
		
		
	
		/// <summary>
		/// Gets the list cache of 'GroupObj'
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.DynamicFilterSearch.BL.Entities.GroupEntity> cacheGroupObj
		{
			get
			{
				if (this._cacheGroupObj == null)
				{
					this._cacheGroupObj = new BrivoNor.Businessobjects.BusinessObjectsList<GroupEntity>(this);
				}
				
				return this._cacheGroupObj;
			}
		}
		
		/// Method to clear the cache of 'GroupObj'
		public void ClearCacheGroupObj()
		{
			cacheGroupObj.Clear();
			cacheGroupObj.IsLoaded = false;
		}
		
		
	
		/// <summary>
		/// Gets the list cache of 'ValueListTypeObj'
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.DynamicFilterSearch.BL.Entities.ValueListTypeEntity> cacheValueListTypeObj
		{
			get
			{
				if (this._cacheValueListTypeObj == null)
				{
					this._cacheValueListTypeObj = new BrivoNor.Businessobjects.BusinessObjectsList<ValueListTypeEntity>(this);
				}
				
				return this._cacheValueListTypeObj;
			}
		}
		
		/// Method to clear the cache of 'ValueListTypeObj'
		public void ClearCacheValueListTypeObj()
		{
			cacheValueListTypeObj.Clear();
			cacheValueListTypeObj.IsLoaded = false;
		}
		
		
		

		/// <summary>
		/// Method to add a new 'FieldEntity' to the list 'FieldLstObj'.
		/// </summary>
		public virtual FieldEntity AddToFieldLstObj(FieldEntity _field)
		{
			// Sets the child's foreign key at once. SaveChilds sets it again at save time, which
			// covers a later change of ValueListID.
			_field.ValueListID = this.ValueListID;
			cacheFieldLstObj.Add(_field);
			// Marks the list as loaded, so a later FieldLstObj read returns the cached entries
			// without querying the database.
			cacheFieldLstObj.IsLoaded = true;
			
			return _field;
		}
		

		
		/// <summary>
		/// Overrided version of the 'SaveChilds' method for ValueListEntityBase.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Iterates a copy of the work list, so changes to the list while children save do not
			// affect the loop.
			FieldEntity[] FieldEntityArr = cacheFieldLstObj.WorkList.ToArray();
			foreach (FieldEntity tmpEntity in FieldEntityArr)
			{
				tmpEntity.ValueListID = ValueListID;
				// Children are saved through this entity's Database and are moved back to its
				// RootDatabase afterwards.
				tmpEntity.Database = this.Database;
				tmpEntity.ClearCacheValueListObj();
				
				// When delete and recursiveDelete are both true, each child is marked deleted
				// before its Save. With delete alone, children are saved without being deleted.
				if (delete)
				{
					if (recursiveDelete)
					{
						tmpEntity.Delete();
					}
				}
				tmpEntity.Save();
				tmpEntity.Database = tmpEntity.Database.RootDatabase;
			}
			
			// After saving, the cache is emptied and marked unloaded, so the next FieldLstObj read
			// reflects the database.
			this.cacheFieldLstObj.ClearComplete();
			this.cacheFieldLstObj.IsLoaded = false;
			this.propertyChanged("FieldLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}
	
		
		/// <summary>
		/// Overrided SessionBoc save method
		/// </summary>
		public override void Save()
		{
			// Copies the key of each cached DatabaseEntity into DatabaseID, and with several
			// entries the last one wins. Example: DatabaseObj = d, where d.DatabaseID is X, leaves
			// DatabaseID unchanged until this loop sets it to X.
			DatabaseEntity[] DatabaseEntityArr = cacheDatabaseObj.WorkList.ToArray();
			foreach (DatabaseEntity tmpEntity in DatabaseEntityArr)
			{
				DatabaseID = tmpEntity.DatabaseID;
			}
			
			// In validation-only runs the cache is kept, so a later real Save still finds the
			// entity and copies its key.
			if (!this.OnlyValidating)
			{
				this.cacheDatabaseObj.ClearComplete();
				this.cacheDatabaseObj.IsLoaded = false;
				this.propertyChanged("DatabaseObj", false);
			}
			// Same pattern for GroupObj: the cached group's key goes into GroupID.
			GroupEntity[] GroupEntityArr = cacheGroupObj.WorkList.ToArray();
			foreach (GroupEntity tmpEntity in GroupEntityArr)
			{
				GroupID = tmpEntity.GroupID;
			}
			
			if (!this.OnlyValidating)
			{
				this.cacheGroupObj.ClearComplete();
				this.cacheGroupObj.IsLoaded = false;
				this.propertyChanged("GroupObj", false);
			}
			// Same pattern for the mandatory type link: the cached type's key goes into
			// ValueListTypeID.
			ValueListTypeEntity[] ValueListTypeEntityArr = cacheValueListTypeObj.WorkList.ToArray();
			foreach (ValueListTypeEntity tmpEntity in ValueListTypeEntityArr)
			{
				ValueListTypeID = tmpEntity.ValueListTypeID;
			}
			
			if (!this.OnlyValidating)
			{
				this.cacheValueListTypeObj.ClearComplete();
				this.cacheValueListTypeObj.IsLoaded = false;
				this.propertyChanged("ValueListTypeObj", false);
			}
			

			

			// Runs last, so the row is written with the foreign keys copied above.
			base.Save();
		}
		
		/// <summary>
		/// Removes all added items from all lists.
		/// </summary>
		public override void ResetAllLists()
		{
			// Checks the backing fields, so caches that were never created are left alone rather
			// than created by their getters.
			if (_cacheDatabaseObj != null)
				cacheDatabaseObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheGroupObj != null)
				cacheGroupObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheValueListTypeObj != null)
				cacheValueListTypeObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheFieldLstObj != null)
				cacheFieldLstObj.ClearIfNothingIsAddedOrDeleted();

			base.ResetAllLists();
		}
		
		/// <summary>
		/// Undo of all database changes.
		/// </summary>
		public override Boolean UndoChanges()
		{
			// Every cache is emptied and marked unloaded before the base undo, so the linked
			// getters afterwards resolve from the restored IDs.
			this.cacheDatabaseObj.ClearComplete();
			this.cacheDatabaseObj.IsLoaded = false;
			this.cacheGroupObj.ClearComplete();
			this.cacheGroupObj.IsLoaded = false;
			this.cacheValueListTypeObj.ClearComplete();
			this.cacheValueListTypeObj.IsLoaded = false;
			this.cacheFieldLstObj.ClearComplete();
			this.cacheFieldLstObj.IsLoaded = false;
			
			return base.UndoChanges();
		}

		/// <summary>
		/// Copy the values from one Boc to another
		/// </summary>
		public override void CopyFrom(AbstractObject  abstractBusinessObject)
		{
			// Throws InvalidCastException if the source is not a ValueListEntityBase.
			ValueListEntityBase _entity = (ValueListEntityBase)abstractBusinessObject;
			
			this._valueListID = _entity._valueListID;
			this._valueListTypeID = _entity._valueListTypeID;
			this._name = _entity._name;
			this._value = _entity._value;
			this._groupID = _entity._groupID;
			this._databaseID = _entity._databaseID;
		
			base.CopyFrom(abstractBusinessObject);
			// Unlike the copy constructor, this takes the source's object state after the base
			// copy.
			this._objectState = _entity._objectState;
		}

		/// <summary>
		/// Gibt die Property mit dem gegebenen Namen aus
		/// </summary>
		public override Object GetPropertyValue(String propertyName)
		{
			switch (propertyName)
			{
				case "ValueListID": return ValueListID;	
				case "ValueListTypeID": return ValueListTypeID;	
				case "Name": return Name;	
				case "Value": return Value;	
				case "GroupID": return GroupID;	
				case "DatabaseID": return DatabaseID;	
				// These names go through the linked-object getters and may query the database.
				// FieldLstObj is not handled here and falls through to the base.
				case "DatabaseObj": return DatabaseObj;	
				case "GroupObj": return GroupObj;	
				case "ValueListTypeObj": return ValueListTypeObj;	
				default: return base.GetPropertyValue(propertyName);
			}
		}
		
		/// <summary>
		/// Setzt die Property mit dem gegebenen Namen
		/// </summary>
		public override void SetPropertyValue(String propertyName, Object value)
		{
			switch (propertyName)
			{
				// A wrong type throws on the cast. A null ValueListID or ValueListTypeID throws on
				// unboxing, and a null Name or Value is rejected by its setter. Linked-object
				// names are not handled here and go to the base.
				case "ValueListID": this.ValueListID = (Guid)value; 
					break;
				case "ValueListTypeID": this.ValueListTypeID = (Guid)value; 
					break;
				case "Name": this.Name = (String)value; 
					break;
				case "Value": this.Value = (String)value; 
					break;
				case "GroupID": this.GroupID = (Guid?)value; 
					break;
				case "DatabaseID": this.DatabaseID = (Guid?)value; 
					break;
				default: base.SetPropertyValue(propertyName, value);
					break;
			}
		}
	}
}
