/*
 * Runs NUnit tests for the CfgGroupCfgMenuAction entity on top of UnitTestBase, using inherited
 * helpers such as CreateMOCKObject, FillAllReferencedObjects and getPropertyValueForMOCKObject.
 * FillMOCKObject sets every property of a mock, with two distinct value sets chosen by its flag.
 * Each database test loops over the configured environments, skips those lacking the table, and
 * works inside a transaction that is rolled back in a finally block, so saved rows do not stay
 * behind. The tests cover a save and binary serialization round trip, row counts across save and
 * delete, dictionary keying of loaded entities, and UndoChanges restoring every property.
 */
using System;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.Datenbank.Util;
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
  [TestFixture]
  ///<summary>
  ///<para>Entity: <see cref="BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgGroupCfgMenuActionEntity"/></para>
  ///<para>Table Name: Core.CfgGroupCfgMenuAction</para>
  ///</summary>
  public class CfgGroupCfgMenuActionTest : UnitTestBase<CfgGroupCfgMenuActionEntity> {

    /// <summary>
    /// Empty fixture setup; nothing is prepared before the tests run.
    /// </summary>
    [TestFixtureSetUp]
    protected void SetUp() {
    }

    /// <summary>
    /// The Plugin Developer can MODIFY the MOCK Object, to let him do some custom stuff
    /// at end of FillMOCKObject
    /// </summary>
    /// <param name="boc"></param>
    /// <param name="alternative"></param>
    private void modifyMockObject(CfgGroupCfgMenuActionEntity boc, bool alternative) {


    }

    /// <summary>
    /// The non-alternative branch also assigns the primary key, while the alternative branch leaves
    /// it untouched. Every other property gets a value that differs from the other branch: fresh
    /// GUIDs, false versus true, and a fixed date built from a tick count versus DateTime.Now.
    /// UndoTest relies on this to change all properties. Each value passes through
    /// getPropertyValueForMOCKObject with the given fallback.
    /// </summary>
    public override void FillMOCKObject(CfgGroupCfgMenuActionEntity boc, bool alternative) {
        if (alternative) {
            boc.CfgGroupID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgGroupID", System.Guid.NewGuid());
            boc.CfgMenuActionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgMenuActionID", System.Guid.NewGuid());
            boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
            boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new System.DateTime(1791389724));
            boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
            boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new System.DateTime(1791389724));
            boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
        } else {
            boc.CfgGroupCfgMenuActionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgGroupCfgMenuActionID", System.Guid.NewGuid());
            boc.CfgGroupID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgGroupID", System.Guid.NewGuid());
            boc.CfgMenuActionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgMenuActionID", System.Guid.NewGuid());
            boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
            boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
            boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
            boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
            boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
        }
        // Called last, so the hook can overwrite any value set above.
        modifyMockObject(boc, alternative);
    }

    [Test]
    public void SerializationTest() {
      // Environments whose database lacks the table are skipped silently, so the test passes there
      // without any checks.
      foreach(DBEnvironment dbEn in GlobalDBEnvironment.Instance.Dbenvironments) {
        if(dbEn.ContainsTable(dbEn.Database.GetDBSpecificName("Core", "CfgGroupCfgMenuAction"))) {
          // BeginTransaction supplies the Database used for the whole test, and the using block
          // disposes it after the rollback.
          using (Database db = dbEn.Database.BeginTransaction()) {
            try {
                CfgGroupCfgMenuActionEntity cfgGroupCfgMenuActionLocal = CreateMOCKObject();
                cfgGroupCfgMenuActionLocal.Database = db;
                FillAllReferencedObjects(db, cfgGroupCfgMenuActionLocal, CfgGroupCfgMenuActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );
              cfgGroupCfgMenuActionLocal.Save();
              // After Save the entity must report saved, not new and not deleted; the deserialized
              // duplicate is then held to these same three flags.
              Assert.AreEqual(cfgGroupCfgMenuActionLocal.IsSaved, true);
              Assert.AreEqual(cfgGroupCfgMenuActionLocal.IsNew,   false);
              Assert.AreEqual(cfgGroupCfgMenuActionLocal.IsDeleted, false);
              BinaryFormatter formatter = new BinaryFormatter();
              MemoryStream ms = new MemoryStream();
	              
              formatter.Serialize(ms, cfgGroupCfgMenuActionLocal);
              // Wraps the written bytes in a fresh stream positioned at zero; deserializing from
              // the original stream would start at its end.
              ms = new MemoryStream(ms.ToArray());
              // The as cast yields null if the stream holds another type, and the next assertion
              // then fails with a NullReferenceException instead of an assertion message.
              CfgGroupCfgMenuActionEntity duplicate = formatter.Deserialize(ms) as CfgGroupCfgMenuActionEntity;

              Assert.AreEqual(cfgGroupCfgMenuActionLocal.IsSaved, duplicate.IsSaved);
              Assert.AreEqual(cfgGroupCfgMenuActionLocal.IsNew,   duplicate.IsNew);
              Assert.AreEqual(cfgGroupCfgMenuActionLocal.IsDeleted, duplicate.IsDeleted);
            } finally {
              // The rollback in finally discards everything the test saved, even when an assertion
              // throws.
              db.RollBackTransaction();
            }
          }
        }
      }
    }

      
      

    [Test]
    public void SaveTest() {
      foreach(DBEnvironment dbEn in GlobalDBEnvironment.Instance.Dbenvironments) {
        if(dbEn.ContainsTable(dbEn.Database.GetDBSpecificName("Core", "CfgGroupCfgMenuAction"))) {
          using (Database db = dbEn.Database.BeginTransaction()) {
            try {
              // Row count before the insert; for example, 12 rows here must become 13 after Save
              // and drop back to 12 after Delete plus Save.
              int anz = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgGroupCfgMenuAction"));
              CfgGroupCfgMenuActionEntity cfgGroupCfgMenuActionLocal = CreateMOCKObject();
              cfgGroupCfgMenuActionLocal.Database = db;
              FillAllReferencedObjects(db, cfgGroupCfgMenuActionLocal, CfgGroupCfgMenuActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );
              cfgGroupCfgMenuActionLocal.Save();
              int anz2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgGroupCfgMenuAction"));
              Assert.AreEqual(anz + 1, anz2);

              // Delete is followed by Save, and only after both is the count expected back at its
              // starting value.
              cfgGroupCfgMenuActionLocal.Delete();
              cfgGroupCfgMenuActionLocal.Save();
              int anz3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgGroupCfgMenuAction"));
              Assert.AreEqual(anz, anz3);

            } finally {
              db.RollBackTransaction();
            }
          }
        }
      }
    }

    [Test]
    public void CacheTest() {
      // The keys are the entities themselves. Two entities that compare equal collapse into one
      // entry, because the indexer overwrites instead of throwing, and the count check then fails.
      // This test reads through the shared DAC instance with no transaction and no environment
      // loop.
      Dictionary<object, CfgGroupCfgMenuActionEntity> dict = new Dictionary<object, CfgGroupCfgMenuActionEntity>();
      List<CfgGroupCfgMenuActionEntity> li = CfgGroupCfgMenuActionDAC.Instance.FindAll(1000);
      foreach (CfgGroupCfgMenuActionEntity boc in li) {
        dict[boc] = boc;
      }
      // An empty result passes trivially, since both counts are zero.
      Assert.IsTrue(dict.Count == li.Count);
    }
    

    [Test]
    public void UndoTest() {
      foreach(DBEnvironment dbEn in GlobalDBEnvironment.Instance.Dbenvironments) {
        if(dbEn.ContainsTable(dbEn.Database.GetDBSpecificName("Core", "CfgGroupCfgMenuAction"))) {
          using (Database db = dbEn.Database.BeginTransaction()) {
            try {
              CfgGroupCfgMenuActionEntity cfgGroupCfgMenuActionLocal = CreateMOCKObject();
              cfgGroupCfgMenuActionLocal.Database = db;
                FillAllReferencedObjects(db, cfgGroupCfgMenuActionLocal, CfgGroupCfgMenuActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );
              cfgGroupCfgMenuActionLocal.Save();
              // Values are captured right after Save, before the mock is refilled with the
              // alternative value set.
              System.Guid _cfgGroupCfgMenuActionID__ = cfgGroupCfgMenuActionLocal.CfgGroupCfgMenuActionID;
              System.Guid _cfgGroupID__ = cfgGroupCfgMenuActionLocal.CfgGroupID;
              System.Guid _cfgMenuActionID__ = cfgGroupCfgMenuActionLocal.CfgMenuActionID;
              Boolean _objectIsDeleted__ = cfgGroupCfgMenuActionLocal.ObjectIsDeleted;
              // Dates are rounded with DBTools.RoundToSqlServerDate before capture, since they are
              // compared below with what UndoChanges restores.
              DateTime _objectCreatedDateTime__ = DBTools.RoundToSqlServerDate(cfgGroupCfgMenuActionLocal.ObjectCreatedDateTime);
              System.Guid _objectCreatedUserID__ = cfgGroupCfgMenuActionLocal.ObjectCreatedUserID;
              DateTime _objectChangedDateTime__ = DBTools.RoundToSqlServerDate(cfgGroupCfgMenuActionLocal.ObjectChangedDateTime);
              System.Guid _objectChangedUserID__ = cfgGroupCfgMenuActionLocal.ObjectChangedUserID;
              
              // change all properties
              FillMOCKObject(cfgGroupCfgMenuActionLocal, true);
              // But back PrimaryKey
              cfgGroupCfgMenuActionLocal.CfgGroupCfgMenuActionID = _cfgGroupCfgMenuActionID__;
              // Undo Changes
              cfgGroupCfgMenuActionLocal.UndoChanges();
              // Each property must be back at its saved value, including the foreign keys, even
              // though the alternative fill gave them new GUIDs.
              Assert.AreEqual(_cfgGroupCfgMenuActionID__ , cfgGroupCfgMenuActionLocal.CfgGroupCfgMenuActionID );
              Assert.AreEqual(_cfgGroupID__ , cfgGroupCfgMenuActionLocal.CfgGroupID );
              Assert.AreEqual(_cfgMenuActionID__ , cfgGroupCfgMenuActionLocal.CfgMenuActionID );
              Assert.AreEqual(_objectIsDeleted__ , cfgGroupCfgMenuActionLocal.ObjectIsDeleted );
              Assert.AreEqual(_objectCreatedDateTime__ , cfgGroupCfgMenuActionLocal.ObjectCreatedDateTime );
              Assert.AreEqual(_objectCreatedUserID__ , cfgGroupCfgMenuActionLocal.ObjectCreatedUserID );
              Assert.AreEqual(_objectChangedDateTime__ , cfgGroupCfgMenuActionLocal.ObjectChangedDateTime );
              Assert.AreEqual(_objectChangedUserID__ , cfgGroupCfgMenuActionLocal.ObjectChangedUserID );
              // Deletes and saves the row again before the rollback runs.
              cfgGroupCfgMenuActionLocal.Delete();
              cfgGroupCfgMenuActionLocal.Save();
            } finally {
              db.RollBackTransaction();
            }
          }
        }
      } 
    }
  }
}
