/*
 * Drives the client facade in local mode through one shared installation, which
 * LocalThemiSys.Create sets up in a new temporary folder and a separate application domain. Each
 * test uploads its own document into a new project and calls operations such as search, check-out,
 * check-in, download, metadata and rights checks. The indexing service runs only when a test calls
 * RunIndexingService. Operations expected to fail return the name of the exception type, which the
 * tests compare as strings. State built by one test stays for the others, so assertions use their
 * own document or a count taken first.
 */
using System;
using System.IO;
using System.Text;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSys
{
    /// <summary>
    /// The client facade in local mode (no service URL): the in-process server with the file
    /// manager behind it, on a fresh index and data database.
    /// </summary>
    [TestFixture]
    public class ClientFacadeTests
    {
        /// <summary>
        /// Unique temporary folder per run: the Guid in "N" format gives 32 hex digits without
        /// hyphens.
        /// </summary>
        private string _folder;
        private AppDomain _domain;
        private LocalThemiSys _themiSys;

        [OneTimeSetUp]
        public void Install()
        {
            _folder = Path.Combine(Path.GetTempPath(), "themisys-local-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            // Returns the facade and hands out the domain it runs in, which Uninstall unloads.
            _themiSys = LocalThemiSys.Create(_folder, out _domain);
        }

        [OneTimeTearDown]
        public void Uninstall()
        {
            AppDomain.Unload(_domain);
            // Files in the folder may still be held open, so an IOException while deleting it is
            // ignored.
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        [Test]
        public void UploadedFileIsFoundCheckedOutAndInAndDownloadedUnchanged()
        {
            byte[] first = Encoding.UTF8.GetBytes("Angebot Nr. 4711 fuer die Halle");
            byte[] second = Encoding.UTF8.GetBytes("Angebot Nr. 4711 fuer die Halle, zweite Fassung");
            Guid documentID = _themiSys.UploadToNewProject("angebot.txt", first);
            Assert.IsTrue(_themiSys.IsLinkedToProject(documentID));

            // Search sees the document only after this indexing run.
            LocalThemiSys.RunIndexingService(_folder);
            CollectionAssert.Contains(_themiSys.Search("4711"), documentID);
            // A near-miss term must not find it.
            CollectionAssert.DoesNotContain(_themiSys.Search("4712"), documentID);

            string checkedOut = _themiSys.CheckOut(documentID);
            CollectionAssert.AreEqual(first, File.ReadAllBytes(checkedOut));
            File.WriteAllBytes(checkedOut, second);
            _themiSys.CheckIn(documentID);

            // Order is not checked: three entries, two of version 2 and one of version 1.
            CollectionAssert.AreEquivalent(new[] { 2, 1, 2 }, _themiSys.Versions(documentID));
            CollectionAssert.AreEqual(second, _themiSys.Download(documentID, 2));
            CollectionAssert.AreEqual(first, _themiSys.Download(documentID, 1));
        }

        [Test]
        public void UploadedMailGetsSenderSubjectAndRecipientAsMetaData()
        {
            Guid documentID = _themiSys.UploadToNewProject("anfrage.msg", OutlookMessageFile.Create("Anfrage Hallenbelegung", "trainer@verein.example", "halle@stadt.example"));
            Assert.AreEqual("Anfrage Hallenbelegung", _themiSys.MetaData(documentID, "Email", "Subject"));
            Assert.AreEqual("trainer@verein.example", _themiSys.MetaData(documentID, "Email", "From"));
            Assert.AreEqual("halle@stadt.example", _themiSys.MetaData(documentID, "Email", "To"));
            // the indexing service reads plain text only
            LocalThemiSys.RunIndexingService(_folder);
            Assert.IsTrue(_themiSys.IsUnindexed(documentID));
        }

        [Test]
        public void CheckInOfAnUnchangedFileMakesNoNewVersion()
        {
            Guid documentID = _themiSys.UploadToNewProject("notiz.txt", Encoding.UTF8.GetBytes("Notiz"));
            string checkedOut = _themiSys.CheckOut(documentID);
            _themiSys.CheckIn(documentID);
            // An unchanged check-in keeps the list at version 1 and removes the checked-out copy.
            CollectionAssert.AreEqual(new[] { 1, 1 }, _themiSys.Versions(documentID));
            Assert.IsFalse(File.Exists(checkedOut));

            // checked out again over a longer file of the same name, which leaves no tail behind
            File.WriteAllText(checkedOut, "Notiz von frueher, viel laenger");
            // Checking out again returns the same path, and the file must hold only the current
            // content.
            Assert.AreEqual(checkedOut, _themiSys.CheckOut(documentID));
            Assert.AreEqual("Notiz", File.ReadAllText(checkedOut));
        }

        [Test]
        public void DocumentCheckedOutByOneUserRefusesCheckInByAnother()
        {
            Guid documentID = _themiSys.UploadToNewProject("plan.txt", Encoding.UTF8.GetBytes("Plan"));
            _themiSys.CheckOut(documentID);
            // Check-in by a second user while the first one holds the document.
            Assert.AreEqual("CheckedOutByAnotherUserException", _themiSys.CheckInAsOtherUser(documentID));
        }

        [Test]
        public void UserWithoutRightOnTheDocumentCannotDownloadIt()
        {
            Guid documentID = _themiSys.UploadToNewProject("vertrag.txt", Encoding.UTF8.GetBytes("Vertrag"));
            string target = Path.Combine(_folder, "vertrag-gast.txt");
            // Both download forms are refused for the guest, and no target file is created.
            Assert.AreEqual("SecurityException", _themiSys.DownloadAsGuest(documentID, target));
            Assert.IsFalse(File.Exists(target));
            Assert.AreEqual("SecurityException", _themiSys.DownloadBytesAsGuest(documentID));
        }

        [Test]
        public void ADocumentThatOneOfTheUsersGroupsMayReadIsFound()
        {
            Guid documentID = _themiSys.UploadToNewProject("befund.txt", Encoding.UTF8.GetBytes("Befund"));
            Assert.IsTrue(_themiSys.FoundByAUserOfTwoGroupsThroughTheSecond(documentID));
        }

        [Test]
        public void RootFolderCountGrowsWithAProjectButNotWithAVersion()
        {
            // Baseline first, since other tests in the fixture have already added projects.
            int roots = _themiSys.RootFolderCount();
            Guid documentID = _themiSys.UploadToNewProject("statistik.txt", Encoding.UTF8.GetBytes("Statistik"));
            Assert.AreEqual(roots + 1, _themiSys.RootFolderCount());
            File.WriteAllText(_themiSys.CheckOut(documentID), "Statistik, zweite Fassung");
            _themiSys.CheckIn(documentID);
            // A new version of the same document adds no root folder.
            Assert.AreEqual(roots + 1, _themiSys.RootFolderCount());
        }

        [Test]
        public void AViewLoggedAgainAtOnceIsNotLoggedTwice()
        {
            Guid documentID = _themiSys.UploadToNewProject("ansicht.txt", Encoding.UTF8.GetBytes("Ansicht"));
            // The first log of the view is recorded (true); the second, made at once, is not
            // (false).
            CollectionAssert.AreEqual(new[] { true, false }, _themiSys.LogViewTwice(documentID));
        }

        [Test]
        public void LocalModeRegistersNoLicence()
        {
            // without the service there is no licence management: any key is refused
            Assert.AreEqual("ThemiSysLicenceException", _themiSys.VerifyLicence("ABCDE-FGHIJ-KLMNO-PQRST-UVWXY"));
        }
    }
}
