using System;
using System.ComponentModel;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Custom;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    /// <summary>
    /// Data Access Component for Business Object: FolderFileSystemObjectEntity.
    /// </summary>
    [DataObject(true)]
    public class FolderFileSystemObjectDAC : FolderFileSystemObjectDACBase
    {
        /// <summary>
        /// Upper limit on folder levels walked on Oracle; anything nested deeper than 30 levels
        /// below the root is left out.
        /// </summary>
        public const int MAX_HIERACHY_STEPS = 30;

        private static FolderFileSystemObjectDAC _instance;

        /// <summary>
        /// for Singleton Pattern. private Constructor.
        /// </summary>
        private FolderFileSystemObjectDAC(bool initializeLater)
            : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<FolderFileSystemObjectEntity>(this);
        }

        /// <summary>
        /// for Singleton Pattern.
        /// A method which enabled a later initialization of the BusinessObjectDAC-Instance.
        /// Normally you do not have to use this method.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
                _instance = new FolderFileSystemObjectDAC(true);
        }

        /// <summary>
        /// for Singleton Pattern.
        /// </summary>
        public static FolderFileSystemObjectDAC Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new FolderFileSystemObjectDAC(false);
                return _instance;
            }
        }

        #region public methodes

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(FolderFileSystemObjectEntity _folderFileSystemObject)
        {
            Instance.insert(_folderFileSystemObject);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(FolderFileSystemObjectEntity _folderFileSystemObject)
        {
            Instance.update(_folderFileSystemObject);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(FolderFileSystemObjectEntity _folderFileSystemObject)
        {
            Instance.delete(_folderFileSystemObject);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<FolderFileSystemObjectEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        /// <summary>
        /// Returns all FolderFileSystemObjects which are in the defined folder or in folders which are nested
        /// in the defined folder and which are not deleted.
        /// It does not check any rights of user.
        /// </summary>
        /// <returns></returns>
        public List<FolderFileSystemObjectEntity> FindAllReferencedFolderFileSytemObject(Database dbsession, Guid rootFolderID)
        {
            // Remember the current cache flags of all five DACs, so that the finally block can
            // restore them even if a query throws.
            bool _FolderFileSystemObjectReloadCachedObjects = Instance.ReloadCachedObjects;
            bool _FileSystemObjectReloadCachedObjects = FileSystemObjectDAC.Instance.ReloadCachedObjects;
            bool _FolderReloadCachedObjects = FolderDAC.Instance.ReloadCachedObjects;
            bool _DocumentReloadCachedObjects = DocumentDAC.Instance.ReloadCachedObjects;
            bool _RootFolderReloadCachedObjects = RootFolderDAC.Instance.ReloadCachedObjects;

            //because certain DataEntityFactories still needed loaded objects and diddn't check if there would be also needed loaded linked objects.
            // = SuccessorObjects in DE - FactoryMethods DataEntityFactoriy.CreateSOFolder(IDataRow dataRow)
            // = ReferencedObjects in Forms CommonDisplayFormSOHandler.CreateLUEHandler
            // Pageload of CommonDisplayFormAtPages takes 17 Seconds
            //To be able to use DE - FactoryMethods or PageLoad from CommonDisplayFormAtPages in Foreachloops its necessary to set the following Properties to true
            Instance.ReloadCachedObjects = true;
            FileSystemObjectDAC.Instance.ReloadCachedObjects = true;
            DocumentDAC.Instance.ReloadCachedObjects = true;
            FolderDAC.Instance.ReloadCachedObjects = true;
            RootFolderDAC.Instance.ReloadCachedObjects = true;

            List<Guid> _referencedFolderLst = new List<Guid>();
            List<FolderFileSystemObjectEntity> _returnLst = new List<FolderFileSystemObjectEntity>();

            try
            {
                // On MsSql a stored procedure returns every link id under the root in one call; on
                // Oracle and SQL Server Compact the tree is walked level by level. Any other connection type finds
                // nothing and returns an empty list.
                if (dbsession.Dbenvironment.ConnectionTyp == EConnectionType.SqlServer)
                {
                    using (IPReader _IPReader = dbsession.GetReader(
                        "exec DMS.GetAllRecursiveFolderFileSystemObjects @rootfolderid"))
                    {
                        _IPReader.SetParam("rootFolderid", rootFolderID);
                        while (_IPReader.Read())
                        {
                            _referencedFolderLst.Add(_IPReader.GetGuid(0));
                        }
                    }
                }
                else if (dbsession.Dbenvironment.ConnectionTyp == EConnectionType.OracleDotNet || dbsession.Dbenvironment.ConnectionTyp == EConnectionType.Dynamic)
                {
                    List<Guid> _actualHierachyStepFolderLst = new List<Guid>();
                    _actualHierachyStepFolderLst.Add(rootFolderID);
                    // Each pass loads the links whose parent is in the current level. Their ids
                    // are collected, and their object ids become the parents for the next pass, so
                    // an object that is itself a folder is searched into.
                    for (int step = 0; step < FolderFileSystemObjectDAC.MAX_HIERACHY_STEPS; step++)
                    {
                        //filters only for folders in next step
                        List<FolderFileSystemObjectEntity> _actualHierachyStepLst =
                            this.findFoldersOfNextHierarchyStep(dbsession, _actualHierachyStepFolderLst);

                        // Stops early once a level has no children, which is what normally ends
                        // the loop before the step limit.
                        if (_actualHierachyStepLst.Count == 0)
                        {
                            break;
                        }

                        _referencedFolderLst.AddRange(_actualHierachyStepLst.ConvertAll(
                            delegate(FolderFileSystemObjectEntity ffo)
                            {
                                return ffo.FolderFileSystemObjectID;
                            }));

                        _actualHierachyStepFolderLst = _actualHierachyStepLst.ConvertAll(
                                delegate(FolderFileSystemObjectEntity ffo)
                                {
                                    return ffo.FileSystemObjectID;
                                }
                            );
                    }

                }
                // convert Guids to string for SQL-Statement
                string _folderids = string.Join(
                    ",",
                    _referencedFolderLst.ConvertAll<string>(
                        delegate(Guid g) { return "'" + g.ToString() + "'"; }).ToArray()
                    );

                ComplexFinder _cf = new ComplexFinder();
                // build IN() sql (faster Union is not possible because folder could be a file at the same time)
                _cf.AddToken(new FinderSQLToken(ELogicType.And, "FolderFileSystemObjectID IN (" + _folderids + ")"));
                // FolderFileSystemOject should not be deleted
                _cf.AddToken(
                    new FinderSingleToken(ELogicType.And, FolderFileSystemObjectEntityInfo.OBJECTISDELETEDFULL, false));


                // An empty id list would make "IN ()", which is invalid SQL, so the query only
                // runs when at least one id was found.
                if (_referencedFolderLst.Count > 0)
                {
                    // Supervisors and systems with rights management turned off skip the join and
                    // the rights filter, and see every link that is not deleted.
                    if (ThemiSysFeatures.EnableUserRightsManagement &&
                        !CfgUserEntity.CurrentUserHasDmsSupervisorRights)
                    {
                        // Join tables to get access to rights information
                        _cf.JoinStatement = " INNER JOIN " + FileSystemObjectEntityInfo.CLASSNAME + " ON " +
                                            FolderFileSystemObjectEntityInfo.FILESYSTEMOBJECTIDFULL + "=" +
                                            FileSystemObjectEntityInfo.FILESYSTEMOBJECTIDFULL + " LEFT JOIN " +
                                            CfgGroupCfgUserFileSystemObjectEntityInfo.CLASSNAME + " ON " +
                                            FileSystemObjectEntityInfo.FILESYSTEMOBJECTIDFULL + "=" +
                                            CfgGroupCfgUserFileSystemObjectEntityInfo.FILESYSTEMOBJECTIDFULL;

                        //Build Where conditions, to get only referencedFolderLst, which are allowed to be read.
                        /*All references, which are not allowed to be read, should be not accessible.
                         * If the user is not allowed to be read the users CfgGroups, hes at least a document, which is inherited so we have to filter for all inherited objects.
                         * Documents which are not inherited never deny the access right.
                         */
                        //build filter for denied accessrights = user has no rights
                        FinderComplexToken _deniedAccessRightFilter = new FinderComplexToken(ELogicType.And);
                        // A rights row counts only if it allows reading.
                        _deniedAccessRightFilter.AddToken(
                            new FinderSingleToken(
                                ELogicType.And,
                                CfgGroupCfgUserFileSystemObjectEntityInfo.ISREADALLOWEDFULL, true
                                )
                            );
                        //check if user is allowed to be read by one of his groups
                        FinderComplexToken _userGrpAccessRightFilter = new FinderComplexToken(ELogicType.And);
                        // The group and user conditions are ORed together, so the current user's
                        // own rights row or any one of their groups' rows is enough.
                        foreach (CfgUserGroupEntity grp in UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj)
                        {
                            _userGrpAccessRightFilter.AddToken(
                                new FinderSingleToken(
                                    ELogicType.Or,
                                    CfgGroupCfgUserFileSystemObjectEntityInfo.CFGGROUPIDFULL, grp.CfgGroupID
                                    )
                                );
                        }
                        //check if user is allowed to be read by him self
                        _userGrpAccessRightFilter.AddToken(
                            new FinderSingleToken(
                                ELogicType.Or,
                                CfgGroupCfgUserFileSystemObjectEntityInfo.CFGUSERIDFULL, UserRightsManager.Instance.CurrentCfgUser.CfgUserID
                                )
                            );

                        _deniedAccessRightFilter.AddToken(_userGrpAccessRightFilter);

                        //Filter is only for inherited Objects, which have to use this filter. Also refer to Documentation
                        _deniedAccessRightFilter.AddToken(
                            new FinderSingleToken(
                                ELogicType.Or,
                                FileSystemObjectEntityInfo.ISINHERITEDFULL, true
                                )
                            );
                        _cf.AddToken(_deniedAccessRightFilter);
                    }

                    // The LEFT JOIN to the rights table can return a link once per matching rights
                    // row, so DISTINCT brings it back to one row.
                    _cf.UseDistinct = true;

                    // _returnLst is still empty at this point, so the id string is empty and the
                    // three preload queries below are skipped.
                    _folderids = string.Join(
                        ",",
                        _returnLst.ConvertAll<string>(
                            delegate(FolderFileSystemObjectEntity e) { return "'" + e.FileSystemObjectID.ToString() + "'"; }).ToArray()
                        );

                    if (!String.IsNullOrEmpty(_folderids.Trim()))
                    {
                        FileSystemObjectDAC.Instance.Find(
                            new WhereFinder(" " + FileSystemObjectEntityInfo.FILESYSTEMOBJECTIDFULL + " IN (" + _folderids + ")")
                        );
                        FolderDAC.Instance.Find(
                            new WhereFinder(" " + FolderEntityInfo.FOLDERIDFULL + " IN (" + _folderids + ")")
                        );
                        DocumentDAC.Instance.Find(
                            new WhereFinder(" " + DocumentEntityInfo.DOCUMENTIDFULL + " IN (" + _folderids + ")")
                        );

                    }
                    // Results are sorted by SequenceNumber across all levels, not grouped by
                    // parent folder.
                    _returnLst = base.Find(dbsession, _cf, new GenericSorter("SequenceNumber", EOrderDirection.Asc));
                }
            }
            finally
            {
                Instance.ReloadCachedObjects = _FolderFileSystemObjectReloadCachedObjects;
                FileSystemObjectDAC.Instance.ReloadCachedObjects = _FileSystemObjectReloadCachedObjects;
                FolderDAC.Instance.ReloadCachedObjects = _FolderReloadCachedObjects;
                DocumentDAC.Instance.ReloadCachedObjects = _DocumentReloadCachedObjects;
                RootFolderDAC.Instance.ReloadCachedObjects = _RootFolderReloadCachedObjects;
            }

            // remove inherited items which are not allowed to be read
            int i = 0;
            // Inherited objects are removed here unless the user may read them; objects that are
            // not inherited are always kept.
            while (i < _returnLst.Count)
            { 
              if(!_returnLst[i].ReferencedFileSystemObjectObj.IsInherited) { i++; continue; }
              if(!_returnLst[i].ReferencedFileSystemObjectObj.IsAllowedToBeRead) _returnLst.RemoveAt(i);
              else i++;
            }
            // initialize in entity for disassembling (rootfolderid needless on disassemble = reload relationship)
            _returnLst.ForEach(delegate(FolderFileSystemObjectEntity f) {f.TmpRootFolderID = rootFolderID; });
            return _returnLst;
        }

        /// <summary>
        /// Perform Query on Oracle to evaluate one hierarchy step and return a list of the involved Folders (DOC or DORDNER)
        /// ! does not check rights, i.e. system considers folders that are not allowed to be read by the current user)
        /// </summary>
        /// <returns></returns>
        private List<FolderFileSystemObjectEntity> findFoldersOfNextHierarchyStep(Database database, List<Guid> actualHierachyStepFolderLst)
        {
            string _folderids = string.Join(
                ",", actualHierachyStepFolderLst.ConvertAll<string>(
                    delegate (Guid g) { return "'" + g.ToString() + "'"; }).ToArray());

            // Get all Folder - Documents with parent id From list (_referencedFolderLst)
            ComplexFinder _cf = new ComplexFinder();
            _cf.AddToken(
                new FinderSQLToken(ELogicType.And, $"ParentFolderID IN ({_folderids})"));

            //removed duplicates
            List<FolderFileSystemObjectEntity> actualHierachyStepLst = FolderFileSystemObjectDAC.Instance.Find(_cf);
            // Sorting by parent places records that come from the same parent next to each other
            // before the adjacent comparison.
            actualHierachyStepLst.Sort(delegate (FolderFileSystemObjectEntity ff1, FolderFileSystemObjectEntity ff2) { return ff1.ParentFolderID.CompareTo(ff2.ParentFolderID); });
            int i = 0;
            while (i < (actualHierachyStepLst.Count-1))
            {
                // This compares with ==, so only adjacent entries that are equal by that operator
                // are dropped; entries with the same parent are not merged unless they are equal.
                if (actualHierachyStepLst[i] == actualHierachyStepLst[i + 1])
                {
                    actualHierachyStepLst.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }

            return actualHierachyStepLst;
        }

        #endregion
    }
}
