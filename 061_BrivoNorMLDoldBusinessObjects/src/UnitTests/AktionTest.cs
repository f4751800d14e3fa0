/*
 * NUnit fixture that exercises AktionEntity against every database environment registered in
 * GlobalDBEnvironment. SerializationTest, SaveTest and UndoTest share one pattern: skip
 * environments lacking the table, open a transaction, create and save an entity with its
 * referenced objects filled in, run the checks, then roll back in a finally block so no row
 * survives. CacheTest instead loads entities straight through AktionDAC.Instance, with no
 * environment loop and no transaction. FillMOCKObject supplies the property values, with an
 * alternative set that UndoTest uses to alter a saved entity.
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
    public class AktionTest : UnitTestBase<AktionEntity> {
        [TestFixtureSetUp]
        protected void SetUp() {
        }

        //definiert Veränderungen am MockObjekt!! für Update-Tests
        private void modifyMockObject(AktionEntity boc, Boolean alternative) {
        }

        /// <summary>
        /// Each property receives the result of the base class's getPropertyValueForMOCKObject for
        /// a given fallback, cast to the property type. Casts to Int32 and Boolean unbox, so a null
        /// result there throws NullReferenceException; the nullable casts accept null. The
        /// alternative branch leaves ID untouched.
        /// </summary>
        public override void FillMOCKObject(AktionEntity boc, Boolean alternative) {
            if (alternative) {
                boc.Test_ID = (Int32?)(getPropertyValueForMOCKObject(boc, "Test_ID", null));
                // The long argument is a tick count, so this Datum lies about two minutes past
                // DateTime.MinValue, unlike DateTime.Now in the default branch.
                boc.Datum = (DateTime?)(getPropertyValueForMOCKObject(boc, "Datum", new DateTime(1220832752L)));
                boc.Rohdatenfile = (String)(getPropertyValueForMOCKObject(boc, "Rohdatenfile", "1220832753"));
                boc.Ausfuehrungstechnik = (Int32?)(getPropertyValueForMOCKObject(boc, "Ausfuehrungstechnik", null));
                // Tempflag, Speichern, Gültig and the null-valued fields have the same fallbacks
                // in both branches. Only Datum, Rohdatenfile and Versuchsnummer have fallbacks
                // that differ between the two sets.
                boc.Tempflag = (Boolean)(getPropertyValueForMOCKObject(boc, "Tempflag", true));
                boc.Speichern = (Boolean)(getPropertyValueForMOCKObject(boc, "Speichern", true));
                boc.Versuchsnummer = (Int32?)(getPropertyValueForMOCKObject(boc, "Versuchsnummer", 1220832753));
                boc.Aktionmanuell = (Int32?)(getPropertyValueForMOCKObject(boc, "Aktionmanuell", null));
                boc.Gültig = (Boolean)(getPropertyValueForMOCKObject(boc, "Gültig", true));
            } else {
                boc.ID = (Int32)(getPropertyValueForMOCKObject(boc, "ID", 16646));
                boc.Test_ID = (Int32?)(getPropertyValueForMOCKObject(boc, "Test_ID", null));
                boc.Datum = (DateTime?)(getPropertyValueForMOCKObject(boc, "Datum", DateTime.Now));
                boc.Rohdatenfile = (String)(getPropertyValueForMOCKObject(boc, "Rohdatenfile", "TestString"));
                boc.Ausfuehrungstechnik = (Int32?)(getPropertyValueForMOCKObject(boc, "Ausfuehrungstechnik", null));
                boc.Tempflag = (Boolean)(getPropertyValueForMOCKObject(boc, "Tempflag", true));
                boc.Speichern = (Boolean)(getPropertyValueForMOCKObject(boc, "Speichern", true));
                boc.Versuchsnummer = (Int32?)(getPropertyValueForMOCKObject(boc, "Versuchsnummer", 16646));
                boc.Aktionmanuell = (Int32?)(getPropertyValueForMOCKObject(boc, "Aktionmanuell", null));
                boc.Gültig = (Boolean)(getPropertyValueForMOCKObject(boc, "Gültig", true));
            }
            // Runs after every assignment, so anything it sets overrides the values above; it is
            // empty here.
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest() {
            foreach (BrivoNor.Datenbank.DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!dbenv.ContainsTable("Aktion")) continue; //DB überspringen bei der Tabelle fehlt

                BrivoNor.Datenbank.Database db = dbenv.Database.BeginTransaction();

                try {
                    // After Save the entity must be saved, not new and not deleted; the round trip
                    // below compares exactly these three flags.
                    AktionEntity obj1 = CreateMOCKObject();
                    obj1.Database = db;
                    FillAllReferencedObjects(db, obj1, AktionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj1.Save();
                    Assert.AreEqual(obj1.IsSaved, true);
                    Assert.AreEqual(obj1.IsNew, false);
                    Assert.AreEqual(obj1.IsDeleted, false);

                    BinaryFormatter b = new BinaryFormatter();
                    MemoryStream m = new MemoryStream();
                    b.Serialize(m, obj1);
                    // Serialize leaves the stream position at the end. Wrapping the bytes in a
                    // fresh MemoryStream makes reading start at zero; without it, Deserialize
                    // would find no data.
                    m = new MemoryStream(m.ToArray());
                    AktionEntity obj2 = (AktionEntity)(b.Deserialize(m) as AktionEntity);

                    Assert.AreEqual(obj1.IsSaved, obj2.IsSaved);
                    Assert.AreEqual(obj1.IsNew, obj2.IsNew);
                    Assert.AreEqual(obj1.IsDeleted, obj2.IsDeleted);

                } finally {
                    // The rollback runs even when an assertion throws, so the inserted row never
                    // persists; the exception still reaches NUnit.
                    db.RollBackTransaction();
                }//try
            }//foreach dbenv
        }//SerializationTest

        [Test]
        public void SaveTest() {
            foreach (BrivoNor.Datenbank.DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments) {
                // Checks the database-specific table name, the same name the count queries below
                // use.
                if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("", "Aktion"))) continue; //DB überspringen bei der Tabelle fehlt

                BrivoNor.Datenbank.Database db = dbenv.Database.BeginTransaction();

                try {
                    // Row count before the insert. For example, 10 rows here means count2 must be
                    // 11 after Save and count3 must be 10 again after the deletion.
                    int count1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Aktion"));

                    AktionEntity obj1 = CreateMOCKObject();
                    obj1.Database = db;
                    FillAllReferencedObjects(db, obj1, AktionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj1.Save();

                    int count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Aktion"));
                    Assert.AreEqual(count1 + 1, count2);

                    // The count is taken only after Save, so the removal is expected to take
                    // effect when the deleted entity is saved.
                    obj1.Delete();
                    obj1.Save();
                    int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Aktion"));
                    Assert.AreEqual(count1, count3);

                } finally {
                    db.RollBackTransaction();
                }//try
            }//foreach dbenv
        }//SaveTest

        [Test]
        public void CacheTest() {
            // Entities used as dictionary keys rely on their Equals and GetHashCode. Two entries
            // that compare equal would collapse into one key and make the counts differ, so the
            // assertion requires all loaded entities to be distinct. An empty result passes
            // trivially.
            Dictionary<object, AktionEntity> dic = new Dictionary<object, AktionEntity>();
            List<AktionEntity> list = AktionDAC.Instance.FindAll(1000u);
            foreach (AktionEntity obj in list) {
                dic[obj] = obj;
            }
            Assert.IsTrue(dic.Count == list.Count);
        }//CacheTest

        [Test]
        public void UndoTest() {
            foreach (BrivoNor.Datenbank.DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments) {
                if (!dbenv.ContainsTable("Aktion")) continue; //DB überspringen bei der Tabelle fehlt

                BrivoNor.Datenbank.Database db = dbenv.Database.BeginTransaction();

                try {
                    AktionEntity obj1 = CreateMOCKObject();
                    obj1.Database = db;
                    FillAllReferencedObjects(db, obj1, AktionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj1.Save();

                    Int32 prev_ID = obj1.ID;
                    Int32? prev_Test_ID = obj1.Test_ID;
                    // Datum is captured in rounded form, so the assertion after UndoChanges
                    // expects the rounded value, not the raw DateTime.Now assigned at creation.
                    DateTime? prev_Datum = Datenbank.Util.DBTools.RoundToSqlServerDate(obj1.Datum);
                    String prev_Rohdatenfile = obj1.Rohdatenfile;
                    Int32? prev_Ausfuehrungstechnik = obj1.Ausfuehrungstechnik;
                    Boolean prev_Tempflag = obj1.Tempflag;
                    Boolean prev_Speichern = obj1.Speichern;
                    Int32? prev_Versuchsnummer = obj1.Versuchsnummer;
                    Int32? prev_Aktionmanuell = obj1.Aktionmanuell;
                    Boolean prev_Gültig = obj1.Gültig;




                    // Overwrites the fields with the alternative set, then writes the saved ID
                    // back so the key still matches the stored row. UndoChanges is then expected
                    // to restore every captured value.
                    FillMOCKObject(obj1, true);
                    obj1.ID = prev_ID;
                    obj1.UndoChanges();

                    Assert.AreEqual(prev_ID, obj1.ID);
                    Assert.AreEqual(prev_Test_ID, obj1.Test_ID);
                    Assert.AreEqual(prev_Datum, obj1.Datum);
                    Assert.AreEqual(prev_Rohdatenfile, obj1.Rohdatenfile);
                    Assert.AreEqual(prev_Ausfuehrungstechnik, obj1.Ausfuehrungstechnik);
                    Assert.AreEqual(prev_Tempflag, obj1.Tempflag);
                    Assert.AreEqual(prev_Speichern, obj1.Speichern);
                    Assert.AreEqual(prev_Versuchsnummer, obj1.Versuchsnummer);
                    Assert.AreEqual(prev_Aktionmanuell, obj1.Aktionmanuell);
                    Assert.AreEqual(prev_Gültig, obj1.Gültig);


                    obj1.Delete();
                    obj1.Save();
                } finally {
                    db.RollBackTransaction();
                }//try
            }//foreach dbenv
        }//UndoTest

    }//class
}//namespace
