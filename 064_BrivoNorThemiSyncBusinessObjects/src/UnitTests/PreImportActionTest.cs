    using System;
    using System.Collections.Generic;

    using NUnit.Framework;

    using BrivoNor.Datenbank;

    using BrivoNor.Businessobjects;

    using BrivoNor.ThemiSync.BusinessObjects.DAC;
    using BrivoNor.ThemiSync.BusinessObjects.Entities;


    namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
    {
        [TestFixture]
        public class PreImportActionTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<PreImportActionEntity>
        {
            // --- [ TestFixtureSetUp ] -------------------------------------

            /// <summary>
            /// This function is executed, when the unit test is loaded.
            /// Initialize the environment, etc.
            /// </summary>
            [TestFixtureSetUp]
            protected void SetUp()
            {
            }

    #region FillObject

            /// <summary>
            /// Further modifies the mock object depending on the test environment.
            /// The mock object is modified before the save method is called.
            /// </summary>
            private void modifyMockObject(PreImportActionEntity boc, bool alternative)
            {
            }

            /// <summary>
            /// This abstract method has to be overwritten in subclass.
            /// It is used to fill all mock objects with default values or default alternative values.
            /// It is common that you want to overwrite these values in each test.
            /// </summary>
            /// <param name="boc">The boc is the current mock object instance, that has to be filled with default or alternative values.</param>
            /// <param name="alternative">If the flag alternative is true, then the mock object is filled with default values, that are different from the last object.</param>
            public override void FillMOCKObject(PreImportActionEntity boc, bool alternative)
            {
                // The alternative branch changes only Name and keeps PreImportActionID, so
                // UndoTest can check that Name is reverted while the key stays put.
                if (alternative == true)
                {
                    boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "1710467130");
                }
                else
                {
                    // The boxed default must be a Byte, because it is unboxed with a Byte cast.
                    // 123 fits within Byte's range of 0 to 255.
                    boc.PreImportActionID = (System.Byte)getPropertyValueForMOCKObject(boc, "PreImportActionID", (System.Byte)123);
                    boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                }

                modifyMockObject(boc, alternative);
            }


    #endregion FillObject
            /// <summary>
            /// Serializes and deserializes the PreImportActionEntity
            /// </summary>
            [Test]
            public void SerializationTest()
            {
                // The test repeats for each configured environment and skips those where the
                // literal table name is not found.
                foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
                {
                    if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync", "PreImportAction")))
                    {
                        // All writes go through this transactional Database. The finally block
                        // rolls them back whatever the outcome.
                        Database db = dbenv.Database.BeginTransaction();
                        try
                        {
                            PreImportActionEntity boc = CreateMOCKObject();
                            boc.Database = db;

                            // Referenced rows are created inside the same transaction before Save,
                            // so that references resolve.
                            FillAllReferencedObjects(db, boc, PreImportActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                            boc.Save();

                            Assert.AreEqual(boc.IsSaved, true);
                            Assert.AreEqual(boc.IsNew, false);
                            Assert.AreEqual(boc.IsDeleted, false);

                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            System.IO.MemoryStream ms = new System.IO.MemoryStream();

                            bf.Serialize(ms, boc);

                            // reset the MemoryStream for reading
                            ms = new System.IO.MemoryStream(ms.ToArray());

                            // A null result from 'as' would make the following asserts throw
                            // instead of reporting a mismatch.
                            PreImportActionEntity boc2 = bf.Deserialize(ms) as PreImportActionEntity;

                            Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
                            Assert.AreEqual(boc.IsNew, boc2.IsNew);
                            Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);
                        }
                        finally
                        {
                            db.RollBackTransaction();
                        }
                    }
                }
            }

            /// <summary>
            /// Saves the PreImportActionEntity
            /// </summary>
            [Test]
            public void SaveTest()
            {
                foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
                {
                    // The database-specific name is used here, matching the name in the Count(*)
                    // queries below.
                    if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync", "PreImportAction")))
                    {
                        Database db = dbenv.Database.BeginTransaction();
                        try
                        {
                            // Baseline count. Save must add exactly one row, and Delete followed
                            // by Save must return to this value.
                            int count1 = dbenv.Database.GetSqlRes("Select Count(*) from " + dbenv.Database.GetDBSpecificName("ThemiSync", "PreImportAction"));

                            PreImportActionEntity boc = CreateMOCKObject();
                            boc.Database = db;

                            FillAllReferencedObjects(db, boc, PreImportActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                            boc.Save();

                            int count2 = dbenv.Database.GetSqlRes("Select Count(*) from " + dbenv.Database.GetDBSpecificName("ThemiSync", "PreImportAction"));
                            Assert.AreEqual(count1 + 1, count2);

                            // Delete marks the entity, and the next Save performs the removal.
                            boc.Delete();
                            boc.Save();

                            int count3 = dbenv.Database.GetSqlRes("Select Count(*) from " + dbenv.Database.GetDBSpecificName("ThemiSync", "PreImportAction"));
                            Assert.AreEqual(count1, count3);
                        }
                        finally
                        {
                            db.RollBackTransaction();
                        }
                    }
                }
            }

            /// <summary>
            /// Checks if the object cache caches the object twice
            /// </summary>
            [Test]
            public void CacheTest()
            {
                // Uniqueness is decided by the entity's Equals and GetHashCode. Duplicate-equal
                // entries in the list would make the counts differ.
                Dictionary<Object, PreImportActionEntity> dic = new Dictionary<object, PreImportActionEntity>();
                List<PreImportActionEntity> list = PreImportActionDAC.Instance.FindAll(1000);
                foreach (PreImportActionEntity boc in list)
                {
                  dic[boc] = boc;
                }

                Assert.IsTrue(dic.Count == list.Count);
            }

            /// <summary>
            /// Undo the current changes on the PreImportActionEntity
            /// </summary>
            [Test]
            public void UndoTest()
            {
                foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
                {
                    if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync", "PreImportAction")))
                    {
                        Database db = dbenv.Database.BeginTransaction();
                        try
                        {
                            PreImportActionEntity boc = CreateMOCKObject();
                            boc.Database = db;

                            FillAllReferencedObjects(db, boc, PreImportActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                            boc.Save();

                            // Saved values are captured before the alternative fill so they can be
                            // compared after the undo.
                            System.Byte internalPreImportActionID = boc.PreImportActionID;
                            System.String internalName = boc.Name;


                            FillMOCKObject(boc, true);
                            // The key is put back explicitly, so only Name is left changed when
                            // UndoChanges runs.
                            boc.PreImportActionID = internalPreImportActionID;
                            boc.UndoChanges();

                            Assert.AreEqual(internalPreImportActionID, boc.PreImportActionID);
                            Assert.AreEqual(internalName, boc.Name);
                            // Deleting and saving within the transaction also covers the delete
                            // path after an undo.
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
    }
