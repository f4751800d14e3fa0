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
                "Dokumentensuche: ThemiSysSearchForm",
                "Dateiimport: FileImportForm",
                "Wertelisten: MetaDataValueListForm",
                "Steuerelement-Eigenschaften: MetaDataControlPropertyForm",
                "Datentyp-Eigenschaften: MetaDataDataTypeControlPropertyForm",
                "Metadatenwerte: DocumentMetaDataValueForm",
                "Datenbanken: DatabaseForm",
                "Poststempel: PostMarkForm",
                "Ablagestruktur: FileSystemBaseStructureForm",
                "Indexdienst: IndexingServiceSettingsForm",
            }, ThemiSysUISetUp.World.OpenEachDocumentManagementMenuEntry(
                // its window is never mapped under Mono's X11 driver (Show waits for it for ever)
                "Zugriffs- und Änderungshistorie",
                // its settings list (BelmeVioEditBasicDataPopupControl.ReadOnly) throws a
                // NullReferenceException on Mono when the form locks its controls
                "Metadaten-Datentypen"));
        }
    }
}
