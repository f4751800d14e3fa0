/*
 * Runs NUnit tests for CfgMenuActionEntity through UnitTestBase. Mock entities are built and
 * filled by FillMOCKObject, saved through the entity, and checked for row counts, binary
 * serialization, undo of changes and equality as dictionary keys. Each database test loops over
 * every configured DB environment and skips those without the Core CfgMenuAction table. It works
 * inside a transaction that the finally block rolls back, so inserted rows do not persist even
 * when an assertion throws. CacheTest alone reads existing rows without a transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;

using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using System.Runtime.Serialization.Formatters.Binary;


namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
    /// <summary>
    /// Summary description for CfgMenuActionTest
    /// </summary>
    [TestFixture]
    public class CfgMenuActionTest : UnitTestBase<CfgMenuActionEntity>
    {
        /// <summary>
        /// Empty fixture-level setup; the tests use only the environments already configured in
        /// GlobalDBEnvironment.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {

        }


        /// <summary>
        /// Called at the end of FillMOCKObject for both value sets, so any adjustment placed here
        /// is applied after the defaults are assigned.
        /// </summary>
        private void modifyMockObject(CfgMenuActionEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Fills a mock entity with one of two value sets. Only the non-alternative set assigns a
        /// new CfgMenuActionID, so the alternative set overwrites an existing entity's fields while
        /// keeping its key.
        /// </summary>
        public override void FillMOCKObject(CfgMenuActionEntity boc, bool alternative)
        {
            if (alternative)
            {
                // Each value goes through getPropertyValueForMOCKObject with a default and is cast
                // back to the property type, so a result of another type would throw on the cast.
                boc.ActionName = (String)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.ACTIONNAME, "1579325849");
                boc.Parameter = (String)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.PARAMETER, "1579325849");
                boc.Title = (String)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.TITLE, "1579325849");
                boc.Picture = (Byte[])getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.PICTURE, null);
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.OBJECTISDELETED, true);
                // The DateTime(long) constructor takes ticks, so this is a fixed value rather than
                // the current time used in the other branch.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.OBJECTCREATEDDATETIME, new DateTime(1579325848));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.OBJECTCREATEDUSERID, Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.OBJECTCHANGEDDATETIME, new DateTime(1579325848));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.OBJECTCHANGEDUSERID, Guid.NewGuid());
            }
            else
            {
                boc.CfgMenuActionID = (Guid)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.CFGMENUACTIONID, Guid.NewGuid());
                boc.ActionName = (String)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.ACTIONNAME, "TestString");
                boc.Parameter = (String)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.PARAMETER, "TestString");
                boc.Title = (String)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.TITLE, "TestString");
                boc.Picture = (Byte[])getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.PICTURE, null);
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.OBJECTISDELETED, true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.OBJECTCREATEDDATETIME, DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.OBJECTCREATEDUSERID, Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.OBJECTCHANGEDDATETIME, DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, CfgMenuActionEntityInfo.OBJECTCHANGEDUSERID, Guid.NewGuid());
            }
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "CfgMenuAction")))
                {
                    Database database = dbenv.Database.BeginTransaction();
                    try
                    {
                        CfgMenuActionEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, CfgMenuActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        // After Save the entity must report saved, not new and not deleted; these
                        // flags are the baseline for the round trip.
                        Assert.AreEqual(boc.IsSaved, true);
                        Assert.AreEqual(boc.IsNew, false);
                        Assert.AreEqual(boc.IsDeleted, false);

                        BinaryFormatter bf = new BinaryFormatter();
                        MemoryStream stream = new MemoryStream();
                        // The entity is written with BinaryFormatter and read back from a fresh
                        // stream over the same bytes, so the whole object graph must be
                        // serializable.
                        bf.Serialize(stream, boc);

                        // Reset the stream position
                        stream = new MemoryStream(stream.ToArray());
                        CfgMenuActionEntity deserialized = bf.Deserialize(stream) as CfgMenuActionEntity;
                        // Only the three state flags are compared after deserialization, not the
                        // field values.
                        Assert.AreEqual(boc.IsSaved, deserialized.IsSaved);
                        Assert.AreEqual(boc.IsNew, deserialized.IsNew);
                        Assert.AreEqual(boc.IsDeleted, deserialized.IsDeleted);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }

            }
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "CfgMenuAction")))
                {
                    Database database = dbenv.Database.BeginTransaction();
                    try
                    {
                        // Counts rows inside the same transaction, so the later count sees the
                        // uncommitted insert made by Save.
                        int old = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgMenuAction"));
                        CfgMenuActionEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, CfgMenuActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();

                        int newValue = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgMenuAction"));
                        // One Save of a new entity must add exactly one row, e.g. 5 rows before
                        // gives 6 after.
                        Assert.AreEqual(old + 1, newValue);

                        // The row is expected to be gone only after the following Save, bringing
                        // the count back to old.
                        boc.Delete();
                        boc.Save();
                        int newValue2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgMenuAction"));
                        Assert.AreEqual(old, newValue2);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void CacheTest()
        {
            Dictionary<Object, CfgMenuActionEntity> dict = new Dictionary<object, CfgMenuActionEntity>();
            // Calls FindAll(1000) on the DAC's default database, outside any transaction.
            List<CfgMenuActionEntity> foundObjects = CfgMenuActionDAC.Instance.FindAll(1000);

            // Each entity is used as its own key, so entities equal by Equals and GetHashCode
            // collapse into one entry.
            foreach (CfgMenuActionEntity boc in foundObjects)
                dict[boc] = boc;

            // Passes only when no two found entities are equal as keys, e.g. 3 found objects must
            // give 3 entries.
            Assert.IsTrue(dict.Count == foundObjects.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "CfgMenuAction")))
                {
                    Database database = dbenv.Database.BeginTransaction();
                    try
                    {
                        CfgMenuActionEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, CfgMenuActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();

                        // Snapshots every saved value before changing them. The two dates are
                        // rounded with DBTools.RoundToSqlServerDate because the test expects
                        // UndoChanges to restore the stored, rounded times.
                        Guid cfgMenuActionID = boc.CfgMenuActionID;
                        String actionName = boc.ActionName;
                        String parameter = boc.Parameter;
                        String title = boc.Title;
                        Byte[] picture = boc.Picture;
                        Boolean objectIsDeleted = boc.ObjectIsDeleted;
                        DateTime objectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
                        Guid objectCreatedUserID = boc.ObjectCreatedUserID;
                        DateTime objectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
                        Guid objectChangedUserID = boc.ObjectChangedUserID;

                        // Overwrites all fields except the key with the alternative set, which
                        // differs from the first set in the strings, dates and user IDs; Picture
                        // and ObjectIsDeleted get the same values in both sets.
                        FillMOCKObject(boc, true);
                        boc.CfgMenuActionID = cfgMenuActionID;
                        boc.UndoChanges();
                        // Every property must match the snapshot after UndoChanges, the key
                        // included.
                        Assert.AreEqual(cfgMenuActionID, boc.CfgMenuActionID);
                        Assert.AreEqual(actionName, boc.ActionName);
                        Assert.AreEqual(parameter, boc.Parameter);
                        Assert.AreEqual(title, boc.Title);
                        Assert.AreEqual(picture, boc.Picture);
                        Assert.AreEqual(objectIsDeleted, boc.ObjectIsDeleted);
                        Assert.AreEqual(objectCreatedDateTime, boc.ObjectCreatedDateTime);
                        Assert.AreEqual(objectCreatedUserID, boc.ObjectCreatedUserID);
                        Assert.AreEqual(objectChangedDateTime, boc.ObjectChangedDateTime);
                        Assert.AreEqual(objectChangedUserID, boc.ObjectChangedUserID);

                        // Deletes the saved row again before the rollback.
                        boc.Delete();
                        boc.Save();
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }


        /// <summary>
        /// the default constructor for CfgMenuActionTest
        /// </summary>
        public CfgMenuActionTest()
        { }
    }
}
