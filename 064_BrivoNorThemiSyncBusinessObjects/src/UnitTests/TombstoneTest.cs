/*
 * NUnit fixture for TombstoneEntity, built on UnitTestBase. FillMOCKObject supplies one of two
 * distinct property value sets for mock objects. The database tests run once for each configured
 * environment that has the ThemiSync.Tombstone table, inside a transaction rolled back in finally,
 * so inserted rows do not persist. They cover a binary serialization round trip of the state
 * flags, insert and delete row counts, UndoChanges restoring saved values, and hashing of loaded
 * entities as dictionary keys.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.DAC;

namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
{
    [TestFixture]
    public class TombstoneTest : UnitTestBase<TombstoneEntity>
    {
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }
      
        /// <summary>
        /// Called at the end of FillMOCKObject; its body is empty.
        /// </summary>
        private void modifyMockObject(TombstoneEntity boc, bool alternative)
        {
        
        }

        /// <summary>
        /// The primary set (alternative false) also assigns TombstoneID; the alternative set leaves
        /// the key untouched and uses different values for every other field.
        /// </summary>
        public override void FillMOCKObject(TombstoneEntity boc, bool alternative)
        {
            if (alternative)
            {
                boc.EntityID = (Guid)getPropertyValueForMOCKObject(boc, "EntityID", Guid.NewGuid());
                boc.EntityTypeID = (Int16)getPropertyValueForMOCKObject(boc, "EntityTypeID", (Int16)8536);
                // False here versus true in the primary set, so the two sets differ on this flag.
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // A fixed tick count, about 3 minutes 12 seconds into 1 January of year 1, unlike
                // the DateTime.Now used in the primary set.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1917919575L));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1917919575L));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                boc.TombstoneID = (Guid)getPropertyValueForMOCKObject(boc, "TombstoneID", Guid.NewGuid());
                boc.EntityID = (Guid)getPropertyValueForMOCKObject(boc, "EntityID", Guid.NewGuid());
                // 123 here versus 8536 in the alternative set.
                boc.EntityTypeID = (Int16)getPropertyValueForMOCKObject(boc, "EntityTypeID", (Int16)123);
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
    
            }
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest()
        {
            // Environments without the Tombstone table are skipped, so the test passes without
            // checking anything when no environment has it.
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("ThemiSync", "Tombstone")))
                {
                    // The entity is bound to the transactional Database returned here, and the
                    // finally block rolls it back.
                    Database database = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        TombstoneEntity tombstoneEntityMock = CreateMOCKObject();
                        tombstoneEntityMock.Database =  database;
                        // Referenced objects are filled from the entity's most derived metadata
                        // before the first Save.
                        FillAllReferencedObjects(database, tombstoneEntityMock,TombstoneDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        tombstoneEntityMock.Save();
                        
                        // State flags expected after a successful insert: saved, not new, not
                        // deleted.
                        Assert.AreEqual(tombstoneEntityMock.IsSaved, true);
                        Assert.AreEqual(tombstoneEntityMock.IsNew,  false);
                        Assert.AreEqual(tombstoneEntityMock.IsDeleted, false);

                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                        formatter.Serialize(memoryStream, tombstoneEntityMock);

                        // A new stream over the written bytes starts reading at position 0; the
                        // original stream sits at its end after Serialize.
                        memoryStream = new System.IO.MemoryStream(memoryStream.ToArray());
                        // The as cast yields null on a type mismatch, and the next assertion then
                        // throws NullReferenceException instead of reporting a failed comparison.
                        TombstoneEntity tombstoneEntityMockDeserialized = formatter.Deserialize(memoryStream) as TombstoneEntity;
                        Assert.AreEqual(tombstoneEntityMock.IsSaved, tombstoneEntityMockDeserialized.IsSaved);
                        Assert.AreEqual(tombstoneEntityMock.IsNew, tombstoneEntityMockDeserialized.IsNew);
                        Assert.AreEqual(tombstoneEntityMock.IsDeleted, tombstoneEntityMockDeserialized.IsDeleted);
                    }
                    finally
                    {
                        // Rollback runs even when an assertion fails.
                        database.RollBackTransaction();
                    }
                }
            }
        }
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("ThemiSync",
                                                                                      "Tombstone")))
                {
                    Database database = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                      
                        // Row count taken before the insert, as the baseline for both later
                        // checks.
                        int rowCountAtStart = dbEnvironment.Database.GetSqlRes("Select Count(*) from " + dbEnvironment.Database.GetDBSpecificName("ThemiSync","Tombstone"));
                        TombstoneEntity tombstoneEntity = CreateMOCKObject();
                        tombstoneEntity.Database =  database;
                        FillAllReferencedObjects(database, tombstoneEntity,TombstoneDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        tombstoneEntity.Save();
                        
                        int rowCountAfterInsert = dbEnvironment.Database.GetSqlRes("Select Count(*) from " + dbEnvironment.Database.GetDBSpecificName("ThemiSync","Tombstone"));
                        // The insert must add exactly one row.
                        Assert.AreEqual(rowCountAtStart + 1, rowCountAfterInsert);
                       
                        // Delete followed by Save removes the row, so the count must return to the
                        // baseline.
                        tombstoneEntity.Delete();
                        tombstoneEntity.Save();
                        int rowCountAfterDelete = dbEnvironment.Database.GetSqlRes("Select Count(*) from " + dbEnvironment.Database.GetDBSpecificName("ThemiSync","Tombstone"));
                        Assert.AreEqual(rowCountAtStart, rowCountAfterDelete);
                        
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        
        [Test]
        public void CacheTest()
        {
            // Loaded entities are used as dictionary keys through their Equals and GetHashCode. If
            // any two loaded objects compared equal, they would share one entry and the count
            // check would fail.
            Dictionary<Object, TombstoneEntity> dictionary = new Dictionary<Object, TombstoneEntity>();

            // This test uses no transaction or environment loop; it calls FindAll on the DAC
            // singleton with the argument 1000.
            List<TombstoneEntity> loadedBusinessObjects = TombstoneDAC.Instance.FindAll(1000);

            foreach (TombstoneEntity loadedBusinessObject in loadedBusinessObjects)
            {
                dictionary[loadedBusinessObject] = loadedBusinessObject;
            }
            Assert.IsTrue(dictionary.Count == loadedBusinessObjects.Count);

        }
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("ThemiSync", "Tombstone")))
                {
                    Database database = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        TombstoneEntity tombstoneEntityMock = CreateMOCKObject();
                        tombstoneEntityMock.Database =  database;
                        FillAllReferencedObjects(database, tombstoneEntityMock,TombstoneDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        tombstoneEntityMock.Save();

                        // Values captured right after Save, which UndoChanges is expected to
                        // restore.
                        Guid tombstoneID = tombstoneEntityMock.TombstoneID;

                        Guid entityID = tombstoneEntityMock.EntityID;
                        Int16 entityTypeID = tombstoneEntityMock.EntityTypeID;
                        Boolean objectIsDeleted = tombstoneEntityMock.ObjectIsDeleted;
                        DateTime objectCreatedDateTime = tombstoneEntityMock.ObjectCreatedDateTime;
                        Guid objectCreatedUserID = tombstoneEntityMock.ObjectCreatedUserID;
                        DateTime objectChangedDateTime = tombstoneEntityMock.ObjectChangedDateTime;
                        Guid objectChangedUserID = tombstoneEntityMock.ObjectChangedUserID;                

                        // Overwrites the fields with the alternative set. TombstoneID is then set
                        // to the captured value, so undo is checked on the other fields while the
                        // key stays fixed.
                        FillMOCKObject(tombstoneEntityMock, true);
                        tombstoneEntityMock.TombstoneID = tombstoneID;
                        // The assertions that follow expect every field to be back at the value
                        // captured after Save.
                        tombstoneEntityMock.UndoChanges();
                        Assert.AreEqual(tombstoneID,tombstoneEntityMock.TombstoneID);
                        Assert.AreEqual(entityID,tombstoneEntityMock.EntityID);
                        Assert.AreEqual(entityTypeID,tombstoneEntityMock.EntityTypeID);
                        Assert.AreEqual(objectIsDeleted,tombstoneEntityMock.ObjectIsDeleted);
                        Assert.AreEqual(objectCreatedDateTime,tombstoneEntityMock.ObjectCreatedDateTime);
                        Assert.AreEqual(objectCreatedUserID,tombstoneEntityMock.ObjectCreatedUserID);
                        Assert.AreEqual(objectChangedDateTime,tombstoneEntityMock.ObjectChangedDateTime);
                        Assert.AreEqual(objectChangedUserID,tombstoneEntityMock.ObjectChangedUserID);
                        
                        
                        // Deletes the saved row before the rollback in finally.
                        tombstoneEntityMock.Delete();
                        tombstoneEntityMock.Save();
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
    }
}
