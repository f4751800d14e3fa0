using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.TestCore;

using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.ThemiSync.BusinessObjects.DAC;

namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
{
	/// <summary>
	/// Same test pattern as for EntityType, run against every environment that holds the ImportRule
	/// table.
	/// </summary>
	[TestFixture]
	public class ImportRuleTest : UnitTestBase<ImportRuleEntity>
	{
		/// <summary>
		/// Test Setup method.
		/// </summary>
		[TestFixtureSetUp]  
		protected void SetUp()
		{
		}

		
        /// <summary>
        /// This method can be used for modifying the mock object.
        /// </summary>
        /// <param name="boc">Mock object to be modified</param>
        /// <param name="alternative">determines if the original valuee or the alternative value should be taken for the modification</param>
        private void modifyMockObject(ImportRuleEntity boc, bool alternative)
        {
		}

        /// <summary>
        /// This method should fill all properties with a value. The alternative parameter
        /// specifies if the stadard value or an alternative value should be used.
        /// </summary>
        /// <param name="boc">object to be filled with values</param>
        public override void FillMOCKObject(ImportRuleEntity boc,bool alternative)
        {
				if(alternative)
				{
					// Only Name changes in the alternative set; ImportRuleID keeps its value, so
					// the key is unchanged for UndoTest.
					boc.Name = (System.String)getPropertyValueForMOCKObject(boc,"Name","488827731");
				}
				else
				{
					// ImportRuleID is a Byte, so test keys must stay within 0 to 255; 123 fits.
					boc.ImportRuleID = (System.Byte)getPropertyValueForMOCKObject(boc,"ImportRuleID",((System.Byte)(123)));
					boc.Name = (System.String)getPropertyValueForMOCKObject(boc,"Name","TestString");

				}
				modifyMockObject(boc,alternative);
			
        }

		/// <summary>
		/// this method tests the serialization
		/// </summary>
		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("ThemiSync", "ImportRule")))
				{
					// The finally block always rolls back, so saved and deleted test rows never
					// persist.
					Database db = dbe.Database.BeginTransaction(); 
					try
					{
						ImportRuleEntity boc = CreateMOCKObject();
						boc.Database = db;
						
						this.FillAllReferencedObjects(db,boc,ImportRuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();
						Assert.AreEqual(boc.IsSaved, true);
						Assert.AreEqual(boc.IsNew, false);
						Assert.AreEqual(boc.IsDeleted, false);

						BinaryFormatter bf = new BinaryFormatter();
						MemoryStream ms = new MemoryStream();
						bf.Serialize(ms, boc);        
						// Reads the written bytes from the start through a new stream.
						ms = new MemoryStream(ms.ToArray());
						ImportRuleEntity deserialized = bf.Deserialize(ms) as ImportRuleEntity;

						Assert.AreEqual(boc.IsSaved, deserialized.IsSaved);
						Assert.AreEqual(boc.IsNew, deserialized.IsNew);
						Assert.AreEqual(boc.IsDeleted, deserialized.IsDeleted);
					} 
					finally
					{
						db.RollBackTransaction();                  
					}
				}
			}
		}        

		/// <summary>
		/// this method tests the save method
		/// </summary>
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("ThemiSync","ImportRule")))
				{
					Database db = dbe.Database.BeginTransaction(); 
					try
					{
						// Counted through dbe.Database instead of db, so the check depends on that
						// connection seeing the transaction's uncommitted rows.
						int count = dbe.Database.GetSqlRes("Select Count(*) from " + dbe.Database.GetDBSpecificName("ThemiSync","ImportRule"));
						
						ImportRuleEntity boc = CreateMOCKObject();
						boc.Database = db;
						
						this.FillAllReferencedObjects(db,boc,ImportRuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();

						int count2 = dbe.Database.GetSqlRes("Select Count(*) from " + dbe.Database.GetDBSpecificName("ThemiSync","ImportRule"));
						Assert.AreEqual(count + 1, count2);

						// Delete marks the object; the following Save removes the row, which
						// brings the count back down.
						boc.Delete();
						boc.Save();

						int count3 = dbe.Database.GetSqlRes("Select Count(*) from " + dbe.Database.GetDBSpecificName("ThemiSync","ImportRule"));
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
		/// This method tests the cachebehavior
		/// </summary>
		[Test]
		public void CacheTest()
		{
			Dictionary<Object,ImportRuleEntity> dic = new Dictionary<Object,ImportRuleEntity>();
			
			// Limited to 1000 rows and run outside any transaction; the dictionary count equals
			// the list count only when no two entities compare equal.
			List<ImportRuleEntity> list = ImportRuleDAC.Instance.FindAll(1000);
			foreach(ImportRuleEntity boc in list)
			{
				dic[boc] = boc;
			}
			Assert.IsTrue(dic.Count == list.Count);
		}
        
		/// <summary>
		/// This method uses the specifically implemented UndoChanges variant
		/// for testing the undo functionality for this business object. The values
		/// of the primary necessary undo properties have to be set.
		/// </summary>
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("ThemiSync", "ImportRule")))
				{
					Database db = dbe.Database.BeginTransaction(); 
					try
					{
						ImportRuleEntity boc = CreateMOCKObject();
						boc.Database = db;
						this.FillAllReferencedObjects(db,boc,ImportRuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();
						System.Byte ImportRuleIDOrg = boc.ImportRuleID;
						System.String NameOrg = boc.Name;
						this.FillMOCKObject(boc,true);
						// The key is restored so that UndoChanges only has to revert Name.
						boc.ImportRuleID = ImportRuleIDOrg; 

						boc.UndoChanges();
						Assert.AreEqual(ImportRuleIDOrg, boc.ImportRuleID);
						Assert.AreEqual(NameOrg, boc.Name);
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
