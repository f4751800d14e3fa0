/*
 * Writes plain text under a unique temporary name and imports it as training data. The expected
 * result is a ZipException, an error box wholly on the screen, and an error-box count of 0.
 */
using System;
using System.IO;
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    [TestFixture]
    public class TrtImportErrorTests
    {
        [Test]
        public void AnImportedFileThatIsNoTrainingDataShowsItsErrorBoxWhollyOnTheScreen()
        {
            string file = Path.Combine(Path.GetTempPath(), "brivonor-trt-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "no training data");
            CollectionAssert.AreEqual(new[] { "(ZipException)", "box on the screen: True", "error boxes: 0" }, TrtMainUISetUp.World.ImportNoTrainingData(file));
        }
    }
}
