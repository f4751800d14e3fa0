/*
 * NUnit tests for SavedFieldEntity and SavedFieldDAC. FillMOCKObject sets the properties of mock
 * entities from CreateMOCKObject, and its alternative set is used to change an entity after it is
 * saved. SerializationTest, SaveTest and UndoTest each open a transaction on every database
 * environment that holds the Dfs SavedField table. They fill the entity's referenced objects, save
 * a mock entity, then check a binary serialization round trip, row counts or undo, and roll back
 * in a finally block. CacheTest reads stored entities through FindAll(1000) and checks that none
 * of them compare equal.
 */
namespace BrivoNor.DynamicFilterSearch.BL.UnitTests {
    using System;
    using BrivoNor.Businessobjects.TestCore;
    using BrivoNor.DynamicFilterSearch.BL.Entities;
    using BrivoNor.DynamicFilterSearch.BL.DAC;
    using NUnit.Framework;
    using BrivoNor.Datenbank;
    using BrivoNor.Businessobjects;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.IO;
    using System.Collections.Generic;

    /// <summary>
    /// This is a test class for SavedFieldTest and is intended
    /// to contain all SavedFieldTest Unit Tests
    /// </summary>
    [TestFixture]
    public class SavedFieldTest : UnitTestBase<SavedFieldEntity> {

        #region Initialization & Cleanup

        /// <summary>
        /// is called from NUnit before object is created. (Attribute [SetUp] does not work with constructor!) 
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp() {
        }

        /// <summary>Sets the property values of created Mock object to
        /// different values (for modification tests)</summary>
        private void modifyMockObject(SavedFieldEntity boc, Boolean alternative) {
        }

        /// <summary>
        /// Sets the property values of created Mock object
        /// </summary>
        /// <param name="boc">object to set values in</param>
        /// <param name="alternative">alternative values?</param>
        public override void FillMOCKObject(SavedFieldEntity boc, Boolean alternative) {
            // The alternative set leaves SavedFieldID alone, so it can change a saved entity's
            // values without touching its key. It also uses different strings from the default
            // set.
            if (alternative) {
                boc.SavedID = (Guid)getPropertyValueForMOCKObject(boc, "SavedID", Guid.NewGuid());
                boc.FieldID = (Guid)getPropertyValueForMOCKObject(boc, "FieldID", Guid.NewGuid());
                boc.OperatorID = (Guid)getPropertyValueForMOCKObject(boc, "OperatorID", Guid.NewGuid());
                boc.DefaultValue = (String)getPropertyValueForMOCKObject(boc, "DefaultValue", "2108280843");
                boc.LogicOr = (Boolean)getPropertyValueForMOCKObject(boc, "LogicOr", true);
                boc.OpeningBrackets = (String)getPropertyValueForMOCKObject(boc, "OpeningBrackets", "2108280843");
                boc.ClosingBrackets = (String)getPropertyValueForMOCKObject(boc, "ClosingBrackets", "2108280843");
            } else {
                // The default set passes a fresh Guid as the fallback for every key, so repeated
                // mock objects are not built on the same primary key.
                boc.SavedFieldID = (Guid)getPropertyValueForMOCKObject(boc, "SavedFieldID", Guid.NewGuid());
                boc.SavedID = (Guid)getPropertyValueForMOCKObject(boc, "SavedID", Guid.NewGuid());
                boc.FieldID = (Guid)getPropertyValueForMOCKObject(boc, "FieldID", Guid.NewGuid());
                boc.OperatorID = (Guid)getPropertyValueForMOCKObject(boc, "OperatorID", Guid.NewGuid());
                boc.DefaultValue = (String)getPropertyValueForMOCKObject(boc, "DefaultValue", "TestString");
                boc.LogicOr = (Boolean)getPropertyValueForMOCKObject(boc, "LogicOr", true);
                boc.OpeningBrackets = (String)getPropertyValueForMOCKObject(boc, "OpeningBrackets", "TestString");
                boc.ClosingBrackets = (String)getPropertyValueForMOCKObject(boc, "ClosingBrackets", "TestString");
            }

            this.modifyMockObject(boc, alternative);
        }

        #endregion

        #region Tests

