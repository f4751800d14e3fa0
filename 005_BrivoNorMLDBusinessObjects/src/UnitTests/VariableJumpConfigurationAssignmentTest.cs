/*
 * NUnit tests for the assignment entity that run against every configured database environment
 * holding the Mld table. Each database test opens a transaction, builds a mock entity through the
 * shared UnitTestBase helpers, saves it and checks state, row counts or undo, then rolls the
 * transaction back in a finally block. FillMOCKObject supplies property values, and its
 * alternative mode is used to overwrite a saved object before UndoChanges. CacheTest alone runs
 * outside a transaction and reads through the DAC's FindAll.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using System.Xml.Serialization;
using BrivoNor.Datenbank;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
	///<summary>
	///Diese Klasse ist für den Unit-Test des Geschaeftsobjekts VariableJumpConfigurationAssignment gedacht
	///</summary>
	[TestFixture()]
	public class VariableJumpConfigurationAssignmentTest : UnitTestBase<VariableJumpConfigurationAssignmentEntity>
	{
		/// <summary>
		/// setup before all tests of the fixture
		/// </summary>
		[TestFixtureSetUp()]
		protected void SetUp()
		{
		}

        /// <summary>
        /// Has an empty body, so the values set by FillMOCKObject stay as they are.
        /// </summary>
        private void modifyMockObject(VariableJumpConfigurationAssignmentEntity boc, bool alternative)
        {
        }

		/// <summary>
        /// Fill MOCK Object with Values
		/// </summary>
        override public void FillMOCKObject(VariableJumpConfigurationAssignmentEntity boc, bool alternative)
		{
			// The alternative branch leaves the primary key alone, uses false for ObjectIsDeleted
			// and uses a fixed tick count for both dates; the other branch also sets the key, uses
			// true and the current time.
			if (alternative)
			{
				// Each value comes from getPropertyValueForMOCKObject, which is passed the
				// property name and a freshly made default.
				boc.JumpConfigurationSettingsID = (Guid)getPropertyValueForMOCKObject(boc, "JumpConfigurationSettingsID", Guid.NewGuid());
				boc.AdviceVariableID = (Guid)getPropertyValueForMOCKObject(boc, "AdviceVariableID", Guid.NewGuid());
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(133741683L));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(133741683L));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				boc.VariableJumpConfigurationAssignmentID = (Guid)getPropertyValueForMOCKObject(boc, "VariableJumpConfigurationAssignmentID", Guid.NewGuid());
				boc.JumpConfigurationSettingsID = (Guid)getPropertyValueForMOCKObject(boc, "JumpConfigurationSettingsID", Guid.NewGuid());
				boc.AdviceVariableID = (Guid)getPropertyValueForMOCKObject(boc, "AdviceVariableID", Guid.NewGuid());
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}

            // Runs after either branch.
            modifyMockObject(boc, alternative);
		}

		/// <summary>
		/// Überprüft das Geschäftsobjekt auf Serialisierbarkeit
		/// </summary>
		[Test()]
        public void SerializationTest()
		{
			// Environments whose database lacks the Mld table are skipped, so a run with no such
			// environment checks nothing.
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "VariableJumpConfigurationAssignment")))
					continue;

				// Start DB-Transaction
				Database db = dbEnv.Database.BeginTransaction();
				// The finally rollback means rows saved here never stay in the database, even when
				// an assertion throws.
				try
				{
					// Create MOCK-Object
					VariableJumpConfigurationAssignmentEntity boc = CreateMOCKObject();
					boc.Database = db;
                    // Both foreign keys are non-nullable, so the referenced objects are prepared
                    // from the entity's metadata before Save.
                    FillAllReferencedObjects(db, boc, VariableJumpConfigurationAssignmentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc.Save();

					// After a successful insert the entity must report itself saved and neither
					// new nor deleted.
					Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

					// do serialization
                    BinaryFormatter bf = new BinaryFormatter();

					MemoryStream stream_stark = new MemoryStream();
					// Writing leaves the stream positioned at its end; wrapping the bytes in a new
					// MemoryStream starts reading at position 0.
					bf.Serialize(stream_stark, boc);
					stream_stark = new MemoryStream(stream_stark.ToArray());
                    VariableJumpConfigurationAssignmentEntity newVariableJumpConfigurationAssignment = bf.Deserialize(stream_stark) as VariableJumpConfigurationAssignmentEntity;

					// Check Values
					Assert.AreEqual(boc.IsSaved, newVariableJumpConfigurationAssignment.IsSaved);
					// Only the three state flags are compared, not the property values.
					Assert.AreEqual(boc.IsNew, newVariableJumpConfigurationAssignment.IsNew);
					Assert.AreEqual(boc.IsDeleted, newVariableJumpConfigurationAssignment.IsDeleted);
				}
				finally
				{
					// Do RollBack - none changes should be done to database
					db.RollBackTransaction();
				}
			}
		}

		/// <summary>
		/// Überprüft die korrekte Funktionsweise der Save-Methode des Geschäftsobjekts
		/// </summary>
		[Test()]
		public void SaveTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "VariableJumpConfigurationAssignment")))
					continue;

				// Start DB-Transaction
				Database db = dbEnv.Database.BeginTransaction();
				try
				{

					// Anzahl bestehender Tupel in der Datenbank
					int oldCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "VariableJumpConfigurationAssignment"));

					// Create MOCK-Object
					VariableJumpConfigurationAssignmentEntity boc = CreateMOCKObject();
					boc.Database = db;
                    FillAllReferencedObjects(db, boc, VariableJumpConfigurationAssignmentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc.Save();


					// Anzahl bestehender Tupel in der Datenbank
					int newCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "VariableJumpConfigurationAssignment"));
					// One Save of a new object must add exactly one row, for example 5 rows before
					// and 6 after.
					Assert.AreEqual(oldCount +  1, newCount);

					// delete Object from DB
					boc.Delete();
					// Delete only marks the object; this Save carries it out, and the count must
					// return to the starting value.
					boc.Save();

					// Anzahl bestehender Tupel in der Datenbank
					int currentCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "VariableJumpConfigurationAssignment"));
					Assert.AreEqual(oldCount, currentCount);
				}
				finally
				{
					// Do RollBack - none changes should be done to database
					db.RollBackTransaction();
				}
			}
		}


		/// <summary>
		/// Überprüft die korrekte Funktionsweise der FindAll-Methode des CachingMechanismus
		/// </summary>
		[Test()]
        public void CacheTest()
		{
            // Entities serve as dictionary keys, so two list entries that compare equal collapse
            // into one key and make the counts differ.
            Dictionary<object, VariableJumpConfigurationAssignmentEntity> hash = new Dictionary<object, VariableJumpConfigurationAssignmentEntity>();
            // Reads through the DAC's own database, without a transaction.
            List<VariableJumpConfigurationAssignmentEntity> lst = VariableJumpConfigurationAssignmentDAC.Instance.FindAll(1000);
			foreach (VariableJumpConfigurationAssignmentEntity res in lst)
				hash[res] = res;
			Assert.IsTrue(hash.Count == lst.Count);
		}


		/// <summary>
		/// Test UNDO-Functionality
		/// </summary>
		[Test()]
		public void UndoTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "VariableJumpConfigurationAssignment")))
					continue;

				// Start DB-Transaction
				Database db = dbEnv.Database.BeginTransaction();
				try
				{
					// Create MOCK-Object
					VariableJumpConfigurationAssignmentEntity boc = CreateMOCKObject();
					boc.Database = db;
                    FillAllReferencedObjects(db, boc, VariableJumpConfigurationAssignmentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc.Save();

					// Copy Old properties
					Guid oldVariableJumpConfigurationAssignmentID = boc.VariableJumpConfigurationAssignmentID;
					Guid oldJumpConfigurationSettingsID = boc.JumpConfigurationSettingsID;
					Guid oldAdviceVariableID = boc.AdviceVariableID;
					bool oldObjectIsDeleted = boc.ObjectIsDeleted;
					// Both expected dates are rounded with DBTools.RoundToSqlServerDate so that
					// they compare with the values read after UndoChanges at the database's date
					// precision.
					DateTime oldObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
					Guid oldObjectCreatedUserID = boc.ObjectCreatedUserID;
					DateTime oldObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
					Guid oldObjectChangedUserID = boc.ObjectChangedUserID;

					// Change Alle properties
					FillMOCKObject(boc,true);

					// Undo changes
					boc.VariableJumpConfigurationAssignmentID = oldVariableJumpConfigurationAssignmentID;
					// The entity's override first empties both linked-object caches and marks them
					// unloaded, then the base class restores the field values.
					boc.UndoChanges();

					// Check properties
					Assert.AreEqual(oldVariableJumpConfigurationAssignmentID, boc.VariableJumpConfigurationAssignmentID);
					Assert.AreEqual(oldJumpConfigurationSettingsID, boc.JumpConfigurationSettingsID);
					Assert.AreEqual(oldAdviceVariableID, boc.AdviceVariableID);
					Assert.AreEqual(oldObjectIsDeleted, boc.ObjectIsDeleted);
					Assert.AreEqual(oldObjectCreatedDateTime, boc.ObjectCreatedDateTime);
					Assert.AreEqual(oldObjectCreatedUserID, boc.ObjectCreatedUserID);
					Assert.AreEqual(oldObjectChangedDateTime, boc.ObjectChangedDateTime);
					Assert.AreEqual(oldObjectChangedUserID, boc.ObjectChangedUserID);

					// delete Object from DB
					boc.Delete();
					// Removes the test row; the rollback below would discard it anyway.
					boc.Save();
				}
				finally
				{
					// Do RollBack - none changes should be done to database
					db.RollBackTransaction();
				}
			}
		}
	}
}
