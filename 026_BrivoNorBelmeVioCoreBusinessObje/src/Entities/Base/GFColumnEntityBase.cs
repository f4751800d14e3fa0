/*
 * Holds one row of the Core.GFColumn table: a column key, a required band key, an optional
 * field-definition key and a name, each set through setters that raise before- and after-change
 * notifications. The two parent objects sit in one-element cache lists. Their getters return the
 * cached object or else look it up by foreign key through the DAC, and Save copies a cached
 * parent's key into the foreign key before calling base.Save. The two child lists load from their
 * DACs by GFColumnID on first read or are filled by the Add methods. SaveChilds stamps each child
 * with this column's key and database and saves it. ResetAllLists, UndoChanges and the ClearCache
 * methods drop cached state so the next read reloads it.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	/// <summary>
	/// The same schema and table names are used by the unit tests to decide which databases can run
	/// them.
	/// </summary>
	[PersistToTable("Core","GFColumn")]
	[Serializable()]
	public abstract class GFColumnEntityBase: BelmeVioBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region Properties' Fields
		/// <summary>
		/// Primary key; new objects get a fresh Guid in initializeNewObject, and PrimaryKey reads
		/// and writes this same value.
		/// </summary>
		private System.Guid _gFColumnID;
		private System.Guid _gFBandID;
		/// <summary>
		/// Null means the column has no field definition; CfgFieldDefinitionObj then returns null
		/// unless an object has been cached.
		/// </summary>
		private Guid? _cfgFieldDefinitionID;
		/// <summary>
		/// Never null once set through Name, limited to 250 characters, and "" for new objects.
		/// </summary>
		private String _name;
		#endregion Properties' Fields

		#region Constructors
		public GFColumnEntityBase(): base() {}
		public GFColumnEntityBase(Database database): base(database) {}
		public GFColumnEntityBase(bool loadingFromDatabase, Database database):base(loadingFromDatabase, database){}
		/// <summary>
		/// Restores the _objectState that the base constructor left, so this constructor never
		/// takes over the source's state even though base.CopyFrom runs.
		/// </summary>
		public GFColumnEntityBase(BelmeVioBaseEntity _gFColumn) : 
				base(_gFColumn)
		{
			EObjectState orgState = _objectState;
			base.CopyFrom(_gFColumn);
			_objectState = orgState;
		}
		
		/// <summary>
		/// Assigns the fields directly, so no change notifications are raised and Name is not
		/// checked for null or length here.
		/// </summary>
		public GFColumnEntityBase(Database database, System.Guid gFColumnID, System.Guid gFBandID, Guid? cfgFieldDefinitionID, String name):
				base(database)
		{
			_gFColumnID = gFColumnID;
			_gFBandID = gFBandID;
			_cfgFieldDefinitionID = cfgFieldDefinitionID;
			_name = name;
		}
		/// <summary>
		/// Same as the constructor above, but also passes the loadingFromDatabase flag on to the
		/// base.
		/// </summary>
		public GFColumnEntityBase(bool loadingFromDatabase, Database database, System.Guid gFColumnID, System.Guid gFBandID, Guid? cfgFieldDefinitionID, String name):
				base(loadingFromDatabase, database)
		{
			_gFColumnID = gFColumnID;
			_gFBandID = gFBandID;
			_cfgFieldDefinitionID = cfgFieldDefinitionID;
			_name = name;
		}
		#endregion
		
		#region Private Method: overridden initializeNewObject()
		///<summary>
        ///Initialised the object if it is new.
        ///<para>
        ///Invokes initialize().
        ///</para>
        ///</summary>
        protected override void initializeNewObject()
        {
			// The key is assigned before base initialization runs, and Name starts as "" rather
			// than null because the Name setter rejects null.
			_gFColumnID = System.Guid.NewGuid(); 
			_name = ""; 
			base.initializeNewObject();
        }
		#endregion initializeNewObject()

		#region Private Method: Initialize()
		///<summary>
        ///Initialize child charges.
        ///</summary>
		protected override void initialize()
        {
			//child _gFBandLayoutStorageColumnLstObj is initialized by itselfe when needed.
			//child _gFBandLayoutStorageSortedColumnLstObj is initialized by itselfe when needed.
			base.initialize();
        }
		#endregion Initialize()

		#region Properties
 
		/// <summary>
		/// Boxes the Guid key; the setter casts back to Guid, so a value of another type throws
		/// InvalidCastException, and it goes through GFColumnID so notifications fire.
		/// </summary>
		public override System.Object PrimaryKey
        {
            get
            {
                return _gFColumnID;
            }
            set
            {
				this.GFColumnID = (System.Guid) value;
            }
        }
 
 
		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual System.Guid GFColumnID
        {
            get
            {
				return _gFColumnID;
            }
			set
			{
				// Notifies only on a real change: assigning the current value raises no events and
				// leaves the object untouched.
				if (value != _gFColumnID)
				{
					raiseBeforePropertyChanged("GFColumnID");

					_gFColumnID = value;
					propertyChanged("GFColumnID");
				}
			}
        } 
		/// <summary>
		/// Required foreign key to the band; GFBandObj resolves it and Save overwrites it from a
		/// cached band object.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, ForeignKeyObject="GFBandObj")]
		public virtual System.Guid GFBandID
        {
            get
            {
				return _gFBandID;
            }
			set
			{
				if (value != _gFBandID)
				{
					raiseBeforePropertyChanged("GFBandID");

					_gFBandID = value;
					propertyChanged("GFBandID");
				}
			}
        } 
		[Persist(FieldLength=0, Nullable=true, ForeignKeyObject="CfgFieldDefinitionObj")]
		public virtual Guid? CfgFieldDefinitionID
        {
            get
            {
				return _cfgFieldDefinitionID;
            }
			set
			{
				// Nullable comparison: null against null counts as equal, so clearing an already
				// empty key raises nothing.
				if (value!=_cfgFieldDefinitionID)
				{
					raiseBeforePropertyChanged("CfgFieldDefinitionID");

					_cfgFieldDefinitionID = value;
					propertyChanged("CfgFieldDefinitionID");
				}
			}
        } 
		[Persist(FieldLength=250, Nullable=false)]
		public virtual String Name
        {
            get
            {
				return _name;
            }
			set
			{
				// Null is rejected before the length check; a 251-character value throws
				// FieldLengthException and leaves _name unchanged.
				if (value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				}
 
				if (value != null && value.Length > 250)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 250));
				}
 
				if (value != _name)
				{
					raiseBeforePropertyChanged("Name");

					_name = value;
					propertyChanged("Name");
				}
			}
        }
 
 
		#endregion Properties

		#region Child properties
		[LinkedObjectProperty(typeof(CfgFieldDefinitionEntity),"GFColumnLstObj")]
		public virtual CfgFieldDefinitionEntity CfgFieldDefinitionObj
		{
			get 
			{
				// A cached object wins over the key: after CfgFieldDefinitionObj = x, this returns
				// x even though CfgFieldDefinitionID keeps its old value until Save copies x's
				// key.
				if (this.cacheCfgFieldDefinitionObj.Count > 0)
				{
					return this.cacheCfgFieldDefinitionObj[0];
				}
 
				if (this.CfgFieldDefinitionID == null)
				{
					return null;
				}
				// The looked-up object is not added to the cache, so each read without a cached
				// object asks the DAC again.
				return CfgFieldDefinitionDAC.Instance.FindByPrimaryKey(this.Database, (Guid) this.CfgFieldDefinitionID);
			}
			set
			{
				// Null clears both the key and the cache; a non-null object is only cached, and
				// its key is written to CfgFieldDefinitionID in Save.
				if (value == null)
				{
					this.CfgFieldDefinitionID = null;
					this.cacheCfgFieldDefinitionObj.Clear();
				}
				else
				{
					this.cacheCfgFieldDefinitionObj.Clear();
					this.cacheCfgFieldDefinitionObj.Add(value);
				}
			}
		} 
		[LinkedObjectProperty(typeof(GFBandEntity),"GFColumnLstObj")]
		public virtual GFBandEntity GFBandObj
		{
			get 
			{
				if (this.cacheGFBandObj.Count > 0)
				{
					return this.cacheGFBandObj[0];
				}
 
				return GFBandDAC.Instance.FindByPrimaryKey(this.Database, (Guid) this.GFBandID);
			}
			set
			{
				if (value == null)
				{
					// The band is required, so null is rejected here instead of clearing GFBandID
					// as the field-definition setter does.
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GFBandID"));
				}
				else
				{
					this.cacheGFBandObj.Clear();
					this.cacheGFBandObj.Add(value);
				}
			}
		} 
		#endregion Child properties
 
		#region Link properties
		[LinkedObjectProperty(typeof(GFBandLayoutStorageColumnEntity), "GFColumnObj")]
		public virtual Businessobjects.BusinessObjectsList<GFBandLayoutStorageColumnEntity> GFBandLayoutStorageColumnLstObj
		{
			get
			{
				// Loads once per cache: only with a Database and while IsLoaded is false; without
				// a Database it returns whatever the cache holds, such as items added with AddTo.
				if (this.Database != null && !cacheGFBandLayoutStorageColumnLstObj.IsLoaded)
				{
					List<GFBandLayoutStorageColumnEntity> gFBandLayoutStorageColumnList = new List<GFBandLayoutStorageColumnEntity>();
					//not in Lazy loading load
					gFBandLayoutStorageColumnList = GFBandLayoutStorageColumnDAC.Instance.FindByGFColumnID(this.Database, this.GFColumnID);
					cacheGFBandLayoutStorageColumnLstObj.LoadList(gFBandLayoutStorageColumnList); 
				}
				return cacheGFBandLayoutStorageColumnLstObj;
			}
		} 
		
		[LinkedObjectProperty(typeof(GFBandLayoutStorageSortedColumnEntity), "GFColumnObj")]
		public virtual Businessobjects.BusinessObjectsList<GFBandLayoutStorageSortedColumnEntity> GFBandLayoutStorageSortedColumnLstObj
		{
			get
			{
				if (this.Database != null && !cacheGFBandLayoutStorageSortedColumnLstObj.IsLoaded)
				{
					List<GFBandLayoutStorageSortedColumnEntity> gFBandLayoutStorageSortedColumnList = new List<GFBandLayoutStorageSortedColumnEntity>();
					//not in Lazy loading load
					gFBandLayoutStorageSortedColumnList = GFBandLayoutStorageSortedColumnDAC.Instance.FindByGFColumnID(this.Database, this.GFColumnID);
					cacheGFBandLayoutStorageSortedColumnLstObj.LoadList(gFBandLayoutStorageSortedColumnList); 
				}
				return cacheGFBandLayoutStorageSortedColumnLstObj;
			}
		} 
		 
		#endregion Link properties

		#region CacheList for Includes
		/// <summary>
		/// Created on first use by the property below, with this entity passed to the list;
		/// ResetAllLists tests this field for null so it never creates the list.
		/// </summary>
		private Businessobjects.BusinessObjectsList<GFBandLayoutStorageColumnEntity> _cacheGFBandLayoutStorageColumnLstObj = null;
		private Businessobjects.BusinessObjectsList<GFBandLayoutStorageColumnEntity> cacheGFBandLayoutStorageColumnLstObj
		{
			get
			{
				if (_cacheGFBandLayoutStorageColumnLstObj == null)
				{
					_cacheGFBandLayoutStorageColumnLstObj = new Businessobjects.BusinessObjectsList<GFBandLayoutStorageColumnEntity>(this);
				}
				return _cacheGFBandLayoutStorageColumnLstObj;
			}
		}
		/// <summary>
		/// Emptying the list and resetting IsLoaded makes the next read of
		/// GFBandLayoutStorageColumnLstObj load again from the DAC.
		/// </summary>
		public void ClearCacheGFBandLayoutStorageColumnLstObj()
		{
			this.cacheGFBandLayoutStorageColumnLstObj.Clear();
			this.cacheGFBandLayoutStorageColumnLstObj.IsLoaded = false;
		} 
		private Businessobjects.BusinessObjectsList<GFBandLayoutStorageSortedColumnEntity> _cacheGFBandLayoutStorageSortedColumnLstObj = null;
		private Businessobjects.BusinessObjectsList<GFBandLayoutStorageSortedColumnEntity> cacheGFBandLayoutStorageSortedColumnLstObj
		{
			get
			{
				if (_cacheGFBandLayoutStorageSortedColumnLstObj == null)
				{
					_cacheGFBandLayoutStorageSortedColumnLstObj = new Businessobjects.BusinessObjectsList<GFBandLayoutStorageSortedColumnEntity>(this);
				}
				return _cacheGFBandLayoutStorageSortedColumnLstObj;
			}
		}
		public void ClearCacheGFBandLayoutStorageSortedColumnLstObj()
		{
			this.cacheGFBandLayoutStorageSortedColumnLstObj.Clear();
			this.cacheGFBandLayoutStorageSortedColumnLstObj.IsLoaded = false;
		} 
		#endregion CacheList for Includes

		#region CacheObjects for child links
		private Businessobjects.BusinessObjectsList<CfgFieldDefinitionEntity> _cacheCfgFieldDefinitionObj = null;
		private Businessobjects.BusinessObjectsList<CfgFieldDefinitionEntity> cacheCfgFieldDefinitionObj
		{
			get
			{
				if (_cacheCfgFieldDefinitionObj == null)
				{
					_cacheCfgFieldDefinitionObj = new Businessobjects.BusinessObjectsList<CfgFieldDefinitionEntity>(this);
				}
				return _cacheCfgFieldDefinitionObj;
			}
		}
		public void ClearCacheCfgFieldDefinitionObj()
		{
			this.cacheCfgFieldDefinitionObj.Clear();
			this.cacheCfgFieldDefinitionObj.IsLoaded = false;
		} 
		private Businessobjects.BusinessObjectsList<GFBandEntity> _cacheGFBandObj = null;
		private Businessobjects.BusinessObjectsList<GFBandEntity> cacheGFBandObj
		{
			get
			{
				if (_cacheGFBandObj == null)
				{
					_cacheGFBandObj = new Businessobjects.BusinessObjectsList<GFBandEntity>(this);
				}
				return _cacheGFBandObj;
			}
		}
		public void ClearCacheGFBandObj()
		{
			this.cacheGFBandObj.Clear();
			this.cacheGFBandObj.IsLoaded = false;
		} 
		#endregion CacheObjects for child links

		#region Add Method overrides
		public virtual GFBandLayoutStorageColumnEntity AddToGFBandLayoutStorageColumnLstObj(GFBandLayoutStorageColumnEntity _gFBandLayoutStorageColumn)
		{
			// The child is bound to this column's key first; because IsLoaded is then set true,
			// the getter stops loading, so rows already stored for this column stay out of the
			// list until the cache is cleared.
			_gFBandLayoutStorageColumn.GFColumnID = this.GFColumnID;
			this.cacheGFBandLayoutStorageColumnLstObj.Add(_gFBandLayoutStorageColumn);
			// mark cache as complete
			this.cacheGFBandLayoutStorageColumnLstObj.IsLoaded = true;
			return _gFBandLayoutStorageColumn;
		} 
		public virtual GFBandLayoutStorageSortedColumnEntity AddToGFBandLayoutStorageSortedColumnLstObj(GFBandLayoutStorageSortedColumnEntity _gFBandLayoutStorageSortedColumn)
		{
			_gFBandLayoutStorageSortedColumn.GFColumnID = this.GFColumnID;
			this.cacheGFBandLayoutStorageSortedColumnLstObj.Add(_gFBandLayoutStorageSortedColumn);
			// mark cache as complete
			this.cacheGFBandLayoutStorageSortedColumnLstObj.IsLoaded = true;
			return _gFBandLayoutStorageSortedColumn;
		} 
		#endregion
 
		#region Save overrides
 
		#region SaveChilds
		/// <summary>
		/// Saves pending children of both lists before the base's own child saving. Each child is
		/// re-stamped with this key and database, deleted first only when both delete and
		/// recursiveDelete are true, then saved, then moved to the root database. With delete true
		/// and recursiveDelete false, children are saved, not deleted.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Iterates a snapshot of WorkList, so the loop is unaffected if saving a child changes
			// the list.
			GFBandLayoutStorageColumnEntity[] _guiSTG_TableCombinationList = this.cacheGFBandLayoutStorageColumnLstObj.WorkList.ToArray();
			foreach (GFBandLayoutStorageColumnEntity _gFBandLayoutStorageColumn in _guiSTG_TableCombinationList) 
			{
				_gFBandLayoutStorageColumn.GFColumnID = this.GFColumnID;
				_gFBandLayoutStorageColumn.Database = this.Database;
				// Drops the child's cached back-reference so it resolves this column again through
				// its freshly set GFColumnID.
				_gFBandLayoutStorageColumn.ClearCacheGFColumnObj();
				if (delete)
				{
					if (recursiveDelete)
					{
						_gFBandLayoutStorageColumn.Delete();
					}
				}
				_gFBandLayoutStorageColumn.Save();
				_gFBandLayoutStorageColumn.Database = _gFBandLayoutStorageColumn.Database.RootDatabase;
			}
			// After all children are saved the cache is emptied and marked unloaded, so the next
			// read of the list reloads the stored rows.
			this.cacheGFBandLayoutStorageColumnLstObj.ClearComplete();
			this.cacheGFBandLayoutStorageColumnLstObj.IsLoaded = false;
			propertyChanged("GFBandLayoutStorageColumnLstObj", false);
			GFBandLayoutStorageSortedColumnEntity[] _guiSTG_TableCombinationSorting2List = this.cacheGFBandLayoutStorageSortedColumnLstObj.WorkList.ToArray();
			foreach (GFBandLayoutStorageSortedColumnEntity _gFBandLayoutStorageSortedColumn in _guiSTG_TableCombinationSorting2List) 
			{
				_gFBandLayoutStorageSortedColumn.GFColumnID = this.GFColumnID;
				_gFBandLayoutStorageSortedColumn.Database = this.Database;
				_gFBandLayoutStorageSortedColumn.ClearCacheGFColumnObj();
				if (delete)
				{
					if (recursiveDelete)
					{
						_gFBandLayoutStorageSortedColumn.Delete();
					}
				}
				_gFBandLayoutStorageSortedColumn.Save();
				_gFBandLayoutStorageSortedColumn.Database = _gFBandLayoutStorageSortedColumn.Database.RootDatabase;
			}
			this.cacheGFBandLayoutStorageSortedColumnLstObj.ClearComplete();
			this.cacheGFBandLayoutStorageSortedColumnLstObj.IsLoaded = false;
			propertyChanged("GFBandLayoutStorageSortedColumnLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}
		#endregion SaveChilds
 
		#region Save
		/// <summary>
		/// Writes the keys of cached parent objects into the foreign keys before base.Save, so a
		/// parent set only as an object is still persisted. The setters keep at most one cached
		/// item, so each loop writes one key or none. When only validating, the caches are kept so
		/// a later real save still copies the keys.
		/// </summary>
		public override void Save()
		{
			CfgFieldDefinitionEntity[] _cfgFieldDefinitionList = this.cacheCfgFieldDefinitionObj.WorkList.ToArray();
			foreach (CfgFieldDefinitionEntity _cfgFieldDefinition in _cfgFieldDefinitionList) 
			{
				this.CfgFieldDefinitionID = _cfgFieldDefinition.CfgFieldDefinitionID ;
			}
			if (!OnlyValidating)
			{
				this.cacheCfgFieldDefinitionObj.ClearComplete();
				this.cacheCfgFieldDefinitionObj.IsLoaded = false;
				propertyChanged("CfgFieldDefinitionObj", false);
			}
			GFBandEntity[] _guiSTG_TableCombinationRootParentList = this.cacheGFBandObj.WorkList.ToArray();
			foreach (GFBandEntity _gFBand in _guiSTG_TableCombinationRootParentList) 
			{
				this.GFBandID = _gFBand.GFBandID ;
			}
			if (!OnlyValidating)
			{
				this.cacheGFBandObj.ClearComplete();
				this.cacheGFBandObj.IsLoaded = false;
				propertyChanged("GFBandObj", false);
			}
			base.Save();
		}
		#endregion Save
		#endregion Save overrides

		#region ResetAllLists & UndoChanges overrides

		/// <summary>
		/// Only caches that already exist are passed to ClearIfNothingIsAddedOrDeleted; caches
		/// never created are skipped and stay uncreated.
		/// </summary>
		public override void ResetAllLists()
		{
			//check if the cache has been modified to determine whether it has to be cleared
			if (this._cacheCfgFieldDefinitionObj != null)
			{
				this.cacheCfgFieldDefinitionObj.ClearIfNothingIsAddedOrDeleted();
			}
			//check if the cache has been modified to determine whether it has to be cleared
			if (this._cacheGFBandObj != null)
			{
				this.cacheGFBandObj.ClearIfNothingIsAddedOrDeleted();
			}
			//check if the cache has been modified to determine whether it has to be cleared
			if (this._cacheGFBandLayoutStorageColumnLstObj != null)
			{
				this.cacheGFBandLayoutStorageColumnLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			//check if the cache has been modified to determine whether it has to be cleared
			if (this._cacheGFBandLayoutStorageSortedColumnLstObj != null)
			{
				this.cacheGFBandLayoutStorageSortedColumnLstObj.ClearIfNothingIsAddedOrDeleted();
			}

			base.ResetAllLists();
		}

		/// <summary>
		/// Clears all four caches unconditionally, creating any not yet made, and discards pending
		/// children and cached parents before the base undoes the field values.
		/// </summary>
		public override bool UndoChanges()
		{
			cacheCfgFieldDefinitionObj.ClearComplete();
			cacheCfgFieldDefinitionObj.IsLoaded = false;
			cacheGFBandObj.ClearComplete();
			cacheGFBandObj.IsLoaded = false;
			cacheGFBandLayoutStorageColumnLstObj.ClearComplete();
			cacheGFBandLayoutStorageColumnLstObj.IsLoaded = false;
			cacheGFBandLayoutStorageSortedColumnLstObj.ClearComplete();
			cacheGFBandLayoutStorageSortedColumnLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		#endregion
 
		#region Version Methods
		/// <summary>
		/// The cast throws InvalidCastException for objects that are not GFColumnEntityBase. Unlike
		/// the copy constructor, this also takes over the source's _objectState, after
		/// base.CopyFrom has run; caches are not copied.
		/// </summary>
		public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
		{
			GFColumnEntityBase typedAbstractBusinessObject = (GFColumnEntityBase)abstractBusinessObject;
			this._gFColumnID = typedAbstractBusinessObject._gFColumnID;
			this._gFBandID = typedAbstractBusinessObject._gFBandID;
			this._cfgFieldDefinitionID = typedAbstractBusinessObject._cfgFieldDefinitionID;
			this._name = typedAbstractBusinessObject._name;


			base.CopyFrom(abstractBusinessObject);
			this._objectState = typedAbstractBusinessObject._objectState;
		}
		#endregion Version Methods


		#region GetPropertyValue overrides
		/// <summary>
		/// The names match the constants in GFColumnEntityInfo; the two child lists are not handled
		/// here and fall through to the base.
		/// </summary>
		public override object GetPropertyValue(String propertyName)
		{
			switch (propertyName)
			{
 
				case "GFColumnID":
					return this.GFColumnID;
 
				case "GFBandID":
					return this.GFBandID;
 
				case "CfgFieldDefinitionID":
					return this.CfgFieldDefinitionID;
 
				case "Name":
					return this.Name;
 
				case "CfgFieldDefinitionObj":
					return this.CfgFieldDefinitionObj;
 
				case "GFBandObj":
					return this.GFBandObj;
 
				default:
					return base.GetPropertyValue(propertyName);
			}
		}
		#endregion GetPropertyValue overrides

		#region SetPropertyValue overrides
		/// <summary>
		/// Goes through the property setters, so Name validation and notifications apply; a null
		/// value for GFColumnID or GFBandID fails on unboxing, and the parent objects cannot be set
		/// by name here.
		/// </summary>
		public override void SetPropertyValue(String propertyName, object value)
		{
			switch (propertyName)
			{
 
				case "GFColumnID":
					this.GFColumnID = (System.Guid) value;
					break;
 
				case "GFBandID":
					this.GFBandID = (System.Guid) value;
					break;
 
				case "CfgFieldDefinitionID":
					this.CfgFieldDefinitionID = (System.Guid?) value;
					break;
 
				case "Name":
					this.Name = (String) value;
					break;
 
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion SetPropertyValue overrides
	}	
}
