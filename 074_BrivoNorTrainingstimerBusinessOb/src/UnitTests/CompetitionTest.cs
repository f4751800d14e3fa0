/*
 * Tests saving, deleting, binary serialization, dictionary lookup and undo of CompetitionEntity
 * against the configured database environments. FillMOCKObject is the override that assigns
 * property values to a test entity, and UndoTest also calls it directly with alternative set to
 * true to alter an entity that was already saved. The database tests skip environments without the
 * Competition table, open a transaction, save a filled entity and roll back in a finally block, so
 * no rows remain afterwards. CacheTest instead reads through the DAC singleton without a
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

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
    /// <summary>
    /// Tests for <see cref="CompetitionEntity"/>
    /// </summary>
    [TestFixture]
    public class CompetitionTest : UnitTestBase<CompetitionEntity>
    {
        #region Overrides

        [TestFixtureSetUp()]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Empty hook called last in FillMOCKObject; code added here runs after every property
        /// assignment in both branches and can override them.
        /// </summary>
        private void modifyMockObject(CompetitionEntity boc, bool alternative)
        {
        }


        /// <summary>
        /// Assigns each property through getPropertyValueForMOCKObject, passing the property name
        /// and a literal. The alternative branch leaves CompetitionID alone and passes different
        /// Name and Title literals, which gives UndoTest changes to revert.
        /// </summary>
        public override void FillMOCKObject(CompetitionEntity boc, bool alternative)
        {
            if (alternative)
            {
                boc.CategoryID = (Guid?)getPropertyValueForMOCKObject(boc, "CategoryID", null);
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "2111823262");
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "2111823262");
            }
            else
            {
                // Only the default branch sets the key, passing a fresh Guid on every call.
                boc.CompetitionID = (Guid)getPropertyValueForMOCKObject(boc, "CompetitionID", System.Guid.NewGuid());
                boc.CategoryID = (Guid?)getPropertyValueForMOCKObject(boc, "CategoryID", null);
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "TestString");
            }

            modifyMockObject(boc, alternative);
        }

        [Test()]
        public void SerializationTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // The table name is resolved through each environment's database, so this check
                // and the count queries below use that database's naming.
                if (!env.ContainsTable(env.Database.GetDBSpecificName("Trt", "Competition")))
                    continue;
                // BeginTransaction returns the handle used for every read and write in this
                // iteration; the finally block rolls it back.
                Database db = env.Database.BeginTransaction();

                try
                {
                    CompetitionEntity savedBoc = CreateMOCKObject();
                    // The entity is bound to the transactional handle before referenced objects
                    // are filled and before Save, so its writes belong to the transaction that is
                    // rolled back.
                    savedBoc.Database = db;
                    FillAllReferencedObjects(db, savedBoc, CompetitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    savedBoc.Save();
                    Assert.AreEqual(savedBoc.IsSaved, true);
                    Assert.AreEqual(savedBoc.IsNew, false);
                    Assert.AreEqual(savedBoc.IsDeleted, false);

                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter b = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    System.IO.MemoryStream m = new System.IO.MemoryStream();
                    b.Serialize(m, savedBoc);
                    // A new stream over the written bytes starts at position zero; deserializing
                    // from the old stream would begin reading at its end.
                    m = new System.IO.MemoryStream(m.ToArray());
                    CompetitionEntity loadedBoc = b.Deserialize(m) as CompetitionEntity;
                    // Only the state flags are compared between the original and the deserialized
                    // copy, not the property values.
                    Assert.AreEqual(savedBoc.IsSaved, loadedBoc.IsSaved);
                    Assert.AreEqual(savedBoc.IsNew, loadedBoc.IsNew);
                    Assert.AreEqual(savedBoc.IsDeleted, loadedBoc.IsDeleted);

                }
                finally
                {
                    // Rolling back in finally discards the inserted row even when an assertion
                    // throws.
                    db.RollBackTransaction();
                }
            }
        }

        [Test()]
        public void SaveTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable(env.Database.GetDBSpecificName("Trt", "Competition")))
                    continue;
                Database db = env.Database.BeginTransaction();
                try
                {
                    // Counts run on the same transactional handle, so uncommitted inserts and
                    // deletions are visible. Example: 5 rows before, 6 after the first Save, and 5
                    // again after Delete and the second Save.
                    int nrBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "Competition"));

                    CompetitionEntity savedBoc = CreateMOCKObject();
                    savedBoc.Database = db;
                    FillAllReferencedObjects(db, savedBoc, CompetitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    savedBoc.Save();
                    int nrAfter = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "Competition"));
                    Assert.AreEqual(nrBefore + 1, nrAfter);
                    // The count is taken only after the next Save, so the test expects the
                    // deletion to reach the table there.
                    savedBoc.Delete();
                    savedBoc.Save();
                    int nrAfterDel = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "Competition"));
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
            Dictionary<Object, CompetitionEntity> dict = new Dictionary<object, CompetitionEntity>();
            // Unlike the other tests this has no environment loop and no transaction.
            List<CompetitionEntity> boList = CompetitionDAC.Instance.FindAll(1000);
            // Each entity is both key and value, so entities that compare equal by their Equals
            // and GetHashCode land on one key; the count check fails if any two loaded entities
            // are equal.
            foreach (CompetitionEntity boc in boList)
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
                if (!env.ContainsTable(env.Database.GetDBSpecificName("Trt", "Competition")))
                    continue;
                Database db = env.Database.BeginTransaction();
                try
                {
                    CompetitionEntity savedBoc = CreateMOCKObject();
                    savedBoc.Database = db;
                    FillAllReferencedObjects(db, savedBoc, CompetitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    savedBoc.Save();
                    // Snapshot of the saved values that UndoChanges is expected to restore.
                    Guid CompetitionID_BeforeUndo = savedBoc.CompetitionID;
                    Guid? CategoryID_BeforeUndo = savedBoc.CategoryID;
                    string Name_BeforeUndo = savedBoc.Name;
                    string Title_BeforeUndo = savedBoc.Title;
                    // The alternative fill reassigns CategoryID, Name and Title; the key is then
                    // set back to its saved value before UndoChanges runs.
                    FillMOCKObject(savedBoc, true);
                    savedBoc.CompetitionID = CompetitionID_BeforeUndo;
                    savedBoc.UndoChanges();
                    Assert.AreEqual(CompetitionID_BeforeUndo, savedBoc.CompetitionID);
                    Assert.AreEqual(CategoryID_BeforeUndo, savedBoc.CategoryID);
                    Assert.AreEqual(Name_BeforeUndo, savedBoc.Name);
                    Assert.AreEqual(Title_BeforeUndo, savedBoc.Title);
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
