/*
 * Maps the Reports.Category table onto an entity with seven persisted columns and a lazily loaded
 * list of ReportEntity children that point back through CategoryID. Each property setter validates
 * its input, then wraps a real change in raiseBeforePropertyChanged and propertyChanged; assigning
 * the current value raises nothing. ReportLstObj fetches the children through ReportDAC on first
 * read when a Database is set, and SaveChilds writes the pending children under this category's ID
 * before emptying the cache so the next read reloads. GetPropertyValue and SetPropertyValue give
 * name-based access to the same columns and hand unknown names to the base class.
 */
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.Base
{
    // Diese Klasse steht in Beziehung zur Datenbanktabelle "Reports.Category".
	[Serializable]
	[BrivoNor.Businessobjects.Attributes.PersistToTable("Reports", "Category")]
	public abstract class CategoryEntityBase : BrivoNor.BelmeVioCore.BusinessObjects.Entities.BelmeVioBaseEntity, INotifyPropertyChanged
	{
#region Definition --------------------------------------------------------------
		public CategoryEntityBase()
		{
		}

		public CategoryEntityBase(BrivoNor.Datenbank.Database database)
			: base(database)
		{
		}
	
		public CategoryEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
			: base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Saves _objectState before copying and restores it afterwards, so the new object keeps
		/// the state set during construction instead of the source's. base.CopyFrom calls the
		/// BelmeVioBaseEntity implementation, not the CopyFrom override further down.
		/// </summary>
		public CategoryEntityBase(BrivoNor.BelmeVioCore.BusinessObjects.Entities.BelmeVioBaseEntity _category)
            : base(_category)
        {
			EObjectState oldState = _objectState;
            
            base.CopyFrom(_category);

			_objectState = oldState;
        }

		
		/// <summary>
		/// Writes the backing fields directly, so Name is not checked for null or length and no
		/// change notifications are raised.
		/// </summary>
		public CategoryEntityBase(BrivoNor.Datenbank.Database database, System.Guid categoryID, string name, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(database)
		{
			this._categoryID = categoryID;
			this._name = name;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}

		/// <summary>
		/// Same direct field assignment as the constructor above, with loadingFromDatabase passed
		/// on to the base constructor.
		/// </summary>
		public CategoryEntityBase(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, System.Guid categoryID, string name, bool objectIsDeleted, System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime, System.Guid objectChangedUserID)
			: base(loadingFromDatabase, database)
		{
			this._categoryID = categoryID;
			this._name = name;
			this._objectIsDeleted = objectIsDeleted;
			this._objectCreatedDateTime = objectCreatedDateTime;
			this._objectCreatedUserID = objectCreatedUserID;
			this._objectChangedDateTime = objectChangedDateTime;
			this._objectChangedUserID = objectChangedUserID;
		}


		/// <summary>
		/// A new category gets a fresh Guid key and an empty Name, which already satisfies the
		/// non-null rule on Name, before the base initialisation runs.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._categoryID = Guid.NewGuid();
			this._name = "";
		
			base.initializeNewObject();
		}
		
		protected override void initialize()
		{
          base.initialize();
		}
		
#region PrimaryHandling implementation
		public override object PrimaryKey
		{
			get
			{
				return this._categoryID;
			}
			// Routes through the CategoryID setter so change events fire; a value that is not a
			// boxed Guid throws InvalidCastException, and null throws NullReferenceException on
			// unboxing.
			set
			{
				this.CategoryID = (System.Guid)value;
			}
		}
#endregion
#endregion

#region Columns -----------------------------------------------------------------
		private System.Guid _categoryID;
		[BrivoNor.Businessobjects.Attributes.PrimaryKey(FieldLength=0, Nullable=false)]
		public virtual System.Guid CategoryID
		{
			get
			{
				return this._categoryID;
			}
			set
			{
				if (value != this._categoryID)
				{
					this.raiseBeforePropertyChanged("CategoryID");
					this._categoryID = value;
					this.propertyChanged("CategoryID");
				}
			}
		}

		private string _name;
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength=100, Nullable=false)]
		public virtual string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				
				
				// Null throws NullNotAllowedException and anything over 100 characters throws
				// FieldLengthException, with messages built from resource keys and the column
				// name. A 100-character string passes, a 101-character one throws, and the field
				// stays unchanged in both failing cases.
				if (value == null) throw new BrivoNor.Businessobjects.Exceptions.NullNotAllowedException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
				if (value != null && value.Length > 100) throw new BrivoNor.Businessobjects.Exceptions.FieldLengthException(this, string.Format(BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
				
				// String inequality compares contents, so assigning an equal string raises no
				// events.
				if (value != this._name)
				{
					this.raiseBeforePropertyChanged("Name");
					this._name = value;
					this.propertyChanged("Name");
				}
			}
		}

		private bool _objectIsDeleted;
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength=0, Nullable=false)]
		public virtual bool ObjectIsDeleted
		{
			get
			{
				return this._objectIsDeleted;
			}
			set
			{
				if (value != this._objectIsDeleted)
				{
					this.raiseBeforePropertyChanged("ObjectIsDeleted");
					this._objectIsDeleted = value;
					this.propertyChanged("ObjectIsDeleted");
				}
			}
		}

		/// <summary>
		/// The created and changed audit columns are all excluded from sync hash generation.
		/// </summary>
		private System.DateTime _objectCreatedDateTime;
		[BrivoNor.Businessobjects.Attributes.InsertValue("NowCalculator")]
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		public virtual System.DateTime ObjectCreatedDateTime
		{
			get
			{
				return this._objectCreatedDateTime;
			}
			set
			{
				if (value != this._objectCreatedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedDateTime");
					this._objectCreatedDateTime = value;
					this.propertyChanged("ObjectCreatedDateTime");
				}
			}
		}

		private System.Guid _objectCreatedUserID;
		[BrivoNor.Businessobjects.Attributes.InsertValue("CurrentUserCalculator")]
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		public virtual System.Guid ObjectCreatedUserID
		{
			get
			{
				return this._objectCreatedUserID;
			}
			set
			{
				if (value != this._objectCreatedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectCreatedUserID");
					this._objectCreatedUserID = value;
					this.propertyChanged("ObjectCreatedUserID");
				}
			}
		}

		/// <summary>
		/// Unlike the created columns, this one also carries SaveValue and is ignored for
		/// optimistic concurrency; ObjectChangedUserID below is set up the same way.
		/// </summary>
		private System.DateTime _objectChangedDateTime;
		[BrivoNor.Businessobjects.Attributes.InsertValue("NowCalculator")]
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[BrivoNor.Businessobjects.Attributes.SaveValue("NowCalculator")]
		public virtual System.DateTime ObjectChangedDateTime
		{
			get
			{
				return this._objectChangedDateTime;
			}
			set
			{
				if (value != this._objectChangedDateTime)
				{
					this.raiseBeforePropertyChanged("ObjectChangedDateTime");
					this._objectChangedDateTime = value;
					this.propertyChanged("ObjectChangedDateTime");
				}
			}
		}

		private System.Guid _objectChangedUserID;
		[BrivoNor.Businessobjects.Attributes.InsertValue("CurrentUserCalculator")]
		[BrivoNor.Businessobjects.Attributes.Persist(FieldLength=0, Nullable=false, IgnoreForOptimisticConcurrency=true, IsUsedForSyncHashGeneration=false)]
		[BrivoNor.Businessobjects.Attributes.SaveValue("CurrentUserCalculator")]
		public virtual System.Guid ObjectChangedUserID
		{
			get
			{
				return this._objectChangedUserID;
			}
			set
			{
				if (value != this._objectChangedUserID)
				{
					this.raiseBeforePropertyChanged("ObjectChangedUserID");
					this._objectChangedUserID = value;
					this.propertyChanged("ObjectChangedUserID");
				}
			}
		}
