/*
 * NUnit tests for TestSuiteSubGroupEntity run against every database environment that has the Mld
 * TestSuiteSubGroup table. Each database test opens a transaction, builds a mock entity, fills its
 * referenced objects, saves it, checks the outcome and then rolls back in a finally block, so no
 * rows are left behind. FillMOCKObject supplies the values for the entity's three Guid properties.
 */
namespace BrivoNor.MLD.BusinessObjects.UnitTests {
    using System;
    using NUnit.Framework;
    using BrivoNor.Datenbank;
    using BrivoNor.MLD.BusinessObjects.Entities;
    using BrivoNor.MLD.BusinessObjects.DAC;
    using System.Collections.Generic;
    using BrivoNor.Businessobjects.TestCore;
    using BrivoNor.Businessobjects;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.IO;
    using System.Collections;

    /// <summary>
    /// The generic base class provides CreateMOCKObject, FillAllReferencedObjects and
    /// getPropertyValueForMOCKObject for TestSuiteSubGroupEntity.
    /// </summary>
    [TestFixture]
    public class TestSuiteSubGroupTest : UnitTestBase<TestSuiteSubGroupEntity> {

        [TestFixtureSetUp]
        protected void SetUp() {
        }

        /// <summary>
        /// FillMOCKObject calls this last and it does nothing, so the values set above are kept
        /// unchanged.
        /// </summary>
        private void modifyMockObject(TestSuiteSubGroupEntity boc, bool alternative) {
        }

        /// <summary>
        /// With alternative true, only the two foreign keys get new values and the primary key is
        /// left alone, which keeps the entity's identity while UndoTest changes its other fields.
        /// </summary>
        public override void FillMOCKObject(TestSuiteSubGroupEntity boc, bool alternative) {
            if(alternative) {
                // A new Guid is passed to getPropertyValueForMOCKObject along with the property
                // name, and its result is cast to Guid.
                boc.TestSuiteID = (Guid)getPropertyValueForMOCKObject(boc, "TestSuiteID", Guid.NewGuid());
                boc.SubGroupID = (Guid)getPropertyValueForMOCKObject(boc, "SubGroupID", Guid.NewGuid());
            }
            else {
                boc.TestSuiteSubGroupID = (Guid)getPropertyValueForMOCKObject(boc, "TestSuiteSubGroupID", Guid.NewGuid());
                boc.TestSuiteID = (Guid)getPropertyValueForMOCKObject(boc, "TestSuiteID", Guid.NewGuid());
                boc.SubGroupID = (Guid)getPropertyValueForMOCKObject(boc, "SubGroupID", Guid.NewGuid());
            }
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest() {
            // Environments without the table are skipped, and the table name is resolved for each
            // database separately.
            foreach(DBEnvironment databaseEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                if(!databaseEnvironment.ContainsTable(databaseEnvironment.Database.GetDBSpecificName("Mld", "TestSuiteSubGroup")))
                    continue;
                // All work goes through the Database returned here, so the RollBackTransaction in
                // finally undoes it even when an assert fails.
                Database database = databaseEnvironment.Database.BeginTransaction();
                try {
                    TestSuiteSubGroupEntity _testSuiteSubGroup = CreateMOCKObject();
                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).Database = database;
                    // The DAC's type metadata is passed so referenced objects can be filled in for
                    // the non-nullable TestSuiteID and SubGroupID before Save.
                    FillAllReferencedObjects(database, (TestSuiteSubGroupEntity)_testSuiteSubGroup, TestSuiteSubGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).Save();
                    // A successful Save must leave the entity saved, not new and not deleted.
                    Assert.AreEqual(((TestSuiteSubGroupEntity)_testSuiteSubGroup).IsSaved, true);
                    Assert.AreEqual(((TestSuiteSubGroupEntity)_testSuiteSubGroup).IsNew, false);
                    Assert.AreEqual(((TestSuiteSubGroupEntity)_testSuiteSubGroup).IsDeleted, false);

                    BinaryFormatter f = new BinaryFormatter();
                    MemoryStream stream = new MemoryStream();
                    f.Serialize(stream, _testSuiteSubGroup);
                    // Serialize leaves the stream positioned at its end, so a new stream is built
                    // from its bytes and Deserialize reads from the start.
                    stream = new MemoryStream(stream.ToArray());
                    TestSuiteSubGroupEntity _testSuiteSubGroupGeladen = f.Deserialize(stream) as TestSuiteSubGroupEntity;

                    // Only the three state flags are compared after the round trip, not the Guid
                    // values.
                    Assert.AreEqual(((TestSuiteSubGroupEntity)_testSuiteSubGroup).IsSaved, ((TestSuiteSubGroupEntity)_testSuiteSubGroupGeladen).IsSaved);
                    Assert.AreEqual(((TestSuiteSubGroupEntity)_testSuiteSubGroup).IsNew, ((TestSuiteSubGroupEntity)_testSuiteSubGroupGeladen).IsNew);
                    Assert.AreEqual(((TestSuiteSubGroupEntity)_testSuiteSubGroup).IsDeleted, ((TestSuiteSubGroupEntity)_testSuiteSubGroupGeladen).IsDeleted);
                }
                finally {
                    database.RollBackTransaction();
                }
            }
        }

