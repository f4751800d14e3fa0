/*
 * NUnit fixture that checks ConfigurationGroupEntity persistence against each configured database
 * environment that contains the ConfigurationGroup table. Each database test opens a transaction,
 * builds a mock entity through UnitTestBase, fills the objects it refers to, saves it and checks
 * the result. It then rolls back in a finally block, so no test row remains. FillMOCKObject
 * supplies two value sets, and UndoTest uses the second to change the saved object. CacheTest
 * reads through the singleton DAC without a transaction.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.ThemiSync.BusinessObjects.UnitTests;

namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
{
	[TestFixture]
	public class ConfigurationGroupTest : UnitTestBase<ConfigurationGroupEntity>
	{
		/// <summary>
		/// Empty: the fixture needs no setup of its own.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

        /// <summary>
        /// Called at the end of FillMOCKObject for both value sets; it has no body here.
        /// </summary>
        private void modifyMockObject(ConfigurationGroupEntity boc, bool alternative)
        {
        }

		/// <summary>
		/// Each value passes through getPropertyValueForMOCKObject with a proposed default, and the
		/// helper's return value is assigned. With alternative true, ConfigurationGroupID is not
		/// touched, so the key stays while the other fields get different values.
		/// </summary>
		public override void FillMOCKObject(ConfigurationGroupEntity boc, bool alternative)
		{
            if(!alternative)
            {
                boc.ConfigurationGroupID = (Guid)getPropertyValueForMOCKObject(boc , "ConfigurationGroupID" , Guid.NewGuid() );

                boc.Name = (String)getPropertyValueForMOCKObject(boc , "Name" , "TestString" );

                boc.Description = (String)getPropertyValueForMOCKObject(boc , "Description" , "TestString" );

                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc , "ObjectIsDeleted" , true );

                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc , "ObjectCreatedDateTime" , System.DateTime.Now );

                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc , "ObjectCreatedUserID" , Guid.NewGuid() );

                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc , "ObjectChangedDateTime" , System.DateTime.Now );

                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc , "ObjectChangedUserID" , Guid.NewGuid() );

            }
            else
            {
                // These values differ from the first set (other strings, false instead of true,
                // fixed times, new guids), so UndoTest can see whether undo restored the
                // originals.
                boc.Name = (String)getPropertyValueForMOCKObject(boc , "Name" , "2061971272" );

                boc.Description = (String)getPropertyValueForMOCKObject(boc , "Description" , "2061971272" );

                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc , "ObjectIsDeleted" , false );

                // Built from a tick count, so it differs from the DateTime.Now used in the first
                // set.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc , "ObjectCreatedDateTime" , new DateTime(2061971271) );

                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc , "ObjectCreatedUserID" , Guid.NewGuid() );

                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc , "ObjectChangedDateTime" , new DateTime(2061971271) );

                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc , "ObjectChangedUserID" , Guid.NewGuid() );

            }
            modifyMockObject(boc, alternative);
		}
		
		[Test]
		public void SerializationTest()
		{
            // Environments without the table are skipped without any assertion.
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("ThemiSync", "ConfigurationGroup")) )
				{
					// The saves go through the transaction handle returned here, and the finally
					// block rolls it back even when an assert fails.
					Database database = dbe.Database.BeginTransaction();
					try
					{
						ConfigurationGroupEntity boc = CreateMOCKObject();
						
						boc.Database = database;

						// The DAC's type metadata tells the helper which referenced objects to
						// fill before the save.
						FillAllReferencedObjects(database, boc, ConfigurationGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						
                        boc.Save();
						Assert.AreEqual(boc.IsSaved , true);
						Assert.AreEqual(boc.IsNew , false);
						Assert.AreEqual(boc.IsDeleted , false);

						BinaryFormatter bf = new BinaryFormatter();
						MemoryStream ms1 = new MemoryStream();
						
						bf.Serialize(ms1, boc);
						// Deserializing from a new stream over the same bytes starts at position
						// 0; after Serialize, the original stream sits at its end.
						ms1 = new MemoryStream(ms1.ToArray());

						// The as cast yields null if the type does not match, and the asserts
						// below would then throw.
						ConfigurationGroupEntity bocServ = bf.Deserialize(ms1) as ConfigurationGroupEntity;
	
						// Checks that the saved, new and deleted state flags survive the binary
						// round trip.
						Assert.AreEqual(boc.IsSaved , bocServ.IsSaved);
						Assert.AreEqual(boc.IsNew , bocServ.IsNew);
						Assert.AreEqual(boc.IsDeleted , bocServ.IsDeleted);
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
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName ("ThemiSync", "ConfigurationGroup" )))
                {
                    Database database = dbe.Database.BeginTransaction(); 
                    try
                    {
                        // Baseline row count; after the mock is saved, the next count must be
                        // exactly one higher.
                        int count = dbe.Database.GetSqlRes("Select Count(*) from " + dbe.Database.GetDBSpecificName("ThemiSync", "ConfigurationGroup"));

                        ConfigurationGroupEntity boc = CreateMOCKObject();
                        boc.Database = database;

						FillAllReferencedObjects(database, boc, ConfigurationGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						boc.Save();
                        
                        int count2 = dbe.Database.GetSqlRes("Select Count(*) from " + dbe.Database.GetDBSpecificName("ThemiSync", "ConfigurationGroup"));
                        Assert.AreEqual(count + 1, count2);

                        // Delete marks the object, and the following Save removes the row, so the
                        // count must return to the baseline.
                        boc.Delete();
                        boc.Save();
                        int count3 = dbe.Database.GetSqlRes("Select Count(*) from " + dbe.Database.GetDBSpecificName("ThemiSync", "ConfigurationGroup"));
                        Assert.AreEqual(count, count3);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
		}

		[Test]
		public void CacheTest()
		{
			Dictionary<object, ConfigurationGroupEntity> resultTest = new Dictionary<object, ConfigurationGroupEntity>();
			
            // Calls FindAll(1000) on the shared DAC outside any transaction.
            List<ConfigurationGroupEntity> list = ConfigurationGroupDAC.Instance.FindAll(1000);
			
			foreach (ConfigurationGroupEntity boc in list)
			{
				// Entities are used as dictionary keys, so the assert fails if two list entries
				// are equal under the entity's equality and hash code, because they would collapse
				// into one key.
				resultTest[boc] = boc;
			}
			Assert.IsTrue(resultTest.Count == list.Count);

		}

		[Test]
		public void UndoTest()
		{
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("ThemiSync", "ConfigurationGroup")) )
				{
					Database database = dbe.Database.BeginTransaction();
					try
					{
						ConfigurationGroupEntity boc = CreateMOCKObject();
						
						boc.Database = database;

						FillAllReferencedObjects(database, boc, ConfigurationGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						
                        boc.Save();

						// Snapshot of every field after the save; UndoChanges is expected to bring
						// all of them back.
						Guid configurationGroupID = boc.ConfigurationGroupID;
						String name = boc.Name;
						String description = boc.Description;
						bool objectIsDeleted = boc.ObjectIsDeleted;
						DateTime objectCreatedDateTime = boc.ObjectCreatedDateTime;
						Guid objectCreatedUserID = boc.ObjectCreatedUserID;
						DateTime objectChangedDateTime = boc.ObjectChangedDateTime;
						Guid objectChangedUserID = boc.ObjectChangedUserID;

                        // The alternative set changes every field except the key.
                        FillMOCKObject(boc, true);
						
                        // Writes the saved key back, so the key also holds the same value it had
                        // after the save.
                        boc.ConfigurationGroupID = configurationGroupID;
                        boc.UndoChanges();

                        Assert.AreEqual(configurationGroupID, boc.ConfigurationGroupID);
                        Assert.AreEqual(name, boc.Name);
                        Assert.AreEqual(description, boc.Description);
                        Assert.AreEqual(objectIsDeleted, boc.ObjectIsDeleted);
                        Assert.AreEqual(objectCreatedDateTime, boc.ObjectCreatedDateTime);
                        Assert.AreEqual(objectCreatedUserID, boc.ObjectCreatedUserID);
                        Assert.AreEqual(objectChangedDateTime, boc.ObjectChangedDateTime);
                        Assert.AreEqual(objectChangedUserID, boc.ObjectChangedUserID);

						// Removes the test row before the rollback, which discards it in any case.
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
	}
}
