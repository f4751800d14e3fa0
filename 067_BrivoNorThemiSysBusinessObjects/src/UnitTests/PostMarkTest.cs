/*
 * NUnit fixture for PostMarkEntity, built on UnitTestBase, that tests save, delete, binary
 * serialization, use as a dictionary key, and undo. FillMOCKObject supplies property values in two
 * different sets, so a test can fill an object, change it with the other set, and check what comes
 * back. The database tests run once for each configured environment whose database has the Dms
 * PostMark table. Each run happens inside a transaction that is rolled back in finally, so no rows
 * remain afterwards.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    [TestFixture]
    public class PostMarkTest : UnitTestBase<PostMarkEntity>
    {
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        private void modifyMockObject(PostMarkEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// With alternative false, every property including a new PostMarkID is filled. With true,
        /// the key is left alone and the other values differ from the first set (for example
        /// ObjectIsDeleted false instead of true), which UndoTest relies on. Each value passes
        /// through getPropertyValueForMOCKObject with the listed value as its third argument.
        /// </summary>
        public override void FillMOCKObject(PostMarkEntity boc, bool alternative)
        {
            if (alternative)
            {
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "158303786");
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "158303786");
                // Picture is given null in both sets.
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                // A fixed tick count, unlike DateTime.Now in the other set, so the dates change
                // when the alternative set is applied.
                boc.LastUsedDateTime = (DateTime?)getPropertyValueForMOCKObject(boc, "LastUsedDateTime", new DateTime(158303785));
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(158303785));
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(158303785));
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                boc.PostMarkID = (System.Guid)getPropertyValueForMOCKObject(boc, "PostMarkID", Guid.NewGuid());
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "TestString");
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.LastUsedDateTime = (DateTime?)getPropertyValueForMOCKObject(boc, "LastUsedDateTime", DateTime.Now);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }

            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest()
        {
            // Environments without the PostMark table are skipped, and the test passes there
            // without checking anything.
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dms", "PostMark")))
                {
                    Database Db = dbEnv.Database.BeginTransaction();
                    try
                    {
                        PostMarkEntity o = CreateMOCKObject();
                        o.Database = Db;
                        // Referenced objects are filled through the same transaction before
                        // saving, using the entity's type-specific metadata.
                        FillAllReferencedObjects(Db, o, PostMarkDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        o.Save();
                        Assert.AreEqual(o.IsSaved, true);
                        Assert.AreEqual(o.IsNew, false);
                        Assert.AreEqual(o.IsDeleted, false);

                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        bf.Serialize(ms, o);
                        // A new stream over the written bytes starts at position 0, while the
                        // first stream sits at its end after Serialize.
                        ms = new System.IO.MemoryStream(ms.ToArray());
                        // as returns null when the result is not a PostMarkEntity, and the next
                        // line would then throw NullReferenceException.
                        PostMarkEntity o2 = bf.Deserialize(ms) as PostMarkEntity;
                        Assert.AreEqual(o.IsSaved, o2.IsSaved);
                        Assert.AreEqual(o.IsNew, o2.IsNew);
                        Assert.AreEqual(o.IsDeleted, o2.IsDeleted);
                    }
                    finally
                    {
                        // The rollback undoes the save even when an assertion throws.
                        Db.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dms", "PostMark")))
                {
                    Database Db = dbEnv.Database.BeginTransaction();
                    try
                    {
                        // Rows are counted before and after, so the test checks a change of
                        // exactly one, whatever rows already exist.
                        int count = Db.GetSqlRes("Select Count(*) from " + Db.GetDBSpecificName("Dms", "PostMark"));

                        PostMarkEntity o = CreateMOCKObject();
                        o.Database = Db;
                        FillAllReferencedObjects(Db, o, PostMarkDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        o.Save();
                        int count1 = Db.GetSqlRes("Select Count(*) from " + Db.GetDBSpecificName("Dms", "PostMark"));
                        Assert.AreEqual(count + 1, count1);

                        // Delete followed by Save removes the row, bringing the count back to its
                        // starting value.
                        o.Delete();
                        o.Save();
                        int count2 = Db.GetSqlRes("Select Count(*) from " + Db.GetDBSpecificName("Dms", "PostMark"));
                        Assert.AreEqual(count, count2);
                    }
                    finally
                    {
                        Db.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void CacheTest()
        {
            Dictionary<object, PostMarkEntity> dictionaryForTest = new Dictionary<object, PostMarkEntity>();

            // Runs against the DAC's default database, with no transaction and no table check.
            List<PostMarkEntity> list = PostMarkDAC.Instance.FindAll(1000u);

            foreach (PostMarkEntity o in list)
            {
                // The entity itself is the key, so the counts match only if no two loaded entities
                // are equal under their Equals and GetHashCode.
                dictionaryForTest[o] = o;
            }

            Assert.IsTrue(dictionaryForTest.Count == list.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dms", "PostMark")))
                {
                    Database Db = dbEnv.Database.BeginTransaction();
                    try
                    {
                        PostMarkEntity o = CreateMOCKObject();
                        o.Database = Db;
                        FillAllReferencedObjects(Db, o, PostMarkDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        o.Save();

                        // save property values before changes
                        Guid value_PostMarkID = o.PostMarkID;
                        string value_Name = o.Name;
                        string value_Title = o.Title;
                        byte[] value_Picture = o.Picture;
                        // The dates are passed through DBTools.RoundToSqlServerDate before being
                        // kept, and the asserts below compare these rounded values with the
                        // properties after UndoChanges.
                        DateTime? value_LastUsedDateTime = DBTools.RoundToSqlServerDate(o.LastUsedDateTime);
                        bool value_ObjectIsDeleted = o.ObjectIsDeleted;
                        DateTime value_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(o.ObjectCreatedDateTime);
                        System.Guid value_ObjectCreatedUserID = o.ObjectCreatedUserID;
                        DateTime value_ObjectChangedDateTime = DBTools.RoundToSqlServerDate(o.ObjectChangedDateTime);
                        System.Guid value_ObjectChangedUserID = o.ObjectChangedUserID;

                        // change property values to undo later
                        FillMOCKObject(o, true);

                        // keep the primary key not to break foreign keys
                        o.PostMarkID = value_PostMarkID;

                        // The asserts below expect UndoChanges to bring back every value held
                        // right after the Save above.
                        o.UndoChanges();

                        // compare restored values with saved values
                        Assert.AreEqual(value_PostMarkID, o.PostMarkID);
                        Assert.AreEqual(value_Name, o.Name);
                        Assert.AreEqual(value_Title, o.Title);
                        Assert.AreEqual(value_Picture, o.Picture);
                        Assert.AreEqual(value_LastUsedDateTime, o.LastUsedDateTime);
                        Assert.AreEqual(value_ObjectIsDeleted, o.ObjectIsDeleted);
                        Assert.AreEqual(value_ObjectCreatedDateTime, o.ObjectCreatedDateTime);
                        Assert.AreEqual(value_ObjectCreatedUserID, o.ObjectCreatedUserID);
                        Assert.AreEqual(value_ObjectChangedDateTime, o.ObjectChangedDateTime);
                        Assert.AreEqual(value_ObjectChangedUserID, o.ObjectChangedUserID);

                        // Removes the row inside the transaction before the rollback in finally.
                        o.Delete();
                        o.Save();
                    }
                    finally
                    {
                        Db.RollBackTransaction();
                    }
                }
            }
        }
    }
}
