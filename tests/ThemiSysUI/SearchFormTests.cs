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

        private Guid import(string name)
        {
            string inbox = Path.Combine(_folder, "eingang-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(inbox);
            string file = Path.Combine(inbox, name);
            File.WriteAllText(file, "Angebot");
            return _world.ImportThroughFileImportForm(file, "Angebote").DocumentID;
        }

        [Test]
        public void SearchFormFindsImportedDocumentByMetaDataValue()
        {
            _world.SetCustomerNumber(import("angebot-mueller.txt"), "K-4711");
            _world.SetCustomerNumber(import("angebot-schulz.txt"), "K-0815");

            CollectionAssert.AreEquivalent(new[] { "angebot-mueller.txt" }, _world.SearchByCustomerNumber("K-4711"));
        }
    }
}
