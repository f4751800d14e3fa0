/*
 * Concrete folder entity that filters deleted links out of its child list and derives counts and
 * access-right propagation from that list. Counting forces a reload of the child links and
 * classifies each by the real type of the object it references; rights propagation walks the same
 * list inside one transaction.
 */
using System;


using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;

using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Enums;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
   [Serializable]
   public class FolderEntity : FolderEntityBase
   {
		#region Constructors

		public FolderEntity()
			: base()
		{
		}

		public FolderEntity(Database database)
			: base(database)
		{
		}

		public FolderEntity(Boolean loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{
		}

      public FolderEntity(Database database, Guid FolderID, Guid FileSystemObjectID, Guid CfgTableDefinitionID,
										String Name, Boolean IsExpanded, Boolean IsInherited, Boolean ObjectIsDeleted, DateTime ObjectCreatedDateTime, Guid ObjectCreatedUserID, DateTime ObjectChangedDateTime, Guid ObjectChangedUserID)
			: base(database, FolderID, FileSystemObjectID, CfgTableDefinitionID, Name,
								IsExpanded, IsInherited, ObjectIsDeleted, ObjectCreatedDateTime, ObjectCreatedUserID, ObjectChangedDateTime, ObjectChangedUserID)
		{
		}

      public FolderEntity(Boolean loadingFromDatabase, Database database, Guid FolderID, Guid FileSystemObjectID, Guid CfgTableDefinitionID,
										String Name, Boolean IsExpanded, Boolean IsInherited, Boolean ObjectIsDeleted, DateTime ObjectCreatedDateTime, Guid ObjectCreatedUserID, DateTime ObjectChangedDateTime, Guid ObjectChangedUserID)
			: base(loadingFromDatabase, database, FolderID, FileSystemObjectID, CfgTableDefinitionID, Name,
								IsExpanded, IsInherited, ObjectIsDeleted, ObjectCreatedDateTime, ObjectCreatedUserID, ObjectChangedDateTime, ObjectChangedUserID)
		{
		}

		public FolderEntity(FileSystemObjectEntity _folder) : base(_folder)
		{
		}

		#endregion

		// *** Methods and Properties ***


		public override BusinessObjectsList<FolderFileSystemObjectEntity> ChildFolderFileSystemObjectLstObj
		{
			get
			{
            BusinessObjectsList<FolderFileSystemObjectEntity> list = base.ChildFolderFileSystemObjectLstObj;
            // Removes entries with ObjectIsDeleted on each read, from the cached list itself
            // rather than from a copy.
            list.InnerList.RemoveAll(ffso => ffso.ObjectIsDeleted);
            return list;
			}
		}

		public void AssignAccessRightsToSubfoldersAndSubFiles(Database indexDatabase, RightsModificationTypeEnum rightsModificationType, RootFolderEntity rootFolderInCurrentContext)
		{
			// Switching this entity's Database to the transaction makes the child list load
			// through it; the transaction is committed only after every child succeeds.
			Database transDB = indexDatabase.BeginTransaction();
			Database = transDB;
			try
			{
				foreach(var ffso in ChildFolderFileSystemObjectLstObj)
				{
					// Each child's referenced object receives this folder's group/user rights list
					// and the modification type, using the same transaction.
					ffso.ReferencedFileSystemObjectObj.AssignAccessRightsToSubfoldersAndSubFiles(transDB, CfgGroupCfgUserFileSystemObjectLstObj, rightsModificationType);
				}
				transDB.CommitTransaction();
			}
			catch(Exception ex)
			{
				// Any failure rolls back the whole transaction and rethrows.
				transDB.RollBackTransaction();
				throw ex;
			}
			
		}

		public override int? NumContainingFiles
		{
			get
			{
				int containingFiles = 0;
				// Reading the property may load once already; resetting IsLoaded makes the foreach
				// read query FindByParentFolderID again when a Database is set, instead of
				// counting from the cached list.
				this.ChildFolderFileSystemObjectLstObj.IsLoaded = false;
				foreach (FolderFileSystemObjectEntity ffso in ChildFolderFileSystemObjectLstObj)
				{
					Entities.Base.FileSystemObjectEntityBase fso = ffso.RealReferencedFileSystemObjectObj;
					// Counts by resolved type: with two document links and one folder link the
					// result is 2. A number is always returned, never null.
					if (fso is DocumentEntity)
					{
						containingFiles += 1;
					}
				}
				return containingFiles;
			}
		}

		public override int? NumContainingSubfolders
		{
			get
			{
				int containingSubfolders = 0;
				this.ChildFolderFileSystemObjectLstObj.IsLoaded = false;
				foreach (FolderFileSystemObjectEntity ffso in ChildFolderFileSystemObjectLstObj)
				{
					FileSystemObjectEntityBase fso = ffso.RealReferencedFileSystemObjectObj;
					// The is test also matches subclasses of FolderEntity, such as
					// RootFolderEntity.
					if (fso is FolderEntity)
					{
						containingSubfolders += 1;
					}
				}
				return containingSubfolders;
			}
		}
   }
}
