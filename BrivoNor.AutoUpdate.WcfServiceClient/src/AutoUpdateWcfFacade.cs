/*
 * A singleton client for the update service over basic HTTP. Every public method passes a delegate
 * to call, which builds a fresh channel factory and channel for that one operation, runs the
 * delegate, then shuts both down. The endpoint URL is looked up on each call. Byte-array results
 * are wrapped in MemoryStreams for the caller. SendLogInformation returns null through
 * call<object> so the void operation fits the generic helper.
 */
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using BrivoNor.AutoUpdate.WcfServiceClient.UpdaterWcfStubs;

namespace BrivoNor.AutoUpdate.WcfServiceClient
{
    /// <summary>
    /// Zugriff auf den Update-Dienst. Die Adresse steht in AppSettings["AutoUpdateEndPointUrl"];
    /// je Aufruf wird ein eigener Kanal geöffnet.
    /// </summary>
    public class AutoUpdateWcfFacade
    {
        private static readonly AutoUpdateWcfFacade _instance = new AutoUpdateWcfFacade();

        public static AutoUpdateWcfFacade Instance
        {
            get { return _instance; }
        }

        private AutoUpdateWcfFacade()
        {
        }

        private T call<T>(Func<IUpdaterService, T> func)
        {
            // A missing or empty setting throws before any binding or channel is built.
            string url = ConfigurationManager.AppSettings["AutoUpdateEndPointUrl"];
            if (string.IsNullOrEmpty(url))
                throw new ConfigurationErrorsException("AppSettings 'AutoUpdateEndPointUrl' fehlt.");

            BasicHttpBinding binding = new BasicHttpBinding();
            // Both limits are raised to int.MaxValue so that large updater and package byte arrays
            // are not rejected by the small default quotas.
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            ChannelFactory<IUpdaterService> factory = new ChannelFactory<IUpdaterService>(binding, new EndpointAddress(url));
            IUpdaterService channel = factory.CreateChannel();
            try
            {
                return func(channel);
            }
            finally
            {
                // Close can throw, for example on a channel faulted by a failed call. Abort then
                // releases it. The channel is shut before its factory.
                try { ((IClientChannel)channel).Close(); } catch { ((IClientChannel)channel).Abort(); }
                try { factory.Close(); } catch { factory.Abort(); }
            }
        }

        public UpdateInfo GetUpdateInfo(string version, string regNumber, uint windowsProductKey)
        {
            return call(c => c.GetUpdateInfo(version, regNumber, windowsProductKey));
        }

        public Stream GetUpdater()
        {
            // The whole updater is held in memory, and the returned stream starts at position 0.
            return new MemoryStream(call(c => c.GetUpdater()));
        }

        public Stream GetUpdateInfoPackageStream(Guid updatePackageGuid, string regNumber, uint windowsProductKey)
        {
            return new MemoryStream(call(c => c.GetUpdateInfoPackage(updatePackageGuid, regNumber, windowsProductKey)));
        }

        public void SendLogInformation(string version, string regNumber, DateTime date, string message, LogInformationType type)
        {
            call<object>(c => { c.SendLogInformation(version, regNumber, date, message, type); return null; });
        }
    }
}
