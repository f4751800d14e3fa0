using System;
using System.Collections.Generic;
using System.Data.Common;

using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;


using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using NUnit.Framework;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
    /// <summary>
    /// Unit-Tests für LogInformationTypeEntity
    /// </summary>
    [TestFixture]
    public class LogInformationTypeTest : UnitTestBase<LogInformationTypeEntity> {

        /// <summary>
        /// The fixture setup is empty; each test opens its own transaction instead.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp() {
        }

        /// <summary>
        /// Diese Methode wird aus <see cref="FillMOCKObject"/> aufgerufen, um spezifische Modifikationen am MOCK-Objekt vornehmen zu können.
        /// </summary>
        /// <param name="boc"></param>
        /// <param name="alternative"></param>
        private void modifyMockObject(LogInformationTypeEntity boc, bool alternative) {
        }

        /// <summary>
        /// Füllt das übergebene MOCK-Objekt mit Werten. 
        /// </summary>
        /// <param name="boc"></param>
        /// <param name="alternative">Gibt an, ob die alternativen Werte zur Befüllung benutzt werden sollen.</param>
        /// <remarks>
        /// Bei jedem mit getPropertyValueForMOCKObject ermittelten Wert, wird ggf. eine Property, die sich nicht im Objekt findet NICHT ausgewertet (es erscheint nur eine Warnung in der Konsole)!
        /// </remarks>
        public override void FillMOCKObject(LogInformationTypeEntity boc, bool alternative) {
            // The alternative values overwrite every field but the key, so UndoTest can change the
            // entity and still keep its identity.
            if(alternative) {
                // The alternative string differs from "TestString", so the undo check really sees
                // a changed Name.
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "2007155099"); 
                // The alternative value differs from the standard fill, so undo of this field is
                // exercised by a changed value.
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false); 
                // The constructor takes this number as ticks, giving a fixed date far from
                // DateTime.Now so that undo has a change to revert.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(2007155098)); 
                // A fresh Guid always differs from the first fill's value.
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid()); 
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(2007155098)); 
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid()); 
            } else { // !useAlternative
                // The key is set only in the non-alternative fill, with a new Guid, so each mock
                // row gets its own primary key.
                boc.LogInformationTypeID = (Guid)getPropertyValueForMOCKObject(boc, "LogInformationTypeID", Guid.NewGuid());
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                // DateTime.Now carries more precision than the database may keep; UndoTest rounds
                // it before comparing.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            } // useAlternative


            // Sonderfälle
            modifyMockObject(boc, alternative);
        }

		#region Test-Methoden

        /// <summary>
        /// Diese Methode dient zum Unit-Test der Serialisierungs- und Deserialisierungsfunktionalität.
        /// </summary>
        [Test]
		public void SerializationTest() {
            foreach(DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                // The table is checked by this literal name here; SaveTest asks the database for
                // its specific name instead.
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "LogInformationType"))) continue;
                // All writes run inside a transaction that is rolled back at the end, so the test
                // leaves no rows behind.
                Database database = dbEnvironment.Database.BeginTransaction();
			    // The try must begin right after BeginTransaction so that the rollback in finally
			    // runs even when an assertion fails.
			    try {
					// Neue Entity mit MOCK-Daten füllen
					LogInformationTypeEntity entity = CreateMOCKObject();
					// The entity must use the transaction's connection; otherwise Save would write
					// outside the rolled-back transaction.
					entity.Database = database;
					// Objects the entity refers to are filled in first, so the save is not
					// rejected for missing references.
					FillAllReferencedObjects(database, entity, LogInformationTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					entity.Save();
					
					// After Save the entity has to count as saved, not new and not deleted before
					// it is serialized.
					Assert.AreEqual(entity.IsSaved, true);
					Assert.AreEqual(entity.IsNew, false);
					Assert.AreEqual(entity.IsDeleted, false);
					
					// Serialisieren
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					// BinaryFormatter needs the entity and everything it holds to be serializable.
					System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
					// The stream is read back through a new stream over its bytes, so the reading
					// position starts at the beginning.
					serializer.Serialize(memoryStream, entity);
					
					// Deserialisieren
					memoryStream = new System.IO.MemoryStream(memoryStream.ToArray());
					// as yields null if the result is another type, and the asserts below would
					// then fail with a null reference.
					LogInformationTypeEntity newEntity = serializer.Deserialize(memoryStream) as LogInformationTypeEntity;
					// Tests
					Assert.AreEqual(entity.IsSaved, newEntity.IsSaved);
					// Only the state flags are compared after the round trip, not the field
					// values.
					Assert.AreEqual(entity.IsNew, newEntity.IsNew);
					Assert.AreEqual(entity.IsDeleted, newEntity.IsDeleted);
				} finally {
                    // Rolling back undoes the insert in every environment tested.
                    database.RollBackTransaction();
                }
            }
		}
		
        /// <summary>
        /// Diese Methode dient zum Unit-Test der save-Methode.
        /// </summary>
        [Test]
        public void SaveTest() {
            foreach(DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                // The table name is put into the form each database expects before the check.
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "LogInformationType"))) continue;
                Database database = dbEnvironment.Database.BeginTransaction();
                try {
                    // Anzahl der bisher in der Datenbank existierenden EntityObjekte ermitteln
                    int vorCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "LogInformationType"));

                    // Neue Entity mit MOCK-Daten füllen
                    LogInformationTypeEntity entity = CreateMOCKObject();
                    entity.Database = database;
                    FillAllReferencedObjects(database, entity, LogInformationTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    // Save inserts here because the entity is new.
                    entity.Save();

                    // nach dem Save() muss es ein Objekt mehr in der Datenbank geben!
                    int nachCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "LogInformationType"));
                    // Exactly one row must be added, for example 5 before gives 6 after.
                    Assert.AreEqual(vorCount + 1, nachCount);

                    // Datensatz wieder löschen: 
                    entity.Delete();
                    // Delete only marks the entity; the row is removed by this Save.
                    entity.Save();

                    // jetzt muss die Anzahl in der Datenbank wieder mit der Anzahl vor dem Test übereinstimmen
                    int hintherCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "LogInformationType"));
                    // After deleting, the count must be back to its earlier value, for example 5
                    // again.
                    Assert.AreEqual(vorCount, hintherCount);
                } finally {
                    database.RollBackTransaction();
                }
            }
        }

        /// <summary>
        /// Diese Methode dient zum Unit-Test der CacheFindOperations
        /// </summary>
        [Test]
        public void CacheTest() {
            // SELECT
            // 1) Alle Daten finden
            Dictionary<object, LogInformationTypeEntity> hashtable = new Dictionary<object, LogInformationTypeEntity>();
            // At most 1000 rows are loaded, and this test opens no transaction.
            List<LogInformationTypeEntity> result = LogInformationTypeDAC.Instance.FindAll(1000);
            foreach(LogInformationTypeEntity row in result) {
                // Entities are used as dictionary keys, so the count only matches if no two rows
                // are equal by the entity's equality and hash.
                hashtable[row] = row;
            }
            // A smaller count would mean two rows were treated as the same key.
            Assert.IsTrue(hashtable.Count == result.Count);
        }
	
        /// <summary>
        /// Diese Methode dient zum Unit-Test der Undo-Funktionalität.
        /// </summary>
        [Test]
        public void UndoTest() {
            foreach(DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                // The table is checked by this literal name, unlike SaveTest.
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "LogInformationType"))) continue;
                Database database = dbEnvironment.Database.BeginTransaction();
		        try {
				
		            // Neue Entity mit MOCK-Daten füllen
		            LogInformationTypeEntity entity = CreateMOCKObject();
		            entity.Database = database;
					FillAllReferencedObjects(database, entity, LogInformationTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					
		            // The entity is saved first, so UndoChanges has a stored state to return to.
		            entity.Save();
		
		            // Aktuelle Daten zwischenspeichern
					Guid logInformationTypeIDMemento = entity.LogInformationTypeID;
					string nameMemento = entity.Name;
					bool objectIsDeletedMemento = entity.ObjectIsDeleted;
					// Time values are rounded as SQL Server would store them, since after the save
					// the entity is expected to hold the rounded times.
					DateTime objectCreatedDateTimeMemento = DBTools.RoundToSqlServerDate(entity.ObjectCreatedDateTime);
					Guid objectCreatedUserIDMemento = entity.ObjectCreatedUserID;
					DateTime objectChangedDateTimeMemento = DBTools.RoundToSqlServerDate(entity.ObjectChangedDateTime);
					Guid objectChangedUserIDMemento = entity.ObjectChangedUserID;

		            // Every field is overwritten with the alternative values.
		            FillMOCKObject(entity, true);
		            // The key is set back because the undo check is about the other fields while
		            // keeping the row's identity.
		            entity.LogInformationTypeID = logInformationTypeIDMemento;
		
		            // UndoChanges must restore every field to the state after the last save.
		            entity.UndoChanges();
 
					// Each field is checked on its own, so a failure names the field that was not
					// restored.
					Assert.AreEqual(logInformationTypeIDMemento, entity.LogInformationTypeID);
					Assert.AreEqual(nameMemento, entity.Name);
					Assert.AreEqual(objectIsDeletedMemento, entity.ObjectIsDeleted);
					Assert.AreEqual(objectCreatedDateTimeMemento, entity.ObjectCreatedDateTime);
					Assert.AreEqual(objectCreatedUserIDMemento, entity.ObjectCreatedUserID);
					Assert.AreEqual(objectChangedDateTimeMemento, entity.ObjectChangedDateTime);
					Assert.AreEqual(objectChangedUserIDMemento, entity.ObjectChangedUserID);
				
					// The row is deleted and saved again before the rollback, which also runs
					// Delete inside the transaction.
					entity.Delete();
					entity.Save();
				} finally {
                    database.RollBackTransaction();
                }
            }
        }

		#endregion
	}
}
