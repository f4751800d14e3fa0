using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;

namespace BrivoNor.VelveLincessCommunication
{
    /// <summary>
    /// Diese Klasse befindet sich auf dem Server und enthält alle Daten.
    /// </summary>
    public class RemoteObject : MarshalByRefObject
    {
        /// <summary>
        /// Event für gesendete Daten.
        /// </summary>
        private RemoteDataEventHandler _remoteDataEvent;

        /// <summary>
        /// Synchronisierungsobjekt für das Event-Objekt.
        /// </summary>
        private object _eventLock = new object();

        private object _sharedObject = null;
        /// <summary>
        /// Geteiltes, synchronisiertes Objekt.
        /// </summary>
        public object SharedObject
        {
            get { return _sharedObject; }
            set { _sharedObject = value;}
        }

        private Server _server = null;

        /// <summary>
        /// Konstrukt.
        /// </summary>
        public RemoteObject(Server server)
        {
            _server = server;
        }

        /// <summary>
        /// Server.
        /// </summary>
        internal Server Server
        {
            get { return _server; }
            set { _server = value;}
        }

        /// <summary>
        /// Verschickt Daten an alle verbundenen Clients.
        /// </summary>
        /// <param name="data">Daten</param>
        public void SendData(object data)
        {
            try
            {
                OnRemoteDataEvent(new RemoteEventArgs(data));
            }
            finally
            {
            }
        }

        public override ObjRef CreateObjRef(Type requestedType)
        {
            return base.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Datenpaket vom Client empfangen und an den Server weiterleiten.
        /// </summary>
        public void SendDataToServer(object data)
        {
            if (_server != null)
                _server.GetDataFromClient(data);
        }


        #region Events
        /// <summary>
        /// Event für gesendete Daten.
        /// </summary>
        public event RemoteDataEventHandler RemoteDataEvent
        {
            add
            {
                lock (_eventLock)
                {
                    _remoteDataEvent += value;
                }
            }
            remove
            {
                lock (_eventLock)
                {
                    _remoteDataEvent -= value;
                }
            }
        }

        /// <summary>
        /// Löst Event für gesendete Daten aus.
        /// </summary>
        protected void OnRemoteDataEvent(RemoteEventArgs e)
        {
            if (_remoteDataEvent != null)
            {
                Delegate[] _invocationList;
                lock (_eventLock)
                {
                    _invocationList = _remoteDataEvent != null ? _remoteDataEvent.GetInvocationList() : new Delegate[0];
                }

                foreach (RemoteDataEventHandler call in _invocationList)
                {
                    try
                    {
                        call(this, e);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.Message + "\n" + ex.StackTrace);
                        RemoteDataEvent -= call;
                    }
                }
            }
        }
        #endregion

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
