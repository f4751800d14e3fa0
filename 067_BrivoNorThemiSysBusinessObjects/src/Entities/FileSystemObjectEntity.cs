/*
 * Extends the entity base for file-system objects (folders and documents) with transactional
 * saving, resolution of the concrete folder or document record, display strings and per-user
 * access rights. Rights are either stored on the object itself or, when IsInherited is set, taken
 * from the nearest ancestor with explicit rights, which GetParentWithAccessRights finds by walking
 * the folder links upward. The permission checks filter the effective rights down to those of the
 * current user or their groups. The Assign and Copy methods rewrite the stored rights and, for
 * folders, recurse into the children. Table-definition and user lookups use the global database,
 * while saves use this object's Database or a database passed in.
 */
using System;
using System.Collections.Generic;


using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Enums;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Exceptions;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
	/// <summary>
	/// Serializable entity whose own members mostly compute values or call DACs, apart from the
	/// Database swaps in Save and CfgTableDefinitionObj.
	/// </summary>
	[Serializable]
	public class FileSystemObjectEntity : FileSystemObjectEntityBase
	{
		/// <summary>
		/// Each constructor only forwards its arguments to the matching base constructor.
		/// </summary>
		public FileSystemObjectEntity()
			: base()
		{ }

		public FileSystemObjectEntity(Database database)
			: base(database)
		{ }

		public FileSystemObjectEntity(bool loadingFromDatabase, Database database)
			: base(loadingFromDatabase, database)
		{ }

		public FileSystemObjectEntity(Database database, Guid fileSystemObjectID, Guid cfgTableDefinitionID,
			String name, Boolean isExpanded, Boolean isInherited,
			Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID,
			DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(database, fileSystemObjectID, cfgTableDefinitionID,
			name, isExpanded, isInherited, objectIsDeleted,
			objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{ }

		public FileSystemObjectEntity(bool loadingFromDatabase, Database database, Guid fileSystemObjectID, Guid cfgTableDefinitionID,
			String name, Boolean isExpanded, Boolean isInherited,
			Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID,
			DateTime objectChangedDateTime, Guid objectChangedUserID)
			: base(loadingFromDatabase, database, fileSystemObjectID, cfgTableDefinitionID,
			name, isExpanded, isInherited, objectIsDeleted,
			objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
		{ }

		public FileSystemObjectEntity(DmsBaseEntity _fileSystemObject)
			: base(_fileSystemObject)
		{ }


		 public override void Save()
		{
			// The save runs inside a transaction, and this.Database is switched to it so that
			// base.Save writes through it; after the commit it still points at the transaction
			// object.
			Database t = this.Database.BeginTransaction();
			this.Database = t;
			try
			{
				// A new object gets the table definition registered for its runtime type, so a
				// FolderEntity and a DocumentEntity are stored with different definitions.
				if (this.IsNew)
					this.CfgTableDefinitionObj = CfgTableDefinitionDAC.Instance.GetTableDefinition
						(GlobalDBEnvironment.Instance.Database, this.GetType());
				if (this.IsDeleted) //do this in order to prevent foreign-key exceptions in CfgGroupCfgUserFileSystemObjectEntityBase.Save()
					CfgGroupCfgUserFileSystemObjectLstObj.DeleteAll();
				// ReferencedFolderFileSystemObjectLstObj already drops links marked deleted, so
				// only live links count: an inheriting object with two live links is rejected and
				// the transaction is rolled back.
				if (!this.IsDeleted && this.IsInherited && this.ReferencedFolderFileSystemObjectLstObj.Count > 1)
					throw new SavingAbortedException("Wenn die Zugriffs-Rechte in einem Dokument/Ordner geerbt werden, "
						+ "darf nur genau 1 Link auf dieses Dokument/Ordner existieren! Das Speichern wurde abgebrochen. "
						+ "(Name='"+this.Name+"')");
				// The table definitions are pointed at the global database rather than the
				// transaction, for this object and for its concrete folder or document record.
				this.CfgTableDefinitionObj.Database = GlobalDBEnvironment.Instance.Database;
				this.RealFileSystemObjectEntity.CfgTableDefinitionObj.Database = GlobalDBEnvironment.Instance.Database;
				base.Save();
				t.CommitTransaction();
			}
			catch
			{
				// Any failure, including the SavingAbortedException above, rolls back all writes
				// and is rethrown unchanged.
				t.RollBackTransaction();
				throw;
			}
		}
		protected override void initializeNewObject()
		{
			base.initializeNewObject();
			// New objects default to inheriting their rights from their folder.
			this.IsInherited = true;
		}

		protected override void OnAfterCopy()
		{
			base.OnAfterCopy();
		}

		///<summary>
		///returns the saved version of this instance whose type is not FileSystemObjEnt but FolEnt or DocuEnt
		///</summary>
		public FileSystemObjectEntity RealFileSystemObjectEntity
		{
			get
			{
				// Only an instance whose runtime type is exactly this base class is resolved; a
				// FolderEntity or DocumentEntity returns itself.
				if (this.GetType() == typeof(FileSystemObjectEntity))
				{
					CfgTableDefinitionEntity cfgTableDefinitionEntity = CfgTableDefinitionDAC.Instance.FindByCfgTableDefinitionID
						(GlobalDBEnvironment.Instance.Database, this.CfgTableDefinitionID);
					// The stored definition names the concrete type; its DAC reloads the record by
					// this primary key through this.Database. The `as` cast yields null if the
					// loaded object is not a FileSystemObjectEntity.
					if (cfgTableDefinitionEntity != null)
						return DatabaseManager.Instance.GetDACByType(cfgTableDefinitionEntity.TableDefinitionType).FindUntypedBySinglePrimaryKey
							(this.Database, this.PrimaryKey) as FileSystemObjectEntity;
					else
						return this; //this instance is new and not saved yet
				}
				else
					return this;
			}
		}

		public override CfgTableDefinitionEntity CfgTableDefinitionObj
		{
			get
			{
				// The definition is read through the global database and the previous Database is
				// restored in finally, even when the read throws, so Save's transaction stays in
				// place.
				Database tmpDbSaved = this.Database;
				this.Database = GlobalDBEnvironment.Instance.Database;
				try
				{
					return base.CfgTableDefinitionObj;
				}
				finally
				{
					this.Database = tmpDbSaved;
				}
			}
			set
			{
				base.CfgTableDefinitionObj = value;
			}
		}


		public Boolean IsFolder
		{
			get
			{
				// With no stored definition (for example, not yet saved), only the runtime type
				// decides. Otherwise either the runtime type or the stored definition type counts.
				// Both tests compare exact types, so a subclass of FolderEntity does not match.
				CfgTableDefinitionEntity cfgTableDefinition =
					CfgTableDefinitionDAC.Instance.FindByCfgTableDefinitionID(GlobalDBEnvironment.Instance.Database, this.CfgTableDefinitionID);
				if (cfgTableDefinition == null)
				{
					if (this.GetType() == typeof(FolderEntity))
						return true;
					else
						return false;
				}
				return (this.GetType() == typeof(FolderEntity) || cfgTableDefinition.TableDefinitionType == typeof(FolderEntity));
			}
		}

		public Boolean IsDocument
		{
			get
			{
				// Same decision as IsFolder, made against DocumentEntity; an object can be
				// neither.
				CfgTableDefinitionEntity cfgTableDefinition =
					CfgTableDefinitionDAC.Instance.FindByCfgTableDefinitionID(GlobalDBEnvironment.Instance.Database, this.CfgTableDefinitionID);
				if (cfgTableDefinition == null)
				{
					if (this.GetType() == typeof(DocumentEntity))
						return true;
					else
						return false;
				}
				return (this.GetType() == typeof(DocumentEntity) || cfgTableDefinition.TableDefinitionType == typeof(DocumentEntity));
			}
		}

		public String ContainedFileSystemObjectType
		{
			get
			{
				// Any non-folder is treated as a document, and the type is read from the concrete
				// record loaded through RealFileSystemObjectEntity.
				if (this.IsFolder)
					return null;
				else
					return (this.RealFileSystemObjectEntity as DocumentEntity).ContainedDocumentType;
			}
		}

		public Int64? FileSize
		{
			get
			{
				if (this.IsFolder)
					return null;
				else
				{
					// Null when the concrete record is not a DocumentEntity or has no current
					// version; otherwise the size of the current version.
					DocumentEntity documentEntity = (this.RealFileSystemObjectEntity as DocumentEntity);
					if (documentEntity != null && documentEntity.CurrentDocumentVersionObj != null)
						return documentEntity.CurrentDocumentVersionObj.FileSize;
					else
						return null;
				}
			}
		}

		public String FileSizeAsString
		{
			get
			{
				Int64? fileSize = this.FileSize;
				if (fileSize == null)
					return "";
				else
				{
					// Each step divides by 1024 and picks the first unit below 1024. Example: 1536
					// bytes gives 1.5 and is shown as "1,50 KB" or "1.50 KB" depending on culture;
					// 3145728 bytes gives 3 MB. Sizes below 1024 bytes keep the raw count, and 0
					// bytes prints as "0 Byte".
					Double fileSizeNumeric = (Double)fileSize.Value / (Double)1024;
					if (fileSizeNumeric < 1)
						return fileSize.Value.ToString("#,##0 Byte");
					else if (fileSizeNumeric < 1024)
						return fileSizeNumeric.ToString("#,###.00 KB");
					// The GB step has no upper bound, so 2048 GB prints as "2,048.00 GB" or
					// "2.048,00 GB" depending on culture.
					fileSizeNumeric = fileSizeNumeric / (Double)1024;
					if (fileSizeNumeric < 1024)
						return fileSizeNumeric.ToString("#,###.00 MB");
					fileSizeNumeric = fileSizeNumeric / (Double)1024;
					return fileSizeNumeric.ToString("#,###.00 GB");
				}
			}
		}

		public String ObjectCreatedUserName
		{
			get
			{
				// Each read queries the user by ID. A user who is not found gives "Gelöscht", and
				// Trim removes the space left when the first or last name is empty.
				CfgUserEntity cfgUser = CfgUserDAC.Instance.FindByCfgUserID(this.ObjectCreatedUserID);
				if (cfgUser == null)
					return "Gelöscht";
				else
					return (cfgUser.FirstName + " " + cfgUser.LastName).Trim();
			}
		}
		public String ObjectChangedUserName
		{
			get
			{
				CfgUserEntity cfgUser = CfgUserDAC.Instance.FindByCfgUserID(this.ObjectChangedUserID);
				if (cfgUser == null)
					return "Gelöscht";
				else
					return (cfgUser.FirstName + " " + cfgUser.LastName).Trim();
			}
		}
		public String ObjectCreatedDateTimeAndUserName
		{
			get
			{
				// DateTime.MinValue means no timestamp, giving ""; otherwise the date in the
				// current culture's default format, then " von: " and the user name.
				if (this.ObjectCreatedDateTime == DateTime.MinValue)
					return "";
				return this.ObjectCreatedDateTime + " von: " + this.ObjectCreatedUserName;
			}
		}
		public String ObjectChangedDateTimeAndUserName
		{
			get
			{
				if (this.ObjectChangedDateTime == DateTime.MinValue)
					return "";
				return this.ObjectChangedDateTime + " von: " + this.ObjectChangedUserName;
			}
		}

		public override BusinessObjectsList<FolderFileSystemObjectEntity> ReferencedFolderFileSystemObjectLstObj
		{
			get
			{
				// Links whose ObjectIsDeleted flag is set are removed from the inner list on every
				// read. Save, GetParentWithAccessRights and the Assign methods therefore count
				// only live links.
				BusinessObjectsList<FolderFileSystemObjectEntity> ffsoLst = base.ReferencedFolderFileSystemObjectLstObj;
				ffsoLst.InnerList.RemoveAll((FolderFileSystemObjectEntity ffso) => { return ffso.ObjectIsDeleted; });
				return ffsoLst;
			}
		}

		public virtual Nullable<int> NumContainingFiles
		{
			get
			{
				// Subclasses override this. Reading it, or FolderContentString, on a type that
				// does not override it throws.
				throw new NotImplementedException("this method must get implemented for all inheriting types");
			}
		}

		public virtual Nullable<int> NumContainingSubfolders
		{
			get
			{
				throw new NotImplementedException("this method must get implemented for all inheriting types");
			}
		}

		public String FolderContentString
		{
			get
			{
				// Only non-null counts are shown; for example, 3 files and 2 subfolders give "3
				// Dokumente, 2 Ordner", and a null subfolder count gives "3 Dokumente".
				if (NumContainingFiles != null && NumContainingSubfolders != null)
					return NumContainingFiles.ToString() + " Dokumente, " + NumContainingSubfolders + " Ordner";
				else if (NumContainingFiles != null)
					return NumContainingFiles.ToString() + " Dokumente";
				else if (NumContainingSubfolders != null)
					return NumContainingSubfolders.ToString() + " Ordner";
				else
					return "";
			}
		}

		public bool IsAllowedToBeRead
		{
			get
			{
				// Rights are not checked when rights management is off or the current user has DMS
				// supervisor rights.
				if (!ThemiSysFeatures.EnableUserRightsManagement || CfgUserEntity.CurrentUserHasDmsSupervisorRights)
					return true;
				else
				{
					// Lists are reset so the check works on freshly loaded rights. The other
					// IsAllowed properties do not reset lists and use the lists as currently
					// loaded.
					this.ResetAllLists();
					// Ein erbendes Objekt liest die Rechte seines Ordners: auch dessen Listen
					// (wie in AssignAccessRightsFromParent).
					FileSystemObjectEntity rightsOwner = this.IsInherited ? GetParentWithAccessRights(false) : null;
					if (rightsOwner != null)
						rightsOwner.ResetAllLists();
					// Relevant rights combine with OR: one right with read set is enough, and an
					// empty list denies.
					foreach (CfgGroupCfgUserFileSystemObjectEntity accessRight in RelevantAccessRights)
					{
						if (accessRight.IsReadAllowed)
							return true;
					}
					return false;
				}
			}
		}

		public bool IsAllowedToBeChanged
		{
			get
			{
				if (!ThemiSysFeatures.EnableUserRightsManagement || CfgUserEntity.CurrentUserHasDmsSupervisorRights)
					return true;
				else
				{
					// Same pattern as IsAllowedToBeRead, testing the change flag.
					foreach (CfgGroupCfgUserFileSystemObjectEntity accessRight in RelevantAccessRights)
					{
						if (accessRight.IsChangeAllowed)
							return true;
					}
					return false;
				}
			}
		}

		public bool IsAllowedForNew
		{
			get
			{
				if (!ThemiSysFeatures.EnableUserRightsManagement || CfgUserEntity.CurrentUserHasDmsSupervisorRights)
					return true;
				else
				{
					// Same pattern, testing the permission to create new objects.
					foreach (CfgGroupCfgUserFileSystemObjectEntity accessRight in RelevantAccessRights)
					{
						if (accessRight.IsNewAllowed)
							return true;
					}
					return false;
				}
			}
		}

		public bool IsAllowedToBeDeleted
		{
			get
			{
				if (!ThemiSysFeatures.EnableUserRightsManagement || CfgUserEntity.CurrentUserHasDmsSupervisorRights)
					return true;
				else
				{
					// Same pattern, testing the delete flag.
					foreach (CfgGroupCfgUserFileSystemObjectEntity accessRight in RelevantAccessRights)
					{
						if (accessRight.IsDeleteAllowed)
							return true;
					}
					return false;
				}
			}
		}

		public bool IsAllowedToChangeRights
		{
			get
			{
				if (!ThemiSysFeatures.EnableUserRightsManagement || CfgUserEntity.CurrentUserHasDmsSupervisorRights)
					return true;
				else
				{
					// Same pattern, testing the permission to change rights.
					foreach (CfgGroupCfgUserFileSystemObjectEntity accessRight in RelevantAccessRights)
					{
						if (accessRight.IsChangingRightsAllowed)
							return true;
					}
					return false;
				}
			}
		}

		public BusinessObjectsList<CfgGroupCfgUserFileSystemObjectEntity> AllAccessRights
		{
			get
			{
				// Explicit rights come from this object's own list. Inherited rights come from the
				// nearest ancestor with explicit rights, or from a new empty list attached to
				// nothing when no ancestor has them.
				if (!this.IsInherited)
					return this.CfgGroupCfgUserFileSystemObjectLstObj;
				else
				{
                    FileSystemObjectEntity fso = GetParentWithAccessRights(false);
                    if (fso != null)
                        return fso.CfgGroupCfgUserFileSystemObjectLstObj;
                    else
                        return new BusinessObjectsList<CfgGroupCfgUserFileSystemObjectEntity>();
				}
			}
		}

        public FileSystemObjectEntity GetParentWithAccessRights(bool includeActualFsoInSearch)
        {
            // With no root-folder context, an object with several links follows the oldest link.
            return GetParentWithAccessRights(includeActualFsoInSearch, null);
        }

        public FileSystemObjectEntity GetParentWithAccessRights(bool includeActualFsoInSearch, RootFolderEntity rootFolderInCurrentContext)
		{
            // Passing false skips this object, so the result is always an ancestor. For example,
            // with document D (inherited) in folder F (inherited) in folder R (explicit), D's call
            // with false moves to F with true, then to R with true, and returns R.
            if (includeActualFsoInSearch && !this.IsInherited)
				return this;
			else if (this.ReferencedFolderFileSystemObjectLstObj.Count == 1)
                return this.ReferencedFolderFileSystemObjectLstObj[0].ParentFolderObj.GetParentWithAccessRights(true, rootFolderInCurrentContext);
			else if (this.ReferencedFolderFileSystemObjectLstObj.Count > 1) // for Documents within VirtualRootFolder
			{
                if (rootFolderInCurrentContext == null)
                {
                    FolderFileSystemObjectEntity parentFfso = null;
                    foreach (FolderFileSystemObjectEntity tmpParentFfso in this.ReferencedFolderFileSystemObjectLstObj)
                    {
                        // Picks the link with the earliest ObjectCreatedDateTime; with equal
                        // times, the first one in the list is kept.
                        if (parentFfso == null || parentFfso.ObjectCreatedDateTime > tmpParentFfso.ObjectCreatedDateTime)
                            parentFfso = tmpParentFfso;
                    }
                    return parentFfso.ParentFolderObj.GetParentWithAccessRights(true, rootFolderInCurrentContext);
                }
                else
                {
                    foreach (FolderFileSystemObjectEntity tmpParentFfso in this.ReferencedFolderFileSystemObjectLstObj)
                    {
                        // Picks the link that belongs to the given root folder; if none matches,
                        // the search ends in the null below.
                        if (tmpParentFfso.TmpRootFolderID == rootFolderInCurrentContext.RootFolderID)
                            return tmpParentFfso.ParentFolderObj.GetParentWithAccessRights(true, rootFolderInCurrentContext);
                    }
                }
			}
			// Also reached when there are no live links, for example at a top-level folder with
			// inherited rights.
			return null;
		}

		/// <summary>
		/// only returns those CfgGroupCfgUserFileSystemObjectEntity(s) that are relevant for CurrentCfgUser of UserRightsManager.Instance
		/// (only in the case that ccgufso.CfgUserID==uRightsManager.CurrentCfgUser.CfgUserID or uRightsManager.CurrentCfgUser is member of ccgufso.CfgGroupId)
		/// </summary>
		public List<CfgGroupCfgUserFileSystemObjectEntity> RelevantAccessRights
		{
			get
			{
				List<CfgGroupCfgUserFileSystemObjectEntity> relevantAccessRights = new List<CfgGroupCfgUserFileSystemObjectEntity>();
				foreach (CfgGroupCfgUserFileSystemObjectEntity accessRight in this.AllAccessRights)
				{
					// Since && binds tighter than ||, a right is relevant if it is a creator right
					// and the current user created this object, or if the right names the current
					// user directly.
					if (accessRight.IsCreatorRight && this.ObjectCreatedCfgUserObj ==
						UserRightsManager.Instance.CurrentCfgUser || accessRight.CfgUserObj == UserRightsManager.Instance.CurrentCfgUser)
					{
						relevantAccessRights.Add(accessRight);
					}
					else
					{
						foreach (CfgUserGroupEntity curUserGroup in UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj)
						{
							// A group right is added once as soon as one of the current user's
							// groups matches, even if several match.
							if (accessRight.CfgGroupObj == curUserGroup.CfgGroupObj)
							{
								relevantAccessRights.Add(accessRight);
								break;
							}
						}
					}
				}
				return relevantAccessRights;
			}
		}

        public void CopyAccessRightsFromParent(RootFolderEntity rootFolderInCurrentContext)
		{
            // Copying is only defined for a single live link; any other count throws.
            if (this.ReferencedFolderFileSystemObjectLstObj.Count != 1)
                throw new Exception("There must be exactly 1 FolderFileSystemObject to this FileSystemObject, when IsInherited==true! "
                    +"(FileSystemObjectName='"+this.Name+"', FileSystemObjectID='"+this.FileSystemObjectID.ToString()+"')");
			// Starts at the parent folder with true, so the parent's own explicit rights count if
			// it has any.
			FileSystemObjectEntity fso = this.ReferencedFolderFileSystemObjectLstObj[0].ParentFolderObj.GetParentWithAccessRights(true, rootFolderInCurrentContext);
            // the parent's rights as stored now (as AssignAccessRightsFromParent reads them), not as first read
            fso.ResetAllLists();
            // Existing rights are passed to DeleteAll and then removed from the list, before
            // copies of the owner's rights are attached to this object. Nothing is saved here; the
            // caller saves.
            this.CfgGroupCfgUserFileSystemObjectLstObj.DeleteAll();
            this.CfgGroupCfgUserFileSystemObjectLstObj.Clear();
            foreach (CfgGroupCfgUserFileSystemObjectEntity ccgufso in fso.CfgGroupCfgUserFileSystemObjectLstObj)
            {
                CfgGroupCfgUserFileSystemObjectEntity newCcgufso = CfgGroupCfgUserFileSystemObjectDAC.CreateStandardAccessRight(this.Database, ccgufso);
                newCcgufso.FileSystemObjectObj = this;
                newCcgufso.FileSystemObjectID = this.FileSystemObjectID;
                CfgGroupCfgUserFileSystemObjectLstObj.Add(newCcgufso);
            }
		}

		public List<CfgGroupCfgUserFileSystemObjectEntity> UnusedCfgGroupCfgUserAccessRights
		{
			get
			{
				// Offers one candidate right per group, one per user and one creator right, then
				// removes the candidates already in AllAccessRights. For example, 2 groups and 3
				// users give 6 candidates; if one group right and the creator right exist, 4
				// remain.
				List<CfgGroupCfgUserFileSystemObjectEntity> unusedAccessRights = new List<CfgGroupCfgUserFileSystemObjectEntity>();

				// create access rights for groups
				foreach (CfgGroupEntity curCfgGroupObj in CfgGroupDAC.Instance.FindAll
					(GlobalDBEnvironment.Instance.Database))
				{
					CfgGroupCfgUserFileSystemObjectEntity accessRight = CfgGroupCfgUserFileSystemObjectDAC.CreateStandardAccessRight(this.Database);
					accessRight.FileSystemObjectID = this.FileSystemObjectID;
					accessRight.FileSystemObjectObj = this;
					accessRight.CfgGroupObj = curCfgGroupObj;
					accessRight.CfgGroupID = curCfgGroupObj.CfgGroupID;
					unusedAccessRights.Add(accessRight);
				}
				// create access rights for users
				foreach (CfgUserEntity cfgUser in CfgUserDAC.Instance.FindAll(GlobalDBEnvironment.Instance.Database))
				{
					CfgGroupCfgUserFileSystemObjectEntity accessRight = CfgGroupCfgUserFileSystemObjectDAC.CreateStandardAccessRight(this.Database);
					accessRight.FileSystemObjectID = this.FileSystemObjectID;
					accessRight.FileSystemObjectObj = this;
					accessRight.CfgUserObj = cfgUser;
					accessRight.CfgUserID = cfgUser.CfgUserID;
					unusedAccessRights.Add(accessRight);
				}
                // create access rights for Dokument/Ordner-creator
                {
                    CfgGroupCfgUserFileSystemObjectEntity accessRightForCreator = CfgGroupCfgUserFileSystemObjectDAC.CreateStandardAccessRight(this.Database);
                    accessRightForCreator.FileSystemObjectID = this.FileSystemObjectID;
                    accessRightForCreator.FileSystemObjectObj = this;
                    accessRightForCreator.IsCreatorRight = true;
                    unusedAccessRights.Add(accessRightForCreator);

				// remove already used unused Accessrights
				foreach (CfgGroupCfgUserFileSystemObjectEntity usedRight in this.AllAccessRights)
				{
					// A candidate matches on group object, user object, FileSystemObjectID and the
					// creator flag; each existing right removes at most one candidate.
					CfgGroupCfgUserFileSystemObjectEntity accessRightForGroup = unusedAccessRights.Find
						(r => r.CfgGroupObj == usedRight.CfgGroupObj && r.CfgUserObj == usedRight.CfgUserObj
						  && r.FileSystemObjectID == usedRight.FileSystemObjectID && r.IsCreatorRight == usedRight.IsCreatorRight);
					if (accessRightForGroup != null)
						unusedAccessRights.Remove(accessRightForGroup);
				}
				}
				return unusedAccessRights;
			}
		}

		public String InheritedFromPath
		{
			get
			{
				if (!this.IsInherited)
					return "";
				// Only the Name of the rights-owning ancestor is returned, not a full path.
				return this.GetParentWithAccessRights(false).Name;
			}
		}

		public void AssignAccessRightsToSubfoldersAndSubFiles(Database database, BusinessObjectsList<CfgGroupCfgUserFileSystemObjectEntity> accessRightLst,
			RightsModificationTypeEnum rightsModificationType)
		{
			// Objects that inherit are not written here, since they read their rights from the
			// ancestor.
			if (!this.IsInherited) //wenn die Rechte nicht von einem höheren Ordner geerbt werden, sondern die Rechte explizit auf diesem Ordner gesetzt sind
				this.AssignAccessRights(database, accessRightLst, rightsModificationType, true);

			// Recursion goes depth-first through each child link of the concrete folder record;
			// documents end the recursion.
			if (this.IsFolder)
			{
				FolderEntity currentFolder = this.RealFileSystemObjectEntity as FolderEntity;
				foreach (FolderFileSystemObjectEntity childFfso in currentFolder.ChildFolderFileSystemObjectLstObj)
				{
					childFfso.ReferencedFileSystemObjectObj.AssignAccessRightsToSubfoldersAndSubFiles(database, accessRightLst, rightsModificationType);
				}
			}
		}

        public void AssignAccessRightsFromParent(Database database, RightsModificationTypeEnum rightsModificationType, RootFolderEntity rootFolderInCurrentContext)
        {
            // The owner is searched above this object, and its lists are reset so the rights are
            // read as currently stored, not from an earlier load.
            FileSystemObjectEntity fso = this.GetParentWithAccessRights(false, rootFolderInCurrentContext);
            fso.ResetAllLists();
            this.AssignAccessRights(database, fso.CfgGroupCfgUserFileSystemObjectLstObj, rightsModificationType, true);
        }

        public void AssignAccessRights(Database database, BusinessObjectsList<CfgGroupCfgUserFileSystemObjectEntity> accessRightLst,
            RightsModificationTypeEnum rightsModificationType, Boolean rightsAreFromParent)
		{
			if (!this.IsInherited)
			{
				// Replace on explicit rights either switches to inheritance or overwrites the
				// rights with copies of accessRightLst, and saves the object through the given
				// database in both cases.
				if (rightsModificationType == (RightsModificationTypeEnum.ReplaceRights))
				{
					// With a single live link and rights from the parent, the own rights are
					// deleted and the object inherits again instead of storing copies.
					if (this.ReferencedFolderFileSystemObjectLstObj.Count == 1 && rightsAreFromParent == true)
					{
						this.CfgGroupCfgUserFileSystemObjectLstObj.DeleteAll();
						this.IsInherited = true;
					}
					else
					{
						this.CfgGroupCfgUserFileSystemObjectLstObj.DeleteAll();
						foreach (CfgGroupCfgUserFileSystemObjectEntity newAccessRight in accessRightLst)
						{
							CfgGroupCfgUserFileSystemObjectEntity tmpNewAccessRight =
								CfgGroupCfgUserFileSystemObjectDAC.CreateStandardAccessRight(database, newAccessRight);
							tmpNewAccessRight.FileSystemObjectObj = this;
							tmpNewAccessRight.FileSystemObjectID = this.FileSystemObjectID;
							this.CfgGroupCfgUserFileSystemObjectLstObj.Add(tmpNewAccessRight);
						}
					}
					base.Save(database);
				}
				else if (rightsModificationType == (RightsModificationTypeEnum.AddRightsIfNotExistent))
				{
					// Add mode never removes a permission: missing rights are copied in, and
					// existing ones gain any flag set in the new right.
					foreach (CfgGroupCfgUserFileSystemObjectEntity newAccessRight in accessRightLst)
					{
						// An existing right matches on user ID, group ID and the creator flag.
						CfgGroupCfgUserFileSystemObjectEntity alreadyExistingAccessRight = this.CfgGroupCfgUserFileSystemObjectLstObj.InnerList.Find
							(right =>
							{
								return
									(newAccessRight.CfgUserID == right.CfgUserID && newAccessRight.CfgGroupID == right.CfgGroupID
									&& newAccessRight.IsCreatorRight == right.IsCreatorRight);
							}
							);
						if (alreadyExistingAccessRight == null)
						{
							// The copy is created with this.Database and then moved to the passed
							// database, which the save below also uses.
							CfgGroupCfgUserFileSystemObjectEntity tmpNewAccessRight =
								CfgGroupCfgUserFileSystemObjectDAC.CreateStandardAccessRight(this.Database, newAccessRight);
							tmpNewAccessRight.FileSystemObjectObj = this;
							tmpNewAccessRight.FileSystemObjectID = this.FileSystemObjectID;
							tmpNewAccessRight.Database = database;
							this.CfgGroupCfgUserFileSystemObjectLstObj.Add(tmpNewAccessRight);

							base.Save(database);
						}
						else
						{
							// Each flag is ORed; for example, an existing read-only right merged
							// with a change-only right ends with both read and change.
							alreadyExistingAccessRight.IsReadAllowed = alreadyExistingAccessRight.IsReadAllowed || newAccessRight.IsReadAllowed;
							alreadyExistingAccessRight.IsNewAllowed = alreadyExistingAccessRight.IsNewAllowed || newAccessRight.IsNewAllowed;
							alreadyExistingAccessRight.IsChangeAllowed = alreadyExistingAccessRight.IsChangeAllowed || newAccessRight.IsChangeAllowed;
							alreadyExistingAccessRight.IsDeleteAllowed = alreadyExistingAccessRight.IsDeleteAllowed || newAccessRight.IsDeleteAllowed;
							alreadyExistingAccessRight.IsChangingRightsAllowed = alreadyExistingAccessRight.IsChangingRightsAllowed
								|| newAccessRight.IsChangingRightsAllowed;
							alreadyExistingAccessRight.Save(database);
						}
					}
				}
			}
			else
			{
				// An inheriting object keeps no rights of its own, so its list is deleted and the
				// object is saved.
				this.CfgGroupCfgUserFileSystemObjectLstObj.DeleteAll();
				base.Save(database);
			}
		}
	}
}
