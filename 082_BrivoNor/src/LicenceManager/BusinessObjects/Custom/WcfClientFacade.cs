/*
 * Keeps one lazily created facade that, on first use, reads the WCF endpoint URL from the app
 * settings and hands it to the shared ControllerWcfFacade. Product activation then opens a
 * controller service client, passes the activation number on and returns the licence key it gets
 * back.
 */
using System;
using System.Configuration;

namespace BrivoNor.LicenceManager.BusinessObjects.Custom
{
    public class WcfClientFacade
    {
        /// <summary>
        /// Diese Klasse ist ein Singleton.
        /// </summary>
        private static WcfClientFacade _instance = null;
        public static WcfClientFacade Instance
        {
            get {
                if (_instance == null)
                    _instance = new WcfClientFacade();
                return _instance; }
        }

        private WcfClientFacade()
        {
            // If the endpoint setting is missing, this throws, so the first Instance access fails
            // and _instance stays null; the next access tries again.
            initializeWcfConnection();
        }

        private void initializeWcfConnection()
        {
            string endPointUrl = ConfigurationManager.AppSettings["WcfEndPointUrl"];
            if (string.IsNullOrEmpty(endPointUrl))
                throw new Exception("Im Konfigurations-File ist keine WCF-EndPoint-URL gesetzt! " +
                                    "Zugriff auf WCF-Service nicht möglich!");

            // The URL is set on the shared controller facade before any service instance is
            // requested in ActivateProduct.
            BrivoNor.TrainingstimerWS.WcfClientPublic.ControllerWcfFacade.Instance.EndPointURL = endPointUrl;
        }

        /// <summary>
        /// Überprüft anhand der Produktschlüssels, ob Trainingstimer erlaubt ist. Wenn JA, wird eine 
        /// entsprechende Lizenz erstellt und geliefert.
        /// </summary>
        public string ActivateProduct(string activationNumber)
        {
            string licenceKey = "";
            
            // The using block disposes the client after the single call, even if ActivateProduct
            // throws; in that case the exception reaches the caller.
            using (var licenceService = BrivoNor.TrainingstimerWS.WcfClientPublic.ControllerWcfFacade.GetControllerServiceInstance()) 
            { 
                licenceKey = licenceService.ActivateProduct(activationNumber);
            }
            return licenceKey;
        }
    }
}
