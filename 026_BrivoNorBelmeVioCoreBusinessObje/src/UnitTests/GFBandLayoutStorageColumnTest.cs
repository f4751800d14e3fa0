/*
 * NUnit tests that run a GFBandLayoutStorageColumnEntity through save and delete, binary
 * serialization, use as a dictionary key, and undo. The FillMOCKObject override supplies either a
 * normal or an alternative set of property values and then hands the entity to modifyMockObject;
 * UndoTest calls it directly to change a saved entity. The database tests visit every configured
 * DBEnvironment that has the Core GFBandLayoutStorageColumn table and open a transaction on it.
 * Each binds the mock to that transaction and rolls it back in a finally block, so rows written by
 * a test are discarded even when an assertion fails.
 */
namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization.Formatters.Binary;
    using NUnit.Framework;

    using BrivoNor.Businessobjects;
    using BrivoNor.Businessobjects.TestCore;
    using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
    using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
    using BrivoNor.Datenbank;
    
    [TestFixture]
    public class GFBandLayoutStorageColumnTest : UnitTestBase<GFBandLayoutStorageColumnEntity> {
        /// <summary>
        /// Runs once before the fixture's tests; its body is empty.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp() {
            // Hier können vor der Ausführung der Testfälle aufgerufene Methoden platziert werden
        }
                
        /// <summary>
        /// Called as the last step of FillMOCKObject for both value sets, so anything set here
        /// overrides the values assigned there. Its body is empty, so those values currently pass
        /// through unchanged.
        /// </summary>
        private void modifyMockObject(GFBandLayoutStorageColumnEntity boc, bool alternative) {
            // Hier können weitere Werte im MOCKObject gesetzt werden
        }
        
        /// <summary>
        /// Each property gets the result of getPropertyValueForMOCKObject for its name and a
        /// candidate value, cast to the property's type. The cast unboxes, so a result of a
        /// different boxed type throws InvalidCastException, and a null result throws for
        /// non-nullable targets such as Int32 or Boolean.
        /// </summary>
        public override void FillMOCKObject(GFBandLayoutStorageColumnEntity boc, bool alternative) {
            // The alternative set skips GFBandLayoutStorageColumnID and uses candidates unlike the
            // normal ones: false for true, 1159043349 for 16646, the text 1159043349 for
            // TestString, 1159043349m for 1.0m, and fresh Guids. Filling a normally built entity
            // with it therefore changes the candidate for every non-key property while the key
            // stays put.
            if (alternative) {
                ///////////////////////////////////////////
                // alternative Werte
                boc.CfgBandLayoutStorageID = (Guid)getPropertyValueForMOCKObject(boc, "CfgBandLayoutStorageID", Guid.NewGuid());
                boc.GFColumnID = (Guid)getPropertyValueForMOCKObject(boc, "GFColumnID", Guid.NewGuid());
                boc.SequenceNumber = (Int32)getPropertyValueForMOCKObject(boc, "SequenceNumber", 1159043349);
                boc.Visible = (Boolean)getPropertyValueForMOCKObject(boc, "Visible", false);
                boc.ReadOnly = (Boolean)getPropertyValueForMOCKObject(boc, "ReadOnly", false);
                boc.Caption = (String)getPropertyValueForMOCKObject(boc, "Caption", "1159043349");
                boc.Width = (Int32?)getPropertyValueForMOCKObject(boc, "Width", 1159043349);
                boc.FormatString = (String)getPropertyValueForMOCKObject(boc, "FormatString", "1159043349");
                boc.BackColor = (Int32?)getPropertyValueForMOCKObject(boc, "BackColor", 1159043349);
                boc.ForeColor = (Int32?)getPropertyValueForMOCKObject(boc, "ForeColor", 1159043349);
                boc.FontName = (String)getPropertyValueForMOCKObject(boc, "FontName", "1159043349");
                boc.FontSize = (Decimal?)getPropertyValueForMOCKObject(boc, "FontSize", 1159043349m);
                boc.FontBold = (Boolean?)getPropertyValueForMOCKObject(boc, "FontBold", false);
                boc.FontItalic = (Boolean?)getPropertyValueForMOCKObject(boc, "FontItalic", false);
                boc.FontUnderline = (Boolean?)getPropertyValueForMOCKObject(boc, "FontUnderline", false);
                boc.HorizontalAlign = (Int32)getPropertyValueForMOCKObject(boc, "HorizontalAlign", 1159043349);
                boc.VerticalAlign = (Int32)getPropertyValueForMOCKObject(boc, "VerticalAlign", 1159043349);
                boc.SummaryAverage = (Boolean)getPropertyValueForMOCKObject(boc, "SummaryAverage", false);
                boc.SummaryCount = (Boolean)getPropertyValueForMOCKObject(boc, "SummaryCount", false);
                boc.SummaryMaximum = (Boolean)getPropertyValueForMOCKObject(boc, "SummaryMaximum", false);
                boc.SummaryMinimum = (Boolean)getPropertyValueForMOCKObject(boc, "SummaryMinimum", false);
                boc.SummarySum = (Boolean)getPropertyValueForMOCKObject(boc, "SummarySum", false);
                boc.AllowGroupBy = (Boolean)getPropertyValueForMOCKObject(boc, "AllowGroupBy", false);
                boc.AllowRowFiltering = (Boolean)getPropertyValueForMOCKObject(boc, "AllowRowFiltering", false);
                boc.CellMultiLine = (Boolean)getPropertyValueForMOCKObject(boc, "CellMultiLine", false);   
            } else {
                // normale Werte
                boc.GFBandLayoutStorageColumnID = (Guid)getPropertyValueForMOCKObject(boc, "GFBandLayoutStorageColumnID", Guid.NewGuid());
                // In the normal set every property, including the key, gets a candidate. The Guids
                // are generated fresh on each call, so two mocks built this way get different key
                // candidates.
                boc.CfgBandLayoutStorageID = (Guid)getPropertyValueForMOCKObject(boc, "CfgBandLayoutStorageID", Guid.NewGuid());
                boc.GFColumnID = (Guid)getPropertyValueForMOCKObject(boc, "GFColumnID", Guid.NewGuid());
                boc.SequenceNumber = (Int32)getPropertyValueForMOCKObject(boc, "SequenceNumber", 16646);
                boc.Visible = (Boolean)getPropertyValueForMOCKObject(boc, "Visible", true);
                boc.ReadOnly = (Boolean)getPropertyValueForMOCKObject(boc, "ReadOnly", true);
                boc.Caption = (String)getPropertyValueForMOCKObject(boc, "Caption", "TestString");
                boc.Width = (Int32?)getPropertyValueForMOCKObject(boc, "Width", 16646);
                boc.FormatString = (String)getPropertyValueForMOCKObject(boc, "FormatString", "TestString");
                boc.BackColor = (Int32?)getPropertyValueForMOCKObject(boc, "BackColor", 16646);
                boc.ForeColor = (Int32?)getPropertyValueForMOCKObject(boc, "ForeColor", 16646);
                boc.FontName = (String)getPropertyValueForMOCKObject(boc, "FontName", "TestString");
                boc.FontSize = (Decimal?)getPropertyValueForMOCKObject(boc, "FontSize", 1.0m);
                boc.FontBold = (Boolean?)getPropertyValueForMOCKObject(boc, "FontBold", true);
                boc.FontItalic = (Boolean?)getPropertyValueForMOCKObject(boc, "FontItalic", true);
                boc.FontUnderline = (Boolean?)getPropertyValueForMOCKObject(boc, "FontUnderline", true);
                boc.HorizontalAlign = (Int32)getPropertyValueForMOCKObject(boc, "HorizontalAlign", 16646);
                boc.VerticalAlign = (Int32)getPropertyValueForMOCKObject(boc, "VerticalAlign", 16646);
                boc.SummaryAverage = (Boolean)getPropertyValueForMOCKObject(boc, "SummaryAverage", true);
                boc.SummaryCount = (Boolean)getPropertyValueForMOCKObject(boc, "SummaryCount", true);
                boc.SummaryMaximum = (Boolean)getPropertyValueForMOCKObject(boc, "SummaryMaximum", true);
                boc.SummaryMinimum = (Boolean)getPropertyValueForMOCKObject(boc, "SummaryMinimum", true);
                boc.SummarySum = (Boolean)getPropertyValueForMOCKObject(boc, "SummarySum", true);
                boc.AllowGroupBy = (Boolean)getPropertyValueForMOCKObject(boc, "AllowGroupBy", true);
                boc.AllowRowFiltering = (Boolean)getPropertyValueForMOCKObject(boc, "AllowRowFiltering", true);
                boc.CellMultiLine = (Boolean)getPropertyValueForMOCKObject(boc, "CellMultiLine", true);   
            }
            modifyMockObject(boc, alternative);        
        }

        [Test]
        public void SerializationTest() {
            // If no environment holds the table, the loop body never runs and the test passes
            // without any assertion.
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (env.ContainsTable(env.Database.GetDBSpecificName("Core", "GFBandLayoutStorageColumn"))) {
                    // The transaction-bound Database returned here is used by the mock and by
                    // every query in the block, and the finally block rolls it back.
                    Database db = env.Database.BeginTransaction();
                    try {
                        GFBandLayoutStorageColumnEntity mock = CreateMOCKObject();
                        mock.Database = db;
                        // Called with the DAC's last type-specific metadata before Save, in the
                        // same transaction, as in the other database tests.
                        FillAllReferencedObjects(db, mock, GFBandLayoutStorageColumnDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        mock.Save();
                        Assert.AreEqual(mock.IsSaved, true);
                        Assert.AreEqual(mock.IsNew, false);
                        Assert.AreEqual(mock.IsDeleted, false);
                    
                        // BinaryFormatter throws SerializationException unless the entity and
                        // every object it reaches are serializable, so this step checks that as
                        // well as the round trip.
                        BinaryFormatter b = new BinaryFormatter();
                        MemoryStream mem = new MemoryStream();
                        b.Serialize(mem, mock);
                        // Serialize leaves the first stream positioned at its end. A fresh stream
                        // over the written bytes starts at position 0; without it, Deserialize
                        // would find no data to read.
                        mem = new MemoryStream(mem.ToArray());
                        // The as cast yields null if the stream holds a different type, in which
                        // case the next assert throws NullReferenceException rather than reporting
                        // an assertion failure.
                        GFBandLayoutStorageColumnEntity loaded = b.Deserialize(mem) as GFBandLayoutStorageColumnEntity;
                        
                        // Only the three state flags are compared after the round trip, not the
                        // property values.
                        Assert.AreEqual(mock.IsSaved, loaded.IsSaved);
                        Assert.AreEqual(mock.IsNew, loaded.IsNew);
                        Assert.AreEqual(mock.IsDeleted, loaded.IsDeleted);
                    } finally {
                        db.RollBackTransaction();
                    }                
                }
            }            
        }

        [Test]
        public void SaveTest() {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (env.ContainsTable(env.Database.GetDBSpecificName("Core", "GFBandLayoutStorageColumn"))) {
                    Database db = env.Database.BeginTransaction();
                    try {
                        // Counts rows inside the same transaction, using the table name in the
                        // environment's own naming. For example, 5 rows before means 6 are
                        // expected after the save and 5 again after the delete is saved.
                        Int32 countBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "GFBandLayoutStorageColumn"));
                        GFBandLayoutStorageColumnEntity mock = CreateMOCKObject();
                        mock.Database = db;
                        FillAllReferencedObjects(db, mock, GFBandLayoutStorageColumnDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        mock.Save();
                        Int32 countAfter1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "GFBandLayoutStorageColumn"));
                        Assert.AreEqual(countBefore + 1, countAfter1);
                        // The second count is taken only after Save, so the test expects the row
                        // to be gone once Save follows Delete.
                        mock.Delete();
                        mock.Save();
                        Int32 countAfter2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "GFBandLayoutStorageColumn"));
                        Assert.AreEqual(countBefore, countAfter2);
                    } finally {
                        db.RollBackTransaction();
                    }
                }
            }            
        }
        
        [Test]
        public void CacheTest() {
            // Runs against the DAC's Instance, without looping over environments and without
            // opening a transaction.
            Dictionary<Object, GFBandLayoutStorageColumnEntity> dict = new Dictionary<Object, GFBandLayoutStorageColumnEntity>();
            List<GFBandLayoutStorageColumnEntity> b = GFBandLayoutStorageColumnDAC.Instance.FindAll(1000);
            foreach (GFBandLayoutStorageColumnEntity entity in b) {
                // Each entity is its own key, so the dictionary uses the entity's Equals and
                // GetHashCode. The indexer overwrites instead of throwing on a duplicate, so two
                // distinct loaded entities that compare equal shrink the count below the list's
                // and fail the assertion. An empty result gives 0 == 0 and passes.
                dict[entity] = entity;
            }
            Assert.IsTrue(dict.Count == b.Count);
        }

        [Test]
        public void UndoTest() {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (env.ContainsTable(env.Database.GetDBSpecificName("Core", "GFBandLayoutStorageColumn"))) {
                    Database db = env.Database.BeginTransaction();
                    try {
                        GFBandLayoutStorageColumnEntity mock = CreateMOCKObject();
                        mock.Database = db;
                        FillAllReferencedObjects(db, mock, GFBandLayoutStorageColumnDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        // Saved first, so the snapshot below records the values as stored,
                        // including anything FillAllReferencedObjects set.
                        mock.Save();

                        // Snapshot of every property taken after the save; each one is compared
                        // again after UndoChanges.
                        Guid orGFBandLayoutStorageColumnID = mock.GFBandLayoutStorageColumnID;

                        Guid orCfgBandLayoutStorageID = mock.CfgBandLayoutStorageID;
                        Guid orGFColumnID = mock.GFColumnID;
                        Int32 orSequenceNumber = mock.SequenceNumber;
                        Boolean orVisible = mock.Visible;
                        Boolean orReadOnly = mock.ReadOnly;
                        String orCaption = mock.Caption;
                        Int32? orWidth = mock.Width;
                        String orFormatString = mock.FormatString;
                        Int32? orBackColor = mock.BackColor;
                        Int32? orForeColor = mock.ForeColor;
                        String orFontName = mock.FontName;
                        Decimal? orFontSize = mock.FontSize;
                        Boolean? orFontBold = mock.FontBold;
                        Boolean? orFontItalic = mock.FontItalic;
                        Boolean? orFontUnderline = mock.FontUnderline;
                        Int32 orHorizontalAlign = mock.HorizontalAlign;
                        Int32 orVerticalAlign = mock.VerticalAlign;
                        Boolean orSummaryAverage = mock.SummaryAverage;
                        Boolean orSummaryCount = mock.SummaryCount;
                        Boolean orSummaryMaximum = mock.SummaryMaximum;
                        Boolean orSummaryMinimum = mock.SummaryMinimum;
                        Boolean orSummarySum = mock.SummarySum;
                        Boolean orAllowGroupBy = mock.AllowGroupBy;
                        Boolean orAllowRowFiltering = mock.AllowRowFiltering;
                        Boolean orCellMultiLine = mock.CellMultiLine;

                        // Overwrites the non-key properties with the alternative candidates, so
                        // each has a pending change for UndoChanges to revert.
                        FillMOCKObject(mock, true);
                        // The alternative branch does not touch the key, but modifyMockObject runs
                        // after it. Writing the saved ID back keeps the key fixed before the undo,
                        // whatever that hook does.
                        mock.GFBandLayoutStorageColumnID = orGFBandLayoutStorageColumnID;
                        // Expected to put every property back to its value at the last Save; the
                        // asserts below check each one against the snapshot.
                        mock.UndoChanges();

                        Assert.AreEqual(orGFBandLayoutStorageColumnID, mock.GFBandLayoutStorageColumnID);
                        
                        Assert.AreEqual(orCfgBandLayoutStorageID, mock.CfgBandLayoutStorageID);
                        Assert.AreEqual(orGFColumnID, mock.GFColumnID);
                        Assert.AreEqual(orSequenceNumber, mock.SequenceNumber);
                        Assert.AreEqual(orVisible, mock.Visible);
                        Assert.AreEqual(orReadOnly, mock.ReadOnly);
                        Assert.AreEqual(orCaption, mock.Caption);
                        Assert.AreEqual(orWidth, mock.Width);
                        Assert.AreEqual(orFormatString, mock.FormatString);
                        Assert.AreEqual(orBackColor, mock.BackColor);
                        Assert.AreEqual(orForeColor, mock.ForeColor);
                        Assert.AreEqual(orFontName, mock.FontName);
                        Assert.AreEqual(orFontSize, mock.FontSize);
                        Assert.AreEqual(orFontBold, mock.FontBold);
                        Assert.AreEqual(orFontItalic, mock.FontItalic);
                        Assert.AreEqual(orFontUnderline, mock.FontUnderline);
                        Assert.AreEqual(orHorizontalAlign, mock.HorizontalAlign);
                        Assert.AreEqual(orVerticalAlign, mock.VerticalAlign);
                        Assert.AreEqual(orSummaryAverage, mock.SummaryAverage);
                        Assert.AreEqual(orSummaryCount, mock.SummaryCount);
                        Assert.AreEqual(orSummaryMaximum, mock.SummaryMaximum);
                        Assert.AreEqual(orSummaryMinimum, mock.SummaryMinimum);
                        Assert.AreEqual(orSummarySum, mock.SummarySum);
                        Assert.AreEqual(orAllowGroupBy, mock.AllowGroupBy);
                        Assert.AreEqual(orAllowRowFiltering, mock.AllowRowFiltering);
                        Assert.AreEqual(orCellMultiLine, mock.CellMultiLine);

                        // Deletes the row inside the transaction; the rollback in the finally
                        // block discards the insert either way.
                        mock.Delete();
                        mock.Save();
                    } finally {
                        db.RollBackTransaction();
                    }
                }
            }

        }
    }
}
