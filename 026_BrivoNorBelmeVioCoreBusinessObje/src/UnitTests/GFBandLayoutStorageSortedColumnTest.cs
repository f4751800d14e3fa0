/*
 * NUnit fixture that checks GFBandLayoutStorageSortedColumnEntity against every configured
 * database environment that has the Core table. FillMOCKObject fills entities for the base class's
 * CreateMOCKObject. Save, serialization and undo each run inside a transaction that is always
 * rolled back in a finally block, so no rows survive. CacheTest differs: it reads through the
 * shared DAC with no transaction and no environment loop, and it uses entities as dictionary keys.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	/// <summary>
	/// Unittest für Businessobject GFBandLayoutStorageSortedColumn
	/// Diese Klasse kann auch zu Testzwecken verändert werden. Bis auf die überschriebenen Methoden geht aber alles verloren, da 
	/// diese Klasse in jedem Generierungslauf überschrieben wird !!
	/// </summary>
	[TestFixture]
	public class GFBandLayoutStorageSortedColumnTest : UnitTestBase<GFBandLayoutStorageSortedColumnEntity>
	{

		/// <summary>
		/// Init
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		/// <summary>
		/// Empty hook, called last by FillMOCKObject, so per-field tweaks can be placed here after
		/// the generated values are set.
		/// </summary>
		private void modifyMockObject(GFBandLayoutStorageSortedColumnEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// Each value goes through getPropertyValueForMOCKObject with a default and is cast to the
		/// property's type. The default branch sets all six fields, including the primary key. The
		/// alternative branch leaves the key untouched and uses other defaults (SequenceNumber
		/// 565293247 instead of 16646, and false instead of true for both flags), so it can change
		/// an existing entity without re-keying it.
		/// </summary>
		public override void FillMOCKObject(GFBandLayoutStorageSortedColumnEntity boc, bool alternative)
		{
			if (alternative)
			{
				boc.GFColumnID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFColumnID", System.Guid.NewGuid());
				boc.GFBandLayoutStorageID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFBandLayoutStorageID", System.Guid.NewGuid());
				boc.SequenceNumber = (int)getPropertyValueForMOCKObject(boc, "SequenceNumber", 565293247);
				boc.Descending = (bool)getPropertyValueForMOCKObject(boc, "Descending", false);
				boc.IsGrouped = (bool)getPropertyValueForMOCKObject(boc, "IsGrouped", false);
			}
			else
			{
				boc.GFBandLayoutStorageSortedColumnID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFBandLayoutStorageSortedColumnID", System.Guid.NewGuid());
				boc.GFColumnID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFColumnID", System.Guid.NewGuid());
				boc.GFBandLayoutStorageID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFBandLayoutStorageID", System.Guid.NewGuid());
				boc.SequenceNumber = (int)getPropertyValueForMOCKObject(boc, "SequenceNumber", 16646);
				boc.Descending = (bool)getPropertyValueForMOCKObject(boc, "Descending", true);
				boc.IsGrouped = (bool)getPropertyValueForMOCKObject(boc, "IsGrouped", true);
			}
			modifyMockObject(boc, alternative);
		}

		/// <summary>
		/// Serialisierungs-Test
		/// </summary>
		[Test]
		public void SerializationTest()
		{
			// Environments whose database lacks the GFBandLayoutStorageSortedColumn table are
			// skipped, so a run with no matching environment asserts nothing.
			foreach( BrivoNor.Datenbank.DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments )
			{
				if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "GFBandLayoutStorageSortedColumn")))
				{
					Database database = dbEnvironment.Database.BeginTransaction();
					try
					{
						GFBandLayoutStorageSortedColumnEntity gFBandLayoutStorageSortedColumn = CreateMOCKObject();
						gFBandLayoutStorageSortedColumn.Database = database;

						// Called before Save, with the entity's metadata from the DAC, on the same
						// transactional database.
						FillAllReferencedObjects(database, gFBandLayoutStorageSortedColumn, GFBandLayoutStorageSortedColumnDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						gFBandLayoutStorageSortedColumn.Save();

						Assert.AreEqual(gFBandLayoutStorageSortedColumn.IsSaved, true);
						Assert.AreEqual(gFBandLayoutStorageSortedColumn.IsNew, false);
						Assert.AreEqual(gFBandLayoutStorageSortedColumn.IsDeleted, false);

						// Round-trips the saved entity through BinaryFormatter, then checks that
						// the IsSaved, IsNew and IsDeleted flags survive.
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
						formatter.Serialize(memoryStream, gFBandLayoutStorageSortedColumn);
						// The stream is rebuilt from its bytes so that reading starts at position
						// 0; the written stream is left at its end.
						memoryStream = new System.IO.MemoryStream(memoryStream.ToArray());
						// The as-cast yields null on a type mismatch, and the asserts below would
						// then throw a NullReferenceException.
						GFBandLayoutStorageSortedColumnEntity gFBandLayoutStorageSortedColumn2 = formatter.Deserialize(memoryStream) as GFBandLayoutStorageSortedColumnEntity;

						Assert.AreEqual(gFBandLayoutStorageSortedColumn.IsSaved, gFBandLayoutStorageSortedColumn2.IsSaved);
						Assert.AreEqual(gFBandLayoutStorageSortedColumn.IsNew, gFBandLayoutStorageSortedColumn2.IsNew);
						Assert.AreEqual(gFBandLayoutStorageSortedColumn.IsDeleted, gFBandLayoutStorageSortedColumn2.IsDeleted);

					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}

		/// <summary>
		/// SaveTest
		/// </summary>
		[Test]
		public void SaveTest()
		{
			foreach (BrivoNor.Datenbank.DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "GFBandLayoutStorageSortedColumn")))
				{
					Database database = dbEnvironment.Database.BeginTransaction();
					try
					{
						// The row count is taken inside the transaction, so rows added by the test
						// are counted and the expected values are relative: startCount + 1 after
						// insert and startCount after delete.
						int startCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GFBandLayoutStorageSortedColumn"));
						GFBandLayoutStorageSortedColumnEntity gFBandLayoutStorageSortedColumn = CreateMOCKObject();
						gFBandLayoutStorageSortedColumn.Database = database;

						FillAllReferencedObjects(database, gFBandLayoutStorageSortedColumn, GFBandLayoutStorageSortedColumnDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						gFBandLayoutStorageSortedColumn.Save();

						int countAfterSave = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GFBandLayoutStorageSortedColumn"));
						Assert.AreEqual(startCount + 1, countAfterSave);

						// Delete is followed by Save before counting again, and the count must
						// fall back to startCount.
						gFBandLayoutStorageSortedColumn.Delete();
						gFBandLayoutStorageSortedColumn.Save();
						int countAfterDelete = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GFBandLayoutStorageSortedColumn"));
						Assert.AreEqual(startCount, countAfterDelete);
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}

		/// <summary>
		/// CacheTest
		/// </summary>
		[Test]
		public void CacheTest()
		{
			// Entities from FindAll(1000) are used as their own keys. If the entity's equality or
			// hash code made two loaded rows collide, the dictionary would hold fewer entries than
			// the list and the assert would fail.
			Dictionary<object, GFBandLayoutStorageSortedColumnEntity> dict = new Dictionary<object, GFBandLayoutStorageSortedColumnEntity>();
			List<GFBandLayoutStorageSortedColumnEntity> _gFBandLayoutStorageSortedColumnList = GFBandLayoutStorageSortedColumnDAC.Instance.FindAll(1000);
			foreach (GFBandLayoutStorageSortedColumnEntity tempGFBandLayoutStorageSortedColumn in _gFBandLayoutStorageSortedColumnList)
			{
				dict[tempGFBandLayoutStorageSortedColumn] = tempGFBandLayoutStorageSortedColumn;
			}
			Assert.IsTrue(dict.Count == _gFBandLayoutStorageSortedColumnList.Count);
		}

		/// <summary>
		/// UndoTest
		/// </summary>
		[Test]
		public void UndoTest()
		{
			foreach (BrivoNor.Datenbank.DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "GFBandLayoutStorageSortedColumn")))
				{
					Database database = dbEnvironment.Database.BeginTransaction();
					try
					{
						GFBandLayoutStorageSortedColumnEntity gFBandLayoutStorageSortedColumn = CreateMOCKObject();
						gFBandLayoutStorageSortedColumn.Database = database;

						FillAllReferencedObjects(database, gFBandLayoutStorageSortedColumn, GFBandLayoutStorageSortedColumnDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						gFBandLayoutStorageSortedColumn.Save();

						// Snapshot of the persisted values, which UndoChanges must restore.
						System.Guid tempGFBandLayoutStorageSortedColumnID = gFBandLayoutStorageSortedColumn.GFBandLayoutStorageSortedColumnID;
						System.Guid tempGFColumnID = gFBandLayoutStorageSortedColumn.GFColumnID;
						System.Guid tempGFBandLayoutStorageID = gFBandLayoutStorageSortedColumn.GFBandLayoutStorageID;
						int tempSequenceNumber = gFBandLayoutStorageSortedColumn.SequenceNumber;
						bool tempDescending = gFBandLayoutStorageSortedColumn.Descending;
						bool tempIsGrouped = gFBandLayoutStorageSortedColumn.IsGrouped;

						// Overwrites every non-key field with the alternative defaults. The key is
						// then re-set to its saved value, so only ordinary fields differ before
						// the undo.
						FillMOCKObject(gFBandLayoutStorageSortedColumn, true);
						gFBandLayoutStorageSortedColumn.GFBandLayoutStorageSortedColumnID = tempGFBandLayoutStorageSortedColumnID;
						// After the undo, each field must equal its snapshot again.
						gFBandLayoutStorageSortedColumn.UndoChanges();
						Assert.AreEqual(tempGFBandLayoutStorageSortedColumnID, gFBandLayoutStorageSortedColumn.GFBandLayoutStorageSortedColumnID);
						Assert.AreEqual(tempGFColumnID, gFBandLayoutStorageSortedColumn.GFColumnID);
						Assert.AreEqual(tempGFBandLayoutStorageID, gFBandLayoutStorageSortedColumn.GFBandLayoutStorageID);
						Assert.AreEqual(tempSequenceNumber, gFBandLayoutStorageSortedColumn.SequenceNumber);
						Assert.AreEqual(tempDescending, gFBandLayoutStorageSortedColumn.Descending);
						Assert.AreEqual(tempIsGrouped, gFBandLayoutStorageSortedColumn.IsGrouped);
						// Removes the row before the rollback.
						gFBandLayoutStorageSortedColumn.Delete();
						gFBandLayoutStorageSortedColumn.Save();
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}
	}
}
