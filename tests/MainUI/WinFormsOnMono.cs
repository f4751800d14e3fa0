using System;
using NUnit.Framework;

namespace BrivoNor.Tests
{
    /// <summary>
    /// For every test (namespace BrivoNor.Tests, so it runs before any fixture creates a control):
    /// Mono's X11 input method support (XIM) filters every event through XFilterEvent, which
    /// crashes when two UI threads run at once (the main UI's login thread next to its main
    /// thread). The tests type nothing through an input method, so it is switched off.
    /// </summary>
    [SetUpFixture]
    public class WinFormsOnMono
    {
        [OneTimeSetUp]
        public void DisableInputMethod()
        {
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
        }
    }
}
