/*
 * Defines the persisted entity for table ComputationType in schema Trt. It holds an int key and
 * two length-limited strings, and its setters raise the base class's before/after change
 * notifications only when a value really changes. It also lazily loads and caches the child
 * CategoryEntity list through CategoryDAC, and when saving children it writes its own key and
 * Database into each pending child before saving it. Undo and reset clear that cache, while
 * CopyFrom copies the three fields and then the object state. GetPropertyValue and
 * SetPropertyValue map three property names to the typed properties and pass any other name to the
 * base class.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

#endregion


namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
    /// <summary>
    /// This class generates ancestor objects of TABLE ComputationType.
    /// 
    /// HINT: 
    /// 
    /// Do not make changes in this file. Any change will be discarded when the file is regenerated.
    /// </summary>
    [Serializable]
    [PersistToTable("Trt", "ComputationType")]
    public abstract class ComputationTypeEntityBase : TrtBaseEntity, INotifyPropertyChanged
    {
        #region Attributes
        
        /// <summary>
        /// Constructors and CopyFrom write these backing fields directly, bypassing the setters, so
        /// no length check or change notification runs on those paths.
        /// </summary>
        private int _computationTypeID;
        private string _name;
        private string _shortcut;

        #endregion

        #region Constructors
        public ComputationTypeEntityBase()
            : base()
		{		
		}
        
        public ComputationTypeEntityBase(Database database)
		    : base(database)
		{		
		}
		
		public ComputationTypeEntityBase(bool loadingFromDatabase, Database database)
		    : base(loadingFromDatabase, database)
		{
		}  
		
		public ComputationTypeEntityBase(TrtBaseEntity _computationType)
		    : base(_computationType)
		{
		    // The state set by this object's own base constructor is saved and restored around
		    // base.CopyFrom, so the new object keeps that state rather than one brought in by the
		    // copy.
		    EObjectState copyState = this._objectState;
			base.CopyFrom(_computationType);
            this._objectState = copyState;
		}

		/// <summary>
		/// The fields are assigned without the setter checks, so a Name over 100 characters is
		/// accepted here without a FieldLengthException.
		/// </summary>
		public ComputationTypeEntityBase(Database database, int computationTypeID, string name, string shortcut)
		    : base(database)
		{
		    _computationTypeID = computationTypeID;
		    _name = name;
		    _shortcut = shortcut;
  		}
  		
		public ComputationTypeEntityBase(bool loadingFromDatabase, Database database, int computationTypeID, string name, string shortcut)
		    : base(loadingFromDatabase, database)
		{
		    _computationTypeID = computationTypeID;
		    _name = name;
		    _shortcut = shortcut;
  		}

		protected override void initializeNewObject()
		{
            base.initializeNewObject();
		}
		
		protected override void initialize()
		{
            base.initialize();
		}
		#endregion
		#region From XML File
        
        /// <summary>
        /// The getter returns the boxed int. The setter unboxes with (Int32), so a boxed long or a
        /// null throws InvalidCastException or NullReferenceException, and it routes through
        /// ComputationTypeID so notifications still fire.
        /// </summary>
        public override object PrimaryKey
		{
		    get { return _computationTypeID; }
		    set { ComputationTypeID = (Int32)value; }
		}
		
        [PrimaryKey(Nullable=false)]
        public virtual Int32 ComputationTypeID
        {
            get { return _computationTypeID; }
            set
            {
                // Assigning the value already held skips both notifications, so the object is not
                // reported as changed.
                if (value != _computationTypeID)
                {
                    raiseBeforePropertyChanged("ComputationTypeID");
                    _computationTypeID = value;
                    propertyChanged("ComputationTypeID");
                }
            }
        }
        
        #endregion
        #region From XML File
        
        [Persist(FieldLength=100, Nullable=true)]
        public virtual String Name
        {
            get { return _name; }
            set
            {
                // The length check runs before the equality check, so a 101-character name throws
                // a FieldLengthException whose message names "Name" and 100. A null value is
                // allowed.
                if (value != null && value.Length > 100) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
                if (value != _name)
                {
                    raiseBeforePropertyChanged("Name");
                    _name = value;
                    propertyChanged("Name");
                }
            }
        }
        
        [Persist(FieldLength=50, Nullable=true)]
        public virtual String Shortcut
        {
            get { return _shortcut; }
            set
            {
                // This is the same rule with a limit of 50, so a 51-character shortcut throws and
                // null passes.
                if (value != null && value.Length > 50) throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Shortcut", 50));
                if (value != _shortcut)
                {
                    raiseBeforePropertyChanged("Shortcut");
                    _shortcut = value;
                    propertyChanged("Shortcut");
                }
            }
        }
        #endregion
        #region LinkedObjectProperty
        
        /// <summary>
        /// The cache is created on first access with this entity as its owner. ResetAllLists tests
        /// this raw field so that it does not create an empty cache just to reset it.
        /// </summary>
        private BusinessObjectsList<CategoryEntity> _cacheCategoryLstObj = null; 
        private BusinessObjectsList<CategoryEntity> cacheCategoryLstObj
        {
            get 
            {
                if (_cacheCategoryLstObj == null) _cacheCategoryLstObj = new BusinessObjectsList<CategoryEntity>(this);
                return _cacheCategoryLstObj;
            }
        }
        
        /// <summary>
        /// Loads the object list _CategoryLstObj when it is accessed and not yet loaded.
        /// 
        /// If you have changed otherobject.ComputationTypeObj, you should call the method 
        /// ClearCacheCategoryLstObj for guarantee that the cached
        /// object list _CategoryLstObj is reloaded when it is accessed the next time.
        /// </summary>
        [LinkedObjectProperty(typeof(CategoryEntity), "ComputationTypeObj")]
        public virtual BusinessObjectsList<CategoryEntity> CategoryLstObj
        {
            get 
            {
                // The list is queried only when a Database is attached and the cache is not yet
                // loaded. Without a Database the cache is returned as it stands, holding only
                // entries added through AddToCategoryLstObj.
                if (Database != null && !cacheCategoryLstObj.IsLoaded)
                {
                    List<CategoryEntity> _list = new List<CategoryEntity>();
                    _list = CategoryDAC.Instance.FindByComputationTypeID(Database, ComputationTypeID);
                    cacheCategoryLstObj.LoadList(_list);
                }
                return cacheCategoryLstObj;
            }
        }

        /// <summary>
        /// Invalidate the cache of the object list _CategoryLstObj so that this object list is 
        /// reloaded when the property <see cref="CategoryLstObj"/> is accessed the next time.
        /// </summary>
        public void ClearCacheCategoryLstObj()
        {
            // Both steps are needed: clearing alone would leave IsLoaded true, so the next read
            // would not reload.
            cacheCategoryLstObj.Clear();
            cacheCategoryLstObj.IsLoaded = false;
        }
		
		/// <summary>
        /// Add Category object to the list cache _CategoryLstObj
        /// </summary>
		public virtual CategoryEntity AddToCategoryLstObj(CategoryEntity _category)
		{
		    // The child's foreign key is set to this entity's current ID. Marking the cache loaded
		    // means a later read of CategoryLstObj does not query CategoryDAC, so the list holds
		    // only what was loaded or added before.
		    _category.ComputationTypeID = this.ComputationTypeID;
		    cacheCategoryLstObj.Add(_category);
			cacheCategoryLstObj.IsLoaded = true;
			return _category;
		}
		
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
            // ToArray takes a snapshot of the work list, so the loop does not enumerate the live
            // list while children are saved.
            foreach (CategoryEntity workObj in cacheCategoryLstObj.WorkList.ToArray())
            {
                // Copying the key at save time gives each child this entity's current
                // ComputationTypeID, even if it changed after the child was added.
                workObj.ComputationTypeID = this.ComputationTypeID;
                workObj.Database = this.Database;
                workObj.ClearCacheComputationTypeObj();
                
                // With both flags set, the child is marked deleted and the following Save runs on
                // the deleted child. With only delete set, the child is just saved.
                if (delete && recursiveDelete) workObj.Delete();
                workObj.Save();
                // Each child is saved through this entity's Database and then switched to that
                // Database's RootDatabase.
                workObj.Database = workObj.Database.RootDatabase;
            }
            // After saving, the cache is fully cleared and marked unloaded, so the next read of
            // CategoryLstObj reloads from the database. This entity's own children are handled
            // before base.SaveChilds.
            cacheCategoryLstObj.ClearComplete();
            cacheCategoryLstObj.IsLoaded = false;
    	    propertyChanged("CategoryLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}
        #endregion
        #region Save
		/// <summary>
        /// Save ComputationTypeEntity object (Insert or Update depending on the object state) .
        /// </summary>
        public override void Save()
        {
            base.Save();
        }
		#endregion

		#region Implement DAO
        public override void ResetAllLists()
        {
            // ClearIfNothingIsAddedOrDeleted keeps the cache when it holds pending additions or
            // deletions, so a reset does not drop unsaved child work.
            if (_cacheCategoryLstObj != null) cacheCategoryLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        } 
        #endregion

        #region Implement DAO

        /// <summary>
        /// To implement <see cref="IEntity.UndoChanges" /> method.
        /// </summary>        
        public override bool UndoChanges()
        {
             // Undo discards the whole cache, including children added but not saved, before
             // returning the base class's undo result.
             cacheCategoryLstObj.ClearComplete();
             cacheCategoryLstObj.IsLoaded = false;

             return base.UndoChanges();
        }
        #endregion
        #region Methods From XML File
        /// <summary>
        /// Copy From an Object
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        public override void CopyFrom(AbstractObject abstractBusinessObject)
        {
            // The cast throws InvalidCastException unless the source is a
            // ComputationTypeEntityBase. The cached category list is not copied.
            ComputationTypeEntityBase _computationType = (ComputationTypeEntityBase)abstractBusinessObject;
            
            this._computationTypeID = _computationType._computationTypeID;
            this._name = _computationType._name;
            this._shortcut = _computationType._shortcut;
            
            base.CopyFrom(abstractBusinessObject);
            // Unlike the copy constructor, this copies the source's object state after
            // base.CopyFrom, overriding whatever state the base copy left.
            this._objectState = _computationType._objectState;
        }
        #endregion
        #region Methods GetPropertyValue/SetPropertyValue
        /// <summary>
        /// Any unknown name falls through to the base class, which resolves inherited properties.
        /// </summary>
        public override object GetPropertyValue(string propertyName)
        {
            switch(propertyName)
            {
                case "ComputationTypeID":
                    return this.ComputationTypeID;
                case "Name":
                    return this.Name;
                case "Shortcut":
                    return this.Shortcut;
				default :
				    return base.GetPropertyValue(propertyName);
            }
        }
        
        public override void SetPropertyValue(string propertyName, object value)
        {
            switch(propertyName)
            {
                case "ComputationTypeID":
                    // Unboxing with (int) needs an exact boxed int, so a boxed long or a null
                    // throws InvalidCastException or NullReferenceException.
                    this.ComputationTypeID = (int)value;
                    break;
                case "Name":
                    // A null value passes the cast and the length check, while an over-long string
                    // throws FieldLengthException from the setter.
                    this.Name = (string)value;
                    break;
                case "Shortcut":
                    this.Shortcut = (string)value;
                    break;
				default :
				    base.SetPropertyValue(propertyName, value);
				    break;
            }
        }
        #endregion
    }
}
