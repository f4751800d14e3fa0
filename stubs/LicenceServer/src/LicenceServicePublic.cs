// Stand-in for the online licence server (a service of the maker, not here): the public licence
// service that 097's client calls. It answers every activation with a refusal.
using System;
using System.ServiceModel;
using BrivoNor.TrainingstimerWS.WcfClientPublic.ServiceReference1;

namespace BrivoNor.Stubs.LicenceServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, IncludeExceptionDetailInFaults = true)]
    public class LicenceServicePublic : ILicenceServicePublic
    {
        public string ActivateProduct(string activationKey)
        {
            throw new FaultException(new FaultReason("Die Aktivierung wurde abgelehnt: dieser Lizenzserver aktiviert keine Produkte."));
        }

        /// <summary>Hosts the service at the given address, with the binding that 097's client uses.</summary>
        public static ServiceHost Open(string address)
        {
            ServiceHost host = new ServiceHost(typeof(LicenceServicePublic));
            WSHttpBinding binding = new WSHttpBinding();
            binding.Security.Mode = SecurityMode.None;
            host.AddServiceEndpoint(typeof(ILicenceServicePublic), binding, new Uri(address));
            host.Open();
            return host;
        }

        /// <summary>LicenceServer.exe [address], by default http://127.0.0.1:8733/LicenceServicePublic.</summary>
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8733/LicenceServicePublic";
            using (ServiceHost host = Open(address))
            {
                Console.WriteLine("Licence server stand-in at " + address + " (refuses every activation). Enter ends it.");
                Console.ReadLine();
            }
        }
    }
}
