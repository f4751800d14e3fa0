using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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

            // the Filtersuche's list opened on the screen; the explorer's pane flew out at its width
            Assert.IsTrue(result.ListOnScreen, "the list of the Filtersuche lies on the screen");
            Assert.That(result.ExplorerWidth, Is.GreaterThanOrEqualTo(300));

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
        public void FileExplorersReturnOpensTheFolderChosenByArrowKeyAndAPathSegmentGoesBackToItsFolder()
        {
            // a short path, whole in the path bar
            string folder = Path.Combine(Path.GetTempPath(), "fe-" + Guid.NewGuid().ToString("N").Substring(0, 4), "ordner");
            foreach (string sub in new[] { "a1", "a2", "a3" })
            {
                File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(folder, sub)).FullName, "in-" + sub + ".txt"), "");
            }
            try
            {
                // a click on "a1", Down, Return opened "a2" (it had opened the row above, "a1"); a click on the path bar's
                // segment of "ordner" shows its folders again (it had left the list as it was)
                List<string> seen = _world.ExplorerReturnThenPathSegment(folder, "a1");
                StringAssert.EndsWith(" > ordner > a2: in-a2.txt", seen[0]);
                StringAssert.EndsWith(" > ordner: a1, a2, a3", seen[1]);
            }
            finally { Directory.Delete(Path.GetDirectoryName(folder), true); }
        }

        [Test]
        public void UserSearchThenDatabaseSearchInTheImportFormEachShowTheirRows()
        {
            // the user search's row names its screen as "<menu node>,<form>,{0}" (a bare form name failed on "Suchen"); then
            // the database search's rows in columns of their own (the user search's columns had stayed in the grid)
            CollectionAssert.AreEqual(new[] { "Benutzersuche: CfgUserID, UserName, FirstName, LastName: admin", "Datenbanksuche: DatabaseID, Name, Title: DATADB1" },
                _world.SearchesInFileImportForm("Benutzersuche", "Datenbanksuche"));
        }

        [Test]
        public void TwoTextFilesAndAPdfUploadedFromAFolderEachWithItsDetailsDialog()
        {
            string folder = Path.GetDirectoryName(newSourceFile("protokoll-1.txt", "Protokoll 1"));
            File.WriteAllText(Path.Combine(folder, "protokoll-2.txt"), "Protokoll 2");
            File.WriteAllText(Path.Combine(folder, "hallenplan.pdf"), "%PDF-1.4\n1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n2 0 obj << /Type /Pages /Kids [3 0 R] /Count 1 >> endobj\n"
                + "3 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 200 200] >> endobj\ntrailer << /Root 1 0 R >>\n%%EOF\n");
            List<string> dialogs = new List<string>(), places = new List<string>();
            ImportResult result = null;
            foreach (string name in new[] { "protokoll-1.txt", "protokoll-2.txt", "hallenplan.pdf" })
            {
                result = _world.ImportThroughFileImportForm(Path.Combine(folder, name), "Angebote");
                dialogs.AddRange(result.Dialogs);
                places.AddRange(result.DialogPlaces);
            }

            // the details dialog after each upload, each centered on the import's window (Mono had put each
            // further down the screen); all three in the folder
            CollectionAssert.AreEqual(new[] { "DocumentForm", "DocumentForm", "DocumentForm" }, dialogs);
            CollectionAssert.AreEqual(new[] { "centered, on the screen", "centered, on the screen", "centered, on the screen" }, places);
            CollectionAssert.IsSubsetOf(new[] { "protokoll-1.txt", "protokoll-2.txt", "hallenplan.pdf" }, result.NodesInDocumentTree);
            // and the screen "Dokumente" opened from the menu lists them
            CollectionAssert.IsSubsetOf(new[] { "protokoll-1.txt", "protokoll-2.txt", "hallenplan.pdf" }, _world.ListOfMenuScreen("Dokumente", "Name"));
        }

        [Test]
        public void FoldersMadeOneAfterTheOtherEachShowTheirDialogCenteredOnTheScreen()
        {
            CollectionAssert.AreEqual(Enumerable.Repeat("centered, on the screen", 5), _world.NewFolders("Angebote", "Mappe 1", "Mappe 2", "Mappe 3", "Mappe 4", "Mappe 5"));
        }

        [Test]
        public void FolderMadeAndRenamedShowsItsNewName()
        {
            List<string> folders = _world.NewFolderRenamed("Angebote", "Entwurf", "Vorlagen");

            CollectionAssert.Contains(folders, "Vorlagen");
            CollectionAssert.DoesNotContain(folders, "Entwurf");
        }

        [Test]
        public void DocumentDraggedOntoAFolderMovesThere()
        {
            _world.ImportThroughFileImportForm(newSourceFile("hallenordnung.txt", "Hallenordnung"), "Angebote");

            List<string>[] folders = _world.MoveByDrag("hallenordnung.txt", "Hauptordner", "Angebote");
            CollectionAssert.Contains(folders[0], "hallenordnung.txt");
            CollectionAssert.DoesNotContain(folders[1], "hallenordnung.txt");
        }

        [Test]
        public void DocumentDeletedAfterTheQuestionIsGoneFromTheTree()
        {
            _world.ImportThroughFileImportForm(newSourceFile("entwurf.txt", "Entwurf"), "Angebote");

            List<string> seen = _world.DeleteInDocumentTree("entwurf.txt", "Angebote");
            Assert.AreEqual("Löschen?", seen[0]);
            CollectionAssert.DoesNotContain(seen, "entwurf.txt");
        }

        [Test]
        public void AFolderAddedToTheTemplateIsMadeInANewBusinessObjectsDocumentTree()
        {
            CollectionAssert.AreEqual(new[] { "FileSystemBaseStructureForm", "Vorlagenordner" }, _world.FolderAddedToTheTemplate("Vorlagenordner"));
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
        public void SignedPdfGetsANewVersionAndTheTreeStaysUsable()
        {
            // a one-page PDF and a self-signed certificate (PKCS#12) made by openssl
            string pdf = newSourceFile("vertrag.pdf", "");
            string[] objects = { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>", "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 200] >>" };
            string body = "%PDF-1.4\n", xref = "xref\n0 4\n0000000000 65535 f \n";
            for (int i = 0; i < objects.Length; i++)
            {
                xref += body.Length.ToString("D10") + " 00000 n \n";
                body += (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n";
            }
            File.WriteAllText(pdf, body + xref + "trailer\n<< /Size 4 /Root 1 0 R >>\nstartxref\n" + body.Length + "\n%%EOF\n");
            string key = Path.Combine(_folder, "key.pem"), cert = Path.Combine(_folder, "cert.pem"), pfx = Path.Combine(_folder, "trainer.pfx");
            System.Diagnostics.Process.Start("openssl", "req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=Trainer -keyout " + key + " -out " + cert).WaitForExit();
            System.Diagnostics.Process.Start("openssl", "pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:geheim -inkey " + key + " -in " + cert + " -out " + pfx).WaitForExit();
            _world.ImportThroughFileImportForm(pdf, "Angebote");

            Assert.AreEqual("SignatureForm, Version 1, Version 2, DocumentVersionHistoryForm", string.Join(", ", _world.SignAndShowVersions("vertrag.pdf", pfx, "geheim")));
        }

        [Test]
        public void AccessRightGrantedToAGroupIsSavedAndShownAgainAndAUserWithoutItIsRefused()
        {
            // "Hinzufügen ..." shows its toolbar whole and its buttons apart from its list, its own header beside the toolbar
            // (it had shown the placeholders over "Sicherheit") and no change on opening (it had counted the row offered
            // first), the image of each row's kind
            CollectionAssert.IsSubsetOf(new[] { "toolbar whole, buttons apart from the list, Rechte / hinzufügen beside the toolbar, no change", "an image in each row", "Administratoren" },
                _world.GrantAccessRight("Rechnungen", "Administratoren"));

            // a group and its user made in the program's own screens; the group may read the main folder
            _world.NewRecordThroughMenuScreen("Gruppen und Rechte", "Name", "nameTextBox", "Trainer");
            _world.NewRecordThroughMenuScreen("Benutzer", "UserName", "userNameTextBox", "trainer1", "passwordTextBox", "trainer42", "lastNameTextBox", "Trainer",
                "firstNameTextBox", "Tom", "primaryCfgGroupIDIBOFCombo", "Trainer", "coreCfgUserGroupDataBoundCheckedListBox", "Trainer", "isThemiSysActiveCheckBox", "true");
            CollectionAssert.Contains(_world.GrantAccessRight("Hauptordner", "Trainer", "IsNewAllowed", "IsChangeAllowed", "IsDeleteAllowed"), "Trainer");

            // "Rechnungen" holds its own rights now, none for the trainers: hidden in their tree
            List<string> tree = _world.DocumentTreeAs("trainer1", "trainer42");
            CollectionAssert.Contains(tree, "Hauptordner");
            CollectionAssert.Contains(tree, "Angebote");
            CollectionAssert.DoesNotContain(tree, "Rechnungen");
            // the new right ticked for the trainers is in force: a trainer makes a folder in "Angebote"
            CollectionAssert.Contains(_world.NewFolderAs("trainer1", "trainer42", "Angebote", "Training"), "Training");
        }

        [Test]
        public void AccessRightOfAGroupNarrowedToReadOnlyOnASubFolderRefusesItsUserANewFolderThere()
        {
            // a group with full rights on the main folder, its user, and a sub-folder that inherits them
            _world.NewRecordThroughMenuScreen("Gruppen und Rechte", "Name", "nameTextBox", "Betreuer");
            _world.NewRecordThroughMenuScreen("Benutzer", "UserName", "userNameTextBox", "betreuer1", "passwordTextBox", "betreuer42", "lastNameTextBox", "Betreuer",
                "firstNameTextBox", "Bea", "primaryCfgGroupIDIBOFCombo", "Betreuer", "coreCfgUserGroupDataBoundCheckedListBox", "Betreuer", "isThemiSysActiveCheckBox", "true");
            CollectionAssert.Contains(_world.GrantAccessRight("Hauptordner", "Betreuer", "IsNewAllowed", "IsChangeAllowed", "IsDeleteAllowed"), "Betreuer");
            _world.NewFolders("Hauptordner", "Protokolle");

            // "Berechtigung" on the sub-folder: "Hinzufügen ..." takes over the rights of the main folder and does not offer
            // the group again (its copied row had no folder, so the group got a second row whose full rights won); the list
            // shows the row's four rights, clicks untick three of them, OK saves them
            CollectionAssert.AreEqual(new[] { "Betreuer not offered once more", "Betreuer: Lesen, Neu, Ändern, Löschen", "Betreuer: Lesen" },
                _world.ChangeAccessRights("Protokolle", "Betreuer", "IsNewAllowed", "IsChangeAllowed", "IsDeleteAllowed"));

            // its user may read the sub-folder only: refused a new folder there, allowed one in the main folder
            List<string> refused = _world.NewFolderAs("betreuer1", "betreuer42", "Protokolle", "Entwurf");
            CollectionAssert.Contains(refused, "Keine Berechtigung");
            CollectionAssert.DoesNotContain(refused, "Entwurf");
            CollectionAssert.Contains(_world.NewFolderAs("betreuer1", "betreuer42", "Hauptordner", "Ablage"), "Ablage");
        }

        [Test]
        public void OutlookMailArchivedFromTheMailExplorerPaneShowsInTheFolder()
        {
            List<string> seen = _world.ArchiveMailIntoClickedFolder("Rechnungen", "Rechnung 17");

            // the two mails of the Outlook folder with subject and sender (its column reads "From"), the document tree in its
            // place beside the flown-out pane, the archived mail's details without their hidden test tab (it had shown), the
            // mail's Metadaten with each field's title and value and its Verknüpfungen with its folder's name (both had listed
            // "BrivoNor.ThemiSys.BusinessObjects.En…"), the folder's documents
            CollectionAssert.AreEquivalent(new[] { "Hallenplan Mai / trainer@verein.example", "Rechnung 17 / kasse@stadt.example", "sender column: From", "document tree in place", "DocumentForm",
                "dialog's tabs: Metadaten, Versionsierung, Verknüpfungen", "metaDataListBox: Betreff: Rechnung 17 | Absender: kasse@stadt.example | Empfänger: trainer@verein.example",
                "linkListBox: Rechnungen", "Rechnung_17.msg" }, seen);
        }

        [Test]
        public void MailReaderShowsIconColumnsTheSenderAsFromAndItsMailsUnderDateGroupRows()
        {
            // the newest mails first (the reader sorts by date descending, whatever order the folder holds them in); each mail shows
            // under the group row that the reader's evaluator makes for its date (today, ten days ago), the
            // sender column reads "From", the icon columns show their images (no text "System.Drawing.Bitmap")
            CollectionAssert.AreEqual(new[] { "from the top: Rechnung 17, Platzbelegung, Hallenplan Mai", "Rechnung 17: Date: Today (shown above it)",
                "Hallenplan Mai: One week ago or earlier: (shown above it)", "sender column: From", "6 icon cells, dark pixels: 0" }, _world.MailReaderColumnsAndGroups());
        }

        [Test]
        public void MailReaderGroupsTheMailsOfAWeekdayAndListsAFolderAgainAfterAnEmptyOne()
        {
            // the two mails of three days ago under one group row (each had its own); no progress bar left in the empty
            // folder (the bar of the load before showed); the four mails listed again afterwards
            CollectionAssert.AreEqual(new[] { "group rows over the two mails: 1", "progress bar in Leer: False", "mails listed again: 4" },
                _world.MailReaderWeekdayGroupAndAnEmptyFolder());
        }

        [Test]
        public void MailReadersAutoPreviewShowsAMailsTextUnderItsRowUntilUnticked()
        {
            List<int> blue = _world.MailReaderPreviewTickedAndUnticked();

            // ticked: the mail's text in blue under its row; unticked: none
            Assert.That(blue[0], Is.GreaterThan(20), "the preview is drawn");
            Assert.AreEqual(0, blue[1], "the preview is gone");
        }

        [Test]
        public void CopyKeyInTheDocumentTreeWithoutASelectedNodeDoesNothing()
        {
            // no exception from the key handler (it had read the missing node)
            Assert.IsFalse(_world.CopyKeyInDocumentTreeWithoutSelection(), "no node selected");
        }

        [Test]
        public void FailedMergeInTheSimpleFileExplorerArchivesNothingAndKeepsTheFiles()
        {
            string folder = Path.GetDirectoryName(newSourceFile("teil1.pdf", "kein PDF"));
            File.WriteAllText(Path.Combine(folder, "teil2.pdf"), "kein PDF");

            // the error box only; no archive event, both files still there (they had been deleted)
            CollectionAssert.AreEqual(new[] { "teil1.pdf", "teil2.pdf" }, _world.MergeArchiveInSimpleFileExplorer(folder));
        }
    }
}
