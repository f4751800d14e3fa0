using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities.Base
{
    /// <summary>
    /// Das ist die Klasse 'GroupEntityBase' und repräsentiert die Datenbanktabelle 'Group'.
    /// Die Datenbanktabelle Group gehört zur Datenbank mit dem Namen 'Trt'. 
    /// Änderungen sind nur in der Klasse GroupEntity zu machen, da diese regelmäßig überschrieben wird. 
    /// </summary>
    [Serializable()]
    [PersistToTableAttribute("Trt", "Group", true)]
    public abstract class GroupEntityBase : CfgMenuNodeEntity, INotifyPropertyChanged
    {
        private Guid _groupID;
        private String _name;
        private Decimal _referenceValue;

        #region Cached Calculated Column Lists

                
        // FK Association GroupCategory.GroupID - Group.GroupID
        private BusinessObjectsList<GroupCategoryEntity> _cacheGroupCategoryLstObj = null;


                
        // FK Association SubGroup.GroupID - Group.GroupID
        private BusinessObjectsList<SubGroupEntity> _cacheSubGroupLstObj = null;

        #endregion

        /// <summary>
        /// Default Constructor
        /// </summary>
		public GroupEntityBase() : base()
		{
		}

        /// <summary>
        /// Initialisiert ein neues Objekt mit Zugriff auf die angegebene Datenbank. 
        /// </summary>
        /// <param name="database">Datenbank der das neue Objekt zugeordnet ist.</param>
        public GroupEntityBase(Database database) : base(database)
        {
        }

        /// <summary>
        /// Loading Constructor.
        /// </summary>
        /// <param name="loadingFromDatabase">Legt fest, dass beim Erstellen des Objektes ein Ladevorgang 
        /// stattfindet.</param>
        /// <param name="database">Datenbank der das neue Objekt zugeordnet ist.</param>
        public GroupEntityBase(bool loadingFromDatabase, Database database): base(loadingFromDatabase, database)
        {
        }


        public GroupEntityBase(CfgMenuNodeEntity _group)
            : base(_group)
        {
            // The state is saved first because base.CopyFrom overwrites _objectState with the
            // source's state; restoring it keeps this new copy's own state rather than the
            // source's.
            EObjectState tmpState = _objectState;

            base.CopyFrom(_group);
            _objectState = tmpState;

            // Assigning CfgMenuNodeID here also sets GroupID, because CfgMenuNodeID routes through
            // PrimaryKey to _groupID.
            this.CfgMenuNodeID = _group.CfgMenuNodeID;
            this.ParentCfgMenuNodeID = _group.ParentCfgMenuNodeID;
            this.CfgMenuActionID = _group.CfgMenuActionID;
            this.SequenceNumber = _group.SequenceNumber;
            this.IsActive = _group.IsActive;
            this.IsExpanded = _group.IsExpanded;
            this.Title = _group.Title;
            this.Picture = _group.Picture;
            this.ObjectIsDeleted = _group.ObjectIsDeleted;
            this.ObjectCreatedDateTime = _group.ObjectCreatedDateTime;
            this.ObjectCreatedUserID = _group.ObjectCreatedUserID;
            this.ObjectChangedDateTime = _group.ObjectChangedDateTime;
            this.ObjectChangedUserID = _group.ObjectChangedUserID;
        }

        /// <summary>
        /// Initialisiert ein neues Objekt mit den angegebenen Feldwerten und Zugriff auf die angegebene Datenbank.
        /// </summary>
        /// <param name="database">Datenbank der das neue Objekt zugeordnet ist.</param>
        public GroupEntityBase(
            Database database, 
            Guid groupID,            
            String name,
            bool objectIsDeleted,
            DateTime objectCreatedDateTime,
            Guid objectCreatedUserID,
            DateTime objectChangedDateTime,
            Guid objectChangedUserID,
            Decimal referenceValue, 
            Guid cfgMenuNodeID, 
            Nullable<Guid> parentCfgMenuNodeID, 
            Nullable<Guid> cfgMenuActionID, 
            Int32 sequenceNumber, 
            Boolean isActive, 
            Boolean isExpanded, 
            String title, 
            Byte[] picture
            ) 
          : 
            base(
            database, 
            cfgMenuNodeID, 
            parentCfgMenuNodeID, 
            cfgMenuActionID, 
            sequenceNumber, 
            isActive, 
            isExpanded, 
            title, 
            picture, 
            objectIsDeleted, 
            objectCreatedDateTime, 
            objectCreatedUserID, 
            objectChangedDateTime, 
            objectChangedUserID
            )
		{
			this._groupID = groupID;
			this._name = name;
			this._referenceValue = referenceValue;
		}

        /// <summary>
        /// Initialisiert ein neues Objekt mit den angegebenen Feldwerten und Zugriff auf die angegebene Datenbank.
        /// </summary>
        /// <param name="loadingFromDatabase">Legt fest, dass beim Erstellen des Objektes ein Ladevorgang stattfindet.</param>
        /// <param name="database">Datenbank der das neue Objekt zugeordnet ist.</param>
        public GroupEntityBase(
            bool loadingFromDatabase, 
            Database database,
            Guid groupID,
            String name,
            bool objectIsDeleted,
            DateTime objectCreatedDateTime,
            Guid objectCreatedUserID,
            DateTime objectChangedDateTime,
            Guid objectChangedUserID,
            Decimal referenceValue, 
            Guid cfgMenuNodeID, 
            Nullable<Guid> parentCfgMenuNodeID, 
            Nullable<Guid> cfgMenuActionID, 
            Int32 sequenceNumber, 
            Boolean isActive, 
            Boolean isExpanded, 
            String title, 
            Byte[] picture
            )
            : base(
                loadingFromDatabase, 
                database, 
                cfgMenuNodeID, 
                parentCfgMenuNodeID, 
                cfgMenuActionID, 
                sequenceNumber, 
                isActive, 
                isExpanded, 
                title, 
                picture, 
                objectIsDeleted, 
                objectCreatedDateTime, 
                objectCreatedUserID, 
                objectChangedDateTime, 
                objectChangedUserID
            )
        {
			this._groupID = groupID;
			this._name = name;

			this._referenceValue = referenceValue;
		}

		
		/// <summary>
        /// Diese Methode initialisiert Felder mit einem Default-Wert. Diese Methode ist protected und wird indirekt von einem
        /// Konstruktor aufgerufen.
        /// </summary>		
        protected override void initializeNewObject()
        {
			// Each new group gets a fresh key before the base initialization runs, so the base
			// already sees a set key.
			this._groupID = Guid.NewGuid();
			
			// call base method
            base.initializeNewObject();
        }
		
		/// <summary>
        /// Diese Methode initialisiert das Objekt. Diese Methode ist protected und wird indirekt von einem 
        /// Konstruktor aufgerufen.
        /// </summary>		
        protected override void initialize()
        {
            // call base method
            base.initialize();
        }

        #region Primary Key Fields

        /// <summary>
        /// Primary-Key von Type Guid getter und setter.
        /// </summary>
        public override Object PrimaryKey
        {
            get
            {
                return (this._groupID);
            }
            set
            {
                // The cast throws InvalidCastException for anything but a boxed Guid, including
                // null.
                this.GroupID = ((Guid)(value));
            }
        }

		/// <summary>
        /// Gets/Sets the CfgMenuNodeID property.
        /// </summary>
        public override Guid CfgMenuNodeID
        {
            get
            {
                // The menu node ID and GroupID are the same key: reading or writing CfgMenuNodeID
                // goes through PrimaryKey to _groupID, so a group's node ID always equals its
                // GroupID.
                return ((Guid)PrimaryKey);
            }
            set
            {
                PrimaryKey = value;
            }
        }		

		[PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid GroupID
		{
			get
			{
				return (this._groupID);
			}
			set
			{
				// Events are raised only when the key actually changes; the before-event fires
				// before the assignment so that undo can record the old value.
				if ((value != this._groupID))
				{
					raiseBeforePropertyChanged("GroupID");
					this._groupID = value;
					propertyChanged("GroupID");
				}
			}
		}

        #endregion

		
		[Persist(FieldLength=100, Nullable=true)]
		public virtual System.String Name
		{
			get
			{
				return (this._name);
			}
			set
			{
                // Null is allowed because the column is nullable; only strings longer than 100
                // characters, the column length, are rejected.
                if (value != null && value.Length > 100)
                {
                    throw new Businessobjects.Exceptions.FieldLengthException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 100));
                }
                // Events are raised only on a real change, so setting the same value does not mark
                // the object as modified.
                if ((value != this._name))
				{
					raiseBeforePropertyChanged("Name");
					this._name = value;
					propertyChanged("Name");
				}
			}
		}
		
				
		[Persist(FieldLength=0, Nullable=false)]
		public override bool ObjectIsDeleted
		{
			get
			{
				return base.ObjectIsDeleted;
			}
			set
			{
				base.ObjectIsDeleted = value;
			}
		}
		
				
		/// <summary>
		/// Created and changed stamps are filled by calculators on insert or save and are left out
		/// of the sync hash, so stamp changes alone do not count as a data difference.
		/// </summary>
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
        [InsertValue("NowCalculator")]
		public override System.DateTime ObjectCreatedDateTime
		{
			get
			{
				return base.ObjectCreatedDateTime;
			}
			set
			{
				base.ObjectCreatedDateTime = value;
			}
		}
		
				
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
        [InsertValue("CurrentUserCalculator")]
		public override System.Guid ObjectCreatedUserID
		{
			get
			{
				return base.ObjectCreatedUserID;
			}
			set
			{
				base.ObjectCreatedUserID = value;
			}
		}
		
				
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
        [InsertValue("NowCalculator")]
        [SaveValue("NowCalculator")]
		public override System.DateTime ObjectChangedDateTime
		{
			get
			{
				return base.ObjectChangedDateTime;
			}
			set
			{
				base.ObjectChangedDateTime = value;
			}
		}
		
				
		[Persist(FieldLength=0, Nullable=false, IsUsedForSyncHashGeneration=false)]
		[InsertValue("CurrentUserCalculator")]
        [SaveValue("CurrentUserCalculator")]
		public override System.Guid ObjectChangedUserID
		{
			get
			{
				return base.ObjectChangedUserID;
			}
			set
			{
				base.ObjectChangedUserID = value;
			}
		}

        [Persist(FieldLength = 0, Nullable = false)]
        public virtual Decimal ReferenceValue
        {
            get
            {
                return (this._referenceValue);
            }
            set
            {
                if ((value != this._referenceValue))
                {
                    raiseBeforePropertyChanged("ReferenceValue");
                    this._referenceValue = value;
                    propertyChanged("ReferenceValue");
                }
            }
        }
		
        #region Get all linked objects

		/// <summary>
		/// Hier bekommt man alle verknüpften Objekte.
		/// FK Association GroupCategory.GroupID - Group.GroupID
		/// </summary>
		[LinkedObjectProperty(typeof(GroupCategoryEntity), "GroupObj")]
		public virtual BusinessObjectsList<GroupCategoryEntity> GroupCategoryLstObj
		{
			get
			{
                // Without a database the cache is returned as it is, possibly empty and unloaded;
                // with one, the children are read once and cached until the cache is cleared.
                if (this.Database != null && !cacheGroupCategoryLstObj.IsLoaded)
                {
                    List<GroupCategoryEntity> groupCategoryLstObjTemp = new List<GroupCategoryEntity>();
                    groupCategoryLstObjTemp = GroupCategoryDAC.Instance.FindByGroupID(this.Database, GroupID);
                    cacheGroupCategoryLstObj.LoadList(groupCategoryLstObjTemp);
                }
                return cacheGroupCategoryLstObj;
			}
		}
		
		/// <summary>
		/// Hier bekommt man alle verknüpften Objekte.
		/// FK Association SubGroup.GroupID - Group.GroupID
		/// </summary>
		[LinkedObjectProperty(typeof(SubGroupEntity), "GroupObj")]
		public virtual BusinessObjectsList<SubGroupEntity> SubGroupLstObj
		{
			get
			{
                // Without a database the cache is returned as it is; otherwise subgroups are read
                // once by GroupID and then cached.
                if (this.Database != null && !cacheSubGroupLstObj.IsLoaded)
                {
                    List<SubGroupEntity> subGroupLstObjTemp = new List<SubGroupEntity>();
                    subGroupLstObjTemp = SubGroupDAC.Instance.FindByGroupID(this.Database, GroupID);
                    cacheSubGroupLstObj.LoadList(subGroupLstObjTemp);
                }
                return cacheSubGroupLstObj;
			}
		}

        #endregion

		#region Properties für direkten Zugriff auf die verknüpften Listen 

        /// <summary>
		/// Liste, um auf die verknüpften GroupCategory-Objekte zuzugreifen.
        /// FK Association GroupCategory.GroupID - Group.GroupID
		/// </summary>
        private BusinessObjectsList<GroupCategoryEntity> cacheGroupCategoryLstObj
        {
            get
            {
                // Instanzierung falls noetig. Erst jetzt ist this (also das Business-Objekt) auf der heap! Vorher gab es Zirkelbezug!
                if (_cacheGroupCategoryLstObj == null)
                    _cacheGroupCategoryLstObj = new BusinessObjectsList<GroupCategoryEntity>(this);
                return _cacheGroupCategoryLstObj;
            }
        }
        /// <summary>
        /// Empties the cached categories and marks them unloaded, so the next read of
        /// GroupCategoryLstObj queries the database again.
        /// </summary>
        public void ClearCacheGroupCategoryLstObj()
        {
            this.cacheGroupCategoryLstObj.Clear();            
            this.cacheGroupCategoryLstObj.IsLoaded = false;
        }

		/// <summary>
		/// Liste, um auf die verknüpften SubGroup-Objekte zuzugreifen.
        /// FK Association SubGroup.GroupID - Group.GroupID
		/// </summary>
        private BusinessObjectsList<SubGroupEntity> cacheSubGroupLstObj
        {
            get
            {
                // Instanzierung falls noetig. Erst jetzt ist this (also das Business-Objekt) auf der heap! Vorher gab es Zirkelbezug!
                if (_cacheSubGroupLstObj == null)
                    _cacheSubGroupLstObj = new BusinessObjectsList<SubGroupEntity>(this);
                return _cacheSubGroupLstObj;
            }
        }
        /// <summary>
        /// Empties the cached subgroups and marks them unloaded, so the next read of SubGroupLstObj
        /// queries the database again.
        /// </summary>
        public void ClearCacheSubGroupLstObj()
        {
            this.cacheSubGroupLstObj.Clear();            
            this.cacheSubGroupLstObj.IsLoaded = false;
        }
        #endregion

		#region Convenient Add Methods

		/// <summary>
		/// Diese Methode fügt ein verknüpftes Objekt von GroupCategory hinzu. 
		/// Der FK Wert im Objekt ist hier bereits korrekt gesetzt.
		/// Wenn die Anwendung Save aufruft, wird der FK Wert automatisch erneut gesetzt.
		/// </summary>
		/// <returns>GroupCategoryEntity</returns>
		public virtual GroupCategoryEntity AddToGroupCategoryLstObj(GroupCategoryEntity _groupCategory) 
		{
			// The child gets the group's current GroupID; SaveChilds sets it again in case the key
			// changes before saving.
			_groupCategory.GroupID = this.GroupID;

			this.cacheGroupCategoryLstObj.Add(_groupCategory);
            // Marking the cache loaded stops a later read from querying the database over the
            // added, unsaved child; as a result, rows already stored are not loaded after an add
            // into an unloaded cache.
            cacheGroupCategoryLstObj.IsLoaded = true;  
			
			return _groupCategory;
		}
		
		/// <summary>
		/// Diese Methode fügt ein verknüpftes Objekt von SubGroup hinzu. 
		/// Der FK Wert im Objekt ist hier bereits korrekt gesetzt.
		/// Wenn die Anwendung Save aufruft, wird der FK Wert automatisch erneut gesetzt.
		/// </summary>
		/// <returns>SubGroupEntity</returns>
		public virtual SubGroupEntity AddToSubGroupLstObj(SubGroupEntity _subGroup) 
		{
			_subGroup.GroupID = this.GroupID;

			this.cacheSubGroupLstObj.Add(_subGroup);
            // Marking the cache loaded stops a later read from querying the database over the
            // added, unsaved subgroup; as a result, stored subgroups are not loaded after an add
            // into an unloaded cache.
            cacheSubGroupLstObj.IsLoaded = true;  
			
			return _subGroup;
		}
		#endregion
		
		
		/// <summary>
		/// Die Methode speichert die Kind-Objekte. 		
		/// </summary>		
		/// <param name="delete">Parameter übergibt an die Child-Elemente die Information, ob diese prinzipiell auch gelöscht werden sollen.</param>
        /// <param name="recursiveDelete">Parameter übergibt an die Child-Elemente die Information, ob diese auch gelöscht werden sollen.</param>
		protected override void SaveChilds(bool delete,  bool recursiveDelete)
		{
			// The work list is copied to an array first because Delete and Save on a child can
			// change the list while it is iterated.
			GroupCategoryEntity[] groupCategoriesTemp= cacheGroupCategoryLstObj.WorkList.ToArray();
			foreach (GroupCategoryEntity _groupCategory in groupCategoriesTemp)
			{
				// Die FK-Values neu setzen (Es können ja die PK oder FK Werte innerhalb der Sessions verändert worden sein).
				_groupCategory.GroupID = this.GroupID;
				_groupCategory.Database = this.Database;
				_groupCategory.ClearCacheGroupObj();

                // Children are deleted only when both flags are set; otherwise they are just saved
                // with the group.
                if (delete && recursiveDelete)
                {
                    _groupCategory.Delete();                        
                }
				
				_groupCategory.Save();
				// After saving, the child is switched back to the root database so it no longer
				// holds this save's database.
				_groupCategory.Database = _groupCategory.Database.RootDatabase;
			}
			// After saving, the cache is emptied and marked unloaded so the next read reloads the
			// children from the database.
			cacheGroupCategoryLstObj.ClearComplete();
            cacheGroupCategoryLstObj.IsLoaded = false;
            propertyChanged("GroupCategoryLstObj", false);

			SubGroupEntity[] subGroupsTemp= cacheSubGroupLstObj.WorkList.ToArray();
			foreach (SubGroupEntity _subGroup in subGroupsTemp)
			{
				// Die FK-Values neu setzen (Es können ja die PK oder FK Werte innerhalb der Sessions verändert worden sein).
				_subGroup.GroupID = this.GroupID;
				_subGroup.Database = this.Database;
				_subGroup.ClearCacheGroupObj();

                if (delete && recursiveDelete)
                {
                    _subGroup.Delete();                        
                }
				
				_subGroup.Save();
				_subGroup.Database = _subGroup.Database.RootDatabase;
			}
			cacheSubGroupLstObj.ClearComplete();
            cacheSubGroupLstObj.IsLoaded = false;
            propertyChanged("SubGroupLstObj", false);
 
			// call base method
			base.SaveChilds(delete,  recursiveDelete); 
		}
		
		#region Überschriebene Methoden
    	
		/// <summary>
	    /// Speichert das Objekt.
		/// </summary>
		public override void Save()
		{
			// call base method
			base.Save();
		}
		
		
		
		/// <summary>
		/// Nach Abschluss eine Delete, Insert oder Update-Anweisung werden die Listen geleert.
		/// Diese Methode finden sie genauerer in Businessobjects.BusinessObject.cs		
		/// </summary>
		public override void ResetAllLists()
		{
			// The backing field is checked rather than the property so that a list that was never
			// used is not created just to be cleared.
			if (_cacheGroupCategoryLstObj != null)
				cacheGroupCategoryLstObj.ClearIfNothingIsAddedOrDeleted();

			if (_cacheSubGroupLstObj != null)
				cacheSubGroupLstObj.ClearIfNothingIsAddedOrDeleted();

			// call base method
			base.ResetAllLists();
		}
		
		/// <summary>
		/// Alle nicht gespeicherten Änderungen von Properties im Speicher des Objektes werden zurückgesetzt.
		/// Die Listen der verknüpften Objekte werden geleert.
		/// </summary>
		public override bool UndoChanges()
		{
			// Added and removed children are discarded along with the property changes, and the
			// caches are marked unloaded so the next read reloads from the database.
			this.cacheGroupCategoryLstObj.ClearComplete();
            cacheGroupCategoryLstObj.IsLoaded = false;
			this.cacheSubGroupLstObj.ClearComplete();
            cacheSubGroupLstObj.IsLoaded = false;

			// call base method
			return base.UndoChanges();
		}

        /// <summary>
        /// Alle Daten des übergebenen Objektes (Quelle) werden in das aktuelle Objekt (Ziel) kopiert.
		/// Das interne Objekt-Flag wird ebenfalls aus der Quelle übernommen.
		/// </summary>
        /// <param name="abstractBusinessObject">Das zu kopierende Objekt.</param>		
        public override void CopyFrom(Businessobjects.AbstractObject abstractBusinessObject)
        {
            // Throws InvalidCastException if the source is not a GroupEntityBase.
            GroupEntityBase originalBusinessObject = (GroupEntityBase) abstractBusinessObject;
         	// erst einmal primary Key Spalten zuweisen, damit das Kopieren der KeyInfoList funktioniert.  
			this._groupID = originalBusinessObject._groupID;
		

			this._name = originalBusinessObject._name;

			this._referenceValue = originalBusinessObject._referenceValue;

			// call base method
			base.CopyFrom(abstractBusinessObject);
			// und jetzt noch das interne Objekt-Flag wieder auf den übergebenen Wert setzen.
			this._objectState = originalBusinessObject._objectState;
			        	
        }
        #endregion

        #region Eigenschaften aus dem Interface IBrivoNorMergeConflict
      
        /// <summary>
        /// Liefert den aktuellen Wert einer Usereigenschaft. Die Usereigenschaft muss einem Feldnamen der Klasse entsprechen. 
        /// Sie müssen diese Methode überschreiben und die Basismethode natürlich aufrufen, falls Sie Ihre eigenen PropertyNames
        /// implementieren wollen. Für solche virtuellen Eigenschaften können Sie dann auch individuelle Rückgabewerte
        /// zurückliefern.
        /// </summary>
        /// <param name="propertyName">Eine valide Eigenschaft der Klasse.</param>
        /// <returns>Den entsprechenden Wert mit dem Typ Object.</returns>
        public override object GetPropertyValue(String propertyName)
		{
		    switch(propertyName)
            {					
			    // Names must match the property names exactly, including case; unknown names go to
			    // the base class.
			    case "GroupID":
                    return GroupID;
				case "Name":
                    return Name;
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
				case "ReferenceValue":
                    return ReferenceValue;
				default:
                    return base.GetPropertyValue(propertyName);
            }
		}

        /// <summary>
        /// Setzt den Wert einer Usereigenschaft. Die Usereigenschaft muss einem Feldnamen der Klasse entsprechen. 
        /// Sie müssen diese Methode überschreiben und die Basismethode natürlich aufrufen, falls Sie Ihre eigenen PropertyNames
        /// implementieren wollen. Für solche virtuellen Eigenschaften können Sie dann auch individuelle Werte
        /// zuweisen.
        /// </summary>
        /// <param name="propertyName">Das zu setzende Property.</param>
        /// <param name="value">Der zu setzende Wert (Feldtyp).</param>
        public override void SetPropertyValue(String propertyName, Object value)
		{
		    switch(propertyName)
            {					
			    case "GroupID":
                    // Each cast must match the field type exactly; a boxed value of another type,
                    // or null for a value type, throws InvalidCastException.
                    GroupID = (System.Guid)value;
                    break;
				case "Name":
                    Name = (System.String)value;
                    break;
				case "ObjectIsDeleted":
                    ObjectIsDeleted = (System.Boolean)value;
                    break;
				case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = (System.DateTime)value;
                    break;
				case "ObjectCreatedUserID":
                    ObjectCreatedUserID = (System.Guid)value;
                    break;
				case "ObjectChangedDateTime":
                    ObjectChangedDateTime = (System.DateTime)value;
                    break;
				case "ObjectChangedUserID":
                    ObjectChangedUserID = (System.Guid)value;
                    break;
				case "ReferenceValue":
                    ReferenceValue = (System.Decimal)value;
                    break;
				default:
                    base.SetPropertyValue(propertyName, value);
                    break;
            }
		}
		
		#endregion		       
    }
}
