/*
 * NUnit fixture for GlobalSettingEntity, built on UnitTestBase. For each database environment that
 * has the Core.GlobalSetting table, it creates a mock object and fills it through FillMOCKObject.
 * It then saves the object inside a transaction and checks serialization, row counts and undo.
 * Every change is rolled back in finally. CacheTest needs no transaction because it only reads
 * existing rows.
 */
using System;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects;

//$Nachname<BO-Unittest>
using System.Collections.Generic;
using NUnit.Framework;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
//$Nachname</BO-Unittest>


namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	[TestFixture]
	public class GlobalSettingTest : UnitTestBase<GlobalSettingEntity> 
	{	
		
		//$Nachname<BO-Unittest>
		private static int i = 0;
		
		#region Prerequisites

		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		#endregion
		
		//$Nachname</BO-Unittest>
		
		
		private void modifyMockObject(GlobalSettingEntity boc, bool alternative)
		{
			//$Nachname<BO-Unittest>
			boc.Name = "GlobalSetting" + i.ToString();
			// The shared static counter gives each mock a distinct primary key: "GlobalSetting0",
			// then "GlobalSetting1", and so on. Repeated saves therefore do not reuse a Name.
			i++;
			//$Nachname</BO-Unittest>
		}
		
		/// <summary>
		/// Both branches fill every property except that the alternative branch leaves Name alone.
		/// modifyMockObject runs last and replaces Name in either case.
		/// </summary>
		public override void FillMOCKObject(GlobalSettingEntity boc, bool alternative)
		{
		
			if (alternative)
			{
				//$Nachname<BO-Unittest>
				boc.SettingValue = (string)getPropertyValueForMOCKObject(boc, "SettingValue", (object)"2099728655");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", (object)true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", (object)new DateTime(2099728654));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", (object)Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", (object)new DateTime(2099728654));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", (object)Guid.NewGuid());
				//$Nachname</BO-Unittest>
			}
			else
			{
				//$Nachname<BO-Unittest>
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", (object)"TestString");
				boc.SettingValue = (string)getPropertyValueForMOCKObject(boc, "SettingValue", (object)"TestString");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", (object)true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", (object)DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", (object)Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", (object)DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", (object)Guid.NewGuid());
				//$Nachname</BO-Unittest>
			}
			
			// This must come after the branch, because it overwrites the "TestString" Name with
			// the counter-based one.
			modifyMockObject(boc, alternative);
		}
		
		[Test]
		public void SerializationTest()
		{
			//$Nachname<BO-Unittest>
			foreach (DBEnvironment env1 in GlobalDBEnvironment.Instance.Dbenvironments)
			{	
				// Environments without the table are skipped, so the test passes without doing
				// anything there.
				if (env1.ContainsTable(env1.Database.GetDBSpecificName("Core", "GlobalSetting")))
				{	
					// All saves below run on this transaction's Database, and the finally block
					// rolls it back, even when an assertion fails.
					Database database = env1.Database.BeginTransaction();
					try
					{	

						GlobalSettingEntity sendObj = CreateMOCKObject();
						sendObj.Database = database;
						FillAllReferencedObjects(database, sendObj, GlobalSettingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						sendObj.Save();
						Assert.AreEqual(sendObj.IsSaved, true);
						Assert.AreEqual(sendObj.IsNew, false);
						Assert.AreEqual(sendObj.IsDeleted, false);
						
						BinaryFormatter bf = new BinaryFormatter();
		                    
		                    MemoryStream ms = new MemoryStream();
		                    bf.Serialize(ms, sendObj);
		                    // The serialized bytes are wrapped in a new stream that starts at
		                    // position 0. The old stream's position sits at its end after
		                    // Serialize, so deserializing from it would read nothing.
		                    ms = new MemoryStream(ms.ToArray());
		                    GlobalSettingEntity receiveObj = bf.Deserialize(ms) as GlobalSettingEntity;
				
						// Checks only that the persistence state flags survive the round trip;
						// property values are not compared.
						Assert.AreEqual(sendObj.IsSaved,receiveObj.IsSaved);
						Assert.AreEqual(sendObj.IsNew,receiveObj.IsNew);
						Assert.AreEqual(sendObj.IsDeleted,receiveObj.IsDeleted);

					}
					finally
					{
						database.RollBackTransaction();
					}	        
				}
			}
			//$Nachname</BO-Unittest>
		}
		
		[Test]
		public void SaveTest()
		{
			//$Nachname<BO-Unittest>
			foreach (DBEnvironment env1 in GlobalDBEnvironment.Instance.Dbenvironments)
			{	
				if (env1.ContainsTable(env1.Database.GetDBSpecificName("Core", "GlobalSetting")))
				{	
					Database database = env1.Database.BeginTransaction();
					try
					{	
						// The row count before the insert. The next two checks expect exactly one
						// more row after Save and the original count after Delete plus Save.
						int oldCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GlobalSetting") + "");

						GlobalSettingEntity GlobalSetting = CreateMOCKObject();
						GlobalSetting.Database = database;
						FillAllReferencedObjects(database, GlobalSetting, GlobalSettingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						GlobalSetting.Save();
						
						int newCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GlobalSetting") + "");
						Assert.AreEqual(oldCount + 1, newCount);
						
						// Delete alone does not remove the row; the following Save removes it, and
						// only then does the count return to oldCount.
						GlobalSetting.Delete();
						GlobalSetting.Save();
						
						int newCount2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GlobalSetting") + "");
						Assert.AreEqual(oldCount, newCount2);
					}
					finally
					{
						database.RollBackTransaction();
					}	        
				}
			}
			//$Nachname</BO-Unittest>
		}
		
		[Test]
		public void CacheTest()
		{
			//$Nachname<BO-Unittest>
			Dictionary<object, GlobalSettingEntity> d = new Dictionary<object,GlobalSettingEntity>();

			// Each entity is its own key. An entry that compares equal to an earlier one
			// overwrites it, so the counts match only if no two loaded entities are equal as
			// dictionary keys.
			List<GlobalSettingEntity> l = GlobalSettingDAC.Instance.FindAll(1000);
			foreach (GlobalSettingEntity o in l)
				d[o]=o;

			Assert.IsTrue(d.Count == l.Count);
			//$Nachname</BO-Unittest>
		}

		[Test]
		public void UndoTest()
		{
			//$Nachname<BO-Unittest>
			foreach (DBEnvironment env1 in GlobalDBEnvironment.Instance.Dbenvironments)
			{	
				if (env1.ContainsTable(env1.Database.GetDBSpecificName("Core", "GlobalSetting")))
				{	
					Database database = env1.Database.BeginTransaction();
					try
					{	

						GlobalSettingEntity sendObj = CreateMOCKObject();
						sendObj.Database = database;
						FillAllReferencedObjects(database, sendObj, GlobalSettingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						sendObj.Save();
						
						// speichere alle originalpropertie in lokalen variablen 
						String StoreName = sendObj.Name;
						String StoreSettingValue = sendObj.SettingValue;
						Boolean StoreObjectIsDeleted = sendObj.ObjectIsDeleted;
						
						// The expected dates pass through RoundToSqlServerDate, so the asserts
						// below expect UndoChanges to bring back values at that rounded precision,
						// not the raw in-memory ones.
						DateTime StoreObjectCreatedDateTime = DBTools.RoundToSqlServerDate(sendObj.ObjectCreatedDateTime);
						Guid StoreObjectCreatedUserID = sendObj.ObjectCreatedUserID;
						DateTime StoreObjectChangedDateTime = DBTools.RoundToSqlServerDate(sendObj.ObjectChangedDateTime);
						Guid StoreObjectChangedUserID = sendObj.ObjectChangedUserID;
						
						
						// fülle object komplett mit neuen papmeter
						FillMOCKObject(sendObj, true);
						// FillMOCKObject gave the object a new counter-based Name. Restoring the
						// saved Name keeps the primary key, so only the other properties differ
						// before the undo.
						sendObj.Name = StoreName;
						
						// änderungen sollten nun rückgängig gemacht sein 
						sendObj.UndoChanges();
						
						
						// Aserts / Zurückgeholte Objecte sollten nun wieder ihre alten parameter bekommen haben und nicht die neuen
						Assert.AreEqual(StoreName, sendObj.Name);
						Assert.AreEqual(StoreSettingValue, sendObj.SettingValue);
						Assert.AreEqual(StoreObjectIsDeleted, sendObj.ObjectIsDeleted);
						Assert.AreEqual(StoreObjectCreatedDateTime, sendObj.ObjectCreatedDateTime);
						Assert.AreEqual(StoreObjectCreatedUserID, sendObj.ObjectCreatedUserID);
						Assert.AreEqual(StoreObjectChangedDateTime, sendObj.ObjectChangedDateTime);
						Assert.AreEqual(StoreObjectChangedUserID, sendObj.ObjectChangedUserID);
						
						// Deletes the test row before the rollback, which would discard it anyway.
						sendObj.Delete();
						sendObj.Save();

					}
					finally
					{
						database.RollBackTransaction();
					}	        
				}
			}
			//$Nachname</BO-Unittest>
		}
		
		//$Nachname</Class>
	}
}
