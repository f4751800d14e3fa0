/*
 * NUnit tests for the column entity that run against every configured database environment
 * containing Core.GFColumn. Each runs inside a transaction that is rolled back in finally, so
 * saved rows never persist. FillMOCKObject supplies the field values; the tests check
 * serialization, insert and delete row counts, key equality across a query result, and undo.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using NUnit.Framework;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	[TestFixture]
	public class GFColumnTest:
		UnitTestBase<GFColumnEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		#region modifyMockObject(GFColumnEntity boc, bool alternative)
		/// <summary>
		/// Empty hook, called last by FillMOCKObject.
		/// </summary>
		private void modifyMockObject(GFColumnEntity boc, bool alternative)
		{
		}
		#endregion modifyMockObject(GFColumnEntity boc, bool alternative)

		public override void FillMOCKObject(GFColumnEntity boc, bool alternative)
		{
			// The alternative fill keeps GFColumnID, so UndoTest can change the other fields of
			// the row it has already saved.
			if (alternative)
			{
				boc.GFBandID = (Guid)getPropertyValueForMOCKObject(boc, "GFBandID", System.Guid.NewGuid());
				boc.CfgFieldDefinitionID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgFieldDefinitionID", null);
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "1764329207");
			}
			else
			{
				boc.GFColumnID = (Guid) getPropertyValueForMOCKObject(boc, "GFColumnID", Guid.NewGuid());
				boc.GFBandID = (Guid) getPropertyValueForMOCKObject(boc, "GFBandID", System.Guid.NewGuid());
				boc.CfgFieldDefinitionID = (Guid?) getPropertyValueForMOCKObject(boc, "CfgFieldDefinitionID", null);
				boc.Name = (String) getPropertyValueForMOCKObject(boc, "Name", "TestString");
			}
			modifyMockObject(boc, alternative);
		}
		
		#region SerializationTest

		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "GFColumn")))
				{
					Database db = dbEnvironment.Database.BeginTransaction();
					try
					{
						GFColumnEntity dtb = CreateMOCKObject();
						dtb.Database = db;
						FillAllReferencedObjects(db, dtb, GFColumnDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						dtb.Save();
						
						Assert.AreEqual(dtb.IsSaved, true);
						Assert.AreEqual(dtb.IsNew, false);
						Assert.AreEqual(dtb.IsDeleted, false);
						
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						System.IO.MemoryStream ms = new System.IO.MemoryStream();
						bf.Serialize(ms, dtb);
						// Serialize leaves the stream at its end, so a new stream over the bytes
						// is read from position zero.
						ms = new System.IO.MemoryStream(ms.ToArray());
						GFColumnEntity dtbSerialized = bf.Deserialize(ms) as GFColumnEntity;
						
						Assert.AreEqual(dtb.IsSaved, dtbSerialized.IsSaved);
						Assert.AreEqual(dtb.IsNew, dtbSerialized.IsNew);
						Assert.AreEqual(dtb.IsDeleted, dtbSerialized.IsDeleted);
					}
					finally
					{
						db.RollBackTransaction();
					}
				}
			}
		}

		#endregion

		#region Test: SaveTest()

		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "GFColumn")))
				{
					Database db = null;
					db = dbEnvironment.Database.BeginTransaction();
					try
					{
						int count;
						
						// The row count is taken first; a save must add exactly one row, and the
						// Delete is counted only after the next Save.
						count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "GFColumn"));
						
						GFColumnEntity dtb = CreateMOCKObject();
						dtb.Database = db;
						FillAllReferencedObjects(db, dtb, GFColumnDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						dtb.Save();

						int countSaved;
						countSaved = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "GFColumn"));
						Assert.AreEqual(count + 1, countSaved);
						
						dtb.Delete();
						dtb.Save();
						
						int countDeleted;
						countDeleted = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "GFColumn"));
						Assert.AreEqual(count, countDeleted);
					}
					finally
					{
						db.RollBackTransaction();
					}
				}
			}
		}

		#endregion

		#region Test: CacheTest
		[Test]
		public void CacheTest()
		{
			Dictionary<object, GFColumnEntity> hashTable = new Dictionary<object , GFColumnEntity>();
			// Not wrapped in a transaction. The indexer overwrites equal keys, so the counts match
			// only if no two loaded entities compare equal as dictionary keys.
			List<GFColumnEntity> testList = GFColumnDAC.Instance.FindAll(1000);
			foreach (GFColumnEntity testEntity in testList)
			{
				hashTable[testEntity] = testEntity;
			}
			Assert.IsTrue(hashTable.Count == testList.Count);
		}
		#endregion

		#region Test: UndoTest()

		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "GFColumn")))
				{
					Database db = null;
					db = dbEnvironment.Database.BeginTransaction();
					try
					{
						GFColumnEntity dtb = CreateMOCKObject();
						dtb.Database = db;
						FillAllReferencedObjects(db, dtb, GFColumnDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						dtb.Save();

						System.Guid original_gFColumnID = dtb.GFColumnID;
						System.Guid original_gFBandID = dtb.GFBandID;
						Guid? original_cfgFieldDefinitionID = dtb.CfgFieldDefinitionID;
						String original_name = dtb.Name;
						
						// Changes band, field definition and name while keeping the key, then
						// UndoChanges must bring back the values captured after Save.
						FillMOCKObject(dtb, true);
						dtb.GFColumnID = original_gFColumnID;
						dtb.UndoChanges();

						Assert.AreEqual(original_gFColumnID, dtb.GFColumnID);
						Assert.AreEqual(original_gFBandID, dtb.GFBandID);
						Assert.AreEqual(original_cfgFieldDefinitionID, dtb.CfgFieldDefinitionID);
						Assert.AreEqual(original_name, dtb.Name);

						// Removes the row again; the rollback in finally discards it in any case.
						dtb.Delete();
						dtb.Save();
					}
					finally
					{
						db.RollBackTransaction();
					}
				}
			}
		}
		#endregion
	}
}
