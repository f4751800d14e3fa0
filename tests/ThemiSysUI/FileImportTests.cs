using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSysUI
{
    /// <summary>
    /// The ThemiSys screens in a program with the plug-in switched on (local back end).
    /// </summary>
    [TestFixture]
    [Apartment(ApartmentState.STA)]
    public class FileImportTests
    {
        private static ThemiSysUIWorld _world { get { return ThemiSysUISetUp.World; } }

        private static string _folder { get { return ThemiSysUISetUp.Folder; } }

        private string newSourceFile(string name, string content)
        {
            string inbox = Path.Combine(_folder, "eingang-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(inbox);
            string file = Path.Combine(inbox, name);
            File.WriteAllText(file, content);
            return file;
        }

        [Test]
        public void ImportedFileLandsInChosenFolderAndShowsInDocumentTree()
        {
            ImportResult result = _world.ImportThroughFileImportForm(newSourceFile("angebot-4711.txt", "Angebot 4711"), "Angebote");

            // the details dialog after the upload
            CollectionAssert.AreEqual(new[] { "DocumentForm" }, result.Dialogs);
            CollectionAssert.Contains(result.NodesUnderChosenFolderInImportForm, "angebot-4711.txt");
            CollectionAssert.Contains(result.DocumentsInChosenFolder, "angebot-4711.txt");
            CollectionAssert.Contains(result.NodesInDocumentTree, "angebot-4711.txt");
            CollectionAssert.DoesNotContain(result.NodesUnderOtherFolderInDocumentTree, "angebot-4711.txt");
            // the import form archives and removes the source file
            Assert.IsTrue(result.SourceFileRemoved);
        }
    
        [Test]
        public void EachScreenOfTheDocumentTreeOpensFromItsContextMenu()
        {
            _world.ImportThroughFileImportForm(newSourceFile("preisliste.txt", "Preisliste"), "Angebote");

            CollectionAssert.AreEqual(new[]
            {
                "AccessRightForm", "AddCfgGroupCfgUserFileSystemObjectForm", "DocumentLinkForm", "OutlookMailImportForm", "DocumentVersionHistoryForm",
            }, _world.OpenEachScreenOfTheDocumentTree("preisliste.txt"));
        }

        [Test]
        public void CheckedOutDocumentChangedAndCheckedInListsBothVersions()
        {
            _world.ImportThroughFileImportForm(newSourceFile("vertrag.txt", "Vertrag 1"), "Angebote");

            Assert.AreEqual("Version 1, Version 2, DocumentVersionHistoryForm", string.Join(", ", _world.CheckOutChangeCheckIn("vertrag.txt", "Vertrag 2")));
        }

        [Test]
        public void AccessRightGrantedToAGroupIsSavedAndShownAgain()
        {
            CollectionAssert.Contains(_world.GrantAccessRight("Rechnungen", "Administratoren"), "Administratoren");
        }

        [Test]
        public void OutlookMailArchivedFromTheMailImportShowsInTheFolder()
        {
            List<string> seen = _world.ArchiveOutlookMail("Rechnungen", "Rechnung 17");

            // the two mails of the Outlook folder with subject and sender, the folder's documents, the dialog and the archived mail's details
            CollectionAssert.AreEquivalent(new[] { "Hallenplan Mai / trainer@verein.example", "Rechnung 17 / kasse@stadt.example", "Rechnung_17.msg", "OutlookMailImportForm", "DocumentForm" }, seen);
        }
    }
}
