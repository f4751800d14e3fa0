/*
 * NUnit tests for Parameter_DefinitionEntity persistence, run against each configured database
 * environment. FillMOCKObject fills the entity with one of two value sets, and the tests use these
 * objects to check saving and deleting (by row counts), binary serialization, undo of property
 * changes and the distinctness of fetched objects. Every test that writes data opens a transaction
 * per environment and rolls it back in finally, so saved rows do not outlive the test. The
 * InitializeTest set-up fixture in this namespace loads DBConfig.xml and initializes the DACs
 * before these tests run.
 */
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
    /// CreateMOCKObject, getPropertyValueForMOCKObject and FillAllReferencedObjects are not defined
    /// here; they come from UnitTestBase, which also calls back into FillMOCKObject.
    /// </summary>
    [TestFixture]
    public class Parameter_DefinitionTest : UnitTestBase<Parameter_DefinitionEntity>
    {
        /// <summary>
        /// Initialize Environment for Testing
        /// </summary>
        [TestFixtureSetUp()]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Called last by FillMOCKObject, so anything assigned here overrides both value sets; as
        /// written it leaves the object unchanged.
        /// </summary>
        private void modifyMockObject(Parameter_DefinitionEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Each value comes from getPropertyValueForMOCKObject with the property name and a
        /// fallback. The cast assumes the returned object has the property's type, so fallbacks
        /// must stay string, bool or int to match.
        /// </summary>
        public override void FillMOCKObject(Parameter_DefinitionEntity boc, bool alternative)
        {
            // The alternative set skips ID, so UndoTest can change every other property while the
            // object keeps its identity.
            if (alternative == true)
            {
                // if alternative is true we will set all properties except identifier with other values  

                boc.Einheit_SI = (string) getPropertyValueForMOCKObject(boc, "Einheit_SI", "650328153");
                // Every string gets the same alternative value, which differs from the default
                // "TestString" so each property really changes.
                boc.Name_kurz_int = (string) getPropertyValueForMOCKObject(boc, "Name_kurz_int", "650328153");
                boc.Name_de = (string) getPropertyValueForMOCKObject(boc, "Name_de", "650328153");
                boc.Name_en = (string) getPropertyValueForMOCKObject(boc, "Name_en", "650328153");
                boc.Name_fr = (string) getPropertyValueForMOCKObject(boc, "Name_fr", "650328153");
                boc.Name_it = (string) getPropertyValueForMOCKObject(boc, "Name_it", "650328153");
                boc.Definitionsflag = (string) getPropertyValueForMOCKObject(boc, "Definitionsflag", "650328153");
                // The booleans are false here and true in the default set, so these flags also
                // change between the two sets.
                boc.TestNormal = (bool) getPropertyValueForMOCKObject(boc, "TestNormal", false);
                boc.TestStabilogramm = (bool) getPropertyValueForMOCKObject(boc, "TestStabilogramm", false);
                boc.TestTapping = (bool) getPropertyValueForMOCKObject(boc, "TestTapping", false);
            }
            else
            {
                // if alternative is false we will set all properties including identifier with default test values
                boc.ID = (int) getPropertyValueForMOCKObject(boc, "ID", 16646);
                boc.Einheit_SI = (string) getPropertyValueForMOCKObject(boc, "Einheit_SI", "TestString");
                boc.Name_kurz_int = (string) getPropertyValueForMOCKObject(boc, "Name_kurz_int", "TestString");
                boc.Name_de = (string) getPropertyValueForMOCKObject(boc, "Name_de", "TestString");
                boc.Name_en = (string) getPropertyValueForMOCKObject(boc, "Name_en", "TestString");
                boc.Name_fr = (string) getPropertyValueForMOCKObject(boc, "Name_fr", "TestString");
                boc.Name_it = (string) getPropertyValueForMOCKObject(boc, "Name_it", "TestString");
                boc.Definitionsflag = (string) getPropertyValueForMOCKObject(boc, "Definitionsflag", "TestString");
                boc.TestNormal = (bool) getPropertyValueForMOCKObject(boc, "TestNormal", true);
                boc.TestStabilogramm = (bool) getPropertyValueForMOCKObject(boc, "TestStabilogramm", true);
                boc.TestTapping = (bool) getPropertyValueForMOCKObject(boc, "TestTapping", true);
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
            // Runs once per configured environment, each with its own transaction and rollback.
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the table are skipped; if none has it, the test passes
                // without asserting anything.
                if (!dbEnv.ContainsTable("" + "Parameter_Definition"))
                {
                    continue;
                }
                // The returned Database carries the transaction. It must be assigned to the entity
                // before saving, or the writes would not be undone by the rollback in finally.
                Database database = dbEnv.Database.BeginTransaction();
                try
                {

                    // Create mock object
                    Parameter_DefinitionEntity boDummy = CreateMOCKObject();

                    //# Parameter_Definition
                    boDummy.Database = database;
                
                    // attach all referenced /        referenced by objects by cross references
                    FillAllReferencedObjects(database, boDummy, Parameter_DefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    // save object to DB 
                    boDummy.Save();

                    // assert save conditions
                    Assert.AreEqual(boDummy.IsSaved, true);
                    // A successful Save must clear the new flag and must not leave the object
                    // marked as deleted.
                    Assert.AreEqual(boDummy.IsNew, false);
                    Assert.AreEqual(boDummy.IsDeleted, false);

                    //ser/dez
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                    // The object is written to a memory stream. The bytes are then copied into a
                    // fresh stream positioned at 0, because the first stream's position is at its
                    // end after writing.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    bf.Serialize(ms, boDummy);

                    ms = new System.IO.MemoryStream(ms.ToArray());

                    // With "as", a result of another type becomes null, and the next assertion
                    // then throws instead of failing cleanly.
                    Parameter_DefinitionEntity bo = bf.Deserialize(ms) as Parameter_DefinitionEntity;

                    // Only the state flags must survive the round trip; property values are not
                    // compared.
                    Assert.AreEqual(boDummy.IsSaved, bo.IsSaved);
                    Assert.AreEqual(boDummy.IsNew, bo.IsNew);
                    Assert.AreEqual(boDummy.IsDeleted, bo.IsDeleted);
                }
                finally
                {
                    // Rolls back whatever was saved or deleted in this environment, even when an
                    // assertion above threw.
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
                
                // Unlike the other tests, the table check here uses the database-specific name,
                // the same name the count queries use.
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("","Parameter_Definition")))
                {
                    continue;
                }
                Database database = dbEnv.Database.BeginTransaction();
                try
                {
                    // Retrieve the initial number of records
                    Int32 initialNumberOfRecords = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("","Parameter_Definition"));

    
                    // Create mock object
                    Parameter_DefinitionEntity boDummy = CreateMOCKObject();
                    
                    //# Parameter_Definition
                    boDummy.Database = database;
                    
                    // attach all referenced /        referenced by objects by cross references
                    FillAllReferencedObjects(database, boDummy, Parameter_DefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    
                    // save object to DB
                    boDummy.Save();

          

                    // Retrieve the new number of records and check if it rose by 1
                    Int32 newNumberOfRecords = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("","Parameter_Definition"));
                    // Example: with 5 rows before, the save must leave exactly 6, so Save inserted
                    // exactly one row.
                    Assert.AreEqual(initialNumberOfRecords + 1, newNumberOfRecords);

                    // delete object from DB    
                    boDummy.Delete();
                    // The count check below expects the row gone only after this Save following
                    // Delete.
                    boDummy.Save();

                    // Retrieve the new number of records and check if it decreases by 1                    
                    Int32 newerNumberOfRecords = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("","Parameter_Definition"));
                    // Back to the initial count, e.g. 5 again, shows the delete removed exactly
                    // the inserted row.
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
            // The dictionary keys on the entity's own Equals and GetHashCode, so entries that
            // compare equal collapse into one key.
            Dictionary<object, Parameter_DefinitionEntity> identityMap = new Dictionary<object, Parameter_DefinitionEntity>();

            // Get all cached objects
            List<Parameter_DefinitionEntity> boList = Parameter_DefinitionDAC.Instance.FindAll(1000);

            // The indexer overwrites an existing key rather than throwing as Add would, so
            // duplicates only shrink the count.
            foreach (Parameter_DefinitionEntity bo in boList)
            {
                identityMap[bo] = bo;
            }
            
            // The counts match only when no two fetched entities compare equal. This test runs
            // outside any transaction and only reads.
            Assert.IsTrue(identityMap.Count == boList.Count);
        }

        /// <summary>
        /// Saves an object, modifies its property values, undoes the changes and compares it with the former saved values.
        /// </summary>
        [Test()]
        public void UndoTest()
        {
            // Same per-environment loop, table check and transaction as SerializationTest.
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnv.ContainsTable("" + "Parameter_Definition"))
                {
                    continue;
                }
                // Save and the later Delete run in this transaction and are rolled back in
                // finally.
                Database database = dbEnv.Database.BeginTransaction();
                try
                {
    
                    // Create mock object
                    Parameter_DefinitionEntity boDummy = CreateMOCKObject();

                    //# Parameter_Definition
                    boDummy.Database = database;
                
                    // attach all referenced /        referenced by objects by cross references
                    FillAllReferencedObjects(database, boDummy, Parameter_DefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                
                    // save object to DB
                    boDummy.Save();
                
                    // remember current property values
                    int idValue = boDummy.ID;
        		    // The snapshot is taken after Save, so it holds the values of the default set
        		    // as they stand once saved.
        		    string Einheit_SIValue = boDummy.Einheit_SI;
        		    string Name_kurz_intValue = boDummy.Name_kurz_int;
        		    string Name_deValue = boDummy.Name_de;
        		    string Name_enValue = boDummy.Name_en;
        		    string Name_frValue = boDummy.Name_fr;
        		    string Name_itValue = boDummy.Name_it;
        		    string DefinitionsflagValue = boDummy.Definitionsflag;
        		    bool TestNormalValue = boDummy.TestNormal;
        		    bool TestStabilogrammValue = boDummy.TestStabilogramm;
        		    bool TestTappingValue = boDummy.TestTapping;
                
                    // change Property values
                    FillMOCKObject(boDummy, true);
                
                    // The alternative set never assigns ID, so this sets ID to the value it
                    // already has.
                    boDummy.ID = idValue;
                
                    // undo changes to boDummy
                    boDummy.UndoChanges();
                    
                
                    // check if undone values equal remembered values
                    Assert.AreEqual(idValue, boDummy.ID);
        		// Example: Einheit_SI was "TestString", became "650328153" after the alternative
        		// fill, and must be "TestString" again after UndoChanges, if the helper returned
        		// the fallbacks.
        		Assert.AreEqual(Einheit_SIValue, boDummy.Einheit_SI);
        		Assert.AreEqual(Name_kurz_intValue, boDummy.Name_kurz_int);
        		Assert.AreEqual(Name_deValue, boDummy.Name_de);
        		Assert.AreEqual(Name_enValue, boDummy.Name_en);
        		Assert.AreEqual(Name_frValue, boDummy.Name_fr);
        		Assert.AreEqual(Name_itValue, boDummy.Name_it);
        		Assert.AreEqual(DefinitionsflagValue, boDummy.Definitionsflag);
        		// The booleans went from true to false, so undo must restore true for the three
        		// test flags.
        		Assert.AreEqual(TestNormalValue, boDummy.TestNormal);
        		Assert.AreEqual(TestStabilogrammValue, boDummy.TestStabilogramm);
        		Assert.AreEqual(TestTappingValue, boDummy.TestTapping);
        
                    // delete object from DB                    
                    boDummy.Delete();
                    // Delete followed by Save removes the row inside the transaction before the
                    // rollback.
                    boDummy.Save();
                }
                finally
                {
                    // Undoes the save and delete of this environment even when an assertion
                    // failed.
                    database.RollBackTransaction();
                }
            }
            return;
        }
    }
}
