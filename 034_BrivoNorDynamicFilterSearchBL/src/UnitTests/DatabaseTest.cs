/*
 * NUnit fixture that runs DatabaseEntity through save, delete, undo, serialization and equality
 * checks. Each database test loops over every configured environment and skips any without the Dfs
 * Database table. It works inside a transaction that the finally block rolls back, so no test row
 * is left behind. FillMOCKObject decides the property values of test entities, and
 * modifyMockObject is its last step for forcing special cases.
 */
using System;
using BrivoNor.Businessobjects.TestCore;
using NUnit.Framework;
using L = BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using System.Collections.Generic;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank;
namespace BrivoNor.DynamicFilterSearch.BL.UnitTests { 
    ///<summary>
    ///Test the class Database
    ///</summary> 
    [TestFixture]
    public class DatabaseTest : UnitTestBase<DatabaseEntity> {

        // this SetUp method is called once before running all test of this class
        ///<summary>
        ///perform pre-test tasks
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp() {
        }

        /// <summary>
        /// The normal fill sets both the key and Name. The alternative fill changes only Name,
        /// giving UndoTest a modified state that keeps the same row identity.
        /// </summary>
        public override void FillMOCKObject(DatabaseEntity boc, bool alternative)
        {
            if (alternative)
            {
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "542939665");
            }
            else
            {
                boc.DatabaseID = (Guid)getPropertyValueForMOCKObject(boc, "DatabaseID", Guid.NewGuid());
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
            }
            
            modifyMockObject(boc, alternative);
        }
        
        /// <summary>
        /// This hook runs after the values are assigned, so anything set here wins over the filled
        /// values. It is currently empty.
        /// </summary>
        private void modifyMockObject(DatabaseEntity boc, bool alternative) {
            // Use this method only to modify the MOCK object, in order to produce a certain situation.
            // For example: Create an invalid mock object
        }

