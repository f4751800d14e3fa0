/*
 * Holds the DNS name, port and object name for a .NET Remoting TCP endpoint, plus binary formatter
 * sink providers, and passes a shared object through to a RemoteObject assigned later from inside
 * the assembly.
 */
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace BrivoNor.VelveLincessCommunication
{
	public abstract class Host
	{
		protected string _dnsName = "";
		protected string _objectName = "";
		protected int _port = 0;

		protected BinaryServerFormatterSinkProvider _binaryServerFormatter = null;
		protected BinaryClientFormatterSinkProvider _binaryClientFormatter = null;

		public Host(string dnsName, int port, string objectName) {
			_dnsName = dnsName;
			_objectName = objectName;
			_port = port;
			_binaryServerFormatter = new BinaryServerFormatterSinkProvider();
			// The Full filter level lets the server formatter deserialize any serializable type
			// rather than the smaller Low default set.
			_binaryServerFormatter.TypeFilterLevel = TypeFilterLevel.Full;
			_binaryClientFormatter = new BinaryClientFormatterSinkProvider();			
		}

		protected internal RemoteObject _remoteObject = null;

		public object SharedData
		{
		    get { return _remoteObject != null ? _remoteObject.SharedObject : null; }
			// Until _remoteObject is assigned, reads give null and writes are dropped.
			set { if (_remoteObject != null) _remoteObject.SharedObject = value; }
		}

		public int Port {
			get { return _port; }
			set { _port = value; }
		}

		public string ObjectName {
			get { return _objectName; }
			set { _objectName = value; }
		}

		public string DnsName {
			get { return _dnsName; }
			set { _dnsName = value; }
		}

	}
}
