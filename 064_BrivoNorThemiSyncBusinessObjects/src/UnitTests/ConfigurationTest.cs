/*
 * Exercises ConfigurationEntity persistence through NUnit tests: a serialization round trip,
 * insert and delete, duplicate detection on FindAll, and undo. FillMOCKObject supplies either
 * standard or alternative property values, and UndoTest calls it directly with alternative values
 * to produce changes. Each database test walks every configured environment and skips those
 * without the ThemiSync Configuration table. It works inside a transaction and rolls that
 * transaction back in a finally block. CacheTest reads through the DAC instance with no
 * environment loop or transaction.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
{
	/// <summary>
	/// Unit test for Configuration
	/// </summary>
	[TestFixture]
    public class ConfigurationTest : UnitTestBase<ConfigurationEntity>
	{
        #region Not Not In Use

        /// <summary>
        /// The TestFixtureSetUp attribute makes this run once before the fixture's tests; no extra
        /// setup happens here.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }
        #endregion

        #region Unit Tests

        /// <summary>
        /// FillMOCKObject calls this last with the same arguments, so any adjustment placed here
        /// overrides the values just assigned.
        /// </summary>
        private void modifyMockObject(ConfigurationEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Fill the ConfigurationEntity with values
        /// </summary>
        /// <param name="boc">The ConfigurationEntity to fill with values</param>
        /// <param name="alternative">If false fills with standard values, if true with alternative values</param>
        public override void FillMOCKObject(ConfigurationEntity boc, bool alternative)
        {
            // Each value passes through getPropertyValueForMOCKObject with the property name and a
            // default. The alternative set differs from the standard one so UndoTest can produce
            // changes: for example EntityTypeID is 29369 instead of 123, and both flags are false
            // instead of true.
            if (alternative)
            {
                // The alternative branch never assigns ConfigurationID, so refilling a saved
                // object keeps its key.
                boc.ConfigurationGroupID = (Guid)getPropertyValueForMOCKObject(boc, "ConfigurationGroupID", Guid.NewGuid());
                boc.EntityTypeID = (short)getPropertyValueForMOCKObject(boc, "EntityTypeID", (short)29369);
                boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "1958245049");
                boc.SqlWhereClause = (string)getPropertyValueForMOCKObject(boc, "SqlWhereClause", "1958245049");
                boc.SqlJoinStatement = (string)getPropertyValueForMOCKObject(boc, "SqlJoinStatement", "1958245049");
                boc.UseTombstoneEntities = (bool)getPropertyValueForMOCKObject(boc, "UseTombstoneEntities", false);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1958245048));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1958245048));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                // Only the standard fill sets ConfigurationID, using a fresh GUID, so each new
                // mock object gets its own key.
                boc.ConfigurationID = (Guid)getPropertyValueForMOCKObject(boc, "ConfigurationID", Guid.NewGuid());
                boc.ConfigurationGroupID = (Guid)getPropertyValueForMOCKObject(boc, "ConfigurationGroupID", Guid.NewGuid());
                boc.EntityTypeID = (short)getPropertyValueForMOCKObject(boc, "EntityTypeID", (short)123);
                boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "TestString");
                boc.SqlWhereClause = (string)getPropertyValueForMOCKObject(boc, "SqlWhereClause", "TestString");
                boc.SqlJoinStatement = (string)getPropertyValueForMOCKObject(boc, "SqlJoinStatement", "TestString");
                boc.UseTombstoneEntities = (bool)getPropertyValueForMOCKObject(boc, "UseTombstoneEntities", true);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                // DateTime.Now makes the standard timestamps differ from the fixed tick values
                // used by the alternative fill.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            modifyMockObject(boc, alternative);
        }


		/// <summary>
        /// Method to test serialization and deserialization of ConfigurationEntity
		/// </summary>
		[Test]
		public void SerializationTest()
		{
            // Runs once per configured database environment; the check below skips environments
            // whose schema lacks the Configuration table.
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                //Only test for a configuration that contains the table Configuration.
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("ThemiSync", "Configuration"))) /// TABLE NAME
                {
                    // All writes go through the Database returned by BeginTransaction, and the
                    // finally block rolls it back.
                    Database database = dbEnv.Database.BeginTransaction();
                    try
                    {
                        ConfigurationEntity origObject = CreateMOCKObject();
                        origObject.Database = database;
                        // Called after the transactional database is assigned, so the helper gets
                        // this table's metadata and the same database that the save will use.
                        FillAllReferencedObjects(database, origObject, ConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        origObject.Save();
                        // After the save, the object must report saved, not new and not deleted.
                        // These are the flags the round trip below compares.
                        Assert.AreEqual(origObject.IsSaved, true);
                        Assert.AreEqual(origObject.IsNew, false);
                        Assert.AreEqual(origObject.IsDeleted, false);

                        BinaryFormatter formatter = new BinaryFormatter();
                        MemoryStream stream = new MemoryStream();
                        formatter.Serialize(stream, origObject);
                        // Serialize leaves the stream positioned at its end, so the bytes are
                        // copied into a new stream that starts at position zero before
                        // deserializing.
                        stream = new MemoryStream(stream.ToArray());
                        ConfigurationEntity copyObject = formatter.Deserialize(stream) as ConfigurationEntity;

                        // The deserialized copy must carry the same saved, new and deleted state
                        // as the original.
                        Assert.AreEqual(origObject.IsSaved, copyObject.IsSaved);
                        Assert.AreEqual(origObject.IsNew, copyObject.IsNew);

                        Assert.AreEqual(origObject.IsDeleted, copyObject.IsDeleted);
                    }
                    finally
                    {
                        // Rolling back in finally undoes the inserted rows even when an assertion
                        // throws.
                        database.RollBackTransaction();
                    }
                }
            }
		}


		#region Insert, update, delete
		/// <summary>
		/// Method to test inserting, updating and deleting ConfigurationEntity
		/// </summary>
		[Test]
		public void SaveTest()
		{
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("ThemiSync", "Configuration"))) /// TABLE NAME
                {
                    Database database = dbEnv.Database.BeginTransaction();
                    try
                    {
                        //Test Insert
                        int oldCount = dbEnv.Database.GetSqlRes("Select Count(*) from " + dbEnv.Database.GetDBSpecificName("ThemiSync", "Configuration"));
                        ConfigurationEntity origObject = CreateMOCKObject();
                        origObject.Database = database;
                        FillAllReferencedObjects(database, origObject, ConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        origObject.Save();
                        int newCount = dbEnv.Database.GetSqlRes("Select Count(*) from " + dbEnv.Database.GetDBSpecificName("ThemiSync", "Configuration"));
                        // Insert check: the table must hold exactly one more row than before the
                        // save.
                        Assert.AreEqual(oldCount + 1, newCount);

                        //Test delete
                        origObject.Delete();
                        // Delete is followed by Save, and only after this Save is the row count
                        // expected to be back at oldCount.
                        origObject.Save();
                        int removedCount = dbEnv.Database.GetSqlRes("Select Count(*) from " + dbEnv.Database.GetDBSpecificName("ThemiSync", "Configuration"));
                        Assert.AreEqual(oldCount, removedCount);
                    }
                    finally
                    {
                        // Same rollback as in SerializationTest, so the inserted and deleted row
                        // leaves no trace.
                        database.RollBackTransaction();
                    }
                }
            }
		}
		#endregion //Insert, update, delete

		#region Cache
		/// <summary>
		/// Tests that no duplicate objects are created on DAC.FindAll()
		/// </summary>
		[Test]
		public void CacheTest()
		{
			// Keyed by the entity itself, so any entities that the entity's equality treats as the
			// same collapse into one entry.
			System.Collections.Generic.Dictionary<object, ConfigurationEntity> _cache = new System.Collections.Generic.Dictionary<object, ConfigurationEntity>();
			// This test only reads through ConfigurationDAC.Instance; it has no environment check
			// and no transaction.
			System.Collections.Generic.List<ConfigurationEntity> _bolist = ConfigurationDAC.Instance.FindAll(1000);
			foreach(ConfigurationEntity bo in _bolist)
			{
				_cache[bo] = bo;
			}

			// Equal counts mean FindAll returned no two items that compare equal. For example,
			// with 5 items of which two are equal, the dictionary would hold 4 entries and the
			// assert would fail.
			Assert.IsTrue(_cache.Count == _bolist.Count);
		}
		#endregion //Cache

		#region Undo
		/// <summary>
		/// Test if undo of the last save changes works
		/// </summary>
		[Test]
		public void UndoTest()
		{
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                //Only test for a configuration that contains the table Configuration.
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("ThemiSync", "Configuration"))) /// TABLE NAME
                {
                    // UndoTest uses the same transaction-and-rollback pattern as the tests above.
                    Database database = dbEnv.Database.BeginTransaction();
                    try
                    {
                        //Test Insert
                        ConfigurationEntity origObject = CreateMOCKObject();
                        origObject.Database = database;
                        FillAllReferencedObjects(database, origObject, ConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        // Saving first gives UndoChanges a persisted state to return to.
                        origObject.Save();

                        //Save the old values
                        Guid oldConfigurationID;
                        // The values are read after the save, so they form the state the undo must
                        // restore.
                        oldConfigurationID = origObject.ConfigurationID;
                        Guid oldConfigurationGroupID;
                        oldConfigurationGroupID = origObject.ConfigurationGroupID;
                        short oldEntityTypeID;
                        oldEntityTypeID = origObject.EntityTypeID;
                        string oldDescription;
                        oldDescription = origObject.Description;
                        string oldSqlWhereClause;
                        oldSqlWhereClause = origObject.SqlWhereClause;
                        string oldSqlJoinStatement;
                        oldSqlJoinStatement = origObject.SqlJoinStatement;
                        bool oldUseTombstoneEntities;
                        oldUseTombstoneEntities = origObject.UseTombstoneEntities;
                        bool oldObjectIsDeleted;
                        oldObjectIsDeleted = origObject.ObjectIsDeleted;
                        DateTime oldObjectCreatedDateTime;
                        oldObjectCreatedDateTime = origObject.ObjectCreatedDateTime;
                        Guid oldObjectCreatedUserID;
                        oldObjectCreatedUserID = origObject.ObjectCreatedUserID;
                        DateTime oldObjectChangedDateTime;
                        oldObjectChangedDateTime = origObject.ObjectChangedDateTime;
                        Guid oldObjectChangedUserID;
                        oldObjectChangedUserID = origObject.ObjectChangedUserID;


                        //Now change the values
                        FillMOCKObject(origObject, true);


                        //Don't overwrite the key!
                        origObject.ConfigurationID = oldConfigurationID;



                        //Undo and compare values
                        origObject.UndoChanges();
                        // ConfigurationID was reassigned its old value before UndoChanges, and the
                        // alternative fill leaves it untouched, so the key must come back
                        // unchanged.
                        Assert.AreEqual(oldConfigurationID, origObject.ConfigurationID); /// PRIMARY KEY
                        Assert.AreEqual(oldConfigurationGroupID, origObject.ConfigurationGroupID);
                        // EntityTypeID, UseTombstoneEntities and ObjectIsDeleted received
                        // different fixed values from the alternative fill. These asserts
                        // therefore fail if UndoChanges leaves them changed.
                        Assert.AreEqual(oldEntityTypeID, origObject.EntityTypeID);
                        Assert.AreEqual(oldDescription, origObject.Description);
                        Assert.AreEqual(oldSqlWhereClause, origObject.SqlWhereClause);
                        Assert.AreEqual(oldSqlJoinStatement, origObject.SqlJoinStatement);
                        Assert.AreEqual(oldUseTombstoneEntities, origObject.UseTombstoneEntities);
                        Assert.AreEqual(oldObjectIsDeleted, origObject.ObjectIsDeleted);
                        Assert.AreEqual(oldObjectCreatedDateTime, origObject.ObjectCreatedDateTime);
                        Assert.AreEqual(oldObjectCreatedUserID, origObject.ObjectCreatedUserID);
                        Assert.AreEqual(oldObjectChangedDateTime, origObject.ObjectChangedDateTime);
                        Assert.AreEqual(oldObjectChangedUserID, origObject.ObjectChangedUserID);


                        //Test delete
                        origObject.Delete();
                        // The delete is saved inside the transaction, which the finally block
                        // rolls back afterwards anyway.
                        origObject.Save();
                    }
                    finally
                    {
                        // Rolls back whether or not an undo assertion failed.
                        database.RollBackTransaction();
                    }
                }
            }
		}
		#endregion //Undo

        #endregion //Unit Tests
    }
}
