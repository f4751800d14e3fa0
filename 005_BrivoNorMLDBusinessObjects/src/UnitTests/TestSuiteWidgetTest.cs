/*
 * Checks TestSuiteWidgetEntity in each configured database environment that contains the
 * Mld.TestSuiteWidget table. The database tests open a transaction, create and save a mock entity
 * whose referenced objects are filled from the DAC's metadata, and roll back in finally so no row
 * stays behind. FillMOCKObject supplies the mock values, and UndoTest calls it again with
 * alternative set to true to change a saved object. CacheTest instead reads existing rows through
 * the shared DAC without a transaction.
 */
using System;
using System.Collections.Generic;

using NUnit.Framework;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;

using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
    /// <summary>
    /// Summary description for TestSuiteWidget
    /// </summary>
    [TestFixture]
    public class TestSuiteWidgetTest : UnitTestBase<TestSuiteWidgetEntity>
    {

        /// <summary>
        /// Setup method of the test.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        
        #region Overrides
        /// <summary>
        /// Empty hook that FillMOCKObject calls after either branch has set its values.
        /// </summary>
        void modifyMockObject(TestSuiteWidgetEntity boc, bool alternative)
        {
            
        }
        /// <summary>
        /// Each third argument is a fallback handed to the base helper, and each cast assumes the
        /// helper returns a value of the property's type.
        /// </summary>
        public override void FillMOCKObject(TestSuiteWidgetEntity boc, bool alternative)
        {
            if ( alternative )
            {
                // The alternative branch leaves TestSuiteWidgetID alone and uses a new Guid and
                // 720626677 in place of 16646, so a second fill gives values that differ from the
                // first.
                boc.TestSuiteID = (System.Guid)getPropertyValueForMOCKObject(boc, "TestSuiteID", System.Guid.NewGuid() );
                boc.WidgetID = (int)getPropertyValueForMOCKObject(boc, "WidgetID", 720626677 );
            }
            else
            {
                boc.TestSuiteWidgetID = (System.Guid)getPropertyValueForMOCKObject(boc, "TestSuiteWidgetID", System.Guid.NewGuid() );
                boc.TestSuiteID = (System.Guid)getPropertyValueForMOCKObject(boc, "TestSuiteID", System.Guid.NewGuid() );
                boc.WidgetID = (int)getPropertyValueForMOCKObject(boc, "WidgetID", 16646 );
            }
            modifyMockObject(boc, alternative);
        }

        #endregion

        #region Basic Unit-Tests
        #region TestCase: SerializationTest
        /// <summary>
        /// Tests the serialization and deserialization of a <see cref="TestSuiteWidgetEntity"/>
        /// object.
        /// </summary>
        [Test()]
        public void SerializationTest()
        {
            // Environments without the table are skipped, so in such an environment the test
            // asserts nothing.
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if ( dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld", "TestSuiteWidget")) )
                {
                    // All later work uses the returned db, and the finally block rolls it back
                    // even when an assertion throws.
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
						TestSuiteWidgetEntity obj = CreateMOCKObject();
						obj.Database = db;
						// The type-specific metadata from the DAC tells FillAllReferencedObjects
						// which references of obj to fill before the save.
						FillAllReferencedObjects(db, obj, TestSuiteWidgetDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );
                        obj.Save();
                        Assert.AreEqual(obj.IsSaved, true);
                        Assert.AreEqual(obj.IsNew, false);
                        Assert.AreEqual(obj.IsDeleted, false);

                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        System.IO.MemoryStream stream = new System.IO.MemoryStream();
                        formatter.Serialize(stream, obj);
                        // Serialize leaves the stream position at its end, so a new stream over
                        // the copied bytes lets Deserialize read from the start.
                        stream = new System.IO.MemoryStream(stream.ToArray());
                        TestSuiteWidgetEntity deserializedBO = formatter.Deserialize(stream) as TestSuiteWidgetEntity;

                        // Only the three state flags are compared, not the field values, and a
                        // null result from the "as" cast would throw here.
                        Assert.AreEqual(obj.IsSaved, deserializedBO.IsSaved);
                        Assert.AreEqual(obj.IsNew, deserializedBO.IsNew);
                        Assert.AreEqual(obj.IsDeleted, deserializedBO.IsDeleted);
                        
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }
        #endregion

        #region TestCase: SaveTest
        /// <summary>
        /// Tests the save method of a newly created businessobject that uses real db data for references.
        /// </summary>
        [Test()]
        public void SaveTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if ( dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld", "TestSuiteWidget")) )
                {
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
                        // Determine number of rows in table TestSuiteWidget before the test
                        int iNoOfRecordsBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "TestSuiteWidget"));

						// The row count is read before this object exists, so the later counts
						// isolate its effect.
						TestSuiteWidgetEntity obj = CreateMOCKObject();
						obj.Database = db;
						FillAllReferencedObjects(db, obj, TestSuiteWidgetDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );
                        obj.Save();

                        // Determine number of rows in table TestSuiteWidget after the test
                        int iNoOfRecordsAfter = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "TestSuiteWidget"));

                        // Exactly one new row is expected, for example 7 before and 8 after.
                        Assert.AreEqual(iNoOfRecordsBefore + 1, iNoOfRecordsAfter);

                        // Delete the object from database
                        obj.Delete();
                        obj.Save();

                        // Determine number of rows in table TestSuiteWidget after deleting the object
                        int iNoOfRecordsAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "TestSuiteWidget"));

                        // Calling Delete and then Save must bring the count back to the value read
                        // before the insert.
                        Assert.AreEqual(iNoOfRecordsBefore, iNoOfRecordsAfterDelete);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }
        #endregion

        #region TestCase: CacheTest
        /// <summary>
        /// Tests the caching pattern used in this businessobject. Basically it is checked wether
        /// all objects are unique and that the identity property is unique.
        /// </summary>
        [Test()]
        public void CacheTest()
        {
            // Keys are the entities themselves, so the entity's Equals and GetHashCode decide
            // which ones count as duplicates.
            Dictionary<object, TestSuiteWidgetEntity> dictionary = new Dictionary<object, TestSuiteWidgetEntity>();

            // This test uses the shared DAC instance directly, without looping over environments
            // or opening a transaction.
            List<TestSuiteWidgetEntity> list = TestSuiteWidgetDAC.Instance.FindAll(1000);
            foreach (TestSuiteWidgetEntity obj in list)
            {
                dictionary[obj] = obj;
            }
            // Equal entities collapse into one key. For example, five rows of which two compare
            // equal give a count of 4 against 5, and the test fails.
            Assert.IsTrue(dictionary.Count == list.Count);
        }
        #endregion

        #region TestCase: UndoTest
        /// <summary>
        /// This method tests the undo functionality of this businessobject.
        /// </summary>
        [Test()]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if ( dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld", "TestSuiteWidget")) )
                {
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
						TestSuiteWidgetEntity obj = CreateMOCKObject();
						obj.Database = db;
						FillAllReferencedObjects(db, obj, TestSuiteWidgetDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );
                        obj.Save();
                        
                        // Save some values of the object
                        Guid obj_TestSuiteWidgetID = obj.TestSuiteWidgetID;
                        // These values are captured after Save, so they are the state that
                        // UndoChanges is expected to restore.
                        Guid obj_TestSuiteID = obj.TestSuiteID;
                        int obj_WidgetID = obj.WidgetID;
                        
                        // Change some values of the object
                        FillMOCKObject(obj, true);

                        // Fill the values saved before into the object
                        obj.TestSuiteWidgetID = obj_TestSuiteWidgetID;
                        
                        /* Restore the saved values with the undo method */
                        obj.UndoChanges();

                        // Check if the values are restored correctly
                        Assert.AreEqual(obj_TestSuiteWidgetID, obj.TestSuiteWidgetID);
                        // The alternative fill changed TestSuiteID and WidgetID, so these checks
                        // pass only if UndoChanges puts back the saved values.
                        Assert.AreEqual(obj_TestSuiteID, obj.TestSuiteID);
                        Assert.AreEqual(obj_WidgetID, obj.WidgetID);
                        
                        // Delete the object from database
                        obj.Delete();
                        // Removes the row within the transaction before the rollback in finally
                        // discards all the work anyway.
                        obj.Save();
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }
        #endregion

        #endregion



        
    }
}
