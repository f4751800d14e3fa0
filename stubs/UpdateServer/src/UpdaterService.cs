// Stand-in for the online update server (a service of the maker, not here): the update service
// that the update client (015) asks. It offers no update packages.
using System;
using System.ServiceModel;
using BrivoNor.AutoUpdate.WcfServiceClient.UpdaterWcfStubs;

namespace BrivoNor.Stubs.UpdateServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, IncludeExceptionDetailInFaults = true)]
    public class UpdaterService : IUpdaterService
    {
        public UpdateInfo GetUpdateInfo(string version, string regNumber, uint windowsProductKey)
        {
            return new UpdateInfo { UpdateInfoPackages = new UpdateInfoPackage[0] };
        }

        public byte[] GetUpdater()
        {
            throw new FaultException("Kein Update vorhanden.");
        }

        public byte[] GetUpdateInfoPackage(Guid updatePackageGuid, string regNumber, uint windowsProductKey)
        {
            throw new FaultException("Kein Update vorhanden.");
        }

        public void SendLogInformation(string version, string regNumber, DateTime date, string message, LogInformationType type)
        {
            Console.WriteLine(date.ToString("s") + " " + type + " " + regNumber + " " + version + ": " + message);
        }

        /// <summary>Hosts the service at the given address, with the binding that the client uses.</summary>
        public static ServiceHost Open(string address)
        {
            ServiceHost host = new ServiceHost(typeof(UpdaterService));
            host.AddServiceEndpoint(typeof(IUpdaterService), new BasicHttpBinding(), new Uri(address));
            host.Open();
            return host;
        }

        /// <summary>UpdateServer.exe [address], by default http://127.0.0.1:8734/UpdaterService.</summary>
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8734/UpdaterService";
            using (ServiceHost host = Open(address))
            {
                Console.WriteLine("Update server stand-in at " + address + " (no updates). Enter ends it.");
                Console.ReadLine();
            }
        }
    }
}