        [Test]
        public void SaveTest() {
            foreach(DBEnvironment databaseEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                if(!databaseEnvironment.ContainsTable(databaseEnvironment.Database.GetDBSpecificName("Mld","TestSuiteSubGroup")))
                    continue;
                Database database = databaseEnvironment.Database.BeginTransaction();
                try {
                    // The row count is read before the insert; the scalar result is cast straight
                    // to int.
                    int anzahl = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","TestSuiteSubGroup"));
                    TestSuiteSubGroupEntity _testSuiteSubGroup = CreateMOCKObject();
                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).Database = database;
                    FillAllReferencedObjects(database, (TestSuiteSubGroupEntity)_testSuiteSubGroup, TestSuiteSubGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).Save();

                    int anzahl1 = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","TestSuiteSubGroup"));
                    // One saved entity must add exactly one row; for example, 5 rows before the
                    // save must give 6 after it.
                    Assert.AreEqual(anzahl+1, anzahl1);

                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).Delete();
                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).Save();

                    // Delete followed by Save must remove the row again, so the count returns to
                    // its starting value.
                    int anzahl2 = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","TestSuiteSubGroup"));
                    Assert.AreEqual(anzahl, anzahl2);
                }
                finally {
                    database.RollBackTransaction();
                }
            }
        }

        [Test]
        public void CacheTest() {
            // Entities are used as their own dictionary keys, so the dictionary drops any entities
            // whose equality and hash match.
            IDictionary alleObjekte_1 = new Dictionary<object, TestSuiteSubGroupEntity>();
            // This uses the shared DAC instance with no transaction, and 1000 is passed to
            // FindAll.
            IList<TestSuiteSubGroupEntity> alleTestSuiteSubGroups =  TestSuiteSubGroupDAC.Instance.FindAll(1000);
            foreach (TestSuiteSubGroupEntity _testSuiteSubGroup in alleTestSuiteSubGroups) {
                alleObjekte_1[_testSuiteSubGroup] = _testSuiteSubGroup;
            }
            // The counts can only match if none of the loaded entities compare equal to each
            // other.
            Assert.IsTrue(alleObjekte_1.Count == alleTestSuiteSubGroups.Count);
        }

        [Test]
        public void UndoTest() {
            foreach(DBEnvironment databaseEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                if(!databaseEnvironment.ContainsTable(databaseEnvironment.Database.GetDBSpecificName("Mld", "TestSuiteSubGroup")))
                    continue;
                Database database = databaseEnvironment.Database.BeginTransaction();
                try {
                    TestSuiteSubGroupEntity _testSuiteSubGroup = CreateMOCKObject();
                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).Database = database;
                    FillAllReferencedObjects(database, (TestSuiteSubGroupEntity)_testSuiteSubGroup, TestSuiteSubGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).Save();
                    // The values captured after Save are the ones that UndoChanges must bring
                    // back.
                    System.Guid _testSuiteSubGroupidInitial  = _testSuiteSubGroup.TestSuiteSubGroupID;
                    System.Guid _testSuiteIDInitial  = _testSuiteSubGroup.TestSuiteID;
                    System.Guid _subGroupIDInitial  = _testSuiteSubGroup.SubGroupID;
                    this.FillMOCKObject(_testSuiteSubGroup, true);
                    // The primary key is set back explicitly, so only the foreign keys differ when
                    // UndoChanges runs.
                    _testSuiteSubGroup.TestSuiteSubGroupID = _testSuiteSubGroupidInitial;
                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).UndoChanges();
                    Assert.AreEqual(_testSuiteSubGroupidInitial, _testSuiteSubGroup.TestSuiteSubGroupID);
                    Assert.AreEqual(_testSuiteIDInitial, _testSuiteSubGroup.TestSuiteID);
                    Assert.AreEqual(_subGroupIDInitial, _testSuiteSubGroup.SubGroupID);
                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).Delete();
                    ((TestSuiteSubGroupEntity)_testSuiteSubGroup).Save();
                }
                finally {
                    // The rollback also discards the rows for the referenced objects created
                    // above.
                    database.RollBackTransaction();
                }
            }
        }

    }
}
