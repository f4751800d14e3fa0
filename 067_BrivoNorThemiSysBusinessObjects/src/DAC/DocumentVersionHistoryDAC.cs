using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Custom.DocumentVersionHistory;
using System.ComponentModel;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using System.Linq;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    /// <summary>
    /// DataAccessClass for type DocumentVersionHistoryEntity.<br/>
    /// For all database access to Datatable DocumentVersionHistory this class must be used.<br/>
    /// Custom database access methods shall be added to this class.<br/>
    /// The use of custom database access methods should be highly avoided, if possible.
    /// </summary>
    [DataObject(true)]
    public class DocumentVersionHistoryDAC : DocumentVersionHistoryDACBase
    {

        #region instance methods
        /// <summary>
        /// Private so that instances are created only through Instance or
        /// CreateInstanceWithoutInitialization; the constructor registers itself with the
        /// DatabaseManager, so a second instance would register a second DAC for the same entity
        /// type.
        /// </summary>
        private DocumentVersionHistoryDAC(bool initializeLater)
            : base(initializeLater)
        {
            //register at database manager
            DatabaseManager.Instance.RegisterBusinessObjectDAC<DocumentVersionHistoryEntity>(this);
        }
        #endregion

        // static Instance Creator and Accessor methods

        #region static variables

        private static DocumentVersionHistoryDAC _instance = null;

        #endregion

        #region static members

        /// <summary>
        /// Entries whose type has a LoggingVerbosity above this value are not saved. With the
        /// default of 10, a type at verbosity 10 is logged and one at 11 is skipped.
        /// </summary>
        private static short _actualLoggingVerbosity = 10;

        #endregion

        #region Public static methods

        /// <summary>
        /// Just to be sure this individual DAC has been initialized, this instance creation can be used.<br/>
        /// CreateInstanceWithoutInitialization() should be called inside class constructors that need to know this DAC has already been initialized.
        /// <para/>Any other instance creation methods in the same class would automatically instantiate some other DAC classes,
        /// if needed, inside their respective constructors, but not this one.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // There is no lock here, so concurrent first calls from two threads could each
            // construct and register an instance.
            if (_instance == null)
            {
                // Passes true so the base defers its initialization. If Instance is called later,
                // it reuses this object and does not initialize it again.
                _instance = new DocumentVersionHistoryDAC(true);
            }
        }

        /// <summary>
        /// It creates the single instance of class DocumentVersionHistoryDAC, if not yet existing.
        /// Then it returns the single instance of class DocumentVersionHistoryDAC.
        /// </summary>
        public static DocumentVersionHistoryDAC Instance
        {
            get
            {
                // This lazy creation has no lock, unlike RegistryManager.Instance.
                if (_instance == null)
                {
                    _instance = new DocumentVersionHistoryDAC(false);
                }

                return _instance;
            }
        }

        /// <summary>
        /// Insert a DocumentVersionHistoryEntity already containing all values
        /// </summary>
        /// <param name="_documentVersionHistory">DocumentVersionHistoryEntity _documentVersionHistory</param>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(DocumentVersionHistoryEntity _documentVersionHistory)
        {
            Instance.insert(_documentVersionHistory);
        }

        /// <summary>
        /// Update a DocumentVersionHistoryEntity already containing all values
        /// </summary>
        /// <param name="_documentVersionHistory">DocumentVersionHistoryEntity _documentVersionHistory</param>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(DocumentVersionHistoryEntity _documentVersionHistory)
        {
            Instance.update(_documentVersionHistory);
        }

        /// <summary>
        /// Delete a DocumentVersionHistoryEntity already containing all values
        /// </summary>
        /// <param name="_documentVersionHistory">DocumentVersionHistoryEntity _documentVersionHistory</param>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(DocumentVersionHistoryEntity _documentVersionHistory)
        {
            Instance.delete(_documentVersionHistory);
        }

        /// <summary>
        /// Returns a List with all DocumentVersionHistoryEntity objects found in Datatable
        /// <para/>
        /// It already considers eventually existing read filters within DbQueryLog.GlobalReadFilterLst.
        /// You should not try to also consider read filters in manually created finders.
        /// </summary>
        /// <returns>All DocumentVersionHistoryEntity objects in Datatable</returns>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<DocumentVersionHistoryEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Verbosity of logging (0 = keine Protokolleinträge und  darüber 1, 2, ...).
        /// Protokolleinträge mit einer Ausführlichkeit oberhalb des hier gesetzten Werts werden ignoriert.
        /// If LoggingVerbosity of a DocumentVersionHistoryType is higher then the current actual Logging Verbosity,
        /// the logging will not take place
        /// </summary>
        public static short ActualLoggingVerbosity
        {
            get
            {
                return _actualLoggingVerbosity;
            }
            set
            {
                _actualLoggingVerbosity = value;
            }
        }

        #endregion 

        #region Public Methods

        #region SaveDocumentVersionHistory

        /// <summary>
        /// Saves a new DocumentVersionHistory Entry
        /// </summary>
        /// <param name="dbSession">Current DbSession</param>
        /// <param name="documentVersionHistoryTypeEnum">the DocumentVersionHistory-Type of the new Entry</param>
        /// <returns>new added DocumentVersionHistoryEntity, null wenn Nothing added because of Verbosity Setting</returns>
        public DocumentVersionHistoryEntity SaveDocumentVersionHistory(Database dbSession
            , DocumentVersionHistoryTypeEnum documentVersionHistoryTypeEnum) 

        {
            return SaveDocumentVersionHistory(dbSession, documentVersionHistoryTypeEnum, null, "", "", null);
        }

        /// <summary>
        /// Saves a new DocumentVersionHistory Entry
        /// </summary>
        /// <param name="dbSession">Current DbSession</param>
        /// <param name="documentVersionHistoryTypeEnum">the DocumentVersionHistory-Type of the new Entry</param>
        /// <param name="documentVersion">the DocumentVersion-ojekt for  of the new Entry</param>
        /// <returns>new added DocumentVersionHistoryEntity, null wenn Nothing added because of Verbosity Setting</returns>
        public DocumentVersionHistoryEntity SaveDocumentVersionHistory(Database dbSession
            , DocumentVersionHistoryTypeEnum documentVersionHistoryTypeEnum
            , DocumentVersionEntity documentVersion) 
        {
            return SaveDocumentVersionHistory(dbSession, documentVersionHistoryTypeEnum, documentVersion, "", "", null);
        }

        /// <summary>
        /// Saves a new DocumentVersionHistory Entry
        /// </summary>
        /// <param name="dbSession">Current DbSession</param>
        /// <param name="documentVersionHistoryTypeEnum">the DocumentVersionHistory-Type of the new Entry</param>
        /// <param name="documentVersion">the DocumentVersion-ojekt for  of the new Entry</param>
        /// <param name="logDetail1"></param>
        /// <returns>new added DocumentVersionHistoryEntity, null wenn Nothing added because of Verbosity Setting</returns>
        public DocumentVersionHistoryEntity SaveDocumentVersionHistory(Database dbSession
            , DocumentVersionHistoryTypeEnum documentVersionHistoryTypeEnum
            , DocumentVersionEntity documentVersion
            , string logDetail1) {
            return SaveDocumentVersionHistory(dbSession, documentVersionHistoryTypeEnum, documentVersion, logDetail1, "", null);
        }

        /// <summary>
        /// Saves a new DocumentVersionHistory Entry
        /// </summary>
        /// <param name="dbSession">Current DbSession</param>
        /// <param name="documentVersionHistoryTypeEnum">the DocumentVersionHistory-Type of the new Entry</param>
        /// <param name="documentVersion">the DocumentVersion-ojekt for  of the new Entry</param>
        /// <param name="logDetail1"></param>
        /// <param name="logDetail2"></param>
        /// <returns>new added DocumentVersionHistoryEntity, null wenn Nothing added because of Verbosity Setting</returns>
        public DocumentVersionHistoryEntity SaveDocumentVersionHistory(Database dbSession
            , DocumentVersionHistoryTypeEnum documentVersionHistoryTypeEnum
            , DocumentVersionEntity documentVersion
            , string logDetail1
            , string logDetail2)
        {
            return SaveDocumentVersionHistory(dbSession, documentVersionHistoryTypeEnum, documentVersion, logDetail1, logDetail2, null);
        }

        /// <summary>
        /// Saves a new DocumentVersionHistory Entry
        /// </summary>
        /// <param name="dbSession">Current DbSession</param>
        /// <param name="documentVersionHistoryTypeEnum">the DocumentVersionHistory-Type of the new Entry</param>
        /// <param name="documentVersion">the DocumentVersion-ojekt for  of the new Entry</param>
        /// <param name="logDetail1"></param>
        /// <param name="logDetail2"></param>
        /// <param name="currentUserID"></param>
        /// <returns>new added DocumentVersionHistoryEntity, null wenn Nothing added because of Verbosity Setting</returns>
        public DocumentVersionHistoryEntity SaveDocumentVersionHistory(Database dbSession
            , DocumentVersionHistoryTypeEnum documentVersionHistoryTypeEnum
            , DocumentVersionEntity documentVersion
            , string logDetail1
            , string logDetail2
            , Guid? currentUserID)
        {
            // The type lookup supplies the LoggingVerbosity threshold. The code does not check it
            // for null, so the lookup must return a type entity for every enum value that is
            // passed in.
            DocumentVersionHistoryTypeEntity documentVersionHistoryTypeObj = DocumentVersionHistoryTypeDAC.Instance.GetDocumentVersionHistoryType(dbSession, documentVersionHistoryTypeEnum);

            // Returning null here is the documented way of saying that nothing was logged because
            // of the verbosity setting. Callers must accept a null result.
            if (documentVersionHistoryTypeObj.LoggingVerbosity > _actualLoggingVerbosity)
            {
                return null;
            }

            DocumentVersionHistoryEntity result = new DocumentVersionHistoryEntity(dbSession);
            // With no current user, the ID is set to Guid.Empty instead of leaving the relation
            // unset. Together with the override of CfgUserObj in the entity, this avoids pulling
            // in a default user from another database.
            if (UserRightsManager.Instance.CurrentCfgUser == null)
            {
                result.CfgUserID = Guid.Empty;
            }
            else
            {
                result.CfgUserObj = UserRightsManager.Instance.CurrentCfgUser;
            }

            // A null DocumentVersionID is allowed for events that are not tied to a version, such
            // as Searched.
            result.DocumentVersionID = null;
            if (documentVersion != null)
            {
                result.DocumentVersionID = documentVersion.DocumentVersionID;
            }

            result.DocumentVersionHistoryTypeObj = documentVersionHistoryTypeObj;
            result.PCName = System.Environment.MachineName;
            result.ObjectCreatedDateTime = DateTime.Now;

            result.Details1 = logDetail1;
            result.Details2 = logDetail2;

            // For Created and New_Version_Checked_In, the details passed in by the caller are
            // overwritten. Both cases dereference documentVersion, so a non-null version is
            // required for these types.
            switch (documentVersionHistoryTypeEnum)
            {
                case DocumentVersionHistoryTypeEnum.Created:
                    {
                        result.Details1 = documentVersion.DatabaseID + ", " + getNameAndTypeOfReferencedObject(documentVersion);
                        result.Details2 = getAbsolutePath(documentVersion);
                        break;
                    }
                case DocumentVersionHistoryTypeEnum.New_Version_Checked_In:
                    {
                        result.Details1 = documentVersion.DatabaseID.ToString();
                        break;
                    }
                case DocumentVersionHistoryTypeEnum.Searched:
                    {
                        // For a search, an explicitly passed user ID takes precedence over the
                        // current user set above.
                        if (currentUserID != null)
                        {
                            result.CfgUserID = (Guid)currentUserID;
                        }
                        break;
                    }
                case DocumentVersionHistoryTypeEnum.Object_Viewed:
                    {
                        // This block suppresses a repeated view. The lookup matches an existing
                        // Object_Viewed entry with the same version, user, PC and details, and it
                        // must run before Save so that the new row does not match itself.
                        ComplexFinder compFind = new ComplexFinder();
                        compFind.AddSingleField(ELogicType.And, DocumentVersionHistoryEntityInfo.DOCUMENTVERSIONIDFULL, result.DocumentVersionID);
                        // CfgUserID is taken from CfgUserObj only when the entry is saved, so the user is read from where it was set above.
                        compFind.AddSingleField(ELogicType.And, DocumentVersionHistoryEntityInfo.CFGUSERIDFULL, UserRightsManager.Instance.CurrentCfgUser == null ? result.CfgUserID : UserRightsManager.Instance.CurrentCfgUser.CfgUserID);
                        compFind.AddSingleField(ELogicType.And, DocumentVersionHistoryEntityInfo.DOCUMENTVERSIONHISTORYTYPEIDFULL, DocumentVersionHistoryTypeEnum.Object_Viewed);
                        compFind.AddSingleField(ELogicType.And, DocumentVersionHistoryEntityInfo.PCNAMEFULL, result.PCName);
                        compFind.AddSingleField(ELogicType.And, DocumentVersionHistoryEntityInfo.DETAILS1FULL, result.Details1);
                        compFind.AddSingleField(ELogicType.And, DocumentVersionHistoryEntityInfo.DETAILS2FULL, result.Details2);
                        // The time window is built from T >= now minus 1 second and T <= now, so
                        // only a view logged within the last second matches.
                        FinderComplexToken tokendatetime = new FinderComplexToken(ELogicType.And);
                        tokendatetime.AddToken(new FinderSingleToken(ELogicType.And, DocumentVersionHistoryEntityInfo.OBJECTCREATEDDATETIMEFULL, ECompareType.GreaterOrEqual, result.ObjectCreatedDateTime.AddSeconds(-1)));
                        tokendatetime.AddToken(new FinderSingleToken(ELogicType.And, DocumentVersionHistoryEntityInfo.OBJECTCREATEDDATETIMEFULL, ECompareType.LessOrEqual, result.ObjectCreatedDateTime));
                        compFind.AddToken(tokendatetime);

                        if (DocumentVersionHistoryDAC.Instance.Find(dbSession, compFind).Count > 0)
                        {
                            return null;
                        }

                        break;
                    }
            }

            // The entry is saved first and the cleanup runs afterwards, because
            // getHistoryEntryBefore has to find the new entry in the reloaded list of the version.
            result.Save(dbSession);

            //History before Rollback, Sign or Stamp Insert is deleted if it was a DocumentVersionHistoryTypeEnum.New_Version_Checked_In.
            switch (documentVersionHistoryTypeEnum)
            {
                case DocumentVersionHistoryTypeEnum.Rollback_To_Old_Version:
                case DocumentVersionHistoryTypeEnum.Signed:
                case DocumentVersionHistoryTypeEnum.PostMark_Inserted:
                    {
                        // The entry directly before this one is removed only if it is a check-in.
                        // For example, the sequence check-in then Signed leaves only the Signed
                        // entry.
                        DocumentVersionHistoryEntity historyEntryBefore = getHistoryEntryBefore(result);
                        if ((historyEntryBefore != null) && (DocumentVersionHistoryTypeEnum)historyEntryBefore.DocumentVersionHistoryTypeID == DocumentVersionHistoryTypeEnum.New_Version_Checked_In)
                        {
                            // Delete only marks the entity. The following Save in the same session
                            // is what writes the removal.
                            historyEntryBefore.Delete();
                            historyEntryBefore.Save(dbSession);
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Returns -1 whenever the value cannot be determined: the database is not configured, the
        /// setting is missing, or its value is not a valid short. Otherwise it returns the parsed
        /// setting.
        /// </summary>
        private static short getActualLoggingVerbosityFromGlobalSetting()
        {
            if (!GlobalDBEnvironment.Instance.IsConfigured)
            {
                return -1;
            }

            BrivoNor.BelmeVioCore.BusinessObjects.Entities.GlobalSettingEntity gSetting = BrivoNor.BelmeVioCore.BusinessObjects.DAC.GlobalSettingDAC.Instance.FindByName("ThemiSysDocumentVersionHistoryLoggingVerbosity");
            if (gSetting == null)
            {
                return -1;
            }

            short val;
            if (Int16.TryParse(gSetting.SettingValue, out val))
            {
                return val;
            }
            return -1;
        }

        /// <summary>
        /// gets the name and the type of the first referenced object
        /// </summary>
        /// <param name="documentVersion"></param>
        /// <returns></returns>
        private string getNameAndTypeOfReferencedObject(DocumentVersionEntity documentVersion)
        {
            // Only links that are not deleted are considered. The first remaining one gives
            // "identifier/table title". An empty string is returned if there is no such link or
            // its root folder data is missing.
            if (documentVersion.DocumentObj != null
                && documentVersion.DocumentObj.ReferencedFolderFileSystemObjectLstObj != null)
            {
                List<FolderFileSystemObjectEntity> referencedFolderFileSystemObjects =
                    documentVersion.DocumentObj.ReferencedFolderFileSystemObjectLstObj.InnerList.FindAll(
                                    link => (!link.ObjectIsDeleted));

                if (referencedFolderFileSystemObjects.Count > 0
                    && referencedFolderFileSystemObjects[0].RootFolderObj != null
                    && referencedFolderFileSystemObjects[0].RootFolderObj.ReferencedCfgTableDefinitionObj != null)
                {
                    RootFolderEntity rootFolder = referencedFolderFileSystemObjects[0].RootFolderObj;
                    return rootFolder.IdentifOfReferencedAbstractBusinessObject + "/" + rootFolder.ReferencedCfgTableDefinitionObj.Title;
                }
            }

            return "";
        }

        /// <summary>
        /// gets the absolute path of the first referenced object
        /// </summary>
        /// <param name="documentVersion"></param>
        /// <returns></returns>
        private string getAbsolutePath(DocumentVersionEntity documentVersion)
        {
            // The path is taken from the first link that is not deleted. An empty string is
            // returned when there is no document or no live link.
            if (documentVersion.DocumentObj != null
                && documentVersion.DocumentObj.ReferencedFolderFileSystemObjectLstObj != null)
            {
                List<FolderFileSystemObjectEntity> referencedFolderFileSystemObjects =
                    documentVersion.DocumentObj.ReferencedFolderFileSystemObjectLstObj.InnerList.FindAll(
                                    link => (!link.ObjectIsDeleted));

                if (referencedFolderFileSystemObjects.Count > 0)
                {
                    return referencedFolderFileSystemObjects[0].AbsolutePath;
                }
            }

            return "";
        }

        /// <summary>
        /// getHistoryEntryBefore
        /// </summary>
        ///
        /// <param name="historyEntry">Entry</param>
        /// 
        /// <returns>null wenn Entry not found</returns>
        private DocumentVersionHistoryEntity getHistoryEntryBefore(DocumentVersionHistoryEntity historyEntry)
        {
            // The cache is cleared so that the list is reloaded and contains the entry that was
            // just saved.
            historyEntry.DocumentVersionObj.ClearCacheDocumentVersionHistoryLstObj();
            // The sort is by creation time ascending. Entries with equal timestamps keep no
            // guaranteed order, so "before" depends on distinct times.
            historyEntry.DocumentVersionObj.DocumentVersionHistoryLstObj.InnerList.
                Sort((his1, his2) => his1.ObjectCreatedDateTime.CompareTo(his2.ObjectCreatedDateTime)); // wird nicht nach Entryzeit sortiert...
            // The lookup relies on the reloaded list containing this same instance or one that
            // compares equal. An index of 0 or -1 yields null.
            Int32 index = historyEntry.DocumentVersionObj.DocumentVersionHistoryLstObj.InnerList.IndexOf(historyEntry);
            if (index > 0)
            {
                return historyEntry.DocumentVersionObj.DocumentVersionHistoryLstObj[index - 1];
            }
            return null;
        }

        #endregion

        #region Find

        /// <summary>
        /// find list of HistoryEntry, by a doc
        /// </summary>
        /// <param name="database">Current Database</param>
        /// <param name="doc">Doc</param>
        /// <returns></returns>
        public List<DocumentVersionHistoryEntity> FindByDocument(Database database, DocumentEntity doc)
        {
            ComplexFinder finder = new ComplexFinder();
            finder.AddJoin(DocumentVersionEntityInfo.CLASSNAME,
                DocumentVersionEntityInfo.DOCUMENTVERSIONIDFULL, DocumentVersionHistoryEntityInfo.DOCUMENTVERSIONIDFULL);
            finder.AddSingleField(ELogicType.And, DocumentVersionEntityInfo.DOCUMENTIDFULL, doc.DocumentID);

            // Newest first. A null result from the base Find becomes an empty list, so callers
            // never get null from this overload.
            List<DocumentVersionHistoryEntity> res = base.Find(database, finder, new GenericSorter(DocumentVersionHistoryEntityInfo.OBJECTCREATEDDATETIMEFULL, EOrderDirection.Desc));
            return res == null ? new List<DocumentVersionHistoryEntity>() : res;
        }

        /// <summary>
        /// Find list of HistoryEntry to a doc
        /// </summary>
        public List<DocumentVersionHistoryEntity> FindByDocument(Guid documentID)
        {
            ComplexFinder finder = new ComplexFinder();
            finder.AddJoin(DocumentVersionEntityInfo.CLASSNAME,
                DocumentVersionEntityInfo.DOCUMENTVERSIONIDFULL, DocumentVersionHistoryEntityInfo.DOCUMENTVERSIONIDFULL);
            finder.AddSingleField(ELogicType.And, DocumentVersionEntityInfo.DOCUMENTIDFULL, documentID);

            // Unlike the other overload, this one sorts oldest first and passes on the base result
            // as it is, without replacing null.
            return base.Find(finder, new GenericSorter(DocumentVersionHistoryEntityInfo.OBJECTCREATEDDATETIMEFULL, EOrderDirection.Asc));
        }

        #endregion

        #endregion
    }
}
