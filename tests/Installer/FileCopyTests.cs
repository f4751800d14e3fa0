using System;
using System.IO;
using BrivoNor.Installer;
using BrivoNor.Installer.FileCopy;
using BrivoNor.Utils.Logger;
using NUnit.Framework;

namespace BrivoNor.Tests.Installer
{
    /// <summary>
    /// The file copy step and its undo with an entry that names a single file.
    /// </summary>
    [TestFixture]
    public class FileCopyTests
    {
        private string _temp;

        [SetUp]
        public void SetUp()
        {
            _temp = Path.Combine(Path.GetTempPath(), "brivonor-installer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_temp);
        }

        [TearDown]
        public void TearDown()
        {
            if (Directory.Exists(_temp)) Directory.Delete(_temp, true);
        }

        [Test]
        public void FileCopyStepCopiesASingleFileEntry()
        {
            string source = Path.Combine(_temp, "source", "Readme.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(source));
            File.WriteAllText(source, "liesmich");
            string installDir = Path.Combine(_temp, "install");
            string destination = Path.Combine(installDir, "Programm", "Readme.txt");

            var configurator = new FileCopyConfigurator();
            configurator.FilesAndDirectories.Add(new FileOrDirectory { Source = source, Destination = destination, Overwrite = true });
            configurator.RelativeDestinationPath = installDir;
            configurator.InstallDir = installDir;
            var token = new FileCopyInstallToken(configurator, new TextLogger(), EInstallType.Basic);

            token.Install();

            Assert.IsFalse(token.HasInstallationErrors);
            Assert.AreEqual("liesmich", File.ReadAllText(destination));
        }

        [Test]
        public void FileCopyUndoRemovesASingleFileEntryOfTheInstallFolder()
        {
            // As an uninstall run reads it from the configuration: the destination below the install folder.
            string installDir = Path.Combine(_temp, "install");
            string installed = Path.Combine(installDir, "Programm", "Readme.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(installed));
            File.WriteAllText(installed, "liesmich");

            var configurator = new FileCopyConfigurator();
            configurator.FilesAndDirectories.Add(new FileOrDirectory { Source = "Readme.txt", Destination = Path.Combine("Programm", "Readme.txt") });
            configurator.InstallDir = installDir;
            var token = new FileCopyInstallToken(configurator, new TextLogger(), EInstallType.Uninstall);

            token.Uninstall();

            Assert.IsFalse(token.HasInstallationErrors);
            Assert.IsFalse(File.Exists(installed));
        }
    }
}
