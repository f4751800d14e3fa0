using System;
using System.Collections;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace BrivoNor.VelveLincessCommunication
{
    /// <summary>
    /// Diese Klasse kann für einen Client verwendet werden, der sich mit dem Server (Klasse Server) verbindet um Events auszulösen.
    /// </summary>
    public class Client : Host, IDisposable
    {
        #region Properties
        /// <summary>
        /// Gibt an, in welchem Thread eingegangene Nachrichten bearbeitet werden.
        /// </summary>
        /// <remarks>
        /// Wenn ein GUI Objekt gesetzt ist (i.d.R. Form) werden die Nachrichten im Haupthread der Anwendung verarbeitet.
        /// </remarks>
        public Control MainThreadControl
        {
            get { return _mainThreadControl; }
            set { _mainThreadControl = value; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Event für erhaltene Daten.
        /// </summary>
        public event DataReceivedHandler DataReceived = null;


        /// <summary>
        /// Löst Nachricht aus.
        /// </summary>
        protected void OnDataReceived(DataReceivedEventArgs e)
        {
            if (DataReceived != null)
            {
                if (_mainThreadControl != null)
                    _mainThreadControl.Invoke(DataReceived, new object[] { this, e });
                else
                    DataReceived(this, e);
            }
        }
        #endregion

        private ClientCallback _clientCallBack = null;
        /// <summary>
        /// Control-Objekt des Haupthreads in dem die Nachrichten empfangen werden.
        /// </summary>
        private Control _mainThreadControl = null;
        /// <summary>
        /// Thread für den Registriervorgang.
        /// </summary>
        protected Thread _registerThread = null;
        /// <summary>
        /// Lokaler TCP-Kanal des Clients.
        /// </summary>
        private TcpChannel _tcpChannel = null;
        /// <summary>
        /// Sperrobjekt für Registrierung und Schließen.
        /// </summary>
        private readonly object _registerLock = new object();
        /// <summary>
        /// Gibt an, ob der Client geschlossen wurde.
        /// </summary>
        private volatile bool _closed = false;

        /// <summary>
        /// Client-Kontruktor.
        /// </summary>
        /// <param name="dnsname">IP-Adresse des Servers.</param>
        /// <param name="port">Port des Servers.</param>
        /// <param name="objectName">Listen-Key des Objektes.</param>
        public Client(string dnsname, int port, string objectName)
            : base(dnsname, port, objectName)
        {
            IDictionary props = new Hashtable();
            props["port"] = 0;
            String name = Guid.NewGuid().ToString();
            props["name"] = name;
            props["typeFilterLevel"] = TypeFilterLevel.Full;
            _tcpChannel = new TcpChannel(props, _binaryClientFormatter, _binaryServerFormatter);
            ChannelServices.RegisterChannel(_tcpChannel, false);

            _remoteObject = (RemoteObject)Activator.GetObject(typeof(RemoteObject), "tcp://" + _dnsName + ":" + _port.ToString() + "/" + _objectName);
            _clientCallBack = new ClientCallback(this);
            try
            {
                _remoteObject.RemoteDataEvent += new RemoteDataEventHandler(_clientCallBack.CallbackMethod);
            }
            catch
            {
                tryToRegister();
            }
        }

        /// <summary>
        /// Startet einen Thread, der versucht auf das entfernte Objekt zuzugreifen, da es nicht beim ersten Versuch funktioniert hat.
        /// </summary>
        protected void tryToRegister()
        {
            if (_registerThread == null || _registerThread.ThreadState == System.Threading.ThreadState.AbortRequested || _registerThread.ThreadState == System.Threading.ThreadState.Aborted || _registerThread.ThreadState == System.Threading.ThreadState.Stopped || _registerThread.ThreadState == System.Threading.ThreadState.StopRequested)
            {
                _registerThread = new Thread(new ThreadStart(tryToRegisterThread));
                _registerThread.IsBackground = true;
                _registerThread.Start();
            }
        }

        /// <summary>
        /// Realisiert den Versuch, auf ein entferntes Objekt zuzugreifen.
        /// </summary>
        private void tryToRegisterThread()
        {
            while (!_closed)
            {
                try
                {
                    lock (_registerLock)
                    {
                        if (_closed)
                            break;
                        _remoteObject.RemoteDataEvent += new RemoteDataEventHandler(_clientCallBack.CallbackMethod);
                    }
                }
                catch
                {
                    Thread.Sleep(2000);
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// Destruktor.
        /// </summary>
        ~Client()
        {
            try
            {
                _remoteObject.RemoteDataEvent -= new RemoteDataEventHandler(_clientCallBack.CallbackMethod);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gibt alle Ressourcen wieder frei.
        /// </summary>
        public void Close()
        {
            lock (_registerLock)
            {
                _closed = true;
            }
            try
            {
                _remoteObject.RemoteDataEvent -= new RemoteDataEventHandler(_clientCallBack.CallbackMethod);
            }
            finally
            {
                if (_tcpChannel != null)
                {
                    ChannelServices.UnregisterChannel(_tcpChannel);
                    _tcpChannel = null;
                }
            }
        }

        #region IDisposable Members
        public void Dispose()
        {
            try
            {
                Close();
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Callback-Klasse
        /// </summary>
        private class ClientCallback : AbstractRemoteDelegate
        {
            private Client _owner = null;

            public ClientCallback(Client owner)
            {
                _owner = owner;
            }

            protected override void InternalCallback(object sender, RemoteEventArgs submitArgs)
            {
                _owner.OnDataReceived(new DataReceivedEventArgs(submitArgs.Data));
            }
        }
    }
}
