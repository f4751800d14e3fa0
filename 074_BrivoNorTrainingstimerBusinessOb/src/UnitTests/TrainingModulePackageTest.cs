/*
 * NUnit fixture for TrainingModulePackageEntity, built on UnitTestBase. FillMOCKObject supplies
 * two distinct sets of mock property values. The serialization, save and undo tests loop over each
 * registered database environment and skip any without the Trt.TrainingModulePackage table. Each
 * of those tests runs inside a transaction that is rolled back in a finally block, so rows they
 * write do not outlast the test. CacheTest works without a transaction and only reads through the
 * DAC.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.UnitTests;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests {
    /// <summary> 
    /// Testclass for TrainingModulePackageTest
    /// </summary>
    [TestFixture]
    public class TrainingModulePackageTest : UnitTestBase<TrainingModulePackageEntity> {

      /// <summary>
      /// Called once before the tests of this fixture run.
      /// This method is EMPTY!!!
      /// </summary>
      [TestFixtureSetUp]
      protected void SetUp() {
      }



      #region Support Methods FillMOCKObject "Abstract"-Method and modifyMockObject "Virtual" method       

        /// <summary> 
        ///  Modify the Mock Object (E.g: Becuase of check constraints). 
        /// </summary> 
        private void modifyMockObject(TrainingModulePackageEntity boc, Boolean alternative) {
        }



      /// <summary> 
      ///  Fill the passed Object with Mockup Data; Must be inherited!
      /// </summary> 
      public override void FillMOCKObject(TrainingModulePackageEntity boc, Boolean alternative) {
        // The alternative set differs from the default in every value it assigns and never touches
        // TrainingModulePackageID, so UndoTest can change every other property while keeping the
        // saved key.
        if (alternative == true) {
             boc.Commercial = (Boolean)
               getPropertyValueForMOCKObject(boc, "Commercial", false);
             boc.Name = (System.String)
               getPropertyValueForMOCKObject(boc, "Name", "918094037");
             boc.Description = (System.String)
               getPropertyValueForMOCKObject(boc, "Description", "918094037");
             boc.OwnedUserID = (System.Guid)
               getPropertyValueForMOCKObject(boc, "OwnedUserID", System.Guid.NewGuid());
             boc.ObjectCreatedDateTime = (System.DateTime)
               getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new System.DateTime(918094036));
             boc.ObjectCreatedUserID = (System.Guid)
               getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
             boc.ObjectChangedDateTime = (System.DateTime)
               getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new System.DateTime(918094036));
             boc.ObjectChangedUserID = (System.Guid)
               getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
        } else {
             // Only the default branch sets the key, using a fresh Guid, so each default fill
             // gives the object a new identity.
             boc.TrainingModulePackageID = (System.Guid)
               getPropertyValueForMOCKObject(boc, "TrainingModulePackageID", System.Guid.NewGuid());
             boc.Commercial = (Boolean)
               getPropertyValueForMOCKObject(boc, "Commercial", true);
             boc.Name = (System.String)
               getPropertyValueForMOCKObject(boc, "Name", "TestString");
             boc.Description = (System.String)
               getPropertyValueForMOCKObject(boc, "Description", "TestString");
             boc.OwnedUserID = (System.Guid)
               getPropertyValueForMOCKObject(boc, "OwnedUserID", System.Guid.NewGuid());
             boc.ObjectCreatedDateTime = (System.DateTime)
               getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
             boc.ObjectCreatedUserID = (System.Guid)
               getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
             boc.ObjectChangedDateTime = (System.DateTime)
               getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
             boc.ObjectChangedUserID = (System.Guid)
               getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
        }
        // Runs after all assignments, so any adjustment made there overrides the values filled
        // above.
        modifyMockObject(boc, alternative);
      }

      #endregion



      /// <summary>
      ///  Test Speichern eines Objektes mit Serialisierung (Objekt serialisieren, deserialisieren und speichern)
      /// </summary>
      [Test]
      public void SerializationTest() {
        foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
          // GetDBSpecificName turns schema and table into the name used by this environment's
          // database, and ContainsTable decides whether the environment is tested at all.
          if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Trt", "TrainingModulePackage"))==false)
            continue;
          // All later work uses the Database returned here; the finally block rolls it back even
          // when an assertion fails.
          Database database = dbEnv.Database.BeginTransaction();
          try {
            TrainingModulePackageEntity boc1 = CreateMOCKObject();
            // Assigned before FillAllReferencedObjects and Save so that both run inside the
            // transaction.
            boc1.Database = database;
            FillAllReferencedObjects(database, boc1, TrainingModulePackageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            boc1.Save();

            Assert.AreEqual(boc1.IsSaved, true);
            Assert.AreEqual(boc1.IsNew, false);
            Assert.AreEqual(boc1.IsDeleted, false);

            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, boc1);
            // Serialize leaves the stream positioned at its end, so a new stream over the written
            // bytes lets Deserialize read from the start.
            ms = new MemoryStream(ms.ToArray());
            // With "as", a result of another type becomes null, and the next assertion then throws
            // a NullReferenceException instead of failing an assert.
            TrainingModulePackageEntity boc2 = (bf.Deserialize(ms) as TrainingModulePackageEntity);

            // Only the state flags are compared after the round trip, not the property values.
            Assert.AreEqual(boc1.IsSaved, boc2.IsSaved);
            Assert.AreEqual(boc1.IsNew, boc2.IsNew);
            Assert.AreEqual(boc1.IsDeleted, boc2.IsDeleted);
          } finally {
            database.RollBackTransaction();
          }
        }
      }


     



      /// <summary>
      /// Spezielle Tests die nicht in den Unittest-Standardtest fallen
      /// </summary>
      #region Spezielle Test die nicht in den Unittest-Standardtest fallen

      /// <summary>
      ///  Test Speichern eines Objektes.  <br/>
      ///  Bruch/Update/Speichern/Löschen des Objektes
      /// </summary>
      [Test]
      public void SaveTest() {
        foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
          if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Trt", "TrainingModulePackage"))==false)
            continue;
          Database database = dbEnv.Database.BeginTransaction();
          try {
            // Baseline row count: for example, 5 here means the count must be 6 after the insert
            // and 5 again after the delete.
            Int32 count = database.GetSqlRes(
              "Select Count(*) from " + database.GetDBSpecificName("Trt", "TrainingModulePackage")
              );
            TrainingModulePackageEntity boc1 = CreateMOCKObject();
            boc1.Database = database;
            FillAllReferencedObjects(database, boc1, TrainingModulePackageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

            boc1.Save();

            Int32 count2 = database.GetSqlRes(
              "Select Count(*) from " + database.GetDBSpecificName("Trt", "TrainingModulePackage")
              );
            Assert.AreEqual(count+1, count2);

            // The test expects the count to be back at the baseline only after the following Save,
            // so Delete alone is not checked against the table.
            boc1.Delete();
            boc1.Save();

            Int32 count3 =database.GetSqlRes(
              "Select Count(*) from " + database.GetDBSpecificName("Trt", "TrainingModulePackage")
              );
            Assert.AreEqual(count, count3);
          } finally {
            database.RollBackTransaction();
          }
        }
      }
      #endregion

      #region Cache-Tests



      /// <summary>
      /// Test um zu sehen, ob im Cache der Objekte doppelte Objekte existieren (Threading)
      /// </summary>
      [Test]
      public void CacheTest() {
        // The dictionary is keyed by the entity itself, so two list entries that are equal by
        // Equals and GetHashCode share one slot.
        Dictionary<Object, TrainingModulePackageEntity> dict = new Dictionary<Object, TrainingModulePackageEntity>();

        List<TrainingModulePackageEntity> list;

        list = TrainingModulePackageDAC.Instance.FindAll(1000);

        foreach (TrainingModulePackageEntity boc in list) {
          // Indexer assignment overwrites an existing key instead of throwing. Three entries of
          // which two are equal leave 2 keys against a list count of 3, and the assertion fails.
          dict[boc] = boc;
        }

        // An empty result passes trivially.
        Assert.IsTrue(dict.Count == list.Count);
      }
      #endregion

      #region Rückgängigtests
      /// <summary>
      ///  Ändern von einigen Attributen und Rückgängig der Änderungen
      /// </summary>
      [Test]
      public void UndoTest() {
        foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
          if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Trt", "TrainingModulePackage"))==false)
            continue;
          Database database = dbEnv.Database.BeginTransaction();
          try {
            TrainingModulePackageEntity boc = CreateMOCKObject();
            boc.Database = database;
            FillAllReferencedObjects(database, boc, TrainingModulePackageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

            // Saving before the values are captured makes them the state UndoChanges is expected
            // to restore.
            boc.Save();
            System.Guid		tempTrainingModulePackageID = boc.TrainingModulePackageID;
            System.Boolean		tempCommercial = boc.Commercial;
            System.String		tempName = boc.Name;
            System.String		tempDescription = boc.Description;
            System.Guid		tempOwnedUserID = boc.OwnedUserID;
            // The expected dates are rounded to SQL Server precision, so the later assertions
            // expect UndoChanges to restore values at that precision rather than the raw
            // DateTime.Now.
            System.DateTime		tempObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
            System.Guid		tempObjectCreatedUserID = boc.ObjectCreatedUserID;
            System.DateTime		tempObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
            System.Guid		tempObjectChangedUserID = boc.ObjectChangedUserID;

            // Replaces every property except the key with the alternative values.
            FillMOCKObject(boc, true);
            // Assigns the saved key again, so the key stays at its saved value whatever the
            // alternative fill does.
            boc.TrainingModulePackageID = tempTrainingModulePackageID;

            // Undo
            boc.UndoChanges();

            // Each assertion compares against the value captured after the save.
            Assert.AreEqual(tempTrainingModulePackageID, boc.TrainingModulePackageID);
            Assert.AreEqual(tempCommercial, boc.Commercial);
            Assert.AreEqual(tempName, boc.Name);
            Assert.AreEqual(tempDescription, boc.Description);
            Assert.AreEqual(tempOwnedUserID, boc.OwnedUserID);
            Assert.AreEqual(tempObjectCreatedDateTime, boc.ObjectCreatedDateTime);
            Assert.AreEqual(tempObjectCreatedUserID, boc.ObjectCreatedUserID);
            Assert.AreEqual(tempObjectChangedDateTime, boc.ObjectChangedDateTime);
            Assert.AreEqual(tempObjectChangedUserID, boc.ObjectChangedUserID);

            // Deletes the saved row before the rollback in the finally block.
            boc.Delete();
            boc.Save();

          } finally {
            database.RollBackTransaction();
          }
        }
      }
      #endregion
    }
}
