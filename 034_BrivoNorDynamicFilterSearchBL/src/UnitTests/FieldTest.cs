/*
 * NUnit fixture that tests FieldEntity through the shared UnitTestBase helpers. FillMOCKObject
 * supplies test values. The save, serialization and undo tests each visit every configured
 * database environment that has the Dfs Field table. In each one they open a transaction, create
 * and fill a mock entity, fill its referenced objects, save it, check the result, and roll back in
 * a finally block. CacheTest is different: it reads existing rows directly through FieldDAC, with
 * no loop over environments and no transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;

namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
    [TestFixture]
    public class FieldTest : UnitTestBase<FieldEntity>
    {
        #region SetUp

        [TestFixtureSetUp]
        protected void SetUp()
        {
        }
        #endregion

        #region Mock

        /// <summary>
        /// Left empty here. It runs after both fill branches, so per-test adjustments to the mock
        /// can be added in one place.
        /// </summary>
        private void modifyMockObject(FieldEntity boc, bool alternative)
        {
        }

        public override void FillMOCKObject(FieldEntity boc, bool alternative)
        {
            // The alternative set assigns new values to every property except FieldID. This lets
            // UndoTest change an already saved entity while keeping its key.
            if (alternative)
            {
                boc.QueryID = (Guid)this.getPropertyValueForMOCKObject(boc, "QueryID", Guid.NewGuid());
                boc.DataTypeID = (Guid)this.getPropertyValueForMOCKObject(boc, "DataTypeID", Guid.NewGuid());
                boc.OperatorID = (Guid)this.getPropertyValueForMOCKObject(boc, "OperatorID", Guid.NewGuid());
                // The Guid? cast lets a null result through. The Guid casts above would throw on a
                // null result.
                boc.ValueListID = (Guid?)this.getPropertyValueForMOCKObject(boc, "ValueListID", null);
                boc.FieldNameSQL = (string)this.getPropertyValueForMOCKObject(boc, "FieldNameSQL", "1491387352");
                boc.FieldTitle = (string)this.getPropertyValueForMOCKObject(boc, "FieldTitle", "1491387352");
                boc.IsActive = (bool)this.getPropertyValueForMOCKObject(boc, "IsActive", true);
                boc.IsVisible = (bool)this.getPropertyValueForMOCKObject(boc, "IsVisible", true);
                boc.IsNotNull = (bool)this.getPropertyValueForMOCKObject(boc, "IsNotNull", true);
                boc.DefaultValue = (string)this.getPropertyValueForMOCKObject(boc, "DefaultValue", "1491387352");
                boc.SequenceNumber = (int)this.getPropertyValueForMOCKObject(boc, "SequenceNumber", 2035005424);
            }
            else
            {
                // The default branch is the only one that assigns FieldID, using a fresh Guid as
                // the value offered to getPropertyValueForMOCKObject.
                boc.FieldID = (Guid)this.getPropertyValueForMOCKObject(boc, "FieldID", Guid.NewGuid());
                boc.QueryID = (Guid)this.getPropertyValueForMOCKObject(boc, "QueryID", Guid.NewGuid());
                boc.DataTypeID = (Guid)this.getPropertyValueForMOCKObject(boc, "DataTypeID", Guid.NewGuid());
                boc.OperatorID = (Guid)this.getPropertyValueForMOCKObject(boc, "OperatorID", Guid.NewGuid());
                boc.ValueListID = (Guid?)this.getPropertyValueForMOCKObject(boc, "ValueListID", null);
                boc.FieldNameSQL = (string)this.getPropertyValueForMOCKObject(boc, "FieldNameSQL", "TestString");
                boc.FieldTitle = (string)this.getPropertyValueForMOCKObject(boc, "FieldTitle", "TestString");
                boc.IsActive = (bool)this.getPropertyValueForMOCKObject(boc, "IsActive", true);
                boc.IsVisible = (bool)this.getPropertyValueForMOCKObject(boc, "IsVisible", true);
                boc.IsNotNull = (bool)this.getPropertyValueForMOCKObject(boc, "IsNotNull", true);
                boc.DefaultValue = (string)this.getPropertyValueForMOCKObject(boc, "DefaultValue", "TestString");
                boc.SequenceNumber = (int)this.getPropertyValueForMOCKObject(boc, "SequenceNumber", 16646);
            }
            // Runs after either branch, so any change it makes overrides the values assigned
            // above.
            this.modifyMockObject(boc, alternative);
        }
        #endregion

        #region Tests
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments whose database has no Dfs Field table are skipped. The table name
                // is resolved through GetDBSpecificName because each database can name the table
                // differently.
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "Field")))
                {
                    // Everything the test writes goes through this transaction, and the finally
                    // block rolls it back, so no test row stays in the database even when an
                    // assertion fails.
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
                        FieldEntity boc = this.CreateMOCKObject();
                        boc.Database = db;

                        // Referenced objects are filled in before Save, using the metadata of the
                        // last type in the hierarchy.
                        this.FillAllReferencedObjects(db, boc, FieldDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        boc.Save();

                        // After a successful Save, the entity is expected to be saved, no longer
                        // new, and not deleted.
                        Assert.AreEqual(boc.IsSaved, true);
                        Assert.AreEqual(boc.IsNew, false);
                        Assert.AreEqual(boc.IsDeleted, false);

                        BinaryFormatter formatter = new BinaryFormatter();
                        MemoryStream stream = new MemoryStream();
                        formatter.Serialize(stream, boc);
                        // Serialize leaves the stream position at the end. Copying the bytes into
                        // a new MemoryStream lets Deserialize read from the start.
                        stream = new MemoryStream(stream.ToArray());

                        // The "as" cast returns null if the stream holds another type, in which
                        // case the asserts below fail with a NullReferenceException.
                        FieldEntity refBoc = formatter.Deserialize(stream) as FieldEntity;

                        // Only the three state flags are compared, so the round trip is checked
                        // for the persistence state and not for the property values.
                        Assert.AreEqual(boc.IsSaved, refBoc.IsSaved);
                        Assert.AreEqual(boc.IsNew, refBoc.IsNew);
                        Assert.AreEqual(boc.IsDeleted, refBoc.IsDeleted);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "Field")))
                {
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
                        // The row count before saving is the baseline. The table may already hold
                        // rows, so the test compares differences and not absolute counts.
                        int preSaveCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Field"));

                        FieldEntity boc = this.CreateMOCKObject();
                        boc.Database = db;

                        this.FillAllReferencedObjects(db, boc, FieldDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        boc.Save();

                        int postSaveCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Field"));
                        // Exactly one new row is expected. With 5 rows before, the count must be 6
                        // after Save.
                        Assert.AreEqual(preSaveCount + 1, postSaveCount);

                        // The test expects Delete followed by Save to remove the row, bringing the
                        // count back to preSaveCount (5 in the example above).
                        boc.Delete();
                        boc.Save();

                        int postDeleteCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Field"));
                        Assert.AreEqual(preSaveCount, postDeleteCount);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void CacheTest()
        {
            Dictionary<object, FieldEntity> dict = new Dictionary<object, FieldEntity>();
            // FindAll(1000) loads existing rows, apparently at most 1000, so the test runs against
            // whatever data is already there.
            List<FieldEntity> list = FieldDAC.Instance.FindAll(1000);
            foreach (FieldEntity boc in list)
            {
                // The entity is used as the dictionary key. If two loaded entities compared equal
                // under Equals and GetHashCode, the second would overwrite the first and the count
                // check below would fail.
                dict[boc] = boc;
            }
            Assert.IsTrue(dict.Count == list.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "Field")))
                {
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
                        FieldEntity boc = this.CreateMOCKObject();
                        boc.Database = db;

                        this.FillAllReferencedObjects(db, boc, FieldDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        boc.Save();

                        // These values are read after Save, so they form the state that
                        // UndoChanges is expected to restore.
                        Guid FieldIDBefore = boc.FieldID;
                        Guid QueryIDBefore = boc.QueryID;
                        Guid DataTypeIDBefore = boc.DataTypeID;
                        Guid OperatorIDBefore = boc.OperatorID;
                        Guid? ValueListIDBefore = boc.ValueListID;
                        string FieldNameSQLBefore = boc.FieldNameSQL;
                        string FieldTitleBefore = boc.FieldTitle;
                        bool IsActiveBefore = boc.IsActive;
                        bool IsVisibleBefore = boc.IsVisible;
                        bool IsNotNullBefore = boc.IsNotNull;
                        string DefaultValueBefore = boc.DefaultValue;
                        int SequenceNumberBefore = boc.SequenceNumber;

                        // The alternative fill changes every property except FieldID.
                        this.FillMOCKObject(boc, true);

                        // Puts the key read before the change back on the entity before
                        // UndoChanges runs.
                        boc.FieldID = FieldIDBefore;
                        boc.UndoChanges();

                        // Each property, including the nullable ValueListID, must equal its value
                        // from before the alternative fill.
                        Assert.AreEqual(FieldIDBefore, boc.FieldID);
                        Assert.AreEqual(QueryIDBefore, boc.QueryID);
                        Assert.AreEqual(DataTypeIDBefore, boc.DataTypeID);
                        Assert.AreEqual(OperatorIDBefore, boc.OperatorID);
                        Assert.AreEqual(ValueListIDBefore, boc.ValueListID);
                        Assert.AreEqual(FieldNameSQLBefore, boc.FieldNameSQL);
                        Assert.AreEqual(FieldTitleBefore, boc.FieldTitle);
                        Assert.AreEqual(IsActiveBefore, boc.IsActive);
                        Assert.AreEqual(IsVisibleBefore, boc.IsVisible);
                        Assert.AreEqual(IsNotNullBefore, boc.IsNotNull);
                        Assert.AreEqual(DefaultValueBefore, boc.DefaultValue);
                        Assert.AreEqual(SequenceNumberBefore, boc.SequenceNumber);

                        // The entity is deleted and saved inside the transaction before the
                        // rollback in the finally block.
                        boc.Delete();
                        boc.Save();
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }
        #endregion
    }
}
