/*
 * Exposes document storage, search, indexing and database maintenance by forwarding each call to
 * the shared ThemiSysFileManager singleton, so every method here acts on the same manager state.
 * Uploads are routed through a NotifyStream wrapper, while search failures are written to the
 * Windows event log and then rethrown to the caller. Unindexed document versions are reduced to
 * small containers holding only their ID and a lowercase extension. Licence operations are not
 * handled here: most of them throw ThemiSysLicenceException, and the validity check always reports
 * success.
 */
using System;
using System.Collections.Generic;
using BrivoNor.ThemiSys.Facade.FacadeManager;
using System.Diagnostics;
using BrivoNor.ThemiSys.FileDataBusinessObjects.Custom;
using BrivoNor.ThemiSys.FileDataBusinessObjects.Custom.Enums;
using System.IO;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions;
using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Search;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.Facade.Custom;

namespace BrivoNor.ThemiSys.ServerInterface
{
    public class ThemiSysServerFacade : IThemiSysFacade
    {
        /// <summary>
        /// Builds the container from the document's file type name by dropping its first character
        /// and lowercasing the rest, so ".PDF" becomes "pdf"; an empty name is left as an empty
        /// string because of the length check.
        /// </summary>
        private static Converter<DocumentVersionEntity, UnidexedFileInfoContainer> UnidexedFileInfoContainerFactroy = delegate(DocumentVersionEntity doc)
        {
            string fileExtension = doc.DocumentObj.DocumentFileTypeObj.Name;
            if (fileExtension.Length > 0)
            {
                fileExtension = fileExtension.Remove(0, 1).ToLower(); //remove '.' and cast to lower
            }
            return new UnidexedFileInfoContainer() { DocumentVersionID = doc.DocumentVersionID, FileExtension = fileExtension };
        };

        #region IThemiSysFacade Members

        public void Initialize(string endPointUrl)
        {
        }

        /// <summary>
        /// Wraps the incoming stream in a NotifyStream unless it already is one, so the manager
        /// always receives that type. The using block disposes inStream, which is the caller's own
        /// stream whenever no wrapper was created.
        /// </summary>
        public void SendFile(Guid documentID, Stream stream)
        {
            Stream inStream = stream;
            if (!(stream is NotifyStream))
            {
                inStream = new NotifyStream(stream);
            }

            using (inStream)
            {
                ThemiSysFileManager.Instance.UploadFile(documentID, inStream);
            }
        }

        /// <summary>
        /// Opens the file for reading and disposes the handle once the upload returns or throws.
        /// </summary>
        public void SendFile(Guid documentID, string fileName)
        {
            using (Stream fs = File.OpenRead(fileName))
            {
                ThemiSysFileManager.Instance.UploadFile(documentID, fs);
            }
        }

        public Stream GetFileStream(Guid docVersionID)
        {
            return ThemiSysFileManager.Instance.DownloadFile(docVersionID);
        }

        /// <summary>
        /// Returns the matching document GUIDs together with the manager's flag saying more results
        /// exist.
        /// </summary>
        public FreeTextClientResultContainer FindFreeText(string textToFind)
        {
            bool foundMore;
            List<Guid> foundDocumentGuids = new List<Guid>();

            // On failure, the message and stack trace are written to the event log under the
            // "ThemiSys" source, and the original exception is then rethrown, so no partial result
            // is ever returned.
            try
            {
                foundDocumentGuids = ThemiSysFileManager.Instance.FindFreeText(textToFind, out foundMore);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("ThemiSys", ex.Message + "\n\n" + ex.StackTrace, EventLogEntryType.Error);
                foundMore = false;
                throw;
            }

            FreeTextClientResultContainer clientResult = new FreeTextClientResultContainer()
            {
                FoundDocumentGuids = foundDocumentGuids,
                FoundMore = foundMore
            };

            return clientResult;
        }