        /// <summary>
        /// Saves an entity, then checks that IsSaved, IsNew and IsDeleted survive a BinaryFormatter
        /// round trip.
        /// </summary>
        [Test]
        public void SerializationTest() {
            Database _db = null;
            DatabaseEntity _bocFirst;
            BinaryFormatter _bf;
            MemoryStream _ms;
            DatabaseEntity _bocSecond;
            foreach (DBEnvironment _dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (_dbEnv.ContainsTable(_dbEnv.Database.GetDBSpecificName("Dfs", "Database"))) {   // adapt to your entity structure
                   
                    _db = _dbEnv.Database.BeginTransaction();
                    try {
                        _bocFirst = CreateMOCKObject();
                        
                        _bocFirst.Database = _db;
                        FillAllReferencedObjects(_db, _bocFirst, DatabaseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        _bocFirst.Save();

                        Assert.AreEqual(_bocFirst.IsSaved, true);
                        Assert.AreEqual(_bocFirst.IsNew, false);
                        Assert.AreEqual(_bocFirst.IsDeleted, false);

                        _bf = new BinaryFormatter();
                        _ms = new MemoryStream();
                        _bf.Serialize(_ms, _bocFirst);
                        // The stream is rebuilt from its bytes so that deserialization starts
                        // reading at position zero rather than at the end left by Serialize.
                        _ms = new MemoryStream(_ms.ToArray());
                        _bocSecond = _bf.Deserialize(_ms) as DatabaseEntity;
                        Assert.AreEqual(_bocFirst.IsSaved, _bocSecond.IsSaved);
                        Assert.AreEqual(_bocFirst.IsNew, _bocSecond.IsNew);
                        Assert.AreEqual(_bocFirst.IsDeleted, _bocSecond.IsDeleted);

                    } finally {
                        // Rolling back in finally undoes the insert even when an assert fails.
                        _db.RollBackTransaction();
                    }
                }
            }
        }
                
        /// <summary>
        /// Counts rows three times. After the insert the count must be one higher than before.
        /// After Delete followed by Save it must be back to the original count, so the deletion is
        /// checked only once it is persisted.
        /// </summary>
        [Test]
        public void SaveTest() {
            Database _db = null;
            int _countBefore;
            DatabaseEntity _database;
            int _countAfter, _countAfter2;

            foreach (DBEnvironment _dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (_dbEnv.ContainsTable(_dbEnv.Database.GetDBSpecificName("Dfs","Database"))) {   // adapt to your entity structure
                    
                    _db = _dbEnv.Database.BeginTransaction();
                    try {
						// The table name comes from GetDBSpecificName, so the raw SQL fits each
						// environment's naming.
						_countBefore = _db.GetSqlRes("Select Count(*) from " + _db.GetDBSpecificName("Dfs","Database"));
                        _database = CreateMOCKObject();
                        _database.Database = _db;
                        FillAllReferencedObjects(_db, _database, DatabaseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        _database.Save();     
						_countAfter = _db.GetSqlRes("Select Count(*) from " + _db.GetDBSpecificName("Dfs","Database"));

                        Assert.AreEqual(_countBefore + 1, _countAfter);
                        _database.Delete();
                        _database.Save();

						_countAfter2 =  _db.GetSqlRes("Select Count(*) from " + _db.GetDBSpecificName("Dfs","Database"));

						Assert.AreEqual(_countBefore, _countAfter2);

                    } finally {
                        _db.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Loads up to 1000 stored entities and uses each one as a dictionary key. If the final
        /// count equals the list count, no two loaded entities collided as equal keys. This test
        /// runs without a transaction, on the environment the singleton DAC uses.
        /// </summary>
        [Test]
        public void CacheTest() {
            Dictionary<object, DatabaseEntity> _testDictionary = new Dictionary<object, DatabaseEntity>();

            List<DatabaseEntity> _concealers = DatabaseDAC.Instance.FindAll(1000); // first fill the cache to 1000 objects so the cache is big enugh to hold all concealers
            foreach (DatabaseEntity _concealer in _concealers) {
                _testDictionary[_concealer] = _concealer;
            }
            Assert.IsTrue(_testDictionary.Count == _concealers.Count);
        }

        /// <summary>
        /// Saves an entity, records its key and Name, then overwrites Name with the alternative
        /// value. It checks that UndoChanges restores both originals before deleting the row.
        /// </summary>
        [Test]
        public void UndoTest() {

            Database _db = null;
            DatabaseEntity _database;
            Guid _primaryKeyValue;
			string _TestString;

            foreach (DBEnvironment _dbEnv in GlobalDBEnvironment.Instance.Dbenvironments) {
                if (_dbEnv.ContainsTable(_dbEnv.Database.GetDBSpecificName("Dfs", "Database"))) {   // adapt to your entity structure

                    _db = _dbEnv.Database.BeginTransaction();
                    try {
                        _database = CreateMOCKObject();	
						
						_database.Database = _db;
                        FillAllReferencedObjects(_db, _database, DatabaseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						
						_database.Save();
                        _primaryKeyValue = _database.DatabaseID;
						_TestString = _database.Name;
						
						// use alternatively filled object
                        FillMOCKObject(_database, true);

                        // assign back the primary key value because otherwise the after-state is also 
                        // successfully saved to the database without a check, because the before-state would write the 
                        // same primary key value to the database
                        _database.DatabaseID = _primaryKeyValue;
                        // Besides restoring field values, DatabaseEntityBase.UndoChanges clears
                        // and unloads both child-list caches before delegating to the base.
                        _database.UndoChanges();
						
						Assert.AreEqual(_primaryKeyValue, _database.DatabaseID);
						Assert.AreEqual(_TestString, _database.Name);

                        _database.Delete();
                        _database.Save();
                    } finally {
                        _db.RollBackTransaction();
                    }
                }
            }
        }
    }
}
