/*
 * NUnit fixture that checks CfgGroupCfgTableDefinitionEntity against every configured database
 * environment whose Core schema has the CfgGroupCfgTableDefinition table. SerializationTest,
 * SaveTest and UndoTest each create a mock entity with CreateMOCKObject, attach it to a
 * transaction, fill its references and save it, then roll the transaction back in a finally block
 * so no rows remain. FillMOCKObject supplies two distinct value sets, and UndoTest uses the second
 * to change a saved object before undoing. CacheTest runs once, outside any environment loop or
 * transaction, through the singleton DAC.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NUnit.Framework;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	/// <summary>
    /// Unit Test for the BOs - CfgGroupCfgTableDefinition
	/// </summary>
    [TestFixture]
	public class CfgGroupCfgTableDefinitionTest : UnitTestBase<CfgGroupCfgTableDefinitionEntity>
	{

		#region Init & Cleanup

		/// <summary>
		/// Initialize Function will be executed before the tests will be run.
		/// </summary>
        [TestFixtureSetUp]
		protected void SetUp()
		{
		}
		#endregion

        #region FillMOCKObject
        /// <summary>
        /// Called last by FillMOCKObject for both variants, so anything set here overrides the
        /// generated values.
        /// </summary>
        private void modifyMockObject(CfgGroupCfgTableDefinitionEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Each value comes back from getPropertyValueForMOCKObject as object and is cast to the
        /// property's type, so it must return a boxed value of exactly that type or the cast
        /// throws.
        /// </summary>
        public override void FillMOCKObject(CfgGroupCfgTableDefinitionEntity boc, bool alternative)
        {
            // The alternative set flips every flag to false and uses a fixed tick count for both
            // timestamps, so each value differs from the default set (flags true, DateTime.Now)
            // and an undo can be detected.
            if (alternative)
            {
                boc.CfgGroupID = (Guid)getPropertyValueForMOCKObject(boc, "CfgGroupID", Guid.NewGuid());
                boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
                boc.IsReadAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsReadAllowed", false);
                boc.IsNewAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsNewAllowed", false);
                boc.IsChangeAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsChangeAllowed", false);
                boc.IsDeleteAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsDeleteAllowed", false);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1004873883));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1004873883));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                // Only the default branch assigns the primary key; the alternative branch leaves
                // CfgGroupCfgTableDefinitionID as it was.
                boc.CfgGroupCfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgGroupCfgTableDefinitionID", Guid.NewGuid());
                boc.CfgGroupID = (Guid)getPropertyValueForMOCKObject(boc, "CfgGroupID", Guid.NewGuid());
                boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
                boc.IsReadAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsReadAllowed", true);
                boc.IsNewAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsNewAllowed", true);
                boc.IsChangeAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsChangeAllowed", true);
                boc.IsDeleteAllowed = (bool)getPropertyValueForMOCKObject(boc, "IsDeleteAllowed", true);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            modifyMockObject(boc, alternative);
        }
        #endregion

		/// <summary>
		/// Test if a object can be beeing serialized.
		/// </summary>
		[Test]
		public void SerializationTest()
		{
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Table names go through GetDBSpecificName, so one test body works with each
                // environment's naming scheme; environments without the table are skipped.
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "CfgGroupCfgTableDefinition")))
                {
                    // All work goes through the transaction's Database object, so the rollback in
                    // finally removes the saved row even when an assertion fails.
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
                        CfgGroupCfgTableDefinitionEntity original = CreateMOCKObject();
                        original.Database = db;
                        // Reading BusinessObjectMetaData goes through Instance, which creates the
                        // singleton with initialization if nothing has created it yet.
                        FillAllReferencedObjects(db,original, CfgGroupCfgTableDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        original.Save();
                        Assert.AreEqual(original.IsSaved, true);
                        Assert.AreEqual(original.IsNew, false);
                        Assert.AreEqual(original.IsDeleted, false);
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        MemoryStream memoryStream = new MemoryStream();
                        binaryFormatter.Serialize(memoryStream, original);
                        // A fresh stream over the written bytes starts at position 0; the original
                        // stream's position is at its end after Serialize, where Deserialize would
                        // find nothing to read.
                        memoryStream = new MemoryStream(memoryStream.ToArray());
                        CfgGroupCfgTableDefinitionEntity serialized = binaryFormatter.Deserialize(memoryStream) as CfgGroupCfgTableDefinitionEntity;
                        // Only the state flags are compared, not the property values. After the
                        // Save above they are expected to be saved, not new and not deleted.
                        Assert.AreEqual(original.IsSaved, serialized.IsSaved);
                        Assert.AreEqual(original.IsNew, serialized.IsNew);
                        Assert.AreEqual(original.IsDeleted, serialized.IsDeleted);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
		}

		/// <summary>
		/// Tests Saving a BusinessObject
		/// </summary>
		[Test]
		public void SaveTest()
		{
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
            if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "CfgGroupCfgTableDefinition")))
            {
	            Database db = dbenv.Database.BeginTransaction();
	            try
	            {
	            	// Row counts bracket the save and delete, for example 5 before, 6 after Save
	            	// and 5 again after Delete plus Save.
	            	int counter = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgGroupCfgTableDefinition"));
	                CfgGroupCfgTableDefinitionEntity cfgGroupCfgTableDefinition = CreateMOCKObject();
	                cfgGroupCfgTableDefinition.Database = db;
	                FillAllReferencedObjects(db,cfgGroupCfgTableDefinition, CfgGroupCfgTableDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
	                cfgGroupCfgTableDefinition.Save();
	                int counter2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgGroupCfgTableDefinition"));
	                Assert.AreEqual(counter + 1, counter2);
	                // The test expects the row to disappear only after the following Save, not at
	                // Delete itself.
	                cfgGroupCfgTableDefinition.Delete();
	                cfgGroupCfgTableDefinition.Save();
	                int counter3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgGroupCfgTableDefinition"));
	                Assert.AreEqual(counter, counter3);
	            }
	            finally
	            {
	                db.RollBackTransaction();
	            }
	          }
            }
        }

		/// <summary>
		/// Tests the behaviour of the BusinessObjectDatabase
		/// </summary>
		[Test]
		public void CacheTest()
		{
			Dictionary<Object, CfgGroupCfgTableDefinitionEntity> dictionary = new Dictionary<Object, CfgGroupCfgTableDefinitionEntity>();
			// Runs against the singleton's default database with no transaction.
			List<CfgGroupCfgTableDefinitionEntity> db = CfgGroupCfgTableDefinitionDAC.Instance.FindAll(1000);
			// create a dictionary containing all objects. Make sure that no PrimaryKeys are the same
			foreach (CfgGroupCfgTableDefinitionEntity bo in db)
			{
				// The entity itself is the key, so this relies on the entity's Equals and
				// GetHashCode; two entities that compare equal share one entry and make the count
				// smaller than the list.
				dictionary[bo] = bo;
			}
			Assert.IsTrue(dictionary.Count == db.Count);
		}

		/// <summary>
		/// Test a undo behaviour
		/// </summary>
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
			if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "CfgGroupCfgTableDefinition")))
			{
				Database db = dbenv.Database.BeginTransaction();
				try
				{
	                CfgGroupCfgTableDefinitionEntity original = CreateMOCKObject();
	                original.Database = db;
	                FillAllReferencedObjects(db,original, CfgGroupCfgTableDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
	                original.Save();
					// Snapshots every property after Save, as the baseline that UndoChanges must
					// restore.
					Guid cfgGroupCfgTableDefinitionIDold = original.CfgGroupCfgTableDefinitionID;
					Guid cfgGroupIDold = original.CfgGroupID;
					Guid cfgTableDefinitionIDold = original.CfgTableDefinitionID;
					bool isReadAllowedold = original.IsReadAllowed;
					bool isNewAllowedold = original.IsNewAllowed;
					bool isChangeAllowedold = original.IsChangeAllowed;
					bool isDeleteAllowedold = original.IsDeleteAllowed;
					bool objectIsDeletedold = original.ObjectIsDeleted;
					// Timestamps are rounded with RoundToSqlServerDate before being stored, and
					// the assertions below expect exactly these rounded values after the undo.
					DateTime objectCreatedDateTimeold = DBTools.RoundToSqlServerDate(original.ObjectCreatedDateTime);
					Guid objectCreatedUserIDold = original.ObjectCreatedUserID;
					DateTime objectChangedDateTimeold = DBTools.RoundToSqlServerDate(original.ObjectChangedDateTime);
					Guid objectChangedUserIDold = original.ObjectChangedUserID;
		
					// Overwrites every property except the key with the alternative values.
					FillMOCKObject(original, true);
					// Assigns the saved key explicitly, so only the non-key properties differ from
					// the baseline.
					original.CfgGroupCfgTableDefinitionID = cfgGroupCfgTableDefinitionIDold;
					// Each assertion below expects UndoChanges to restore the value the property
					// had at the last Save.
					original.UndoChanges();
					Assert.AreEqual(cfgGroupCfgTableDefinitionIDold, original.CfgGroupCfgTableDefinitionID);
					Assert.AreEqual(cfgGroupIDold, original.CfgGroupID);
					Assert.AreEqual(cfgTableDefinitionIDold, original.CfgTableDefinitionID);
					Assert.AreEqual(isReadAllowedold, original.IsReadAllowed);
					Assert.AreEqual(isNewAllowedold, original.IsNewAllowed);
					Assert.AreEqual(isChangeAllowedold, original.IsChangeAllowed);
					Assert.AreEqual(isDeleteAllowedold, original.IsDeleteAllowed);
					Assert.AreEqual(objectIsDeletedold, original.ObjectIsDeleted);
					Assert.AreEqual(objectCreatedDateTimeold, original.ObjectCreatedDateTime);
					Assert.AreEqual(objectCreatedUserIDold, original.ObjectCreatedUserID);
					Assert.AreEqual(objectChangedDateTimeold, original.ObjectChangedDateTime);
					Assert.AreEqual(objectChangedUserIDold, original.ObjectChangedUserID);
	                // Deletes and saves inside the same transaction, which is then rolled back.
	                original.Delete();
	                original.Save();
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
