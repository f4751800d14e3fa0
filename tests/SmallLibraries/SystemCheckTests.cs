using BrivoNor.Util.SystemCheck;
using NUnit.Framework;

namespace BrivoNor.Tests.SmallLibraries
{
    /// <summary>
    /// The installer's system checks as Mono runs them: Mono reports a Unix platform and has no
    /// IIS keys in its registry.
    /// </summary>
    [TestFixture]
    public class SystemCheckTests
    {
        [Test]
        public void NonWindowsSystemFailsTheOsCheckAndHasNoIis()
        {
            Assert.IsFalse(SystemCheck.CheckOSVersionHigherThanForWinNT(5, 1, "home"));
            Assert.IsFalse(SystemCheck.LocalIISExists());
            Assert.IsFalse(SystemCheck.CheckIfAllIIS7ComponentsAreInstalled());
        }
    }
}
