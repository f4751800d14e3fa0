/*
 * Tests GFDefaultLayoutStorageEntity with NUnit against each configured database environment that
 * contains the Core.GFDefaultLayoutStorage table. Every database test does its work inside a
 * transaction that is rolled back in a finally block, so rows it saves do not remain.
 * FillMOCKObject supplies test values: the default form sets all four properties, and the
 * alternative form changes only Name and EntityType so UndoTest can check that they are restored.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects.TestCore;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.Datenbank;


namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
 [TestFixture]
	public class GFDefaultLayoutStorageTest : UnitTestBase<GFDefaultLayoutStorageEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}
  
		private void modifyMockObject(GFDefaultLayoutStorageEntity boc, bool alternative)
		{
		}
  
  /// <summary>
  /// The base class calls this to fill mock objects; the alternative form keeps both IDs so the
  /// object still matches its saved row.
  /// </summary>
  public override void FillMOCKObject(GFDefaultLayoutStorageEntity boc, bool alternative)
		{
			if(alternative)
			{
					boc.Name = (String)getPropertyValueForMOCKObject(boc,  "Name", "326240730");
					boc.EntityType = (String)getPropertyValueForMOCKObject(boc,  "EntityType", "326240730");
				
			}
			else
			{
				
				// getPropertyValueForMOCKObject receives a fallback value, here a new Guid, for
				// the property being filled.
				boc.GFDefaultLayoutStorageID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFDefaultLayoutStorageID", System.Guid.NewGuid());
				boc.Name = (String)getPropertyValueForMOCKObject(boc,  "Name", "TestString");
				boc.GFLayoutStorageID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFLayoutStorageID", System.Guid.NewGuid());
				boc.EntityType = (String)getPropertyValueForMOCKObject(boc,  "EntityType", "TestString");
			} 
			// Empty hook that runs after either form of filling.
			modifyMockObject(boc, alternative);
		}

		[Test]
		public void SerializationTest()
		{
		 foreach(DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
			  if(dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "GFDefaultLayoutStorage")))
			  {
			   // Later database calls in this test use the Database that BeginTransaction returns,
			   // and that object is also rolled back.
			   Database db = dbe.Database.BeginTransaction();
			   try
			   {
			    GFDefaultLayoutStorageEntity boc = base.CreateMOCKObject();
			    boc.Database = db;
					
					// Fills the entity's referenced objects before saving.
					FillAllReferencedObjects(db,  boc, GFDefaultLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
				 
			    boc.Save();
			    Assert.AreEqual(boc.IsSaved , true);
			    Assert.AreEqual(boc.IsNew , false);
			    Assert.AreEqual(boc.IsDeleted , false);
					BinaryFormatter bf = new BinaryFormatter();
					MemoryStream ms = new MemoryStream();
					bf.Serialize(ms, boc);
					// A new stream is built over the written bytes so deserialization starts at
					// position zero.
					ms = new MemoryStream(ms.ToArray());
					GFDefaultLayoutStorageEntity bocClone = bf.Deserialize(ms) as GFDefaultLayoutStorageEntity;
					Assert.AreEqual(boc.IsSaved , bocClone.IsSaved);
					Assert.AreEqual(boc.IsNew , bocClone.IsNew);
					Assert.AreEqual(boc.IsDeleted , bocClone.IsDeleted);
					
			   }
						finally
			   {
			    db.RollBackTransaction();
			   }
			  }
			}
		}
		[Test]
		public void SaveTest()
		{
			foreach(DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
			 if(dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "GFDefaultLayoutStorage")))
			 {
			  Database db = dbe.Database.BeginTransaction();
			  try
			  {
			   // Example: if the table starts with 5 rows, saving should give 6, and deleting and
			   // saving again should give 5.
			   int oldCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "GFDefaultLayoutStorage"));
			   GFDefaultLayoutStorageEntity boc = base.CreateMOCKObject();
			   boc.Database = db;
	  		 FillAllReferencedObjects(db, boc, GFDefaultLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
			   boc.Save();
			   int newCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "GFDefaultLayoutStorage"));
			   Assert.AreEqual(oldCount+1, newCount);
			   // Delete only marks the entity; the following Save removes the row.
			   boc.Delete();
			   boc.Save();
			   int finalCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "GFDefaultLayoutStorage"));
			   Assert.AreEqual(oldCount, finalCount);
			  }
						finally
			  {
			   db.RollBackTransaction();
			  }
			 }
			}
		}
	

		[Test]
		public void CacheTest()
		{
		 // The entities are used as dictionary keys, so equal counts mean no two loaded entities
		 // are equal under Equals and GetHashCode.
		 Dictionary<object, GFDefaultLayoutStorageEntity> cachetestlist = new Dictionary<object, GFDefaultLayoutStorageEntity>();
		 List<GFDefaultLayoutStorageEntity> alllist = GFDefaultLayoutStorageDAC.Instance.FindAll(1000); 
		 foreach(GFDefaultLayoutStorageEntity boc in alllist)
			{
			 cachetestlist[boc] = boc;
			}
			Assert.IsTrue(cachetestlist.Count == alllist.Count);
		}
		[Test]
		public void UndoTest()
		{
		 foreach(DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
			  if(dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "GFDefaultLayoutStorage")))
			  {
			   Database db = dbe.Database.BeginTransaction();
			   try
			   {
			    GFDefaultLayoutStorageEntity boc = base.CreateMOCKObject();
			    boc.Database = db;
					
	  		 FillAllReferencedObjects(db, boc, GFDefaultLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
			   
			    boc.Save();
			    // Values are recorded after the save, so UndoChanges is expected to return to
			    // these saved values.
			    System.Guid o_GFDefaultLayoutStorageIDForTest = boc.GFDefaultLayoutStorageID;
		  	 	String o_NameForTest = boc.Name;
		  	 	System.Guid o_GFLayoutStorageIDForTest = boc.GFLayoutStorageID;
		  	 	String o_EntityTypeForTest = boc.EntityType;
					
					FillMOCKObject(boc, true); 
			    
					// The alternative fill leaves the ID unchanged, so this assignment matches the
					// current value and the setter raises no change.
					boc.GFDefaultLayoutStorageID = o_GFDefaultLayoutStorageIDForTest;
			    boc.UndoChanges();
					Assert.AreEqual(o_GFDefaultLayoutStorageIDForTest, boc.GFDefaultLayoutStorageID);
					Assert.AreEqual(o_NameForTest, boc.Name);
					Assert.AreEqual(o_GFLayoutStorageIDForTest, boc.GFLayoutStorageID);
					Assert.AreEqual(o_EntityTypeForTest, boc.EntityType);
					boc.Delete();
					boc.Save();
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
