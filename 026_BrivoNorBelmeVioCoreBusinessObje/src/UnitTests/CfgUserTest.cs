/*
 * NUnit tests for CfgUserEntity, built on the generic UnitTestBase, which provides
 * CreateMOCKObject, FillAllReferencedObjects and getPropertyValueForMOCKObject. FillMOCKObject
 * supplies two distinct sets of default values: the normal set and an "alternative" set that
 * UndoTest uses to overwrite a saved entity. The save, serialization and undo tests loop over
 * every configured database environment. They skip any environment lacking the Core CfgUser table
 * and run inside a transaction that the finally block rolls back, so rows they write do not
 * persist. The static counter nr is shared by every mock this class modifies.
 */
using System;

using NUnit.Framework;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects.TestCore;



namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	[TestFixture]
	public class CfgUserTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity>
	{
		
		/// <summary>
		/// Static, so it keeps counting across all tests and fixture instances; it starts at 0 and
		/// only ModifyCompletelyFilledMockObject increments it.
		/// </summary>
		static int nr;

		
		/// <summary>
		/// Empty: the fixture needs no preparation beyond what the base class does.
		/// </summary>
		[TestFixtureSetUp()]
		protected void SetUp()
		{
		}

		/// <summary>
		/// Empty hook, called at the end of FillMOCKObject for both value sets.
		/// </summary>
		private void modifyMockObject(CfgUserEntity boc, bool alternative)
		{
		}
		
		
		/// <summary>
		/// Appends the counter to UserName before the base logic runs, so successive mocks get
		/// different user names. For example "TestString" becomes "TestString0", and the next such
		/// object "TestString1". A non-CfgUserEntity argument fails the cast with
		/// InvalidCastException.
		/// </summary>
		public override void ModifyCompletelyFilledMockObject(AbstractBusinessObject abst)
		{
			CfgUserEntity boc = (CfgUserEntity) abst;
			boc.UserName += nr;
			nr++;

			base.ModifyCompletelyFilledMockObject(abst);
		}
		
		
		public override void FillMOCKObject(CfgUserEntity boc, bool alternative)
		{
			// The alternative set never assigns CfgUserID or GFLayoutStorageID, so those keep the
			// values they already had. Its booleans are false and its strings and dates are fixed,
			// which makes every other field differ from the normal set.
			if(alternative)
			{
				boc.PrimaryCoreCfgGroupID = (System.Guid)getPropertyValueForMOCKObject(boc, "PrimaryCoreCfgGroupID", Guid.NewGuid());
				boc.IsActive = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsActive", false);
				boc.FirstName = (System.String)getPropertyValueForMOCKObject(boc, "FirstName", "1614004994");
				boc.LastName = (System.String)getPropertyValueForMOCKObject(boc, "LastName", "1614004994");
				boc.Title = (System.String)getPropertyValueForMOCKObject(boc, "Title", "1614004994");
				boc.UserName = (System.String)getPropertyValueForMOCKObject(boc, "UserName", "1614004994");
				boc.Password = (System.String)getPropertyValueForMOCKObject(boc, "Password", "1614004994");
				// A fixed DateTime, unlike the DateTime.Now used in the normal set, so undo checks
				// can tell the two apart.
				boc.LastLogin = (System.DateTime?)getPropertyValueForMOCKObject(boc, "LastLogin", new System.DateTime(1614004993));
				boc.ChangePasswordOnNextLogin = (System.Boolean)getPropertyValueForMOCKObject(boc, "ChangePasswordOnNextLogin", false);
				boc.IsDmsSupervisor = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsDmsSupervisor", false);
				boc.IsThemiSysActive = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsThemiSysActive", false);
				boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new System.DateTime(1614004993));
				boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new System.DateTime(1614004993));
				boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
				
				boc.EntityType = (System.String)getPropertyValueForMOCKObject(boc, "EntityType", "1614004994");
			}
			else
			{
				// Only the normal set assigns a fresh primary key, so each mock built this way is
				// a new row.
				boc.CfgUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgUserID", Guid.NewGuid());
				boc.PrimaryCoreCfgGroupID = (System.Guid)getPropertyValueForMOCKObject(boc, "PrimaryCoreCfgGroupID", Guid.NewGuid());
				boc.IsActive = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsActive", true);
				boc.FirstName = (System.String)getPropertyValueForMOCKObject(boc, "FirstName", "TestString");
				boc.LastName = (System.String)getPropertyValueForMOCKObject(boc, "LastName", "TestString");
				boc.Title = (System.String)getPropertyValueForMOCKObject(boc, "Title", "TestString");
				boc.UserName = (System.String)getPropertyValueForMOCKObject(boc, "UserName", "TestString");
				boc.Password = (System.String)getPropertyValueForMOCKObject(boc, "Password", "TestString");
				// DateTime.Now carries more precision than the database column may store; UndoTest
				// compensates with RoundToSqlServerDate.
				boc.LastLogin = (System.DateTime?)getPropertyValueForMOCKObject(boc, "LastLogin", DateTime.Now);
				boc.ChangePasswordOnNextLogin = (System.Boolean)getPropertyValueForMOCKObject(boc, "ChangePasswordOnNextLogin", true);
				boc.IsDmsSupervisor = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsDmsSupervisor", true);
				boc.IsThemiSysActive = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsThemiSysActive", true);
				boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
				boc.GFLayoutStorageID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFLayoutStorageID", Guid.NewGuid());
				
				
				boc.EntityType = (System.String)getPropertyValueForMOCKObject(boc, "EntityType", "TestString");
				
			}

			modifyMockObject(boc, alternative);
			
		}

		/// <summary>
		/// Saves a mock and checks its state flags. It then round-trips it through BinaryFormatter
		/// and asserts that the copy keeps the same IsSaved, IsNew and IsDeleted; property values
		/// are not compared.
		/// </summary>
		[Test()]
		public void SerializationTest()
		{
			foreach(BrivoNor.Datenbank.DBEnvironment env in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if(env.ContainsTable(env.Database.GetDBSpecificName("Core", "CfgUser")))
				{
					BrivoNor.Datenbank.Database db = env.Database.BeginTransaction();
					try
					{
						CfgUserEntity mock = CreateMOCKObject();
						mock.Database = db;
						FillAllReferencedObjects(db, mock, CfgUserDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						mock.Save();
						Assert.AreEqual(mock.IsSaved, true);
						Assert.AreEqual(mock.IsNew, false);
						Assert.AreEqual(mock.IsDeleted, false);
						
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

						formatter.Serialize(memoryStream, mock);
						// A new stream over the written bytes starts reading at position 0; the
						// original stream's position sits at the end after Serialize.
						memoryStream = new System.IO.MemoryStream(memoryStream.ToArray());
						// The "as" cast yields null for an unexpected type, in which case the
						// following assertions throw NullReferenceException rather than fail
						// cleanly.
						CfgUserEntity mock2 = formatter.Deserialize(memoryStream) as CfgUserEntity;

						Assert.AreEqual(mock.IsSaved, mock2.IsSaved);
						Assert.AreEqual(mock.IsNew, mock2.IsNew);
						Assert.AreEqual(mock.IsDeleted, mock2.IsDeleted);
					}
					finally
					{
						// Rolling back in finally discards the saved mock even when an assertion
						// throws.
						db.RollBackTransaction();
					}
				}
			}
			
		}
		
		/// <summary>
		/// Checks that one Save inserts exactly one row and that Delete followed by Save removes it
		/// again. For example, counts of 5, then 6, then 5.
		/// </summary>
		[Test()]
		public void SaveTest()
		{
			foreach(BrivoNor.Datenbank.DBEnvironment env in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (env.ContainsTable(env.Database.GetDBSpecificName("Core", "CfgUser")))
				{
					BrivoNor.Datenbank.Database db = env.Database.BeginTransaction();
					try
					{
						int count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgUser"));
						
						CfgUserEntity mock = CreateMOCKObject();
						mock.Database = db;
						FillAllReferencedObjects(db, mock, CfgUserDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						mock.Save();
				
						int count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgUser"));
						Assert.AreEqual(count + 1, count2);
				
						mock.Delete();
						mock.Save();
						
						int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgUser"));
						Assert.AreEqual(count, count3);
					}
					finally
					{
						db.RollBackTransaction();
					}
				}
			}
		}

		/// <summary>
		/// Adds up to the 1000 entities FindAll returns into a dictionary keyed by the entities
		/// themselves. Distinct entities comparing equal under their Equals/GetHashCode would
		/// collapse into one key and fail the count check. This test uses no transaction or
		/// environment loop, and an empty result passes with 0 == 0.
		/// </summary>
		[Test()]
		public void CacheTest()
		{
			System.Collections.Generic.Dictionary<object, CfgUserEntity> hashtable = new System.Collections.Generic.Dictionary<object, CfgUserEntity>();
			
			System.Collections.Generic.List<CfgUserEntity> list = CfgUserDAC.Instance.FindAll(1000);
			foreach(CfgUserEntity mock in list)
				hashtable[mock] = mock;

			Assert.IsTrue(hashtable.Count == list.Count);
		}

		/// <summary>
		/// Saves a mock, snapshots every property and overwrites them with the alternative values.
		/// It then calls UndoChanges and asserts that each property is back to its snapshot.
		/// </summary>
		[Test()]
		public void UndoTest()
		{
			foreach(BrivoNor.Datenbank.DBEnvironment env in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if(env.ContainsTable(env.Database.GetDBSpecificName("Core", "CfgUser")))
				{
					BrivoNor.Datenbank.Database db = env.Database.BeginTransaction();
					try
					{
						CfgUserEntity mock = CreateMOCKObject();
						mock.Database = db;
						FillAllReferencedObjects(db, mock, CfgUserDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						mock.Save();
						System.Guid __CfgUserID = mock.CfgUserID;
						System.Guid __PrimaryCoreCfgGroupID = mock.PrimaryCoreCfgGroupID;
						System.Boolean __IsActive = mock.IsActive;
						System.String __FirstName = mock.FirstName;
						System.String __LastName = mock.LastName;
						System.String __Title = mock.Title;
						System.String __UserName = mock.UserName;
						System.String __Password = mock.Password;
						// Date snapshots are rounded to SQL Server precision, so the assertions
						// expect UndoChanges to restore the rounded, stored values rather than the
						// full-precision DateTime.Now ticks.
						System.DateTime? __LastLogin = DBTools.RoundToSqlServerDate(mock.LastLogin);
						System.Boolean __ChangePasswordOnNextLogin = mock.ChangePasswordOnNextLogin;
						System.Boolean __IsDmsSupervisor = mock.IsDmsSupervisor;
						System.Boolean __IsThemiSysActive = mock.IsThemiSysActive;
						System.Boolean __ObjectIsDeleted = mock.ObjectIsDeleted;
						System.DateTime __ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(mock.ObjectCreatedDateTime);
						System.Guid __ObjectCreatedUserID = mock.ObjectCreatedUserID;
						System.DateTime __ObjectChangedDateTime = DBTools.RoundToSqlServerDate(mock.ObjectChangedDateTime);
						System.Guid __ObjectChangedUserID = mock.ObjectChangedUserID;
						System.Guid __GFLayoutStorageID = mock.GFLayoutStorageID;
						System.String __EntityType = mock.EntityType;
				
						// Changes every property except CfgUserID and GFLayoutStorageID, which the
						// alternative set leaves alone.
						FillMOCKObject(mock, true);

						// Puts back the saved key explicitly before undoing; the value equals the
						// current one because the alternative fill did not touch it.
						mock.CfgUserID = __CfgUserID;
						mock.UndoChanges();
						Assert.AreEqual(__CfgUserID, mock.CfgUserID);
						Assert.AreEqual(__PrimaryCoreCfgGroupID, mock.PrimaryCoreCfgGroupID);
						Assert.AreEqual(__IsActive, mock.IsActive);
						Assert.AreEqual(__FirstName, mock.FirstName);
						Assert.AreEqual(__LastName, mock.LastName);
						Assert.AreEqual(__Title, mock.Title);
						Assert.AreEqual(__UserName, mock.UserName);
						Assert.AreEqual(__Password, mock.Password);
						Assert.AreEqual(__LastLogin, mock.LastLogin);
						Assert.AreEqual(__ChangePasswordOnNextLogin, mock.ChangePasswordOnNextLogin);
						Assert.AreEqual(__IsDmsSupervisor, mock.IsDmsSupervisor);
						Assert.AreEqual(__IsThemiSysActive, mock.IsThemiSysActive);
						Assert.AreEqual(__ObjectIsDeleted, mock.ObjectIsDeleted);
						Assert.AreEqual(__ObjectCreatedDateTime, mock.ObjectCreatedDateTime);
						Assert.AreEqual(__ObjectCreatedUserID, mock.ObjectCreatedUserID);
						Assert.AreEqual(__ObjectChangedDateTime, mock.ObjectChangedDateTime);
						Assert.AreEqual(__ObjectChangedUserID, mock.ObjectChangedUserID);
						Assert.AreEqual(__GFLayoutStorageID, mock.GFLayoutStorageID);
						Assert.AreEqual(__EntityType, mock.EntityType);
				
						// Removes the test row; the rollback in finally would discard it anyway.
						mock.Delete();
						mock.Save();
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
