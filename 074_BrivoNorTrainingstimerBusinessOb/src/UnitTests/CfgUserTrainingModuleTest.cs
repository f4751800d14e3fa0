/*
 * Runs NUnit tests for the user training module link entity on each configured database
 * environment that has its table, inside a transaction that is always rolled back. FillMOCKObject
 * provides two distinct value sets. UndoTest uses the second set to change a saved object and then
 * checks that UndoChanges restores every property. SaveTest compares table row counts around Save
 * and Delete, and CacheTest checks entity equality without a transaction.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
	[TestFixture]
	public class CfgUserTrainingModuleTest : UnitTestBase<CfgUserTrainingModuleEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		private void modifyMockObject(CfgUserTrainingModuleEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// Each property comes from getPropertyValueForMOCKObject through an unboxing cast, which
		/// throws if the returned object is null or of another type.
		/// </summary>
		public override void FillMOCKObject(CfgUserTrainingModuleEntity boc, bool alternative)
		{
			// The alternative set skips the entity's own key but passes new Guids for CfgUserID
			// and TrainingModuleID. It also uses false and a fixed tick count where the other
			// branch uses true and DateTime.Now.
			if (alternative)
			{
				boc.CfgUserID = (Guid)getPropertyValueForMOCKObject(boc, "CfgUserID", Guid.NewGuid());
				boc.TrainingModuleID = (Guid)getPropertyValueForMOCKObject(boc, "TrainingModuleID", Guid.NewGuid());
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1561099239));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1561099239));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// Only the non-alternative branch passes a fresh Guid for the entity's key.
				boc.CfgUserTrainingModuleID = (Guid)getPropertyValueForMOCKObject(boc, "CfgUserTrainingModuleID", Guid.NewGuid());
				boc.CfgUserID = (Guid)getPropertyValueForMOCKObject(boc, "CfgUserID", Guid.NewGuid());
				boc.TrainingModuleID = (Guid)getPropertyValueForMOCKObject(boc, "TrainingModuleID", Guid.NewGuid());
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}

			modifyMockObject(boc, alternative);
		}

		[Test]
		public void SerializationTest()
		{
			// Environments lacking the table are skipped. If none has it, the test ends without
			// running any assertion.
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Trt", "CfgUserTrainingModule"))) continue;
				Database db = dbe.Database.BeginTransaction();
				try
				{
					CfgUserTrainingModuleEntity boc = CreateMOCKObject();
					boc.Database = db;
					FillAllReferencedObjects(db, boc, CfgUserTrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();
					Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					System.IO.MemoryStream stream = new System.IO.MemoryStream();
					formatter.Serialize(stream, boc);

					// The serialized bytes go into a fresh stream because Serialize left the first
					// one positioned at its end, where Deserialize would find nothing to read.
					stream = new System.IO.MemoryStream(stream.ToArray());
					CfgUserTrainingModuleEntity bo = formatter.Deserialize(stream) as CfgUserTrainingModuleEntity;
					Assert.AreEqual(boc.IsSaved, bo.IsSaved);
					Assert.AreEqual(boc.IsNew, bo.IsNew);
					Assert.AreEqual(boc.IsDeleted, bo.IsDeleted);
				}
				finally
				{
					db.RollBackTransaction();
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Trt", "CfgUserTrainingModule"))) continue;
				Database db = dbe.Database.BeginTransaction();
				try
				{
					// The unfiltered count must rise by one after Save and return to count1 after
					// Delete plus Save, all within the transaction rolled back below.
					int count1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "CfgUserTrainingModule"));
					CfgUserTrainingModuleEntity boc = CreateMOCKObject();
					boc.Database = db;
					FillAllReferencedObjects(db, boc, CfgUserTrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc.Save();
					int count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "CfgUserTrainingModule"));
					Assert.AreEqual(count1 + 1, count2);
					boc.Delete();
					boc.Save();
					int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "CfgUserTrainingModule"));
					Assert.AreEqual(count1, count3);
				}
				finally
				{
					db.RollBackTransaction();
				}
			}
		}
		
		[Test]
		public void CacheTest()
		{
			// Keys are the entity objects, so duplicates under the entity's Equals and GetHashCode
			// merge and make the counts differ; an empty result passes.
			Dictionary<object, CfgUserTrainingModuleEntity> dict = new Dictionary<object, CfgUserTrainingModuleEntity>();
			List<CfgUserTrainingModuleEntity> list = CfgUserTrainingModuleDAC.Instance.FindAll(1000);
			foreach (CfgUserTrainingModuleEntity boc in list)
			{
				dict[boc] = boc;
			}

			Assert.IsTrue(dict.Count == list.Count);
		}

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Trt", "CfgUserTrainingModule"))) continue;
                Database db = dbe.Database.BeginTransaction();
                try
                {
                    CfgUserTrainingModuleEntity boc = this.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, CfgUserTrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();

                    Guid CfgUserTrainingModuleID = boc.CfgUserTrainingModuleID;
                    Guid CfgUserID = boc.CfgUserID;
                    Guid TrainingModuleID = boc.TrainingModuleID;
                    bool ObjectIsDeleted = boc.ObjectIsDeleted;
                    // The snapshot keeps the dates rounded by DBTools.RoundToSqlServerDate, so
                    // UndoChanges must restore those rounded values for the assertions to hold.
                    DateTime ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
                    Guid ObjectCreatedUserID = boc.ObjectCreatedUserID;
                    DateTime ObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
                    Guid ObjectChangedUserID = boc.ObjectChangedUserID;

                    // After the alternative values are applied, the key is set back to its saved
                    // value so the undo is checked only on the other properties.
                    this.FillMOCKObject(boc, true);
                    boc.CfgUserTrainingModuleID = CfgUserTrainingModuleID;
                    boc.UndoChanges();

                    // All eight properties are compared, including the two referencing Guids that
                    // the alternative set replaced.
                    Assert.AreEqual(CfgUserTrainingModuleID, boc.CfgUserTrainingModuleID);
                    Assert.AreEqual(CfgUserID, boc.CfgUserID);
                    Assert.AreEqual(TrainingModuleID, boc.TrainingModuleID);
                    Assert.AreEqual(ObjectIsDeleted, boc.ObjectIsDeleted);
                    Assert.AreEqual(ObjectCreatedDateTime, boc.ObjectCreatedDateTime);
                    Assert.AreEqual(ObjectCreatedUserID, boc.ObjectCreatedUserID);
                    Assert.AreEqual(ObjectChangedDateTime, boc.ObjectChangedDateTime);
                    Assert.AreEqual(ObjectChangedUserID, boc.ObjectChangedUserID);

                    // Deletes the row via the entity and saves before the finally block rolls the
                    // transaction back.
                    boc.Delete();
                    boc.Save();
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }
        } 
	} 
}