#endregion

#region Linked Objects ----------------------------------------------------------
		/// <summary>
		/// Stays null until cacheReportLstObj first creates it; ResetAllLists checks this field
		/// directly so it does not create the list.
		/// </summary>
		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.ReportEntity> _cacheReportLstObj;

		[BrivoNor.Businessobjects.Attributes.LinkedObjectProperty(typeof(BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.ReportEntity), "CategoryObj")]
		public virtual BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.ReportEntity> ReportLstObj
		{
			get
			{
				// Loads only once per cache lifetime and only with a Database. Without one, the
				// cache is returned as it is and may be empty.
				if (this.Database != null && !this.cacheReportLstObj.IsLoaded)
				{
					System.Collections.Generic.List<BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.ReportEntity> tmpList = new System.Collections.Generic.List<BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.ReportEntity>();
					
					tmpList = BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.ReportDAC.Instance.FindByCategoryID(this.Database, this.CategoryID);

					this.cacheReportLstObj.LoadList(tmpList);
				}

				return this.cacheReportLstObj;
			}
		}

		private BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.ReportEntity> cacheReportLstObj
		{
			get
			{
				// The list is created with this category as its owner.
				if (this._cacheReportLstObj == null) this._cacheReportLstObj = new BrivoNor.Businessobjects.BusinessObjectsList<BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.ReportEntity>(this);

				return this._cacheReportLstObj;
			}
		}


		/// <summary>
		/// Empties the cache and marks it unloaded, so the next ReportLstObj read queries the
		/// database again.
		/// </summary>
		public void ClearCacheReportLstObj()
		{
			this.cacheReportLstObj.Clear();
			this.cacheReportLstObj.IsLoaded = false;
		}

		/// <summary>
		/// Links the report by copying this CategoryID into it. Marking the cache loaded means a
		/// later ReportLstObj read skips the database, so stored reports not yet loaded stay hidden
		/// until ClearCacheReportLstObj is called.
		/// </summary>
		public virtual BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.ReportEntity AddToReportLstObj(BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.ReportEntity _report)
		{
			_report.CategoryID = this.CategoryID;
			this.cacheReportLstObj.Add(_report);
			this.cacheReportLstObj.IsLoaded = true;
			return _report;
		}
