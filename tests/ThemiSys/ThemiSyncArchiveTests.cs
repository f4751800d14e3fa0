/*
 * Tests that carry a ThemiSync archive from one local installation to another. Each test creates
 * two LocalThemiSys instances in their own app domains under a new temp folder and starts
 * ThemiSync in both. A document is uploaded in A, A's archive is exported into the shared folder,
 * and the archive is imported into B under the UserImports rule. The second test then checks in
 * different second versions on both sides and imports again. It expects B to record a
 * DocumentEntity conflict and keep its own content.
 */
using System;
using System.IO;
using System.Text;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSys
{
    /// <summary>
    /// Two ThemiSys installations in local mode: 068's ThemiSyncManager makes a ThemiSync archive of
    /// the one's index database and imports it into the other's.
    /// </summary>
    [TestFixture]
    public class ThemiSyncArchiveTests
    {
        private string _folder;
        private AppDomain _domainA;
        private AppDomain _domainB;
        private LocalThemiSys _a;
        private LocalThemiSys _b;

        [SetUp]
        public void Install()
        {
            _folder = Path.Combine(Path.GetTempPath(), "themisync-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(_folder, "a"));
            Directory.CreateDirectory(Path.Combine(_folder, "b"));
            _a = LocalThemiSys.Create(Path.Combine(_folder, "a"), out _domainA);
            _b = LocalThemiSys.Create(Path.Combine(_folder, "b"), out _domainB);
            // ThemiSync is started in both installations before any step, because StartThemiSync
            // attaches the handler that fills Conflicts.
            _a.StartThemiSync();
            _b.StartThemiSync();
        }

        [TearDown]
        public void Uninstall()
        {
            AppDomain.Unload(_domainA);
            AppDomain.Unload(_domainB);
            // An IOException from deleting the folder is swallowed, so cleanup does not fail the
            // test.
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        [Test]
        public void DocumentOfOneIndexArrivesInTheOtherThroughTheArchive()
        {
            byte[] content = Encoding.UTF8.GetBytes("Hallenplan Winter");
            Guid documentID = _a.UploadToNewProject("hallenplan.txt", content);

            _b.ImportThemiSyncArchive(_a.ExportThemiSyncArchive(_folder), ImportRuleEnum.UserImports);
            // Versions returns the current version first and then every version, so { 1, 1 } means
            // a single version, numbered 1, which is also the current one.
            CollectionAssert.AreEqual(new[] { 1, 1 }, _b.Versions(documentID));
            CollectionAssert.AreEqual(content, _b.Download(documentID, 1));
            CollectionAssert.IsEmpty(_b.Conflicts);
        }

        [Test]
        public void DocumentChangedInBothIndexesRaisesImportConflictAndTheLocalVersionStays()
        {
            Guid documentID = _a.UploadToNewProject("kader.txt", Encoding.UTF8.GetBytes("Kader 2026"));
            _b.ImportThemiSyncArchive(_a.ExportThemiSyncArchive(_folder), ImportRuleEnum.UserImports);

            // both installations check in a second version of their own
            File.WriteAllText(_a.CheckOut(documentID), "Kader 2026, Stand A");
            _a.CheckIn(documentID);
            File.WriteAllText(_b.CheckOut(documentID), "Kader 2026, Stand B");
            _b.CheckIn(documentID);

            _b.ImportThemiSyncArchive(_a.ExportThemiSyncArchive(_folder), ImportRuleEnum.UserImports);
            CollectionAssert.Contains(_b.Conflicts, "DocumentEntity");
            CollectionAssert.AreEqual(Encoding.UTF8.GetBytes("Kader 2026, Stand B"), _b.Download(documentID, _b.Versions(documentID)[0]));
        }
    }
}
