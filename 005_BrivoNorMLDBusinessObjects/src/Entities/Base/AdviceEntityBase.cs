/*
 * Maps one row of the Mld.Advice table to an entity whose property setters check for null and
 * length, skip unchanged values, and raise a before-change and an after-change notification around
 * each write. Three child collections (ActionAdvice, AdviceParameter and
 * AdviceJumpConfigurationSettings rows keyed by AdviceID) are loaded from their DAC singletons the
 * first time they are read while a Database is set, and are kept in per-entity lists. The AddTo
 * methods stamp a child with this AdviceID and mark its list as loaded. SaveChilds writes every
 * child in the work lists against this entity's Database, then empties the lists so the next read
 * reloads them. GetPropertyValue and SetPropertyValue give access by name to the same persisted
 * properties and pass unknown names to the base class.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using Resources = BrivoNor.Businessobjects.Resources;

namespace BrivoNor.MLD.BusinessObjects.Entities.Base
{
	/// <summary>
	/// This is the base class for <see cref="AdviceEntity"/>. Entity class <b>AdviceEntity</b> inherits from AdviceEntityBase.
	/// <para>
	/// Maps to database table: <b>Mld.Advice</b>.
	/// </para>
	/// </summary>
	[PersistToTable("Mld", "Advice")]
	[System.Serializable]
	public abstract partial class AdviceEntityBase : MldBaseEntity, INotifyPropertyChanged
	{
		#region Constructors
		/// <summary>Initializes a new instance of the AdviceEntityBase class.</summary>
		public AdviceEntityBase() : base() {}

		/// <summary>Initializes a new instance of the AdviceEntityBase class.</summary>
		public AdviceEntityBase(Database database) : base(database) { }

		/// <summary>Constructor for AdviceEntityBase that just sets loadingFromDatabase flag for optimized object loading.</summary>
		public AdviceEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

		/// <summary>This is called from Business Object Base class when a derrived object is created from base object.</summary>
		public AdviceEntityBase(MldBaseEntity _advice) : base(_advice)
		{
			// CopyFrom ends by taking the source's _objectState, so the state set by the base
			// constructor is saved here and put back after the copy.
			EObjectState originalObjectState = base._objectState;
			CopyFrom(_advice);
			base._objectState = originalObjectState;
		}

		/// <summary>Initializes a new instance of the AdviceEntityBase class with all the required values. </summary>
		public AdviceEntityBase(Database database, System.Guid adviceID, string name, string name_en, string name_fr, string name_it, string formula, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(database)
		{
		  // Fields are assigned directly rather than through the setters, so no null or length
		  // checks run and no change notifications are raised; a null Name or a Name over 100
		  // characters is accepted here.
		  this._adviceID = adviceID;
		  this._name = name;
		  this._name_en = name_en;
		  this._name_fr = name_fr;
		  this._name_it = name_it;
		  this._formula = formula;
		  this._objectIsDeleted = objectIsDeleted;
		  this._objectCreatedDateTime = objectCreatedDateTime;
		  this._objectCreatedUserID = objectCreatedUserID;
		  this._objectChangedDateTime = objectChangedDateTime;
		  this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>Initializes a new instance of the AdviceEntityBase class with all the required values. </summary>
		public AdviceEntityBase(bool loadingFromDatabase, Database database, System.Guid adviceID, string name, string name_en, string name_fr, string name_it, string formula, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{
		  // Same direct assignment as the constructor above, with the loadingFromDatabase flag
		  // passed to the base class; these values are not validated either.
		  this._adviceID = adviceID;
		  this._name = name;
		  this._name_en = name_en;
		  this._name_fr = name_fr;
		  this._name_it = name_it;
		  this._formula = formula;
		  this._objectIsDeleted = objectIsDeleted;
		  this._objectCreatedDateTime = objectCreatedDateTime;
		  this._objectCreatedUserID = objectCreatedUserID;
		  this._objectChangedDateTime = objectChangedDateTime;
		  this._objectChangedUserID = objectChangedUserID;
		}

		#endregion

		#region Private Fields

		/// <summary>
		/// Backing fields for the eleven persisted columns; both value constructors, CopyFrom,
		/// GetPropertyValue and SetPropertyValue each list these same eleven, so a new column has
		/// to be added in all of them.
		/// </summary>
		private System.Guid	_adviceID;
		private string	_name;
		private string	_name_en;
		private string	_name_fr;
		private string	_name_it;
		private string	_formula;
		private bool	_objectIsDeleted;
		private System.DateTime	_objectCreatedDateTime;
		private System.Guid	_objectCreatedUserID;
		private System.DateTime	_objectChangedDateTime;
		private System.Guid	_objectChangedUserID;

		/// <summary>
		/// Child list caches stay null until first reached through the private cache properties,
		/// which create them owned by this entity; ResetAllLists checks these fields directly so it
		/// never creates an empty list.
		/// </summary>
		private BusinessObjectsList<ActionAdviceEntity> _cacheActionAdviceLstObj;
		private BusinessObjectsList<AdviceParameterEntity> _cacheAdviceParameterLstObj;
		private BusinessObjectsList<AdviceJumpConfigurationSettingsEntity> _cacheAdviceJumpConfigurationSettingsLstObj;
		#endregion

		#region Protected methods

		/// <summary>This is used to set fields to default values when a new object is created.</summary>
		protected override void initializeNewObject()
		{
		  // A new object gets a fresh random key, and Name starts as an empty string rather than
		  // null, the one value the Name setter rejects.
		  this._adviceID = Guid.NewGuid();
		  this._name = "";
		  base.initializeNewObject();
		}

		/// <summary>This will initialize class variables to appropriate default values.</summary>
		protected override void initialize()
		{
		  base.initialize();
		  // Write Domain object initialization code in AdviceEntity
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The getter returns the Guid boxed as an object; the setter goes through AdviceID so the
		/// usual notifications fire, and a null or non-Guid value throws on the unboxing cast.
		/// </summary>
		public override object PrimaryKey
		{
		  get { return this._adviceID; }
		  set { AdviceID = (System.Guid) value; }
		}

		/// <summary>
		/// Primary key.
		/// <para>
		/// Corresponding database type: uniqueidentifier
		/// </para>
		/// </summary>
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual System.Guid AdviceID
		{
			get{ return this._adviceID; }
			set
			{
				// Assigning the value already held returns without raising either notification;
				// every setter below follows this same rule.
				if(value != this._adviceID)
				{
				  // The before-change notification runs while the field still holds the old value
				  // and propertyChanged runs after the new value is stored; every setter keeps
				  // this order.
				  this.raiseBeforePropertyChanged("AdviceID");
				  this._adviceID = value;
				  this.propertyChanged("AdviceID");
				}
			}
		}

		/// <summary>
		/// <para>
		/// Corresponding database type: nvarchar(100)
		/// </para>
		/// </summary>
		[Persist(FieldLength = 100, Nullable = false)]
		public virtual string Name
		{
			get{ return this._name; }
			set
			{
				// Name is the only string column here that rejects null, and that check comes
				// before the length check; a 100-character name is accepted, a 101-character one
				// throws FieldLengthException, and each message is built from a resource key with
				// the property name and limit.
				if(value == null) { throw new NullNotAllowedException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name")); }
				if(value != null && value.Length > 100) { throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100)); }
				if(value != this._name)
				{
				  this.raiseBeforePropertyChanged("Name");
				  this._name = value;
				  this.propertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// <para>
		/// Corresponding database type: nvarchar(100)
		/// </para>
		/// </summary>
		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_en
		{
			get{ return this._name_en; }
			set
			{
				// Null and empty strings pass; only a value longer than 100 characters is
				// rejected.
				if(value != null && value.Length > 100) { throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_en", 100)); }
				if(value != this._name_en)
				{
				  this.raiseBeforePropertyChanged("Name_en");
				  this._name_en = value;
				  this.propertyChanged("Name_en");
				}
			}
		}

		/// <summary>
		/// <para>
		/// Corresponding database type: nvarchar(100)
		/// </para>
		/// </summary>
		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_fr
		{
			get{ return this._name_fr; }
			set
			{
				// Same rule as Name_en: null is allowed and the limit is 100 characters.
				if(value != null && value.Length > 100) { throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_fr", 100)); }
				if(value != this._name_fr)
				{
				  this.raiseBeforePropertyChanged("Name_fr");
				  this._name_fr = value;
				  this.propertyChanged("Name_fr");
				}
			}
		}

		/// <summary>
		/// <para>
		/// Corresponding database type: nvarchar(100)
		/// </para>
		/// </summary>
		[Persist(FieldLength = 100, Nullable = true)]
		public virtual string Name_it
		{
			get{ return this._name_it; }
			set
			{
				// Same rule as Name_en: null is allowed and the limit is 100 characters.
				if(value != null && value.Length > 100) { throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name_it", 100)); }
				if(value != this._name_it)
				{
				  this.raiseBeforePropertyChanged("Name_it");
				  this._name_it = value;
				  this.propertyChanged("Name_it");
				}
			}
		}

		/// <summary>
		/// <para>
		/// Corresponding database type: nvarchar(2000)
		/// </para>
		/// </summary>
		[Persist(FieldLength = 2000, Nullable = true)]
		public virtual string Formula
		{
			get{ return this._formula; }
			set
			{
				// Formula allows null and up to 2000 characters; 2000 passes, 2001 throws
				// FieldLengthException.
				if(value != null && value.Length > 2000) { throw new FieldLengthException(this, string.Format(Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Formula", 2000)); }
				if(value != this._formula)
				{
				  this.raiseBeforePropertyChanged("Formula");
				  this._formula = value;
				  this.propertyChanged("Formula");
				}
			}
		}

		/// <summary>
		/// <para>
		/// Corresponding database type: bit
		/// </para>
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get{ return this._objectIsDeleted; }
			set
			{
				if(value != this._objectIsDeleted)
				{
				  this.raiseBeforePropertyChanged("ObjectIsDeleted");
				  this._objectIsDeleted = value;
				  this.propertyChanged("ObjectIsDeleted");
				}
			}
		}

		/// <summary>
		/// <para>
		/// Corresponding database type: datetime
		/// </para>
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			// Its Persist attribute excludes this column from sync hash generation, and it carries
			// only an InsertValue attribute; the setter itself takes any value.
			get{ return this._objectCreatedDateTime; }
			set
			{
				if(value != this._objectCreatedDateTime)
				{
				  this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
				  this._objectCreatedDateTime = value;
				  this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		/// <summary>
		/// <para>
		/// Corresponding database type: uniqueidentifier
		/// </para>
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID
		{
			get{ return this._objectCreatedUserID; }
			set
			{
				if(value != this._objectCreatedUserID)
				{
				  this.raiseBeforePropertyChanged("ObjectCreatedUserID");
				  this._objectCreatedUserID = value;
				  this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		/// <summary>
		/// <para>
		/// Corresponding database type: datetime
		/// </para>
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime
		{
			// Unlike the created fields, this one is also marked IgnoreForOptimisticConcurrency
			// and carries a SaveValue attribute as well as an InsertValue attribute.
			get{ return this._objectChangedDateTime; }
			set
			{
				if(value != this._objectChangedDateTime)
				{
				  this.raiseBeforePropertyChanged("ObjectChangedDateTime");
				  this._objectChangedDateTime = value;
				  this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		/// <summary>
		/// <para>
		/// Corresponding database type: uniqueidentifier
		/// </para>
		/// </summary>
		[Persist(FieldLength = 0, Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
		[SaveValue("CurrentUserCalculator")]
		[InsertValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
		{
			get{ return this._objectChangedUserID; }
			set
			{
				if(value != this._objectChangedUserID)
				{
				  this.raiseBeforePropertyChanged("ObjectChangedUserID");
				  this._objectChangedUserID = value;
				  this.propertyChanged("ObjectChangedUserID");
				}
			}
		}

		/// <summary>
		/// Linked object's list property depending on foreign key.
		/// </summary>
		[LinkedObjectProperty(typeof(ActionAdviceEntity), "AdviceObj")]
		public virtual BusinessObjectsList<ActionAdviceEntity> ActionAdviceLstObj
		{
			get
			{
				// The query runs only when a Database is set and the list is not yet loaded;
				// without a Database the cached list is returned as it stands, possibly empty, and
				// once IsLoaded is true later reads skip the query.
				if (Database != null && !cacheActionAdviceLstObj.IsLoaded)
				{
					List<ActionAdviceEntity> actionAdviceLst = new List<ActionAdviceEntity>();
					// Uses this entity's Database rather than the default one; FindByAdviceID
					// filters ActionAdvice rows on their AdviceID column.
					actionAdviceLst = ActionAdviceDAC.Instance.FindByAdviceID(Database, this.AdviceID);
					cacheActionAdviceLstObj.LoadList(actionAdviceLst);
				}
				return cacheActionAdviceLstObj;
			}
		}

		/// <summary>
		/// Linked object's list property depending on foreign key.
		/// </summary>
		[LinkedObjectProperty(typeof(AdviceParameterEntity), "AdviceObj")]
		public virtual BusinessObjectsList<AdviceParameterEntity> AdviceParameterLstObj
		{
			get
			{
				// Same lazy-load rule as ActionAdviceLstObj, through AdviceParameterDAC.
				if (Database != null && !cacheAdviceParameterLstObj.IsLoaded)
				{
					List<AdviceParameterEntity> adviceParameterLst = new List<AdviceParameterEntity>();
					adviceParameterLst = AdviceParameterDAC.Instance.FindByAdviceID(Database, this.AdviceID);
					cacheAdviceParameterLstObj.LoadList(adviceParameterLst);
				}
				return cacheAdviceParameterLstObj;
			}
		}

		/// <summary>
		/// Linked object's list property depending on foreign key.
		/// </summary>
		[LinkedObjectProperty(typeof(AdviceJumpConfigurationSettingsEntity), "AdviceObj")]
		public virtual BusinessObjectsList<AdviceJumpConfigurationSettingsEntity> AdviceJumpConfigurationSettingsLstObj
		{
			get
			{
				// Same lazy-load rule as ActionAdviceLstObj, through
				// AdviceJumpConfigurationSettingsDAC.
				if (Database != null && !cacheAdviceJumpConfigurationSettingsLstObj.IsLoaded)
				{
					List<AdviceJumpConfigurationSettingsEntity> adviceJumpConfigurationSettingsLst = new List<AdviceJumpConfigurationSettingsEntity>();
					adviceJumpConfigurationSettingsLst = AdviceJumpConfigurationSettingsDAC.Instance.FindByAdviceID(Database, this.AdviceID);
					cacheAdviceJumpConfigurationSettingsLstObj.LoadList(adviceJumpConfigurationSettingsLst);
				}
				return cacheAdviceJumpConfigurationSettingsLstObj;
			}
		}
		#endregion

		#region Private methods

		private BusinessObjectsList<ActionAdviceEntity> cacheActionAdviceLstObj
		{
			get
			{
				// Creates the list on first access with this entity as owner, so this property
				// never returns null.
				if (_cacheActionAdviceLstObj == null) 
				{
					_cacheActionAdviceLstObj = new BusinessObjectsList<ActionAdviceEntity>(this);
				}
				return _cacheActionAdviceLstObj;
			}
		}

		/// <summary>This is used to forece the reload of the ActionAdviceLstObj field</summary>
		public void ClearCacheActionAdviceLstObj()
		{
			// Setting IsLoaded to false is what makes the next ActionAdviceLstObj read query
			// again; when no Database is set, that read returns the now-empty list.
			cacheActionAdviceLstObj.Clear();
			cacheActionAdviceLstObj.IsLoaded = false;
		}

		private BusinessObjectsList<AdviceParameterEntity> cacheAdviceParameterLstObj
		{
			get
			{
				if (_cacheAdviceParameterLstObj == null) 
				{
					_cacheAdviceParameterLstObj = new BusinessObjectsList<AdviceParameterEntity>(this);
				}
				return _cacheAdviceParameterLstObj;
			}
		}

		/// <summary>This is used to forece the reload of the AdviceParameterLstObj field</summary>
		public void ClearCacheAdviceParameterLstObj()
		{
			// Clears the list and marks it unloaded so the next AdviceParameterLstObj read reloads
			// it when a Database is set.
			cacheAdviceParameterLstObj.Clear();
			cacheAdviceParameterLstObj.IsLoaded = false;
		}

		private BusinessObjectsList<AdviceJumpConfigurationSettingsEntity> cacheAdviceJumpConfigurationSettingsLstObj
		{
			get
			{
				if (_cacheAdviceJumpConfigurationSettingsLstObj == null) 
				{
					_cacheAdviceJumpConfigurationSettingsLstObj = new BusinessObjectsList<AdviceJumpConfigurationSettingsEntity>(this);
				}
				return _cacheAdviceJumpConfigurationSettingsLstObj;
			}
		}

		/// <summary>This is used to forece the reload of the AdviceJumpConfigurationSettingsLstObj field</summary>
		public void ClearCacheAdviceJumpConfigurationSettingsLstObj()
		{
			// Clears the list and marks it unloaded so the next
			// AdviceJumpConfigurationSettingsLstObj read reloads it when a Database is set.
			cacheAdviceJumpConfigurationSettingsLstObj.Clear();
			cacheAdviceJumpConfigurationSettingsLstObj.IsLoaded = false;
		}


		/// <summary>Link ActionAdvice to this Advice Object.</summary>
		public virtual ActionAdviceEntity AddToActionAdviceLstObj(ActionAdviceEntity _actionAdvice)
		{
			// Marking the list loaded means a later ActionAdviceLstObj read no longer queries the
			// database; for example, if the list was never read and one child is added, it holds
			// just that child and stored rows for this advice are not fetched into it.
			_actionAdvice.AdviceID = this.AdviceID;
			this.cacheActionAdviceLstObj.Add(_actionAdvice);
			cacheActionAdviceLstObj.IsLoaded = true;
			return _actionAdvice;
		}

		/// <summary>Link AdviceParameter to this Advice Object.</summary>
		public virtual AdviceParameterEntity AddToAdviceParameterLstObj(AdviceParameterEntity _adviceParameter)
		{
			// Same linking rule: the child takes this AdviceID and the list counts as loaded, so
			// stored rows are not fetched afterwards.
			_adviceParameter.AdviceID = this.AdviceID;
			this.cacheAdviceParameterLstObj.Add(_adviceParameter);
			cacheAdviceParameterLstObj.IsLoaded = true;
			return _adviceParameter;
		}

		/// <summary>Link AdviceJumpConfigurationSettings to this Advice Object.</summary>
		public virtual AdviceJumpConfigurationSettingsEntity AddToAdviceJumpConfigurationSettingsLstObj(AdviceJumpConfigurationSettingsEntity _adviceJumpConfigurationSettings)
		{
			// Same linking rule: the child takes this AdviceID and the list counts as loaded, so
			// stored rows are not fetched afterwards.
			_adviceJumpConfigurationSettings.AdviceID = this.AdviceID;
			this.cacheAdviceJumpConfigurationSettingsLstObj.Add(_adviceJumpConfigurationSettings);
			cacheAdviceJumpConfigurationSettingsLstObj.IsLoaded = true;
			return _adviceJumpConfigurationSettings;
		}

		/// <summary>
		/// Each list is walked over a copy made by ToArray, so the loop is not broken if the work
		/// list changes while children are saved; the three lists are handled in a fixed order and
		/// the base class runs last.
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			foreach (ActionAdviceEntity _actionAdvice in cacheActionAdviceLstObj.WorkList.ToArray())
			{
				// The child is given this entity's current AdviceID, in case the key changed after
				// it was linked, and this entity's Database before its cached parent is cleared
				// and it is saved.
				_actionAdvice.AdviceID = this.AdviceID;
				_actionAdvice.Database = this.Database;
				_actionAdvice.ClearCacheAdviceObj();
				// Delete is called only when both flags are true, and it runs before Save.
				if(delete && recursiveDelete) { _actionAdvice.Delete(); }
				_actionAdvice.Save();
				// After its save the child is pointed at the root of the database it was saved
				// with.
				_actionAdvice.Database = _actionAdvice.Database.RootDatabase;
			}

			// Once every child is saved the list is emptied and marked unloaded, so the next
			// ActionAdviceLstObj read reloads it from the database.
			cacheActionAdviceLstObj.ClearComplete();
			cacheActionAdviceLstObj.IsLoaded = false;
			propertyChanged ("ActionAdviceLstObj", false);
			// Same save steps for the AdviceParameter children.
			foreach (AdviceParameterEntity _adviceParameter in cacheAdviceParameterLstObj.WorkList.ToArray())
			{
				_adviceParameter.AdviceID = this.AdviceID;
				_adviceParameter.Database = this.Database;
				_adviceParameter.ClearCacheAdviceObj();
				if(delete && recursiveDelete) { _adviceParameter.Delete(); }
				_adviceParameter.Save();
				_adviceParameter.Database = _adviceParameter.Database.RootDatabase;
			}

			// Emptied and marked unloaded so the next AdviceParameterLstObj read reloads it.
			cacheAdviceParameterLstObj.ClearComplete();
			cacheAdviceParameterLstObj.IsLoaded = false;
			propertyChanged ("AdviceParameterLstObj", false);
			// Same save steps for the AdviceJumpConfigurationSettings children.
			foreach (AdviceJumpConfigurationSettingsEntity _adviceJumpConfigurationSettings in cacheAdviceJumpConfigurationSettingsLstObj.WorkList.ToArray())
			{
				_adviceJumpConfigurationSettings.AdviceID = this.AdviceID;
				_adviceJumpConfigurationSettings.Database = this.Database;
				_adviceJumpConfigurationSettings.ClearCacheAdviceObj();
				if(delete && recursiveDelete) { _adviceJumpConfigurationSettings.Delete(); }
				_adviceJumpConfigurationSettings.Save();
				_adviceJumpConfigurationSettings.Database = _adviceJumpConfigurationSettings.Database.RootDatabase;
			}

			// Emptied and marked unloaded so the next AdviceJumpConfigurationSettingsLstObj read
			// reloads it.
			cacheAdviceJumpConfigurationSettingsLstObj.ClearComplete();
			cacheAdviceJumpConfigurationSettingsLstObj.IsLoaded = false;
			propertyChanged ("AdviceJumpConfigurationSettingsLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
		  base.Save();
		}

		public override void ResetAllLists()
		{
			// Only lists that already exist are touched; checking the backing fields keeps the
			// cache properties from creating empty lists here.
			if(_cacheActionAdviceLstObj != null) { cacheActionAdviceLstObj.ClearIfNothingIsAddedOrDeleted(); }
			if(_cacheAdviceParameterLstObj != null) { cacheAdviceParameterLstObj.ClearIfNothingIsAddedOrDeleted(); }
			if(_cacheAdviceJumpConfigurationSettingsLstObj != null) { cacheAdviceJumpConfigurationSettingsLstObj.ClearIfNothingIsAddedOrDeleted(); }
			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Unlike ResetAllLists, this goes through the cache properties, so it also creates
			// lists that did not exist yet; all three end empty and unloaded before the base undo
			// runs.
			cacheActionAdviceLstObj.ClearComplete();
			cacheActionAdviceLstObj.IsLoaded = false;
			cacheAdviceParameterLstObj.ClearComplete();
			cacheAdviceParameterLstObj.IsLoaded = false;
			cacheAdviceJumpConfigurationSettingsLstObj.ClearComplete();
			cacheAdviceJumpConfigurationSettingsLstObj.IsLoaded = false;
			return base.UndoChanges();
		}

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException if the argument is not an AdviceEntityBase;
			// fields are copied directly, so no validation or notifications run and the child
			// lists are not copied.
			AdviceEntityBase originalObject = (AdviceEntityBase) abstractBusinessObject;
			this._adviceID = originalObject._adviceID;
			this._name = originalObject._name;
			this._name_en = originalObject._name_en;
			this._name_fr = originalObject._name_fr;
			this._name_it = originalObject._name_it;
			this._formula = originalObject._formula;
			this._objectIsDeleted = originalObject._objectIsDeleted;
			this._objectCreatedDateTime = originalObject._objectCreatedDateTime;
			this._objectCreatedUserID = originalObject._objectCreatedUserID;
			this._objectChangedDateTime = originalObject._objectChangedDateTime;
			this._objectChangedUserID = originalObject._objectChangedUserID;
			// The base copy runs after the eleven field copies, and the object state is then taken
			// from the source, replacing whatever the base copy left.
			base.CopyFrom(abstractBusinessObject);
			this._objectState = originalObject._objectState;
		}


		public override object GetPropertyValue(string propertyName)
		{
		  // Names are matched exactly and are case-sensitive; anything else, including the linked
		  // list properties, goes to the base class.
		  switch (propertyName)
		  {
		      case "AdviceID": return this.AdviceID;
		      case "Name": return this.Name;
		      case "Name_en": return this.Name_en;
		      case "Name_fr": return this.Name_fr;
		      case "Name_it": return this.Name_it;
		      case "Formula": return this.Formula;
		      case "ObjectIsDeleted": return this.ObjectIsDeleted;
		      case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime;
		      case "ObjectCreatedUserID": return this.ObjectCreatedUserID;
		      case "ObjectChangedDateTime": return this.ObjectChangedDateTime;
		      case "ObjectChangedUserID": return this.ObjectChangedUserID;
		      default: return base.GetPropertyValue(propertyName);
		  }
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
		  // Values go through the public setters, so the null and length checks and the
		  // notifications apply; a null or wrongly typed value for a Guid, bool or DateTime column
		  // throws on the cast.
		  switch(propertyName)
		  {
		      case "AdviceID": this.AdviceID = (System.Guid) value;break;
		      case "Name": this.Name = (string) value;break;
		      case "Name_en": this.Name_en = (string) value;break;
		      case "Name_fr": this.Name_fr = (string) value;break;
		      case "Name_it": this.Name_it = (string) value;break;
		      case "Formula": this.Formula = (string) value;break;
		      case "ObjectIsDeleted": this.ObjectIsDeleted = (bool) value;break;
		      case "ObjectCreatedDateTime": this.ObjectCreatedDateTime = (System.DateTime) value;break;
		      case "ObjectCreatedUserID": this.ObjectCreatedUserID = (System.Guid) value;break;
		      case "ObjectChangedDateTime": this.ObjectChangedDateTime = (System.DateTime) value;break;
		      case "ObjectChangedUserID": this.ObjectChangedUserID = (System.Guid) value;break;
		      default: base.SetPropertyValue(propertyName, value); break;
		  }
		}
		#endregion
		} // End of class AdviceEntityBase
	} // End of namespace
