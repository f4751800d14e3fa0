/*
 * Tests the persistence of ExerciseEntity against each configured database environment that has
 * the Trt Exercise table. Each database test opens a transaction and builds a mock entity through
 * the base class's CreateMOCKObject. It then fills the referenced objects from the DAC metadata,
 * saves, and rolls back in a finally block, so no rows remain even when an assertion fails.
 * FillMOCKObject supplies two distinct value sets: the default one for creation and an alternative
 * one for overwriting fields before undo. The tests check binary serialization round trips, row
 * counts after insert and delete, dictionary keying of loaded entities, and UndoChanges.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
    #region Class "ExerciseTest"

    /// <summary>
    /// Unit Test use this template
    /// </summary>
    [TestFixture]
    public class ExerciseTest : UnitTestBase<ExerciseEntity>
    {
        #region Methods

        #region Normal Methods

        #region SetUp
        
        /// <summary>
        /// Runs once before the fixture's tests and does no preparation.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        #endregion

        #region modify MockObject

        /// <summary>
        /// Hook called at the end of FillMOCKObject for per-entity adjustments, and it leaves the
        /// object unchanged.
        /// </summary>
        private void modifyMockObject(ExerciseEntity boc,bool alternative)
        {
        }

        #endregion

        #region FillMOCKObject

        /// <summary>
        /// The two branches give the fields different values so the sets can be told apart. The
        /// alternative branch uses fixed strings and fixed DateTime ticks, sets ObjectIsDeleted to
        /// false and does not touch ExerciseID. The default branch assigns a new ExerciseID, uses
        /// the current time and sets ObjectIsDeleted to true.
        /// </summary>
        public override void FillMOCKObject(ExerciseEntity boc, bool alternative)
        {
            if (alternative)
            {
                boc.CategoryID = (Guid)getPropertyValueForMOCKObject(boc, "CategoryID", Guid.NewGuid());
                boc.AgeGroupID = (Guid?)getPropertyValueForMOCKObject(boc, "AgeGroupID", null);
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "1401116038");
                boc.Description = (String)getPropertyValueForMOCKObject(boc, "Description", "1401116038");
                boc.Picture = (Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.ObjectIsDeleted = (Boolean?)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1401116037));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1401116037));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                // Only the default set assigns the key, and each call offers a fresh Guid as the
                // candidate value.
                boc.ExerciseID = (Guid)getPropertyValueForMOCKObject(boc, "ExerciseID", Guid.NewGuid());
                boc.CategoryID = (Guid)getPropertyValueForMOCKObject(boc, "CategoryID", Guid.NewGuid());
                boc.AgeGroupID = (Guid?)getPropertyValueForMOCKObject(boc, "AgeGroupID", null);
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Description = (String)getPropertyValueForMOCKObject(boc, "Description", "TestString");
                boc.Picture = (Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.ObjectIsDeleted = (Boolean?)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            // Called last, so any change made there takes precedence over the values set above.
            modifyMockObject(boc,alternative);
        }

        #endregion

        #endregion

        #region Test Methods

        #region SerializationTest

        [Test]
        public void SerializationTest()
        {
            //--------------------------------------------------
            // Do serialization test for this BusinessObject.
            // to found persistency problems...
            //--------------------------------------------------
            foreach (DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments whose schema lacks the Exercise table are skipped, so if no
                // environment has it the test passes without asserting anything.
                if (!db.ContainsTable(db.Database.GetDBSpecificName("Trt", "Exercise")))
                {
                    continue;
                }
                // The transaction handle, not db.Database, is given to the entity, so its save is
                // undone by the rollback in finally.
                Database database = db.Database.BeginTransaction();
                try
                {
                    ExerciseEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    // FillAllReferencedObjects receives the transaction and the Exercise DAC's
                    // last type-specific metadata, so anything it creates is rolled back together
                    // with the entity.
                    FillAllReferencedObjects(database, boc, BrivoNor.Trainingstimer.BusinessObjects.DAC.ExerciseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    // After a successful insert the entity must report saved, not new and not
                    // deleted, and these flags are the values the deserialized copy is compared
                    // against.
                    Assert.AreEqual(boc.IsSaved, true);
                    Assert.AreEqual(boc.IsNew, false);
                    Assert.AreEqual(boc.IsDeleted, false);

                    // serializes the BusinessObject
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bfmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    System.IO.MemoryStream sourceStream = new System.IO.MemoryStream();
                    bfmt.Serialize(sourceStream, boc);

                    // deserializes the object
                    sourceStream = new System.IO.MemoryStream(sourceStream.ToArray());
                    // The as cast yields null if the result is not an ExerciseEntity, and the
                    // following assertion then throws when it reads the copy's properties.
                    ExerciseEntity copiedObject = bfmt.Deserialize(sourceStream) as ExerciseEntity;

                    // test, if the serialized and deserialized objects are equal
                    Assert.AreEqual(boc.IsSaved, copiedObject.IsSaved);
                    Assert.AreEqual(boc.IsNew, copiedObject.IsNew);
                    Assert.AreEqual(boc.IsDeleted, copiedObject.IsDeleted);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
         } 

        #endregion

        #region SaveTest

        [Test]
        public void SaveTest()
        {
            foreach(DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if(!db.ContainsTable(db.Database.GetDBSpecificName("Trt","Exercise")))
                {
                    continue;
                }

                Database database = db.Database.BeginTransaction();
                try
                {
                    // The baseline row count is read inside the transaction. For example, with 5
                    // rows before, the insert must give 6, and Delete followed by Save must bring
                    // the count back to 5.
                    int recordCountInDb = database.GetSqlRes("Select Count(*) from " +  database.GetDBSpecificName("Trt","Exercise"));
                    ExerciseEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    FillAllReferencedObjects(database, boc, BrivoNor.Trainingstimer.BusinessObjects.DAC.ExerciseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    int recordCountInDbWithNewObject = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "Exercise"));
                    Assert.AreEqual(recordCountInDb + 1, recordCountInDbWithNewObject);
                    // Delete followed by Save must restore the baseline count, so the row is
                    // removed when Save runs.
                    boc.Delete();
                    boc.Save();
                    int recordCountInDbAfterSave = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "Exercise"));
                    Assert.AreEqual(recordCountInDb,recordCountInDbAfterSave);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        } 

        #endregion

        #region CacheTest

        /// <summary>
        /// Runs outside the environment loop and without a transaction, loading up to 1000 entities
        /// directly through ExerciseDAC.FindAll.
        /// </summary>
        [Test]
        public void CacheTest()
        {
            //-----------------------------------------------------------------------------------
            // If your BusinessObject is cached on the BusinessObject-Layer, do the test here.
            //-----------------------------------------------------------------------------------
            Dictionary<object, ExerciseEntity> cache = new Dictionary<object, ExerciseEntity>();
            List<ExerciseEntity> result = BrivoNor.Trainingstimer.BusinessObjects.DAC.ExerciseDAC.Instance.FindAll(1000);
            foreach (ExerciseEntity obj in result)
            {
                // Each entity is its own key, so if two loaded entities compared equal under the
                // entity's Equals and GetHashCode they would share a slot and the count check
                // below would fail.
                cache[obj] = obj;
            }
            Assert.IsTrue(cache.Count == result.Count);
        }

        #endregion

        #region UndoTest

        [Test]
        public void UndoTest()
        {
            foreach(DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if(!db.ContainsTable(db.Database.GetDBSpecificName("Trt", "Exercise")))
                {
                    continue;
                }

                Database database = db.Database.BeginTransaction();
                try
                {
                    ExerciseEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    FillAllReferencedObjects(database, boc, BrivoNor.Trainingstimer.BusinessObjects.DAC.ExerciseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    // Takes a snapshot of every saved field before the alternative values are
                    // written.
                    Guid oldExerciseID = boc.ExerciseID;     
                    Guid oldCategoryID = boc.CategoryID;     
                    Guid? oldAgeGroupID = boc.AgeGroupID;     
                    String oldName = boc.Name;     
                    String oldDescription = boc.Description;     
                    Byte[] oldPicture = boc.Picture;     
                    Boolean? oldObjectIsDeleted = boc.ObjectIsDeleted;     
                    // The date snapshots pass through DBTools.RoundToSqlServerDate, and the
                    // assertions below compare the restored dates with these rounded values.
                    DateTime oldObjectCreatedDateTime = BrivoNor.Datenbank.Util.DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);     
                    Guid oldObjectCreatedUserID = boc.ObjectCreatedUserID;     
                    DateTime oldObjectChangedDateTime = BrivoNor.Datenbank.Util.DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);     
                    Guid oldObjectChangedUserID = boc.ObjectChangedUserID;     
                    // Overwrites the fields with the alternative set. That set leaves ExerciseID
                    // unchanged, and the next line reassigns the saved key explicitly.
                    FillMOCKObject(boc,true);
                    boc.ExerciseID = oldExerciseID;
                    // UndoChanges must bring back every field as it was right after the save, and
                    // the assertions below check each field in turn.
                    boc.UndoChanges();
                    Assert.AreEqual(oldExerciseID, boc.ExerciseID);
                    Assert.AreEqual(oldCategoryID, boc.CategoryID);
                    Assert.AreEqual(oldAgeGroupID, boc.AgeGroupID);
                    Assert.AreEqual(oldName, boc.Name);
                    Assert.AreEqual(oldDescription, boc.Description);
                    Assert.AreEqual(oldPicture, boc.Picture);
                    Assert.AreEqual(oldObjectIsDeleted, boc.ObjectIsDeleted);
                    Assert.AreEqual(oldObjectCreatedDateTime, boc.ObjectCreatedDateTime);
                    Assert.AreEqual(oldObjectCreatedUserID, boc.ObjectCreatedUserID);
                    Assert.AreEqual(oldObjectChangedDateTime, boc.ObjectChangedDateTime);
                    Assert.AreEqual(oldObjectChangedUserID, boc.ObjectChangedUserID);
                    // The entity is deleted and saved before the rollback, so the delete path also
                    // runs on an object that has gone through undo.
                    boc.Delete();
                    boc.Save();
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        } 

        #endregion

        #endregion

        #endregion
    }
    #endregion
}
