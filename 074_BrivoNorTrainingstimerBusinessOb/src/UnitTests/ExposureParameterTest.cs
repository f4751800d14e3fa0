/*
 * NUnit tests for saving, serializing, caching and undoing changes on ExposureParameterEntity. The
 * save, serialization and undo tests run once per configured DBEnvironment and skip any
 * environment whose database lacks the Trt ExposureParameter table. Each of those tests opens a
 * transaction, builds a mock entity, fills its referenced objects against that transaction, saves
 * it and checks the result, then rolls back in a finally block so no rows remain. FillMOCKObject
 * supplies two different value sets; UndoTest applies the alternative set over a saved entity
 * before calling UndoChanges.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.Businessobjects.TestCore;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
    /// <summary>
    /// CreateMOCKObject, FillAllReferencedObjects and getPropertyValueForMOCKObject come from
    /// UnitTestBase.
    /// </summary>
    [TestFixture]
    public class ExposureParameterTest : UnitTestBase<ExposureParameterEntity>
    {
        [TestFixtureSetUp]
        protected void SetUp()
        {

        }

        // modify the object 
        private void modifyMockObject(ExposureParameterEntity boc, bool alternative)
        {
        }

		/// <summary>
		/// Every property is set through getPropertyValueForMOCKObject, which gets the entity, the
		/// property name and a fallback value. The alternative branch never assigns
		/// ExposureParameterID, so it can overwrite a saved entity without changing its key. Its
		/// dates are a fixed tick count and ObjectIsDeleted is false, while the default branch uses
		/// DateTime.Now and true.
		/// </summary>
		public override void FillMOCKObject(ExposureParameterEntity boc, bool alternative)
		{

			if (alternative)
			{

				boc.PersonID = (Guid?)getPropertyValueForMOCKObject(boc, "PersonID", null);
				boc.StartDate = (DateTime?)getPropertyValueForMOCKObject(boc, "StartDate", new DateTime(764255624L));
				boc.EndDate = (DateTime?)getPropertyValueForMOCKObject(boc, "EndDate", new DateTime(764255624L));

				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(764255624L));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(764255624L));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{

				boc.ExposureParameterID = (Guid)getPropertyValueForMOCKObject(boc, "ExposureParameterID", Guid.NewGuid());
				boc.PersonID = (Guid?)getPropertyValueForMOCKObject(boc, "PersonID", null);
				boc.StartDate = (DateTime?)getPropertyValueForMOCKObject(boc, "StartDate", DateTime.Now);
				boc.EndDate = (DateTime?)getPropertyValueForMOCKObject(boc, "EndDate", DateTime.Now);

				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}

			// This call comes last, so anything modifyMockObject sets overrides the values above.
			modifyMockObject(boc, alternative);
		}



        /// <summary>
        /// Tests if  ExposureParameterEntity can be serialized and deserialized
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            // An environment whose database has no ExposureParameter table is skipped, not failed.
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
	            if (!env.ContainsTable(env.Database.GetDBSpecificName("Trt", "ExposureParameter"))) continue;
	
				// All work runs on the transactional Database that BeginTransaction returns, and
				// the finally block rolls it back.
				Database db1 = env.Database.BeginTransaction();                                

				try
				{
					ExposureParameterEntity boc =CreateMOCKObject();
					boc.Database=db1;
					FillAllReferencedObjects(db1,boc,ExposureParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();

					Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

					// Round trip through BinaryFormatter. After Serialize, ms is positioned at its
					// end, so its bytes are copied into a new stream that Deserialize reads from
					// the start.
					BinaryFormatter bf = new BinaryFormatter();
					MemoryStream ms = new MemoryStream();
					bf.Serialize(ms, boc);
					MemoryStream ms2=new MemoryStream(ms.ToArray());
					ExposureParameterEntity boc2=bf.Deserialize(ms2) as ExposureParameterEntity;
								
					// The round trip must keep the saved, new and deleted state flags.
					Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
					Assert.AreEqual(boc.IsNew, boc2.IsNew);
					Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);
				}

				finally
				{
					// The rollback runs even when an assertion throws, so the test row never
					// persists.
					db1.RollBackTransaction();
				}

            }
        }

        /// <summary>
        /// testmethod for save
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
	            if (!env.ContainsTable(env.Database.GetDBSpecificName("Trt", "ExposureParameter"))) continue;
	
				Database db1 = env.Database.BeginTransaction();                                

				try
				{
					// Row count before the insert, read through the same transaction so it sees
					// this test's own changes.
					int i1 = db1.GetSqlRes("Select Count(*) from " + db1.GetDBSpecificName("Trt", "ExposureParameter"));
					ExposureParameterEntity boc =CreateMOCKObject();
					boc.Database=db1;
					FillAllReferencedObjects(db1,boc,ExposureParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();

					// Überprüfen, ob der Eintrag korrekt erstellt wurde
					int i2 = db1.GetSqlRes("Select Count(*) from " + db1.GetDBSpecificName("Trt", "ExposureParameter"));

					// Saving a new entity must add exactly one row; for example, 5 rows before
					// means 6 after.
					Assert.AreEqual(i1 + 1, i2);

					// Delete marks the entity and the following Save removes the row, so the count
					// must return to i1.
					boc.Delete();
					boc.Save();

					// Überprüfen, ob der Eintrag korrekt gelöscht wurde
					int i3 = db1.GetSqlRes("Select Count(*) from " + db1.GetDBSpecificName("Trt", "ExposureParameter"));
					Assert.AreEqual(i1, i3);
				}

				finally
				{
					db1.RollBackTransaction();
				}
            }
        }


        /// <summary>
        /// testmethod for the object cache of the object ExposureParameter
        /// </summary>
        [Test]
        public void CacheTest()
        {
	        // Entities are used as dictionary keys. Two loaded entities that compare equal share
	        // one key and shrink the count.
	        Dictionary<object, ExposureParameterEntity> dic = new Dictionary<object, ExposureParameterEntity>();
	
			// This test reads through ExposureParameterDAC.Instance directly, without the
			// environment loop or a transaction.
			List<ExposureParameterEntity> objectlist = ExposureParameterDAC.Instance.FindAll(1000);

			foreach (ExposureParameterEntity obj in objectlist)
			{
				dic[obj] = obj;
			}
			// For example, if 3 entities load and two of them are equal, dic holds 2 and the
			// assertion fails.
			Assert.IsTrue(dic.Count == objectlist.Count);
        }


        /// <summary>
        /// testmethod for UndoChanges
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
	            if (!env.ContainsTable(env.Database.GetDBSpecificName("Trt", "ExposureParameter"))) continue;
	
				Database db1 = env.Database.BeginTransaction();                                

				try
				{							
					ExposureParameterEntity boc =CreateMOCKObject();
					boc.Database = db1;
					FillAllReferencedObjects(db1,boc,ExposureParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();

					// The key is kept so it can be written back after the overwrite below.
					Guid ExposureParameterID=boc.ExposureParameterID;


					Guid? PersonID=boc.PersonID;

					// Expected dates are rounded with DBTools.RoundToSqlServerDate, because the
					// asserts compare them with the values that UndoChanges restores.
					DateTime? StartDate=DBTools.RoundToSqlServerDate(boc.StartDate);
					DateTime? EndDate=DBTools.RoundToSqlServerDate(boc.EndDate);

					bool ObjectIsDeleted=boc.ObjectIsDeleted;

					DateTime ObjectCreatedDateTime=DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
					Guid ObjectCreatedUserID=boc.ObjectCreatedUserID;

					DateTime ObjectChangedDateTime=DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
					Guid ObjectChangedUserID=boc.ObjectChangedUserID;


					// Replaces the saved values with the alternative set, so every later assertion
					// checks a value that UndoChanges had to restore.
					FillMOCKObject(boc,true);

					// ExposureParameterID is written back explicitly, so the undo is checked on
					// the same key.
					boc.ExposureParameterID=ExposureParameterID;

					boc.UndoChanges();

					Assert.AreEqual(ExposureParameterID,boc.ExposureParameterID);

					Assert.AreEqual(PersonID,boc.PersonID);

					Assert.AreEqual(StartDate,boc.StartDate);
					Assert.AreEqual(EndDate,boc.EndDate);

					Assert.AreEqual(ObjectIsDeleted,boc.ObjectIsDeleted);

					Assert.AreEqual(ObjectCreatedDateTime,boc.ObjectCreatedDateTime);
					Assert.AreEqual(ObjectCreatedUserID,boc.ObjectCreatedUserID);

					Assert.AreEqual(ObjectChangedDateTime,boc.ObjectChangedDateTime);
					Assert.AreEqual(ObjectChangedUserID,boc.ObjectChangedUserID);


					// The row is deleted within the transaction before the rollback.
					boc.Delete();
					boc.Save();
				}
				finally
				{
					db1.RollBackTransaction();
				}
            }
        }
    }
}
