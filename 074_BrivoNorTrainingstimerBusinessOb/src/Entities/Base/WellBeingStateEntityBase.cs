using System;
using System.Collections.Generic;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;

using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Basisklasse für WellBeingState
	/// </summary>
	[Serializable]
	[PersistToTable("Trt", "WellBeingState")]
	public abstract class WellBeingStateEntityBase : BrivoNor.Businessobjects.AbstractBusinessObject, INotifyPropertyChanged
	{
		private int _wellBeingStateID;
		private string _name;
		private int _color;

		private Businessobjects.BusinessObjectsList<CalendarResourceWellBeingEntity> _cacheCalendarResourceWellBeingLstObj = null;

		/// <remarks>
		/// Diese Procedure erstellt ein leeres Objekt. Alle Felder werden auf
		/// ihre jeweiligen Standardwerte eingestellt.
		/// Ein neuer Datensatz wird bei Abschluß der Operation erzeugt.
		/// Dieser Konstruktor darf nicht zum Laden der Feldwerte
		/// des Objektes aus datenbankspezifischen Feldern verwendet werden.
		/// </remarks>
		public WellBeingStateEntityBase() : base()
		{
		}
		/// <remarks >
		/// Diese Procedure erstellt ein leeres Objekt, das der Datenbankverbindung
		/// <param name="database"/> zugeordnet  ist.
		/// Dieser Konstruktor darf nicht zum Laden der Feldwerte
		/// des Objektes aus datenbankspezifischen Feldern verwendet werden.
		/// </remarks>
		public WellBeingStateEntityBase(Database database) : base(database)
		{
		}
		/// <remarks >
		/// Diese Procedure erstellt ein leeres Objekt, das der Datenbankverbindung
		/// <param name="database"/> zugeordnet  ist.
		/// Dieser Konstruktor darf nicht zum Laden der Feldwerte
		/// des Objektes aus datenbankspezifischen Feldern verwendet werden.
		/// Der Parameter <param name="loadingFromDatabase"/> dient nur der Trennung und
		/// zur Aktivierung dieses Konstruktors.
		/// </remarks>
		public WellBeingStateEntityBase(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}
		/// <remarks>
		/// Dieser Copykonstruktor kopiert alle Werte in ein neues Business-Objekt.
		/// </remarks>
		/// <param name="wellBeingState"/>
		/// Source Objekt
		public WellBeingStateEntityBase(WellBeingStateEntityBase _wellBeingState) : base(_wellBeingState)
		{
			EObjectState _objectState = base._objectState;
		}
		
		/// <remarks>
		/// Mit diesem Konstruktor wird ein WellBeingState direkt gefüllt.
		/// </remarks>
		public WellBeingStateEntityBase(Database database, Int32 wellBeingStateID, string name, Int32 color) : base(database)
		{
			_wellBeingStateID = wellBeingStateID;
			_name = name;
			_color = color;
		}
				
		/// <remarks>
		/// Mit diesem Konstruktor wird ein WellBeingState direkt gefüllt.
		/// </remarks>
		public WellBeingStateEntityBase(bool loadingFromDatabase, Database database, Int32 wellBeingStateID, string name, Int32 color) : base(loadingFromDatabase, database)
		{
			_wellBeingStateID = wellBeingStateID;
			_name = name;
			_color = color;
		}
		protected override void initializeNewObject()
		{
			// A new object starts with a non-null name, since the setter rejects null.
			_name = "";
			
			base.initializeNewObject();
		}
		protected override void initialize()
		{	
			base.initialize();
		}

		/// <remarks>
		/// Primärschlüsselfeld
		/// </remarks>
		public override object PrimaryKey
		{
			get { return _wellBeingStateID; }
			// The value must be a boxed int, otherwise the unboxing cast throws.
			set { this.WellBeingStateID = (int) value; }
		}
		[PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual Int32 WellBeingStateID
		{
			get{return _wellBeingStateID;}
			set
			{
				if (value != this._wellBeingStateID)
				{
					// The before-event fires while the field still holds the old value. No events
					// fire when the value is unchanged.
					this.raiseBeforePropertyChanged("WellBeingStateID");
					this._wellBeingStateID = value;
					this.propertyChanged("WellBeingStateID");
				}
			}
		}
		[Persist(FieldLength = 50, Nullable = false)]
		public virtual string Name
		{
			get { return this._name; } 
			set 
			{
				// Null is rejected and so is a length over 50, which matches the column length.
				// Exactly 50 characters is accepted.
				if (value == null)
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				if (value != null && value.Length > 50)
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
				if(value != this._name)
				{
					this.raiseBeforePropertyChanged("Name");
					this._name = value; 
					this.propertyChanged("Name");
				}
			}
		}
		[Persist(FieldLength=0, Nullable=false)]
		public virtual Int32 Color
		{		
			get{return _color;}
			set
			{
				if (value != this._color)
				{
					this.raiseBeforePropertyChanged("Color");
					this._color = value;
					this.propertyChanged("Color");
				}
			}
		}
		
		#region Verbundene eine- zu mehr- Objekte
		
		/// <remarks>
		/// Linked Objects: CalendarResourceWellBeing
		/// Mit dieser Property wird die Liste der CalendarResourceWellBeing-Objekte 
		/// verwaltet, die zu diesem Objekt gehören. Beim ersten Lesezugriff wird 
		/// die Liste mit den entsprechenden Werten aus der Datenbank geladen.
		/// </remarks>
		[LinkedObjectProperty(typeof(CalendarResourceWellBeingEntity), "WellBeingStateObj")]
		public virtual Businessobjects.BusinessObjectsList<CalendarResourceWellBeingEntity> CalendarResourceWellBeingLstObj
		{
		
		    get
		    {
				// Without a database the cache is returned as it is, empty unless entries were
				// added.
				if (Database != null)
	                if (!cacheCalendarResourceWellBeingLstObj.IsLoaded)
	                {
	                    List<CalendarResourceWellBeingEntity> result = new List<CalendarResourceWellBeingEntity>();
	                    result = CalendarResourceWellBeingDAC.Instance.FindByWellBeingStateID(Database, this.WellBeingStateID);
					    cacheCalendarResourceWellBeingLstObj.LoadList(result);
	                }
		        return cacheCalendarResourceWellBeingLstObj;
		    }
		}
		private Businessobjects.BusinessObjectsList<CalendarResourceWellBeingEntity> cacheCalendarResourceWellBeingLstObj
		{
			get
			{		
				if (_cacheCalendarResourceWellBeingLstObj == null)
			    	_cacheCalendarResourceWellBeingLstObj = new Businessobjects.BusinessObjectsList<CalendarResourceWellBeingEntity>(this);
			    return _cacheCalendarResourceWellBeingLstObj;
			}
		}

		/// <remarks>
		/// Diese Methode 'clear' nur den Cache der verlinkten
		/// Objekte, nicht aber die Datenbank!
		/// </remarks>
		public void ClearCacheCalendarResourceWellBeingLstObj()
		{
		    cacheCalendarResourceWellBeingLstObj.Clear();
		    cacheCalendarResourceWellBeingLstObj.IsLoaded = false;
		}
		
		/// <remarks>
		/// Diese Methode fügt das Objekt <param name="_calendarResourceWellBeing"> der Liste der verlinkten Objekte (CalendarResourceWellBeing) hinzu.
		/// </remarks>
		public virtual CalendarResourceWellBeingEntity AddToCalendarResourceWellBeingLstObj(CalendarResourceWellBeingEntity _calendarResourceWellBeing)
		{
			_calendarResourceWellBeing.WellBeingStateID = this.WellBeingStateID;
		    cacheCalendarResourceWellBeingLstObj.Add(_calendarResourceWellBeing);
		    // Once the cache is marked loaded, a later read returns only the cached entries and
		    // skips the database query.
		    cacheCalendarResourceWellBeingLstObj.IsLoaded = true;
		    return _calendarResourceWellBeing;
		}
				
		#endregion

		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Copies the work list first, so the loop is unaffected if saving a child changes the
			// list.
			CalendarResourceWellBeingEntity[] myLinkedObjectsCacheCalendarResourceWellBeingLstObj = cacheCalendarResourceWellBeingLstObj.WorkList.ToArray();
			
			foreach (CalendarResourceWellBeingEntity calendarResourceWellBeing in myLinkedObjectsCacheCalendarResourceWellBeingLstObj)
			{
				// The ID is copied again because WellBeingStateID may have changed since the child
				// was added.
				calendarResourceWellBeing.WellBeingStateID = this.WellBeingStateID;
				calendarResourceWellBeing.Database = base.Database;
				// Drops the child's cached back-reference so it cannot disagree with the ID just
				// set.
				calendarResourceWellBeing.ClearCacheWellBeingStateObj();
				// With both flags set, the child is marked deleted and the following Save writes
				// that deletion. If only delete is set, children are saved normally.
				if (delete && recursiveDelete)
					calendarResourceWellBeing.Delete();
				calendarResourceWellBeing.Save();
				// Each child is saved through this object's database and then switched back to its
				// root database, so it does not keep the connection used here.
				calendarResourceWellBeing.Database = calendarResourceWellBeing.Database.RootDatabase;
			}
			// Saving empties the cache and marks it unloaded, so the next read of
			// CalendarResourceWellBeingLstObj queries the database again.
			cacheCalendarResourceWellBeingLstObj.ClearComplete();
		    cacheCalendarResourceWellBeingLstObj.IsLoaded = false;
			propertyChanged("CalendarResourceWellBeingLstObj", false);
			base.SaveChilds(delete, recursiveDelete);
		}

		/// <remarks>
		/// Schreibt das Objekt über die Basisklasse.
		/// </remarks>
		public override void Save()
		{
			base.Save();
		}
		
		public override void ResetAllLists()
		{
			// Checks the field rather than the property so that no list is created just to reset
			// it.
			if (_cacheCalendarResourceWellBeingLstObj != null) cacheCalendarResourceWellBeingLstObj.ClearIfNothingIsAddedOrDeleted();
			base.ResetAllLists();
		}

        public override bool UndoChanges()
        {
            // Discards all cached entries, including ones added but not saved, and forces a reload
            // on the next read.
            cacheCalendarResourceWellBeingLstObj.ClearComplete();
		    cacheCalendarResourceWellBeingLstObj.IsLoaded = false;
			return base.UndoChanges();
        }

		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			WellBeingStateEntityBase source = (WellBeingStateEntityBase) abstractBusinessObject;
		    _wellBeingStateID = source._wellBeingStateID;
		    _name = source._name;
			_color = source._color;
            // Copies the fields and the object state only; the cached child list is not copied. A
            // source of another type throws InvalidCastException.
            _objectState = source._objectState;
		}
		
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "WellBeingStateID":
					return this.WellBeingStateID;
				case "Name":
					return this.Name;
				case "Color":
					return this.Color;
				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "WellBeingStateID":
					// The unboxing cast needs an exact Int32; a boxed long or short throws.
					this.WellBeingStateID = (Int32) value;
					break;
				case "Name":
					this.Name = (string) value;
					break;
				case "Color":
					this.Color = (Int32) value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
	}
}
