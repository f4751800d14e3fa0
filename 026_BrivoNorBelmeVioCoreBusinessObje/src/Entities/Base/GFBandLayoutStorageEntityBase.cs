/*
 * Represents a stored band layout as an entity with thirteen scalar fields, two parent links
 * (GFBandObj and GFGridFormatLayoutStorageObj) and two child lists that load on first access. Each
 * scalar setter ignores a value equal to the current one; otherwise it wraps the assignment in
 * raiseBeforePropertyChanged and propertyChanged. Parent links are held in single-entry cache
 * lists, and Save turns them into foreign key values just before it calls base.Save. The child
 * lists are fetched by this entity's key. SaveChilds writes that key into each pending child,
 * saves the child, and then empties the cache so the next read reloads it. GetPropertyValue and
 * SetPropertyValue give access by property name through a switch over the same names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.BelmeVioCore.BusinessObjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
///<summary>
/// 
///        Gespeichertes Layout eines Bands
///      
///</summary>
[Serializable]
[PersistToTable("Core","GFBandLayoutStorage")]
public abstract class GFBandLayoutStorageEntityBase : BelmeVioBaseEntity, INotifyPropertyChanged
{
    /// <summary>
    /// Backing fields for the persisted columns. The property setters write them only when the
    /// value changes, and with notifications. The field constructors and CopyFrom assign them
    /// directly, with neither the equality check nor the notifications.
    /// </summary>
    private Guid _gFBandLayoutStorageID;
    private Guid _gFBandID;
    private Guid _gFGridFormatLayoutStorageID;
    private bool _visible;
    private System.Nullable<Int32> _backColor;
    private System.Nullable<Int32> _foreColor;
    private String _fontName;
    private System.Nullable<Decimal> _fontSize;
    private System.Nullable<Boolean> _fontBold;
    private System.Nullable<Boolean> _fontItalic;
    private System.Nullable<Boolean> _fontUnderline;
    private byte[] _picture;
    private Int32 _rowHeight;

    /// <summary>
    /// Caches for the two child lists and the two parent links. Each stays null until its private
    /// cache property is first read, which lets ResetAllLists skip caches that were never created.
    /// </summary>
    private BusinessObjectsList<GFBandLayoutStorageColumnEntity> _cacheGFBandLayoutStorageColumnLstObj;
    private BusinessObjectsList<GFBandLayoutStorageSortedColumnEntity> _cacheGFBandLayoutStorageSortedColumnLstObj;
    /// <summary>
    /// Parent links are also held as lists. Their setters clear the list and add one entity, and
    /// Save reads the foreign key back from it, so a parent can be assigned before its ID is
    /// written.
    /// </summary>
    private BusinessObjectsList<GFBandEntity> _cacheGFBandObj;
    private BusinessObjectsList<GFGridFormatLayoutStorageEntity> _cacheGFGridFormatLayoutStorageObj;

    #region Constructor by without parameters
    public GFBandLayoutStorageEntityBase() : base()
    {
    }
    #endregion

    #region Constructor by Database
    public GFBandLayoutStorageEntityBase(Database database) : base(database)
    {
    }
    #endregion

    #region Constructor by Database
    public GFBandLayoutStorageEntityBase(Boolean loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
    {
    }
    #endregion

    #region Constructor by copy
    public GFBandLayoutStorageEntityBase(BelmeVioBaseEntity _gFBandLayoutStorage) : base(_gFBandLayoutStorage)
    {
        // The state left by the base constructor is kept aside and written back after copying, so
        // the new object keeps that _objectState whatever base.CopyFrom stores. Here base.CopyFrom
        // is called directly, not the CopyFrom override further down.
        EObjectState objectState = _objectState;
        base.CopyFrom(_gFBandLayoutStorage);
        _objectState = objectState;
    }
    #endregion

    #region Constructor by fields
    /// <summary>
    /// Fields are assigned directly, so no change notifications fire and FontName's 50-character
    /// limit is not checked. These assignments run after the base constructor, so the given key
    /// replaces any key set during base construction.
    /// </summary>
    public GFBandLayoutStorageEntityBase(
            Database database,
            Guid gFBandLayoutStorageID,
            Guid gFBandID,
            Guid gFGridFormatLayoutStorageID,
            Boolean visible,
            System.Nullable<Int32> backColor,
            System.Nullable<Int32> foreColor,
            String fontName,
            System.Nullable<Decimal> fontSize,
            System.Nullable<Boolean> fontBold,
            System.Nullable<Boolean> fontItalic,
            System.Nullable<Boolean> fontUnderline,
            byte[] picture,
            Int32 rowHeight) : base(database)
    {
        _gFBandLayoutStorageID = gFBandLayoutStorageID;
        _gFBandID = gFBandID;
        _gFGridFormatLayoutStorageID = gFGridFormatLayoutStorageID;
        _visible = visible;
        _backColor = backColor;
        _foreColor = foreColor;
        _fontName = fontName;
        _fontSize = fontSize;
        _fontBold = fontBold;
        _fontItalic = fontItalic;
        _fontUnderline = fontUnderline;
        _picture = picture;
        _rowHeight = rowHeight;
    }
    #endregion

    #region Constructor by fields
    /// <summary>
    /// Makes the same assignments as the constructor above and forwards loadingFromDatabase to the
    /// base constructor.
    /// </summary>
    public GFBandLayoutStorageEntityBase(
            Boolean loadingFromDatabase,
            Database database,
            Guid gFBandLayoutStorageID,
            Guid gFBandID,
            Guid gFGridFormatLayoutStorageID,
            Boolean visible,
            System.Nullable<Int32> backColor,
            System.Nullable<Int32> foreColor,
            String fontName,
            System.Nullable<Decimal> fontSize,
            System.Nullable<Boolean> fontBold,
            System.Nullable<Boolean> fontItalic,
            System.Nullable<Boolean> fontUnderline,
            byte[] picture,
            Int32 rowHeight) : base(loadingFromDatabase, database)
    {
        _gFBandLayoutStorageID = gFBandLayoutStorageID;
        _gFBandID = gFBandID;
        _gFGridFormatLayoutStorageID = gFGridFormatLayoutStorageID;
        _visible = visible;
        _backColor = backColor;
        _foreColor = foreColor;
        _fontName = fontName;
        _fontSize = fontSize;
        _fontBold = fontBold;
        _fontItalic = fontItalic;
        _fontUnderline = fontUnderline;
        _picture = picture;
        _rowHeight = rowHeight;
    }
    #endregion

    protected override void initializeNewObject()
    {
        // A new object gets a random Guid key before base.initializeNewObject runs, so the key is
        // already in place for whatever the base does.
        _gFBandLayoutStorageID = Guid.NewGuid();
        base.initializeNewObject();
    }

    protected override void initialize()
    {
        base.initialize();
    }

	/// <summary>
	///   Liefert oder setzt den Wert des Primärschlüssels.
	/// </summary>
    public override Object PrimaryKey
    {
        get { return _gFBandLayoutStorageID; }
        // Setting goes through GFBandLayoutStorageID so that its change notifications fire. A
        // value that is not a boxed Guid throws InvalidCastException, and null throws
        // NullReferenceException.
        set { GFBandLayoutStorageID = (Guid) value; }
    }

	/// <summary>
	///   Liefert oder setzt den Wert für gFBandLayoutStorageID
	/// </summary>
  	[PrimaryKey(FieldLength = 0,Nullable = false)]
  	public virtual Guid GFBandLayoutStorageID
  	{        
        get 
        { 
            return _gFBandLayoutStorageID; 
        }
        set 
        {
            // Assigning the current value does nothing. Otherwise raiseBeforePropertyChanged runs
            // before the field changes and propertyChanged runs after, the pattern every scalar
            // setter here follows. Children already in the caches get a changed key only when
            // SaveChilds or an AddTo method writes it into them.
            if (value != _gFBandLayoutStorageID)
            {
                raiseBeforePropertyChanged("GFBandLayoutStorageID");
                _gFBandLayoutStorageID = value;
                propertyChanged("GFBandLayoutStorageID");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für gFBandID
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = false,ForeignKeyObject = "GFBandObj")]
  	public virtual Guid GFBandID
  	{        
        get 
        { 
            return _gFBandID; 
        }
        set 
        {
            // Changing this ID leaves cacheGFBandObj alone, so GFBandObj keeps returning a cached
            // parent until that cache is cleared. Save then overwrites this value with the ID of
            // any parent still in that cache's WorkList.
            if (value != _gFBandID)
            {
                raiseBeforePropertyChanged("GFBandID");
                _gFBandID = value;
                propertyChanged("GFBandID");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für gFGridFormatLayoutStorageID
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = false,ForeignKeyObject = "GFGridFormatLayoutStorageObj")]
  	public virtual Guid GFGridFormatLayoutStorageID
  	{        
        get 
        { 
            return _gFGridFormatLayoutStorageID; 
        }
        set 
        {
            // Works as GFBandID does: a cached GFGridFormatLayoutStorageObj is not updated, and
            // Save replaces this value from any parent left in that cache's WorkList.
            if (value != _gFGridFormatLayoutStorageID)
            {
                raiseBeforePropertyChanged("GFGridFormatLayoutStorageID");
                _gFGridFormatLayoutStorageID = value;
                propertyChanged("GFGridFormatLayoutStorageID");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für visible
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = false)]
  	public virtual Boolean Visible
  	{        
        get 
        { 
            return _visible; 
        }
        set 
        {
            if (value != _visible)
            {
                raiseBeforePropertyChanged("Visible");
                _visible = value;
                propertyChanged("Visible");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für backColor
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = true)]
  	public virtual System.Nullable<Int32> BackColor
  	{        
        get 
        { 
            return _backColor; 
        }
        set 
        {
            // With nullable values, null equals null and null differs from every number. So
            // setting null over null fires nothing, while setting null over 0 counts as a change.
            if (value != _backColor)
            {
                raiseBeforePropertyChanged("BackColor");
                _backColor = value;
                propertyChanged("BackColor");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für foreColor
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = true)]
  	public virtual System.Nullable<Int32> ForeColor
  	{        
        get 
        { 
            return _foreColor; 
        }
        set 
        {
            if (value != _foreColor)
            {
                raiseBeforePropertyChanged("ForeColor");
                _foreColor = value;
                propertyChanged("ForeColor");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für fontName
	/// </summary>
  	[Persist(FieldLength = 50,Nullable = true)]
  	public virtual String FontName
  	{        
        get 
        { 
            return _fontName; 
        }
        set 
        {
            // The length check comes before the equality test. Null passes, 50 characters are
            // accepted, and 51 throw FieldLengthException, after which the field keeps its old
            // value. The message is the FIELDLENGTHEXCEPTION resource formatted with the property
            // name and the limit.
            if (value != null && value.Length > 50)
                throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FontName", 50));
            if (value != _fontName)
            {
                raiseBeforePropertyChanged("FontName");
                _fontName = value;
                propertyChanged("FontName");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für fontSize
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = true)]
  	public virtual System.Nullable<Decimal> FontSize
  	{        
        get 
        { 
            return _fontSize; 
        }
        set 
        {
            // Decimal equality ignores trailing zeros, so changing 10.0 to 10.00 is not treated as
            // a change.
            if (value != _fontSize)
            {
                raiseBeforePropertyChanged("FontSize");
                _fontSize = value;
                propertyChanged("FontSize");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für fontBold
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = true)]
  	public virtual System.Nullable<Boolean> FontBold
  	{        
        get 
        { 
            return _fontBold; 
        }
        set 
        {
            if (value != _fontBold)
            {
                raiseBeforePropertyChanged("FontBold");
                _fontBold = value;
                propertyChanged("FontBold");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für fontItalic
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = true)]
  	public virtual System.Nullable<Boolean> FontItalic
  	{        
        get 
        { 
            return _fontItalic; 
        }
        set 
        {
            if (value != _fontItalic)
            {
                raiseBeforePropertyChanged("FontItalic");
                _fontItalic = value;
                propertyChanged("FontItalic");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für fontUnderline
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = true)]
  	public virtual System.Nullable<Boolean> FontUnderline
  	{        
        get 
        { 
            return _fontUnderline; 
        }
        set 
        {
            if (value != _fontUnderline)
            {
                raiseBeforePropertyChanged("FontUnderline");
                _fontUnderline = value;
                propertyChanged("FontUnderline");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für picture
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = true)]
  	public virtual byte[] Picture
  	{        
        get 
        { 
            return _picture; 
        }
        set 
        {
            // Arrays are compared by reference. A new array with the same bytes counts as a
            // change, while editing the stored array in place fires no notification.
            if (value != _picture)
            {
                raiseBeforePropertyChanged("Picture");
                _picture = value;
                propertyChanged("Picture");
            }
        }
  	}
	/// <summary>
	///   Liefert oder setzt den Wert für rowHeight
	/// </summary>
  	[Persist(FieldLength = 0,Nullable = false)]
  	public virtual Int32 RowHeight
  	{        
        get 
        { 
            return _rowHeight; 
        }
        set 
        {
            // No range check is made, so zero or a negative height is stored as given.
            if (value != _rowHeight)
            {
                raiseBeforePropertyChanged("RowHeight");
                _rowHeight = value;
                propertyChanged("RowHeight");
            }
        }
  	}

	///<summary>
  	/// Liefert oder setzt die verknüpfte  <see cref="GFBandEntity"/>. 
	///</summary>
  	[LinkedObjectProperty(typeof(GFBandEntity),"GFBandLayoutStorageLstObj")]
    public virtual GFBandEntity GFBandObj 
    {
        get 
        {
	        // A parent assigned through the setter is returned first. Otherwise the parent is
	        // fetched by GFBandID through GFBandDAC on every call, and the result is not put into
	        // the cache.
	        if (cacheGFBandObj.Count > 0) 
	        {
		        return cacheGFBandObj[0];
	        }
            return GFBandDAC.Instance.FindByPrimaryKey(base.Database,GFBandID);
        }
        set 
        {
	        // Null is rejected with NullNotAllowedException naming GFBandID. The new parent
	        // replaces the cached one, but GFBandID itself changes only when Save copies the ID
	        // across.
	        if (value == null) 
            {
                throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GFBandID"));
	        }
	        cacheGFBandObj.Clear();
	        cacheGFBandObj.Add(value);
        }
    }

	///<summary>
  	/// Liefert oder setzt die verknüpfte  <see cref="GFGridFormatLayoutStorageEntity"/>. 
	///</summary>
  	[LinkedObjectProperty(typeof(GFGridFormatLayoutStorageEntity),"GFBandLayoutStorageLstObj")]
    public virtual GFGridFormatLayoutStorageEntity GFGridFormatLayoutStorageObj 
    {
        get 
        {
	        // Uses the same lookup as GFBandObj, with GFGridFormatLayoutStorageID and
	        // GFGridFormatLayoutStorageDAC.
	        if (cacheGFGridFormatLayoutStorageObj.Count > 0) 
	        {
		        return cacheGFGridFormatLayoutStorageObj[0];
	        }
            return GFGridFormatLayoutStorageDAC.Instance.FindByPrimaryKey(base.Database,GFGridFormatLayoutStorageID);
        }
        set 
        {
	        // Follows the same rule as the GFBandObj setter: null throws, otherwise the single
	        // cached entry is replaced and the foreign key is written only by Save.
	        if (value == null) 
            {
                throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GFGridFormatLayoutStorageID"));
	        }
	        cacheGFGridFormatLayoutStorageObj.Clear();
	        cacheGFGridFormatLayoutStorageObj.Add(value);
        }
    }

	///<summary>
  	/// Liefert verknüpfte Liste <see cref="GFBandLayoutStorageColumnEntity"/> . <br />
	/// Die Liste wird beim ersten Zugriff auf diese Eigenschaft geladen.
	///</summary>
  	[LinkedObjectProperty(typeof(GFBandLayoutStorageColumnEntity),"GFBandLayoutStorageObj")]
    public virtual BusinessObjectsList<GFBandLayoutStorageColumnEntity> GFBandLayoutStorageColumnLstObj 
    {
        get 
        {
            // The list is loaded once, by this entity's key through FindByCfgBandLayoutStorageID,
            // and later reads return the cache until IsLoaded is reset. Without a Database nothing
            // is queried, and the cache is returned as it stands, possibly empty.
            if (base.Database != null && !cacheGFBandLayoutStorageColumnLstObj.IsLoaded)
            {
                List<GFBandLayoutStorageColumnEntity> tempGFBandLayoutStorageColumnLstObj = new List<GFBandLayoutStorageColumnEntity> ();
                tempGFBandLayoutStorageColumnLstObj = GFBandLayoutStorageColumnDAC.Instance.FindByCfgBandLayoutStorageID(base.Database,GFBandLayoutStorageID);
                cacheGFBandLayoutStorageColumnLstObj.LoadList(tempGFBandLayoutStorageColumnLstObj);
            }
            return cacheGFBandLayoutStorageColumnLstObj;
        }
    }

    /// <summary>
    /// Used by persistence layer for performance reasons, not part of public API
    /// </summary>
    private BusinessObjectsList<GFBandLayoutStorageColumnEntity> cacheGFBandLayoutStorageColumnLstObj 
    {
        get 
        { 
            // Created on first use, with this entity passed to the list's constructor.
            if (_cacheGFBandLayoutStorageColumnLstObj == null)
            {
                _cacheGFBandLayoutStorageColumnLstObj = new BusinessObjectsList<GFBandLayoutStorageColumnEntity>(this);
            }
            return _cacheGFBandLayoutStorageColumnLstObj; 
        }
    }
    /// <summary>
    /// Used by persistence layer for performance reasons, not part of public API
    /// </summary>
    public void ClearCacheGFBandLayoutStorageColumnLstObj()
    {
        // Clearing the list and marking it unloaded makes the next read of
        // GFBandLayoutStorageColumnLstObj query the database again, if a Database is set.
        cacheGFBandLayoutStorageColumnLstObj.Clear();
        cacheGFBandLayoutStorageColumnLstObj.IsLoaded=false;
    }

	///<summary>
  	/// Liefert verknüpfte Liste <see cref="GFBandLayoutStorageSortedColumnEntity"/> . <br />
	/// Die Liste wird beim ersten Zugriff auf diese Eigenschaft geladen.
	///</summary>
  	[LinkedObjectProperty(typeof(GFBandLayoutStorageSortedColumnEntity),"GFBandLayoutStorageObj")]
    public virtual BusinessObjectsList<GFBandLayoutStorageSortedColumnEntity> GFBandLayoutStorageSortedColumnLstObj 
    {
        get 
        {
            // Loads on first access in the same way as the column list, but is queried with
            // FindByGFBandLayoutStorageID.
            if (base.Database != null && !cacheGFBandLayoutStorageSortedColumnLstObj.IsLoaded)
            {
                List<GFBandLayoutStorageSortedColumnEntity> tempGFBandLayoutStorageSortedColumnLstObj = new List<GFBandLayoutStorageSortedColumnEntity> ();
                tempGFBandLayoutStorageSortedColumnLstObj = GFBandLayoutStorageSortedColumnDAC.Instance.FindByGFBandLayoutStorageID(base.Database,GFBandLayoutStorageID);
                cacheGFBandLayoutStorageSortedColumnLstObj.LoadList(tempGFBandLayoutStorageSortedColumnLstObj);
            }
            return cacheGFBandLayoutStorageSortedColumnLstObj;
        }
    }

    /// <summary>
    /// Used by persistence layer for performance reasons, not part of public API
    /// </summary>
    private BusinessObjectsList<GFBandLayoutStorageSortedColumnEntity> cacheGFBandLayoutStorageSortedColumnLstObj 
    {
        get 
        { 
            if (_cacheGFBandLayoutStorageSortedColumnLstObj == null)
            {
                _cacheGFBandLayoutStorageSortedColumnLstObj = new BusinessObjectsList<GFBandLayoutStorageSortedColumnEntity>(this);
            }
            return _cacheGFBandLayoutStorageSortedColumnLstObj; 
        }
    }
    /// <summary>
    /// Used by persistence layer for performance reasons, not part of public API
    /// </summary>
    public void ClearCacheGFBandLayoutStorageSortedColumnLstObj()
    {
        // Forces a reload on the next read of GFBandLayoutStorageSortedColumnLstObj, as for the
        // column list.
        cacheGFBandLayoutStorageSortedColumnLstObj.Clear();
        cacheGFBandLayoutStorageSortedColumnLstObj.IsLoaded=false;
    }

    /// <summary>
    /// Used by persistence layer for performance reasons, not part of public API
    /// </summary>
    private BusinessObjectsList<GFBandEntity> cacheGFBandObj
    {
        get 
        { 
            if (_cacheGFBandObj == null)
            {
                _cacheGFBandObj = new BusinessObjectsList<GFBandEntity>(this);
            }
            return _cacheGFBandObj; 
        }
    }
    /// <summary>
    /// Used by persistence layer for performance reasons, not part of public API
    /// </summary>
    public void ClearCacheGFBandObj()
    {
        // Drops a cached parent so that GFBandObj falls back to a lookup by GFBandID.
        cacheGFBandObj.Clear();
        cacheGFBandObj.IsLoaded=false;
    }

    /// <summary>
    /// Used by persistence layer for performance reasons, not part of public API
    /// </summary>
    private BusinessObjectsList<GFGridFormatLayoutStorageEntity> cacheGFGridFormatLayoutStorageObj
    {
        get 
        { 
            if (_cacheGFGridFormatLayoutStorageObj == null)
            {
                _cacheGFGridFormatLayoutStorageObj = new BusinessObjectsList<GFGridFormatLayoutStorageEntity>(this);
            }
            return _cacheGFGridFormatLayoutStorageObj; 
        }
    }
    /// <summary>
    /// Used by persistence layer for performance reasons, not part of public API
    /// </summary>
    public void ClearCacheGFGridFormatLayoutStorageObj()
    {
        // Drops a cached parent so that GFGridFormatLayoutStorageObj falls back to a lookup by
        // GFGridFormatLayoutStorageID.
        cacheGFGridFormatLayoutStorageObj.Clear();
        cacheGFGridFormatLayoutStorageObj.IsLoaded=false;
    }
	///<summary>
	/// Fügt der Liste  <see cref="GFBandLayoutStorageColumnEntity"/> hinzu und liefert zurück.
	///</summary>
    public virtual GFBandLayoutStorageColumnEntity AddToGFBandLayoutStorageColumnLstObj(GFBandLayoutStorageColumnEntity _gFBandLayoutStorageColumn)
    {
        // The child gets this entity's key before it is added. Setting IsLoaded to true stops the
        // getter from querying the database afterwards, so rows stored earlier but not yet loaded
        // are not fetched while the flag holds. Reading the list property before adding, with a
        // Database set, loads them first.
        _gFBandLayoutStorageColumn.CfgBandLayoutStorageID=GFBandLayoutStorageID;
        cacheGFBandLayoutStorageColumnLstObj.Add(_gFBandLayoutStorageColumn);
        cacheGFBandLayoutStorageColumnLstObj.IsLoaded=true;
        return _gFBandLayoutStorageColumn;
    }
	///<summary>
	/// Fügt der Liste  <see cref="GFBandLayoutStorageSortedColumnEntity"/> hinzu und liefert zurück.
	///</summary>
    public virtual GFBandLayoutStorageSortedColumnEntity AddToGFBandLayoutStorageSortedColumnLstObj(GFBandLayoutStorageSortedColumnEntity _gFBandLayoutStorageSortedColumn)
    {
        // Takes the same steps as AddToGFBandLayoutStorageColumnLstObj, for the sorted column
        // list.
        _gFBandLayoutStorageSortedColumn.GFBandLayoutStorageID=GFBandLayoutStorageID;
        cacheGFBandLayoutStorageSortedColumnLstObj.Add(_gFBandLayoutStorageSortedColumn);
        cacheGFBandLayoutStorageSortedColumnLstObj.IsLoaded=true;
        return _gFBandLayoutStorageSortedColumn;
    }

    protected override void SaveChilds(Boolean delete, Boolean recursiveDelete)
    {
        // ToArray takes a snapshot of the WorkList, so the loop is unaffected if saving an item
        // changes the list. Before it is saved, each child gets this entity's key and Database and
        // has its cached back-reference cleared. Afterwards it is pointed at its Database's
        // RootDatabase.
        GFBandLayoutStorageColumnEntity[] workGFBandLayoutStorageColumnArray = cacheGFBandLayoutStorageColumnLstObj.WorkList.ToArray();
        foreach (GFBandLayoutStorageColumnEntity item in workGFBandLayoutStorageColumnArray)
        {
            item.CfgBandLayoutStorageID=GFBandLayoutStorageID;
            item.Database=base.Database;
            item.ClearCacheGFBandLayoutStorageObj();
            // A child is deleted only when both flags are true. In every case Save is then called
            // on it.
            if (delete)
            {
                if (recursiveDelete)
                {
                    item.Delete();
                }
            }
            item.Save();
            item.Database = item.Database.RootDatabase;
        }
        // Once all children are saved, the cache is emptied and marked unloaded so the next read
        // reloads from the database. propertyChanged is then raised with false as its second
        // argument.
        cacheGFBandLayoutStorageColumnLstObj.ClearComplete();
        cacheGFBandLayoutStorageColumnLstObj.IsLoaded = false;
        propertyChanged("GFBandLayoutStorageColumnLstObj",false);
        // The sorted column children follow the same steps, with GFBandLayoutStorageID as their
        // key.
        GFBandLayoutStorageSortedColumnEntity[] workGFBandLayoutStorageSortedColumnArray = cacheGFBandLayoutStorageSortedColumnLstObj.WorkList.ToArray();
        foreach (GFBandLayoutStorageSortedColumnEntity item in workGFBandLayoutStorageSortedColumnArray)
        {
            item.GFBandLayoutStorageID=GFBandLayoutStorageID;
            item.Database=base.Database;
            item.ClearCacheGFBandLayoutStorageObj();
            if (delete)
            {
                if (recursiveDelete)
                {
                    item.Delete();
                }
            }
            item.Save();
            item.Database = item.Database.RootDatabase;
        }
        cacheGFBandLayoutStorageSortedColumnLstObj.ClearComplete();
        cacheGFBandLayoutStorageSortedColumnLstObj.IsLoaded = false;
        propertyChanged("GFBandLayoutStorageSortedColumnLstObj",false);
        // The base class's child saving runs only after both lists here are done.
        base.SaveChilds(delete,recursiveDelete);
    }

    public override void Save()
    {
        // Before the row is written, each parent left in the cache's WorkList copies its ID into
        // GFBandID. With several entries the last one wins, and with none GFBandID stays as it was
        // set.
        GFBandEntity[] workGFBandArray = cacheGFBandObj.WorkList.ToArray();
        foreach (GFBandEntity item in workGFBandArray)
        {
            GFBandID = item.GFBandID;
        }
        // During a validation-only pass the cache is kept, so the pending parent is still there
        // for the real save. Otherwise it is emptied and marked unloaded, so GFBandObj falls back
        // to a lookup by the new ID.
        if (!OnlyValidating)
        {
            cacheGFBandObj.ClearComplete();
            cacheGFBandObj.IsLoaded=false;
            propertyChanged("GFBandObj",false);
        }
        // The grid format parent is handled the same way and feeds GFGridFormatLayoutStorageID.
        GFGridFormatLayoutStorageEntity[] workGFGridFormatLayoutStorageArray = cacheGFGridFormatLayoutStorageObj.WorkList.ToArray();
        foreach (GFGridFormatLayoutStorageEntity item in workGFGridFormatLayoutStorageArray)
        {
            GFGridFormatLayoutStorageID = item.GFGridFormatLayoutStorageID;
        }
        if (!OnlyValidating)
        {
            cacheGFGridFormatLayoutStorageObj.ClearComplete();
            cacheGFGridFormatLayoutStorageObj.IsLoaded=false;
            propertyChanged("GFGridFormatLayoutStorageObj",false);
        }
        // base.Save runs last so that it sees the foreign keys set above.
        base.Save();
    }

    public override void ResetAllLists()
    {
        // Each cache is touched only if its backing field already exists, so a reset never creates
        // a list. Whether a list is cleared is left to ClearIfNothingIsAddedOrDeleted.
        if (_cacheGFBandObj != null)
        {
            cacheGFBandObj.ClearIfNothingIsAddedOrDeleted();
        }
        if (_cacheGFGridFormatLayoutStorageObj != null)
        {
            cacheGFGridFormatLayoutStorageObj.ClearIfNothingIsAddedOrDeleted();
        }
        if (_cacheGFBandLayoutStorageColumnLstObj != null)
        {
            cacheGFBandLayoutStorageColumnLstObj.ClearIfNothingIsAddedOrDeleted();
        }
        if (_cacheGFBandLayoutStorageSortedColumnLstObj != null)
        {
            cacheGFBandLayoutStorageSortedColumnLstObj.ClearIfNothingIsAddedOrDeleted();
        }
        base.ResetAllLists();
    }

    public override bool UndoChanges()
    {
        // Unlike ResetAllLists, this empties every cache and marks it unloaded. It goes through
        // the cache properties, so any missing list is created first. All of this runs before
        // base.UndoChanges, whose result is returned.
        cacheGFBandObj.ClearComplete();
        cacheGFBandObj.IsLoaded=false;
        cacheGFGridFormatLayoutStorageObj.ClearComplete();
        cacheGFGridFormatLayoutStorageObj.IsLoaded=false;
        cacheGFBandLayoutStorageColumnLstObj.ClearComplete();
        cacheGFBandLayoutStorageColumnLstObj.IsLoaded=false;
        cacheGFBandLayoutStorageSortedColumnLstObj.ClearComplete();
        cacheGFBandLayoutStorageSortedColumnLstObj.IsLoaded=false;
        return base.UndoChanges();
    }

    public override void CopyFrom(AbstractObject abstractBusinessObject)
    {
        // The argument must be a GFBandLayoutStorageEntityBase or a subclass, otherwise the cast
        // throws InvalidCastException. Fields are copied directly, so no notifications fire.
        GFBandLayoutStorageEntityBase abe = (GFBandLayoutStorageEntityBase) abstractBusinessObject;
        _gFBandLayoutStorageID = abe._gFBandLayoutStorageID;
        _gFBandID = abe._gFBandID;
        _gFGridFormatLayoutStorageID = abe._gFGridFormatLayoutStorageID;
        _visible = abe._visible;
        _backColor = abe._backColor;
        _foreColor = abe._foreColor;
        _fontName = abe._fontName;
        _fontSize = abe._fontSize;
        _fontBold = abe._fontBold;
        _fontItalic = abe._fontItalic;
        _fontUnderline = abe._fontUnderline;
        // Only the array reference is copied, so both objects share the same picture bytes.
        _picture = abe._picture;
        _rowHeight = abe._rowHeight;
        base.CopyFrom(abstractBusinessObject);
        // After base.CopyFrom, the source's object state is taken over, so the copy reports the
        // same state as the source.
        _objectState = abe._objectState;
    }

    // Performance optimized, write here hard-coded
    public override object GetPropertyValue(string propertyName)
    {
        // Each persisted property and both parent links are found by exact, case-sensitive name.
        // The child lists have no case here, so their names, like any other unknown name, go to
        // base.GetPropertyValue.
        switch(propertyName)
        {
            case "GFBandLayoutStorageID":
                return GFBandLayoutStorageID;
            case "GFBandID":
                return GFBandID;
            case "GFGridFormatLayoutStorageID":
                return GFGridFormatLayoutStorageID;
            case "Visible":
                return Visible;
            case "BackColor":
                return BackColor;
            case "ForeColor":
                return ForeColor;
            case "FontName":
                return FontName;
            case "FontSize":
                return FontSize;
            case "FontBold":
                return FontBold;
            case "FontItalic":
                return FontItalic;
            case "FontUnderline":
                return FontUnderline;
            case "Picture":
                return Picture;
            case "RowHeight":
                return RowHeight;
            // Reading these goes through the parent getters and may run a database lookup when
            // nothing is cached.
            case "GFBandObj":
                return GFBandObj;
            case "GFGridFormatLayoutStorageObj":
                return GFGridFormatLayoutStorageObj;
            default:
                return base.GetPropertyValue(propertyName);
        }
    }

    // Performance optimized, write here hard-coded
    public override void SetPropertyValue(string propertyName, object value)
    {
        // Values are cast to the exact property type, so a boxed value of another type, such as a
        // long for RowHeight, throws InvalidCastException. Null for a Guid, Boolean or Int32
        // property throws NullReferenceException, while null is accepted for the nullable and
        // reference properties. Each assignment goes through the property setter, so notifications
        // and the FontName length check apply.
        switch(propertyName)
        {
            case "GFBandLayoutStorageID":
                GFBandLayoutStorageID = (Guid)value;
                break;
            case "GFBandID":
                GFBandID = (Guid)value;
                break;
            case "GFGridFormatLayoutStorageID":
                GFGridFormatLayoutStorageID = (Guid)value;
                break;
            case "Visible":
                Visible = (Boolean)value;
                break;
            case "BackColor":
                BackColor = (System.Nullable<Int32>)value;
                break;
            case "ForeColor":
                ForeColor = (System.Nullable<Int32>)value;
                break;
            case "FontName":
                FontName = (String)value;
                break;
            case "FontSize":
                FontSize = (System.Nullable<Decimal>)value;
                break;
            case "FontBold":
                FontBold = (System.Nullable<Boolean>)value;
                break;
            case "FontItalic":
                FontItalic = (System.Nullable<Boolean>)value;
                break;
            case "FontUnderline":
                FontUnderline = (System.Nullable<Boolean>)value;
                break;
            case "Picture":
                Picture = (byte[])value;
                break;
            case "RowHeight":
                RowHeight = (Int32)value;
                break;
            // Parent links and child lists have no case here, so their names fall through to
            // base.SetPropertyValue like any unknown name.
            default:
                base.SetPropertyValue(propertyName,value);
                break;
        }
    }
//User-defined Code Block  --Do not remove or modify this code block--
//User-defined Code Block  --Do not remove or modify this code block--
}








}
