#region Using directives

using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.MLD.BusinessObjects;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using System.Collections.Generic;

#endregion

namespace BrivoNor.MLD.BusinessObjects.UnitTests {
	// -------------------------------------------------
	//  Test-class
	//
	//  Don't touch (unless you're a real programming)
	// -------------------------------------------------

	[TestFixture]
	public class ActionAdviceTest : UnitTestBase<Entities.ActionAdviceEntity> {
		#region test environment

		[TestFixtureSetUp]
		protected void SetUp() {
		}


		#endregion

		private void modifyMockObject(Entities.ActionAdviceEntity boc, bool alternative) {
					
		}

		public override void FillMOCKObject(Entities.ActionAdviceEntity boc, bool alternative) {
			if (alternative) {
// With alternative set, only the two foreign keys get new values and ActionAdviceID is left as it
// is, so an already saved object keeps its primary key.
boc.ActionID = (System.Guid)getPropertyValueForMOCKObject(boc, "ActionID", System.Guid.NewGuid()); //all primarykey-fields are not changealbe
boc.AdviceID = (System.Guid)getPropertyValueForMOCKObject(boc, "AdviceID", System.Guid.NewGuid()); //all primarykey-fields are not changealbe
			} else { 
// The normal fill also gives the primary key a value, which is needed for a fresh object that has
// not been saved yet.
boc.ActionAdviceID = (System.Guid)getPropertyValueForMOCKObject(boc, "ActionAdviceID", System.Guid.NewGuid()); 
boc.ActionID = (System.Guid)getPropertyValueForMOCKObject(boc, "ActionID", System.Guid.NewGuid()); //all primarykey-fields are not changealbe
boc.AdviceID = (System.Guid)getPropertyValueForMOCKObject(boc, "AdviceID", System.Guid.NewGuid()); //all primarykey-fields are not changealbe
			}
			modifyMockObject(boc, alternative);
		}

			#region Standard-tests

		//
		// Serializes / deserializes a filled object
		//
		[Test]
	    public void SerializationTest() {
		    	// Each database environment is tested on its own, and tables that an environment
		    	// does not contain are skipped.
		    	foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
		        {
		            //Only test tables which are in the current environment
		            if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "ActionAdvice")))
		            {
                        // All work happens inside a transaction that is always rolled back, so the
                        // test leaves no rows behind, even when an assertion fails.
                        Database db = dbEnv.Database.BeginTransaction();
                        try {
                            ActionAdviceEntity boc = CreateMOCKObject();
                            boc.Database = db;
                            //foreach property which is a foreignKey, create a MOCK-Object of this type
                            FillAllReferencedObjects(db, boc, ActionAdviceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                            boc.Save();
                            Assert.AreEqual(boc.IsSaved, true);
                            Assert.AreEqual(boc.IsNew, false);
                            Assert.AreEqual(boc.IsDeleted, false);
                        
                            BinaryFormatter formater = new BinaryFormatter();
                            MemoryStream stream = new MemoryStream();
                            formater.Serialize(stream, boc);
                            // The stream is rebuilt from its bytes so that deserialization starts
                            // reading at position zero.
                            stream = new MemoryStream(stream.ToArray());
                            ActionAdviceEntity boc2 = formater.Deserialize(stream) as ActionAdviceEntity;
                            // Only the state flags are compared here. The field values are not
                            // checked after the round trip.
                            Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
                            Assert.AreEqual(boc.IsNew, boc2.IsNew);
                            Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);           
                        }
                        finally {
                            db.RollBackTransaction();
                        }
		            }
		        }
	    }
	    
		//
		// Performs the save-operation to save a new object
		// then performs the delete-operation to delete the object
		//
		[Test]
		public void SaveTest() {
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
		        {
		            //Only test tables which are in the current environment
		            if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "ActionAdvice")))
		            {
                        Database db = dbEnv.Database.BeginTransaction();
                        try {
                            // The row count is taken before the insert, and then expected to go up
                            // by exactly one and come back down after the delete.
                            int resultBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "ActionAdvice"));
                            ActionAdviceEntity boc = CreateMOCKObject();
                            boc.Database = db;
                            //foreach property which is a foreignKey, create a MOCK-Object of this type
                            FillAllReferencedObjects(db, boc, ActionAdviceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                            boc.Save();
                            int resultWithNewData = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "ActionAdvice"));
                            Assert.AreEqual(resultBefore + 1, resultWithNewData);
                            boc.Delete();
                            // Delete only marks the object. The row disappears only when Save runs
                            // afterwards.
                            boc.Save();
                            int resultAfterDeletion = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "ActionAdvice"));
                            Assert.AreEqual(resultBefore, resultAfterDeletion);
                        }
                        finally {
                            db.RollBackTransaction();
                        }
		            }
		        }
		}
		

		//
		// fills the cache
		//
		[Test]
		public void CacheTest() {
			Dictionary<object, ActionAdviceEntity> dic = new Dictionary<object, ActionAdviceEntity>();
			// This reads at most 1000 rows from the live database without any transaction. With an
			// empty table the test passes trivially.
			List<ActionAdviceEntity> lst = ActionAdviceDAC.Instance.FindAll(1000);
			foreach (ActionAdviceEntity boc in lst) {
				// The entity itself is used as the key. Equal hash codes for distinct rows would
				// make entries overwrite each other, and the count check would then fail.
				dic[boc] = boc;
			}
			Assert.IsTrue(dic.Count == lst.Count); //if count is correct, the GetHashCode-routine was working
		}


		//
		// Performs the save-operation to save a new object
		// then changes values and tries to undo the changes
		// afterwards we delete the object
		//
		[Test]
		public void UndoTest() {
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
		        {
		            //Only test tables which are in the current environment
		            if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "ActionAdvice")))
		            {
                        Database db = dbEnv.Database.BeginTransaction();
                        try {
                            ActionAdviceEntity boc = CreateMOCKObject();
                            boc.Database = db;
                            //foreach property which is a foreignKey, create a MOCK-Object of this type
                            FillAllReferencedObjects(db, boc, ActionAdviceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                            boc.Save();

                            //save "old" values
                            System.Guid actionAdviceID = boc.ActionAdviceID;
                            System.Guid actionID = boc.ActionID;
                            System.Guid adviceID = boc.AdviceID;
		                    // This refill changes both foreign keys. The primary key is then
		                    // written back by hand before the undo.
		                    FillMOCKObject(boc, true);
		                    boc.ActionAdviceID = actionAdviceID;
		                    // Undo has to restore the values as they were at the last Save, which
		                    // is why all three must match the snapshot.
		                    boc.UndoChanges();
		                    Assert.AreEqual(actionAdviceID, boc.ActionAdviceID);
		                    Assert.AreEqual(actionID, boc.ActionID);
		                    Assert.AreEqual(adviceID, boc.AdviceID);

                            boc.Delete();
                            boc.Save();  
                        }
                        finally {
                            db.RollBackTransaction();
                        }
		            }
		        }
		}
		
		#endregion
		
	}
}
