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
    /// This is the Unit-Test for Businessobject Distance.
    /// </summary>
    [TestFixture()]
    public class DistanceTest : UnitTestBase<DistanceEntity>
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
        private void modifyMockObject(DistanceEntity boc, bool alternative)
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
        public override void FillMOCKObject(DistanceEntity boc, bool alternative)
        {
            // Alternative values differ from "TestString" so UndoTest sees a real change to
            // revert.
            if (alternative)
            {
                boc.Name = (string)getPropertyValueForMOCKObject(boc,"Name","26838387"); 
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "26838387");
            }
            else
            {
				// Only the non-alternative fill assigns a new ID, so a later alternative fill
				// changes Name and Title but keeps the saved key.
				boc.DistanceID = (System.Guid)getPropertyValueForMOCKObject(boc,"DistanceID",System.Guid.NewGuid()); 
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
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Skiing", "Distance"))) continue;
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    DistanceEntity boc = base.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, DistanceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    Assert.AreEqual(boc.IsSaved, true);
                    Assert.AreEqual(boc.IsNew, false);
                    Assert.AreEqual(boc.IsDeleted, false);

                    BinaryFormatter formatter = new BinaryFormatter();
                    MemoryStream stream = new MemoryStream();
                    formatter.Serialize(stream, boc);
                    // Reads back from a new stream over the bytes, because the written stream is
                    // positioned at its end.
                    stream = new MemoryStream(stream.ToArray());
                    DistanceEntity copy = formatter.Deserialize(stream) as DistanceEntity;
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
                // Uses the database-specific table name; the other tests in this fixture check
                // "Skiing.Distance" literally and may skip environments this test runs on.
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Skiing", "Distance"))) continue;
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    // Counting inside the transaction keeps every inserted row, including
                    // referenced objects, inside the rollback.
                    int value = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Skiing", "Distance"));
                    DistanceEntity boc = base.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, DistanceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    int value2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Skiing", "Distance"));
                    Assert.AreEqual(value + 1, value2);
                    // Delete marks the object; the following Save performs the removal, bringing
                    // the count back to the start value.
                    boc.Delete();
                    boc.Save();
                    int value3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Skiing", "Distance"));
                    Assert.AreEqual(value, value3);
                }
                finally
                {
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
            Dictionary<object, DistanceEntity> dictionary = new Dictionary<object, DistanceEntity>();
            // No transaction here; reads up to 1000 rows. Dictionary keys use the entity's
            // equality, so duplicates in the list shrink the dictionary and fail the check.
            List<DistanceEntity> entries = DistanceDAC.Instance.FindAll(1000);
            foreach (DistanceEntity boc in entries)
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
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Skiing", "Distance"))) continue;
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    DistanceEntity boc = base.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, DistanceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    Guid id = boc.DistanceID;
                    string name = boc.Name;
                    string title = boc.Title;
                    // The alternative fill changes Name and Title; the ID is reset so only the
                    // saved fields are compared after undo.
                    FillMOCKObject(boc, true);
                    boc.DistanceID = id;
                    boc.UndoChanges();
                    Assert.AreEqual(id, boc.DistanceID);
                    Assert.AreEqual(name, boc.Name);
                    Assert.AreEqual(title, boc.Title);
                    boc.Delete();
                    boc.Save();
                }
                finally
                {
                    // Runs even on a failed assertion, so test rows never persist.
                    db.RollBackTransaction();
                }
            }
        }
    }
}
