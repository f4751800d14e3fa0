using System;
using System.IO;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSysUI
{
    /// <summary>
    /// One program with the ThemiSys plug-in for all tests of this area: Mono's WinForms takes one
    /// application domain with windows per process run, so the domain lives until the area ends.
    /// </summary>
    [SetUpFixture]
    public class ThemiSysUISetUp
    {
        private static string _folder;
        private static AppDomain _domain;

        public static ThemiSysUIWorld World { get; private set; }

        public static string Folder { get { return _folder; } }

        [OneTimeSetUp]
        public void Install()
        {
            _folder = Path.Combine(Path.GetTempPath(), "themisys-ui-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            World = ThemiSysUIWorld.Create(_folder, out _domain);
        }

        [OneTimeTearDown]
        public void Uninstall()
        {
            AppDomain.Unload(_domain);
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }
    }
}
