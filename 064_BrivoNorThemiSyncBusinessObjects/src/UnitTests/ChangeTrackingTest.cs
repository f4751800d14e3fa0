/*
 * Integration tests for ChangeTrackingEntity built on UnitTestBase<ChangeTrackingEntity>, whose
 * helpers CreateMOCKObject, FillAllReferencedObjects and getPropertyValueForMOCKObject are called
 * here. FillMOCKObject overrides the base's hook for filling an entity with test values. Three of
 * the four tests walk every DBEnvironment in GlobalDBEnvironment, skip those lacking the ThemiSync
 * ChangeTracking table, open a transaction and roll it back in a finally block, so the rows they
 * save are not kept. They check Save and Delete by row count, binary serialization by the saved
 * state flags, and UndoChanges by a property snapshot; CacheTest reads existing rows without a
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using NUnit.Framework;
using System.Runtime.Serialization.Formatters.Binary;
namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
{
    [TestFixture]
    public class ChangeTrackingTest: UnitTestBase<ChangeTrackingEntity>
    {
        /// <summary>
        /// Fixture-level setup hook, run once before the tests; it is empty, so every test prepares
        /// its own data.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        private void modifyMockObject(ChangeTrackingEntity boc, bool alternative)
        {
        }


        /// <summary>
        /// Fills every property of boc with test values, each passed through
        /// getPropertyValueForMOCKObject and cast back to the property's type. The two branches use
        /// different values so that UndoTest can see a change: 123 against -18902 for EntityTypeID,
        /// true against false for LocallyChanged and ObjectIsDeleted, DateTime.Now against a fixed
        /// tick count, and fresh Guids in both.
        /// </summary>
        public override void FillMOCKObject(ChangeTrackingEntity boc, bool alternative)
        {
            if (alternative)
            {
                // The alternative branch leaves ChangeTrackingID untouched, so refilling a saved
                // entity keeps its key.
                boc.EntityID = (Guid)getPropertyValueForMOCKObject(boc, "EntityID", Guid.NewGuid());
                boc.EntityTypeID = (short)getPropertyValueForMOCKObject(boc, "EntityTypeID", (short)-18902);
                boc.EntityHash = (Guid)getPropertyValueForMOCKObject(boc, "EntityHash", Guid.NewGuid());
                boc.LastSyncHash = (Guid?)getPropertyValueForMOCKObject(boc, "LastSyncHash", Guid.NewGuid());
                boc.LocallyChanged = (bool)getPropertyValueForMOCKObject(boc, "LocallyChanged", false);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1854518825L));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1854518825L));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                // Only the primary fill sets the key, with a new Guid.
                boc.ChangeTrackingID = (Guid)getPropertyValueForMOCKObject(boc, "ChangeTrackingID", Guid.NewGuid());
                boc.EntityID = (Guid)getPropertyValueForMOCKObject(boc, "EntityID", Guid.NewGuid());
                boc.EntityTypeID = (short)getPropertyValueForMOCKObject(boc, "EntityTypeID", (short)123);
                boc.EntityHash = (Guid)getPropertyValueForMOCKObject(boc, "EntityHash", Guid.NewGuid());
                // LastSyncHash is a nullable Guid, hence the Guid? cast.
                boc.LastSyncHash = (Guid?)getPropertyValueForMOCKObject(boc, "LastSyncHash", Guid.NewGuid());
                boc.LocallyChanged = (bool)getPropertyValueForMOCKObject(boc, "LocallyChanged", true);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            // Called last with the same flag, after all properties are set.
            modifyMockObject(boc, alternative);
        }

        /// <summary>
        /// Checks that binary serialization keeps the state flags IsSaved, IsNew and IsDeleted of a
        /// persisted entity.
        /// </summary>
        [Test]
        public void SerializationTest()
        {            
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the ThemiSync ChangeTracking table are skipped, so in such
                // an environment the test passes without checking anything.
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("ThemiSync", "ChangeTracking")))
                {
                    // All writes go through this transaction, which the finally block rolls back
                    // whether or not an assert fails.
                    Database database = dbEnvironment.Database.BeginTransaction();

                    try
                    {
                        ChangeTrackingEntity changeTracking = CreateMOCKObject();
                        changeTracking.Database = database;                        
                        FillAllReferencedObjects(database, changeTracking, ChangeTrackingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        changeTracking.Save();

                        // A freshly saved entity must report IsSaved true, IsNew false and
                        // IsDeleted false; these are the values the clone must reproduce.
                        Assert.AreEqual(changeTracking.IsSaved, true);
                        Assert.AreEqual(changeTracking.IsNew, false);
                        Assert.AreEqual(changeTracking.IsDeleted, false);

                        BinaryFormatter formatter = new BinaryFormatter();

                        MemoryStream stream = new MemoryStream();

                        formatter.Serialize(stream, changeTracking);

                        // After Serialize the stream's position is at its end; rebuilding it from
                        // ToArray gives a stream positioned at 0, so Deserialize reads from the
                        // first byte.
                        stream = new MemoryStream(stream.ToArray());

                        // With as, a result of another type yields null, and the asserts below
                        // then fail with a NullReferenceException rather than an assertion
                        // message.
                        ChangeTrackingEntity clonedChangeTracking = formatter.Deserialize(stream) as ChangeTrackingEntity;

                        Assert.AreEqual(changeTracking.IsSaved, clonedChangeTracking.IsSaved);
                        Assert.AreEqual(changeTracking.IsNew, clonedChangeTracking.IsNew);
                        Assert.AreEqual(changeTracking.IsDeleted, clonedChangeTracking.IsDeleted);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }                                   
        }

        /// <summary>
        /// Checks that Save adds exactly one row and that Delete followed by Save removes it again,
        /// by counting rows in the ChangeTracking table.
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("ThemiSync", "ChangeTracking")))
                {
                    Database database = dbEnvironment.Database.BeginTransaction();

                    try
                    {
                        // Baseline row count, compared with the counts after the insert and after
                        // the deletion.
                        int foundBefore = dbEnvironment.Database.GetSqlRes("Select Count(*) from " + dbEnvironment.Database.GetDBSpecificName("ThemiSync", "ChangeTracking"));

                        ChangeTrackingEntity sc = CreateMOCKObject();

                        sc.Database = database;
                        FillAllReferencedObjects(database, sc, ChangeTrackingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        sc.Save();


                        int foundAfter = dbEnvironment.Database.GetSqlRes("Select Count(*) from " + dbEnvironment.Database.GetDBSpecificName("ThemiSync", "ChangeTracking"));

                        // For example, 5 rows before means 6 are expected after the Save.
                        Assert.AreEqual(foundBefore + 1, foundAfter);


                        // The count check comes after Delete and a second Save and expects the
                        // baseline again, 5 in the example above.
                        sc.Delete();
                        sc.Save();

                        int foundAfterDeletion = dbEnvironment.Database.GetSqlRes("Select Count(*) from " + dbEnvironment.Database.GetDBSpecificName("ThemiSync", "ChangeTracking"));

                        Assert.AreEqual(foundBefore, foundAfterDeletion);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Loads ChangeTracking entities with FindAll(1000u), with no DBEnvironment loop or
        /// transaction, and stores each as both key and value. Equal keys would collapse into one
        /// entry, so the count check passes only if every loaded entity is distinct under the
        /// entity's Equals and GetHashCode; with no rows it passes trivially, 0 equalling 0.
        /// </summary>
        [Test]
        public void CacheTest()
        {
            Dictionary<object, ChangeTrackingEntity> cache = new Dictionary<object, ChangeTrackingEntity>();
            List<ChangeTrackingEntity> changeTrackings = ChangeTrackingDAC.Instance.FindAll(1000u);

            foreach (ChangeTrackingEntity changeTracking in changeTrackings)
            {
                cache[changeTracking] = changeTracking;
            }

            Assert.IsTrue(cache.Count == changeTrackings.Count);
        }

        /// <summary>
        /// Checks that UndoChanges restores every property of a saved entity after all of them were
        /// overwritten.
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("ThemiSync", "ChangeTracking")))
                {
                    Database database = dbEnvironment.Database.BeginTransaction();

                    try
                    {
                        ChangeTrackingEntity changeTracking = CreateMOCKObject();
                        changeTracking.Database = database;                        
                        FillAllReferencedObjects(database, changeTracking, ChangeTrackingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        changeTracking.Save();

                        // Snapshot of all property values right after Save, the state UndoChanges
                        // is expected to return to.
                        Guid guid = changeTracking.ChangeTrackingID;
                        Guid entityID = changeTracking.EntityID;
                        short entityTypeID = changeTracking.EntityTypeID;
                        Guid entityHash = changeTracking.EntityHash;
                        Guid? lastSyncHash = changeTracking.LastSyncHash;
                        bool locallyChanged = changeTracking.LocallyChanged;
                        bool objectIsDeleted = changeTracking.ObjectIsDeleted;
                        DateTime objectCreatedDateTime = changeTracking.ObjectCreatedDateTime;
                        Guid objectCreatedUserID = changeTracking.ObjectCreatedUserID;
                        DateTime objectChangedDateTime = changeTracking.ObjectChangedDateTime;
                        Guid objectChangedUserID = changeTracking.ObjectChangedUserID;

                        // Overwrites the properties with the alternative values; resetting
                        // ChangeTrackingID afterwards keeps the key equal to the snapshot.
                        FillMOCKObject(changeTracking, true);
                        changeTracking.ChangeTrackingID = guid;
                        changeTracking.UndoChanges();
                        // Every snapshotted property is compared, so a property that UndoChanges
                        // leaves changed fails its own assert.
                        Assert.AreEqual(guid, changeTracking.ChangeTrackingID);
                        Assert.AreEqual(entityID, changeTracking.EntityID);
                     Assert.AreEqual(entityTypeID, changeTracking.EntityTypeID);
                        Assert.AreEqual(entityHash, changeTracking.EntityHash);
                     Assert.AreEqual(lastSyncHash, changeTracking.LastSyncHash);
                        Assert.AreEqual(locallyChanged, changeTracking.LocallyChanged);
                        Assert.AreEqual(objectIsDeleted, changeTracking.ObjectIsDeleted);
                        Assert.AreEqual(objectCreatedDateTime, changeTracking.ObjectCreatedDateTime);
                        Assert.AreEqual(objectCreatedUserID, changeTracking.ObjectCreatedUserID);
                        Assert.AreEqual(objectChangedDateTime, changeTracking.ObjectChangedDateTime);
                        Assert.AreEqual(objectChangedUserID, changeTracking.ObjectChangedUserID);

                        // Deletes and saves the entity inside the transaction; the rollback in
                        // finally undoes the insert in any case.
                        changeTracking.Delete();
                        changeTracking.Save();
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
