/*
 * NUnit tests for the TrainingModuleAppointment entity. Each database test runs once per
 * configured environment that has the table and works inside a transaction that is rolled back in
 * a finally block, so no rows remain afterwards even when an assertion fails. FillMOCKObject
 * supplies the mock values that the base test class uses. Its alternative set is what UndoTest
 * writes over an already saved object. The cache test reads through the DAC directly and uses no
 * transaction.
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
 /// Unit-Test für Business-Object TrainingModuleAppointment
 ///
 /// Für mehr Informationen über das eröffnen von NUnit-Testappliations in einem Funktionstest-Projekt siehe http://www.nunit.org 
 /// </summary>
 [TestFixture]
 public class TrainingModuleAppointmentTest : UnitTestBase<TrainingModuleAppointmentEntity>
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
   private void modifyMockObject(TrainingModuleAppointmentEntity boc, bool alternative)
   {
      // This runs after either value set, so the dates chosen there never survive: the start
      // becomes the current time and the end one hour later, e.g. a start of 10:00 gives an end of
      // 11:00. DateTime.Now is read twice, so the gap can exceed one hour by the few ticks between
      // the two reads.
      boc.StartDate = DateTime.Now;
      boc.EndDate = DateTime.Now.AddHours(1);
   }
   #endregion
   #region methods used by Basetest

   public override void FillMOCKObject(TrainingModuleAppointmentEntity boc, bool alternative)
   {
     // The alternative set leaves TrainingModuleAppointmentID and TrainingModuleCommonID
     // untouched, so an object refilled this way keeps its key and its common ID.
     if (alternative)
     {
      // Each value comes from getPropertyValueForMOCKObject, with the third argument as the
      // supplied value. The cast has to match the property type: null is accepted only for the
      // nullable Guid? and Int32? properties, and a null reaching a non-nullable cast would throw.
      boc.ParentTrainingModuleAppointmentID = (Guid?)getPropertyValueForMOCKObject(boc, "ParentTrainingModuleAppointmentID", null);
      boc.PlannedTrainingModuleAppointmentID = (Guid?)getPropertyValueForMOCKObject(boc, "PlannedTrainingModuleAppointmentID", null);
      boc.TrainingModuleID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleID", null);
      boc.CalendarResourceID = (Guid)getPropertyValueForMOCKObject(boc, "CalendarResourceID", Guid.NewGuid());
      boc.TrainingModuleStateID = (Int32)getPropertyValueForMOCKObject(boc, "TrainingModuleStateID", 761183230);
      // Whatever date is set here is replaced by modifyMockObject.
      boc.StartDate = (DateTime)getPropertyValueForMOCKObject(boc, "StartDate", new DateTime(761183229L));
      boc.EndDate = (DateTime)getPropertyValueForMOCKObject(boc, "EndDate", new DateTime(761183229L));
      boc.CompetitionStanding = (Int32?)getPropertyValueForMOCKObject(boc, "CompetitionStanding", 761183230);
      boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
      // The boolean values here are false while the default set uses true, so each flag is offered
      // a different value than on a freshly built mock.
      boc.IsDiagnosticModule = (bool)getPropertyValueForMOCKObject(boc, "IsDiagnosticModule", false);
      boc.IsCompetition = (bool)getPropertyValueForMOCKObject(boc, "IsCompetition", false);
      boc.CompetitionID = (Guid?)getPropertyValueForMOCKObject(boc, "CompetitionID", Guid.NewGuid());
      boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "761183230");
      boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
      boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(761183229L));
      boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
      boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(761183229L));
      boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
      boc.IsChiefTrainer = (bool)getPropertyValueForMOCKObject(boc, "IsChiefTrainer", false);
        boc.TrainingTypeID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", Guid.NewGuid());
     }
     else
     {
      // Only the default set assigns the primary key, and it uses a fresh Guid each time.
      boc.TrainingModuleAppointmentID = (Guid)getPropertyValueForMOCKObject(boc, "TrainingModuleAppointmentID", Guid.NewGuid());
      boc.ParentTrainingModuleAppointmentID = (Guid?)getPropertyValueForMOCKObject(boc, "ParentTrainingModuleAppointmentID", null);
      boc.PlannedTrainingModuleAppointmentID = (Guid?)getPropertyValueForMOCKObject(boc, "PlannedTrainingModuleAppointmentID", null);
      boc.TrainingModuleID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleID", null);
      boc.CalendarResourceID = (Guid)getPropertyValueForMOCKObject(boc, "CalendarResourceID", Guid.NewGuid());
      boc.TrainingModuleStateID = (Int32)getPropertyValueForMOCKObject(boc, "TrainingModuleStateID", 16646);
      boc.StartDate = (DateTime)getPropertyValueForMOCKObject(boc, "StartDate", DateTime.Now);
      boc.EndDate = (DateTime)getPropertyValueForMOCKObject(boc, "EndDate", DateTime.Now);
      boc.CompetitionStanding = (Int32?)getPropertyValueForMOCKObject(boc, "CompetitionStanding", 16646);
      // TrainingModuleCommonID is assigned only in this branch.
      boc.TrainingModuleCommonID = (Guid)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", Guid.NewGuid());
      boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
      boc.IsDiagnosticModule = (bool)getPropertyValueForMOCKObject(boc, "IsDiagnosticModule", true);
      boc.IsCompetition = (bool)getPropertyValueForMOCKObject(boc, "IsCompetition", true);
      boc.CompetitionID = (Guid?)getPropertyValueForMOCKObject(boc, "CompetitionID", Guid.NewGuid());
      boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "TestString");
      boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
      boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
      boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
      boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
      boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
      boc.IsChiefTrainer = (bool)getPropertyValueForMOCKObject(boc, "IsChiefTrainer", true);
        boc.TrainingTypeID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", Guid.NewGuid());
     }

     // Called last so that its dates override what either branch set.
     modifyMockObject(boc,alternative);
   }
   #endregion
   #region test-methods

   [Test]
   public void SerializationTest()
   {
    // Environments without the table are skipped. If none has it, the test passes without checking
    // anything.
    foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
    {
     if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "TrainingModuleAppointment")))
      continue;
     // Every call below goes through the Database returned by BeginTransaction. The
     // RollBackTransaction in finally undoes the save even if an assertion throws.
     Database db = dbenv.Database.BeginTransaction();
     try
     {
      TrainingModuleAppointmentEntity boObject = CreateMOCKObject();

      // The entity is bound to the transaction's Database before referenced rows are created and
      // before it is saved.
      boObject.Database = db;

      //für das Speichern notwendige Referenzen müssen aufgebaut werden
      FillAllReferencedObjects(db, boObject, TrainingModuleAppointmentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);


      // After a successful save the object must report saved, not new and not deleted. These three
      // flags are what the round trip below compares.
      boObject.Save();


      Assert.AreEqual(boObject.IsSaved, true);
      Assert.AreEqual(boObject.IsNew, false);
      Assert.AreEqual(boObject.IsDeleted, false);

      //daten stream, mit boObject füllen
      System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
      System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
      // Serialize leaves the stream positioned at its end, so a new stream is built from ToArray
      // and deserialisation starts at byte zero.
      formatter.Serialize(memoryStream, boObject);

      //serialisierten strom wieder herstellen
      memoryStream = new System.IO.MemoryStream(memoryStream.ToArray());

      //boObjectYx mit daten aus dem serialisierten strom füllen
      TrainingModuleAppointmentEntity boObjectYx = formatter.Deserialize(memoryStream) as TrainingModuleAppointmentEntity;

      // If Deserialize yields anything other than this entity type, the as cast gives null and
      // these lines throw a NullReferenceException instead of failing an assertion.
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
     if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "TrainingModuleAppointment")))
      continue;
     Database db = dbenv.Database.BeginTransaction();
     try
     {
      // The count is taken through the same transaction, so it includes the uncommitted insert
      // that follows.
      int entryCountBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "TrainingModuleAppointment"));
      TrainingModuleAppointmentEntity boObject = CreateMOCKObject();

      boObject.Database = db;

      //für das Speichern notwendige Referenzen müssen aufgebaut werden
      FillAllReferencedObjects(db, boObject, TrainingModuleAppointmentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

      boObject.Save();

      //test ob die Datenbank um einen Datensatz  erhöht  wurde
      int entryCountAfterSave = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "TrainingModuleAppointment"));
      // For example, 5 rows before the save must become 6 after it.
      Assert.AreEqual(entryCountBefore + 1, entryCountAfterSave);

      // Delete is followed by a Save, and after that the count must fall back to its starting
      // value, e.g. from 6 back to 5.
      boObject.Delete();
      boObject.Save();
      int entryCountAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "TrainingModuleAppointment"));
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
    // The dictionary keys are the entities themselves. The counts match only if no two loaded
    // entities are equal under their Equals and GetHashCode. The indexer overwrites a duplicate
    // key instead of throwing, so a collision shows up as a smaller count. An empty result passes
    // with 0 equal to 0.
    Dictionary<object, TrainingModuleAppointmentEntity> dic = new Dictionary<object, TrainingModuleAppointmentEntity>();
    // The read goes through the DAC's shared instance, not through a per-environment transaction.
    List<TrainingModuleAppointmentEntity> lst = TrainingModuleAppointmentDAC.Instance.FindAll(1000);
    foreach (TrainingModuleAppointmentEntity boo in lst)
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
     if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "TrainingModuleAppointment")))
      continue;
     Database db = dbenv.Database.BeginTransaction();
     try
     {
      //boObject anlegen, speichern
      TrainingModuleAppointmentEntity boObject = CreateMOCKObject();

      boObject.Database = db;

      //für das Speichern notwendige Referenzen müssen aufgebaut werden
      FillAllReferencedObjects(db, boObject, TrainingModuleAppointmentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

      boObject.Save();

      // A snapshot of the saved state. Dates are passed through RoundToSqlServerDate because the
      // assertions expect the restored values in that rounded form, not the raw in-memory
      // DateTime.Now values.
      Guid TrainingModuleAppointmentID = boObject.TrainingModuleAppointmentID;
      Guid? ParentTrainingModuleAppointmentID = boObject.ParentTrainingModuleAppointmentID;
      Guid? PlannedTrainingModuleAppointmentID = boObject.PlannedTrainingModuleAppointmentID;
      Guid? TrainingModuleID = boObject.TrainingModuleID;
      Guid CalendarResourceID = boObject.CalendarResourceID;
      Int32 TrainingModuleStateID = boObject.TrainingModuleStateID;
      DateTime StartDate = DBTools.RoundToSqlServerDate(boObject.StartDate);
      DateTime EndDate = DBTools.RoundToSqlServerDate(boObject.EndDate);
      Int32? CompetitionStanding = boObject.CompetitionStanding;
      Guid TrainingModuleCommonID = boObject.TrainingModuleCommonID;
      Guid CfgTableDefinitionID = boObject.CfgTableDefinitionID;
      bool IsDiagnosticModule = boObject.IsDiagnosticModule;
      bool IsCompetition = boObject.IsCompetition;
      Guid? CompetitionID = boObject.CompetitionID;
      String Description = boObject.Description;
      bool ObjectIsDeleted = boObject.ObjectIsDeleted;
      DateTime ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boObject.ObjectCreatedDateTime);
      Guid ObjectCreatedUserID = boObject.ObjectCreatedUserID;
      DateTime ObjectChangedDateTime = DBTools.RoundToSqlServerDate(boObject.ObjectChangedDateTime);
      Guid ObjectChangedUserID = boObject.ObjectChangedUserID;
      bool IsChiefTrainer = boObject.IsChiefTrainer;
      Guid? TrainingTypeID = boObject.TrainingTypeID;

      // Overwrites the fields with the alternative set, and new dates through modifyMockObject.
      // The saved key is then set back before UndoChanges runs.
      FillMOCKObject(boObject, true);
      boObject.TrainingModuleAppointmentID = TrainingModuleAppointmentID;
      // UndoChanges must bring every property back to its snapshot value. Each assertion below
      // checks one property.
      boObject.UndoChanges();

      Assert.AreEqual(TrainingModuleAppointmentID , boObject.TrainingModuleAppointmentID );
      Assert.AreEqual(ParentTrainingModuleAppointmentID , boObject.ParentTrainingModuleAppointmentID );
      Assert.AreEqual(PlannedTrainingModuleAppointmentID , boObject.PlannedTrainingModuleAppointmentID );
      Assert.AreEqual(TrainingModuleID , boObject.TrainingModuleID );
      Assert.AreEqual(CalendarResourceID , boObject.CalendarResourceID );
      Assert.AreEqual(TrainingModuleStateID , boObject.TrainingModuleStateID );
      Assert.AreEqual(StartDate , boObject.StartDate );
      Assert.AreEqual(EndDate , boObject.EndDate );
      Assert.AreEqual(CompetitionStanding , boObject.CompetitionStanding );
      Assert.AreEqual(TrainingModuleCommonID , boObject.TrainingModuleCommonID );
      Assert.AreEqual(CfgTableDefinitionID , boObject.CfgTableDefinitionID );
      Assert.AreEqual(IsDiagnosticModule , boObject.IsDiagnosticModule );
      Assert.AreEqual(IsCompetition , boObject.IsCompetition );
      Assert.AreEqual(CompetitionID , boObject.CompetitionID );
      Assert.AreEqual(Description , boObject.Description );
      Assert.AreEqual(ObjectIsDeleted , boObject.ObjectIsDeleted );
      Assert.AreEqual(ObjectCreatedDateTime , boObject.ObjectCreatedDateTime );
      Assert.AreEqual(ObjectCreatedUserID , boObject.ObjectCreatedUserID );
      Assert.AreEqual(ObjectChangedDateTime , boObject.ObjectChangedDateTime );
      Assert.AreEqual(ObjectChangedUserID , boObject.ObjectChangedUserID );
      Assert.AreEqual(IsChiefTrainer , boObject.IsChiefTrainer );
      Assert.AreEqual(TrainingTypeID , boObject.TrainingTypeID );

      // Removes the row again inside the transaction before the rollback in finally.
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
