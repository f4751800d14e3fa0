/*
 * NUnit fixture that checks the document file type entity against each configured database
 * environment. It verifies four things: saving and deleting change the row count by one, binary
 * serialization keeps the saved, new and deleted flags, undo restores every property, and loaded
 * objects stay distinct as dictionary keys. FillMOCKObject overrides the base hook that fills a
 * mock entity, and UndoTest calls it with alternative set to true to alter a saved entity. Every
 * database test runs only where the Dms DocumentFileType table exists. It works inside a
 * transaction and rolls back in finally, so no test row remains even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    [TestFixture]
    public class DocumentFileTypeTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<DocumentFileTypeEntity>
    {
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }


        /// <summary>
        /// Called at the end of FillMOCKObject for both value sets; its empty body leaves the
        /// filled values as they are.
        /// </summary>
        private void modifyMockObject(DocumentFileTypeEntity boc, Boolean alternative)
        {
        }

        /// <summary>
        /// Each property gets what getPropertyValueForMOCKObject returns for its name, given a
        /// candidate value. The false set uses true flags, fresh GUIDs and the current time. The
        /// true set uses other strings, false flags and a fixed tick count, so the two sets differ
        /// in every field they both assign except Picture, which is null in both.
        /// </summary>
        public override void FillMOCKObject(DocumentFileTypeEntity boc, Boolean alternative)
        {
            if (alternative == false)
            {
                boc.DocumentFileTypeID = (System.Guid)getPropertyValueForMOCKObject(boc, "DocumentFileTypeID", System.Guid.NewGuid());
                boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Title = (System.String)getPropertyValueForMOCKObject(boc, "Title", "TestString");
                boc.IsCompressed = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsCompressed", true);
                boc.Description = (System.String)getPropertyValueForMOCKObject(boc, "Description", "TestString");
                boc.Picture = (System.Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now);
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", System.DateTime.Now);
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
            }
            else
            {
                // The alternative set never assigns DocumentFileTypeID, so an entity refilled with
                // it keeps its identity.
                boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "447560210");
                boc.Title = (System.String)getPropertyValueForMOCKObject(boc, "Title", "447560210");
                boc.IsCompressed = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsCompressed", false);
                boc.Description = (System.String)getPropertyValueForMOCKObject(boc, "Description", "447560210");
                boc.Picture = (System.Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(2051425784));
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(2051425784));
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
            }

            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest()
        {
            // Environments are tested in turn. One without the DocumentFileType table is skipped
            // rather than failed.
            foreach (BrivoNor.Datenbank.DBEnvironment dbe in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Dms", "DocumentFileType")))
                {
                    // The entity works through the Database returned by BeginTransaction, and
                    // finally rolls it back whatever happens.
                    Datenbank.Database db = dbe.Database.BeginTransaction();
                    try
                    {
                        DocumentFileTypeEntity documentFileType = CreateMOCKObject();
                        documentFileType.Database = db;
                        // Runs on the transaction database before Save, so whatever referenced
                        // objects it sets up are discarded by the same rollback.
                        FillAllReferencedObjects(db, documentFileType, DAC.DocumentFileTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        documentFileType.Save();

                        // After Save the entity must report saved, not new and not deleted. The
                        // round trip below is checked against these same flags.
                        Assert.AreEqual(documentFileType.IsSaved, true);
                        Assert.AreEqual(documentFileType.IsNew, false);
                        Assert.AreEqual(documentFileType.IsDeleted, false);

                        //
                        // serialize/deserialize the entity
                        //
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        serializer.Serialize(ms, documentFileType);

                        // ToArray copies the whole written buffer regardless of position, and the
                        // new stream starts at 0, so Deserialize reads from the start rather than
                        // from where Serialize left off.
                        ms = new System.IO.MemoryStream(ms.ToArray());
                        // If the result is not a DocumentFileTypeEntity, "as" yields null, and the
                        // assertions below then throw instead of passing.
                        DocumentFileTypeEntity deserializedObject = serializer.Deserialize(ms) as DocumentFileTypeEntity;

                        Assert.AreEqual(documentFileType.IsSaved, deserializedObject.IsSaved);
                        Assert.AreEqual(documentFileType.IsNew, deserializedObject.IsNew);
                        Assert.AreEqual(documentFileType.IsDeleted, deserializedObject.IsDeleted);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// saves a mock object into the database and deletes it
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (BrivoNor.Datenbank.DBEnvironment dbe in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Dms","DocumentFileType")))
                {
                    Datenbank.Database db = dbe.Database.BeginTransaction();
                    try
                    {
                        // The count runs on the transaction database that the entity saves
                        // through.
                        int iCountBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "DocumentFileType"));

                        DocumentFileTypeEntity boc = CreateMOCKObject();
                        boc.Database = db;
                        FillAllReferencedObjects(db, boc, DAC.DocumentFileTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        boc.Save();

                        int iCountAfterSave = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "DocumentFileType"));

                        // Example: 5 rows before the save means 6 after it, and 5 again once the
                        // delete is saved.
                        Assert.AreEqual(iCountBefore + 1,iCountAfterSave);

                        // The count is taken only after the next Save, which is the call the test
                        // expects to remove the row.
                        boc.Delete();
                        boc.Save();

                        int iCountAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "DocumentFileType"));

                        Assert.AreEqual(iCountBefore, iCountAfterDelete);

                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }

        }

        /// <summary>
        /// tests if objects are cached only one time
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // The entities themselves are the keys, so an entity equal to an earlier one
            // overwrites that entry and leaves the count below the list length.
            Dictionary<object, DocumentFileTypeEntity> dictionary = new Dictionary<object, DocumentFileTypeEntity>();

            // Unlike the other tests, this one loops over no environments, opens no transaction
            // and writes nothing.
            List<DocumentFileTypeEntity> lstObjects = DAC.DocumentFileTypeDAC.Instance.FindAll((uint)1000);

            foreach (DocumentFileTypeEntity documentFileType in lstObjects)
            {
                dictionary[documentFileType] = documentFileType;
            }

            Assert.True(dictionary.Count == lstObjects.Count);
        }


        [Test]
        public void UndoTest()
        {
            foreach (BrivoNor.Datenbank.DBEnvironment dbe in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Dms", "DocumentFileType")))
                {
                    Datenbank.Database db = dbe.Database.BeginTransaction();
                    try
                    {
                        //
                        // insert the mock object to the database
                        //
                        DocumentFileTypeEntity documentFileType = CreateMOCKObject();
                        documentFileType.Database = db;
                        FillAllReferencedObjects(db, documentFileType, DAC.DocumentFileTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        documentFileType.Save();

                        //
                        // save the object
                        //
                        System.Guid DocumentFileTypeID = documentFileType.DocumentFileTypeID;
                        string Name = documentFileType.Name;
                        string Title = documentFileType.Title;
                        bool IsCompressed = documentFileType.IsCompressed;
                        string Description = documentFileType.Description;
                        byte[] Picture = documentFileType.Picture;
                        bool ObjectIsDeleted = documentFileType.ObjectIsDeleted;
                        // Along with the captures above, these snapshot the state right after
                        // Save. Dates are rounded with RoundToSqlServerDate because the assertions
                        // expect the restored values in that rounded form.
                        DateTime ObjectCreatedDateTime = Datenbank.Util.DBTools.RoundToSqlServerDate(documentFileType.ObjectCreatedDateTime);
                        System.Guid ObjectCreatedUserID = documentFileType.ObjectCreatedUserID;
                        DateTime ObjectChangedDateTime = Datenbank.Util.DBTools.RoundToSqlServerDate(documentFileType.ObjectChangedDateTime);
                        System.Guid ObjectChangedUserID = documentFileType.ObjectChangedUserID;

                        //
                        // modify the object
                        //
                        FillMOCKObject(documentFileType, true);
                        // The values are refilled from the alternative set just before this line.
                        // The ID is then written back so the entity keeps the saved row's identity
                        // while every other field carries a change to undo.
                        documentFileType.DocumentFileTypeID = DocumentFileTypeID;

                        //
                        // undo the changes
                        //
                        documentFileType.UndoChanges();

                        // Every property must now equal its snapshot, showing that UndoChanges
                        // returned the entity to its last saved state.
                        Assert.AreEqual(DocumentFileTypeID, documentFileType.DocumentFileTypeID);
                        Assert.AreEqual(Name, documentFileType.Name);
                        Assert.AreEqual(Title, documentFileType.Title);
                        Assert.AreEqual(IsCompressed, documentFileType.IsCompressed);
                        Assert.AreEqual(Description, documentFileType.Description);
                        Assert.AreEqual(Picture, documentFileType.Picture);
                        Assert.AreEqual(ObjectIsDeleted, documentFileType.ObjectIsDeleted);
                        Assert.AreEqual(ObjectCreatedDateTime, documentFileType.ObjectCreatedDateTime);
                        Assert.AreEqual(ObjectCreatedUserID, documentFileType.ObjectCreatedUserID);
                        Assert.AreEqual(ObjectChangedDateTime, documentFileType.ObjectChangedDateTime);
                        Assert.AreEqual(ObjectChangedUserID, documentFileType.ObjectChangedUserID);

                        //
                        // delete the object
                        //
                        documentFileType.Delete();
                        // This Save, following Delete, removes the test row; the rollback in
                        // finally would discard it anyway.
                        documentFileType.Save();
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
