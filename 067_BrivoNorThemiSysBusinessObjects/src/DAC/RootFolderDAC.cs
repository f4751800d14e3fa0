#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Enums;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

#endregion

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    /// <summary>
    /// Singleton data-access class for RootFolderEntity; the DataObject attribute and the
    /// DataObjectMethod attributes below let design-time data-source tools find its static CRUD
    /// wrappers.
    /// </summary>
    [DataObject(true)]
    public class RootFolderDAC : RootFolderDACBase
    {
        /// <summary>
        /// Shared singleton; it is created by whichever of Instance or
        /// CreateInstanceWithoutInitialization runs first, and the other one then reuses it.
        /// </summary>
        private static RootFolderDAC _instance;

        /// <summary>
        /// Private so that instances come only from the two static factories; initializeLater goes
        /// to the base class, and the new instance is registered with DatabaseManager as the DAC
        /// for RootFolderEntity.
        /// </summary>
        private RootFolderDAC(bool initializeLater)
            : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC((BusinessObjectDAC<RootFolderEntity>) this);
        }

        /// <summary>
        /// Called when a structure update occured.
        /// </summary>
        public event EventHandler<StructureUpdateEventArgs> StructureUpdated;

        /// <summary>
        /// Fires the StructureUpdated event.
        /// </summary>
        /// <param name="infoText">The info text.</param>
        public void StructureUpdate(string infoText)
        {
            // The null check means that raising the event with no subscribers does nothing instead
            // of throwing a NullReferenceException.
            if (StructureUpdated != null)
            {
                StructureUpdated(this, new StructureUpdateEventArgs(infoText));
            }
        }

        /// <summary>
        /// Instance of the RootFolderDAC.  Create an instance here if it hasn't already been.
        /// </summary>
        public static RootFolderDAC Instance
        {
            get
            {
                // First access builds the instance with initializeLater set to false, so the base
                // class initializes it right away.
                if (_instance == null)
                {
                    _instance = new RootFolderDAC(false);
                }
                return _instance;
            }
        }


        /// <summary>
        /// Creates an instance of the <see cref="RootFolderDAC"/> without initializing the cached objects property.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Has an effect only if it runs before the first Instance access; after that the
            // existing instance stays as it is.
            if (_instance == null)
            {
                _instance = new RootFolderDAC(true);
            }
        }

        /// <summary>
        /// Static Insert, Update, Delete and FindAllStatic only forward to the singleton's instance
        /// methods, so data-source controls can bind without holding an instance.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(RootFolderEntity _rootFolder)
        {
            Instance.insert(_rootFolder);
        }

        /// <summary>
        ///   Saves the root folder to the database.
        /// </summary>
        /// <param name="_rootFolder"> The <paramref name="_rootFolder" /> to save </param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(RootFolderEntity _rootFolder)
        {
            Instance.update(_rootFolder);
        }

        /// <summary>
        ///   Deletes an object from the database.
        /// </summary>
        /// <param name="_rootFolder"> The <paramref name="_rootFolder" /> to delete </param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(RootFolderEntity _rootFolder)
        {
            Instance.delete(_rootFolder);
        }


        /// <summary>
        /// Returns whatever the base FindAll of the singleton returns.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<RootFolderEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        /// <summary>
        /// Updates the default structure.
        /// </summary>
        /// <param name="database">The database.</param>
        /// <param name="cfgTableDefinition">The local CfgTableDefinition instance.</param>
        /// <param name="rightsModificationType">Type of the rights modification.</param>
        /// <param name="assignAccessRightsToSubfolderAndSubfiles">if set to <c>true</c> [assign access rights to subfolder and subfiles].</param>
        /// <returns></returns>
        public bool UpdateDefaultStructure(Database database, CfgTableDefinitionEntity cfgTableDefinition, RightsModificationTypeEnum rightsModificationType, bool assignAccessRightsToSubfolderAndSubfiles)
        {
            // The method returns this value only on the normal path; any exception is rethrown, so
            // callers never see false from a failure.
            bool result = false;
            // Every read and write below goes through tmpDatabase, so all customer root folders
            // are updated in a single transaction.
            Database tmpDatabase = database.BeginTransaction();
            try
            {
                // Cache reloading is switched on for all five DACs involved for the whole run; the
                // finally block sets all five back to false, even if they held a different value
                // before.
                Instance.ReloadCachedObjects = true;
                FolderFileSystemObjectDAC.Instance.ReloadCachedObjects = true;
                FileSystemObjectDAC.Instance.ReloadCachedObjects = true;
                FolderDAC.Instance.ReloadCachedObjects = true;
                DocumentDAC.Instance.ReloadCachedObjects = true;
                // The template root folder is the one whose DataRowID equals the table
                // definition's ID; only the first one found is used as the template.
                List<RootFolderEntity> templateRootFolders = RootFolderDAC.Instance.FindByDataRowID(tmpDatabase, cfgTableDefinition.CfgTableDefinitionID);
                // When no template structure exists, there is nothing to apply, and this counts as
                // success. The transaction is committed on this path so that it is closed.
                if (templateRootFolders.Count == 0)
                {
                    tmpDatabase.CommitTransaction();
                    return true;
                }
                RootFolderEntity currentRootFolderEntity = templateRootFolders[0];
                // The template entries are loaded once and reused for every customer root folder.
                List<FolderFileSystemObjectEntity> templateFolderFilSystemObjectList = FolderFileSystemObjectDAC.Instance.FindAllReferencedFolderFileSytemObject(tmpDatabase, currentRootFolderEntity.RootFolderID);
                // Customer root folders are found by their reference to the same table definition.
                List<RootFolderEntity> existingRootFolderEntities = RootFolderDAC.Instance.FindByReferencedCfgTableDefinitionID(tmpDatabase, cfgTableDefinition.CfgTableDefinitionID);


                // One-based progress counter; with three customer folders the first message starts
                // "(1 von 3): " and the post-increment moves it on for the next pass.
                int currentRootFolder = 1;
                foreach (RootFolderEntity sa90InternalFtencerRootFolder in existingRootFolderEntities)
                {
                    var abs = sa90InternalFtencerRootFolder.ReferencedAbstractBusinessObject;
                    string infoText = "Struktur wird übernommen (" + currentRootFolder++ + " von " + existingRootFolderEntities.Count + "): ";
                    // The progress label uses the referenced business object's "Identif" property
                    // when that type has one, and falls back to the root folder's DataRowID when
                    // there is no referenced object or no such property.
                    if (abs != null)
                    {
                        var property = abs.GetType().GetProperty("Identif");
                        if (property != null)
                        {
                            StructureUpdate(infoText + ((AbstractObject)(sa90InternalFtencerRootFolder.ReferencedAbstractBusinessObject)).GetPropertyValue("Identif"));
                        }
                        else
                        {
                            StructureUpdate(infoText + sa90InternalFtencerRootFolder.DataRowID);
                        }
                    }
                    else
                    {
                        StructureUpdate(infoText + sa90InternalFtencerRootFolder.DataRowID);
                    }
                    // The customer's current entries are loaded inside the transaction for each
                    // folder before the template is compared against them.
                    var customerFolderFilSystemObjectList = FolderFileSystemObjectDAC.Instance.FindAllReferencedFolderFileSytemObject(tmpDatabase, sa90InternalFtencerRootFolder.RootFolderID);
                    UpdateDefaultStructureOfRootFolder(tmpDatabase, currentRootFolderEntity, sa90InternalFtencerRootFolder, templateFolderFilSystemObjectList,
                        customerFolderFilSystemObjectList, rightsModificationType, assignAccessRightsToSubfolderAndSubfiles);
                }
                // Committed only after every customer folder is processed, so one failing folder
                // undoes the changes to all of them.
                tmpDatabase.CommitTransaction();
                result = true;
            }
            catch (Exception)
            {
                // Rolls back the whole transaction and rethrows the original exception to the
                // caller.
                tmpDatabase.RollBackTransaction();
                throw;
            }
            finally
            {
                Instance.ReloadCachedObjects = false;
                FolderFileSystemObjectDAC.Instance.ReloadCachedObjects = false;
                FileSystemObjectDAC.Instance.ReloadCachedObjects = false;
                FolderDAC.Instance.ReloadCachedObjects = false;
                DocumentDAC.Instance.ReloadCachedObjects = false;
            }

            return result;
        }

        /// <summary>
        /// Updates the default structure of root folder.
        /// </summary>
        /// <param name="database">The database.</param>
        /// <param name="templateRootFolder">The template root folder.</param>
        /// <param name="customerRootFolder">The customer root folder.</param>
        /// <param name="folderFileTemplateLst">The folder file template LST.</param>
        /// <param name="folderFileCustomerLst">The folder file customer LST.</param>
        /// <param name="rightsModificationType">Type of the rights modification.</param>
        /// <param name="assignAccessRightsToSubfolderAndSubfiles">if set to <c>true</c> [assign access rights to subfolder and subfiles].</param>
        public static void UpdateDefaultStructureOfRootFolder(Database database, RootFolderEntity templateRootFolder, RootFolderEntity customerRootFolder, List<FolderFileSystemObjectEntity> folderFileTemplateLst, List<FolderFileSystemObjectEntity> folderFileCustomerLst,
            RightsModificationTypeEnum rightsModificationType, bool assignAccessRightsToSubfolderAndSubfiles)
        {
            // Case-sensitive comparison, so a name that differs only in case is still overwritten;
            // the root folder is saved only when its name actually changes.
            if (String.Compare(templateRootFolder.Name, customerRootFolder.Name, false) != 0)
            {
                customerRootFolder.Name = templateRootFolder.Name;
                customerRootFolder.Save(database);
            }
            // The root folder's own rights are brought in line with the template before any of its
            // children are handled.
            assignAccessRightsToExistingFSO(database, rightsModificationType, customerRootFolder, templateRootFolder);
            // Starts as a copy of all customer entries; each one matched by a template entry is
            // removed, so the remainder holds customer entries that have no template counterpart.
            var missedCustomerFolderFileSystemObjectEntity = new List<FolderFileSystemObjectEntity>();
            missedCustomerFolderFileSystemObjectEntity.AddRange(folderFileCustomerLst);
            // Maps template folder IDs to the customer-side FolderEntity; it lives for the whole
            // loop, so a parent resolved or created for one entry is reused by later entries under
            // it.
            var folderDict = new Dictionary<Guid, FolderEntity>();
            foreach (var fso in folderFileTemplateLst)
            {
                FolderFileSystemObjectEntity foundCustomerFFSO = null;
                try
                {
                    // Cache reloading is off while one template entry is handled and set back to
                    // true in finally, which matches the state that UpdateDefaultStructure set up.
                    Instance.ReloadCachedObjects = false;
                    FolderFileSystemObjectDAC.Instance.ReloadCachedObjects = false;
                    FileSystemObjectDAC.Instance.ReloadCachedObjects = false;
                    FolderDAC.Instance.ReloadCachedObjects = false;
                    DocumentDAC.Instance.ReloadCachedObjects = false;
                    foreach (FolderFileSystemObjectEntity customerFFSO in folderFileCustomerLst)
                    {
                        // Entries match only by identical, case-sensitive AbsolutePath, and the
                        // first match wins.
                        if (String.Compare(customerFFSO.AbsolutePath, fso.AbsolutePath, false) == 0)
                        {
                            foundCustomerFFSO = customerFFSO;
                            break;
                        }
                    }
                    if (foundCustomerFFSO == null)
                    {
                        //not matching path found in customer object structure
                        var newUpdatedFFSO = new FolderFileSystemObjectEntity(fso);
                        // The copy gets a fresh ID so that it does not collide with the template
                        // entry it was copied from.
                        newUpdatedFFSO.FolderFileSystemObjectID = Guid.NewGuid();

                        // saveFolders is true here, so any parent folder that has to be created is
                        // saved right away inside the caller's transaction.
                        createNewFFSO(database, templateRootFolder, customerRootFolder, folderDict, newUpdatedFFSO, fso, folderFileCustomerLst, true);

                        // The new entry receives the template's rights directly with the final
                        // flag false, rather than going through the inherit/explicit cases used
                        // for existing entries.
                        newUpdatedFFSO.RealReferencedFileSystemObjectObj.AssignAccessRights(
                            database, fso.RealReferencedFileSystemObjectObj.CfgGroupCfgUserFileSystemObjectLstObj, rightsModificationType, false);
                        newUpdatedFFSO.Save(database);
                    }
                    else // templatefolder was found in customer structure, default structure is overwritten
                    {
                        // The found entry's referenced object has its lists reset before its
                        // rights are reassigned from the template.
                        foundCustomerFFSO.ReferencedFileSystemObjectObj.ResetAllLists();

                        var foundCustomerFSO = foundCustomerFFSO.RealReferencedFileSystemObjectObj;
                        FileSystemObjectEntity templateFSO = fso.RealReferencedFileSystemObjectObj;
                        assignAccessRightsToExistingFSO(database, rightsModificationType, foundCustomerFSO, templateFSO);
                        foundCustomerFFSO.Save(database);
                        // Both the link entry and the file system object it points to are saved,
                        // because the rights change is made on the object while the entry itself
                        // is also persisted.
                        foundCustomerFSO.Save(database);

                        // Removing the matched entry keeps it out of the later pass over
                        // customer-only entries.
                        missedCustomerFolderFileSystemObjectEntity.Remove(foundCustomerFFSO);
                    }
                }
                finally
                {
                    Instance.ReloadCachedObjects = true;
                    FolderFileSystemObjectDAC.Instance.ReloadCachedObjects = true;
                    FileSystemObjectDAC.Instance.ReloadCachedObjects = true;
                    FolderDAC.Instance.ReloadCachedObjects = true;
                    DocumentDAC.Instance.ReloadCachedObjects = true;
                }
            }
            if (assignAccessRightsToSubfolderAndSubfiles) // set the rights on all missing objects (causes that every object of the current structure has the rights)
            {
                try
                {
                    Instance.ReloadCachedObjects = false;
                    FolderFileSystemObjectDAC.Instance.ReloadCachedObjects = false;
                    FileSystemObjectDAC.Instance.ReloadCachedObjects = false;
                    FolderDAC.Instance.ReloadCachedObjects = false;
                    DocumentDAC.Instance.ReloadCachedObjects = false;
                    // Sorts by path depth, counted as the number of backslash-separated segments
                    // (for example "A\B" gives 2 and "A\B\C" gives 3), so parents receive rights
                    // before the children that take rights from them. Database is set on each item
                    // before its AbsolutePath is read, and List.Sort does not keep the order of
                    // entries with equal depth.
                    missedCustomerFolderFileSystemObjectEntity.Sort(delegate(FolderFileSystemObjectEntity ffso1, FolderFileSystemObjectEntity ffso2)
                                                                    {
                                                                        ffso1.Database = database;
                                                                        ffso2.Database = database;
                                                                        int ffso1Length = ffso1.AbsolutePath.Split('\\').Length;
                                                                        return ffso1Length.CompareTo(ffso2.AbsolutePath.Split('\\').Length);
                                                                    });
                    foreach (FolderFileSystemObjectEntity missedObject in missedCustomerFolderFileSystemObjectEntity)
                    {
                        // Each customer-only object takes its rights from its parent, passing null
                        // as the last argument.
                        missedObject.RealReferencedFileSystemObjectObj.AssignAccessRightsFromParent(database, rightsModificationType, null);
                        missedObject.Save(database);
                    }
                }
                finally
                {
                    Instance.ReloadCachedObjects = true;
                    FolderFileSystemObjectDAC.Instance.ReloadCachedObjects = true;
                    FileSystemObjectDAC.Instance.ReloadCachedObjects = true;
                    FolderDAC.Instance.ReloadCachedObjects = true;
                    DocumentDAC.Instance.ReloadCachedObjects = true;
                }
            }
        }


        /// <summary>
        /// Assigns the access rights from the template structure to the existing customer fso object.
        /// </summary>
        /// <param name="database">The database.</param>
        /// <param name="rightsModificationType">Type of the rights modification.</param>
        /// <param name="foundCustomerFSO">The found customer F so.</param>
        /// <param name="templateFSO">The template F so.</param>
        private static void assignAccessRightsToExistingFSO(Database database, RightsModificationTypeEnum rightsModificationType, FileSystemObjectEntity foundCustomerFSO, FileSystemObjectEntity templateFSO)
        {
            // For ReplaceRights there are three cases. If the template has explicit rights and the
            // customer inherits, inheritance is switched off and the template rights are assigned.
            // If the template inherits and the customer does not, the template rights are assigned
            // with the last flag true. Otherwise they are assigned with the flag false.
            if (rightsModificationType == RightsModificationTypeEnum.ReplaceRights)
            {
                if (!templateFSO.IsInherited && foundCustomerFSO.IsInherited)
                {
                    foundCustomerFSO.IsInherited = false;
                    foundCustomerFSO.AssignAccessRights(database, templateFSO.CfgGroupCfgUserFileSystemObjectLstObj, rightsModificationType, false);
                }
                else if (templateFSO.IsInherited && !foundCustomerFSO.IsInherited)
                {
                    foundCustomerFSO.AssignAccessRights(database, templateFSO.CfgGroupCfgUserFileSystemObjectLstObj, rightsModificationType, true);
                }
                else
                    //inherit and not inherited has not changed
                {
                    foundCustomerFSO.AssignAccessRights(database, templateFSO.CfgGroupCfgUserFileSystemObjectLstObj, rightsModificationType, false);
                }
            }

            // For RemovalRight, other value combinations fall through, and any
            // rightsModificationType other than these two leaves the object unchanged.
            if (rightsModificationType == RightsModificationTypeEnum.RemovalRight)
            {
                if (!templateFSO.IsInherited && foundCustomerFSO.IsInherited)
                {
                    // The parent holding rights is looked up before IsInherited is cleared; after
                    // that the customer's own entries are deleted, and first the parent's rights
                    // and then the template's rights are assigned.
                    FileSystemObjectEntity parentFSO = foundCustomerFSO.GetParentWithAccessRights(true);
                    foundCustomerFSO.IsInherited = false;
                    foundCustomerFSO.CfgGroupCfgUserFileSystemObjectLstObj.DeleteAll();

                    foundCustomerFSO.AssignAccessRights(database, parentFSO.CfgGroupCfgUserFileSystemObjectLstObj, rightsModificationType, false);
                    foundCustomerFSO.AssignAccessRights(database, templateFSO.CfgGroupCfgUserFileSystemObjectLstObj, rightsModificationType, false);
                }
                else if (templateFSO.IsInherited && !foundCustomerFSO.IsInherited)
                {
                    // The customer object receives the rights of the template's nearest parent
                    // that holds rights, not the template's own list.
                    foundCustomerFSO.AssignAccessRights(database, (templateFSO.GetParentWithAccessRights(true)).CfgGroupCfgUserFileSystemObjectLstObj, rightsModificationType,
                        false);
                }
                else
                    //inherit and not inherited has not changed
                {
                    foundCustomerFSO.AssignAccessRights(database, templateFSO.CfgGroupCfgUserFileSystemObjectLstObj, rightsModificationType, false);
                }
            }
        }

        /// <summary>
        /// Adds all folder file system objects with its file system obecjts and root folder to the CkbObjectNodeCollection instance.
        /// </summary>
        /// <param name="cfgTableDefinition">The cfg table definition entity.</param>
        /// <param name="currObj">The curr obj.</param>
        /// <param name="database">The database.</param>
        /// <param name="saveImmediate">if set to <c>true</c> [save immediate].</param>
        /// <returns>
        /// The List of the branching objects.
        /// </returns>
        public List<INode> CopyDefaultStructure(CfgTableDefinitionEntity cfgTableDefinition, AbstractBusinessObject currObj, Database database, bool saveImmediate)
        {
            // The template root folder is looked up by DataRowID equal to the table definition ID;
            // zero or several matches give an empty result, and so do a null entry or an unknown
            // table definition.
            var rootFolders = Instance.FindByDataRowID(database, cfgTableDefinition.CfgTableDefinitionID);
            if (rootFolders.Count != 1)
            {
                return new List<INode>();
            }
            var templateRootFolder = rootFolders[0];
            if (templateRootFolder == null)
            {
                return new List<INode>();
            }
            // The copy is tied to the table definition of currObj's runtime type, which may be a
            // different definition from the one the template was found by.
            var localRootFolder = new RootFolderEntity(templateRootFolder);
            localRootFolder.ReferencedCfgTableDefinitionObj = CfgTableDefinitionDAC.Instance.GetTableDefinition(database, currObj.GetType());
            if (localRootFolder.ReferencedCfgTableDefinitionObj == null)
            {
                return new List<INode>();
            }
            // New identity for the copy; DataRowID is set from currObj's primary key, and the
            // unboxing cast throws if that key is null or not a Guid.
            localRootFolder.RootFolderID = Guid.NewGuid();
            object primaryKey=null;
            primaryKey = RootFolderEntity.GetPrimaryKeyForThemiSys(currObj, localRootFolder.ReferencedCfgTableDefinitionObj.CfgTableDefinitionID);
            localRootFolder.DataRowID = (Guid)primaryKey; 
            localRootFolder.Name = templateRootFolder.Name;
            var templateFolderFilSystemObjectList = FolderFileSystemObjectDAC.Instance.FindAllReferencedFolderFileSytemObject(database, templateRootFolder.RootFolderID);
            List<FolderFileSystemObjectEntity> localFolderFileSystemObjectList = new List<FolderFileSystemObjectEntity>();
            var folderDict = new Dictionary<Guid, FolderEntity>();
            // Each template entry is copied with a new ID; entries whose file system object is
            // itself a root folder are not copied but mapped to the local root, so their children
            // attach to it.
            for (int i = 0; i < templateFolderFilSystemObjectList.Count; i++)
            {
                var fso = new FolderFileSystemObjectEntity(templateFolderFilSystemObjectList[i]);
                fso.FolderFileSystemObjectID = Guid.NewGuid();
                var templateFFSO = templateFolderFilSystemObjectList[i];
                if (templateFFSO.RealReferencedFileSystemObjectObj is RootFolderEntity)
                {
                    folderDict[templateFFSO.FileSystemObjectID] = localRootFolder;
                    continue;
                }
                // An empty customer list and saveFolders false mean that nothing existing is
                // matched and nothing is written: parents missing from folderDict become new,
                // unsaved FolderEntity copies.
                createNewFFSO(database, templateRootFolder, localRootFolder, folderDict, fso, templateFFSO, new List<FolderFileSystemObjectEntity>(), false);
                // Each copied folder or document gets its own new rights entries taken from the
                // template object.
                copyRightsForFolder(templateFFSO.RealReferencedFileSystemObjectObj, fso.RealReferencedFileSystemObjectObj);

                localFolderFileSystemObjectList.Add(fso);
            }
            copyRightsForFolder(templateRootFolder, localRootFolder);

            // The root comes first, followed by the copied entries in template order; with
            // saveImmediate they are saved in that order through each node's own Save.
            var resultList = new List<INode>();
            resultList.Add(localRootFolder);

            resultList.AddRange(localFolderFileSystemObjectList.ConvertAll<INode>(delegate(FolderFileSystemObjectEntity fso)
                                                                                  {
                                                                                      return fso;
                                                                                  }));
            if (saveImmediate)
            {
                foreach (INode node in resultList)
                {
                    node.Save();
                }
            }
            return resultList;
        }

        /// <summary>
        /// Helps creating new object.
        /// </summary>
        /// <param name="database">The database.</param>
        /// <param name="templateRootFolder">The template root folder.</param>
        /// <param name="customerRootFolder">The customer root folder.</param>
        /// <param name="folderDict">The folder dict.</param>
        /// <param name="newCustomerFFSO">The new FFSO.</param>
        /// <param name="templateFFSO">The template FFS.</param>
        /// <param name="folderFileCustomerLst">The folder file customer LST.</param>
        /// <param name="saveFolders">if set to <c>true</c> [save folders].</param>
        private static void createNewFFSO(Database database, RootFolderEntity templateRootFolder, RootFolderEntity customerRootFolder,
            Dictionary<Guid, FolderEntity> folderDict, FolderFileSystemObjectEntity newCustomerFFSO, FolderFileSystemObjectEntity templateFFSO, List<FolderFileSystemObjectEntity> folderFileCustomerLst, bool saveFolders)
        {
            // Resolves the customer-side parent of the template entry, links the new entry to it,
            // and for folders creates or reuses the matching customer folder under the same
            // template ID.
            FolderFileSystemObjectEntity parentFolder;

            // A parent is resolved only once per template parent ID; later entries under the same
            // parent reuse the folderDict entry.
            if (!folderDict.ContainsKey(templateFFSO.ParentFolderID))
            {
                if (templateFFSO.ParentFolderID == templateRootFolder.RootFolderID)
                    //wesentlich schneller als die Datenvokabel zu "bemühen" ;), ist beim ersten FSO der Fall
                {
                    folderDict[templateFFSO.ParentFolderID] = customerRootFolder;
                }

                else //mehrere Varianten, speziell entscheidend in der Rekursion
                {
                    // Looks for a customer entry whose case-sensitive path equals the path of the
                    // first entry that references the template parent folder.
                    parentFolder = folderFileCustomerLst.Find(delegate(FolderFileSystemObjectEntity ffso)
                                                              { return String.Compare(ffso.AbsolutePath, templateFFSO.ParentFolderObj.ReferencedFolderFileSystemObjectLstObj[0].AbsolutePath, false) == 0; });
                    if (parentFolder != null) //in der Kundenstruktur vorhandenen Ordner nachschlagen, die ffso müssen keine Gleichnamen haben
                    {
                        // The 'as' cast stores null if the matched customer object is not a
                        // FolderEntity.
                        folderDict[templateFFSO.ParentFolderID] = parentFolder.RealReferencedFileSystemObjectObj as FolderEntity;
                    }
                    else //nichts früher gefunden, lege die folder an, in der Schleife sind die neuen ffso zugeordnet
                    {
                        // Without a customer counterpart the template parent is copied with a new
                        // ID and bound to this database; it is saved only when saveFolders is
                        // true.
                        folderDict[templateFFSO.ParentFolderID] = new FolderEntity(templateFFSO.ParentFolderObj);
                        folderDict[templateFFSO.ParentFolderID].FolderID = Guid.NewGuid();
                        folderDict[templateFFSO.ParentFolderID].Database = database;
                        if (saveFolders)
                        {
                            DatabaseManager.Instance.Save(folderDict[templateFFSO.ParentFolderID]);
                        }
                    }
                }
            }
            // The new entry and its parent folder are linked in both directions, so the parent's
            // child list holds the new entry.
            newCustomerFFSO.ParentFolderObj = folderDict[templateFFSO.ParentFolderID]; //new parent for newFFSO
            folderDict[templateFFSO.ParentFolderID].ChildFolderFileSystemObjectLstObj.Add(newCustomerFFSO); //newFFSO is added to its new parent folder
            // Documents end here: they get a parent but no folder mapping and no TmpRootFolderID.
            if (newCustomerFFSO.RealReferencedFileSystemObjectObj is DocumentEntity)
            {
                return;
            }
            FolderEntity myFolder = null;
            // Because folderDict is shared with the parent lookup above, a folder already created
            // as the parent of an earlier entry is reused here rather than created twice.
            if (!folderDict.ContainsKey(newCustomerFFSO.RealReferencedFileSystemObjectObj.FileSystemObjectID))
            {
                // The referenced object is taken to be a FolderEntity here, since documents
                // returned earlier; the copy gets a new ID and this database.
                myFolder = new FolderEntity(((newCustomerFFSO.RealReferencedFileSystemObjectObj) as FolderEntity));
                myFolder.Database = database;
                myFolder.FolderID = Guid.NewGuid();
                folderDict[newCustomerFFSO.RealReferencedFileSystemObjectObj.FileSystemObjectID] = myFolder;
            }
            else
            {
                myFolder = folderDict[newCustomerFFSO.RealReferencedFileSystemObjectObj.FileSystemObjectID];
            }

            myFolder.ReferencedFolderFileSystemObjectLstObj.Add(newCustomerFFSO); //new ffso als die neue Instanz zuweisen 

            // The new entry now points to the customer-side folder instead of the template folder
            // it was copied from.
            newCustomerFFSO.ReferencedFileSystemObjectObj = myFolder;
            //AbsPath aktualisiet sich beim Datenbankzugriff folgend aus der Vorlage

            newCustomerFFSO.TmpRootFolderID = customerRootFolder.RootFolderID;
        }

        /// <summary>
        /// Copies the rights for folder.
        /// </summary>
        /// <param name="oldFso">The old FSO.</param>
        /// <param name="newFso">The new FSO.</param>
        private void copyRightsForFolder(FileSystemObjectEntity oldFso, FileSystemObjectEntity newFso)
        {
            // The loop runs over a snapshot of the source rights, so additions to the target list
            // cannot change what is enumerated, even when both are the same collection.
            var rightAssociationLst = new List<CfgGroupCfgUserFileSystemObjectEntity>();
            rightAssociationLst.AddRange(oldFso.CfgGroupCfgUserFileSystemObjectLstObj);
            foreach (CfgGroupCfgUserFileSystemObjectEntity acc in rightAssociationLst)
            {
                // Each right is rebuilt from the source entry through CreateStandardAccessRight
                // and then pointed, by object and by ID, at the new file system object.
                CfgGroupCfgUserFileSystemObjectEntity cfgGroupCfgUserFileSystemObject = CfgGroupCfgUserFileSystemObjectDAC.CreateStandardAccessRight(acc.Database, acc);
                cfgGroupCfgUserFileSystemObject.FileSystemObjectObj = newFso;
                cfgGroupCfgUserFileSystemObject.FileSystemObjectID = newFso.FileSystemObjectID;
                newFso.CfgGroupCfgUserFileSystemObjectLstObj.Add(cfgGroupCfgUserFileSystemObject);
            }
        }
    }
}
