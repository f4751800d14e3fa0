using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.Businessobjects.TestCore;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
	/// <summary>
	/// TestFixture to test behaviour of CfgRightEntity.
	/// It will test all major methods and, if written properly, the entity itself.
	/// </summary>
	[TestFixture]
	public class CfgRightTest: UnitTestBase<CfgRightEntity> {
        /// <summary>
        /// Shared by every test in the fixture, so each call to modifyMockObject gives a new
        /// suffix, for example "Right0", then "Right1", and names stay distinct within one test
        /// run.
        /// </summary>
        private static int i = 0;

		/// <summary>
		/// Creation of needed variables for the TestFixture.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp() {
		}

        /// <summary>
        /// Modifies a entity for the tests.
        /// </summary>
        /// <param name="boc">Entity</param>
        /// <param name="alternative">Alternative values</param>
        private void modifyMockObject(CfgRightEntity boc, bool alternative)
        {
            // This overwrites whatever Name FillMOCKObject set just before, in both the normal and
            // the alternative branch.
            boc.Name = "Right" + i.ToString();
            i++;
        }
        /// <summary>
        /// Fills a mock (dummy or test) object automatically filling all the properties with values and it's linked objects automatically. Should be changed under special conditions.
        /// </summary>
        /// <param name="boc">The CfgRightEntity object to be filled with data.</param>
        /// <param name="alternative">If alternative is set to true, alternative values are used and the PKey is left unchanged.</param>
        public override void FillMOCKObject(CfgRightEntity boc, bool alternative) {
            // Only the normal branch sets CfgRightID. The alternative branch leaves the key as it
            // is, so a loaded or saved entity keeps its identity.
            if (!alternative) {
                // getPropertyValueForMOCKObject is given a fallback value. The cast to int assumes
                // whatever it returns is boxed as an int.
                boc.CfgRightID = (int)getPropertyValueForMOCKObject(boc, "CfgRightID", 16646);
                boc.CfgRightTypeID = (int)getPropertyValueForMOCKObject(boc, "CfgRightTypeID", 16646);
                boc.IsSystem = (bool)getPropertyValueForMOCKObject(boc, "IsSystem", true);
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "TestString");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            } else {
                // The alternative values all differ from the normal ones (false against true,
                // "626889156" against "TestString"). That way UndoTest can tell a changed value
                // from one left unchanged.
                boc.CfgRightTypeID = (int)getPropertyValueForMOCKObject(boc, "CfgRightTypeID", 626889156);
                boc.IsSystem = (bool)getPropertyValueForMOCKObject(boc, "IsSystem", false);
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "626889156");
                boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "626889156");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // This DateTime is built from a raw tick count. It is a fixed instant, so two runs
                // give the same value.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(626889155));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(626889155));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }

            // This has to run last so the generated name replaces the "TestString" or "626889156"
            // value above.
            modifyMockObject(boc, alternative);

        }

        /// <summary>
        /// Tests for Saving Serialization.
        /// </summary>
        [Test]
		public void SerializationTest() {
			// We add all tests here in an loop for each database type our application supports.
			// NUnit doesn't have an Ignore Attribute for specific databases, so we have to do this here.
			foreach (DBEnvironment testEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
				// The table name here is a fixed literal. SaveTest builds it through
				// GetDBSpecificName, so the two checks can differ on a database that names tables
				// in its own way.
				if (testEnvironment.ContainsTable(testEnvironment.Database.GetDBSpecificName("Core", "CfgRight"))) {
					// Every test should run in an transaction. This transaction is rolled back at the end of the test routine.
					// This way, if an test fails for what reason, the database is left in an unchanged state.
					Database database = testEnvironment.Database.BeginTransaction();

					// Everything inside this try runs on the transaction. The finally block rolls
					// it back even when an Assert throws.
					try {
                        // Use a Mock Object using the factory class.
                        CfgRightEntity testBO = CreateMOCKObject();
						// The entity has to be bound to the transaction before the referenced
						// objects are filled and saved. Otherwise it would write outside the
						// rollback.
						testBO.Database = database;

                        // Fill all the mock object's referenced objects.
                        FillAllReferencedObjects(database, testBO, CfgRightDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						// This object should then be saved.
						testBO.Save();
						// Test if the object is correctly saved.
						Assert.AreEqual(testBO.IsSaved, true);
                        // After a successful Save the object must no longer count as new. A second
                        // Save would then update the row rather than insert it again.
                        Assert.AreEqual(testBO.IsNew, false);
						Assert.AreEqual(testBO.IsDeleted, false);

						// BinaryFormatter only accepts the entity because the base class is marked
						// [Serializable]. Every field it holds must be serializable too.
						BinaryFormatter serializationBinaryFormatter = new BinaryFormatter();
						// The stream is rebuilt from ToArray() below so that deserialization reads
						// from position 0 of exactly the bytes that were written.
						MemoryStream serializationMemoryStream = new MemoryStream();
						// Serialize the entity
						serializationBinaryFormatter.Serialize(serializationMemoryStream, testBO);
						// Memory Stream is modified by serialization with adding information after serialization. Create another stream from the first one with the written data.
						serializationMemoryStream = new MemoryStream(serializationMemoryStream.ToArray());
						// Deserialize the Binary/Memory Stream again to an entity
						CfgRightEntity deserializedObject = serializationBinaryFormatter.Deserialize(serializationMemoryStream) as CfgRightEntity;

						// Check for some states
						Assert.AreEqual(testBO.IsSaved, deserializedObject.IsSaved);
                        // Only the state flags are compared after the round trip, not the column
                        // values.
                        Assert.AreEqual(testBO.IsNew, deserializedObject.IsNew);
						Assert.AreEqual(testBO.IsDeleted, deserializedObject.IsDeleted);
					} finally {
						// Rollback the transaction (else we have an mess)
						database.RollBackTransaction();
					}
				}
			}
		}

        /// <summary>
        /// Tests saving with referenced objects.
        /// </summary>
        [Test]
		public void SaveTest() {
			// We add all tests here in an loop for each database type our application supports.
			// NUnit doesn't have an Ignore Attribute for specific databases, so we have to do this here.
			foreach (DBEnvironment testEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
				// The table name comes from GetDBSpecificName here, and the same name is used in
				// each Count(*) query below.
				if (testEnvironment.ContainsTable(testEnvironment.Database.GetDBSpecificName("Core", "CfgRight"))) {
					// Every test should run in an transaction. This transaction is rolled back at the end of the test routine.
					// This way, if an test fails for what reason, the database is left in an unchanged state.
					Database database = testEnvironment.Database.BeginTransaction();

					// The row counts are read inside the transaction, so they include this test's
					// own uncommitted insert and delete.
					try {
                        // Count the rows in the database of CfgRight. This counter is later used to check if data is correctly saved.
                        int rowCountBeforeSaving = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgRight"));
                        // Use a Mock Object using the factory class.
                        CfgRightEntity testBO = CreateMOCKObject();
						testBO.Database = database;

						// Fill all the mock object's referenced objects.
                        FillAllReferencedObjects(database, testBO, CfgRightDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						// This object should then be saved.
						testBO.Save();
						// Count table rows and see if we have one row more
						int rowCountAfterSaving = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgRight"));
						// Save on a new object must insert exactly one row. For example, 5 rows
						// before gives 6 after.
						Assert.AreEqual(rowCountBeforeSaving + 1, rowCountAfterSaving);
						// Now mark the object as deleted
						testBO.Delete();
						// And save (again)
						testBO.Save();
						// And check if the object is deleted (by counting the table rows)
						int rowCountAfterDeleting = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgRight"));
						// Delete followed by Save must remove the row physically. A soft delete
						// through ObjectIsDeleted would leave the count at before + 1 and fail
						// here.
						Assert.AreEqual(rowCountBeforeSaving, rowCountAfterDeleting);
					} finally {
						// Rollback the transaction (else we have an mess)
						database.RollBackTransaction();
					}
				}
			}
		}

        /// <summary>
        /// Tests the DAC Cache mechanism.
        /// </summary>
        [Test]
		public void CacheTest() {
            // Create a dictionary for checking if everything is unique
            Dictionary<Object, CfgRightEntity> checkDict = new Dictionary<Object, CfgRightEntity>();
			// Find all objects in database
            List<CfgRightEntity> lstEntities = CfgRightDAC.Instance.FindAll(1000);

			// Add it all in the check dictionary
			foreach (CfgRightEntity testBO in lstEntities) {
				// Entities serve as dictionary keys, so their Equals/GetHashCode decide
				// uniqueness. Two entries that compare equal would collapse into one and fail the
				// count check.
				checkDict[testBO] = testBO;
			}

			// This runs without a transaction and against the default database only, not in the
			// per-environment loop.
			Assert.IsTrue(checkDict.Count == lstEntities.Count);
		}

		/// <summary>
		/// Tests undoing changes.
		/// </summary>
		[Test]
		public void UndoTest() {
			// We add all tests here in an loop for each database type our application supports.
			// NUnit doesn't have an Ignore Attribute for specific databases, so we have to do this here.
			foreach (DBEnvironment testEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
				// This uses the same literal table check as SerializationTest, not the
				// database-specific name.
				if (testEnvironment.ContainsTable(testEnvironment.Database.GetDBSpecificName("Core", "CfgRight"))) {
					// Every test should run in an transaction. This transaction is rolled back at the end of the test routine.
					// This way, if an test fails for what reason, the database is left in an unchanged state.
					Database database = testEnvironment.Database.BeginTransaction();

					try {
                        // The entity is saved before its values are recorded. UndoChanges goes
                        // back to the last loaded state, and without the save there would be none.
                        CfgRightEntity testBO = CreateMOCKObject();
						testBO.Database = database;
                        FillAllReferencedObjects(database, testBO, CfgRightDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						// Save sets values through the InsertValue calculators, such as the
						// creation time and the creating user. So the originals are read after
						// saving, not from the mock.
						testBO.Save();
						// Save original values
                        int origCfgRightID = testBO.CfgRightID;
                        // Each original is copied to a local because FillMOCKObject below
                        // overwrites every property on the same instance.
                        int origCfgRightTypeID = testBO.CfgRightTypeID;
                        bool origIsSystem = testBO.IsSystem;
                        string origName = testBO.Name;
                        string origDescription = testBO.Description;
                        bool origObjectIsDeleted = testBO.ObjectIsDeleted;
                        // The stored date is rounded the way DBTools.RoundToSqlServerDate does it,
                        // so it compares equal to the value kept after the save.
                        DateTime origObjectCreatedDateTime = DBTools.RoundToSqlServerDate(testBO.ObjectCreatedDateTime);
                        Guid origObjectCreatedUserID = testBO.ObjectCreatedUserID;
                        DateTime origObjectChangedDateTime = DBTools.RoundToSqlServerDate(testBO.ObjectChangedDateTime);
                        Guid origObjectChangedUserID = testBO.ObjectChangedUserID;

						// Change all the properties
                        FillMOCKObject(testBO, true);
                        // The key is set back before UndoChanges. Undo is then tested only on the
                        // non-key columns.
                        testBO.CfgRightID = origCfgRightID; // because its the PKEy which has an other value in the next row which leads to an exception

                        // Undo changes
						testBO.UndoChanges();

						// Check values
                        Assert.AreEqual(origCfgRightID, testBO.CfgRightID);
                        // Each column must return to its value as of the save. This covers every
                        // property listed in PropertiesList.
                        Assert.AreEqual(origCfgRightTypeID, testBO.CfgRightTypeID);
                        Assert.AreEqual(origIsSystem, testBO.IsSystem);
                        Assert.AreEqual(origName, testBO.Name);
                        Assert.AreEqual(origDescription, testBO.Description);
                        Assert.AreEqual(origObjectIsDeleted, testBO.ObjectIsDeleted);
                        Assert.AreEqual(origObjectCreatedDateTime, testBO.ObjectCreatedDateTime);
                        Assert.AreEqual(origObjectCreatedUserID, testBO.ObjectCreatedUserID);
                        Assert.AreEqual(origObjectChangedDateTime, testBO.ObjectChangedDateTime);
                        Assert.AreEqual(origObjectChangedUserID, testBO.ObjectChangedUserID);

						// Now test undo deletion, save before any other things because things would be undone...
						testBO.Delete();
						// Delete and Save come right after the undo checks and before anything
						// else. Any other step in between would be undone too.
						testBO.Save();
					} finally {
						// The rollback also discards the insert and delete made by this test.
						database.RollBackTransaction();
					}
				}
			}
		}
	}
}
