/*
 * NUnit tests for ReplicationDataViewedEntity built on UnitTestBase. FillMOCKObject supplies
 * property values for mock objects through getPropertyValueForMOCKObject, and the database tests
 * use those objects to check saving, deleting, binary serialization and undo. Each database test
 * walks every DBEnvironment and skips any without the Core ReplicationDataViewed table. It works
 * inside a transaction and rolls it back in finally, so no test rows remain whether the assertions
 * pass or fail. CacheTest reads existing rows and checks that distinct entities stay distinct as
 * dictionary keys.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;
using NUnit.Framework;       // The NUnit testing framework

using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
    [TestFixture]
    public class ReplicationDataViewedTest : UnitTestBase<ReplicationDataViewedEntity> {

        [TestFixtureSetUp]
        protected void SetUp() {
        }

        /// <summary>
        /// Empty hook called at the end of FillMOCKObject. The trailing comment on that call names
        /// it as the place for derived entities.
        /// </summary>
        private void modifyMockObject(ReplicationDataViewedEntity boc, bool alternative) {
        } // modifyMockObject

        /// <summary>
        /// The alternative branch sets every property except ReplicationDataViewedID, using values
        /// that differ from the normal branch: IsSolved false instead of true, a different Comment,
        /// and fixed tick counts instead of DateTime.Now. UndoTest relies on this to change a saved
        /// object without touching its key. The third argument is a default handed to
        /// getPropertyValueForMOCKObject.
        /// </summary>
        public override void FillMOCKObject(ReplicationDataViewedEntity boc, bool alternative) {
            if (alternative) {
                boc.ReferencedCfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "ReferencedCfgTableDefinitionID", System.Guid.NewGuid()); 
                boc.DataRowID = (System.Guid)getPropertyValueForMOCKObject(boc, "DataRowID", System.Guid.NewGuid()); 
                boc.HashCode = (System.Guid)getPropertyValueForMOCKObject(boc, "HashCode", System.Guid.NewGuid()); 
                boc.IsSolved = (bool)getPropertyValueForMOCKObject(boc, "IsSolved", false); 
                boc.Comment = (System.String)getPropertyValueForMOCKObject(boc, "Comment", "611481711"); 
                boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(611481710)); 
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid()); 
                boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(611481710)); 
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid()); 
            }
            else{
                // Only this branch assigns a key, so each fresh mock object gets its own
                // ReplicationDataViewedID.
                boc.ReplicationDataViewedID = (System.Guid)getPropertyValueForMOCKObject(boc, "ReplicationDataViewedID", System.Guid.NewGuid()); 
                boc.ReferencedCfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "ReferencedCfgTableDefinitionID", System.Guid.NewGuid()); 
                boc.DataRowID = (System.Guid)getPropertyValueForMOCKObject(boc, "DataRowID", System.Guid.NewGuid()); 
                boc.HashCode = (System.Guid)getPropertyValueForMOCKObject(boc, "HashCode", System.Guid.NewGuid()); 
                boc.IsSolved = (bool)getPropertyValueForMOCKObject(boc, "IsSolved", true); 
                boc.Comment = (System.String)getPropertyValueForMOCKObject(boc, "Comment", "TestString"); 
                boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now); 
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid()); 
                boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now); 
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid()); 
            }

            modifyMockObject(boc, alternative); // derived entities
        } // FillMOCKObject

        /// <summary>
        /// Serialisierung und Deserialisierung
        /// </summary>
        [Test]
        public void SerializationTest() {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "ReplicationDataViewed")))
                    continue;
                // All later work uses the returned transactional database, so the rollback in
                // finally discards the saved row.
                Database database = dbEnvironment.Database.BeginTransaction();
                try {
                    var serializableObject = CreateMOCKObject();
                    serializableObject.Database = database;
                    // Referenced objects are filled in from the DAC metadata before Save is
                    // called.
                    FillAllReferencedObjects(database, (AbstractBusinessObject)serializableObject, ReplicationDataViewedDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    serializableObject.Save();
                    Assert.AreEqual(serializableObject.IsSaved, true);
                    Assert.AreEqual(serializableObject.IsNew, false);
                    Assert.AreEqual(serializableObject.IsDeleted, false);

                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    System.IO.MemoryStream memStream = new System.IO.MemoryStream();
                    binFormatter.Serialize(memStream, serializableObject);
                    // A new stream over the written bytes starts at position zero. After
                    // Serialize, the original stream sits at its end, so Deserialize would find
                    // nothing to read from it.
                    memStream = new System.IO.MemoryStream(memStream.ToArray());
                    ReplicationDataViewedEntity second = binFormatter.Deserialize(memStream) as ReplicationDataViewedEntity;
                    // Only the saved, new and deleted flags are compared after the round trip, not
                    // the property values.
                    Assert.AreEqual(serializableObject.IsSaved, second.IsSaved);
                    Assert.AreEqual(serializableObject.IsNew, second.IsNew);
                    Assert.AreEqual(serializableObject.IsDeleted, second.IsDeleted);
                } finally {
                    database.RollBackTransaction();
                }
            }
        } // SerializationTest

        /// <summary>
        /// Test für SpeichernLaden
        /// Testziel: new mit Save
        /// </summary>
        [Test]
        public void SaveTest() {
            foreach (DBEnvironment objectEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!objectEnvironment.ContainsTable(objectEnvironment.Database.GetDBSpecificName("Core", "ReplicationDataViewed")))
                    continue;

                Database database = objectEnvironment.Database.BeginTransaction();
                int cnt = 0;
                try {
                    // Row count before the insert; the Save below should raise it by exactly one.
                    cnt = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "ReplicationDataViewed"));

                    ReplicationDataViewedEntity testObject = CreateMOCKObject();
                    testObject.Database = database;

                    FillAllReferencedObjects(database, (AbstractBusinessObject)testObject, ReplicationDataViewedDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    testObject.Save();

                    int count = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "ReplicationDataViewed"));
                    Assert.AreEqual(cnt + 1, count); // One more object has been created.

                    // delete object again
                    testObject.Delete();
                    // Delete is followed by Save, and the count is taken only after both, so the
                    // removal is counted once Save has written it.
                    testObject.Save();

                    int count2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "ReplicationDataViewed"));
                    Assert.AreEqual(cnt, count2); // original state is restored.
                } finally {
                    database.RollBackTransaction();
                }
            } // foreach
        } // SaveTest

        /// <summary>
        /// Test für CacheTest
        /// </summary>
        [Test]
        public void CacheTest() {
            Dictionary<object, ReplicationDataViewedEntity> dictionary = new Dictionary<object, ReplicationDataViewedEntity>();
            // Each entity is used as its own key. Two entities that compared equal would share a
            // key and leave the dictionary smaller than the list, which fails the assertion.
            var result = ReplicationDataViewedDAC.Instance.FindAll(1000);
            foreach (var elem in result)
                dictionary[elem] = elem;

            Assert.IsTrue(dictionary.Count == result.Count);
        } // CacheTest


        [Test]
        public void UndoTest() {
            // The same skip, transaction and rollback pattern as in the other database tests.
            foreach (DBEnvironment objectEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!objectEnvironment.ContainsTable(objectEnvironment.Database.GetDBSpecificName("Core", "ReplicationDataViewed")))
                    continue;

                Database database = objectEnvironment.Database.BeginTransaction();
                try {
                    ReplicationDataViewedEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    
                    FillAllReferencedObjects(database, (AbstractBusinessObject)boc, ReplicationDataViewedDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();

                    // store values of the object
                    System.Guid var_ReplicationDataViewedID = boc.ReplicationDataViewedID;
                    System.Guid var_ReferencedCfgTableDefinitionID = boc.ReferencedCfgTableDefinitionID;
                    System.Guid var_DataRowID = boc.DataRowID;
                    System.Guid var_HashCode = boc.HashCode;
                    System.Boolean var_IsSolved = boc.IsSolved;
                    System.String var_Comment = boc.Comment;
                    // The two date values are kept in the rounded form produced by
                    // DBTools.RoundToSqlServerDate, so the assertions below compare against the
                    // rounded values and not the raw in-memory ticks.
                    System.DateTime var_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
                    System.Guid var_ObjectCreatedUserID = boc.ObjectCreatedUserID;
                    System.DateTime var_ObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
                    System.Guid var_ObjectChangedUserID = boc.ObjectChangedUserID;

                    // Switches every property except the key to the alternative values, so each
                    // assertion below can pass only if UndoChanges restores that property.
                    FillMOCKObject(boc, true); // changes values

                    // Writes the saved key back, so the key holds the same value before and after
                    // the undo.
                    boc.ReplicationDataViewedID = var_ReplicationDataViewedID; // replace values
                    boc.UndoChanges(); // undo all values

                    Assert.AreEqual(var_ReplicationDataViewedID, boc.ReplicationDataViewedID);
                    Assert.AreEqual(var_ReferencedCfgTableDefinitionID, boc.ReferencedCfgTableDefinitionID);
                    Assert.AreEqual(var_DataRowID, boc.DataRowID);
                    Assert.AreEqual(var_HashCode, boc.HashCode);
                    Assert.AreEqual(var_IsSolved, boc.IsSolved);
                    Assert.AreEqual(var_Comment, boc.Comment);
                    Assert.AreEqual(var_ObjectCreatedDateTime, boc.ObjectCreatedDateTime);
                    Assert.AreEqual(var_ObjectCreatedUserID, boc.ObjectCreatedUserID);
                    Assert.AreEqual(var_ObjectChangedDateTime, boc.ObjectChangedDateTime);
                    Assert.AreEqual(var_ObjectChangedUserID, boc.ObjectChangedUserID);

                    // delete object again
                    boc.Delete();
                    // Delete and Save remove the row again before the rollback in finally.
                    boc.Save();
                } finally {
                    database.RollBackTransaction();
                }
            }
        } // UndoTest
    }
} // UnitTest
