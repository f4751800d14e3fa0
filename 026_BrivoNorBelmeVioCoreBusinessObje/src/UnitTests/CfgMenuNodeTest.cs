/*
 * NUnit fixture that tests how CfgMenuNodeEntity saves, serializes, undoes changes and behaves as
 * a dictionary key. FillMOCKObject supplies two distinct value sets for the mock entities that the
 * inherited CreateMOCKObject and the undo test use. Three tests follow the same pattern for each
 * database environment whose "Core" schema has a CfgMenuNode table. They open a transaction, bind
 * a mock entity to it, fill its referenced objects from the DAC's metadata, save it and check the
 * results. They then roll back in a finally block, so no rows remain even when an assertion fails.
 * CacheTest instead reads existing rows through the DAC without a transaction.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using  NUnit.Framework;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
    [TestFixture]
    public class CfgMenuNodeTest : UnitTestBase<CfgMenuNodeEntity> {
        [TestFixtureSetUp]
        protected void SetUp() {
        }

        /// <summary>
        ///     Used for MOCK Creation tests to achieve different states for Lazy Load Testing of the Getter Methods
        /// </summary>
        /// <param name="boc">BusinessObject</param>
        /// <param name="alternative">alternative MOCK-Object</param>
        private void modifyMockObject(CfgMenuNodeEntity boc, bool alternative) {          
        }

        /// <summary>
        /// Filling of the entity properties
        /// </summary>
        /// <param name="boc">The business object</param>
        /// <param name="alternative">true for an alternative set of values</param>
        public override void FillMOCKObject(CfgMenuNodeEntity boc, bool alternative) {
            // The alternative set leaves CfgMenuNodeID untouched, so a refill changes every value
            // except the key. Each value is the result of getPropertyValueForMOCKObject for the
            // named property, given the literal shown, and the cast must match the property type:
            // the nullable IDs use (Guid?) with null, and Picture uses byte[] with null.
            if (alternative) {            
                boc.ParentCfgMenuNodeID = (Guid?)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.PARENTCFGMENUNODEID, null);
                boc.CfgMenuActionID = (Guid?)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.CFGMENUACTIONID, null);
                // The alternative literals differ from the primary set (792810008 against 16646,
                // false against true, a fixed tick-based DateTime against DateTime.Now), so that a
                // refill visibly changes these properties.
                boc.SequenceNumber = (int)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.SEQUENCENUMBER, 792810008);
                boc.IsActive = (bool)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.ISACTIVE, false);
                boc.IsExpanded = (bool)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.ISEXPANDED, false);
                boc.Title = (string)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.TITLE, "792810008");
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.PICTURE, null);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.OBJECTISDELETED, false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.OBJECTCREATEDDATETIME, new DateTime(792810007));
                // The audit user IDs come from Guid.NewGuid in both branches, so they differ on
                // every fill.
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.OBJECTCREATEDUSERID, Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.OBJECTCHANGEDDATETIME, new DateTime(792810007));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.OBJECTCHANGEDUSERID, Guid.NewGuid());
            }
            else {
                // The primary set is the only one that assigns a new key.
                boc.CfgMenuNodeID = (Guid)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.CFGMENUNODEID, Guid.NewGuid());
                boc.ParentCfgMenuNodeID = (Guid?)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.PARENTCFGMENUNODEID, null);
                boc.CfgMenuActionID = (Guid?)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.CFGMENUACTIONID, null);
                boc.SequenceNumber = (int)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.SEQUENCENUMBER, 16646);
                boc.IsActive = (bool)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.ISACTIVE, true);
                boc.IsExpanded = (bool)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.ISEXPANDED, true);
                boc.Title = (string)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.TITLE, "TestString");
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.PICTURE, null);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.OBJECTISDELETED, true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.OBJECTCREATEDDATETIME, DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.OBJECTCREATEDUSERID, Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.OBJECTCHANGEDDATETIME, DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, CfgMenuNodeEntityInfo.OBJECTCHANGEDUSERID, Guid.NewGuid());
            }

            // Example Editing the creation of an alternative MOCK-Object (for Lazy Load Test onf the Getter Methods)
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest() {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Core", "CfgMenuNode"))) {
                    // BeginTransaction returns the Database that the entity and the row counts
                    // must use. Work done through the environment's own Database is not shown to
                    // take part in the rollback.
                    Database db = dbenvironment.Database.BeginTransaction();
                    try {
                        CfgMenuNodeEntity businessObject = this.CreateMOCKObject(); 
                        businessObject.Database = db;
                        FillAllReferencedObjects(db, businessObject, CfgMenuNodeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        businessObject.Save();

                        // After a successful Save, the entity must report that it is saved, no
                        // longer new and not deleted.
                        Assert.AreEqual(businessObject.IsSaved, true);
                        Assert.AreEqual(businessObject.IsNew, false);
                        Assert.AreEqual(businessObject.IsDeleted, false);

                        var bf = new BinaryFormatter();
                        var ms = new MemoryStream();
                        // After Serialize the stream's position is at its end, so the bytes are
                        // copied into a new MemoryStream, which starts at position 0 and can be
                        // deserialized from the beginning.
                        bf.Serialize(ms, businessObject);
                        ms = new MemoryStream(ms.ToArray());
                        var deserObject = bf.Deserialize(ms) as CfgMenuNodeEntity;

                        // Only the state flags are compared, not the property values.
                        Assert.AreEqual(businessObject.IsSaved, deserObject.IsSaved);
                        Assert.AreEqual(businessObject.IsNew, deserObject.IsNew);
                        Assert.AreEqual(businessObject.IsDeleted, deserObject.IsDeleted);
                    } finally {
                        db.RollBackTransaction(); 
                    }
                }
        }

        [Test]
        public void SaveTest() {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Core", "CfgMenuNode"))) {
                    Database db = dbenvironment.Database.BeginTransaction();
                    try {
                        // The row count is read through the same transaction, so the count after
                        // the insert includes the uncommitted row. For example, 5 rows before
                        // gives 6 after Save, and 5 again after Delete followed by Save.
                        int tablecount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgMenuNode"));
                        CfgMenuNodeEntity businessObject = this.CreateMOCKObject(); 
                        businessObject.Database = db;
                        FillAllReferencedObjects(db, businessObject, CfgMenuNodeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        businessObject.Save();
                        int tablecountafter = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgMenuNode"));
                        Assert.AreEqual(tablecount + 1, tablecountafter);
                        // Delete alone does not change the count; the row disappears only when
                        // Save runs afterwards.
                        businessObject.Delete();
                        businessObject.Save();
                        int tablecountafterdel = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgMenuNode"));
                        Assert.AreEqual(tablecount, tablecountafterdel);
                    } finally {
                        db.RollBackTransaction();
                    }
                }
        }

        [Test]
        public void CacheTest() {
            // Each loaded entity is used as its own key, so the counts match only when Equals and
            // GetHashCode keep all the loaded entities apart. Two entities treated as equal would
            // share one dictionary slot and the assertion would fail.
            Dictionary<object, CfgMenuNodeEntity> boDic = new Dictionary<object, CfgMenuNodeEntity>();
            List<CfgMenuNodeEntity> boList = CfgMenuNodeDAC.Instance.FindAll(1000);
            foreach (CfgMenuNodeEntity bo in boList) 
                boDic[bo] = bo;
            Assert.IsTrue(boDic.Count == boList.Count);
        }

        [Test]
        public void UndoTest() {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Core", "CfgMenuNode"))) {
                    Database db = dbenvironment.Database.BeginTransaction();
                    try {
                        CfgMenuNodeEntity businessObject = this.CreateMOCKObject();
                        businessObject.Database = db;
                        FillAllReferencedObjects(db, businessObject, CfgMenuNodeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        // The entity must be saved first so that UndoChanges has a stored state to
                        // return to.
                        businessObject.Save();

                        // save values before changing
                        Guid va0 = (Guid)businessObject.CfgMenuNodeID;

                        Guid? va1 = businessObject.ParentCfgMenuNodeID;
                        Guid? va2 = businessObject.CfgMenuActionID;
                        int va3 = businessObject.SequenceNumber;
                        bool va4 = businessObject.IsActive;
                        bool va5 = businessObject.IsExpanded;
                        string va6 = businessObject.Title;
                        byte[] va7 = businessObject.Picture;
                        bool va8 = businessObject.ObjectIsDeleted;
                        // Both timestamps are rounded with DBTools.RoundToSqlServerDate because
                        // the assertions expect the values restored by UndoChanges to equal the
                        // rounded ones, not the raw DateTime.Now values from the mock.
                        DateTime va9 = DBTools.RoundToSqlServerDate((DateTime)businessObject.ObjectCreatedDateTime);
                        Guid va10 = (Guid)businessObject.ObjectCreatedUserID;
                        DateTime va11 = DBTools.RoundToSqlServerDate((DateTime)businessObject.ObjectChangedDateTime);
                        Guid va12 = (Guid)businessObject.ObjectChangedUserID;

                        // Refilling with the alternative set changes every property but the key,
                        // including new audit user IDs.
                        FillMOCKObject(businessObject, true);

                        // set ID because otherwise we cant test below
                        businessObject.CfgMenuNodeID = va0;

                        // Every snapshot value must come back, including the null nullable IDs and
                        // the null Picture array.
                        businessObject.UndoChanges();
                        Assert.AreEqual(va0, businessObject.CfgMenuNodeID);
                        Assert.AreEqual(va1, businessObject.ParentCfgMenuNodeID);
                        Assert.AreEqual(va2, businessObject.CfgMenuActionID);
                        Assert.AreEqual(va3, businessObject.SequenceNumber);
                        Assert.AreEqual(va4, businessObject.IsActive);
                        Assert.AreEqual(va5, businessObject.IsExpanded);
                        Assert.AreEqual(va6, businessObject.Title);
                        Assert.AreEqual(va7, businessObject.Picture);
                        Assert.AreEqual(va8, businessObject.ObjectIsDeleted);
                        Assert.AreEqual(va9, businessObject.ObjectCreatedDateTime);
                        Assert.AreEqual(va10, businessObject.ObjectCreatedUserID);
                        Assert.AreEqual(va11, businessObject.ObjectChangedDateTime);
                        Assert.AreEqual(va12, businessObject.ObjectChangedUserID);
                        // Removes the row inside the transaction, ahead of the rollback in the
                        // finally block.
                        businessObject.Delete();
                        businessObject.Save();
                    } finally {
                        db.RollBackTransaction();
                    }
                }
        }
    }
}
