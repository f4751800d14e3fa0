/*
 * NUnit fixture for SystemInfoEntity that applies the same pattern as the other entity tests: a
 * transaction per environment with the SystemInfo table, rolled back in finally. It covers save
 * and delete row counts, a BinaryFormatter round trip, undo of changes and dictionary keying. The
 * entity has only the SystemInfoID key and the Name and Value strings, so the mock fill and the
 * undo checks are short.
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
public class SystemInfoTest : UnitTestBase<SystemInfoEntity>
{
    [TestFixtureSetUp]
    protected void SetUp()
    {
    }

    private void modifyMockObject(SystemInfoEntity boc, bool alternative)
  	{
  	}

    /// <summary>
    /// The alternative branch changes only Name and Value and leaves SystemInfoID as it is, so the
    /// same row is being changed.
    /// </summary>
    public override void FillMOCKObject(SystemInfoEntity boc, bool alternative)
    {
        if (alternative) // alternative = true, damit Update einen Unterschied feststellt
        {
            // "1814193353" differs from "TestString" in the primary set, so both strings change on
            // a second fill.
            boc.Name=(string)getPropertyValueForMOCKObject(boc,"Name","1814193353");
            boc.Value=(string)getPropertyValueForMOCKObject(boc,"Value","1814193353");
        }
        else
        {
            // A new Guid per mock object keeps keys unique within the transaction.
            boc.SystemInfoID=(System.Guid)getPropertyValueForMOCKObject(boc,"SystemInfoID",System.Guid.NewGuid());
            boc.Name=(string)getPropertyValueForMOCKObject(boc,"Name","TestString");
            boc.Value=(string)getPropertyValueForMOCKObject(boc,"Value","TestString");
        }
        modifyMockObject(boc,alternative);
    }

    [Test]
    public void SerializationTest()
    {
        foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
        {
            // Skips environments whose table list does not include the literal
            // "ThemiSync.SystemInfo".
            if(dbenv.ContainsTable(@"ThemiSync.SystemInfo"))
            {
                Database transactionDatabase=dbenv.Database.BeginTransaction();
                try 
        	    {
		            SystemInfoEntity boc = CreateMOCKObject();
					boc.Database=transactionDatabase;
                    FillAllReferencedObjects(transactionDatabase,boc,SystemInfoDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();
                    Assert.AreEqual(boc.IsSaved, true);
                    Assert.AreEqual(boc.IsNew, false);
                    Assert.AreEqual(boc.IsDeleted, false);

					BinaryFormatter formatter = new BinaryFormatter();
					MemoryStream ms = new MemoryStream();
					formatter.Serialize(ms, boc);
					// Rewinds by copying the serialized bytes into a new stream before reading
					// them back.
					ms=new MemoryStream(ms.ToArray());
					SystemInfoEntity boc2=formatter.Deserialize(ms) as SystemInfoEntity;
                    Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
                    Assert.AreEqual(boc.IsNew, boc2.IsNew);
                    Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);
                }
                finally
                {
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
            // SaveTest looks the table up through GetDBSpecificName, unlike the literal name used
            // in SerializationTest and UndoTest.
            if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync", @"SystemInfo")))
            {
                Database transactionDatabase=dbenv.Database.BeginTransaction();
                try 
        	    {
                    // Count before the insert. The asserts expect one more row after Save and the
                    // same count again after Delete and Save.
                    int oldCount=dbenv.Database.GetSqlRes("Select Count(*) from "+dbenv.Database.GetDBSpecificName("ThemiSync", @"SystemInfo"));

		            SystemInfoEntity boc = CreateMOCKObject();
					boc.Database=transactionDatabase;
                    FillAllReferencedObjects(transactionDatabase,boc,SystemInfoDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    
                    boc.Save();
                    int newCount=dbenv.Database.GetSqlRes("Select Count(*) from "+dbenv.Database.GetDBSpecificName("ThemiSync", @"SystemInfo"));
                    Assert.AreEqual(oldCount+1, newCount);

                    // Save after Delete carries out the deletion, as the second count assert
                    // requires.
                    boc.Delete();
                    boc.Save();

                    int newCount2=dbenv.Database.GetSqlRes("Select Count(*) from "+dbenv.Database.GetDBSpecificName("ThemiSync", @"SystemInfo"));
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
        Dictionary<object, SystemInfoEntity> bocCache = new Dictionary<object, SystemInfoEntity>();
        // Loads existing rows through FindAll with the argument 1000; no transaction is opened
        // because nothing is written.
        List<SystemInfoEntity> bocList = SystemInfoDAC.Instance.FindAll(1000);
        foreach (SystemInfoEntity boc in bocList)
        {
            // Entities that compare equal would overwrite each other here and make the count check
            // fail.
            bocCache[boc] = boc;
        }

        Assert.IsTrue(bocCache.Count == bocList.Count);
    }

    [Test]
    public void UndoTest()
    {
        foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
        {
            if(dbenv.ContainsTable(@"ThemiSync.SystemInfo"))
            {
                Database transactionDatabase=dbenv.Database.BeginTransaction();
                try 
        	    {
		            SystemInfoEntity boc = CreateMOCKObject();
					boc.Database=transactionDatabase;
                    FillAllReferencedObjects(transactionDatabase,boc,SystemInfoDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    // Captures the key and both strings after the first save.
                    Guid id=boc.SystemInfoID;
                    string oldValueName=boc.Name;
                    string oldValueValue=boc.Value;

                    // Replaces Name and Value with the alternative strings, so both differ from
                    // the captured values.
                    FillMOCKObject(boc,true);
					boc.SystemInfoID=id; // Damit beim Speichern Update ausgewählt wird !!!
                    // Must bring back both captured strings; the key is compared too, since it was
                    // written back just before.
                    boc.UndoChanges();
                    Assert.AreEqual(id, boc.SystemInfoID);
                    Assert.AreEqual(oldValueName, boc.Name);
                    Assert.AreEqual(oldValueValue, boc.Value);

                    boc.Delete();
                    boc.Save();
                }
                finally
                {
                    // Rolls back in every case, so neither the mock row nor the delete persists.
                    transactionDatabase.RollBackTransaction();
                }
            }
        }

    }


}
}
