/*
 * Defines an abstract persisted entity holding a free-text note for one date of one calendar
 * resource, with columns and keys mapped through attributes. Each property setter raises a
 * before-change and an after-change notification, and only when the value actually differs. The
 * linked resource object sits in a lazily created cache list. Its getter prefers that cache and
 * otherwise looks the resource up by CalendarResourceID. Save writes the cached object's ID back
 * into CalendarResourceID before the base save runs. GetPropertyValue and SetPropertyValue give
 * access by property name and hand unknown names to the base class.
 */
using System;
using System.ComponentModel;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;


namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
  [Serializable]
  [PersistToTable("Trt", "CalendarDayFreeText", true)]
  public abstract class CalendarDayFreeTextEntityBase:AbstractBusinessObject, INotifyPropertyChanged
  {
    private Guid _calendarDayFreeTextID;
    private Guid _calendarResourceID;
    private DateTime _date;
    private string _text;


    /// <summary>
    /// Stays null until cacheCalendarResourceObj is first read, which lets ResetAllLists tell
    /// whether a cache was ever used.
    /// </summary>
    private BusinessObjectsList<CalendarResourceEntity> _cacheCalendarResourceObj=null;
    public CalendarDayFreeTextEntityBase()
      : base()
    {
    }
    public CalendarDayFreeTextEntityBase(Database database)
      : base(database)
    {
    }
    public CalendarDayFreeTextEntityBase(bool loadingFromDatabase, Database database)
      : base(loadingFromDatabase, database)
    {
    }
    public CalendarDayFreeTextEntityBase(CalendarDayFreeTextEntityBase _calendarDayFreeText)
      : base(_calendarDayFreeText)
    {
    }
    /// <summary>
    /// Assigns the fields directly, bypassing the setters, so no change notifications are raised
    /// and the Text length check is skipped.
    /// </summary>
    public CalendarDayFreeTextEntityBase(Database database, Guid calendarDayFreeTextID, Guid calendarResourceID, DateTime date, string text)
      : base(database)
    {
      _calendarDayFreeTextID = calendarDayFreeTextID;
      _calendarResourceID = calendarResourceID;
      _date = date;
      _text = text;
    }
    public CalendarDayFreeTextEntityBase(bool loadingFromDatabase, Database database, Guid calendarDayFreeTextID, Guid calendarResourceID, DateTime date, string text)
      : base(loadingFromDatabase, database)
    {
      _calendarDayFreeTextID = calendarDayFreeTextID;
      _calendarResourceID = calendarResourceID;
      _date = date;
      _text = text;
    }

    protected override void initializeNewObject()
    {
      // A new object gets a fresh key here, before base initialization runs.
      _calendarDayFreeTextID = Guid.NewGuid();

      base.initializeNewObject();
    }
    protected override void initialize()
    {
      base.initialize();
    }
    /// <summary>
    /// The setter casts to Guid, so a value of another type throws InvalidCastException. It routes
    /// through CalendarDayFreeTextID, so change notifications still fire.
    /// </summary>
    public override object PrimaryKey
    {
      get
      {
        return _calendarDayFreeTextID;
      }
      set
      {
        CalendarDayFreeTextID = (Guid)value;
      }
    }
    [PrimaryKey(FieldLength = 0, Nullable = false)]
    public virtual Guid CalendarDayFreeTextID
    {
      get
      {
        return _calendarDayFreeTextID;
      }
      set
      {
        // Assigning an equal value returns silently, so no before or after notification is raised.
        if (value != _calendarDayFreeTextID)
        {
          raiseBeforePropertyChanged("CalendarDayFreeTextID");
          _calendarDayFreeTextID = value;
          propertyChanged("CalendarDayFreeTextID");
        }
      }
    }
    [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "CalendarResourceObj")]
    public virtual Guid CalendarResourceID
    {
      get
      {
        return _calendarResourceID;
      }
      set
      {
        if (value != _calendarResourceID)
        {
          raiseBeforePropertyChanged("CalendarResourceID");
          _calendarResourceID = value;
          propertyChanged("CalendarResourceID");
        }
      }
    }
    [Persist(FieldLength = 0, Nullable = false)]
    public virtual DateTime Date
    {
      get
      {
        return _date;
      }
      set
      {
        if (value != _date)
        {
          raiseBeforePropertyChanged("Date");
          _date = value;
          propertyChanged("Date");
        }
      }
    }
    [Persist(FieldLength = 1073741823, Nullable = true)]
    public virtual string Text
    {
      get
      {
        return _text;
      }
      set
      {
        // Null passes because the column is nullable. Only a string over the limit is rejected,
        // and that happens before any notification or field change.
        if (value != null && value.Length > 1073741823)
          throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],
            "Text", 1073741823));
        if (value != _text)
        {
          raiseBeforePropertyChanged("Text");
          _text = value;
          propertyChanged("Text");
        }
      }
    }
    [LinkedObjectProperty(typeof(CalendarResourceEntity), "CalendarDayFreeTextLstObj")]
    public virtual CalendarResourceEntity CalendarResourceObj
    {
      get
      {
        // An assigned object takes priority over the stored ID, and CalendarResourceID is not
        // updated until Save. Without a cached item, every read runs a new DAC lookup, and the
        // result is not cached.
        if (cacheCalendarResourceObj.Count > 0)
          return cacheCalendarResourceObj[0];
        else
          return CalendarResourceDAC.Instance.FindByPrimaryKey(Database,this.CalendarResourceID);
        
      }
      set
      {
        // Null is rejected because the foreign key column it feeds does not allow null.
        if (value == null)
        {
          throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"],
            "CalendarResourceID"));
        }
        // Clearing before adding keeps the cache at one item for each assignment.
        cacheCalendarResourceObj.Clear();
        cacheCalendarResourceObj.Add(value);


      }
    }
    private BusinessObjectsList<CalendarResourceEntity> cacheCalendarResourceObj
    {
      get
      {
        if (_cacheCalendarResourceObj == null)
          _cacheCalendarResourceObj = new BusinessObjectsList<CalendarResourceEntity>(this);
        return _cacheCalendarResourceObj;
      }
    }

    /// <summary>
    /// Empties the cache and marks it unloaded, so the getter falls back to the DAC lookup.
    /// </summary>
    public void ClearCacheCalendarResourceObj()
    {
      cacheCalendarResourceObj.Clear();
      cacheCalendarResourceObj.IsLoaded = false;
    }


    protected override void SaveChilds(bool delete, bool recursiveDelete)
    {



      base.SaveChilds(delete, recursiveDelete);
    }
    public override void Save()
    {
		// Loops over an array snapshot of WorkList and writes each item's ID in turn, so the last
		// item's ID is the one kept.
		CalendarResourceEntity[] _workArrayCalendarResourceObj = cacheCalendarResourceObj.WorkList.ToArray();
      foreach (CalendarResourceEntity _item in _workArrayCalendarResourceObj)
      {
        CalendarResourceID = _item.CalendarResourceID;
      }

      


      // During a validation-only pass the cache is kept, so a later real save still finds the
      // assigned object.
      if (!OnlyValidating)
      {
        cacheCalendarResourceObj.ClearComplete();
        cacheCalendarResourceObj.IsLoaded = false;
        propertyChanged("CalendarResourceObj", false);
      }
      base.Save();
    }
    public override void ResetAllLists()
    {



      // Tests the field rather than the property, so no list is created just to be cleared.
      if (_cacheCalendarResourceObj != null) cacheCalendarResourceObj.ClearIfNothingIsAddedOrDeleted();

      base.ResetAllLists();

    }

    /// <summary>
    /// Drops any assigned but unsaved resource object before the base class restores the fields.
    /// </summary>
    public override bool UndoChanges()
    {

      cacheCalendarResourceObj.ClearComplete();
      cacheCalendarResourceObj.IsLoaded = false;

      return base.UndoChanges();
    }

    /// <summary>
    /// Casting throws InvalidCastException if the source is another type. Fields and object state
    /// are copied without notifications, and the resource cache is not copied.
    /// </summary>
    public override void CopyFrom(AbstractObject abstractBusinessObject)
    {
      CalendarDayFreeTextEntityBase castedObject = (CalendarDayFreeTextEntityBase) abstractBusinessObject;
      this._calendarDayFreeTextID=castedObject._calendarDayFreeTextID;
      this._calendarResourceID=castedObject._calendarResourceID;
      this._date=castedObject._date;
      this._text=castedObject._text;
      this._objectState=castedObject._objectState;
    }


    public override object GetPropertyValue(string propertyName)
    {
      switch (propertyName)
      {
        case "CalendarDayFreeTextID": return CalendarDayFreeTextID;
		case "CalendarResourceID": return CalendarResourceID;
		case "Date": return Date;
		case "Text": return Text;
		// Reading this name may trigger a database lookup through the property getter.
		case "CalendarResourceObj": return CalendarResourceObj;
      }
      return base.GetPropertyValue(propertyName);
    }
    /// <summary>
    /// CalendarResourceObj has no case here and falls through to the base class. Unboxing a null
    /// into Guid or DateTime throws NullReferenceException.
    /// </summary>
    public override void SetPropertyValue(string propertyName, object value)
    {
      switch (propertyName)
      {
        case "CalendarDayFreeTextID": CalendarDayFreeTextID = (Guid)value;return;
		case "CalendarResourceID": CalendarResourceID = (Guid)value;return;
		case "Date": Date = (DateTime)value;return;
		case "Text": Text = (string)value;return;
      }
      base.SetPropertyValue(propertyName, value);
    }


  }
}
