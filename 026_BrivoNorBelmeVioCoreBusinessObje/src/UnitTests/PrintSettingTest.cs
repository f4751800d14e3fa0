using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
    /// <summary>
    /// Unit tests for the PrintSetting entity.
    /// </summary>
    [TestFixture]
	public class PrintSettingTest : UnitTestBase<PrintSettingEntity>
	{
		/// <summary>
		/// Shared across all fixtures' mock objects so each generated Name differs; it never resets
		/// during a test run.
		/// </summary>
		private static int i = 0;

		[TestFixtureSetUp]
		protected void SetUp()
		{			
		}
        
		/// <summary>
		/// Overwrites whatever Name FillMOCKObject set with "PrintSetting" plus a running number,
		/// e.g. "PrintSetting0", then "PrintSetting1", regardless of alternative.
		/// </summary>
		private void modifyMockObject(PrintSettingEntity boc,bool alternative)
		{
            boc.Name ="PrintSetting"+i++.ToString();
		}


		/// <summary>
		/// Fills every persisted property; the alternative branch leaves PrintSettingID untouched
		/// so an existing key can be kept while all other values change.
		/// </summary>
		public override void FillMOCKObject(PrintSettingEntity boc,bool alternative)
		{
			if (alternative)
			{
				boc.Name =(string) getPropertyValueForMOCKObject(boc,"Name", "1220639258");
				boc.Comment =(string) getPropertyValueForMOCKObject(boc,"Comment", "1220639258");
				boc.SettingValue =(byte[]) getPropertyValueForMOCKObject(boc,"SettingValue", null);
				boc.ObjectIsDeleted =(bool) getPropertyValueForMOCKObject(boc,"ObjectIsDeleted", false);
				// The tick count gives a fixed date near the start of year 1, which differs from
				// DateTime.Now used in the other branch.
				boc.ObjectCreatedDateTime =(System.DateTime) getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime", new System.DateTime(1220639257));
				boc.ObjectCreatedUserID =(System.Guid) getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID", System.Guid.NewGuid());
				boc.ObjectChangedDateTime =(System.DateTime) getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime", new System.DateTime(1220639257));
				boc.ObjectChangedUserID =(System.Guid) getPropertyValueForMOCKObject(boc,"ObjectChangedUserID", System.Guid.NewGuid());
			}
			else
			{
				// Only the non-alternative branch assigns a fresh key, so callers reusing an
				// object must restore the ID themselves.
				boc.PrintSettingID =(System.Guid) getPropertyValueForMOCKObject(boc,"PrintSettingID", System.Guid.NewGuid());
				boc.Name =(string) getPropertyValueForMOCKObject(boc,"Name", "TestString");
				boc.Comment =(string) getPropertyValueForMOCKObject(boc,"Comment", "TestString");
				boc.SettingValue =(byte[]) getPropertyValueForMOCKObject(boc,"SettingValue", null);
				boc.ObjectIsDeleted =(bool) getPropertyValueForMOCKObject(boc,"ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime =(System.DateTime) getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID =(System.Guid) getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID", System.Guid.NewGuid());
				boc.ObjectChangedDateTime =(System.DateTime) getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime", System.DateTime.Now);
				boc.ObjectChangedUserID =(System.Guid) getPropertyValueForMOCKObject(boc,"ObjectChangedUserID", System.Guid.NewGuid());
			}
			// Must run last, because it replaces the Name assigned above.
			modifyMockObject(boc , alternative);
		}
        
        ///<summary>
		/// Test the serialization and deserialization functionality for the PrintSetting entity object.
		/// Note: Create a BinaryFormatter with all properties updated, and serialize to the memory.
		/// Then change to a new memory stream, and convert the memory byte array to a new memory stream.
		/// Deserialize back from the new memory stream into the businessobject, and test the original entity
		/// with the deserialized entity.
		///</summary>
		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Environments without this table are skipped, so the test passes vacuously when
				// no database has it.
				if(dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "PrintSetting")))
				{
					// All changes happen inside this transaction and are rolled back in finally,
					// leaving the database as it was.
					Database db = dbe.Database.BeginTransaction();
					try
					{
						PrintSettingEntity o = CreateMOCKObject();
						o.Database = db;
						// Referenced rows must exist before Save, otherwise foreign keys could
						// reject the insert.
						FillAllReferencedObjects(db, o,PrintSettingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        
						o.Save();
                    
						Assert.AreEqual(o.IsSaved, true);
						Assert.AreEqual(o.IsNew, false);
						Assert.AreEqual(o.IsDeleted, false);
                    
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						MemoryStream ms = new MemoryStream();
						formatter.Serialize(ms, o);
						// A fresh stream over the bytes starts at position zero; the written
						// stream is positioned at its end and would deserialize nothing.
						ms = new MemoryStream(ms.ToArray());
						PrintSettingEntity deserializedBeo = formatter.Deserialize(ms) as PrintSettingEntity;
                    
						// Only the object state flags are compared, not the property values.
						Assert.AreEqual(o.IsSaved,deserializedBeo.IsSaved);
						Assert.AreEqual(o.IsNew,deserializedBeo.IsNew);
						Assert.AreEqual(o.IsDeleted,deserializedBeo.IsDeleted);
					}
					finally
					{
						db.RollBackTransaction();                   
					}
				}
			}
		}
		
		///<summary>
		/// Now we test, if the save functionality is working properly.
		/// So the test begins a transaction, fires a output Sql Statement on the specific
		/// database. After that the test saves the Entity and fires the sqlStatement again.
		/// Than we test, if there is one row added.
		/// At the end the trasaction will be rollbacked.
		///</summary>
		[Test]
		public void SaveTest()
		{
			foreach(DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Uses the database-specific table name, whereas the other tests check the literal
				// "Core.PrintSetting".
				if(dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "PrintSetting")))
				{
					Database db = dbe.Database.BeginTransaction();
                    
					try
					{
						// The count before saving is the baseline; the test expects exactly one
						// more row after Save and the baseline again after Delete and Save.
						int rowcountOld = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "PrintSetting"));
						
						PrintSettingEntity o = CreateMOCKObject();		
						
						o.Database = db;
				
						
						FillAllReferencedObjects(db, o,PrintSettingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						o.Save();
                    
						int rowcountNew = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "PrintSetting"));
						Assert.AreEqual(rowcountOld+1, rowcountNew);
                    
						// Delete only marks the object; the row disappears when Save runs.
						o.Delete();
						o.Save();
                    
						int rowcountNew1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "PrintSetting"));
						Assert.AreEqual(rowcountOld, rowcountNew1);
					}
					finally
					{
						db.RollBackTransaction();                   
					}
				}
			}
		}

        ///<summary>
        /// Test if the Cache is working properly.
        /// So extract the first 1000 PrintSetting BusinessObjects from the DB and put it into
        /// a dictionary. We should have that same number of objects in the dictionary.
        ///</summary>
        [Test]
        public void CacheTest()
        {
            Dictionary<object, PrintSettingEntity> dict = new Dictionary<object, PrintSettingEntity>();

            // Reads outside any transaction and needs no table check, so it depends on the default
            // database being reachable.
            List<PrintSettingEntity> col = PrintSettingDAC.Instance.FindAll(1000);  
            foreach (PrintSettingEntity item in col)
            {
                // The entity itself is the key, so equal hash and equality for distinct rows would
                // collapse entries and make the counts differ.
                dict[item] = item;      
            }
            
            Assert.IsTrue(dict.Count == col.Count);
        }
		
		///<summary>
		/// Undo Test (1)
		/// Now we test, if the undo functionality is working properly.
		/// So the test begins a transaction, fires a output Sql Statement on the specific
		/// database and saves the Entity. After that the Entity is updated and the undo is fired.
		/// Now all the changes should bee rollbacked.
		///</summary>  
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if(dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "PrintSetting")))
				{
					Database db = dbe.Database.BeginTransaction();
					try
					{
						PrintSettingEntity o = CreateMOCKObject();
						o.Database = db;
						FillAllReferencedObjects(db, o,PrintSettingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						o.Save();
						
						// Captured after Save so the undo target is the persisted state, not the
						// unsaved mock values.
						System.Guid oldPrintSettingID =o.PrintSettingID;
						string oldName =o.Name;
						string oldComment =o.Comment;
						byte[] oldSettingValue =o.SettingValue;
						bool oldObjectIsDeleted =o.ObjectIsDeleted;
						// Dates are rounded to database precision because the saved values may
						// come back with less resolution than DateTime.Now.
						System.DateTime oldObjectCreatedDateTime = DBTools.RoundToSqlServerDate(o.ObjectCreatedDateTime);
						System.Guid oldObjectCreatedUserID =o.ObjectCreatedUserID;
						System.DateTime oldObjectChangedDateTime = DBTools.RoundToSqlServerDate(o.ObjectChangedDateTime);
						System.Guid oldObjectChangedUserID =o.ObjectChangedUserID;
						
						// The alternative fill changes every value except the key.
						FillMOCKObject(o,true);
						
						// Sets the key back explicitly so the check below also covers it after the
						// undo.
						o.PrintSettingID = oldPrintSettingID;
						
						o.UndoChanges();
						Assert.AreEqual(oldPrintSettingID, o.PrintSettingID);
						Assert.AreEqual(oldName, o.Name);
						Assert.AreEqual(oldComment, o.Comment);
						// Compares the array references' contents as NUnit does for arrays; both
						// sides may be null.
						Assert.AreEqual(oldSettingValue, o.SettingValue);
						Assert.AreEqual(oldObjectIsDeleted, o.ObjectIsDeleted);
						Assert.AreEqual(oldObjectCreatedDateTime, o.ObjectCreatedDateTime);
						Assert.AreEqual(oldObjectCreatedUserID, o.ObjectCreatedUserID);
						Assert.AreEqual(oldObjectChangedDateTime, o.ObjectChangedDateTime);
						Assert.AreEqual(oldObjectChangedUserID, o.ObjectChangedUserID);
						// Cleanup inside the transaction; the rollback would undo it anyway.
						o.Delete();
						o.Save();                    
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
