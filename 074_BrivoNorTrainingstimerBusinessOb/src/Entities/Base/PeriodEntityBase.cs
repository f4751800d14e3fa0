using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects;





namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Die abstrahierte Entity-Klasse Period.PeriodEntityBase.
	///
	/// Template: AbstractEntity.cst
	/// </summary>
	[ Serializable , PersistToTable( "Trt","Period" , true )  ]
	public abstract class PeriodEntityBase : TrtBaseEntity , System.ComponentModel.INotifyPropertyChanged
	{
		#region attributes

		private System.Guid _periodID;
		private System.Guid? _periodParentID;
		private System.Guid _calendarResourceID;
		private System.String _name;
		private System.String _description;
		private System.DateTime _startDate;
		private System.DateTime _endDate;
		private System.Int32 _color;
		private System.Boolean _objectIsDeleted;
		private System.DateTime _objectCreatedDateTime = DateTime.MinValue;
		private System.Guid _objectCreatedUserID;
		private System.DateTime _objectChangedDateTime = DateTime.MinValue;
		private System.Guid _objectChangedUserID;
		#endregion

		#region cache

		/// <summary>
		/// Created lazily by the private properties below. The parent and resource caches hold at
		/// most one entry each.
		/// </summary>
		BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodEntity> _cachePeriodChildLstObj = null;
		BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodEntity> _cachePeriodParentObj = null;
		BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity> _cacheCalendarResourceObj = null;

		#endregion

		#region constructors
		/// <summary>
		/// Initialisiert eine neue Instanz der PeriodBase-Klasse. Es wird nicht direkt auf die Datenbank zugegriffen.
		/// </summary>
		public PeriodEntityBase():
			base()
		{ }

		/// <summary>
		/// Initialisiert eine neue Instanz der PeriodBase-Klasse. Es wird nicht direkt auf die Datenbank zugegriffen.

		/// </summary>
		/// <param name="database">Datenbankverbindung</param>
		public PeriodEntityBase( 	Database	database):
			base( 	database)
		{ }

		/// <summary>
		/// Initialisiert eine neue Instanz der PeriodBase-Klasse. Ist der Parameter loadingFromDatabase auf false gesetzt
		/// wird nicht direkt auf die Datenbank zugegriffen, z.B. beim überladen des Default-Konstruktors.
		/// Wird dieser Konstruktor direkt aufgerufen ist der Parameter auf true zu setzen.
		/// </summary>
		/// <param name="loadingFromDatabase">Zeigt ob direkt auf die Datenbank zugegriffen werden soll.</param>
		/// <param name="database">Datenbankverbindung</param>
		public PeriodEntityBase(  	bool loadingFromDatabase ,	Database	database):
			base(  	loadingFromDatabase ,	database)
		{ }

		/// <summary>
		/// Initialisiert eine neue Instanz inkl. der Standardfelder. Kopiert die Felder aus der übergebenen Entity.
		/// </summary>
		/// <param name="_period"> Objekt vom Typ PeriodEntity</param>
		public PeriodEntityBase( 	TrtBaseEntity	_period):
			base( 	(BelmeVioBaseEntity) _period)
		{
			// CopyFrom copies the source's _objectState, so this instance's own state is saved
			// here and put back after the copy.
			EObjectState tempObjectState = _objectState;
			base.CopyFrom( _period);
			_objectState = tempObjectState;
		}

		/// <summary>
		/// Initialisiert eine neue Instanz ohne die Standardfelder
		/// </summary>
		/// <param name="database">Datenbankverbindung</param>
		/// <param name="periodID">Wert für die Eigenschaft PeriodID.</param>
		/// <param name="periodParentID">Wert für die Eigenschaft PeriodParentID.</param>
		/// <param name="calendarResourceID">Wert für die Eigenschaft CalendarResourceID.</param>
		/// <param name="name">Wert für die Eigenschaft Name.</param>
		/// <param name="description">Wert für die Eigenschaft Description.</param>
		/// <param name="startDate">Wert für die Eigenschaft StartDate.</param>
		/// <param name="endDate">Wert für die Eigenschaft EndDate.</param>
		/// <param name="color">Wert für die Eigenschaft Color.</param>
		/// <param name="objectIsDeleted">Wert für die Eigenschaft ObjectIsDeleted.</param>
		/// <param name="objectCreatedDateTime">Wert für die Eigenschaft ObjectCreatedDateTime.</param>
		/// <param name="objectCreatedUserID">Wert für die Eigenschaft ObjectCreatedUserID.</param>
		/// <param name="objectChangedDateTime">Wert für die Eigenschaft ObjectChangedDateTime.</param>
		/// <param name="objectChangedUserID">Wert für die Eigenschaft ObjectChangedUserID.</param>
		public PeriodEntityBase(  	Database	database , 
								Guid	periodID , Guid?	periodParentID , Guid	calendarResourceID , String	name , String	description , DateTime	startDate , DateTime	endDate , Int32	color , Boolean	objectIsDeleted , DateTime	objectCreatedDateTime , Guid	objectCreatedUserID , DateTime	objectChangedDateTime , Guid	objectChangedUserID )
			: base(  	database)
		{
			this._periodID = periodID;
			this._periodParentID = periodParentID;
			this._calendarResourceID = calendarResourceID;
			this._name = name;
			this._description = description;

			this._startDate = startDate;
			this._endDate = endDate;
			this._color = color;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Initialisiert eine neue Instanz ohne die Standardfelder
		/// </summary>
		/// <param name="loadingFromDatabase">Zeigt an ob die Daten von Datenbank geladen werden.</param>
		/// <param name="database">Datenbankverbindung</param>
		/// <param name="periodID">Wert für die Eigenschaft PeriodID.</param>
		/// <param name="periodParentID">Wert für die Eigenschaft PeriodParentID.</param>
		/// <param name="calendarResourceID">Wert für die Eigenschaft CalendarResourceID.</param>
		/// <param name="name">Wert für die Eigenschaft Name.</param>
		/// <param name="description">Wert für die Eigenschaft Description.</param>
		/// <param name="startDate">Wert für die Eigenschaft StartDate.</param>
		/// <param name="endDate">Wert für die Eigenschaft EndDate.</param>
		/// <param name="color">Wert für die Eigenschaft Color.</param>
		/// <param name="objectIsDeleted">Wert für die Eigenschaft ObjectIsDeleted.</param>
		/// <param name="objectCreatedDateTime">Wert für die Eigenschaft ObjectCreatedDateTime.</param>
		/// <param name="objectCreatedUserID">Wert für die Eigenschaft ObjectCreatedUserID.</param>
		/// <param name="objectChangedDateTime">Wert für die Eigenschaft ObjectChangedDateTime.</param>
		/// <param name="objectChangedUserID">Wert für die Eigenschaft ObjectChangedUserID.</param>
		public PeriodEntityBase(  	bool loadingFromDatabase , 	Database	database , 
								Guid	periodID , Guid?	periodParentID , Guid	calendarResourceID , String	name , String	description , DateTime	startDate , DateTime	endDate , Int32	color , Boolean	objectIsDeleted , DateTime	objectCreatedDateTime , Guid	objectCreatedUserID , DateTime	objectChangedDateTime , Guid	objectChangedUserID )
			: base(  	loadingFromDatabase ,	database)
		{
			this._periodID = periodID;
			this._periodParentID = periodParentID;
			this._calendarResourceID = calendarResourceID;
			this._name = name;
			this._description = description;

			this._startDate = startDate;
			this._endDate = endDate;
			this._color = color;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}
		#endregion

		#region initialize

		/// <summary>
		/// Hier können Standardeinstellungen für die Felder gesetzt werden.
		/// </summary>
		protected override void initializeNewObject()
		{
			// Every new period gets a fresh key. Name starts as "" so a new object already meets
			// the not-null rule on Name.
			_periodID = System.Guid.NewGuid();
			_name  = "";
			// The base initialisation runs after these defaults are set.
			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}
		#endregion


		#region properties

		#region primary key properties
		/// <summary>
		/// Gets oder sets den Primärschlüssel als Objekt
		/// </summary>
		public override object PrimaryKey
		{
			get
			{
				return _periodID;
			}
			set
			{
				// Goes through PeriodID so the change events fire. A value that is not a Guid
				// throws InvalidCastException.
				PeriodID = (System.Guid)value;
			}
		}

		/// <summary>
		/// Gets oder sets der Primärschlüssel 
		/// </summary>
		[ PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual System.Guid PeriodID
		{
			get
			{
				return _periodID;
			}
			set 
			{
				// No events are raised when the value is unchanged. Otherwise
				// raiseBeforePropertyChanged runs before the field changes and propertyChanged
				// after.
				if(!(value.Equals( _periodID)))
				{
					this.raiseBeforePropertyChanged("PeriodID");
					_periodID = value;
					this.propertyChanged("PeriodID");
				}
			}
		}
		#endregion primary key properties

		[ Persist(FieldLength=0,Nullable=true,ForeignKeyObject="PeriodParentObj")]
		public virtual System.Guid? PeriodParentID
		{
			get
			{
				return _periodParentID;
			}
			set 
			{
				// Nullable Equals treats two nulls as equal, so setting null when there is no
				// parent raises no events.
				if(!(value.Equals( _periodParentID)))
				{
					this.raiseBeforePropertyChanged("PeriodParentID");
					_periodParentID = value;
					this.propertyChanged("PeriodParentID");
				}
			}
		}

		[ Persist(FieldLength=0,Nullable=false,ForeignKeyObject="CalendarResourceObj")]
		public virtual System.Guid CalendarResourceID
		{
			get
			{
				return _calendarResourceID;
			}
			set 
			{
				if(!(value.Equals( _calendarResourceID)))
				{
					this.raiseBeforePropertyChanged("CalendarResourceID");
					_calendarResourceID = value;
					this.propertyChanged("CalendarResourceID");
				}
			}
		}

		[ Persist(FieldLength=50,Nullable=false)]
		public virtual System.String Name
		{
			get
			{
				return _name;
			}
			set 
			{
				// Null and length are checked before the equality test, so an invalid value throws
				// even when nothing would change. Example: 51 characters throws
				// FieldLengthException, 50 is accepted.
				if(value == null) 
					throw new NullNotAllowedException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				if(value != null && value.Length > 50)
					throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
				if(value != _name)
				{
					this.raiseBeforePropertyChanged("Name");
					_name = value;
					this.propertyChanged("Name");
				}
			}
		}

		[ Persist(FieldLength=1073741823,Nullable=true)]
		public virtual System.String Description
		{
			get
			{
				return _description;
			}
			set 
			{
				// Null is allowed here, unlike Name.
				if(value != null && value.Length > 1073741823)
					throw new FieldLengthException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Description", 1073741823));
				if(value != _description)
				{
					this.raiseBeforePropertyChanged("Description");
					_description = value;
					this.propertyChanged("Description");
				}
			}
		}

		[ Persist(FieldLength=0,Nullable=false)]
		public virtual System.DateTime StartDate
		{
			get
			{
				return _startDate;
			}
			set 
			{
				if(!(value.Equals( _startDate)))
				{
					this.raiseBeforePropertyChanged("StartDate");
					_startDate = value;
					this.propertyChanged("StartDate");
				}
			}
		}

		[ Persist(FieldLength=0,Nullable=false)]
		public virtual System.DateTime EndDate
		{
			get
			{
				return _endDate;
			}
			set 
			{
				if(!(value.Equals( _endDate)))
				{
					this.raiseBeforePropertyChanged("EndDate");
					_endDate = value;
					this.propertyChanged("EndDate");
				}
			}
		}

		[ Persist(FieldLength=0,Nullable=false)]
		public virtual System.Int32 Color
		{
			get
			{
				return _color;
			}
			set 
			{
				if(!(value == _color))
				{
					this.raiseBeforePropertyChanged("Color");
					_color = value;
					this.propertyChanged("Color");
				}
			}
		}

		[ Persist(FieldLength=0,Nullable=false)]
		public virtual System.Boolean ObjectIsDeleted
		{
			get
			{
				return _objectIsDeleted;
			}
			set 
			{
				if(!(value == _objectIsDeleted))
				{
					this.raiseBeforePropertyChanged("ObjectIsDeleted");
					_objectIsDeleted = value;
					this.propertyChanged("ObjectIsDeleted");
				}
			}
		}

		[ Persist(FieldLength=0,Nullable=false,IsUsedForSyncHashGeneration=false), InsertValue( "NowCalculator")]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			get
			{
				return _objectCreatedDateTime;
			}
			set 
			{
				if(!(value.Equals( _objectCreatedDateTime)))
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					_objectCreatedDateTime = value;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		[ Persist(FieldLength=0,Nullable=false,IsUsedForSyncHashGeneration=false), InsertValue( "CurrentUserCalculator")]
		public virtual System.Guid ObjectCreatedUserID
		{
			get
			{
				return _objectCreatedUserID;
			}
			set 
			{
				if(!(value.Equals( _objectCreatedUserID)))
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					_objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		[ Persist(FieldLength=0,Nullable=false,IsUsedForSyncHashGeneration=false) , SaveValue( "NowCalculator"), InsertValue( "NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime
		{
			get
			{
				return _objectChangedDateTime;
			}
			set 
			{
				if(!(value.Equals( _objectChangedDateTime)))
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					_objectChangedDateTime = value;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		[ Persist(FieldLength=0,Nullable=false,IsUsedForSyncHashGeneration=false) , InsertValue( "CurrentUserCalculator"), SaveValue( "CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
		{
			get
			{
				return _objectChangedUserID;
			}
			set 
			{
				if(!(value.Equals( _objectChangedUserID)))
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					_objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}

		[LinkedObjectProperty(typeof(PeriodEntity), "PeriodChildLstObj")]
		public virtual BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodEntity PeriodParentObj
		{
			get
			{
				// A cached parent wins over PeriodParentID. Without one, every read loads by key
				// again and the result is not cached. With no parent ID the result is null.
				if(cachePeriodParentObj.Count>0)
					return cachePeriodParentObj[0];
		
				if(!PeriodParentID.HasValue )
					return null;
				else
					return PeriodDAC.Instance.FindByPrimaryKey( Database,  PeriodParentID.Value);	
			}
			set
			{
				// Null clears the key at once. A non-null parent is only cached, and
				// PeriodParentID keeps its old value until Save copies the new key.
				if(value == null) 
				{
					PeriodParentID = null;
					cachePeriodParentObj.Clear();
				}
				else
				{
					cachePeriodParentObj.Clear();
					cachePeriodParentObj.Add(value);
				}
			}
		}

		[LinkedObjectProperty(typeof(CalendarResourceEntity), "PeriodLstObj")]
		public virtual BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity CalendarResourceObj
		{
			get
			{
				// Without a cached object, every read loads by CalendarResourceID. A new object
				// that has no resource set looks up Guid.Empty.
				if(cacheCalendarResourceObj.Count>0)
					return cacheCalendarResourceObj[0];
		
				return CalendarResourceDAC.Instance.FindByPrimaryKey( Database,  CalendarResourceID);	
			}
			set
			{
				// CalendarResourceID can't be null, so clearing the resource is refused instead of
				// emptying the key.
				if(value == null) 
				{
					throw new NullNotAllowedException(this, String.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CalendarResourceID"));
				}
				cacheCalendarResourceObj.Clear();
				cacheCalendarResourceObj.Add(value);
			}
		}

		[LinkedObjectProperty(typeof(PeriodEntity), "PeriodParentObj")]
		public virtual BrivoNor.Businessobjects.BusinessObjectsList<PeriodEntity> PeriodChildLstObj
		{
			get
			{
				// Loads only once, and only when a Database is set. Without one, the list holds
				// just the children added in memory.
				if( Database != null && !cachePeriodChildLstObj.IsLoaded)
				{
					List<PeriodEntity> tempLst = new List<PeriodEntity>();
					tempLst = PeriodDAC.Instance.FindByPeriodParentID( Database , PeriodID);
					cachePeriodChildLstObj.LoadList(tempLst);
				}
				return cachePeriodChildLstObj;
			}
		}

		#endregion properties

		#region linked lists get properties

		#region PeriodChildLstObj properties

		/// <summary>
		/// Zugriff auf die aktuell geladenen Objekte - verwenden Sie bitte cachePeriodChildLstObj.LoadList( list ), um alle Objekte zu laden
		/// </summary>
		private BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodEntity> cachePeriodChildLstObj
		{
			get
			{
				if (_cachePeriodChildLstObj == null) 
					_cachePeriodChildLstObj = new BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodEntity>(this);

				return _cachePeriodChildLstObj;
			}
		}

		/// <summary>
		/// Löscht den Cache der Liste PeriodChildLstObj
		/// </summary>
		public void ClearCachePeriodChildLstObj()
		{
			cachePeriodChildLstObj.Clear();
			// Marking the list unloaded makes the next read of PeriodChildLstObj load from the
			// database again.
			cachePeriodChildLstObj.IsLoaded = false;
		}

		#endregion
		#region PeriodParentObj properties

		/// <summary>
		/// Zugriff auf die aktuell geladenen Objekte - verwenden Sie bitte cachePeriodParentObj.LoadList( list ), um alle Objekte zu laden
		/// </summary>
		private BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodEntity> cachePeriodParentObj
		{
			get
			{
				if (_cachePeriodParentObj == null) 
					_cachePeriodParentObj = new BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodEntity>(this);

				return _cachePeriodParentObj;
			}
		}

		/// <summary>
		/// Löscht den Cache der Liste cachePeriodParentObj
		/// </summary>
		public void ClearCachePeriodParentObj()
		{
			cachePeriodParentObj.Clear();
			// After clearing, PeriodParentObj falls back to loading by PeriodParentID.
			cachePeriodParentObj.IsLoaded = false;
		}
		#endregion
		#region CalendarResourceObj properties

		/// <summary>
		/// Zugriff auf die aktuell geladenen Objekte - verwenden Sie bitte cacheCalendarResourceObj.LoadList( list ), um alle Objekte zu laden
		/// </summary>
		private BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity> cacheCalendarResourceObj
		{
			get
			{
				if (_cacheCalendarResourceObj == null) 
					_cacheCalendarResourceObj = new BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.CalendarResourceEntity>(this);

				return _cacheCalendarResourceObj;
			}
		}

		/// <summary>
		/// Löscht den Cache der Liste cacheCalendarResourceObj
		/// </summary>
		public void ClearCacheCalendarResourceObj()
		{
			cacheCalendarResourceObj.Clear();
			// After clearing, CalendarResourceObj falls back to loading by CalendarResourceID.
			cacheCalendarResourceObj.IsLoaded = false;
		}
		#endregion

		#endregion linked lists get properties

		#region add properties

		public virtual BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodEntity AddToPeriodChildLstObj( BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodEntity _period)
		{
			// The child gets this period's key at once, before either entity is saved.
			_period.PeriodParentID = PeriodID;
			cachePeriodChildLstObj.Add(_period);
			// Marking the list loaded stops the next read of PeriodChildLstObj from loading from
			// the database. Until the cache is cleared, the list holds only the children added
			// here.
			cachePeriodChildLstObj.IsLoaded = true;
			return _period;
		}

		#region save properties

		protected override void SaveChilds(bool delete , bool recursiveDelete) 
		{
			// The loop runs over a fixed copy of the work list, so changes to the list during a
			// child's Save don't break the enumeration.
			PeriodEntity[] PeriodChildLstObjColl = cachePeriodChildLstObj.WorkList.ToArray();
			foreach(PeriodEntity loopObj in PeriodChildLstObjColl)
			{
				loopObj.PeriodParentID = PeriodID;
				// The child saves through this entity's Database and is set back to that
				// database's RootDatabase afterwards.
				loopObj.Database = Database;
				// The child's Save copies PeriodParentID from its own cached parent object, so
				// that cache is cleared here to keep the key just set from being overwritten by a
				// stale parent.
				loopObj.ClearCachePeriodParentObj();
				// Children are deleted only when both flags are set. Otherwise they are saved as
				// they stand.
				if(delete && recursiveDelete)
					loopObj.Delete();
			
				loopObj.Save();
				loopObj.Database = loopObj.Database.RootDatabase;
			}
			// After the children are saved the cache is emptied and marked unloaded, so the next
			// read reloads the children from the database.
			cachePeriodChildLstObj.ClearComplete();
			cachePeriodChildLstObj.IsLoaded = false;
			this.propertyChanged("PeriodChildLstObj", false );

			// This entity's children are saved before the base class saves its own.
			base.SaveChilds(delete , recursiveDelete);
		}

		public override void Save()
		{
			//property bereitet den speicher der objekte vor, diese 
			//muessen vor dem save von this gespeichert werden.

			//objects who must before saved
			PeriodEntity[] PeriodParentObjColl = cachePeriodParentObj.WorkList.ToArray();
			// A parent set through PeriodParentObj only reaches the stored key here, before
			// base.Save writes the row. The setter keeps at most one entry, so only one key is
			// copied.
			foreach(PeriodEntity loopObj in PeriodParentObjColl)
			{
				PeriodParentID  = loopObj.PeriodID;
			}

			// While only validating, the caches are kept so that a later real Save still finds the
			// linked objects.
			if(!OnlyValidating)
			{
				cachePeriodParentObj.ClearComplete();
				cachePeriodParentObj.IsLoaded = false;
				propertyChanged("PeriodParentObj", false );
			}
			// Same step for the calendar resource. CalendarResourceID is taken from the cached
			// object before the row is written.
			CalendarResourceEntity[] CalendarResourceObjColl = cacheCalendarResourceObj.WorkList.ToArray();
			foreach(CalendarResourceEntity loopObj in CalendarResourceObjColl)
			{
				CalendarResourceID  = loopObj.CalendarResourceID;
			}

			if(!OnlyValidating)
			{
				cacheCalendarResourceObj.ClearComplete();
				cacheCalendarResourceObj.IsLoaded = false;
				propertyChanged("CalendarResourceObj", false );
			}

			// Runs last so that both foreign keys are already set from the cached objects.
			base.Save();
		}
		#endregion save properties

		#endregion inserter properties

		public override void ResetAllLists()
		{
			// Checks the backing fields so that lists that were never used are not created only to
			// be cleared.
			if(_cachePeriodParentObj != null)
				cachePeriodParentObj.ClearIfNothingIsAddedOrDeleted();
			if(_cacheCalendarResourceObj != null)
				cacheCalendarResourceObj.ClearIfNothingIsAddedOrDeleted();
			if(_cachePeriodChildLstObj != null)
				cachePeriodChildLstObj.ClearIfNothingIsAddedOrDeleted();
		
			base.ResetAllLists();
		}

		/// <summary>
		/// Alle Änderungen am Objekt werden gelöscht. Wird UndoChanges in einer Businessregel aufgerufen wird die Validierung abgebrochen.
		/// </summary>
		/// <returns>true wenn Objekt wieder im gespeicherten Zustand ok</returns>
		public override bool UndoChanges()
		{
			// Goes through the properties, so caches that were never used are created and then
			// cleared.
			cachePeriodParentObj.ClearComplete();
			cachePeriodParentObj.IsLoaded = false;
			cacheCalendarResourceObj.ClearComplete();
			cacheCalendarResourceObj.IsLoaded = false;
			cachePeriodChildLstObj.ClearComplete();
			cachePeriodChildLstObj.IsLoaded = false;

			return base.UndoChanges();
		}

		/// <summary>
		/// Überträgt alle Eigenschaften an das übergebene Business-Objekt.
		/// </summary>
		/// <param name="abstractBusinessObject">Referenz auf ein Objekt vom Typ PeriodEntity .</param>
		public override void CopyFrom(AbstractObject abstractBusinessObject )
		{
			// Throws InvalidCastException unless the argument is a PeriodEntityBase. Fields are
			// assigned directly, so no change events fire, and the linked-object caches are not
			// copied.
			PeriodEntityBase abstractOrder = (PeriodEntityBase)abstractBusinessObject;
			_periodID = abstractOrder._periodID;
			_periodParentID = abstractOrder._periodParentID;
			_calendarResourceID = abstractOrder._calendarResourceID;
			_name = abstractOrder._name;
			_description = abstractOrder._description;
			_startDate = abstractOrder._startDate;
			_endDate = abstractOrder._endDate;
			_color = abstractOrder._color;
			_objectIsDeleted = abstractOrder._objectIsDeleted;
			_objectCreatedDateTime = abstractOrder._objectCreatedDateTime;
			_objectCreatedUserID = abstractOrder._objectCreatedUserID;
			_objectChangedDateTime = abstractOrder._objectChangedDateTime;
			_objectChangedUserID = abstractOrder._objectChangedUserID;
			base.CopyFrom(abstractBusinessObject);
			// Set after base.CopyFrom so that the source's state is the one kept.
			this._objectState = abstractOrder._objectState;
		}

		/// <summary>
		///  Liefert den Wert einer Eigenschaft - Verwenden Sie zum Zugriff auf Eigenschaften dieses Namensmuster: object["propertyname"]
		/// </summary>
		/// <param name="propertyName">Name der Eigenschaft.</param>
		/// <returns>Wert der Eigenschaft</returns>
		public override object GetPropertyValue(string propertyName)
		{
			// Reading PeriodParentObj or CalendarResourceObj here can query the database.
			// PeriodChildLstObj has no case and goes to the base.
			switch(propertyName)
			{
				case "PeriodID" : return PeriodID;
				case "PeriodParentID" : return PeriodParentID;
				case "CalendarResourceID" : return CalendarResourceID;
				case "Name" : return Name;
				case "Description" : return Description;
				case "StartDate" : return StartDate;
				case "EndDate" : return EndDate;
				case "Color" : return Color;
				case "ObjectIsDeleted" : return ObjectIsDeleted;
				case "ObjectCreatedDateTime" : return ObjectCreatedDateTime;
				case "ObjectCreatedUserID" : return ObjectCreatedUserID;
				case "ObjectChangedDateTime" : return ObjectChangedDateTime;
				case "ObjectChangedUserID" : return ObjectChangedUserID;
				case "PeriodParentObj" : return PeriodParentObj;
				case "CalendarResourceObj" : return CalendarResourceObj;
				default: return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		///  Setzt eine Eigenschaft des Objektes - Verwenden Sie zum Zugriff auf Eigenschaften dieses Namensmuster: object["propertyname"] = value
		/// </summary>
		/// <param name="propertyName">Name der Eigenschaft.</param>
		/// <param name="value">zu setzender Wert der Eigenschaft</param>
		public override void SetPropertyValue(string propertyName, object value )
		{
			// Casts throw for a value of the wrong type. Unboxing null to Guid, DateTime, Int32 or
			// Boolean throws too. Only PeriodParentID accepts null. Linked objects have no case
			// here and go to the base.
			switch(propertyName)
			{
				case "PeriodID": PeriodID = (Guid)value; break;
				case "PeriodParentID": PeriodParentID = (Guid?)value; break;
				case "CalendarResourceID": CalendarResourceID = (Guid)value; break;
				case "Name": Name = (System.String)value; break;
				case "Description": Description = (System.String)value; break;
				case "StartDate": StartDate = (DateTime)value; break;
				case "EndDate": EndDate = (DateTime)value; break;
				case "Color": Color = (Int32)value; break;
				case "ObjectIsDeleted": ObjectIsDeleted = (Boolean)value; break;
				case "ObjectCreatedDateTime": ObjectCreatedDateTime = (DateTime)value; break;
				case "ObjectCreatedUserID": ObjectCreatedUserID = (Guid)value; break;
				case "ObjectChangedDateTime": ObjectChangedDateTime = (DateTime)value; break;
				case "ObjectChangedUserID": ObjectChangedUserID = (Guid)value; break;
				default: base.SetPropertyValue(propertyName, value); break;
			}
		}
	}
}
