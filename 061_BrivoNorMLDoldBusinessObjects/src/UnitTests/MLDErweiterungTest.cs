/*
 * NUnit fixture for the MLDErweiterung entity, run against every database environment in the
 * global configuration. FillMOCKObject fills fifteen properties with either standard or
 * alternative mock values. SerializationTest, SaveTest and UndoTest each create a mock object
 * through the base class, fill its referenced objects from MLDErweiterungDAC metadata and save it.
 * They then check, in turn, a binary serialization round trip, the table's row count and the undo
 * of property changes. Every test works in a transaction taken from the environment and rolls it
 * back in finally, so rows written during a test are discarded even when an assertion fails.
 */
using System;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;

#region NAMESPACE
namespace BrivoNor.MLD_old.BusinessObjects.UnitTests
{    
	/// <summary>
	/// Testfall für ein objektorientiertes Abbild des Datenbankschemas der Tabelle MLDErweiterung.
	/// stellt Unit-Testklasse das Mock-Objekt des Typs <see cref="BrivoNor.MLD_old.BusinessObjects.Entities.MLDErweiterungEntity"/> - Entity für die Datenbanktabelle MLDErweiterung bereit.
	/// </summary>
    [TestFixture()]
    public class MLDErweiterungTest : UnitTestBase<BrivoNor.MLD_old.BusinessObjects.Entities.MLDErweiterungEntity>
    {
        #region TestFixtureSetUp

        /// <summary>
        /// Runs once before the fixture's tests; its body is empty, so each test builds its own
        /// data.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {

        }
        #endregion TestFixtureSetUp

        /// <summary>
        /// bearbeitet das erzeugte Mock-Objekt 
        /// </summary>
        /// <param name="boc">das Mock-Objekt</param>
        /// <param name="alternative">wenn gilt alternative == true, dann sollen einige Attribute mit anderen Daten gefüllt werden, z.B. für den Testfall UndoTest</param>
        private void modifyMockObject(BrivoNor.MLD_old.BusinessObjects.Entities.MLDErweiterungEntity boc, bool alternative)
        {
        }  

        /// <summary>
        /// füllt die Attribute des <paramref name="boc">Business-Objektes</paramref> mit Mockdaten
        /// </summary>
        /// <param name="boc">Business-Objekt bei dem die Attribute gefüllt werden sollen</param>
        /// <param name="alternative">gibt an, ob sich die Attribute oder abhängige BO von der Wertebelegung der Standard-Mockdaten unterscheiden sollen, Standard-Mockdaten:
        /// für jeden Datentyp wird ein mit einer Zahl gefüllt. Bool-Datentypen mit true</param>
        public override void FillMOCKObject(BrivoNor.MLD_old.BusinessObjects.Entities.MLDErweiterungEntity boc, bool alternative)
        {         
            // The branches differ in every property: strings and numbers take other values, the
            // bools are false instead of true, and Speed uses a different float. Each assertion in
            // UndoTest therefore compares a value that was actually changed. Neither branch sets
            // an Id.
            if (alternative)
            {
				boc.Videoexport = (string) getPropertyValueForMOCKObject(boc, "Videoexport", "615213632");
				// Casting to a non-nullable bool unboxes, which throws if
				// getPropertyValueForMOCKObject returns null or something that is not a bool.
				boc.Wert1 = (bool) getPropertyValueForMOCKObject(boc, "Wert1", false);
				boc.Wert2 = (bool) getPropertyValueForMOCKObject(boc, "Wert2", false);
				boc.Wert3 = (bool) getPropertyValueForMOCKObject(boc, "Wert3", false);
				boc.Wert4 = (bool) getPropertyValueForMOCKObject(boc, "Wert4", false);
				boc.Wert5 = (bool) getPropertyValueForMOCKObject(boc, "Wert5", false);
				boc.Wert6 = (bool) getPropertyValueForMOCKObject(boc, "Wert6", false);
				// Casting the result to float? or int? accepts a null result without throwing,
				// unlike the bool casts above.
				boc.Speed = (float?) getPropertyValueForMOCKObject(boc, "Speed", (float?) 0.2864812f);
				boc.FPS = (int?) getPropertyValueForMOCKObject(boc, "FPS", (int?) 615213632);
				boc.Breite = (int?) getPropertyValueForMOCKObject(boc, "Breite", (int?) 615213632);
				boc.Höhe = (int?) getPropertyValueForMOCKObject(boc, "Höhe", (int?) 615213632);
				boc.Sprungvideo = (string) getPropertyValueForMOCKObject(boc, "Sprungvideo", "615213632");
				boc.MarkerCount = (int?) getPropertyValueForMOCKObject(boc, "MarkerCount", (int?) 615213632);
				boc.Versionsnummer = (string) getPropertyValueForMOCKObject(boc, "Versionsnummer", "615213632");
				boc.Ländercode = (string) getPropertyValueForMOCKObject(boc, "Ländercode", "615213632");
			}
            else
            {
				// Properties are assigned one at a time in a fixed order; a failing cast stops the
				// fill and leaves every later property unset.
				boc.Videoexport = (string) getPropertyValueForMOCKObject(boc, "Videoexport", "TestString");
				boc.Wert1 = (bool) getPropertyValueForMOCKObject(boc, "Wert1", true);
				boc.Wert2 = (bool) getPropertyValueForMOCKObject(boc, "Wert2", true);
				boc.Wert3 = (bool) getPropertyValueForMOCKObject(boc, "Wert3", true);
				boc.Wert4 = (bool) getPropertyValueForMOCKObject(boc, "Wert4", true);
				boc.Wert5 = (bool) getPropertyValueForMOCKObject(boc, "Wert5", true);
				boc.Wert6 = (bool) getPropertyValueForMOCKObject(boc, "Wert6", true);
				boc.Speed = (float?) getPropertyValueForMOCKObject(boc, "Speed", (float?) 1.2f);
				boc.FPS = (int?) getPropertyValueForMOCKObject(boc, "FPS", (int?) 16646);
				boc.Breite = (int?) getPropertyValueForMOCKObject(boc, "Breite", (int?) 16646);
				boc.Höhe = (int?) getPropertyValueForMOCKObject(boc, "Höhe", (int?) 16646);
				boc.Sprungvideo = (string) getPropertyValueForMOCKObject(boc, "Sprungvideo", "TestString");
				boc.MarkerCount = (int?) getPropertyValueForMOCKObject(boc, "MarkerCount", (int?) 16646);
				boc.Versionsnummer = (string) getPropertyValueForMOCKObject(boc, "Versionsnummer", "TestString");
				boc.Ländercode = (string) getPropertyValueForMOCKObject(boc, "Ländercode", "TestString");
			}

            // Runs last, so anything it sets takes precedence over the values assigned above.
            modifyMockObject(boc, alternative);
        }

