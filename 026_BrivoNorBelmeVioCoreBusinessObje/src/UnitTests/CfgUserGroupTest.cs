/*
 * NUnit fixture for CfgUserGroupEntity on UnitTestBase, covering binary serialisation, insert and
 * delete row counts, FindAll results and undo of property changes. FillMOCKObject supplies two
 * distinct value sets through the inherited getPropertyValueForMOCKObject. Each database test
 * loops over every environment in GlobalDBEnvironment and skips those lacking the Core
 * CfgUserGroup table. It then opens a transaction, points the entity at it, fills referenced
 * objects from the DAC metadata and saves. A finally block rolls the transaction back, so no rows
 * remain. CacheTest alone runs against the DAC's default database, without a transaction or
 * environment loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank.Util;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests { 
	[TestFixture] 
	public class CfgUserGroupTest : UnitTestBase<CfgUserGroupEntity>
	{ 

		[TestFixtureSetUp ] 
		protected void SetUp()
		{ 
		} 


		/// <summary>
		/// Called last from FillMOCKObject, so anything it sets would override the generated
		/// values; it sets nothing.
		/// </summary>
		private void modifyMockObject(CfgUserGroupEntity boc, bool alternative)
		{ 
		} 


		public override void FillMOCKObject(CfgUserGroupEntity boc, bool alternative)
		{ 
			// The alternative branch leaves CfgUserGroupID untouched, so UndoTest keeps the
			// primary key. It also uses false and a fixed date where the other branch uses true
			// and DateTime.Now, and fresh Guids throughout, so every refilled property differs.
			if (alternative)
			{
				boc.CfgUserID = (System.Guid)getPropertyValueForMOCKObject(boc,"CfgUserID", System.Guid.NewGuid());
				boc.CfgGroupID = (System.Guid)getPropertyValueForMOCKObject(boc,"CfgGroupID", System.Guid.NewGuid());
				boc.ObjectIsDeleted =(bool)getPropertyValueForMOCKObject(boc,"ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime =(System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime", new System.DateTime(827489152));
				boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID", System.Guid.NewGuid());
				boc.ObjectChangedDateTime =(System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime", new System.DateTime(827489152));
				boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc,"ObjectChangedUserID", System.Guid.NewGuid());
			}
			else
			{
				boc.CfgUserGroupID = (System.Guid)getPropertyValueForMOCKObject(boc,"CfgUserGroupID", System.Guid.NewGuid());
				boc.CfgUserID = (System.Guid)getPropertyValueForMOCKObject(boc,"CfgUserID", System.Guid.NewGuid());
				boc.CfgGroupID = (System.Guid)getPropertyValueForMOCKObject(boc,"CfgGroupID", System.Guid.NewGuid());
				boc.ObjectIsDeleted =(bool)getPropertyValueForMOCKObject(boc,"ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime =(System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime", System.DateTime.Now);
				boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID", System.Guid.NewGuid());
				boc.ObjectChangedDateTime =(System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime", System.DateTime.Now);
				boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc,"ObjectChangedUserID", System.Guid.NewGuid());
			}
			modifyMockObject(boc, alternative);
		} 


		[Test]
		public void SerializationTest()
		{ 
// For all database environments
			foreach(DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{ 
      // The table name is resolved per environment through GetDBSpecificName, so an environment
      // without the table is skipped rather than failed.
      if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "CfgUserGroup")))
				{ 
					// Create an object and save it
					Database database = dbe.Database.BeginTransaction();
					try
					{ 
						CfgUserGroupEntity obj = CreateMOCKObject();
						obj.Database = database;
						// FillAllReferencedObjects runs before Save, inside the same transaction,
						// so the entity's references are populated when it is written.
						FillAllReferencedObjects(database, obj, CfgUserGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						obj.Save();
						Assert.AreEqual(obj.IsSaved, true);
						Assert.AreEqual(obj.IsNew, false);
						Assert.AreEqual(obj.IsDeleted, false);

						BinaryFormatter bformatter = new BinaryFormatter();
						MemoryStream memStream = new System.IO.MemoryStream();
						bformatter.Serialize(memStream, obj);

						// The stream is rebuilt from its bytes so that deserialisation starts at
						// position zero; after Serialize, the old stream sits at its end.
						memStream = new MemoryStream(memStream.ToArray());
						CfgUserGroupEntity newObj = bformatter.Deserialize(memStream) as CfgUserGroupEntity;

						// Only the state flags are compared after the round trip, not the property
						// values.
						Assert.AreEqual(obj.IsSaved, newObj.IsSaved);
						Assert.AreEqual(obj.IsNew, newObj.IsNew);
						Assert.AreEqual(obj.IsDeleted, newObj.IsDeleted);
					}
					finally
					{
						database.RollBackTransaction();
					} 
				} 
			} 
		} 


		[Test]
		public void SaveTest()
		{ 
// For all database environments
			foreach(DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{ 
      if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "CfgUserGroup")))
				{ 
					// Create an object and save it
					Database database = dbe.Database.BeginTransaction();
					try
					{ 
						// Count(*) is cast straight to int. The test expects l2 to be l1 + 1 after
						// Save and l3 to equal l1 after Delete and Save; for example, 5, 6 and 5.
						int l1 = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgUserGroup"));
						CfgUserGroupEntity obj = CreateMOCKObject();
						obj.Database = database;
						FillAllReferencedObjects(database, obj, CfgUserGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						obj.Save();
						int l2 = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgUserGroup"));
						Assert.AreEqual(l1 + 1, l2);
						// Delete is followed by Save, and the count is checked only after both.
						obj.Delete();
						obj.Save();
						int l3 = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgUserGroup"));
						Assert.AreEqual(l1, l3);						
					}
					finally
					{
						database.RollBackTransaction();
					} 
				} 
			} 
		} 


		/// <summary>
		/// To test the functions of the cache we will read all objects with caching (thus read from 
		/// the database the first time) and then for all objects load all objects like this (from 
		/// cache) and compare the existence and the content.
		/// </summary>
		[Test]
		public void CacheTest()
		{ 
			Dictionary<object,CfgUserGroupEntity> boo = new Dictionary<object,CfgUserGroupEntity>();
			// Each returned entity is its own key, so the dictionary count equals the list count
			// only when no two entries compare equal under the entity's Equals and GetHashCode.
			List<CfgUserGroupEntity> l = CfgUserGroupDAC.Instance.FindAll(1000);
			foreach(CfgUserGroupEntity o in l)
			{
				boo[o] = o;
			}
			Assert.IsTrue(boo.Count == l.Count);
		} 


		[Test]
		public void UndoTest()
		{ 
// For all database environments
			foreach(DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{ 
      if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "CfgUserGroup")))
				{ 
					// Create an object and save it
					Database database = dbe.Database.BeginTransaction();
					try
					{ 
						CfgUserGroupEntity obj = CreateMOCKObject();
						obj.Database = database;
						FillAllReferencedObjects(database, obj, CfgUserGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						obj.Save();
						// backup all properties
						System.Guid cfgUserGroupID1 = obj.CfgUserGroupID;
						System.Guid cfgUserID1 = obj.CfgUserID;
						System.Guid cfgGroupID1 = obj.CfgGroupID;
						System.Boolean objectIsDeleted1 = obj.ObjectIsDeleted;
						// Dates are rounded with DBTools.RoundToSqlServerDate when backed up, so
						// the assertions expect the values restored by UndoChanges at that
						// precision.
						System.DateTime objectCreatedDateTime1 = DBTools.RoundToSqlServerDate(obj.ObjectCreatedDateTime);
						System.Guid objectCreatedUserID1 = obj.ObjectCreatedUserID;
						System.DateTime objectChangedDateTime1 = DBTools.RoundToSqlServerDate(obj.ObjectChangedDateTime);
						System.Guid objectChangedUserID1 = obj.ObjectChangedUserID;

						// secondly modify all properties
						FillMOCKObject(obj, true);
						// but restore the primary key
						obj.CfgUserGroupID = cfgUserGroupID1;
						// and undo all changes
						obj.UndoChanges();

						// verify that all properties are reset
						Assert.AreEqual(cfgUserGroupID1, obj.CfgUserGroupID);
						// These assertions carry the test, since the alternative fill changed each
						// of these properties before UndoChanges.
						Assert.AreEqual(cfgUserID1, obj.CfgUserID);
						Assert.AreEqual(cfgGroupID1, obj.CfgGroupID);
						Assert.AreEqual(objectIsDeleted1, obj.ObjectIsDeleted);
						Assert.AreEqual(objectCreatedDateTime1, obj.ObjectCreatedDateTime);
						Assert.AreEqual(objectCreatedUserID1, obj.ObjectCreatedUserID);
						Assert.AreEqual(objectChangedDateTime1, obj.ObjectChangedDateTime);
						Assert.AreEqual(objectChangedUserID1, obj.ObjectChangedUserID);
						// delete the object now
						obj.Delete();
						// The object is deleted and saved before the rollback, which also runs the
						// delete path inside the transaction.
						obj.Save();
					}
					finally
					{
						database.RollBackTransaction();
					} 
				} 
			} 
		} 


		public CfgUserGroupTest()
		{ 
		} 

	} 

} 
