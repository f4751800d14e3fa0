/*
 * Runs NUnit tests for TrainingModuleEntity once per configured database environment, skipping
 * environments that lack the Power TrainingModule table. The save, serialization and undo tests
 * follow one pattern. Each opens a transaction and builds a mock with CreateMOCKObject. It binds
 * the mock to the transaction's Database and lets FillAllReferencedObjects store the rows it
 * references. It then saves, and finally rolls back in finally so nothing persists. FillMOCKObject
 * supplies an initial and an alternative set of values, and UndoTest depends on the two differing.
 * CacheTest instead reads through TrainingModuleDAC.Instance with no transaction and no
 * environment loop.
 */
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.PowerBusinessObjects.DAC;
using BrivoNor.Trainingstimer.PowerBusinessObjects.Entities;
using NUnit.Framework;

namespace BrivoNor.Trainingstimer.PowerBusinessObjects.UnitTests
{
    /// <summary>
    /// Tests Klasse der Geschäftsklasse TrainingModuleEntity
    /// </summary>
    [TestFixture]
    public class TrainingModuleTest : UnitTestBase<TrainingModuleEntity>
    {
        /// <summary>
        /// Test Umgebung wird initialisiert
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

# region überschriebene Methoden von BusinessObject
  
        /// <summary>
        /// Hook called as the last step of FillMOCKObject with the same arguments; its body is
        /// empty, so the values filled by either branch stay as they are.
        /// </summary>
        private void modifyMockObject(TrainingModuleEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Befüllt das Mock-Objekt entweder mit initalen oder alternativen Informationen
        /// </summary>
        /// <param name="boc">das zu befüllende Mock-Objekt</param>
        /// <param name="alternative">wenn TRUE dann erfolgt ein alternatives Befüllen, sonst wird mit Initialdaten gefüllt</param>
        public override void FillMOCKObject(TrainingModuleEntity boc, bool alternative)
        {
            // The alternative branch assigns neither TrainingModuleID nor TrainingModuleCommonID,
            // so both keep what the object already holds; strings, booleans and dates get values
            // that differ from the initial fill, and Guids are freshly generated on every call.
            if (alternative)
            {
                // Each assignment hands the property name and a candidate value to
                // getPropertyValueForMOCKObject and casts the returned object to the property's
                // exact type, Guid? for the nullable references and Guid for the required ones.
                boc.TrainingModuleParentID = (System.Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleParentID", System.Guid.NewGuid());
                boc.CategoryID = (System.Guid)getPropertyValueForMOCKObject(boc, "CategoryID", System.Guid.NewGuid());
                boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "655759556");
                // Picture gets null as candidate in both branches, so the byte array is not varied
                // between the two fills.
                boc.Picture = (System.Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.TrainingModulePackageID = (System.Guid?)getPropertyValueForMOCKObject(boc, "TrainingModulePackageID", System.Guid.NewGuid());
                boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid());
                boc.IsDiagnosticModule = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsDiagnosticModule", false);
                boc.IsCompetition = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsCompetition", false);
                boc.CompetitionID = (System.Guid?)getPropertyValueForMOCKObject(boc, "CompetitionID", System.Guid.NewGuid());
                boc.Description = (System.String)getPropertyValueForMOCKObject(boc, "Description", "655759556");
                boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // A fixed tick count rather than DateTime.Now, so this date differs from the one
                // the initial fill took at fill time.
                boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new System.DateTime(655759555));
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new System.DateTime(655759555));
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
                boc.IsChiefTrainer = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsChiefTrainer", false);
                boc.TrainingTypeID = (System.Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", System.Guid.NewGuid());
            }
            else
            {
                // Only the initial fill assigns the primary key, with a new Guid per call.
                boc.TrainingModuleID = (System.Guid)getPropertyValueForMOCKObject(boc, "TrainingModuleID", System.Guid.NewGuid());
                boc.TrainingModuleParentID = (System.Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleParentID", System.Guid.NewGuid());
                boc.CategoryID = (System.Guid)getPropertyValueForMOCKObject(boc, "CategoryID", System.Guid.NewGuid());
                boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Picture = (System.Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.TrainingModulePackageID = (System.Guid?)getPropertyValueForMOCKObject(boc, "TrainingModulePackageID", System.Guid.NewGuid());
                boc.TrainingModuleCommonID = (System.Guid)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", System.Guid.NewGuid());
                boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid());
                // Booleans are true here and false in the alternative branch, so every flag flips
                // between the two fills.
                boc.IsDiagnosticModule = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsDiagnosticModule", true);
                boc.IsCompetition = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsCompetition", true);
                boc.CompetitionID = (System.Guid?)getPropertyValueForMOCKObject(boc, "CompetitionID", System.Guid.NewGuid());
                boc.Description = (System.String)getPropertyValueForMOCKObject(boc, "Description", "TestString");
                boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now);
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", System.DateTime.Now);
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
                boc.IsChiefTrainer = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsChiefTrainer", true);
                boc.TrainingTypeID = (System.Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", System.Guid.NewGuid());
            }
            // Called after both branches so it could override any value set above.
            modifyMockObject(boc, alternative);

        }

        /// <summary>
        /// Testet die Deserialisierung dieser Geschäftsklasse. 
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            // The whole test body repeats for every environment in GlobalDBEnvironment.
            foreach (DBEnvironment env in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // An environment without the table that GetDBSpecificName maps for Power and
                // TrainingModule is skipped rather than failed.
                if (!env.ContainsTable(env.Database.GetDBSpecificName("Power", "TrainingModule")))
                    continue;
                // All reads and writes go through the Database returned here, so the rollback in
                // finally can discard them together.
                BrivoNor.Datenbank.Database db = env.Database.BeginTransaction();
                try
                {
                    //Entity anlegen
                    TrainingModuleEntity entity1 = CreateMOCKObject();
                    // Binding the entity to the transactional db before its references are stored
                    // keeps its own save inside the same transaction.
                    entity1.Database = db;
                    //Implizite Saves der Referenzen sind noch nicht möglich,
                    //da die entsprechenden OIDs noch nicht gesetzt sind.
                    //Jetzt die Referenzen abspeichern lassen.
                    FillAllReferencedObjects(db, entity1, TrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    // A successful save must leave the entity saved, not new and not deleted,
                    // which the next three assertions check.
                    entity1.Save();
                    Assert.AreEqual(entity1.IsSaved, true);
                    Assert.AreEqual(entity1.IsNew, false);
                    Assert.AreEqual(entity1.IsDeleted, false);

                    //Serialize the newly created object and create a new object cloning entity1
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    System.IO.MemoryStream stream = new System.IO.MemoryStream();
                    // Serializing the saved entity with BinaryFormatter throws if anything in its
                    // object graph is not serializable, which fails the test.
                    formatter.Serialize(stream, entity1);

                    // A second stream over the copied bytes starts at position 0, so
                    // deserialization needs no rewind of the written stream.
                    System.IO.MemoryStream deserializationStream = new System.IO.MemoryStream(stream.ToArray());
                    // The as cast yields null if the stream holds another type, and the assertions
                    // below would then throw a NullReferenceException.
                    TrainingModuleEntity entity2 = formatter.Deserialize(deserializationStream) as TrainingModuleEntity;
                    // Only the three state flags are compared after the round trip, not the
                    // property values.
                    Assert.AreEqual(entity1.IsSaved, entity2.IsSaved);
                    Assert.AreEqual(entity1.IsNew, entity2.IsNew);
                    Assert.AreEqual(entity1.IsDeleted, entity2.IsDeleted);

                }
                finally
                {
                    // Runs even when an assertion throws, discarding the saved entity and every
                    // referenced row stored for it.
                    db.RollBackTransaction();
                }
            }

        }

        /// <summary>
        /// Testet die Speicherung und das Löschen dieser Geschäftsklasse. 
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment env in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable(env.Database.GetDBSpecificName("Power","TrainingModule")))
                    continue;
                BrivoNor.Datenbank.Database db = env.Database.BeginTransaction();
                try
                {
                    // Row count taken before the insert; GetSqlRes is used as returning the scalar
                    // count as an int.
                    int iCountBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Power","TrainingModule"));

                    //Entity anlegen
                    TrainingModuleEntity entity1 = CreateMOCKObject();
                    entity1.Database = db;
                    //Implizite Saves der Referenzen sind noch nicht möglich,
                    //da die entsprechenden OIDs noch nicht gesetzt sind.
                    //Jetzt die Referenzen abspeichern lassen.
                    FillAllReferencedObjects(db, entity1, TrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    // With the references already stored, this save inserts the TrainingModule row
                    // itself.
                    entity1.Save();

                    int iCountAfter = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Power","TrainingModule"));
                    // Exactly one new row is expected, e.g. 5 rows before gives 6 after.
                    Assert.AreEqual(iCountBefore + 1, iCountAfter);

                    // The count is only checked after the Save that follows Delete, so the removal
                    // is expected to be written by that Save.
                    entity1.Delete();
                    entity1.Save();

                    int iCountAfterDeleting = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Power","TrainingModule"));
                    // Back to the original count, e.g. 6 rows return to 5.
                    Assert.AreEqual(iCountBefore, iCountAfterDeleting);

                }
                finally
                {
                    // Rolls back the insert and delete plus the referenced rows, whatever the
                    // assertions did.
                    db.RollBackTransaction();
                }
            }

        }

