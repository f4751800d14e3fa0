/*
 * Maps one row of the Core.GFGridFormatLayoutStorage table onto an abstract entity whose fields
 * hold grid display settings such as filtering, sizes, colours, font, picture and row height, plus
 * two foreign keys and a child list. Each persisted property setter raises a before-change notice,
 * stores the value and raises a change notice, but only when the value really differs. Two
 * single-object caches stand for the linked grid-format and layout-storage rows, and a list cache
 * holds the child band layouts. Save copies foreign keys out of the single-object caches before
 * the base save runs. SaveChilds then writes each cached band layout under this row's key.
 * UndoChanges and ResetAllLists empty these caches so that the next read goes back to the
 * database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	[PersistToTable("Core", "GFGridFormatLayoutStorage")]
	[Serializable()]
	public abstract class GFGridFormatLayoutStorageEntityBase : BelmeVioBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region Attributes

		/// <summary>
		/// Primary key of this row; every constructor that takes it as an argument copies it in,
		/// and initializeNewObject gives new objects a fresh Guid.
		/// </summary>
		private Guid _gFGridFormatLayoutStorageID;
		/// <summary>
		/// Foreign key to the grid-format row; Save overwrites it from any entity placed in the
		/// GFGridFormatObj cache.
		/// </summary>
		private Guid _gFGridFormatID;
		/// <summary>
		/// Foreign key to the layout-storage row; Save overwrites it from any entity placed in the
		/// GFLayoutStorageObj cache.
		/// </summary>
		private Guid _gFLayoutStorageID;
		private bool _allowFiltering;
		private bool _allowGroupBy;
		private bool _autoAdjustToTableWidth;
		/// <summary>
		/// Nullable fields here and below match the columns marked Nullable = true, so null means
		/// no value is stored.
		/// </summary>
		private int? _gridWidth;
		private int? _gridHeight;
		private bool _recordNavigatorVisible;
		private bool _readOnly;
		private int? _backColor;
		private int? _foreColor;
		/// <summary>
		/// Held to at most 50 characters by the FontName setter; the constructors and CopyFrom
		/// write the field directly and skip that check.
		/// </summary>
		private string _fontName;
		private decimal? _fontSize;
		private bool? _fontBold;
		private bool? _fontItalic;
		private bool? _fontUnderline;
		/// <summary>
		/// Stored as an array reference; the setter compares references, not contents.
		/// </summary>
		private byte[] _picture;
		private int _rowHeight;
		private bool _expandRows;
		#endregion

		#region Tabledefinition

		#region Properties



		#endregion
		#endregion



		#region Constructors
		public GFGridFormatLayoutStorageEntityBase() 
			: base() 
		{
		}


		public GFGridFormatLayoutStorageEntityBase(Database database) 
			: base(database) 
		{
		}


		public GFGridFormatLayoutStorageEntityBase(bool loadingFromDatabase, Database database) 
			: base(loadingFromDatabase, database) 
		{
		}


		/// <summary>
		/// Calls the base CopyFrom directly rather than this class's override, so the grid fields
		/// declared here are not copied in this constructor; the object state held before the copy
		/// is put back afterwards, so the new object keeps its own state rather than the source's.
		/// </summary>
		public GFGridFormatLayoutStorageEntityBase(BelmeVioBaseEntity _gFGridFormatLayoutStorage)
			: base(_gFGridFormatLayoutStorage) 
		{
			EObjectState objectState = _objectState;
			base.CopyFrom(_gFGridFormatLayoutStorage);
			_objectState = objectState;
		}

		/// <summary>
		/// Fills every field straight from the arguments without going through the setters, so no
		/// change notices are raised and the FontName length check does not run.
		/// </summary>
		public GFGridFormatLayoutStorageEntityBase(Database database, Guid gFGridFormatLayoutStorageID, Guid gFGridFormatID, Guid gFLayoutStorageID, bool allowFiltering, bool allowGroupBy, bool autoAdjustToTableWidth, int? gridWidth, int? gridHeight, bool recordNavigatorVisible, bool readOnly, int? backColor, int? foreColor, string fontName, decimal? fontSize, bool? fontBold, bool? fontItalic, bool? fontUnderline, byte[] picture, int rowHeight, bool expandRows)
			: base(database) 
		{
			_gFGridFormatLayoutStorageID = gFGridFormatLayoutStorageID;
			_gFGridFormatID = gFGridFormatID;
			_gFLayoutStorageID = gFLayoutStorageID;
			_allowFiltering = allowFiltering;
			_allowGroupBy = allowGroupBy;
			_autoAdjustToTableWidth = autoAdjustToTableWidth;
			_gridWidth = gridWidth;
			_gridHeight = gridHeight;
			_recordNavigatorVisible = recordNavigatorVisible;
			_readOnly = readOnly;
			_backColor = backColor;
			_foreColor = foreColor;
			_fontName = fontName;
			_fontSize = fontSize;
			_fontBold = fontBold;
			_fontItalic = fontItalic;
			_fontUnderline = fontUnderline;
			_picture = picture;
			_rowHeight = rowHeight;
			_expandRows = expandRows;
		}

		/// <summary>
		/// Same as the constructor above, but passes loadingFromDatabase on to the base
		/// constructor.
		/// </summary>
		public GFGridFormatLayoutStorageEntityBase(bool loadingFromDatabase, Database database, Guid gFGridFormatLayoutStorageID, Guid gFGridFormatID, Guid gFLayoutStorageID, bool allowFiltering, bool allowGroupBy, bool autoAdjustToTableWidth, int? gridWidth, int? gridHeight, bool recordNavigatorVisible, bool readOnly, int? backColor, int? foreColor, string fontName, decimal? fontSize, bool? fontBold, bool? fontItalic, bool? fontUnderline, byte[] picture, int rowHeight, bool expandRows)
			: base(loadingFromDatabase, database) 
		{
			_gFGridFormatLayoutStorageID = gFGridFormatLayoutStorageID;
			_gFGridFormatID = gFGridFormatID;
			_gFLayoutStorageID = gFLayoutStorageID;
			_allowFiltering = allowFiltering;
			_allowGroupBy = allowGroupBy;
			_autoAdjustToTableWidth = autoAdjustToTableWidth;
			_gridWidth = gridWidth;
			_gridHeight = gridHeight;
			_recordNavigatorVisible = recordNavigatorVisible;
			_readOnly = readOnly;
			_backColor = backColor;
			_foreColor = foreColor;
			_fontName = fontName;
			_fontSize = fontSize;
			_fontBold = fontBold;
			_fontItalic = fontItalic;
			_fontUnderline = fontUnderline;
			_picture = picture;
			_rowHeight = rowHeight;
			_expandRows = expandRows;
		}
		#endregion

		#region loading and initialisation
		protected override void initializeNewObject()
		{
			// The key is set before the base initialisation runs, so whatever that step does
			// already sees a valid primary key.
			_gFGridFormatLayoutStorageID = Guid.NewGuid();
			base.initializeNewObject();
		}


		protected override void initialize() 
		{
			base.initialize();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Generic key access for the base class; the setter goes through
		/// GFGridFormatLayoutStorageID so notices fire, and it throws on a value that is not a
		/// boxed Guid.
		/// </summary>
		public override object PrimaryKey
		{
			get { return _gFGridFormatLayoutStorageID; }
			set { this.GFGridFormatLayoutStorageID = (Guid)value; }
		}

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid GFGridFormatLayoutStorageID
		{
			get { return _gFGridFormatLayoutStorageID; }
			set
			{
				// Nullable comparisons here and in the other setters are lifted, so null to null
				// counts as no change and null to 5 counts as a change. An unchanged value raises
				// no notices at all.
				if (value != _gFGridFormatLayoutStorageID)
				{
					// The before-change notice comes before the assignment so that listeners still
					// see the old value; propertyChanged follows once the new one is stored.
					raiseBeforePropertyChanged("GFGridFormatLayoutStorageID");
					_gFGridFormatLayoutStorageID = value;
					propertyChanged("GFGridFormatLayoutStorageID");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject="GFGridFormatObj")]
		public virtual Guid GFGridFormatID
		{
			get { return _gFGridFormatID; }
			set
			{
				if (value != _gFGridFormatID)
				{
					raiseBeforePropertyChanged("GFGridFormatID");
					_gFGridFormatID = value;
					propertyChanged("GFGridFormatID");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = false, ForeignKeyObject="GFLayoutStorageObj")]
		public virtual Guid GFLayoutStorageID
		{
			get { return _gFLayoutStorageID; }
			set
			{
				if (value != _gFLayoutStorageID)
				{
					raiseBeforePropertyChanged("GFLayoutStorageID");
					_gFLayoutStorageID = value;
					propertyChanged("GFLayoutStorageID");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool AllowFiltering
		{
			get { return _allowFiltering; }
			set
			{
				if (value != _allowFiltering)
				{
					raiseBeforePropertyChanged("AllowFiltering");
					_allowFiltering = value;
					propertyChanged("AllowFiltering");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool AllowGroupBy
		{
			get { return _allowGroupBy; }
			set
			{
				if (value != _allowGroupBy)
				{
					raiseBeforePropertyChanged("AllowGroupBy");
					_allowGroupBy = value;
					propertyChanged("AllowGroupBy");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool AutoAdjustToTableWidth
		{
			get { return _autoAdjustToTableWidth; }
			set
			{
				if (value != _autoAdjustToTableWidth)
				{
					raiseBeforePropertyChanged("AutoAdjustToTableWidth");
					_autoAdjustToTableWidth = value;
					propertyChanged("AutoAdjustToTableWidth");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? GridWidth
		{
			get { return _gridWidth; }
			set
			{
				if (value != _gridWidth)
				{
					raiseBeforePropertyChanged("GridWidth");
					_gridWidth = value;
					propertyChanged("GridWidth");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? GridHeight
		{
			get { return _gridHeight; }
			set
			{
				if (value != _gridHeight)
				{
					raiseBeforePropertyChanged("GridHeight");
					_gridHeight = value;
					propertyChanged("GridHeight");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool RecordNavigatorVisible
		{
			get { return _recordNavigatorVisible; }
			set
			{
				if (value != _recordNavigatorVisible)
				{
					raiseBeforePropertyChanged("RecordNavigatorVisible");
					_recordNavigatorVisible = value;
					propertyChanged("RecordNavigatorVisible");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ReadOnly
		{
			get { return _readOnly; }
			set
			{
				if (value != _readOnly)
				{
					raiseBeforePropertyChanged("ReadOnly");
					_readOnly = value;
					propertyChanged("ReadOnly");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? BackColor
		{
			get { return _backColor; }
			set
			{
				if (value != _backColor)
				{
					raiseBeforePropertyChanged("BackColor");
					_backColor = value;
					propertyChanged("BackColor");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = true)]
		public virtual int? ForeColor
		{
			get { return _foreColor; }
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


		[Persist(FieldLength = 50, Nullable = true)]
		public virtual string FontName
		{
			get { return _fontName; }
			set
			{
				// A null name is accepted; a 51-character name throws FieldLengthException before
				// any notice, while exactly 50 characters passes.
				if (value != null && value.Length > 50)
					throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "FontName", 50));

				if (value != _fontName)
				{
					raiseBeforePropertyChanged("FontName");
					_fontName = value;
					propertyChanged("FontName");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = true)]
		public virtual decimal? FontSize
		{
			get { return _fontSize; }
			set
			{
				if (value != _fontSize)
				{
					raiseBeforePropertyChanged("FontSize");
					_fontSize = value;
					propertyChanged("FontSize");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = true)]
		public virtual bool? FontBold
		{
			get { return _fontBold; }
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


		[Persist(FieldLength = 0, Nullable = true)]
		public virtual bool? FontItalic
		{
			get { return _fontItalic; }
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


		[Persist(FieldLength = 0, Nullable = true)]
		public virtual bool? FontUnderline
		{
			get { return _fontUnderline; }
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


		[Persist(FieldLength = 0, Nullable = true)]
		public virtual byte[] Picture
		{
			get { return _picture; }
			set
			{
				// Reference comparison: a new array holding the same bytes still counts as a
				// change and raises both notices.
				if (value != _picture)
				{
					raiseBeforePropertyChanged("Picture");
					_picture = value;
					propertyChanged("Picture");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = false)]
		public virtual int RowHeight
		{
			get { return _rowHeight; }
			set
			{
				if (value != _rowHeight)
				{
					raiseBeforePropertyChanged("RowHeight");
					_rowHeight = value;
					propertyChanged("RowHeight");
				}
			}
		}


		[Persist(FieldLength = 0, Nullable = false)]
		public virtual bool ExpandRows
		{
			get { return _expandRows; }
			set
			{
				if (value != _expandRows)
				{
					raiseBeforePropertyChanged("ExpandRows");
					_expandRows = value;
					propertyChanged("ExpandRows");
				}
			}
		}

		#region 1:1 Persistent Connections

		/// <summary>
		/// Holds at most one entity, filled by the GFGridFormatObj setter; created lazily by the
		/// private property below.
		/// </summary>
		private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatEntity> _cacheGFGridFormatObj;
		[LinkedObjectProperty(typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatEntity), "GFGridFormatLayoutStorageLstObj")]
		public virtual BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatEntity GFGridFormatObj
		{
			get
			{
				// A cached entity wins; otherwise the DAC is asked by GFGridFormatID on every
				// read, and the result is not stored in the cache.
				if (cacheGFGridFormatObj.Count > 0)
					return cacheGFGridFormatObj[0];

				return GFGridFormatDAC.Instance.FindByPrimaryKey(Database, this.GFGridFormatID);
			}
			set
			{
				// Setting null throws; the message names the foreign-key column rather than the
				// object property.
				if (value == null)
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GFGridFormatID"));

				// The foreign key is not changed here; Save later copies GFGridFormatID from the
				// cached entity, so reading GFGridFormatID right after this setter still returns
				// the old key.
				cacheGFGridFormatObj.Clear();
				cacheGFGridFormatObj.Add(value);
			}
		}

		private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatEntity> cacheGFGridFormatObj
		{
			get
			{
				if (_cacheGFGridFormatObj == null)
					_cacheGFGridFormatObj = new BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFGridFormatEntity>(this);
				return _cacheGFGridFormatObj;
			}
		}

		/// <summary>
		/// Empties the cache and marks it unloaded, so the next read falls back to the DAC lookup.
		/// </summary>
		public void ClearCacheGFGridFormatObj()
		{
			cacheGFGridFormatObj.Clear();
			cacheGFGridFormatObj.IsLoaded = false;
		}

		/// <summary>
		/// Single-entity cache for the layout-storage link, used in the same way as the grid-format
		/// cache above.
		/// </summary>
		private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity> _cacheGFLayoutStorageObj;
		[LinkedObjectProperty(typeof(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity), "GFGridFormatLayoutStorageLstObj")]
		public virtual BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity GFLayoutStorageObj
		{
			get
			{
				// Cache first; otherwise a fresh DAC lookup by GFLayoutStorageID on each read.
				if (cacheGFLayoutStorageObj.Count > 0)
					return cacheGFLayoutStorageObj[0];

				return GFLayoutStorageDAC.Instance.FindByPrimaryKey(Database, this.GFLayoutStorageID);
			}
			set
			{
				// Null is refused; the new entity is only cached here, and Save later copies its
				// key into GFLayoutStorageID.
				if (value == null)
					throw new NullNotAllowedException(this, String.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GFLayoutStorageID"));

				cacheGFLayoutStorageObj.Clear();
				cacheGFLayoutStorageObj.Add(value);
			}
		}

		private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity> cacheGFLayoutStorageObj
		{
			get
			{
				if (_cacheGFLayoutStorageObj == null)
					_cacheGFLayoutStorageObj = new BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity>(this);
				return _cacheGFLayoutStorageObj;
			}
		}

		/// <summary>
		/// After this call, reads of GFLayoutStorageObj go to the DAC again until a new entity is
		/// set.
		/// </summary>
		public void ClearCacheGFLayoutStorageObj()
		{
			cacheGFLayoutStorageObj.Clear();
			cacheGFLayoutStorageObj.IsLoaded = false;
		}
		#endregion
		#region 1:n Persistent Connections

		/// <summary>
		/// Child band-layout rows that refer to this row through GFGridFormatLayoutStorageID;
		/// created lazily and loaded on first read.
		/// </summary>
		private BusinessObjectsList<GFBandLayoutStorageEntity> _cacheGFBandLayoutStorageLstObj;
		[LinkedObjectProperty(typeof(GFBandLayoutStorageEntity), "GFGridFormatLayoutStorageObj")]
		public virtual BusinessObjectsList<GFBandLayoutStorageEntity> GFBandLayoutStorageLstObj
		{
			get
			{
				// Loading needs both a Database and a cache not yet marked loaded; with no
				// Database the cache comes back as it is, possibly empty.
				if (Database != null && !cacheGFBandLayoutStorageLstObj.IsLoaded)
				{
					List<GFBandLayoutStorageEntity> gFBandLayoutStorageLstObj = new List<GFBandLayoutStorageEntity>();
					gFBandLayoutStorageLstObj = GFBandLayoutStorageDAC.Instance.FindByGFGridFormatLayoutStorageID(Database, this.GFGridFormatLayoutStorageID);
					// LoadList fills the cache from the DAC result, so later reads return the
					// cached list without a new query until the cache is cleared.
					cacheGFBandLayoutStorageLstObj.LoadList(gFBandLayoutStorageLstObj);
				}
				return cacheGFBandLayoutStorageLstObj;
			}
		}

		private BusinessObjectsList<GFBandLayoutStorageEntity> cacheGFBandLayoutStorageLstObj
		{
			get
			{
				if (_cacheGFBandLayoutStorageLstObj == null)
					_cacheGFBandLayoutStorageLstObj = new BusinessObjectsList<GFBandLayoutStorageEntity>(this);
				return _cacheGFBandLayoutStorageLstObj;
			}
		}

		/// <summary>
		/// Resets the list so the next read of GFBandLayoutStorageLstObj queries the DAC again.
		/// </summary>
		public void ClearCacheGFBandLayoutStorageLstObj()
		{
			cacheGFBandLayoutStorageLstObj.Clear();
			cacheGFBandLayoutStorageLstObj.IsLoaded = false;
		}

		public virtual GFBandLayoutStorageEntity AddToGFBandLayoutStorageLstObj(GFBandLayoutStorageEntity _gFBandLayoutStorage)
		{
			// The child gets this row's key at once, so it belongs to this row even before
			// SaveChilds sets the key again.
			_gFBandLayoutStorage.GFGridFormatLayoutStorageID = this.GFGridFormatLayoutStorageID;
			cacheGFBandLayoutStorageLstObj.Add(_gFBandLayoutStorage);
			// Marking the list loaded means a later read does not query the database, so children
			// already stored but not yet read stay out of this list until the cache is cleared.
			cacheGFBandLayoutStorageLstObj.IsLoaded = true;

			return _gFBandLayoutStorage;
		}
		#endregion

		#endregion

		#region Save, Update, Delete, etc.
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// ToArray takes a snapshot of the WorkList, so Save or Delete calls inside the loop do
			// not disturb the loop itself.
			GFBandLayoutStorageEntity[] gFBandLayoutStorageEntitys = cacheGFBandLayoutStorageLstObj.WorkList.ToArray();
			foreach (GFBandLayoutStorageEntity _gFBandLayoutStorage in gFBandLayoutStorageEntitys)
			{
				// The key is set again because this row's primary key may have changed since the
				// child was added.
				_gFBandLayoutStorage.GFGridFormatLayoutStorageID = this.GFGridFormatLayoutStorageID;
				// Each child is saved against this entity's Database; after its save it is
				// switched to that database's RootDatabase.
				_gFBandLayoutStorage.Database = this.Database;
				// Drops the child's cached link back to this row, so it will read its parent
				// afresh afterwards.
				_gFBandLayoutStorage.ClearCacheGFGridFormatLayoutStorageObj();
				// Delete runs only when both flags are true; with delete alone the child is just
				// saved. Save runs in every case, after any Delete.
				if (delete)
				{
					if (recursiveDelete)
						_gFBandLayoutStorage.Delete();
			
				}
				
				_gFBandLayoutStorage.Save();
				_gFBandLayoutStorage.Database = _gFBandLayoutStorage.Database.RootDatabase;
			}

			// Afterwards the list is emptied and marked unloaded, so the next read of
			// GFBandLayoutStorageLstObj loads the saved state from the database.
			cacheGFBandLayoutStorageLstObj.ClearComplete();
			cacheGFBandLayoutStorageLstObj.IsLoaded = false;
			propertyChanged("GFBandLayoutStorageLstObj", false);

			base.SaveChilds(delete, recursiveDelete);
		}
		#endregion

		#region Save
		public override void Save() 
		{ 
			// Each cached grid-format entity writes its key into GFGridFormatID; the setter allows
			// only one, and if several were present the last one would win.
			GFGridFormatEntity[] gFGridFormatEntitys = cacheGFGridFormatObj.WorkList.ToArray();
			foreach (GFGridFormatEntity gFGridFormatEntity in gFGridFormatEntitys)
			{
				this.GFGridFormatID = gFGridFormatEntity.GFGridFormatID;
			}
			// While only validating, the caches are kept so a later real Save can still copy their
			// keys; otherwise they are cleared and marked unloaded.
			if (!OnlyValidating)
			{
				cacheGFGridFormatObj.ClearComplete();
				cacheGFGridFormatObj.IsLoaded = false;
				propertyChanged("GFGridFormatObj", false);
			} 

			// Same key transfer for the layout-storage link, done before base.Save so the stored
			// row carries the current foreign keys.
			GFLayoutStorageEntity[] gFLayoutStorageEntitys = cacheGFLayoutStorageObj.WorkList.ToArray();
			foreach (GFLayoutStorageEntity gFLayoutStorageEntity in gFLayoutStorageEntitys)
			{
				this.GFLayoutStorageID = gFLayoutStorageEntity.GFLayoutStorageID;
			}
			if (!OnlyValidating)
			{
				cacheGFLayoutStorageObj.ClearComplete();
				cacheGFLayoutStorageObj.IsLoaded = false;
				propertyChanged("GFLayoutStorageObj", false);
			} 

			// The base save runs last, after both foreign keys have been taken from the caches.
			base.Save();
		}
		#endregion

		#region Reseting lists

		public override void ResetAllLists() 
		{
			// The backing fields are checked instead of the cache properties, so caches that were
			// never created are not created here just to be reset.
			if (_cacheGFGridFormatObj != null)
			{
				// Each list is emptied only if it holds no pending additions or deletions, so
				// unsaved work is kept.
				cacheGFGridFormatObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheGFLayoutStorageObj != null)
			{
				cacheGFLayoutStorageObj.ClearIfNothingIsAddedOrDeleted();
			}
			if (_cacheGFBandLayoutStorageLstObj != null)
			{
				cacheGFBandLayoutStorageLstObj.ClearIfNothingIsAddedOrDeleted();
			}

			base.ResetAllLists();
		}

		/// <summary>
		/// Unlike ResetAllLists, this empties all three caches outright, pending work included, and
		/// creates any cache not yet made, before the base undo runs.
		/// </summary>
		public override bool UndoChanges() 
		{
			cacheGFGridFormatObj.ClearComplete();
			cacheGFGridFormatObj.IsLoaded = false;

			cacheGFLayoutStorageObj.ClearComplete();
			cacheGFLayoutStorageObj.IsLoaded = false;

			cacheGFBandLayoutStorageLstObj.ClearComplete();
			cacheGFBandLayoutStorageLstObj.IsLoaded = false;


			return base.UndoChanges();
		}
		#endregion

		#region Clone

		/// <summary>
		/// Throws InvalidCastException if the source is not a GFGridFormatLayoutStorageEntityBase.
		/// Fields are copied directly, so no change notices fire and the Picture array is shared,
		/// not duplicated.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			GFGridFormatLayoutStorageEntityBase _copyFrom = (GFGridFormatLayoutStorageEntityBase)abstractBusinessObject;
			_gFGridFormatLayoutStorageID = _copyFrom._gFGridFormatLayoutStorageID;
			_gFGridFormatID = _copyFrom._gFGridFormatID;
			_gFLayoutStorageID = _copyFrom._gFLayoutStorageID;
			_allowFiltering = _copyFrom._allowFiltering;
			_allowGroupBy = _copyFrom._allowGroupBy;
			_autoAdjustToTableWidth = _copyFrom._autoAdjustToTableWidth;
			_gridWidth = _copyFrom._gridWidth;
			_gridHeight = _copyFrom._gridHeight;
			_recordNavigatorVisible = _copyFrom._recordNavigatorVisible;
			_readOnly = _copyFrom._readOnly;
			_backColor = _copyFrom._backColor;
			_foreColor = _copyFrom._foreColor;
			_fontName = _copyFrom._fontName;
			_fontSize = _copyFrom._fontSize;
			_fontBold = _copyFrom._fontBold;
			_fontItalic = _copyFrom._fontItalic;
			_fontUnderline = _copyFrom._fontUnderline;
			_picture = _copyFrom._picture;
			_rowHeight = _copyFrom._rowHeight;
			_expandRows = _copyFrom._expandRows;

			base.CopyFrom(abstractBusinessObject);
			// Restored after base.CopyFrom so that this object ends with the source's object
			// state, whatever the base copy left behind.
			_objectState = _copyFrom._objectState;
		}
		#endregion

		#region Generic Method to get a Property via string

		/// <summary>
		/// Maps a column or link name to its property; any name not listed goes to the base class.
		/// The two link names go through their getters, which may query the DAC.
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch (propertyName)
			{
				case "GFGridFormatLayoutStorageID":
					return this.GFGridFormatLayoutStorageID;
				case "GFGridFormatID":
					return this.GFGridFormatID;
				case "GFLayoutStorageID":
					return this.GFLayoutStorageID;
				case "AllowFiltering":
					return this.AllowFiltering;
				case "AllowGroupBy":
					return this.AllowGroupBy;
				case "AutoAdjustToTableWidth":
					return this.AutoAdjustToTableWidth;
				case "GridWidth":
					return this.GridWidth;
				case "GridHeight":
					return this.GridHeight;
				case "RecordNavigatorVisible":
					return this.RecordNavigatorVisible;
				case "ReadOnly":
					return this.ReadOnly;
				case "BackColor":
					return this.BackColor;
				case "ForeColor":
					return this.ForeColor;
				case "FontName":
					return this.FontName;
				case "FontSize":
					return this.FontSize;
				case "FontBold":
					return this.FontBold;
				case "FontItalic":
					return this.FontItalic;
				case "FontUnderline":
					return this.FontUnderline;
				case "Picture":
					return this.Picture;
				case "RowHeight":
					return this.RowHeight;
				case "ExpandRows":
					return this.ExpandRows;
				case "GFGridFormatObj":
					return this.GFGridFormatObj;
				case "GFLayoutStorageObj":
					return this.GFLayoutStorageObj;

				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		/// <summary>
		/// Casts follow each property's type: a null value for a Guid, bool or int property throws
		/// on unboxing, while for the nullable ones it stores null. A boxed value of the wrong
		/// type, such as a long for RowHeight, throws InvalidCastException. The link objects cannot
		/// be set here; those names go to the base class.
		/// </summary>
		public override void SetPropertyValue(String propertyName, object value)
		{
			switch (propertyName)
			{
				case "GFGridFormatLayoutStorageID":
					this.GFGridFormatLayoutStorageID = (Guid)value;
					break;
				case "GFGridFormatID":
					this.GFGridFormatID = (Guid)value;
					break;
				case "GFLayoutStorageID":
					this.GFLayoutStorageID = (Guid)value;
					break;
				case "AllowFiltering":
					this.AllowFiltering = (Boolean)value;
					break;
				case "AllowGroupBy":
					this.AllowGroupBy = (Boolean)value;
					break;
				case "AutoAdjustToTableWidth":
					this.AutoAdjustToTableWidth = (Boolean)value;
					break;
				case "GridWidth":
					this.GridWidth = (int?)value;
					break;
				case "GridHeight":
					this.GridHeight = (int?)value;
					break;
				case "RecordNavigatorVisible":
					this.RecordNavigatorVisible = (Boolean)value;
					break;
				case "ReadOnly":
					this.ReadOnly = (Boolean)value;
					break;
				case "BackColor":
					this.BackColor = (int?)value;
					break;
				case "ForeColor":
					this.ForeColor = (int?)value;
					break;
				case "FontName":
					this.FontName = (String)value;
					break;
				case "FontSize":
					this.FontSize = (decimal?)value;
					break;
				case "FontBold":
					this.FontBold = (Boolean?)value;
					break;
				case "FontItalic":
					this.FontItalic = (Boolean?)value;
					break;
				case "FontUnderline":
					this.FontUnderline = (Boolean?)value;
					break;
				case "Picture":
					this.Picture = (byte[])value;
					break;
				case "RowHeight":
					this.RowHeight = (int)value;
					break;
				case "ExpandRows":
					this.ExpandRows = (Boolean)value;
					break;

				default:
					base.SetPropertyValue(propertyName, value);
					break;
			}
		}
		#endregion
	}
}
