/*
 * Stores, reads and moves document file content spread over several data databases, while the
 * document version records that point to them live in the index database. An upload asks the
 * environment for the next free data database, saves the bytes through FileDataDAC, then writes
 * the size and owning database ID back onto the version in the index database. Downloads,
 * availability checks and content updates go the other way: they look up the version first and use
 * its database name to find the data database. An optional transaction mode keeps one
 * transactional Database per data environment for single-argument uploads until CommitTransaction
 * or RollbackTransaction. Search, unindexed lookup and cleanup visit every data database, and size
 * balancing calls MoveFile repeatedly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Diagnostics;

using BrivoNor.Businessobjects.Finder;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.FileDataBusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Custom.OutlookStorage;
using BrivoNor.ThemiSys.FileDataBusinessObjects.Custom.Enums;

namespace BrivoNor.ThemiSys.FileDataBusinessObjects.Custom
{
    /// <summary>
    /// Singleton; the private constructor makes sure the shared ThemiSysEnvironment is created
    /// before any database lookup here runs.
    /// </summary>
    public class ThemiSysFileManager
    {
        public const string AND = " AND ";
        public const string OR = " OR ";

        /// <summary>
        /// Filled on the first Instance read; later reads return the same object, so the
        /// transaction state below is shared by all callers.
        /// </summary>
        private static ThemiSysFileManager _instance;
        public static ThemiSysFileManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ThemiSysFileManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// One transactional Database per data environment, created lazily by
        /// getCurrentDataDatabase while transaction mode is on; Commit and Rollback walk it and
        /// then empty it.
        /// </summary>
        private Dictionary<DBEnvironment, Database> _transactionEnvironment = new Dictionary<DBEnvironment, Database>();
        /// <summary>
        /// Only the single-argument UploadFile path reads this; calls that pass their own Database
        /// are not affected.
        /// </summary>
        private bool _useTransactions = false;

        private ThemiSysFileManager()
        {
            ThemiSysEnvironment.Instance.EnsureCreation();
        }

        /// <summary>
        /// The target database is not chosen by the caller: getCurrentDataDatabase returns the next
        /// free environment, or its open transaction in transaction mode.
        /// </summary>
        public void UploadFile(Guid documentVersionID, Stream fileData)
        {
            Database saveToDatabase = getCurrentDataDatabase();
            UploadFile(documentVersionID, fileData, saveToDatabase);
        }

        public void UploadFile(Guid documentVersionID, Stream fileData, Database saveToDatabase)
        {
            try
            {
                DocumentVersionEntity docVers = getDocumentVersion(documentVersionID);

                String tmpFileName = null;
                // Only .msg files get a temp path, a fresh GUID without hyphens plus ".msg" in the
                // temp folder; for other types tmpFileName stays null and the e-mail block below
                // is skipped.
                if (docVers.DocumentObj.DocumentFileTypeObj.Name.ToLower() == ".msg")
                {
                    tmpFileName = Path.GetTempPath() + Guid.NewGuid().ToString().Replace("-", "") + ".msg";
                }

                // The temp path is passed to SaveFile and later opened for reading; the returned
                // size is stored on the version so GetDataSize can answer without touching the
                // data database.
                Int64 saveSize = FileDataDAC.SaveFile(saveToDatabase, documentVersionID, fileData, tmpFileName);
                docVers.FileSize = saveSize;
                // DatabaseID records which data database holds the bytes; DownloadFile,
                // IsFileAvailable and MoveFile all use it to find the file again.
                docVers.DatabaseID = GetDBGuid(saveToDatabase);

                // The version record is written to the index database, not to saveToDatabase.
                docVers.Save(ThemiSysEnvironment.Instance.IndexDBEnvironment.Database);

#region EmailAPI
                if (tmpFileName != null)
                {
                    // Any failure opening or parsing the message or writing metadata is swallowed;
                    // the file and version are already saved, so the upload still succeeds, only
                    // without e-mail fields.
                    try
                    {
                        using (FileStream documentFileStream = File.Open(tmpFileName, FileMode.Open, FileAccess.Read))
                        using (Message theMessage = new Message(documentFileStream))
                        {
                            DocumentEntity document = docVers.DocumentObj;
                            // Reloaded so the metadata changes start from the stored state of the
                            // document.
                            document.Reload();

                            // The three field definitions must exist before values can be set on
                            // them; each call pairs an internal name with a German display name.
                            document.CreateDocumentTypeIfNotExists("Email", "E-Mail", "From", "Absender");
                            document.CreateDocumentTypeIfNotExists("Email", "E-Mail", "Subject", "Betreff");
                            document.CreateDocumentTypeIfNotExists("Email", "E-Mail", "To", "Empfänger");

                            document.AddOrUpdateMetaDataField("Email", "Subject", theMessage.Subject, false);
                            String from = theMessage.FromEmail;
                            // An address without '@' is treated as unusable, and the sender's
                            // display name is stored instead.
                            if (!from.Contains('@'))
                            {
                                from = theMessage.From;
                            }
                            document.AddOrUpdateMetaDataField("Email", "From", from, false);

                            List<String> toAdressList = new List<String>();
                            foreach (Recipient recipient in theMessage.Recipients)
                            {
                                if (recipient.Email != null)
                                {
                                    toAdressList.Add(recipient.Email);
                                }
                                else
                                {
                                    toAdressList.Add(recipient.DisplayName);
                                }
                            }
                            document.AddOrUpdateMetaDataField("Email", "To", String.Join(";", toAdressList.ToArray()), false);
                        }
                    }
                    catch
                    {
                        // Invalid E-Mail-File
                    }

                    // The temp file is removed whether or not parsing worked; a failed delete is
                    // ignored so it cannot fail the upload.
                    try
                    {
                        File.Delete(tmpFileName);
                    }
                    catch
                    {
                        // ignore this
                    }
                }
#endregion
            }
            catch (Exception ex)
            {
                // Every failure reaches the caller as a plain Exception whose message carries the
                // original message and stack trace as text.
                throw new Exception(ex.Message + "\nStacktrace:\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Returns null for an unknown ID; DownloadFile, IsFileAvailable, SaveDataContent and
        /// GetDataSize check for that, while UploadFile and MoveFile use the result directly.
        /// </summary>
        private static DocumentVersionEntity getDocumentVersion(Guid documentVersionID)
        {
            DocumentVersionEntity docVers = DocumentVersionDAC.Instance.FindByDocumentVersionID(ThemiSysEnvironment.Instance.IndexDBEnvironment.Database, documentVersionID);
            return docVers;
        }

        /// <summary>
        /// Maps a Database object back to its environment and from there to the database record
        /// whose ID is stored on versions.
        /// </summary>
        private Guid GetDBGuid(Database db)
        {
            return ThemiSysEnvironment.Instance.GetDatabaseObj(db.Dbenvironment).DatabaseID;
        }

        /// <summary>
        /// Reads from the data database named on the version, so a file is found wherever it was
        /// last uploaded or moved.
        /// </summary>
        public Stream DownloadFile(Guid documentVersionID)
        {
            try
            {
                DocumentVersionEntity docVers = DocumentVersionDAC.Instance.FindByDocumentVersionID(ThemiSysEnvironment.Instance.IndexDBEnvironment.Database, documentVersionID);
                if (docVers == null)
                {
                    throw new Exception("DocumentVersionEntity not found ('" + documentVersionID.ToString() + "')");
                }
                Database sourceDatabase = ThemiSysEnvironment.Instance.GetDataDBEnvironment(docVers.DatabaseObj.Name).Database;
                return FileDataDAC.ReadFile(sourceDatabase, documentVersionID);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "\nStacktrace:\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// The target environment is asked for on every call. In transaction mode the first upload
        /// to an environment begins a transaction there, and later uploads to the same environment
        /// reuse it.
        /// </summary>
        private Database getCurrentDataDatabase()
        {
            DBEnvironment dbenv = ThemiSysEnvironment.Instance.GetNextFreeDBEnvironment();
            if (_useTransactions)
            {
                if (!_transactionEnvironment.ContainsKey(dbenv))
                {
                    _transactionEnvironment[dbenv] = dbenv.Database.BeginTransaction();
                }
                return _transactionEnvironment[dbenv];
            }
            else
            {
                return dbenv.Database;
            }
        }

        /// <summary>
        /// Only sets the flag; no transaction exists until an upload needs one.
        /// </summary>
        public void BeginTransaction()
        {
            _useTransactions = true;
        }

        /// <summary>
        /// Commits each open transaction, then clears the map and the flag so the next
        /// BeginTransaction starts fresh.
        /// </summary>
        public void CommitTransaction()
        {
            foreach (KeyValuePair<DBEnvironment, Database> kv in _transactionEnvironment)
            {
                kv.Value.CommitTransaction();
            }
            _transactionEnvironment.Clear();
            _useTransactions = false;
        }

        /// <summary>
        /// Same sequence as CommitTransaction, rolling back instead.
        /// </summary>
        public void RollbackTransaction()
        {
            foreach (KeyValuePair<DBEnvironment, Database> kv in _transactionEnvironment)
            {
                kv.Value.RollBackTransaction();
            }
            _transactionEnvironment.Clear();
            _useTransactions = false;
        }

        /// <summary>
        /// The argument is looked up as a document version ID; an unknown version throws instead of
        /// returning false.
        /// </summary>
        public bool IsFileAvailable(Guid documentFileID)
        {
            DocumentVersionEntity docVers = DocumentVersionDAC.Instance.FindByDocumentVersionID(ThemiSysEnvironment.Instance.IndexDBEnvironment.Database, documentFileID);
            if (docVers == null)
            {
                throw new Exception("DocumentVersionEntity not found ('" + documentFileID.ToString() + "')");
            }
            Database sourceDatabase = ThemiSysEnvironment.Instance.GetDataDBEnvironment(docVers.DatabaseObj.Name).Database;
            return FileDataDAC.IsFileAvailable(sourceDatabase, documentFileID);
        }

        public String GetIndexDBConnectionString()
        {
            return ThemiSysEnvironment.Instance.IndexDBEnvironment.DBConnectionString;
        }

        /// <summary>
        /// Starts one thread per data database; each fills its own list, passed in through Start,
        /// so the threads never write to a shared list. The threads are joined one by one and their
        /// results appended. As soon as the total passes MaxSearchResultsForFulltext it is cut back
        /// to that limit from the end, foundToMuch is set, and the remaining threads are neither
        /// joined nor read. Example: limit 100, first database 60 hits, second 70, giving 130, cut
        /// to 100 and flagged. Exactly 100 hits is not flagged.
        /// </summary>
        public List<Guid> FindFreeText(String textToFind, out bool foundToMuch)
        {
            foundToMuch = false;
            List<Guid> foundFileIDs = new List<Guid>();
            // in multithread suchen

            Dictionary<Thread, List<Guid>> threadsDict = new Dictionary<Thread, List<Guid>>();

            foreach (DBEnvironment dbenv in ThemiSysEnvironment.Instance.DataDBEnvironments)
            {
                ParameterizedThreadStart t = delegate(object data)
                {
                    List<Guid> foundFileIDsLst = data as List<Guid>;
                    // The delegate reads dbenv and the search settings from the loop and the
                    // environment; the list it fills arrives as the thread's start argument.
                    foundFileIDsLst.AddRange(FileDataDAC.FindFreeText(dbenv.Database, textToFind, ThemiSysEnvironment.Instance.UseFullTextCatalogForSearch, ThemiSysEnvironment.Instance.MaxSearchResultsForFulltext));
                };
                Thread th = new Thread(t);
                threadsDict[th] = new List<Guid>();
                th.Start(threadsDict[th]);
            }
            foreach (KeyValuePair<Thread, List<Guid>> kv in threadsDict)
            {
                kv.Key.Join();
                foundFileIDs.AddRange(kv.Value);
                if (foundFileIDs.Count > ThemiSysEnvironment.Instance.MaxSearchResultsForFulltext)
                {
                    while (foundFileIDs.Count > ThemiSysEnvironment.Instance.MaxSearchResultsForFulltext)
                    {
                        foundFileIDs.RemoveAt(foundFileIDs.Count - 1);
                    }
                    foundToMuch = true;
                    break;
                }
            }

            return foundFileIDs;
        }

        /// <summary>
        /// Server side of the document search: the content of the search configuration is looked
        /// up in the full-text data of every data database (as FindFreeText); the other criteria
        /// are applied by the client on the index database.
        /// </summary>
        public List<Guid> SearchDocuments(BrivoNor.ThemiSys.BusinessObjects.Custom.Search.DmsSearchConfiguration dmsSearchConfiguration, out bool foundMore)
        {
            foundMore = false;
            // Empty or null content returns no IDs with foundMore false, without any database
            // query.
            if (string.IsNullOrEmpty(dmsSearchConfiguration.Content))
            {
                return new List<Guid>();
            }
            return FindFreeText(dmsSearchConfiguration.Content, out foundMore);
        }

        /// <summary>
        /// Settings the clients take from the server: the index database and the logging verbosity
        /// of the document version history.
        /// </summary>
        public BrivoNor.ThemiSys.Facade.Custom.ThemiSysSettingsContainer GetThemiSysSettings()
        {
            return new BrivoNor.ThemiSys.Facade.Custom.ThemiSysSettingsContainer()
            {
                IndexDBConnectionString = GetIndexDBConnectionString(),
                DocumentVersionHistoryLoggingVerbosity = DocumentVersionHistoryDAC.ActualLoggingVerbosity
            };
        }

        /// <summary>
        /// For each data database, up to 500 unindexed IDs are quoted and comma-joined into an IN
        /// list, e.g. "'a1…','b2…'". The DatabaseID filter limits matches to versions recorded in
        /// that same database. The per-database results are concatenated, so the total can reach
        /// 500 times the number of data databases.
        /// </summary>
        public List<DocumentVersionEntity> GetUnidexedFileIDs()
        {
            UInt32 maxCnt = 500;

            List<DocumentVersionEntity> allFileVers = new List<DocumentVersionEntity>();

            foreach (DBEnvironment dbenv in ThemiSysEnvironment.Instance.DataDBEnvironments)
            {
                String fileVersionIDs = String.Join(",", FileDataDAC.GetUnindexedDocumentFileIDs(dbenv.Database, maxCnt).ConvertAll(delegate(Guid g) { return "'" + g.ToString() + "'"; }).ToArray());
                // With no unindexed files the list would be empty and the IN clause invalid; the
                // random GUID below keeps the query valid while matching no version.
                if (String.IsNullOrEmpty(fileVersionIDs))
                {
                    fileVersionIDs = "'" + Guid.NewGuid().ToString() + "'";  // Dummy, damit der richtige query dann ausgeführt werden kann
                }

                List<DocumentVersionEntity> fileVersLst = DocumentVersionDAC.Instance.Find(
                    (new ComplexFinder())
                    .AddToken(new FinderSQLToken(ELogicType.And, "DocumentVersionID IN (" + fileVersionIDs + ")"))
                    .AddSingleField(ELogicType.And, "DatabaseID", ECompareType.Equals, ThemiSysEnvironment.Instance.GetDatabaseObj(dbenv).DatabaseID)


                    , maxCnt);

                allFileVers.AddRange(fileVersLst);
            }

            return allFileVers;
        }

        /// <summary>
        /// Walks version, then its database record, then the configured environment, throwing a
        /// specific message at the first missing link, and writes the extracted content and index
        /// state into that data database.
        /// </summary>
        public void SaveDataContent(Guid documentVersionID, String content, IndexState indexState)
        {
            DocumentVersionEntity docVers = getDocumentVersion(documentVersionID);
            if (docVers == null)
            {
                throw new Exception("No Document-Version with DocumentVersionID='" + documentVersionID + "' found!");
            }
            if (docVers.DatabaseObj == null)
            {
                throw new Exception("No DatabaseObj found for Document-Version with DocumentVersionID='" + documentVersionID + "'!(DatabaseID=" + ((docVers.DatabaseID == null) ? "(NULL)" : docVers.DatabaseID.ToString()) + ")");
            }
            DBEnvironment dbenv = ThemiSysEnvironment.Instance.GetDataDBEnvironment(docVers.DatabaseObj.Name);
            if (dbenv == null || dbenv.Database == null)
            {
                throw new Exception("No DBEnvironment or Database configured for DocumentVersionID='" + docVers.DocumentVersionID + "'!");
            }
            FileDataDAC.SaveDataContent(dbenv.Database, documentVersionID, content, indexState);
        }

        /// <summary>
        /// Prefers the FileSize stored at upload; only when it is null is the size read from the
        /// data database.
        /// </summary>
        public Int64 GetDataSize(Guid documentVersionID)
        {
            DocumentVersionEntity docVers = getDocumentVersion(documentVersionID);
            if (docVers == null)
            {
                throw new Exception("No Document-Version with DocumentVersionID='" + documentVersionID + "' found!");
            }
            if (docVers != null)
            {
                if (docVers.FileSize != null)
                {
                    return (Int64)docVers.FileSize;
                }
            }
            DBEnvironment dbenv = ThemiSysEnvironment.Instance.GetDataDBEnvironment(docVers.DatabaseObj.Name);
            return FileDataDAC.GetDataSize(dbenv.Database, documentVersionID);
        }

        /// <summary>
        /// Runs the command on each data database in turn; if one throws, the loop stops, and the
        /// databases before it have already run it.
        /// </summary>
        public void ExecuteNonQueryForeachDataDB(String sqlCmd)
        {
            foreach (DBEnvironment dbenv in ThemiSysEnvironment.Instance.DataDBEnvironments)
            {
                dbenv.Database.ExecuteNonQuery(sqlCmd);
            }
        }

        /// <summary>
        /// Each ID returned by GetUnboundedDocumentFileIDs is deleted from Dms.DocumentFile with
        /// its own statement, database by database.
        /// </summary>
        public void DoCleanup()
        {
            foreach (DBEnvironment dbenv in ThemiSysEnvironment.Instance.DataDBEnvironments)
            {
                List<Guid> unboundedIDs = FileDataDAC.GetUnboundedDocumentFileIDs(dbenv.Database);
                foreach (Guid unboundedID in unboundedIDs)
                {
                    dbenv.Database.ExecuteNonQuery("DELETE FROM Dms.DocumentFile WHERE DocumentFileID = '" + unboundedID.ToString() + "'");
                }
            }
        }

        /// <summary>
        /// Copies the file to the target database, deletes the source copy, and then checks both
        /// copies and the version's DatabaseID.
        /// </summary>
        public void MoveFile(Guid documentVersionID, Guid toDatabaseID)
        {
            DocumentVersionEntity docVers = getDocumentVersion(documentVersionID);
            if (docVers.DatabaseID == null)
            {
                throw new Exception("File '" + docVers.DocumentObj.Name + "' could not be moved, because the docVers.DatabaseID is Null! (DocumentVersionID='" + documentVersionID + "')");
            }

            // DatabaseID is known to be non-null here because of the check above, so the
            // Guid.Empty branch is never taken.
            Guid currentDatabase = (docVers.DatabaseID != null) ? (Guid)docVers.DatabaseID : Guid.Empty;

            DBEnvironment fromEnv = ThemiSysEnvironment.Instance.GetDBEnvironmentOfDatabase(currentDatabase);
            DBEnvironment toEnv = ThemiSysEnvironment.Instance.GetDBEnvironmentOfDatabase(toDatabaseID);

            // Source and target resolve to the same environment, so there is nothing to copy.
            if (fromEnv == toEnv)
            {
                // nothing to do
                return;
            }

            // The downloaded stream is disposed in the finally block whatever happens below.
            Stream fileData = this.DownloadFile(documentVersionID);
            try
            {
                // This upload also repoints the version's FileSize and DatabaseID at the target
                // database.
                this.UploadFile(docVers.DocumentVersionID, fileData, toEnv.Database);

                String errorString = "";

                try
                {
                    // The source copy is deleted only after the upload to the target has
                    // succeeded.
                    FileDataDAC.DeleteFile(fromEnv.Database, documentVersionID);

                    bool fromCheck = FileDataDAC.IsFileAvailable(fromEnv.Database, documentVersionID);
                    bool toCheck = FileDataDAC.IsFileAvailable(toEnv.Database, documentVersionID);

                    // An exception raised while running these checks is swallowed, so only the
                    // messages collected before it are reported.
                    try
                    {
                        if (fromCheck)
                        {
                            errorString += "File " + documentVersionID.ToString() + " was not deleted in '" + fromEnv.Name + "' (fromCheck)\n";
                        }
                        if (!toCheck)
                        {
                            errorString += "File " + documentVersionID.ToString() + " is not available in '" + toEnv.Name + "'  (toCheck)\n";
                        }

                        // Database-Table Check
                        List<DatabaseEntity> databaseEntities = DatabaseDAC.Instance.FindByName(toEnv.Name);
                        // Re-read so the DatabaseID check sees the value stored by UploadFile
                        // rather than the one loaded before the move.
                        docVers.Reload();
                        if (databaseEntities.Count == 0)
                        {
                            errorString += "Database '" + toEnv.Name + "' was not found in database table\n";
                        }
                        else
                        {
                            // When several records share the name, the first one is used as the
                            // expected database.
                            Guid expectedDatabaseID = databaseEntities[0].DatabaseID;
                            if ((docVers.DatabaseID == null) || (expectedDatabaseID != (Guid)docVers.DatabaseID))
                            {
                                errorString += "Other DatabaseId in DocumentVersion as expected: expected='" + databaseEntities[0].DatabaseID.ToString() + "' current='" + docVers.DatabaseID.ToString() + "'\n";
                            }
                        }
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    // If deleting the source copy throws, the version is pointed back at the source
                    // database and the copy just written to the target is removed before rethrowing.
                    docVers.Reload();
                    // Points the version back at the source database and removes the target copy,
                    // so the file stays where it was.
                    docVers.DatabaseID = currentDatabase;
                    docVers.Save(ThemiSysEnvironment.Instance.IndexDBEnvironment.Database);
                    FileDataDAC.DeleteFile(toEnv.Database, docVers.DocumentVersionID);
                    throw ex;
                }
                // These errors are thrown after the file has already been written to the target
                // and deleted from the source.
                if (!String.IsNullOrEmpty(errorString))
                {
                    throw new Exception("MoveFile-Error: " + errorString);
                }
            }
            finally
            {
                if (fileData != null)
                {
                    fileData.Dispose();
                }
            }
        }

        /// <summary>
        /// Moves the latest file out of the database until its measured size is at or below the
        /// percentage of MaxSize. Example: MaxSize 1000 and limit 80 give a threshold of 800.0; a
        /// size of 850 moves one file, then the size is measured again. The loop also ends when no
        /// file is left.
        /// </summary>
        public void MoveLatestFileToNextEmptyDbIfNecessary(Guid fromDatabaseID, int dbSizePercentLimit)
        {
            DatabaseEntity fromDatabaseEntity = DatabaseDAC.Instance.FindByDatabaseID(fromDatabaseID);
            if (fromDatabaseEntity == null)
            {
                throw new Exception("Database with ID '" + fromDatabaseID + "' not found!");
            }
            if (fromDatabaseEntity.MaxSize == 0)
            {
                // unlimited
                return;
            }
            long currentDBSize = ThemiSysEnvironment.Instance.GetDBSize(fromDatabaseID);
            while ((fromDatabaseEntity.MaxSize / 100.0 * dbSizePercentLimit) < currentDBSize)
            {
                DocumentVersionEntity docVerToMove = DocumentVersionDAC.Instance.FindLatestFileInDatabase(fromDatabaseEntity);
                if (docVerToMove == null)
                {
                    return;
                }
                // The target is chosen using the same percentage limit that is used to decide when
                // this database is too full.
                DBEnvironment nextDbEnv = ThemiSysEnvironment.Instance.GetNextFreeDBEnvironment(dbSizePercentLimit);
                DatabaseEntity toDatabaseEntity = ThemiSysEnvironment.Instance.GetDatabaseObj(nextDbEnv);

                MoveFile(docVerToMove.DocumentVersionID, toDatabaseEntity.DatabaseID);

                currentDBSize = ThemiSysEnvironment.Instance.GetDBSize(fromDatabaseID);
            }
        }
    }
}
