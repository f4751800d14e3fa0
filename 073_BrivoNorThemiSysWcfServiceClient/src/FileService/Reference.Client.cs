// The rest of the generated service reference (the file was cut off after IFileService): the
// data contracts that the operations exchange and the client class, written from their callers.
namespace BrivoNor.ThemiSys.WcfServiceClient.FileService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendFileRequestMessage", WrapperNamespace="http://www.brivonor.example/ThemiSys", IsWrapped=true)]
    public partial class SendFileRequestMessage {
        
        /// <summary>
        /// FileInfo travels as a message header, not in the body, because WCF allows a Stream body
        /// member only as the sole member of the body; this lets the Guid reach the service
        /// together with the streamed bytes.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.brivonor.example/ThemiSys")]
        public BrivoNor.ThemiSys.WcfServiceClient.FileService.FileTransferInfo FileInfo;
        
        /// <summary>
        /// This is the only body member, and the file bytes are sent from it. UploadFile neither
        /// rewinds, closes nor disposes it, so its position and lifetime stay with the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brivonor.example/ThemiSys", Order=0)]
        public System.IO.Stream FileByteStream;
        
        /// <summary>
        /// This parameterless constructor is for serialization; UploadFile uses it and then sets
        /// both fields itself.
        /// </summary>
        public SendFileRequestMessage() {
        }
        
        /// <summary>
        /// Sets both parts in one step, the same assignments UploadFile makes after the
        /// parameterless constructor.
        /// </summary>
        public SendFileRequestMessage(BrivoNor.ThemiSys.WcfServiceClient.FileService.FileTransferInfo FileInfo, System.IO.Stream FileByteStream) {
            this.FileInfo = FileInfo;
            this.FileByteStream = FileByteStream;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileResponse", WrapperNamespace="http://www.brivonor.example/ThemiSys", IsWrapped=true)]
    public partial class UploadFileResponse {
        
        /// <summary>
        /// The wrapped response has no members, so an upload reports only success or an exception
        /// to the caller.
        /// </summary>
        public UploadFileResponse() {
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FileTransferInfo", Namespace="http://www.brivonor.example/ThemiSys")]
    public partial class FileTransferInfo {
        
        /// <summary>
        /// This is the only data member of the upload header and the only value the service
        /// receives next to the stream.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DocumentVersionID { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FindFreeTextResult", Namespace="http://www.brivonor.example/ThemiSys")]
    public partial class FindFreeTextResult {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid[] FoundDocuments { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FoundTooMuch { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UnidexedFileInfo", Namespace="http://www.brivonor.example/ThemiSys")]
    public partial class UnidexedFileInfo {
        
        /// <summary>
        /// Element type returned by GetUnidexedFileIDs, pairing a version ID with a file extension
        /// string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid DocumentVersionID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileExtension { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenceNumberVO", Namespace="http://www.brivonor.example/ThemiSys")]
    public partial class LicenceNumberVO {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid LicenceID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LicenceType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VersionType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenceNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActivationId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserCount { get; set; }
        
        /// <summary>
        /// Nullable, so a licence entry can arrive without an expiration date.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExpirationDate { get; set; }
        
        /// <summary>
        /// Same uint type that GetHashedWindowsProductKey returns, so the two values can be
        /// compared directly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint HashedWindowsProductID { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ThemiSysLicenceExceptionVO", Namespace="http://schemas.datacontract.org/2004/07/BrivoNor.ThemiSys.BusinessObjects.Custom.Exceptions")]
    public partial class ThemiSysLicenceExceptionVO {
        
        /// <summary>
        /// Unlike the other contracts here, this one carries a different contract namespace. Name
        /// and namespace must match the server's data contract exactly, or the serializer will not
        /// map the received data to this type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StackTrace { get; set; }
    }
    
    /// <summary>
    /// Joins the service contract with IClientChannel, so one channel object both exposes the
    /// operations and can be opened, closed and aborted.
    /// </summary>
    public interface IFileServiceChannel : BrivoNor.ThemiSys.WcfServiceClient.FileService.IFileService, System.ServiceModel.IClientChannel {
    }
    
    public partial class FileServiceClient : System.ServiceModel.ClientBase<BrivoNor.ThemiSys.WcfServiceClient.FileService.IFileService>, BrivoNor.ThemiSys.WcfServiceClient.FileService.IFileService {
        
        /// <summary>
        /// This is the only constructor, so binding and endpoint address must be passed in; nothing
        /// is read from configuration here. Every operation below forwards to base.Channel, so
        /// service faults and communication errors reach the caller unchanged.
        /// </summary>
        public FileServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The three transaction calls only forward to the channel. The client keeps no record of
        /// an open transaction, so the caller must pair BeginTransaction with CommitTransaction or
        /// RollbackTransaction.
        /// </summary>
        public void BeginTransaction() {
            base.Channel.BeginTransaction();
        }
        
        public void CommitTransaction() {
            base.Channel.CommitTransaction();
        }
        
        public void RollbackTransaction() {
            base.Channel.RollbackTransaction();
        }
        
        public bool IsFileAvailable(System.Guid documentFileID) {
            return base.Channel.IsFileAvailable(documentFileID);
        }
        
        public string GetIndexDBConnectionString() {
            return base.Channel.GetIndexDBConnectionString();
        }
        
        /// <summary>
        /// This explicit implementation takes the message contract; callers use the public overload
        /// below, which builds the request.
        /// </summary>
        BrivoNor.ThemiSys.WcfServiceClient.FileService.UploadFileResponse BrivoNor.ThemiSys.WcfServiceClient.FileService.IFileService.UploadFile(BrivoNor.ThemiSys.WcfServiceClient.FileService.SendFileRequestMessage request) {
            return base.Channel.UploadFile(request);
        }
        
        /// <summary>
        /// Wraps both arguments in a SendFileRequestMessage and calls through the interface cast,
        /// so the explicit implementation above runs; the empty response is discarded.
        /// </summary>
        public void UploadFile(BrivoNor.ThemiSys.WcfServiceClient.FileService.FileTransferInfo FileInfo, System.IO.Stream FileByteStream) {
            BrivoNor.ThemiSys.WcfServiceClient.FileService.SendFileRequestMessage inValue = new BrivoNor.ThemiSys.WcfServiceClient.FileService.SendFileRequestMessage();
            inValue.FileInfo = FileInfo;
            inValue.FileByteStream = FileByteStream;
            ((BrivoNor.ThemiSys.WcfServiceClient.FileService.IFileService)(this)).UploadFile(inValue);
        }
        
        /// <summary>
        /// Returns the service's stream as it is; the client never closes it, so the caller must
        /// read and dispose it.
        /// </summary>
        public System.IO.Stream DownloadFile(System.Guid fileIdentifier) {
            return base.Channel.DownloadFile(fileIdentifier);
        }
        
        public BrivoNor.ThemiSys.WcfServiceClient.FileService.FindFreeTextResult FindFreeText(string textToFind) {
            return base.Channel.FindFreeText(textToFind);
        }
        
        public BrivoNor.ThemiSys.WcfServiceClient.FileService.UnidexedFileInfo[] GetUnidexedFileIDs() {
            return base.Channel.GetUnidexedFileIDs();
        }
        
        public void SaveDataContent(System.Guid documentVersionID, string content, BrivoNor.ThemiSys.WcfServiceClient.FileService.IndexState indexState) {
            base.Channel.SaveDataContent(documentVersionID, content, indexState);
        }
        
        public long GetDataSize(System.Guid documentVersionID) {
            return base.Channel.GetDataSize(documentVersionID);
        }
        
        /// <summary>
        /// Passes the command text to the service unchanged.
        /// </summary>
        public void ExecuteNonQueryForeachDataDB(string sqlCmd) {
            base.Channel.ExecuteNonQueryForeachDataDB(sqlCmd);
        }
        
        public void MoveFile(System.Guid documentVersionID, System.Guid toDatabaseID) {
            base.Channel.MoveFile(documentVersionID, toDatabaseID);
        }
        
        public void MoveLatestFileToNextEmptyDbIfNecessary(System.Guid fromDatabaseID, int dbSizePercentLimit) {
            base.Channel.MoveLatestFileToNextEmptyDbIfNecessary(fromDatabaseID, dbSizePercentLimit);
        }
        
        public uint GetHashedWindowsProductKey() {
            return base.Channel.GetHashedWindowsProductKey();
        }
        
        /// <summary>
        /// Returns nothing, so a rejected key can reach the caller only as an exception from the
        /// channel.
        /// </summary>
        public void VerifyLicence(string licenceKey) {
            base.Channel.VerifyLicence(licenceKey);
        }
        
        public void SaveLicence(string licenceKey) {
            base.Channel.SaveLicence(licenceKey);
        }
        
        public bool IsLicenceValid(int neededUserLicenceCount) {
            return base.Channel.IsLicenceValid(neededUserLicenceCount);
        }
        
        public BrivoNor.ThemiSys.WcfServiceClient.FileService.LicenceNumberVO[] GetValidLicenceNumberList() {
            return base.Channel.GetValidLicenceNumberList();
        }
    }
}
