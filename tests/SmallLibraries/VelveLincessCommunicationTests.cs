/*
 * Runs the VelveLincess Server and Client over .NET Remoting TCP on loopback. An object the server
 * sends must reach the client's DataReceived event, and SharedData set on the client must be
 * readable on the server. A second test builds a client for a port where no server listens and
 * checks that disposing it throws nothing and leaves the count of registered channels as before.
 */
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using BrivoNor.VelveLincessCommunication;
using NUnit.Framework;

namespace BrivoNor.Tests.SmallLibraries
{
    [TestFixture]
    public class VelveLincessCommunicationTests
    {
        /// <summary>
        /// Port 0 lets the system pick an unused loopback port, which is read back and released for
        /// the Server.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Test]
        public void ServerAndClientOnLoopbackExchangeData()
        {
            // Callbacks to the client go to the first channel that the client's references name;
            // this one is bound to 127.0.0.1 so that they stay on loopback whatever the host name resolves to.
            Hashtable props = new Hashtable { { "name", "loopback" }, { "port", 0 }, { "bindTo", "127.0.0.1" }, { "machineName", "127.0.0.1" }, { "priority", "100" } };
            // TypeFilterLevel.Full lets the binary formatter accept object references and
            // delegates, which the Low default refuses. Port 0 gives the channel any free port.
            ChannelServices.RegisterChannel(new TcpChannel(props, null, new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full }), false);

            int port = FreePort();
            Server server = new Server(port, "VelveLincessTest");
            Client client = new Client("127.0.0.1", port, "VelveLincessTest");
            object received = null;
            ManualResetEvent arrived = new ManualResetEvent(false);
            // The handler runs on a remoting thread, so it stores the data and signals the event
            // the test waits on.
            client.DataReceived += (sender, e) => { received = e.Data; arrived.Set(); };
            try
            {
                server.SendObject("Messwert 42");
                Assert.IsTrue(arrived.WaitOne(10000), "the client received nothing");
                Assert.AreEqual("Messwert 42", received);

                client.SharedData = "vom Client";
                Assert.AreEqual("vom Client", server.SharedData);
            }
            finally
            {
                client.Close();
            }
        }

        [Test]
        public void ClientOfAnUnreachableServerIsDisposedWithItsChannel()
        {
            // The count is taken before the Client exists, so equality after Dispose shows that
            // any channel the client registered is gone again.
            int channels = ChannelServices.RegisteredChannels.Length;
            Client client = new Client("127.0.0.1", FreePort(), "VelveLincessUnreachable");

            Assert.DoesNotThrow(client.Dispose);
            Assert.AreEqual(channels, ChannelServices.RegisteredChannels.Length);
        }
    }
}
