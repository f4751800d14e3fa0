using System;
using NUnit.Framework;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlTypes;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.TestCore;
using System.Runtime.Serialization.Formatters.Binary;
namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
    /// <summary>
    /// UnitTest for the business object TestSuitePerson.
    /// </summary>
    [TestFixture]
    public class TestSuitePersonTest : UnitTestBase<TestSuitePersonEntity>
    {
        #region Public class constructor
        /// <summary>
        /// Public class constructor.
        /// </summary>
        public TestSuitePersonTest()
	    {
	    }
	    #endregion     
		
        /// <summary>
        ///  Setup before testing.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }
		
        // Modify the values of the given mock object, so that it is different from the original one.
        private void modifyMockObject(TestSuitePersonEntity boc, bool alternative)
        {
        }
        /// <summary>
        /// Fills the  Mock Object with values.
        /// </summary>
        public override void FillMOCKObject(TestSuitePersonEntity boc, bool alternative)
        {
            // primary key is not set by nunit
            // NOTE: non-nullable property and no default value assigned, because none is possible for this data type
            // so a different constructor may be used for NUnit to initialize these values
            // These values are the primary key or just a foreign key reference or not nullable strings in combination
            // with not null columns.
            // Because of this and bad design of the database regarding nullability, we have to initialize the key columns with
            // non-empty values
            if (alternative == true)
            {   // TestSuiteID: not nullable forward reference
	    		// The primary key is left unchanged in this branch, so the entity keeps its
	    		// identity when the method refills it for the undo test.
	    		boc.TestSuiteID = (Guid) getPropertyValueForMOCKObject(boc, "TestSuiteID", System.Guid.NewGuid());            
	    		// PersonID: not nullable forward reference
	    		boc.PersonID = (Guid) getPropertyValueForMOCKObject(boc, "PersonID", System.Guid.NewGuid());            
            }
            else
            {
    			// TestSuitePersonID: Primary Key
	    		boc.TestSuitePersonID = (Guid) getPropertyValueForMOCKObject(boc, "TestSuitePersonID", System.Guid.NewGuid());            
                // TestSuiteID: not nullable forward reference
	    		boc.TestSuiteID = (Guid) getPropertyValueForMOCKObject(boc, "TestSuiteID", System.Guid.NewGuid());            
	    		// PersonID: not nullable forward reference
	    		boc.PersonID = (Guid) getPropertyValueForMOCKObject(boc, "PersonID", System.Guid.NewGuid());            
            }
            // This is called after the keys are assigned so that any further changes are applied
            // on top of them.
            modifyMockObject(boc, alternative);
        }
        /// <summary>
        /// Tests serialization of TestSuitePerson.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "TestSuitePerson")))
                {
                    // BeginTransaction returns the Database that every later call must use; the
                    // entity is bound to it below so its Save runs inside the same transaction
                    // that the finally block rolls back.
                    Database database = dbe.Database.BeginTransaction();
                    try
                    {
                        
            			// Create a new object
	        		    TestSuitePersonEntity _TestSuitePerson = CreateMOCKObject();
        			    // The entity must be bound before FillAllReferencedObjects and Save, so
        			    // that the referenced rows and this row are written in the same
        			    // transaction.
        			    _TestSuitePerson.Database = database;
	        		    // Check if we have to add more objects according to the not nullable forward references
        				FillAllReferencedObjects(database, _TestSuitePerson, (TestSuitePersonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData));

                        // save the object
                        _TestSuitePerson.Save();

                        // Assert:
                        Assert.AreEqual(_TestSuitePerson.IsSaved, true);
						// Once saved, the entity must report that it is neither new nor deleted.
						// The serialization check below compares these same flags.
						Assert.AreEqual(_TestSuitePerson.IsNew, false);
						Assert.AreEqual(_TestSuitePerson.IsDeleted, false);

                        // test serialization
                        BinaryFormatter formatter = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        formatter.Serialize(ms, _TestSuitePerson);
                        // The serialized bytes are copied into a fresh stream, so deserialization
                        // starts at position zero instead of at the end where Serialize left the
                        // original stream.
                        ms = new MemoryStream(ms.ToArray());
                        TestSuitePersonEntity deserialized = formatter.Deserialize(ms) as TestSuitePersonEntity;
                        Assert.AreEqual(_TestSuitePerson.IsSaved, deserialized.IsSaved);
                        Assert.AreEqual(_TestSuitePerson.IsNew, deserialized.IsNew);
                        Assert.AreEqual(_TestSuitePerson.IsDeleted, deserialized.IsDeleted);
                    
                    }//end try
                    finally
                    {
                        // Rolling back in finally discards the saved row and any referenced rows
                        // even when an assert throws, so every database keeps its original data.
                        database.RollBackTransaction();
                    }
                }
            }
        }
        /// <summary>
        /// Tests saving of TestSuitePerson.
        /// </summary>
        [Test]
        public void SaveTest()
        {
        
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Here the table name is resolved per database before the lookup, while the other
                // tests pass the literal "Mld.TestSuitePerson"; an environment whose naming
                // differs may run this test and skip the others.
                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "TestSuitePerson")))
                {
                    Database database = dbe.Database.BeginTransaction();
                    try
                    {
                        // The row count is taken inside the transaction, so rows inserted by other
                        // sessions are not counted and the before and after values stay
                        // comparable.
                        int rowsBeforeSave = database
                            .GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "TestSuitePerson"));
                        // Create a new object
			            TestSuitePersonEntity _TestSuitePerson = CreateMOCKObject();
			            _TestSuitePerson.Database = database;
			            // Check if we have to add more objects according to the not nullable forward references
	                    FillAllReferencedObjects(database, _TestSuitePerson, (TestSuitePersonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData));

                        _TestSuitePerson.Save();
                        int rowsAfterSave = database
                            .GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "TestSuitePerson"));
                        // test if one row was inserted
                        Assert.AreEqual(rowsBeforeSave + 1, rowsAfterSave);

                        // try deleting the object:
                        _TestSuitePerson.Delete();
                        // Delete only marks the entity; the row is removed when Save runs.
                        _TestSuitePerson.Save();
                        int rowsAfterDelete = database
                            .GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "TestSuitePerson"));
                        // test if the row was deleted
                        Assert.AreEqual(rowsBeforeSave, rowsAfterDelete);
                    }//end try
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        /// <summary>
        /// Tests caches regarding TestSuitePerson.
        /// </summary>
        [Test]
        public void CacheTest()
        {
            Dictionary<object, TestSuitePersonEntity> testResult = new Dictionary<object, TestSuitePersonEntity>();
            // This runs outside any environment loop or transaction and reads at most 1000 rows,
            // so the check covers only whatever data is already stored.
            List < TestSuitePersonEntity > result = TestSuitePersonDAC.Instance.FindAll(1000);
            foreach (TestSuitePersonEntity t in result)
            {
                // The entity itself is the dictionary key, so the count only matches when no two
                // loaded entities compare equal. Duplicates returned by the cache would overwrite
                // each other and fail the assert.
                testResult[t] = t;
            }
            Assert.IsTrue(testResult.Count == result.Count);
        }
        /// <summary>
        /// Tests for cancel all unsaved changes.
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "TestSuitePerson")))
                {
                    Database database = dbe.Database.BeginTransaction();
                    try
                    {

                        // Create a new object
                        TestSuitePersonEntity _TestSuitePerson = CreateMOCKObject();
                        _TestSuitePerson.Database = database;
        			    // Check if we have to add more objects according to the not nullable forward references
		                FillAllReferencedObjects(database, _TestSuitePerson, (TestSuitePersonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData));
                        
                        _TestSuitePerson.Save();
						// The key is captured after Save because FillMOCKObject overwrites it; it
						// is written back before UndoChanges so the key itself is never part of
						// the changes being undone.
						Guid oldTestSuitePersonID = _TestSuitePerson.TestSuitePersonID;
                        // Modify all editable properties 
                    	Guid oldTestSuiteID = _TestSuitePerson.TestSuiteID;
                    	Guid oldPersonID = _TestSuitePerson.PersonID;
                        // Passing true fills only TestSuiteID and PersonID with new values,
                        // because the alternative branch never touches the primary key; the undo
                        // below must then restore both.
                        FillMOCKObject(_TestSuitePerson, true);
						// reset the primary key to its original value because the primary key is not editable!
						_TestSuitePerson.TestSuitePersonID = oldTestSuitePersonID;
                        // UndoChanges runs after a Save, so it is expected to revert to the saved
                        // state, not to the state before the first Save.
                        _TestSuitePerson.UndoChanges();
                        Assert.AreEqual(oldTestSuitePersonID, _TestSuitePerson.TestSuitePersonID);
                        Assert.AreEqual(oldTestSuiteID, _TestSuitePerson.TestSuiteID);
                        Assert.AreEqual(oldPersonID, _TestSuitePerson.PersonID);
                        // Deleting and saving again checks that the undone entity is still usable.
                        // The rollback would remove the row anyway.
                        _TestSuitePerson.Delete();
                        _TestSuitePerson.Save();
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
