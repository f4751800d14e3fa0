/*
 * Root-folder layer on top of FolderEntity for the Dms.RootFolder table: it keeps its own key plus
 * a referenced table definition ID and a data row ID. PrimaryKey, FolderID and FileSystemObjectID
 * all read and write RootFolderID, so the inherited keys collapse into one value. The referenced
 * table definition object can be set in memory through a one-entry cache. Save copies that
 * entity's ID into ReferencedCfgTableDefinitionID before the base save, and then, unless only
 * validating, empties the cache so later reads look the definition up by ID again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities.Base
{
	/// <summary>
	/// Base-file for RootFolder
	/// </summary>
	[Serializable()]
   [PersistToTable("Dms", "RootFolder", true)]
	public abstract class RootFolderEntityBase : FolderEntity, System.ComponentModel.INotifyPropertyChanged
	{
#pragma warning disable 169
		#region Class Implementation

		#region Member

      /// <summary>
      /// Shared key: PrimaryKey, FolderID and FileSystemObjectID all map to this field.
      /// </summary>
      private Guid _rootFolderID;
      private Guid _referencedCfgTableDefinitionID;
      private Guid _dataRowID;
      /// <summary>
      /// Holds at most the one definition handed to the property setter; null until first access,
      /// which ResetAllLists checks.
      /// </summary>
      private BusinessObjectsList<CfgTableDefinitionEntity> _cacheReferencedCfgTableDefinitionObj;

      #endregion

		#region Constructors

		public RootFolderEntityBase()
		   : base()
		{
		}

		public RootFolderEntityBase(Database database)
			: base(database)
		{
		}

		public RootFolderEntityBase(Boolean loadingFromDatabase, Database database)
         : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Copy constructor from a folder. base.CopyFrom here is FolderEntityBase.CopyFrom, which
		/// also copies the source's object state, so that state is saved beforehand and restored.
		/// FolderID and FileSystemObjectID both route through PrimaryKey into RootFolderID. For a
		/// FolderEntity source both read its FolderID, so the new root folder's key equals the
		/// source's folder key.
		/// </summary>
		public RootFolderEntityBase(FolderEntity _rootFolder) : base(_rootFolder)
		{
			EObjectState savedObjectState = _objectState;
			base.CopyFrom(_rootFolder);
			_objectState = savedObjectState;
			FolderID = _rootFolder.FolderID;
			FileSystemObjectID = _rootFolder.FileSystemObjectID;
			CfgTableDefinitionID = _rootFolder.CfgTableDefinitionID;
			Name = _rootFolder.Name;
			IsExpanded = _rootFolder.IsExpanded;
			IsInherited = _rootFolder.IsInherited;
			ObjectIsDeleted = _rootFolder.ObjectIsDeleted;
			ObjectCreatedDateTime = _rootFolder.ObjectCreatedDateTime;
			ObjectCreatedUserID = _rootFolder.ObjectCreatedUserID;
			ObjectChangedDateTime = _rootFolder.ObjectChangedDateTime;
			ObjectChangedUserID = _rootFolder.ObjectChangedUserID;
		}

		public RootFolderEntityBase(Database database, Guid rootFolderID, Guid referencedCfgTableDefinitionID, Guid dataRowID, Guid folderID, Guid fileSystemObjectID, Guid cfgTableDefinitionID,
									 String name, Boolean isExpanded, Boolean isInherited, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, folderID, fileSystemObjectID, cfgTableDefinitionID, name, isExpanded, isInherited, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			// Fields assigned directly, so no change events are raised while constructing.
			this._rootFolderID = rootFolderID;
			this._referencedCfgTableDefinitionID = referencedCfgTableDefinitionID;
			this._dataRowID = dataRowID;
		}
		
		public RootFolderEntityBase(Boolean loadingFromDatabase, Database database, Guid rootFolderID, Guid referencedCfgTableDefinitionID, Guid dataRowID, Guid folderID, Guid fileSystemObjectID, Guid cfgTableDefinitionID,
									 String name, Boolean isExpanded, Boolean isInherited, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, folderID, fileSystemObjectID, cfgTableDefinitionID, name, isExpanded, isInherited, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			this._rootFolderID = rootFolderID;
			this._referencedCfgTableDefinitionID = referencedCfgTableDefinitionID;
			this._dataRowID = dataRowID;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Assigns a fresh root key before the base initialization chain runs, so PrimaryKey
		/// already returns it there.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._rootFolderID = Guid.NewGuid();

			base.initializeNewObject();
		}

		protected override void initialize()
		{
			base.initialize();
		}

		#endregion

		#region Properties

		public override Object PrimaryKey
		{
			get
			{
				return _rootFolderID;
			}
			set
			{
				// Unboxes, so null or a non-Guid value throws; the change events come from the
				// RootFolderID setter.
				RootFolderID = (Guid)value;
			}
		}
		/// <summary>
		/// Shadow Property für Entity-Framework
		/// </summary>
		public override Guid FolderID
		{
			get
			{
				// FolderID is an alias of the root key here, so setting it changes RootFolderID
				// and raises RootFolderID's events.
				return (Guid)PrimaryKey;
			}
			set
			{
				PrimaryKey = value;
			}
		}

		/// <summary>
		/// Shadow Property für Entity-Framework
		/// </summary>
		public override Guid FileSystemObjectID
		{
			get
			{
				// Same alias as FolderID: both read and write RootFolderID.
				return (Guid)PrimaryKey;
			}
			set
			{
				PrimaryKey = value;
			}
		}
      
      [PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid RootFolderID
		{
			get
			{
				return _rootFolderID;
			}
			
			set
			{
				if (value == this._rootFolderID)
					return;

				raiseBeforePropertyChanged("RootFolderID");

				this._rootFolderID = value;

				propertyChanged("RootFolderID");
			}
		}

      /// <summary>
      /// Changing this ID does not touch an object held in the cache, and the object getter prefers
      /// that cached object over the ID.
      /// </summary>
      [Persist(FieldLength = 0, Nullable = false, ForeignKeyObject = "ReferencedCfgTableDefinitionObj")]
		public virtual Guid ReferencedCfgTableDefinitionID
		{
			get
			{
				return _referencedCfgTableDefinitionID;
			}
			
			set
			{
				if (value == this._referencedCfgTableDefinitionID)
					return;

				raiseBeforePropertyChanged("ReferencedCfgTableDefinitionID");

				this._referencedCfgTableDefinitionID = value;

				propertyChanged("ReferencedCfgTableDefinitionID");
			}
		}

      [Persist(FieldLength = 0, Nullable = false)]
		public virtual Guid DataRowID
		{
			get
			{
				return _dataRowID;
			}
			
			set
			{
				if (value == this._dataRowID)
					return;

				raiseBeforePropertyChanged("DataRowID");

				this._dataRowID = value;

				propertyChanged("DataRowID");
			}
		}

		[LinkedObjectProperty(typeof(CfgTableDefinitionEntity), "ReferencedCfgTableDefinitionLstObj")]
		public virtual CfgTableDefinitionEntity ReferencedCfgTableDefinitionObj
		{
			get
			{
				// A definition set through the setter wins. Otherwise it is fetched by
				// ReferencedCfgTableDefinitionID through this entity's Database on every read, and
				// the result is not cached.
				if(cacheReferencedCfgTableDefinitionObj.Count > 0)
				{
					return cacheReferencedCfgTableDefinitionObj[0];
				}
				else
				{
					return CfgTableDefinitionDAC.Instance.FindByPrimaryKey(Database, ReferencedCfgTableDefinitionID);
				}
			}
			set
			{
				// Null is rejected with a NullNotAllowedException whose message names
				// ReferencedCfgTableDefinitionID.
				if(value == null)
				{
					throw new Businessobjects.Exceptions.NullNotAllowedException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "ReferencedCfgTableDefinitionID"));
				}
				// Clearing first keeps the cache to one entry; the ID property itself is only
				// updated in Save.
				cacheReferencedCfgTableDefinitionObj.Clear();
				cacheReferencedCfgTableDefinitionObj.Add(value);
			}
		}
		private BusinessObjectsList<CfgTableDefinitionEntity> cacheReferencedCfgTableDefinitionObj
		{
			get
			{
				if(_cacheReferencedCfgTableDefinitionObj == null)
				{
					_cacheReferencedCfgTableDefinitionObj = new BusinessObjectsList<CfgTableDefinitionEntity>(this);
				}
				return _cacheReferencedCfgTableDefinitionObj;
			}
		}
		/// <summary>
		/// Drops an object set in memory and marks the cache unloaded, so reads go back to looking
		/// the definition up by ID.
		/// </summary>
		public void ClearCacheReferencedCfgTableDefinitionObj()
		{
			cacheReferencedCfgTableDefinitionObj.Clear();
			cacheReferencedCfgTableDefinitionObj.IsLoaded = false;
		}

		#endregion


		#region Saving, Updating, Deleting

		#region SaveChildren

		protected override void SaveChilds(Boolean delete, Boolean recursiveDelete)
		{

			base.SaveChilds(delete, recursiveDelete);
		}
		#endregion

		#region Save
		public override void Save()
		{
			// Copied to an array before the loop. Because the setter keeps one entry, this copies
			// that entity's ID; with several entries the last one's ID remains.
			CfgTableDefinitionEntity[] cfgTableDefinitionToDelete = cacheReferencedCfgTableDefinitionObj.WorkList.ToArray();

			foreach(CfgTableDefinitionEntity cfgTableDefinition in cfgTableDefinitionToDelete)
			{
				ReferencedCfgTableDefinitionID = cfgTableDefinition.CfgTableDefinitionID;
			}
			// When only validating, the cached object is kept so a later real save can still copy
			// its ID.
			if(!OnlyValidating)
			{
				cacheReferencedCfgTableDefinitionObj.ClearComplete();
				cacheReferencedCfgTableDefinitionObj.IsLoaded = false;
				propertyChanged("ReferencedCfgTableDefinitionObj", false);
			}
			// The ID is already in place when the base save runs.
			base.Save();
		}
		#endregion



		#endregion

		#region Resetting and undoing changes

		public override void ResetAllLists()
		{
			// Skips a cache that was never created, rather than creating one just to reset it.
			if(_cacheReferencedCfgTableDefinitionObj != null)
			{
				cacheReferencedCfgTableDefinitionObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		public override Boolean UndoChanges()
		{
			// Discards any object set in memory, so after undo the getter looks the definition up
			// by ID again.
			cacheReferencedCfgTableDefinitionObj.ClearComplete();
			cacheReferencedCfgTableDefinitionObj.IsLoaded = false;

			return base.UndoChanges();
		}

		#endregion

		#region Copy and Cloning

		/// <summary>
		/// Throws InvalidCastException unless the source is a RootFolderEntityBase. Copies the
		/// three root fields, then the folder data through FolderEntityBase.CopyFrom, then the
		/// source's object state.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			RootFolderEntityBase obj = (RootFolderEntityBase)abstractBusinessObject;
			this._rootFolderID = obj._rootFolderID;
			this._referencedCfgTableDefinitionID = obj._referencedCfgTableDefinitionID;
			this._dataRowID = obj._dataRowID;
			base.CopyFrom(abstractBusinessObject);
			_objectState = obj._objectState;
		}

		#endregion

		#region Universal Data Access Functions

		/// <summary>
		/// Gibt einen Property-Wert anhand eines Namens zurück.
		/// </summary>
		/// <param name="propertyName">Name der Property</param>
		/// <returns>Property-Wert, der dem propertyName zugeordnet ist</returns>
		/// <remarks>
		/// Diese Methode ist nicht Teil der offiziellen API und sollte daher nicht verwendet werden. Sie ist nur während der Übergangsphase auf INF.BO 2.0 vorgesehen.
		/// </remarks>
		public override Object GetPropertyValue(String propertyName)
		{
			// The referenced object can be read by name, which may query the database; setting by
			// name has no case for it, so that name is passed on to the base.
			switch(propertyName)
			{
				#region Properties of RootFolderBase

				case "RootFolderID":
					return RootFolderID;
				case "ReferencedCfgTableDefinitionID":
					return ReferencedCfgTableDefinitionID;
				case "DataRowID":
					return DataRowID;
				case "ReferencedCfgTableDefinitionObj":
					return ReferencedCfgTableDefinitionObj;

				#endregion

			}
			return base.GetPropertyValue(propertyName);
		}

		/// <summary>
		/// Setzt einen Property-Wert anhand eines Namens.
		/// </summary>
		/// <param name="propertyName">Name der Property</param>
		/// <param name="value">Property-Wert, der dem Namen des propertyName zugeordnet ist</param>
		/// <remarks>
		/// Diese Methode ist nicht Teil der offiziellen API und sollte daher nicht verwendet werden. Sie ist nur während der Übergangsphase auf INF.BO 2.0 vorgesehen.
		/// </remarks>
		public override void SetPropertyValue(String propertyName, Object value)
		{
			switch(propertyName)
			{
				#region Properties of RootFolderBase

				case "RootFolderID":
					// Each case unboxes, so null or a non-Guid value throws.
					RootFolderID = (Guid)value;
					break;
				case "ReferencedCfgTableDefinitionID":
					ReferencedCfgTableDefinitionID = (Guid)value;
					break;
				case "DataRowID":
					DataRowID = (Guid)value;
					break;

				#endregion

				default:
					base.SetPropertyValue(propertyName, value);
					return;
			}
		}
		#endregion

		#endregion
#pragma warning restore 169
	}
}
