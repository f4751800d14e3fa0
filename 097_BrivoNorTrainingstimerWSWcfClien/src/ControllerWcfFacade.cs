/*
 * Builds and opens a WCF client for the public licence service over a WSHttpBinding, aimed at the
 * address last stored on the single shared facade. Callers set EndPointURL on Instance, then call
 * GetControllerServiceInstance. That call reads the protected property, which calls
 * getConfiguredCommunication and returns a newly configured, already opened client. Setup or open
 * failures reach the caller as one wrapped Exception.
 */
using System;
using System.ServiceModel;
using BrivoNor.TrainingstimerWS.WcfClientPublic.ServiceReference1;

namespace BrivoNor.TrainingstimerWS.WcfClientPublic
{
    public class ControllerWcfFacade
    {
        #region Fields

        /// <summary>
        /// EndPointURL must be set to an absolute address before a client is requested, or building
        /// the EndpointAddress fails and is wrapped below.
        /// </summary>
        private string _endPointURL = "";

        private LicenceServicePublicClient _controllerServiceClient = null;

        private static ControllerWcfFacade _instance = null;

        #endregion

        #region Constructors

        private ControllerWcfFacade()
        {

        }

        #endregion

        #region Public Properties

        public static LicenceServicePublicClient GetControllerServiceInstance()
        {
            ControllerWcfFacade facadeInstance = ControllerWcfFacade.Instance;

            return facadeInstance.getControllerServiceClient;
        }

        public static ControllerWcfFacade Instance
        {
            get
            {
                // Created on first access; later reads return that same object.
                if (_instance == null)
                {
                    _instance = new ControllerWcfFacade();
                }
                return _instance;
            }
        }

        public string EndPointURL
        {
            get { return _endPointURL; }
            set
            {
                _endPointURL = value;

                //wenn endPoint geändert wird, neuen Client mit entsprechenden Endpoint erstellen
                _controllerServiceClient = null;
            }
        }

        #endregion

         #region Private members

        private LicenceServicePublicClient getConfiguredCommunication()
        {
            LicenceServicePublicClient client = null;

            try{
                EndpointAddress endpointAddr = new EndpointAddress(_endPointURL);
                WSHttpBinding binding = new WSHttpBinding();

                binding.ReceiveTimeout = new TimeSpan(0, 10, 0, 0, 0); //10 Stunden
                binding.SendTimeout = new TimeSpan(0, 10, 0, 0, 0); //10 Stunden
                // Caps one incoming message at 70,100,000 bytes, about 67 MB; a larger reply fails
                // on receive.
                binding.MaxReceivedMessageSize = 70100000;
                binding.Security.Mode = SecurityMode.None;
                
                client = new LicenceServicePublicClient(binding, endpointAddr);
                // Opening here makes connection or configuration errors surface inside this try,
                // not at the first ActivateProduct call.
                client.Open();
            }
            catch (Exception ex)
            {
                // The WCF exception is kept as InnerException, but callers only see the base
                // Exception type.
                throw new Exception("Fehler beim Konfigurieren der Serververbindung\n\n" + ex.Message, ex);
            }
            
            return client;
        }

         #endregion

        #region Protected Members

        protected LicenceServicePublicClient getControllerServiceClient
        {
            get
            {
                // Every read builds and opens a separate client.
                return getConfiguredCommunication();
            }
        }

        #endregion
    }
}
