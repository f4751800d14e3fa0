/*
 * NUnit tests for TrainingModuleEntity that run against each configured database environment
 * holding the Game TrainingModule table. FillMOCKObject supplies two distinct value sets for the
 * entity's properties. The database tests create a mock, attach it to a transaction-bound
 * Database, fill its references and save it, then check serialization state, row counts or undo
 * behaviour. Each database test opens a transaction per environment and rolls it back in a finally
 * block, so rows written there do not outlive the test. CacheTest differs: it reads through
 * TrainingModuleDAC.Instance without a transaction or environment loop and checks that no two
 * returned entities collide as dictionary keys.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.GameBusinessObjects.Entities;
using BrivoNor.Trainingstimer.GameBusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
 
namespace BrivoNor.Trainingstimer.GameBusinessObjects.UnitTests
{
    [TestFixture()]
    public class TrainingModuleTest : UnitTestBase <TrainingModuleEntity>
    {
		[TestFixtureSetUp]
        protected void SetUp()        
        {
        }

        private void modifyMockObject(TrainingModuleEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Overrides the base class hook that fills a mock entity. The default branch (alternative
        /// false) sets every property, including TrainingModuleID and TrainingModuleCommonID. The
        /// alternative branch leaves those two untouched and gives every other property a value
        /// that differs from the default set: booleans false instead of true, a null Picture
        /// instead of an empty array, a different string, a fixed tick-count date instead of
        /// DateTime.Now, and fresh Guids. Each value passes through getPropertyValueForMOCKObject
        /// with the property name, so what is assigned is whatever that helper returns for the name
        /// and fallback.
        /// </summary>
        public override void FillMOCKObject(TrainingModuleEntity boc, bool alternative)
        {
            // Alternative set, used by UndoTest to change a saved object; the key fields are left
            // out so the object keeps the same TrainingModuleID.
            if (alternative)
            {
                boc.TrainingModuleParentID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleParentID", (Guid?)Guid.NewGuid());
                boc.CategoryID = (Guid)getPropertyValueForMOCKObject(boc, "CategoryID", (Guid)Guid.NewGuid());
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", (String)"270754381");
                boc.Picture = (Byte[])getPropertyValueForMOCKObject(boc, "Picture", (Byte[])null);
                boc.TrainingModulePackageID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModulePackageID", (Guid?)Guid.NewGuid());
                boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", (Guid)Guid.NewGuid());
                boc.IsDiagnosticModule = (Boolean)getPropertyValueForMOCKObject(boc, "IsDiagnosticModule", (Boolean)false);
                boc.IsCompetition = (Boolean)getPropertyValueForMOCKObject(boc, "IsCompetition", (Boolean)false);
                boc.CompetitionID = (Guid?)getPropertyValueForMOCKObject(boc, "CompetitionID", (Guid?)Guid.NewGuid());
                boc.Description = (String)getPropertyValueForMOCKObject(boc, "Description", (String)"270754381");
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", (Boolean)false);
                // new DateTime(long) reads the number as ticks, giving a fixed instant that
                // differs from the DateTime.Now used in the default branch.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", (DateTime)new DateTime(270754380));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", (Guid)Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", (DateTime)new DateTime(270754380));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", (Guid)Guid.NewGuid());
                boc.IsChiefTrainer = (Boolean)getPropertyValueForMOCKObject(boc, "IsChiefTrainer", (Boolean)false);
                boc.TrainingTypeID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", (Guid?)Guid.NewGuid());
            }
            else
            {
                boc.TrainingModuleID = (Guid)getPropertyValueForMOCKObject(boc, "TrainingModuleID", (Guid)Guid.NewGuid());
                boc.TrainingModuleParentID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleParentID", (Guid?)Guid.NewGuid());
                boc.CategoryID = (Guid)getPropertyValueForMOCKObject(boc, "CategoryID", (Guid)Guid.NewGuid());
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", (String)"TestString");
                // An empty array, not null, so a later change to the alternative null Picture
                // gives the undo assertion two different values to tell apart.
                boc.Picture = (Byte[])getPropertyValueForMOCKObject(boc, "Picture", (Byte[])new Byte[0]);
                boc.TrainingModulePackageID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModulePackageID", (Guid?)Guid.NewGuid());
                boc.TrainingModuleCommonID = (Guid)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", (Guid)Guid.NewGuid());
                boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", (Guid)Guid.NewGuid());
                boc.IsDiagnosticModule = (Boolean)getPropertyValueForMOCKObject(boc, "IsDiagnosticModule", (Boolean)true);
                boc.IsCompetition = (Boolean)getPropertyValueForMOCKObject(boc, "IsCompetition", (Boolean)true);
                boc.CompetitionID = (Guid?)getPropertyValueForMOCKObject(boc, "CompetitionID", (Guid?)Guid.NewGuid());
                boc.Description = (String)getPropertyValueForMOCKObject(boc, "Description", (String)"TestString");
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", (Boolean)true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", (DateTime)DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", (Guid)Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", (DateTime)DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", (Guid)Guid.NewGuid());
                boc.IsChiefTrainer = (Boolean)getPropertyValueForMOCKObject(boc, "IsChiefTrainer", (Boolean)true);
                boc.TrainingTypeID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", (Guid?)Guid.NewGuid());
            }

            // Runs after all properties are set, so anything it changes overrides the values
            // above.
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest()
        {
            // Every environment is visited, and one whose database lacks the table is skipped; if
            // no environment has the table, the test passes without checking anything.
            foreach (DBEnvironment currentDBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
                // GetDBSpecificName builds the table name for this environment's database from
                // schema "Game" and table "TrainingModule".
                if (!currentDBEnvironment.ContainsTable(currentDBEnvironment.Database.GetDBSpecificName("Game", "TrainingModule")))
                    continue;

                // The returned Database is bound to the new transaction and is the one assigned to
                // the entity, so the save runs inside it.
                Database database = currentDBEnvironment.Database.BeginTransaction();
                try
                {
                    TrainingModuleEntity testObject = CreateMOCKObject();

                    testObject.Database = database;
                    // Called after Database is assigned and before Save, passing the DAC's
                    // type-specific metadata for the entity; SaveTest and UndoTest repeat the same
                    // order.
                    FillAllReferencedObjects(database, testObject, TrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    testObject.Save();

                    // A successful Save leaves the object saved, not new and not deleted; the
                    // round trip below must keep these three flags.
                    Assert.AreEqual(testObject.IsSaved, true);
                    Assert.AreEqual(testObject.IsNew, false);
                    Assert.AreEqual(testObject.IsDeleted, false);

                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    MemoryStream memoryStream = new MemoryStream();

                    binaryFormatter.Serialize(memoryStream, testObject);
                    // Serialize leaves the stream positioned at its end, so a fresh stream over
                    // the written bytes is read from position zero.
                    memoryStream = new MemoryStream(memoryStream.ToArray());
                    // With as, a result of another type becomes null, and the next assertion then
                    // fails with an exception rather than a value mismatch.
                    TrainingModuleEntity deserializedTestObject = binaryFormatter.Deserialize(memoryStream) as TrainingModuleEntity;

                    Assert.AreEqual(testObject.IsSaved, deserializedTestObject.IsSaved);
                    Assert.AreEqual(testObject.IsNew, deserializedTestObject.IsNew);
                    Assert.AreEqual(testObject.IsDeleted, deserializedTestObject.IsDeleted);
                }
                finally
                {
                    // Rolling back in finally undoes the insert even when an assertion throws.
                    database.RollBackTransaction();
                }
            }
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment currentDBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
                if (!currentDBEnvironment.ContainsTable(currentDBEnvironment.Database.GetDBSpecificName("Game", "TrainingModule")))
                    continue;

                Database database = currentDBEnvironment.Database.BeginTransaction();
                try
                {
                    // Counted through the transaction-bound database, so the count sees the
                    // uncommitted insert below. For example, 5 rows before, 6 after the save, and
                    // 5 again after the delete and second save.
                    int oldCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Game", "TrainingModule"));

                    TrainingModuleEntity testObject = CreateMOCKObject();
                    
                    testObject.Database = database;
                    FillAllReferencedObjects(database, testObject, TrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    testObject.Save();

                    int newCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Game", "TrainingModule"));
                    Assert.AreEqual(oldCount + 1, newCount);

                    // The row count is checked only after the following Save, which writes the
                    // deletion through the same transaction.
                    testObject.Delete();
                    testObject.Save();

                    int newCount2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Game", "TrainingModule"));
                    Assert.AreEqual(oldCount, newCount2);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }

        [Test]
        public void CacheTest()
        {
            // The entities themselves are the keys, so two entities that are equal by their Equals
            // and GetHashCode collapse into one entry.
            Dictionary<object, TrainingModuleEntity> dictionary = new Dictionary<object, TrainingModuleEntity>();

            // Runs against TrainingModuleDAC.Instance's own database, outside any transaction or
            // environment loop. An empty result passes, since both counts are then zero.
            List<TrainingModuleEntity> list = TrainingModuleDAC.Instance.FindAll(1000);
            foreach (TrainingModuleEntity trainingModule in list)
                dictionary[trainingModule] = trainingModule;

            // Wenn ein Objekt doppelt im Cache ist (aufgrund des Hashwerts) ist die Anzahl im Dictionary geringer als das Ergebnis im Cache
            Assert.IsTrue(dictionary.Count == list.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment currentDBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
                if (!currentDBEnvironment.ContainsTable(currentDBEnvironment.Database.GetDBSpecificName("Game", "TrainingModule")))
                    continue;

                Database database = currentDBEnvironment.Database.BeginTransaction();
                try
                {
                    TrainingModuleEntity testObject = CreateMOCKObject();

                    testObject.Database = database;
                    FillAllReferencedObjects(database, testObject, TrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    testObject.Save();

                    // Snapshot of the saved values, taken before the alternative fill overwrites
                    // them.
                    Guid tempTrainingModuleID = testObject.TrainingModuleID;
                    Guid? tempTrainingModuleParentID = testObject.TrainingModuleParentID;
                    Guid tempCategoryID = testObject.CategoryID;
                    String tempName = testObject.Name;
                    Byte[] tempPicture = testObject.Picture;
                    Guid? tempTrainingModulePackageID = testObject.TrainingModulePackageID;
                    Guid tempTrainingModuleCommonID = testObject.TrainingModuleCommonID;
                    Guid tempCfgTableDefinitionID = testObject.CfgTableDefinitionID;
                    Boolean tempIsDiagnosticModule = testObject.IsDiagnosticModule;
                    Boolean tempIsCompetition = testObject.IsCompetition;
                    Guid? tempCompetitionID = testObject.CompetitionID;
                    String tempDescription = testObject.Description;
                    Boolean tempObjectIsDeleted = testObject.ObjectIsDeleted;
                    // Both timestamps are rounded with DBTools.RoundToSqlServerDate, because the
                    // assertions below expect the values restored by UndoChanges to equal these
                    // rounded forms rather than the raw DateTime.Now set by the fill.
                    DateTime tempObjectCreatedDateTime = DBTools.RoundToSqlServerDate(testObject.ObjectCreatedDateTime);
                    Guid tempObjectCreatedUserID = testObject.ObjectCreatedUserID;
                    DateTime tempObjectChangedDateTime = DBTools.RoundToSqlServerDate(testObject.ObjectChangedDateTime);
                    Guid tempObjectChangedUserID = testObject.ObjectChangedUserID;
                    Boolean tempIsChiefTrainer = testObject.IsChiefTrainer;
                    Guid? tempTrainingTypeID = testObject.TrainingTypeID;

                    // Overwrites every property except the two IDs the alternative set omits, so
                    // each assertion below fails unless UndoChanges restores that property.
                    FillMOCKObject(testObject, true);

                    // Reassigns the saved key, which the alternative fill did not change, so the
                    // key still matches the stored row before undo.
                    testObject.TrainingModuleID = tempTrainingModuleID;

                    // Expected to return every property to its value at the last Save.
                    testObject.UndoChanges();

                    Assert.AreEqual(tempTrainingModuleID, testObject.TrainingModuleID);
                    Assert.AreEqual(tempTrainingModuleParentID, testObject.TrainingModuleParentID);
                    Assert.AreEqual(tempCategoryID, testObject.CategoryID);
                    Assert.AreEqual(tempName, testObject.Name);
                    // NUnit compares arrays element by element, so the empty array must come back
                    // as an empty array, not null.
                    Assert.AreEqual(tempPicture, testObject.Picture);
                    Assert.AreEqual(tempTrainingModulePackageID, testObject.TrainingModulePackageID);
                    Assert.AreEqual(tempTrainingModuleCommonID, testObject.TrainingModuleCommonID);
                    Assert.AreEqual(tempCfgTableDefinitionID, testObject.CfgTableDefinitionID);
                    Assert.AreEqual(tempIsDiagnosticModule, testObject.IsDiagnosticModule);
                    Assert.AreEqual(tempIsCompetition, testObject.IsCompetition);
                    Assert.AreEqual(tempCompetitionID, testObject.CompetitionID);
                    Assert.AreEqual(tempDescription, testObject.Description);
                    Assert.AreEqual(tempObjectIsDeleted, testObject.ObjectIsDeleted);
                    Assert.AreEqual(tempObjectCreatedDateTime, testObject.ObjectCreatedDateTime);
                    Assert.AreEqual(tempObjectCreatedUserID, testObject.ObjectCreatedUserID);
                    Assert.AreEqual(tempObjectChangedDateTime, testObject.ObjectChangedDateTime);
                    Assert.AreEqual(tempObjectChangedUserID, testObject.ObjectChangedUserID);
                    Assert.AreEqual(tempIsChiefTrainer, testObject.IsChiefTrainer);
                    Assert.AreEqual(tempTrainingTypeID, testObject.TrainingTypeID);

                    // Deletes the row inside the transaction before the rollback, which would
                    // remove it either way.
                    testObject.Delete();
                    testObject.Save();
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }
	}
}
