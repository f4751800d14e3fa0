/*
 * NUnit fixture for Person_guidEntity built on UnitTestBase. FillMOCKObject supplies Person_guid
 * and Person_id values in a normal and an alternative variant. The save, serialization and undo
 * tests loop over every DBEnvironment in GlobalDBEnvironment and skip those without the
 * person_guid table. Each of them works inside a transaction that is rolled back in finally, so no
 * rows remain. CacheTest runs outside any transaction, directly against Person_guidDAC.Instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;


using NUnit.Framework;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.TestCore;

using BrivoNor.Datenbank;

using BrivoNor.MLD_old.BusinessObjects;
using BrivoNor.MLD_old.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.UnitTests;

using BrivoNor.MLD_old.BusinessObjects.DAC;


namespace BrivoNor.MLD_old.BusinessObjects.UnitTests
{
	[TestFixture]
	public class Person_guidTest : UnitTestBase<Person_guidEntity>
	{
		/// <summary>
		/// Does nothing; the fixture needs no shared preparation.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		/// <summary>
		/// Empty extra step that FillMOCKObject calls after setting its values.
		/// </summary>
		private void modifyMockObject(Person_guidEntity boc, bool alternative)
		{

		}

		#region Methods (5) 

		/// <summary>
		/// The alternative variant changes only Person_id, with a default of 79823553, and leaves
		/// Person_guid as it was. The normal variant sets both, using a fresh Guid.NewGuid() on
		/// each call as the default. Each value is obtained from getPropertyValueForMOCKObject with
		/// the property name and that default.
		/// </summary>
		public override void FillMOCKObject(Person_guidEntity boc, bool alternative)
		{
            if (alternative)
            {
                boc.Person_id = (Int32)getPropertyValueForMOCKObject(boc, "Person_id", 79823553);
            }
            else
            {
                boc.Person_guid = (Guid)getPropertyValueForMOCKObject(boc, "Person_guid", Guid.NewGuid());
                boc.Person_id = (Int32)getPropertyValueForMOCKObject(boc, "Person_id", 16646);
            }
			modifyMockObject(boc, alternative);
		}

		[Test]
		public void SerializationTest()
		{
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Checks the literal name "person_guid", whereas SaveTest checks the name returned
                // by GetDBSpecificName.
                if (!dbe.ContainsTable("person_guid"))
                    continue;

				// The returned Database carries the transaction and must be used for every step,
				// so the RollBackTransaction in finally discards all of them.
				Database testDatabase = dbe.Database.BeginTransaction();
				try
				{
					Person_guidEntity boca = CreateMOCKObject();

					// Set before FillAllReferencedObjects and Save, so both run inside the test
					// transaction.
					boca.Database = testDatabase;

					// Alle untergeordneten BusinessObjects erzeugen
					FillAllReferencedObjects(testDatabase, boca, Person_guidDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boca.Save();

					Assert.AreEqual(boca.IsSaved, true);
					Assert.AreEqual(boca.IsNew, false);
					Assert.AreEqual(boca.IsDeleted, false);

					// Binary serialization of the saved entity requires it to be marked
					// Serializable.
					BinaryFormatter b = new BinaryFormatter();
					MemoryStream m = new MemoryStream();

					b.Serialize(m, boca);
					//Have to call ToArray to work around a known stream bug
					m = new MemoryStream(m.ToArray());
					Person_guidEntity bocb = b.Deserialize(m) as Person_guidEntity;

					// Only the saved, new and deleted flags are compared after the round trip, not
					// the property values.
					Assert.AreEqual(boca.IsSaved, bocb.IsSaved);
					Assert.AreEqual(boca.IsNew, bocb.IsNew);
					Assert.AreEqual(boca.IsDeleted, bocb.IsDeleted);
				}
				finally
				{
					testDatabase.RollBackTransaction();
				}
            }
		}



		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("", "person_guid")))
					continue;

				Database testDatabase = dbe.Database.BeginTransaction();
				try
				{
					// Row counts taken before the insert, after it and after the delete; with
					// count1 = 5, count2 must be 6 and count3 must be 5 again.
					int count1 = testDatabase.GetSqlRes("Select Count(*) from " + testDatabase.GetDBSpecificName("", "person_guid"));

					Person_guidEntity person_guid = CreateMOCKObject();
					person_guid.Database = testDatabase;

					// Alle untergeordneten BusinessObjects erzeugen
					FillAllReferencedObjects(testDatabase, person_guid, Person_guidDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					person_guid.Save();

					int count2 = testDatabase.GetSqlRes("Select Count(*) from " + testDatabase.GetDBSpecificName("", "person_guid"));
					Assert.AreEqual((count1 + 1), count2);

					// Delete alone does not remove the row; the following Save is needed before
					// count3 is taken.
					person_guid.Delete();
					person_guid.Save();

					int count3 = testDatabase.GetSqlRes("Select Count(*) from " + testDatabase.GetDBSpecificName("", "person_guid"));
					Assert.AreEqual(count1, count3);
				}
				finally
				{
					testDatabase.RollBackTransaction();
				}
			}
		}

		[Test]
		public void CacheTest()
		{
			// Keyed by the entity itself, so equality comes from the entity's Equals and
			// GetHashCode. dict[o] = o overwrites equal keys, so the counts match only if no two
			// loaded entities compare equal.
			Dictionary<Object, Person_guidEntity> dict = new Dictionary<Object, Person_guidEntity>();

			// Loads through the DAC's default database, outside any transaction.
			List<Person_guidEntity> list = Person_guidDAC.Instance.FindAll(1000);
			foreach (Person_guidEntity o in list)
			{
				dict[o] = o;
			}
			Assert.IsTrue(dict.Count == list.Count);
		}


        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbe.ContainsTable("person_guid"))
                    continue;

                Database testDatabase = dbe.Database.BeginTransaction();
                try
                {
                    Person_guidEntity boca = CreateMOCKObject();

                    boca.Database = testDatabase;

                    // Alle untergeordneten BusinessObjects erzeugen
                    FillAllReferencedObjects(testDatabase, boca, Person_guidDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boca.Save();

                    #region Part from InsertOrUpdate_Test
                    // Ursprüngliche Werte merken
                    Guid v_Person_guid = boca.Person_guid;
                    Int32 v_Person_id = boca.Person_id;
                    #endregion


                    // The alternative fill changes only Person_id; Person_guid is then set back
                    // explicitly, so the pending change is in Person_id.
                    FillMOCKObject(boca, true);

                    #region Part from InsertOrUpdate_Test
                    // Ursprüngliche Werte wieder holen
                    boca.Person_guid = v_Person_guid;
                    #endregion

                    // After the undo, both properties must again hold the values that were read
                    // right after Save.
                    boca.UndoChanges();

                    // geändertes wurde nicht in die Datenbank geschrieben.
                    // Darum liegen sollten die Werte noch (wieder) so sein wie am Anfang von InsertOrUpdate_Test

                    Assert.AreEqual(v_Person_guid, boca.Person_guid);
                    Assert.AreEqual(v_Person_id, boca.Person_id);

                    // Deletes and saves the test row, all inside the transaction that finally
                    // rolls back.
                    boca.Delete();
                    boca.Save();
                }
                finally
                {
                    testDatabase.RollBackTransaction();
                }
            }
        }

		#endregion Methods 

	}
}
