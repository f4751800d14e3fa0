using System.Diagnostics;
using System.IO;
using NUnit.Framework;
using TORDALORLinkWrapper;

namespace BrivoNor.Tests.SmallLibraries
{
    /// <summary>
    /// The console program started as a user starts it, beside the driver stand-in (no device
    /// connected): it needs two devices and ends after Enter.
    /// </summary>
    [TestFixture]
    public class TORDALORLinkWrapperTests
    {
        [Test]
        public void ProgramWithoutDevicesAsksForTwoAndEnds()
        {
            string exe = typeof(TORDALORLinkLabViewIF).Assembly.Location;
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                WorkingDirectory = Path.GetDirectoryName(exe),
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process process = Process.Start(start))
            {
                process.StandardInput.WriteLine();
                string output = process.StandardOutput.ReadToEnd();
                string errors = process.StandardError.ReadToEnd();
                Assert.IsTrue(process.WaitForExit(30000));

                Assert.AreEqual(0, process.ExitCode, errors);
                StringAssert.Contains("Mindestens zwei Devices notwendig", output);
            }
        }
    }
}
