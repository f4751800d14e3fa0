using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base {
    /// <summary>
    /// Object of type 'Action Advice'. 
    /// This class contains all DataMember-Properties. 
    /// </summary>
	[Serializable]
	[PersistToTable("Mld", "ActionAdvice")]
	public abstract class ActionAdviceEntityBase : MldBaseEntity, INotifyPropertyChanged {

		#region Private Members
		private Guid _actionAdviceID;
		private Guid _actionID;
		private Guid _adviceID;

		// Foreign-Key - Objects and lazy-loading 
		// initialize only if needed to save memory!
		private BusinessObjectsList<ActionEntity> _cacheActionObj;
		private BusinessObjectsList<AdviceEntity> _cacheAdviceObj;

		#endregion Private Members

		#region Constructors

		public ActionAdviceEntityBase() {
		}

		public ActionAdviceEntityBase(Database database)
			: base(database) {
		}

		public ActionAdviceEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database) {
		}

		/// <summary>
		/// Copying would overwrite the state of the new object, so the state chosen by the base
		/// constructor is saved first and put back afterwards.
		/// </summary>
		public ActionAdviceEntityBase(MldBaseEntity _actionAdvice)
			:base((MldBaseEntity) _actionAdvice){
	            EObjectState	tempObjectState = _objectState;		
				CopyFrom(_actionAdvice);
				_objectState = tempObjectState;
		}

		public ActionAdviceEntityBase(Database database
			, Guid actionAdviceID
			, Guid actionID
			, Guid adviceID)
			: base(database) {

			_actionAdviceID = actionAdviceID;
			_actionID = actionID;
			_adviceID = adviceID;
		}

		public ActionAdviceEntityBase(bool loadingFromDatabase, Database database
			, Guid actionAdviceID
			, Guid actionID
			, Guid adviceID)
			: base(loadingFromDatabase, database) {

			_actionAdviceID = actionAdviceID;
			_actionID = actionID;
			_adviceID = adviceID;
		}

		protected override void initializeNewObject() {
			// Every new object gets a fresh GUID key here, before the base initialization runs.
			_actionAdviceID = System.Guid.NewGuid();
			base.initializeNewObject();
		}

		protected override void initialize() {
			base.initialize();
		}

		#endregion Constructors

		#region	 Properties

		/// <summary>
		/// The setter goes through ActionAdviceID so that the change is tracked and notified.
		/// Setting a value that is not a Guid throws InvalidCastException.
		/// </summary>
		public override object PrimaryKey {
			get { return _actionAdviceID; }
			set {
				ActionAdviceID = (Guid) value;
			}
		}

		/// <summary>
		/// Gets or sets ActionAdviceID.
		/// (Primarykey)
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid ActionAdviceID {
			get { return _actionAdviceID; }
			set {
				// Setting the same value again raises no events and does not mark the object as
				// changed.
				if (value != _actionAdviceID) {
					raiseBeforePropertyChanged("ActionAdviceID");
					_actionAdviceID = value;
					propertyChanged("ActionAdviceID");
				}
			}
		}

		/// <summary>
		/// Gets or sets ActionID.
		/// Foreign-Key to ActionObj
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "ActionObj")]
		public virtual Guid ActionID {
			get { return _actionID; }
			set {
				if (value != _actionID) {
					raiseBeforePropertyChanged("ActionID");
					_actionID = value;
					propertyChanged("ActionID");
				}
			}
		}

		/// <summary>
		/// Gets or sets AdviceID.
		/// Foreign-Key to AdviceObj
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "AdviceObj")]
		public virtual Guid AdviceID {
			get { return _adviceID; }
			set {
				if (value != _adviceID) {
					raiseBeforePropertyChanged("AdviceID");
					_adviceID = value;
					propertyChanged("AdviceID");
				}
			}
		}

		#endregion Properties

		#region Get logical linked objects

		/// <summary>
		/// The object which is linked to ActionAdviceObj by ActionID
		/// This property should be used to read a Action object
		/// the value cached
		/// </summary>
		[LinkedObjectProperty(typeof(ActionEntity), "ActionAdviceLstObj")]
		public virtual ActionEntity ActionObj {
			get {
				//cache value
                if (cacheActionObj.Count > 0)
					return cacheActionObj[0];

				// If the cache is empty, every read queries the database again. The result is not
				// cached.
				return ActionDAC.Instance.FindByPrimaryKey(Database, ActionID);
			}
			set {
			    // Cache sometimes already contains an entry, created by the ORmapper
                // in such cases all existing entries are deleted...
				if (value == null) {
					// Null is rejected because the foreign key is not nullable. Clearing the link
					// this way is therefore impossible.
					throw new NullNotAllowedException(
						this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ActionID"));
				}
                // Any entry the mapper put in the cache is replaced, so the cache never holds more
                // than one object.
                cacheActionObj.Clear();
                cacheActionObj.Add(value);
			}
		}

		/// <summary>
		/// The object which is linked to ActionAdviceObj by AdviceID
		/// This property should be used to read a Advice object
		/// the value cached
		/// </summary>
		[LinkedObjectProperty(typeof(AdviceEntity), "ActionAdviceLstObj")]
		public virtual AdviceEntity AdviceObj {
			get {
				//cache value
                if (cacheAdviceObj.Count > 0)
					return cacheAdviceObj[0];

				// If the cache is empty, every read queries the database again. The result is not
				// cached.
				return AdviceDAC.Instance.FindByPrimaryKey(Database, AdviceID);
			}
			set {
			    // Cache sometimes already contains an entry, created by the ORmapper
                // in such cases all existing entries are deleted...
				if (value == null) {
					throw new NullNotAllowedException(
						this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "AdviceID"));
				}
                cacheAdviceObj.Clear();
                cacheAdviceObj.Add(value);
			}
		}

		#endregion Get logical linked objects

		#region lazy-loading of referenced objects

		/// <summary>
		/// Stores all Action's, which are related to this ActionAdvice's ActionID
		/// Only one object possible because ActionID is the Primarykey (________)
		/// use the propery to get all linked objects
		/// </summary>
		private BusinessObjectsList<ActionEntity> cacheActionObj {
			// The list is created only on first access, and this entity is passed as its owner.
			get {
				if (_cacheActionObj == null) {
					_cacheActionObj = new BusinessObjectsList<ActionEntity>(this);
				}
				return _cacheActionObj;
			}
		}

		/// <summary>
		/// Clears the cached ActionObj
		/// </summary>
		public void ClearCacheActionObj() {
			cacheActionObj.Clear();
			// Resetting IsLoaded makes the list count as not fetched, so the next read goes to the
			// database again.
			cacheActionObj.IsLoaded = false;
		}

		/// <summary>
		/// Stores all Advice's, which are related to this ActionAdvice's AdviceID
		/// Only one object possible because AdviceID is the Primarykey (________)
		/// use the propery to get all linked objects
		/// </summary>
		private BusinessObjectsList<AdviceEntity> cacheAdviceObj {
			get {
				if (_cacheAdviceObj == null) {
					_cacheAdviceObj = new BusinessObjectsList<AdviceEntity>(this);
				}
				return _cacheAdviceObj;
			}
		}

		/// <summary>
		/// Clears the cached AdviceObj
		/// </summary>
		public void ClearCacheAdviceObj() {
			cacheAdviceObj.Clear();
			cacheAdviceObj.IsLoaded = false;
		}

		#endregion lazy-loading of referenced objects

		#region	 Save

		/// <summary>
		/// Saved all Child-Objects
		/// In this case the method is empty because the child-lists will be saved inside their
		/// own object-class
		/// DON'T SAVE THIS FOREIGN-KEY OBJECTS
		///		cacheActionObj
		///		cacheAdviceObj
		/// Only if NOT isRoot, otherwise we get a cyclic-save chain
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete) {
			base.SaveChilds(delete, recursiveDelete); //Methode der Basisklasse oder Interface
		}

		public override void Save() {
			//before saving, we have to make the referenced objects persistent in the database
			ActionEntity[] actionObjArray = cacheActionObj.WorkList.ToArray();
			foreach (ActionEntity objActionObj in actionObjArray) {
				ActionID = objActionObj.ActionID;
			}

			// During a validation-only pass the caches are kept. Otherwise they are emptied so
			// that later reads reload from the saved keys.
			if (!base.OnlyValidating) {
				//cache of the query has to be cleared...
				cacheActionObj.ClearComplete();
				cacheActionObj.IsLoaded = false;
				propertyChanged("ActionObj", false);
			}
			//before saving, we have to make the referenced objects persistent in the database
			AdviceEntity[] adviceObjArray = cacheAdviceObj.WorkList.ToArray();
			foreach (AdviceEntity objAdviceObj in adviceObjArray) {
				AdviceID = objAdviceObj.AdviceID;
			}

			if (!base.OnlyValidating) {
				//cache of the query has to be cleared...
				cacheAdviceObj.ClearComplete();
				cacheAdviceObj.IsLoaded = false;
				propertyChanged("AdviceObj", false);
			}


			// The base save runs last, after both foreign-key fields have been updated from the
			// linked objects.
			base.Save(); //executes the saving of all subobjects
					}

		/// <summary>
		/// Resets all Workflags of the Worklists
		/// </summary>
		public override void ResetAllLists() {
			//cache of the query has to be cleared...
			if (_cacheActionObj != null) {
				cacheActionObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheAdviceObj != null) {
				cacheAdviceObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		/// <summary>
		/// Deletes all changes made with setValue (but not otherwise)
		/// Sets IsSaved back to TRUE
		/// </summary>
		/// <returns></returns>
		public override bool UndoChanges() {
			// Both caches are dropped before the field values are undone, so no stale linked
			// object outlives the restored keys.
			cacheActionObj.ClearComplete();
			cacheActionObj.IsLoaded = false;
			cacheAdviceObj.ClearComplete();
			cacheAdviceObj.IsLoaded = false;
			return base.UndoChanges();
		}

		#endregion Save

		#region Own Methods

		/// <summary>
		/// Copies all properties from _actionAdvice
		/// CHANGES THE SAVED-Statement
		/// </summary>
		/// <param name="_actionAdvice"></param>
		public override void CopyFrom(AbstractObject abstractBusinessObject) {
			// This throws InvalidCastException if the source is not an ActionAdviceEntityBase. The
			// raw fields are copied, so no change events fire.
			ActionAdviceEntityBase _actionAdvice = (ActionAdviceEntityBase) abstractBusinessObject;
			_actionAdviceID = _actionAdvice._actionAdviceID;
			_actionID = _actionAdvice._actionID;
			_adviceID = _actionAdvice._adviceID;
			base.CopyFrom(abstractBusinessObject);
			// The object state is taken from the source after the base copy, so the copy ends up
			// with the same saved or new status as the source.
			_objectState = _actionAdvice._objectState;
		}

		public override object GetPropertyValue(string propertyName) {
			switch (propertyName) {
			case "ActionAdviceID":
				return ActionAdviceID;
			case "ActionID":
				return ActionID;
			case "AdviceID":
				return AdviceID;
			case "ActionObj":
				return ActionObj;
			case "AdviceObj":
				return AdviceObj;
			default:
				return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// ActionObj and AdviceObj are not handled here and fall through to the base. Casting a
		/// value that is not a Guid throws.
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value) {
			switch (propertyName) {
			case "ActionAdviceID":
				ActionAdviceID = (Guid) value;
				break;
			case "ActionID":
				ActionID = (Guid) value;
				break;
			case "AdviceID":
				AdviceID = (Guid) value;
				break;
			default:
				base.SetPropertyValue(propertyName, value);
				break;
			}
		}

		#endregion Own Methods

	}

}
