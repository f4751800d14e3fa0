using System.Diagnostics;
using System.IO;
using NUnit.Framework;
using TortaFen.BELVIREL.DbConfigurator.Custom_Actions;

namespace BrivoNor.Tests.SmallLibraries
{
    /// <summary>
    /// The installer custom action run by the setup host (Mono's installutil, which finds the
    /// [RunInstaller] class in the program): it turns the shipped Compact configuration in the
    /// profile into the program's configuration, pointing at the database in the profile.
    /// </summary>
    [TestFixture]
    public class DbConfiguratorTests
    {
        [Test]
        public void InstallWritesTheConfigurationWithTheDatabasePath()
        {
            string profile = Path.Combine(Path.GetTempPath(), "dbconfig-" + Path.GetRandomFileName());
            string starterDir = Path.Combine(Path.Combine(profile, "BelmeVioCore"), "BrivoNor.BELVIREL.Starter");
            Directory.CreateDirectory(starterDir);
            File.WriteAllText(Path.Combine(starterDir, "BelmeVioCoreConfigCe.xml"),
                "<Config>\n  <ConnectionString>Data Source=BelvirelDatabaseCe.sdf</ConnectionString>\n  <Type>Dynamic</Type>\n</Config>\n");
            string program = typeof(CreateEventSource).Assembly.Location;
            string installUtil = Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "installutil.exe");
            // installutil reads arguments starting with '/' as options: the program is named from its folder.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + installUtil + "\" \"" + Path.GetFileName(program) + "\"")
            {
                WorkingDirectory = Path.GetDirectoryName(program),
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            // The profile folder (LocalApplicationData) of the installing user.
            start.EnvironmentVariables["XDG_DATA_HOME"] = profile;
            try
            {
                using (Process process = Process.Start(start))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    Assert.IsTrue(process.WaitForExit(60000));
                    Assert.AreEqual(0, process.ExitCode, output);
                }

                string[] lines = File.ReadAllLines(Path.Combine(starterDir, "BelmeVioCoreConfig.xml"));
                Assert.AreEqual("  <ConnectionString>Data Source=" + Path.Combine(starterDir, "BelvirelDatabaseCe.sdf")
                    + ";File Mode=Read Write;Max Database Size  = 2048</ConnectionString>", lines[1]);
                Assert.AreEqual("  <Type>Dynamic</Type>", lines[2]);
            }
            finally
            {
                Directory.Delete(profile, true);
            }
        }
    }
}
