/*
 * Abstract persistent entity base for one row of table Core.GFBandLayoutStorageColumn. It holds a
 * set of per-column layout values (visibility, caption, width, colors, font, alignment, summary
 * and filter flags) plus two Guid foreign keys. Every property setter ignores equal values;
 * otherwise it raises a before-change notification, stores the value and raises propertyChanged,
 * and the string setters first enforce length limits. Each foreign key pairs with a lazily created
 * cache list: the linked-object getter returns the cached object or loads one through a DAC
 * singleton by key, and Save copies cached keys back into the key fields before clearing the
 * caches and calling base Save. GetPropertyValue and SetPropertyValue give name-based access that
 * falls back to the base class.
 */
using System;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base
{
	using System.ComponentModel;
	using System.Xml.Serialization;

	using BrivoNor.Datenbank;
	using BrivoNor;
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.Attributes;
	using BrivoNor.Businessobjects.Exceptions;
	using BrivoNor.Businessobjects.Resources;

	using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
	using BrivoNor.BelmeVioCore.BusinessObjects;
	using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

	#region GFBandLayoutStorageColumnEntityBase

	/// <summary>
	/// Enthält GFBandLayoutStorageColumnEntityBase als Basisklasse für die Entität GFBandLayoutStorageColumnEntity
	/// <p>Repräsentiert die Tabelle: Core.GFBandLayoutStorageColumn</p>
	/// </summary>
	[PersistToTableAttribute("Core", "GFBandLayoutStorageColumn")]
	[System.Serializable]
	public abstract class GFBandLayoutStorageColumnEntityBase : BelmeVioBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{

		/// <summary>
		/// Backing field of the primary key; initializeNewObject fills it with a fresh Guid and
		/// PrimaryKey reads and writes it.
		/// </summary>
		private System.Guid _gFBandLayoutStorageColumnID;
		/// <summary>
		/// Foreign key used by GFBandLayoutStorageObj to load its linked object; Save overwrites it
		/// with the key of any object held in cacheGFBandLayoutStorageObj.
		/// </summary>
		private System.Guid _cfgBandLayoutStorageID;
		/// <summary>
		/// Foreign key used by GFColumnObj to load its linked object; Save overwrites it with the
		/// key of any object held in cacheGFColumnObj.
		/// </summary>
		private System.Guid _gFColumnID;
		private int _sequenceNumber;
		private bool _visible;
		private bool _readOnly;
		private string _caption;
		/// <summary>
		/// The nullable fields belong to properties whose PersistAttribute says Nullable=true, so
		/// null is a valid stored state for them.
		/// </summary>
		private System.Nullable<int> _width;
		private string _formatString;
		private System.Nullable<int> _backColor;
		private System.Nullable<int> _foreColor;
		private string _fontName;
		private System.Nullable<decimal> _fontSize;
		private System.Nullable<bool> _fontBold;
		private System.Nullable<bool> _fontItalic;
		private System.Nullable<bool> _fontUnderline;
		/// <summary>
		/// Alignment values are plain ints; neither the setters nor the constructors check a range,
		/// so any int is stored.
		/// </summary>
		private int _horizontalAlign;
		private int _verticalAlign;
		private bool _summaryAverage;
		private bool _summaryCount;
		private bool _summaryMaximum;
		private bool _summaryMinimum;
		private bool _summarySum;
		private bool _allowGroupBy;
		private bool _allowRowFiltering;
		private bool _cellMultiLine;
		/// <summary>
		/// Cache lists for the two linked objects, created on first use by the private
		/// cacheGFBandLayoutStorageObj and cacheGFColumnObj properties; the linked setters keep
		/// each one at a single element.
		/// </summary>
		private BusinessObjectsList<GFBandLayoutStorageEntity> _cacheGFBandLayoutStorageObj;
		private BusinessObjectsList<GFColumnEntity> _cacheGFColumnObj;

		#region Constructors
        /// <summary>
        /// These three constructors only forward to base, leaving every field of this class at its
        /// type default (Guid.Empty, 0, false or null).
        /// </summary>
        public GFBandLayoutStorageColumnEntityBase() : base () {}
        public GFBandLayoutStorageColumnEntityBase(BrivoNor.Datenbank.Database database): base(database){}
        public GFBandLayoutStorageColumnEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database):base(loadingFromDatabase, database){}
		/// <summary>
		/// Copy constructor: the source goes to the base constructor, then the base class's
		/// CopyFrom runs on it.
		/// </summary>
		public GFBandLayoutStorageColumnEntityBase(BelmeVioBaseEntity _gFBandLayoutStorageColumn):base((BelmeVioBaseEntityBase) _gFBandLayoutStorageColumn) 
		{
			// The object state set up by the base constructor is saved before copying and restored
			// afterwards, so the new object does not take over the state copied from the source.
			EObjectState curObjectState = _objectState;
			base.CopyFrom(_gFBandLayoutStorageColumn);
			
             _objectState = curObjectState;
    	}

		/// <summary>
		/// Constructor
		/// </summary>
		public GFBandLayoutStorageColumnEntityBase(BrivoNor.Datenbank.Database database

			, System.Guid gFBandLayoutStorageColumnID, System.Guid cfgBandLayoutStorageID, System.Guid gFColumnID, int sequenceNumber, bool visible, bool readOnly, string caption, System.Nullable<int> width, string formatString, System.Nullable<int> backColor, System.Nullable<int> foreColor, string fontName, System.Nullable<decimal> fontSize, System.Nullable<bool> fontBold, System.Nullable<bool> fontItalic, System.Nullable<bool> fontUnderline, int horizontalAlign, int verticalAlign, bool summaryAverage, bool summaryCount, bool summaryMaximum, bool summaryMinimum, bool summarySum, bool allowGroupBy, bool allowRowFiltering, bool cellMultiLine ): base(database)

		{
			// The full constructors assign the backing fields directly and bypass the setters, so
			// no length check is made and no change notification is raised; for example, a
			// 300-character caption is accepted here but would throw through Caption.
			this._gFBandLayoutStorageColumnID=gFBandLayoutStorageColumnID;
			this._cfgBandLayoutStorageID=cfgBandLayoutStorageID;
			this._gFColumnID=gFColumnID;
			this._sequenceNumber=sequenceNumber;
			this._visible=visible;
			this._readOnly=readOnly;
			this._caption=caption;
			this._width=width;
			this._formatString=formatString;
			this._backColor=backColor;
			this._foreColor=foreColor;
			this._fontName=fontName;
			this._fontSize=fontSize;
			this._fontBold=fontBold;
			this._fontItalic=fontItalic;
			this._fontUnderline=fontUnderline;
			this._horizontalAlign=horizontalAlign;
			this._verticalAlign=verticalAlign;
			this._summaryAverage=summaryAverage;
			this._summaryCount=summaryCount;
			this._summaryMaximum=summaryMaximum;
			this._summaryMinimum=summaryMinimum;
			this._summarySum=summarySum;
			this._allowGroupBy=allowGroupBy;
			this._allowRowFiltering=allowRowFiltering;
			this._cellMultiLine=cellMultiLine;
						
		}


		/// <summary>
		/// Constructor
		/// </summary>
		public GFBandLayoutStorageColumnEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database

			, System.Guid gFBandLayoutStorageColumnID, System.Guid cfgBandLayoutStorageID, System.Guid gFColumnID, int sequenceNumber, bool visible, bool readOnly, string caption, System.Nullable<int> width, string formatString, System.Nullable<int> backColor, System.Nullable<int> foreColor, string fontName, System.Nullable<decimal> fontSize, System.Nullable<bool> fontBold, System.Nullable<bool> fontItalic, System.Nullable<bool> fontUnderline, int horizontalAlign, int verticalAlign, bool summaryAverage, bool summaryCount, bool summaryMaximum, bool summaryMinimum, bool summarySum, bool allowGroupBy, bool allowRowFiltering, bool cellMultiLine ): base( loadingFromDatabase, database)

		{
			// Same field assignments as the constructor above; the only difference is that
			// loadingFromDatabase is passed on to the base constructor.
			this._gFBandLayoutStorageColumnID=gFBandLayoutStorageColumnID;
			this._cfgBandLayoutStorageID=cfgBandLayoutStorageID;
			this._gFColumnID=gFColumnID;
			this._sequenceNumber=sequenceNumber;
			this._visible=visible;
			this._readOnly=readOnly;
			this._caption=caption;
			this._width=width;
			this._formatString=formatString;
			this._backColor=backColor;
			this._foreColor=foreColor;
			this._fontName=fontName;
			this._fontSize=fontSize;
			this._fontBold=fontBold;
			this._fontItalic=fontItalic;
			this._fontUnderline=fontUnderline;
			this._horizontalAlign=horizontalAlign;
			this._verticalAlign=verticalAlign;
			this._summaryAverage=summaryAverage;
			this._summaryCount=summaryCount;
			this._summaryMaximum=summaryMaximum;
			this._summaryMinimum=summaryMinimum;
			this._summarySum=summarySum;
			this._allowGroupBy=allowGroupBy;
			this._allowRowFiltering=allowRowFiltering;
			this._cellMultiLine=cellMultiLine;
						
		}


		#endregion Constructors

		#region Methods
		/// <summary>
		/// Initalisiert ein neues Objekt mit Default-Werten.
		/// </summary>
		protected override void initializeNewObject() 
		{
			// Every new object gets a random Guid as its primary key. It is written to the field
			// directly, so no change notification fires, and the base defaults are applied after
			// it.
			this._gFBandLayoutStorageColumnID = Guid.NewGuid();
			
			base.initializeNewObject();
		}

		/// <summary>
		/// Führt eine Initialisierung des Objektes durch.
		/// </summary>
		 protected override void initialize()
		 {
		 	// Only delegates; this class adds no initialization of its own.
		 	base.initialize();
		}

		/// <summary>
		/// Gibt den PrimaryKey zurück.
		/// </summary>
		public override object PrimaryKey
		{
			// Returns the Guid key boxed as object.
			get
			{
				return _gFBandLayoutStorageColumnID;
			}
			set
			{
				// Routes through the GFBandLayoutStorageColumnID setter, so notifications fire. A
				// value that is not a boxed Guid throws InvalidCastException, and null throws on
				// unboxing.
				this.GFBandLayoutStorageColumnID = (System.Guid)value;
			}
		}

		#endregion Methods

		#region Properties

		/// <summary>
		/// PrimaryKey und Spalte .
		/// </summary>
		[PrimaryKeyAttribute(FieldLength=0, Nullable=false)]
		public virtual System.Guid GFBandLayoutStorageColumnID 
		{
			get
			{
				return this._gFBandLayoutStorageColumnID;
			}
			set
			{
					// Common setter pattern: if the value is unchanged, nothing is raised.
					// Otherwise raiseBeforePropertyChanged runs while the field still holds the
					// old value, and propertyChanged runs after the store.
					if(value != this._gFBandLayoutStorageColumnID)
					{
						this.raiseBeforePropertyChanged("GFBandLayoutStorageColumnID");
						this._gFBandLayoutStorageColumnID = value;
						this.propertyChanged("GFBandLayoutStorageColumnID");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false, ForeignKeyObject="GFBandLayoutStorageObj")]
		public virtual System.Guid CfgBandLayoutStorageID 
		{
			get
			{
				return this._cfgBandLayoutStorageID;
			}
			set
			{
					if(value != this._cfgBandLayoutStorageID)
					{
						this.raiseBeforePropertyChanged("CfgBandLayoutStorageID");
						this._cfgBandLayoutStorageID = value;
						this.propertyChanged("CfgBandLayoutStorageID");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false, ForeignKeyObject="GFColumnObj")]
		public virtual System.Guid GFColumnID 
		{
			get
			{
				return this._gFColumnID;
			}
			set
			{
					if(value != this._gFColumnID)
					{
						this.raiseBeforePropertyChanged("GFColumnID");
						this._gFColumnID = value;
						this.propertyChanged("GFColumnID");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual int SequenceNumber 
		{
			get
			{
				return this._sequenceNumber;
			}
			set
			{
					if(value != this._sequenceNumber)
					{
						this.raiseBeforePropertyChanged("SequenceNumber");
						this._sequenceNumber = value;
						this.propertyChanged("SequenceNumber");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool Visible 
		{
			get
			{
				return this._visible;
			}
			set
			{
					if(value != this._visible)
					{
						this.raiseBeforePropertyChanged("Visible");
						this._visible = value;
						this.propertyChanged("Visible");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool ReadOnly 
		{
			get
			{
				return this._readOnly;
			}
			set
			{
					if(value != this._readOnly)
					{
						this.raiseBeforePropertyChanged("ReadOnly");
						this._readOnly = value;
						this.propertyChanged("ReadOnly");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=200, Nullable=true)]
		public virtual string Caption 
		{
			get
			{
				return this._caption;
			}
			set
			{
  					// The length check comes before the equality check and before any
  					// notification. A 200-character caption is stored, while 201 characters throws
  					// FieldLengthException with the resource message filled in with "Caption" and
  					// 200, leaving the field unchanged. Null passes the check.
  					if(value != null && value.Length > 200)
						throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"Caption",200));
					if(value != this._caption)
					{
						this.raiseBeforePropertyChanged("Caption");
						this._caption = value;
						this.propertyChanged("Caption");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=true)]
		public virtual System.Nullable<int> Width 
		{
			get
			{
				return this._width;
			}
			set
			{
					// Lifted nullable comparison: null versus 5 counts as a change, and null
					// versus null does not, so setting null twice raises notifications only once.
					if(value != this._width)
					{
						this.raiseBeforePropertyChanged("Width");
						this._width = value;
						this.propertyChanged("Width");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=250, Nullable=true)]
		public virtual string FormatString 
		{
			get
			{
				return this._formatString;
			}
			set
			{
  					// Same rule as Caption with a limit of 250 characters; null is allowed.
  					if(value != null && value.Length > 250)
						throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"FormatString",250));
					if(value != this._formatString)
					{
						this.raiseBeforePropertyChanged("FormatString");
						this._formatString = value;
						this.propertyChanged("FormatString");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=true)]
		public virtual System.Nullable<int> BackColor 
		{
			get
			{
				return this._backColor;
			}
			set
			{
					if(value != this._backColor)
					{
						this.raiseBeforePropertyChanged("BackColor");
						this._backColor = value;
						this.propertyChanged("BackColor");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=true)]
		public virtual System.Nullable<int> ForeColor 
		{
			get
			{
				return this._foreColor;
			}
			set
			{
					if(value != this._foreColor)
					{
						this.raiseBeforePropertyChanged("ForeColor");
						this._foreColor = value;
						this.propertyChanged("ForeColor");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=50, Nullable=true)]
		public virtual string FontName 
		{
			get
			{
				return this._fontName;
			}
			set
			{
  					// Same rule with a limit of 50 characters; null is allowed.
  					if(value != null && value.Length > 50)
						throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"],"FontName",50));
					if(value != this._fontName)
					{
						this.raiseBeforePropertyChanged("FontName");
						this._fontName = value;
						this.propertyChanged("FontName");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=true)]
		public virtual System.Nullable<decimal> FontSize 
		{
			get
			{
				return this._fontSize;
			}
			set
			{
					// Decimal equality ignores scale, so changing 12.0 to 12.00 counts as no
					// change and raises nothing, even though the stored representation would
					// differ.
					if(value != this._fontSize)
					{
						this.raiseBeforePropertyChanged("FontSize");
						this._fontSize = value;
						this.propertyChanged("FontSize");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=true)]
		public virtual System.Nullable<bool> FontBold 
		{
			get
			{
				return this._fontBold;
			}
			set
			{
					if(value != this._fontBold)
					{
						this.raiseBeforePropertyChanged("FontBold");
						this._fontBold = value;
						this.propertyChanged("FontBold");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=true)]
		public virtual System.Nullable<bool> FontItalic 
		{
			get
			{
				return this._fontItalic;
			}
			set
			{
					if(value != this._fontItalic)
					{
						this.raiseBeforePropertyChanged("FontItalic");
						this._fontItalic = value;
						this.propertyChanged("FontItalic");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=true)]
		public virtual System.Nullable<bool> FontUnderline 
		{
			get
			{
				return this._fontUnderline;
			}
			set
			{
					if(value != this._fontUnderline)
					{
						this.raiseBeforePropertyChanged("FontUnderline");
						this._fontUnderline = value;
						this.propertyChanged("FontUnderline");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual int HorizontalAlign 
		{
			get
			{
				return this._horizontalAlign;
			}
			set
			{
					// No range check: negative or large values are stored as given.
					if(value != this._horizontalAlign)
					{
						this.raiseBeforePropertyChanged("HorizontalAlign");
						this._horizontalAlign = value;
						this.propertyChanged("HorizontalAlign");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual int VerticalAlign 
		{
			get
			{
				return this._verticalAlign;
			}
			set
			{
					if(value != this._verticalAlign)
					{
						this.raiseBeforePropertyChanged("VerticalAlign");
						this._verticalAlign = value;
						this.propertyChanged("VerticalAlign");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool SummaryAverage 
		{
			get
			{
				return this._summaryAverage;
			}
			set
			{
					if(value != this._summaryAverage)
					{
						this.raiseBeforePropertyChanged("SummaryAverage");
						this._summaryAverage = value;
						this.propertyChanged("SummaryAverage");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool SummaryCount 
		{
			get
			{
				return this._summaryCount;
			}
			set
			{
					if(value != this._summaryCount)
					{
						this.raiseBeforePropertyChanged("SummaryCount");
						this._summaryCount = value;
						this.propertyChanged("SummaryCount");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool SummaryMaximum 
		{
			get
			{
				return this._summaryMaximum;
			}
			set
			{
					if(value != this._summaryMaximum)
					{
						this.raiseBeforePropertyChanged("SummaryMaximum");
						this._summaryMaximum = value;
						this.propertyChanged("SummaryMaximum");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool SummaryMinimum 
		{
			get
			{
				return this._summaryMinimum;
			}
			set
			{
					if(value != this._summaryMinimum)
					{
						this.raiseBeforePropertyChanged("SummaryMinimum");
						this._summaryMinimum = value;
						this.propertyChanged("SummaryMinimum");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool SummarySum 
		{
			get
			{
				return this._summarySum;
			}
			set
			{
					if(value != this._summarySum)
					{
						this.raiseBeforePropertyChanged("SummarySum");
						this._summarySum = value;
						this.propertyChanged("SummarySum");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool AllowGroupBy 
		{
			get
			{
				return this._allowGroupBy;
			}
			set
			{
					if(value != this._allowGroupBy)
					{
						this.raiseBeforePropertyChanged("AllowGroupBy");
						this._allowGroupBy = value;
						this.propertyChanged("AllowGroupBy");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool AllowRowFiltering 
		{
			get
			{
				return this._allowRowFiltering;
			}
			set
			{
					if(value != this._allowRowFiltering)
					{
						this.raiseBeforePropertyChanged("AllowRowFiltering");
						this._allowRowFiltering = value;
						this.propertyChanged("AllowRowFiltering");
					}
			}
		}
		/// <summary>
		/// Spalte .
		/// </summary>
		[PersistAttribute(FieldLength=0, Nullable=false)]
		public virtual bool CellMultiLine 
		{
			get
			{
				return this._cellMultiLine;
			}
			set
			{
					if(value != this._cellMultiLine)
					{
						this.raiseBeforePropertyChanged("CellMultiLine");
						this._cellMultiLine = value;
						this.propertyChanged("CellMultiLine");
					}
			}
		}
		/// <summary>
		/// Liefert bzw. setzt das GFBandLayoutStorage Objekt.
		/// </summary>
		[LinkedObjectProperty(typeof(GFBandLayoutStorageEntity), "GFBandLayoutStorageColumnLstObj")]
		public virtual GFBandLayoutStorageEntity GFBandLayoutStorageObj 
		{
			get
			{
				// Returns the first cached object when there is one. Otherwise it queries
				// GFBandLayoutStorageDAC by CfgBandLayoutStorageID each time, and the getter
				// itself does not put the loaded object into the cache.
				if(cacheGFBandLayoutStorageObj.Count > 0)
					return cacheGFBandLayoutStorageObj[0];
   				
    				return BrivoNor.BelmeVioCore.BusinessObjects.DAC.GFBandLayoutStorageDAC.Instance.FindByPrimaryKey(this.Database , this.CfgBandLayoutStorageID);
			}
			set
			{
				// Null is rejected with NullNotAllowedException naming the key column.
				// CfgBandLayoutStorageID is not changed here; Save copies the new object's key
				// into it later, and until then the key and the cached object can differ.
				if(value == null)
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "CfgBandLayoutStorageID"));
				// Clearing before adding keeps the cache at one element, so the getter's [0] is
				// always the most recently assigned object.
				cacheGFBandLayoutStorageObj.Clear();
				cacheGFBandLayoutStorageObj.Add(value);
			}
		}
		/// <summary>
		/// Liefert bzw. setzt das GFColumn Objekt.
		/// </summary>
		[LinkedObjectProperty(typeof(GFColumnEntity), "GFBandLayoutStorageColumnLstObj")]
		public virtual GFColumnEntity GFColumnObj 
		{
			get
			{
				// Same lookup as GFBandLayoutStorageObj: cached object first, otherwise a
				// GFColumnDAC query by GFColumnID on every call.
				if(cacheGFColumnObj.Count > 0)
					return cacheGFColumnObj[0];
   				
    				return BrivoNor.BelmeVioCore.BusinessObjects.DAC.GFColumnDAC.Instance.FindByPrimaryKey(this.Database , this.GFColumnID);
			}
			set
			{
				// Null throws NullNotAllowedException; GFColumnID itself is only updated when Save
				// runs.
				if(value == null)
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "GFColumnID"));
				cacheGFColumnObj.Clear();
				cacheGFColumnObj.Add(value);
			}
		}
		/// <summary>
		/// Der Referenz- Cache für das Objekt BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFBandLayoutStorageEntity
		/// </summary>
		private BusinessObjectsList<GFBandLayoutStorageEntity> cacheGFBandLayoutStorageObj 
		{
			get
			{
				// Created lazily with this entity passed to the list, so the cache exists before
				// any linked getter, setter or Save reads it.
				if (_cacheGFBandLayoutStorageObj == null)
				{
				    _cacheGFBandLayoutStorageObj = new BusinessObjectsList<GFBandLayoutStorageEntity>(this);
				}
				return _cacheGFBandLayoutStorageObj;
			}
		}
		
		/// <summary>
		/// Leert den Zwischenspeicher cacheGFBandLayoutStorageObj
		/// </summary>
		public void ClearCacheGFBandLayoutStorageObj()
		{
			// After clearing, the list is marked not loaded, so the next GFBandLayoutStorageObj
			// read goes back to the DAC by key.
			cacheGFBandLayoutStorageObj.Clear();
			cacheGFBandLayoutStorageObj.IsLoaded=false;
		}
		
		
		/// <summary>
		/// Der Referenz- Cache für das Objekt BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFColumnEntity
		/// </summary>
		private BusinessObjectsList<GFColumnEntity> cacheGFColumnObj 
		{
			get
			{
				// Lazy creation, same as cacheGFBandLayoutStorageObj.
				if (_cacheGFColumnObj == null)
				{
				    _cacheGFColumnObj = new BusinessObjectsList<GFColumnEntity>(this);
				}
				return _cacheGFColumnObj;
			}
		}
		
		/// <summary>
		/// Leert den Zwischenspeicher cacheGFColumnObj
		/// </summary>
		public void ClearCacheGFColumnObj()
		{
			// Drops any assigned GFColumn object; the next GFColumnObj read reloads it by
			// GFColumnID.
			cacheGFColumnObj.Clear();
			cacheGFColumnObj.IsLoaded=false;
		}
		
		#endregion Properties

		#region save
		
		/// <summary>
		/// speichert die referenzierten Objekte
		/// löscht referenzierte Objekte falls das jeweilige Objekt als gelöscht markiert ist
		/// </summary>
		/// <param name="delete"></param>
		/// <param name="recursiveDelete"></param>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
				// Only delegates; this entity saves no child lists of its own.
				base.SaveChilds(delete, recursiveDelete);
				
		}


		/// <summary>
		/// The Save-Methode
		/// </summary>
		public override void Save()
		{
		
			// A snapshot array of the cache's WorkList is iterated, and each entry's key is copied
			// into CfgBandLayoutStorageID through the setter. With the usual single entry, an
			// object with ID X moves the key from Y to X and raises notifications. With several
			// entries, the last one wins.
			GFBandLayoutStorageEntity[] gFBandLayoutStorageArForeignKey = cacheGFBandLayoutStorageObj.WorkList.ToArray();
			foreach (GFBandLayoutStorageEntity gFBandLayoutStorageForeignKeyCompare in gFBandLayoutStorageArForeignKey)
			{
				this.CfgBandLayoutStorageID = gFBandLayoutStorageForeignKeyCompare.GFBandLayoutStorageID;
			}
			
			// Outside a validation-only pass, the cache is emptied and marked unloaded, and the
			// linked property is reported changed. Later reads of GFBandLayoutStorageObj then load
			// from the DAC by the key set just above. In a validation-only pass, the assigned
			// object stays cached.
			if(!OnlyValidating)
            {
			    cacheGFBandLayoutStorageObj.ClearComplete();
				cacheGFBandLayoutStorageObj.IsLoaded = false;
				propertyChanged("GFBandLayoutStorageObj", false);
            }
			
			// Same key synchronisation for the GFColumn link: each cached object's GFColumnID is
			// written into this entity's GFColumnID.
			GFColumnEntity[] gFColumnArForeignKey = cacheGFColumnObj.WorkList.ToArray();
			foreach (GFColumnEntity gFColumnForeignKeyCompare in gFColumnArForeignKey)
			{
				this.GFColumnID = gFColumnForeignKeyCompare.GFColumnID;
			}
			
			// Same reset as above for the GFColumn cache, skipped when only validating.
			if(!OnlyValidating)
            {
			    cacheGFColumnObj.ClearComplete();
				cacheGFColumnObj.IsLoaded = false;
				propertyChanged("GFColumnObj", false);
            }
			
			// Base Save runs only after both foreign keys have been synchronised from the caches,
			// so it sees the updated key values.
			base.Save();
		}
		
		/// <summary>
		/// Setzt sämtliche Listenspeicher zurück.
		/// </summary>
		public override void ResetAllLists()
		{
			// The backing fields are tested instead of the properties, so a cache that was never
			// used is not created just to be reset.
			if (_cacheGFBandLayoutStorageObj != null)
			    cacheGFBandLayoutStorageObj.ClearIfNothingIsAddedOrDeleted();
			if (_cacheGFColumnObj != null)
			    cacheGFColumnObj.ClearIfNothingIsAddedOrDeleted();
			
			base.ResetAllLists();
		}
		
		
		/// <summary>
		/// Änderungen rückgängig machen
		/// </summary>
		/// <returns></returns>
		public override bool UndoChanges()
		{
			
			// Both caches are cleared unconditionally, creating them if needed. This drops any
			// linked object assigned since loading, and later reads reload by the key values that
			// base UndoChanges leaves in place.
			cacheGFBandLayoutStorageObj.ClearComplete();
			cacheGFBandLayoutStorageObj.IsLoaded = false;
			
			cacheGFColumnObj.ClearComplete();
			cacheGFColumnObj.IsLoaded = false;
			
			// The result reported is whatever base UndoChanges returns; clearing the caches does
			// not affect it.
			return base.UndoChanges();		
		}
		#endregion save

		#region Utilityfunctions
		/// <summary>
		/// Kopiert sämtliche Eigenschafte von einem BusinessObject.
		/// </summary>
		/// <param name="abstractBusinessObject"></param>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the source is of another type. Fields are
			// copied directly, so no setter checks or notifications run, and the linked-object
			// caches are not copied.
			GFBandLayoutStorageColumnEntityBase bo = (GFBandLayoutStorageColumnEntityBase)abstractBusinessObject;
			_gFBandLayoutStorageColumnID = bo._gFBandLayoutStorageColumnID;
			_cfgBandLayoutStorageID = bo._cfgBandLayoutStorageID;
			_gFColumnID = bo._gFColumnID;
			_sequenceNumber = bo._sequenceNumber;
			_visible = bo._visible;
			_readOnly = bo._readOnly;
			_caption = bo._caption;
			_width = bo._width;
			_formatString = bo._formatString;
			_backColor = bo._backColor;
			_foreColor = bo._foreColor;
			_fontName = bo._fontName;
			_fontSize = bo._fontSize;
			_fontBold = bo._fontBold;
			_fontItalic = bo._fontItalic;
			_fontUnderline = bo._fontUnderline;
			_horizontalAlign = bo._horizontalAlign;
			_verticalAlign = bo._verticalAlign;
			_summaryAverage = bo._summaryAverage;
			_summaryCount = bo._summaryCount;
			_summaryMaximum = bo._summaryMaximum;
			_summaryMinimum = bo._summaryMinimum;
			_summarySum = bo._summarySum;
			_allowGroupBy = bo._allowGroupBy;
			_allowRowFiltering = bo._allowRowFiltering;
			_cellMultiLine = bo._cellMultiLine;
			
			
			// Base state is copied after this class's fields. _objectState is then set explicitly
			// to the source's state, whatever base CopyFrom left there.
			base.CopyFrom(abstractBusinessObject);
			_objectState = bo._objectState;
		}

		#endregion Utilityfunctions

		#region GetPropertyValue / SetPropertyValue
		/// <summary>
		/// Gibt für einen Property-Namen den Wert einer Property zurück. Wird dafür genutzt, um bei
		/// Tabellen mit UnterObjekten knoten zu bilden.
		/// </summary>
		/// <param name="propertyName">Der Name der Property, deren Wert zurückgegeben werden soll.</param>
		/// <returns>Den Wert der Property.</returns>
		public override object GetPropertyValue(string propertyName)
		{
			
			// Matching is exact and case-sensitive. Value-type results are boxed, and names not
			// listed here go to the base class.
			switch(propertyName)
			{
				case("GFBandLayoutStorageColumnID"):
					return this.GFBandLayoutStorageColumnID;
				
				case("CfgBandLayoutStorageID"):
					return this.CfgBandLayoutStorageID;
				
				case("GFColumnID"):
					return this.GFColumnID;
				
				case("SequenceNumber"):
					return this.SequenceNumber;
				
				case("Visible"):
					return this.Visible;
				
				case("ReadOnly"):
					return this.ReadOnly;
				
				case("Caption"):
					return this.Caption;
				
				case("Width"):
					return this.Width;
				
				case("FormatString"):
					return this.FormatString;
				
				case("BackColor"):
					return this.BackColor;
				
				case("ForeColor"):
					return this.ForeColor;
				
				case("FontName"):
					return this.FontName;
				
				case("FontSize"):
					return this.FontSize;
				
				case("FontBold"):
					return this.FontBold;
				
				case("FontItalic"):
					return this.FontItalic;
				
				case("FontUnderline"):
					return this.FontUnderline;
				
				case("HorizontalAlign"):
					return this.HorizontalAlign;
				
				case("VerticalAlign"):
					return this.VerticalAlign;
				
				case("SummaryAverage"):
					return this.SummaryAverage;
				
				case("SummaryCount"):
					return this.SummaryCount;
				
				case("SummaryMaximum"):
					return this.SummaryMaximum;
				
				case("SummaryMinimum"):
					return this.SummaryMinimum;
				
				case("SummarySum"):
					return this.SummarySum;
				
				case("AllowGroupBy"):
					return this.AllowGroupBy;
				
				case("AllowRowFiltering"):
					return this.AllowRowFiltering;
				
				case("CellMultiLine"):
					return this.CellMultiLine;
				
				// Reading a linked object by name goes through its getter, so it can trigger a
				// database lookup when the cache is empty.
				case("GFBandLayoutStorageObj"):
					return this.GFBandLayoutStorageObj;
				
				case("GFColumnObj"):
					return this.GFColumnObj;
				
				default:
					return base.GetPropertyValue(propertyName);
			}			
		
		}

		/// <summary>
		/// Setzt für einen Property-Namen den Wert einer Property. Wird dafür genutzt, um bei
		/// Tabellen mit UnterObjekten Knoten zu bilden.
		/// </summary>
		/// <param name="propertyName">Der Name der Property, deren Wert gesetzt werden soll.</param>
		/// <param name="value">Der Wert, der gesetzt werden soll.</param>
		public override void SetPropertyValue(string propertyName, object value)
		{
			
			// Each case casts straight to the property type, so the boxed type must match: a boxed
			// long 5L for SequenceNumber throws InvalidCastException, and null for a non-nullable
			// property throws on unboxing. Null for a Nullable<int> property stores null.
			switch(propertyName)
			{
				case("GFBandLayoutStorageColumnID"):
					this.GFBandLayoutStorageColumnID = (System.Guid)value;
					return;
				
				case("CfgBandLayoutStorageID"):
					this.CfgBandLayoutStorageID = (System.Guid)value;
					return;
				
				case("GFColumnID"):
					this.GFColumnID = (System.Guid)value;
					return;
				
				case("SequenceNumber"):
					this.SequenceNumber = (int)value;
					return;
				
				case("Visible"):
					this.Visible = (bool)value;
					return;
				
				case("ReadOnly"):
					this.ReadOnly = (bool)value;
					return;
				
				case("Caption"):
					// String values go through the property setter, so the same length limits and
					// FieldLengthException apply as with direct assignment.
					this.Caption = (string)value;
					return;
				
				case("Width"):
					this.Width = (System.Nullable<int>)value;
					return;
				
				case("FormatString"):
					this.FormatString = (string)value;
					return;
				
				case("BackColor"):
					this.BackColor = (System.Nullable<int>)value;
					return;
				
				case("ForeColor"):
					this.ForeColor = (System.Nullable<int>)value;
					return;
				
				case("FontName"):
					this.FontName = (string)value;
					return;
				
				case("FontSize"):
					this.FontSize = (System.Nullable<decimal>)value;
					return;
				
				case("FontBold"):
					this.FontBold = (System.Nullable<bool>)value;
					return;
				
				case("FontItalic"):
					this.FontItalic = (System.Nullable<bool>)value;
					return;
				
				case("FontUnderline"):
					this.FontUnderline = (System.Nullable<bool>)value;
					return;
				
				case("HorizontalAlign"):
					this.HorizontalAlign = (int)value;
					return;
				
				case("VerticalAlign"):
					this.VerticalAlign = (int)value;
					return;
				
				case("SummaryAverage"):
					this.SummaryAverage = (bool)value;
					return;
				
				case("SummaryCount"):
					this.SummaryCount = (bool)value;
					return;
				
				case("SummaryMaximum"):
					this.SummaryMaximum = (bool)value;
					return;
				
				case("SummaryMinimum"):
					this.SummaryMinimum = (bool)value;
					return;
				
				case("SummarySum"):
					this.SummarySum = (bool)value;
					return;
				
				case("AllowGroupBy"):
					this.AllowGroupBy = (bool)value;
					return;
				
				case("AllowRowFiltering"):
					this.AllowRowFiltering = (bool)value;
					return;
				
				case("CellMultiLine"):
					this.CellMultiLine = (bool)value;
					return;
				
				// The linked-object names GFBandLayoutStorageObj and GFColumnObj are not handled
				// in this switch and also fall through to the base class here.
				default:
					base.SetPropertyValue(propertyName, value);
					return;
			}
		
		} 
		#endregion
	}
	#endregion

}
