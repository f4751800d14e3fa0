using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace BrivoNor.AutoUpdate.WcfServiceClient.UpdaterWcfStubs
{
    /// <summary>Art eines Protokolleintrags, den der Client an den Update-Server sendet.</summary>
    [DataContract]
    public enum LogInformationType
    {
        [EnumMember] Info,
        [EnumMember] Error
    }

    /// <summary>Ein Update-Paket, das der Server für eine Version bereithält.</summary>
    [DataContract]
    public class UpdateInfoPackage
    {
        [DataMember] public Guid UpdatePackageGUID { get; set; }
        [DataMember] public long FileSize { get; set; }
        [DataMember] public string Version { get; set; }
    }

    /// <summary>Antwort des Update-Servers: die Pakete, die neuer als die laufende Version sind.</summary>
    [DataContract]
    public class UpdateInfo
    {
        [DataMember] public UpdateInfoPackage[] UpdateInfoPackages { get; set; }
    }

    /// <summary>Vertrag des Update-Dienstes.</summary>
    [ServiceContract]
    public interface IUpdaterService
    {
        [OperationContract]
        UpdateInfo GetUpdateInfo(string version, string regNumber, uint windowsProductKey);

        [OperationContract]
        byte[] GetUpdater();

        [OperationContract]
        byte[] GetUpdateInfoPackage(Guid updatePackageGuid, string regNumber, uint windowsProductKey);

        [OperationContract]
        void SendLogInformation(string version, string regNumber, DateTime date, string message, LogInformationType type);
    }
}
