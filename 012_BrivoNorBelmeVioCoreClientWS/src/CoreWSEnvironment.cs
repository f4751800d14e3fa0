using System;
using BrivoNor.BelmeVioCore.ClientWS;

namespace BrivoNor.BelmeVioCore.ClientWS
{
    /// <summary>
    /// Diese Klasse dient als Environment für allgemeine Einstellungen für den BelmeVio Core Webservice-Client
    /// </summary>
    public class CoreWSEnvironment
    {
        private static CoreWSEnvironment _instance;

        /// <summary>
        /// Statische Eigenschaft zum Zugriff auf die Singleton Instanz. Erzeugt ggf. die Singleton Instanz
        /// </summary>
        public static CoreWSEnvironment Instance
        {
            get
            {
                // Created on first access; every later read returns the same instance.
                if (_instance == null)
                {
                    _instance = new CoreWSEnvironment();
                }
                return _instance;
            }
        }

        private string _wsURL = "";

        /// <summary>
        /// Die URL des zu benutzenden Webservices
        /// </summary>
        public string WsURL
        {
            get { return _wsURL; }
            set { _wsURL = value; }
        }

        private ICoreBelmeVioClient _belmeVioCoreClient;
        private Type _belmeVioCoreClientType;

        /// <summary>
        /// Der Typ des BelmeVio Core Webservice-Clients. Der Typ muss entweder von ICoreBelmeVioClient implementieren oder ICoreBelmeVioClient selbst sein.
        /// </summary>
        public Type CoreBelmeVioClientType
        {
            get { return _belmeVioCoreClientType; }
            // Setting the type after the client was created has no effect; the cached client
            // stays.
            set { _belmeVioCoreClientType = value; }
        }

        /// <summary>
        /// Erzeugt eine Instanz vom BelmeVioClient falls noch keine vorhanden ist. Falls schon eine vorhanden ist, wird diese Instanz genommen.
        /// </summary>
        public ICoreBelmeVioClient CoreBelmeVioClient
        {
            get
            {
                if (_belmeVioCoreClient == null)
                {
                    if (_belmeVioCoreClientType == null)
                    {
                        throw new Exception("Es wurde kein Webservice für diese Anwendung registriert!!");
                    }
                    // Activator needs a public parameterless constructor here. If the type does
                    // not implement ICoreBelmeVioClient, the as cast yields null, which is
                    // returned, and creation is tried again on the next access.
                    _belmeVioCoreClient = Activator.CreateInstance(_belmeVioCoreClientType) as ICoreBelmeVioClient;
                }
                return _belmeVioCoreClient;
            }
        }
    }
}
