/*
 * NUnit fixture that tests ImportConfigurationEntity against every configured database environment
 * that has the ImportConfiguration table. The database tests run inside a transaction that the
 * finally block always rolls back, so inserted rows never remain. SaveTest checks row counts
 * across insert and delete. SerializationTest round-trips a saved entity through BinaryFormatter.
 * UndoTest checks that UndoChanges restores every property. CacheTest uses loaded entities as
 * dictionary keys. FillMOCKObject supplies two distinct value sets, so a second fill always
 * changes the entity.
 */
using System;
using NUnit.Framework;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using System.Collections.Generic;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.DAC;

namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
{
[TestFixture]
public class ImportConfigurationTest : UnitTestBase<ImportConfigurationEntity>
{
    /// <summary>
    /// Empty. The fixture needs no setup beyond what UnitTestBase provides.
    /// </summary>
    [TestFixtureSetUp]
    protected void SetUp()
    {
    }

    /// <summary>
    /// Empty hook that FillMOCKObject calls last, so per-field adjustments made here override the
    /// values set before it.
    /// </summary>
    private void modifyMockObject(ImportConfigurationEntity boc, bool alternative)
  	{
  	}

    /// <summary>
    /// Each value passes through getPropertyValueForMOCKObject with the property name and a
    /// candidate value. The alternative branch never sets ImportConfigurationID or ConfigurationID,
    /// so the keys stay the same while the other fields differ.
    /// </summary>
    public override void FillMOCKObject(ImportConfigurationEntity boc, bool alternative)
    {
        if (alternative) // alternative = true, damit Update einen Unterschied feststellt
        {
            // 190 and -5205 differ from the 123 used in the primary branch, so every numeric field
            // changes between the two sets.
            boc.ImportRuleID=(byte)getPropertyValueForMOCKObject(boc,"ImportRuleID",(byte)190);
            boc.PreImportActionID=(byte)getPropertyValueForMOCKObject(boc,"PreImportActionID",(byte)190);
            boc.ConfigurationGroupID=(System.Guid)getPropertyValueForMOCKObject(boc,"ConfigurationGroupID",System.Guid.NewGuid());
            boc.EntityTypeID=(short)getPropertyValueForMOCKObject(boc,"EntityTypeID",(short)-5205);
            // The string differs from "TestString" in the primary set, so the text columns change
            // as well.
            boc.Description=(string)getPropertyValueForMOCKObject(boc,"Description","1606740907");
            boc.SqlWhereClause=(string)getPropertyValueForMOCKObject(boc,"SqlWhereClause","1606740907");
            boc.SqlJoinStatement=(string)getPropertyValueForMOCKObject(boc,"SqlJoinStatement","1606740907");
            // false here against true in the primary branch, so both flags flip.
            boc.UseTombstoneEntities=(bool)getPropertyValueForMOCKObject(boc,"UseTombstoneEntities",false);
            boc.ObjectIsDeleted=(bool)getPropertyValueForMOCKObject(boc,"ObjectIsDeleted",false);
            // The DateTime(long) constructor takes ticks, so 1606740906 gives a time about 160
            // seconds into 1 January of year 1. That is far from the DateTime.Now used in the
            // primary set.
            boc.ObjectCreatedDateTime=(System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime",new System.DateTime(1606740906));
            boc.ObjectCreatedUserID=(System.Guid)getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID",System.Guid.NewGuid());
            boc.ObjectChangedDateTime=(System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime",new System.DateTime(1606740906));
            boc.ObjectChangedUserID=(System.Guid)getPropertyValueForMOCKObject(boc,"ObjectChangedUserID",System.Guid.NewGuid());
        }
        else
        {
            // Fresh Guids give each mock object its own key, so repeated saves within one
            // transaction do not collide.
            boc.ImportConfigurationID=(System.Guid)getPropertyValueForMOCKObject(boc,"ImportConfigurationID",System.Guid.NewGuid());
            boc.ImportRuleID=(byte)getPropertyValueForMOCKObject(boc,"ImportRuleID",(byte)123);
            boc.PreImportActionID=(byte)getPropertyValueForMOCKObject(boc,"PreImportActionID",(byte)123);
            boc.ConfigurationID=(System.Guid)getPropertyValueForMOCKObject(boc,"ConfigurationID",System.Guid.NewGuid());
            boc.ConfigurationGroupID=(System.Guid)getPropertyValueForMOCKObject(boc,"ConfigurationGroupID",System.Guid.NewGuid());
            boc.EntityTypeID=(short)getPropertyValueForMOCKObject(boc,"EntityTypeID",(short)123);
            boc.Description=(string)getPropertyValueForMOCKObject(boc,"Description","TestString");
            boc.SqlWhereClause=(string)getPropertyValueForMOCKObject(boc,"SqlWhereClause","TestString");
            boc.SqlJoinStatement=(string)getPropertyValueForMOCKObject(boc,"SqlJoinStatement","TestString");
            boc.UseTombstoneEntities=(bool)getPropertyValueForMOCKObject(boc,"UseTombstoneEntities",true);
            boc.ObjectIsDeleted=(bool)getPropertyValueForMOCKObject(boc,"ObjectIsDeleted",true);
            boc.ObjectCreatedDateTime=(System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime",System.DateTime.Now);
            boc.ObjectCreatedUserID=(System.Guid)getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID",System.Guid.NewGuid());
            boc.ObjectChangedDateTime=(System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime",System.DateTime.Now);
            boc.ObjectChangedUserID=(System.Guid)getPropertyValueForMOCKObject(boc,"ObjectChangedUserID",System.Guid.NewGuid());
        }
        // Runs after both branches, so the hook sees whichever value set was just applied.
        modifyMockObject(boc,alternative);
    }

    [Test]
    public void SerializationTest()
    {
        // An environment without the table is skipped. If no environment has it, the test passes
        // without asserting anything.
        foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
        {
            // Checks the literal qualified table name, whereas SaveTest builds the name through
            // GetDBSpecificName.
            if(dbenv.ContainsTable(@"ThemiSync.ImportConfiguration"))
            {
                // Everything below uses the returned transactional Database, which is bound to the
                // entity before Save.
                Database transactionDatabase=dbenv.Database.BeginTransaction();
                try 
        	    {
		            ImportConfigurationEntity boc = CreateMOCKObject();
					boc.Database=transactionDatabase;
                    // Fills the entity's referenced objects on the same transaction, using the
                    // DAC's type metadata, before the first Save.
                    FillAllReferencedObjects(transactionDatabase,boc,ImportConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();
                    Assert.AreEqual(boc.IsSaved, true);
                    Assert.AreEqual(boc.IsNew, false);
                    Assert.AreEqual(boc.IsDeleted, false);

					BinaryFormatter formatter = new BinaryFormatter();
					MemoryStream ms = new MemoryStream();
					formatter.Serialize(ms, boc);
					// Serialize leaves the stream position at the end, so a new stream over the
					// bytes is needed for Deserialize to read from the start.
					ms=new MemoryStream(ms.ToArray());
					// With as, a result of another type becomes null, and the following asserts
					// would then throw NullReferenceException.
					ImportConfigurationEntity boc2=formatter.Deserialize(ms) as ImportConfigurationEntity;
                    Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
                    Assert.AreEqual(boc.IsNew, boc2.IsNew);
                    Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);
                }
                finally
                {
                    // Rolls back even when an assert fails, undoing the insert and any referenced
                    // rows created above.
                    transactionDatabase.RollBackTransaction();
                }
            }
        }
    }

    [Test]
    public void SaveTest()
    {
        foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
        {
            if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync", @"ImportConfiguration")))
            {
                Database transactionDatabase=dbenv.Database.BeginTransaction();
                try 
        	    {
                    // Records the count before the insert. Save must add exactly one row, and
                    // Delete followed by Save must bring the count back to this value.
                    int oldCount=dbenv.Database.GetSqlRes("Select Count(*) from "+dbenv.Database.GetDBSpecificName("ThemiSync", @"ImportConfiguration"));

		            ImportConfigurationEntity boc = CreateMOCKObject();
					boc.Database=transactionDatabase;
                    FillAllReferencedObjects(transactionDatabase,boc,ImportConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    
                    boc.Save();
                    int newCount=dbenv.Database.GetSqlRes("Select Count(*) from "+dbenv.Database.GetDBSpecificName("ThemiSync", @"ImportConfiguration"));
                    Assert.AreEqual(oldCount+1, newCount);

                    // Delete alone is not checked. The count check after the second Save expects
                    // that Save carries out the deletion.
                    boc.Delete();
                    boc.Save();

                    int newCount2=dbenv.Database.GetSqlRes("Select Count(*) from "+dbenv.Database.GetDBSpecificName("ThemiSync", @"ImportConfiguration"));
                    Assert.AreEqual(oldCount, newCount2);
                }
                finally
                {
                    transactionDatabase.RollBackTransaction();
                }
            }
        }
    }

    [Test]
    public void CacheTest()
    {
        Dictionary<object, ImportConfigurationEntity> bocCache = new Dictionary<object, ImportConfigurationEntity>();
        // Reads through the default DAC database without a transaction, so it only reads existing
        // rows and needs no rollback.
        List<ImportConfigurationEntity> bocList = ImportConfigurationDAC.Instance.FindAll(1000);
        foreach (ImportConfigurationEntity boc in bocList)
        {
            // Uses the entity itself as the key, so the counts match only if no two loaded
            // entities compare equal under the entity's Equals and GetHashCode.
            bocCache[boc] = boc;
        }

        Assert.IsTrue(bocCache.Count == bocList.Count);
    }

    [Test]
    public void UndoTest()
    {
        foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
        {
            if(dbenv.ContainsTable(@"ThemiSync.ImportConfiguration"))
            {
                Database transactionDatabase=dbenv.Database.BeginTransaction();
                try 
        	    {
		            ImportConfigurationEntity boc = CreateMOCKObject();
					boc.Database=transactionDatabase;
                    FillAllReferencedObjects(transactionDatabase,boc,ImportConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    // Captures the values as saved, to compare after the undo.
                    Guid id=boc.ImportConfigurationID;
                    byte oldValueImportRuleID=boc.ImportRuleID;
                    byte oldValuePreImportActionID=boc.PreImportActionID;
                    Guid oldValueConfigurationID=boc.ConfigurationID;
                    Guid oldValueConfigurationGroupID=boc.ConfigurationGroupID;
                    short oldValueEntityTypeID=boc.EntityTypeID;
                    string oldValueDescription=boc.Description;
                    string oldValueSqlWhereClause=boc.SqlWhereClause;
                    string oldValueSqlJoinStatement=boc.SqlJoinStatement;
                    bool oldValueUseTombstoneEntities=boc.UseTombstoneEntities;
                    bool oldValueObjectIsDeleted=boc.ObjectIsDeleted;
                    System.DateTime oldValueObjectCreatedDateTime=boc.ObjectCreatedDateTime;
                    System.Guid oldValueObjectCreatedUserID=boc.ObjectCreatedUserID;
                    System.DateTime oldValueObjectChangedDateTime=boc.ObjectChangedDateTime;
                    System.Guid oldValueObjectChangedUserID=boc.ObjectChangedUserID;

                    // Overwrites every non-key field with the alternative set, so each field
                    // differs from its captured value.
                    FillMOCKObject(boc,true);
					// Writes back the saved key. The alternative set leaves it unchanged anyway,
					// but this keeps the key equal to id for the assert below.
					boc.ImportConfigurationID=id; // Damit beim Speichern Update ausgewählt wird !!!
                    // Must restore every captured property. A field left out of the change
                    // tracking would fail its assert below.
                    boc.UndoChanges();
                    Assert.AreEqual(id, boc.ImportConfigurationID);
                    // Both sides are cast to int, so the int overload of Assert.AreEqual compares
                    // them.
                    Assert.AreEqual((int)oldValueImportRuleID, (int)boc.ImportRuleID);
                    Assert.AreEqual((int)oldValuePreImportActionID, (int)boc.PreImportActionID);
                    Assert.AreEqual(oldValueConfigurationID, boc.ConfigurationID);
                    Assert.AreEqual(oldValueConfigurationGroupID, boc.ConfigurationGroupID);
                    Assert.AreEqual((int)oldValueEntityTypeID, (int)boc.EntityTypeID);
                    Assert.AreEqual(oldValueDescription, boc.Description);
                    Assert.AreEqual(oldValueSqlWhereClause, boc.SqlWhereClause);
                    Assert.AreEqual(oldValueSqlJoinStatement, boc.SqlJoinStatement);
                    Assert.AreEqual(oldValueUseTombstoneEntities, boc.UseTombstoneEntities);
                    Assert.AreEqual(oldValueObjectIsDeleted, boc.ObjectIsDeleted);
                    Assert.AreEqual(oldValueObjectCreatedDateTime, boc.ObjectCreatedDateTime);
                    Assert.AreEqual(oldValueObjectCreatedUserID, boc.ObjectCreatedUserID);
                    Assert.AreEqual(oldValueObjectChangedDateTime, boc.ObjectChangedDateTime);
                    Assert.AreEqual(oldValueObjectChangedUserID, boc.ObjectChangedUserID);

                    // Removes the row inside the transaction before the rollback in finally undoes
                    // the rest.
                    boc.Delete();
                    boc.Save();
                }
                finally
                {
                    transactionDatabase.RollBackTransaction();
                }
            }
        }

    }


}
}
