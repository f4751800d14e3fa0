namespace BrivoNor.ThemiSys.WcfServiceClient.FileService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IndexState", Namespace="http://schemas.datacontract.org/2004/07/BrivoNor.ThemiSys.FileDataBusinessO" +
        "bjects.Custom.Enums")]
    public enum IndexState : byte {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotIndexed = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnkownError = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotSupported = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MODINotInstalled = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SuccessfulIndexed = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.brivonor.example/ThemiSys", ConfigurationName="FileService.IFileService")]
    public interface IFileService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/BeginTransaction", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/BeginTransactionResponse")]
        void BeginTransaction();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/CommitTransaction", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/CommitTransactionResponse")]
        void CommitTransaction();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/RollbackTransaction", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/RollbackTransactionResponse")]
        void RollbackTransaction();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/IsFileAvailable", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/IsFileAvailableResponse")]
        bool IsFileAvailable(System.Guid documentFileID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/GetIndexDBConnectionString", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/GetIndexDBConnectionStringResponse")]
        string GetIndexDBConnectionString();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/UploadFile", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/UploadFileResponse")]
        BrivoNor.ThemiSys.WcfServiceClient.FileService.UploadFileResponse UploadFile(BrivoNor.ThemiSys.WcfServiceClient.FileService.SendFileRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/DownloadFile", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/DownloadFileResponse")]
        System.IO.Stream DownloadFile(System.Guid fileIdentifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/FindFreeText", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/FindFreeTextResponse")]
        BrivoNor.ThemiSys.WcfServiceClient.FileService.FindFreeTextResult FindFreeText(string textToFind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/GetUnidexedFileIDs", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/GetUnidexedFileIDsResponse")]
        BrivoNor.ThemiSys.WcfServiceClient.FileService.UnidexedFileInfo[] GetUnidexedFileIDs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/SaveDataContent", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/SaveDataContentResponse")]
        void SaveDataContent(System.Guid documentVersionID, string content, BrivoNor.ThemiSys.WcfServiceClient.FileService.IndexState indexState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/GetDataSize", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/GetDataSizeResponse")]
        long GetDataSize(System.Guid documentVersionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/ExecuteNonQueryForeachDataDB", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/ExecuteNonQueryForeachDataDBR" +
            "esponse")]
        void ExecuteNonQueryForeachDataDB(string sqlCmd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/MoveFile", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/MoveFileResponse")]
        void MoveFile(System.Guid documentVersionID, System.Guid toDatabaseID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/MoveLatestFileToNextEmptyDbIfNecessary" +
            "", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/MoveLatestFileToNextEmptyDbIfNecessaryResponse")]
        void MoveLatestFileToNextEmptyDbIfNecessary(System.Guid fromDatabaseID, int dbSizePercentLimit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/GetHashedWindowsProductKey", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/GetHashedWindowsProductKeyResponse")]
        uint GetHashedWindowsProductKey();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/VerifyLicence", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/VerifyLicenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrivoNor.ThemiSys.WcfServiceClient.FileService.ThemiSysLicenceExceptionVO), Action="http://www.brivonor.example/ThemiSys/IFileService/VerifyLicenceThemiSysLicenceExceptionVOFau" +
            "lt", Name="ThemiSysLicenceExceptionVO", Namespace="http://schemas.datacontract.org/2004/07/BrivoNor.ThemiSys.BusinessObjects.Custom.Except" +
            "ions")]
        void VerifyLicence(string licenceKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/SaveLicence", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/SaveLicenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrivoNor.ThemiSys.WcfServiceClient.FileService.ThemiSysLicenceExceptionVO), Action="http://www.brivonor.example/ThemiSys/IFileService/SaveLicenceThemiSysLicenceExceptionVOFault", Name="ThemiSysLicenceExceptionVO", Namespace="http://schemas.datacontract.org/2004/07/BrivoNor.ThemiSys.BusinessObjects.Custom.Except" +
            "ions")]
        void SaveLicence(string licenceKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/IsLicenceValid", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/IsLicenceValidResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrivoNor.ThemiSys.WcfServiceClient.FileService.ThemiSysLicenceExceptionVO), Action="http://www.brivonor.example/ThemiSys/IFileService/IsLicenceValidThemiSysLicenceExceptionVOFault" +
            "", Name="ThemiSysLicenceExceptionVO", Namespace="http://schemas.datacontract.org/2004/07/BrivoNor.ThemiSys.BusinessObjects.Custom.Except" +
            "ions")]
        bool IsLicenceValid(int neededUserLicenceCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.brivonor.example/ThemiSys/IFileService/GetValidLicenceNumberList", ReplyAction="http://www.brivonor.example/ThemiSys/IFileService/GetValidLicenceNumberListResponse")]
        BrivoNor.ThemiSys.WcfServiceClient.FileService.LicenceNumberVO[] GetValidLicenceNumberList();
    }
}
