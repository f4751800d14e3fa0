/*
 * Runs ThemiSync export and import of the ThemiSys index database through one lazily created
 * instance. DoInitialization must run first. It takes the index database from the client facade,
 * passes ThemiSync only the ThemiSys entity DAC classes, and hooks a resolution-order correction.
 * Export records every exported document version ID and, before the archive is saved, adds each
 * version's file stream under that ID. Import sends those files back through the facade, holds
 * back each document's current version ID until after the entities are imported, and forwards
 * conflicts through ImportConflict.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync;
using BrivoNor.ThemiSync.BusinessObjects.Custom;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.Exceptions;
using BrivoNor.ThemiSync.Synchronization;
using BrivoNor.ThemiSync.Synchronization.DBArchive;
using BrivoNor.ThemiSync.Utils.Velocity;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.Facade.FacadeManager;

namespace BrivoNor.ThemiSys.ClientInterface
{
    public class ThemiSyncManager
    {
        #region Singleton

        private static ThemiSyncManager _instance;

        /// <summary>
        /// Creates the instance on the first read, and every later read returns that same object.
        /// </summary>
        public static ThemiSyncManager Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new ThemiSyncManager();
                }

                return _instance;
            }
        }

        private ThemiSyncManager()
        {
        }

        #endregion
     
        #region Variables

        private bool _isInitialized;
        private Database _indexDatabase;
        /// <summary>
        /// Reset at the start of each export, filled by exh_PreExport and read by
        /// tse_BeforeDBArchiveSaved.
        /// </summary>
        private List<Guid> _documentVersionIDs;

        #endregion

        public event EventHandler<ConflictEventArgs> ImportConflict;

        public bool IsInitialized
        {
            get { return _isInitialized; }
        }

        public void DoInitialization()
        {
            // Later calls return at once, so the handler is subscribed and ThemiSync is
            // initialized only once.
            if(_isInitialized)
            {
                return;
            }

            _indexDatabase = ThemiSysClientFacade.Instance.IndexDBEnvironment.Database;

            List<IBusinessObjectDAC> allClasses = DatabaseManager.Instance.GetAllRegisteredDACClasses();
            List<IBusinessObjectDAC> themiSysClasses = new List<IBusinessObjectDAC>();

            // Only take the classes from ThemiSys Namespace
            foreach(IBusinessObjectDAC iboDAC in allClasses)
            {
                // CompareTo returning 0 means the namespace matches this string exactly, so types
                // in sub-namespaces are left out.
                if(iboDAC.BusinessObjectType.Namespace.CompareTo("BrivoNor.ThemiSys.BusinessObjects.Entities") == 0)
                {
                    themiSysClasses.Add(iboDAC);
                }
            }

            // Cause bugfix in ThemiSync and CatgEdit this must be placed in the ThemiSync Context
            ThemiSyncConfig.AfterResolutionSequenceUpdate += new EventHandler<ResolutionSequenceNumberUpdateEventArgs>(ThemiSyncConfig_AfterResolutionSequenceUpdate);

            // The handler is attached before Initialize, so it is already in place if Initialize
            // raises the sequence update.
            ThemiSyncConfig.Initialize(_indexDatabase, themiSysClasses);

            _isInitialized = true;
        }

        // Cause bugfix in ThemiSync and CatgEdit this must be placed in the ThemiSync Context
        void ThemiSyncConfig_AfterResolutionSequenceUpdate(object sender, ResolutionSequenceNumberUpdateEventArgs e)
        {
            EntityTypeEntity rootFolderEntity = null;
            EntityTypeEntity folderFileSystemObjectEntity = null;

            foreach(EntityTypeEntity entityTypeEntity in e.EntityTypeEntities)
            {
                if(entityTypeEntity.EntityName.CompareTo("RootFolderEntity") == 0)
                    rootFolderEntity = entityTypeEntity;

                if(entityTypeEntity.EntityName.CompareTo("FolderFileSystemObjectEntity") == 0)
                    folderFileSystemObjectEntity = entityTypeEntity;
            }

            // Keeps the folder entity's sequence number from falling below the root folder's. For
            // example, folder 3 and root 5 become folder 5 and root 3. If either type is absent or
            // the numbers are already ordered, nothing changes.
            if(rootFolderEntity != null && folderFileSystemObjectEntity != null && folderFileSystemObjectEntity.ResolutionSequenceNumber < rootFolderEntity.ResolutionSequenceNumber)
            {
                // Swap Values
                short temp = folderFileSystemObjectEntity.ResolutionSequenceNumber;
                folderFileSystemObjectEntity.ResolutionSequenceNumber = rootFolderEntity.ResolutionSequenceNumber;
                rootFolderEntity.ResolutionSequenceNumber = temp;
            }
        }

        public FileInfo CreateThemiSyncArchive(string indexDbTemplatePath, string outputPath, List<ConfigurationGroupEntity> configurationGroups, VelocityManager.VelocityCallback velocityCallback, string velocityCallbackName)
        {
            if(!_isInitialized)
            {
                // Thrown before any export state is touched.
                throw new ConfigurationException("ThemiSys is not prepared. Call DoInitialization() at applicationstart to use ThemiSync");
            }

            _documentVersionIDs = new List<Guid>();

            ThemiSyncExport tse = new ThemiSyncExport(_indexDatabase, outputPath, indexDbTemplatePath);

            tse.ConfigurationGroups.AddRange(configurationGroups);

            // The handler is looked up for the DocumentVersionEntity type, so exh_PreExport fires
            // for each exported document version.
            var exh = tse.GetExportHandler(
                        EntityTypeDAC.Instance.FindByEntityNameAndNameSpace(_indexDatabase,
                                  "DocumentVersionEntity",
                                   "BrivoNor.ThemiSys.BusinessObjects.Entities"));
            exh.PreExport += exh_PreExport;

            tse.BeforeDBArchiveSaved += tse_BeforeDBArchiveSaved;

            tse.GlobalVelocityManager.RegisterVelocityVariable(velocityCallbackName, velocityCallback);
            // The handlers attached above fire while Start runs. The returned FileInfo only wraps
            // outputPath.
            tse.Start();

            return new FileInfo(outputPath);
        }

        void tse_BeforeDBArchiveSaved(object sender, DBArchiveEventArgs e)
        {
            foreach(Guid versionId in _documentVersionIDs)
            {
                // Each file is named by the version GUID string, which tsi_AfterDatabasesImport
                // parses back into a Guid on import.
                e.DBArchive.AddBinaryFile(FacadeManager.ThemiSysFacade.GetFileStream(versionId), versionId.ToString());
            }
            
        }

        void exh_PreExport(object sender, PreExportEventArgs e)
        {
            _documentVersionIDs.Add((e.Entity as DocumentVersionEntity).DocumentVersionID);
        }

        void riseImportConflictEvent(object sender, ConflictEventArgs e)
        {
            // With no subscribers, the conflict is simply not passed on.
            if(ImportConflict != null) ImportConflict(sender, e);
        }

        public void ImportThemiSyncArchive(string archivePath)
        {
            ThemiSyncImport tsi = new ThemiSyncImport(_indexDatabase, archivePath);

            // The DocumentEntity handler's PreImport and PostImport events hold back and then
            // restore each document's current version ID.
            var im = tsi.GetImportHandler(EntityTypeDAC.Instance.FindByEntityNameAndNameSpace(_indexDatabase, "DocumentEntity", "BrivoNor.ThemiSys.BusinessObjects.Entities"));
          
            im.PreImport += themiSys_DocumentCurrentVersion_PreImport;
            im.PostImport += themiSys_DocumentCurrentVersion_PostImport;

            tsi.Conflict += import_Conflict;
            // Binary files are sent only after the database import, which is why this handler is
            // needed.
            tsi.AfterDatabasesImport += tsi_AfterDatabasesImport;

            tsi.Start();
        }

        void tsi_AfterDatabasesImport(object sender, DBArchiveEventArgs e)
        {
            foreach (FileInfo fileInfo in e.DBArchive.BinaryFiles)
            {
                try
                {
                    // The file name must parse as a GUID. A name that does not, or a send that
                    // fails, is swallowed by the empty catch, and the loop moves on to the next
                    // file.
                    FacadeManager.ThemiSysFacade.SendFile(new Guid(System.IO.Path.GetFileName(fileInfo.FullName)), fileInfo.FullName);
                }
                catch
                {
                }
            }
        }

        void import_Conflict(object sender, ConflictEventArgs e)
        {
            riseImportConflictEvent(sender, e);
        }

        /// <summary>
        /// Maps DocumentID to the CurrentDocumentVersionID held back during one import. PreImport
        /// creates it and PostImport drops it.
        /// </summary>
        private Dictionary<Guid, Guid?> _themiSysDocumentDocumentVersionMem;

        private void themiSys_DocumentCurrentVersion_PreImport(object sender, PreImportEventArgs e)
        {
            if(_themiSysDocumentDocumentVersionMem == null)
            {
                _themiSysDocumentDocumentVersionMem = new Dictionary<Guid, Guid?>();
            }

            DocumentEntity doc = (DocumentEntity)e.Entity;

            Guid? versionId = doc.CurrentDocumentVersionID;
            if(versionId.HasValue)
            {
                // Only documents that have a current version are flagged, so only those reach
                // PostImport.
                e.IsIncludedInPostImportEvent = true; //Include in postImportEvent

                // Add throws if the same DocumentID arrives twice before the map is cleared.
                _themiSysDocumentDocumentVersionMem.Add(doc.DocumentID, doc.CurrentDocumentVersionID);
                // The document is imported with no current version. For example, a document
                // pointing at version V is written with null, and PostImport sets V back.
                doc.CurrentDocumentVersionID = null;
            }
        }

        private void themiSys_DocumentCurrentVersion_PostImport(object sender, PostImportEventArgs e)
        {
            foreach(AbstractBusinessObject ibo in e.Entities)
            {
                DocumentEntity doc = (DocumentEntity)ibo;

                // The indexer throws KeyNotFoundException for a document that PreImport did not
                // record.
                doc.CurrentDocumentVersionID = _themiSysDocumentDocumentVersionMem[doc.DocumentID];
            }

            // Cleared so that the next import's PreImport builds a new map.
            _themiSysDocumentDocumentVersionMem = null;
        }
    }
}
