/*
 * NUnit tests for QueryEntity running against every configured database environment whose Dfs
 * Query table exists. FillMOCKObject supplies two sets of property values, one for creating a test
 * entity and one for changing it. The save, undo and serialization tests each open a transaction,
 * save through it and roll it back in finally, so the database stays as it was even when an
 * assertion fails. CacheTest instead reads up to 1000 entities through QueryDAC.Instance without a
 * transaction.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.Datenbank;
namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
    [TestFixture]
    public class QueryTest : UnitTestBase<QueryEntity>
    {
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        private void modifyMockObject(QueryEntity boc, bool alternative)
        {
        }


        /// <summary>
        /// Values come from getPropertyValueForMOCKObject, with the last argument as the default.
        /// The alternative set never touches QueryID and uses values different from the primary
        /// set, so UndoTest has real changes to revert.
        /// </summary>
        public override void FillMOCKObject(QueryEntity boc, bool alternative)
        {
            if (alternative)
            {
                boc.DefaultDfsSavedID = (Guid?)getPropertyValueForMOCKObject(boc, "DefaultDfsSavedID", null);
                boc.DatabaseID = (Guid?)getPropertyValueForMOCKObject(boc, "DatabaseID", null);
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "2085137454");
                boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "2085137454");
                boc.ActionName = (String)getPropertyValueForMOCKObject(boc, "ActionName", "2085137454");
                boc.ActionParameter = (String)getPropertyValueForMOCKObject(boc, "ActionParameter", "2085137454");
                boc.MainSQL = (String)getPropertyValueForMOCKObject(boc, "MainSQL", "2085137454");
                boc.FixedWhereConstraint = (String)getPropertyValueForMOCKObject(boc, "FixedWhereConstraint", "2085137454");
                boc.GroupID = (Guid?)getPropertyValueForMOCKObject(boc, "GroupID", null);
                boc.SequenceNumber = (Int32)getPropertyValueForMOCKObject(boc, "SequenceNumber", 2085137454);
            }
            else
            {
                // A new Guid per call gives each mock entity its own primary key, so repeated runs
                // do not collide on QueryID.
                boc.QueryID = (Guid)getPropertyValueForMOCKObject(boc, "QueryID", Guid.NewGuid());
                boc.DefaultDfsSavedID = (Guid?)getPropertyValueForMOCKObject(boc, "DefaultDfsSavedID", null);
                boc.DatabaseID = (Guid?)getPropertyValueForMOCKObject(boc, "DatabaseID", null);
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "TestString");
                boc.ActionName = (String)getPropertyValueForMOCKObject(boc, "ActionName", "TestString");
                boc.ActionParameter = (String)getPropertyValueForMOCKObject(boc, "ActionParameter", "TestString");
                boc.MainSQL = (String)getPropertyValueForMOCKObject(boc, "MainSQL", "TestString");
                boc.FixedWhereConstraint = (String)getPropertyValueForMOCKObject(boc, "FixedWhereConstraint", "TestString");
                boc.GroupID = (Guid?)getPropertyValueForMOCKObject(boc, "GroupID", null);
                boc.SequenceNumber = (Int32)getPropertyValueForMOCKObject(boc, "SequenceNumber", 16646);

            }
            modifyMockObject(boc, alternative);
        }

        #region Basic operations

        [Test]
        public void SerializationTest()
        {
            // Declared outside the loop but recreated for each environment.
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf;
            System.IO.MemoryStream ms;


            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the Dfs Query table are skipped, so a test passes trivially
                // where none has it.
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dfs", "Query")))
                {
                    // The entity's Database is set to this transactional database so its Save goes
                    // into the transaction that finally rolls back.
                    Database db = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        QueryEntity query = CreateMOCKObject();

                        query.Database = db;
                        FillAllReferencedObjects(db, query, QueryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        query.Save();
                        Assert.AreEqual(query.IsSaved, true);
                        Assert.AreEqual(query.IsNew, false);
                        Assert.AreEqual(query.IsDeleted, false);

                        bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        ms = new System.IO.MemoryStream();
                        bf.Serialize(ms, query);
                        // After Serialize the stream sits at its end; a fresh stream over the
                        // bytes starts at position 0, so Deserialize reads from the start.
                        ms = new System.IO.MemoryStream(ms.ToArray());
                        QueryEntity QueryCopy = bf.Deserialize(ms) as QueryEntity;

                        // Only the state flags are compared, not the property values.
                        Assert.AreEqual(query.IsSaved, QueryCopy.IsSaved);
                        Assert.AreEqual(query.IsNew, QueryCopy.IsNew);
                        Assert.AreEqual(query.IsDeleted, QueryCopy.IsDeleted);

                    }
                    finally
                    {
                        //Throw transaction away!
                        db.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dfs", "Query")))
                {
                    Database db = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        // The scalar result is cast straight to int, so the provider must return
                        // Count(*) as an Int32 for this to work.
                        int preCount = ((int)db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Query")));
                        QueryEntity query = CreateMOCKObject();

                        query.Database = db;
                        FillAllReferencedObjects(db, query, QueryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        query.Save();
                        int afterInsertCount = ((int)db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Query")));
                        Assert.AreEqual(preCount + 1, afterInsertCount);
                        // Delete only marks the entity; the Save after it writes the removal, and
                        // the count must then be back to preCount.
                        query.Delete();
                        query.Save();
                        int afterDeleteCount = ((int)db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Query")));
                        Assert.AreEqual(preCount, afterDeleteCount);

                    }
                    finally
                    {
                        //Throw transaction away!
                        db.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void CacheTest()
        {
            Dictionary<Object, QueryEntity> testWeakRef = new Dictionary<Object, QueryEntity>();
            // Uses the default database and reads at most 1000 rows.
            List<QueryEntity> QueryEntityList = QueryDAC.Instance.FindAll(1000);

            foreach (QueryEntity query in QueryEntityList)
            {
                // The indexer overwrites an existing key, so two entities that compare equal
                // collapse into one entry and the count check below fails.
                testWeakRef[query] = query;
            }

            Assert.IsTrue(testWeakRef.Count == QueryEntityList.Count);
        }
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dfs", "Query")))
                {
                    Database db = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        QueryEntity query = CreateMOCKObject();
                        query.Database = db;
                        FillAllReferencedObjects(db, query, QueryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        query.Save();

                        // Snapshot of the saved values, taken before FillMOCKObject changes them,
                        // so the assertions after UndoChanges have something to compare against.
                        Guid QueryIDOrig = query.QueryID;
                        Guid? DefaultDfsSavedIDOrig = query.DefaultDfsSavedID;
                        Guid? DatabaseIDOrig = query.DatabaseID;
                        String NameOrig = query.Name;
                        String TitleOrig = query.Title;
                        String ActionNameOrig = query.ActionName;
                        String ActionParameterOrig = query.ActionParameter;
                        String MainSQLOrig = query.MainSQL;
                        String FixedWhereConstraintOrig = query.FixedWhereConstraint;
                        Guid? GroupIDOrig = query.GroupID;
                        Int32 SequenceNumberOrig = query.SequenceNumber;

                        // Changes every column except QueryID; the next line sets QueryID back to
                        // the saved value so the key is the same before the undo.
                        FillMOCKObject(query, true);
                        query.QueryID = QueryIDOrig;
                        // Every property must be back to its saved value after this call; each one
                        // is then checked against its snapshot.
                        query.UndoChanges();
                        Assert.AreEqual(QueryIDOrig, query.QueryID);
                        Assert.AreEqual(DefaultDfsSavedIDOrig, query.DefaultDfsSavedID);
                        Assert.AreEqual(DatabaseIDOrig, query.DatabaseID);
                        Assert.AreEqual(NameOrig, query.Name);
                        Assert.AreEqual(TitleOrig, query.Title);
                        Assert.AreEqual(ActionNameOrig, query.ActionName);
                        Assert.AreEqual(ActionParameterOrig, query.ActionParameter);
                        Assert.AreEqual(MainSQLOrig, query.MainSQL);
                        Assert.AreEqual(FixedWhereConstraintOrig, query.FixedWhereConstraint);
                        Assert.AreEqual(GroupIDOrig, query.GroupID);
                        Assert.AreEqual(SequenceNumberOrig, query.SequenceNumber);
                        // Deletes the test row inside the transaction as well, although the
                        // rollback in finally would discard it anyway.
                        query.Delete();
                        query.Save();
                    }
                    finally
                    {
                        //Throw transaction away!
                        db.RollBackTransaction();
                    }
                }
            }
        }
        #endregion



        public QueryTest()
        {
        }
    }

}
