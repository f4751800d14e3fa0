/*
 * Holds one appointment row from the Trt.Appointment table: its key, three foreign keys and its
 * data and audit columns. Setters raise a before-change event, assign, then raise a change
 * notification, and do nothing when the value is unchanged. The parent, type and calendar resource
 * links, and the child appointments, are kept in lazily created lists. A linked object is read
 * from its list first and otherwise looked up by key. Save copies the keys of cached linked
 * objects into the foreign key fields before the base save, and SaveChilds writes the cached
 * children with this appointment's key as their parent.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

#endregion

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
#region CLASS 'AppointmentEntityBase'
//[INHERITANCE]
//[GUID]B5EEA534-FB72-415A-BFDB-F2A3D30BB407
/// <summary>
/// Diese Klasse ist die Basisklasse (abstract) für das Businessobject AppointmentEntityBase: erstellt am 24.08.2013 16:06:12
/// <para>
/// Die Beschreibung kann innerhalb der DAO im Klassenattribut AbstractBaseEntityProperty.Description angepasst werden.
/// </para>
/// </summary>
	[Serializable]
	[PersistToTable("Trt", "Appointment")]
	public abstract class AppointmentEntityBase : TrtBaseEntity, INotifyPropertyChanged
	{

#region Fields
#region Members

		/// <summary>
		/// Primary key. initializeNewObject gives a new object a fresh Guid here; otherwise the
		/// value comes from a constructor argument, CopyFrom or the property setter.
		/// </summary>
		private Guid		_appointmentID;
		/// <summary>
		/// A null parent key means the appointment has no parent, and the AppointmentParentObj
		/// getter then returns null without querying.
		/// </summary>
		private Guid?		_appointmentParentID;
		private Guid		_appointmentTypeID;
		private Guid?		_calendarResourceID;
		private string		_name;
		private DateTime?	_startDate;
		private DateTime?	_endDate;
		private bool		_objectIsDeleted;
		/// <summary>
		/// The four audit fields are left out of sync hash generation by their Persist attributes.
		/// Their InsertValue and SaveValue attributes name the calculators that supply their
		/// values.
		/// </summary>
		private DateTime	_objectCreatedDateTime;
		private Guid		_objectCreatedUserID;
		private DateTime	_objectChangedDateTime;
		private Guid		_objectChangedUserID;

		// Liste, um 1:n Beziehungen zwischen den Businessobjects schnell auflösen zu können.
		private BusinessObjectsList<AppointmentEntity> _cacheAppointmentChildLstObj = null;

		// Liste, um n:1 Beziehungen zwischen den Businessobjects schnell auflösen zu können.
		private BusinessObjectsList<AppointmentTypeEntity> _cacheAppointmentTypeObj			= null;
		/// <summary>
		/// These n:1 lists hold at most one entry, because every setter clears the list before
		/// adding. Getters read only element 0.
		/// </summary>
		private BusinessObjectsList<AppointmentEntity> _cacheAppointmentParentObj			= null;
		private BusinessObjectsList<CalendarResourceEntity> _cacheCalendarResourceObj		= null;

#endregion
#endregion

#region Constructors

/// <summary>Standardconstructor für die Klasse: <b>AppointmentEntityBase</b> </summary>
/// <remarks>
/// <para>Der Standardconstructor für die Klasse: <b>AppointmentEntityBase</b> initialisiert das Object auf eine neue Datenbasis bzw. wenn das Businessobject von einem anderen Businessobject abgeleitet bzw. einem anderen MasterObject zugewiesen wird auf den Typ MasterDB seines MasterObjects.</para>
/// </remarks>
		public AppointmentEntityBase() : base()
		{

		}

/// <summary>Standardconstructor zum Initialisieren des Businessobjects auf einer anderen Datenbasis</summary>
		public AppointmentEntityBase(Database database) : base (database)
		{

		}

/// <summary>Standardconstructor zum Initialisieren des Businessobjects auf einer anderen Datenbasis und festlegen, ob die Datenbasis von der Datenbank geladen wird</summary>
/// <param name="loadingFromDatabase">Wenn der Wert false ist, wird beim Erstellen des Businessobjects keine Daten von der Datenbank geladen.</param>
		public AppointmentEntityBase(bool loadingFromDatabase, Database database) : base (loadingFromDatabase, database)
		{

		}

/// <summary>Standardconstructor, der das Interface des primären Businessobject erhält. Will man an einem Businessobject selbst etwas ändern, muss man es <i>HIER UNTEN</i> im Konstruktor <u>FIX</u> angeben. <u>UNBEDINGT !!!</u></summary>
		public AppointmentEntityBase(TrtBaseEntity _appointment) :  base ((BelmeVioBaseEntity)_appointment)
		{
			// Keeps the object state set by the base constructor, whatever base.CopyFrom assigns
			// to it. base.CopyFrom calls the inherited implementation, not the override further
			// down, so only the members that implementation handles are taken from _appointment.
			EObjectState os = _objectState;
			base.CopyFrom(_appointment);
			this._objectState	= os;
		}

/// <summary>Allgemeiner Konstruktor mit Übergabe der Datenfelder welche den Propeties Pks, FKs und Nullable = false entsprechen.</summary>
		public AppointmentEntityBase(Database database, Guid appointmentID, Guid? appointmentParentID, Guid appointmentTypeID, Guid? calendarResourceID, string name, DateTime? startDate, DateTime? endDate, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base (database)
		{
			// initialize all properteis which have not the default initialize value.. either for "not nullable" or "nullable" properties
			
			_appointmentID = appointmentID;
			// Fields are assigned directly rather than through the setters, so no change events
			// fire here and the 50-character limit on Name is not checked.
			_appointmentParentID = appointmentParentID;
			_appointmentTypeID = appointmentTypeID;
			_calendarResourceID = calendarResourceID;
			_name = name;
			_startDate = startDate;
			_endDate = endDate;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

/// <summary>Allgemeiner Konstruktor mit Übergabe der Datenfelder welche den Propeties Pks, FKs und Nullable = false entsprechen.</summary>
		public AppointmentEntityBase(bool loadingFromDatabase, Database database, Guid appointmentID, Guid? appointmentParentID, Guid appointmentTypeID, Guid? calendarResourceID, string name, DateTime? startDate, DateTime? endDate, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base (loadingFromDatabase, database)
		{
			// initialize all properteis which have not the default initialize value.. either for "not nullable" or "nullable" properties
			
			_appointmentID = appointmentID;
			// Same direct assignment as the constructor above. loadingFromDatabase is only passed
			// on to the base constructor.
			_appointmentParentID = appointmentParentID;
			_appointmentTypeID = appointmentTypeID;
			_calendarResourceID = calendarResourceID;
			_name = name;
			_startDate = startDate;
			_endDate = endDate;
			_objectIsDeleted = objectIsDeleted;
			_objectCreatedDateTime = objectCreatedDateTime;
			_objectCreatedUserID = objectCreatedUserID;
			_objectChangedDateTime = objectChangedDateTime;
			_objectChangedUserID = objectChangedUserID;
		}

#endregion

#region Methods

/// <summary>Initialisiert die Properties für ein neues BusinessObject, wenn der Constructor 'New()' gerufen wird.</summary>
		protected override void initializeNewObject()
		{
			// Only new objects get a random key, and it is assigned before the base initialization
			// runs.
			_appointmentID				= Guid.NewGuid();
			base.initializeNewObject();
		}
		
/// <summary>Initialisiert die Properties für das Businessobject.</summary>
/// <remarks>
/// <para>Die Methode initialize() wird innerhalb eines Constructors gerufen.</para>
/// <para>In allen zu Überschreibung dieser Methode müssen folgende Initialisierungen im Code getätigt werden:</para>
/// <list type="">
/// <item>Initialisierung der Properties des Businessobjects</item>
/// <item>Initialisierung der Referenzen (Aggregration) zu den anderen Businessobjects.</item>
/// <item>Wenn es inheritance Child-Objects gibt, müssen diese hier ebenfalls noch intialisiert werden.</item>
/// </list>
/// <para>Die Methode initialize() wird <u><b>vor</b></u> 'intializeNewObject()' gerufen!</para>
/// </remarks>
		protected override void initialize() 
		{
			// No appointment-specific setup is needed here, because the link caches are created
			// lazily on first access.
			base.initialize();
		}

/// <summary>Returniert den Primärschlüssel des Objects</summary>
		public override object PrimaryKey
		{ 
			get 
			{ 
				return _appointmentID; 
			}
			set 
			{
				// Goes through the AppointmentID setter, so change events fire. A boxed value that
				// is not a Guid throws InvalidCastException, and null throws
				// NullReferenceException when it is unboxed.
				AppointmentID = (Guid)value;
			}
		}

		// PRIMARIES
		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid AppointmentID
		{
			get { return _appointmentID; }
			set {
					// All setters follow the same pattern. An equal value returns without any
					// event. Otherwise raiseBeforePropertyChanged runs while the old value is
					// still stored, then the field is assigned and propertyChanged is raised.
					if (value != _appointmentID)
					{
						raiseBeforePropertyChanged("AppointmentID");

						_appointmentID = value;
						propertyChanged("AppointmentID");
					}
				}
		}

		// FOREIGNS
		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "AppointmentParentObj")]
		public virtual Guid? AppointmentParentID
		{
			get { return _appointmentParentID; }
			set {
					// Nullable comparison: setting null when the key is already null counts as no
					// change. Setting null when a key is stored does raise the events.
					if (value != _appointmentParentID)
					{
						raiseBeforePropertyChanged("AppointmentParentID");

						_appointmentParentID = value;
						propertyChanged("AppointmentParentID");
					}
				}
		}

		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "AppointmentTypeObj")]
		public virtual Guid AppointmentTypeID
		{
			get { return _appointmentTypeID; }
			set {
					if (value != _appointmentTypeID)
					{
						raiseBeforePropertyChanged("AppointmentTypeID");

						_appointmentTypeID = value;
						propertyChanged("AppointmentTypeID");
					}
				}
		}

		[Persist(FieldLength = 0, Nullable = true, ForeignKeyObject = "CalendarResourceObj")]
		public virtual Guid? CalendarResourceID
		{
			get { return _calendarResourceID; }
			set {
					if (value != _calendarResourceID)
					{
						raiseBeforePropertyChanged("CalendarResourceID");

						_calendarResourceID = value;
						propertyChanged("CalendarResourceID");
					}
				}
		}

		// Fields
		[Persist(FieldLength = 50, Nullable = true)]
		public virtual string Name
		{
			get { return _name; }
			set {
					// The length check comes before the equality test. A 50-character name is
					// accepted, a 51-character name throws FieldLengthException, and null skips
					// the check.
					if (value != null && value.Length > 50)
						throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", "50"));
				
					if (value != _name)
					{
						raiseBeforePropertyChanged("Name");

						_name = value;
						propertyChanged("Name");
					}
				}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual DateTime? StartDate
		{
			get { return _startDate; }
			set {
					if (value != _startDate)
					{
						raiseBeforePropertyChanged("StartDate");

						_startDate = value;
						propertyChanged("StartDate");
					}
				}
		}

		[Persist(FieldLength = 0, Nullable = true)]
		public virtual DateTime? EndDate
		{
			get { return _endDate; }
			set {
					if (value != _endDate)
					{
						raiseBeforePropertyChanged("EndDate");

						_endDate = value;
						propertyChanged("EndDate");
					}
				}
		}

		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ObjectIsDeleted
		{
			get { return _objectIsDeleted; }
			set {
					if (value != _objectIsDeleted)
					{
						raiseBeforePropertyChanged("ObjectIsDeleted");

						_objectIsDeleted = value;
						propertyChanged("ObjectIsDeleted");
					}
				}
		}

		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectCreatedDateTime
		{
			get { return _objectCreatedDateTime; }
			set {
					if (value != _objectCreatedDateTime)
					{
						raiseBeforePropertyChanged("ObjectCreatedDateTime");

						_objectCreatedDateTime = value;
						propertyChanged("ObjectCreatedDateTime");
					}
				}
		}

		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectCreatedUserID
		{
			get { return _objectCreatedUserID; }
			set {
					if (value != _objectCreatedUserID)
					{
						raiseBeforePropertyChanged("ObjectCreatedUserID");

						_objectCreatedUserID = value;
						propertyChanged("ObjectCreatedUserID");
					}
				}
		}

		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		public virtual DateTime ObjectChangedDateTime
		{
			get { return _objectChangedDateTime; }
			set {
					if (value != _objectChangedDateTime)
					{
						raiseBeforePropertyChanged("ObjectChangedDateTime");

						_objectChangedDateTime = value;
						propertyChanged("ObjectChangedDateTime");
					}
				}
		}

		[Persist(FieldLength = 0, Nullable = false, IsUsedForSyncHashGeneration = false)]
		[SaveValue("CurrentUserCalculator")]
		[InsertValue("CurrentUserCalculator")]
		public virtual Guid ObjectChangedUserID
		{
			get { return _objectChangedUserID; }
			set {
					if (value != _objectChangedUserID)
					{
						raiseBeforePropertyChanged("ObjectChangedUserID");

						_objectChangedUserID = value;
						propertyChanged("ObjectChangedUserID");
					}
				}
		}

		[LinkedObjectProperty(typeof(AppointmentTypeEntity), "AppointmentLstObj")]
		public virtual AppointmentTypeEntity AppointmentTypeObj
		{
			get { 
				// A cached type wins. Otherwise AppointmentTypeDAC is queried by
				// AppointmentTypeID, and the result is not added to the cache, so every uncached
				// read queries again.
				if (cacheAppointmentTypeObj.Count > 0) 
					return cacheAppointmentTypeObj[0];
				else 
					return 	AppointmentTypeDAC.Instance.FindByPrimaryKey(
						Database, AppointmentTypeID);
			}
			set {
					// Null is rejected because AppointmentTypeID is not nullable. Setting a value
					// only replaces the cached entry; AppointmentTypeID is updated from it later,
					// in Save.
					if (value == null)
					{
						throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "AppointmentTypeID"));
					}
					cacheAppointmentTypeObj.Clear();
					cacheAppointmentTypeObj.Add(value);
				}
		}

		[LinkedObjectProperty(typeof(AppointmentEntity), "AppointmentChildLstObj")]
		public virtual AppointmentEntity AppointmentParentObj
		{
			get { 
				// Order matters here: a cached parent is returned even if AppointmentParentID is
				// null. Only with an empty cache does a missing key give null, and a present key
				// give a lookup through AppointmentDAC.
				if (cacheAppointmentParentObj.Count > 0) 
					return cacheAppointmentParentObj[0];
				else if (!AppointmentParentID.HasValue)
					return null;
				else 
					return 	AppointmentDAC.Instance.FindByPrimaryKey(Database, AppointmentParentID.Value);
			}
			set {
					// Null clears the key at once as well as the cache. A non-null parent is only
					// cached, and its AppointmentID is copied into AppointmentParentID during
					// Save.
					if (value == null)
					{
						AppointmentParentID = null;
						cacheAppointmentParentObj.Clear();
					}
					else
					{
						cacheAppointmentParentObj.Clear();
						cacheAppointmentParentObj.Add(value);
					}
				}
		}

		[LinkedObjectProperty(typeof(CalendarResourceEntity), "AppointmentLstObj")]
		public virtual CalendarResourceEntity CalendarResourceObj
		{
			get { 
				// Same resolution order as the parent link: cache first, then null for a missing
				// key, then a lookup through CalendarResourceDAC.
				if (cacheCalendarResourceObj.Count > 0) 
					return cacheCalendarResourceObj[0];
				else if (!CalendarResourceID.HasValue)
					return null;
				else 
					return 	CalendarResourceDAC.Instance.FindByPrimaryKey(Database, CalendarResourceID.Value);
			}
			set {
					if (value == null)
					{
						// As with the parent link, null clears the key immediately, while a
						// non-null resource reaches CalendarResourceID only in Save.
						CalendarResourceID = null;
						cacheCalendarResourceObj.Clear();
					}
					else
					{
						cacheCalendarResourceObj.Clear();
						cacheCalendarResourceObj.Add(value);
					}
				}
		}

		// EXTENDED

		/// <MetaDataID>{0c343aea-336e-4065-9866-b83edbf1858b}</MetaDataID>
		[LinkedObjectProperty(typeof(AppointmentEntity), "AppointmentParentObj")]
		public virtual BusinessObjectsList<AppointmentEntity> AppointmentChildLstObj
		{
			get 
			{ 
				// Children are fetched once, and only when a database is set. If
				// AddToAppointmentChildLstObj ran first, IsLoaded is already true, so the existing
				// children are not fetched and the list holds only the added ones.
				if (Database != null && !cacheAppointmentChildLstObj.IsLoaded)
				{
					List<AppointmentEntity> list = new List<AppointmentEntity>();
					list = AppointmentDAC.Instance.FindByAppointmentParentID(Database, AppointmentID);
					cacheAppointmentChildLstObj.LoadList(list);
				}
				return cacheAppointmentChildLstObj;
			} 
		}

		private BusinessObjectsList<AppointmentEntity>		cacheAppointmentChildLstObj
		{
			get	
			{ 
				// The list is created on first access with this entity as its owner, so fields
				// that were never accessed stay null. ResetAllLists relies on that.
				if (_cacheAppointmentChildLstObj == null)
					_cacheAppointmentChildLstObj = new BusinessObjectsList<AppointmentEntity>(this); 
				return this._cacheAppointmentChildLstObj;
			}
		}
		

		public void ClearCacheAppointmentChildLstObj()
		{
			// Clearing the list and resetting IsLoaded makes the next read of
			// AppointmentChildLstObj query the database again.
			cacheAppointmentChildLstObj.Clear();
			cacheAppointmentChildLstObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<AppointmentTypeEntity>		cacheAppointmentTypeObj
		{
			get	
			{ 
				if (_cacheAppointmentTypeObj == null)
					_cacheAppointmentTypeObj = new BusinessObjectsList<AppointmentTypeEntity>(this); 
				return this._cacheAppointmentTypeObj;
			}
		}
		

		public void ClearCacheAppointmentTypeObj()
		{
			cacheAppointmentTypeObj.Clear();
			cacheAppointmentTypeObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<AppointmentEntity>		cacheAppointmentParentObj
		{
			get	
			{ 
				if (_cacheAppointmentParentObj == null)
					_cacheAppointmentParentObj = new BusinessObjectsList<AppointmentEntity>(this); 
				return this._cacheAppointmentParentObj;
			}
		}
		

		public void ClearCacheAppointmentParentObj()
		{
			cacheAppointmentParentObj.Clear();
			cacheAppointmentParentObj.IsLoaded = false;
		}
		
		private BusinessObjectsList<CalendarResourceEntity>		cacheCalendarResourceObj
		{
			get	
			{ 
				if (_cacheCalendarResourceObj == null)
					_cacheCalendarResourceObj = new BusinessObjectsList<CalendarResourceEntity>(this); 
				return this._cacheCalendarResourceObj;
			}
		}
		

		public void ClearCacheCalendarResourceObj()
		{
			cacheCalendarResourceObj.Clear();
			cacheCalendarResourceObj.IsLoaded = false;
		}
		

		public virtual AppointmentEntity AddToAppointmentChildLstObj(AppointmentEntity _appointment)
		{
			// Sets the child's parent key to this appointment's key and marks the list as loaded.
			// The child is only written to the database when SaveChilds runs.
			_appointment.AppointmentParentID	= this.AppointmentID;
			cacheAppointmentChildLstObj.Add(_appointment);
			cacheAppointmentChildLstObj.IsLoaded = true;
			return _appointment;		
		}
		
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Iterates over an array copy of the work list, because the list is cleared after the
			// loop while each child's Save runs.
			AppointmentEntity[] _childLst = cacheAppointmentChildLstObj.WorkList.ToArray();
			foreach (AppointmentEntity obj in _childLst)
			{
				// Aggregations store forkey for father obj and saves it...,
 				obj.AppointmentParentID = this.AppointmentID;
				// The child is saved on this entity's database and afterwards switched to that
				// database's RootDatabase.
				obj.Database		= Database;

				// Undo caching for child property back to FatherObj
				obj.ClearCacheAppointmentParentObj();

				// When both flags are set, each child is deleted before it is saved. Otherwise the
				// child is only saved.
				if (delete && recursiveDelete)
					obj.Delete();

				obj.Save();

				obj.Database = obj.Database.RootDatabase;
			}

			// After the children are written, the cache is emptied and marked unloaded so the next
			// read of AppointmentChildLstObj comes from the database.
			cacheAppointmentChildLstObj.ClearComplete();
			cacheAppointmentChildLstObj.IsLoaded = false;
			propertyChanged("AppointmentChildLstObj", false);

			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			// Copies each cached type's key into AppointmentTypeID; with one cached entry that is
			// simply its key. For example, if AppointmentTypeObj was set to a type whose key is T,
			// AppointmentTypeID becomes T before base.Save.
			AppointmentTypeEntity[] _appointmentTypeObjs = cacheAppointmentTypeObj.WorkList.ToArray();
			foreach (AppointmentTypeEntity obj in _appointmentTypeObjs)
			{
  				AppointmentTypeID = obj.AppointmentTypeID;
			}
			// When only validating, the cache is kept so that a later real save still sees the
			// assigned object and copies its key.
			if (!OnlyValidating)
			{
				cacheAppointmentTypeObj.ClearComplete();
				cacheAppointmentTypeObj.IsLoaded = false;
				propertyChanged("AppointmentTypeObj", false);
			}

			AppointmentEntity[] _appointmentParentObjs = cacheAppointmentParentObj.WorkList.ToArray();
			foreach (AppointmentEntity obj in _appointmentParentObjs)
			{
  				// The same pattern for the parent: a cached parent object's AppointmentID becomes
  				// this appointment's AppointmentParentID.
  				AppointmentParentID = obj.AppointmentID;
			}
			if (!OnlyValidating)
			{
				cacheAppointmentParentObj.ClearComplete();
				cacheAppointmentParentObj.IsLoaded = false;
				propertyChanged("AppointmentParentObj", false);
			}

			CalendarResourceEntity[] _calendarResourceObjs = cacheCalendarResourceObj.WorkList.ToArray();
			foreach (CalendarResourceEntity obj in _calendarResourceObjs)
			{
  				// The same pattern for the calendar resource link.
  				CalendarResourceID = obj.CalendarResourceID;
			}
			if (!OnlyValidating)
			{
				cacheCalendarResourceObj.ClearComplete();
				cacheCalendarResourceObj.IsLoaded = false;
				propertyChanged("CalendarResourceObj", false);
			}

			// The base save runs last, so the stored row already carries the foreign keys taken
			// from the cached objects.
			base.Save();

		}

		public override void ResetAllLists()
		{
			// Only caches that already exist are touched. Going through the properties for a null
			// field would create an empty list just to clear it.
			if (_cacheAppointmentTypeObj != null) cacheAppointmentTypeObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheAppointmentParentObj != null) cacheAppointmentParentObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheCalendarResourceObj != null) cacheCalendarResourceObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheAppointmentChildLstObj != null) cacheAppointmentChildLstObj.ClearIfNothingIsAddedOrDeleted();

			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Discards every link cache, including objects assigned but not yet saved, and marks
			// each as unloaded before the base undo runs.
			cacheAppointmentTypeObj.ClearComplete();
			cacheAppointmentTypeObj.IsLoaded = false;
			cacheAppointmentParentObj.ClearComplete();
			cacheAppointmentParentObj.IsLoaded = false;
			cacheCalendarResourceObj.ClearComplete();
			cacheCalendarResourceObj.IsLoaded = false;
			cacheAppointmentChildLstObj.ClearComplete();
			cacheAppointmentChildLstObj.IsLoaded = false;

			return base.UndoChanges();
		}

		/// <summary>
		/// Kopiert von einem Object die Properties in die dieses Object.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// A source that is not an AppointmentEntityBase throws InvalidCastException here,
			// before any field is copied.
			AppointmentEntityBase  _source = (AppointmentEntityBase)abstractBusinessObject;
		
		
			// PRIMARIES

			this._appointmentID = _source._appointmentID;


			// FOREIGNS

			this._appointmentParentID = _source._appointmentParentID;

			this._appointmentTypeID = _source._appointmentTypeID;

			this._calendarResourceID = _source._calendarResourceID;



			this._name = _source._name;

			this._startDate = _source._startDate;

			this._endDate = _source._endDate;

			this._objectIsDeleted = _source._objectIsDeleted;

			this._objectCreatedDateTime = _source._objectCreatedDateTime;

			this._objectCreatedUserID = _source._objectCreatedUserID;

			this._objectChangedDateTime = _source._objectChangedDateTime;

			this._objectChangedUserID = _source._objectChangedUserID;
		
			// base
			base.CopyFrom(abstractBusinessObject);
			// After the base copy, the object state is taken from the source, so the copy carries
			// the source's state. The copying constructor instead restores its own state.
			this._objectState = _source._objectState;

		}


		/// <summary>Liefert den Wert des als Parameter angegebenen Properties.</summary>
		public override object GetPropertyValue(string propertyName)
		{
			// Looking up AppointmentTypeObj, AppointmentParentObj or CalendarResourceObj may query
			// the database when the cache is empty. Names not listed here, such as
			// AppointmentChildLstObj, go to the base class.
			switch (propertyName)
			{
			// PRIMARIES


			case "AppointmentID":
				return AppointmentID;

			
			// FOREIGNS

			case "AppointmentParentID":
				return AppointmentParentID;


			case "AppointmentTypeID":
				return AppointmentTypeID;


			case "CalendarResourceID":
				return CalendarResourceID;


			
			case "Name":
				return Name;

			
			case "StartDate":
				return StartDate;

			
			case "EndDate":
				return EndDate;

			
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

			
			case "AppointmentTypeObj":
				return AppointmentTypeObj;

			
			case "AppointmentParentObj":
				return AppointmentParentObj;

			
			case "CalendarResourceObj":
				return CalendarResourceObj;

			
			default:
				return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>Setzt ein Property auf den als Paramter angegebenen Wert.</summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			// Values are cast to the property's exact type: a wrong type throws
			// InvalidCastException, and null throws NullReferenceException for non-nullable Guid,
			// DateTime and bool. Assignments go through the setters, so the events and the Name
			// length check apply. The linked object properties are not settable here and fall
			// through to the base class.
			switch (propertyName)
			{
			// PRIMARIES


			case "AppointmentID":
				AppointmentID = (Guid)value;
				break;

			
			// FOREIGNS

			case "AppointmentParentID":
				AppointmentParentID = (Guid?)value;
				break;


			case "AppointmentTypeID":
				AppointmentTypeID = (Guid)value;
				break;


			case "CalendarResourceID":
				CalendarResourceID = (Guid?)value;
				break;


			
			case "Name":
				Name = (string)value;
				break;

			
			case "StartDate":
				StartDate = (DateTime?)value;
				break;

			
			case "EndDate":
				EndDate = (DateTime?)value;
				break;

			
			case "ObjectIsDeleted":
				ObjectIsDeleted = (bool)value;
				break;

			
			case "ObjectCreatedDateTime":
				ObjectCreatedDateTime = (DateTime)value;
				break;

			
			case "ObjectCreatedUserID":
				ObjectCreatedUserID = (Guid)value;
				break;

			
			case "ObjectChangedDateTime":
				ObjectChangedDateTime = (DateTime)value;
				break;

			
			case "ObjectChangedUserID":
				ObjectChangedUserID = (Guid)value;
				break;

			
			default:
				base.SetPropertyValue(propertyName,value);
				break;
			}
		}

#endregion
//[APPBODY][END]
	}

#endregion

//[ENTITYNAMESPACE][END]
}
