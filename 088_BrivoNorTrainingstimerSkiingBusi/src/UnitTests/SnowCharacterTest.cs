using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.UnitTests
{
    /// <summary>
    /// This is the Unit-Test for Businessobject SnowCharacter.
    /// </summary>
    [TestFixture()]
    public class SnowCharacterTest : UnitTestBase<SnowCharacterEntity>
    {
        [TestFixtureSetUp()]
        protected void SetUp()
        {
        }
        /// <summary>
        /// Changes system values of the and make a value change with UndoChanges possible.
        /// Usually this method doesn't require implemetation if mock object is complete. 
        /// But if some properies like uniqe keys need to match some data base rules FillMOCKObject could be modified here.    
        /// </summary>
        private void modifyMockObject(SnowCharacterEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// This methode is implemented for Unit Test override.
        /// Do not fill readonly properties. 
        /// Fill referenced 1:n collection (only specific objects if relation is explizit usage).
        /// If typespecific field names match use statement boc.Name = alternative ? "NameAlternative" : "Name";
        /// </summary>
        /// <param name="boc">Empty object to fill static data.</param>
        /// <param name="alternative">Use alternative mock data for unique keys or fields with unique key constraint</param>
        public override void FillMOCKObject(SnowCharacterEntity boc, bool alternative)
        {
            // The alternative values differ from "TestString", so a second fill really changes the
            // fields that UndoChanges must restore.
            if (alternative)
            {
                boc.Name = (string)getPropertyValueForMOCKObject(boc,"Name","910580953"); 
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "910580953");
            }
            else
            {
				// Only the non-alternative fill sets the ID, so the alternative fill keeps the key
				// of an already saved object and changes just Name and Title.
				boc.SnowCharacterID = (System.Guid)getPropertyValueForMOCKObject(boc,"SnowCharacterID",System.Guid.NewGuid()); 
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString"); 
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "TestString");
            }
            modifyMockObject(boc, alternative);
        }
       
       

        /// <summary>
        /// Saves a new mock object.
        /// Checks that object is saved
        /// Compares the object before and after beeing serialized
        /// </summary>
        [Test()]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Skiing", "SnowCharacter"))) continue;
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    SnowCharacterEntity boc = base.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, SnowCharacterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    Assert.AreEqual(boc.IsSaved, true);
                    Assert.AreEqual(boc.IsNew, false);
                    Assert.AreEqual(boc.IsDeleted, false);

                    BinaryFormatter formatter = new BinaryFormatter();
                    MemoryStream stream = new MemoryStream();
                    formatter.Serialize(stream, boc);
                    // Deserialization reads from a fresh stream over the written bytes, since the
                    // first stream is positioned at its end after Serialize.
                    stream = new MemoryStream(stream.ToArray());
                    SnowCharacterEntity copy = formatter.Deserialize(stream) as SnowCharacterEntity;
                    // Only the state flags are compared; the copy must come back saved, not new
                    // and not deleted, like the original.
                    Assert.AreEqual(boc.IsSaved, copy.IsSaved);
                    Assert.AreEqual(boc.IsNew, copy.IsNew);
                    Assert.AreEqual(boc.IsDeleted, copy.IsDeleted);
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }
        }


        /// <summary>
        /// Saves a new mock object.
        /// Checks that the database contains one entry more than before.
        /// Deletes the object
        /// Checks that the database contain the number of entries before.
        /// </summary>
        [Test()]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // This check uses the database-specific table name, while the other tests check
                // the literal "Skiing.SnowCharacter"; an environment whose name differs is skipped
                // by those tests.
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Skiing", "SnowCharacter"))) continue;
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    // The count is taken inside the transaction, so rows added by referenced
                    // objects or this test never leave it.
                    int value = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Skiing", "SnowCharacter"));
                    SnowCharacterEntity boc = base.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, SnowCharacterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    int value2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Skiing", "SnowCharacter"));
                    Assert.AreEqual(value + 1, value2);
                    // Delete only marks the object; the second Save writes the removal, after
                    // which the count must equal the starting value.
                    boc.Delete();
                    boc.Save();
                    int value3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Skiing", "SnowCharacter"));
                    Assert.AreEqual(value, value3);
                }
                finally
                {
                    // Rollback runs even when an assertion fails, so no test row stays in any
                    // database.
                    db.RollBackTransaction();
                }
            }
        }


        /// <summary>
        /// Check global cache does not contain double objects
        /// </summary>
        [Test()]
        public void CacheTest()
        {
            Dictionary<object, SnowCharacterEntity> dictionary = new Dictionary<object, SnowCharacterEntity>();
            // Runs outside any transaction on the default database and reads at most 1000 rows.
            // Keys use the entity's own equality, so two entries that compare equal collapse and
            // make the counts differ.
            List<SnowCharacterEntity> entries = SnowCharacterDAC.Instance.FindAll(1000);
            foreach (SnowCharacterEntity boc in entries)
            {
                dictionary[boc] = boc;
            }
            Assert.IsTrue(dictionary.Count == entries.Count);
        }

        /// <summary>
        /// Save an object
        /// Change and store the old value 
        /// </summary>
        [Test()]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Skiing", "SnowCharacter"))) continue;
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    SnowCharacterEntity boc = base.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, SnowCharacterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    Guid id = boc.SnowCharacterID;
                    string name = boc.Name;
                    string title = boc.Title;
                    // Overwrites Name and Title with the alternative values; the ID is then set
                    // back explicitly so only those fields are undone.
                    FillMOCKObject(boc, true);
                    boc.SnowCharacterID = id;
                    // UndoChanges must restore the values held at the last Save.
                    boc.UndoChanges();
                    Assert.AreEqual(id, boc.SnowCharacterID);
                    Assert.AreEqual(name, boc.Name);
                    Assert.AreEqual(title, boc.Title);
                    boc.Delete();
                    boc.Save();
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }
        }
    }
}
