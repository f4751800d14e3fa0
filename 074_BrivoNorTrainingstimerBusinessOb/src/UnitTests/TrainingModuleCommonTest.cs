/*
 * NUnit fixture for TrainingModuleCommonEntity built on UnitTestBase: FillMOCKObject supplies two
 * reproducible value sets for the mock object, and the tests use them to check saving, deleting,
 * binary serialization and undo. The save, serialization and undo tests repeat for every
 * configured database environment whose schema has the table, each inside a transaction that the
 * finally block rolls back, so no rows remain after a run even when an assertion fails. CacheTest
 * runs once through the DAC without that loop and checks that the loaded entities are distinct
 * under their own equality. SetUp and modifyMockObject are empty hooks.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using NUnit.Framework;

using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Info;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests {
    /// <summary>
    /// Test-Klasse für TrainingModuleCommonEntity
    /// </summary>
    [TestFixture]
    public class TrainingModuleCommonTest : UnitTestBase<TrainingModuleCommonEntity>
    {
        /// <summary>
        /// Set-Up-Methode spezifischer Klassen. 
        /// Zu überschreiben und falls benötigt zu implementieren, ansonsten diesen Inhalt beibehalten.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        	
        }
        
        /// <summary>
        /// Methode zum Modifizieren eines MOCK-Objektes.
        /// Zu überschreiben falls das Basis-MOCK-Objekt verändert oder zusätzlich Objekte verwendet werden sollen.
        /// </summary>
        /// <param name="boc">MOCK-Objekt</param>
        /// <param name="alternative">True, alternatives Objekt</param>
        private void modifyMockObject(TrainingModuleCommonEntity boc, bool alternative)
        {
        	
        }
        
        /// <summary>
        /// Implementierung FillMOCKObject().
        /// Stellt Feldwerte mit Reproduzierbaren Werten bereit.<br />
        /// Entweder die Modifikationen durch dynamische Mock-Objekte mitkapseln, alternativ diese Methode überschreiben.
        /// 
        /// Letztere Implementierung wird benötigt, wenn die MOCK-Obejkte z.B. Instanzen von abstrakten Klassen enthalten
        /// oder Eigenschaften benötigen, die statische Mock-Objekte nicht bereitstellen.
        /// </summary>
        /// <param name="boc">MOCK-Objekt</param>
        /// <param name="alternative">True, alternatives Objekt</param>
        public override void FillMOCKObject(TrainingModuleCommonEntity boc, bool alternative)
        {
            // The alternative set, used by UndoTest to change every field, leaves the primary key
            // untouched and flips the booleans to false; its description and dates are fixed
            // values, unlike the default set.
            if(alternative)
            {   
                // Pflichtfelder
                boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid());
                
                // Optionale Felder
                boc.IsDiagnosticModule = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsDiagnosticModule", false);
                // Booleans are false here and true in the default set, so every flag differs
                // between the two sets.
                boc.IsCompetition = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsCompetition", false);
                // CompetitionID is null in both sets, so the undo check compares null with null
                // for it.
                boc.CompetitionID = (System.Guid?)getPropertyValueForMOCKObject(boc, "CompetitionID", null);
                boc.Description = (System.String)getPropertyValueForMOCKObject(boc, "Description", "1238060441");
                boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // A fixed tick count, so the value differs from the DateTime.Now used by the
                // default set.
                boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1238060440));
                // User IDs are offered a fresh GUID on every call in both sets.
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1238060440));
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
                boc.IsChiefTrainer = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsChiefTrainer", false);
                // TrainingTypeID is also null in both sets.
                boc.TrainingTypeID = (System.Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", null);
            }
            else
            {
                // Pflichtfelder
                boc.TrainingModuleCommonID = (System.Guid)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", System.Guid.NewGuid());
                boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid());
                
                // Optionale Felder
                boc.IsDiagnosticModule = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsDiagnosticModule", true);
                boc.IsCompetition = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsCompetition", true);
                boc.CompetitionID = (System.Guid?)getPropertyValueForMOCKObject(boc, "CompetitionID", null);
                boc.Description = (System.String)getPropertyValueForMOCKObject(boc, "Description", "TestString");
                boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                // Both dates take the current time; UndoTest passes them through
                // RoundToSqlServerDate before comparing.
                boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now);
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", System.DateTime.Now);
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
                boc.IsChiefTrainer = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsChiefTrainer", true);
                boc.TrainingTypeID = (System.Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", null);
            }

            // Runs last, so anything it sets overrides the values above.
            modifyMockObject(boc, alternative);
        }
        
        /// <summary>
        /// Test: Serialisierung
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            // Alle Umgebungen, die die Tabelle enthalten testen
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments whose database has no Trt TrainingModuleCommon table are skipped;
                // the table name is resolved per database.
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Trt", "TrainingModuleCommon"))) continue;

                // The returned Database carries the transaction; every step below uses it, and the
                // finally block rolls it back.
                Datenbank.Database database = dbEnv.Database.BeginTransaction();
                try
                {
                    // MOCK-Objekt instanzieren
                    TrainingModuleCommonEntity boc = CreateMOCKObject();
                    // The mock entity is bound to the transactional database so its Save runs
                    // inside the transaction.
                    boc.Database = database;

                    // Fills the referenced objects before Save, so the entity's references are in
                    // place when it is written.
                    FillAllReferencedObjects(database, boc, TrainingModuleCommonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    // und speichern
                    boc.Save();
                    
                    // Werte-Test
                    Assert.AreEqual(boc.IsSaved, true);
                    // After a successful Save the entity must be saved, no longer new and not
                    // deleted.
                    Assert.AreEqual(boc.IsNew, false);
                    Assert.AreEqual(boc.IsDeleted, false);

                    // Serialisierungs-Test
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    MemoryStream memoryStream = new MemoryStream();
                    // Serializes the saved entity with BinaryFormatter, so the entity type has to
                    // be marked serializable.
                    binaryFormatter.Serialize(memoryStream, boc);
                    // Serialize leaves the stream positioned at its end, so a fresh stream over
                    // the written bytes is created to deserialize from the start.
                    memoryStream = new MemoryStream(memoryStream.ToArray());
                    // The as cast yields null for a different type, and the next assertion then
                    // fails with a NullReferenceException.
                    TrainingModuleCommonEntity trainingModuleCommonDeserialized = binaryFormatter.Deserialize(memoryStream) as TrainingModuleCommonEntity;
                    
                    // und wieder vergleichen
                    Assert.AreEqual(boc.IsSaved, trainingModuleCommonDeserialized.IsSaved);
                    Assert.AreEqual(boc.IsNew, trainingModuleCommonDeserialized.IsNew);
                    // Only the three state flags are compared after the round trip, not the field
                    // values.
                    Assert.AreEqual(boc.IsDeleted, trainingModuleCommonDeserialized.IsDeleted);
                }
                finally
                {
                    // Rolls back even when an assertion throws, so the saved mock row does not
                    // remain.
                    database.RollBackTransaction();
                }
            }
        }
        
        /// <summary>
        /// Test: Save-Methode
        /// </summary>
        [Test]
        public void SaveTest()
        {
            // Alle Umgebungen, die die TrainingModuleCommon enthalten testen
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Trt", "TrainingModuleCommon"))) continue;

                Datenbank.Database database = dbEnv.Database.BeginTransaction();
                try
                {
                    // Row counts are read through the same transaction, so the insert is visible:
                    // N rows before, N + 1 after Save, N again after Delete and Save.
                    int numTrainingModuleCommonEntity = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "TrainingModuleCommon"));
                                            
                    TrainingModuleCommonEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    FillAllReferencedObjects(database, boc, TrainingModuleCommonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    int numNewTrainingModuleCommonEntity = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "TrainingModuleCommon"));
                    Assert.AreEqual(numTrainingModuleCommonEntity + 1, numNewTrainingModuleCommonEntity);
                    // Delete is followed by Save; the final count expects the row to be gone after
                    // that Save.
                    boc.Delete();
                    boc.Save();
                    int numFinalTrainingModuleCommonEntity = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "TrainingModuleCommon"));
                    Assert.AreEqual(numTrainingModuleCommonEntity, numFinalTrainingModuleCommonEntity);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }
        
        /// <summary>
        /// Cache-Test. Die gecachten Instanzen müssen absolut identisch sein.
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // Keys are the entities themselves, so the count only matches if no two loaded
            // entities are equal under the entity's Equals and GetHashCode; no transaction or
            // environment loop is used here.
            Dictionary<object, TrainingModuleCommonEntity> hashcd = new Dictionary<object, TrainingModuleCommonEntity>();
            List<TrainingModuleCommonEntity> lstp = TrainingModuleCommonDAC.Instance.FindAll(1000u);
            
            // Each entity maps to itself; a later equal entity overwrites the earlier key instead
            // of adding one.
            foreach(TrainingModuleCommonEntity cd in lstp)
                hashcd[cd] = cd;
            
            // Equal counts mean every entity in the list occupies its own key; an empty result
            // also passes.
            Assert.IsTrue(hashcd.Count == lstp.Count);
        }
        
        /// <summary>
        /// Undo-Test. Zustand vorher <-> nachher muss überstimmen
        /// </summary>
        [Test]
        public void UndoTest()
        {
            // Alle Umgebungen, die die TrainingModuleCommon enthalten testen
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Same environment filter and rollback pattern as the other database tests.
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Trt", "TrainingModuleCommon"))) continue;

                Datenbank.Database database = dbEnv.Database.BeginTransaction();
                try
                {
                    // MOCK-Objekt instanzieren
                    TrainingModuleCommonEntity boc = CreateMOCKObject();
                    boc.Database = database;
                    
                    FillAllReferencedObjects(database, boc, TrainingModuleCommonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    // Objekt speichern, evtl referenzierte Objekte vorher speichern, bzw Verkettung auf transiente Objekte müssen hergestellt sein
                    boc.Save();
                    
                    // Snapshot of every field after Save; the two dates are rounded with
                    // RoundToSqlServerDate and the other values are taken as they are, to compare
                    // against the state after UndoChanges.
                    System.Guid trainingmodulecommonid_v0 = boc.TrainingModuleCommonID;
                    System.Guid cfgtabledefinitionid_v0 = boc.CfgTableDefinitionID;
                    System.Boolean isdiagnosticmodule_v0 = boc.IsDiagnosticModule;
                    System.Boolean iscompetition_v0 = boc.IsCompetition;
                    System.Guid? competitionid_v0 = boc.CompetitionID;
                    System.String description_v0 = boc.Description;
                    System.Boolean objectisdeleted_v0 = boc.ObjectIsDeleted;
                    System.DateTime objectcreateddatetime_v0 = BrivoNor.Datenbank.Util.DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
                    System.Guid objectcreateduserid_v0 = boc.ObjectCreatedUserID;
                    System.DateTime objectchangeddatetime_v0 = BrivoNor.Datenbank.Util.DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
                    System.Guid objectchangeduserid_v0 = boc.ObjectChangedUserID;
                    System.Boolean ischieftrainer_v0 = boc.IsChiefTrainer;
                    System.Guid? trainingtypeid_v0 = boc.TrainingTypeID;

                    // Alle Felder belegen. Werte-Veränderungen wie in FillMOCKObject() außer den Schlüsselfeldern
                    FillMOCKObject(boc, true);
                    
                    // Schlüsselwert-Felder müssen wieder zurückgesetzt werden, da PK-Veränderungen nicht zurückgenommen werden.
                    boc.TrainingModuleCommonID = trainingmodulecommonid_v0;
                    // Expected to restore every field to the values held at the snapshot, which
                    // the assertions below check one by one.
                    boc.UndoChanges();
                    
                    // The key was written back by hand before UndoChanges, so this check holds
                    // whatever undo does with keys.
                    Assert.AreEqual(trainingmodulecommonid_v0, boc.TrainingModuleCommonID);
                    Assert.AreEqual(cfgtabledefinitionid_v0, boc.CfgTableDefinitionID);
                    Assert.AreEqual(isdiagnosticmodule_v0, boc.IsDiagnosticModule);
                    Assert.AreEqual(iscompetition_v0, boc.IsCompetition);
                    Assert.AreEqual(competitionid_v0, boc.CompetitionID);
                    Assert.AreEqual(description_v0, boc.Description);
                    Assert.AreEqual(objectisdeleted_v0, boc.ObjectIsDeleted);
                    // Compared against the rounded snapshot value.
                    Assert.AreEqual(objectcreateddatetime_v0, boc.ObjectCreatedDateTime);
                    Assert.AreEqual(objectcreateduserid_v0, boc.ObjectCreatedUserID);
                    Assert.AreEqual(objectchangeddatetime_v0, boc.ObjectChangedDateTime);
                    Assert.AreEqual(objectchangeduserid_v0, boc.ObjectChangedUserID);
                    Assert.AreEqual(ischieftrainer_v0, boc.IsChiefTrainer);
                    Assert.AreEqual(trainingtypeid_v0, boc.TrainingTypeID);
                    
                    // Objekt wieder löschen, evtl referenzierte Objekte vorher löschen.
                    boc.Delete();
                    // Deletes and saves the row again even though the rollback below would also
                    // remove it.
                    boc.Save();
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }
    }
}
