/*
 * NUnit tests for saving, deleting, serializing and undoing changes on LicenceEntity, built on
 * UnitTestBase<LicenceEntity>. Most tests loop over every global environment that has the table
 * named from Dms and Licence. They do all their work inside a transaction and roll it back in
 * finally, so saved rows do not remain. FillMOCKObject provides two sets of property values, and
 * UndoTest uses the second set to change a saved entity before undoing. CacheTest instead reads
 * through LicenceDAC.Instance without a transaction.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using NUnit.Framework;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    [TestFixture]
    public class LicenceTest : UnitTestBase<LicenceEntity>
    {
       
        /// <summary>
        ///  Test fixture setup  
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Modify mock object
        /// </summary>
        /// <param name="boc">boc</param>
        /// <param name="alternative">alternative</param>
        private void modifyMockObject(LicenceEntity boc, bool alternative)
        {

        }

        /// <summary>
        /// With alternative false, every property including LicenceID is set. With true, LicenceID
        /// is left as it is and the other six get values that differ from the first set, so every
        /// non-key property changes.
        /// </summary>
        public override void FillMOCKObject(LicenceEntity boc, bool alternative)
        {
            if (alternative)
            {
                // The helper's result is unboxed to the property type, so any default handed in
                // must already have that exact type. This is why the Int16 values are cast
                // explicitly: a boxed int fails to unbox to short.
                boc.LicenceNumber = (System.String )getPropertyValueForMOCKObject(boc, "LicenceNumber", "1492282951");
                boc.LicenceType = (System.Int16 )getPropertyValueForMOCKObject(boc, "LicenceType", (System.Int16)28231);
                // The long argument is a tick count, which gives a fixed date instead of
                // DateTime.Now.
                boc.ObjectCreatedDateTime = (System.DateTime )getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1492282950L));
                boc.ObjectCreatedUserID = (System.Guid )getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime )getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1492282950L));
                boc.ObjectChangedUserID = (System.Guid )getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                boc.LicenceID = (System.Guid )getPropertyValueForMOCKObject(boc, "LicenceID", Guid.NewGuid());
                boc.LicenceNumber = (System.String )getPropertyValueForMOCKObject(boc, "LicenceNumber", "TestString");
                boc.LicenceType = (System.Int16 )getPropertyValueForMOCKObject(boc, "LicenceType", (System.Int16)123);
                boc.ObjectCreatedDateTime = (System.DateTime )getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (System.Guid )getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime )getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (System.Guid )getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }

            // Runs after all fields are set, so anything it assigns overrides the values above.
            modifyMockObject(boc, alternative);
        }

        /// <summary>
        /// Test for serialization 
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without this table are skipped silently, so the test also passes
                // when none of them has it.
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "Licence")) == true)
                {
                    Database database = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        LicenceEntity block = CreateMOCKObject();
                        block.Database = database;

                        FillAllReferencedObjects(database, block, LicenceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        block.Save();

                        // After Save the entity must be saved, not new and not deleted. The same
                        // three flags are compared again after the round trip.
                        Assert.AreEqual(block.IsSaved, true);
                        Assert.AreEqual(block.IsNew, false);
                        Assert.AreEqual(block.IsDeleted, false);

                        BinaryFormatter binfromatter = new BinaryFormatter();
                        MemoryStream mem = new MemoryStream();

                        binfromatter.Serialize(mem, block);

                        // Serialize leaves the stream position at the end, so a new stream over
                        // the written bytes lets Deserialize start at position 0.
                        mem = new MemoryStream(mem.ToArray());
                        // The as-cast yields null for any other type; the asserts below would then
                        // throw NullReferenceException and fail the test.
                        LicenceEntity tmp = (binfromatter.Deserialize(mem) as LicenceEntity);

                        Assert.AreEqual(block.IsSaved, tmp.IsSaved);
                        Assert.AreEqual(block.IsNew, tmp.IsNew);
                        Assert.AreEqual(block.IsDeleted, tmp.IsDeleted);
                    }
                    finally
                    {
                        // Rolls back even the saved row, whether or not an assert failed.
                        database.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Test for Save
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "Licence")) == true)
                {
                    Database database = dbEnvironment.Database.BeginTransaction();

                    try
                    {
                        // Counts are read inside the same transaction, so the row inserted by Save
                        // is visible: for example, 5 rows before must become 6 after.
                        int countBefore = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "Licence"));

                        LicenceEntity block = CreateMOCKObject();
                        block.Database = database;

                        FillAllReferencedObjects(database, block, LicenceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        block.Save();

                        int countAfter = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "Licence"));
                        Assert.AreEqual(countBefore + 1, countAfter);

                        // Delete marks the entity and the next Save removes the row, which brings
                        // the count back to its starting value (5 in the example).
                        block.Delete();
                        block.Save();

                        int countEnd = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "Licence"));
                        Assert.AreEqual(countBefore, countEnd);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Test for if caching is use.d
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // Keys use the Equals and GetHashCode of LicenceEntity. Two list items that compare
            // equal share one key and make the count smaller than the list's count.
            Dictionary<object, LicenceEntity> notDuplicatedObjects = new Dictionary<object, LicenceEntity>();

            // Runs against the DAC's default environment with no transaction and no table check.
            // An empty result passes, since 0 equals 0.
            List<LicenceEntity> allObjects = LicenceDAC.Instance.FindAll(1000u);

            foreach (LicenceEntity obj in allObjects)
            {
                notDuplicatedObjects[obj] = obj;
            }

            Assert.IsTrue(notDuplicatedObjects.Count == allObjects.Count);
        }

        /// <summary>
        /// Test for UndoChanges
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "Licence")) == true)
                {
                    Database database = dbEnvironment.Database.BeginTransaction();

                    try
                    {
                        LicenceEntity block = CreateMOCKObject();
                        block.Database = database;

                        FillAllReferencedObjects(database, block, LicenceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        // The values are captured after Save, so they are the ones UndoChanges
                        // must restore.
                        block.Save();
                        System.Guid licenceID = block.LicenceID;
                        System.String licenceNumber = block.LicenceNumber;
                        System.Int16 licenceType = block.LicenceType;
                        System.DateTime objectCreatedDateTime = DBTools.RoundToSqlServerDate(block.ObjectCreatedDateTime); /*Berücksichtigung der Rundung von DateTime Milli Sekunden auf 0.000,0.003 und 0.007 Sekunden*/
                        System.Guid objectCreatedUserID = block.ObjectCreatedUserID;
                        System.DateTime objectChangedDateTime = DBTools.RoundToSqlServerDate(block.ObjectChangedDateTime); /*Berücksichtigung der Rundung von DateTime Milli Sekunden auf 0.000,0.003 und 0.007 Sekunden*/
                        System.Guid objectChangedUserID = block.ObjectChangedUserID;
                        // Changes every non-key property to the alternative values, while
                        // LicenceID keeps its captured value.
                        FillMOCKObject(block, true);
                        block.LicenceID = licenceID; //Primaerschlüssel wieder zurücksetzen

                        block.UndoChanges();
                        Assert.AreEqual(licenceID, block.LicenceID);
                        Assert.AreEqual(licenceNumber, block.LicenceNumber);
                        Assert.AreEqual(licenceType, block.LicenceType);
                        Assert.AreEqual(objectCreatedDateTime, block.ObjectCreatedDateTime);
                        Assert.AreEqual(objectCreatedUserID, block.ObjectCreatedUserID);
                        Assert.AreEqual(objectChangedDateTime, block.ObjectChangedDateTime);
                        Assert.AreEqual(objectChangedUserID, block.ObjectChangedUserID);

                        // Removes the row again inside the transaction, before the rollback in
                        // finally.
                        block.Delete();
                        block.Save();
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
    }
}
