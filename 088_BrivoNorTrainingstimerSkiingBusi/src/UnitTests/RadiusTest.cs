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
    /// This is the Unit-Test for Businessobject Radius.
    /// </summary>
    [TestFixture()]
    public class RadiusTest : UnitTestBase<RadiusEntity>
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
        private void modifyMockObject(RadiusEntity boc, bool alternative)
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
        public override void FillMOCKObject(RadiusEntity boc, bool alternative)
        {
            // Alternative values differ from "TestString" so there is a real change for
            // UndoChanges to revert.
            if (alternative)
            {
                boc.Name = (string)getPropertyValueForMOCKObject(boc,"Name","861858370"); 
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "861858370");
            }
            else
            {
				// Only the non-alternative fill assigns a new ID; the alternative fill leaves the
				// key and changes Name and Title.
				boc.RadiusID = (System.Guid)getPropertyValueForMOCKObject(boc,"RadiusID",System.Guid.NewGuid()); 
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
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Skiing", "Radius"))) continue;
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    RadiusEntity boc = base.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, RadiusDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    Assert.AreEqual(boc.IsSaved, true);
                    Assert.AreEqual(boc.IsNew, false);
                    Assert.AreEqual(boc.IsDeleted, false);

                    BinaryFormatter formatter = new BinaryFormatter();
                    MemoryStream stream = new MemoryStream();
                    formatter.Serialize(stream, boc);
                    // A new stream over the written bytes is read, since the original is
                    // positioned at its end.
                    stream = new MemoryStream(stream.ToArray());
                    RadiusEntity copy = formatter.Deserialize(stream) as RadiusEntity;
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
                // Checks the database-specific name, unlike the literal "Skiing.Radius" used by
                // the other tests here, so the tests may run on different sets of environments.
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Skiing", "Radius"))) continue;
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    // Counted inside the transaction so all inserts from this test are rolled
                    // back.
                    int value = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Skiing", "Radius"));
                    RadiusEntity boc = base.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, RadiusDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    int value2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Skiing", "Radius"));
                    Assert.AreEqual(value + 1, value2);
                    // Delete marks; the second Save removes the row, restoring the original count.
                    boc.Delete();
                    boc.Save();
                    int value3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Skiing", "Radius"));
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
            Dictionary<object, RadiusEntity> dictionary = new Dictionary<object, RadiusEntity>();
            // Runs without a transaction and reads at most 1000 rows; entries equal under the
            // entity's equality collapse into one key and fail the count check.
            List<RadiusEntity> entries = RadiusDAC.Instance.FindAll(1000);
            foreach (RadiusEntity boc in entries)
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
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Skiing", "Radius"))) continue;
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    RadiusEntity boc = base.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, RadiusDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();
                    Guid id = boc.RadiusID;
                    string name = boc.Name;
                    string title = boc.Title;
                    // Changes Name and Title to the alternative values; the ID is set back so only
                    // those fields depend on UndoChanges.
                    FillMOCKObject(boc, true);
                    boc.RadiusID = id;
                    boc.UndoChanges();
                    Assert.AreEqual(id, boc.RadiusID);
                    Assert.AreEqual(name, boc.Name);
                    Assert.AreEqual(title, boc.Title);
                    boc.Delete();
                    boc.Save();
                }
                finally
                {
                    // Always rolls back, even on assertion failure, so no rows remain.
                    db.RollBackTransaction();
                }
            }
        }
    }
}
