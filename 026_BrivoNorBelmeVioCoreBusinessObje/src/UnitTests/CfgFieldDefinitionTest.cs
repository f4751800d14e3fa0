/*
 * NUnit tests for CfgFieldDefinitionEntity, built on UnitTestBase, which supplies
 * CreateMOCKObject, FillAllReferencedObjects and getPropertyValueForMOCKObject. The database tests
 * run once for each configured DBEnvironment whose database holds the Core CfgFieldDefinition
 * table. Each run opens a transaction and saves a filled mock entity through it. It then checks
 * row counts, binary serialization or UndoChanges, and rolls the transaction back in a finally
 * block, so no test row survives even when an assert fails. FillMOCKObject has two value sets, and
 * UndoTest uses the second to change every property except the key.
 */
#define DEBUG
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.TestCore;
using NUnit.Framework;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
    [TestFixture]
    public class CfgFieldDefinitionTest : UnitTestBase<CfgFieldDefinitionEntity>
    {
        /// <summary>
        /// Initialisiert diese Testklasse
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

#pragma warning disable 168
        /// <summary>
        /// Called last by FillMOCKObject with the same arguments; its body is empty, so the filled
        /// values stay as set.
        /// </summary>
        private void modifyMockObject(CfgFieldDefinitionEntity boc, bool alternative)
        {
        }
#pragma warning restore 168

        /// <summary>
        /// Diese Methode fuellt ein Mock-Objekt mit Werten.
        /// </summary>
        public override void FillMOCKObject(CfgFieldDefinitionEntity boc, bool alternative)
        {
            // The alternative set never assigns CfgFieldDefinitionID, so an already-saved object
            // keeps its key. Each of its other values differs from the default set: false instead
            // of true, a fixed tick count instead of DateTime.Now, and another string.
            if (alternative)
                {
                // Each value comes from getPropertyValueForMOCKObject, given the property name and
                // a candidate value, and is cast back to the property's own type.
                boc.CfgTableDefinitionID = (System.Guid) getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
                boc.CfgDataTypeID = (System.Guid) getPropertyValueForMOCKObject(boc, "CfgDataTypeID", Guid.NewGuid());
                boc.Name = (String) getPropertyValueForMOCKObject(boc, "Name", "997183380");
                boc.Title = (String) getPropertyValueForMOCKObject(boc, "Title", "997183380");
                boc.IsUserVisible = (Boolean) getPropertyValueForMOCKObject(boc, "IsUserVisible", false);
                boc.IsDatabaseField = (Boolean) getPropertyValueForMOCKObject(boc, "IsDatabaseField", false);
                boc.ObjectIsDeleted = (Boolean) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(997183379));
                boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(997183379));
                boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
                }
            else
                {
                // Only the default set gives the object a new primary key.
                boc.CfgFieldDefinitionID = (System.Guid) getPropertyValueForMOCKObject(boc, "CfgFieldDefinitionID", Guid.NewGuid());
                boc.CfgTableDefinitionID = (System.Guid) getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
                boc.CfgDataTypeID = (System.Guid) getPropertyValueForMOCKObject(boc, "CfgDataTypeID", Guid.NewGuid());
                boc.Name = (String) getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Title = (String) getPropertyValueForMOCKObject(boc, "Title", "TestString");
                boc.IsUserVisible = (Boolean) getPropertyValueForMOCKObject(boc, "IsUserVisible", true);
                boc.IsDatabaseField = (Boolean) getPropertyValueForMOCKObject(boc, "IsDatabaseField", true);
                boc.ObjectIsDeleted = (Boolean) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
                }
            modifyMockObject(boc, alternative);
        }

        #region Serialkler Test

        [Test]
        public void SerializationTest()
        {
            // Environments whose database lacks the table are skipped, so with no matching
            // environment the test passes without checking anything.
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgFieldDefinition")))
                {
                    // Everything below uses the Database returned by BeginTransaction, so the
                    // RollBackTransaction in finally undoes the save.
                    Database database = dbEnv.Database.BeginTransaction();
                    try
                    {
                        CfgFieldDefinitionEntity serialktestMockObj = CreateMOCKObject();
                        serialktestMockObj.Database = database;
                    
                        // The referenced objects are filled in before Save, using the entity's
                        // type metadata, and on the same transaction database.
                        FillAllReferencedObjects(database, serialktestMockObj, CfgFieldDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        serialktestMockObj.Save();
                        // After a successful Save the entity must be saved, no longer new and not
                        // deleted.
                        Assert.AreEqual(serialktestMockObj.IsSaved, true);
                        Assert.AreEqual(serialktestMockObj.IsNew, false);
                        Assert.AreEqual(serialktestMockObj.IsDeleted, false);

                        BinaryFormatter bf = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        bf.Serialize(ms, serialktestMockObj);
                        // A new stream over the written bytes starts at position 0, so Deserialize
                        // reads from the beginning.
                        ms = new MemoryStream(ms.ToArray());

                        // The "as" cast gives null if the stream holds another type, and the
                        // following asserts would then throw instead of failing cleanly.
                        CfgFieldDefinitionEntity serialktestRetVal = bf.Deserialize(ms) as CfgFieldDefinitionEntity;
                        Assert.AreEqual(serialktestMockObj.IsSaved, serialktestRetVal.IsSaved);
                        Assert.AreEqual(serialktestMockObj.IsNew, serialktestRetVal.IsNew);
                        Assert.AreEqual(serialktestMockObj.IsDeleted, serialktestRetVal.IsDeleted);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Dieser Test testet save, update und delete.
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgFieldDefinition")))
                {
                    Database database = dbEnv.Database.BeginTransaction();
                    try
                    {
                        // The row count before the insert is the baseline for both later checks.
                        long lcnt = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgFieldDefinition"));

                        CfgFieldDefinitionEntity testMockObj = CreateMOCKObject();
                        testMockObj.Database = database;
                        
                        FillAllReferencedObjects(database, testMockObj, CfgFieldDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        testMockObj.Save();
                        
                        long iAfterInsert = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgFieldDefinition"));
                        // Exactly one row must be added, for example 5 rows before and 6 after.
                        Assert.AreEqual(lcnt + 1, iAfterInsert);

                        // Delete alone only marks the entity; the following Save writes the
                        // deletion, after which the count must be back to the baseline.
                        testMockObj.Delete();
                        testMockObj.Save();

                        long iAfterDelete = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgFieldDefinition"));
                        Assert.AreEqual(lcnt, iAfterDelete);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        #region CacheTest
        [Test]
        public void CacheTest()
        {
            Dictionary<object, CfgFieldDefinitionEntity> cacheTest = new Dictionary<object, CfgFieldDefinitionEntity>();
            // This test runs outside any transaction and only reads; whatever entities come back
            // are used as dictionary keys.
            List<CfgFieldDefinitionEntity> sillyList = CfgFieldDefinitionDAC.Instance.FindAll(1000);
            
            foreach (CfgFieldDefinitionEntity boTest in sillyList)
            {
                // The indexer overwrites an equal key, so two entities equal by Equals and
                // GetHashCode leave one entry. For example, 3 loaded entities where two compare
                // equal give Count 2, and the assert fails.
                cacheTest[boTest] = boTest;
            }

            Assert.IsTrue(cacheTest.Count == sillyList.Count);
        }
        #endregion

        /// <summary>
        /// Testet Undo
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgFieldDefinition")))
                {
                    Database database = dbEnv.Database.BeginTransaction();
                    try
                    {
                        CfgFieldDefinitionEntity testMockObj = CreateMOCKObject();
                        testMockObj.Database = database;
                        
                        FillAllReferencedObjects(database, testMockObj, CfgFieldDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        testMockObj.Save();

						// The saved values are captured here to compare against after UndoChanges.
						Guid CfgFieldDefinitionIDObj = testMockObj.CfgFieldDefinitionID;
						Guid CfgTableDefinitionIDObj = testMockObj.CfgTableDefinitionID;
						Guid CfgDataTypeIDObj = testMockObj.CfgDataTypeID;
						String NameObj = testMockObj.Name;
						String TitleObj = testMockObj.Title;
						Boolean IsUserVisibleObj = testMockObj.IsUserVisible;
						Boolean IsDatabaseFieldObj = testMockObj.IsDatabaseField;
						Boolean ObjectIsDeletedObj = testMockObj.ObjectIsDeleted;
						// The two dates are rounded with DBTools.RoundToSqlServerDate. The asserts
						// below expect the values after UndoChanges to equal these rounded ones.
						DateTime ObjectCreatedDateTimeObj = DBTools.RoundToSqlServerDate(testMockObj.ObjectCreatedDateTime);
						Guid ObjectCreatedUserIDObj = testMockObj.ObjectCreatedUserID;
						DateTime ObjectChangedDateTimeObj = DBTools.RoundToSqlServerDate(testMockObj.ObjectChangedDateTime);
						Guid ObjectChangedUserIDObj = testMockObj.ObjectChangedUserID;

                        // The alternative fill changes the eleven non-key properties away from the
                        // snapshot.
                        FillMOCKObject(testMockObj, true);

						// This assigns the saved key again, so the primary key matches the
						// snapshot before UndoChanges runs.
						testMockObj.CfgFieldDefinitionID = CfgFieldDefinitionIDObj;
                        // All twelve properties must be back at their captured values after this
                        // call, which the asserts check one by one.
                        testMockObj.UndoChanges();

						Assert.AreEqual(CfgFieldDefinitionIDObj, testMockObj.CfgFieldDefinitionID);
						Assert.AreEqual(CfgTableDefinitionIDObj, testMockObj.CfgTableDefinitionID);
						Assert.AreEqual(CfgDataTypeIDObj, testMockObj.CfgDataTypeID);
						Assert.AreEqual(NameObj, testMockObj.Name);
						Assert.AreEqual(TitleObj, testMockObj.Title);
						Assert.AreEqual(IsUserVisibleObj, testMockObj.IsUserVisible);
						Assert.AreEqual(IsDatabaseFieldObj, testMockObj.IsDatabaseField);
						Assert.AreEqual(ObjectIsDeletedObj, testMockObj.ObjectIsDeleted);
						Assert.AreEqual(ObjectCreatedDateTimeObj, testMockObj.ObjectCreatedDateTime);
						Assert.AreEqual(ObjectCreatedUserIDObj, testMockObj.ObjectCreatedUserID);
						Assert.AreEqual(ObjectChangedDateTimeObj, testMockObj.ObjectChangedDateTime);
						Assert.AreEqual(ObjectChangedUserIDObj, testMockObj.ObjectChangedUserID);

                        // The entity is deleted again through Save, and the transaction is still
                        // rolled back in finally.
                        testMockObj.Delete();
                        testMockObj.Save();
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
