/*
 * Tests TrainingsFocusEntity against every database environment that GlobalDBEnvironment lists and
 * that has the Mld TrainingsFocus table. The tests cover insert and delete row counts, a binary
 * serialization round trip of the save state, and UndoChanges after overwriting every field.
 * FillMOCKObject supplies the field values, drawing them through the base class's
 * getPropertyValueForMOCKObject. Each database test runs inside its own transaction and rolls it
 * back in a finally block, so even a failing assert leaves no rows behind. CacheTest instead reads
 * through TrainingsFocusDAC.Instance directly, with no environment loop or transaction.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank.Exceptions;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
    [TestFixture()]
    public class TrainingsFocusTest : UnitTestBase<TrainingsFocusEntity>
    {
        public TrainingsFocusTest() : base() { }
        #region Setup/Teardown
        
        /// <summary>
        /// Runs once per fixture and does nothing, so every test prepares its own data and
        /// transaction.
        /// </summary>
        [TestFixtureSetUp()]
        protected void SetUp() { }
        #endregion

        // Modifies a MOCK object using the alternative values
        private void modifyMockObject(TrainingsFocusEntity boc, bool alternative)
        { }

        /// <summary>
        /// Fills every mapped property from one of two value sets; false gives the defaults used at
        /// creation, true gives the overwrite used by UndoTest.
        /// </summary>
        public override void FillMOCKObject(TrainingsFocusEntity boc, bool alternative)
        {
            // The alternative values differ from the defaults in the loads, texts and dates, so
            // UndoTest can tell whether those fields were reverted, and in ObjectIsDeleted.
            // TrainingTypeID has the same value in both branches.
            if (alternative)
            {
                // Each value goes through getPropertyValueForMOCKObject with a fallback, and the
                // result is cast to the property's type, so whatever it returns must match that
                // type.
                boc.LoadFocus100 = (Decimal)getPropertyValueForMOCKObject(boc, "LoadFocus100", 1274842163M);
                boc.LoadFocus120 = (Decimal)getPropertyValueForMOCKObject(boc, "LoadFocus120", 1274842163M);
                boc.LoadFocus140 = (Decimal)getPropertyValueForMOCKObject(boc, "LoadFocus140", 1274842163M);
                boc.LoadFocus160 = (Decimal)getPropertyValueForMOCKObject(boc, "LoadFocus160", 1274842163M);
                boc.LoadFocus180 = (Decimal)getPropertyValueForMOCKObject(boc, "LoadFocus180", 1274842163M);
                boc.FocusText = (String)getPropertyValueForMOCKObject(boc, "FocusText", "1274842163");
                boc.FocusTitle = (String)getPropertyValueForMOCKObject(boc, "FocusTitle", "1274842163");
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1274842162L));
                // The user IDs get a fresh Guid in both branches, so they differ between the two
                // fills as well.
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1274842162L));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
                boc.TrainingTypeID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", null);
            }
            else
            {
                // Only the default branch sets the primary key, so a fill with true keeps the key
                // that the entity already has.
                boc.TrainingsFocusID = (Guid)getPropertyValueForMOCKObject(boc, "TrainingsFocusID", Guid.NewGuid());
                boc.LoadFocus100 = (Decimal)getPropertyValueForMOCKObject(boc, "LoadFocus100", 1.0M);
                boc.LoadFocus120 = (Decimal)getPropertyValueForMOCKObject(boc, "LoadFocus120", 1.0M);
                boc.LoadFocus140 = (Decimal)getPropertyValueForMOCKObject(boc, "LoadFocus140", 1.0M);
                boc.LoadFocus160 = (Decimal)getPropertyValueForMOCKObject(boc, "LoadFocus160", 1.0M);
                boc.LoadFocus180 = (Decimal)getPropertyValueForMOCKObject(boc, "LoadFocus180", 1.0M);
                boc.FocusText = (String)getPropertyValueForMOCKObject(boc, "FocusText", "TestString");
                boc.FocusTitle = (String)getPropertyValueForMOCKObject(boc, "FocusTitle", "TestString");
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
                // A null fallback leaves TrainingTypeID unset in both branches unless the base
                // lookup supplies a value.
                boc.TrainingTypeID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", null);
            }
            // In case there is something special to be filled: do it here!
            modifyMockObject(boc, alternative);
        }
        #region Test methods
        [Test]
        public void SerializationTest()
        {
            // Repeats the test once per configured environment, each with its own transaction.
            foreach(DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Skips environments without the table, looked up by the DB-specific form of
                // schema Mld and table TrainingsFocus.
                if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "TrainingsFocus"))) continue;
                Database db = dbe.Database.BeginTransaction();
                try { 
                    TrainingsFocusEntity d = CreateMOCKObject();
                    d.Database = db;
                    // Called after the entity is bound to the transaction's Database, and receives
                    // that same db and the DAC's type-specific metadata before Save.
                    FillAllReferencedObjects(db, d, TrainingsFocusDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    d.Save();

                    // Records the state after a successful save: saved, not new, not deleted; the
                    // deserialized copy must report the same three flags.
                    Assert.AreEqual(d.IsSaved, true);
                    Assert.AreEqual(d.IsNew, false);
                    Assert.AreEqual(d.IsDeleted, false);

                    BinaryFormatter formatter = new BinaryFormatter();
                    MemoryStream stream = new MemoryStream();
                    formatter.Serialize(stream, d);
                    // Rewraps the written bytes in a new stream positioned at zero; the original
                    // stream sits at its end after Serialize and would give Deserialize nothing to
                    // read.
                    stream = new MemoryStream(stream.ToArray());

                    // The as cast yields null if the stream holds another type, and the next line
                    // would then throw a NullReferenceException rather than fail an assert.
                    TrainingsFocusEntity d1 = formatter.Deserialize(stream) as TrainingsFocusEntity;
                    Assert.AreEqual(d.IsSaved, d1.IsSaved);
                    Assert.AreEqual(d.IsNew, d1.IsNew);
                    Assert.AreEqual(d.IsDeleted, d1.IsDeleted);
                }
                finally
                {
                    // Runs even when an assert throws, so the saved row never outlives the test.
                    db.RollBackTransaction();
                }
            }
        }
        
        [Test]
        public void SaveTest()
        {
            foreach(DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "TrainingsFocus"))) continue;
                Database db = dbe.Database.BeginTransaction();
                try {
                    // Counts rows inside the same transaction, so the saved and deleted rows are
                    // visible to the counts that follow.
                    int countStart = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "TrainingsFocus"));
                    TrainingsFocusEntity entity = CreateMOCKObject();
                    entity.Database = db;
                    FillAllReferencedObjects(db, entity, TrainingsFocusDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    entity.Save();
                    int countBeforeDeletion = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "TrainingsFocus"));
                    // One Save of a new entity must add exactly one row, for example 7 before and
                    // 8 after.
                    Assert.AreEqual(countStart + 1, countBeforeDeletion);
                    // Delete alone does not change the table; the row count returns to its
                    // starting value only after the following Save.
                    entity.Delete();
                    entity.Save();
                    int countAfterDeletion = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "TrainingsFocus"));
                    Assert.AreEqual(countStart, countAfterDeletion);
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
            // After loading a set of objects they should appear as one in the caches
            Dictionary<object, TrainingsFocusEntity> dict = new Dictionary<object, TrainingsFocusEntity>();
            // Loads entities through the DAC singleton with the argument 1000u.
            List<TrainingsFocusEntity> l = TrainingsFocusDAC.Instance.FindAll(1000u);
            foreach(TrainingsFocusEntity i in l)
            {
                // Uses each entity as its own key, so entities that compare equal collapse into
                // one entry and the count check below then fails.
                dict[i] = i;
            }

            Assert.IsTrue(dict.Count == l.Count);
        }
        
        [Test]
        public void UndoTest()
        {
            foreach(DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "TrainingsFocus"))) continue;
                Database db = dbe.Database.BeginTransaction();
                try { 
                    TrainingsFocusEntity entity = CreateMOCKObject();
                    entity.Database = db;
                    FillAllReferencedObjects(db, entity, TrainingsFocusDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    entity.Save();
                    // Keeps the key so that it can be restored and checked after the overwrite.
                    Guid aID = entity.TrainingsFocusID;
                    
                    Decimal aLoadFocus100 = entity.LoadFocus100;
                    Decimal aLoadFocus120 = entity.LoadFocus120;
                    Decimal aLoadFocus140 = entity.LoadFocus140;
                    Decimal aLoadFocus160 = entity.LoadFocus160;
                    Decimal aLoadFocus180 = entity.LoadFocus180;
                    String aFocusText = entity.FocusText;
                    String aFocusTitle = entity.FocusTitle;
                    Boolean aObjectIsDeleted = entity.ObjectIsDeleted;
                    // The captured times are rounded with DBTools.RoundToSqlServerDate, so the
                    // asserts after UndoChanges expect the restored times at that rounded
                    // precision.
                    DateTime aObjectCreatedDateTime = DBTools.RoundToSqlServerDate(entity.ObjectCreatedDateTime);
                    Guid aObjectCreatedUserID = entity.ObjectCreatedUserID;
                    DateTime aObjectChangedDateTime = DBTools.RoundToSqlServerDate(entity.ObjectChangedDateTime);
                    Guid aObjectChangedUserID = entity.ObjectChangedUserID;
                    Guid? aTrainingTypeID = entity.TrainingTypeID;

                    // After Fill() UndoChanges() should work!
                    FillMOCKObject(entity, true);
                    // The fill with true leaves the key untouched, so this assigns the same value
                    // again before the undo.
                    entity.TrainingsFocusID = aID;
                    // Expected to bring back every value as it was when Save ran; each assert
                    // below compares one field with its captured copy.
                    entity.UndoChanges();
                    Assert.AreEqual(aID, entity.TrainingsFocusID);
                    Assert.AreEqual(aLoadFocus100, entity.LoadFocus100);
                    Assert.AreEqual(aLoadFocus120, entity.LoadFocus120);
                    Assert.AreEqual(aLoadFocus140, entity.LoadFocus140);
                    Assert.AreEqual(aLoadFocus160, entity.LoadFocus160);
                    Assert.AreEqual(aLoadFocus180, entity.LoadFocus180);
                    Assert.AreEqual(aFocusText, entity.FocusText);
                    Assert.AreEqual(aFocusTitle, entity.FocusTitle);
                    // Meaningful because the two fills set opposite flags, true by default and
                    // false in the overwrite.
                    Assert.AreEqual(aObjectIsDeleted, entity.ObjectIsDeleted);
                    Assert.AreEqual(aObjectCreatedDateTime, entity.ObjectCreatedDateTime);
                    Assert.AreEqual(aObjectCreatedUserID, entity.ObjectCreatedUserID);
                    Assert.AreEqual(aObjectChangedDateTime, entity.ObjectChangedDateTime);
                    Assert.AreEqual(aObjectChangedUserID, entity.ObjectChangedUserID);
                    Assert.AreEqual(aTrainingTypeID, entity.TrainingTypeID);
                    
                    // Deletes the row again inside the transaction; the rollback in finally would
                    // discard it anyway.
                    entity.Delete();
                    entity.Save();
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }
        }
        #endregion
    }
}