        /// <summary>
        /// Follows the same log-then-rethrow pattern as FindFreeText, but delegates to the
        /// manager's structured search using the given configuration.
        /// </summary>
        public SearchResultClientContainer SearchDocuments(DmsSearchConfiguration dmsSearchConfiguration)
        {
            bool foundMore;
            List<Guid> foundDocumentGuids = new List<Guid>();

            try
            {
                foundDocumentGuids = ThemiSysFileManager.Instance.SearchDocuments(dmsSearchConfiguration, out foundMore);
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("ThemiSys", ex.Message + "\n\n" + ex.StackTrace, EventLogEntryType.Error);
                foundMore = false;
                throw;
            }

            SearchResultClientContainer clientResult = new SearchResultClientContainer()
            {
                FoundDocumentGuids = foundDocumentGuids,
                FoundMore = foundMore
            };

            return clientResult;

        }

        /// <summary>
        /// Asks the manager for document versions that are not yet indexed and maps each one
        /// through the container factory, so the caller gets only IDs and extensions.
        /// </summary>
        public List<UnidexedFileInfoContainer> GetUnidexedFileIDs()
        {
            List<UnidexedFileInfoContainer> fileInfoContainers = new List<UnidexedFileInfoContainer>();
            List<DocumentVersionEntity> list = ThemiSysFileManager.Instance.GetUnidexedFileIDs();

            fileInfoContainers.AddRange(list.ConvertAll<UnidexedFileInfoContainer>(UnidexedFileInfoContainerFactroy));

            return fileInfoContainers;
        }

        public string GetIndexDBEnvironment()
        {
            return ThemiSysFileManager.Instance.GetIndexDBConnectionString();
        }

        public ThemiSysSettingsContainer GetThemiSysSettings()
        {
            return ThemiSysFileManager.Instance.GetThemiSysSettings();
        }

        /// <summary>
        /// Casting an int to IndexState does not check the value, so numbers that match no defined
        /// member are passed on unchanged.
        /// </summary>
        public void SaveDataContent(Guid documentVersionID, string content, int indexState)
        {
            ThemiSysFileManager.Instance.SaveDataContent(documentVersionID, content, (IndexState)indexState);
        }

        public long GetDataSize(Guid documentVersionID)
        {
            return ThemiSysFileManager.Instance.GetDataSize(documentVersionID);
        }

        public void ExecuteNonQueryForeachDataDB(string sqlCmd)
        {
            ThemiSysFileManager.Instance.ExecuteNonQueryForeachDataDB(sqlCmd);
        }

        /// <summary>
        /// dbSizePercentLimit is handed to the manager unchanged; the decision on whether a move is
        /// needed is made there.
        /// </summary>
        public void MoveLatestFileToNextEmptyDbIfNecessary(Guid fromDatabaseID, int dbSizePercentLimit)
        {
            ThemiSysFileManager.Instance.MoveLatestFileToNextEmptyDbIfNecessary(fromDatabaseID, dbSizePercentLimit);
        }

        public void MoveFile(Guid documentVersionID, Guid toDatabaseID)
        {
            ThemiSysFileManager.Instance.MoveFile(documentVersionID, toDatabaseID);
        }

        /// <summary>
        /// Licence management is not available through this facade, so each of these calls throws
        /// instead of returning a value.
        /// </summary>
        public uint GetHashedWindowsProductKey()
        {
            throw new ThemiSysLicenceException("No LicenceManagement when using no WCF-Service!");
        }

        public void VerifyLicence(string licenceKey)
        {
            throw new ThemiSysLicenceException("No LicenceManagement when using no WCF-Service!");
        }

        public void SaveLicence(string licenceKey)
        {
            throw new ThemiSysLicenceException("No LicenceManagement when using no WCF-Service!");
        }

        /// <summary>
        /// Always returns true, whatever neededUserLicenceCount is passed in.
        /// </summary>
        public bool IsLicenceValid(int neededUserLicenceCount)
        {
            return true;
        }

        public List<LicenceNumberEntity> GetValidLicenceNumberList()
        {
            throw new ThemiSysLicenceException("No LicenceManagement when using no WCF-Service!");
        }

        #endregion
    }
}
