/*
 * NUnit fixture that checks the gruppe entity against every database environment in the global
 * configuration. FillMOCKObject puts standard or alternative mock values into an entity created by
 * the base class's CreateMOCKObject. SerializationTest, SaveTest and UndoTest save that entity
 * inside a transaction per environment and check a serialization round trip, row counts and the
 * undo of property changes. CacheTest loads entities through GruppeDAC and checks that no two of
 * them compare equal. Each database test opens its transaction before touching data and rolls it
 * back in a finally block, so nothing written here stays in the database, even when an assertion
 * fails.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.MLD_old.BusinessObjects.Entities;

#region NAMESPACE
namespace BrivoNor.MLD_old.BusinessObjects.UnitTests
{    
	/// <summary>
	/// Testfall für ein objektorientiertes Abbild des Datenbankschemas der Tabelle gruppe.
	/// stellt Unit-Testklasse das Mock-Objekt des Typs <see cref="BrivoNor.MLD_old.BusinessObjects.Entities.GruppeEntity"/> - Entity für die Datenbanktabelle gruppe bereit.
	/// </summary>
    [TestFixture()]
    public class GruppeTest : UnitTestBase<BrivoNor.MLD_old.BusinessObjects.Entities.GruppeEntity>
    {
        #region TestFixtureSetUp

        /// <summary>
        /// Runs once before the fixture's tests; its body is empty, so no shared state is prepared
        /// and each test builds its own data.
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
        private void modifyMockObject(BrivoNor.MLD_old.BusinessObjects.Entities.GruppeEntity boc, bool alternative)
        {
        }  

        /// <summary>
        /// füllt die Attribute des <paramref name="boc">Business-Objektes</paramref> mit Mockdaten
        /// </summary>
        /// <param name="boc">Business-Objekt bei dem die Attribute gefüllt werden sollen</param>
        /// <param name="alternative">gibt an, ob sich die Attribute oder abhängige BO von der Wertebelegung der Standard-Mockdaten unterscheiden sollen, Standard-Mockdaten:
        /// für jeden Datentyp wird ein mit einer Zahl gefüllt. Bool-Datentypen mit true</param>
        public override void FillMOCKObject(BrivoNor.MLD_old.BusinessObjects.Entities.GruppeEntity boc, bool alternative)
        {         
            // The two branches give different values for Name and Beschreibung; otherwise UndoTest
            // would pass even if nothing were restored. Only the standard branch sets Id, so a
            // call with alternative true on a saved object leaves its key untouched.
            if (alternative)
            {
				// Each value comes from getPropertyValueForMOCKObject with the property name and a
				// fallback value; the cast to string throws if the returned value is of another
				// type.
				boc.Name = (string) getPropertyValueForMOCKObject(boc, "Name", "2086849116");
				boc.Beschreibung = (string) getPropertyValueForMOCKObject(boc, "Beschreibung", "2086849116");
			}
            else
            {
				boc.Name = (string) getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Beschreibung = (string) getPropertyValueForMOCKObject(boc, "Beschreibung", "TestString");
                // The unboxing cast to int throws if the returned value is null or not an int.
                boc.Id = (int) getPropertyValueForMOCKObject(boc, "Id", 16646);
			}

            // Runs after all the assignments above, so anything it sets takes precedence over
            // them.
            modifyMockObject(boc, alternative);
        }

        #region UnitTests des BusinessObjects

        /// <summary>
        /// testet die erfolgreiche Serialisierung eines Businessobjektes
        /// </summary>
        [Test()]
        public void SerializationTest()
        {                        
            // Environments are handled independently. Those without a gruppe table are skipped, so
            // with none configured the test passes without asserting anything.
            foreach (DBEnvironment dBEnvironment in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dBEnvironment.ContainsTable("gruppe")) continue;
              
                // Every later call uses the Database returned here rather than
                // dBEnvironment.Database, so all reads and writes belong to the transaction that
                // the finally block rolls back.
                Database _database = dBEnvironment.Database.BeginTransaction();
                try
                {
                    BrivoNor.MLD_old.BusinessObjects.Entities.GruppeEntity businessObject = this.CreateMOCKObject();
                    businessObject.Database = _database;
                    // Referenced objects are filled before Save, driven by the metadata that
                    // GruppeDAC keeps for this type.
                    this.FillAllReferencedObjects(_database, businessObject, BrivoNor.MLD_old.BusinessObjects.DAC.GruppeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);                    
                    businessObject.Save();                    
                    // The object must be saved, not new and not deleted before serialization, so
                    // the comparison after the round trip starts from a known state.
                    Assert.AreEqual(businessObject.IsSaved, true);
                    Assert.AreEqual(businessObject.IsNew, false);
                    Assert.AreEqual(businessObject.IsDeleted, false);

                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter b = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    System.IO.MemoryStream m = new System.IO.MemoryStream();
                    b.Serialize(m, businessObject);

                    // Serialize leaves the stream positioned at its end; wrapping the bytes in a
                    // fresh stream starts reading at position zero, which Deserialize needs.
                    m = new System.IO.MemoryStream(m.ToArray());
                    // With the as-cast, a result of another type yields null, and the next line
                    // then throws NullReferenceException.
                    BrivoNor.MLD_old.BusinessObjects.Entities.GruppeEntity deserialized = b.Deserialize(m) as BrivoNor.MLD_old.BusinessObjects.Entities.GruppeEntity;

                    // Only the three state flags are compared after the round trip; property
                    // values are not checked here.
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
                // The table check here uses the database-specific name from GetDBSpecificName, the
                // same name the count queries below use.
                if (!dBEnvironment.ContainsTable(dBEnvironment.Database.GetDBSpecificName("", "gruppe"))) continue;
              
                Database _database = dBEnvironment.Database.BeginTransaction();
                try
                {
                    // Counting before the insert keeps the test independent of rows already in the
                    // table: 5 rows before means 6 are expected after Save, and 5 again after the
                    // deletion.
                    int count1 = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("", "gruppe"));
                    BrivoNor.MLD_old.BusinessObjects.Entities.GruppeEntity businessObject = this.CreateMOCKObject();
                    businessObject.Database = _database;
                    this.FillAllReferencedObjects(_database, businessObject, BrivoNor.MLD_old.BusinessObjects.DAC.GruppeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    
                    businessObject.Save();
                    int count2 = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("", "gruppe"));
                    Assert.AreEqual(count1 + 1, count2);

                    // Delete only marks the object; the row disappears with the Save that follows,
                    // which is what count3 checks.
                    businessObject.Delete();
                    businessObject.Save();
                    int count3 = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("", "gruppe"));
                    Assert.AreEqual(count1, count3);
                }
                finally
                {
                    // The rollback runs even when an assertion above has failed, undoing the
                    // insert and the delete together.
                    _database.RollBackTransaction();
                }

            }
               
        }

        /// <summary>
        /// testet die Methode <see cref="BrivoNor.MLD_old.BusinessObjects.DAC.GruppeDAC.FindAll"/>
        /// </summary>
        [Test()]
        public void CacheTest()
        {
            // The keys are the entity objects themselves, so the dictionary compares them through
            // their Equals and GetHashCode.
            Dictionary<object, GruppeEntity> dict = new Dictionary<object, GruppeEntity>();
            // This call runs outside any transaction and not once per environment; it reads
            // through the DAC singleton, passing 1000u.
            List<GruppeEntity> allGruppen = BrivoNor.MLD_old.BusinessObjects.DAC.GruppeDAC.Instance.FindAll(1000u);
            
            foreach (GruppeEntity g in allGruppen)
            {
                // Assigning through the indexer overwrites an equal key instead of throwing, so
                // equal entities collapse into one entry. With four loaded entities of which two
                // are equal, dict.Count is 3 against allGruppen.Count 4, and the assertion fails.
                dict[g] = g;
            }

            Assert.IsTrue(dict.Count == allGruppen.Count);
        }

        /// <summary>
        /// testet die Methode <see cref="BrivoNor.Businessobjects.AbstractBusinessObject.UndoChanges"/>
        /// </summary>
        [Test()]
        public void UndoTest()
        {
            foreach (BrivoNor.Datenbank.DBEnvironment dBEnvironment in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dBEnvironment.ContainsTable("gruppe")) continue;
                Database _database = dBEnvironment.Database.BeginTransaction();
                try
                {
                    BrivoNor.MLD_old.BusinessObjects.Entities.GruppeEntity businessObject = this.CreateMOCKObject();
                    businessObject.Database = _database;
                    this.FillAllReferencedObjects(_database, businessObject, BrivoNor.MLD_old.BusinessObjects.DAC.GruppeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    
                    businessObject.Save();

                    // The values are captured after Save, so they are what UndoChanges is expected
                    // to bring back.
                    string nameValue = businessObject.Name;
					string beschreibungValue = businessObject.Beschreibung;
                    int idValue = businessObject.Id;

                    // The alternative mock values overwrite Name and Beschreibung on the saved
                    // object, giving UndoChanges something to revert.
                    this.FillMOCKObject(businessObject, true);
                    // Id is assigned its recorded value again before UndoChanges, and the
                    // assertion below expects it to be unchanged afterwards.
                    businessObject.Id = idValue;
                    businessObject.UndoChanges();

                    Assert.AreEqual(nameValue, businessObject.Name);
					Assert.AreEqual(beschreibungValue, businessObject.Beschreibung);
                    Assert.AreEqual(idValue, businessObject.Id);

                    // Delete followed by Save removes the row inside the transaction; the rollback
                    // in finally would discard it in any case.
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
