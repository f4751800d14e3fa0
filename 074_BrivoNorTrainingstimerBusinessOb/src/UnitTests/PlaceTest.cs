/*
 * NUnit fixture that exercises PlaceEntity and PlaceDAC against every configured database
 * environment. FillMOCKObject supplies two distinct sets of property values. The tests use them to
 * check a saved entity's state through binary serialization, row counts across save and delete,
 * distinctness of loaded objects, and restoring values with UndoChanges. Each database test skips
 * environments that lack the Place table. It works inside a transaction that is always rolled
 * back, so no test data stays behind.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.UnitTests;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
    /// <summary>
    /// Enthält ein paar Testmethoden zum Testen der PlaceDAC-Klasse.
    /// ACHTUNG: Dieses Projekt ist praktisch identisch aufgebaut, wie das CfgBasicDataTestSuite-Projekt.
    /// Daher benutzt dieses Projekt auch die Basisdaten aus diesem Projekt. Dies gilt auch für 
    /// die Basisdatenklassen, die von dieser Klasse benutzt werden.
    /// De facto muss daher der InitializeDatabase hier nicht aufgerufen werden.
    /// </summary>
    [TestFixture]
    public class PlaceTest : UnitTestBase<PlaceEntity>
    {
        /// <summary>
        /// Ermöglicht das Einrichten von Vorbereitungen bevor die eigentlichen
        /// Testmethoden ausgeführt werden.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Diese Methode ist für das Abelden von Event-Methoden in Subklassen gedacht.
        /// </summary>
        /// <param name="boc"></param>
        private void modifyMockObject(PlaceEntity boc, bool alternative) { }

        /// <summary>
        /// The alternative set leaves PlaceID untouched and uses other strings, flags and dates
        /// than the default set, so filling an existing object with it changes most fields while
        /// keeping its key. Each value passes through getPropertyValueForMOCKObject with the
        /// literal shown as the fallback.
        /// </summary>
        public override void FillMOCKObject(PlaceEntity boc, bool alternative)
        {
            if (alternative)
            {
                boc.CountryID = (Guid?)getPropertyValueForMOCKObject(boc, "CountryID", null);
                boc.ZipCode = (String)getPropertyValueForMOCKObject(boc, "ZipCode", "1478035244");
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "1478035244");
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1478035243));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1478035243));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                // The default set gives a new key each time and uses the current time for both
                // timestamps.
                boc.PlaceID = (Guid)getPropertyValueForMOCKObject(boc, "PlaceID", Guid.NewGuid());
                boc.CountryID = (Guid?)getPropertyValueForMOCKObject(boc, "CountryID", null);
                boc.ZipCode = (String)getPropertyValueForMOCKObject(boc, "ZipCode", "TestString");
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            // Called last, so anything it changes overrides the values set above.
            modifyMockObject(boc, alternative);
        }

        /// <summary>
        /// Prüft ob sich ein PlaceEntity-Objekt serailisieren aknn
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            // Runs once per configured environment; an environment without the Trt/Place table is
            // skipped rather than failing.
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Trt", "Place"))) continue;
                // All work goes through the transaction's Database object, which is assigned to
                // the entity before saving so the save joins the transaction.
                Database database = dbEnvironment.Database.BeginTransaction();
                try
                {
                    PlaceEntity tmp = CreateMOCKObject();
                    tmp.Database = database;
                    // Called with the Place metadata before each Save in these tests.
                    FillAllReferencedObjects(database, tmp, PlaceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    //Serialisierung testen
                    tmp.Save();
                    // After saving, the entity must report saved, not new and not deleted, which
                    // gives a known state to compare after the round trip.
                    Assert.AreEqual(tmp.IsSaved, true);
                    Assert.AreEqual(tmp.IsNew, false);
                    Assert.AreEqual(tmp.IsDeleted, false);
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    bf.Serialize(ms, tmp);
                    // Serialize leaves the stream positioned at its end, so a new stream is built
                    // from the bytes to make Deserialize read from the start.
                    ms = new System.IO.MemoryStream(ms.ToArray());
                    PlaceEntity tmp2 = bf.Deserialize(ms) as PlaceEntity;
                    // Only the state flags are compared, so this checks that saved, new and
                    // deleted status survive serialization, not the field values.
                    Assert.AreEqual(tmp.IsSaved, tmp2.IsSaved);
                    Assert.AreEqual(tmp.IsNew, tmp2.IsNew);
                    Assert.AreEqual(tmp.IsDeleted, tmp2.IsDeleted);
                }
                finally
                {
                    // Rolled back in finally so the inserted row is discarded even when an
                    // assertion fails.
                    database.RollBackTransaction();
                }
            }
        }

        /// <summary>
        /// Prüft ob das Speichern in die Datenbank funktioniert, ob das Löschen
        /// funktioniert und ob die Zählfunktion korrekte Ergebnise liefert.
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Trt", "Place"))) continue;
                Database database = dbEnvironment.Database.BeginTransaction();
                try
                {

                   //Anzahl der Datensätze ermitteln
                    int cnt = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "Place"));

                    //neues Objekt mit einem Datensatz mit Random-Daten
                    PlaceEntity tmp = CreateMOCKObject();
                    tmp.Database = database;
                    FillAllReferencedObjects(database, tmp, PlaceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    //Datensatz in die Datenbank schreiben
                    tmp.Save();

                    //Anzahl der Datensätze erneut ermitteln
                    int cntNew = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "Place"));
                    // The pre-increment makes cnt the expected new count: with 5 rows before, 6
                    // are expected after the insert, and cnt stays 6 for the next check.
                    Assert.AreEqual(++cnt, cntNew);

                    //Datensatz aus der Datenbank löschen
                    tmp.Delete();
                    // Delete alone is followed by another Save; the later count check expects the
                    // row to be gone only after this Save, so the pre-decrement brings cnt from 6
                    // back to the original 5.
                    tmp.Save();

                    //Anzahl der Datensätze erneut ermitteln
                    int cntAfterDeletion = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "Place"));

                    //hier sollte alles wieder so sein, wie vorher
                    Assert.AreEqual(--cnt, cntAfterDeletion);
                }
                finally
                {
                    // Discards whatever the save and delete did in this environment.
                    database.RollBackTransaction();
                }
            }
        }

        /// <summary>
        /// Prüft ob eine bestimmte Anzahl von Objekten gecached wird.
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // Each loaded entity is used as a key, so the count matches the list only when no two
            // returned objects are equal under the entity's equality and hash code.
            Dictionary<object, PlaceEntity> dict = new Dictionary<object, PlaceEntity>();

            // Loads at most 1000 places from the default DAC without a transaction; an empty table
            // gives 0 and 0, which passes.
            List<PlaceEntity> listTmp = PlaceDAC.Instance.FindAll(1000);
            foreach (PlaceEntity boc in listTmp)
            {
                dict[boc] = boc;
            }
            Assert.IsTrue(dict.Count == listTmp.Count);
        }

        /// <summary>
        /// Testet den Undo-Mechanismus
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Trt", "Place"))) continue;
                Database database = dbEnvironment.Database.BeginTransaction();
                try
                {
                    PlaceEntity tmp = CreateMOCKObject();
                    tmp.Database = database;
                    FillAllReferencedObjects(database, tmp, PlaceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    // The comment's order matters: the entity is saved first so UndoChanges has
                    // stored values to return to.
                    tmp.Save(); //Objekt muss vor dem Undo-Vorgang gespeichert sein.

                    //Originaldaten sichern
                    Guid placeID = tmp.PlaceID;
                    Guid? countryID = tmp.CountryID;
                    String zipCode = tmp.ZipCode;
                    String name = tmp.Name;
                    Boolean objectIsDeleted = tmp.ObjectIsDeleted;
                    // Both timestamps are rounded with DBTools.RoundToSqlServerDate, so the
                    // assertions expect UndoChanges to restore the rounded values rather than the
                    // raw in-memory ticks.
                    DateTime objectCreatedDateTime = DBTools.RoundToSqlServerDate(tmp.ObjectCreatedDateTime);
                    Guid objectCreatedUserID = tmp.ObjectCreatedUserID;
                    DateTime objectChangedDateTime = DBTools.RoundToSqlServerDate(tmp.ObjectChangedDateTime);
                    Guid objectChangedUserID = tmp.ObjectChangedUserID;

                    //Originaldaten ändern
                    FillMOCKObject(tmp, true);
                    // Sets the key back to its saved value so that only non-key fields differ when
                    // UndoChanges runs.
                    tmp.PlaceID = placeID;


                    //Undo testen
                    tmp.UndoChanges();
                    // Each stored property is checked against its saved value, including the
                    // nullable CountryID, which is null in both mock sets.
                    Assert.AreEqual(placeID, tmp.PlaceID);

                    Assert.AreEqual(countryID, tmp.CountryID);

                    Assert.AreEqual(zipCode, tmp.ZipCode);

                    Assert.AreEqual(name, tmp.Name);

                    Assert.AreEqual(objectIsDeleted, tmp.ObjectIsDeleted);

                    Assert.AreEqual(objectCreatedDateTime, tmp.ObjectCreatedDateTime);

                    Assert.AreEqual(objectCreatedUserID, tmp.ObjectCreatedUserID);

                    Assert.AreEqual(objectChangedDateTime, tmp.ObjectChangedDateTime);

                    Assert.AreEqual(objectChangedUserID, tmp.ObjectChangedUserID);


                    // Deletes and saves the undone entity inside the transaction, which the
                    // finally block then rolls back.
                    tmp.Delete();
                    tmp.Save();
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }
    }
}
