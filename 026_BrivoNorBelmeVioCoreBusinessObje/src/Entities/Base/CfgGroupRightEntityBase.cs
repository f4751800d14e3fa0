/*
 * Holds one row of the Core.CfgGroupRight table: a link from a group (Guid CfgGroupID) to a right
 * (int CfgRightID), five permission flags, a deleted flag, and created/changed audit columns. Each
 * property setter compares the new value with its field and, only on a change, raises the
 * before-change notification, stores the value and calls propertyChanged. The two linked masters
 * are kept in lazily created one-element lists. A setter fills the list, Save copies the cached
 * object's key into the foreign-key field and empties the list, and the getter otherwise looks the
 * master up by the stored key. GetPropertyValue and SetPropertyValue reach the properties by name.
 */
using System;
using System.ComponentModel;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;


namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
         /// <summary>
         /// The two arguments give the schema and table this class is persisted to. Serializable
         /// lets the entity, including its cache fields, go through runtime serialization.
         /// </summary>
         [PersistToTable("Core", "CfgGroupRight")]
         [Serializable]
         public abstract class CfgGroupRightEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged
                  {
                           #region attributes

                           // fields for persistent properties 
                           private System.Guid _cfgGroupRightID;
                           /// <summary>
                           /// Foreign key of the group master. Save overwrites it with the key of
                           /// any CfgGroupObj set since the last save.
                           /// </summary>
                           private System.Guid _cfgGroupID;
                           /// <summary>
                           /// An int key, unlike the other keys, which are Guids. The CfgRightObj
                           /// getter passes it to CfgRightDAC.FindByPrimaryKey as an int.
                           /// </summary>
                           private int _cfgRightID;
                           /// <summary>
                           /// The permission flags are independent bools. Nothing in this class
                           /// ties one to another, so for example IsChangeAllowed can be true while
                           /// IsReadAllowed is false.
                           /// </summary>
                           private bool _isReadAllowed;
                           private bool _isNewAllowed;
                           private bool _isChangeAllowed;
                           private bool _isDeleteAllowed;
                           private bool _isExecuteAllowed;
                           /// <summary>
                           /// Stored as an ordinary column. Setting it only changes the value;
                           /// nothing in this class removes or filters rows because of it.
                           /// </summary>
                           private bool _objectIsDeleted;
                           /// <summary>
                           /// The audit fields are set only by constructors, setters and CopyFrom
                           /// here. The InsertValue and SaveValue attributes on their properties
                           /// name the calculators meant for them.
                           /// </summary>
                           private System.DateTime _objectCreatedDateTime;
                           private System.Guid _objectCreatedUserID;
                           private System.DateTime _objectChangedDateTime;
                           private System.Guid _objectChangedUserID;

                           /* caches for childs of N:M and 1:M relationships */
                           private BusinessObjectsList<CfgGroupEntity> _cacheCfgGroupObj;
                           /// <summary>
                           /// Both cache fields stay null until their property wrapper is first
                           /// read. ResetAllLists tests these fields directly so it does not create
                           /// a list just to clear it.
                           /// </summary>
                           private BusinessObjectsList<CfgRightEntity> _cacheCfgRightObj;



                           #endregion


                           #region Constructors

                           /// <summary>
                           /// A new object starts with default field values: an all-zero Guid, 0
                           /// for CfgRightID and false for every flag. The primary key is set only
                           /// when initializeNewObject runs.
                           /// </summary>
                           public CfgGroupRightEntityBase() : base()
                                    {

                                             }



                           /// <summary>
                           /// Passes the database on to BelmeVioBaseEntity without touching any
                           /// field here.
                           /// </summary>
                           public CfgGroupRightEntityBase(Database database)
                                    : base(database)
                                    {
                                             }


                           /// <summary>
                           /// Passes both arguments on. initializeNewObject and initialize are
                           /// overridden below but never called in this class, so any call to them
                           /// comes from the base.
                           /// </summary>
                           public CfgGroupRightEntityBase(bool loadingFromDatabase, Database database)
                                    : base(loadingFromDatabase, database)
                                    {
                                             }



                           /// <summary>
                           /// Builds a copy of another entity. The new object's own state is kept
                           /// rather than the one carried over from the source.
                           /// </summary>
                           public CfgGroupRightEntityBase(BelmeVioBaseEntity _cfgGroupRight)
                                    : base(_cfgGroupRight)
                                    {

                                             // The state set by the base constructor is saved
                                             // first, because the copy may replace _objectState.
                                             // It is written back right after, so the new object
                                             // keeps its own state.
                                             EObjectState oldObjectState = this._objectState;
                                             // Calls the base class's CopyFrom directly, not the
                                             // override in this class.
                                             base.CopyFrom(_cfgGroupRight);
                                             this._objectState = oldObjectState;

                                             }


                           /// <summary>
                           /// Assigns every field directly rather than through the setters.
                           /// Building an object this way raises no before-change or change
                           /// notifications and leaves both caches null.
                           /// </summary>
                           public CfgGroupRightEntityBase(Database database, System.Guid cfgGroupRightID, System.Guid cfgGroupID, int cfgRightID, bool isReadAllowed, bool isNewAllowed, bool isChangeAllowed, bool isDeleteAllowed, bool isExecuteAllowed, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
                                    : base(database)
                                    {
                                             _cfgGroupRightID = cfgGroupRightID;
            _cfgGroupID = cfgGroupID;
            _cfgRightID = cfgRightID;
            _isReadAllowed = isReadAllowed;
            _isNewAllowed = isNewAllowed;
            _isChangeAllowed = isChangeAllowed;
            _isDeleteAllowed = isDeleteAllowed;
            _isExecuteAllowed = isExecuteAllowed;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
                                             }


                           /// <summary>
                           /// Same direct field assignments as the constructor above, with
                           /// loadingFromDatabase also passed to the base constructor.
                           /// </summary>
                           public CfgGroupRightEntityBase(bool loadingFromDatabase, Database database, System.Guid cfgGroupRightID, System.Guid cfgGroupID, int cfgRightID, bool isReadAllowed, bool isNewAllowed, bool isChangeAllowed, bool isDeleteAllowed, bool isExecuteAllowed, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
                                    : base(loadingFromDatabase, database)
                                    {
                                             _cfgGroupRightID = cfgGroupRightID;
            _cfgGroupID = cfgGroupID;
            _cfgRightID = cfgRightID;
            _isReadAllowed = isReadAllowed;
            _isNewAllowed = isNewAllowed;
            _isChangeAllowed = isChangeAllowed;
            _isDeleteAllowed = isDeleteAllowed;
            _isExecuteAllowed = isExecuteAllowed;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
                                             }



                           //this method must be overridden in order to initialize some special things
                           protected override void initializeNewObject()
                                    {
                                             // A new row gets a fresh random Guid as its primary
                                             // key before base.initializeNewObject runs, so the
                                             // key is already set while the base does its setup.
                                             _cfgGroupRightID = System.Guid.NewGuid();

                                             base.initializeNewObject();
                                             }


                           //this method must be overridden in order to initialize some special things
                           protected override void initialize()
                                    {
                                             base.initialize(); 
                                             }



                           #endregion



                           #region primary key property

                           /// <summary>
                           /// represents the primary key field of this object's underlying database table
                           /// </summary>
                           public override object PrimaryKey
                                                            {
                                             // Returns the Guid boxed as object, so code that
                                             // handles any entity can read the key without knowing
                                             // its type.
                                             get
                                                      { return _cfgGroupRightID; }
                                             // Goes through the CfgGroupRightID setter, so
                                             // notifications fire when the key changes. A value
                                             // that is not a boxed Guid throws
                                             // InvalidCastException, and null throws
                                             // NullReferenceException on the unboxing cast.
                                             set
                                                      { this.CfgGroupRightID = (System.Guid)value; }
                                                      }


                           #endregion



                           #region persistent properties


                           /// <summary>
                           /// Marked as the non-nullable primary-key column. Changing it on a
                           /// stored object changes the key that PrimaryKey reports.
                           /// </summary>
                           [PrimaryKey(FieldLength = 0, Nullable = false)]
                           public virtual System.Guid CfgGroupRightID
                                                       {
                                             get { return _cfgGroupRightID; }
                                             set
                                                                                  {
                                                                                               // An equal value returns at once, so assigning the
                                                                                               // current key raises nothing and propertyChanged is
                                                                                               // not called.
                                                                                               if (value != _cfgGroupRightID)
                                                                                                                                   {
                                                                     // The before-change notification fires while the
                                                                     // field still holds the old value, so listeners can
                                                                     // read both states: the old value now, the new one
                                                                     // after propertyChanged.
                                                                     this.raiseBeforePropertyChanged("CfgGroupRightID");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _cfgGroupRightID = value;
                                                                                                        propertyChanged("CfgGroupRightID");
 

                                                                     

                                                                     }
 }

                                                                     }


                           /// <summary>
                           /// ForeignKeyObject names CfgGroupObj as the linked property whose key
                           /// this column holds.
                           /// </summary>
                           [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CfgGroupObj")]
                           public virtual System.Guid CfgGroupID
                                                       {
                                             get { return _cfgGroupID; }
                                             set
                                                                                  {
                                                                                               // Setting this directly does not touch
                                                                                               // cacheCfgGroupObj. If a CfgGroupObj was set and not
                                                                                               // yet saved, the getter still returns that object,
                                                                                               // and Save then overwrites the value assigned here
                                                                                               // with that object's key.
                                                                                               if (value != _cfgGroupID)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("CfgGroupID");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _cfgGroupID = value;
                                                                                                        propertyChanged("CfgGroupID");
 

                                                                     

                                                                     }
 }

                                                                     }


                           /// <summary>
                           /// ForeignKeyObject links this column to CfgRightObj. A new object keeps
                           /// the default 0 here until it is set directly or Save copies the key
                           /// from a cached CfgRightObj.
                           /// </summary>
                           [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CfgRightObj")]
                           public virtual int CfgRightID
                                                       {
                                             get { return _cfgRightID; }
                                             set
                                                                                  {
                                                                                               // Compared as an int. Assigning the same number
                                                                                               // again is a no-op with no notifications.
                                                                                               if (value != _cfgRightID)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("CfgRightID");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _cfgRightID = value;
                                                                                                        propertyChanged("CfgRightID");
 

                                                                     

                                                                     }
 }

                                                                     }


                           /// <summary>
                           /// Non-nullable, so a row always stores true or false.
                           /// </summary>
                           [Persist(FieldLength = 0, Nullable = false)]
                           public virtual bool IsReadAllowed
                                                       {
                                             get { return _isReadAllowed; }
                                             set
                                                                                  {
                                                                                               // Only a real change (false to true or true to
                                                                                               // false) raises notifications. Repeated assignments
                                                                                               // of the same flag are silent.
                                                                                               if (value != _isReadAllowed)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("IsReadAllowed");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _isReadAllowed = value;
                                                                                                        propertyChanged("IsReadAllowed");
 

                                                                     

                                                                     }
 }

                                                                     }


                           [Persist(FieldLength = 0, Nullable = false)]
                           public virtual bool IsNewAllowed
                                                       {
                                             get { return _isNewAllowed; }
                                             set
                                                                                  {
                                                                                               // Same change check as the other flags. Rebinding a
                                                                                               // form that writes back unchanged values does not
                                                                                               // report this property as changed.
                                                                                               if (value != _isNewAllowed)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("IsNewAllowed");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _isNewAllowed = value;
                                                                                                        propertyChanged("IsNewAllowed");
 

                                                                     

                                                                     }
 }

                                                                     }


                           [Persist(FieldLength = 0, Nullable = false)]
                           public virtual bool IsChangeAllowed
                                                       {
                                             get { return _isChangeAllowed; }
                                             set
                                                                                  {
                                                                                               // The before-change call runs before the field is
                                                                                               // written, so a listener there still sees the
                                                                                               // previous permission.
                                                                                               if (value != _isChangeAllowed)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("IsChangeAllowed");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _isChangeAllowed = value;
                                                                                                        propertyChanged("IsChangeAllowed");
 

                                                                     

                                                                     }
 }

                                                                     }


                           [Persist(FieldLength = 0, Nullable = false)]
                           public virtual bool IsDeleteAllowed
                                                       {
                                             get { return _isDeleteAllowed; }
                                             set
                                                                                  {
                                                                                               // Only reached when the flag actually flips.
                                                                                               if (value != _isDeleteAllowed)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("IsDeleteAllowed");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _isDeleteAllowed = value;
                                                                                                        propertyChanged("IsDeleteAllowed");
 

                                                                     

                                                                     }
 }

                                                                     }


                           [Persist(FieldLength = 0, Nullable = false)]
                           public virtual bool IsExecuteAllowed
                                                       {
                                             get { return _isExecuteAllowed; }
                                             set
                                                                                  {
                                                                                               // Notifies under the property name IsExecuteAllowed,
                                                                                               // the same string GetPropertyValue and
                                                                                               // SetPropertyValue use for it.
                                                                                               if (value != _isExecuteAllowed)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("IsExecuteAllowed");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _isExecuteAllowed = value;
                                                                                                        propertyChanged("IsExecuteAllowed");
 

                                                                     

                                                                     }
 }

                                                                     }


                           [Persist(FieldLength = 0, Nullable = false)]
                           public virtual bool ObjectIsDeleted
                                                       {
                                             get { return _objectIsDeleted; }
                                             set
                                                                                  {
                                                                                               // Flipping this flag goes through the same
                                                                                               // notifications as any other property. No other
                                                                                               // field changes with it.
                                                                                               if (value != _objectIsDeleted)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("ObjectIsDeleted");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _objectIsDeleted = value;
                                                                                                        propertyChanged("ObjectIsDeleted");
 

                                                                     

                                                                     }
 }

                                                                     }


                            /// <summary>
                            /// InsertValue names the calculator meant for filling this column on
                            /// insert. The setter here still stores whatever value it is given.
                            /// </summary>
                            [InsertValue("NowCalculator")]
                           [Persist(FieldLength = 0, Nullable = false)]
                           public virtual System.DateTime ObjectCreatedDateTime
                                                       {
                                             get { return _objectCreatedDateTime; }
                                             set
                                                                                  {
                                                                                               if (value != _objectCreatedDateTime)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("ObjectCreatedDateTime");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _objectCreatedDateTime = value;
                                                                                                        propertyChanged("ObjectCreatedDateTime");
 

                                                                     

                                                                     }
 }

                                                                     }


                           /// <summary>
                           /// Has InsertValue but no SaveValue, unlike ObjectChangedUserID, so only
                           /// the insert path names a calculator for the creating user.
                           /// </summary>
                           [Persist(FieldLength = 0, Nullable = false),
                            InsertValue("CurrentUserCalculator")]
                           public virtual System.Guid ObjectCreatedUserID
                                                       {
                                             get { return _objectCreatedUserID; }
                                             set
                                                                                  {
                                                                                               if (value != _objectCreatedUserID)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("ObjectCreatedUserID");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _objectCreatedUserID = value;
                                                                                                        propertyChanged("ObjectCreatedUserID");
 

                                                                     

                                                                     }
 }

                                                                     }


                            /// <summary>
                            /// Given both an insert and a save calculator. The Persist flags mark
                            /// it to be ignored for optimistic concurrency and left out of sync
                            /// hash generation.
                            /// </summary>
                            [InsertValue("NowCalculator"),
                            SaveValue("NowCalculator")]
                           [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
                           public virtual System.DateTime ObjectChangedDateTime
                                                       {
                                             get { return _objectChangedDateTime; }
                                             set
                                                                                  {
                                                                                               if (value != _objectChangedDateTime)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("ObjectChangedDateTime");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _objectChangedDateTime = value;
                                                                                                        propertyChanged("ObjectChangedDateTime");
 

                                                                     

                                                                     }
 }

                                                                     }


                            /// <summary>
                            /// Same attribute set as ObjectChangedDateTime, with
                            /// CurrentUserCalculator named for both insert and save.
                            /// </summary>
                            [SaveValue("CurrentUserCalculator"),
                            InsertValue("CurrentUserCalculator")]
                           [Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
                           public virtual System.Guid ObjectChangedUserID
                                                       {
                                             get { return _objectChangedUserID; }
                                             set
                                                                                  {
                                                                                               if (value != _objectChangedUserID)
                                                                                                                                   {
                                                                     this.raiseBeforePropertyChanged("ObjectChangedUserID");

                                                                                                        //make changes only, if a new value has set
                                                                                                        _objectChangedUserID = value;
                                                                                                        propertyChanged("ObjectChangedUserID");
 

                                                                     

                                                                     }
 }

                                                                     }






                           #endregion

 



                           #region Linked objects


                           /// <summary>
                           /// returns the linked 1:M master for this CfgGroupRight
                           /// </summary>
                           [LinkedObjectProperty(typeof(CfgGroupEntity), "CfgGroupRightLstObj")]
                           public virtual CfgGroupEntity CfgGroupObj
                                                            {
                                             // A cached object takes precedence over the stored
                                             // key. After CfgGroupObj is set, reads return that
                                             // object even if CfgGroupID was changed afterwards,
                                             // until Save, UndoChanges or ClearCacheCfgGroupObj
                                             // empties the cache.
                                             get
                                                      {
                                                               if (cacheCfgGroupObj.Count > 0)
                                                                        return cacheCfgGroupObj[0];

                                                               // The lookup result is not stored in the cache, so
                                                               // each read with an empty cache queries CfgGroupDAC
                                                               // again and may return a new instance. It searches
                                                               // the same Database this entity belongs to.
                                                               return CfgGroupDAC.Instance.FindByPrimaryKey(this.Database, this.CfgGroupID);
                                                               }
                                             set
                                                      {
                                                               // Null is rejected because the CfgGroupID column is
                                                               // not nullable. The message is the NOTNULLEXCEPTION
                                                               // resource formatted with the column name.
                                                               if ( value == null )
                                                                        throw new NullNotAllowedException(this,String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"CfgGroupID"));

                                                               // Clear then Add keeps exactly one element, the
                                                               // latest master set. CfgGroupID itself stays
                                                               // unchanged until Save copies the key over.
                                                               cacheCfgGroupObj.Clear();
                                                               cacheCfgGroupObj.Add(value);
                                                               }
                                                               }



                           /// <summary>
                           /// Creates the list on first access with this entity as its owner. Any
                           /// read through this wrapper, including from UndoChanges or
                           /// ClearCacheCfgGroupObj, therefore allocates it if needed.
                           /// </summary>
                           private BusinessObjectsList<CfgGroupEntity> cacheCfgGroupObj
                                                            {
                                             get
                                                      {
                                                               if (_cacheCfgGroupObj == null)
                                                                        {
                                                                                 _cacheCfgGroupObj = new BusinessObjectsList<CfgGroupEntity>(this);
                                                                                 }

                                                               return _cacheCfgGroupObj;
                                                               }
                                                               }


                           /// <summary>
                           /// Empties the cache and marks it not loaded, so the next CfgGroupObj
                           /// read goes to CfgGroupDAC again. A master set but not yet saved is
                           /// dropped, and its key never reaches CfgGroupID.
                           /// </summary>
                           public void ClearCacheCfgGroupObj()
                                                            {
                                             this.cacheCfgGroupObj.Clear();
                                             this.cacheCfgGroupObj.IsLoaded = false;
                                             }


                           /// <summary>
                           /// returns the linked 1:M master for this CfgGroupRight
                           /// </summary>
                           [LinkedObjectProperty(typeof(CfgRightEntity), "CfgGroupRightLstObj")]
                           public virtual CfgRightEntity CfgRightObj
                                                            {
                                             get
                                                      {
                                                               // With nothing cached, the right is fetched by the
                                                               // int CfgRightID on every read.
                                                               if (cacheCfgRightObj.Count > 0)
                                                                        return cacheCfgRightObj[0];

                                                               // Uses the entity's own Database, like the group
                                                               // lookup, so both masters come from the same
                                                               // database as this row.
                                                               return CfgRightDAC.Instance.FindByPrimaryKey(this.Database, this.CfgRightID);
                                                               }
                                             set
                                                      {
                                                               // Checked before the cache is cleared, so a rejected
                                                               // null leaves any previously set right in place.
                                                               if ( value == null )
                                                                        throw new NullNotAllowedException(this,String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],"CfgRightID"));

                                                               cacheCfgRightObj.Clear();
                                                               // Only the cache changes here. Example: with
                                                               // CfgRightID = 3, setting CfgRightObj to a right
                                                               // whose CfgRightID is 7 leaves the field at 3 until
                                                               // Save, while reads of CfgRightObj already return
                                                               // the new right.
                                                               cacheCfgRightObj.Add(value);
                                                               }
                                                               }



                           /// <summary>
                           /// Created lazily like the group cache, with this entity as owner.
                           /// </summary>
                           private BusinessObjectsList<CfgRightEntity> cacheCfgRightObj
                                                            {
                                             get
                                                      {
                                                               if (_cacheCfgRightObj == null)
                                                                        {
                                                                                 _cacheCfgRightObj = new BusinessObjectsList<CfgRightEntity>(this);
                                                                                 }

                                                               return _cacheCfgRightObj;
                                                               }
                                                               }


                           /// <summary>
                           /// Clears only the right cache. The group cache is left untouched.
                           /// </summary>
                           public void ClearCacheCfgRightObj()
                                                            {
                                             this.cacheCfgRightObj.Clear();
                                             this.cacheCfgRightObj.IsLoaded = false;
                                             }





                           #endregion


                           #region methods

                           /// <summary>
                           /// Only forwards to the base. The masters are not saved from here; Save
                           /// only copies their keys into this row.
                           /// </summary>
                           protected override void SaveChilds(bool delete, bool recursiveDelete)
                                    {
                                             base.SaveChilds(delete, recursiveDelete);

                                             }


                           /// <summary>
                           /// Before the base save, copies the keys of cached masters into the
                           /// foreign-key fields, so a master set through CfgGroupObj or
                           /// CfgRightObj is persisted as its ID. Example: after CfgGroupObj = g
                           /// with g.CfgGroupID = X, Save sets CfgGroupID to X, raising
                           /// notifications if it differed, then empties the cache.
                           /// </summary>
                           public override void Save()
                                    {
                                             // ToArray takes a copy of WorkList before the loop.
                                             // Each item is assigned in turn, so if more than one
                                             // were present the last one's key would be kept. With
                                             // the single element the setter leaves, the ID is set
                                             // once.
                                             foreach(CfgGroupEntity item in this.cacheCfgGroupObj.WorkList.ToArray())
                                                                          this.CfgGroupID = item.CfgGroupID;

                                                      // When OnlyValidating is set, the key is still
                                                      // copied but the cache is kept, so the linked object
                                                      // remains available for a later real save. Otherwise
                                                      // the cache is emptied, marked not loaded, and a
                                                      // CfgGroupObj change is reported with false as the
                                                      // second argument.
                                                      if(!this.OnlyValidating)
                                                      {
                                                               this.cacheCfgGroupObj.ClearComplete();
                                             this.cacheCfgGroupObj.IsLoaded = false;
                                             this.propertyChanged("CfgGroupObj", false);
}




                           // Same key copy for the right master. It runs after the group block, so
                           // both foreign keys are set before base.Save.
                           foreach(CfgRightEntity item in this.cacheCfgRightObj.WorkList.ToArray())
                                                                          this.CfgRightID = item.CfgRightID;

                                                      if(!this.OnlyValidating)
                                                      {
                                                               this.cacheCfgRightObj.ClearComplete();
                                             this.cacheCfgRightObj.IsLoaded = false;
                                             this.propertyChanged("CfgRightObj", false);
}


                                             // The base save runs last, once both foreign-key
                                             // fields hold the keys of any newly set masters.
                                             base.Save();

                                             }

                           /// <summary>
                           /// Clears only lists that already exist. Whether pending entries survive
                           /// is left to ClearIfNothingIsAddedOrDeleted on each list.
                           /// </summary>
                           public override void ResetAllLists()
                                    {
                                             if (this._cacheCfgGroupObj != null)
                                                      this.cacheCfgGroupObj.ClearIfNothingIsAddedOrDeleted();

                                             if (this._cacheCfgRightObj != null)
                                                      this.cacheCfgRightObj.ClearIfNothingIsAddedOrDeleted();

                                             // The base reset runs after this class's lists are
                                             // handled.
                                             base.ResetAllLists();
                                             }



                           /// <summary>
                           /// Reloads the object from the database to discard modifications.
                           /// </summary>        
                           public override bool UndoChanges()
                                    {
                                             //reset all child collections
                                             this.cacheCfgGroupObj.ClearComplete();
                                             // Marking the cache not loaded alongside
                                             // ClearComplete makes the next CfgGroupObj read fetch
                                             // the master by key instead of using a stale object.
                                             this.cacheCfgGroupObj.IsLoaded = false;

                                             //reset all child collections
                                             this.cacheCfgRightObj.ClearComplete();
                                             this.cacheCfgRightObj.IsLoaded = false;

                                             // The caches are emptied before the base call, so a
                                             // master set but not saved is thrown away. Later
                                             // reads fetch by whatever key the base leaves in the
                                             // fields.
                                             return base.UndoChanges();
                                             }


                           /// <summary>
                           /// The cast throws InvalidCastException for an argument that is not a
                           /// CfgGroupRightEntityBase, before any field changes. Fields are copied
                           /// directly, without setters, so no notifications fire. The link caches
                           /// are not copied, so a master set on the source but not saved is not
                           /// carried over.
                           /// </summary>
                           public override void CopyFrom(AbstractObject abstractBusinessObject)    
                                    {
                                             CfgGroupRightEntityBase businessObj = (CfgGroupRightEntityBase)abstractBusinessObject;
 

                                             this._cfgGroupRightID = businessObj._cfgGroupRightID; 
                                    this._cfgGroupID = businessObj._cfgGroupID; 
                                    this._cfgRightID = businessObj._cfgRightID; 
                                    this._isReadAllowed = businessObj._isReadAllowed; 
                                    this._isNewAllowed = businessObj._isNewAllowed; 
                                    this._isChangeAllowed = businessObj._isChangeAllowed; 
                                    this._isDeleteAllowed = businessObj._isDeleteAllowed; 
                                    this._isExecuteAllowed = businessObj._isExecuteAllowed; 
                                    this._objectIsDeleted = businessObj._objectIsDeleted; 
                                    this._objectCreatedDateTime = businessObj._objectCreatedDateTime; 
                                    this._objectCreatedUserID = businessObj._objectCreatedUserID; 
                                    this._objectChangedDateTime = businessObj._objectChangedDateTime; 
                                    this._objectChangedUserID = businessObj._objectChangedUserID; 
                                             // The base copy runs after this class's fields are
                                             // set.
                                             base.CopyFrom(abstractBusinessObject);
 


                                             // Taken from the source after base.CopyFrom, so the
                                             // source's object state is the one this object ends
                                             // with.
                                             this._objectState = businessObj._objectState;
                                             }
 


                           #region get/set property value methods

                           ///<summary>
                           ///returns a property value specified by the passed string
                           ///</summary>
                           public override object GetPropertyValue(string propertyName)
                                    {
                                             // The names are matched with exact, case-sensitive
                                             // strings. Value-type properties come back boxed.
                                             switch (propertyName)
                                                      {
                                                               case "CfgGroupRightID":
                                                                        return this.CfgGroupRightID;
                                                               case "CfgGroupID":
                                                                        return this.CfgGroupID;
                                                               case "CfgRightID":
                                                                        return this.CfgRightID;
                                                               case "IsReadAllowed":
                                                                        return this.IsReadAllowed;
                                                               case "IsNewAllowed":
                                                                        return this.IsNewAllowed;
                                                               case "IsChangeAllowed":
                                                                        return this.IsChangeAllowed;
                                                               case "IsDeleteAllowed":
                                                                        return this.IsDeleteAllowed;
                                                               case "IsExecuteAllowed":
                                                                        return this.IsExecuteAllowed;
                                                               case "ObjectIsDeleted":
                                                                        return this.ObjectIsDeleted;
                                                               case "ObjectCreatedDateTime":
                                                                        return this.ObjectCreatedDateTime;
                                                               case "ObjectCreatedUserID":
                                                                        return this.ObjectCreatedUserID;
                                                               case "ObjectChangedDateTime":
                                                                        return this.ObjectChangedDateTime;
                                                               case "ObjectChangedUserID":
                                                                        return this.ObjectChangedUserID;
                                                                     

                                                                        // Goes through the CfgGroupObj getter, so reading it
                                                                        // by name may query the database when nothing is
                                                                        // cached.
                                                                        case "CfgGroupObj": //get the linked many-to-one (master) object
                                                                        return this.CfgGroupObj;

                                                                        // Same for the right master: a cached object if
                                                                        // present, otherwise a CfgRightDAC lookup.
                                                                        case "CfgRightObj": //get the linked many-to-one (master) object
                                                                        return this.CfgRightObj;

                                                                     
                                                                        default:
                                                                        // Names not handled here, including ones in a
                                                                        // different case, are passed to the base
                                                                        // implementation.
                                                                        return base.GetPropertyValue(propertyName);
                                                                        }
                                             }



                           /// <summary>
                           /// sets the value specified by the passed property name
                           /// </summary>
                           public override void SetPropertyValue (string propertyName, object value)
                                                            {
                                             // Each case unboxes with an exact cast, so the value
                                             // must already be the property's type. For example, a
                                             // boxed long for CfgRightID throws
                                             // InvalidCastException, and null throws
                                             // NullReferenceException in any case here. Every
                                             // assignment goes through the setter, so change
                                             // notifications fire as usual.
                                             switch (propertyName)
                                                      {
                                                               case "CfgGroupRightID": 
                                                                        this.CfgGroupRightID = (System.Guid)value; return;
                                     
                                                               case "CfgGroupID": 
                                                                        this.CfgGroupID = (System.Guid)value; return;
                                     
                                                               case "CfgRightID": 
                                                                        // Must be a boxed int. Values read from a source
                                                                        // that yields another numeric type need converting
                                                                        // before this call.
                                                                        this.CfgRightID = (int)value; return;
                                     
                                                               case "IsReadAllowed": 
                                                                        this.IsReadAllowed = (bool)value; return;
                                     
                                                               case "IsNewAllowed": 
                                                                        this.IsNewAllowed = (bool)value; return;
                                     
                                                               case "IsChangeAllowed": 
                                                                        this.IsChangeAllowed = (bool)value; return;
                                     
                                                               case "IsDeleteAllowed": 
                                                                        this.IsDeleteAllowed = (bool)value; return;
                                     
                                                               case "IsExecuteAllowed": 
                                                                        this.IsExecuteAllowed = (bool)value; return;
                                     
                                                               case "ObjectIsDeleted": 
                                                                        this.ObjectIsDeleted = (bool)value; return;
                                     
                                                               case "ObjectCreatedDateTime": 
                                                                        this.ObjectCreatedDateTime = (System.DateTime)value; return;
                                     
                                                               case "ObjectCreatedUserID": 
                                                                        this.ObjectCreatedUserID = (System.Guid)value; return;
                                     
                                                               case "ObjectChangedDateTime": 
                                                                        this.ObjectChangedDateTime = (System.DateTime)value; return;
                                     
                                                               case "ObjectChangedUserID": 
                                                                        this.ObjectChangedUserID = (System.Guid)value; return;
                                                                     

                                                                     
                                                                        default:
                                                               // Reached for names not listed above, including
                                                               // CfgGroupObj and CfgRightObj, which have no case
                                                               // here.
                                                               base.SetPropertyValue (
                                                                        propertyName, value );
                                                               return;
                                                               }
                                             }
                           #endregion



                           #endregion


                           }
     }
