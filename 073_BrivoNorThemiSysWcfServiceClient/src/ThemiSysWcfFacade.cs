/*
 * Implements IThemiSysFacade by forwarding each call to a WCF FileServiceClient that talks over a
 * binary-encoded, streamed TCP binding. Every method reaches the client through the
 * fileServiceClient property, which builds and opens a new channel whenever none exists or the
 * cached one is not Opened. Setting EndPointURL, directly or through Initialize, aborts the cached
 * client so the next call connects to the new address. Service results are copied into local list,
 * container and entity types before they are returned.
 */
namespace BrivoNor.ThemiSys.WcfServiceClient
{
    using BrivoNor.ThemiSys.Facade.Custom;
    using BrivoNor.ThemiSys.Facade.FacadeManager;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using BrivoNor.ThemiSys.WcfServiceClient.FileService;
    using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Entities;
    using BrivoNor.ThemiSys.LicenceManager.BusinessObjects.Custom.Enum;
    public class ThemiSysWcfFacade : IThemiSysFacade
    {
        /// <summary>
        /// Address read by configureCommunication; it stays empty until Initialize or the setter
        /// assigns it.
        /// </summary>
        private string _endPointURL = "";
        /// <summary>
        /// Cached channel; null means the next access through fileServiceClient builds a new one.
        /// </summary>
        private FileServiceClient _fileServiceClient;

        public string EndPointURL
        {
            get
            {
                return _endPointURL;
            }
            set
            {
                _endPointURL = value;
                // Abort drops the channel to the old address at once, without a graceful close.
                if (_fileServiceClient != null) _fileServiceClient.Abort();
                _fileServiceClient = null; //New object creation at next use
            }
        }

        /// <summary>
        /// Replaces _fileServiceClient with a freshly built and opened client; only the
        /// fileServiceClient getter calls it.
        /// </summary>
        private void configureCommunication()
        {
            
            EndpointAddress endPointAddress = new EndpointAddress(_endPointURL);
            CustomBinding customBinding = new CustomBinding();
            // Ten-hour timeouts leave room for long streamed uploads and downloads.
            customBinding.ReceiveTimeout = new TimeSpan(10, 0, 0);
            customBinding.SendTimeout = new TimeSpan(10, 0, 0);

            BinaryMessageEncodingBindingElement binaryMessageEncodingBindingElement = new BinaryMessageEncodingBindingElement();
            // Raised reader quotas keep large strings and arrays in messages from being rejected
            // by the default limits.
            binaryMessageEncodingBindingElement.ReaderQuotas.MaxStringContentLength = 80000000;
            binaryMessageEncodingBindingElement.ReaderQuotas.MaxArrayLength = 50000000;
            binaryMessageEncodingBindingElement.ReaderQuotas.MaxBytesPerRead = 4194304;
            customBinding.Elements.Add(binaryMessageEncodingBindingElement);

            TcpTransportBindingElement tcpTransportBindingElement = new TcpTransportBindingElement();
            // Streamed mode sends message bodies as streams instead of buffering them whole;
            // MaxReceivedMessageSize then caps a message at 70,000,000,000 bytes, while
            // MaxBufferSize limits what is buffered to 4 MB.
            tcpTransportBindingElement.TransferMode = TransferMode.Streamed;
            tcpTransportBindingElement.MaxReceivedMessageSize = 70000000000;
            tcpTransportBindingElement.MaxBufferSize = 4194304;
            // The transport element is added after the encoding element because a custom binding
            // needs its transport last.
            customBinding.Elements.Add(tcpTransportBindingElement);
            _fileServiceClient = new FileServiceClient(customBinding, endPointAddress);
            _fileServiceClient.Open(); //No autoopen is coming from customBinding
        }
        protected FileServiceClient fileServiceClient //açıkmı? Ha nem, akkor megnyitni. Ugyanis az Upload utan automatikusan zarodik. (Binding tulajdonsaga miatt.)
        {
            get
            {
                // Any state other than Opened, such as Faulted or Closed, triggers a rebuild; the
                // old instance is aborted first.
                if ((_fileServiceClient == null) || (_fileServiceClient.State != CommunicationState.Opened))
                {
                    if (_fileServiceClient != null) _fileServiceClient.Abort();
                    configureCommunication();
                }
                return _fileServiceClient;
            }
        }


        public void Initialize(string endPointUrl)
        {
            // Assigns through the setter so any existing client is discarded.
            EndPointURL = endPointUrl;
        }

