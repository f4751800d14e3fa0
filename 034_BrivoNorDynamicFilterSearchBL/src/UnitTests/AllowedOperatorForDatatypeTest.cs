/*
 * NUnit fixture for the allowed-operator-per-datatype entity, built on a generic test base that
 * supplies CreateMOCKObject, FillAllReferencedObjects and getPropertyValueForMOCKObject. The
 * database tests loop over every configured environment and skip any environment without the Dfs
 * AllowedOperatorForDatatype table. Each of these tests runs in a transaction that is rolled back
 * in finally, so the saved rows do not persist. Together they cover a save and serialization round
 * trip, row counts around an insert and a delete, uniqueness of loaded entities, and undoing
 * unsaved changes.
 */
namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
    using System;
    using System.Collections.Generic;
    using NUnit.Framework;
    using BrivoNor.Datenbank;
    using BrivoNor.Businessobjects.TestCore;
    using BrivoNor.Businessobjects;
    using BrivoNor.DynamicFilterSearch.BL.Entities;
    using BrivoNor.DynamicFilterSearch.BL.DAC;

	[TestFixture]
	public class AllowedOperatorForDatatypeTest : UnitTestBase<AllowedOperatorForDatatypeEntity>
	{
		[TestFixtureSetUp] protected void SetUp()
		{
		}

		private void modifyMockObject(AllowedOperatorForDatatypeEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// With alternative set, only the two referenced IDs are refilled and the primary key stays
		/// as it is, which UndoTest uses on an already saved row. Each value comes from
		/// getPropertyValueForMOCKObject, which is passed a fresh Guid.
		/// </summary>
		public override void FillMOCKObject(AllowedOperatorForDatatypeEntity boc, bool alternative)
		{
			if (alternative)
			{
				boc.DataTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DataTypeID", Guid.NewGuid());
				boc.OperatorID = (Guid)getPropertyValueForMOCKObject(boc, "OperatorID", Guid.NewGuid());
			}
            else
            {
                boc.AllowedOperatorForDatatypeID = (Guid)getPropertyValueForMOCKObject(boc, "AllowedOperatorForDatatypeID", Guid.NewGuid());
                boc.DataTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DataTypeID", Guid.NewGuid());
                boc.OperatorID = (Guid)getPropertyValueForMOCKObject(boc, "OperatorID", Guid.NewGuid());
            }

			modifyMockObject(boc, alternative);
		}

		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dfs", "AllowedOperatorForDatatype")))
				{
					Database db = dbenvironment.Database.BeginTransaction();
					try
					{
						AllowedOperatorForDatatypeEntity boc = CreateMOCKObject();
						boc.Database = db;
                        // The referenced objects are filled from the table metadata before Save,
                        // because DataTypeID and OperatorID are non-null foreign keys.
                        FillAllReferencedObjects(db, boc, AllowedOperatorForDatatypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();
						Assert.AreEqual(boc.IsSaved, true);
						Assert.AreEqual(boc.IsNew, false);
						Assert.AreEqual(boc.IsDeleted, false);
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
						f.Serialize(memoryStream, boc);

						// A new stream over the written bytes reads from position 0. The asserts
						// compare only the saved, new and deleted flags, not field values.
						memoryStream = new System.IO.MemoryStream(memoryStream.ToArray());
						AllowedOperatorForDatatypeEntity boc2 = f.Deserialize(memoryStream) as AllowedOperatorForDatatypeEntity;
						Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
						Assert.AreEqual(boc.IsNew, boc2.IsNew);
						Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);
					}
					finally
					{
						db.RollBackTransaction();
					}
				}
			}
		}

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dfs", "AllowedOperatorForDatatype")))
                {
                    Database db = dbenvironment.Database.BeginTransaction();
                    try
                    {
                        // The count taken before the insert lets the assert measure only this
                        // test's change inside the transaction.
                        int count1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "AllowedOperatorForDatatype"));

                        AllowedOperatorForDatatypeEntity a = CreateMOCKObject();
                        a.Database = db;
                        FillAllReferencedObjects(db, a, AllowedOperatorForDatatypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        a.Save();

                        int count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "AllowedOperatorForDatatype"));
                        Assert.AreEqual(count1 + 1, count2);

                        // Delete followed by Save must bring the row count back to count1.
                        a.Delete();
                        a.Save();

                        int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "AllowedOperatorForDatatype"));
                        Assert.AreEqual(count1, count3);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void CacheTest()
        {
            // The entities themselves serve as dictionary keys, so duplicates are detected by the
            // entity's own equality and hash code. This test uses the default DAC with no
            // transaction or environment loop.
            Dictionary<object, AllowedOperatorForDatatypeEntity> hash = new Dictionary<object, AllowedOperatorForDatatypeEntity>();
            List<AllowedOperatorForDatatypeEntity> reallist = AllowedOperatorForDatatypeDAC.Instance.FindAll(1000);
            foreach (AllowedOperatorForDatatypeEntity elem in reallist)
            {
                hash[elem] = elem;
            }
            //test if all elements inside the bolist are unique
            Assert.IsTrue(hash.Count == reallist.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dfs", "AllowedOperatorForDatatype")))
                {
                    Database db = dbenvironment.Database.BeginTransaction();
                    try
                    {
                        AllowedOperatorForDatatypeEntity boc = CreateMOCKObject();
                        boc.Database = db;
                        FillAllReferencedObjects(db, boc, AllowedOperatorForDatatypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        Guid guid1 = boc.AllowedOperatorForDatatypeID;
                        Guid guid2 = boc.DataTypeID;
                        Guid guid3 = boc.OperatorID;

                        // Changes both foreign keys without saving. Assigning guid1 again leaves
                        // the key unchanged, since the setter ignores an equal value.
                        FillMOCKObject(boc, true);
                        boc.AllowedOperatorForDatatypeID = guid1;

                        // UndoChanges must restore all three IDs read right after Save.
                        boc.UndoChanges();

                        Assert.AreEqual(guid1, boc.AllowedOperatorForDatatypeID);
                        Assert.AreEqual(guid2, boc.DataTypeID);
                        Assert.AreEqual(guid3, boc.OperatorID);

                        // Removes the row again, although the rollback in finally would discard it
                        // anyway.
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
}
