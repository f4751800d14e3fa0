using System;
using System.Collections.Specialized;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;

namespace BrivoNor.VelveLincessCommunication
{
    /// <summary>
    /// Diese Klasse dient dem erstellen eines Servers, auf dem Clients hin synchronisiert werden können.
    /// </summary>
    public class Server:Host
    {
        /// <summary>
        /// Getter der Daten vom Client empfangen muss.
        /// </summary>
        public virtual void GetDataFromClient(object data)
        {

        }

        /// <summary>
        /// Verschickt das Datenobjekt an alle verbundenden Clients.
        /// </summary>
        /// <param name="data">Objekt, das geschickt werden soll.</param>
        public void SendObject(object data)
        {
            _remoteObject.SendData(data);
        }



        private static bool _registered = false;
        /// <summary>
        /// Registert den Server-Kanal.
        /// </summary>
        /// <param name="port">Portnummer.</param>
        /// <param name="_binaryServerFormatter">Formatierer für die Daten.</param>
        /// <param name="_binaryClientFormatter">Formatierer für die Daten.</param>
        private static void register(int port, BinaryServerFormatterSinkProvider _binaryServerFormatter, BinaryClientFormatterSinkProvider _binaryClientFormatter)
        {
            if (_registered)
                return;
            ListDictionary props = new ListDictionary();
            props.Add("port", port);
            props.Add("typeFilterLevel", TypeFilterLevel.Full);

            TcpChannel _channel = new TcpChannel(props, _binaryClientFormatter, _binaryServerFormatter);
            ChannelServices.RegisterChannel(_channel, false);
            _registered = true;
        }

        private ObjRef _objectReference = null;

        /// <summary>
        /// Kontruktor.
        /// </summary>
        /// <param name="port">Portnummer.</param>
        /// <param name="objectName">Listen-Key des Objektes.</param>
        public Server(int port, string objectName)
            : base(Environment.MachineName, port, objectName)
        {
            register(port, _binaryServerFormatter, _binaryClientFormatter);
            
            _remoteObject = new RemoteObject(this);
            _objectReference = RemotingServices.Marshal(_remoteObject, _objectName);
        }
    }
}
