/*
 * NUnit tests for CfgLanguageEntity built on UnitTestBase. Every database test loops over the
 * configured environments, runs only where the Core.CfgLanguage table exists, and works inside a
 * transaction that is rolled back in finally. Mock entities are filled by FillMOCKObject, and then
 * modifyMockObject gives them a distinct ID and Name from a static counter. The tests cover a
 * binary serialization round trip, the row count across insert and delete, using the entities as
 * dictionary keys, and UndoChanges after a save.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using System.Data.SqlClient;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;


namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	[TestFixture]
	public class CfgLanguageTest : UnitTestBase<CfgLanguageEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		/// <summary>
		/// A shared counter for the whole process. The first mock gets CfgLanguageID 99999 and Name
		/// "Language99999", the next one 100000 and "Language100000".
		/// </summary>
		static int i = 99999;

		private void modifyMockObject(CfgLanguageEntity boc, bool alternative)
		{
      boc.CfgLanguageID = i;
      boc.Name = "Language" + i.ToString();
      i++;
    }

		/// <summary>
		/// The alternative branch leaves CfgLanguageID unchanged and the other branch sets it, but
		/// in both cases modifyMockObject overwrites the ID and Name at the end.
		/// </summary>
		public override void FillMOCKObject(CfgLanguageEntity boc, bool alternative)
		{
			if (alternative)
			{
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "1771947834");
				boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "1771947834");
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1771947833));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1771947833));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				boc.CfgLanguageID = (Int32)getPropertyValueForMOCKObject(boc, "CfgLanguageID", 16646);
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "TestString");
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			// Called last, so the counter-based ID and Name replace the values set above.
			modifyMockObject(boc, alternative);
		}
		
		[Test()]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// The test is skipped in any environment whose database has no CfgLanguage table.
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgLanguage")))
				{
					// The rollback in finally undoes the insert even when an assertion fails.
					Database rootDB = dbEnv.Database.BeginTransaction() ;
					try
					{
						CfgLanguageEntity mockObject = CreateMOCKObject();
            mockObject.Database = rootDB;
            FillAllReferencedObjects(rootDB, mockObject, CfgLanguageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						mockObject.Save();
						Assert.AreEqual(mockObject.IsSaved, true);
						Assert.AreEqual(mockObject.IsNew, false);
						Assert.AreEqual(mockObject.IsDeleted, false);

						BinaryFormatter f = new BinaryFormatter();
						MemoryStream ms = new MemoryStream();
						f.Serialize(ms, mockObject);
						// Creates a fresh stream over the written bytes, so Deserialize reads from
						// the start instead of from the end position left by Serialize.
						ms = new MemoryStream(ms.ToArray());
            // The `as` cast gives null on a type mismatch, and the asserts below would then throw
            // NullReferenceException.
            CfgLanguageEntity clonedMockObject = f.Deserialize(ms) as CfgLanguageEntity;

						Assert.AreEqual(mockObject.IsSaved, clonedMockObject.IsSaved);
						Assert.AreEqual(mockObject.IsNew, clonedMockObject.IsNew);
						Assert.AreEqual(mockObject.IsDeleted, clonedMockObject.IsDeleted);
					}
					finally
					{
						rootDB.RollBackTransaction();
					}
				}
			}
		}
		
		[Test()]
		public void SaveTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgLanguage")))
				{
					Database rootDB = dbEnv.Database.BeginTransaction();
					try
					{
						// unvollständige Test für alle Klassen, die von BaseEntity abgeleitet sind
						// ruft nur Save und Delete auf, die intern von der Basisklasse behandelt werden

						int numberOfRecordsBefore = rootDB.GetSqlRes("Select Count(*) from " + rootDB.GetDBSpecificName("Core", "CfgLanguage"));
						CfgLanguageEntity newBOC = CreateMOCKObject();
            newBOC.Database = rootDB;
            FillAllReferencedObjects(rootDB, newBOC, CfgLanguageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						newBOC.Save();
						int numberOfRecordsInsert = rootDB.GetSqlRes("Select Count(*) from " + rootDB.GetDBSpecificName("Core", "CfgLanguage"));
						// A single Save of a new entity is expected to add exactly one row.
						Assert.AreEqual(numberOfRecordsBefore + 1, numberOfRecordsInsert);

            // The row count only returns to its starting value after Save follows Delete.
            newBOC.Delete();
            newBOC.Save();

						int numberOfRecordsDelete = rootDB.GetSqlRes("Select Count(*) from " + rootDB.GetDBSpecificName("Core", "CfgLanguage"));
						Assert.AreEqual(numberOfRecordsBefore, numberOfRecordsDelete);
					}
					finally
					{
						rootDB.RollBackTransaction();
					}
				}
			}
		}
				
		[Test()]
    public void CacheTest()
    {
      // Uses the entities themselves as dictionary keys, so the test passes only if no two loaded
      // entities count as equal keys. It runs against the DAC's default database, with no
      // environment loop and no transaction.
      Dictionary<object, CfgLanguageEntity> dic = new Dictionary<object, CfgLanguageEntity>();

      List<CfgLanguageEntity> list = CfgLanguageDAC.Instance.FindAll(1000);
      foreach (CfgLanguageEntity item in list)
      {
        dic[item] = item;
      }
      Assert.IsTrue(dic.Count == list.Count);
    }

		[Test()]
		public void UndoTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgLanguage")))
				{
          Database rootDB = dbEnv.Database.BeginTransaction();
					try
					{
						CfgLanguageEntity boc = CreateMOCKObject();
            boc.Database = rootDB;
            FillAllReferencedObjects(rootDB, boc, CfgLanguageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();
						Int32 valCfgLanguageID = boc.CfgLanguageID;
						String valName = boc.Name;
						String valTitle = boc.Title;
						Boolean valObjectIsDeleted = boc.ObjectIsDeleted;
						// The expected timestamps are rounded with DBTools.RoundToSqlServerDate,
						// and the asserts require the restored values to equal these rounded
						// copies.
						DateTime valObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
						Guid valObjectCreatedUserID = boc.ObjectCreatedUserID;
						DateTime valObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
						Guid valObjectChangedUserID = boc.ObjectChangedUserID;

						FillMOCKObject(boc, true);

						// modifyMockObject gave the entity a new ID from the counter, so the saved
						// ID is put back before UndoChanges. The asserts then check that the other
						// seven values are restored.
						boc.CfgLanguageID = valCfgLanguageID;
						boc.UndoChanges();

						Assert.AreEqual(valCfgLanguageID, boc.CfgLanguageID);						Assert.AreEqual(valName, boc.Name);						Assert.AreEqual(valTitle, boc.Title);						Assert.AreEqual(valObjectIsDeleted, boc.ObjectIsDeleted);						Assert.AreEqual(valObjectCreatedDateTime, boc.ObjectCreatedDateTime);						Assert.AreEqual(valObjectCreatedUserID, boc.ObjectCreatedUserID);						Assert.AreEqual(valObjectChangedDateTime, boc.ObjectChangedDateTime);						Assert.AreEqual(valObjectChangedUserID, boc.ObjectChangedUserID);
						// Removes the test row; the rollback would also discard it.
						boc.Delete();
						boc.Save();
					}
					finally
					{
						rootDB.RollBackTransaction();
					}
				}
			}
		}
	}
}
