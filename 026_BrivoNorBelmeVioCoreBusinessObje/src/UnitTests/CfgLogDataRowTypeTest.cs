/*
 * NUnit tests for CfgLogDataRowTypeEntity built on UnitTestBase, which supplies CreateMOCKObject
 * and FillAllReferencedObjects. Each database test loops over the configured DB environments,
 * skips any without the Core CfgLogDataRowType table, and works inside a transaction that its
 * finally block rolls back. FillMOCKObject offers a default value set and an alternative set,
 * which UndoTest applies to check UndoChanges.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects.TestCore;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
	[TestFixture()]
	public class CfgLogDataRowTypeTest : UnitTestBase<CfgLogDataRowTypeEntity> {
		#region SetUp/TearDown

		[TestFixtureSetUp()]
		protected void SetUp() {
		}

		#endregion

		#region Base-Tests

        /// <summary>
        /// Empty, so the values set by FillMOCKObject stand unchanged.
        /// </summary>
        private void modifyMockObject(CfgLogDataRowTypeEntity boc, bool alternative) {
		}

		/// <summary>
		/// Each value goes through getPropertyValueForMOCKObject with the literal given as
		/// fallback; the alternative set leaves the key untouched.
		/// </summary>
		public override void FillMOCKObject(CfgLogDataRowTypeEntity boc, bool alternative) {
			if (alternative) {				
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "218358043");
				boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "218358043");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(218358042));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(218358042));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			} else {
				// Only the default set assigns CfgLogDataRowTypeID.
				boc.CfgLogDataRowTypeID = (int)getPropertyValueForMOCKObject(boc, "CfgLogDataRowTypeID", 16646);
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "TestString");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
            modifyMockObject(boc, alternative);
		}

		[Test()]
		public void SerializationTest() {
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgLogDataRowType"))) {
					Database database = dbEnv.Database.BeginTransaction();
				
					try {
						CfgLogDataRowTypeEntity obj = CreateMOCKObject();
						obj.Database = database;
						FillAllReferencedObjects(database, obj, CfgLogDataRowTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						obj.Save();
				
						Assert.AreEqual(obj.IsSaved, true);
						Assert.AreEqual(obj.IsNew, false);
						Assert.AreEqual(obj.IsDeleted, false);
				
						//-- Serialize --
						BinaryFormatter formatter = new BinaryFormatter();
						MemoryStream ms = new MemoryStream();
						formatter.Serialize(ms, obj);
						// A new stream over the written bytes starts at position 0, whereas the
						// writing stream is left at its end.
						ms = new MemoryStream(ms.ToArray());
						CfgLogDataRowTypeEntity obj1 = formatter.Deserialize(ms) as CfgLogDataRowTypeEntity;
						Assert.AreEqual(obj.IsSaved, obj1.IsSaved);
						Assert.AreEqual(obj.IsNew, obj1.IsNew);
						Assert.AreEqual(obj.IsDeleted, obj1.IsDeleted);
					} finally {
						database.RollBackTransaction();
					}
				}
			}
		}

		[Test()]
		public void SaveTest() {
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgLogDataRowType"))) {
					Database database = dbEnv.Database.BeginTransaction();
				
					try {
						// Row counts before the insert, after it, and after delete plus save
						// confirm that exactly one row is added and then removed inside the
						// transaction.
						int countBeforeInsert = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgLogDataRowType"));
						CfgLogDataRowTypeEntity obj = CreateMOCKObject();
						obj.Database = database;
						FillAllReferencedObjects(database, obj, CfgLogDataRowTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						obj.Save();

						int countAfterInsert = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgLogDataRowType"));
						Assert.AreEqual(countBeforeInsert + 1, countAfterInsert);
				
						// The count is checked only after Delete and the following Save.
						obj.Delete();
						obj.Save();
				
						int countAftereDelete = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgLogDataRowType"));
						Assert.AreEqual(countBeforeInsert, countAftereDelete);
					} finally {
						database.RollBackTransaction();
					}
				}
			}
		}

		[Test()]
		public void CacheTest() {
			Dictionary<object, CfgLogDataRowTypeEntity> tempList = new Dictionary<object, CfgLogDataRowTypeEntity>();
			List<CfgLogDataRowTypeEntity> newList = CfgLogDataRowTypeDAC.Instance.FindAll(1000u);
			foreach (CfgLogDataRowTypeEntity newObj in newList) {
				tempList[newObj] = newObj;
			}

			Assert.IsTrue((tempList.Count == newList.Count));
		}

		[Test()]
		public void UndoTest() {
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgLogDataRowType"))) {
					Database database = dbEnv.Database.BeginTransaction();
				
					try {
						CfgLogDataRowTypeEntity obj = CreateMOCKObject();
						obj.Database = database;
						FillAllReferencedObjects(database, obj, CfgLogDataRowTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						obj.Save();
				
						int orgCfgLogDataRowTypeID = obj.CfgLogDataRowTypeID;
						string orgName = obj.Name;
						string orgTitle = obj.Title;
						bool orgObjectIsDeleted = obj.ObjectIsDeleted;
						// The two date originals are passed through DBTools.RoundToSqlServerDate,
						// so the assertions expect the rounded values after UndoChanges.
						DateTime orgObjectCreatedDateTime = DBTools.RoundToSqlServerDate(obj.ObjectCreatedDateTime);
						Guid orgObjectCreatedUserID = obj.ObjectCreatedUserID;
						DateTime orgObjectChangedDateTime = DBTools.RoundToSqlServerDate(obj.ObjectChangedDateTime);
						Guid orgObjectChangedUserID = obj.ObjectChangedUserID;
				
						FillMOCKObject(obj, true);
						// Re-assigns the saved key; because the value is equal, the setter raises
						// no event.
						obj.CfgLogDataRowTypeID = orgCfgLogDataRowTypeID;
						obj.UndoChanges();
						Assert.AreEqual(orgCfgLogDataRowTypeID, obj.CfgLogDataRowTypeID);
						Assert.AreEqual(orgName, obj.Name);
						Assert.AreEqual(orgTitle, obj.Title);
						Assert.AreEqual(orgObjectIsDeleted, obj.ObjectIsDeleted);
						Assert.AreEqual(orgObjectCreatedDateTime, obj.ObjectCreatedDateTime);
						Assert.AreEqual(orgObjectCreatedUserID, obj.ObjectCreatedUserID);
						Assert.AreEqual(orgObjectChangedDateTime, obj.ObjectChangedDateTime);
						Assert.AreEqual(orgObjectChangedUserID, obj.ObjectChangedUserID);
				
						// Deletes the saved object; the rollback in the finally block undoes the
						// work either way.
						obj.Delete();
						obj.Save();
					} finally {
						database.RollBackTransaction();
					}
				}
			}
		}
		#endregion
	}
}
