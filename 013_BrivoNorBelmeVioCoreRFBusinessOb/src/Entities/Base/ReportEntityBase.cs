#pragma warning disable 169

using System;
using System.ComponentModel;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Businessobjects.Exceptions;

using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.Base
{
	[Serializable()]
	[PersistToTable("Reports", "Report")]
	public abstract class ReportEntityBase : BelmeVioBaseEntity, System.ComponentModel.INotifyPropertyChanged
	{
		#region Property fields

		/// <summary>
		/// Store for the property ReportID
		/// </summary>
		private System.Guid _reportID;
		/// <summary>
		/// Store for the property ParentReportID
		/// </summary>
		private Guid? _parentReportID;
		/// <summary>
		/// Store for the property TypeID
		/// </summary>
		private int _typeID;
		/// <summary>
		/// Store for the property CategoryID
		/// </summary>
		private Guid? _categoryID;
		/// <summary>
		/// Store for the property CfgTableDefinitionID
		/// </summary>
		private Guid? _cfgTableDefinitionID;
		/// <summary>
		/// Store for the property Name
		/// </summary>
		private string _name;
		/// <summary>
		/// Store for the property Title
		/// </summary>
		private string _title;
		/// <summary>
		/// Store for the property Comment
		/// </summary>
		private string _comment;
		/// <summary>
		/// Store for the property ReportData
		/// </summary>
		private string _reportData;
		/// <summary>
		/// Store for the property ObjectIsDeleted
		/// </summary>
		private bool _objectIsDeleted;
		/// <summary>
		/// Store for the property ObjectCreatedDateTime
		/// </summary>
		private System.DateTime _objectCreatedDateTime;
		/// <summary>
		/// Store for the property ObjectCreatedUserID
		/// </summary>
		private System.Guid _objectCreatedUserID;
		/// <summary>
		/// Store for the property ObjectChangedDateTime
		/// </summary>
		private System.DateTime _objectChangedDateTime;
		/// <summary>
		/// Store for the property ObjectChangedUserID
		/// </summary>
		private System.Guid _objectChangedUserID;

		#endregion

		#region Constructors

		/// <summary>
		/// Standardkonstruktor für die Klasse Report
		/// </summary>
		public ReportEntityBase()
		{
		}

		/// <summary>
		/// Standardkonstruktor für die Klasse Report mit Angabe der zu verwendenden Datenbank
		/// </summary>
		public ReportEntityBase(Database database)
			: base(database)
		{
		}

		/// <summary>
		/// Standardkonstruktor für die Klasse Report mit Angabe der zu verwendenden Datenbank und ob aus der Datenbank geladen wird
		/// </summary>
		public ReportEntityBase(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Konstruktor für die Klasse Report mit dem zu kopierenden Objekt
		/// </summary>
		public ReportEntityBase(BelmeVioBaseEntity _report)
		: base(_report)
		{
			// The base copy constructor may change the object state; it is saved here and restored
			// after CopyFrom so the copy keeps the state the base constructor set.
			EObjectState es = base._objectState;
			base.CopyFrom(_report);
			base._objectState = es;
		}

		/// <summary>
		/// Konstruktor für die Klasse Report mit Übergabe aller Properties
		/// </summary>
		public ReportEntityBase(
			Database database,
			System.Guid reportID,
			Guid? parentReportID,
			int typeID,
			Guid? categoryID,
			Guid? cfgTableDefinitionID,
			string name,
			string title,
			string comment,
			string reportData,
			bool objectIsDeleted,
			System.DateTime objectCreatedDateTime,
			System.Guid objectCreatedUserID,
			System.DateTime objectChangedDateTime,
			System.Guid objectChangedUserID)
		: base(
			database)
		{
			this._reportID = reportID;
			this._parentReportID = parentReportID;
			this._typeID = typeID;
			this._categoryID = categoryID;
			this._cfgTableDefinitionID = cfgTableDefinitionID;
			this._name = name;
			this._title = title;
			this._comment = comment;
			this._reportData = reportData;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Konstruktor für die Klasse Report mit Übergabe aller Properties und ob aus der Datenbank geladen wird
		/// </summary>
		public ReportEntityBase(bool loadingFromDatabase,
			Database database,
			System.Guid reportID,
			Guid? parentReportID,
			int typeID,
			Guid? categoryID,
			Guid? cfgTableDefinitionID,
			string name,
			string title,
			string comment,
			string reportData,
			bool objectIsDeleted,
			System.DateTime objectCreatedDateTime,
			System.Guid objectCreatedUserID,
			System.DateTime objectChangedDateTime,
			System.Guid objectChangedUserID)
		: base(
			loadingFromDatabase, database)
		{
			this._reportID = reportID;
			this._parentReportID = parentReportID;
			this._typeID = typeID;
			this._categoryID = categoryID;
			this._cfgTableDefinitionID = cfgTableDefinitionID;
			this._name = name;
			this._title = title;
			this._comment = comment;
			this._reportData = reportData;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		#endregion

		#region New object initialization and instantiation

		///<summary>
		/// Wird beim Instanzieren eines neuen Objektes ohne Datenbank aufgerufen.
		///</summary>
		protected override void initializeNewObject()
		{
			// A new object gets its key on the client, so children can be linked to it before the
			// first save.
			this._reportID = System.Guid.NewGuid();
			// Name is set to an empty string because the Name setter rejects null.
			this._name = "";
			base.initializeNewObject();
		} //initializeNewObject

		#endregion

		#region Public Members

		/// <summary>
		/// Diese Methode setzt Grundeinstellungen für die Businessklasse
		/// </summary>
		protected override void initialize()
		{
			base.initialize();
		}

		#endregion

		#region Property accessors


		/// <summary>
		/// Primary key of the adapted DB table
		/// </summary>
		public override object PrimaryKey
		{
			// Reads the field straight away; the setter goes through ReportID so change events
			// still fire.
			get{ return this._reportID; }
			set { this.ReportID = (System.Guid)value; }
		} //PrimaryKey

		/// <summary>
		/// Gets and sets the value of the property ReportID
		/// </summary>
		[PrimaryKey(Nullable=false,
			FieldLength=0)]
		public virtual System.Guid ReportID
		{
			get{ return this._reportID; }
			set
			{
				if(value != this._reportID)
				{
					raiseBeforePropertyChanged("ReportID");
					this._reportID = value;
					propertyChanged("ReportID");
				} //if
			} //set
		} //ReportID

		/// <summary>
		/// Gets and sets the value of the property ParentReportID
		/// </summary>
		[Persist(Nullable=true,
			FieldLength=0,
			ForeignKeyObject="ReportObj")]
		public virtual Guid? ParentReportID
		{
			get{ return this._parentReportID; }
			set
			{
				Guid? newParentReportID = value;
				Guid? oldParentReportID = this._parentReportID;
				// Nullable compare: a change is when only one side has a value, or both have
				// values that differ. null to null is no change and raises no events.
				if((newParentReportID.HasValue != oldParentReportID.HasValue) ||
					(newParentReportID.HasValue && newParentReportID.GetValueOrDefault() != oldParentReportID.GetValueOrDefault()))
				{
					raiseBeforePropertyChanged("ParentReportID");
					this._parentReportID = value;
					propertyChanged("ParentReportID");
				} //if
			} //set
		} //ParentReportID

		/// <summary>
		/// Gets and sets the value of the property TypeID
		/// </summary>
		[Persist(Nullable=false,
			FieldLength=0,
			ForeignKeyObject="TypeObj")]
		public virtual int TypeID
		{
			get{ return this._typeID; }
			set
			{
				if(value != this._typeID)
				{
					raiseBeforePropertyChanged("TypeID");
					this._typeID = value;
					propertyChanged("TypeID");
				} //if
			} //set
		} //TypeID

		/// <summary>
		/// Gets and sets the value of the property CategoryID
		/// </summary>
		[Persist(Nullable=true,
			FieldLength=0,
			ForeignKeyObject="CategoryObj")]
		public virtual Guid? CategoryID
		{
			get{ return this._categoryID; }
			set
			{
				Guid? newCategoryID = value;
				Guid? oldCategoryID = this._categoryID;
				if((newCategoryID.HasValue != oldCategoryID.HasValue) ||
					(newCategoryID.HasValue && newCategoryID.GetValueOrDefault() != oldCategoryID.GetValueOrDefault()))
				{
					raiseBeforePropertyChanged("CategoryID");
					this._categoryID = value;
					propertyChanged("CategoryID");
				} //if
			} //set
		} //CategoryID

		/// <summary>
		/// Gets and sets the value of the property CfgTableDefinitionID
		/// </summary>
		[Persist(Nullable=true,
			FieldLength=0,
			ForeignKeyObject="CfgTableDefinitionObj")]
		public virtual Guid? CfgTableDefinitionID
		{
			get{ return this._cfgTableDefinitionID; }
			set
			{
				Guid? newCfgTableDefinitionID = value;
				Guid? oldCfgTableDefinitionID = this._cfgTableDefinitionID;
				if((newCfgTableDefinitionID.HasValue != oldCfgTableDefinitionID.HasValue) ||
					(newCfgTableDefinitionID.HasValue && newCfgTableDefinitionID.GetValueOrDefault() != oldCfgTableDefinitionID.GetValueOrDefault()))
				{
					raiseBeforePropertyChanged("CfgTableDefinitionID");
					this._cfgTableDefinitionID = value;
					propertyChanged("CfgTableDefinitionID");
				} //if
			} //set
		} //CfgTableDefinitionID

		/// <summary>
		/// Gets and sets the value of the property Name
		/// </summary>
		[Persist(Nullable=false,
			FieldLength=250)]
		public virtual string Name
		{
			get{ return this._name; }
			set
			{
				// Name is required: null throws, but an empty string is allowed and is what a new
				// object starts with.
				if(value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				} //if
				// Limit matches FieldLength on the Persist attribute; keep the two the same. 250
				// characters pass, 251 throw.
				if(value != null && value.Length > 250)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 250));
				} //if
				if(value != this._name)
				{
					raiseBeforePropertyChanged("Name");
					this._name = value;
					propertyChanged("Name");
				} //if
			} //set
		} //Name

		/// <summary>
		/// Gets and sets the value of the property Title
		/// </summary>
		[Persist(Nullable=true,
			FieldLength=250)]
		public virtual string Title
		{
			get{ return this._title; }
			set
			{
				if(value != null && value.Length > 250)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Title", 250));
				} //if
				if(value != this._title)
				{
					raiseBeforePropertyChanged("Title");
					this._title = value;
					propertyChanged("Title");
				} //if
			} //set
		} //Title

		/// <summary>
		/// Gets and sets the value of the property Comment
		/// </summary>
		[Persist(Nullable=true,
			FieldLength=1073741823)]
		public virtual string Comment
		{
			get{ return this._comment; }
			set
			{
				// This limit equals the FieldLength on the attribute; 1073741823 is 2^30 - 1.
				if(value != null && value.Length > 1073741823)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Comment", 1073741823));
				} //if
				if(value != this._comment)
				{
					raiseBeforePropertyChanged("Comment");
					this._comment = value;
					propertyChanged("Comment");
				} //if
			} //set
		} //Comment

		/// <summary>
		/// Gets and sets the value of the property ReportData
		/// </summary>
		[Persist(Nullable=true,
			FieldLength=1073741823)]
		public virtual string ReportData
		{
			get{ return this._reportData; }
			set
			{
				if(value != null && value.Length > 1073741823)
				{
					throw new FieldLengthException(this, string.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "ReportData", 1073741823));
				} //if
				if(value != this._reportData)
				{
					raiseBeforePropertyChanged("ReportData");
					this._reportData = value;
					propertyChanged("ReportData");
				} //if
			} //set
		} //ReportData

		/// <summary>
		/// Gets and sets the value of the property ObjectIsDeleted
		/// </summary>
		[Persist(Nullable=false,
			FieldLength=0)]
		public virtual bool ObjectIsDeleted
		{
			get{ return this._objectIsDeleted; }
			set
			{
				if(value != this._objectIsDeleted)
				{
					raiseBeforePropertyChanged("ObjectIsDeleted");
					this._objectIsDeleted = value;
					propertyChanged("ObjectIsDeleted");
				} //if
			} //set
		} //ObjectIsDeleted

		/// <summary>
		/// Gets and sets the value of the property ObjectCreatedDateTime
		/// </summary>
		[InsertValue("NowCalculator")]
		[Persist(Nullable=false,
			FieldLength=0,
			IsUsedForSyncHashGeneration=false)]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			get{ return this._objectCreatedDateTime; }
			set
			{
				if(value != this._objectCreatedDateTime)
				{
					raiseBeforePropertyChanged("ObjectCreatedDateTime");
					this._objectCreatedDateTime = value;
					propertyChanged("ObjectCreatedDateTime");
				} //if
			} //set
		} //ObjectCreatedDateTime

		/// <summary>
		/// Gets and sets the value of the property ObjectCreatedUserID
		/// </summary>
		[InsertValue("CurrentUserCalculator")]
		[Persist(Nullable=false,
			FieldLength=0,
			IsUsedForSyncHashGeneration=false)]
		public virtual System.Guid ObjectCreatedUserID
		{
			get{ return this._objectCreatedUserID; }
			set
			{
				if(value != this._objectCreatedUserID)
				{
					raiseBeforePropertyChanged("ObjectCreatedUserID");
					this._objectCreatedUserID = value;
					propertyChanged("ObjectCreatedUserID");
				} //if
			} //set
		} //ObjectCreatedUserID

		/// <summary>
		/// Gets and sets the value of the property ObjectChangedDateTime
		/// </summary>
		[SaveValue("NowCalculator")]
		[InsertValue("NowCalculator")]
		[Persist(Nullable=false,
			FieldLength=0,
			IgnoreForOptimisticConcurrency=true,
			IsUsedForSyncHashGeneration=false)]
		public virtual System.DateTime ObjectChangedDateTime
		{
			get{ return this._objectChangedDateTime; }
			set
			{
				if(value != this._objectChangedDateTime)
				{
					raiseBeforePropertyChanged("ObjectChangedDateTime");
					this._objectChangedDateTime = value;
					propertyChanged("ObjectChangedDateTime");
				} //if
			} //set
		} //ObjectChangedDateTime

		/// <summary>
		/// Gets and sets the value of the property ObjectChangedUserID
		/// </summary>
		[SaveValue("CurrentUserCalculator")]
		[InsertValue("CurrentUserCalculator")]
		[Persist(Nullable=false,
			FieldLength=0,
			IgnoreForOptimisticConcurrency=true,
			IsUsedForSyncHashGeneration=false)]
		public virtual System.Guid ObjectChangedUserID
		{
			get{ return this._objectChangedUserID; }
			set
			{
				if(value != this._objectChangedUserID)
				{
					raiseBeforePropertyChanged("ObjectChangedUserID");
					this._objectChangedUserID = value;
					propertyChanged("ObjectChangedUserID");
				} //if
			} //set
		} //ObjectChangedUserID

		/// <summary>
		/// Gets and sets the value of the object Category
		/// </summary>
		[LinkedObjectProperty(typeof(CategoryEntity), "ReportLstObj")]
		public virtual CategoryEntity CategoryObj
		{
			get
			{
				// A cached object wins over CategoryID, even when the two no longer agree, until
				// Save copies its key across.
				if(cacheCategoryObj.Count > 0)
				{
					return cacheCategoryObj[0];
				} //if

				if(this.CategoryID == null)
				{
					return null;
				} //if

				// With nothing cached, each read runs a new lookup; the result is not cached.
				return CategoryDAC.Instance.FindByPrimaryKey(this.Database, this.CategoryID.Value);
			} //get
			set
			{
				// Null clears both the key and the cache; a non-null value only caches it, and
				// CategoryID is updated at Save.
				if(value == null)
				{
					this.CategoryID = null;
					cacheCategoryObj.Clear();
				}
				else
				{
					cacheCategoryObj.Clear();
					cacheCategoryObj.Add(value);
				} //if
			} //set
		} //CategoryObj

		/// <summary>
		/// Gets and sets the value of the object Type
		/// </summary>
		[LinkedObjectProperty(typeof(TypeEntity), "ReportLstObj")]
		public virtual TypeEntity TypeObj
		{
			get
			{
				if(cacheTypeObj.Count > 0)
				{
					return cacheTypeObj[0];
				} //if

				// With nothing cached there is no null check, as TypeID always has a value.
				return TypeDAC.Instance.FindByPrimaryKey(this.Database, this.TypeID);
			} //get
			set
			{
				// TypeID is not nullable, so a null TypeObj is refused and never clears the key.
				if(value == null)
				{
					throw new NullNotAllowedException(this, string.Format(ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "TypeID"));
				} //if
				cacheTypeObj.Clear();
				cacheTypeObj.Add(value);
			} //set
		} //TypeObj

		/// <summary>
		/// Gets and sets the value of the object CfgTableDefinition
		/// </summary>
		[LinkedObjectProperty(typeof(CfgTableDefinitionEntity), "ReportLstObj")]
		public virtual BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity CfgTableDefinitionObj
		{
			get
			{
				if(cacheCfgTableDefinitionObj.Count > 0)
				{
					return cacheCfgTableDefinitionObj[0];
				} //if

				if(this.CfgTableDefinitionID == null)
				{
					return null;
				} //if

				return BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgTableDefinitionDAC.Instance.FindByPrimaryKey(this.Database, this.CfgTableDefinitionID.Value);
			} //get
			set
			{
				if(value == null)
				{
					this.CfgTableDefinitionID = null;
					cacheCfgTableDefinitionObj.Clear();
				}
				else
				{
					cacheCfgTableDefinitionObj.Clear();
					cacheCfgTableDefinitionObj.Add(value);
				} //if
			} //set
		} //CfgTableDefinitionObj

		/// <summary>
		/// Gets and sets the value of the object Report
		/// </summary>
		[LinkedObjectProperty(typeof(ReportEntity), "ReportLstObj")]
		public virtual ReportEntity ReportObj
		{
			get
			{
				if(cacheReportObj.Count > 0)
				{
					return cacheReportObj[0];
				} //if

				if(this.ParentReportID == null)
				{
					return null;
				} //if

				return ReportDAC.Instance.FindByPrimaryKey(this.Database, this.ParentReportID.Value);
			} //get
			set
			{
				if(value == null)
				{
					this.ParentReportID = null;
					cacheReportObj.Clear();
				}
				else
				{
					cacheReportObj.Clear();
					cacheReportObj.Add(value);
				} //if
			} //set
		} //ReportObj


		/// <summary>
		/// Gets and sets the object Report list
		/// </summary>
		[LinkedObjectProperty(typeof(ReportEntity), "ReportObj")]
		public virtual BusinessObjectsList<ReportEntity> ReportLstObj
		{
			get
			{
				// Without a database the list is never loaded and only holds children added
				// through AddToReportLstObj.
				if(this.Database != null && !cacheReportLstObj.IsLoaded)
				{
					System.Collections.Generic.List<ReportEntity> lst = new System.Collections.Generic.List<ReportEntity>();
					// Children are found by this report's ReportID as it is at read time.
					lst = ReportDAC.Instance.FindByParentReportID(this.Database, this.ReportID);
					cacheReportLstObj.LoadList(lst);
				} //if
				return cacheReportLstObj;
			} //get
		} //ReportList

		/// <summary>
		/// internal store for the lazyLoad-able object ReportLstObj
		/// </summary>
		private BusinessObjectsList<ReportEntity> _cacheReportLstObj;
		/// <summary>
		/// Gets the object cacheReportLstObj
		/// </summary>
		private BusinessObjectsList<ReportEntity> cacheReportLstObj
		{
			get
			{
				if(this._cacheReportLstObj == null)
				{
					this._cacheReportLstObj = new BusinessObjectsList<ReportEntity>(this);
				} //if
				return this._cacheReportLstObj;
			} //get
		} //cacheReportLstObj

		/// <summary>
		/// Clears the cached object list
		/// </summary>
		public void ClearCacheReportLstObj()
		{
			// Setting IsLoaded to false makes the next read of the list go back to the database.
			this.cacheReportLstObj.Clear();
			this.cacheReportLstObj.IsLoaded = false;
		} //ClearCacheReportLstObj

		/// <summary>
		/// internal store for the 1:m-object CategoryObj
		/// </summary>
		private BusinessObjectsList<CategoryEntity> _cacheCategoryObj;
		/// <summary>
		/// Gets the object cacheCategoryObj
		/// </summary>
		private BusinessObjectsList<CategoryEntity> cacheCategoryObj
		{
			get
			{
				if(this._cacheCategoryObj == null)
				{
					this._cacheCategoryObj = new BusinessObjectsList<CategoryEntity>(this);
				} //if
				return this._cacheCategoryObj;
			} //get
		} //cacheCategoryObj

		/// <summary>
		/// Clears the cached object list
		/// </summary>
		public void ClearCacheCategoryObj()
		{
			this.cacheCategoryObj.Clear();
			this.cacheCategoryObj.IsLoaded = false;
		} //ClearCacheCategoryObj

		/// <summary>
		/// internal store for the 1:m-object TypeObj
		/// </summary>
		private BusinessObjectsList<TypeEntity> _cacheTypeObj;
		/// <summary>
		/// Gets the object cacheTypeObj
		/// </summary>
		private BusinessObjectsList<TypeEntity> cacheTypeObj
		{
			get
			{
				if(this._cacheTypeObj == null)
				{
					this._cacheTypeObj = new BusinessObjectsList<TypeEntity>(this);
				} //if
				return this._cacheTypeObj;
			} //get
		} //cacheTypeObj

		/// <summary>
		/// Clears the cached object list
		/// </summary>
		public void ClearCacheTypeObj()
		{
			this.cacheTypeObj.Clear();
			this.cacheTypeObj.IsLoaded = false;
		} //ClearCacheTypeObj

		/// <summary>
		/// internal store for the 1:m-object CfgTableDefinitionObj
		/// </summary>
		private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity> _cacheCfgTableDefinitionObj;
		/// <summary>
		/// Gets the object cacheCfgTableDefinitionObj
		/// </summary>
		private BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity> cacheCfgTableDefinitionObj
		{
			get
			{
				if(this._cacheCfgTableDefinitionObj == null)
				{
					this._cacheCfgTableDefinitionObj = new BusinessObjectsList<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity>(this);
				} //if
				return this._cacheCfgTableDefinitionObj;
			} //get
		} //cacheCfgTableDefinitionObj

		/// <summary>
		/// Clears the cached object list
		/// </summary>
		public void ClearCacheCfgTableDefinitionObj()
		{
			this.cacheCfgTableDefinitionObj.Clear();
			this.cacheCfgTableDefinitionObj.IsLoaded = false;
		} //ClearCacheCfgTableDefinitionObj

		/// <summary>
		/// internal store for the 1:m-object ReportObj
		/// </summary>
		private BusinessObjectsList<ReportEntity> _cacheReportObj;
		/// <summary>
		/// Gets the object cacheReportObj
		/// </summary>
		private BusinessObjectsList<ReportEntity> cacheReportObj
		{
			get
			{
				if(this._cacheReportObj == null)
				{
					this._cacheReportObj = new BusinessObjectsList<ReportEntity>(this);
				} //if
				return this._cacheReportObj;
			} //get
		} //cacheReportObj

		/// <summary>
		/// Clears the cached object list
		/// </summary>
		public void ClearCacheReportObj()
		{
			this.cacheReportObj.Clear();
			this.cacheReportObj.IsLoaded = false;
		} //ClearCacheReportObj

		#endregion

		#region List add and delete methods

		/// <summary>
		/// Fügt der m:1-Liste ReportObj ein Objekt hinzu
		/// </summary>
		public virtual ReportEntity AddToReportLstObj(ReportEntity _report)
		{
			// The child is bound to the current ReportID; SaveChilds binds it again before saving.
			_report.ParentReportID = this.ReportID;
			cacheReportLstObj.Add(_report);
			// Marked loaded so a later read does not load from the database and drop the added
			// child.
			cacheReportLstObj.IsLoaded = true;
			return _report;
		} //AddToReportLstObj

		#endregion

		#region Persistence methods

		/// <summary>
		/// Methode zum Speichern der 1:m-List Objekte
		/// </summary>
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// ToArray takes a snapshot because saving a child can change the work list while it is
			// walked.
			foreach(ReportEntity _repo in cacheReportLstObj.WorkList.ToArray())
			{
				// Each child is re-pointed at this report's current ReportID, so a child added
				// before a key change still saves under the right parent.
				_repo.ParentReportID = this.ReportID;
				_repo.Database = this.Database;
				// The child's cached parent is dropped so its own Save does not copy an older
				// parent's ReportID back over the ParentReportID set just above.
				_repo.ClearCacheReportObj();
				if(delete)
				{
					if(recursiveDelete)
					{
						_repo.Delete();
					} //if
				} //if
				// Save runs for every child, also after Delete; when delete is set without
				// recursiveDelete, children are saved but not deleted.
				_repo.Save();
				// The child leaves this save's database and goes back to the root database.
				_repo.Database = _repo.Database.RootDatabase;
			} //foreach Objekt
			// After saving, the child list is emptied and marked unloaded, so the next read of
			// ReportLstObj loads it fresh from the database.
			this.cacheReportLstObj.ClearComplete();
			this.cacheReportLstObj.IsLoaded = false;
			propertyChanged("ReportLstObj", false);

			base.SaveChilds(delete, recursiveDelete);

		} //SaveChilds

		/// <summary>
		/// Überschreibt Save um 1:m Objekt Primär- und Fremdschlüssel zu setzen
		/// </summary>
		public override void Save()
		{
			// Save CategoryObj
			foreach(CategoryEntity _CategoryObj in cacheCategoryObj.WorkList.ToArray())
			{
				// When the work list holds several entries, the last one's key wins.
				this.CategoryID = _CategoryObj.CategoryID;
			} //foreach in

			// A validation-only pass keeps the cached linked objects, so a real save that follows
			// still sees them and copies their keys.
			if(!this.OnlyValidating)
			{
				cacheCategoryObj.ClearComplete();
				cacheCategoryObj.IsLoaded = false;
				propertyChanged("CategoryObj", false);
			} //if

			// Save TypeObj
			foreach(TypeEntity _TypeObj in cacheTypeObj.WorkList.ToArray())
			{
				// TypeID is not nullable, so this only changes it when a TypeObj was cached;
				// otherwise the stored value stays.
				this.TypeID = _TypeObj.TypeID;
			} //foreach in

			if(!this.OnlyValidating)
			{
				cacheTypeObj.ClearComplete();
				cacheTypeObj.IsLoaded = false;
				propertyChanged("TypeObj", false);
			} //if

			// Save CfgTableDefinitionObj
			foreach(BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity _CfgTableDefinitionObj in cacheCfgTableDefinitionObj.WorkList.ToArray())
			{
				this.CfgTableDefinitionID = _CfgTableDefinitionObj.CfgTableDefinitionID;
			} //foreach in

			if(!this.OnlyValidating)
			{
				cacheCfgTableDefinitionObj.ClearComplete();
				cacheCfgTableDefinitionObj.IsLoaded = false;
				propertyChanged("CfgTableDefinitionObj", false);
			} //if

			// Save ReportObj
			foreach(ReportEntity _ReportObj in cacheReportObj.WorkList.ToArray())
			{
				// The parent link is taken from the cached parent's ReportID at save time, so a
				// parent given a new key before saving is still linked.
				this.ParentReportID = _ReportObj.ReportID;
			} //foreach in

			if(!this.OnlyValidating)
			{
				cacheReportObj.ClearComplete();
				cacheReportObj.IsLoaded = false;
				propertyChanged("ReportObj", false);
			} //if

			// Every foreign key must be set from its cached object before base.Save writes the
			// row; reorder this and stale keys get stored.
			base.Save();

		} //Save

		/// <summary>
		/// Leert die Lists, wenn nichts angegangen und nichts gelöscht wurde
		/// </summary>
		public override void ResetAllLists()
		{
			// The backing fields are checked, not the properties, so this never creates an empty
			// cache just to clear it.
			if(this._cacheCategoryObj != null)
			{
				cacheCategoryObj.ClearIfNothingIsAddedOrDeleted();
			} //if
			if(this._cacheTypeObj != null)
			{
				cacheTypeObj.ClearIfNothingIsAddedOrDeleted();
			} //if
			if(this._cacheCfgTableDefinitionObj != null)
			{
				cacheCfgTableDefinitionObj.ClearIfNothingIsAddedOrDeleted();
			} //if
			if(this._cacheReportObj != null)
			{
				cacheReportObj.ClearIfNothingIsAddedOrDeleted();
			} //if
			if(this._cacheReportLstObj != null)
			{
				cacheReportLstObj.ClearIfNothingIsAddedOrDeleted();
			} //if
			base.ResetAllLists();
		} //ResetAllLists

		/// <summary>
		/// Überschrieben, um 1:n-gelöschte Objekte wieder zu laden
		/// </summary>
		public override bool UndoChanges()
		{
			// Every cache is dropped so linked objects and children load again from the restored
			// key values.
			this.cacheCategoryObj.ClearComplete();
			this.cacheCategoryObj.IsLoaded = false;
			this.cacheTypeObj.ClearComplete();
			this.cacheTypeObj.IsLoaded = false;
			this.cacheCfgTableDefinitionObj.ClearComplete();
			this.cacheCfgTableDefinitionObj.IsLoaded = false;
			this.cacheReportObj.ClearComplete();
			this.cacheReportObj.IsLoaded = false;
			this.cacheReportLstObj.ClearComplete();
			this.cacheReportLstObj.IsLoaded = false;

			return base.UndoChanges();
		} //UndoChanges


		#endregion

		#region Miscellaneous methods

		/// <summary>
		/// Copies the values of the passed object to this object
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			// The cast throws InvalidCastException when the source is not a ReportEntityBase.
			ReportEntityBase report = (ReportEntityBase)abstractBusinessObject;
			this._reportID = report._reportID;
			this._parentReportID = report._parentReportID;
			this._typeID = report._typeID;
			this._categoryID = report._categoryID;
			this._cfgTableDefinitionID = report._cfgTableDefinitionID;
			this._name = report._name;
			this._title = report._title;
			this._comment = report._comment;
			this._reportData = report._reportData;
			this._objectIsDeleted = report._objectIsDeleted;
			this._objectCreatedDateTime = report._objectCreatedDateTime;
			this._objectCreatedUserID = report._objectCreatedUserID;
			this._objectChangedDateTime = report._objectChangedDateTime;
			this._objectChangedUserID = report._objectChangedUserID;

			base.CopyFrom(abstractBusinessObject);
			// Restored after base.CopyFrom so the copy takes the source's object state, not
			// whatever the base copy left behind.
			this._objectState = report._objectState;
		} //CopyFrom


		#endregion

		#region Property access methods

		/// <summary>
		/// Gets the value of the property with the given name
		/// </summary>
		public override object GetPropertyValue(string propertyName)
		{
			switch(propertyName)
			{
				case "ReportID":
					return this.ReportID;
				case "ParentReportID":
					return this.ParentReportID;
				case "TypeID":
					return this.TypeID;
				case "CategoryID":
					return this.CategoryID;
				case "CfgTableDefinitionID":
					return this.CfgTableDefinitionID;
				case "Name":
					return this.Name;
				case "Title":
					return this.Title;
				case "Comment":
					return this.Comment;
				case "ReportData":
					return this.ReportData;
				case "ObjectIsDeleted":
					return this.ObjectIsDeleted;
				case "ObjectCreatedDateTime":
					return this.ObjectCreatedDateTime;
				case "ObjectCreatedUserID":
					return this.ObjectCreatedUserID;
				case "ObjectChangedDateTime":
					return this.ObjectChangedDateTime;
				case "ObjectChangedUserID":
					return this.ObjectChangedUserID;
				// Linked objects can be read by name but cannot be set through SetPropertyValue;
				// those names go to the base class.
				case "CategoryObj":
					return this.CategoryObj;
				case "TypeObj":
					return this.TypeObj;
				case "CfgTableDefinitionObj":
					return this.CfgTableDefinitionObj;
				case "ReportObj":
					return this.ReportObj;
				default:
					return base.GetPropertyValue(propertyName);
			} //switch
		}

		/// <summary>
		/// Sets a value to the field with the given name
		/// </summary>
		public override void SetPropertyValue(string propertyName, object value)
		{
			switch(propertyName)
			{
				case "ReportID":
					this.ReportID = (System.Guid)value;
					break;
				case "ParentReportID":
					// A cast null gives a Guid? with no value; the non-nullable casts such as
					// TypeID throw on null.
					this.ParentReportID = (Guid?)value;
					break;
				case "TypeID":
					this.TypeID = (int)value;
					break;
				case "CategoryID":
					this.CategoryID = (Guid?)value;
					break;
				case "CfgTableDefinitionID":
					this.CfgTableDefinitionID = (Guid?)value;
					break;
				case "Name":
					this.Name = (string)value;
					break;
				case "Title":
					this.Title = (string)value;
					break;
				case "Comment":
					this.Comment = (string)value;
					break;
				case "ReportData":
					this.ReportData = (string)value;
					break;
				case "ObjectIsDeleted":
					this.ObjectIsDeleted = (bool)value;
					break;
				case "ObjectCreatedDateTime":
					this.ObjectCreatedDateTime = (System.DateTime)value;
					break;
				case "ObjectCreatedUserID":
					this.ObjectCreatedUserID = (System.Guid)value;
					break;
				case "ObjectChangedDateTime":
					this.ObjectChangedDateTime = (System.DateTime)value;
					break;
				case "ObjectChangedUserID":
					this.ObjectChangedUserID = (System.Guid)value;
					break;
				default:
					base.SetPropertyValue(propertyName, value);
					break;
			} //switch
		} //SetPropertyValue

		#endregion
	} //Report
}
