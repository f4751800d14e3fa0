/*
 * Database-backed NUnit tests for TestSuiteEntity run a save, a delete, a serialization round trip
 * and an undo on each configured environment that has the Mld TestSuite table. For each such
 * environment a test opens a transaction, creates a mock entity with CreateMOCKObject, binds it to
 * that Database and calls FillAllReferencedObjects. It then saves, asserts and rolls back in a
 * finally block. FillMOCKObject sets the properties from a normal or an alternative value set and
 * then hands the entity to modifyMockObject, which overwrites Name from a static counter shared by
 * all calls. UndoTest compares dates after rounding them with DBTools.RoundToSqlServerDate, and
 * CacheTest reads through the DAC singleton without a transaction.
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
using BrivoNor.MLD.LicenceManager.BusinessObjects;
using BrivoNor.MLD.DriverManager;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
    /// <summary>
    /// Fixture for TestSuiteEntity that supplies the FillMOCKObject override required by
    /// UnitTestBase and the four tests below.
    /// </summary>
    [TestFixture]
    public class TestSuiteTest : UnitTestBase<TestSuiteEntity>
    {
                
        /// <summary>
        /// NUnit runs this once before the fixture's tests because of TestFixtureSetUp; its body is
        /// empty, so no shared state is prepared.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {

        }

        /// <summary>
        /// Being static, this counter is shared by every instance and every call and only grows
        /// during a run, so each call to modifyMockObject produces a Name not handed out before in
        /// that run.
        /// </summary>
        private static int i = 0;
        private void modifyMockObject(TestSuiteEntity boc, bool alternative)
        {
            // Overwrites the Name that FillMOCKObject just set, in both branches: the first call
            // yields "Suite0" and raises i to 1, and the next yields "Suite1", so the Name values
            // passed above are always replaced.
            boc.Name = "Suite" + i.ToString();
            i++;
        }

        /// <summary>
        /// Fills the properties of the mock object with certain test values
        /// </summary>
        /// <param name="boc">The business object, that will be modified in it's properties</param>
        /// <param name="alternative">if set to <c>true</c> the before saved properties are modified with other test values </param>
        public override void FillMOCKObject(TestSuiteEntity boc, bool alternative)
        {
            // The alternative set leaves TestSuiteID alone so a saved entity keeps its key, and
            // passes false for ObjectIsDeleted where the normal set passes true.
            if (alternative)
            {
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "1321382442");
                boc.Name_en = (string)getPropertyValueForMOCKObject(boc, "Name_en", "1321382442");
                boc.Name_fr = (string)getPropertyValueForMOCKObject(boc, "Name_fr", "585132388");
                boc.Name_it = (string)getPropertyValueForMOCKObject(boc, "Name_it", "585132388");
                boc.FirstDefaultWidgetFormula = (string)getPropertyValueForMOCKObject(boc, "FirstDefaultWidgetFormula", "585132388");
                boc.SecondDefaultWidgetFormula = (string)getPropertyValueForMOCKObject(boc, "SecondDefaultWidgetFormula", "585132388");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // These dates come from the DateTime(long) tick-count constructor, giving a fixed
                // value, unlike the DateTime.Now used in the normal set.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(585132387L));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(585132387L));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
                boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "585132388");
                boc.FirstGraphHeadLineText = (string)getPropertyValueForMOCKObject(boc, "FirstGraphHeadLineText", "585132388");
                boc.SecondGraphHeadLineText = (string)getPropertyValueForMOCKObject(boc, "SecondGraphHeadLineText", "585132388");
                // Null is passed for both nullable IDs in both sets; the cast to Guid? turns a
                // null result into an empty Guid? instead of throwing.
                boc.DefaultParameterID = (Guid?)getPropertyValueForMOCKObject(boc, "DefaultParameterID", null);
                boc.MeasurementConfigurationObjectID = (Guid?)getPropertyValueForMOCKObject(boc, "MeasurementConfigurationObjectID", null);
            }
            else
            {
                // Only the normal set assigns TestSuiteID, passing a fresh Guid.NewGuid value on
                // each call.
                boc.TestSuiteID = (Guid)getPropertyValueForMOCKObject(boc, "TestSuiteID", Guid.NewGuid());
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Name_en = (string)getPropertyValueForMOCKObject(boc, "Name_en", "TestString");
                boc.Name_fr = (string)getPropertyValueForMOCKObject(boc, "Name_fr", "TestString");
                boc.Name_it = (string)getPropertyValueForMOCKObject(boc, "Name_it", "TestString");
                boc.FirstDefaultWidgetFormula = (string)getPropertyValueForMOCKObject(boc, "FirstDefaultWidgetFormula", "TestString");
                boc.SecondDefaultWidgetFormula = (string)getPropertyValueForMOCKObject(boc, "SecondDefaultWidgetFormula", "TestString");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                // UndoTest rounds its snapshots of these dates with DBTools.RoundToSqlServerDate,
                // so these DateTime.Now values are only ever compared in rounded form.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
                boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "TestString");
                boc.FirstGraphHeadLineText = (string)getPropertyValueForMOCKObject(boc, "FirstGraphHeadLineText", "TestString");
                boc.SecondGraphHeadLineText = (string)getPropertyValueForMOCKObject(boc, "SecondGraphHeadLineText", "TestString");
                boc.DefaultParameterID = (Guid?)getPropertyValueForMOCKObject(boc, "DefaultParameterID", null);
                boc.MeasurementConfigurationObjectID = (Guid?)getPropertyValueForMOCKObject(boc, "MeasurementConfigurationObjectID", null);
            }
            // Runs after either branch, so Name always ends as the counter-based value.
            modifyMockObject(boc, alternative);
        }

        #region Overriden test methods
        
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments whose database lacks the TestSuite table are skipped, so the test
                // passes without checking anything if none has it.
                if (!environment.ContainsTable(environment.Database.GetDBSpecificName("Mld", "TestSuite")))
                {
                    continue;
                }
                // All work below runs in this transaction, and the finally block rolls it back so
                // test rows do not remain, even when an assertion fails.
                Database database = environment.Database.BeginTransaction();
                try
                {
                    TestSuiteEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    FillAllReferencedObjects(database, boc, TestSuiteDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    Assert.AreEqual(boc.IsSaved, true);
                    Assert.AreEqual(boc.IsNew, false);
                    Assert.AreEqual(boc.IsDeleted, false);

                    BinaryFormatter formatter = new BinaryFormatter();
                    MemoryStream stream = new MemoryStream();
                    formatter.Serialize(stream, boc);
                    // Serialize leaves the stream at its end; a new MemoryStream over the written
                    // bytes lets Deserialize start reading at position 0.
                    stream = new MemoryStream(stream.ToArray());
                    TestSuiteEntity copy = formatter.Deserialize(stream) as TestSuiteEntity;

                    // Only the IsSaved, IsNew and IsDeleted flags are compared between original
                    // and copy, not property values; a null copy from the as cast makes these
                    // lines throw NullReferenceException.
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
                if (!environment.ContainsTable(environment.Database.GetDBSpecificName("Mld", "TestSuite")))
                {
                    continue;
                }
                Database database = environment.Database.BeginTransaction();
                try
                {
                    // The count runs on the transaction's Database, so it sees the uncommitted
                    // insert and delete made below.
                    int countBefore = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "TestSuite"));
                    TestSuiteEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    FillAllReferencedObjects(database, boc, TestSuiteDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    int countAfterInsert = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "TestSuite"));
                    // Exactly one new row is expected from a single Save of a new entity, for
                    // example 5 before and 6 after.
                    Assert.AreEqual(countBefore + 1, countAfterInsert);

                    // The count is only checked after this Save, so the test expects Delete
                    // followed by Save to remove the row again.
                    boc.Delete();
                    boc.Save();
                    int countAfterDelete = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "TestSuite"));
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
            // instead of throwing.
            Dictionary<object, TestSuiteEntity> cache = new Dictionary<object, TestSuiteEntity>();
            List<TestSuiteEntity> list = TestSuiteDAC.Instance.FindAll(1000u);
            foreach (TestSuiteEntity boc in list)
            {
                cache[boc] = boc;
            }
            // With an empty list both counts are 0, so the assertion also holds when no rows are
            // found.
            Assert.IsTrue(cache.Count == list.Count);
        }
    
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!environment.ContainsTable(environment.Database.GetDBSpecificName("Mld", "TestSuite")))
                {
                    continue;
                }
                Database database = environment.Database.BeginTransaction();
                try
                {
                    TestSuiteEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    FillAllReferencedObjects(database, boc, TestSuiteDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();

                    // Snapshot of the values as saved, taken before the alternative fill dirties
                    // the entity.
                    Guid testSuiteId = boc.TestSuiteID;
                    string name = boc.Name;
                    string nameEn = boc.Name_en;
                    string nameFr = boc.Name_fr;
                    string nameIt = boc.Name_it;
                    string firstDefaultWidgetFormula = boc.FirstDefaultWidgetFormula;
                    string secondDefaultWidgetFormula = boc.SecondDefaultWidgetFormula;
                    bool objectIsDeleted = boc.ObjectIsDeleted;
                    // Rounded at capture, so the assertion after UndoChanges expects the entity to
                    // hold the rounded date rather than the raw DateTime.Now value that
                    // FillMOCKObject passed in.
                    DateTime objectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
                    Guid objectCreatedUserId = boc.ObjectCreatedUserID;
                    DateTime objectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
                    Guid objectChangedUserId = boc.ObjectChangedUserID;
                    string description = boc.Description;
                    string firstGraphHeadLineText = boc.FirstGraphHeadLineText;
                    string secondGraphHeadLineText = boc.SecondGraphHeadLineText;
                    Guid? defaultParameterId = boc.DefaultParameterID;
                    Guid? measurementConfigurationObjectId = boc.MeasurementConfigurationObjectID;

                    // Through modifyMockObject this fill gives Name at least a new counter value,
                    // such as "Suite1" after "Suite0", so UndoChanges has a change to revert.
                    FillMOCKObject(boc, true);
                    // The alternative fill never sets TestSuiteID, so this writes back the value
                    // it already holds.
                    boc.TestSuiteID = testSuiteId;
                    // Every assertion below expects UndoChanges to return each property to its
                    // snapshot from after the Save.
                    boc.UndoChanges();

                    Assert.AreEqual(testSuiteId, boc.TestSuiteID);
                    Assert.AreEqual(name, boc.Name);
                    Assert.AreEqual(nameEn, boc.Name_en);
                    Assert.AreEqual(nameFr, boc.Name_fr);
                    Assert.AreEqual(nameIt, boc.Name_it);
                    Assert.AreEqual(firstDefaultWidgetFormula, boc.FirstDefaultWidgetFormula);
                    Assert.AreEqual(secondDefaultWidgetFormula, boc.SecondDefaultWidgetFormula);
                    Assert.AreEqual(objectIsDeleted, boc.ObjectIsDeleted);
                    Assert.AreEqual(objectCreatedDateTime, boc.ObjectCreatedDateTime);
                    Assert.AreEqual(objectCreatedUserId, boc.ObjectCreatedUserID);
                    Assert.AreEqual(objectChangedDateTime, boc.ObjectChangedDateTime);
                    Assert.AreEqual(objectChangedUserId, boc.ObjectChangedUserID);
                    Assert.AreEqual(description, boc.Description);
                    Assert.AreEqual(firstGraphHeadLineText, boc.FirstGraphHeadLineText);
                    Assert.AreEqual(secondGraphHeadLineText, boc.SecondGraphHeadLineText);
                    // Both IDs may be null, and AreEqual treats two nulls as equal.
                    Assert.AreEqual(defaultParameterId, boc.DefaultParameterID);
                    Assert.AreEqual(measurementConfigurationObjectId, boc.MeasurementConfigurationObjectID);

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
