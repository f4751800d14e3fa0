/*
 * NUnit fixture for SessionEntity, whose test values cover only ID and Name. In each registered
 * database environment that has the table, SerializationTest, SaveTest and UndoTest open a
 * transaction, save an entity with its referenced objects filled in, check it, and roll back in
 * finally. CacheTest loads entities through SessionDAC.Instance outside any transaction and checks
 * that they are pairwise distinct as dictionary keys.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.UnitTests {
    [TestFixture]
    public class SessionTest : UnitTestBase<SessionEntity> {
        [TestFixtureSetUp]
        protected void SetUp() {
        }

        //definiert Veränderungen am MockObjekt!! für Update-Tests
        private void modifyMockObject(SessionEntity boc, Boolean alternative) {
        }

        /// <summary>
        /// The default branch sets ID and Name; the alternative sets only Name. Its fallback,
        /// "2037139000" versus "TestString", makes Name the field UndoTest changes. The cast to
        /// Int32 unboxes, so a null result for ID would throw NullReferenceException.
        /// </summary>
        public override void FillMOCKObject(SessionEntity boc, Boolean alternative) {
            if (alternative) {
                boc.Name = (String)(getPropertyValueForMOCKObject(boc, "Name", "2037139000"));
            } else {
                boc.ID = (Int32)(getPropertyValueForMOCKObject(boc, "ID", 16646));
                boc.Name = (String)(getPropertyValueForMOCKObject(boc, "Name", "TestString"));
            }
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest() {
            foreach (BrivoNor.Datenbank.DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!dbenv.ContainsTable("Session")) continue; //DB überspringen bei der Tabelle fehlt

                BrivoNor.Datenbank.Database db = dbenv.Database.BeginTransaction();

                try {
                    SessionEntity obj1 = CreateMOCKObject();
                    obj1.Database = db;
                    FillAllReferencedObjects(db, obj1, SessionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj1.Save();
                    Assert.AreEqual(obj1.IsSaved, true);
                    Assert.AreEqual(obj1.IsNew, false);
                    Assert.AreEqual(obj1.IsDeleted, false);

                    BinaryFormatter b = new BinaryFormatter();
                    MemoryStream m = new MemoryStream();
                    b.Serialize(m, obj1);
                    // After Serialize the stream sits at its end; a fresh stream over the same
                    // bytes starts at zero, which Deserialize needs.
                    m = new MemoryStream(m.ToArray());
                    SessionEntity obj2 = (SessionEntity)(b.Deserialize(m) as SessionEntity);

                    Assert.AreEqual(obj1.IsSaved, obj2.IsSaved);
                    Assert.AreEqual(obj1.IsNew, obj2.IsNew);
                    Assert.AreEqual(obj1.IsDeleted, obj2.IsDeleted);

                } finally {
                    // Always runs, so the inserted session row is discarded even when an assertion
                    // fails.
                    db.RollBackTransaction();
                }//try
            }//foreach dbenv
        }//SerializationTest

        [Test]
        public void SaveTest() {
            foreach (BrivoNor.Datenbank.DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("", "Session"))) continue; //DB überspringen bei der Tabelle fehlt

                BrivoNor.Datenbank.Database db = dbenv.Database.BeginTransaction();

                try {
                    // Baseline count; for example, 3 rows before means 4 after Save and 3 again
                    // after the deletion is saved.
                    int count1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Session"));

                    SessionEntity obj1 = CreateMOCKObject();
                    obj1.Database = db;
                    FillAllReferencedObjects(db, obj1, SessionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj1.Save();

                    int count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Session"));
                    Assert.AreEqual(count1 + 1, count2);

                    // The row is expected to leave the table only once Save is called on the
                    // deleted entity.
                    obj1.Delete();
                    obj1.Save();
                    int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Session"));
                    Assert.AreEqual(count1, count3);

                } finally {
                    db.RollBackTransaction();
                }//try
            }//foreach dbenv
        }//SaveTest

        [Test]
        public void CacheTest() {
            // Keys use the entities' Equals and GetHashCode; any two loaded entities comparing
            // equal would share a key and make dic.Count smaller than list.Count. An empty result
            // passes trivially.
            Dictionary<object, SessionEntity> dic = new Dictionary<object, SessionEntity>();
            List<SessionEntity> list = SessionDAC.Instance.FindAll(1000u);
            foreach (SessionEntity obj in list) {
                dic[obj] = obj;
            }
            Assert.IsTrue(dic.Count == list.Count);
        }//CacheTest

        [Test]
        public void UndoTest() {
            foreach (BrivoNor.Datenbank.DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!dbenv.ContainsTable("Session")) continue; //DB überspringen bei der Tabelle fehlt

                BrivoNor.Datenbank.Database db = dbenv.Database.BeginTransaction();

                try {
                    SessionEntity obj1 = CreateMOCKObject();
                    obj1.Database = db;
                    FillAllReferencedObjects(db, obj1, SessionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj1.Save();

                    Int32 prev_ID = obj1.ID;
                    String prev_Name = obj1.Name;




                    // Overwrites Name with the alternative value and writes the saved ID back so
                    // the key matches the stored row. UndoChanges must then restore both captured
                    // values.
                    FillMOCKObject(obj1, true);
                    obj1.ID = prev_ID;
                    obj1.UndoChanges();

                    Assert.AreEqual(prev_ID, obj1.ID);
                    Assert.AreEqual(prev_Name, obj1.Name);


                    obj1.Delete();
                    obj1.Save();
                } finally {
                    db.RollBackTransaction();
                }//try
            }//foreach dbenv
        }//UndoTest

    }//class
}//namespace
