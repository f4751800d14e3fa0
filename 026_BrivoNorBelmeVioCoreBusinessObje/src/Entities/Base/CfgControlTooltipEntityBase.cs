using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using DatabaseExceptions = BrivoNor.Datenbank.Exceptions;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Provides an entity object for the database table <b><u>CfgControlTooltip</u></b>.
	/// </summary>
	[Serializable, PersistToTable("Core", "CfgControlTooltip")]
	public abstract class CfgControlTooltipEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged
	{
		#region private member variables
		private System.Guid _cfgControlTooltipID;
		private System.Guid _cfgFormMappingID;
		private System.Int32? _cfgLanguageID;
		private System.String _controlIdentifier;
		private System.String _tooltip;
		private System.Int32 _fontColor;
		private System.Boolean _fontBold;
		private System.Boolean _objectIsDeleted;
		private System.DateTime _objectCreatedDateTime;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime;
		private System.Guid _objectChangedUserID;
		private BusinessObjectsList<CfgFormMappingEntity> _cacheCfgFormMappingObj = null;
		private BusinessObjectsList<CfgLanguageEntity> _cacheCfgLanguageObj = null;
		#endregion

	#region constructors
		public CfgControlTooltipEntityBase() : base ()
		{
		}
		
		public CfgControlTooltipEntityBase(Database database) : base (database)
		{
		}
		
		public CfgControlTooltipEntityBase(bool loadingFromDatabase, Database database) : base (loadingFromDatabase, database)
		{
		}
		
		/// <summary>
		/// Allows a casting of the general purpose class 'BelmeVioBaseEntity' to an object of type 'CfgControlTooltip'. <i>This method is auto-generated.</i>
		/// </summary>
		/// <param name="_cfgControlTooltip">The object which should be converted.</param>
		public CfgControlTooltipEntityBase(BelmeVioBaseEntity _cfgControlTooltip) : base(_cfgControlTooltip)
		{
			// The base constructor and CopyFrom can change the object state, so the state from
			// before the copy is saved here. It is put back afterwards so that converting the
			// object does not change whether it counts as new or existent.
			EObjectState tempObjectState = this._objectState;
			base.CopyFrom(_cfgControlTooltip);
			this._objectState = tempObjectState;
		}
		
		public CfgControlTooltipEntityBase(Database database,
		System.Guid cfgControlTooltipID,
		System.Guid cfgFormMappingID,
		System.Int32? cfgLanguageID,
		System.String controlIdentifier,
		System.String tooltip,
		System.Int32 fontColor,
		System.Boolean fontBold,
		System.Boolean objectIsDeleted,
		System.DateTime objectCreatedDateTime,
		System.Guid objectCreatedUserID,
		System.DateTime objectChangedDateTime,
		System.Guid objectChangedUserID) : base(database)
		{
			_cfgControlTooltipID = cfgControlTooltipID;
		_cfgFormMappingID = cfgFormMappingID;
		_cfgLanguageID = cfgLanguageID;
		_controlIdentifier = controlIdentifier;
		_tooltip = tooltip;
		_fontColor = fontColor;
		_fontBold = fontBold;
		_objectIsDeleted = objectIsDeleted;
		_objectCreatedDateTime = objectCreatedDateTime;
		_objectCreatedUserID = objectCreatedUserID;
		_objectChangedDateTime = objectChangedDateTime;
		_objectChangedUserID = objectChangedUserID;
			}
		
			
			public CfgControlTooltipEntityBase(bool loadingFromDatabase, Database database,
		System.Guid cfgControlTooltipID,
		System.Guid cfgFormMappingID,
		System.Int32? cfgLanguageID,
		System.String controlIdentifier,
		System.String tooltip,
		System.Int32 fontColor,
		System.Boolean fontBold,
		System.Boolean objectIsDeleted,
		System.DateTime objectCreatedDateTime,
		System.Guid objectCreatedUserID,
		System.DateTime objectChangedDateTime,
		System.Guid objectChangedUserID) : base(loadingFromDatabase, database)
		{
			_cfgControlTooltipID = cfgControlTooltipID;
		_cfgFormMappingID = cfgFormMappingID;
		_cfgLanguageID = cfgLanguageID;
		_controlIdentifier = controlIdentifier;
		_tooltip = tooltip;
		_fontColor = fontColor;
		_fontBold = fontBold;
		_objectIsDeleted = objectIsDeleted;
		_objectCreatedDateTime = objectCreatedDateTime;
		_objectCreatedUserID = objectCreatedUserID;
		_objectChangedDateTime = objectChangedDateTime;
		_objectChangedUserID = objectChangedUserID;
			}
		/// <summary>
		/// Initializes all Guid, DateTime and string properties for newly created objects.
		/// Note: Overrides parent method of IBaseEntity.
		/// </summary>
		protected override void initializeNewObject()
		{
			// A new record gets its own key at once, so it can be referenced before it is saved.
			// ControlIdentifier and Tooltip start as empty strings because their setters reject
			// null and the columns are not nullable.
			_cfgControlTooltipID = Guid.NewGuid();
			_controlIdentifier = "";
			_tooltip = "";
			// The base initialization runs after these fields are set, so anything it does on a
			// new object already sees a key and non-null strings.
			base.initializeNewObject();
		}

		/// <summary>
		/// Provides initialization for new objects when they are instantiated by the DAC class as full objects.
		/// All initializing for new objects must be done here!
		/// Note: Overrides parent method of IBaseEntity.
		/// </summary>
		protected override void initialize()
		{
			// No fields are set here. The base call must stay, because it raises the
			// after-initializing events.
			base.initialize(); // required to raise events for after initializing
		}

	#endregion

		#region public properties
		/// <summary>
		///	Provides the value of the primary key or sets it without any integrity checks
		/// Note: Overrides parent method of IBaseEntity.
		/// </summary>
		[IgnorePropertyAttribute]
		public override object PrimaryKey
		{
			// The getter returns the raw Guid, boxed.
			get	{ return _cfgControlTooltipID; }
			// The setter goes through the property, so a value that is not a Guid throws
			// InvalidCastException. An equal value raises no change events.
			set { this.CfgControlTooltipID = (System.Guid) value; }
		}
		
		/// <summary>
		///	<b>[PRIMARY KEY]</b> Provides access to the property CfgControlTooltipID. <i>This property is mapped to the database table field <b>CfgControlTooltipID</b>.</i>
		/// </summary>
		[PrimaryKeyAttribute(FieldLength=0, Nullable=false)]
		public virtual System.Guid CfgControlTooltipID 
		{
			get { return _cfgControlTooltipID; }
			set 
			{
				// Assigning the same value is a no-op: no before-change event, no change event and
				// no change to the object's modified state.
				if (value != _cfgControlTooltipID)
				{
					// The before-change event is raised while the old value is still in the field,
					// so listeners can still read it.
					this.raiseBeforePropertyChanged("CfgControlTooltipID");
					_cfgControlTooltipID = value;
					this.propertyChanged("CfgControlTooltipID");
				}
			}
		}
		/// <summary>
		///	Provides access to the property CfgFormMappingID. <i>This property is mapped to the database table field <b>CfgFormMappingID</b>.</i><br />
		/// It is also related to: <br />
		/// [CfgFormMappingObj] (CfgFormMapping [1:1] (Parent))<br />
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false, ForeignKeyObject="CfgFormMappingObj")]
		public virtual System.Guid CfgFormMappingID 
		{
			get { return _cfgFormMappingID; }
			set 
			{
				if (value != _cfgFormMappingID)
				{
					this.raiseBeforePropertyChanged("CfgFormMappingID");
					_cfgFormMappingID = value;
					this.propertyChanged("CfgFormMappingID");
				}
			}
		}
		/// <summary>
		///	Provides access to the property CfgLanguageID. <i>This property is mapped to the database table field <b>CfgLanguageID</b>.</i><br />
		/// It is also related to: <br />
		/// [CfgLanguageObj] (CfgLanguage [1:1] (Parent))<br />
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=true, ForeignKeyObject="CfgLanguageObj")]
		public virtual System.Int32? CfgLanguageID 
		{
			get { return _cfgLanguageID; }
			set 
			{
				// Comparing Int32? values treats null and null as equal, so clearing an already
				// empty language raises no events.
				if (value != _cfgLanguageID)
				{
					this.raiseBeforePropertyChanged("CfgLanguageID");
					_cfgLanguageID = value;
					this.propertyChanged("CfgLanguageID");
				}
			}
		}
		/// <summary>
		///	Provides access to the property ControlIdentifier. <i>This property is mapped to the database table field <b>ControlIdentifier</b>.</i>
		/// <b>Note</b>: The property value cannot be null.
		/// </summary>
		[PersistAttribute(FieldLength=255, Nullable=false)]
		public virtual System.String ControlIdentifier 
		{
			get { return _controlIdentifier; }
			set 
			{
				// Null is rejected before the length check, so the "value != null" test on the
				// next check is always true when it is reached.
				if(value == null)
				{throw new NullNotAllowedException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ControlIdentifier"));}
				// The limit of 255 matches the FieldLength in the attribute. Both must change
				// together, or the database will reject or truncate values that pass here.
				if(value != null && value.Length > 255)
				{throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ControlIdentifier", 255));}
				if (value != _controlIdentifier)
				{
					this.raiseBeforePropertyChanged("ControlIdentifier");
					_controlIdentifier = value;
					this.propertyChanged("ControlIdentifier");
				}
			}
		}
		/// <summary>
		///	Provides access to the property Tooltip. <i>This property is mapped to the database table field <b>Tooltip</b>.</i>
		/// <b>Note</b>: The property value cannot be null.
		/// </summary>
		[PersistAttribute(FieldLength=1073741823, Nullable=false)]
		public virtual System.String Tooltip 
		{
			get { return _tooltip; }
			set 
			{
				if(value == null)
				{throw new NullNotAllowedException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Tooltip"));}
				// An over-length value throws, and the field keeps its old value.
				if(value != null && value.Length > 1073741823)
				{throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Tooltip", 1073741823));}
				if (value != _tooltip)
				{
					this.raiseBeforePropertyChanged("Tooltip");
					_tooltip = value;
					this.propertyChanged("Tooltip");
				}
			}
		}
		/// <summary>
		///	Provides access to the property FontColor. <i>This property is mapped to the database table field <b>FontColor</b>.</i>
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual System.Int32 FontColor 
		{
			get { return _fontColor; }
			set 
			{
				// FontColor accepts any Int32 with no range check.
				if (value != _fontColor)
				{
					this.raiseBeforePropertyChanged("FontColor");
					_fontColor = value;
					this.propertyChanged("FontColor");
				}
			}
		}
		/// <summary>
		///	Provides access to the property FontBold. <i>This property is mapped to the database table field <b>FontBold</b>.</i>
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual System.Boolean FontBold 
		{
			get { return _fontBold; }
			set 
			{
				if (value != _fontBold)
				{
					this.raiseBeforePropertyChanged("FontBold");
					_fontBold = value;
					this.propertyChanged("FontBold");
				}
			}
		}
		/// <summary>
		///	Provides access to the property ObjectIsDeleted. <i>This property is mapped to the database table field <b>ObjectIsDeleted</b>.</i>
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual System.Boolean ObjectIsDeleted 
		{
			get { return _objectIsDeleted; }
			set 
			{
				// ObjectIsDeleted is an ordinary persisted flag. Setting it does not remove the
				// row; only the DAC delete does that.
				if (value != _objectIsDeleted)
				{
					this.raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					this.propertyChanged("ObjectIsDeleted");
				}
			}
		}
		/// <summary>
		///	Provides access to the property ObjectCreatedDateTime. <i>This property is mapped to the database table field <b>ObjectCreatedDateTime</b>.</i>
		/// </summary>
		[InsertValueAttribute("NowCalculator")]
[PersistAttribute(FieldLength=0, Nullable=false,  IsUsedForSyncHashGeneration=false)]
		public virtual System.DateTime ObjectCreatedDateTime 
		{
			get { return _objectCreatedDateTime; }
			set 
			{
				// On insert the NowCalculator named in the attribute supplies this value, so a
				// value set beforehand is not what ends up in the column.
				if (value != _objectCreatedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}
		/// <summary>
		///	Provides access to the property ObjectCreatedUserID. <i>This property is mapped to the database table field <b>ObjectCreatedUserID</b>.</i>
		/// </summary>
		[InsertValueAttribute("CurrentUserCalculator")]
[PersistAttribute(FieldLength=0, Nullable=false,  IsUsedForSyncHashGeneration=false)]
		public virtual System.Guid ObjectCreatedUserID 
		{
			get { return _objectCreatedUserID; }
			set 
			{
				if (value != _objectCreatedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}
		/// <summary>
		///	Provides access to the property ObjectChangedDateTime. <i>This property is mapped to the database table field <b>ObjectChangedDateTime</b>.</i>
		/// </summary>
		[InsertValueAttribute("NowCalculator")]
[PersistAttribute(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true,  IsUsedForSyncHashGeneration=false)]
[SaveValueAttribute("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime 
		{
			get { return _objectChangedDateTime; }
			set 
			{
				// On every save the SaveValue calculator refreshes this value. The attribute also
				// leaves it out of optimistic-concurrency checks, so a change made only here never
				// causes a conflict.
				if (value != _objectChangedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}
		/// <summary>
		///	Provides access to the property ObjectChangedUserID. <i>This property is mapped to the database table field <b>ObjectChangedUserID</b>.</i>
		/// </summary>
		[InsertValueAttribute("CurrentUserCalculator")]
[PersistAttribute(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true,  IsUsedForSyncHashGeneration=false)]
[SaveValueAttribute("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID 
		{
			get { return _objectChangedUserID; }
			set 
			{
				if (value != _objectChangedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}
		
		/// <summary>
		/// Provides access to the linked object for this property (linked via CfgFormMappingID).
		/// </summary>
		[LinkedObjectPropertyAttribute(typeof(CfgFormMappingEntity), "CfgControlTooltipLstObj")]
		public virtual CfgFormMappingEntity CfgFormMappingObj
		{
			get 
			{
				// A linked object that was set but not yet saved sits in the cache and takes
				// priority over the foreign key. Until Save, this getter can return an object
				// whose ID differs from CfgFormMappingID.
				if(cacheCfgFormMappingObj.Count > 0)
				{
					return this.cacheCfgFormMappingObj[0];
				}
				// Without a cached object, every read runs a lookup by primary key, and the result
				// is not cached.
				return CfgFormMappingDAC.Instance.FindByPrimaryKey(this.Database, this.CfgFormMappingID);
			}
			set
			{
				// The form mapping link is required, so null is refused. The exception message
				// names the ID column, not this property.
				if(value == null)
				{throw new NullNotAllowedException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgFormMappingID"));}
				
				// The cache holds at most one entry. The ID itself is only copied from it in Save.
				cacheCfgFormMappingObj.Clear();
				cacheCfgFormMappingObj.Add(value);
			}
		}
		
		
		/// <summary>
		/// Provides access to the linked object for this property (linked via CfgLanguageID).
		/// </summary>
		[LinkedObjectPropertyAttribute(typeof(CfgLanguageEntity), "CfgControlTooltipLstObj")]
		public virtual CfgLanguageEntity CfgLanguageObj
		{
			get 
			{
				if(cacheCfgLanguageObj.Count > 0)
				{
					return this.cacheCfgLanguageObj[0];
				}
				// With no language ID there is nothing to look up, so the getter returns null
				// without querying the database.
				if (!this.CfgLanguageID.HasValue)
				{
					return null;
				}
				return CfgLanguageDAC.Instance.FindByPrimaryKey(this.Database, this.CfgLanguageID.Value);
			}
			set
			{
				// Null clears both the foreign key and the cache, so a later read also returns
				// null.
				if(value == null)
				{
					CfgLanguageID = null;
					cacheCfgLanguageObj.Clear();
					return;
				}
				
				cacheCfgLanguageObj.Clear();
				cacheCfgLanguageObj.Add(value);
			}
		}
		
		
		
		/// <summary>
		/// Accesses the cache object for CfgFormMappingObj.
		/// </summary>
		private BusinessObjectsList<CfgFormMappingEntity> cacheCfgFormMappingObj 
		{ 
			get
			{
				// The cache list is created on first use, owned by this entity, and reused from
				// then on.
				if (_cacheCfgFormMappingObj == null)
				{
					_cacheCfgFormMappingObj = new BusinessObjectsList<CfgFormMappingEntity>(this);
				}
				return _cacheCfgFormMappingObj;
			}
		}
		/// <summary>
		/// Clears the cache object for cacheCfgFormMappingObj and forces a reload on the next call.
		/// </summary>
		public void ClearCacheCfgFormMappingObj()
		{
			// IsLoaded is reset as well as the contents, so the next read of CfgFormMappingObj
			// goes back to the database.
			cacheCfgFormMappingObj.Clear(); cacheCfgFormMappingObj.IsLoaded = false;
		}
		
		/// <summary>
		/// Accesses the cache object for CfgLanguageObj.
		/// </summary>
		private BusinessObjectsList<CfgLanguageEntity> cacheCfgLanguageObj 
		{ 
			get
			{
				if (_cacheCfgLanguageObj == null)
				{
					_cacheCfgLanguageObj = new BusinessObjectsList<CfgLanguageEntity>(this);
				}
				return _cacheCfgLanguageObj;
			}
		}
		/// <summary>
		/// Clears the cache object for cacheCfgLanguageObj and forces a reload on the next call.
		/// </summary>
		public void ClearCacheCfgLanguageObj()
		{
			cacheCfgLanguageObj.Clear(); cacheCfgLanguageObj.IsLoaded = false;
		}
		
		#endregion
		
		#region public methods
		/// <summary>
		/// This method implements the ISaveRecursively.SaveChilds method to guarantee a recursive save process.
		/// Note: Overrides parent method of IBaseEntity.
		/// </summary>
		/// <param name="delete">Whether or not child objects must be deleted.</param>
		/// <param name="recursiveDelete">Whether or not a recursive delete must be performed.</param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			base.SaveChilds(delete, recursiveDelete); // required for events...
		}

		/// <summary>
		/// Overrides the base Save() method. Some additional code is used to work with required unbound cache objects.
		/// </summary>
		public override void Save()
		{
			// Before the base save writes the row, the foreign key is taken from the cached
			// parent. If the parent was new, it has its final ID by now. With several entries, the
			// last one wins.
			foreach(CfgFormMappingEntity cfgFormMapping in this.cacheCfgFormMappingObj.WorkList.ToArray())
			{
				this.CfgFormMappingID = cfgFormMapping.CfgFormMappingID;
				
			}
			
			// When only validating, the caches are kept, so a real save afterwards still sees the
			// assigned parent.
			if(!this.OnlyValidating)
			{
				// non unbound cached objects are no longer loaded since they have been saved. If the same objects becomes collected in this object the cached objects will be ignored.
				cacheCfgFormMappingObj.ClearComplete();
				cacheCfgFormMappingObj.IsLoaded = false;
		
				// execute the property changed event if there are any listeners
				propertyChanged("CfgFormMappingObj", false);
			}
			// The same step as for the form mapping. An empty cache leaves CfgLanguageID as it is,
			// including null.
			foreach(CfgLanguageEntity cfgLanguage in this.cacheCfgLanguageObj.WorkList.ToArray())
			{
				this.CfgLanguageID = cfgLanguage.CfgLanguageID;
				
			}
			
			if(!this.OnlyValidating)
			{
				// non unbound cached objects are no longer loaded since they have been saved. If the same objects becomes collected in this object the cached objects will be ignored.
				cacheCfgLanguageObj.ClearComplete();
				cacheCfgLanguageObj.IsLoaded = false;
		
				// execute the property changed event if there are any listeners
				propertyChanged("CfgLanguageObj", false);
			}
			
			// The base save runs last, so that the foreign keys set above are what gets persisted.
			base.Save();
		}

		public override void ResetAllLists()
		{
			// The backing fields are checked directly, so that resetting does not create caches
			// that were never used. Cached entries with pending adds or deletes are kept.
			if(this._cacheCfgFormMappingObj != null)
			{
				cacheCfgFormMappingObj.ClearIfNothingIsAddedOrDeleted();
			}
			if(this._cacheCfgLanguageObj != null)
			{
				cacheCfgLanguageObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}
		
		public override bool UndoChanges()
		{
			// Undo drops any linked object that was assigned but not saved, so the links fall back
			// to the foreign keys restored by the base undo.
			cacheCfgFormMappingObj.ClearComplete();
			cacheCfgFormMappingObj.IsLoaded = false; // return setting for unbound objects
			cacheCfgLanguageObj.ClearComplete();
			cacheCfgLanguageObj.IsLoaded = false; // return setting for unbound objects
			
			return base.UndoChanges();
		}

		/// <summary>
		/// Note: Overrides parent method of IBaseEntity.
		/// </summary>
		/// <param name="abstractBusinessObject"></param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The argument must be a CfgControlTooltipEntityBase, otherwise the cast throws
			// InvalidCastException before any field is copied.
			CfgControlTooltipEntityBase data = (CfgControlTooltipEntityBase)abstractBusinessObject;
			// The fields are copied directly, without the property setters. This raises no change
			// events and skips the null and length checks.
			_cfgControlTooltipID = data._cfgControlTooltipID;
			_cfgFormMappingID = data._cfgFormMappingID;
			_cfgLanguageID = data._cfgLanguageID;
			_controlIdentifier = data._controlIdentifier;
			_tooltip = data._tooltip;
			_fontColor = data._fontColor;
			_fontBold = data._fontBold;
			_objectIsDeleted = data._objectIsDeleted;
			_objectCreatedDateTime = data._objectCreatedDateTime;
			_objectCreatedUserID = data._objectCreatedUserID;
			_objectChangedDateTime = data._objectChangedDateTime;
			_objectChangedUserID = data._objectChangedUserID;
			
			base.CopyFrom(abstractBusinessObject);
			
			// restore state because CopyFrom() changes it directly
			this._objectState = data._objectState;
		}
		
		/// <summary>
		/// Note: Overrides parent method of IBaseEntity.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Value of the property.</returns>
		public override System.Object GetPropertyValue(System.String propertyName)
		{
			// Names are matched with case sensitivity. Unknown names are passed to the base class.
			switch (propertyName)
			{
				case "CfgControlTooltipID": return this.CfgControlTooltipID;
				case "CfgFormMappingID": return this.CfgFormMappingID;
				case "CfgLanguageID": return this.CfgLanguageID;
				case "ControlIdentifier": return this.ControlIdentifier;
				case "Tooltip": return this.Tooltip;
				case "FontColor": return this.FontColor;
				case "FontBold": return this.FontBold;
				case "ObjectIsDeleted": return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime": return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID": return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime": return this.ObjectChangedDateTime;
				case "ObjectChangedUserID": return this.ObjectChangedUserID;
				// The linked-object names are readable here but cannot be set through
				// SetPropertyValue; they fall through to the base class.
				case "CfgFormMappingObj": return this.CfgFormMappingObj;
				case "CfgLanguageObj": return this.CfgLanguageObj;
				default: return base.GetPropertyValue(propertyName);
			}
		}
		
		/// <summary>
		/// Note: Overrides parent method of IBaseEntity.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The value.</param>
		public override void SetPropertyValue(System.String propertyName, System.Object value)
		{
			switch (propertyName)
			{
				// Each value is cast to the exact property type, so a boxed value of the wrong
				// type, such as a long for FontColor, throws InvalidCastException. The setters
				// still apply their validation and change events.
				case "CfgControlTooltipID" : this.CfgControlTooltipID = (System.Guid) value; break;
				case "CfgFormMappingID" : this.CfgFormMappingID = (System.Guid) value; break;
				// A null value gives an empty Int32? and clears the language.
				case "CfgLanguageID" : this.CfgLanguageID = (System.Int32?) value; break;
				case "ControlIdentifier" : this.ControlIdentifier = (System.String) value; break;
				case "Tooltip" : this.Tooltip = (System.String) value; break;
				case "FontColor" : this.FontColor = (System.Int32) value; break;
				case "FontBold" : this.FontBold = (System.Boolean) value; break;
				case "ObjectIsDeleted" : this.ObjectIsDeleted = (System.Boolean) value; break;
				case "ObjectCreatedDateTime" : this.ObjectCreatedDateTime = (System.DateTime) value; break;
				case "ObjectCreatedUserID" : this.ObjectCreatedUserID = (System.Guid) value; break;
				case "ObjectChangedDateTime" : this.ObjectChangedDateTime = (System.DateTime) value; break;
				case "ObjectChangedUserID" : this.ObjectChangedUserID = (System.Guid) value; break;
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}
		#endregion
	}
}
