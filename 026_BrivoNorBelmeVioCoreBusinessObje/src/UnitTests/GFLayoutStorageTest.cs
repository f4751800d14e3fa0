/*
 * NUnit tests for GFLayoutStorageEntity, run against each configured database environment that
 * contains the Core.GFLayoutStorage table. Each test works inside a transaction that is rolled
 * back in finally, so no rows are left behind even when an assertion fails. Mock entities come
 * from the base class's CreateMOCKObject and are filled by FillMOCKObject. The tests cover row
 * counts on save and delete, a binary serialization round trip, use of entities as dictionary
 * keys, and UndoChanges.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using System.Windows.Forms;
using BrivoNor.Datenbank;
using System.IO;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
    [TestFixture]
    public class GFLayoutStorageTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity>
    {
        #region SetUp
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }
        #endregion
        #region FillMOCKObject methods
        /// <summary>
        /// Empty hook that FillMOCKObject calls after setting the values.
        /// </summary>
        private void modifyMockObject(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity boc, bool alternative)
        {
        }
        public override void FillMOCKObject(BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity boc, bool alternative)
        {
            // The alternative fill changes only EntityType and keeps the key; the default fill
            // sets a new Guid key and an EntityType. The last argument in each call is the value
            // handed to getPropertyValueForMOCKObject for that property.
            if (alternative)
            {
                boc.EntityType = (String)getPropertyValueForMOCKObject(boc, BrivoNor.BelmeVioCore.BusinessObjects.Info.GFLayoutStorageEntityInfo.ENTITYTYPE, "711772208");
            }
            else
            {
                boc.GFLayoutStorageID = (System.Guid)getPropertyValueForMOCKObject(boc, BrivoNor.BelmeVioCore.BusinessObjects.Info.GFLayoutStorageEntityInfo.GFLAYOUTSTORAGEID, Guid.NewGuid());
                boc.EntityType = (String)getPropertyValueForMOCKObject(boc, BrivoNor.BelmeVioCore.BusinessObjects.Info.GFLayoutStorageEntityInfo.ENTITYTYPE, "TestString");
            }
            this.modifyMockObject(boc, alternative);
        }
        #endregion
        #region SerializationTest
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment db in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the table are skipped.
                if (db.ContainsTable(db.Database.GetDBSpecificName("Core", "GFLayoutStorage")))
                {
                    // All the work uses the Database returned by BeginTransaction, so the rollback
                    // in finally discards it.
                    BrivoNor.Datenbank.Database database = db.Database.BeginTransaction();
                    try
                    {
                        BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity boc = this.CreateMOCKObject();
                        boc.Database = database;
                        // Referenced objects are filled from the entity's metadata before the
                        // first Save.
                        this.FillAllReferencedObjects(database, boc, BrivoNor.BelmeVioCore.BusinessObjects.DAC.GFLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        Assert.AreEqual(boc.IsSaved, true);
                        Assert.AreEqual(boc.IsNew, false);
                        Assert.AreEqual(boc.IsDeleted, false);

                        BinaryFormatter serializer = new BinaryFormatter();
                        MemoryStream buffer = new MemoryStream();
                        serializer.Serialize(buffer, boc);
                        // A new stream over the written bytes starts at position 0; deserializing
                        // from the old stream would start at its end.
                        buffer = new MemoryStream(buffer.ToArray());
                        // If the result is not a GFLayoutStorageEntity, `as` yields null and the
                        // next line throws NullReferenceException instead of failing an assertion.
                        BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity newOne = serializer.Deserialize(buffer) as BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity;
                        Assert.AreEqual(boc.IsSaved, newOne.IsSaved);
                        Assert.AreEqual(boc.IsNew, newOne.IsNew);
                        Assert.AreEqual(boc.IsDeleted, newOne.IsDeleted);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        #endregion
        #region SaveTest
        /// <summary>
        /// Tests Save and Delete methods
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment db in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (db.ContainsTable(db.Database.GetDBSpecificName("Core", "GFLayoutStorage")))
                {
                    Database database = db.Database.BeginTransaction();
                    try
                    {
                        // The row count is taken before and after: for example 5 rows, then 6
                        // after Save, then 5 again after Delete and Save.
                        int nrOfRecords = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GFLayoutStorage"));
                        BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity boc = this.CreateMOCKObject();
                        boc.Database = database;
                        this.FillAllReferencedObjects(database, boc, BrivoNor.BelmeVioCore.BusinessObjects.DAC.GFLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        int nrOfRecordsInc1 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GFLayoutStorage"));
                        Assert.AreEqual(nrOfRecords + 1, nrOfRecordsInc1);

                        // The count returns to its starting value only after Save follows Delete.
                        boc.Delete();
                        boc.Save();
                        int nrOfRecordsAgain = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GFLayoutStorage"));
                        Assert.AreEqual(nrOfRecords, nrOfRecordsAgain);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        #endregion
        #region CacheTest
        [Test]
        public void CacheTest()
        {
            // Uses the entities themselves as keys, so the entity's Equals and GetHashCode decide;
            // equal counts show that no two loaded entities were treated as the same key. This
            // test reads through the DAC directly, outside any environment loop or transaction.
            Dictionary<object, BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity> dic = new Dictionary<object, BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity>();
            List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity> l = BrivoNor.BelmeVioCore.BusinessObjects.DAC.GFLayoutStorageDAC.Instance.FindAll(1000);
            foreach (var temp in l)
            {
                dic[temp] = temp;
            }
            Assert.IsTrue(dic.Count == l.Count);
        }
        #endregion
        #region UndoTest
        /// <summary>
        /// Tests that UndoChanges restores the saved values
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment db in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (db.ContainsTable(db.Database.GetDBSpecificName("Core", "GFLayoutStorage")))
                {
                    BrivoNor.Datenbank.Database database = db.Database.BeginTransaction();
                    try
                    {
                        BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity boc = this.CreateMOCKObject();

                        boc.Database = database;

                        this.FillAllReferencedObjects(database, boc, BrivoNor.BelmeVioCore.BusinessObjects.DAC.GFLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        boc.Save();
                        // Records the saved values, overwrites EntityType with the alternative
                        // value and assigns the same key again, which is a no-op because equal
                        // values are ignored; UndoChanges must then bring back the recorded
                        // values.
                        System.Guid id = boc.GFLayoutStorageID;
                        String entityType = boc.EntityType;
                        this.FillMOCKObject(boc, true);
                        boc.GFLayoutStorageID = id;
                        boc.UndoChanges();

                        Assert.AreEqual(id, boc.GFLayoutStorageID);
                        Assert.AreEqual(entityType, boc.EntityType);

                        // Removes the test row inside the transaction before rollback.
                        boc.Delete();
                        boc.Save();
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        #endregion
    }
}