        /// <summary>
        /// Takes ownership of the stream: the finally block disposes it whether or not UploadFile
        /// throws.
        /// </summary>
        public void SendFile(Guid documentID, Stream stream)
        {
            if (!(stream is NotifyStream))
            {
                stream = new NotifyStream(stream);                
            }
            try
            {
                FileTransferInfo fileTransferInfo = new FileTransferInfo();
                fileTransferInfo.DocumentVersionID = documentID;
                fileServiceClient.UploadFile(fileTransferInfo, stream);
            }
            finally
            {
                // When the input was wrapped, it is the NotifyStream wrapper that is disposed
                // here.
                if (stream != null) stream.Dispose();
            }
        }
        /// <summary>
        /// Opens the file read-only and uploads it without NotifyStream wrapping; the using block
        /// closes the file after UploadFile returns or throws.
        /// </summary>
        public void SendFile(Guid documentID, string fileName)
        {
            using (Stream stream = File.OpenRead(fileName))
            {
                FileTransferInfo fileTransferInfo = new FileTransferInfo();
                fileTransferInfo.DocumentVersionID = documentID;
                fileServiceClient.UploadFile(fileTransferInfo, stream);
            }
        }

        /// <summary>
        /// The facade keeps no reference to the returned download stream, so disposing it is left
        /// to the caller.
        /// </summary>
        public Stream GetFileStream(Guid docVersionID)
        {
            return fileServiceClient.DownloadFile(docVersionID);
        }

        public FreeTextClientResultContainer FindFreeText(string textToFind)
        {
            // A null FoundDocuments makes AddRange throw ArgumentNullException; the FoundTooMuch
            // flag is passed on unchanged as FoundMore.
            FindFreeTextResult found = fileServiceClient.FindFreeText(textToFind);
            List<Guid> foundIDs = new List<Guid>();
            foundIDs.AddRange(found.FoundDocuments);
            return new FreeTextClientResultContainer() {FoundDocumentGuids = foundIDs, FoundMore= found.FoundTooMuch};
        }


        public string GetIndexDBEnvironment()
        {
            return fileServiceClient.GetIndexDBConnectionString();
        }


        public List<UnidexedFileInfoContainer> GetUnidexedFileIDs()
        {
            List<UnidexedFileInfo> result = new List<UnidexedFileInfo>();
            UnidexedFileInfo[] source = fileServiceClient.GetUnidexedFileIDs();
            result.AddRange(source);
            // ConvertAll maps each item into a container with the same version ID and extension,
            // keeping the service's order.
            return result.ConvertAll<UnidexedFileInfoContainer>(delegate(UnidexedFileInfo u)
            {
                return new UnidexedFileInfoContainer() { DocumentVersionID = u.DocumentVersionID, FileExtension = u.FileExtension };
            });
        }

        public void SaveDataContent(Guid documentVersionID, string content, int indexState)
        {
            // The int is cast to IndexState with no range check, so an undefined value is sent as
            // is.
            fileServiceClient.SaveDataContent(documentVersionID, content, (IndexState)indexState);
        }


        public long GetDataSize(Guid documentVersionID)
        {
            return fileServiceClient.GetDataSize(documentVersionID);
        }


        public void ExecuteNonQueryForeachDataDB(string sqlCmd)
        {
            // The SQL text is sent unchanged; the service decides where it runs.
            fileServiceClient.ExecuteNonQueryForeachDataDB(sqlCmd);
        }


        public uint GetHashedWindowsProductKey()
        {
            return fileServiceClient.GetHashedWindowsProductKey();
        }


        public void VerifyLicence(string licenceKey)
        {
            fileServiceClient.VerifyLicence(licenceKey);
        }


        public void SaveLicence(string licenceKey)
        {
            fileServiceClient.SaveLicence(licenceKey);
        }



        public bool IsLicenceValid(int neededUserLicenceCount)
        {
            return fileServiceClient.IsLicenceValid(neededUserLicenceCount);
        }

        public List<LicenceNumberEntity> GetValidLicenceNumberList()
        {
            List<LicenceNumberEntity> result = new List<LicenceNumberEntity>();
            LicenceNumberVO[] voArray = fileServiceClient.GetValidLicenceNumberList();
            // Copies each value object field by field, casting LicenceType and VersionType to
            // local enums; a null array throws NullReferenceException at Length.
            for (int i = 0; i < voArray.Length; i++)
            {
                LicenceNumberEntity ent = new LicenceNumberEntity();
                ent.LicenceID = voArray[i].LicenceID;
                ent.LicenceType = (LicenceTypeEnum)voArray[i].LicenceType;
                ent.VersionType = (VersionTypeEnum)voArray[i].VersionType;
                ent.LicenceNumber = voArray[i].LicenceNumber;
                ent.ActivationId = voArray[i].ActivationId;
                ent.UserCount = voArray[i].UserCount;
                ent.ExpirationDate = voArray[i].ExpirationDate;
                ent.HashedWindowsProductID = voArray[i].HashedWindowsProductID;
                result.Add(ent);
            }
            return result;
        }


        public void MoveLatestFileToNextEmptyDbIfNecessary(Guid fromDatabaseID, int dbSizePercentLimit)
        {
            // Whether any file moves is decided by the service from the percent limit.
            fileServiceClient.MoveLatestFileToNextEmptyDbIfNecessary(fromDatabaseID, dbSizePercentLimit);
        }


        public void MoveFile(Guid documentVersionID, Guid toDatabaseID)
        {
            fileServiceClient.MoveFile(documentVersionID, toDatabaseID);
        }
    }
}
