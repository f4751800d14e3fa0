/*
 * NUnit tests for the WellBeingState entity, built in the same shape as the other entity tests: a
 * serialization round trip, save and delete checked by row count, an equality check over loaded
 * entities, and undo of changed fields. The database tests skip environments without the table and
 * roll back their transaction in a finally block. The mock's integer key is computed by querying
 * the table, so the entity must have a Database whenever FillMOCKObject runs.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Info;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.TestCore;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
 #region Test-Klasse

 /// <summary>
 /// Unit-Test für Business-Object WellBeingState
 ///
 /// Für mehr Informationen über das eröffnen von NUnit-Testappliations in einem Funktionstest-Projekt siehe http://www.nunit.org 
 /// </summary>
 [TestFixture]
 public class WellBeingStateTest : UnitTestBase<WellBeingStateEntity>
 {

   [TestFixtureSetUp]
   protected void SetUp()
   {
    // Initialisierung der Test-Fixture.
   }
   #region Hilfsmethoden

   /// <summary>
   /// Modifiziert das MockObject
   /// </summary>
   private void modifyMockObject(WellBeingStateEntity boc, bool alternative)
   {
    // Sets PrimaryKey to one above the highest WellBeingStateID in the table, e.g. IDs up to 7
    // give 8. On an empty table Max yields NULL, and the outcome then depends on how GetSqlRes
    // converts it.
    boc.PrimaryKey = boc.Database.GetSqlRes("Select Max(WellBeingStateID)+1 from " + WellBeingStateEntityInfo.CLASSNAME);
   }
   #endregion
   #region methods used by Basetest

   public override void FillMOCKObject(WellBeingStateEntity boc, bool alternative)
   {
     // The alternative set changes only Name and Color and leaves the ID alone.
     if (alternative)
     {
      boc.Name = (string)getPropertyValueForMOCKObject(boc,"Name", "601200028");
      boc.Color = (Int32)getPropertyValueForMOCKObject(boc,"Color", 601200028);
     }
     else
     {
      // Only the default set supplies an ID here, and modifyMockObject then replaces the primary
      // key.
      boc.WellBeingStateID = (Int32)getPropertyValueForMOCKObject(boc,"WellBeingStateID", 16646);
      boc.Name = (string)getPropertyValueForMOCKObject(boc,"Name", "TestString");
      boc.Color = (Int32)getPropertyValueForMOCKObject(boc,"Color", 16646);
     }

     // Called last so that the computed key overrides the values from either branch.
     modifyMockObject(boc,alternative);
   }
   #endregion
   #region test-methods

   [Test]
   public void SerializationTest()
   {
    foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
    {
     // Checked under the database-specific name, like SaveTest.
     if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "WellBeingState")))
      continue;
     Database db = dbenv.Database.BeginTransaction();
     try
     {
      // The mock is created before the entity is bound to the transaction's Database below.
      WellBeingStateEntity boObject = CreateMOCKObject();

      boObject.Database = db;

      //für das Speichern notwendige Referenzen müssen aufgebaut werden
      FillAllReferencedObjects(db, boObject, WellBeingStateDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);


      boObject.Save();


      // A saved object must report saved, not new and not deleted. The round trip then compares
      // these same flags.
      Assert.AreEqual(boObject.IsSaved, true);
      Assert.AreEqual(boObject.IsNew, false);
      Assert.AreEqual(boObject.IsDeleted, false);

      //daten stream, mit boObject füllen
      System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
      System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
      // The stream is left at its end after Serialize, so it is rebuilt from ToArray and read from
      // the start.
      formatter.Serialize(memoryStream, boObject);

      //serialisierten strom wieder herstellen
      memoryStream = new System.IO.MemoryStream(memoryStream.ToArray());

      //boObjectYx mit daten aus dem serialisierten strom füllen
      WellBeingStateEntity boObjectYx = formatter.Deserialize(memoryStream) as WellBeingStateEntity;

      Assert.AreEqual(boObject.IsSaved, boObjectYx.IsSaved);
      Assert.AreEqual(boObject.IsNew, boObjectYx.IsNew);
      Assert.AreEqual(boObject.IsDeleted, boObjectYx.IsDeleted);
     }
     finally
     {
      db.RollBackTransaction();
     }
    }
   }

   [Test]
   public void SaveTest()
   {
    foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
    {
     if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "WellBeingState")))
      continue;
     Database db = dbenv.Database.BeginTransaction();
     try
     {
      // The row count is read within the transaction, so it sees the insert that follows.
      int entryCountBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "WellBeingState"));
      WellBeingStateEntity boObject = CreateMOCKObject();

      boObject.Database = db;

      //für das Speichern notwendige Referenzen müssen aufgebaut werden
      FillAllReferencedObjects(db, boObject, WellBeingStateDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

      boObject.Save();

      //test ob die Datenbank um einen Datensatz  erhöht  wurde
      int entryCountAfterSave = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "WellBeingState"));
      // One saved entity must add exactly one row, e.g. 3 rows becoming 4.
      Assert.AreEqual(entryCountBefore + 1, entryCountAfterSave);

      // After Delete and a second Save, the count must return to its starting value.
      boObject.Delete();
      boObject.Save();
      int entryCountAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "WellBeingState"));
      Assert.AreEqual(entryCountBefore, entryCountAfterDelete);
     }
     finally
     {
      db.RollBackTransaction();
     }
    }
   }


   [Test]
   public void CacheTest()
   {
    // Keyed by the entities themselves, so equal entities would collapse into one entry and make
    // the counts differ.
    Dictionary<object, WellBeingStateEntity> dic = new Dictionary<object, WellBeingStateEntity>();
    List<WellBeingStateEntity> lst = WellBeingStateDAC.Instance.FindAll(1000);
    foreach (WellBeingStateEntity boo in lst)
    {
     dic[boo] = boo;
    }
    Assert.IsTrue(dic.Count == lst.Count);
   }


   [Test]
   public void UndoTest()
   {
    foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
    {
     if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "WellBeingState")))
      continue;
     Database db = dbenv.Database.BeginTransaction();
     try
     {
      //boObject anlegen, speichern
      WellBeingStateEntity boObject = CreateMOCKObject();

      boObject.Database = db;

      //für das Speichern notwendige Referenzen müssen aufgebaut werden
      FillAllReferencedObjects(db, boObject, WellBeingStateDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

      boObject.Save();

      // The state after saving, kept for comparison once the changes are undone.
      Int32 WellBeingStateID = boObject.WellBeingStateID;
      String Name = boObject.Name;
      Int32 Color = boObject.Color;

      FillMOCKObject(boObject, true);
      // FillMOCKObject ran modifyMockObject again. With the saved row now in the table, that call
      // computed a higher key, so the saved ID is written back before UndoChanges.
      boObject.WellBeingStateID = WellBeingStateID;
      boObject.UndoChanges();

      Assert.AreEqual(WellBeingStateID , boObject.WellBeingStateID );
      Assert.AreEqual(Name , boObject.Name );
      Assert.AreEqual(Color , boObject.Color );

      // Removes the row again inside the transaction before the rollback.
      boObject.Delete();
      boObject.Save();
     }
     finally
     {
      db.RollBackTransaction();
     }
    }
   }

   #endregion
 }

#endregion
}
