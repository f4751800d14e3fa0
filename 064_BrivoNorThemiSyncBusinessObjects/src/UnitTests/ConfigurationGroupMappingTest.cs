/*
 * NUnit tests for ConfigurationGroupMappingEntity, run against every configured database
 * environment that has a ConfigurationGroupMapping table. Each database test opens a transaction,
 * builds a mock entity through the UnitTestBase helpers, saves it and checks a result. The finally
 * block then rolls the transaction back, so no test data stays in the database. FillMOCKObject
 * supplies two distinct value sets, which lets UndoTest overwrite every field and check that
 * UndoChanges restores the saved values. CacheTest reads existing rows outside any transaction.
 */
using System;
using System.Collections.Generic;

using NUnit.Framework;

using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
{
    /// <summary>
    /// The base class supplies CreateMOCKObject, FillAllReferencedObjects and
    /// getPropertyValueForMOCKObject, which the tests below rely on.
    /// </summary>
    [TestFixture]
    public class ConfigurationGroupMappingTest : UnitTestBase<ConfigurationGroupMappingEntity>
    {
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Called at the end of FillMOCKObject as a place for extra per-entity adjustments; it is
        /// empty here, so it has no effect.
        /// </summary>
        private void modifyMockObject(ConfigurationGroupMappingEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Fills the entity with one of two value sets. The alternative set differs from the
        /// default set in every field it assigns, so overwriting a saved entity with it changes
        /// each value that UndoTest later checks.
        /// </summary>
        public override void FillMOCKObject(ConfigurationGroupMappingEntity boc, bool alternative)
        {
            if(alternative)
            {
                // The third argument is the default handed to the base helper, and the result is
                // cast to the property's type.
                boc.ExportConfigurationGroupName = (string) getPropertyValueForMOCKObject(boc, "ExportConfigurationGroupName", "592553954");
                boc.ConfigurationGroupName = (string) getPropertyValueForMOCKObject(boc, "ConfigurationGroupName", "592553954");
                // Set to false here and to true in the default branch, so an undo of this flag can
                // be detected.
                boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // Built from a fixed tick count, so it differs from the DateTime.Now used in the
                // default branch.
                boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(592553953));
                // New GUIDs differ from those stored by the default fill.
                boc.ObjectCreatedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(592553953));
                boc.ObjectChangedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                // Only the default branch assigns the key, so an alternative fill leaves the
                // entity's identity alone.
                boc.ConfigurationGroupMappingID = (Guid) getPropertyValueForMOCKObject(boc, "ConfigurationGroupMappingID", Guid.NewGuid());
                boc.ExportConfigurationGroupName = (string) getPropertyValueForMOCKObject(boc, "ExportConfigurationGroupName", "TestString");
                boc.ConfigurationGroupName = (string) getPropertyValueForMOCKObject(boc, "ConfigurationGroupName", "TestString");
                boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                // DateTime.Now gives each run a fresh timestamp for the saved row.
                boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            // Runs after either branch.
            modifyMockObject(boc, alternative);
        }

        /// <summary>
        /// Checks that a saved entity keeps its IsSaved, IsNew and IsDeleted state through binary
        /// serialization.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            
            foreach(DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // The table name is built in each database's own form. Environments without the
                // table are skipped, so with no matching environment the test passes without
                // checking anything.
                if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync", "ConfigurationGroupMapping")))
                {
                    // The entity is bound to the transactional Database that BeginTransaction
                    // returns, so its Save runs inside this transaction.
                    Database database = dbenv.Database.BeginTransaction();
            
                    try
                    {
                        ConfigurationGroupMappingEntity configurationGroupMapping = this.CreateMOCKObject();
                        configurationGroupMapping.Database = database;
                        
                        // Fills the mock entity's referenced objects from the DAC's type metadata,
                        // in the same transaction, before the save.
                        this.FillAllReferencedObjects(database, configurationGroupMapping, ConfigurationGroupMappingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        configurationGroupMapping.Save();
                        // After a successful Save the entity is expected to be saved, no longer
                        // new and not deleted.
                        Assert.AreEqual(configurationGroupMapping.IsSaved, true);
                        Assert.AreEqual(configurationGroupMapping.IsNew, false);
                        Assert.AreEqual(configurationGroupMapping.IsDeleted, false);
                        
                        BinaryFormatter formatter = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        formatter.Serialize(ms, configurationGroupMapping);
                        // Reading back from a fresh stream over the written bytes starts at
                        // position zero. Deserializing from the original stream would start at its
                        // end, after the written data.
                        ms = new MemoryStream(ms.ToArray());
                        // The as-cast gives null for an unexpected type, and the next assertion
                        // then fails with an exception.
                        ConfigurationGroupMappingEntity configurationGroupMapping2 = formatter.Deserialize(ms) as ConfigurationGroupMappingEntity;
                        // Only the state flags are compared, not field values.
                        Assert.AreEqual(configurationGroupMapping.IsSaved, configurationGroupMapping2.IsSaved);
                        Assert.AreEqual(configurationGroupMapping.IsNew, configurationGroupMapping2.IsNew);
                        Assert.AreEqual(configurationGroupMapping.IsDeleted, configurationGroupMapping2.IsDeleted);
                        
                    }
                    finally
                    {
                        // Placed in finally so the inserted row is discarded even when an
                        // assertion fails.
                        database.RollBackTransaction();
                    }
                }
            }
        }


        /// <summary>
        /// Checks that saving a new entity adds exactly one row and that deleting and saving it
        /// removes that row again.
        /// </summary>
        [Test]
        public void SaveTest()
        {
            
            foreach(DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync","ConfigurationGroupMapping")))
                {
                    Database database = dbenv.Database.BeginTransaction();
            
                    try
                    {
                        // Row count before the insert, read through the environment's database.
                        int count = dbenv.Database.GetSqlRes("Select Count(*) from " + dbenv.Database.GetDBSpecificName("ThemiSync","ConfigurationGroupMapping"));
                        
                        ConfigurationGroupMappingEntity configurationGroupMapping = this.CreateMOCKObject();
                        configurationGroupMapping.Database = database; 
                        this.FillAllReferencedObjects(database, configurationGroupMapping, ConfigurationGroupMappingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        configurationGroupMapping.Save();
                        
                        int count2 = dbenv.Database.GetSqlRes("Select Count(*) from " + dbenv.Database.GetDBSpecificName("ThemiSync","ConfigurationGroupMapping"));
                        
                        // For example, if the table held 5 rows, the count after the save must be
                        // 6.
                        Assert.AreEqual(count + 1, count2);
                        
                        // Delete marks the entity, and the following Save writes the removal. The
                        // count is expected to return to its starting value, 5 in the example.
                        configurationGroupMapping.Delete();
                        configurationGroupMapping.Save();
                        
                        int count3 = dbenv.Database.GetSqlRes("Select Count(*) from " + dbenv.Database.GetDBSpecificName("ThemiSync","ConfigurationGroupMapping"));
                        Assert.AreEqual(count, count3);
            
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Loads up to 1000 mappings through FindAll(1000) and puts each into a dictionary keyed by
        /// the entity itself. The count check fails if two loaded entities compare equal, because a
        /// later one would then overwrite an earlier key.
        /// </summary>
        [Test]
        public void CacheTest()
        {
            Dictionary< object, ConfigurationGroupMappingEntity > dict = new Dictionary<object, ConfigurationGroupMappingEntity>();
            List< ConfigurationGroupMappingEntity > allConfigurationGroupMappings = ConfigurationGroupMappingDAC.Instance.FindAll(1000);
            
            foreach(ConfigurationGroupMappingEntity boc in allConfigurationGroupMappings)
            {
                dict[boc] = boc;
            }
            
            Assert.IsTrue(dict.Count == allConfigurationGroupMappings.Count);

        }

        /// <summary>
        /// Checks that UndoChanges restores every field of a saved entity after all of them have
        /// been overwritten.
        /// </summary>
        [Test]
        public void UndoTest()
        { 
            foreach(DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync", "ConfigurationGroupMapping")))
                {
                    Database database = dbenv.Database.BeginTransaction();
            
                    try
                    {
                    
                        ConfigurationGroupMappingEntity configurationGroupMapping = this.CreateMOCKObject();
                        configurationGroupMapping.Database = database;
                        
                        FillAllReferencedObjects(database, configurationGroupMapping, ConfigurationGroupMappingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        configurationGroupMapping.Save();
                        
                        // These values are captured after the save and are what UndoChanges must
                        // restore.
                        Guid configurationGroupMappingIDvalue = configurationGroupMapping.ConfigurationGroupMappingID;
                        String exportConfigurationGroupNamevalue = configurationGroupMapping.ExportConfigurationGroupName;
                        String configurationGroupNamevalue = configurationGroupMapping.ConfigurationGroupName;
                        Boolean objectIsDeletedvalue = configurationGroupMapping.ObjectIsDeleted;
                        DateTime objectCreatedDateTimevalue = configurationGroupMapping.ObjectCreatedDateTime;
                        Guid objectCreatedUserIDvalue = configurationGroupMapping.ObjectCreatedUserID;
                        DateTime objectChangedDateTimevalue = configurationGroupMapping.ObjectChangedDateTime;
                        Guid objectChangedUserIDvalue = configurationGroupMapping.ObjectChangedUserID;
                        
                        // Overwrites every non-key field with the alternative value set.
                        FillMOCKObject(configurationGroupMapping, true);
                        
                        // Assigns the saved key value back, so the key assertion below compares
                        // against the same value.
                        configurationGroupMapping.ConfigurationGroupMappingID = configurationGroupMappingIDvalue;

                        // Expected to revert all changes made since the save.
                        configurationGroupMapping.UndoChanges();

                        Assert.AreEqual(configurationGroupMappingIDvalue, configurationGroupMapping.ConfigurationGroupMappingID);
                        Assert.AreEqual(exportConfigurationGroupNamevalue, configurationGroupMapping.ExportConfigurationGroupName);
                        Assert.AreEqual(configurationGroupNamevalue, configurationGroupMapping.ConfigurationGroupName);
                        Assert.AreEqual(objectIsDeletedvalue, configurationGroupMapping.ObjectIsDeleted);
                        Assert.AreEqual(objectCreatedDateTimevalue, configurationGroupMapping.ObjectCreatedDateTime);
                        Assert.AreEqual(objectCreatedUserIDvalue, configurationGroupMapping.ObjectCreatedUserID);
                        Assert.AreEqual(objectChangedDateTimevalue, configurationGroupMapping.ObjectChangedDateTime);
                        Assert.AreEqual(objectChangedUserIDvalue, configurationGroupMapping.ObjectChangedUserID);

                        // Deletes the test row inside the transaction before the rollback in
                        // finally.
                        configurationGroupMapping.Delete();
                        configurationGroupMapping.Save();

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
