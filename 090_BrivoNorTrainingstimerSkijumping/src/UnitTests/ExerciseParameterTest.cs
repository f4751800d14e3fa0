/*
 * NUnit tests for ExerciseParameterEntity that save, serialize, cache and undo mock entities
 * against every configured database environment. FillMOCKObject supplies the property values: a
 * standard set for new mocks and an alternative set that UndoTest writes over a saved entity.
 * SerializationTest, SaveTest and UndoTest each walk GlobalDBEnvironment's environments and skip
 * any without the SkiJumping ExerciseParameter table. For each remaining environment they open a
 * transaction, create a mock, prepare its referenced objects, save it, run their checks and roll
 * back in a finally block, so no row outlives the test. CacheTest skips the environments and
 * transaction and only reads through the shared ExerciseParameterDAC instance.
 */
using System;
using System.IO;
using System.Data.Common;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.UnitTests {

  /// <summary>
  /// Dieser Code kann beliebig abgeändert werden.
  /// </summary>
  [TestFixture]
  public class ExerciseParameterTest : UnitTestBase<ExerciseParameterEntity> {

    #region methods to overwrite

    /// <summary>
    /// Diese Methode wird nach dem Aufbau der Mockobjecte aufgerufen.
    /// </summary>
    [TestFixtureSetUp]
    protected void SetUp() {
    }

    /// <summary>
    /// Diese Methode kann in den generierten Unit-Tests überschrieben 
    /// werden um MOCK-Objecte extra zu modifizieren.
    /// </summary>
    /// <param name="boc">Auszufüllendes Objekt.</param>
    /// <param name="alternative">Objekt alternativ ausfüllen.</param>
    private void modifyMockObject(ExerciseParameterEntity boc, bool alternative) {
    }

    /// <summary>
    /// Diese Methode können die generierten Unit-Tests verwenden um  ihr MOCK-Objekt 
    /// auszufüllen. Es ist jedoch durchaus legitim die Unit-Tests so aufzurufen, 
    /// als ob sowohl diese Methode als auch "modifyMockObject" darin enthalten wären, da 
    /// diese beiden Methoden automatisch vor Mockobjekterstellung aufgerufen werden.
    /// </summary>
    /// <param name="boc">Auszufüllendes Objekt.</param>
    /// <param name="alternative">Objekt alternativ ausfüllen.</param>
    public override void FillMOCKObject(ExerciseParameterEntity boc, bool alternative) {
      // The true branch is the alternative fill that UndoTest uses to overwrite a saved entity,
      // and the false branch is the standard fill. Its values differ from the standard ones, such
      // as 1694237898M instead of 1.0M and 1212272142 instead of 16646, so a restore can be told
      // apart from an untouched value. It assigns no ExerciseParameterID.
      if (alternative) {
        boc.JumpExecutionID = (Guid) getPropertyValueForMOCKObject(boc, "JumpExecutionID", Guid.NewGuid());
        // JumpID gets null as its fallback in both branches, so its undo assertion compares two
        // values that came from the same fallback.
        boc.JumpID = (Guid?) getPropertyValueForMOCKObject(boc, "JumpID", null);
        boc.Wideness = (decimal?) getPropertyValueForMOCKObject(boc, "Wideness", 1694237898M);
        boc.InRunHatchWay = (int?) getPropertyValueForMOCKObject(boc, "InRunHatchWay", 1212272142);
        boc.Speed = (decimal?) getPropertyValueForMOCKObject(boc, "Speed", 1212272142M);
        boc.Rating = (decimal?) getPropertyValueForMOCKObject(boc, "Rating", 1212272142M);
        boc.CompetionStanding = (int?) getPropertyValueForMOCKObject(boc, "CompetionStanding", 1212272142);
        boc.LoadValue = (decimal?) getPropertyValueForMOCKObject(boc, "LoadValue", 1212272142M);
        boc.Iterations = (int?) getPropertyValueForMOCKObject(boc, "Iterations", 1212272142);
        boc.Series = (int?) getPropertyValueForMOCKObject(boc, "Series", 1212272142);
        boc.SeriesBreak = (int?) getPropertyValueForMOCKObject(boc, "SeriesBreak", 1212272142);
        boc.Frequency = (int?) getPropertyValueForMOCKObject(boc, "Frequency", 1212272142);
        boc.ExerciseID = (Guid) getPropertyValueForMOCKObject(boc, "ExerciseID", Guid.NewGuid());
        boc.TrainingModuleCommonID = (Guid?) getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", Guid.NewGuid());
        boc.CfgTableDefinitionID = (Guid) getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
        // IsTemplate and ObjectIsDeleted differ from the standard fill, so their undo is
        // exercised too.
        boc.IsTemplate = (bool) getPropertyValueForMOCKObject(boc, "IsTemplate", false);
        boc.ExecutionID = (Guid?) getPropertyValueForMOCKObject(boc, "ExecutionID", Guid.NewGuid());
        boc.MotorActivityID = (Guid?) getPropertyValueForMOCKObject(boc, "MotorActivityID", Guid.NewGuid());
        boc.SubCategoryID = (Guid) getPropertyValueForMOCKObject(boc, "SubCategoryID", Guid.NewGuid());
        boc.ValueUnit = (decimal) getPropertyValueForMOCKObject(boc, "ValueUnit", 1212272142M);
        boc.SequenceNr = (int) getPropertyValueForMOCKObject(boc, "SequenceNr", 1212272142);
        boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
        // The alternative timestamps are built from a fixed tick count, whereas the standard fill
        // uses DateTime.Now, so the two fills never give the same creation or change time.
        boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1212272141));
        boc.ObjectCreatedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
        boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1212272141));
        boc.ObjectChangedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
      }
      else {
        // Only the standard fill assigns the key, and each call passes a fresh Guid as the
        // fallback value.
        boc.ExerciseParameterID = (Guid) getPropertyValueForMOCKObject(boc, "ExerciseParameterID", Guid.NewGuid());
        boc.JumpExecutionID = (Guid) getPropertyValueForMOCKObject(boc, "JumpExecutionID", Guid.NewGuid());
        boc.JumpID = (Guid?) getPropertyValueForMOCKObject(boc, "JumpID", null);
        boc.Wideness = (decimal?) getPropertyValueForMOCKObject(boc, "Wideness", 1.0M);
        boc.InRunHatchWay = (int?) getPropertyValueForMOCKObject(boc, "InRunHatchWay", 16646);
        boc.Speed = (decimal?) getPropertyValueForMOCKObject(boc, "Speed", 1.0M);
        boc.Rating = (decimal?) getPropertyValueForMOCKObject(boc, "Rating", 1.0M);
        boc.CompetionStanding = (int?) getPropertyValueForMOCKObject(boc, "CompetionStanding", 16646);
        boc.LoadValue = (decimal?) getPropertyValueForMOCKObject(boc, "LoadValue", 1.0M);
        boc.Iterations = (int?) getPropertyValueForMOCKObject(boc, "Iterations", 16646);
        boc.Series = (int?) getPropertyValueForMOCKObject(boc, "Series", 16646);
        boc.SeriesBreak = (int?) getPropertyValueForMOCKObject(boc, "SeriesBreak", 16646);
        boc.Frequency = (int?) getPropertyValueForMOCKObject(boc, "Frequency", 16646);
        boc.ExerciseID = (Guid) getPropertyValueForMOCKObject(boc, "ExerciseID", Guid.NewGuid());
        boc.TrainingModuleCommonID = (Guid?) getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", Guid.NewGuid());
        boc.CfgTableDefinitionID = (Guid) getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
        boc.IsTemplate = (bool) getPropertyValueForMOCKObject(boc, "IsTemplate", true);
        boc.ExecutionID = (Guid?) getPropertyValueForMOCKObject(boc, "ExecutionID", Guid.NewGuid());
        boc.MotorActivityID = (Guid?) getPropertyValueForMOCKObject(boc, "MotorActivityID", Guid.NewGuid());
        boc.SubCategoryID = (Guid) getPropertyValueForMOCKObject(boc, "SubCategoryID", Guid.NewGuid());
        boc.ValueUnit = (decimal) getPropertyValueForMOCKObject(boc, "ValueUnit", 1.0M);
        boc.SequenceNr = (int) getPropertyValueForMOCKObject(boc, "SequenceNr", 16646);
        boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
        boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
        boc.ObjectCreatedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
        boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
        boc.ObjectChangedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
      }
      // modifyMockObject runs after both branches, so any value it sets overrides the fill above.
      // Its body is empty at present.
      modifyMockObject(boc, alternative);
    }

    #endregion methods to overwrite

    #region standard test methods

    /// <summary>
    /// Dieser Test prüft, ob das Entity serialisierbar ist.
    /// </summary>
    [Test]
    public void SerializationTest() {
      foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
        // GetDBSpecificName turns the schema and table pair into the name used by this
        // environment's database. An environment without that table is skipped, not failed.
        if (!dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("SkiJumping", "ExerciseParameter"))) continue;
        // All later work goes through the Database returned here, so it stays inside the
        // transaction that the finally block rolls back.
        Database db = dbenvironment.Database.BeginTransaction();
        try {
          ExerciseParameterEntity boc = CreateMOCKObject();
          boc.Database = db;
          // The referenced objects are prepared with the DAC's type-specific metadata before the
          // first Save.
          FillAllReferencedObjects(db, boc, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          boc.Save();
          // These three checks establish the saved state that the deserialized copy must reproduce
          // below.
          Assert.AreEqual(boc.IsSaved, true);
          Assert.AreEqual(boc.IsNew, false);
          Assert.AreEqual(boc.IsDeleted, false);
          BinaryFormatter serializer = new BinaryFormatter();
          MemoryStream bufferStream = new MemoryStream();
          serializer.Serialize(bufferStream, boc);
          // After Serialize the first stream's position is at its end. Wrapping the bytes in a new
          // MemoryStream makes Deserialize read from the start.
          bufferStream = new MemoryStream(bufferStream.ToArray());
          // If the result is not an ExerciseParameterEntity, 'as' yields null and the next
          // assertion throws, which fails the test.
          ExerciseParameterEntity loaded = serializer.Deserialize(bufferStream) as ExerciseParameterEntity;
          Assert.AreEqual(boc.IsSaved, loaded.IsSaved);
          Assert.AreEqual(boc.IsNew, loaded.IsNew);
          Assert.AreEqual(boc.IsDeleted, loaded.IsDeleted);
        } finally {
          db.RollBackTransaction();
        }
      }
    }

    /// <summary>
    /// Dieser Test prüft, ob das Speichern und das Löschen funktioniert.
    /// </summary>
    [Test]
    public void SaveTest() {
      foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
        if (!dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("SkiJumping", "ExerciseParameter"))) continue;
        Database db = dbenvironment.Database.BeginTransaction();
        try {
          // The count runs on the transaction's own Database, so rows inserted earlier in this
          // transaction are included. For example, 5 rows before should become 6 after the save
          // and 5 again after the delete.
          int rowCountBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("SkiJumping", "ExerciseParameter"));
          ExerciseParameterEntity boc = CreateMOCKObject();
          boc.Database = db;
          FillAllReferencedObjects(db, boc, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          boc.Save();
          int rowCountAfter = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("SkiJumping", "ExerciseParameter"));
          Assert.AreEqual(rowCountBefore + 1, rowCountAfter);
          // Delete on its own only marks the entity. The following Save is what runs the removal
          // that the second count checks.
          boc.Delete();
          boc.Save();
          int rowCountAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("SkiJumping", "ExerciseParameter"));
          Assert.AreEqual(rowCountBefore, rowCountAfterDelete);
        } finally {
          // The rollback runs even when an assertion throws, so a failed test leaves the table as
          // it was.
          db.RollBackTransaction();
        }
      }
    }

    /// <summary>
    /// Dieser Test prüft, ob der Cache expected und richtig funktioniert.
    /// </summary>
    [Test]
    public void CacheTest() {
      // The dictionary is keyed by the entity objects themselves, so it relies on the entity's
      // Equals and GetHashCode. Two loaded entities that compare equal share a slot and reduce the
      // count.
      Dictionary<object, ExerciseParameterEntity> cache = new Dictionary<object, ExerciseParameterEntity>();
      // This test reads through the DAC's default instance, with no environment loop and no
      // transaction.
      List<ExerciseParameterEntity> loadedChildren = ExerciseParameterDAC.Instance.FindAll(1000);
      foreach (ExerciseParameterEntity entity in loadedChildren) {
        cache[entity] = entity;
      }
      // Equal counts mean that no two loaded entities collided as keys. An empty result gives 0
      // against 0 and passes.
      Assert.IsTrue(cache.Count == loadedChildren.Count);
    }

    /// <summary>
    /// Dieser Test prüft, ob die UndoChanges Methode funktioniert.
    /// </summary>
    [Test]
    public void UndoTest() {
      foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
        if (!dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("SkiJumping", "ExerciseParameter"))) continue;
        Database db = dbenvironment.Database.BeginTransaction();
        try {
          ExerciseParameterEntity boc = CreateMOCKObject();
          boc.Database = db;
          FillAllReferencedObjects(db, boc, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          boc.Save();
          // Every property is copied after the save, so the snapshot holds the saved values that
          // UndoChanges is expected to restore.
          Guid ExerciseParameterIDOriginal = boc.ExerciseParameterID;
          Guid JumpExecutionIDOriginal = boc.JumpExecutionID;
          Guid? JumpIDOriginal = boc.JumpID;
          decimal? WidenessOriginal = boc.Wideness;
          int? InRunHatchWayOriginal = boc.InRunHatchWay;
          decimal? SpeedOriginal = boc.Speed;
          decimal? RatingOriginal = boc.Rating;
          int? CompetionStandingOriginal = boc.CompetionStanding;
          decimal? LoadValueOriginal = boc.LoadValue;
          int? IterationsOriginal = boc.Iterations;
          int? SeriesOriginal = boc.Series;
          int? SeriesBreakOriginal = boc.SeriesBreak;
          int? FrequencyOriginal = boc.Frequency;
          Guid ExerciseIDOriginal = boc.ExerciseID;
          Guid? TrainingModuleCommonIDOriginal = boc.TrainingModuleCommonID;
          Guid CfgTableDefinitionIDOriginal = boc.CfgTableDefinitionID;
          bool IsTemplateOriginal = boc.IsTemplate;
          Guid? ExecutionIDOriginal = boc.ExecutionID;
          Guid? MotorActivityIDOriginal = boc.MotorActivityID;
          Guid SubCategoryIDOriginal = boc.SubCategoryID;
          decimal ValueUnitOriginal = boc.ValueUnit;
          int SequenceNrOriginal = boc.SequenceNr;
          bool ObjectIsDeletedOriginal = boc.ObjectIsDeleted;
          // The assertion compares the value after undo with this rounded copy, so the test
          // expects the restored time at SQL Server date precision, not the raw DateTime.Now from
          // the fill.
          DateTime ObjectCreatedDateTimeOriginal = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
          Guid ObjectCreatedUserIDOriginal = boc.ObjectCreatedUserID;
          DateTime ObjectChangedDateTimeOriginal = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
          Guid ObjectChangedUserIDOriginal = boc.ObjectChangedUserID;
          // Passing true applies the alternative fill, which changes nearly every property of the
          // saved entity.
          FillMOCKObject(boc, true);
          // The key is set back to its snapshot before the undo, so the checks below look at an
          // entity with its identity unchanged.
          boc.ExerciseParameterID = ExerciseParameterIDOriginal;
          // Every assertion below requires that UndoChanges brings each property back to its
          // post-save value, key included.
          boc.UndoChanges();
          Assert.AreEqual(ExerciseParameterIDOriginal, boc.ExerciseParameterID);
          Assert.AreEqual(JumpExecutionIDOriginal, boc.JumpExecutionID);
          Assert.AreEqual(JumpIDOriginal, boc.JumpID);
          Assert.AreEqual(WidenessOriginal, boc.Wideness);
          Assert.AreEqual(InRunHatchWayOriginal, boc.InRunHatchWay);
          Assert.AreEqual(SpeedOriginal, boc.Speed);
          Assert.AreEqual(RatingOriginal, boc.Rating);
          Assert.AreEqual(CompetionStandingOriginal, boc.CompetionStanding);
          Assert.AreEqual(LoadValueOriginal, boc.LoadValue);
          Assert.AreEqual(IterationsOriginal, boc.Iterations);
          Assert.AreEqual(SeriesOriginal, boc.Series);
          Assert.AreEqual(SeriesBreakOriginal, boc.SeriesBreak);
          Assert.AreEqual(FrequencyOriginal, boc.Frequency);
          Assert.AreEqual(ExerciseIDOriginal, boc.ExerciseID);
          Assert.AreEqual(TrainingModuleCommonIDOriginal, boc.TrainingModuleCommonID);
          Assert.AreEqual(CfgTableDefinitionIDOriginal, boc.CfgTableDefinitionID);
          Assert.AreEqual(IsTemplateOriginal, boc.IsTemplate);
          Assert.AreEqual(ExecutionIDOriginal, boc.ExecutionID);
          Assert.AreEqual(MotorActivityIDOriginal, boc.MotorActivityID);
          Assert.AreEqual(SubCategoryIDOriginal, boc.SubCategoryID);
          Assert.AreEqual(ValueUnitOriginal, boc.ValueUnit);
          Assert.AreEqual(SequenceNrOriginal, boc.SequenceNr);
          Assert.AreEqual(ObjectIsDeletedOriginal, boc.ObjectIsDeleted);
          Assert.AreEqual(ObjectCreatedDateTimeOriginal, boc.ObjectCreatedDateTime);
          Assert.AreEqual(ObjectCreatedUserIDOriginal, boc.ObjectCreatedUserID);
          Assert.AreEqual(ObjectChangedDateTimeOriginal, boc.ObjectChangedDateTime);
          Assert.AreEqual(ObjectChangedUserIDOriginal, boc.ObjectChangedUserID);
          // Delete followed by Save removes the mock row inside the transaction before the
          // rollback in the finally block.
          boc.Delete();
          boc.Save();
        } finally {
          db.RollBackTransaction();
        }
      }
    }

    #endregion standard test methods

  }

}
