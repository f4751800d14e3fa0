using System;
using System.IO;
using System.Threading;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSysUI
{
    /// <summary>
    /// The search form finds a document by the value of one of its metadata fields.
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

        [Test]
        public void SearchFormFindsImportedDocumentByMetaDataValue()
        {
            // archiving a mail makes the document type "E-Mail" with its field "Betreff"
            _world.ArchiveOutlookMail("Angebote", "Hallenplan Mai");
            CollectionAssert.AreEqual(new[] { "DocumentForm" }, _world.ImportWithSubject(newSourceFile("angebot-mueller.txt"), "Angebote", "Angebot Müller"));
            _world.ImportWithSubject(newSourceFile("angebot-schulz.txt"), "Angebote", "Angebot Schulz");

            CollectionAssert.AreEquivalent(new[] { "angebot-mueller.txt" }, _world.SearchBySubject("Angebot Müller"));
        }
    }
}
