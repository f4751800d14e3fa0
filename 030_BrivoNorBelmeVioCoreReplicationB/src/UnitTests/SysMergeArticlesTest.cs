/*
 * NUnit fixture that exercises SysMergeArticlesEntity against each configured database environment
 * that contains the dbo.SysMergeArticles table. It builds populated mock entities, saves them, and
 * checks binary serialization, insert and delete row counts, distinctness of loaded entities as
 * dictionary keys, and UndoChanges. The write tests each open a transaction and roll it back in
 * finally, so the rows they insert do not outlast the test. FillMOCKObject supplies two distinct
 * sets of property values so the undo test can change every field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Businessobjects.Cache;
// custom usings
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC;
// custom usings

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.UnitTests {
    /// <summary>
    /// Unit Tests for Class SysMergeArticles
    /// </summary>
    [TestFixture]
    public class SysMergeArticlesTest: UnitTestBase<SysMergeArticlesEntity> 
    {

        /// <summary>
        /// Initializes the data that are used in the tests.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {            
         // You can do something custom here that is executed once per
            // testfixture, before the testfixture-methods are executed.
        }
        
        /// <summary>
        /// Modify the mock-object after it has been filled with default-values for all properties.
        /// </summary>
        /// <remarks>This is a good opportunity to set referenced parent objects for example.</remarks>
        private void modifyMockObject(SysMergeArticlesEntity boc, bool alternative) {
        
        }

        /// <summary>
        /// Fills a mock with one of two value sets. The default set assigns a fresh Artid plus
        /// values that fit every column limit. The alternative set gives different values to the
        /// other eight properties and leaves Artid as it was, so an entity switched to it keeps its
        /// key. Each value comes from getPropertyValueForMOCKObject and is cast to the property's
        /// exact type.
        /// </summary>
        public override void FillMOCKObject(SysMergeArticlesEntity boc, bool alternative) {
            if (alternative) {
              boc.Name = (string) getPropertyValueForMOCKObject(boc, "Name", "731377415");
                      boc.Nickname = (int) getPropertyValueForMOCKObject(boc, "Nickname", 731377415);
                      boc.Conflict_table = (string) getPropertyValueForMOCKObject(boc, "Conflict_table", "731377415");
                      boc.Article_resolver = (string) getPropertyValueForMOCKObject(boc, "Article_resolver", "731377415");
                      boc.Destination_object = (string) getPropertyValueForMOCKObject(boc, "Destination_object", "731377415");
                      boc.Destination_owner = (string) getPropertyValueForMOCKObject(boc, "Destination_owner", "187759343");
                      boc.Resolver_info = (string) getPropertyValueForMOCKObject(boc, "Resolver_info", "187759343");
                      boc.Verify_resolver_signature = (int?) getPropertyValueForMOCKObject(boc, "Verify_resolver_signature", 187759343);
                    } else {
              boc.Artid = (Guid) getPropertyValueForMOCKObject(boc, "Artid", Guid.NewGuid());
                      boc.Name = (string) getPropertyValueForMOCKObject(boc, "Name", "TestString");
                      boc.Nickname = (int) getPropertyValueForMOCKObject(boc, "Nickname", 16646);
                      boc.Conflict_table = (string) getPropertyValueForMOCKObject(boc, "Conflict_table", "TestString");
                      boc.Article_resolver = (string) getPropertyValueForMOCKObject(boc, "Article_resolver", "TestString");
                      boc.Destination_object = (string) getPropertyValueForMOCKObject(boc, "Destination_object", "TestString");
                      boc.Destination_owner = (string) getPropertyValueForMOCKObject(boc, "Destination_owner", "TestString");
                      boc.Resolver_info = (string) getPropertyValueForMOCKObject(boc, "Resolver_info", "TestString");
                      boc.Verify_resolver_signature = (int?) getPropertyValueForMOCKObject(boc, "Verify_resolver_signature", 16646);
                    }
            // Hook for adjustments after the values are set, called last in both branches; its
            // body is empty.
            modifyMockObject(boc, alternative);
        }

        #region Persistence Tests

        /// <summary>Test serialization.</summary>
        [Test]
        public void SerializationTest()
        {
            // Environments whose database lacks the SysMergeArticles table are skipped without any
            // assertion.
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (env.ContainsTable(env.Database.GetDBSpecificName("dbo", "SysMergeArticles"))) {
                    Database database = env.Database.BeginTransaction();
                    try {
                        SysMergeArticlesEntity original = CreateMOCKObject();
                        original.Database = database;
                        FillAllReferencedObjects(database, original, SysMergeArticlesDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        // Saving first makes the flags checked below describe a persisted object:
                        // saved, not new and not deleted.
                        original.Save();
                        Assert.AreEqual(original.IsSaved, true);
                        Assert.AreEqual(original.IsNew, false);
                        Assert.AreEqual(original.IsDeleted, false);
                        BinaryFormatter bf = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        bf.Serialize(ms, original);
                        // A new stream over the written bytes starts at position 0, so Deserialize
                        // reads from the beginning. The entity and its base must be marked
                        // Serializable for the round trip to work.
                        ms = new MemoryStream(ms.ToArray());
                        SysMergeArticlesEntity loaded = bf.Deserialize(ms) as SysMergeArticlesEntity;
                        // Only the state flags are compared across the round trip, not the
                        // property values.
                        Assert.AreEqual(original.IsSaved, loaded.IsSaved);
                        Assert.AreEqual(original.IsNew, loaded.IsNew);
                        Assert.AreEqual(original.IsDeleted, loaded.IsDeleted);
                    }
                    finally {
                        // The rollback undoes the insert whatever the assertions did.
                        database.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>Test insert delete.</summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (env.ContainsTable(env.Database.GetDBSpecificName("dbo", "SysMergeArticles"))) {
                    Database database = env.Database.BeginTransaction();
                    try{
                        // Row counts taken before and after give the expected pattern: for
                        // example, 5 rows before, 6 after Save, and 5 again after Delete plus
                        // Save.
                        int count = database.GetSqlRes("Select Count(*) from "+ database.GetDBSpecificName("dbo", "SysMergeArticles"));
                        SysMergeArticlesEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, SysMergeArticlesDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        int count2 = database.GetSqlRes("Select Count(*) from "+ database.GetDBSpecificName("dbo", "SysMergeArticles"));
                        Assert.AreEqual(count +1, count2);
                        // Delete is followed by Save, and count3 is taken only after that Save.
                        boc.Delete();
                        boc.Save();
                        int count3 = database.GetSqlRes("Select Count(*) from "+ database.GetDBSpecificName("dbo", "SysMergeArticles"));
                        Assert.AreEqual(count, count3);
                    } finally {  
                        database.RollBackTransaction();
                    }
                } 
            }
        }

        [Test]
        public void CacheTest()
        {
            // Each loaded entity is used as its own dictionary key, so equal keys would overwrite
            // one another. The count check passes only if no two entities returned by
            // FindAll(1000) compare equal under their Equals and GetHashCode. This test reads
            // through the DAC directly, outside the environment loop and without a transaction.
            Dictionary<Object, SysMergeArticlesEntity> s = new Dictionary<object, SysMergeArticlesEntity>();
            List<SysMergeArticlesEntity> l = SysMergeArticlesDAC.Instance.FindAll(1000);

            foreach (SysMergeArticlesEntity f in l)
            {
                s[f] = f;
            }
            Assert.IsTrue(s.Count == l.Count);
        }

        #endregion

        #region Undo Test

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (env.ContainsTable(env.Database.GetDBSpecificName("dbo", "SysMergeArticles"))) {
                    Database database = env.Database.BeginTransaction();
                    try {
                        SysMergeArticlesEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, SysMergeArticlesDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        // After the save, the current values are captured into locals so they can
                        // be compared once the undo has run.
                        boc.Save();
                        // copy all property-values
                          Guid valueArtid = boc.Artid;
                          string valueName = boc.Name;
                          int valueNickname = boc.Nickname;
                          string valueConflict_table = boc.Conflict_table;
                          string valueArticle_resolver = boc.Article_resolver;
                          string valueDestination_object = boc.Destination_object;
                          string valueDestination_owner = boc.Destination_owner;
                          string valueResolver_info = boc.Resolver_info;
                          int? valueVerify_resolver_signature = boc.Verify_resolver_signature;
                        // create alternative object
                        FillMOCKObject(boc, true);
                        // The alternative set leaves Artid alone, so this assignment writes the
                        // same value and, through the setter's equality check, raises no events.
                        // The key stays that of the saved row.
                        boc.Artid = valueArtid; 
                        // The asserts below expect UndoChanges to return every changed property to
                        // the values captured after Save.
                        boc.UndoChanges();
                        // compare all values again
                        Assert.AreEqual(valueArtid, boc.Artid);
                      Assert.AreEqual(valueName, boc.Name);
                      Assert.AreEqual(valueNickname, boc.Nickname);
                      Assert.AreEqual(valueConflict_table, boc.Conflict_table);
                      Assert.AreEqual(valueArticle_resolver, boc.Article_resolver);
                      Assert.AreEqual(valueDestination_object, boc.Destination_object);
                      Assert.AreEqual(valueDestination_owner, boc.Destination_owner);
                      Assert.AreEqual(valueResolver_info, boc.Resolver_info);
                      Assert.AreEqual(valueVerify_resolver_signature, boc.Verify_resolver_signature);
                        // Delete plus Save removes the row before the rollback.
                        boc.Delete();
                        boc.Save();
                    } finally {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        #endregion

      
    }
}