        /// <summary>
        ///A test for Serialization 
        ///</summary>
        [Test()]
        public void SerializationTest() {

            // Each environment whose database has the Dfs SavedField table is tested; environments
            // without it are skipped without failing.
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "SavedField"))) {
                    // All work goes through the transaction's Database object, and the finally
                    // block rolls it back, so saved rows do not remain even when an assertion
                    // throws.
                    Database database = dbenv.Database.BeginTransaction();

                    try {
                        // erstellt neues unique Mock-Objekt
                        SavedFieldEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        // Runs before Save with the same transactional database, so anything it
                        // adds is rolled back together with the entity.
                        this.FillAllReferencedObjects(database, boc, SavedFieldDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();

                        Assert.AreEqual(boc.IsSaved, true);
                        Assert.AreEqual(boc.IsNew, false);
                        Assert.AreEqual(boc.IsDeleted, false);

                        BinaryFormatter formatter = new BinaryFormatter();
                        MemoryStream stream = new MemoryStream();
                        formatter.Serialize(stream, boc);

                        // A fresh stream over the written bytes starts reading at position zero,
                        // whereas the original stream is positioned at its end after writing.
                        stream = new MemoryStream(stream.ToArray());
                        SavedFieldEntity bocNew = formatter.Deserialize(stream) as SavedFieldEntity;

                        // Only the IsSaved, IsNew and IsDeleted flags are compared after the round
                        // trip, not the property values.
                        Assert.AreEqual(boc.IsSaved, bocNew.IsSaved);
                        Assert.AreEqual(boc.IsNew, bocNew.IsNew);
                        Assert.AreEqual(boc.IsDeleted, bocNew.IsDeleted);

                    } finally {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        ///A test for Save 
        ///</summary>
        [Test()]
        public void SaveTest() {

            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "SavedField"))) {
                    Database database = dbenv.Database.BeginTransaction();

                    try {
                        // erstellt neues unique Mock-Objekt
                        int rowCountBeforeTest = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dfs", "SavedField"));

                        SavedFieldEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        this.FillAllReferencedObjects(database, boc, SavedFieldDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();

                        int rowCountAfterInsert = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dfs", "SavedField"));
                        // Saving a new entity must add exactly one row; for example, 5 rows before
                        // means 6 after.
                        Assert.AreEqual(rowCountBeforeTest + 1, rowCountAfterInsert);

                        // Delete is followed by Save, and the count must then equal the starting
                        // number again, e.g. back to 5.
                        boc.Delete();
                        boc.Save();

                        int rowCountAfterDelete = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dfs", "SavedField"));
                        Assert.AreEqual(rowCountBeforeTest, rowCountAfterDelete);
                    } finally {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Cache Test
        /// </summary>
        [Test()]
        public void CacheTest() {
            // Uses the entities themselves as dictionary keys, so the check depends on
            // SavedFieldEntity's Equals and GetHashCode. Two returned entities that compare equal
            // would share one entry and make the count smaller than the list. This test reads
            // through Instance with no transaction and no table check.
            Dictionary<Object, SavedFieldEntity> bocs = new System.Collections.Generic.Dictionary<Object, SavedFieldEntity>();
            List<SavedFieldEntity> bocList = SavedFieldDAC.Instance.FindAll(1000);

            foreach (SavedFieldEntity boc in bocList) {
                bocs[boc] = boc;
            }

            Assert.IsTrue(bocs.Count == bocList.Count);
        }


        /// <summary>
        ///A test for Undo 
        ///</summary>
        [Test()]
        public void UndoTest() {

            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "SavedField"))) {
                    Database database = dbenv.Database.BeginTransaction();

                    try {
                        // erstellt neues unique Mock-Objekt
                        SavedFieldEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        this.FillAllReferencedObjects(database, boc, SavedFieldDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        //wert merken
                        Guid savedFieldIDTemp = boc.SavedFieldID;
                        Guid savedIDTemp = boc.SavedID;
                        Guid fieldIDTemp = boc.FieldID;
                        Guid operatorIDTemp = boc.OperatorID;
                        String defaultValueTemp = boc.DefaultValue;
                        Boolean logicOrTemp = boc.LogicOr;
                        String openingBracketsTemp = boc.OpeningBrackets;
                        String closingBracketsTemp = boc.ClosingBrackets;

                        this.FillMOCKObject(boc, true);

                        // Sets the key back to the remembered value before UndoChanges, so each
                        // assertion below compares against the state written by Save.
                        boc.SavedFieldID = savedFieldIDTemp;
                        boc.UndoChanges();

                        // Every property must equal its remembered value after the undo, so the
                        // test expects undo to return to the last saved state rather than to the
                        // alternative mock values.
                        Assert.AreEqual(savedFieldIDTemp, boc.SavedFieldID);
                        Assert.AreEqual(savedIDTemp, boc.SavedID);
                        Assert.AreEqual(fieldIDTemp, boc.FieldID);
                        Assert.AreEqual(operatorIDTemp, boc.OperatorID);
                        Assert.AreEqual(defaultValueTemp, boc.DefaultValue);
                        Assert.AreEqual(logicOrTemp, boc.LogicOr);
                        Assert.AreEqual(openingBracketsTemp, boc.OpeningBrackets);
                        Assert.AreEqual(closingBracketsTemp, boc.ClosingBrackets);

                        // zerstört den Datensatz wieder
                        boc.Delete();
                        boc.Save();

                    } finally {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        #endregion
    }
}
