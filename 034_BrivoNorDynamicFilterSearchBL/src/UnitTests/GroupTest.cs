/*
 * NUnit tests for GroupEntity. All tests but CacheTest run against every configured database
 * environment that contains the Dfs Group table. They open a transaction, build and save a mock
 * group via FillMOCKObject and FillAllReferencedObjects, check one behaviour, and roll back in
 * finally so no test rows remain. CacheTest reads existing rows through GroupDAC without a
 * transaction.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Info;

namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
	[TestFixture]
	public class GroupTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<GroupEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp()
        {
			
        }

        private void modifyMockObject(GroupEntity boc, bool alternative)
        {
        }


        public override void FillMOCKObject(GroupEntity boc, bool alternative)
		{
            // The alternative fill changes only Name and leaves GroupID as it was, so UndoTest can
            // compare the key before and after.
            if (alternative)
            {
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "76442264");
            }
            else
            {
                boc.GroupID = (Guid)getPropertyValueForMOCKObject(boc, "GroupID", Guid.NewGuid());
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
            }

            modifyMockObject(boc, alternative);
        }
        
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
            	// Environments without the table are skipped, so the test passes without any
            	// assertion where the table is absent.
            	if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dfs", "Group")))
				{
                    Database db = dbEnv.Database.BeginTransaction();
                    try
                    {
                        GroupEntity group = CreateMOCKObject();
                        group.Database = db;
                        FillAllReferencedObjects(db, group, GroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        group.Save();

                        Assert.AreEqual(group.IsSaved, true);
                        Assert.AreEqual(group.IsNew, false);
                        Assert.AreEqual(group.IsDeleted, false);

                        BinaryFormatter bf = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        bf.Serialize(ms, group);

                        // Deserializes from a new stream over the written bytes, because after
                        // Serialize the original stream's position is at its end.
                        ms = new MemoryStream(ms.ToArray());
                        GroupEntity serialized = bf.Deserialize(ms) as GroupEntity;

                        // Only the saved, new and deleted flags are compared after the round trip,
                        // not the property values.
                        Assert.AreEqual(group.IsSaved, serialized.IsSaved);
                        Assert.AreEqual(group.IsNew, serialized.IsNew);
                        Assert.AreEqual(group.IsDeleted, serialized.IsDeleted);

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
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dfs", "Group")))
				{
					Database db = dbEnv.Database.BeginTransaction();
					try
						{
						// Row counts bracket the save and the delete. With 5 rows before, the save
						// must give 6, and Delete followed by Save must give 5 again.
						int count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Group"));

						GroupEntity group = CreateMOCKObject();
						group.Database = db;
						FillAllReferencedObjects(db, group, GroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						group.Save();

						int count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Group"));
						Assert.AreEqual(count + 1, count2);

						// Nothing is checked right after Delete; the count is only expected to
						// drop after the following Save.
						group.Delete();
						group.Save();

						int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Group"));
						Assert.AreEqual(count, count3);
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
            // Each returned group is used as a dictionary key. If any two compared equal, they
            // would collapse into one entry and the count would fall below the list's length.
            Dictionary<object, GroupEntity> count = new Dictionary<object, GroupEntity>();
            
            List<GroupEntity> list = GroupDAC.Instance.FindAll(1000);
            foreach (GroupEntity group in list)
            {
                count[group] = group;
            }
            Assert.IsTrue(count.Count == list.Count);
        }

		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dfs", "Group")))
				{
					Database db = dbEnv.Database.BeginTransaction();
					try
						{
						GroupEntity group = CreateMOCKObject();
						group.Database = db;
						FillAllReferencedObjects(db, group, GroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						group.Save();

						Guid groupIDOrg = group.GroupID;
						string nameOrg = group.Name;

						// Changes Name through the alternative fill. UndoChanges must then restore
						// both values captured from the saved group.
						FillMOCKObject(group, true); //Change fields

						group.GroupID = groupIDOrg;
						group.UndoChanges();

						Assert.AreEqual(groupIDOrg, group.GroupID);
						Assert.AreEqual(nameOrg, group.Name);

						// Deletes the saved group inside the transaction, which is rolled back
						// anyway in finally.
						group.Delete();
						group.Save();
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
