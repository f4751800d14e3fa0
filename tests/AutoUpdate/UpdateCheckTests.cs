using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;
using System.Threading;
using BrivoNor.AutoUpdate.Client;
using BrivoNor.Stubs.UpdateServer;
using NUnit.Framework;

namespace BrivoNor.Tests.AutoUpdate
{
    /// <summary>
    /// The update check of 015 against the update server stand-in at the configured address
    /// (AppSettings "AutoUpdateEndPointUrl", a port on this machine). The client names its update
    /// folder after the program (the entry assembly), which a test runner does not have; the check
    /// therefore runs as the program of a second application domain.
    /// </summary>
    [TestFixture]
    public class UpdateCheckTests
    {
        private const int NO_UPDATE = 0, UPDATE = 1, NO_ANSWER = 2;

        [Test]
        public void UpdateCheckAgainstTheStandInReportsNoUpdate()
        {
            string address = System.Configuration.ConfigurationManager.AppSettings["AutoUpdateEndPointUrl"];
            Assert.IsNotNull(address, "the test configuration names the update server");
            ServiceHost host = UpdaterService.Open(address);
            AppDomain domain = null;
            try
            {
                string program = writeCheckProgram();
                AppDomainSetup setup = new AppDomainSetup();
                setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
                setup.ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                domain = AppDomain.CreateDomain("UpdateCheck", null, setup);

                Assert.AreEqual(NO_UPDATE, domain.ExecuteAssembly(program));
            }
            finally
            {
                // Unloading also ends the client's check thread, should it still run.
                if (domain != null) AppDomain.Unload(domain);
                host.Close();
            }
        }

        /// <summary>The program of the second domain: runs the client's check and reports its outcome.</summary>
        public static int RunCheck()
        {
            AutoUpdateClient client = new AutoUpdateClient();
            bool updatesAvailable = false;
            client.UpdatesAvailable += (s, e) => updatesAvailable = true;

            client.CheckForUpdates("unknown", 0u);

            Stopwatch watch = Stopwatch.StartNew();
            while (client.LastUpdateInfo == null && watch.Elapsed < TimeSpan.FromSeconds(30))
                Thread.Sleep(50);
            Thread.Sleep(200);
            if (client.LastUpdateInfo == null) return NO_ANSWER;
            return updatesAvailable || client.LastUpdateInfo.UpdateInfoPackages.Length > 0 ? UPDATE : NO_UPDATE;
        }

        /// <summary>Writes a one-line program (Main returns RunCheck()) into the test folder.</summary>
        private static string writeCheckProgram()
        {
            string name = "UpdateCheckProgram";
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(name), AssemblyBuilderAccess.Save, folder);
            ModuleBuilder module = assembly.DefineDynamicModule(name, name + ".exe");
            TypeBuilder type = module.DefineType("Program", TypeAttributes.Public | TypeAttributes.Class);
            MethodBuilder main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(int), new[] { typeof(string[]) });
            ILGenerator il = main.GetILGenerator();
            il.Emit(OpCodes.Call, typeof(UpdateCheckTests).GetMethod("RunCheck"));
            il.Emit(OpCodes.Ret);
            type.CreateType();
            assembly.SetEntryPoint(main, PEFileKinds.ConsoleApplication);
            assembly.Save(name + ".exe");
            return Path.Combine(folder, name + ".exe");
        }
    }
}
