/*
 * NUnit tests for SavedUserDefaultEntity, run against each configured database environment that
 * contains the SavedUserDefault table. Each database test opens a transaction, builds a mock
 * entity through FillMOCKObject and FillAllReferencedObjects, works on it, and rolls the
 * transaction back in finally, so no rows remain. The tests cover row counts on save and delete,
 * the object state flags after binary serialization, undo of field changes, and distinct
 * dictionary keys for loaded entities.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.Info;
using BrivoNor.Businessobjects.TestCore;
using NUnit.Framework;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
	/// <summary>
	/// 
	/// Dies ist ein Test für die Entity Klasse SavedUserDefaultEntity
	/// 
	/// </summary>
	[TestFixture]
	public class SavedUserDefaultTest : UnitTestBase<SavedUserDefaultEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		/// <summary>
		/// Empty hook that runs at the end of FillMOCKObject for test-specific adjustments.
		/// </summary>
		private void modifyMockObject(SavedUserDefaultEntity boc, Boolean alternative) 
		{
			
		}
	

		public override void FillMOCKObject(SavedUserDefaultEntity boc, bool alternative) 
		{
			// The alternative fill leaves SavedUserDefaultID untouched and changes only SavedID
			// and UserData, which is what UndoTest relies on after saving.
			if (alternative) 
			{
				boc.SavedID = (Guid) getPropertyValueForMOCKObject(boc, "SavedID", Guid.NewGuid());
				boc.UserData = (String) getPropertyValueForMOCKObject(boc, "UserData", "1614794801");

			} 
			else 
			{
				boc.SavedUserDefaultID = (Guid) getPropertyValueForMOCKObject(boc, "SavedUserDefaultID", Guid.NewGuid());
				boc.SavedID = (Guid) getPropertyValueForMOCKObject(boc, "SavedID", Guid.NewGuid());
				boc.UserData = (String) getPropertyValueForMOCKObject(boc, "UserData", "TestString");
			}
			modifyMockObject(boc, alternative);
		}

		[Test()]
		public void SerializationTest()
		{
			foreach (DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dBEnvironment.ContainsTable(dBEnvironment.Database.GetDBSpecificName("Dfs", "SavedUserDefault")))
				{
					Database databaseTA = dBEnvironment.Database.BeginTransaction();
					try
					{
						SavedUserDefaultEntity boc = CreateMOCKObject();
						boc.Database = databaseTA;

						// Runs before Save, driven by the entity's type metadata, inside the same
						// transaction as the entity.
						FillAllReferencedObjects(databaseTA, boc, SavedUserDefaultDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						boc.Save();
						Assert.AreEqual(boc.IsSaved, true);
						Assert.AreEqual(boc.IsNew, false);
						Assert.AreEqual(boc.IsDeleted, false);

						BinaryFormatter formatter = new BinaryFormatter();
						MemoryStream stream = new MemoryStream();
						formatter.Serialize(stream, boc);

						// clear stream position
						stream = new MemoryStream(stream.ToArray());
						SavedUserDefaultEntity boDeserialized = formatter.Deserialize(stream) as SavedUserDefaultEntity;
						// Only IsSaved, IsNew and IsDeleted are compared after the round trip, not
						// the field values.
						Assert.AreEqual(boc.IsSaved, boDeserialized.IsSaved);
						Assert.AreEqual(boc.IsNew, boDeserialized.IsNew);
						Assert.AreEqual(boc.IsDeleted, boDeserialized.IsDeleted);
					}
					finally
					{
						databaseTA.RollBackTransaction();
					}
				}
			}
		}


		[Test()]
		public void SaveTest()
		{
			foreach (DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dBEnvironment.ContainsTable(dBEnvironment.Database.GetDBSpecificName("Dfs", "SavedUserDefault")))
				{
					Database databaseTA = dBEnvironment.Database.BeginTransaction();
					try
					{
						// Rows are counted inside the transaction, so the insert is visible. For
						// example, with 5 rows before, 6 are expected after Save and 5 again after
						// Delete and Save.
						int counterBefore = databaseTA.GetSqlRes("Select Count(*) from " + (databaseTA.GetDBSpecificName("Dfs", "SavedUserDefault")));
						SavedUserDefaultEntity boc = CreateMOCKObject();
						boc.Database = databaseTA;

						FillAllReferencedObjects(databaseTA, boc, SavedUserDefaultDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						boc.Save();

						int counterAfter = databaseTA.GetSqlRes("Select Count(*) from " + (databaseTA.GetDBSpecificName("Dfs", "SavedUserDefault")));
						Assert.AreEqual(counterBefore + 1, counterAfter);
						boc.Delete();
						boc.Save();
						int counterAfterDelete = databaseTA.GetSqlRes("Select Count(*) from " + (databaseTA.GetDBSpecificName("Dfs", "SavedUserDefault")));
						Assert.AreEqual(counterBefore, counterAfterDelete);

					}
					finally
					{
						databaseTA.RollBackTransaction();
					}
				}
			}
		}

		[Test()]
		public void CacheTest()
		{
			Dictionary<Object, SavedUserDefaultEntity> dic = new Dictionary<object, SavedUserDefaultEntity>();

			List<SavedUserDefaultEntity> savedUserDefaultList = SavedUserDefaultDAC.Instance.FindAll(1000);

			foreach (SavedUserDefaultEntity savedUserDefaultEntity in savedUserDefaultList)
			{
				// Entities are the dictionary keys, so the counts match only if no two loaded
				// entities are equal under their Equals and GetHashCode.
				dic[savedUserDefaultEntity] = savedUserDefaultEntity;
			}

			Assert.IsTrue(dic.Count == savedUserDefaultList.Count);
		}

		[Test()]
		public void UndoTest()
		{
			foreach (DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dBEnvironment.ContainsTable(dBEnvironment.Database.GetDBSpecificName("Dfs", "SavedUserDefault")))
				{
					Database databaseTA = dBEnvironment.Database.BeginTransaction();
					try
					{
						SavedUserDefaultEntity boc = CreateMOCKObject();
						boc.Database = databaseTA;

						FillAllReferencedObjects(databaseTA, boc, SavedUserDefaultDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						boc.Save();
						Guid savedUserDefaultIDBackup = boc.SavedUserDefaultID;
						Guid savedIDBackup = boc.SavedID;
						String userDataBackup = boc.UserData;
						FillMOCKObject(boc, true);
						// The alternative fill did not change the key, so this assignment keeps
						// the same value and raises no change event.
						boc.SavedUserDefaultID = savedUserDefaultIDBackup;
						// UndoChanges must restore SavedID and UserData to the values saved before
						// the alternative fill.
						boc.UndoChanges();
						Assert.AreEqual(savedUserDefaultIDBackup, boc.SavedUserDefaultID);
						Assert.AreEqual(savedIDBackup, boc.SavedID);
						Assert.AreEqual(userDataBackup, boc.UserData);
						// Delete followed by Save removes the row; the rollback in finally
						// discards it as well.
						boc.Delete();
						boc.Save();
					}
					finally
					{
						databaseTA.RollBackTransaction();
					}
				}
			}
		}
	}
}
