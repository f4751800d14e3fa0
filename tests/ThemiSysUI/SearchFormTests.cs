using System;
using System.IO;
using System.Threading;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSysUI
{
    /// <summary>
    /// The search form finds a document by the value of one of its metadata fields, by a word of its text once indexed, and by its name and size.
    /// </summary>
    [TestFixture]
    [Apartment(ApartmentState.STA)]
    public class SearchFormTests
    {
        private static ThemiSysUIWorld _world { get { return ThemiSysUISetUp.World; } }

        private static string _folder { get { return ThemiSysUISetUp.Folder; } }

        private string newSourceFile(string name)
        {
            string inbox = Path.Combine(_folder, "eingang-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(inbox);
            string file = Path.Combine(inbox, name);
            File.WriteAllText(file, "Angebot");
            return file;
        }

        /// <summary>One pass of the indexing service (stubs/ThemiSysIndexer) with the program's configuration.</summary>
        private static void runIndexingService()
        {
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = Path.Combine(_folder, "app.config") };
            // not unloaded: Mono fails to free a domain whose database connections have run
            Assert.AreEqual(0, AppDomain.CreateDomain("ThemiSys indexing service", null, setup).ExecuteAssembly(Path.Combine(setup.ApplicationBase, "ThemiSysIndexer.exe")));
        }

        [Test]
        public void SearchFormFindsImportedDocumentByMetaDataValue()
        {
            // archiving a mail makes the document type "E-Mail" with its field "Betreff"
            _world.ArchiveMailIntoClickedFolder("Angebote", "Hallenplan Mai");
            CollectionAssert.AreEqual(new[] { "DocumentForm" }, _world.ImportWithSubject(newSourceFile("angebot-mueller.txt"), "Angebote", "Angebot Mueller"));
            _world.ImportWithSubject(newSourceFile("angebot-schulz.txt"), "Angebote", "Angebot Schulz");

            CollectionAssert.AreEquivalent(new[] { "list on the screen with its rows", "angebot-mueller.txt" }, _world.SearchInSearchForm("Angebot Mueller", null));
        }

        [Test]
        public void SearchFormFindsATextFileByAWordOfItAfterTheIndexersPass()
        {
            string file = newSourceFile("hallenordnung.txt");
            File.WriteAllText(file, "Hallenordnung: Sportschuhe mit heller Sohle");
            _world.ImportThroughFileImportForm(file, "Angebote");
            runIndexingService();

            CollectionAssert.AreEquivalent(new[] { "hallenordnung.txt" }, _world.SearchInSearchForm(null, "Sportschuhe"));
        }

        [Test]
        public void SearchFormFindsAnUploadedFileByAPartOfItsNameAndNarrowsByItsSize()
        {
            _world.ImportThroughFileImportForm(newSourceFile("ordnerA-notiz.txt"), "Angebote");
            string report = newSourceFile("ordnerB-sprintbericht.txt");
            File.WriteAllText(report, new string('x', 200 * 1024));
            _world.ImportThroughFileImportForm(report, "Angebote");

            // each search lists what it finds, none an empty list (the list had kept the rows of the search before)
            CollectionAssert.AreEqual(new[] { "Gefundene Dokumente: 2: ordnerA-notiz.txt, ordnerB-sprintbericht.txt", "Gefundene Dokumente: 1: ordnerB-sprintbericht.txt",
                "Gefundene Dokumente: 0: ", "Gefundene Dokumente: 1: ordnerA-notiz.txt" },
                _world.SearchesByFileName("ordner", "sprint", "zzz", "ordner|klein (kleiner als 100 KB)"));
        }
    }
}
