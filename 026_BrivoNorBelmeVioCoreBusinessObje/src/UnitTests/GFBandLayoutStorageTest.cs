/*
 * Tests the GFBandLayoutStorage entity and its DAC with NUnit. Each test except CacheTest loops
 * over every configured DB environment, skips environments without the Core.GFBandLayoutStorage
 * table, and works inside a transaction that the finally block rolls back, so no test row outlives
 * the test. FillMOCKObject has two value sets: the default set and an alternative set that
 * UndoTest writes over an already saved entity. The tests cover a binary serialization round trip,
 * insert and delete row counts, key uniqueness of loaded entities, and undoing unsaved property
 * changes.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
    /// <summary>
    /// Testklasse fuer scafolding
    /// </summary>

    [TestFixture]
    public class GFBandLayoutStorageTest : UnitTestBase<GFBandLayoutStorageEntity>
    {
        
        /// <summary>
        /// Marked as the fixture-wide setup, but the body is empty, so no state is prepared before
        /// the tests run.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Zusaeztliche Veraenderung an einem neuen Objekt moch durchfuehren. Z.B. eine zusaetzliche Spalte setzen
        /// </summary>
        /// <param name="boc">The boc.</param>
        private void modifyMockObject(GFBandLayoutStorageEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Schreibt in jedes Property des mitgegebenen Objekt den Wert des Properties der mitgegebenen extraAttributeHashTable. Mit dem Parameter alternative kann festgelegt werden welche Tabelle verwendet werden soll.
        /// </summary>
        /// <param name="boc">Objekt in dem die Hash-Werte rein geschrieben werden</param>
        /// <param name="alternative">true wenn extraAttributeHashTable2 verwendet werden soll</param>
        public override void FillMOCKObject(GFBandLayoutStorageEntity boc, bool alternative)
        {
            // The alternative set uses values that differ from the default set for every column it
            // assigns, so UndoTest can tell changed values from restored ones. The primary key
            // GFBandLayoutStorageID is assigned only in the default branch.
            if (alternative)
            {
                boc.GFBandID = (Guid)getPropertyValueForMOCKObject(boc, "GFBandID", Guid.NewGuid());
                boc.GFGridFormatLayoutStorageID = (Guid)getPropertyValueForMOCKObject(boc, "GFGridFormatLayoutStorageID", Guid.NewGuid());
                boc.Visible = (Boolean)getPropertyValueForMOCKObject(boc, "Visible", false);
                boc.BackColor = (Int32?)getPropertyValueForMOCKObject(boc, "BackColor", 1428929759);
                boc.ForeColor = (Int32?)getPropertyValueForMOCKObject(boc, "ForeColor", 1428929759);
                boc.FontName = (String)getPropertyValueForMOCKObject(boc, "FontName", "1428929759");
                boc.FontSize = (Decimal?)getPropertyValueForMOCKObject(boc, "FontSize", 1428929759m);
                boc.FontBold = (Boolean?)getPropertyValueForMOCKObject(boc, "FontBold", false);
                boc.FontItalic = (Boolean?)getPropertyValueForMOCKObject(boc, "FontItalic", false);
				boc.FontUnderline = (Boolean?)getPropertyValueForMOCKObject(boc, "FontUnderline", false);
				// Picture gets null as its default value in both branches.
				boc.Picture = (Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
				boc.RowHeight = (Int32)getPropertyValueForMOCKObject(boc, "RowHeight", 1428929759);
            }
            else
            {
                // The default branch also assigns the primary key, using a fresh Guid as its
                // default value.
                boc.GFBandLayoutStorageID = (Guid)getPropertyValueForMOCKObject(boc, "GFBandLayoutStorageID", Guid.NewGuid());
                boc.GFBandID = (Guid)getPropertyValueForMOCKObject(boc, "GFBandID", Guid.NewGuid());
                boc.GFGridFormatLayoutStorageID = (Guid)getPropertyValueForMOCKObject(boc, "GFGridFormatLayoutStorageID", Guid.NewGuid());
                boc.Visible = (Boolean)getPropertyValueForMOCKObject(boc, "Visible", true);
                boc.BackColor = (Int32?)getPropertyValueForMOCKObject(boc, "BackColor", 16646);
                boc.ForeColor = (Int32?)getPropertyValueForMOCKObject(boc, "ForeColor", 16646);
                boc.FontName = (String)getPropertyValueForMOCKObject(boc, "FontName", "TestString");
                boc.FontSize = (Decimal?)getPropertyValueForMOCKObject(boc, "FontSize", 1.0m);
                boc.FontBold = (Boolean?)getPropertyValueForMOCKObject(boc, "FontBold", true);
                boc.FontItalic = (Boolean?)getPropertyValueForMOCKObject(boc, "FontItalic", true);
				boc.FontUnderline = (Boolean?) getPropertyValueForMOCKObject(boc, "FontUnderline", true);
				boc.Picture = (Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
				boc.RowHeight = (Int32)getPropertyValueForMOCKObject(boc, "RowHeight", 16646);
            }
            // Runs after all columns are filled, so anything done in modifyMockObject can override
            // the values above; its body is currently empty.
            modifyMockObject(boc, alternative);
        }

        /// <summary>
        /// Testet das serialisieren und deserialisieren
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment _dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // If no environment contains the table, the loop body never runs and the test
                // passes without asserting anything.
                if (!_dbenvironment.ContainsTable(_dbenvironment.Database.GetDBSpecificName("Core", "GFBandLayoutStorage"))) continue;
                Database _transDatabse = _dbenvironment.Database.BeginTransaction();
                try
                {
                    //Mockobject anlegen
                    GFBandLayoutStorageEntity _ent1 = CreateMOCKObject();
                    // Binds the entity to the transaction database, so Save writes inside the
                    // transaction and the rollback in finally removes the row.
                    _ent1.Database = _transDatabse;
                    //Die referenzierten Daten einsetzen
                    FillAllReferencedObjects(_transDatabse, _ent1, GFBandLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    // After Save, the entity must report saved, not new and not deleted; these
                    // flags are then compared with those of the deserialized copy.
                    _ent1.Save();
                    Assert.AreEqual(_ent1.IsSaved, true);
                    Assert.AreEqual(_ent1.IsNew, false);
                    Assert.AreEqual(_ent1.IsDeleted, false);
                    //Serialisieren
                    BinaryFormatter _formatter = new BinaryFormatter();
                    MemoryStream _memoryStream = new MemoryStream();
                    _formatter.Serialize(_memoryStream, _ent1);
                    // ToArray copies the written bytes into a new stream positioned at the start.
                    // Reading from the first stream would begin at its end, after the bytes just
                    // written.
                    _memoryStream = new MemoryStream(_memoryStream.ToArray());
                    //Deserialisieren
                    GFBandLayoutStorageEntity _ent2 = _formatter.Deserialize(_memoryStream) as GFBandLayoutStorageEntity;
                    // Only the three state flags are compared after the round trip; the column
                    // values of the copy are not checked.
                    Assert.AreEqual(_ent1.IsSaved, _ent2.IsSaved);
                    Assert.AreEqual(_ent1.IsNew, _ent2.IsNew);
                    Assert.AreEqual(_ent1.IsDeleted, _ent2.IsDeleted);
                }
                finally
                {
                    // Runs even when an assertion fails, so the inserted row is always undone.
                    _transDatabse.RollBackTransaction();
                }
            }
        }

        /// <summary>
        /// Testet das abspeichern
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment _dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!_dbenvironment.ContainsTable(_dbenvironment.Database.GetDBSpecificName("Core", "GFBandLayoutStorage"))) continue;
                Database _transDatabse = _dbenvironment.Database.BeginTransaction();
                try
                {
                    // The count is taken through the transaction database, so it sees rows from
                    // this transaction that are not yet committed.
                    int _countBegin = _transDatabse.GetSqlRes("Select Count(*) from " + _transDatabse.GetDBSpecificName("Core", "GFBandLayoutStorage"));
                    //Mockobject anlegen
                    GFBandLayoutStorageEntity _ent = CreateMOCKObject();
                    _ent.Database = _transDatabse;
                    //Die referenzierten Daten einsetzen
                    FillAllReferencedObjects(_transDatabse, _ent, GFBandLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    _ent.Save();
                    int _countAdded = _transDatabse.GetSqlRes("Select Count(*) from " + _transDatabse.GetDBSpecificName("Core", "GFBandLayoutStorage"));
                    // Exactly one new row is expected. For example, with 5 rows before the insert
                    // the count must be 6 afterwards.
                    Assert.AreEqual(_countBegin + 1, _countAdded);
                    // The entity is marked for deletion and then saved, and the count below must
                    // return to its starting value (6 back to 5 in the example).
                    _ent.Delete();
                    _ent.Save();
                    int _countDeleted = _transDatabse.GetSqlRes("Select Count(*) from " + _transDatabse.GetDBSpecificName("Core", "GFBandLayoutStorage"));
                    Assert.AreEqual(_countBegin, _countDeleted);
                }
                finally
                {
                    _transDatabse.RollBackTransaction();
                }
            }
        }

        /// <summary>
        /// Testet den Cache
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // Each entity is used as both key and value, so the dictionary uses the entity's own
            // equality and hash code.
            Dictionary<object, GFBandLayoutStorageEntity> hashTable = new Dictionary<object, GFBandLayoutStorageEntity>();
            // Loads at most 1000 rows, read through the DAC singleton and its default database
            // rather than a transaction.
            List<GFBandLayoutStorageEntity> boList = GFBandLayoutStorageDAC.Instance.FindAll(1000u);
            foreach (GFBandLayoutStorageEntity boc in boList)
            {
                hashTable[boc] = boc;
            }
            // The counts match only if no two loaded entities are equal as dictionary keys. Two
            // equal entities would share one entry and leave the dictionary one short of the list.
            Assert.IsTrue(hashTable.Count == boList.Count);
        }

        /// <summary>
        /// testet das rückgängig machen eines Objekts
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment _dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!_dbenvironment.ContainsTable(_dbenvironment.Database.GetDBSpecificName("Core", "GFBandLayoutStorage"))) continue;
                Database _transDatabse = _dbenvironment.Database.BeginTransaction();
                try
                {
                    //Mockobject anlegen
                    GFBandLayoutStorageEntity _ent1 = CreateMOCKObject();
                    _ent1.Database = _transDatabse;
                    //Die referenzierten Daten einsetzen
                    FillAllReferencedObjects(_transDatabse, _ent1, GFBandLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    // Saving first gives the entity stored values; the values captured below are
                    // the ones UndoChanges is expected to restore.
                    _ent1.Save();
                    //Speichern der Daten zum testen mit andern Werten
                    Guid _tempgFBandLayoutStorageID = _ent1.GFBandLayoutStorageID;
                    Guid _tempgFBandID = _ent1.GFBandID;
                    Guid _tempgFGridFormatLayoutStorageID = _ent1.GFGridFormatLayoutStorageID;
                    Boolean _tempVisible = _ent1.Visible;
                    Int32? _tempBackColor = _ent1.BackColor;
                    Int32? _tempForeColor = _ent1.ForeColor;
                    String _tempFontName = _ent1.FontName;
                    Decimal? _tempFontSize = _ent1.FontSize;
                    Boolean? _tempFontBold = _ent1.FontBold;
                    Boolean? _tempFontItalic = _ent1.FontItalic;
					Boolean? _tempFontUnderline = _ent1.FontUnderline;
					Byte[] _tempPicture = _ent1.Picture;
					Int32 _tempRowHeight = _ent1.RowHeight;
                    //Test
                    FillMOCKObject(_ent1, true);
                    _ent1.GFBandLayoutStorageID = _tempgFBandLayoutStorageID; //Hier zusätzlich den PK rein schreiben, da er ja einen Datenbankwert bekommt
                    // Expected to put every property back to the values captured after the save;
                    // each assertion below checks one column.
                    _ent1.UndoChanges();
                    Assert.AreEqual(_tempgFBandLayoutStorageID, _ent1.GFBandLayoutStorageID);
                    Assert.AreEqual(_tempgFBandID, _ent1.GFBandID);
                    Assert.AreEqual(_tempgFGridFormatLayoutStorageID, _ent1.GFGridFormatLayoutStorageID);
                    Assert.AreEqual(_tempVisible, _ent1.Visible);
                    Assert.AreEqual(_tempBackColor, _ent1.BackColor);
                    Assert.AreEqual(_tempForeColor, _ent1.ForeColor);
                    Assert.AreEqual(_tempFontName, _ent1.FontName);
                    Assert.AreEqual(_tempFontSize, _ent1.FontSize);
                    Assert.AreEqual(_tempFontBold, _ent1.FontBold);
                    Assert.AreEqual(_tempFontItalic, _ent1.FontItalic);
					Assert.AreEqual(_tempFontUnderline, _ent1.FontUnderline);
					// Both sides are null here because the mock sets Picture to null, so this
					// comparison passes without comparing any array contents.
					Assert.AreEqual(_tempPicture, _ent1.Picture);
					Assert.AreEqual(_tempRowHeight, _ent1.RowHeight);
                    // Deletes and saves the row inside the transaction; the rollback in finally
                    // would remove it anyway.
                    _ent1.Delete();
                    _ent1.Save();
                }
                finally
                {
                    _transDatabse.RollBackTransaction();
                }
            }
        }
    }

}
