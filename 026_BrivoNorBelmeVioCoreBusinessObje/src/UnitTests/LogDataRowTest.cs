/*
 * NUnit tests for LogDataRowEntity built on UnitTestBase. FillMOCKObject gives each property a
 * default or an alternative value through getPropertyValueForMOCKObject. Most tests create such a
 * mock, set up its referenced objects with FillAllReferencedObjects, save it and check the
 * outcome. Each database test loops over every environment in GlobalDBEnvironment, skips those
 * whose database lacks the table that GetDBSpecificName gives for Core and LogDataRow, and runs
 * inside a transaction that a finally block rolls back, so nothing it writes stays. CacheTest
 * alone uses no transaction and only reads.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	#region LogDataRowTest
	/// <summary>
	/// Testfixture for LogDataRowEntity.
	/// </summary>
	[TestFixture]
	public class LogDataRowTest : UnitTestBase<LogDataRowEntity>
	{
		/// <summary>
		/// called before tests 
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}
		
		/// <summary>
		/// This method makes it easy to modify the MOCK object.
		/// </summary>
		/// <param name="boc">MOCK object</param>
		/// <param name="alternative">if true the alternative object will be modified</param>
		private void modifyMockObject(LogDataRowEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// Fills a MOCK object with test data.
		/// </summary>
		/// <param name="boc">BusinessObject to fill</param>
		/// <param name="alternative">if true the object will be filled with alternative data</param>
		public override void FillMOCKObject(LogDataRowEntity boc, bool alternative)
		{
			// The alternative branch leaves LogDataRowID untouched so the object keeps its key,
			// and uses values that differ from the default branch, so UndoTest has changes to
			// undo.
			if (alternative)
			{
				boc.CfgLogDataRowTypeID = (int)getPropertyValueForMOCKObject(boc, "CfgLogDataRowTypeID", 175844640);
				boc.DataRowID = (System.Guid)getPropertyValueForMOCKObject(boc, "DataRowID", System.Guid.NewGuid());
				boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid());
				boc.CfgUserID = (Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "CfgUserID", System.Guid.NewGuid());
				boc.LogDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "LogDateTime", new DateTime(175844639));
				boc.ClientIP = (System.String)getPropertyValueForMOCKObject(boc, "ClientIP", "175844640");
				boc.ComputerName = (System.String)getPropertyValueForMOCKObject(boc, "ComputerName", "175844640");
		}
			else
			{
				boc.LogDataRowID = (System.Guid)getPropertyValueForMOCKObject(boc, "LogDataRowID", System.Guid.NewGuid());
				boc.CfgLogDataRowTypeID = (int)getPropertyValueForMOCKObject(boc, "CfgLogDataRowTypeID", 16646);
				boc.DataRowID = (System.Guid)getPropertyValueForMOCKObject(boc, "DataRowID", System.Guid.NewGuid());
				boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid());
				boc.CfgUserID = (Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "CfgUserID", System.Guid.NewGuid());
				boc.LogDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "LogDateTime", DateTime.Now);
				boc.ClientIP = (System.String)getPropertyValueForMOCKObject(boc, "ClientIP", "TestString");
				boc.ComputerName = (System.String)getPropertyValueForMOCKObject(boc, "ComputerName", "TestString");
		}
			// modifyMockObject runs last, after all properties are set, and is empty here.
			modifyMockObject(boc, alternative);
		}

		#region Testmethods

		/// <summary>
		/// Serialization Test.
		/// </summary>
		[Test]
		public void SerializationTest()
		{
			// Every configured environment is visited; one without the table is skipped, not
			// failed.
			foreach (DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (db.ContainsTable(db.Database.GetDBSpecificName("Core", "LogDataRow")))
				{
					Database database = db.Database.BeginTransaction();
					try
					{
						LogDataRowEntity sourceBOC = CreateMOCKObject();
						sourceBOC.Database = database;
						// Referenced objects are set up from the DAC metadata before the save.
						FillAllReferencedObjects(database, sourceBOC, LogDataRowDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						sourceBOC.Save();
						// After a save the flags must read saved, not new and not deleted.
						Assert.AreEqual(true, sourceBOC.IsSaved);  
						Assert.AreEqual(false, sourceBOC.IsNew);  
						Assert.AreEqual(false, sourceBOC.IsDeleted);  
						
						// serialize
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf 
							= new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						System.IO.MemoryStream stream = new System.IO.MemoryStream();
						// The object is serialized with BinaryFormatter and read back from a fresh
						// stream over the same bytes; this needs the entity to be serializable,
						// and the asserts compare only the three state flags.
						bf.Serialize(stream, sourceBOC);

						// deserialize
						stream = new System.IO.MemoryStream(stream.ToArray());
						LogDataRowEntity deserializedBOC = bf.Deserialize(stream) as LogDataRowEntity;
						Assert.AreEqual(sourceBOC.IsSaved, deserializedBOC.IsSaved);
						Assert.AreEqual(sourceBOC.IsNew, deserializedBOC.IsNew);
						Assert.AreEqual(sourceBOC.IsDeleted, deserializedBOC.IsDeleted);
					}
					finally
					{
						// The rollback in finally runs even when an assert fails.
						database.RollBackTransaction();
					}
				}
			}
		}

		/// <summary>
		/// Save Test.
		/// </summary>
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (db.ContainsTable(db.Database.GetDBSpecificName("Core", "LogDataRow")))
				{
					Database database = db.Database.BeginTransaction();
					try
					{
						// Row count before the insert: after saving it must be one higher, and
						// after Delete followed by Save back to the start value. Example: 10 rows
						// before, 11 after the insert, 10 after the delete.
						int count = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "LogDataRow"));
						LogDataRowEntity boc = CreateMOCKObject();
						boc.Database = database;
						FillAllReferencedObjects(database, boc, LogDataRowDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();
						int newCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "LogDataRow"));
						Assert.AreEqual(count + 1, newCount);
						// The count is only checked after the following Save, so Delete is paired
						// with Save to remove the row.
						boc.Delete();
						boc.Save();
						int deletedCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "LogDataRow"));
						Assert.AreEqual(count, deletedCount);
				}
				finally
				{
					database.RollBackTransaction();
				}
			}
		}
		}

		/// <summary>
		/// Cachetest: compares an object from the cache with a new and 
		/// serialized object.
		/// </summary>
		[Test]
		public void CacheTest()
		{
			// Entities are the dictionary keys: if any two of the up to 1000 loaded entities were
			// equal by Equals and GetHashCode they would share one entry and the counts would
			// differ.
			Dictionary<object, LogDataRowEntity> dict = new Dictionary<object,LogDataRowEntity>();
			List<LogDataRowEntity> boEntities
				= LogDataRowDAC.Instance.FindAll((uint)1000);
			foreach (LogDataRowEntity boEntity in boEntities)
			{
				dict[boEntity] = boEntity;
			}
			Assert.IsTrue(dict.Count == boEntities.Count);
		}

		/// <summary>
		/// Undo test.
		/// </summary>
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (db.ContainsTable(db.Database.GetDBSpecificName("Core", "LogDataRow")))
				{
					Database database = db.Database.BeginTransaction();
					try
					{
						LogDataRowEntity boc = CreateMOCKObject();
						boc.Database = database;
						FillAllReferencedObjects(database, boc, LogDataRowDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();

						// The saved values are kept before the alternative fill overwrites them.
						System.Guid LogDataRowIDOld = boc.LogDataRowID;
						int CfgLogDataRowTypeIDOld = boc.CfgLogDataRowTypeID;
						System.Guid DataRowIDOld = boc.DataRowID;
						System.Guid CfgTableDefinitionIDOld = boc.CfgTableDefinitionID;
						System.Nullable<System.Guid> CfgUserIDOld = boc.CfgUserID;
						// The expected date is passed through DBTools.RoundToSqlServerDate, and
						// the assert below compares the restored LogDateTime with this rounded
						// value.
						DateTime LogDateTimeOld = DBTools.RoundToSqlServerDate(boc.LogDateTime);
						System.String ClientIPOld = boc.ClientIP;
						System.String ComputerNameOld = boc.ComputerName;

						FillMOCKObject(boc, true);
						// The alternative fill leaves LogDataRowID unchanged, so this assignment
						// matches the current key and raises no event.
						boc.LogDataRowID = LogDataRowIDOld;

						// UndoChanges must restore every field captured above.
						boc.UndoChanges(); 

						Assert.AreEqual(LogDataRowIDOld, boc.LogDataRowID);
						Assert.AreEqual(CfgLogDataRowTypeIDOld, boc.CfgLogDataRowTypeID);
						Assert.AreEqual(DataRowIDOld, boc.DataRowID);
						Assert.AreEqual(CfgTableDefinitionIDOld, boc.CfgTableDefinitionID);
						Assert.AreEqual(CfgUserIDOld, boc.CfgUserID);
						Assert.AreEqual(LogDateTimeOld, boc.LogDateTime);
						Assert.AreEqual(ClientIPOld, boc.ClientIP);
						Assert.AreEqual(ComputerNameOld, boc.ComputerName);

						// The test row is removed again, and the rollback discards everything
						// anyway.
						boc.Delete();
						boc.Save();
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}

		#endregion

	}
	#endregion

}
