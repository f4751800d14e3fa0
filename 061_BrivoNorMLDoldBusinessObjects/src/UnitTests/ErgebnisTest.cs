/*
 * NUnit fixture for ErgebnisEntity that runs the same steps in each registered database
 * environment: skip environments lacking the table, open a transaction, save an entity with its
 * referenced objects filled in, check it, and roll back in finally. SerializationTest checks that
 * the saved, new and deleted flags survive a binary round trip. SaveTest checks that the row count
 * rises by one and falls back after deletion. UndoTest checks that UndoChanges restores the
 * entity's three values.
 */
using NUnit.Framework;
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;

namespace BrivoNor.MLD_old.BusinessObjects.UnitTests {
    [TestFixture]
    public class ErgebnisTest : UnitTestBase<ErgebnisEntity> {
        [TestFixtureSetUp]
        protected void SetUp() {
        }

        //definiert Veränderungen am MockObjekt!! für Update-Tests
        private void modifyMockObject(ErgebnisEntity boc, Boolean alternative) {
        }

        /// <summary>
        /// Values come from the base class's getPropertyValueForMOCKObject with the given
        /// fallbacks, cast to nullable types, so a null result is accepted. Neither branch sets ID.
        /// </summary>
        public override void FillMOCKObject(ErgebnisEntity boc, Boolean alternative) {
            if (alternative) {
                // Aktion and Parameter fall back to null in both branches, so Wert (2.555 versus
                // 0.375035140838025) is the only field whose fallback differs.
                boc.Aktion = (Int32?)(getPropertyValueForMOCKObject(boc, "Aktion", null));
                boc.Parameter = (Int32?)(getPropertyValueForMOCKObject(boc, "Parameter", null));
                boc.Wert = (Double?)(getPropertyValueForMOCKObject(boc, "Wert", 0.375035140838025));
            } else {
                boc.Aktion = (Int32?)(getPropertyValueForMOCKObject(boc, "Aktion", null));
                boc.Parameter = (Int32?)(getPropertyValueForMOCKObject(boc, "Parameter", null));
                boc.Wert = (Double?)(getPropertyValueForMOCKObject(boc, "Wert", 2.555));
            }
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest() {
            foreach (BrivoNor.Datenbank.DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!dbenv.ContainsTable("Ergebnis")) continue; //DB überspringen bei der Tabelle fehlt

                BrivoNor.Datenbank.Database db = dbenv.Database.BeginTransaction();

                try {
                    ErgebnisEntity obj1 = CreateMOCKObject();
                    obj1.Database = db;
                    FillAllReferencedObjects(db, obj1, ErgebnisDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj1.Save();
                    Assert.AreEqual(obj1.IsSaved, true);
                    Assert.AreEqual(obj1.IsNew, false);
                    Assert.AreEqual(obj1.IsDeleted, false);

                    BinaryFormatter b = new BinaryFormatter();
                    MemoryStream m = new MemoryStream();
                    b.Serialize(m, obj1);
                    // Serialize leaves the position at the end of the stream; a new stream over
                    // the same bytes starts at zero, so Deserialize can read the object back.
                    m = new MemoryStream(m.ToArray());
                    ErgebnisEntity obj2 = (ErgebnisEntity)(b.Deserialize(m) as ErgebnisEntity);

                    Assert.AreEqual(obj1.IsSaved, obj2.IsSaved);
                    Assert.AreEqual(obj1.IsNew, obj2.IsNew);
                    Assert.AreEqual(obj1.IsDeleted, obj2.IsDeleted);

                } finally {
                    // Runs whether or not an assertion failed, so the saved row is always
                    // discarded.
                    db.RollBackTransaction();
                }//try
            }//foreach dbenv
        }//SerializationTest

        [Test]
        public void SaveTest() {
            foreach (BrivoNor.Datenbank.DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("", "Ergebnis"))) continue; //DB überspringen bei der Tabelle fehlt

                BrivoNor.Datenbank.Database db = dbenv.Database.BeginTransaction();

                try {
                    // Baseline count; with 5 rows before, the insert must give 6, and the deletion
                    // must give 5 again.
                    int count1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Ergebnis"));

                    ErgebnisEntity obj1 = CreateMOCKObject();
                    obj1.Database = db;
                    FillAllReferencedObjects(db, obj1, ErgebnisDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj1.Save();

                    int count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Ergebnis"));
                    Assert.AreEqual(count1 + 1, count2);

                    // The count is taken after Save, so the deleted entity is expected to be
                    // removed from the table when it is saved.
                    obj1.Delete();
                    obj1.Save();
                    int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Ergebnis"));
                    Assert.AreEqual(count1, count3);

                } finally {
                    db.RollBackTransaction();
                }//try
            }//foreach dbenv
        }//SaveTest

        [Test]
        public void UndoTest() {
            foreach (BrivoNor.Datenbank.DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!dbenv.ContainsTable("Ergebnis")) continue; //DB überspringen bei der Tabelle fehlt

                BrivoNor.Datenbank.Database db = dbenv.Database.BeginTransaction();

                try {
                    ErgebnisEntity obj1 = CreateMOCKObject();
                    obj1.Database = db;
                    FillAllReferencedObjects(db, obj1, ErgebnisDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj1.Save();

                    Int32? prev_Aktion = obj1.Aktion;
                    Int32? prev_Parameter = obj1.Parameter;
                    // Assert.AreEqual on two Double? values compares them exactly, with no
                    // tolerance for rounding.
                    Double? prev_Wert = obj1.Wert;




                    // There is no ID write-back here, because FillMOCKObject never assigns ID for
                    // this entity.
                    FillMOCKObject(obj1, true);
                    obj1.UndoChanges();

                    Assert.AreEqual(prev_Aktion, obj1.Aktion);
                    Assert.AreEqual(prev_Parameter, obj1.Parameter);
                    Assert.AreEqual(prev_Wert, obj1.Wert);


                    // Deleting and saving happen inside the transaction, which the finally block
                    // then rolls back.
                    obj1.Delete();
                    obj1.Save();
                } finally {
                    db.RollBackTransaction();
                }//try
            }//foreach dbenv
        }//UndoTest

    }//class
}//namespace
