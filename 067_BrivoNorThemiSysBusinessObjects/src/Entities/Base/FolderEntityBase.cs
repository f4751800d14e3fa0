/*
 * Folder layer for the Dms.Folder table: it adds a folder key on top of the file-system-object
 * entity and manages the folder's list of child links. FileSystemObjectID and PrimaryKey both read
 * and write FolderID, so the inherited key and the folder key are one value. The child list is
 * created on first use. It is filled from FolderFileSystemObjectDAC.FindByParentFolderID while the
 * entity has a Database and the list is not marked loaded, and SaveChilds writes it back. After
 * saving, undoing or explicit clearing, the list is marked unloaded so the next read queries the
 * database again.
 */
using System;
using System.Collections.Generic;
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
	/// Base-file for Folder
	/// </summary>
	[Serializable()]
   [PersistToTable("Dms", "Folder", true)]
	public abstract class FolderEntityBase : FileSystemObjectEntity, System.ComponentModel.INotifyPropertyChanged
	{
#pragma warning disable 169
		#region Class Implementation

		#region Member

      /// <summary>
      /// Folder key; PrimaryKey, FolderID and FileSystemObjectID all read this same field.
      /// </summary>
      private Guid _folderID;
      /// <summary>
      /// Backing store for the child link list; it stays null until
      /// cacheChildFolderFileSystemObjectLstObj is first read, which ResetAllLists relies on.
      /// </summary>
      private BusinessObjectsList<FolderFileSystemObjectEntity> _cacheChildFolderFileSystemObjectLstObj;

      #endregion

		#region Constructors

      public FolderEntityBase()
		   : base()

		{
		}

		public FolderEntityBase(Database database)
			: base(database)
		{
		}

		public FolderEntityBase(bool loadingFromDatabase, Database database)
         : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Copy constructor from any file-system object. base.CopyFrom copies data along with
		/// state, so this instance's object state is saved and put back, and the properties are
		/// then assigned through their setters. FileSystemObjectID is routed through PrimaryKey
		/// into FolderID, so the new folder takes the source's FileSystemObjectID as its folder
		/// key.
		/// </summary>
		public FolderEntityBase(FileSystemObjectEntity _folder) : base(_folder)
		{
			EObjectState savedObjectState = _objectState;
			base.CopyFrom(_folder);
			_objectState = savedObjectState;
			FileSystemObjectID = _folder.FileSystemObjectID;
			CfgTableDefinitionID = _folder.CfgTableDefinitionID;
			Name = _folder.Name;
			IsExpanded = _folder.IsExpanded;
			IsInherited = _folder.IsInherited;
			ObjectIsDeleted = _folder.ObjectIsDeleted;
			ObjectCreatedDateTime = _folder.ObjectCreatedDateTime;
			ObjectCreatedUserID = _folder.ObjectCreatedUserID;
			ObjectChangedDateTime = _folder.ObjectChangedDateTime;
			ObjectChangedUserID = _folder.ObjectChangedUserID;
		}

		public FolderEntityBase(Database database, Guid folderID, Guid fileSystemObjectID, Guid cfgTableDefinitionID,
									 String name, Boolean isExpanded, Boolean isInherited, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, fileSystemObjectID, cfgTableDefinitionID, name, isExpanded, isInherited, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			// Assigned to the field rather than the property, so no before/after change events are
			// raised while constructing.
			this._folderID = folderID;
		}
		
		public FolderEntityBase(bool loadingFromDatabase, Database database, Guid folderID, Guid fileSystemObjectID, Guid cfgTableDefinitionID,
									 String name, Boolean isExpanded, Boolean isInherited, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, fileSystemObjectID, cfgTableDefinitionID, name, isExpanded, isInherited, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{
			this._folderID = folderID;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gives a new folder a fresh key before the base initialization runs, so anything there
		/// reading PrimaryKey already sees it.
		/// </summary>
		protected override void initializeNewObject()
		{
			this._folderID = Guid.NewGuid();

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
				return _folderID;
			}
			set
			{
				// Unboxes the value, so a null or non-Guid value throws; going through FolderID
				// raises its change events.
				FolderID = (Guid)value;
			}
		}
		/// <summary>
		/// Shadow Property für Entity-Framework
		/// </summary>
		public override Guid FileSystemObjectID
		{
			get
			{
				// Shadow of the inherited key: it reads the folder key, so FileSystemObjectID
				// equals FolderID and setting it changes FolderID.
				return (Guid)PrimaryKey;
			}
			set
			{
				PrimaryKey = value;
			}
		}
      
      [PrimaryKey(FieldLength = 0, Nullable = false)]
		public virtual Guid FolderID
		{
			get
			{
				return _folderID;
			}
			
			set
			{
				// Assigning the current value returns early, so no change events fire for it.
				if (value == this._folderID)
					return;

				raiseBeforePropertyChanged("FolderID");

				this._folderID = value;

				propertyChanged("FolderID");
			}
		}

		[LinkedObjectProperty(typeof(FolderFileSystemObjectEntity), "ParentFolderObj")]
		public virtual BusinessObjectsList<FolderFileSystemObjectEntity> ChildFolderFileSystemObjectLstObj
		{
			get
			{
				// Loads lazily, only with a Database and while the list is not marked loaded;
				// without a Database the cached list is returned as it stands, possibly empty.
				if(Database != null &&
							(!cacheChildFolderFileSystemObjectLstObj.IsLoaded))
				{
					List<FolderFileSystemObjectEntity> fsos = new List<FolderFileSystemObjectEntity>();
               fsos = FolderFileSystemObjectDAC.Instance.FindByParentFolderID(Database, FolderID);
					cacheChildFolderFileSystemObjectLstObj.LoadList(fsos);
				}
				return cacheChildFolderFileSystemObjectLstObj;
			}
		}
		/// <summary>
		/// Creates the list on first access with this entity as owner, so every later access shares
		/// the same instance.
		/// </summary>
		private BusinessObjectsList<FolderFileSystemObjectEntity> cacheChildFolderFileSystemObjectLstObj
		{
			get
			{
				if(_cacheChildFolderFileSystemObjectLstObj == null)
				{
					_cacheChildFolderFileSystemObjectLstObj = new BusinessObjectsList<FolderFileSystemObjectEntity>(this);
				}
				return _cacheChildFolderFileSystemObjectLstObj;
			}
		}
		/// <summary>
		/// Empties the cache and marks it unloaded so the next ChildFolderFileSystemObjectLstObj
		/// read queries the database again.
		/// </summary>
		public void ClearCacheChildFolderFileSystemObjectLstObj()
		{
			cacheChildFolderFileSystemObjectLstObj.Clear();
			cacheChildFolderFileSystemObjectLstObj.IsLoaded = false;
		}
		/// <summary>
		/// Links the child to this folder through ParentFolderID, then marks the list loaded so the
		/// next read returns the cache with the added item instead of querying the database.
		/// </summary>
		public virtual FolderFileSystemObjectEntity AddToChildFolderFileSystemObjectLstObj(FolderFileSystemObjectEntity _folderFileSystemObject)
		{
			_folderFileSystemObject.ParentFolderID = FolderID;
			cacheChildFolderFileSystemObjectLstObj.Add(_folderFileSystemObject);
			cacheChildFolderFileSystemObjectLstObj.IsLoaded = true;
			return _folderFileSystemObject;
		}

		#endregion


		#region Saving, Updating, Deleting

		#region SaveChildren

		/// <summary>
		/// Writes every item of the list's WorkList through its own Save, then empties the cache so
		/// it reloads on next access; the base's children are saved last.
		/// </summary>
		protected override void SaveChilds(Boolean delete, Boolean recursiveDelete)
		{
			// Copied to an array first, so the loop works on a fixed snapshot.
			FolderFileSystemObjectEntity[] folderFileSystemObjectsToDelete = cacheChildFolderFileSystemObjectLstObj.WorkList.ToArray();

			foreach(FolderFileSystemObjectEntity folderFileSystemObject in folderFileSystemObjectsToDelete)
			{
				// Re-stamps the parent key and hands over this folder's Database before saving, so
				// the child is written with the folder's current key and through the same
				// Database.
				folderFileSystemObject.ParentFolderID = FolderID;
				folderFileSystemObject.Database = Database;
				folderFileSystemObject.ClearCacheParentFolderObj();
            if (delete)
            {
               // Children are deleted only when both flags are set; with delete alone they are
               // still saved as they are.
               if (recursiveDelete)
               {
                  folderFileSystemObject.Delete();
               }
				}
				folderFileSystemObject.Save();
				// Afterwards the child is moved back to its Database's RootDatabase.
				folderFileSystemObject.Database = folderFileSystemObject.Database.RootDatabase;
			}
			cacheChildFolderFileSystemObjectLstObj.ClearComplete();
			cacheChildFolderFileSystemObjectLstObj.IsLoaded = false;
			propertyChanged("ChildFolderFileSystemObjectLstObj", false);

			base.SaveChilds(delete, recursiveDelete);
		}
		#endregion

		#region Save
		public override void Save()
		{
			base.Save();
		}
		#endregion



      #endregion

		#region Resetting and undoing changes

		public override void ResetAllLists()
		{
			// Checks the backing field so a list that was never created isn't created just to be
			// reset.
			if(_cacheChildFolderFileSystemObjectLstObj != null)
			{
				cacheChildFolderFileSystemObjectLstObj.ClearIfNothingIsAddedOrDeleted();
			}
			base.ResetAllLists();
		}

		public override Boolean UndoChanges()
		{
			// Unlike ResetAllLists this goes through the property, creating the list if needed,
			// and clears it completely and marks it unloaded before the base undo.
			cacheChildFolderFileSystemObjectLstObj.ClearComplete();
			cacheChildFolderFileSystemObjectLstObj.IsLoaded = false;

			return base.UndoChanges();
		}

		#endregion

		#region Copy and Cloning

		/// <summary>
		/// Throws InvalidCastException unless the source is a FolderEntityBase. Copies the key
		/// field directly, then the base data, and finally takes over the source's object state as
		/// well; the copy constructors save and restore their own state around this.
		/// </summary>
		public override void CopyFrom(AbstractObject abstractBusinessObject)
		{
			FolderEntityBase obj = (FolderEntityBase)abstractBusinessObject;
			this._folderID = obj._folderID;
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
			// Only FolderID is handled here; every other name falls through to the base.
			switch(propertyName)
			{
				#region Properties of FolderBase

				case "FolderID":
					return FolderID;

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
				#region Properties of FolderBase

				case "FolderID":
					// Unboxes, so null or a non-Guid value throws.
					FolderID = (Guid)value;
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