        #region UnitTests des BusinessObjects

        /// <summary>
        /// testet die erfolgreiche Serialisierung eines Businessobjektes
        /// </summary>
        [Test()]
        public void SerializationTest()
        {                        
            // Environments without an MLDErweiterung table are skipped; with none configured, the
            // test passes without asserting anything.
            foreach (DBEnvironment dBEnvironment in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dBEnvironment.ContainsTable("MLDErweiterung")) continue;
              
                // All later work uses the Database returned here, which ties every write to the
                // transaction that is rolled back in finally.
                Database _database = dBEnvironment.Database.BeginTransaction();
                try
                {
                    BrivoNor.MLD_old.BusinessObjects.Entities.MLDErweiterungEntity businessObject = this.CreateMOCKObject();
                    businessObject.Database = _database;
                    // Referenced objects are filled before Save, according to the metadata
                    // MLDErweiterungDAC holds for this type.
                    this.FillAllReferencedObjects(_database, businessObject, BrivoNor.MLD_old.BusinessObjects.DAC.MLDErweiterungDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);                    
                    businessObject.Save();                    
                    // Save must leave the object saved, not new and not deleted; these three flags
                    // are the reference for the comparison after the round trip.
                    Assert.AreEqual(businessObject.IsSaved, true);
                    Assert.AreEqual(businessObject.IsNew, false);
                    Assert.AreEqual(businessObject.IsDeleted, false);

                    // BinaryFormatter throws a SerializationException if the object graph contains
                    // a type that is not marked serializable, so this step also checks that the
                    // entity's members can be serialized.
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter b = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    System.IO.MemoryStream m = new System.IO.MemoryStream();
                    b.Serialize(m, businessObject);

                    // Serialize leaves the stream at its end; a new stream over the same bytes
                    // starts at position zero, where Deserialize has to read from.
                    m = new System.IO.MemoryStream(m.ToArray());
                    // The as-cast yields null for an object of another type, and the next line
                    // would then throw NullReferenceException.
                    BrivoNor.MLD_old.BusinessObjects.Entities.MLDErweiterungEntity deserialized = b.Deserialize(m) as BrivoNor.MLD_old.BusinessObjects.Entities.MLDErweiterungEntity;

                    // Only the state flags are compared after the round trip; the fifteen property
                    // values are not.
                    Assert.AreEqual(businessObject.IsSaved, deserialized.IsSaved);
                    Assert.AreEqual(businessObject.IsNew, deserialized.IsNew);
                    Assert.AreEqual(businessObject.IsDeleted, deserialized.IsDeleted);
                }
                finally
                {
                    _database.RollBackTransaction();
                }
            }
        }

        /// <summary>
        /// testet das erfolgreiche Speichern eines neuen Businessobjektes in der Datenbank
        /// </summary>
        [Test()]
        public void SaveTest()
        {
            // erstelle Businessobjekt für alle in der globalen Konfiguration definierten Datenbanken
            foreach (BrivoNor.Datenbank.DBEnvironment dBEnvironment in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // The table check uses the database-specific name, matching the name in the count
                // queries below.
                if (!dBEnvironment.ContainsTable(dBEnvironment.Database.GetDBSpecificName("", "MLDErweiterung"))) continue;
              
                Database _database = dBEnvironment.Database.BeginTransaction();
                try
                {
                    // The count before the insert is the baseline: an empty table means 1 row is
                    // expected after Save and 0 again after the deletion.
                    int count1 = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("", "MLDErweiterung"));
                    BrivoNor.MLD_old.BusinessObjects.Entities.MLDErweiterungEntity businessObject = this.CreateMOCKObject();
                    businessObject.Database = _database;
                    this.FillAllReferencedObjects(_database, businessObject, BrivoNor.MLD_old.BusinessObjects.DAC.MLDErweiterungDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    
                    businessObject.Save();
                    int count2 = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("", "MLDErweiterung"));
                    Assert.AreEqual(count1 + 1, count2);

                    // Delete only marks the object; the following Save removes the row, and count3
                    // verifies this.
                    businessObject.Delete();
                    businessObject.Save();
                    int count3 = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("", "MLDErweiterung"));
                    Assert.AreEqual(count1, count3);
                }
                finally
                {
                    // The rollback undoes the insert and the delete even if one of the assertions
                    // above failed.
                    _database.RollBackTransaction();
                }

            }
               
        }

        /// <summary>
        /// testet die Methode <see cref="BrivoNor.Businessobjects.AbstractBusinessObject.UndoChanges"/>
        /// </summary>
        [Test()]
        public void UndoTest()
        {
            foreach (BrivoNor.Datenbank.DBEnvironment dBEnvironment in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dBEnvironment.ContainsTable("MLDErweiterung")) continue;
                Database _database = dBEnvironment.Database.BeginTransaction();
                try
                {
                    BrivoNor.MLD_old.BusinessObjects.Entities.MLDErweiterungEntity businessObject = this.CreateMOCKObject();
                    businessObject.Database = _database;
                    this.FillAllReferencedObjects(_database, businessObject, BrivoNor.MLD_old.BusinessObjects.DAC.MLDErweiterungDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    
                    // The values are captured after Save, so they are the state UndoChanges has to
                    // restore.
                    businessObject.Save();

                    // Every property that FillMOCKObject sets is recorded, including the nullable
                    // ones; AreEqual treats two nulls as equal.
                    string videoexportValue = businessObject.Videoexport;
					bool wert1Value = businessObject.Wert1;
					bool wert2Value = businessObject.Wert2;
					bool wert3Value = businessObject.Wert3;
					bool wert4Value = businessObject.Wert4;
					bool wert5Value = businessObject.Wert5;
					bool wert6Value = businessObject.Wert6;
					float? speedValue = businessObject.Speed;
					int? fPSValue = businessObject.FPS;
					int? breiteValue = businessObject.Breite;
					int? höheValue = businessObject.Höhe;
					string sprungvideoValue = businessObject.Sprungvideo;
					int? markerCountValue = businessObject.MarkerCount;
					string versionsnummerValue = businessObject.Versionsnummer;
					string ländercodeValue = businessObject.Ländercode;

                    // The alternative values overwrite each recorded property. No key is
                    // reassigned, because FillMOCKObject sets none for this entity.
                    this.FillMOCKObject(businessObject, true);
                    // UndoChanges has to revert all fifteen changed properties; each assertion
                    // below checks one of them against its recorded value.
                    businessObject.UndoChanges();

                    Assert.AreEqual(videoexportValue, businessObject.Videoexport);
					Assert.AreEqual(wert1Value, businessObject.Wert1);
					Assert.AreEqual(wert2Value, businessObject.Wert2);
					Assert.AreEqual(wert3Value, businessObject.Wert3);
					Assert.AreEqual(wert4Value, businessObject.Wert4);
					Assert.AreEqual(wert5Value, businessObject.Wert5);
					Assert.AreEqual(wert6Value, businessObject.Wert6);
					Assert.AreEqual(speedValue, businessObject.Speed);
					Assert.AreEqual(fPSValue, businessObject.FPS);
					Assert.AreEqual(breiteValue, businessObject.Breite);
					Assert.AreEqual(höheValue, businessObject.Höhe);
					Assert.AreEqual(sprungvideoValue, businessObject.Sprungvideo);
					Assert.AreEqual(markerCountValue, businessObject.MarkerCount);
					Assert.AreEqual(versionsnummerValue, businessObject.Versionsnummer);
					Assert.AreEqual(ländercodeValue, businessObject.Ländercode);

                    // Delete followed by Save removes the row within the transaction; the rollback
                    // in finally would discard it anyway.
                    businessObject.Delete();
                    businessObject.Save(); 
                }
                finally
                {
                    _database.RollBackTransaction();
                }
            }
        }
        #endregion 
    }
}
#endregion NAMESPACE
