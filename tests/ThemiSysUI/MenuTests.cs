using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSysUI
{
    /// <summary>
    /// The seeded menu of the document management opens each ThemiSys screen on a click on its entry, a list screen
    /// with the records stored for it; a right changed in a folder's "Berechtigung" is kept.
    /// </summary>
    [TestFixture]
    [Apartment(ApartmentState.STA)]
    public class MenuTests
    {
        [Test]
        public void EachDocumentManagementMenuEntryOpensItsScreen()
        {
            CollectionAssert.AreEqual(new[]
            {
                "Dokumente: DocumentForm",
                "Dokumentversionen: DocumentVersionForm",
                "Dateitypen: DocumentFileTypeForm",
                "Zugriffs- und Änderungshistorie: DocumentVersionAccessAndChangeHistoryForm",
                "Dokumentensuche: ThemiSysSearchForm",
                "Dateiimport: FileImportForm",
                "Metadaten-Datentypen: MetaDataDataTypeForm",
                "Wertelisten: MetaDataValueListForm",
                "Steuerelement-Eigenschaften: MetaDataControlPropertyForm",
                "Datentyp-Eigenschaften: MetaDataDataTypeControlPropertyForm",
                "Metadatenwerte: DocumentMetaDataValueForm",
                "Datenbanken: DatabaseForm",
                "Poststempel: PostMarkForm",
                "Indexdienst: IndexingServiceSettingsForm",
            }, ThemiSysUISetUp.World.OpenEachDocumentManagementMenuEntry());
        }

        [TestCase("Metadaten-Datentypen", "TypeName", "typeNameTextBox", "Datum", "typeTitleTextBox", "Datum", "controlClassNameTextBox", "System.Windows.Forms.DateTimePicker", "dataBoundControlPropertyTextBox", "Value")]
        [TestCase("Wertelisten", "ValueName", "valueNameTextBox", "Rot", "valueTitleTextBox", "Rot", "metaDataValueListTypeIDIBOFCombo", "SQL", "valueTextBox", "select 1")]
        public void AMetaDataScreenOpenedFromTheMenuTakesANewRecord(string title, string property, params string[] fieldTexts)
        {
            // each combo's list opens on the screen with its rows; the records that other tests stored are listed before the new one
            string[] lists = fieldTexts.Where(f => f.EndsWith("IBOFCombo")).Select(f => f + ": list on the screen with its rows").ToArray();
            List<string> seen = ThemiSysUISetUp.World.NewRecordThroughMenuScreen(title, property, fieldTexts);
            CollectionAssert.AreEqual(new[] { "Neu enabled" }.Concat(lists), seen.Take(1 + lists.Length));
            CollectionAssert.AreEqual(new[] { fieldTexts[1], "saved" }, seen.Skip(seen.Count - 2));
        }

        [Test]
        public void ANewFileTypeIsSavedAndListedWithTheStoredOnesAlsoWhenOpenedAgain()
        {
            // the screen lists the seeded file types; a new file type has no picture yet
            string[] stored = { ".txt", ".pdf", ".doc", ".docx", ".xls", ".xlsx", ".msg", ".jpg", "PDF" };
            CollectionAssert.AreEqual(new[] { "Neu enabled" }.Concat(stored).Concat(new[] { "saved" }), ThemiSysUISetUp.World.NewRecordThroughMenuScreen("Dateitypen", "Name", "nameTextBox", "PDF"));
            // closed and opened again from the navigation: the seeded ones and the new one
            CollectionAssert.AreEquivalent(stored, ThemiSysUISetUp.World.ListOfMenuScreen("Dateitypen", "Name"));
        }

        [Test]
        public void EditScreensOfTheMenuOpenEnabledAndTheirFieldsUnlockOnNeu()
        {
            CollectionAssert.AreEqual(new[]
            {
                "Dokumentversionen: form enabled, Neu enabled, locked: ",
                "Zugriffs- und Änderungshistorie: form enabled, Neu enabled, locked: ",
                "Steuerelement-Eigenschaften: form enabled, Neu enabled, locked: ",
                "Datentyp-Eigenschaften: form enabled, Neu enabled, locked: ",
                "Indexdienst: form enabled, Neu enabled, locked: ",
            }, new[] { "Dokumentversionen", "Zugriffs- und Änderungshistorie", "Steuerelement-Eigenschaften", "Datentyp-Eigenschaften", "Indexdienst" }
                .Select(ThemiSysUISetUp.World.EditStateOfMenuScreen).ToList());
            // "Rückgängig" drops the new document (the list of its referenced folders, on a hidden tab, had listed the documents)
            StringAssert.StartsWith("Dokumente: form enabled, Neu enabled", ThemiSysUISetUp.World.EditStateOfMenuScreen("Dokumente"));
        }

        [Test]
        public void ARightUntickedOnAFolderWithItsOwnRightsIsSavedAndRefusesItsGroup()
        {
            // a group and its user made in the menu's screens, given full rights on the main folder (which holds its own rights)
            ThemiSysUIWorld world = ThemiSysUISetUp.World;
            world.NewRecordThroughMenuScreen("Gruppen und Rechte", "Name", "nameTextBox", "Helfer");
            world.NewRecordThroughMenuScreen("Benutzer", "UserName", "userNameTextBox", "helfer1", "passwordTextBox", "helfer42", "lastNameTextBox", "Helfer",
                "firstNameTextBox", "Hans", "primaryCfgGroupIDIBOFCombo", "Helfer", "coreCfgUserGroupDataBoundCheckedListBox", "Helfer", "isThemiSysActiveCheckBox", "true");
            world.GrantAccessRight("Hauptordner", "Helfer", "IsNewAllowed", "IsChangeAllowed", "IsDeleteAllowed");

            // "Neu" unticked on the group's row alone, OK: the folder itself unchanged, its row is saved all the same
            CollectionAssert.AreEqual(new[] { "Helfer not offered once more", "Helfer: Lesen, Neu, Ändern, Löschen", "Helfer: Lesen, Ändern, Löschen" },
                world.ChangeAccessRights("Hauptordner", "Helfer", "IsNewAllowed"));
            // as a restarted program reads it, and in force for the group's user
            CollectionAssert.AreEqual(new[] { "Lesen, Ändern, Löschen" }, world.StoredRightsOfGroup("Helfer"));
            CollectionAssert.Contains(world.NewFolderAs("helfer1", "helfer42", "Hauptordner", "Notizen"), "Keine Berechtigung");
        }
    }
}
