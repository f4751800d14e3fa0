/*
 * NUnit fixture that checks CfgGroupCfgUserFileSystemObjectEntity against every configured
 * database environment that contains the Dms table; environments without that table are skipped.
 * Each database test builds a mock entity and saves it inside a transaction. It then checks one of
 * three things: the binary serialization round trip, the row count after insert and delete, or the
 * effect of UndoChanges. Every such test rolls its transaction back in a finally block.
 * FillMOCKObject supplies two distinct sets of property values, and UndoTest uses the second set
 * to overwrite a saved entity. CacheTest runs directly on the DAC's default data, without an
 * environment loop or a transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using NUnit.Framework;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
	/// <summary>
	///This is a test class for CfgGroupCfgUserFileSystemObjectTest and is intended
	///to contain all CfgGroupCfgUserFileSystemObjectTest Unit Tests.
	///</summary>
	[TestFixture]
	public class CfgGroupCfgUserFileSystemObjectTest : UnitTestBase<CfgGroupCfgUserFileSystemObjectEntity>
	{
		/// <summary>
		///Use TestFixtureSetUp to run code once before running the tests 
		///</summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}
		private void modifyMockObject(CfgGroupCfgUserFileSystemObjectEntity boc, bool alternative)
		{
	// Runs after the fill in both branches; only the first fill forces IsCreatorRight to true,
	// the alternative fill keeps its own value.
	if (!alternative)
		boc.IsCreatorRight = true;
		}
		
		/// <summary>
		/// Sets every property through getPropertyValueForMOCKObject, passing the default value as
		/// the last argument. Each cast must match the property's type, for example (Guid?) for the
		/// nullable group and user IDs, whose default is null.
		/// </summary>
		public override void FillMOCKObject(CfgGroupCfgUserFileSystemObjectEntity boc, bool alternative)
		{
			// The alternative set uses false for every flag and a fixed date, where the main set
			// uses true and DateTime.Now, so the two fills differ in each of these properties.
			if (alternative)
			{
				// The key is not assigned in this branch, so an alternative fill leaves the
				// entity's existing CfgGroupCfgUserFileSystemObjectID as it was.
				boc.CfgGroupID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgGroupID", null);
				boc.CfgUserID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgUserID", null);
				// Guid.NewGuid is evaluated per call, so each fill passes a different default.
				boc.FileSystemObjectID = (Guid)getPropertyValueForMOCKObject(boc, "FileSystemObjectID", Guid.NewGuid());
				boc.IsReadAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsReadAllowed", false);
				boc.IsNewAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsNewAllowed", false);
				boc.IsChangeAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsChangeAllowed", false);
				boc.IsDeleteAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsDeleteAllowed", false);
				boc.IsCreatorRight = (bool)getPropertyValueForMOCKObject(boc, "IsCreatorRight", false);
				boc.IsChangingRightsAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsChangingRightsAllowed", false);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// A fixed tick count, chosen so the value cannot coincide with the DateTime.Now
				// values of the main set.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(428190195L));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(428190195L));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// Only the main fill gives the entity a key, a fresh Guid as default.
				boc.CfgGroupCfgUserFileSystemObjectID = (Guid)getPropertyValueForMOCKObject(boc, "CfgGroupCfgUserFileSystemObjectID", Guid.NewGuid());
				boc.CfgGroupID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgGroupID", null);
				boc.CfgUserID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgUserID", null);
				boc.FileSystemObjectID = (Guid)getPropertyValueForMOCKObject(boc, "FileSystemObjectID", Guid.NewGuid());
				boc.IsReadAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsReadAllowed", true);
				boc.IsNewAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsNewAllowed", true);
				boc.IsChangeAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsChangeAllowed", true);
				boc.IsDeleteAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsDeleteAllowed", true);
				boc.IsCreatorRight = (bool)getPropertyValueForMOCKObject(boc, "IsCreatorRight", true);
				boc.IsChangingRightsAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsChangingRightsAllowed", true);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				// DateTime.Now carries more precision than the stored value, which is why UndoTest
				// rounds dates with RoundToSqlServerDate before comparing.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			// Runs after either branch, so anything it sets overrides the value just filled.
			modifyMockObject(boc, alternative);
		}

	
		/// <summary>
		///A test for Serialization method
		///</summary>
		[Test]
		public void SerializationTest()
		{
			// Each environment gets its own transaction; tables absent in that environment are
			// skipped rather than failed.
			foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				//only test existing tables
				if (!env.ContainsTable(env.Database.GetDBSpecificName("Dms", "CfgGroupCfgUserFileSystemObject")))
					continue;
				//start db transaction
				Database db = env.Database.BeginTransaction();
				// The finally block rolls back even when an assertion fails, so no test row stays
				// in the database.
				try
				{
					CfgGroupCfgUserFileSystemObjectEntity boOriginal = CreateMOCKObject();
					boOriginal.Database = db;
					// Called with the transaction's database and before Save, so any referenced
					// objects it sets up live in the same rolled-back transaction.
					FillAllReferencedObjects(db, boOriginal, CfgGroupCfgUserFileSystemObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boOriginal.Save();
					Assert.AreEqual(boOriginal.IsSaved, true);
					Assert.AreEqual(boOriginal.IsNew, false);
					Assert.AreEqual(boOriginal.IsDeleted, false);
					
					BinaryFormatter formatter = new BinaryFormatter();
					MemoryStream ms = new MemoryStream();
					// Serializes the saved entity into memory.
					formatter.Serialize(ms, boOriginal);
					// The stream is rebuilt over a copy of its bytes so reading starts at position
					// 0; deserializing from the original stream would start at its end.
					ms = new MemoryStream(ms.ToArray());
	
					// "as" yields null if the result is of another type, in which case the next
					// line throws instead of asserting.
					CfgGroupCfgUserFileSystemObjectEntity boDeserialized = formatter.Deserialize(ms) as CfgGroupCfgUserFileSystemObjectEntity;
					// Only the IsSaved, IsNew and IsDeleted state flags are compared, not the
					// field values.
					Assert.AreEqual(boOriginal.IsSaved, boDeserialized.IsSaved);
					Assert.AreEqual(boOriginal.IsNew, boDeserialized.IsNew);
					Assert.AreEqual(boOriginal.IsDeleted, boDeserialized.IsDeleted);
				}
				finally
				{
					//rollback all changes
					db.RollBackTransaction();
				}
			}
		}

		/// <summary>
		///A test for Save method
		///</summary>
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				//only test existing tables
				if (!env.ContainsTable(env.Database.GetDBSpecificName("Dms", "CfgGroupCfgUserFileSystemObject")))
					continue;
				//start db transaction
				Database db = env.Database.BeginTransaction();
				try
				{
					// Row count before the insert; for example 5 before, 6 after Save, and 5 again
					// after Delete followed by Save.
					int vorher = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "CfgGroupCfgUserFileSystemObject"));
					CfgGroupCfgUserFileSystemObjectEntity boOriginal = CreateMOCKObject();
					boOriginal.Database = db;
					FillAllReferencedObjects(db, boOriginal, CfgGroupCfgUserFileSystemObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boOriginal.Save();
					int nachher = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "CfgGroupCfgUserFileSystemObject"));
					Assert.AreEqual(vorher + 1, nachher);
					// The second count is taken only after the Save that follows Delete, so both
					// calls together must remove the row.
					boOriginal.Delete();
					boOriginal.Save();
					int nachAllem = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "CfgGroupCfgUserFileSystemObject"));
					Assert.AreEqual(vorher, nachAllem);
				}
				finally
				{
					//rollback all changes
					db.RollBackTransaction();
				}
			}
		}

		/// <summary>
		///A test for cache
		///</summary>
		[Test]
		public void CacheTest()
		{
			// Uses each loaded entity as a dictionary key; the indexer overwrites on equal keys.
			// If two of the loaded entities compare equal under the entity's Equals and
			// GetHashCode, the dictionary ends up smaller than the collection, for example 2
			// entries for 3 rows, and the assertion fails.
			Dictionary<object, CfgGroupCfgUserFileSystemObjectEntity> hash = new Dictionary<object, CfgGroupCfgUserFileSystemObjectEntity>();
			ICollection<CfgGroupCfgUserFileSystemObjectEntity> coll = CfgGroupCfgUserFileSystemObjectDAC.Instance.FindAll(1000);
			foreach (CfgGroupCfgUserFileSystemObjectEntity bo in coll)
			{
				hash[bo] = bo;
			}
			Assert.IsTrue(hash.Count == coll.Count);
		}

		/// <summary>
		///A test for UndoChanges
		///</summary>
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				//only test existing tables
				if (!env.ContainsTable(env.Database.GetDBSpecificName("Dms", "CfgGroupCfgUserFileSystemObject")))
					continue;
				//start db transaction
				Database db = env.Database.BeginTransaction();
				try
				{
					CfgGroupCfgUserFileSystemObjectEntity boOriginal = CreateMOCKObject();
					boOriginal.Database = db;
					FillAllReferencedObjects(db, boOriginal, CfgGroupCfgUserFileSystemObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boOriginal.Save();

					// Snapshot of the values right after Save, taken before they are overwritten.
					Guid ovCfgGroupCfgUserFileSystemObjectID = boOriginal.CfgGroupCfgUserFileSystemObjectID;
					Guid? ovCfgGroupID = boOriginal.CfgGroupID;
					Guid? ovCfgUserID = boOriginal.CfgUserID;
					Guid ovFileSystemObjectID = boOriginal.FileSystemObjectID;
					bool ovIsReadAllowed = boOriginal.IsReadAllowed;
					bool ovIsNewAllowed = boOriginal.IsNewAllowed;
					bool ovIsChangeAllowed = boOriginal.IsChangeAllowed;
					bool ovIsDeleteAllowed = boOriginal.IsDeleteAllowed;
					bool ovIsCreatorRight = boOriginal.IsCreatorRight;
					bool ovIsChangingRightsAllowed = boOriginal.IsChangingRightsAllowed;
					bool ovObjectIsDeleted = boOriginal.ObjectIsDeleted;
					// The dates are rounded to SQL Server precision because the value present
					// after UndoChanges is expected in that form, not with the full precision of
					// DateTime.Now.
					DateTime ovObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boOriginal.ObjectCreatedDateTime);
					Guid ovObjectCreatedUserID = boOriginal.ObjectCreatedUserID;
					DateTime ovObjectChangedDateTime = DBTools.RoundToSqlServerDate(boOriginal.ObjectChangedDateTime);
					Guid ovObjectChangedUserID = boOriginal.ObjectChangedUserID;
					// Overwrites the saved entity with the alternative set: flags become false,
					// the dates become the fixed tick value and the non-nullable Guids become new
					// ones.
					FillMOCKObject(boOriginal, true);
	
					// The ID fields are the only ones, that retain the value also after UndoChanges
					// The ID fields will be tested separately in the following lines	
					boOriginal.CfgGroupCfgUserFileSystemObjectID = ovCfgGroupCfgUserFileSystemObjectID;	
							
					// Must bring every property back to its value from the snapshot taken after
					// Save.
					boOriginal.UndoChanges();
					
					//Make sure, all fields return to their original value
		
					Assert.AreEqual(ovCfgGroupCfgUserFileSystemObjectID, boOriginal.CfgGroupCfgUserFileSystemObjectID);	
					Assert.AreEqual(ovCfgGroupID, boOriginal.CfgGroupID);
					Assert.AreEqual(ovCfgUserID, boOriginal.CfgUserID);
					Assert.AreEqual(ovFileSystemObjectID, boOriginal.FileSystemObjectID);
					Assert.AreEqual(ovIsReadAllowed, boOriginal.IsReadAllowed);
					Assert.AreEqual(ovIsNewAllowed, boOriginal.IsNewAllowed);
					Assert.AreEqual(ovIsChangeAllowed, boOriginal.IsChangeAllowed);
					Assert.AreEqual(ovIsDeleteAllowed, boOriginal.IsDeleteAllowed);
					Assert.AreEqual(ovIsCreatorRight, boOriginal.IsCreatorRight);
					Assert.AreEqual(ovIsChangingRightsAllowed, boOriginal.IsChangingRightsAllowed);
					Assert.AreEqual(ovObjectIsDeleted, boOriginal.ObjectIsDeleted);
					Assert.AreEqual(ovObjectCreatedDateTime, boOriginal.ObjectCreatedDateTime);
					Assert.AreEqual(ovObjectCreatedUserID, boOriginal.ObjectCreatedUserID);
					Assert.AreEqual(ovObjectChangedDateTime, boOriginal.ObjectChangedDateTime);
					Assert.AreEqual(ovObjectChangedUserID, boOriginal.ObjectChangedUserID);

					// The entity is deleted and saved before the rollback.
					boOriginal.Delete();
					boOriginal.Save();
				} 
				finally
				{
					//rollback all changes
					db.RollBackTransaction();
				}
			}
		}
	}
}
