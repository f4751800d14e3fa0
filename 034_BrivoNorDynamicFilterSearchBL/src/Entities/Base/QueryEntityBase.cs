/*
 * Holds one stored query record of the Dfs.Query table: a GUID key, names, SQL text, an optional
 * where constraint, a sequence number and three optional foreign keys to a saved search, a
 * database and a group. Scalar setters check for null and length, then raise a change notice only
 * when the value really differs. Linked objects sit in lazily created caches and become foreign
 * key values only when Save runs. The child lists of fields and saved searches are read through
 * their DACs and written in SaveChilds, with this query's key and Database pushed onto each child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using Resources = BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL.Core;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;

using BrivoNor.DynamicFilterSearch.BL.DAC;

namespace BrivoNor.DynamicFilterSearch.BL.Entities.Base {
    [Serializable]
		[PersistToTable("Dfs", "Query")]
		public abstract class QueryEntityBase : DynamicFilterSearchBaseEntity, INotifyPropertyChanged  {
			
				private Guid				_queryID;
				private Guid?				_defaultDfsSavedID;
				private Guid?				_databaseID;
				private string				_name;
				private string				_title;
				private string				_actionName;
				private string				_actionParameter;
				private string				_mainSQL;
				private string				_fixedWhereConstraint;
				private Guid?				_groupID;
				private int					_sequenceNumber;
				/// <summary>
				/// These backing fields stay null until the matching private cache property is
				/// first read; ResetAllLists relies on this to skip caches that were never used.
				/// </summary>
				private BusinessObjectsList<FieldEntity>		_cacheFieldLstObj;
				private BusinessObjectsList<SavedEntity>		_cacheSavedLstObj;
				private BusinessObjectsList<DatabaseEntity>	_cacheDatabaseObj;
				private BusinessObjectsList<GroupEntity>		_cacheGroupObj;
				private BusinessObjectsList<SavedEntity>		_cacheSavedObj;
				
				#region Constructors


				public QueryEntityBase(): base() {
				}
				
									public QueryEntityBase(Database database) : base(database) {
					
				}

						public QueryEntityBase(Boolean loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {
					
				}
				
				/// <summary>
				/// Saves the object state set by the base constructor, copies base data with
				/// base.CopyFrom and then restores that state, so the new instance keeps its own
				/// state instead of taking the source's.
				/// </summary>
				public QueryEntityBase(DynamicFilterSearchBaseEntity _query) : base((DynamicFilterSearchBaseEntityBase)_query){
					EObjectState objectState = this._objectState;
					base.CopyFrom(_query);
					this._objectState = objectState;
				}

				/// <summary>
				/// Fills every field directly instead of going through the property setters, so no
				/// null check, length check or change notice happens here.
				/// </summary>
				public QueryEntityBase(
					Database database, 
					System.Guid queryID, 
					System.Guid? defaultDfsSavedID, 
					System.Guid? databaseID, 
					string name, 
					string title, 
					string actionName, 
					string actionParameter, 
					string mainSQL, 
					string fixedWhereConstraint, 
					System.Guid? groupID, 
					int sequenceNumber					) : base(database ) {
						_queryID = queryID;
						_defaultDfsSavedID = defaultDfsSavedID;
						_databaseID = databaseID;
						_name = name;
						_title = title;
						_actionName = actionName;
						_actionParameter = actionParameter;
						_mainSQL = mainSQL;
						_fixedWhereConstraint = fixedWhereConstraint;
						_groupID = groupID;
						_sequenceNumber = sequenceNumber;
					}

				
				
/// <summary>
/// Same as the constructor above, except that it forwards loadingFromDatabase to the base; it also
/// skips the setters and their checks.
/// </summary>
public QueryEntityBase(
					bool loadingFromDatabase,
					Database database, 
					System.Guid queryID, 
					System.Guid? defaultDfsSavedID, 
					System.Guid? databaseID, 
					string name, 
					string title, 
					string actionName, 
					string actionParameter, 
					string mainSQL, 
					string fixedWhereConstraint, 
					System.Guid? groupID, 
					int sequenceNumber					) : base(loadingFromDatabase, database ) {
						_queryID = queryID;
						_defaultDfsSavedID = defaultDfsSavedID;
						_databaseID = databaseID;
						_name = name;
						_title = title;
						_actionName = actionName;
						_actionParameter = actionParameter;
						_mainSQL = mainSQL;
						_fixedWhereConstraint = fixedWhereConstraint;
						_groupID = groupID;
						_sequenceNumber = sequenceNumber;
					}

				#endregion
				
				#region Initialization Methods
				
				/// <summary>
				/// Gives a new object a fresh GUID key and empty strings for the four properties
				/// whose setters refuse null. ActionParameter, FixedWhereConstraint and the three
				/// nullable keys stay null, and SequenceNumber stays 0.
				/// </summary>
				protected override void initializeNewObject() {
                    this._queryID = Guid.NewGuid(); 
                    this._name = ""; 
                    this._title = ""; 
                    this._actionName = ""; 
                    this._mainSQL = ""; 
                    base.initializeNewObject();
				}
				
				protected override void initialize() {
					base.initialize();
				}
				
				#endregion
				
				#region propterties
					
					/// <summary>
					/// Exposes QueryID as an object. The setter goes through QueryID so the change
					/// notice fires, and any value that is not a boxed Guid fails the cast.
					/// </summary>
					public override Object PrimaryKey {
						get {
							return _queryID;
						}

						set {
							QueryID = (System.Guid)value;
						}
					}

					
				[PrimaryKey(FieldLength=0, Nullable=false)]
				public virtual Guid QueryID {
					get {
						return _queryID;
					}

					set {
						if (value != this._queryID) {
							this._queryID = value;
							propertyChanged("QueryID");
						}
					}
				}

					
				[Persist(FieldLength=0, Nullable=true, ForeignKeyObject= "SavedObj")]
				public virtual Guid? DefaultDfsSavedID {
					get {
						return _defaultDfsSavedID;
					}

					set {
						// Fires only on a real change: when exactly one side is null, or when both
						// have values that differ. For example, null to null and G to G do
						// nothing, while null to G or G to H raise the notice.
						if (((value == null) != (_defaultDfsSavedID == null)) || (value != null && value.GetValueOrDefault() !=  _defaultDfsSavedID.GetValueOrDefault())) {
							this._defaultDfsSavedID = value;
							propertyChanged("DefaultDfsSavedID");
						}
					}
				}

					
				[Persist(FieldLength=0, Nullable=true, ForeignKeyObject= "DatabaseObj")]
				public virtual Guid? DatabaseID {
					get {
						return _databaseID;
					}

					set {
						if (((value == null) != (_databaseID == null)) || (value != null && value.GetValueOrDefault() !=  _databaseID.GetValueOrDefault())) {
							this._databaseID = value;
							propertyChanged("DatabaseID");
						}
					}
				}

					
				[Persist(FieldLength=100, Nullable=false)]
				public virtual string Name {
					get {
						return _name;
					}

					set {
						// Null is refused first, then anything over 100 characters: a
						// 100-character name is accepted, while 101 characters throw
						// FieldLengthException. The message comes from the resource entry with the
						// field name and limit filled in.
						if (value == null) {
							throw new NullNotAllowedException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
						}
						if (value != null && value.Length > 100) {
							throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
						}
						if (value != this._name) {
							this._name = value;
							propertyChanged("Name");
						}
					}
				}

					
				[Persist(FieldLength=100, Nullable=false)]
				public virtual string Title {
					get {
						return _title;
					}

					set {
						if (value == null) {
							throw new NullNotAllowedException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Title"));
						}
						if (value != null && value.Length > 100) {
							throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 100));
						}
						if (value != this._title) {
							this._title = value;
							propertyChanged("Title");
						}
					}
				}

					
				[Persist(FieldLength=Int32.MaxValue, Nullable=false)]
				public virtual string ActionName {
					get {
						return _actionName;
					}

					set {
						// ActionName refuses null but accepts an empty string, matching
						// Nullable=false on its Persist attribute.
						if (value == null) {
							throw new NullNotAllowedException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ActionName"));
						}
						if (value != null && value.Length > Int32.MaxValue) {
							throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ActionName", Int32.MaxValue));
						}
						if (value != this._actionName) {
							this._actionName = value;
							propertyChanged("ActionName");
						}
					}
				}

					
				[Persist(FieldLength=Int32.MaxValue, Nullable=true)]
				public virtual string ActionParameter {
					get {
						return _actionParameter;
					}

					set {
						// Null is allowed here, matching Nullable=true; null is also the value a
						// new object starts with.
						if (value != null && value.Length > Int32.MaxValue) {
							throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ActionParameter", Int32.MaxValue));
						}
						if (value != this._actionParameter) {
							this._actionParameter = value;
							propertyChanged("ActionParameter");
						}
					}
				}

					
				[Persist(FieldLength=Int32.MaxValue, Nullable=false)]
				public virtual string MainSQL {
					get {
						return _mainSQL;
					}

					set {
						// MainSQL refuses null but accepts the empty string that
						// initializeNewObject sets.
						if (value == null) {
							throw new NullNotAllowedException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "MainSQL"));
						}
						if (value != null && value.Length > Int32.MaxValue) {
							throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "MainSQL", Int32.MaxValue));
						}
						if (value != this._mainSQL) {
							this._mainSQL = value;
							propertyChanged("MainSQL");
						}
					}
				}

					
				[Persist(FieldLength=Int32.MaxValue, Nullable=true)]
				public virtual string FixedWhereConstraint {
					get {
						return _fixedWhereConstraint;
					}

					set {
						if (value != null && value.Length > Int32.MaxValue) {
							throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FixedWhereConstraint", Int32.MaxValue));
						}
						if (value != this._fixedWhereConstraint) {
							this._fixedWhereConstraint = value;
							propertyChanged("FixedWhereConstraint");
						}
					}
				}

					
				[Persist(FieldLength=0, Nullable=true, ForeignKeyObject= "GroupObj")]
				public virtual Guid? GroupID {
					get {
						return _groupID;
					}

					set {
						if (((value == null) != (_groupID == null)) || (value != null && value.GetValueOrDefault() !=  _groupID.GetValueOrDefault())) {
							this._groupID = value;
							propertyChanged("GroupID");
						}
					}
				}

					
				[Persist(FieldLength=0, Nullable=false)]
				public virtual int SequenceNumber {
					get {
						return _sequenceNumber;
					}

					set {
						// This is a plain comparison with no range check, so zero and negative
						// sequence numbers are accepted.
						if (value != this._sequenceNumber) {
							this._sequenceNumber = value;
							propertyChanged("SequenceNumber");
						}
					}
				}

				#endregion

				#region Properties LinkedObject

					
				[LinkedObjectProperty(typeof(DatabaseEntity), "QueryLstObj")]
				public virtual DatabaseEntity DatabaseObj {
					get {
						// Lookup order: an entity placed by the setter wins; otherwise a null
						// DatabaseID gives null; otherwise the entity is fetched through
						// DatabaseDAC on this object's Database. The fetched entity is not put
						// into the cache, so each such get queries again.
						if (cacheDatabaseObj.Count > 0) {
							return cacheDatabaseObj[0];
						}
						if (DatabaseID == null) {
							return null;
						}
						return DatabaseDAC.Instance.FindByPrimaryKey(base.Database, DatabaseID.Value);
					}

					set {
						// Setting null clears both the cache and DatabaseID. Setting an entity
						// only replaces the cached one, and DatabaseID takes its key later, in
						// Save; until then, DatabaseID still holds the old key while the getter
						// returns the new entity.
						if (value == null) {
							DatabaseID = null;
							cacheDatabaseObj.Clear();
						} else {
							cacheDatabaseObj.Clear();
							cacheDatabaseObj.Add(value);
						}
					}
				}

				
				[LinkedObjectProperty(typeof(GroupEntity), "QueryLstObj")]
				public virtual GroupEntity GroupObj {
					get {
						if (cacheGroupObj.Count > 0) {
							return cacheGroupObj[0];
						}
						// Same lookup order as DatabaseObj, using GroupID and GroupDAC.
						if (GroupID == null) {
							return null;
						}
						return GroupDAC.Instance.FindByPrimaryKey(base.Database, GroupID.Value);
					}

					set {
						if (value == null) {
							GroupID = null;
							cacheGroupObj.Clear();
						} else {
							cacheGroupObj.Clear();
							cacheGroupObj.Add(value);
						}
					}
				}

				
				[LinkedObjectProperty(typeof(SavedEntity), "QueryLstObj")]
				public virtual SavedEntity SavedObj {
					get {
						if (cacheSavedObj.Count > 0) {
							return cacheSavedObj[0];
						}
						// The saved search is found through DefaultDfsSavedID, the property whose
						// ForeignKeyObject names SavedObj.
						if (DefaultDfsSavedID == null) {
							return null;
						}
						return SavedDAC.Instance.FindByPrimaryKey(base.Database, DefaultDfsSavedID.Value);
					}

					set {
						if (value == null) {
							DefaultDfsSavedID = null;
							cacheSavedObj.Clear();
						} else {
							cacheSavedObj.Clear();
							cacheSavedObj.Add(value);
						}
					}
				}

				
				[LinkedObjectProperty(typeof(FieldEntity), "QueryObj")]
				public virtual BusinessObjectsList<FieldEntity> FieldLstObj {
					get {
						// Reads from FieldDAC by QueryID when a Database is set and the cache does
						// not report IsLoaded. Without a Database it returns the cache as it is,
						// which may hold only entities added through AddToFieldLstObj.
						if (Database != null && !cacheFieldLstObj.IsLoaded) {
							List<FieldEntity> list = new List<FieldEntity>();
							list = FieldDAC.Instance.FindByQueryID(Database, QueryID);
							cacheFieldLstObj.LoadList(list);
						}
						return cacheFieldLstObj;
					}
				}

				
				[LinkedObjectProperty(typeof(SavedEntity), "QueryObj")]
				public virtual BusinessObjectsList<SavedEntity> SavedLstObj {
					get {
						// Same rule as FieldLstObj, but reads saved searches through SavedDAC by
						// QueryID.
						if (Database != null && !cacheSavedLstObj.IsLoaded) {
							List<SavedEntity> list = new List<SavedEntity>();
							list = SavedDAC.Instance.FindByQueryID(Database, QueryID);
							cacheSavedLstObj.LoadList(list);
						}
						return cacheSavedLstObj;
					}
				}

				

				/// <summary>
				/// Creates the cache on first use, with this entity as owner, so callers never get
				/// null.
				/// </summary>
				private BusinessObjectsList<FieldEntity> cacheFieldLstObj {
					get {
						if (_cacheFieldLstObj == null) {
						 	_cacheFieldLstObj = new BusinessObjectsList<FieldEntity>(this);
						}
						return _cacheFieldLstObj;
					}
				}

				/// <summary>
				/// Empties the cache and clears IsLoaded, so the next read of FieldLstObj goes back
				/// to FieldDAC when a Database is set.
				/// </summary>
				public void ClearCacheFieldLstObj() {
					cacheFieldLstObj.Clear();
					cacheFieldLstObj.IsLoaded = false;
				}

				private BusinessObjectsList<SavedEntity> cacheSavedLstObj {
					get {
						if (_cacheSavedLstObj == null) {
						 	_cacheSavedLstObj = new BusinessObjectsList<SavedEntity>(this);
						}
						return _cacheSavedLstObj;
					}
				}

				public void ClearCacheSavedLstObj() {
					cacheSavedLstObj.Clear();
					cacheSavedLstObj.IsLoaded = false;
				}

				 
				private BusinessObjectsList<DatabaseEntity> cacheDatabaseObj {
					get {
						if (_cacheDatabaseObj == null) {
						 	_cacheDatabaseObj = new BusinessObjectsList<DatabaseEntity>(this);
						}
						return _cacheDatabaseObj;
					}
				}

				/// <summary>
				/// The single-object getters check only Count, not IsLoaded, so after this call
				/// DatabaseObj falls back to DatabaseID.
				/// </summary>
				public void ClearCacheDatabaseObj() {
					cacheDatabaseObj.Clear();
					cacheDatabaseObj.IsLoaded = false;
				}

				private BusinessObjectsList<GroupEntity> cacheGroupObj {
					get {
						if (_cacheGroupObj == null) {
						 	_cacheGroupObj = new BusinessObjectsList<GroupEntity>(this);
						}
						return _cacheGroupObj;
					}
				}

				public void ClearCacheGroupObj() {
					cacheGroupObj.Clear();
					cacheGroupObj.IsLoaded = false;
				}

				private BusinessObjectsList<SavedEntity> cacheSavedObj {
					get {
						if (_cacheSavedObj == null) {
						 	_cacheSavedObj = new BusinessObjectsList<SavedEntity>(this);
						}
						return _cacheSavedObj;
					}
				}

				public void ClearCacheSavedObj() {
					cacheSavedObj.Clear();
					cacheSavedObj.IsLoaded = false;
				}

				#endregion

				#region methods
				
				
/// <summary>
/// Stamps this query's key on the child before caching it. It also sets IsLoaded, so a later
/// FieldLstObj read does not call FieldDAC; on a query whose list was never loaded, the list then
/// holds only the added children.
/// </summary>
public virtual FieldEntity AddToFieldLstObj(FieldEntity _field) {
					_field.QueryID = this.QueryID;
					cacheFieldLstObj.Add(_field);
					cacheFieldLstObj.IsLoaded = true;
					return _field;
				}

				/// <summary>
				/// Same steps as AddToFieldLstObj, but for saved searches.
				/// </summary>
				public virtual SavedEntity AddToSavedLstObj(SavedEntity _saved) {
					_saved.QueryID = this.QueryID;
					cacheSavedLstObj.Add(_saved);
					cacheSavedLstObj.IsLoaded = true;
					return _saved;
				}

				

				#region Saving and Deletion


				/// <summary>
				/// For each cached child: set this query's key and Database, drop the child's
				/// cached query link, delete it first when both delete and recursiveDelete are set,
				/// save it, and point it back at the root Database. Each WorkList is copied to an
				/// array before its loop, so saving a child cannot change the sequence being
				/// walked. Each list is then cleared and marked not loaded, so the next read comes
				/// from the DAC.
				/// </summary>
				protected override void SaveChilds(bool delete, bool recursiveDelete) {
					FieldEntity[] aFieldLstObj = cacheFieldLstObj.WorkList.ToArray();
					foreach (FieldEntity _field in aFieldLstObj) {
						_field.QueryID = this.QueryID;
						_field.Database=this.Database;
						 _field.ClearCacheQueryObj();
						if (delete) {
							if (recursiveDelete) {
								_field.Delete();
							}
						}
						_field.Save();
						_field.Database = _field.Database.RootDatabase;
					}
					cacheFieldLstObj.ClearComplete();
					cacheFieldLstObj.IsLoaded = false;

					propertyChanged("FieldLstObj", false);
                    
					SavedEntity[] aSavedLstObj = cacheSavedLstObj.WorkList.ToArray();
					foreach (SavedEntity _saved in aSavedLstObj) {
						_saved.QueryID = this.QueryID;
						_saved.Database=this.Database;
						 _saved.ClearCacheQueryObj();
						if (delete) {
							if (recursiveDelete) {
								_saved.Delete();
							}
						}
						_saved.Save();
						_saved.Database = _saved.Database.RootDatabase;
					}
					cacheSavedLstObj.ClearComplete();
					cacheSavedLstObj.IsLoaded = false;

					propertyChanged("SavedLstObj", false);
                    
					base.SaveChilds(delete, recursiveDelete);
			
				}
				
				/// <summary>
				/// Before the base save, each cached linked object hands its key to the matching
				/// foreign key, turning DatabaseObj, GroupObj and SavedObj into DatabaseID, GroupID
				/// and DefaultDfsSavedID. The setters put at most one entity in each cache; if more
				/// were present, the last would win. The keys are copied even when only validating,
				/// and only the cache clearing is skipped then.
				/// </summary>
				public override void Save() {
							
						DatabaseEntity[] aDatabaseObj = cacheDatabaseObj.WorkList.ToArray();
						foreach (DatabaseEntity _database in aDatabaseObj) {
							this.DatabaseID = _database.DatabaseID;
						}
						if (OnlyValidating==false) {
							cacheDatabaseObj.ClearComplete();
							cacheDatabaseObj.IsLoaded = false;
							propertyChanged("DatabaseObj", false);
						}
					
						GroupEntity[] aGroupObj = cacheGroupObj.WorkList.ToArray();
						foreach (GroupEntity _group in aGroupObj) {
							this.GroupID = _group.GroupID;
						}
						if (OnlyValidating==false) {
							cacheGroupObj.ClearComplete();
							cacheGroupObj.IsLoaded = false;
							propertyChanged("GroupObj", false);
						}
					
						SavedEntity[] aSavedObj = cacheSavedObj.WorkList.ToArray();
						foreach (SavedEntity _saved in aSavedObj) {
							this.DefaultDfsSavedID = _saved.SavedID;
						}
						if (OnlyValidating==false) {
							cacheSavedObj.ClearComplete();
							cacheSavedObj.IsLoaded = false;
							propertyChanged("SavedObj", false);
						}
					base.Save();
				}

				/// <summary>
				/// Tests the backing fields rather than the cache properties, so caches never
				/// created are not created here. Each existing cache goes through
				/// ClearIfNothingIsAddedOrDeleted before the base reset.
				/// </summary>
				public override void ResetAllLists() {

					if (_cacheDatabaseObj != null) {
						cacheDatabaseObj.ClearIfNothingIsAddedOrDeleted();
					}
					if (_cacheGroupObj != null) {
						cacheGroupObj.ClearIfNothingIsAddedOrDeleted();
					}
					if (_cacheSavedObj != null) {
						cacheSavedObj.ClearIfNothingIsAddedOrDeleted();
					}
					if (_cacheFieldLstObj != null) {
						cacheFieldLstObj.ClearIfNothingIsAddedOrDeleted();
					}
					if (_cacheSavedLstObj != null) {
						cacheSavedLstObj.ClearIfNothingIsAddedOrDeleted();
					}
					base.ResetAllLists();
				}
					
				/// <summary>
				/// Unlike ResetAllLists, empties every cache unconditionally through the
				/// properties, creating any that did not exist, before base.UndoChanges. Afterwards
				/// the getters read from the foreign keys and the DACs.
				/// </summary>
				public override bool UndoChanges() {
					cacheDatabaseObj.ClearComplete();
					cacheDatabaseObj.IsLoaded = false;
					cacheGroupObj.ClearComplete();
					cacheGroupObj.IsLoaded = false;
					cacheSavedObj.ClearComplete();
					cacheSavedObj.IsLoaded = false;
					cacheFieldLstObj.ClearComplete();
					cacheFieldLstObj.IsLoaded = false;
					cacheSavedLstObj.ClearComplete();
					cacheSavedLstObj.IsLoaded = false;
				
					return base.UndoChanges();
				
				}

				#endregion

				#endregion
				
				#region internal App-Framework methods - do not use them directly
				
				/// <summary>
				/// Copies every field of another QueryEntityBase, then base data, and finally takes
				/// over the source's object state, unlike the copying constructor. The cache fields
				/// are not touched, and a source of any other type fails the cast.
				/// </summary>
				public override void CopyFrom(AbstractObject abstractBusinessObject) {
					QueryEntityBase _object = (QueryEntityBase) abstractBusinessObject;
					
					_queryID = _object._queryID;
					_defaultDfsSavedID = _object._defaultDfsSavedID;
					_databaseID = _object._databaseID;
					_name = _object._name;
					_title = _object._title;
					_actionName = _object._actionName;
					_actionParameter = _object._actionParameter;
					_mainSQL = _object._mainSQL;
					_fixedWhereConstraint = _object._fixedWhereConstraint;
					_groupID = _object._groupID;
					_sequenceNumber = _object._sequenceNumber;
					base.CopyFrom(abstractBusinessObject);
					this._objectState = _object._objectState;
				}

				/// <summary>
				/// Reads through the getters, so the linked object names may cause a DAC lookup.
				/// Names not listed, including FieldLstObj and SavedLstObj, go to the base class.
				/// </summary>
				public override object GetPropertyValue(string propertyName) {
					switch (propertyName) {
							
						case "QueryID": 
							
							return this.QueryID;
						
						case "DefaultDfsSavedID": 
							
							return this.DefaultDfsSavedID;
						
						case "DatabaseID": 
							
							return this.DatabaseID;
						
						case "Name": 
							
							return this.Name;
						
						case "Title": 
							
							return this.Title;
						
						case "ActionName": 
							
							return this.ActionName;
						
						case "ActionParameter": 
							
							return this.ActionParameter;
						
						case "MainSQL": 
							
							return this.MainSQL;
						
						case "FixedWhereConstraint": 
							
							return this.FixedWhereConstraint;
						
						case "GroupID": 
							
							return this.GroupID;
						
						case "SequenceNumber": 
							
							return this.SequenceNumber;
							
						
						case "DatabaseObj": 
							
							return this.DatabaseObj;
							
						
						case "GroupObj": 
							
							return this.GroupObj;
							
						
						case "SavedObj": 
							
							return this.SavedObj;
						default:
							return base.GetPropertyValue(propertyName);
					}
				}
				
				/// <summary>
				/// Casts the value and goes through the setter, so null checks, length checks and
				/// change notices apply. A null for QueryID or SequenceNumber, or a value of the
				/// wrong type, fails the cast; linked object names go to the base class.
				/// </summary>
				public override void SetPropertyValue(String propertyName, Object value) {
					switch (propertyName) {
					case "QueryID": 
						
						this.QueryID = (System.Guid)value;
						break;
					
					case "DefaultDfsSavedID": 
						
						this.DefaultDfsSavedID = (System.Guid?)value;
						break;
					
					case "DatabaseID": 
						
						this.DatabaseID = (System.Guid?)value;
						break;
					
					case "Name": 
						
						this.Name = (System.String)value;
						break;
					
					case "Title": 
						
						this.Title = (System.String)value;
						break;
					
					case "ActionName": 
						
						this.ActionName = (System.String)value;
						break;
					
					case "ActionParameter": 
						
						this.ActionParameter = (System.String)value;
						break;
					
					case "MainSQL": 
						
						this.MainSQL = (System.String)value;
						break;
					
					case "FixedWhereConstraint": 
						
						this.FixedWhereConstraint = (System.String)value;
						break;
					
					case "GroupID": 
						
						this.GroupID = (System.Guid?)value;
						break;
					
					case "SequenceNumber": 
						
						this.SequenceNumber = (System.Int32)value;
						break;
						
					default:
						base.SetPropertyValue(propertyName, value);
						break;
					}
				}
				#endregion
				
    }
}