        /// <summary>
        /// Testet den Cache dieser Geschäftsklasse. 
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // The entities themselves are the keys, so the dictionary relies on their Equals and
            // GetHashCode.
            System.Collections.Generic.Dictionary<object, TrainingModuleEntity> dictionary =
                new System.Collections.Generic.Dictionary<object, TrainingModuleEntity>();
            // Loads through the DAC singleton, outside any transaction and outside the environment
            // loop.
            System.Collections.Generic.List<TrainingModuleEntity> list = TrainingModuleDAC.Instance.FindAll(1000);
            foreach(TrainingModuleEntity boc in list)
            {
                // Indexer assignment overwrites instead of throwing on a duplicate key, so two
                // entities that compare equal collapse into one entry.
                dictionary[boc] = boc;
            }
            // Equal counts mean no two loaded entities were equal as keys; an empty result passes
            // trivially.
            Assert.IsTrue(dictionary.Count == list.Count);
        }

        /// <summary>
        ///  Testet den rollback der Geschäftsklasse
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment env in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable(env.Database.GetDBSpecificName("Power", "TrainingModule")))
                    continue;
                BrivoNor.Datenbank.Database db = env.Database.BeginTransaction();
                try
                {
                    // Built, bound and saved first so UndoChanges has a stored state to return to.
                    TrainingModuleEntity boc = CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, TrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();

                    // Snapshot of all nineteen properties right after the save, taken before the
                    // alternative fill overwrites them.
                    System.Guid _TrainingModuleID = boc.TrainingModuleID;
                    System.Guid? _TrainingModuleParentID = boc.TrainingModuleParentID;
                    System.Guid _CategoryID = boc.CategoryID;
                    System.String _Name = boc.Name;
                    System.Byte[] _Picture = boc.Picture;
                    System.Guid? _TrainingModulePackageID = boc.TrainingModulePackageID;
                    System.Guid _TrainingModuleCommonID = boc.TrainingModuleCommonID;
                    System.Guid _CfgTableDefinitionID = boc.CfgTableDefinitionID;
                    System.Boolean _IsDiagnosticModule = boc.IsDiagnosticModule;
                    System.Boolean _IsCompetition = boc.IsCompetition;
                    System.Guid? _CompetitionID = boc.CompetitionID;
                    System.String _Description = boc.Description;
                    System.Boolean _ObjectIsDeleted = boc.ObjectIsDeleted;
                    // The date snapshots pass through RoundToSqlServerDate, so the later
                    // assertions compare against rounded values rather than the raw in-memory
                    // times.
                    System.DateTime _ObjectCreatedDateTime = BrivoNor.Datenbank.Util.DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
                    System.Guid _ObjectCreatedUserID = boc.ObjectCreatedUserID;
                    System.DateTime _ObjectChangedDateTime = BrivoNor.Datenbank.Util.DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
                    System.Guid _ObjectChangedUserID = boc.ObjectChangedUserID;
                    System.Boolean _IsChiefTrainer = boc.IsChiefTrainer;
                    System.Guid? _TrainingTypeID = boc.TrainingTypeID;

                    // Changes strings, booleans, dates and most Guids, giving UndoChanges real
                    // differences to revert.
                    FillMOCKObject(boc, true);
                    //Der Schlüssel ist nicht veränderbar! Deswegen wurde er (nur zum Test)gesetzt.
                    boc.TrainingModuleID = _TrainingModuleID;

                    // Expected to restore every property to its value at the snapshot, including
                    // the key reassigned above.
                    boc.UndoChanges();

                    // One assertion per property, in the same order as PropertiesList in
                    // TrainingModuleEntityInfo.
                    Assert.AreEqual(_TrainingModuleID, boc.TrainingModuleID);
                    Assert.AreEqual(_TrainingModuleParentID, boc.TrainingModuleParentID);
                    Assert.AreEqual(_CategoryID, boc.CategoryID);
                    Assert.AreEqual(_Name, boc.Name);
                    Assert.AreEqual(_Picture, boc.Picture);
                    Assert.AreEqual(_TrainingModulePackageID, boc.TrainingModulePackageID);
                    Assert.AreEqual(_TrainingModuleCommonID, boc.TrainingModuleCommonID);
                    Assert.AreEqual(_CfgTableDefinitionID, boc.CfgTableDefinitionID);
                    Assert.AreEqual(_IsDiagnosticModule, boc.IsDiagnosticModule);
                    Assert.AreEqual(_IsCompetition, boc.IsCompetition);
                    Assert.AreEqual(_CompetitionID, boc.CompetitionID);
                    Assert.AreEqual(_Description, boc.Description);
                    Assert.AreEqual(_ObjectIsDeleted, boc.ObjectIsDeleted);
                    // Compared against the rounded snapshot from before the alternative fill, not
                    // against the fixed tick value that fill set.
                    Assert.AreEqual(_ObjectCreatedDateTime, boc.ObjectCreatedDateTime);
                    Assert.AreEqual(_ObjectCreatedUserID, boc.ObjectCreatedUserID);
                    Assert.AreEqual(_ObjectChangedDateTime, boc.ObjectChangedDateTime);
                    Assert.AreEqual(_ObjectChangedUserID, boc.ObjectChangedUserID);
                    Assert.AreEqual(_IsChiefTrainer, boc.IsChiefTrainer);
                    Assert.AreEqual(_TrainingTypeID, boc.TrainingTypeID);

                    // Delete and save still run inside the transaction, and the rollback below
                    // discards the result either way.
                    boc.Delete();
                    boc.Save();
                }
                finally
                {
                    // Rolls back the entity and its referenced rows whether or not an assertion
                    // failed.
                    db.RollBackTransaction();
                }
            }
        }

# endregion
    }
}
