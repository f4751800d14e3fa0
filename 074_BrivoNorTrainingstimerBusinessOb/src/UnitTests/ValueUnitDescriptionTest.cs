/*
 * Tests saving, deleting, binary serialization, dictionary lookup and undo of
 * ValueUnitDescriptionEntity, whose properties are an int key, a value range, a name and an int
 * colour. FillMOCKObject assigns those values to a test entity, and UndoTest calls it again with
 * alternative set to true to alter a saved entity. Each database test runs per configured
 * environment that has the ValueUnitDescription table, inside a transaction that the finally block
 * rolls back. CacheTest loads entities through the DAC singleton with no environment loop or
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using System.Drawing;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
    /// <summary>
    /// Tests for <see cref="ValueUnitDescriptionEntity"/>
    /// </summary>
    [TestFixture]
    public class ValueUnitDescriptionTest : UnitTestBase<ValueUnitDescriptionEntity>
    {
        #region Overrides

        [TestFixtureSetUp()]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Empty hook called after all assignments in FillMOCKObject; anything set here takes
        /// precedence over both branches.
        /// </summary>
        private void modifyMockObject(ValueUnitDescriptionEntity boc, bool alternative)
        {
        }


        /// <summary>
        /// Assigns each property through getPropertyValueForMOCKObject with its name and a literal;
        /// the alternative branch skips the key and passes literals that differ from the default
        /// branch, so UndoTest has changed values to revert.
        /// </summary>
        public override void FillMOCKObject(ValueUnitDescriptionEntity boc, bool alternative)
        {
            if (alternative)
            {
                // ValueFrom, ValueTo and Color receive the same literal here, so the alternative
                // fill yields an empty range with equal bounds.
                boc.ValueFrom = (int)getPropertyValueForMOCKObject(boc, "ValueFrom", 1158068840);
                boc.ValueTo = (int)getPropertyValueForMOCKObject(boc, "ValueTo", 1158068840);
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "1158068840");
                boc.Color = (int)getPropertyValueForMOCKObject(boc, "Color", 1158068840);
            }
            else
            {
                // Unlike a Guid key, the key literal passed here is the same on every call.
                boc.ValueUnitDesriptionID = (int)getPropertyValueForMOCKObject(boc, "ValueUnitDesriptionID", 16646);
                boc.ValueFrom = (int)getPropertyValueForMOCKObject(boc, "ValueFrom", 16646);
                boc.ValueTo = (int)getPropertyValueForMOCKObject(boc, "ValueTo", 16646);
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Color = (int)getPropertyValueForMOCKObject(boc, "Color", 16646);
            }

            modifyMockObject(boc, alternative);
        }

        [Test()]
        public void SerializationTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without this table are skipped; the name is resolved through the
                // environment's database so the check matches that database's naming.
                if (!env.ContainsTable(env.Database.GetDBSpecificName("Trt", "ValueUnitDescription")))
                    continue;
                // This handle carries every read and write of the iteration and is rolled back in
                // the finally block.
                Database db = env.Database.BeginTransaction();

                try
                {
                    ValueUnitDescriptionEntity savedBoc = CreateMOCKObject();
                    // Binding the entity to the transactional handle before
                    // FillAllReferencedObjects and Save keeps every write inside the transaction.
                    savedBoc.Database = db;
                    FillAllReferencedObjects(db, savedBoc, ValueUnitDescriptionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    savedBoc.Save();
                    Assert.AreEqual(savedBoc.IsSaved, true);
                    Assert.AreEqual(savedBoc.IsNew, false);
                    Assert.AreEqual(savedBoc.IsDeleted, false);

                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter b = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    System.IO.MemoryStream m = new System.IO.MemoryStream();
                    b.Serialize(m, savedBoc);
                    // Wrapping the written bytes in a new stream resets the read position to zero,
                    // which Deserialize needs.
                    m = new System.IO.MemoryStream(m.ToArray());
                    ValueUnitDescriptionEntity loadedBoc = b.Deserialize(m) as ValueUnitDescriptionEntity;
                    // The check covers only the IsSaved, IsNew and IsDeleted flags of the copy,
                    // not its property values.
                    Assert.AreEqual(savedBoc.IsSaved, loadedBoc.IsSaved);
                    Assert.AreEqual(savedBoc.IsNew, loadedBoc.IsNew);
                    Assert.AreEqual(savedBoc.IsDeleted, loadedBoc.IsDeleted);

                }
                finally
                {
                    // The rollback runs even when an assertion fails, so the saved row never
                    // persists.
                    db.RollBackTransaction();
                }
            }
        }

        [Test()]
        public void SaveTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable(env.Database.GetDBSpecificName("Trt", "ValueUnitDescription")))
                    continue;
                Database db = env.Database.BeginTransaction();
                try
                {
                    // Counting on the transactional handle sees uncommitted changes. Example: with
                    // 12 rows, the count should be 13 after Save and 12 again after Delete plus
                    // Save.
                    int nrBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "ValueUnitDescription"));

                    ValueUnitDescriptionEntity savedBoc = CreateMOCKObject();
                    savedBoc.Database = db;
                    FillAllReferencedObjects(db, savedBoc, ValueUnitDescriptionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    savedBoc.Save();
                    int nrAfter = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "ValueUnitDescription"));
                    Assert.AreEqual(nrBefore + 1, nrAfter);
                    // Delete alone is not followed by a count; the test expects the row to be gone
                    // only after the next Save.
                    savedBoc.Delete();
                    savedBoc.Save();
                    int nrAfterDel = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "ValueUnitDescription"));
                    Assert.AreEqual(nrBefore, nrAfterDel);
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }
        }

        /// <summary>
        /// Tests if cache referenced in FindAll() working properly.
        /// </summary>
        [Test()]
        public void CacheTest()
        {
            Dictionary<Object, ValueUnitDescriptionEntity> dict = new Dictionary<object, ValueUnitDescriptionEntity>();
            // Reads without a transaction and without checking for the table, so it relies on the
            // DAC's own database access.
            List<ValueUnitDescriptionEntity> boList = ValueUnitDescriptionDAC.Instance.FindAll(1000);
            // Entities are used as their own keys, so any two that compare equal share one entry
            // and the count assertion below fails.
            foreach (ValueUnitDescriptionEntity boc in boList)
                dict[boc] = boc;
            // if not both lists are identical but a infinite recursive call would have occured, the time out
            // would have been trigered.
            Assert.IsTrue(dict.Count == boList.Count);

        }

        [Test()]
        public void UndoTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable(env.Database.GetDBSpecificName("Trt", "ValueUnitDescription")))
                    continue;
                Database db = env.Database.BeginTransaction();
                try
                {
                    ValueUnitDescriptionEntity savedBoc = CreateMOCKObject();
                    savedBoc.Database = db;
                    FillAllReferencedObjects(db, savedBoc, ValueUnitDescriptionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    savedBoc.Save();
                    // These snapshots hold the values written by Save, which UndoChanges must
                    // restore.
                    int ValueUnitDesriptionID_BeforeUndo = savedBoc.ValueUnitDesriptionID;
                    int ValueFrom_BeforeUndo = savedBoc.ValueFrom;
                    int ValueTo_BeforeUndo = savedBoc.ValueTo;
                    string Name_BeforeUndo = savedBoc.Name;
                    int Color_BeforeUndo = savedBoc.Color;
                    // The alternative fill reassigns ValueFrom, ValueTo, Name and Color; the key
                    // is then set back to the saved value before UndoChanges runs.
                    FillMOCKObject(savedBoc, true);
                    savedBoc.ValueUnitDesriptionID = ValueUnitDesriptionID_BeforeUndo;
                    savedBoc.UndoChanges();
                    Assert.AreEqual(ValueUnitDesriptionID_BeforeUndo, savedBoc.ValueUnitDesriptionID);
                    Assert.AreEqual(ValueFrom_BeforeUndo, savedBoc.ValueFrom);
                    Assert.AreEqual(ValueTo_BeforeUndo, savedBoc.ValueTo);
                    Assert.AreEqual(Name_BeforeUndo, savedBoc.Name);
                    Assert.AreEqual(Color_BeforeUndo, savedBoc.Color);
                    // Deleting and saving again runs the removal path inside the same transaction
                    // before rollback.
                    savedBoc.Delete();
                    savedBoc.Save();
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }
        }
        #endregion
    }
}
