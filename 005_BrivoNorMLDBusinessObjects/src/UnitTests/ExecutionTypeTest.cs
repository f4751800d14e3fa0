/*
 * Database-backed NUnit tests for ExecutionTypeEntity run a save, a delete, a binary serialization
 * round trip and an undo against each configured database environment that has the Mld
 * ExecutionType table. Each of these tests opens a transaction on that environment and builds a
 * mock entity with CreateMOCKObject. It then binds the entity to the transaction's Database, calls
 * FillAllReferencedObjects before the first Save, and rolls the transaction back in a finally
 * block. FillMOCKObject supplies a normal value set and an alternative set used to dirty a saved
 * entity. CacheTest alone reads through the DAC singleton without a transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;
using NUnit.Framework;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
    /// <summary>
    /// Fixture for ExecutionTypeEntity that supplies the FillMOCKObject override required by
    /// UnitTestBase and the four tests below.
    /// </summary>
    [TestFixture]
    public class ExecutionTypeTest : UnitTestBase<ExecutionTypeEntity>
    {
        /// <summary>
        /// NUnit runs this once before the fixture's tests because of TestFixtureSetUp; its body is
        /// empty, so no shared state is prepared.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {

        }

        #region Overriden methods from UnitTestBase

        /// <summary>
        /// Called last by FillMOCKObject with the same arguments; its body is empty, so the values
        /// set there stand unchanged.
        /// </summary>
        private void modifyMockObject(ExecutionTypeEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Fills the properties of the mock object with certain test values
        /// </summary>
        /// <param name="boc">The business object, that will be modified in it's properties</param>
        /// <param name="alternative">if set to <c>true</c> the before saved properties are modified with other test values </param>
        public override void FillMOCKObject(ExecutionTypeEntity boc, bool alternative)
        {
            // The alternative set touches only the four name properties and leaves ExecutionTypeID
            // as it was, so a saved entity keeps its key while its names change.
            if (alternative)
            {
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "33733753");
                boc.Name_en = (string)getPropertyValueForMOCKObject(boc, "Name_en", "33733753");
                boc.Name_fr = (string)getPropertyValueForMOCKObject(boc, "Name_fr", "33733753");
                boc.Name_it = (string)getPropertyValueForMOCKObject(boc, "Name_it", "33733753");
            }
            else
            {
				// The default is passed as an Int16 rather than a plain int literal, so if that
				// boxed value is what comes back, the unboxing cast to Int16 matches its exact
				// type instead of throwing InvalidCastException.
				boc.ExecutionTypeID = (Int16)getPropertyValueForMOCKObject(boc,"ExecutionTypeID", (Int16)123);
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Name_en = (string)getPropertyValueForMOCKObject(boc, "Name_en", "TestString");
                boc.Name_fr = (string)getPropertyValueForMOCKObject(boc, "Name_fr", "TestString");
                boc.Name_it = (string)getPropertyValueForMOCKObject(boc, "Name_it", "TestString");
            }
            modifyMockObject(boc, alternative);
        }

        #endregion

        #region Overriden test methods

        [Test]
        public void SerializationTest()
        {
            // Environments whose database lacks the ExecutionType table are skipped, so the test
            // passes without checking anything if none has it.
            foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!environment.ContainsTable(environment.Database.GetDBSpecificName("Mld", "ExecutionType")))
                {
                    continue;
                }
                // Everything below runs in this transaction, and the finally block rolls it back
                // so inserted rows do not remain, even when an assertion fails.
                Database database = environment.Database.BeginTransaction();
                try
                {
                    ExecutionTypeEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    FillAllReferencedObjects(database, boc, ExecutionTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    Assert.AreEqual(boc.IsSaved, true);
                    Assert.AreEqual(boc.IsNew, false);
                    Assert.AreEqual(boc.IsDeleted, false);

                    BinaryFormatter formatter = new BinaryFormatter();
                    MemoryStream stream = new MemoryStream();
                    formatter.Serialize(stream, boc);
                    // Serialize leaves the stream positioned at its end; wrapping the written
                    // bytes in a new MemoryStream lets Deserialize start reading at position 0.
                    stream = new MemoryStream(stream.ToArray());
                    // The as cast yields null if the result is not an ExecutionTypeEntity, and the
                    // assertions below then throw NullReferenceException.
                    ExecutionTypeEntity copy = formatter.Deserialize(stream) as ExecutionTypeEntity;

                    Assert.AreEqual(boc.IsSaved, copy.IsSaved);
                    Assert.AreEqual(boc.IsNew, copy.IsNew);
                    Assert.AreEqual(boc.IsDeleted, copy.IsDeleted);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!environment.ContainsTable(environment.Database.GetDBSpecificName("Mld", "ExecutionType")))
                {
                    continue;
                }
                Database database = environment.Database.BeginTransaction();
                try
                {
                    // The count runs on the transaction's Database, so it sees the uncommitted
                    // insert and delete made below.
                    int countBefore = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "ExecutionType"));
                    ExecutionTypeEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    FillAllReferencedObjects(database, boc, ExecutionTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    int countAfterInsert = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "ExecutionType"));
                    Assert.AreEqual(countBefore + 1, countAfterInsert);

                    // The count is only checked after the following Save, so the test expects
                    // Delete plus Save to remove the row.
                    boc.Delete();
                    boc.Save();
                    int countAfterDelete = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "ExecutionType"));
                    Assert.AreEqual(countBefore, countAfterDelete);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }

        /// <summary>
        /// tests using of the cache in DAC
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // Keys are the entities themselves, so the counts match only if no two loaded entities
            // are equal under Equals and GetHashCode; the indexer overwrites a duplicate key
            // instead of throwing, which lets the final count reveal such a collision.
            Dictionary<object, ExecutionTypeEntity> cache = new Dictionary<object, ExecutionTypeEntity>();
            List<ExecutionTypeEntity> list = ExecutionTypeDAC.Instance.FindAll(1000u);
            foreach (ExecutionTypeEntity boc in list)
            {
                cache[boc] = boc;
            }
            Assert.IsTrue(cache.Count == list.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!environment.ContainsTable(environment.Database.GetDBSpecificName("Mld", "ExecutionType")))
                {
                    continue;
                }
                Database database = environment.Database.BeginTransaction();
                try
                {
                    ExecutionTypeEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    FillAllReferencedObjects(database, boc, ExecutionTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();

                    // Snapshot of the values as saved, taken before the alternative fill dirties
                    // the entity.
                    Int16 executionTypeId = boc.ExecutionTypeID;
                    string name = boc.Name;
                    string nameEn = boc.Name_en;
                    string nameFr = boc.Name_fr;
                    string nameIt = boc.Name_it;

                    FillMOCKObject(boc, true);
                    // The alternative fill never sets ExecutionTypeID, so this writes back the
                    // value it already holds.
                    boc.ExecutionTypeID = executionTypeId;
                    boc.UndoChanges();

                    // Both sides are widened to int so the two Int16 values are compared as
                    // integers.
                    Assert.AreEqual((int)executionTypeId, (int)boc.ExecutionTypeID);
                    Assert.AreEqual(name, boc.Name);
                    Assert.AreEqual(nameEn, boc.Name_en);
                    Assert.AreEqual(nameFr, boc.Name_fr);
                    Assert.AreEqual(nameIt, boc.Name_it);

                    // Delete plus Save removes the row inside the transaction; the rollback in
                    // finally discards the whole transaction either way.
                    boc.Delete();
                    boc.Save();
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }
        #endregion
    }
}
