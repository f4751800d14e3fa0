/*
 * Holds the persisted Group record, with its GroupID key and a length-limited Name, and lazily
 * loads the queries and value lists linked to it. The child lists are created on first access and
 * filled from QueryDAC and ValueListDAC when a database is set. SaveChilds stamps each child with
 * this group's ID and database, saves it, then drops the cache so the next read reloads. Undo,
 * reset and copy keep these caches and the object state in step with the base entity.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using System.ComponentModel;
using BrivoNor.URMInterfaces;

using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Info;
    
namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base
{
	#region GroupEntityBase
	//Base business class for GroupEntity
	/// <summary>
    /// Class is a basic implementation of GroupEntity
	/// </summary>
    [Serializable()]
    [PersistToTable("Dfs", "Group")]
    public abstract class GroupEntityBase : DynamicFilterSearchBaseEntity, INotifyPropertyChanged
    {

		#region Private fields

		private Guid _groupID;

		private string _name;

		/// <summary>
		/// Stays null until cacheQueryLstObj is first read. ResetAllLists relies on this to skip
		/// lists that were never touched.
		/// </summary>
		BusinessObjectsList<QueryEntity> _cacheQueryLstObj;

		BusinessObjectsList<ValueListEntity> _cacheValueListLstObj;
		#endregion
    		
		#region Constructors

        public GroupEntityBase() : base() { }

        public GroupEntityBase(Database database)
            : base(database)
        { }

        public GroupEntityBase(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        { }

        /// <summary>
        /// The object state set by the base constructor is saved and restored around CopyFrom,
        /// because CopyFrom ends by taking the source's _objectState. Without this, the copy would
        /// carry the source's state instead of its own.
        /// </summary>
        public GroupEntityBase(DynamicFilterSearchBaseEntity _group)
            : base(_group)
        {
            EObjectState oldState = _objectState;

            base.CopyFrom(_group);

            _objectState = oldState;
        }

        public GroupEntityBase(Database database, Guid groupID, string name) : base(database)
        {
			_groupID = groupID;
			_name = name;
        }
    
        public GroupEntityBase(bool loadingFromDatabase, Database database, Guid groupID, string name) : base(loadingFromDatabase, database)
        {
			_groupID = groupID;
			_name = name;
        }
    
		#endregion

		protected override void initializeNewObject()
		{
			// A new group gets a random key at creation, so it has a usable GroupID before its
			// first save.
			_groupID = Guid.NewGuid();

			base.initializeNewObject();
		}
		
		protected override void initialize()
		{
		    	
			base.initialize();
		}

		#region Properties

		public override object PrimaryKey
		{
			get { return _groupID; }
			// Goes through the GroupID setter so change notification fires. A value that is not a
			// Guid throws InvalidCastException at the cast.
			set { GroupID = (Guid)value; }
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid GroupID
		{
			get { return _groupID; }
			set
			{
				if (value != _groupID)
				{
					_groupID = value;
					propertyChanged("GroupID");
				}
			}
		}

		[Persist(FieldLength = 150, Nullable = true)]
		public virtual string Name
		{
			get { return _name; }
			set
			{
				// Null is allowed, matching Nullable = true. A string of 151 characters throws
				// FieldLengthException with the localized message, while 150 characters is
				// accepted.
				if (value != null && value.Length > 150)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 150));
				}
				if (value != _name)
				{
					_name = value;
					propertyChanged("Name");
				}
			}
		}

		[LinkedObjectProperty(typeof(QueryEntity), "GroupObj")]
		public virtual BusinessObjectsList<QueryEntity> QueryLstObj
		{
			get 
			{
				// Loads only once. If Database is null, or the list is already loaded or marked
				// loaded, the cached list is returned as is, possibly empty.
				if (Database != null && !cacheQueryLstObj.IsLoaded)
				{
					List<QueryEntity> list = new List<QueryEntity>();
					list = QueryDAC.Instance.FindByGroupID(Database, GroupID);
					cacheQueryLstObj.LoadList(list);
				}
				return cacheQueryLstObj; 
			}
		}

		[LinkedObjectProperty(typeof(ValueListEntity), "GroupObj")]
		public virtual BusinessObjectsList<ValueListEntity> ValueListLstObj
		{
			get 
			{
				if (Database != null && !cacheValueListLstObj.IsLoaded)
				{
					List<ValueListEntity> list = new List<ValueListEntity>();
					list = ValueListDAC.Instance.FindByGroupID(Database, GroupID);
					cacheValueListLstObj.LoadList(list);
				}
				return cacheValueListLstObj; 
			}
		}

		#endregion

		#region SubList

		/// <summary>
        /// Creates a comfortable interface to the queries from this group
        /// </summary>
		BusinessObjectsList<QueryEntity> cacheQueryLstObj
		{
			get
			{
				if (_cacheQueryLstObj == null)
				{
					_cacheQueryLstObj = new BusinessObjectsList<QueryEntity>(this);
				}
				return _cacheQueryLstObj;
			}
		}

        /// <summary>
        /// Gets rid of all objects and reset the flag, so the next time the 
        /// subclass-collection is read from the database again.
        /// </summary>
        public void ClearCacheQueryLstObj()
        {
			// Clear alone would leave IsLoaded true, so the getter would keep returning an empty
			// list. Resetting the flag makes the next read reload from the database.
			cacheQueryLstObj.Clear();
			cacheQueryLstObj.IsLoaded = false;
		}
		/// <summary>
        /// Creates a comfortable interface to the valueLists from this group
        /// </summary>
		BusinessObjectsList<ValueListEntity> cacheValueListLstObj
		{
			get
			{
				if (_cacheValueListLstObj == null)
				{
					_cacheValueListLstObj = new BusinessObjectsList<ValueListEntity>(this);
				}
				return _cacheValueListLstObj;
			}
		}

        /// <summary>
        /// Gets rid of all objects and reset the flag, so the next time the 
        /// subclass-collection is read from the database again.
        /// </summary>
        public void ClearCacheValueListLstObj()
        {
			cacheValueListLstObj.Clear();
			cacheValueListLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Links the child by setting its GroupID and marks the list loaded, so a later read of
		/// QueryLstObj does not query the database. Rows already stored for this group appear only
		/// if the list was read before adding.
		/// </summary>
		public virtual QueryEntity AddToQueryLstObj(QueryEntity _query)
		{
			_query.GroupID = this.GroupID;
			cacheQueryLstObj.Add(_query);
			cacheQueryLstObj.IsLoaded = true;
			return _query;
		}
		public virtual ValueListEntity AddToValueListLstObj(ValueListEntity _valueList)
		{
			_valueList.GroupID = this.GroupID;
			cacheValueListLstObj.Add(_valueList);
			cacheValueListLstObj.IsLoaded = true;
			return _valueList;
		}

		#endregion
		
		#region Save logic
        protected override void SaveChilds(bool delete, bool recursiveDelete) 
		{
			// Iterates an array snapshot of the work list, so the loop is unaffected if saving a
			// child changes the list.
			QueryEntity[] queryLst = cacheQueryLstObj.WorkList.ToArray();
			foreach (QueryEntity query in queryLst)
			{
				query.GroupID = this.GroupID;
				// The child is saved through the same Database object as the group, for example a
				// transaction. Its Database is set back to the root afterwards.
				query.Database = this.Database;
				query.ClearCacheGroupObj();
				// When delete is true but recursiveDelete is false, the child is not deleted, only
				// saved, still linked to this GroupID.
				if (delete)
				{
					if (recursiveDelete)
					{
						query.Delete();
					}
				}
				query.Save();
				query.Database = query.Database.RootDatabase;
			}
			cacheQueryLstObj.ClearComplete();
			cacheQueryLstObj.IsLoaded = false;
			propertyChanged("QueryLstObj", false);
		
			ValueListEntity[] valueListLst = cacheValueListLstObj.WorkList.ToArray();
			foreach (ValueListEntity valueList in valueListLst)
			{
				valueList.GroupID = this.GroupID;
				valueList.Database = this.Database;
				valueList.ClearCacheGroupObj();
				if (delete)
				{
					if (recursiveDelete)
					{
						valueList.Delete();
					}
				}
				valueList.Save();
				valueList.Database = valueList.Database.RootDatabase;
			}
			cacheValueListLstObj.ClearComplete();
			cacheValueListLstObj.IsLoaded = false;
			propertyChanged("ValueListLstObj", false);


			base.SaveChilds(delete, recursiveDelete);
		}
	
        public override void Save()
        {
			base.Save();
        }
		#endregion

		#region Other methods
		public override void ResetAllLists()
		{
			// Checks the backing field rather than the property, so lists that were never created
			// are not created just to be reset.
			if (_cacheQueryLstObj != null)
			{
				cacheQueryLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheValueListLstObj != null)
			{
				cacheValueListLstObj.ClearIfNothingIsAddedOrDeleted();
			}

			base.ResetAllLists();
		}
	
		public override bool UndoChanges()
        {
			// Both cached lists are emptied and marked unloaded before the base undo, so the child
			// lists are read again from the database afterwards.
			cacheQueryLstObj.ClearComplete();
			cacheQueryLstObj.IsLoaded = false;
			cacheValueListLstObj.ClearComplete();
			cacheValueListLstObj.IsLoaded = false;
			return base.UndoChanges();
		}
		
		public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            GroupEntityBase obj = (GroupEntityBase)abstractBusinessObject;
            this._groupID = obj._groupID;
            this._name = obj._name;
			base.CopyFrom(abstractBusinessObject);
			// The source's object state is copied last, after base.CopyFrom, so it overrides
			// whatever the base copy set.
			this._objectState = obj._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "GroupID":
					return GroupID;
				case "Name":
					return Name;
			}
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Assignments go through the property setters, so the Name length check and change
		/// notification apply. GroupID needs a boxed Guid; Name needs a string or null.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "GroupID":
					GroupID = (Guid)value;
					break;
				case "Name":
					Name = (string)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
					
			}
		}
		
		#endregion
	}
	#endregion
}
