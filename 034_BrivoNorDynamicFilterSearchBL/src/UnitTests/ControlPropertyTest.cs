/*
 * NUnit tests for ControlPropertyEntity against every configured database environment that
 * contains the Dfs.ControlProperty table. Each test that writes opens a transaction and rolls it
 * back in finally, so no rows are left behind. FillMOCKObject supplies the property values for
 * CreateMOCKObject, and the alternative set is used by UndoTest to dirty a saved entity. The tests
 * cover binary serialization of the object state, row counts around save and delete, undo, and
 * whether FindAll returns distinct entities.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using NUnit.Framework;
using BrivoNor.Businessobjects.Finder;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
    [TestFixture]
    public class ControlPropertyTest : UnitTestBase<ControlPropertyEntity>
    {
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        private void modifyMockObject(ControlPropertyEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// The alternative branch leaves ControlPropertyID alone and changes only the other three
        /// values. The default branch also sets a new key. The supplied value is passed as the
        /// default to getPropertyValueForMOCKObject.
        /// </summary>
        public override void FillMOCKObject(ControlPropertyEntity boc, bool alternative)
        {
            if (alternative)
            {
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "870648609");
                boc.Value = (String)getPropertyValueForMOCKObject(boc, "Value", "870648609");
                boc.DataTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DataTypeID", Guid.NewGuid());
            }
            else
            {
                boc.ControlPropertyID = (Guid)getPropertyValueForMOCKObject(boc, "ControlPropertyID", Guid.NewGuid());
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Value = (String)getPropertyValueForMOCKObject(boc, "Value", "TestString");
                boc.DataTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DataTypeID", Guid.NewGuid());
            }
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the table are skipped, so the test passes without checking
                // anything when no environment has it.
                if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "ControlProperty"))) continue;
                Database db = dbenv.Database.BeginTransaction();
                try
                {
                    ControlPropertyEntity mockObject = CreateMOCKObject();

                    mockObject.Database = db;

                    // Fills the objects this entity references, so the DataTypeID foreign key can
                    // be satisfied before Save.
                    FillAllReferencedObjects(db, mockObject, ControlPropertyDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    mockObject.Save();
                    Assert.AreEqual(mockObject.IsSaved, true);
                    Assert.AreEqual(mockObject.IsNew, false);
                    Assert.AreEqual(mockObject.IsDeleted, false);

                    BinaryFormatter bf = new BinaryFormatter();
                    MemoryStream ms = new MemoryStream();
                    bf.Serialize(ms, mockObject);

                    // The stream is rebuilt from its bytes so that deserialization reads from
                    // position 0. The asserts then compare only the saved, new and deleted flags.
                    ms = new MemoryStream(ms.ToArray());
                    ControlPropertyEntity newboc = bf.Deserialize(ms) as ControlPropertyEntity;

                    Assert.AreEqual(mockObject.IsSaved, newboc.IsSaved);
                    Assert.AreEqual(mockObject.IsNew, newboc.IsNew);
                    Assert.AreEqual(mockObject.IsDeleted, newboc.IsDeleted);
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "ControlProperty")))
                    continue;

                Database db = dbenv.Database.BeginTransaction();
                try
                {
                    // Counting rows before and after shows that Save inserted exactly one row, and
                    // that Delete followed by Save removed it again.
                    int count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "ControlProperty"));

                    ControlPropertyEntity mockObject = CreateMOCKObject();

                    mockObject.Database = db;

                    FillAllReferencedObjects(db, mockObject, ControlPropertyDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    mockObject.Save();

                    int newCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "ControlProperty"));

                    Assert.AreEqual(count + 1, newCount);

                    // Delete only marks the entity. The row is removed by the following Save.
                    mockObject.Delete();
                    mockObject.Save();

                    int deleteCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "ControlProperty"));

                    Assert.AreEqual(count, deleteCount);
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }
        }

        [Test]
        public void CacheTest()
        {
            Dictionary<object, ControlPropertyEntity> cacheCheckDict = new Dictionary<object, ControlPropertyEntity>();

            // Reads with the default database and no transaction. The counts match only if no two
            // returned entities are equal as dictionary keys.
            List<ControlPropertyEntity> result = ControlPropertyDAC.Instance.FindAll(1000);

            foreach (ControlPropertyEntity cacheCheckBoc in result)
            {
                cacheCheckDict[cacheCheckBoc] = cacheCheckBoc;
            }

            Assert.IsTrue(cacheCheckDict.Count == result.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "ControlProperty")))
                    continue;

                Database db = dbenv.Database.BeginTransaction();
                try
                {
                    ControlPropertyEntity boc = CreateMOCKObject();
                    boc.Database = db;

                    FillAllReferencedObjects(db, boc, ControlPropertyDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();

                    Guid controlPropertyID = boc.ControlPropertyID;
                    String name = boc.Name;
                    String value = boc.Value;
                    Guid dataTypeID = boc.DataTypeID;

                    // Changes the saved entity's values. The key is put back explicitly, so
                    // UndoChanges must restore Name, Value and DataTypeID to the values captured
                    // just before.
                    FillMOCKObject(boc, true);
                    boc.ControlPropertyID = controlPropertyID;
                    boc.UndoChanges();

                    Assert.AreEqual(controlPropertyID, boc.ControlPropertyID);
                    Assert.AreEqual(name, boc.Name);
                    Assert.AreEqual(value, boc.Value);
                    Assert.AreEqual(dataTypeID, boc.DataTypeID);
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
}
