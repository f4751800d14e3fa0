/*
 * Starts a real host for the SOAP service once per fixture: nginx and fastcgi-mono-server4 on
 * ports chosen by FreePort. nginx gets a generated configuration in a temp folder and forwards
 * every request to the FastCGI server. Startup polls the WSDL until the service answers, and
 * teardown kills both processes and removes the folder. The tests use the hand-written
 * SecureWebserviceClient proxy to log on with a key agreed through EncryptionController, once with
 * the right key and once with a key altered by one bit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using BrivoNor.Cryptography.SecureKeyExchange;
using NUnit.Framework;

namespace BrivoNor.Tests.Services
{
    /// <summary>
    /// 101 hosted as ASP.NET under Mono on loopback: fastcgi-mono-server4 (the XSP FastCGI server)
    /// behind nginx, both started and stopped here on free ports of 127.0.0.1.
    /// </summary>
    [TestFixture]
    public class SecureWebserviceTests
    {
        /// <summary>
        /// StartHost sets these four fields, and every test and StopHost shares them.
        /// </summary>
        private Process _fastCgi;
        private Process _nginx;
        private string _tempDir;
        private string _url;

        [OneTimeSetUp]
        public void StartHost()
        {
            string webRoot = FindWebRoot();
            // Each call takes its own free loopback port: one for the FastCGI backend, one for the
            // HTTP front.
            int fcgiPort = FreePort(), httpPort = FreePort();
            _tempDir = Path.Combine(Path.GetTempPath(), "brivonor-ws-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_tempDir);
            string conf = Path.Combine(_tempDir, "nginx.conf");
            // nginx runs in the foreground as one process, with its pid, log and all temp paths
            // under the temp folder. Every request under / is passed to the FastCGI port, with
            // SCRIPT_FILENAME built from the web root and PATH_INFO emptied.
            File.WriteAllText(conf,
                "daemon off; master_process off; worker_processes 1;\n" +
                "pid " + _tempDir + "/nginx.pid; error_log " + _tempDir + "/error.log;\n" +
                "events { worker_connections 64; }\n" +
                "http { access_log off;\n" +
                "  client_body_temp_path " + _tempDir + "/body; fastcgi_temp_path " + _tempDir + "/fcgi;\n" +
                "  proxy_temp_path " + _tempDir + "/proxy; uwsgi_temp_path " + _tempDir + "/uwsgi; scgi_temp_path " + _tempDir + "/scgi;\n" +
                "  server { listen 127.0.0.1:" + httpPort + "; root \"" + webRoot + "\";\n" +
                "    location / { fastcgi_pass 127.0.0.1:" + fcgiPort + "; include /etc/nginx/fastcgi_params;\n" +
                "      fastcgi_param SCRIPT_FILENAME $document_root$fastcgi_script_name; fastcgi_param PATH_INFO \"\"; } } }\n");

            // The web root is mounted as the application at /, and the server listens on TCP at
            // the chosen port.
            _fastCgi = Start("fastcgi-mono-server4", "/applications=/:" + webRoot + " /socket=tcp:127.0.0.1:" + fcgiPort);
            // Uses /usr/sbin/nginx when that file exists, otherwise nginx from the PATH.
            _nginx = Start(File.Exists("/usr/sbin/nginx") ? "/usr/sbin/nginx" : "nginx", "-c " + conf + " -p " + _tempDir + " -e " + _tempDir + "/error.log");
            _url = "http://127.0.0.1:" + httpPort + "/SecureWebservice.asmx";

            // The first request compiles the .asmx; wait for the WSDL, at most 60 s.
            DateTime until = DateTime.Now.AddSeconds(60);
            // A WebException, whether from a refused connection, an error status or a timeout,
            // only leads to another try half a second later. The fixture fails once the deadline
            // passes or either process has exited.
            while (true)
            {
                try
                {
                    var request = (HttpWebRequest)WebRequest.Create(_url + "?WSDL");
                    request.Timeout = 20000;
                    using (var response = (HttpWebResponse)request.GetResponse())
                        if (response.StatusCode == HttpStatusCode.OK) break;
                }
                catch (WebException) { }
                if (DateTime.Now > until || _fastCgi.HasExited || _nginx.HasExited)
                    Assert.Fail("web service did not come up at " + _url);
                Thread.Sleep(500);
            }
        }

        [OneTimeTearDown]
        public void StopHost()
        {
            // nginx is stopped before the FastCGI server. Either may be null if StartHost stopped
            // part way, and InvalidOperationException from a process already gone is ignored.
            foreach (Process p in new[] { _nginx, _fastCgi })
            {
                if (p == null) continue;
                try { if (!p.HasExited) { p.Kill(); p.WaitForExit(10000); } } catch (InvalidOperationException) { }
                p.Dispose();
            }
            // An IOException while deleting the folder is ignored.
            if (_tempDir != null) try { Directory.Delete(_tempDir, true); } catch (IOException) { }
        }

        [Test]
        public void LogonThenVerifyLogonWithTheAgreedKeySucceeds()
        {
            var service = NewClient();
            KeyExchange ke = service.Logon();
            // The client controller is built from the KeyExchange returned by Logon, as in the
            // in-process key exchange tests.
            var client = new EncryptionController(ke.KeyLength, ke);

            // Sends the client's TransferableKey together with the SessionID encrypted under the
            // agreed key; afterwards Ping must not throw.
            service.VerifyLogon(client.TransferableKey, client.EncryptObject(ke.SessionID));

            service.Ping();
        }

        [Test]
        public void VerifyLogonWithAWrongKeyFailsAndTheSessionStaysLoggedOut()
        {
            var service = NewClient();
            KeyExchange ke = service.Logon();
            var client = new EncryptionController(ke.KeyLength, ke);
            // Flipping the lowest bit of the first byte gives a controller with a different key,
            // so the encrypted SessionID no longer matches.
            byte[] wrongKey = (byte[])client.GetCompletePrivateKey().Clone();
            wrongKey[0] ^= 0x01;
            var wrong = new EncryptionController(wrongKey);

            // The fault text must name NotLoggedInException, and a Ping from the same client must
            // fail afterwards.
            var ex = Assert.Throws<SoapException>(() => service.VerifyLogon(client.TransferableKey, wrong.EncryptObject(ke.SessionID)));
            StringAssert.Contains("NotLoggedInException", ex.Message);
            Assert.Throws<SoapException>(() => service.Ping());
        }

        private SecureWebserviceClient NewClient()
        {
            // Each client gets its own CookieContainer, so cookies set by the service carry across
            // that client's calls but not between tests.
            return new SecureWebserviceClient { Url = _url, CookieContainer = new CookieContainer(), Timeout = 60000 };
        }

        private static Process Start(string program, string arguments)
        {
            // Output is read asynchronously so a full pipe cannot block the child. Standard output
            // is discarded, and each standard error line goes to the test progress output prefixed
            // with the program name.
            var info = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true
            };
            Process p = Process.Start(info);
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { if (e.Data != null) TestContext.Progress.WriteLine(program + ": " + e.Data); };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        private static int FreePort()
        {
            // Binding port 0 lets the system choose an unused loopback port; it is read back and
            // released for the caller.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindWebRoot()
        {
            // Walks up from the test assembly folder until 101_Webservice/web contains
            // SecureWebservice.asmx, and throws if the file system root is passed.
            for (var dir = new DirectoryInfo(TestContext.CurrentContext.TestDirectory); dir != null; dir = dir.Parent)
            {
                string web = Path.Combine(dir.FullName, "101_Webservice", "web");
                if (File.Exists(Path.Combine(web, "SecureWebservice.asmx")))
                    return web;
            }
            throw new DirectoryNotFoundException("101_Webservice/web");
        }
    }

    /// <summary>SOAP client of SecureWebservice (what a generated web reference would be).</summary>
    [WebServiceBinding(Name = "SecureWebserviceSoap", Namespace = "http://tempuri.org/")]
    public class SecureWebserviceClient : SoapHttpClientProtocol
    {
        /// <summary>
        /// Each method invokes the operation of the same name in the tempuri.org namespace; Invoke
        /// returns the response values as an object array, and Logon casts element 0.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Logon", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public KeyExchange Logon()
        {
            return (KeyExchange)Invoke("Logon", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/VerifyLogon", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void VerifyLogon(byte[] sessionKey, byte[] encMsg)
        {
            Invoke("VerifyLogon", new object[] { sessionKey, encMsg });
        }

        [SoapDocumentMethod("http://tempuri.org/Ping", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void Ping()
        {
            Invoke("Ping", new object[0]);
        }
    }
}