#endregion

#region Save Object ----------------------------------------------------------------
		protected override void SaveChilds(bool delete, bool recursiveDelete)
		{
			// Iterates over a snapshot of WorkList, not the live list. Each child gets the current
			// CategoryID, because the key may have changed since it was added, along with this
			// Database and a cleared category cache before it is saved.
			foreach (BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.ReportEntity _localreport in this.cacheReportLstObj.WorkList.ToArray())
			{
				_localreport.CategoryID = this.CategoryID;
				_localreport.Database = this.Database;
				_localreport.ClearCacheCategoryObj();
				// A child is deleted only when both delete and recursiveDelete are true; with
				// delete alone it is still saved unchanged.
				if (delete) if (recursiveDelete) _localreport.Delete();
				_localreport.Save();
				// After saving, the child is moved back to the root of the database it was saved
				// with.
				_localreport.Database = _localreport.Database.RootDatabase;
			}
			// The cache is emptied and unloaded after the children are written, so ReportLstObj
			// reloads the saved state before base.SaveChilds runs.
			this.cacheReportLstObj.ClearComplete();
			this.cacheReportLstObj.IsLoaded = false;
			this.propertyChanged("ReportLstObj", false);
			
			base.SaveChilds(delete, recursiveDelete);
		}

		public override void Save()
		{
			base.Save();
		}

		public override void ResetAllLists()
		{
			// Clears only when the cache exists, and ClearIfNothingIsAddedOrDeleted leaves pending
			// additions or deletions in place.
			if (this._cacheReportLstObj != null) this.cacheReportLstObj.ClearIfNothingIsAddedOrDeleted();

			base.ResetAllLists();
		}

		public override bool UndoChanges()
		{
			// Discards the whole child cache, including reports added but not saved, before the
			// base undo runs.
			this.cacheReportLstObj.ClearComplete();
			this.cacheReportLstObj.IsLoaded = false;
			
			return base.UndoChanges();
		}
#endregion

#region Misc --------------------------------------------------------------------
		public override void CopyFrom(BrivoNor.Businessobjects.AbstractObject abstractBusinessObject)
		{
			// Throws InvalidCastException for any object that is not a CategoryEntityBase.
			CategoryEntityBase _category = (CategoryEntityBase)abstractBusinessObject;

			// Copies fields directly, so there is no validation and no change notification.
			this._categoryID = _category._categoryID;
			this._name = _category._name;
			this._objectIsDeleted = _category._objectIsDeleted;
			this._objectCreatedDateTime = _category._objectCreatedDateTime;
			this._objectCreatedUserID = _category._objectCreatedUserID;
			this._objectChangedDateTime = _category._objectChangedDateTime;
			this._objectChangedUserID = _category._objectChangedUserID;

			base.CopyFrom(abstractBusinessObject);
			// Set after base.CopyFrom, so the copy ends with the source's object state, unlike the
			// copy constructor.
			this._objectState = _category._objectState;
		}

		public override object GetPropertyValue(string propertyName)
		{
			// Reads go through the public properties, so derived overrides of those properties
			// apply; unknown names fall through to the base.
			switch (propertyName)
			{
				case "CategoryID":
					return this.CategoryID;

				case "Name":
					return this.Name;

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

				default:
					return base.GetPropertyValue(propertyName);
			}
		}

		public override void SetPropertyValue(string propertyName, object value)
		{
			// Values go through the setters, so validation and events apply. A wrong type throws
			// InvalidCastException, null for a Guid, bool or DateTime column throws
			// NullReferenceException on unboxing, and null for Name reaches the setter and throws
			// NullNotAllowedException.
			switch (propertyName)
			{
				case "CategoryID":
                    this.CategoryID = (System.Guid)value;
					break;
				
				case "Name":
                    this.Name = (System.String)value;
					break;
				
				case "ObjectIsDeleted":
                    this.ObjectIsDeleted = (System.Boolean)value;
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
			}
		}
#endregion
	}
}
