using System;
using System.Collections.Generic;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
    ///<summary>
    ///<para>Entity: <see cref="BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgMenuActionEntity"/></para>
    ///<para>Table Name: Core.CfgGroupCfgMenuAction</para>
    ///</summary>
    [Serializable]
    [PersistToTable("Core", "CfgGroupCfgMenuAction", true)]
    public abstract class CfgGroupCfgMenuActionEntityBase : BelmeVioBaseEntity, System.ComponentModel.INotifyPropertyChanged
    {
        private System.Guid _cfgGroupCfgMenuActionID;
        private System.Guid _cfgGroupID;
        private System.Guid _cfgMenuActionID;
        private Boolean _objectIsDeleted;
        private System.DateTime _objectCreatedDateTime;
        private System.Guid _objectCreatedUserID;
        private System.DateTime _objectChangedDateTime;
        private System.Guid _objectChangedUserID;

        private BusinessObjectsList<CfgGroupEntity> _cacheCfgGroupObj;
        private BusinessObjectsList<CfgMenuActionEntity> _cacheCfgMenuActionObj;

                /// <summary>
        /// default constructor
        /// </summary>
        public CfgGroupCfgMenuActionEntityBase()
                    : base()
        {}

    /// <summary>
    /// <para>Creates a new Entity Instance!</para>
    /// other properties are set to default values.
    /// Only for BO internal use!
    /// </summary>
    public CfgGroupCfgMenuActionEntityBase(Database database)
      : base(database)
    {}

    /// <summary>
    /// only for BO Intern use, from Database
    /// </summary>
    /// <remarks>You have to register deleted lists in this constructor</remarks>
    public CfgGroupCfgMenuActionEntityBase(bool loadingFromDatabase, Database database)
        : base(loadingFromDatabase, database)
    {
    }
        
        /// <summary>
        /// The Copy-Constructor
        /// </summary>
        /// <param name="_cfgGroupCfgMenuAction">Instance, from that the object is to be copied</param>
        /// <remarks>The attributes of the base entity get the same values as in the _cfgGroupCfgMenuAction instance</remarks>
        public CfgGroupCfgMenuActionEntityBase(BelmeVioBaseEntity _cfgGroupCfgMenuAction)
         : base(_cfgGroupCfgMenuAction)
        {
          // The base copy also copies object state; the current state is saved and restored so a
          // copy does not take over the source's state.
          EObjectState objectState = _objectState;
          base.CopyFrom(_cfgGroupCfgMenuAction);
          _objectState = objectState;
        }
        

                        /// <summary>
        /// Constructor to create a Data Object using eanch field as param
        /// </summary>
        public CfgGroupCfgMenuActionEntityBase(Database database, System.Guid cfgGroupCfgMenuActionID, System.Guid cfgGroupID, System.Guid cfgMenuActionID, Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(database)
        {
            _cfgGroupCfgMenuActionID = cfgGroupCfgMenuActionID;
            _cfgGroupID = cfgGroupID;
            _cfgMenuActionID = cfgMenuActionID;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }

                
	    /// <summary>
        /// Constructor to create a Data Object using eanch field as param, with a loadingFromDatabase-Param to be able to distinguish
        /// if the constructor is called to load data from the Database or if the constructor is called due to creation of a new BelmeVioBaseEntity (BO-Intern) or if the "virgin" programmer calls it.
        /// </summary>
        /// <param name="loadingFromDatabase">tells if loading from database</param>
        public CfgGroupCfgMenuActionEntityBase(bool loadingFromDatabase, Database database, System.Guid cfgGroupCfgMenuActionID, System.Guid cfgGroupID, System.Guid cfgMenuActionID, Boolean objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
            : base(loadingFromDatabase, database)
        {
            _cfgGroupCfgMenuActionID = cfgGroupCfgMenuActionID;
            _cfgGroupID = cfgGroupID;
            _cfgMenuActionID = cfgMenuActionID;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }
        
        

    /// <summary>
    /// Makes the initializing of a new object.
    /// 
    /// This method is automatically called, if a new instance should be created from scratch by a user-programmer.
    /// No need to call this method from outside!
    /// </summary>
    protected override void initializeNewObject() {
              // A new object gets a fresh key before base initialization runs, so the base code
              // already sees a non-empty primary key.
              _cfgGroupCfgMenuActionID = System.Guid.NewGuid();
          base.initializeNewObject();
    }

    /// <summary>
    /// You can override this method, to call it after a new Instance of the Data Object was nessecary. The initialize-Method is
    /// automatically called by the Constructor, if you are creationg a Fresh new DataObject. It will not be called, if you're object is an orphan WrapperObject.
    /// </summary>
    protected override void initialize() {
      base.initialize();    // Bitte den Aufruf der Methode in der Elternklasse nicht entfernen!
    }

    /// <summary>
    /// PrimaryKey
    /// </summary>
    public override object PrimaryKey {
      get {
        return _cfgGroupCfgMenuActionID;
      }
      set {
        // The setter goes through the typed property, so the change hooks fire; a value that is
        // not a Guid throws an invalid cast.
        CfgGroupCfgMenuActionID = (System.Guid) value;
      }
    }
    
        
            /// <summary>
        /// cfgGroupCfgMenuActionID
        /// </summary>
        [PrimaryKey(FieldLength = 0, Nullable = false)]
         public virtual System.Guid CfgGroupCfgMenuActionID {
            get {
                return _cfgGroupCfgMenuActionID;
            }
            set {
                // Assigning the current value raises no change events and marks nothing as
                // changed.
                if (value != _cfgGroupCfgMenuActionID) {
                    // The before-change hook runs while the field still holds the old value,
                    // presumably so undo can keep it.
                    raiseBeforePropertyChanged("CfgGroupCfgMenuActionID");
                    _cfgGroupCfgMenuActionID = value;
                    
                    propertyChanged("CfgGroupCfgMenuActionID");
                }
            }
        }
            
        /// <summary>
        /// cfgGroupID
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CfgGroupObj")]
         public virtual System.Guid CfgGroupID {
            get {
                return _cfgGroupID;
            }
            set {
                if (value != _cfgGroupID) {
                    raiseBeforePropertyChanged("CfgGroupID");
                    _cfgGroupID = value;
                    
                    propertyChanged("CfgGroupID");
                }
            }
        }
            
        /// <summary>
        /// cfgMenuActionID
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CfgMenuActionObj")]
         public virtual System.Guid CfgMenuActionID {
            get {
                return _cfgMenuActionID;
            }
            set {
                if (value != _cfgMenuActionID) {
                    raiseBeforePropertyChanged("CfgMenuActionID");
                    _cfgMenuActionID = value;
                    
                    propertyChanged("CfgMenuActionID");
                }
            }
        }
            
        /// <summary>
        /// ObjectIsDeleted
        /// </summary>
        [Persist(FieldLength = 0, Nullable = false)]
         public virtual Boolean ObjectIsDeleted {
            get {
                return _objectIsDeleted;
            }
            set {
                if (value != _objectIsDeleted) {
                    raiseBeforePropertyChanged("ObjectIsDeleted");
                    _objectIsDeleted = value;
                    
                    propertyChanged("ObjectIsDeleted");
                }
            }
        }
            
        /// <summary>
        /// ObjectCreatedDateTime
        /// </summary>
        [InsertValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
         public virtual System.DateTime ObjectCreatedDateTime {
            get {
                return _objectCreatedDateTime;
            }
            set {
                if (value != _objectCreatedDateTime) {
                    raiseBeforePropertyChanged("ObjectCreatedDateTime");
                    _objectCreatedDateTime = value;
                    
                    propertyChanged("ObjectCreatedDateTime");
                }
            }
        }
            
        /// <summary>
        /// ObjectCreatedUserID
        /// </summary>
        [InsertValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
         public virtual System.Guid ObjectCreatedUserID {
            get {
                return _objectCreatedUserID;
            }
            set {
                if (value != _objectCreatedUserID) {
                    raiseBeforePropertyChanged("ObjectCreatedUserID");
                    _objectCreatedUserID = value;
                    
                    propertyChanged("ObjectCreatedUserID");
                }
            }
        }
            
        /// <summary>
        /// ObjectChangedDateTime
        /// </summary>
        [SaveValue("NowCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        [InsertValue("NowCalculator")]
         public virtual System.DateTime ObjectChangedDateTime {
            get {
                return _objectChangedDateTime;
            }
            set {
                if (value != _objectChangedDateTime) {
                    raiseBeforePropertyChanged("ObjectChangedDateTime");
                    _objectChangedDateTime = value;
                    
                    propertyChanged("ObjectChangedDateTime");
                }
            }
        }
            
        /// <summary>
        /// ObjectChangedUserID
        /// </summary>
        [InsertValue("CurrentUserCalculator")]
        [SaveValue("CurrentUserCalculator")]
        [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
         public virtual System.Guid ObjectChangedUserID {
            get {
                return _objectChangedUserID;
            }
            set {
                if (value != _objectChangedUserID) {
                    raiseBeforePropertyChanged("ObjectChangedUserID");
                    _objectChangedUserID = value;
                    
                    propertyChanged("ObjectChangedUserID");
                }
            }
        }
                
        
        
      [LinkedObjectProperty(typeof(CfgGroupEntity), "CfgGroupCfgMenuActionLstObj")]
      public virtual CfgGroupEntity CfgGroupObj {
        get {
          // An object set through the setter wins over the stored id; otherwise the group is
          // looked up by CfgGroupID on every read, without caching.
          if(cacheCfgGroupObj.Count > 0 ) {
            return cacheCfgGroupObj[0];
          }
          return BelmeVioCore.BusinessObjects.DAC.CfgGroupDAC.Instance.FindByPrimaryKey(Database, CfgGroupID);
        }
        set {
          // Null is rejected because the foreign key column is non-nullable.
          if (value == null) {
            throw new NullNotAllowedException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgGroupID"));
          }

          // The cache holds at most one entry; assigning replaces it.
          cacheCfgGroupObj.Clear();
          cacheCfgGroupObj.Add(value);
        }
      }
#region IList
      /// <summary>
      /// The cache list is created on first access so entities that never touch the link don't
      /// allocate it.
      /// </summary>
      private BusinessObjectsList<CfgGroupEntity> cacheCfgGroupObj {
        get {
          if (_cacheCfgGroupObj == null) {
            _cacheCfgGroupObj = new BusinessObjectsList<CfgGroupEntity>(this); 
          }
          return _cacheCfgGroupObj;
        }
      }
#endregion

            /// <summary>
      /// This method seemed to be necessary because the programmer could clear the List and add some stuff but with the same keys as the objects, that were in
      /// the list before. Now it's clear that he wants to reload the list.
      /// </summary>
      public void ClearCacheCfgGroupObj() {
        cacheCfgGroupObj.Clear();
        // Marking the list as not loaded makes the next access go back to the database.
        cacheCfgGroupObj.IsLoaded = false;
      }
        
        
        
      [LinkedObjectProperty(typeof(CfgMenuActionEntity), "CfgGroupCfgMenuActionLstObj")]
      public virtual CfgMenuActionEntity CfgMenuActionObj {
        get {
          if(cacheCfgMenuActionObj.Count > 0 ) {
            return cacheCfgMenuActionObj[0];
          }
          return BelmeVioCore.BusinessObjects.DAC.CfgMenuActionDAC.Instance.FindByPrimaryKey(Database, CfgMenuActionID);
        }
        set {
          if (value == null) {
            throw new NullNotAllowedException(this, string.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgMenuActionID"));
          }

          cacheCfgMenuActionObj.Clear();
          cacheCfgMenuActionObj.Add(value);
        }
      }
#region IList
      private BusinessObjectsList<CfgMenuActionEntity> cacheCfgMenuActionObj {
        get {
          if (_cacheCfgMenuActionObj == null) {
            _cacheCfgMenuActionObj = new BusinessObjectsList<CfgMenuActionEntity>(this); 
          }
          return _cacheCfgMenuActionObj;
        }
      }
#endregion

            /// <summary>
      /// This method seemed to be necessary because the programmer could clear the List and add some stuff but with the same keys as the objects, that were in
      /// the list before. Now it's clear that he wants to reload the list.
      /// </summary>
      public void ClearCacheCfgMenuActionObj() {
        cacheCfgMenuActionObj.Clear();
        cacheCfgMenuActionObj.IsLoaded = false;
      }
        #region Save

    /// <summary>
    /// Saves all childentities
    /// </summary>
    protected override void SaveChilds(bool delete, bool recursiveDelete) {
      #region Backward References BackwardReferenceDataObjectStateGeneration
      #endregion
          
      base.SaveChilds(delete, recursiveDelete);
    }
    
    /// <summary>
    /// Saves current object 
    /// </summary>
    public override void Save() {
      #region BeforeSaveManipPartBusinessObject
      #endregion
          #region ForeignKeyAssignment

          // Copies the work list first because the loop changes CfgGroupID, which may raise change
          // events while iterating.
          CfgGroupEntity[] cacheCfgGroupObjArray = cacheCfgGroupObj.WorkList.ToArray();
          foreach (CfgGroupEntity boc in cacheCfgGroupObjArray) 
          {
            // The key of any linked object set is copied into the id before saving; with several
            // entries, the last one wins.
            CfgGroupID = boc.CfgGroupID;
          }     
          // In validation-only runs the cache is kept so the linked object is still there for the
          // real save.
          if (!OnlyValidating) {
            cacheCfgGroupObj.ClearComplete();
            cacheCfgGroupObj.IsLoaded = false;
            propertyChanged("CfgGroupObj", false);
          }

          CfgMenuActionEntity[] cacheCfgMenuActionObjArray = cacheCfgMenuActionObj.WorkList.ToArray();
          foreach (CfgMenuActionEntity boc in cacheCfgMenuActionObjArray) 
          {
            CfgMenuActionID = boc.CfgMenuActionID;
          }     
          if (!OnlyValidating) {
            cacheCfgMenuActionObj.ClearComplete();
            cacheCfgMenuActionObj.IsLoaded = false;
            propertyChanged("CfgMenuActionObj", false);
          }
          #endregion


      #region AfterSaveObjPartBeforeCommitBusinessObject
      #endregion
      // Foreign keys are assigned above before the base save writes the row, so the stored ids
      // match the linked objects.
      base.Save();
      #region AfterSaveObjPartAfterCommitBusinessObject
      #endregion
    }
    
    #endregion


    #region Undo
    /// <summary>
    /// This method clears the cache or Dictionary, because new Database-Object was rollbacked.
    /// </summary>
    public override void ResetAllLists() {
          #region ClearIfNothingIsAdded
          
          // Uses the backing fields so lists never created are not built just to be reset.
          if (_cacheCfgGroupObj != null) {
            cacheCfgGroupObj.ClearIfNothingIsAddedOrDeleted();
          }
          if (_cacheCfgMenuActionObj != null) {
            cacheCfgMenuActionObj.ClearIfNothingIsAddedOrDeleted();
          }
	      #endregion
            base.ResetAllLists();
    }
    
    /// <summary>
    /// Removes all changes and resets the object
    /// It's necessary to call clear()-Method of IList-Properties
    /// </summary>
    /// <returns>returns false, if removing the changes of an unsaved element failed.</returns>
    public override bool UndoChanges() {
          #region ClearComplete
          // The linked-object caches are emptied before the base undo so the restored ids are not
          // overwritten by stale objects on the next save.
          cacheCfgGroupObj.ClearComplete();
          cacheCfgGroupObj.IsLoaded = false;
          
          cacheCfgMenuActionObj.ClearComplete();
          cacheCfgMenuActionObj.IsLoaded = false;
          #endregion
      return base.UndoChanges();
    }
    #endregion
    
      public override void CopyFrom(AbstractObject abstractBusinessObject) {
        // Throws an invalid cast if the source is not this entity type.
        CfgGroupCfgMenuActionEntityBase cfgGroupCfgMenuAction = (CfgGroupCfgMenuActionEntityBase)abstractBusinessObject;
        _cfgGroupCfgMenuActionID = cfgGroupCfgMenuAction._cfgGroupCfgMenuActionID;
        _cfgGroupID = cfgGroupCfgMenuAction._cfgGroupID;
        _cfgMenuActionID = cfgGroupCfgMenuAction._cfgMenuActionID;
        _objectIsDeleted = cfgGroupCfgMenuAction._objectIsDeleted;
        _objectCreatedDateTime = cfgGroupCfgMenuAction._objectCreatedDateTime;
        _objectCreatedUserID = cfgGroupCfgMenuAction._objectCreatedUserID;
        _objectChangedDateTime = cfgGroupCfgMenuAction._objectChangedDateTime;
        _objectChangedUserID = cfgGroupCfgMenuAction._objectChangedUserID;
        base.CopyFrom(abstractBusinessObject);
        // Object state is restored after the base copy, which would otherwise leave its own value
        // in place.
        _objectState = cfgGroupCfgMenuAction._objectState;
      }

      #region GetPropertyValue
      public override object GetPropertyValue(string propertyName) {
        switch (propertyName) {
          case "CfgGroupCfgMenuActionID":
            return CfgGroupCfgMenuActionID;
          case "CfgGroupID":
            return CfgGroupID;
          case "CfgMenuActionID":
            return CfgMenuActionID;
          case "ObjectIsDeleted":
            return ObjectIsDeleted;
          case "ObjectCreatedDateTime":
            return ObjectCreatedDateTime;
          case "ObjectCreatedUserID":
            return ObjectCreatedUserID;
          case "ObjectChangedDateTime":
            return ObjectChangedDateTime;
          case "ObjectChangedUserID":
            return ObjectChangedUserID;
                      // The linked-object names are readable here but have no cases in
                      // SetPropertyValue, so setting them falls through to the base.
                      case "CfgGroupObj":
            return CfgGroupObj;
            
                      case "CfgMenuActionObj":
            return CfgMenuActionObj;
            
          default:
            return base.GetPropertyValue(propertyName);
        }
      }
      #endregion

      #region SetPropertyValue
      /// <summary>
      /// Values are cast unboxed, so the passed object must be exactly the property's type; null or
      /// a different type throws.
      /// </summary>
      public override void SetPropertyValue(string propertyName, object value) {
        switch (propertyName) {
          case "CfgGroupCfgMenuActionID":
            CfgGroupCfgMenuActionID = (System.Guid) value;
            break;
          case "CfgGroupID":
            CfgGroupID = (System.Guid) value;
            break;
          case "CfgMenuActionID":
            CfgMenuActionID = (System.Guid) value;
            break;
          case "ObjectIsDeleted":
            ObjectIsDeleted = (Boolean) value;
            break;
          case "ObjectCreatedDateTime":
            ObjectCreatedDateTime = (System.DateTime) value;
            break;
          case "ObjectCreatedUserID":
            ObjectCreatedUserID = (System.Guid) value;
            break;
          case "ObjectChangedDateTime":
            ObjectChangedDateTime = (System.DateTime) value;
            break;
          case "ObjectChangedUserID":
            ObjectChangedUserID = (System.Guid) value;
            break;
          default:
            base.SetPropertyValue(propertyName, value);
            break;
        }
      }
      #endregion
  }
}
