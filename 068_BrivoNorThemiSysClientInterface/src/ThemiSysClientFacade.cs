/*
 * Ties business objects to a document store: each object gets a root folder with optional
 * subfolder paths, files are uploaded and downloaded as numbered versions through the registered
 * facade, and documents can be searched, checked out and in, signed and given metadata. One of the
 * Initialize overloads has to run first, so that FacadeManager holds a facade and the index
 * database connection string is set; almost every other member then works through
 * IndexDBEnvironment. A new version row is saved before its bytes are sent, and if sending fails
 * it is deleted again, so a version only becomes current once its content is stored. Read rights
 * are checked on download unless ServiceMode is on, and a check-out is tracked on the document by
 * user and machine name. Licence checks and the signature handler keep shared state that later
 * calls rely on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.Datenbank;
using System.Diagnostics;
using System.ServiceModel;
using BrivoNor.ThemiSys.Facade.Custom;
using BrivoNor.ThemiSys.Facade.FacadeManager;
using BrivoNor.DigitalSignature.DigiSigLibrary;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Enums;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Search;
using BrivoNor.ThemiSys.BusinessObjects.Custom.MetaDataSearch;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Custom;
using BrivoNor.ThemiSys.WcfServiceClient.FileService;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface.Exceptions;
using BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions;



namespace BrivoNor.ThemiSys.ClientInterface
{

    /// <summary>
    /// Callers reach the single shared instance through Instance, so settings such as
    /// CheckOutFolder, ServiceMode and the signature handler hold for every caller in the process.
    /// </summary>
    public class ThemiSysClientFacade
    {
        /// <summary>
        /// Prefix of the numbered alias given to each joined metadata value table in addMetaData,
        /// e.g. MetaDataValue1, MetaDataValue2 for two different fields.
        /// </summary>
        private const string DOCUMENTMETADATAVALUEALIAS = "MetaDataValue";
        /// <summary>
        /// Prefix of the numbered alias given to each joined document-to-type table in addMetaData
        /// when a condition can only test the document type, e.g. DocumentType1.
        /// </summary>
        private const string DOCUMENTTYPEALIAS = "DocumentType";
        private const string METADATAALIAS = "MetaData";

        //Instance member
        private static ThemiSysClientFacade _instance = null;
        /// <summary>
        /// Created lazily on first read and then reused. The constructor is private, so this
        /// property is the only way to obtain the object.
        /// </summary>
        public static ThemiSysClientFacade Instance
        {
            get
            {
                if (_instance == null) { _instance = new ThemiSysClientFacade(); }
                return _instance;
            }
        }

        private ThemiSysClientFacade() { }

        /// <summary>
        /// A non-empty endPointURL registers the facade for WCF use and passes the URL to the
        /// facade's own Initialize. An empty or null URL registers it for local use, but the
        /// facade's Initialize is still called with that value.
        /// </summary>
        public void Initialize(Type facadeType, string endPointURL)
        {
            bool useWCF = !string.IsNullOrEmpty(endPointURL);
            FacadeManager.RegisterFacade(facadeType, useWCF);
            FacadeManager.ThemiSysFacade.Initialize(endPointURL);

            // Checked only after registration, because once the global database is configured
            // IsThemiSysActive returns false until a facade is registered. The connection string
            // is then fetched once and kept in the shared index environment.
            if (IsThemiSysActive)
            {
                BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.ThemiSysIndexDBEnvironment.DBConnectionString = FacadeManager.ThemiSysFacade.GetIndexDBEnvironment();
            }
        }

        /// <summary>
        /// Local variant: it registers the facade without WCF and, unlike the overload above, never
        /// calls the facade's Initialize.
        /// </summary>
        public void Initialize(Type facadeType)
        {
            FacadeManager.RegisterFacade(facadeType, false);

            if (IsThemiSysActive)
            {
                BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.ThemiSysIndexDBEnvironment.DBConnectionString = FacadeManager.ThemiSysFacade.GetIndexDBEnvironment();
            }
        }

        private bool _showDocumentDetailFormForAddingFiles = true;
        /// <summary>
        /// The SMALL version always returns false here, whatever value was set, so the detail form
        /// never appears there.
        /// </summary>
        public bool ShowDocumentDetailFormForAddingFiles
        {
            get
            {
                if (VersionManager.Instance.ThemiSysVersion == VersionManager.ThemiSysVersionEnum.SMALL)
                    return false;

                return _showDocumentDetailFormForAddingFiles;
            }
            set { _showDocumentDetailFormForAddingFiles = value; }
        }

        private string _checkOutFolder;
        /// <summary>
        /// Working folder for checked-out files. Check-out, check-in, undo and opening a
        /// checked-out document all build their paths as this folder plus the document name.
        /// </summary>
        public string CheckOutFolder
        {
            get
            {
                // The default is a 'ThemiSys Dokumente' folder under the user's Personal folder,
                // created on first read. The trailing backslash matters because getFilePath joins
                // folder and file name by plain concatenation.
                if (_checkOutFolder == null)
                {
                    _checkOutFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ThemiSys Dokumente\\";
                    if (!Directory.Exists(_checkOutFolder)) { Directory.CreateDirectory(_checkOutFolder); }
                }
                return _checkOutFolder;
            }
            set
            {
                // A non-empty path must already exist, otherwise DirectoryNotFoundException is
                // thrown. Setting null makes the getter build the default again on its next read.
                if (!string.IsNullOrEmpty(value) && !Directory.Exists(value))
                {
                    throw new DirectoryNotFoundException(value);
                }
                _checkOutFolder = value;
            }
        }
        private bool _serviceMode = false;
        /// <summary>
        /// When true, DownloadFile skips the document read-rights check. DownloadFileAsByteArray
        /// ignores this flag and checks rights every time.
        /// </summary>
        public bool ServiceMode
        {
            get { return _serviceMode; }
            set { _serviceMode = value; }
        }

        private bool _deleteFilesFromDiskAfterDragAndDrop = true;
        public bool DeleteFilesFromDiskAfterDragAndDrop
        {
            get { return _deleteFilesFromDiskAfterDragAndDrop; }
            set { _deleteFilesFromDiskAfterDragAndDrop = value; }
        }

        /// <summary>
        /// Fills the shared index connection string on first use when Initialize has not set it and
        /// the system is active. Otherwise it returns the environment as it is, which may still
        /// have an empty connection string.
        /// </summary>
        public DBEnvironment IndexDBEnvironment
        {
            get
            {
                if (string.IsNullOrEmpty(BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.ThemiSysIndexDBEnvironment.DBConnectionString) && IsThemiSysActive)
                {
                    BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.ThemiSysIndexDBEnvironment.DBConnectionString = FacadeManager.ThemiSysFacade.GetIndexDBEnvironment();
                }
                return BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.ThemiSysIndexDBEnvironment;
            }
        }

        /// <summary>
        /// Returns true whenever the global database is not configured yet. After that it is active
        /// only with a registered facade and a 'UseThemiSys' setting that parses as a boolean true:
        /// 'True' gives true, while 'yes', an unparsable value or a missing setting gives false.
        /// The setting is looked up on every call.
        /// </summary>
        public bool IsThemiSysActive
        {
            get
            {
                if (!GlobalDBEnvironment.Instance.IsConfigured)
                {
                    return true;
                }
                if (FacadeManager.IsThemiSysFacadeRegistered)
                {
                    var setting = GlobalSettingDAC.Instance.FindByName("UseThemiSys");
                    if (setting == null) { return false; }
                    bool active;
                    if (Boolean.TryParse(setting.SettingValue, out active))
                    {
                        return active;
                    }
                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Resolves the object's root folder and then each segment of folderName, creating whatever
        /// is missing, and returns the ID of the last folder. An empty folderName returns the root
        /// folder's ID.
        /// </summary>
        public Guid GetOrCreateFolder(AbstractBusinessObject abstractBusinessObject, string folderName)
        {
            FolderEntity fo = this.getRootFolder(abstractBusinessObject, folderName);
            return fo.FolderID;
        }

        public FolderFileSystemObjectEntity LinkToExistingFolder(Guid fileSystemObjectID, Guid folderID)
        {
            return LinkToExistingFolder(fileSystemObjectID, folderID, Guid.Empty);
        }

        /// <summary>
        /// Adds another reference to an existing file system object inside the folder folderID,
        /// without copying any content. tmpRootFolderID is stored on the new link row, and the
        /// method returns null when the system is inactive.
        /// </summary>
        public FolderFileSystemObjectEntity LinkToExistingFolder(Guid fileSystemObjectID, Guid folderID, Guid tmpRootFolderID)
        {
            if (!this.IsThemiSysActive)
                return null;

            FileSystemObjectEntity toReferencetFSO = FileSystemObjectDAC.Instance.FindByFileSystemObjectID(this.IndexDBEnvironment.Database, fileSystemObjectID);
            FolderEntity folderToLinkTo = FolderDAC.Instance.FindByFolderID(this.IndexDBEnvironment.Database, folderID);

            // The link always points at the real object, so linking an ID that is itself a link
            // attaches the underlying document rather than building a chain of links.
            FileSystemObjectEntity realTORefFSO = toReferencetFSO.RealFileSystemObjectEntity;

            // An object that inherits rights first gets its parent's rights copied onto itself and
            // inheritance turned off, so its rights are stored on the object before it gets a
            // second parent folder.
            if (realTORefFSO.IsInherited)
            {
                realTORefFSO.CopyAccessRightsFromParent(null);
                realTORefFSO.IsInherited = false;
            }

            // The new link row is added to the real object's reference list, so the single Save
            // below writes the object and the link together.
            FolderFileSystemObjectEntity folderFSO = new FolderFileSystemObjectEntity(this.IndexDBEnvironment.Database);
            folderFSO.ReferencedFileSystemObjectObj = realTORefFSO; 
            folderFSO.ParentFolderObj = folderToLinkTo;
            folderFSO.TmpRootFolderID = tmpRootFolderID;
            realTORefFSO.ReferencedFolderFileSystemObjectLstObj.Add(folderFSO);

            realTORefFSO.Save(this.IndexDBEnvironment.Database);

            // When the given ID named a link, that entity's cached lists are reset and reloaded so
            // it also shows the new reference.
            if (realTORefFSO != toReferencetFSO)
            {
                toReferencetFSO.ResetAllLists();
                toReferencetFSO.Reload();
            }

            return folderFSO;
        }

        /// <summary>
        /// Links the same object into folderName below the root folder of each business object,
        /// creating root and subfolders as needed. Nothing happens when the system is inactive or
        /// the array is empty.
        /// </summary>
        public void LinkToDocument(Guid fileSystemObjectID, string folderName, params AbstractBusinessObject[] abstractBusinessObject)
        {
            if (!this.IsThemiSysActive)
                return;

            foreach (AbstractBusinessObject abo in abstractBusinessObject)
            {
                this.LinkToExistingFolder(fileSystemObjectID, this.getRootFolder(abo, folderName).FolderID);
            }
        }

        /// <summary>
        /// An empty folder name makes getFolder return the root itself, so the object is linked
        /// directly into each root folder.
        /// </summary>
        public void LinkToDocument(Guid fileSystemObjectID, params AbstractBusinessObject[] abstractBusinessObject)
        {
            this.LinkToDocument(fileSystemObjectID, "", abstractBusinessObject);
        }

        public long GetFileSize(Guid documentVersionID)
        {
            return (FacadeManager.ThemiSysFacade.GetDataSize(documentVersionID));
        }

        public void ExecuteNonQueryForeachDataDB(string sqlCmd)
        {
            FacadeManager.ThemiSysFacade.ExecuteNonQueryForeachDataDB(sqlCmd);
        }

        /// <summary>
        /// Each business object has one root folder, identified by its primary key together with
        /// the table definition of its runtime type. The primary key is cast to Guid, so objects
        /// with other key types throw InvalidCastException.
        /// </summary>
        private FolderEntity getRootFolder(AbstractBusinessObject abstractBusinessObject, string folderName)
        {
            CfgTableDefinitionEntity tabDef = CfgTableDefinitionDAC.Instance.GetTableDefinition(GlobalDBEnvironment.Instance.Database, abstractBusinessObject.GetType());
            FolderEntity folder = null;

            List<RootFolderEntity> result = RootFolderDAC.Instance.FindByDataRowID(IndexDBEnvironment.Database, (Guid)abstractBusinessObject.PrimaryKey);

            // Rows of different tables can share a row ID, so the match is narrowed to the table
            // definition of this object's type.
            folder = result.Find(rf => rf.ReferencedCfgTableDefinitionID == tabDef.CfgTableDefinitionID);

            if (folder == null)
            {
                // With no root yet, the configured default structure is copied and its first node
                // is used as the root. Only when that yields nothing is a bare root folder with
                // the standard name created and saved.
                List<BrivoNor.BelmeVioCore.BusinessObjects.Interfaces.INode> roots = RootFolderDAC.Instance.CopyDefaultStructure(tabDef, abstractBusinessObject, IndexDBEnvironment.Database, true);
                if (roots.Count > 0)
                {
                    folder = roots[0] as RootFolderEntity;
                }
                else
                {
                    folder = new RootFolderEntity(IndexDBEnvironment.Database);
                    (folder as RootFolderEntity).ReferencedCfgTableDefinitionObj = tabDef;
                    (folder as RootFolderEntity).DataRowID = (Guid)abstractBusinessObject.PrimaryKey;
                    ((RootFolderEntity)folder).Name = RootFolderEntity.ROOTFOLDERNAME;
                    folder.Save();
                }
            }
            // The sub-path below the root is resolved last, so the caller always gets the deepest
            // folder named.
            return getFolder(folder, folderName);
        }

        /// <summary>
        /// Walks a backslash-separated path one segment per recursive call. For 'A\\B' it finds or
        /// creates A under fold, then calls itself with 'B', then with an empty string, which
        /// returns the folder reached. An empty segment, as in a leading or doubled backslash,
        /// keeps the current folder and is just dropped.
        /// </summary>
        private FolderEntity getFolder(FolderEntity fold, string folderName)
        {
            FolderEntity curFolder = fold;
            if (string.IsNullOrEmpty(folderName))
            {
                return fold;
            }

            string[] folders = folderName.Split('\\');
            if (!string.IsNullOrEmpty(folders[0]))
            {

                // Child lists are reset first so that folders created since they were cached, by
                // another call or another user, are found instead of being created twice.
                fold.ResetAllLists();

                // Only folders count as a match, and the name must be equal as compared by ==. A
                // document with the segment's name does not match, so a new folder is created
                // beside it.
                Predicate<FolderFileSystemObjectEntity> pred = fso => (fso.RealReferencedFileSystemObjectObj.IsFolder && fso.RealReferencedFileSystemObjectObj.Name == folders[0]) ? true : false;
                FolderFileSystemObjectEntity folderfso = fold.ChildFolderFileSystemObjectLstObj.InnerList.Find(pred);

                if (folderfso != null)
                {
                    curFolder = folderfso.RealReferencedFileSystemObjectObj as FolderEntity;
                }
                else
                {
                    curFolder = null;
                }

                // No folder of that name yet: a new folder is created and attached to fold through
                // a new link row. Both the new folder and fold are saved before descending into
                // it.
                if (curFolder == null)
                {
                    curFolder = new FolderEntity(IndexDBEnvironment.Database);
                    curFolder.Name = folders[0];
                    FolderFileSystemObjectEntity folderfso1 = new FolderFileSystemObjectEntity();
                    folderfso1.ReferencedFileSystemObjectObj = curFolder;
                    folderfso1.ParentFolderObj = fold;
                    curFolder.ReferencedFolderFileSystemObjectLstObj.Add(folderfso1);
                    curFolder.Save();
                    fold.Save(IndexDBEnvironment.Database);
                }
            }
            List<string> foldersLeft = new List<string>();
            foldersLeft.AddRange(folders);
            foldersLeft.RemoveAt(0);
            return this.getFolder(curFolder, String.Join("\\", foldersLeft.ToArray()));
        }
        
        /// <summary>
        /// Throws SecurityException unless one of the current user's groups has a read-allowed
        /// rights row for the object or the document's own read check passes.
        /// DownloadFileAsByteArray relies on this in place of the ServiceMode-aware check in
        /// DownloadFile.
        /// </summary>
        private void checkReadRightsForCurrentUser(FileSystemObjectEntity documentEntity)
        {
            // refresh all references, because a user can be added to a cfggroup at any time => because of caching, the new cfgusergroup would not get loaded, unless a full reference reset is done.
            UserRightsManager.Instance.CurrentCfgUser.ResetAllLists();

            // The cache reload flag for user groups is changed only for the duration of this
            // check; finally restores the previous value even when the check throws.
            bool reloadTemp = CfgUserGroupDAC.Instance.ReloadCachedObjects;
            CfgUserGroupDAC.Instance.ReloadCachedObjects = false;
            try
            {
                // Builds a quoted, comma-separated list of the user's group IDs, e.g. 'id1','id2',
                // for the IN clause of the rights query.
                string ids = string.Join(",", UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj.InnerList.ConvertAll<string>(delegate(CfgUserGroupEntity cfgug) { return "'" + cfgug.CfgGroupID.ToString() + "'"; }).ToArray());
                var sum = CfgGroupCfgUserFileSystemObjectDAC.Instance.Find(IndexDBEnvironment.Database,
                    new ComplexFinder()
                        .AddSingleField(ELogicType.And, "FileSystemObjectID", documentEntity.FileSystemObjectID)
                        .AddToken(new FinderSQLToken(ELogicType.And, " CfgGroupID in (" + ids + ") ")));
                // the group rows alone miss inherited, user and supervisor rights: the document's read check decides, as in DownloadFile
                if (!sum.Exists(r => r.IsReadAllowed) && !documentEntity.IsAllowedToBeRead)
                {
                    throw new SecurityException("Lesen nicht erlaubt!");
                }
            }
            finally
            {
                CfgUserGroupDAC.Instance.ReloadCachedObjects = reloadTemp;
            }
        }

        /// <summary>
        /// Set through ConfigureGetSignatureDataHandler. The host fills in signature details
        /// through this handler and can cancel signing.
        /// </summary>
        private EventHandler<SignatureDataEventArgs> getSignatureDataDelegate;

        /// <summary>
        /// Uploads into the business object's root folder itself, with no subfolder.
        /// </summary>
        public Guid? UploadFile(AbstractBusinessObject abstractBusinessObject, Stream stream, string filename)
        {
            return UploadFile(abstractBusinessObject, "", stream, filename);
        }

        /// <summary>
        /// Creates a new document in the business object's folder and stores the stream as its
        /// first version. Returns the new document ID, or null when the system is inactive.
        /// </summary>
        public Guid? UploadFile(AbstractBusinessObject abstractBusinessObject, string folderName, Stream stream, string filename)
        {
            if (!IsThemiSysActive)
                return null;

            // The link row, the new document and the parent folder are wired together in memory
            // here; the document is first written inside UploadNewFileVersion.
            FolderFileSystemObjectEntity fsoEntity = new FolderFileSystemObjectEntity();
            fsoEntity.ReferencedFileSystemObjectObj = new DocumentEntity(this.IndexDBEnvironment.Database);

            FolderEntity folderEntity = getRootFolder(abstractBusinessObject, folderName);
            if (folderEntity == null) { throw new ArgumentException("Folder must not be null!"); }
            fsoEntity.ParentFolderObj = folderEntity;

            DocumentEntity docFS = fsoEntity.ReferencedFileSystemObjectObj as DocumentEntity;

            docFS.ReferencedFolderFileSystemObjectLstObj.Add(fsoEntity);


            // New uploads start checked in, so no user holds a check-out on them.
            docFS.DocumentStateEnum = DocumentStateEnum.CheckedIn;
            try
            {
                UploadNewFileVersion(stream, filename, docFS);
            }
            catch(Exception ex)
            {
                // If the upload fails, the partly saved document, its versions and its link rows
                // are removed, and the original exception is rethrown. Any error during this
                // cleanup is swallowed so it cannot replace the original one.
                try
                {
                    // The current-version reference is cleared and saved first so the version rows
                    // can be deleted while the document no longer points at any of them.
                    docFS.CurrentDocumentVersionObj =null;//remove DocumentVersion before deleting it to reorder version numbers correctly
                    docFS.Save(this.IndexDBEnvironment.Database);
                    foreach (DocumentVersionEntity dv in docFS.DocumentVersionLstObj)
                    {
                        dv.Reload();//make sure, IDs for sub tables are loaded too
                    }
                    docFS.DocumentVersionLstObj.DeleteAll();//remove DocumentVersion before deleting it to reorder version numbers correctly
                    docFS.ReferencedFolderFileSystemObjectLstObj.DeleteAll();
                    docFS.Delete();
                    docFS.Save(this.IndexDBEnvironment.Database);
                }
                catch
                {
                    //throw the original exception below
                }
                throw ex;
            }
            // The link row is saved only after a successful upload, and the cached lists of the
            // link and its parent folder are reset so the folder shows the new document.
            fsoEntity.Save(IndexDBEnvironment.Database);
            fsoEntity.ResetAllLists();
            fsoEntity.ParentFolderObj.ResetAllLists();
            return docFS.DocumentID;
        }

        /// <summary>
        /// Opens the file by its path and uploads it. The full path is passed as filename, but the
        /// document name only takes its file-name part.
        /// </summary>
        public Guid? UploadFile(AbstractBusinessObject abstractBusinessObject, string folderName, string filename)
        {
            using (Stream stream = System.IO.File.OpenRead(filename))
                return UploadFile(abstractBusinessObject, folderName, stream, filename);
        }

        public void UploadNewFileVersion(string fileName, DocumentEntity doc)
        {   
            using (Stream stream = System.IO.File.OpenRead(fileName))
                UploadNewFileVersion(stream, fileName, doc);
        }    

        /// <summary>
        /// Adds a version row to doc, saves it so the version has an ID, then streams the bytes to
        /// the facade under that ID. The version becomes current only after sending succeeds.
        /// </summary>
        public void UploadNewFileVersion(Stream stream, string fileName, DocumentEntity doc)
        {
            DocumentVersionEntity docVers = new DocumentVersionEntity(IndexDBEnvironment.Database);
            docVers.VersionDateTime = DateTime.Now;
            // Overwritten below with the number of versions once this one is added, so a document
            // that had two versions gets number 3.
            docVers.VersionNumber = 1;
            docVers.DataContent = "";
            // Each version records a user. With no logged-on user, the first user returned by
            // FindAll is used, so at least one user must exist.
            if (UserRightsManager.Instance.CurrentCfgUser != null)
            {
                docVers.CfgUserObj = UserRightsManager.Instance.CurrentCfgUser;
            }
            else
            {
                docVers.CfgUserObj = CfgUserDAC.Instance.FindAll(1)[0];
            }
            doc.DocumentVersionLstObj.Add(docVers);
            docVers.VersionNumber = doc.DocumentVersionLstObj.Count;
            // Only an unnamed document takes its name from the file, so new versions keep the
            // existing name. The file type then follows the name's extension, e.g. 'report.pdf'
            // gives '.pdf'.
            if (string.IsNullOrEmpty(doc.Name))
            {
                doc.Name = Path.GetFileName(fileName);
            }
            doc.DocumentFileTypeObj = DocumentFileTypeDAC.Instance.GetDocumentFileType(IndexDBEnvironment.Database, Path.GetExtension(doc.Name));
            // This save must come before SendFile because the content is stored under the ID of
            // the version row.
            doc.Save(IndexDBEnvironment.Database);
            try
            {
                // The stopwatch is started and stopped around the transfer, but its reading is not
                // used anywhere in this class.
                Stopwatch watch = Stopwatch.StartNew();
                FacadeManager.ThemiSysFacade.SendFile(docVers.DocumentVersionID, stream);
                watch.Stop();
            }
            catch (Exception ex)
            {
                // If sending fails, the new version row is reloaded, deleted and saved, and the
                // original exception is rethrown. The document keeps its previous current version,
                // and errors during this cleanup are swallowed.
                try
                {
                    docVers.Reload();
                    docVers.Delete();
                    docVers.Save(IndexDBEnvironment.Database);
                }
                catch (Exception)
                {}
                throw ex;
            }
            // Switching the current version only after a successful send means readers never get a
            // version that has no stored content.
            doc.CurrentDocumentVersionObj = docVers;
            doc.Save(IndexDBEnvironment.Database);
        }    
        
        
        /// <summary>
        /// Writes the version's bytes to tmpFName, replacing any existing file, then sets the given
        /// attributes on it, e.g. ReadOnly for copies opened only for viewing or Normal for a
        /// checked-out working file.
        /// </summary>
        public void DownloadFile(DocumentVersionEntity docVers, string tmpFName, FileAttributes fileAttributes)
        {
            // Read rights are checked against the version's document, and only when ServiceMode is
            // off.
            if (!ServiceMode)
                if (!docVers.DocumentObj.IsAllowedToBeRead)
                {
                    throw new SecurityException("Lesen nicht erlaubt!");
                }
            using (Stream str = FacadeManager.ThemiSysFacade.GetFileStream(docVers.DocumentVersionID))
            {
                
                using (FileStream fStream = File.Create(tmpFName))
                {
                    // Copies the content in chunks of 40000 bytes.
                    var buffer = new byte[40000];

                    // Both loops end on the first zero-byte read. The second one reads before
                    // writing, so its last pass writes a zero-length chunk, which adds nothing to
                    // the file.
                    if (docVers.Database.Dbenvironment.ConnectionTyp == EConnectionType.SqlServer)
                        {
                            int n = 0;
                            n = str.Read(buffer, 0, buffer.Length);
                            while (n > 0)
                            {
                                fStream.Write(buffer, 0, n);
                                n = str.Read(buffer, 0, buffer.Length);
                            }
                        }
                        else
                        {
                            int n = 40000;
                            while (n > 0)
                            {
                                n = str.Read(buffer, 0, buffer.Length);
                                fStream.Write(buffer, 0, n);
                            }
                        }
                 }
                // Attributes are applied after the file stream is disposed, so a ReadOnly
                // attribute does not affect the writing above.
                File.SetAttributes(tmpFName, fileAttributes);
                
            }
            
        }

        /// <summary>
        /// Unlike DownloadFile, this always checks the current user's group rights and the
        /// document's read check, ignoring ServiceMode, and returns the whole version as an array
        /// in memory.
        /// </summary>
        public byte[] DownloadFileAsByteArray(DocumentVersionEntity docVers)
        {                      
            checkReadRightsForCurrentUser(docVers.DocumentObj);
            
            MemoryStream memStream = new MemoryStream();
            using (Stream fileStream = FacadeManager.ThemiSysFacade.GetFileStream(docVers.DocumentVersionID))
            {                

                var buffer = new byte[40000];

                if (docVers.Database.Dbenvironment.ConnectionTyp == EConnectionType.SqlServer)
                {
                    int n = 0;
                    n = fileStream.Read(buffer, 0, buffer.Length);
                    while (n > 0)
                    {
                        memStream.Write(buffer, 0, n);
                        n = fileStream.Read(buffer, 0, buffer.Length);
                    }
                }
                else
                {
                    int n = 40000;
                    while (n > 0)
                    {
                        n = fileStream.Read(buffer, 0, buffer.Length);
                        memStream.Write(buffer, 0, n);
                    }
                }
            }

            return memStream.ToArray();
        }

        public FreeTextClientResultContainer SearchDocuments(string searchText)
        {
            return this.SearchDocuments(new DmsSearchConfiguration() { Content = searchText });
        }

        /// <summary>
        /// Searches in two stages. First, a SQL query over document properties collects the current
        /// version IDs, which are intersected with the full-text hits for Content. Then the
        /// surviving documents are loaded again and inherited ones the user may not read are
        /// removed.
        /// </summary>
        public FreeTextClientResultContainer SearchDocuments(DmsSearchConfiguration dmsSearchConfiguration)
        {
            ComplexFinder cFinder = new ComplexFinder();
            bool documentVersionJoined = false;//to avoid using inner join several times, if it is not necessary
            cFinder.UseDistinct = true;
            // Documents are joined to their folder links so that links marked deleted can be
            // excluded. DISTINCT then collapses a document linked from several folders into one
            // row.
            cFinder.JoinStatement = " INNER JOIN " + FolderFileSystemObjectEntityInfo.CLASSNAME + " ON " + FolderFileSystemObjectEntityInfo.FILESYSTEMOBJECTIDFULL + "=" + DocumentEntityInfo.DOCUMENTIDFULL + " ";
            cFinder.AddSingleField(ELogicType.And, FolderFileSystemObjectEntityInfo.OBJECTISDELETEDFULL, false);

            if (dmsSearchConfiguration.DocumentFileType != null)
            {
                cFinder.AddSingleField(ELogicType.And, "DocumentFileTypeID", dmsSearchConfiguration.DocumentFileType);
            }

            if (dmsSearchConfiguration.TimeCategoryEnum != TimeCategoryEnum.NotUsed)
            {
                if (!documentVersionJoined)
                {
                    // The version join is added at most once; the signature and file size filters
                    // below reuse it through documentVersionJoined.
                    cFinder.JoinStatement += " inner JOIN dms.documentversion ON dms.documentversion.Documentversionid =  CurrentDocumentVersionID";
                    documentVersionJoined = true;
                }
                // Drops the time from the version's creation stamp by rebuilding it as a
                // day.month.year string and converting it with style 103, so comparisons work per
                // day: with Before and 5 March, versions created up to 4 March match.
                string tsSQL = " convert(datetime,cast(day(" + DocumentVersionEntityInfo.OBJECTCREATEDDATETIMEFULL + ") as varchar(20))+'.'+cast(month(" + DocumentVersionEntityInfo.OBJECTCREATEDDATETIMEFULL + ") as varchar(20)) +'.' + cast(year(" + DocumentVersionEntityInfo.OBJECTCREATEDDATETIMEFULL + ") as varchar(20)),103) ";
                FinderSingleToken sToken = null;
                switch (dmsSearchConfiguration.TimeCategoryEnum)
                {
                    case TimeCategoryEnum.Before: sToken = new FinderSingleToken(ELogicType.And, tsSQL, ECompareType.LessThan, dmsSearchConfiguration.ChangedDate.Date); break;
                    case TimeCategoryEnum.After: sToken = new FinderSingleToken(ELogicType.And, tsSQL, ECompareType.GreaterThan, dmsSearchConfiguration.ChangedDate.Date); break;
                    case TimeCategoryEnum.Exact: sToken = new FinderSingleToken(ELogicType.And, tsSQL, dmsSearchConfiguration.ChangedDate.Date); break;
                }
                sToken.LeaveBrackets = true;
                cFinder.AddToken(sToken);
            }

            if (dmsSearchConfiguration.MetaDataComplexToken != null)
            {
                // resetAllTypes rewrites field-number markers inside the metadata token into
                // aliased joins. If it collects no joins, a single plain join of the value and
                // metadata tables is used instead.
                string tableJoinSQL = resetAllTypes(dmsSearchConfiguration.MetaDataComplexToken);
                if (string.IsNullOrEmpty(tableJoinSQL))
                {
                    cFinder.JoinStatement += " INNER JOIN " + DocumentMetaDataValueEntityInfo.CLASSNAME + " ON " +
                            DocumentMetaDataValueEntityInfo.DOCUMENTIDFULL + "=" + DocumentEntityInfo.DOCUMENTIDFULL + "  " +
                            " INNER JOIN " + MetaDataEntityInfo.CLASSNAME + " ON " +
                            MetaDataEntityInfo.METADATAIDFULL + "=" + DocumentMetaDataValueEntityInfo.METADATAIDFULL + " ";
                }
                else
                {
                    cFinder.JoinStatement += tableJoinSQL;
                }
                cFinder.AddToken(dmsSearchConfiguration.MetaDataComplexToken);
            }

            // A document type filter needs its own join to the document-to-type table; the type ID
            // is then compared on that table.
            if (dmsSearchConfiguration.DocumentTypeID != null)
            {
                cFinder.JoinStatement += " INNER JOIN " + DocumentDocumentTypeEntityInfo.CLASSNAME + " ON " +
                            DocumentEntityInfo.DOCUMENTIDFULL + "=" + DocumentDocumentTypeEntityInfo.DOCUMENTIDFULL + " ";
                cFinder.AddSingleField(ELogicType.And, DocumentDocumentTypeEntityInfo.DOCUMENTTYPEIDFULL, dmsSearchConfiguration.DocumentTypeID);
            }

            if (dmsSearchConfiguration.CreatedUserID != null)
            {
                cFinder.AddSingleField(ELogicType.And, FileSystemObjectEntityInfo.OBJECTCREATEDUSERIDFULL, dmsSearchConfiguration.CreatedUserID);
            }

            // Without supervisor rights, the rights table is left-joined so documents with no
            // rights rows stay in the result. The token keeps rows that allow reading for one of
            // the user's groups or for the user, or objects that inherit their rights.
            if (ThemiSysFeatures.EnableUserRightsManagement == true && CfgUserEntity.CurrentUserHasDmsSupervisorRights == false)
            {
                cFinder.JoinStatement += " LEFT JOIN " + CfgGroupCfgUserFileSystemObjectEntityInfo.CLASSNAME + " ON " + FileSystemObjectEntityInfo.FILESYSTEMOBJECTIDFULL + "=" + CfgGroupCfgUserFileSystemObjectEntityInfo.FILESYSTEMOBJECTIDFULL;
                FinderComplexToken groupToken = new FinderComplexToken(ELogicType.And);
                groupToken.AddToken(new FinderSingleToken(ELogicType.And, CfgGroupCfgUserFileSystemObjectEntityInfo.ISREADALLOWEDFULL, true));
                FinderComplexToken groupInternalToken = new FinderComplexToken(ELogicType.And); //all rights for own group
                foreach (CfgUserGroupEntity cfgUserGroup in UserRightsManager.Instance.CurrentCfgUser.CfgUserGroupLstObj)
                {
                    groupInternalToken.AddToken(new FinderSingleToken(ELogicType.Or, CfgGroupCfgUserFileSystemObjectEntityInfo.CFGGROUPIDFULL, cfgUserGroup.CfgGroupID));
                }
                groupInternalToken.AddToken(new FinderSingleToken(ELogicType.Or, CfgGroupCfgUserFileSystemObjectEntityInfo.CFGUSERIDFULL, UserRightsManager.Instance.CurrentCfgUser.CfgUserID));
                groupToken.AddToken(groupInternalToken);
                groupToken.AddToken(new FinderSingleToken(ELogicType.Or, FileSystemObjectEntityInfo.ISINHERITEDFULL, true));
                cFinder.AddToken(groupToken);
            }

            cFinder.UseDistinct = true;

            if (!string.IsNullOrEmpty(dmsSearchConfiguration.FileName))
            {
                // An exact name turns * into SQL %; otherwise every * is dropped and the text may
                // appear anywhere, so 'rep*' becomes '%rep%'.
                string fileName = dmsSearchConfiguration.FileNameExact ? dmsSearchConfiguration.FileName.Replace('*', '%') : "%" + dmsSearchConfiguration.FileName.Replace("*", string.Empty) + "%";
                cFinder.AddToken(new FinderSingleToken(ELogicType.And, "dms.filesystemobject.name", ECompareType.Like, fileName));
            }

            if (dmsSearchConfiguration.IsSigned || dmsSearchConfiguration.FileSizeCategory.MinSizeKb != null || dmsSearchConfiguration.FileSizeCategory.MaxSizeKb != null)
            {
                if (!documentVersionJoined)
                {
                    cFinder.JoinStatement += " inner JOIN dms.documentversion ON dms.documentversion.Documentversionid =  CurrentDocumentVersionID";
                    documentVersionJoined = true;
                }
                if (dmsSearchConfiguration.IsSigned)
                {
                    cFinder.AddToken(new FinderSingleToken(ELogicType.And, "dms.documentversion.IsSigned", true));
                }


                // Size bounds compare strictly with the current version's FileSize, so MinSizeKb
                // 10 matches only sizes above 10, and a negative bound adds no condition.
                if (dmsSearchConfiguration.FileSizeCategory.MinSizeKb != null)
                {
                    if (dmsSearchConfiguration.FileSizeCategory.MinSizeKb >= 0 && dmsSearchConfiguration.FileSizeCategory.MinSizeKb != null)
                    {
                        cFinder.AddToken(new FinderSingleToken(ELogicType.And, "dms.documentversion.FileSize", ECompareType.GreaterThan, dmsSearchConfiguration.FileSizeCategory.MinSizeKb));
                    }

                }

                if (dmsSearchConfiguration.FileSizeCategory.MaxSizeKb != null)
                {
                    if (dmsSearchConfiguration.FileSizeCategory.MaxSizeKb >= 0 && dmsSearchConfiguration.FileSizeCategory.MaxSizeKb != null)
                    {
                        cFinder.AddToken(new FinderSingleToken(ELogicType.And, "dms.documentversion.FileSize", ECompareType.LessThan, dmsSearchConfiguration.FileSizeCategory.MaxSizeKb));
                    }
                }
            }

            // A document with no current version is given a fresh random GUID, which cannot match
            // any real version in the merge that follows.
            List<Guid> documentGuids = DocumentDAC.Instance.Find(cFinder).ConvertAll<Guid>(delegate(DocumentEntity de) { return de.CurrentDocumentVersionObj == null ? Guid.NewGuid() : (de).CurrentDocumentVersionObj.DocumentVersionID; });

            FreeTextClientResultContainer result = null;
            if (string.IsNullOrEmpty(dmsSearchConfiguration.Content))
            {
                result = new FreeTextClientResultContainer();
            }
            else
            {
                result = FacadeManager.ThemiSysFacade.FindFreeText(dmsSearchConfiguration.Content); //Find the search terms in full-text index
            }
            result.MergeFoundDocuments(documentGuids, FreeTextClientResultContainer.MergeTypeEnum.AND, !string.IsNullOrEmpty(dmsSearchConfiguration.Content));   //Merge both searches (intersection), with consideration that only using document properties can also lead to full SearchResult

            // The merged version IDs are quoted and joined for the IN clause, e.g. 'id1','id2'.
            StringBuilder foundDocumentIDs = new StringBuilder(string.Join(",", result.FoundDocumentGuids.ConvertAll<string>(delegate(Guid g) { return "'" + g.ToString() + "'"; }).ToArray()));
            if (foundDocumentIDs.Length == 0) { foundDocumentIDs.Append("'" + Guid.NewGuid().ToString() + "'"); } //if no result was found

            ComplexFinder cFinder2 = new ComplexFinder();
            cFinder2.UseDistinct = true;
            cFinder2.AddToken(new FinderSQLToken(ELogicType.And, "CurrentDocumentVersionID IN (" + foundDocumentIDs.ToString() + ")")); //ROOT Folder access right check must be done again to make sure, that no illegal documents are in the search result!
            List<DocumentEntity> doc = DocumentDAC.Instance.Find(cFinder2);

            //remove search result that inherited and does not have rights!
            int i = 0;
            // Documents that do not inherit rights have already passed the rights join. Inherited
            // ones are checked here and removed in place, so i only advances when an item is kept.
            while (i < doc.Count)
            {
                if (!doc[i].IsInherited)
                {
                    i++;
                }
                else if (!doc[i].IsAllowedToBeRead)
                {
                    doc.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }

            // A new container is returned with only the documents and the FoundMore flag from the
            // full-text result.
            return new FreeTextClientResultContainer() { FoundDocuments = doc, FoundMore = result.FoundMore };
        }

        /// <summary>
        /// Finds the first ',{FN&lt;number&gt;}' marker, removes it from the SQL and appends a pair
        /// of joins aliased MetaDataValue&lt;number&gt; and MetaData&lt;number&gt;, unless that
        /// exact join text is already present. For example 'X,{FN2}' becomes 'X' and adds the joins
        /// for alias number 2. Without a marker the SQL is returned unchanged.
        /// </summary>
        private string getConvertedSqlForSearch(string sqlToConvert, ref string joinStatement)
        {
            int searchNumber = 0;
            string newSql = sqlToConvert;
            Match m = _findFieldNumber.Match(sqlToConvert);

            if (m.Success)
            {
                string fieldNumber = m.Groups["fieldNumber"].Value;
                if (int.TryParse(fieldNumber, out searchNumber))
                {
                    newSql = sqlToConvert.Replace(m.Value, "");
                    string joinStatementToAdd = " left JOIN " + DocumentMetaDataValueEntityInfo.CLASSNAME + " as MetaDataValue" + searchNumber + " ON MetaDataValue" + searchNumber + ".DocumentID="
                        + DocumentEntityInfo.DOCUMENTIDFULL + "   INNER JOIN " + MetaDataEntityInfo.CLASSNAME + " as MetaData" + searchNumber + " ON MetaData" + searchNumber + ".MetaDataID=MetaDataValue" + searchNumber + ".MetaDataID";
                    if (!joinStatement.Contains(joinStatementToAdd))
                    {
                        joinStatement += joinStatementToAdd;
                    }
                }
            }
            return newSql;
        }
        /// <summary>
        /// Captures the digits of a marker such as ',{FN12}' in the group fieldNumber.
        /// </summary>
        private static Regex _findFieldNumber = new Regex(@",\{FN(?<fieldNumber>\d+)\}", RegexOptions.Compiled);
        /// <summary>
        /// Walks the token tree depth first, rewriting field names and SQL in place and converting
        /// every value to the stored metadata string form. It returns the joins gathered from all
        /// levels concatenated, or an empty string when no token had a marker.
        /// </summary>
        private string resetAllTypes(FinderComplexToken finderComplexToken)
        {
            string joinStatement = "";
            foreach (AbstractToken token in finderComplexToken.TokenList)
            {
                if (token is FinderComplexToken)
                    joinStatement += resetAllTypes(token as FinderComplexToken);
                else
                {
                    FinderSingleToken finderSingleToken = token as FinderSingleToken;
                    if (finderSingleToken != null)
                    {

                        finderSingleToken.FieldName = getConvertedSqlForSearch(finderSingleToken.FieldName, ref joinStatement);
                        finderSingleToken.Value.Value = DocumentMetaDataValueEntity.ConvertToString(finderSingleToken.Value.Value);
                    }
                    FinderSQLToken finderSQLToken = token as FinderSQLToken;
                    if (finderSQLToken != null)
                    {
                        finderSQLToken.Sql = getConvertedSqlForSearch(finderSQLToken.Sql, ref joinStatement);
                        foreach (KeyValuePair<string, ParamValue> paramToken in finderSQLToken.Parameter)
                        {
                            paramToken.Value.Value = DocumentMetaDataValueEntity.ConvertToString(paramToken.Value.Value);
                        }
                    }
                }
            }
            return joinStatement;
        }

        /// <summary>
        /// Gives the document the named type without setting any field, by passing a null field
        /// name and value.
        /// </summary>
        public void AddDocumentType(Guid documentID, string documentTypeName)
        {
            AddOrUpdateMetaDataField(documentID, documentTypeName, null, null);
        }

        public void AddOrUpdateMetaDataField(Guid documentID, string documentTypeName, string metaDataFieldName, object metaDataValue)
        {
            AddOrUpdateMetaDataField(documentID, documentTypeName, metaDataFieldName, metaDataValue, false);
        }

        /// <summary>
        /// A cache miss is retried once with cache reloading forced on, so documents saved
        /// elsewhere are still found; the previous setting is restored in finally. When the flag is
        /// true, a field the type does not define is skipped instead of rejected.
        /// </summary>
        private void AddOrUpdateMetaDataField(Guid documentID, string documentTypeName, string metaDataFieldName, object metaDataValue, bool igNoreIfFieldDoesNotExists)
        {
            var doc = DocumentDAC.Instance.FindByDocumentID(documentID);
            if (doc == null)
            {

                bool currentState = DocumentDAC.Instance.ReloadCachedObjects;
                DocumentDAC.Instance.ReloadCachedObjects = true;
                try
                {
                    doc = DocumentDAC.Instance.FindByDocumentID(documentID);
                    if (doc == null)
                    {
                        throw new ThemiSys.ClientInterface.Exceptions.DocumentNotFoundException("Document not found");
                    }
                }
                finally
                {
                    DocumentDAC.Instance.ReloadCachedObjects = currentState;
                }
            }
            doc.AddOrUpdateMetaDataField(documentTypeName, metaDataFieldName, metaDataValue, igNoreIfFieldDoesNotExists);
        }

        /// <summary>
        /// Returns the object's root folder followed by the real objects behind every link row
        /// found under it. The list is empty when no root folder, or more than one, matches.
        /// </summary>
        public List<FileSystemObjectEntity> GetAllCorrespondingFileSystemObjects(AbstractBusinessObject forObject)
        {
            List<FileSystemObjectEntity> result = new List<FileSystemObjectEntity>();
            List<RootFolderEntity> rootResult = RootFolderDAC.Instance.Find(this.IndexDBEnvironment.Database, new ComplexFinder()
                .AddSingleField(ELogicType.And, "DataRowID", forObject.PrimaryKey)
                .AddSingleField(ELogicType.And, "ReferencedCfgTableDefinitionID", CfgTableDefinitionDAC.Instance.GetTableDefinition(GlobalDBEnvironment.Instance.Database, forObject.GetType()).CfgTableDefinitionID));
            if (rootResult.Count == 1)
            {
                result.Add(rootResult[0]);
                List<FolderFileSystemObjectEntity> fsoLst = FolderFileSystemObjectDAC.Instance.FindAllReferencedFolderFileSytemObject(this.IndexDBEnvironment.Database, rootResult[0].RootFolderID);
                foreach (FolderFileSystemObjectEntity fsoEntity in fsoLst)
                {
                    result.Add(fsoEntity.RealReferencedFileSystemObjectObj);
                }
            }
            return result;
        }

        /// <summary>
        /// Replaces any earlier handler; both GetNewSignatureData and SignDocument call the handler
        /// stored here.
        /// </summary>
        public void ConfigureGetSignatureDataHandler(EventHandler<SignatureDataEventArgs> getSignatureDataHandler) { getSignatureDataDelegate = getSignatureDataHandler; }

        /// <summary>
        /// Calls the configured handler directly with fresh arguments and returns what it filled
        /// in, so ConfigureGetSignatureDataHandler must have been called before.
        /// </summary>
        public SignatureData GetNewSignatureData()
        {
            SignatureDataEventArgs args = new SignatureDataEventArgs();
            getSignatureDataDelegate(this, args);
            return (args.SignatureData);
        }

        /// <summary>
        /// Fills in the certificate from the 'PrivateKeyStore' global setting first, then lets the
        /// handler, if one is set, add to or change the data or cancel.
        /// </summary>
        protected void getSignatureData(SignatureDataEventArgs signatureDataEventArgs)
        {
            GlobalSettingEntity privateKeyStore = GlobalSettingDAC.Instance.FindByName(GlobalDBEnvironment.Instance.Database, "PrivateKeyStore");
            if (privateKeyStore != null)
            {
                signatureDataEventArgs.SignatureData.Certificate = privateKeyStore.SettingValue;
            }
            if (getSignatureDataDelegate != null)
            {
                getSignatureDataDelegate(this, signatureDataEventArgs);
            }
        }

        /// <summary>
        /// Returns false without any change when the handler cancels, and true once the document
        /// has been signed.
        /// </summary>
        public bool SignDocument(Guid documentID)
        {
            SignatureDataEventArgs args = new SignatureDataEventArgs();
            getSignatureData(args);
            if (args.Canceled)
            {
                return false;
            }
            SignDocument(documentID, args.SignatureData);
            return true;
        }

        /// <summary>
        /// Signs the current version as a PDF: it is downloaded to a temp file, signed into a
        /// second temp file, and that result is uploaded as a new version marked as signed. The
        /// signature details are then stored as 'SignedDocument' metadata.
        /// </summary>
        public void SignDocument(Guid documentID, SignatureData sigData)
        {
            MetaData meta = new MetaData();
            meta.Author = sigData.Author;

            DocumentEntity doc = DocumentDAC.Instance.FindByDocumentID(IndexDBEnvironment.Database, documentID);
            // Reloaded so the rights check and the current version reflect the stored state
            // instead of a cached copy.
            doc.Reload();

            // Change rights are checked before anything is downloaded or signed.
            if (!doc.IsAllowedToBeChanged)
            {
                throw new SecurityException("Not allowed!");
            }

            string tempFName = Path.GetTempFileName();

            // DownloadFile also checks read rights unless ServiceMode is on.
            DownloadFile(doc.CurrentDocumentVersionObj, tempFName, FileAttributes.Normal);

            sigData.Inputfile = tempFName;
            sigData.Outputfile = Path.GetTempFileName();

            Certificate certificate = new Certificate(sigData.Certificate, sigData.Password);

            PDFSigner signer = new PDFSigner(sigData.Inputfile, sigData.Outputfile, certificate, meta);

            signer.Sign(sigData);

            UploadNewFileVersion(sigData.Outputfile, doc);

            // The new version is reloaded before it is marked signed, so the flag is saved on top
            // of the data written by UploadNewFileVersion.
            doc.CurrentDocumentVersionObj.Reload();
            doc.CurrentDocumentVersionObj.IsSigned = true;
            doc.CurrentDocumentVersionObj.Save();

            // Passing true makes each field be skipped rather than rejected when the
            // 'SignedDocument' type does not define it.
            AddOrUpdateMetaDataField(doc.DocumentID, "SignedDocument", "SignedDate", DateTime.Now, true);
            AddOrUpdateMetaDataField(doc.DocumentID, "SignedDocument", "SignedFrom", sigData.Author, true);
            AddOrUpdateMetaDataField(doc.DocumentID, "SignedDocument", "SignedLocation", sigData.Location, true);
            AddOrUpdateMetaDataField(doc.DocumentID, "SignedDocument", "SignedContact", sigData.Contact, true);
            AddOrUpdateMetaDataField(doc.DocumentID, "SignedDocument", "SignedReason", sigData.Reason, true);
            AddOrUpdateMetaDataField(doc.DocumentID, "SignedDocument", "SignedVisibleSignature", sigData.VisibleSignature, true);

        }

        /// <summary>
        /// Finds the user with cache reloading forced on. A new user gets the given password and
        /// the oldest group by creation time, or a newly created group 'Administratoren' when none
        /// exist. In both cases the password of the first match is then set and saved.
        /// </summary>
        public void UpdateOrCreateUser(string userName, string passWord)
        {
            CfgUserEntity user = null;
            List<CfgUserEntity> result = null;

            try
            {
                CfgUserDAC.Instance.ReloadCachedObjects = true;
                result = CfgUserDAC.Instance.FindByUserName(userName);
            }
            finally
            {
                // Afterwards the flag is set to false rather than back to its earlier value.
                CfgUserDAC.Instance.ReloadCachedObjects = false;
            }

            if (result == null || result.Count == 0)
            {
                user = new CfgUserEntity();
                user.UserName = userName;
                user.Password = passWord;

                CfgGroupEntity group = null;
                List<CfgGroupEntity> groups = CfgGroupDAC.Instance.FindAll();
                if (groups.Count > 0)
                {
                    // Sorting by creation time in ascending order puts the earliest group at index
                    // 0.
                    groups.Sort((g1, g2) => g1.ObjectCreatedDateTime.CompareTo(g2.ObjectCreatedDateTime));
                    group = groups[0];
                }

                if (group == null)
                {
                    group = new CfgGroupEntity();
                    group.Name = "Administratoren";
                    group.Save();
                }

                user.CfgGroupObj = group;
                user.Save();
                result.Add(user);
            }
            result[0].Password = passWord;
            result[0].Save();
        }

        /// <summary>
        /// Does nothing for an unknown name. Otherwise only the first user with that name is
        /// reloaded, deleted and saved.
        /// </summary>
        public void DeleteUser(string userName)
        {
            List<CfgUserEntity> result = CfgUserDAC.Instance.FindByUserName(userName);
            if (result.Count == 0)
            {
                return;
            }
            result[0].Reload();
            result[0].Delete();
            result[0].Save();
        }

        /// <summary>
        /// The password is written to the user row before login, so the first logon with a new name
        /// creates the user.
        /// </summary>
        public void Logon(string userName, string passWord)
        {
            UpdateOrCreateUser(userName, passWord);
            UserRightsManager.Instance.Login(userName);
        }

        public List<UnidexedFileInfoContainer> GetUnidexedFileIDs()
        {
            return (FacadeManager.ThemiSysFacade.GetUnidexedFileIDs());
        }

        /// <summary>
        /// Expects an object array holding the file path and the process. After the process exits,
        /// the file is made writable and deleted, and any error in doing so is ignored.
        /// </summary>
        private void waitForProcessToEnd(object data)
        {
            object[] dataArray = (object[])data;
            string path = (string)dataArray[0];
            Process process = (Process)dataArray[1];
            try
            {
                process.WaitForExit();
                System.IO.File.SetAttributes(path, FileAttributes.Normal);
                System.IO.File.Delete(path);
            }
            catch
            {
            
            }

        }

        /// <summary>
        /// Opens a temporary read-only copy, unless the current user has the document checked out
        /// on this machine; in that case the working file in CheckOutFolder is opened instead.
        /// </summary>
        public void OpenDocument(Guid documentVersionID)
        {
            try
            {
                DocumentVersionEntity docVers = null;
                docVers = DocumentVersionDAC.Instance.FindByDocumentVersionID(IndexDBEnvironment.Database, documentVersionID);
                if (docVers == null) { throw new Exceptions.DocumentNotFoundException("Document '" + documentVersionID.ToString() + " not found!"); }
                DocumentEntity docEntity = docVers.DocumentObj;
                // The copy is used when the document is checked in, or checked out by another user
                // or on another machine: for example a check-out by the same user on another
                // computer still opens the stored version.
                if (docEntity.DocumentStateEnum == DocumentStateEnum.CheckedIn ||
                    (docEntity.DocumentStateEnum == DocumentStateEnum.CheckedOut &&
                    !(docEntity.CfgUserID == UserRightsManager.Instance.CurrentCfgUser.CfgUserID &&
                    docEntity.CheckedOutOnComputer == System.Environment.MachineName)))
                {
                    // Copies left from earlier opens are deleted first; files still locked by an
                    // open program are skipped.
                    string tmpFileName = System.IO.Path.GetTempPath() + "ThemiSysDocs\\";
                    if (!Directory.Exists(tmpFileName))
                    {
                        Directory.CreateDirectory(tmpFileName);
                    }
                    else
                    {    
                        var files = Directory.GetFiles(tmpFileName);
                        foreach (var file in files)
                        {
                            try
                            {
                                System.IO.File.SetAttributes(file, FileAttributes.Normal);
                                System.IO.File.Delete(file);
                            }
                            catch
                            {
                            }
                        }
                    }
                    // A random suffix avoids clashes with copies still open, giving the name, '_',
                    // 32 hex digits and then the file type's name; getFilePath rejects names
                    // containing directory parts.
                    string fileName = getFilePath(tmpFileName, docEntity.Name + "_" + Guid.NewGuid().ToString().Replace("-", "") + docEntity.DocumentFileTypeObj.Name);
                    this.DownloadFile(docEntity.CurrentDocumentVersionObj, fileName, System.IO.FileAttributes.ReadOnly);
                    // Process.Start with a file path hands it to the program associated with that
                    // file type.
                    System.Diagnostics.Process.Start(fileName);

                }
                else
                {
                    System.Diagnostics.Process.Start(getFilePath(this.CheckOutFolder, docEntity.Name));
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a missing version or a denied read, is logged and
                // rethrown as a version-not-found exception that carries the original message and
                // exception.
                BrivoNor.BelmeVioCore.BusinessObjects.DBExceptionLogger.LogException(ex);
                throw new ThemiSys.BusinessObjects.Custom.Exceptions.ThemiSysDocumentVersionNotFoundException("Es trat ein Fehler beim Öffnen der Datei auf!\n\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Rejects names with any directory part, and '.' or '..', so a document name cannot lead
        /// outside folder: '..\\x.txt' throws SecurityException. folder must end with a separator
        /// because the two are concatenated.
        /// </summary>
        private static string getFilePath(string folder, string fileName)
        {
            if (fileName != Path.GetFileName(fileName) || fileName == "." || fileName == "..")
            {
                throw new SecurityException("Ungültiger Dateiname: " + fileName);
            }
            return folder + fileName;
        }

        /// <summary>
        /// Toggles the document's state. checkIn only acts on a checked-out document and check-out
        /// only on a checked-in one; the other direction returns without saving anything.
        /// </summary>
        private void sourceControlOperation(Guid documentID, bool checkIn)
        {
            DocumentEntity doc = DocumentDAC.Instance.FindByDocumentID(documentID);
            if (doc == null) { throw new Exceptions.DocumentNotFoundException("Document '" + documentID.ToString() + "' not found!"); }
            doc.Reload();
            if (!doc.IsAllowedToBeChanged)
            {
                throw new ThemiSysRightsException("Not allowed to change!");
            }
            if (doc.DocumentStateEnum == DocumentStateEnum.CheckedOut)
            {
                // A checked-out document may only be handled by the user and on the machine that
                // checked it out; otherwise the owner's name is looked up for the error message.
                if ((doc.CfgUserID != null && doc.CfgUserID != UserRightsManager.Instance.CurrentCfgUser.CfgUserID) || doc.CheckedOutOnComputer != System.Environment.MachineName)
                {
                    CfgUserEntity user = CfgUserDAC.Instance.FindByCfgUserID(GlobalDBEnvironment.Instance.Database, doc.CfgUserID.Value);
                    throw new Exceptions.CheckedOutByAnotherUserException("Diese Datei ist bereits von " + user.UserName + " ausgechecked!");
                }
            }
            // The previous owner, machine and state are kept so they can be restored if uploading
            // the new version fails.
            Guid? tmpCfgUserID = doc.CfgUserID;
            string tmpCheckedOutOnComputer = doc.CheckedOutOnComputer;
            DocumentStateEnum tmpDocumentState = doc.DocumentStateEnum;
            doc.CfgUserID = UserRightsManager.Instance.CurrentCfgUser.CfgUserID;
            doc.CheckedOutOnComputer = System.Environment.MachineName;
            // Toggles the state: CheckedOut becomes CheckedIn and CheckedIn becomes CheckedOut.
            // Owner and machine are set to the current user and computer either way.
            doc.DocumentStateEnum = (doc.DocumentStateEnum == DocumentStateEnum.CheckedOut ? DocumentStateEnum.CheckedIn : DocumentStateEnum.CheckedOut);
            string fileName = getFilePath(this.CheckOutFolder, doc.Name);
            if (doc.DocumentStateEnum == DocumentStateEnum.CheckedIn)
            {
                if (!checkIn)
                {
                    return;
                }
                // The working file is compared with the stored version: both empty, or equal
                // length and equal bytes, counts as unchanged, and then no new version is
                // uploaded.
                bool isSameFile = false;
                if (doc.CurrentDocumentVersionObj.FileSize != null && doc.CurrentDocumentVersionObj.FileSize == 0 && new FileInfo(fileName).Length == 0)
                {
                    isSameFile = true;
                }
                else
                {
                    doc.CurrentDocumentVersionObj.Reload();
                    // Bytes are only compared when the reloaded FileSize equals the local file's
                    // length; any other size counts as changed.
                    if (doc.CurrentDocumentVersionObj.FileSize != null && doc.CurrentDocumentVersionObj.FileSize == new FileInfo(fileName).Length)
                    {
                        using (var tmp = FacadeManager.ThemiSysFacade.GetFileStream(doc.CurrentDocumentVersionObj.DocumentVersionID))
                        {
                            using (var fStream = System.IO.File.OpenRead(fileName))
                            {
                                isSameFile = true;
                                byte[] buffer = new byte[40000];
                                byte[] buffer2 = new byte[40000];
                                if (doc.Database.Dbenvironment.ConnectionTyp == EConnectionType.SqlServer)
                                {
                                    // Both streams are read in step, each local read taking as
                                    // many bytes as the store returned, and the first differing
                                    // byte stops the comparison.
                                    int n = 0;
                                    n = tmp.Read(buffer, 0, buffer.Length);
                                    fStream.Read(buffer2, 0, n);
                                    do
                                    {
                                        for (int i = 0; i < n; i++)
                                        {
                                            if (buffer[i] != buffer2[i])
                                            {
                                                isSameFile = false;
                                                break;
                                            }
                                        }
                                        if (isSameFile == false)
                                        {
                                            break;
                                        }
                                        n = tmp.Read(buffer, 0, buffer.Length);
                                        fStream.Read(buffer2, 0, n);
                                    }
                                    while (n > 0);
                                }
                                else
                                {
                                    int n = 40000;
                                    while (n > 0)
                                    {
                                        n = tmp.Read(buffer, 0, buffer.Length);
                                        fStream.Read(buffer2, 0, n);
                                        for (int i = 0; i < n; i++)
                                        {
                                            if (buffer[i] != buffer2[i])
                                            {
                                                isSameFile = false;
                                                break;
                                            }
                                        }
                                        if (isSameFile == false)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // If the upload fails, the document is reloaded. When its stored state differs
                // from the state before this call, owner, machine and state are restored and saved
                // before the error is rethrown.
                if (!isSameFile)
                {
                    try
                    {
                        this.UploadNewFileVersion(fileName, doc);
                    }
                    catch (Exception ex)
                    {
                        doc.Reload();
                        if (doc.DocumentStateEnum != tmpDocumentState)
                        {
                            doc.DocumentStateEnum = tmpDocumentState;
                            doc.CheckedOutOnComputer = tmpCheckedOutOnComputer;
                            doc.CfgUserID = tmpCfgUserID;
                            doc.Save(IndexDBEnvironment.Database);
                        }
                        throw ex;
                    }
                }
                // Folder caches are reset so listings show the new version. The working file is
                // then made writable and deleted, so a later check-out starts with a fresh copy.
                foreach (FolderFileSystemObjectEntity fFSO in doc.ReferencedFolderFileSystemObjectLstObj)
                {
                    fFSO.ResetAllLists();
                    fFSO.ParentFolderObj.ResetAllLists();
                }
                System.IO.File.SetAttributes(fileName, FileAttributes.Normal);
                System.IO.File.Delete(fileName);
            }
            else
            {
                if (checkIn)
                {
                    return;
                }
                // Check-out copies the current version into CheckOutFolder as a writable file,
                // replacing any file with that name.
                this.DownloadFile(doc.CurrentDocumentVersionObj, fileName, FileAttributes.Normal);
            }
            // The new state, owner and machine are saved last, after the file work has succeeded.
            doc.Save();
        }

        public void CheckInDocument(Guid documentID)
        {
            this.sourceControlOperation(documentID, true);
        }

        public void CheckOutDocument(Guid documentID)
        {
            this.sourceControlOperation(documentID, false);
        }

        

        /// <summary>
        /// Passes extracted text and an index state for the version straight to the facade.
        /// </summary>
        public void SaveIndexInformationForDocumentVersion(Guid documentVersionID, string content, int indexState)
        {
            FacadeManager.ThemiSysFacade.SaveDataContent(documentVersionID, content, indexState);
        }

        /// <summary>
        /// Drops a check-out without uploading anything: the state goes back to checked in and the
        /// working file is deleted where possible. Check-outs by other users or machines can only
        /// be undone by a DMS supervisor.
        /// </summary>
        public void UndoCheckOutDocument(Guid documentID)
        {
            DocumentEntity doc = DocumentDAC.Instance.FindByDocumentID(documentID);
            if (doc == null) { throw new Exceptions.DocumentNotFoundException("Document '" + documentID.ToString() + "' not found!"); }
            doc.Reload();
            if (doc.DocumentStateEnum == DocumentStateEnum.CheckedIn)
            {
                throw new Exceptions.GeneralExpectedThemiSysException("Dokument kann nicht mehr ausgechecked werden, da es bereits eingechecked ist!");
            }
            if (!doc.IsAllowedToBeChanged)
            {
                throw new ThemiSysRightsException("Not allowed to change!");
            }
            if (doc.DocumentStateEnum == DocumentStateEnum.CheckedOut)
            {
                if ((doc.CfgUserID != null && doc.CfgUserID != UserRightsManager.Instance.CurrentCfgUser.CfgUserID) || doc.CheckedOutOnComputer != System.Environment.MachineName)
                {
                    if (!UserRightsManager.Instance.CurrentCfgUser.IsDmsSupervisor)
                    {
                        CfgUserEntity user = CfgUserDAC.Instance.FindByCfgUserID(GlobalDBEnvironment.Instance.Database, doc.CfgUserID.Value);
                        throw new Exceptions.CheckedOutByAnotherUserException("Diese Datei ist von " + user.UserName + " ausgechecked. Dieser Status kann nur von diesem Benutzer oder von einem DMS Supervisor rückgängig gemacht werden.!");
                    }
                }
            }
            // The owner stays as it was; only the machine and the state are changed before saving.
            doc.CheckedOutOnComputer = System.Environment.MachineName;
            doc.DocumentStateEnum = DocumentStateEnum.CheckedIn;
            string fileName = getFilePath(this.CheckOutFolder, doc.Name);
            try
            {
                System.IO.File.SetAttributes(fileName, FileAttributes.Normal);
                System.IO.File.Delete(fileName);
            }
            catch
            {
                //Datei konnte nicht gelöscht werden
            }
            doc.Save();
        }

        public List<DocumentEntity> FindDocuments(MetaDataSearchComplexContainer complexContainer)
        {
            return FindDocuments((object)null, complexContainer);
        }

        /// <summary>
        /// Optionally limits the search to documents linked under forObject's root folder, then
        /// adds the nested metadata conditions and runs one DISTINCT query. Any forObject that is
        /// not an AbstractBusinessObject throws NotSupportedException.
        /// </summary>
        public List<DocumentEntity> FindDocuments(object forObject, MetaDataSearchComplexContainer complexContainer)
        {
            ComplexFinder compl = new ComplexFinder();
            compl.UseDistinct = true;
            if (forObject != null)
            {
                AbstractBusinessObject businessObject = forObject as AbstractBusinessObject;
                if (businessObject == null)
                {
                    throw new NotSupportedException("Only AbstractBusinessObjects supported for 'forObject'");
                }
                List<RootFolderEntity> rootResult = RootFolderDAC.Instance.Find(this.IndexDBEnvironment.Database, new ComplexFinder()
                    .AddSingleField(ELogicType.And, "DataRowID", businessObject.PrimaryKey)
                    .AddSingleField(ELogicType.And, "ReferencedCfgTableDefinitionID", CfgTableDefinitionDAC.Instance.GetTableDefinition(GlobalDBEnvironment.Instance.Database, forObject.GetType()).CfgTableDefinitionID));
                if (rootResult.Count == 0)
                {
                    return new List<DocumentEntity>();
                }
                // Quoted IDs of every object linked under the root, for the IN clause. When the
                // root has no links, no restriction by object is added.
                string fsoIDs = string.Join(",", FolderFileSystemObjectDAC.Instance.FindAllReferencedFolderFileSytemObject(this.IndexDBEnvironment.Database, rootResult[0].RootFolderID).ConvertAll<string>(delegate(FolderFileSystemObjectEntity fso)
                    {
                        return "'" + fso.ReferencedFileSystemObjectObj.FileSystemObjectID.ToString() + "'";
                    }).ToArray()).Trim();
                if (!string.IsNullOrEmpty(fsoIDs))
                {
                    compl.AddToken(new FinderSQLToken(ELogicType.And, " " + DocumentEntityInfo.DOCUMENTIDFULL + " in (" + fsoIDs + ")"));
                }
            }
            FinderComplexToken complexToken = new FinderComplexToken();
            compl.AddToken(complexToken);
            // Maps each document type or metadata ID to the number of its join alias, so repeated
            // conditions on one field share one join. Numbers start at 1 and follow the order of
            // first use.
            Dictionary<Guid, int> alreadyDoneGuids = new Dictionary<Guid, int>();
            addMetaData(compl, alreadyDoneGuids, complexToken, complexContainer);
            return DocumentDAC.Instance.Find(compl);
        }

        /// <summary>
        /// Mirrors the container tree as nested tokens using each container's logic type. At a
        /// leaf, an unknown type name adds nothing, a known type with an unknown field adds only a
        /// type condition, and otherwise conditions on the metadata ID and the value string are
        /// added.
        /// </summary>
        private void addMetaData(ComplexFinder compl, Dictionary<Guid, int> alreadyDoneGuids, FinderComplexToken complexToken, AbstractMetaDataSearchContainer searchContainer)
        {
            FinderComplexToken containerToken = new FinderComplexToken(searchContainer.LogicType);
            complexToken.AddToken(containerToken);
            if (searchContainer is MetaDataSearchComplexContainer)
            {
                foreach (AbstractMetaDataSearchContainer childContainer in (searchContainer as MetaDataSearchComplexContainer).MetaDataSearchContainer)
                {
                    addMetaData(compl, alreadyDoneGuids, containerToken, childContainer);
                }
            }
            else
            {
                MetaDataSearchContainer metaDataSearchContainer = searchContainer as MetaDataSearchContainer;
                List<DocumentTypeEntity> docTypeEntities = DocumentTypeDAC.Instance.FindByName(IndexDBEnvironment.Database, metaDataSearchContainer.DocumentTypeName);
                if (docTypeEntities.Count == 0)
                {
                    return;
                }
                DocumentTypeEntity docType = docTypeEntities[0];
                List<MetaDataEntity> metaDataEntities = MetaDataDAC.Instance.Find(IndexDBEnvironment.Database, new ComplexFinder().AddSingleField(ELogicType.And, "DocumentTypeID", docType.DocumentTypeID).AddSingleField(ELogicType.And, "FieldName", metaDataSearchContainer.MetaDataFieldName));
                if (metaDataEntities.Count == 0)
                {
                    if (!alreadyDoneGuids.ContainsKey(docType.DocumentTypeID))
                    {
                        // Count plus one gives the next number: the first key becomes 1 (alias
                        // DocumentType1) and a second distinct key becomes 2.
                        alreadyDoneGuids[docType.DocumentTypeID] = alreadyDoneGuids.Count + 1;
                        compl.JoinStatement += " LEFT JOIN " + DocumentDocumentTypeEntityInfo.CLASSNAME + " as DocumentType" + alreadyDoneGuids[docType.DocumentTypeID] + " ON DocumentType" + alreadyDoneGuids[docType.DocumentTypeID] + ".DocumentID=" + DocumentEntityInfo.DOCUMENTIDFULL + "  ";
                    }
                    FinderSingleToken docTypeToken = new FinderSingleToken(ELogicType.And, DOCUMENTTYPEALIAS + alreadyDoneGuids[docType.DocumentTypeID] + ".DocumentTypeID", docType.DocumentTypeID);
                    containerToken.AddToken(docTypeToken);
                    return;
                }

                if (!alreadyDoneGuids.ContainsKey(metaDataEntities[0].MetaDataID))
                {
                    alreadyDoneGuids[metaDataEntities[0].MetaDataID] = alreadyDoneGuids.Count + 1;
                    compl.JoinStatement += " LEFT JOIN " + DocumentMetaDataValueEntityInfo.CLASSNAME + " as MetaDataValue" + alreadyDoneGuids[metaDataEntities[0].MetaDataID] + " ON MetaDataValue" + alreadyDoneGuids[metaDataEntities[0].MetaDataID] + ".DocumentID=" + DocumentEntityInfo.DOCUMENTIDFULL + "  ";
                }
                // Both conditions use the same alias, so they must hold on a single metadata value
                // row, matching the value as its string form.
                containerToken.AddToken(new FinderSingleToken(ELogicType.And, DOCUMENTMETADATAVALUEALIAS + alreadyDoneGuids[metaDataEntities[0].MetaDataID] + ".MetaDataID", metaDataEntities[0].MetaDataID));
                containerToken.AddToken(new FinderSingleToken(ELogicType.And, DOCUMENTMETADATAVALUEALIAS + alreadyDoneGuids[metaDataEntities[0].MetaDataID] + ".MetaDataValue", metaDataSearchContainer.MetaDataValueAsString));
            }
        }

        /// <summary>
        /// Combines the given conditions in one container with that container's default logic type.
        /// </summary>
        public List<DocumentEntity> FindDocuments(object forObject, params MetaDataSearchContainer[] metaDataSearch)
        {
            MetaDataSearchComplexContainer complexContainer = new MetaDataSearchComplexContainer();
            complexContainer.MetaDataSearchContainer.AddRange(metaDataSearch);
            return FindDocuments(forObject, complexContainer);
        }

        public uint GetHashedWindowsProductKey()
        {
            return FacadeManager.ThemiSysFacade.GetHashedWindowsProductKey();
        }

        /// <summary>
        /// Any facade error is wrapped in ThemiSysLicenceException with the same message and the
        /// original as inner exception.
        /// </summary>
        public void VerifyLicence(string licenceKey)
        {
            try
            {
                FacadeManager.ThemiSysFacade.VerifyLicence(licenceKey);
            }
            catch (Exception ex)
            {
                throw new ThemiSysLicenceException(ex.Message, ex);
            }

        }

        public void SaveLicence(string licenceKey)
        {
            try
            {
                FacadeManager.ThemiSysFacade.SaveLicence(licenceKey);
            }
            catch (Exception ex)
            {
                throw new ThemiSysLicenceException(ex.Message, ex);
            }
        }

        public void MoveFile(Guid documentVersionID, Guid toDatabaseID)
        {
            FacadeManager.ThemiSysFacade.MoveFile(documentVersionID, toDatabaseID);
        }

        public void MoveLatestFileToNextEmptyDbIfNecessary(Guid databaseID, int dbSizePercentLimit)
        {
            FacadeManager.ThemiSysFacade.MoveLatestFileToNextEmptyDbIfNecessary(databaseID, dbSizePercentLimit);
        }

        /// <summary>
        /// Each licence entity returned by the facade is assigned the index database before it is
        /// handed to the caller.
        /// </summary>
        public List<LicenceManager.BusinessObjects.Entities.LicenceNumberEntity> GetValidLicenceNumberList()
        {
            List<LicenceManager.BusinessObjects.Entities.LicenceNumberEntity> result = FacadeManager.ThemiSysFacade.GetValidLicenceNumberList();
            foreach (LicenceManager.BusinessObjects.Entities.LicenceNumberEntity lic in result)
            {
                lic.Database = BrivoNor.ThemiSys.BusinessObjects.DAC.InitializeDAC.ThemiSysIndexDBEnvironment.Database;
            }
            return result;
        }

        /// <summary>
        /// Licence state is static, so it is shared by every caller in the process and outlives any
        /// single check.
        /// </summary>
        private static bool _hasValidThemiSysLicence = true;
        private static int _checkValidThemiSysLicenceCounter = 0;
        private const int CHECK_SERVER_LICENCE_INTERVALL = 10;

        public ThemiSysLicenceException ThemiSysLicenceException
        {
            get { return _themiSysLicenceException; }
        }
        private ThemiSysLicenceException _themiSysLicenceException = null;
        /// <summary>
        /// The counter starts at 0, so the first call asks the server; the cached result then
        /// answers the next 9 calls and the 11th asks again. A licence fault marks the licence
        /// invalid and keeps the exception for ThemiSysLicenceException; other errors propagate and
        /// leave the cached result unchanged.
        /// </summary>
        public bool IsThemiSysLicenceValid()
        {
            _checkValidThemiSysLicenceCounter--;
            if (_checkValidThemiSysLicenceCounter <= 0)
            {
                _checkValidThemiSysLicenceCounter = CHECK_SERVER_LICENCE_INTERVALL;
                try
                {
                    // The number of users flagged as active for the system is what the server
                    // checks against the licence.
                    int userCount = CfgUserDAC.Instance.FindByIsThemiSysActive(true).Count;
                    FacadeManager.ThemiSysFacade.IsLicenceValid(userCount);
                    _hasValidThemiSysLicence = true;
                    _themiSysLicenceException = null;
                }
                catch (FaultException<BrivoNor.ThemiSys.WcfServiceClient.FileService.ThemiSysLicenceExceptionVO> ex)
                {
                    _hasValidThemiSysLicence = false;
                    _themiSysLicenceException = new ThemiSysLicenceException(ex.Message);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return _hasValidThemiSysLicence;
        }

        /// <summary>
        /// Setting the counter to 0 makes the next call to IsThemiSysLicenceValid ask the server.
        /// </summary>
        public void ResetThemiSysLicenceCheckCounter()
        {
            _checkValidThemiSysLicenceCounter = 0;
        }
    }
}
