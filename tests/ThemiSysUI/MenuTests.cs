using System.Threading;
using NUnit.Framework;

namespace BrivoNor.Tests.ThemiSysUI
{
    /// <summary>
    /// The seeded menu of the document management opens each ThemiSys screen.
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
                "Ablagestruktur: FileSystemBaseStructureForm",
                "Indexdienst: IndexingServiceSettingsForm",
            }, ThemiSysUISetUp.World.OpenEachDocumentManagementMenuEntry());
        }
    }
}
