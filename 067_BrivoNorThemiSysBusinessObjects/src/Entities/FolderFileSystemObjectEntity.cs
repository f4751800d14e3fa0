namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{

using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Enums;
using BrivoNor.ThemiSys.BusinessObjects.DAC;


[Serializable]
public class FolderFileSystemObjectEntity : BrivoNor.ThemiSys.BusinessObjects.Entities.Base.FolderFileSystemObjectEntityBase, INode
{

	// Fields

	private System.Guid _tmpRootFolderID;
	/// <summary>
	/// In-memory only, with no persistence attribute. It backs INode.SequenceNumber so tree
	/// ordering does not touch the stored SequenceNumber column.
	/// </summary>
	private int _tmpSequNumber;


	/// <summary>
	/// Not persisted. Parent uses it to pick the matching link entry among the parent folder's
	/// children, so entries in one tree need the same value.
	/// </summary>
	public System.Guid TmpRootFolderID
	{
		get
		{
			return _tmpRootFolderID;
		}
		set
		{
			_tmpRootFolderID = value;
		}
	}


#region constructors

	public FolderFileSystemObjectEntity() : base()
	{
	}

	public FolderFileSystemObjectEntity(BrivoNor.Datenbank.Database database) : base(database)
	{
	}

	public FolderFileSystemObjectEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database) : base(loadingFromDatabase, database)
	{
	}

	public FolderFileSystemObjectEntity(BrivoNor.Datenbank.Database database, Guid folderFileSystemObjectID, Guid parentFolderID, Guid fileSystemObjectID, Int32 sequenceNumber, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(database, folderFileSystemObjectID, parentFolderID, fileSystemObjectID, sequenceNumber, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
	{
	}

	public FolderFileSystemObjectEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, Guid folderFileSystemObjectID, Guid parentFolderID, Guid fileSystemObjectID, Int32 sequenceNumber, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID) : base(loadingFromDatabase, database, folderFileSystemObjectID, parentFolderID, fileSystemObjectID, sequenceNumber, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
	{
	}

	public FolderFileSystemObjectEntity(DmsBaseEntity _folderFileSystemObject) : base(_folderFileSystemObject)
	{
	}

#endregion constructors


#region Getter/Setter

	/// <summary>Liefert den ganzen Pfad ausgehend vom Rootpfad.</summary>
	/// <value>Der ganze Pfad</value>
	public string AbsolutePath
	{
		// Names are joined upward with backslashes. The chain stops at the first parent that is
		// not a link entry, such as a root folder, whose name is not included. For example,
		// entries "Docs" under the root and "Reports" under "Docs" give "Docs\Reports". The parent
		// gets this entity's database so the recursive lookups use the same connection.
		get
		{
			FolderFileSystemObjectEntity parentFFSO = Parent as FolderFileSystemObjectEntity;
			if( parentFFSO != null )
			{
				parentFFSO.Database = Database;
				return parentFFSO.AbsolutePath + @"\" + ReferencedFileSystemObjectObj.Name;
			}
			else
			{
				return ReferencedFileSystemObjectObj.Name;
			}
		}
	}

#endregion Getter/Setter


#region Methods

	/// <summary>
	/// Only sets the deleted flag; the row is kept and the flag is written on the next Save.
	/// </summary>
	public override void Delete()
	{
		this.ObjectIsDeleted = true;
	}


	#region INode Members

	public bool HasAction
	{
		get { return false; }
	}

	public bool IsRootNode
	{
		get { return false; }
	}

	public string Key
	{
		get { return FolderFileSystemObjectID.ToString(); }
	}


	/// <summary>
	/// If the link lookup returns null, it retries once with the DAC's ReloadCachedObjects forced
	/// on. The previous setting is restored in finally even if the lookup throws. Folders get the
	/// default folder image. Documents get the file type's checked-out image unless checked in.
	/// When checked in, they get the signed image if the current version is signed, and the
	/// original image otherwise. Without a file type the result is null. Assigned values are
	/// ignored.
	/// </summary>
	public virtual System.Drawing.Image NodeImage
	{
		get
		{
			FileSystemObjectEntity fso = ReferencedFileSystemObjectObj;
			if (fso is null)
			{
				bool reloadCachedObjectsBefore = FileSystemObjectDAC.Instance.ReloadCachedObjects;
				try
				{
					FileSystemObjectDAC.Instance.ReloadCachedObjects = true;
					fso = ReferencedFileSystemObjectObj;
				}
				finally
				{
					FileSystemObjectDAC.Instance.ReloadCachedObjects = reloadCachedObjectsBefore;
				}
			}

			FileSystemObjectEntity realFso = fso.RealFileSystemObjectEntity;


			// Is it a folder!?
			if( realFso is FolderEntity)
			{
				return BrivoNor.ThemiSys.BusinessObjects.Properties.Resources.DefaultDocumentFolder;
			}
			else
			{
				// It's a document
				DocumentEntity document = RealReferencedFileSystemObjectObj as DocumentEntity;

				if (document is null)
				{
					bool reloadCachedObjectsBefore = DocumentDAC.Instance.ReloadCachedObjects;
					try
					{
						DocumentDAC.Instance.ReloadCachedObjects = true;
						document = DocumentDAC.Instance.FindByDocumentID(Database, (ReferencedFileSystemObjectObj as FileSystemObjectEntity).FileSystemObjectID);

					}
					finally
					{
						DocumentDAC.Instance.ReloadCachedObjects = reloadCachedObjectsBefore;
					}
				}
				
				// Return the symbol of the documenttype !
				if (document.DocumentFileTypeObj != null)
				{
					if (document.DocumentStateEnum == DocumentStateEnum.CheckedIn)
					{
						if (document.CurrentDocumentVersionObj != null && document.CurrentDocumentVersionObj.IsSigned)
						{
							return document.DocumentFileTypeObj.SignedImage;
						}
						else
						{
							return document.DocumentFileTypeObj.OriginalImage;
						}
					}
					else
					{
						return document.DocumentFileTypeObj.CheckedOutImage;
					}
				}
				else
				{
					return null;
				}
			}
		}

		set
		{
		}
	}

	/// <summary>
	/// Recurses through Parent until it reaches a node that is not a link entry. That node is
	/// returned if it is a RootFolderEntity, otherwise null.
	/// </summary>
	public RootFolderEntity RootFolderObj
	{
		get
		{
			FolderFileSystemObjectEntity parentFFSO = Parent as FolderFileSystemObjectEntity;
			if (parentFFSO != null)
			{
				return parentFFSO.RootFolderObj;
			}
			else
			{
				return Parent as RootFolderEntity;
			}
		}
	}

	public INode Parent
	{
		// Returns null without a parent folder, and the folder itself when it is a root folder.
		// Otherwise it searches both the loaded and the newly added link entries of the folder,
		// and the first one with the same TmpRootFolderID wins. With no match, the root folder is
		// looked up by the folder's file system object id.
		get
		{
			FolderEntity f = ParentFolderObj;
			if (f is null)
			{
				return null;
			}

			RootFolderEntity rf = f as RootFolderEntity;
			if (rf != null)
			{
				return rf;
			}

			f.Database = Database;
			var children = new System.Collections.Generic.List<FolderFileSystemObjectEntity>();
			children.AddRange(f.ReferencedFolderFileSystemObjectLstObj.InnerList);
			children.AddRange(f.ReferencedFolderFileSystemObjectLstObj.AddedList);
			var parentFFSO = children.Find(delegate(FolderFileSystemObjectEntity ffso)
			{
				return ffso.TmpRootFolderID == this.TmpRootFolderID;
			});

			if (parentFFSO is null)
			{
				// Get The RootFolder from the Folder
				rf = RootFolderDAC.Instance.FindByRootFolderID(Database, f.FileSystemObjectID);
				return rf;
			}

			return parentFFSO;
		}

		// Does nothing while no parent folder is set or when given null. For a link entry the
		// parent becomes its real referenced object as a folder. If that entry points to a
		// document, the cast yields null and the ParentFolderObj setter throws.
		set
		{
			FolderEntity f = ParentFolderObj;
			if (f is null)
			{
				return;
			}

			if (value != null)
			{
				if (value is FolderFileSystemObjectEntity)
				{
					ParentFolderObj = (value as FolderFileSystemObjectEntity).RealReferencedFileSystemObjectObj as FolderEntity;
				}
				else
				{
					ParentFolderObj = value as FolderEntity;
				}
			}
		}
	}

	public string Text
	{
		get
		{
			return ReferencedFileSystemObjectObj.Name;
		}
		set
		{
			ReferencedFileSystemObjectObj.Name = value;
		}
	}

	#endregion

    
	/// <summary>
	/// The referenced object is saved first so it exists before the link's foreign key is written
	/// by base.Save. A typed object that is new uses its own Save. An existing one is saved through
	/// DatabaseManager. If only the untyped object is unsaved, it is saved and the typed view is
	/// reloaded to pick up the change.
	/// </summary>
	public override void Save()
	{
		if (RealReferencedFileSystemObjectObj != null && !RealReferencedFileSystemObjectObj.IsSaved)
		{
			FileSystemObjectEntity fso = RealReferencedFileSystemObjectObj;
			fso.Database = Database;
			if (RealReferencedFileSystemObjectObj.IsNew)
			{
				fso.Save();
			}
			else
			{
				DatabaseManager.Instance.Save(fso, false);
			}
		}
		else if (ReferencedFileSystemObjectObj != null && !ReferencedFileSystemObjectObj.IsSaved)
		{
			FileSystemObjectEntity fso = ReferencedFileSystemObjectObj;
			fso.Database = Database;
			DatabaseManager.Instance.Save(fso, false);
			RealReferencedFileSystemObjectObj.Database = Database;
			RealReferencedFileSystemObjectObj.Reload();
		}

		base.Save();
	}

	public bool IsExpanded
	{
		get { return ReferencedFileSystemObjectObj.IsExpanded; }
	}
	
	/// <summary>The Realobject without AbstractObject</summary>
	public FileSystemObjectEntity RealReferencedFileSystemObjectObj
	{
		// Only when the referenced object's runtime type is exactly FileSystemObjectEntity is the
		// typed folder or document loaded by the same id. Subclass instances are returned
		// unchanged. Each access repeats the lookup, so callers that need one instance should keep
		// the result.
		get
		{
			if( ReferencedFileSystemObjectObj != null && ReferencedFileSystemObjectObj.GetType()==typeof(FileSystemObjectEntity) )
			{
				ReferencedFileSystemObjectObj.Database = Database;
				FileSystemObjectEntity rfso = ReferencedFileSystemObjectObj.RealFileSystemObjectEntity;
				if ( rfso is FolderEntity )
				{
					return FolderDAC.Instance.FindByFolderID(Database, ReferencedFileSystemObjectObj.FileSystemObjectID);
				}
				else
				{
					return DocumentDAC.Instance.FindByDocumentID(Database, ReferencedFileSystemObjectObj.FileSystemObjectID);
				}
			}
			return ReferencedFileSystemObjectObj;
		}
	}

	/// <summary>
	/// Existing rights are deleted and saved before copying, and the list is marked unloaded so it
	/// is read fresh. Groups are fetched even when the parent has rights, so an empty group table
	/// always throws. If the parent gave no rights, the earliest created group gets all four
	/// permissions, so at least one group can reach the object.
	/// </summary>
	public void CopyRightsFromParent()
	{
		this.ReferencedFileSystemObjectObj.CfgGroupCfgUserFileSystemObjectLstObj.DeleteAll();
		this.ReferencedFileSystemObjectObj.CfgGroupCfgUserFileSystemObjectLstObj.SaveAll();
		this.ReferencedFileSystemObjectObj.CfgGroupCfgUserFileSystemObjectLstObj.IsLoaded = false;

		var realReferencedFileSystemObject = RealReferencedFileSystemObjectObj;
		foreach (var groupRights in ParentFolderObj.CfgGroupCfgUserFileSystemObjectLstObj)
		{
			realReferencedFileSystemObject.CfgGroupCfgUserFileSystemObjectLstObj.Add(
				new CfgGroupCfgUserFileSystemObjectEntity()
				{
					CfgGroupID = groupRights.CfgGroupID,
					IsChangeAllowed = groupRights.IsChangeAllowed,
					IsNewAllowed = groupRights.IsNewAllowed,
					IsReadAllowed = groupRights.IsReadAllowed,
					IsDeleteAllowed = groupRights.IsDeleteAllowed
				}
			);
		}

		BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity defaultGroup;
		var groups = BelmeVioCore.BusinessObjects.DAC.CfgGroupDAC.Instance.FindAll();
		if (groups.Count == 0)
		{
			throw new Exception("Keine Gruppen definiert!");
		}
		else
		{
			groups.Sort(delegate(BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity g1, BelmeVioCore.BusinessObjects.Entities.CfgGroupEntity g2)
			{
				return g1.ObjectCreatedDateTime.CompareTo(g2.ObjectCreatedDateTime);
			});
			defaultGroup = groups[0];
		}
		if (realReferencedFileSystemObject.CfgGroupCfgUserFileSystemObjectLstObj.Count == 0)
		{
			// Nobody can access this folder therefore I assign it to the first created group
			realReferencedFileSystemObject.CfgGroupCfgUserFileSystemObjectLstObj.Add(new CfgGroupCfgUserFileSystemObjectEntity()
			{
				CfgGroupID = defaultGroup.CfgGroupID,
				IsChangeAllowed = true,
				IsNewAllowed = true,
				IsReadAllowed = true,
				IsDeleteAllowed = true
			});
		}
		realReferencedFileSystemObject.Save();
	}

	/// <summary>
	/// The link gets the parent's id and the new folder's id, then is added to the new folder's
	/// link list. Saving the folder with the parent's database is the only save call made here.
	/// </summary>
	public static FolderFileSystemObjectEntity CreateNewFolder(FolderEntity parentFolder, string folderName)
	{
		FolderEntity newFolder = new FolderEntity(parentFolder.Database);
		newFolder.Name = folderName;
		FolderFileSystemObjectEntity newFolderFSO = new FolderFileSystemObjectEntity(parentFolder.Database);
		newFolderFSO.ParentFolderID = parentFolder.FolderID;
		newFolderFSO.FileSystemObjectID = newFolder.FileSystemObjectID;
		newFolder.ReferencedFolderFileSystemObjectLstObj.Add(newFolderFSO);
		newFolder.Save(parentFolder.Database);
		return newFolderFSO;
	}

#endregion Methods


#region PropertyChanged
#region Constructors
#region Custom Constructors
#endregion Custom Constructors
#endregion Constructors
#region Constant Values
#endregion Constant Values
#region Cached Child Collections
#endregion Cached Child Collections
#region Methods
#region Custom Methods
#endregion Custom Methods
#region GetPropertyValue
#endregion GetPropertyValue
#region SetPropertyValue
#endregion SetPropertyValue
#endregion Methods
#region Getter and Setter
#region Custom Getter and Setter
#endregion Custom Getter and Setter
#endregion Getter and Setter
#region Events
#region Custom Events
#endregion Custom Events
#region OnPropertyLoaded
#endregion OnPropertyLoaded
#region OnCheckIfLoadingNeeded
#endregion OnCheckIfLoadingNeeded
#region OnBeforeCollectionChanged
#endregion OnBeforeCollectionChanged
#region OnAfterCollectionChanged
#endregion OnAfterCollectionChanged
#endregion Events
#region Properties
#region Custom Properties
#endregion Custom Properties
#region Lookup Values
#endregion Lookup Values
#region Calculated Values
#endregion Calculated Values
#endregion Properties
#region Public Methods
#region Custom
#endregion Custom
#region GenerateSQLQueryString
#endregion GenerateSQLQueryString
#region FindAll (List)
#endregion FindAll (List)
#region FindAll(offset, limit)
#endregion FindAll(offset, limit)
#region GetEmptyList
#endregion GetEmptyList
#region GetNewBusinessObjectsList
#endregion GetNewBusinessObjectsList
#endregion Public Methods

/// <summary>
/// Explicit INode implementation backed by the temporary field. Reordering nodes through the
/// interface leaves the persisted SequenceNumber unchanged.
/// </summary>
int INode.SequenceNumber
{
    get
    {
        return _tmpSequNumber;
    }
    set
    {
        _tmpSequNumber = value;
    }
}
#endregion PropertyChanged

}
}
