/*
 * Tests saving, serialization, undo and key behaviour of CfgMenuProfileEntity through
 * CfgMenuProfileDAC. Each database test loops over every configured DB environment, skips those
 * without the Core CfgMenuProfile table, and does all of its work on a transaction session that
 * the finally block rolls back, so inserts and deletes never persist. A test builds an entity with
 * CreateMOCKObject, points it at that session, fills its referenced objects and saves it before
 * checking anything. CacheTest runs without a transaction and only reads.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
    ///<summary cref="CfgMenuProfileEntity, CfgMenuProfileDAC">
    /// CfgMenuProfileTest führt UnitTests auf CfgMenuProfil_Base durch.
    ///
    /// </summary>
    [TestFixture]
    public class CfgMenuProfileTest : UnitTestBase<CfgMenuProfileEntity> {

        #region Setup
        /// <summary>
        /// Empty fixture-level hook, so each test prepares its own session and data.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp() {
        }
        #endregion

        #region FillMOCKObject

        /// <summary>
        /// Empty hook that FillMOCKObject calls last, as the place for adjustments made after the
        /// default values are set.
        /// </summary>
        private void modifyMockObject(CfgMenuProfileEntity boc, Boolean alternative) {
        }

        /// <summary>
        /// Sets every column of the mock through getPropertyValueForMOCKObject, which receives the
        /// property name and a default; each cast must match the property type, e.g.
        /// Nullable&lt;Guid&gt; for CfgUserID.
        /// </summary>
        public override void FillMOCKObject(CfgMenuProfileEntity boc, Boolean alternative) {
            // The first set assigns the primary key too, with true flags, "TestString" and the
            // current time.
            if (alternative != true) {
                boc.CfgMenuProfileID = (Guid)this.getPropertyValueForMOCKObject(boc, "CfgMenuProfileID", Guid.NewGuid());
                boc.CfgMenuNodeID = (Guid)this.getPropertyValueForMOCKObject(boc, "CfgMenuNodeID", Guid.NewGuid());
                boc.CfgUserID = (Nullable<Guid>)this.getPropertyValueForMOCKObject(boc, "CfgUserID", Guid.NewGuid());
                boc.IsPublicProfile = (Boolean)this.getPropertyValueForMOCKObject(boc, "IsPublicProfile", true);
                boc.Title = (String)this.getPropertyValueForMOCKObject(boc, "Title", "TestString");
                boc.ObjectIsDeleted = (Boolean)this.getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)this.getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)this.getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)this.getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)this.getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            } else {
                // The alternative set leaves CfgMenuProfileID untouched and uses false flags,
                // another title and fixed dates, so every value differs from the first set while
                // the entity keeps its identity.
                boc.CfgMenuNodeID = (Guid)this.getPropertyValueForMOCKObject(boc, "CfgMenuNodeID", Guid.NewGuid());
                boc.CfgUserID = (Nullable<Guid>)this.getPropertyValueForMOCKObject(boc, "CfgUserID", Guid.NewGuid());
                boc.IsPublicProfile = (Boolean)this.getPropertyValueForMOCKObject(boc, "IsPublicProfile", false);
                boc.Title = (String)this.getPropertyValueForMOCKObject(boc, "Title", "1066541670");
                boc.ObjectIsDeleted = (Boolean)this.getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // DateTime(long) takes a tick count, giving a fixed date distinct from the
                // DateTime.Now of the first set.
                boc.ObjectCreatedDateTime = (DateTime)this.getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1066541669));
                boc.ObjectCreatedUserID = (Guid)this.getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)this.getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1066541669));
                boc.ObjectChangedUserID = (Guid)this.getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            // Runs after either branch so any adjustment overrides both value sets.
            modifyMockObject(boc, alternative);
        }
        #endregion

        #region Tests
        /// <summary>
        /// Check that a saved object keeps its state after serialization
        /// </summary>
        [Test]
        public void SerializationTest() {
            // Environments lacking the table are skipped rather than failed.
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
                //otherwise it won't work
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgMenuProfile")))
                    continue;
                // All reads and writes below go through this transaction session; the finally
                // block rolls it back even when an assertion throws.
                Database database = dbEnv.Database.BeginTransaction();
                try {
                    CfgMenuProfileEntity _cfgMenuProfile = base.CreateMOCKObject();
                    _cfgMenuProfile.Database = database;
                    // Fills the profile's referenced objects on the same session before the
                    // insert, using the DAC's last type-specific metadata.
                    this.FillAllReferencedObjects(database, _cfgMenuProfile, CfgMenuProfileDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    _cfgMenuProfile.Save();

                    //object is now saved and should be in the db
                    Assert.AreEqual(_cfgMenuProfile.IsSaved, true);
                    // After Save the entity must be neither new nor deleted.
                    Assert.AreEqual(_cfgMenuProfile.IsNew, false);
                    Assert.AreEqual(_cfgMenuProfile.IsDeleted, false);


                    //serialize
                    BinaryFormatter b = new BinaryFormatter();
                    // The binary round trip is done in memory only.
                    MemoryStream s = new MemoryStream();
                    b.Serialize(s, _cfgMenuProfile);
                    // Serialize leaves the stream positioned at its end; wrapping its bytes in a
                    // new MemoryStream starts reading at position 0.
                    s = new MemoryStream(s.ToArray());
                    CfgMenuProfileEntity savedProfile = b.Deserialize(s) as CfgMenuProfileEntity;

                    //object is still saved
                    Assert.AreEqual(_cfgMenuProfile.IsSaved, savedProfile.IsSaved);
                    // The state flags must survive deserialization unchanged.
                    Assert.AreEqual(_cfgMenuProfile.IsNew, savedProfile.IsNew);
                    Assert.AreEqual(_cfgMenuProfile.IsDeleted, savedProfile.IsDeleted);
                } finally {
                    //only rollaback transactions!!!
                    database.RollBackTransaction();
                }
            }
        } //SerializationTest

        /// <summary>
        /// Check that saving and deleting changes the row count
        /// </summary>
        [Test]
        public void SaveTest() {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
                //otherwise it won't work
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgMenuProfile")))
                    continue;
                // Same rollback pattern as SerializationTest.
                Database database = dbEnv.Database.BeginTransaction();
                try {
                    // um zu vergleichen ob wirklich ein neuer Eintrag gemacht wurde
                    int comparisonCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgMenuProfile"));

                    // The count taken just before feeds both later assertions: one more row after
                    // saving, the same number after deleting.
                    CfgMenuProfileEntity _cfgMenuProfile = base.CreateMOCKObject();
                    _cfgMenuProfile.Database = database;
                    this.FillAllReferencedObjects(database, _cfgMenuProfile, CfgMenuProfileDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    _cfgMenuProfile.Save();

                    //supercheck how many rows we have now
                    int savedRows = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgMenuProfile"));
                    //have we saved the new row
                    Assert.AreEqual(comparisonCount + 1, savedRows);

                    //lets delete it
                    _cfgMenuProfile.Delete();
                    // Delete alone only marks the entity; the row count is expected to drop only
                    // after this second Save.
                    _cfgMenuProfile.Save();

                    //supercheck it again
                    int deletedRows = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgMenuProfile"));
                    //comparisonCount is back again
                    Assert.AreEqual(comparisonCount, deletedRows);
                } finally {
                    //only rollaback transactions!!!
                    database.RollBackTransaction();
                }
            }
        } //SaveTest

        /// <summary>
        /// Check if the code cache works
        /// </summary>
        [Test]
        public void CacheTest() {
            // Entities serve as dictionary keys, so the check depends on their Equals and
            // GetHashCode.
            Dictionary<Object, CfgMenuProfileEntity> myDict = new Dictionary<object,CfgMenuProfileEntity>();
            // Reads from the default environment; nothing is written, so no transaction is opened.
            List<CfgMenuProfileEntity> objList = CfgMenuProfileDAC.Instance.FindAll(1000u);
            foreach (CfgMenuProfileEntity po in objList) {
                // Assigning by key overwrites, so two loaded entities that compare equal would
                // collapse into one entry and make the count smaller than the list.
                myDict[po] = po;
            }
            // Holds only if every loaded entity is a distinct key, e.g. 12 loaded rows must give
            // 12 entries.
            Assert.IsTrue(myDict.Count == objList.Count);
        } 

        /// <summary>
        /// Check that undoing changes restores the saved values
        /// </summary>
        [Test]
        public void UndoTest() {
            // Same environment filter and rollback pattern as the tests above.
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
                //otherwise it won't work
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgMenuProfile")))
                    continue;
                Database database = dbEnv.Database.BeginTransaction();
                try {
                    CfgMenuProfileEntity _cfgMenuProfile = base.CreateMOCKObject();
                    _cfgMenuProfile.Database = database;
                    this.FillAllReferencedObjects(database, _cfgMenuProfile, CfgMenuProfileDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    // Saving first gives UndoChanges stored values to return to.
                    _cfgMenuProfile.Save();

                    // Snapshot of every column taken right after Save, for comparison once the
                    // changes are undone.
                    Guid saveCfgMenuProfileID = _cfgMenuProfile.CfgMenuProfileID;
                    Guid saveCfgMenuNodeID = _cfgMenuProfile.CfgMenuNodeID;
                    Guid? saveCfgUserID = _cfgMenuProfile.CfgUserID;
                    Boolean saveIsPublicProfile = _cfgMenuProfile.IsPublicProfile;
                    String saveTitle = _cfgMenuProfile.Title;
                    Boolean saveObjectIsDeleted = _cfgMenuProfile.ObjectIsDeleted;
                    // Date columns are compared in RoundToSqlServerDate form, as the test expects
                    // the undone values to match the rounded ones.
                    DateTime saveObjectCreatedDateTime = DBTools.RoundToSqlServerDate(_cfgMenuProfile.ObjectCreatedDateTime);
                    Guid saveObjectCreatedUserID = _cfgMenuProfile.ObjectCreatedUserID;
                    DateTime saveObjectChangedDateTime = DBTools.RoundToSqlServerDate(_cfgMenuProfile.ObjectChangedDateTime);
                    Guid saveObjectChangedUserID = _cfgMenuProfile.ObjectChangedUserID;

                    //now some changes
                    this.FillMOCKObject(_cfgMenuProfile, true);
                    // Reassigns the key explicitly, so only non-key columns differ from the saved
                    // state.
                    _cfgMenuProfile.CfgMenuProfileID = saveCfgMenuProfileID;

                    //alle undo changes
                    _cfgMenuProfile.UndoChanges();

                    //check if values match
                    Assert.AreEqual(saveCfgMenuProfileID, _cfgMenuProfile.CfgMenuProfileID);
                    // Each column must be back at its saved value; a column missing from the undo
                    // would keep its alternative value and fail here.
                    Assert.AreEqual(saveCfgMenuNodeID, _cfgMenuProfile.CfgMenuNodeID);
                    Assert.AreEqual(saveCfgUserID, _cfgMenuProfile.CfgUserID);
                    Assert.AreEqual(saveIsPublicProfile, _cfgMenuProfile.IsPublicProfile);
                    Assert.AreEqual(saveTitle, _cfgMenuProfile.Title);
                    Assert.AreEqual(saveObjectIsDeleted, _cfgMenuProfile.ObjectIsDeleted);
                    Assert.AreEqual(saveObjectCreatedDateTime, _cfgMenuProfile.ObjectCreatedDateTime);
                    Assert.AreEqual(saveObjectCreatedUserID, _cfgMenuProfile.ObjectCreatedUserID);
                    Assert.AreEqual(saveObjectChangedDateTime, _cfgMenuProfile.ObjectChangedDateTime);
                    Assert.AreEqual(saveObjectChangedUserID, _cfgMenuProfile.ObjectChangedUserID);

                    // Exercises the delete path too, though the rollback would discard the row in
                    // any case.
                    _cfgMenuProfile.Delete();
                    _cfgMenuProfile.Save();

                } finally {
                    //only rollaback transactions!!!
                    database.RollBackTransaction();
                }
            }
        } //UndoTest
        #endregion


    } //CfgMenuProfileTest
} //CfgMenuProfileTest
