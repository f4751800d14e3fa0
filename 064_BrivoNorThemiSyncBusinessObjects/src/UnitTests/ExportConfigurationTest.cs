    /*
     * Exercises the export configuration entity against every configured database environment that
     * has its table: each database test opens a transaction on that environment, builds a mock
     * entity with FillMOCKObject, saves it, checks one behaviour and rolls back in a finally
     * block. SaveTest compares row counts around a save and a delete. SerializationTest
     * round-trips the saved entity through BinaryFormatter. UndoTest snapshots the saved values,
     * overwrites them with the alternative set and expects UndoChanges to restore them. CacheTest
     * reads through the DAC singleton with no transaction and checks that no two loaded entities
     * compare equal.
     */
    using System;
    using System.Collections.Generic;

    using NUnit.Framework;

    using BrivoNor.Datenbank;

    using BrivoNor.Businessobjects;

    using BrivoNor.ThemiSync.BusinessObjects.DAC;
    using BrivoNor.ThemiSync.BusinessObjects.Entities;


    namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
    {
        /// <summary>
        /// Inherits CreateMOCKObject, FillAllReferencedObjects and getPropertyValueForMOCKObject
        /// from the generic test base, and supplies FillMOCKObject, which the base and UndoTest
        /// call to populate entities.
        /// </summary>
        [TestFixture]
        public class ExportConfigurationTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<ExportConfigurationEntity>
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
            private void modifyMockObject(ExportConfigurationEntity boc, bool alternative)
            {
            }

            /// <summary>
            /// This abstract method has to be overwritten in subclass.
            /// It is used to fill all mock objects with default values or default alternative values.
            /// It is common that you want to overwrite these values in each test.
            /// </summary>
            /// <param name="boc">The boc is the current mock object instance, that has to be filled with default or alternative values.</param>
            /// <param name="alternative">If the flag alternative is true, then the mock object is filled with default values, that are different from the last object.</param>
            public override void FillMOCKObject(ExportConfigurationEntity boc, bool alternative)
            {
                // The alternative set leaves ExportConfigurationID and ConfigurationID untouched,
                // so a saved entity keeps its identity and only its other columns change; every
                // value here differs from the default branch, which is what lets UndoTest detect a
                // restore.
                if (alternative == true)
                {
                    boc.ConfigurationGroupID = (System.Guid)getPropertyValueForMOCKObject(boc, "ConfigurationGroupID", Guid.NewGuid());
                    // The default is cast to Int16 before boxing because the result is unboxed
                    // with an Int16 cast; a boxed int literal would throw InvalidCastException on
                    // that unbox.
                    boc.EntityTypeID = (System.Int16)getPropertyValueForMOCKObject(boc, "EntityTypeID", (System.Int16)32760);
                    boc.Description = (System.String)getPropertyValueForMOCKObject(boc, "Description", "2013954040");
                    boc.SqlWhereClause = (System.String)getPropertyValueForMOCKObject(boc, "SqlWhereClause", "2013954040");
                    boc.SqlJoinStatement = (System.String)getPropertyValueForMOCKObject(boc, "SqlJoinStatement", "2013954040");
                    boc.UseTombstoneEntities = (System.Boolean)getPropertyValueForMOCKObject(boc, "UseTombstoneEntities", false);
                    boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                    // A fixed tick count is used instead of DateTime.Now, so the alternative
                    // timestamp cannot coincide with the one written by the default branch.
                    boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(2013954039));
                    boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                    boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(2013954039));
                    boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
                }
                else
                {
                    // Only the default branch assigns the key columns, each with a fresh Guid, so
                    // two mock objects created this way never share a primary key.
                    boc.ExportConfigurationID = (System.Guid)getPropertyValueForMOCKObject(boc, "ExportConfigurationID", Guid.NewGuid());
                    boc.ConfigurationID = (System.Guid)getPropertyValueForMOCKObject(boc, "ConfigurationID", Guid.NewGuid());
                    boc.ConfigurationGroupID = (System.Guid)getPropertyValueForMOCKObject(boc, "ConfigurationGroupID", Guid.NewGuid());
                    boc.EntityTypeID = (System.Int16)getPropertyValueForMOCKObject(boc, "EntityTypeID", (System.Int16)123);
                    boc.Description = (System.String)getPropertyValueForMOCKObject(boc, "Description", "TestString");
                    boc.SqlWhereClause = (System.String)getPropertyValueForMOCKObject(boc, "SqlWhereClause", "TestString");
                    boc.SqlJoinStatement = (System.String)getPropertyValueForMOCKObject(boc, "SqlJoinStatement", "TestString");
                    boc.UseTombstoneEntities = (System.Boolean)getPropertyValueForMOCKObject(boc, "UseTombstoneEntities", true);
                    boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                    // DateTime.Now is read separately for the created and changed stamps, so the
                    // two values may differ by a few ticks.
                    boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                    boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                    boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                    boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
                }

                // The hook runs after all assignments so that any value it sets overrides both
                // branches; it is currently empty.
                modifyMockObject(boc, alternative);
            }


    #endregion FillObject
            /// <summary>
            /// Serializes and deserializes the ExportConfigurationEntity
            /// </summary>
            [Test]
            public void SerializationTest()
            {
                // Environments whose database lacks the table are skipped, so if none has it the
                // test passes without asserting anything.
                foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
                {
                    if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync", "ExportConfiguration")))
                    {
                        // The returned transactional Database is attached to the entity, and the
                        // rollback in finally discards the saved row even when an assertion
                        // throws.
                        Database db = dbenv.Database.BeginTransaction();
                        try
                        {
                            ExportConfigurationEntity boc = CreateMOCKObject();
                            boc.Database = db;

                            // Called with the same transactional db, so anything it writes for
                            // referenced rows is rolled back together with the entity.
                            FillAllReferencedObjects(db, boc, ExportConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                            boc.Save();

                            // State flags are checked right after the save so the serialization
                            // comparison below starts from a known saved, not new, not deleted
                            // entity.
                            Assert.AreEqual(boc.IsSaved, true);
                            Assert.AreEqual(boc.IsNew, false);
                            Assert.AreEqual(boc.IsDeleted, false);

                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            System.IO.MemoryStream ms = new System.IO.MemoryStream();

                            bf.Serialize(ms, boc);

                            // reset the MemoryStream for reading
                            ms = new System.IO.MemoryStream(ms.ToArray());

                            // The as cast yields null if the stream holds another type, in which
                            // case the following asserts fail with a NullReferenceException rather
                            // than an assertion message.
                            ExportConfigurationEntity boc2 = bf.Deserialize(ms) as ExportConfigurationEntity;

                            // Only the three state flags are compared; column values are not
                            // checked after the round trip.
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
            /// Saves the ExportConfigurationEntity
            /// </summary>
            [Test]
            public void SaveTest()
            {
                foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
                {
                    if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync", "ExportConfiguration")))
                    {
                        Database db = dbenv.Database.BeginTransaction();
                        try
                        {
                            // The count is taken before the insert to serve as a baseline; for
                            // example a baseline of 5 must become 6 after the save and return to 5
                            // after the delete.
                            int count1 = dbenv.Database.GetSqlRes("Select Count(*) from " + dbenv.Database.GetDBSpecificName("ThemiSync", "ExportConfiguration"));

                            ExportConfigurationEntity boc = CreateMOCKObject();
                            boc.Database = db;

                            FillAllReferencedObjects(db, boc, ExportConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                            boc.Save();

                            int count2 = dbenv.Database.GetSqlRes("Select Count(*) from " + dbenv.Database.GetDBSpecificName("ThemiSync", "ExportConfiguration"));
                            Assert.AreEqual(count1 + 1, count2);

                            // Delete only marks the entity; the second Save is what issues the
                            // removal that the third count checks.
                            boc.Delete();
                            boc.Save();

                            int count3 = dbenv.Database.GetSqlRes("Select Count(*) from " + dbenv.Database.GetDBSpecificName("ThemiSync", "ExportConfiguration"));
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
                Dictionary<Object, ExportConfigurationEntity> dic = new Dictionary<object, ExportConfigurationEntity>();
                // Reads from the default environment outside any transaction, so the test depends
                // on rows already present and passes trivially on an empty table.
                List<ExportConfigurationEntity> list = ExportConfigurationDAC.Instance.FindAll(1000);
                foreach (ExportConfigurationEntity boc in list)
                {
                  // Entities are used as dictionary keys, so their Equals and GetHashCode decide
                  // collisions: if two of three loaded entities compare equal, the dictionary
                  // holds 2 entries against a list of 3 and the assertion fails.
                  dic[boc] = boc;
                }

                Assert.IsTrue(dic.Count == list.Count);
            }

            /// <summary>
            /// Undo the current changes on the ExportConfigurationEntity
            /// </summary>
            [Test]
            public void UndoTest()
            {
                foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
                {
                    if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("ThemiSync", "ExportConfiguration")))
                    {
                        Database db = dbenv.Database.BeginTransaction();
                        try
                        {
                            ExportConfigurationEntity boc = CreateMOCKObject();
                            boc.Database = db;

                            FillAllReferencedObjects(db, boc, ExportConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                            boc.Save();

                            // The snapshot is taken after Save, so it holds the values UndoChanges
                            // is expected to return to.
                            System.Guid internalExportConfigurationID = boc.ExportConfigurationID;
                            System.Guid internalConfigurationID = boc.ConfigurationID;
                            System.Guid internalConfigurationGroupID = boc.ConfigurationGroupID;
                            System.Int16 internalEntityTypeID = boc.EntityTypeID;
                            System.String internalDescription = boc.Description;
                            System.String internalSqlWhereClause = boc.SqlWhereClause;
                            System.String internalSqlJoinStatement = boc.SqlJoinStatement;
                            System.Boolean internalUseTombstoneEntities = boc.UseTombstoneEntities;
                            System.Boolean internalObjectIsDeleted = boc.ObjectIsDeleted;
                            System.DateTime internalObjectCreatedDateTime = boc.ObjectCreatedDateTime;
                            System.Guid internalObjectCreatedUserID = boc.ObjectCreatedUserID;
                            System.DateTime internalObjectChangedDateTime = boc.ObjectChangedDateTime;
                            System.Guid internalObjectChangedUserID = boc.ObjectChangedUserID;


                            // Overwrites every non-key column with the alternative values; for
                            // instance Description goes from "TestString" to the alternative
                            // string and must read "TestString" again after the undo.
                            FillMOCKObject(boc, true);
                            // The primary key is written back explicitly before undoing, so the
                            // entity still refers to the saved row while its other columns are
                            // changed.
                            boc.ExportConfigurationID = internalExportConfigurationID;
                            // Everything set since the save must be reverted here for all thirteen
                            // assertions below to pass.
                            boc.UndoChanges();

                            Assert.AreEqual(internalExportConfigurationID, boc.ExportConfigurationID);
                            Assert.AreEqual(internalConfigurationID, boc.ConfigurationID);
                            Assert.AreEqual(internalConfigurationGroupID, boc.ConfigurationGroupID);
                            Assert.AreEqual(internalEntityTypeID, boc.EntityTypeID);
                            Assert.AreEqual(internalDescription, boc.Description);
                            Assert.AreEqual(internalSqlWhereClause, boc.SqlWhereClause);
                            Assert.AreEqual(internalSqlJoinStatement, boc.SqlJoinStatement);
                            Assert.AreEqual(internalUseTombstoneEntities, boc.UseTombstoneEntities);
                            Assert.AreEqual(internalObjectIsDeleted, boc.ObjectIsDeleted);
                            Assert.AreEqual(internalObjectCreatedDateTime, boc.ObjectCreatedDateTime);
                            Assert.AreEqual(internalObjectCreatedUserID, boc.ObjectCreatedUserID);
                            Assert.AreEqual(internalObjectChangedDateTime, boc.ObjectChangedDateTime);
                            Assert.AreEqual(internalObjectChangedUserID, boc.ObjectChangedUserID);
                            // The row is deleted and saved within the transaction, and the
                            // rollback in finally then discards that work as well.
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
