/*
 * NUnit tests for DocumentStateEntity that run against each configured database environment whose
 * schema contains the DocumentState table; the cache test instead calls DocumentStateDAC directly.
 * Each database test opens a transaction and builds a mock entity with the UnitTestBase helpers
 * CreateMOCKObject and FillAllReferencedObjects, then saves it. It then checks one behaviour
 * (binary serialization, row counts on insert and delete, or UndoChanges) and rolls the
 * transaction back in a finally block. FillMOCKObject supplies two value sets, and the undo test
 * uses the alternative set to overwrite a saved object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Businessobjects.TestCore;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    [TestFixture]
    public class DocumentStateTest : UnitTestBase<DocumentStateEntity>
    {
        /// <summary>
        /// Empty one-time setup; the fixture keeps no state of its own.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        #region Implementation
        /// <summary>
        /// Empty hook, called at the end of FillMOCKObject, for adjustments after the standard
        /// values are set.
        /// </summary>
        private void modifyMockObject(DocumentStateEntity boc, bool alternative)
        {
            // Initialisiert ein bereits ausgefuelltes Mock-Objekt nachtraeglich
        }

        /// <summary>
        /// Fuellt die Properties des Mock-Objekts
        /// </summary>
        /// <param name="boc">Mock-Objekt,das ausgefuellt werden soll</param>
        /// <param name="alternative">Steuert, ob die Properties mit alternativen Werten gefuellt werden sollen</param>
        public override void FillMOCKObject(DocumentStateEntity boc, bool alternative)
        {
            // The alternative set differs from the default in Name, Title, Color, ObjectIsDeleted
            // and both timestamps, which lets UndoTest detect restored values. Picture is null in
            // both sets, and the user IDs are fresh GUIDs on every call. Each value passes through
            // getPropertyValueForMOCKObject with the property name and a default.
            if (alternative)
            {
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "995023534");
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "995023534");
                boc.Color = (int)getPropertyValueForMOCKObject(boc, "Color", 995023534);
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // A fixed tick count is used here instead of the DateTime.Now of the default set,
                // so the two sets never share a timestamp.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(995023533));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(995023533));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "TestString");
                boc.Color = (int)getPropertyValueForMOCKObject(boc, "Color", 16646);
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }

            modifyMockObject(boc, alternative);
        }
        #endregion

        #region Test-Methoden
        /// <summary>Testet die Serialisierung</summary>
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments whose database lacks the table are skipped without any assertion.
                if (environment.ContainsTable(environment.Database.GetDBSpecificName("Dms", "DocumentState")))
                {
                    // All writes go through this transaction, and the finally block rolls it back,
                    // so the table is left unchanged even when an assertion fails.
                    Database database = environment.Database.BeginTransaction();

                    try
                    {
                        DocumentStateEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, DocumentStateDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        Assert.AreEqual(boc.IsSaved, true);
                        Assert.AreEqual(boc.IsNew, false);
                        Assert.AreEqual(boc.IsDeleted, false);

                        // Round-trips the saved entity through BinaryFormatter. The stream is
                        // rebuilt from its bytes so reading starts at position 0, not at the end
                        // where Serialize left it.
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        System.IO.MemoryStream memStream = new System.IO.MemoryStream();

                        serializer.Serialize(memStream, boc);
                        memStream = new System.IO.MemoryStream(memStream.ToArray());

                        DocumentStateEntity dBOC = serializer.Deserialize(memStream) as DocumentStateEntity;

                        // Only the state flags are compared after deserialization, not the field
                        // values.
                        Assert.AreEqual(boc.IsSaved, dBOC.IsSaved);
                        Assert.AreEqual(boc.IsNew, dBOC.IsNew);
                        Assert.AreEqual(boc.IsDeleted, dBOC.IsDeleted);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>Testet das Speichervorgang</summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (environment.ContainsTable(environment.Database.GetDBSpecificName("Dms", "DocumentState")))
                {
                    Database database = environment.Database.BeginTransaction();

                    try
                    {
                        // Counts rows inside the same transaction, so the uncommitted insert is
                        // visible to the later counts. The test expects exactly one more row after
                        // the insert, and the original count after Delete followed by Save.
                        int anzBefore = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "DocumentState"));

                        DocumentStateEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, DocumentStateDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();

                        int anzAfter = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "DocumentState"));
                        Assert.AreEqual(anzBefore + 1, anzAfter);

                        boc.Delete();
                        boc.Save();

                        int anzAfterDelete = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "DocumentState"));
                        Assert.AreEqual(anzBefore, anzAfterDelete);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>Testet das Caching</summary>
        [Test]
        public void CacheTest()
        {
            // Uses each entity as a dictionary key. The counts match only if no two returned
            // entities are equal under the entity's Equals and GetHashCode, since equal keys
            // overwrite each other.
            Dictionary<object, DocumentStateEntity> cache = new Dictionary<object, DocumentStateEntity>();
            List<DocumentStateEntity> documentStates = DocumentStateDAC.Instance.FindAll(1000u);
            foreach (DocumentStateEntity documentState in documentStates)
            {
                cache[documentState] = documentState;
            }
            Assert.IsTrue(cache.Count == documentStates.Count);
        }

        /// <summary>Testet die Property ObjectChange mit Undo und Delete</summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (environment.ContainsTable(environment.Database.GetDBSpecificName("Dms", "DocumentState")))
                {
                    Database database = environment.Database.BeginTransaction();

                    try
                    {
                        DocumentStateEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, DocumentStateDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();

                        // Captures the saved values before the alternative mock set overwrites
                        // them.
                        int documentStateID_Org = boc.DocumentStateID;
                        string name_Org = boc.Name;
                        string title_Org = boc.Title;
                        int color_Org = boc.Color;
                        byte[] picture_Org = boc.Picture;
                        bool objectIsDeleted_Org = boc.ObjectIsDeleted;
                        // Timestamps are rounded with DBTools.RoundToSqlServerDate because
                        // UndoChanges refills the fields from the database, where the stored times
                        // are rounded.
                        DateTime objectCreatedDateTime_Org = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
                        Guid objectCreatedUserID_Org = boc.ObjectCreatedUserID;
                        DateTime objectChangedDateTime_Org = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
                        Guid objectChangedUserID_Org = boc.ObjectChangedUserID;

                        FillMOCKObject(boc, true);
                        boc.DocumentStateID = documentStateID_Org; // PrimaryKeys duerfen nicht veraendert werden
                        boc.UndoChanges();

                        // Every field must equal its pre-change value; with this mock data,
                        // Picture is null on both sides.
                        Assert.AreEqual(documentStateID_Org, boc.DocumentStateID);
                        Assert.AreEqual(name_Org, boc.Name);
                        Assert.AreEqual(title_Org, boc.Title);
                        Assert.AreEqual(color_Org, boc.Color);
                        Assert.AreEqual(picture_Org, boc.Picture);
                        Assert.AreEqual(objectIsDeleted_Org, boc.ObjectIsDeleted);
                        Assert.AreEqual(objectCreatedDateTime_Org, boc.ObjectCreatedDateTime);
                        Assert.AreEqual(objectCreatedUserID_Org, boc.ObjectCreatedUserID);
                        Assert.AreEqual(objectChangedDateTime_Org, boc.ObjectChangedDateTime);
                        Assert.AreEqual(objectChangedUserID_Org, boc.ObjectChangedUserID);

                        // The object is deleted and saved at the end, and the rollback in finally
                        // discards all of it anyway.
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
        #endregion
    }
}
