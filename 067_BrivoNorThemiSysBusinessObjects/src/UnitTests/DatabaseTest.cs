/*
 * NUnit tests for DatabaseEntity and DatabaseDAC that run against every configured DB environment
 * containing the Dms Database table. Each database test builds a mock entity with FillMOCKObject,
 * fills its references, works inside a transaction and rolls it back in finally, so no rows
 * persist. Environments without the table are skipped, and such a test then passes without
 * asserting anything.
 */
using System;using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
	/// <summary>
	/// Database class tests
	/// </summary>
	[TestFixture]
	public class DatabaseTest : UnitTestBase<DatabaseEntity>
	{

		#region SetUp / Teardown methods
		/// <summary>SetUp method.
		/// Following with the standard testfixturesetup </summary>       
	    [TestFixtureSetUp]
		protected void SetUp()
		{
		}

		#endregion 

		#region MOCKED object modifying methods

		/// <summary>
		/// Empty hook that FillMOCKObject calls last; give it per-field changes that the generic
		/// fill cannot make.
		/// </summary>
		private void modifyMockObject(DatabaseEntity boc, bool alternative){}

		#endregion

		#region Fill methods for test objects

		/// <summary>
		/// Inits testdata
		/// </summary>
		public override  void FillMOCKObject(DatabaseEntity boc, bool alternative){
			// The default branch sets every field, including a fresh DatabaseID. The alternative
			// branch leaves DatabaseID unchanged, so a saved object keeps its key while its other
			// values change. Each cast needs getPropertyValueForMOCKObject to return the field's
			// exact type; otherwise the cast throws InvalidCastException.
			if (!alternative) {
				boc.DatabaseID = (Guid) getPropertyValueForMOCKObject(boc, "DatabaseID", Guid.NewGuid()); 
				boc.DatabaseStateID = (int?) getPropertyValueForMOCKObject(boc, "DatabaseStateID", null);
				boc.Name = (string) getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Title = (string) getPropertyValueForMOCKObject(boc, "Title", "TestString");
				boc.IsDefaultDB = (bool) getPropertyValueForMOCKObject(boc, "IsDefaultDB", true);
				boc.MaxSize = (int) getPropertyValueForMOCKObject(boc, "MaxSize", 16646);
				boc.PhysicalPath = (string) getPropertyValueForMOCKObject(boc, "PhysicalPath", "TestString");
				boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
			} else {
				boc.DatabaseStateID = (int?) getPropertyValueForMOCKObject(boc, "DatabaseStateID", null);
				boc.Name = (string) getPropertyValueForMOCKObject(boc, "Name", "139149403");
				boc.Title = (string) getPropertyValueForMOCKObject(boc, "Title", "139149403");
				boc.IsDefaultDB = (bool) getPropertyValueForMOCKObject(boc, "IsDefaultDB", false);
				boc.MaxSize = (int) getPropertyValueForMOCKObject(boc, "MaxSize", 139149403);
				boc.PhysicalPath = (string) getPropertyValueForMOCKObject(boc, "PhysicalPath", "139149403");
				boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(139149402));
				boc.ObjectCreatedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(139149402));
				boc.ObjectChangedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
			}
			// Runs after both branches, so the hook can override any value set above.
			modifyMockObject(boc, alternative);
		}

		#endregion // Fill methods for testobjects
		
		#region MOCK tests
		
		#region BinarySerializationTest
		
		[Test]
		public void SerializationTest(){
			// Every environment is tested on its own, with its own transaction.
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Dms", "Database"))) {
					// The Database returned by BeginTransaction is the one bound to the entity.
					// Save therefore writes inside the transaction that the finally block rolls
					// back.
					Database database = dbe.Database.BeginTransaction();
					try {
						// First we create an object which we can serialize.
						DatabaseEntity obj = (DatabaseEntity) CreateMOCKObject();
						obj.Database = database;
						// Referenced objects have to exist before Save, or the insert could break
						// foreign-key constraints.
						FillAllReferencedObjects(database, obj,  DatabaseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						// If we serialize a new object the other side has no change
						// to receive the object from the database. So therefore, don't do this!
						obj.Save();

                        // After Save the object must count as persisted, not new and not deleted.
                        // These flags are compared again after the round trip.
                        Assert.AreEqual(obj.IsSaved, true);
					    Assert.AreEqual(obj.IsNew, false);
					    Assert.AreEqual(obj.IsDeleted, false);

						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter  
							binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						System.IO.MemoryStream memstrm = new System.IO.MemoryStream();
						// Serialize leaves the stream positioned at its end. The next step copies
						// the bytes into a new stream so that Deserialize reads from position 0.
						binaryFormatter.Serialize(memstrm,obj);
						
						// now read back the object from memory
					    memstrm = new System.IO.MemoryStream(memstrm.ToArray());
						// If the result is not a DatabaseEntity, as yields null and the asserts
						// below throw NullReferenceException.
						DatabaseEntity objRead = binaryFormatter.Deserialize(memstrm) as DatabaseEntity;

					    // Only the state flags are compared after the round trip, not the field
					    // values.
					    Assert.AreEqual(obj.IsSaved, objRead.IsSaved);
					    Assert.AreEqual(obj.IsNew, objRead.IsNew);
					    Assert.AreEqual(obj.IsDeleted, objRead.IsDeleted);
					} finally {
						database.RollBackTransaction();
					}
				}
			}
		}
		#endregion
		
		#region SaveTest
		/// <summary>
		/// Checks that a save adds exactly one row and that Delete followed by Save removes it
		/// again. Both are measured by COUNT(*) inside the same transaction.
		/// </summary>
		[Test]
		public void SaveTest(){
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Dms","Database"))) {
				    Database database = dbe.Database.BeginTransaction();
					try {
						int countBefore = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms","Database"));

						// First we create an object which we can save.
	
						DatabaseEntity obj = (DatabaseEntity) CreateMOCKObject();
						((AbstractBusinessObject) obj).Database = database;
				    	FillAllReferencedObjects(database, obj,  DatabaseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						
						((AbstractBusinessObject) obj).Save();
						int countAfter = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms","Database"));
						// Example: 7 rows before the save must give 8 after it.
						Assert.AreEqual(countBefore + 1,countAfter);

						((AbstractBusinessObject) obj).Delete();
						((AbstractBusinessObject) obj).Save();
						
						// Delete alone is not asserted; the count returns to its starting value
						// only after the following Save.
						int countDeleted = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms","Database"));
						Assert.AreEqual(countBefore,countDeleted);
					} finally {
						database.RollBackTransaction();	
					}
				}
			}
		}
		#endregion
		
		#region CacheTest
		[Test]
		public void CacheTest(){
			// Entities are used as dictionary keys, so their Equals and GetHashCode decide whether
			// two results fall into one slot.
			System.Collections.Generic.Dictionary<object,DatabaseEntity> dict = new System.Collections.Generic.Dictionary<object,DatabaseEntity>();

			// Runs against the DAC's default database with no transaction or table check, and
			// passes 1000 to FindAll.
			System.Collections.Generic.List<DatabaseEntity> objlist = DatabaseDAC.Instance.FindAll(1000);
			foreach (DatabaseEntity obj in objlist) {
				dict[obj] = obj;
			}

			// Equal counts mean no two returned entities compare equal as keys. An empty result
			// also passes.
			Assert.IsTrue(dict.Count == objlist.Count);
		}
		#endregion

		#region UnDoTest

		/// <summary>
		/// Saves a mock entity, overwrites its fields with the alternative values, calls
		/// UndoChanges and asserts that every field returns to its snapshot.
		/// </summary>
		[Test]
		public void UndoTest() {
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Dms", "Database"))) {
					Database database = dbe.Database.BeginTransaction();					
					try {
						// First we save an object
						DatabaseEntity obj = ( DatabaseEntity) CreateMOCKObject();
						obj.Database = database;
					    FillAllReferencedObjects(database, obj,  DatabaseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						obj.Save();
						
						Guid databaseIDBefore = obj.DatabaseID;
						Nullable<int> databaseStateIDBefore = obj.DatabaseStateID;
						string nameBefore = obj.Name;
						string titleBefore = obj.Title;
						bool isDefaultDBBefore = obj.IsDefaultDB;
						int maxSizeBefore = obj.MaxSize;
						string physicalPathBefore = obj.PhysicalPath;
						bool objectIsDeletedBefore = obj.ObjectIsDeleted;
						// The snapshot is rounded with DBTools.RoundToSqlServerDate. The asserts
						// below then compare at that precision, not at the precision DateTime.Now
						// gives.
						DateTime objectCreatedDateTimeBefore = DBTools.RoundToSqlServerDate(obj.ObjectCreatedDateTime);
						Guid objectCreatedUserIDBefore = obj.ObjectCreatedUserID;
						DateTime objectChangedDateTimeBefore = DBTools.RoundToSqlServerDate(obj.ObjectChangedDateTime);
						Guid objectChangedUserIDBefore = obj.ObjectChangedUserID;
						
						// Set other test object values
					    FillMOCKObject(obj,true);
					    // Otherwise the original object cannot be received again.
					    obj.DatabaseID = databaseIDBefore;
						// Undo must bring back the values held at the last Save, not the
						// alternative values set just before.
						obj.UndoChanges();
				
						Assert.AreEqual(databaseIDBefore, obj.DatabaseID);
						Assert.AreEqual(databaseStateIDBefore, obj.DatabaseStateID);
						Assert.AreEqual(nameBefore, obj.Name);
						Assert.AreEqual(titleBefore, obj.Title);
						Assert.AreEqual(isDefaultDBBefore, obj.IsDefaultDB);
						Assert.AreEqual(maxSizeBefore, obj.MaxSize);
						Assert.AreEqual(physicalPathBefore, obj.PhysicalPath);
						Assert.AreEqual(objectIsDeletedBefore, obj.ObjectIsDeleted);
						Assert.AreEqual(objectCreatedDateTimeBefore, obj.ObjectCreatedDateTime);
						Assert.AreEqual(objectCreatedUserIDBefore, obj.ObjectCreatedUserID);
						Assert.AreEqual(objectChangedDateTimeBefore, obj.ObjectChangedDateTime);
						Assert.AreEqual(objectChangedUserIDBefore, obj.ObjectChangedUserID);
	
						// Deletes the test row; the rollback below discards it anyway.
						obj.Delete();
						obj.Save();
					} finally {
						database.RollBackTransaction();
					}
				}
			}		
			
		}
		#endregion
		#endregion // MOCK-tests Definitions
	}
}
