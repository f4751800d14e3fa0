using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using System.Data.SqlClient;
using System.Security.Cryptography;
using BrivoNor.MLD_old.BusinessObjects;
using BrivoNor.MLD_old.BusinessObjects.UnitTests;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.UnitTests
{
    /// <summary>
    /// Fixture for Leistungsfaehigkeit entities, following the same per-environment,
    /// roll-back-on-exit pattern as the other entity tests.
    /// </summary>
    [TestFixture]
    public class LeistungsfaehigkeitTest : UnitTestBase<LeistungsfaehigkeitEntity>
    {
        /// <summary>
        /// Initialize Environment for Testing
        /// </summary>
        [TestFixtureSetUp()]
        protected void SetUp()
        {
        }

        private void modifyMockObject(LeistungsfaehigkeitEntity boc, bool alternative)
        {
        }

        public override void FillMOCKObject(LeistungsfaehigkeitEntity boc, bool alternative)
        {
            // With alternative true only the four text properties change and ID keeps its value;
            // with alternative false ID is set as well.
            if (alternative == true)
            {
                // if alternative is true we will set all properties except identifier with other values  
 
                boc.Leistungsfähigkeit = (string) getPropertyValueForMOCKObject(boc, "Leistungsfähigkeit", "1481229995");
                // Every alternative value must differ from its default value or UndoTest cannot
                // detect a missing restore.
                boc.Leistungsfähigkeit_en = (string) getPropertyValueForMOCKObject(boc, "Leistungsfähigkeit_en", "1481229995");
                boc.Leistungsfähigkeit_fr = (string) getPropertyValueForMOCKObject(boc, "Leistungsfähigkeit_fr", "1481229995");
                boc.Leistungsfähigkeit_it = (string) getPropertyValueForMOCKObject(boc, "Leistungsfähigkeit_it", "1481229995");            
            }
            else
            {
                // if alternative is false we will set all properties including identifier with default test values
                boc.ID = (int) getPropertyValueForMOCKObject(boc, "ID", 16646);
                boc.Leistungsfähigkeit = (string) getPropertyValueForMOCKObject(boc, "Leistungsfähigkeit", "TestString");
                boc.Leistungsfähigkeit_en = (string) getPropertyValueForMOCKObject(boc, "Leistungsfähigkeit_en", "TestString");
                boc.Leistungsfähigkeit_fr = (string) getPropertyValueForMOCKObject(boc, "Leistungsfähigkeit_fr", "TestString");
                boc.Leistungsfähigkeit_it = (string) getPropertyValueForMOCKObject(boc, "Leistungsfähigkeit_it", "TestString");    
            }
            // modify mock Object if needed 
            modifyMockObject(boc, alternative);
        }

        /// <summary>
        /// A test for marshalling (serialization and deserialization)
        /// </summary>
        [Test()]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Skips environments lacking the table by its plain name; SaveTest checks the
                // database-specific name instead.
                if (!dbEnv.ContainsTable("" + "Leistungsfaehigkeit"))
                {
                    continue;
                }
                Database database = dbEnv.Database.BeginTransaction();
                try
                {

                    // Create mock object
                    LeistungsfaehigkeitEntity boDummy = CreateMOCKObject();

                    //# Leistungsfaehigkeit
                    boDummy.Database = database;
                
                    // attach all referenced /        referenced by objects by cross references
                    FillAllReferencedObjects(database, boDummy, LeistungsfaehigkeitDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    // save object to DB 
                    boDummy.Save();

                    // assert save conditions
                    Assert.AreEqual(boDummy.IsSaved, true);
                    Assert.AreEqual(boDummy.IsNew, false);
                    Assert.AreEqual(boDummy.IsDeleted, false);

                    //ser/dez
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    bf.Serialize(ms, boDummy);

                    // The copy is read from position zero; the written stream is positioned at its
                    // end.
                    ms = new System.IO.MemoryStream(ms.ToArray());

                    // A type mismatch gives null here and a NullReferenceException in the next
                    // assertion.
                    LeistungsfaehigkeitEntity bo = bf.Deserialize(ms) as LeistungsfaehigkeitEntity;

                    Assert.AreEqual(boDummy.IsSaved, bo.IsSaved);
                    Assert.AreEqual(boDummy.IsNew, bo.IsNew);
                    Assert.AreEqual(boDummy.IsDeleted, bo.IsDeleted);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
            return;
        }

        /// <summary>
        /// Creation and deletion of a database entry are tested.
        /// </summary>
        [Test()]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {                
                
                // The same database-specific name is used for the table check and both counts, so
                // they refer to the same table.
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("","Leistungsfaehigkeit")))
                {
                    continue;
                }
                Database database = dbEnv.Database.BeginTransaction();
                try
                {
                    // Retrieve the initial number of records
                    Int32 initialNumberOfRecords = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("","Leistungsfaehigkeit"));

    
                    // Create mock object
                    LeistungsfaehigkeitEntity boDummy = CreateMOCKObject();
                    
                    //# Leistungsfaehigkeit
                    boDummy.Database = database;
                    
                    // attach all referenced /        referenced by objects by cross references
                    FillAllReferencedObjects(database, boDummy, LeistungsfaehigkeitDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    
                    // save object to DB
                    boDummy.Save();

          

                    // Retrieve the new number of records and check if it rose by 1
                    Int32 newNumberOfRecords = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("","Leistungsfaehigkeit"));
                    // A single save must add exactly one row to this table.
                    Assert.AreEqual(initialNumberOfRecords + 1, newNumberOfRecords);

                    // delete object from DB    
                    boDummy.Delete();
                    // Delete marks the entity and the following Save removes its row, bringing the
                    // count back to the initial value.
                    boDummy.Save();

                    // Retrieve the new number of records and check if it decreases by 1                    
                    Int32 newerNumberOfRecords = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("","Leistungsfaehigkeit"));
                    Assert.AreEqual(initialNumberOfRecords, newerNumberOfRecords);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
            return;
        }

        /// <summary>
        /// Fetches up to 1000 objects and checks that each of them is a distinct instance.
        /// </summary>
        [Test()]
        public void CacheTest()
        {
            // Duplicates are detected through the entity's Equals and GetHashCode, reference
            // equality unless these are overridden; an empty list passes.
            Dictionary<object, LeistungsfaehigkeitEntity> identityMap = new Dictionary<object, LeistungsfaehigkeitEntity>();

            // Get all cached objects
            List<LeistungsfaehigkeitEntity> boList = LeistungsfaehigkeitDAC.Instance.FindAll(1000);

            foreach (LeistungsfaehigkeitEntity bo in boList)
            {
                // Assigning by indexer lets a duplicate overwrite silently, so only the final
                // count reveals it.
                identityMap[bo] = bo;
            }
            
            Assert.IsTrue(identityMap.Count == boList.Count);
        }

        /// <summary>
        /// Saves an object, modifies its property values, undoes the changes and compares it with the former saved values.
        /// </summary>
        [Test()]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnv.ContainsTable("" + "Leistungsfaehigkeit"))
                {
                    continue;
                }
                Database database = dbEnv.Database.BeginTransaction();
                try
                {
    
                    // Create mock object
                    LeistungsfaehigkeitEntity boDummy = CreateMOCKObject();

                    //# Leistungsfaehigkeit
                    boDummy.Database = database;
                
                    // attach all referenced /        referenced by objects by cross references
                    FillAllReferencedObjects(database, boDummy, LeistungsfaehigkeitDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                
                    // save object to DB
                    boDummy.Save();
                
                    // remember current property values
                    int idValue = boDummy.ID;
        		    // These values are taken right after Save and are what UndoChanges is expected
        		    // to restore.
        		    string LeistungsfähigkeitValue = boDummy.Leistungsfähigkeit;
        		    string Leistungsfähigkeit_enValue = boDummy.Leistungsfähigkeit_en;
        		    string Leistungsfähigkeit_frValue = boDummy.Leistungsfähigkeit_fr;
        		    string Leistungsfähigkeit_itValue = boDummy.Leistungsfähigkeit_it;
                
                    // change Property values
                    FillMOCKObject(boDummy, true);
                
                    // ID is reassigned to the same value it already holds.
                    boDummy.ID = idValue;
                
                    // undo changes to boDummy
                    boDummy.UndoChanges();
                    
                
                    // check if undone values equal remembered values
                    Assert.AreEqual(idValue, boDummy.ID);
        		Assert.AreEqual(LeistungsfähigkeitValue, boDummy.Leistungsfähigkeit);
        		Assert.AreEqual(Leistungsfähigkeit_enValue, boDummy.Leistungsfähigkeit_en);
        		Assert.AreEqual(Leistungsfähigkeit_frValue, boDummy.Leistungsfähigkeit_fr);
        		Assert.AreEqual(Leistungsfähigkeit_itValue, boDummy.Leistungsfähigkeit_it);
        
                    // delete object from DB                    
                    boDummy.Delete();
                    boDummy.Save();
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
            return;
        }
    }
}
