/*
 * Runs NUnit tests for FolderFileSystemObjectEntity against every configured database environment
 * that has the Dms FolderFileSystemObject table. It covers binary serialization, saving and
 * deleting, use as dictionary keys, and undoing changes. Each database test opens a transaction,
 * creates and fills a mock entity, fills its references, and saves it. It always rolls back in a
 * finally block, so no rows survive. Mock values come from FillMOCKObject, which then calls
 * modifyMockObject. That method forces the entity to not-deleted and may attach a PropertyChanged
 * handler, which marks the entity deleted through reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using NUnit.Framework;


namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    /// <summary>
    /// Test class for FolderFileSystemObject.
    /// </summary>
    [TestFixture]
    public class FolderFileSystemObjectTest : UnitTestBase<FolderFileSystemObjectEntity> 
    {
        /// <summary>
        /// Set up method for a testfixture.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
            
        }

        /// <summary>
        /// Modify MOCK Object
        /// </summary>
        /// <param name="boc">Business object data container</param>
        /// <param name="alternative">The modification should be with alternative values?</param>
        #region "modifyMockObject(BrivoNor.ThemiSys.BusinessObjects.Entities.FolderFileSystemObjectEntity boc, bool alternative)"
        private void modifyMockObject(FolderFileSystemObjectEntity boc, bool alternative)
        {
            // This runs after FillMOCKObject, so it overrides the non-alternative value of true.
            // It also comes before the handler is attached, so this assignment cannot trigger
            // boc_PropertyChanged for this object.
            boc.ObjectIsDeleted = false;

            // Each call while the flag is still true adds another subscription, so filling the
            // same object twice subscribes it twice.
            if (enablePropertyChange)
            {
                boc.PropertyChanged += new PropertyChangedEventHandler(boc_PropertyChanged);
            }            
        }

        /// <summary>
        /// This is instance state shared by every mock object of the fixture instance. Once any
        /// handler sees an ObjectIsDeleted change, the flag turns false and later mock objects are
        /// not subscribed.
        /// </summary>
        private bool enablePropertyChange = true;

        /// <summary>
        /// The property name is lower-cased before comparing, so any casing of "ObjectIsDeleted"
        /// matches. Other property changes are ignored.
        /// </summary>
        private void boc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.ToLower() == "objectisdeleted")
            {
                // To Remove all subscribers for property changed we unsubscribe the event
                enablePropertyChange = false;

                // To Prevent the Italian CodeSmell we make this "hack"
                FieldInfo fi = typeof(AbstractBusinessObject).GetField("_deleteState", BindingFlags.NonPublic | BindingFlags.Instance);
                // The private _deleteState field is looked up on AbstractBusinessObject and
                // written on the sender. If that field is renamed, GetField returns null and this
                // line throws NullReferenceException.
                fi.SetValue(sender, EDeleteState.Deleted);

                ((AbstractBusinessObject)sender).RemoveAllSubscribersFromPropertyChanged();
            }
        }
        #endregion

        /// <summary>
        /// Hook for objects created while the referenced entities are filled in.
        /// </summary>
        protected override void modifyReferencedObject(AbstractBusinessObjectsEventArgs abstEvt)
        {
            base.modifyReferencedObject(abstEvt);
            // Only referenced FileSystemObjectEntity instances are changed, and they are set to
            // not inherited. Every other referenced type keeps what the base method produced.
            if (abstEvt.AbstractBusinessObject is FileSystemObjectEntity)
            {
                (abstEvt.AbstractBusinessObject as FileSystemObjectEntity).IsInherited = false;
            }

        }

        /// <summary>
        /// Fills all mandatory properties of the a FolderFileSystemObject-Object with valid values.
        /// If "alternative" is true, the method will fill all properties of the FolderFileSystemObject-object with valid alternative values.
        /// </summary>
        /// <param name="boc">Business object data container with unfilled properties.</param>
        /// <param name="alternative">If true, we fill all properties with valid alternative values; if false, we fill all properties with valid values.</param>        
        public override void FillMOCKObject(FolderFileSystemObjectEntity boc, bool alternative)
        {
            // The alternative branch leaves FolderFileSystemObjectID unchanged, so refilling a
            // saved object keeps its key. It uses fixed values, while the default branch uses
            // DateTime.Now and a different SequenceNumber.
            if (alternative)
            {
                // Each value passes through getPropertyValueForMOCKObject with a fallback default
                // and is then unboxed to the property type. If the returned object has another
                // type, the cast throws InvalidCastException.
                boc.ParentFolderID = (Guid)getPropertyValueForMOCKObject(boc, "ParentFolderID", Guid.NewGuid());
                boc.FileSystemObjectID = (Guid)getPropertyValueForMOCKObject(boc, "FileSystemObjectID", Guid.NewGuid());
                boc.SequenceNumber = (int)getPropertyValueForMOCKObject(boc, "SequenceNumber", 516918500);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // A DateTime built from a fixed tick count, so the alternative dates are the same
                // on every run.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(516918499L));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(516918499L));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                // Only this branch assigns a new primary key Guid.
                boc.FolderFileSystemObjectID = (Guid)getPropertyValueForMOCKObject(boc, "FolderFileSystemObjectID", Guid.NewGuid());
                boc.ParentFolderID = (Guid)getPropertyValueForMOCKObject(boc, "ParentFolderID", Guid.NewGuid());
                boc.FileSystemObjectID = (Guid)getPropertyValueForMOCKObject(boc, "FileSystemObjectID", Guid.NewGuid());
                boc.SequenceNumber = (int)getPropertyValueForMOCKObject(boc, "SequenceNumber", 16646);
                // The value of true set here is replaced with false by modifyMockObject below.
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }

            // Modify mock object with valid values.
            modifyMockObject(boc, alternative);
        }

        /// <summary>
        /// Test method for Serialization
        /// </summary>        
        [Test]
        public void SerializationTest()
        {
            // Each environment is tested separately, and environments without the table are
            // skipped silently.
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dms", "FolderFileSystemObject")))
                {
                    // The returned Database carries the transaction. Assigning it to the entity
                    // makes Save run inside it.
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
                        FolderFileSystemObjectEntity mockObject = CreateMOCKObject();
                        mockObject.Database = db;
                        // Referenced rows are created through the same transaction, so the
                        // entity's foreign keys can be satisfied and are rolled back with it.
                        FillAllReferencedObjects(db, mockObject, FolderFileSystemObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        mockObject.Save();

                        // These assertions fix the state after a save, and the round trip below
                        // must keep that state.
                        Assert.AreEqual(mockObject.IsSaved, true);
                        Assert.AreEqual(mockObject.IsNew, false);
                        Assert.AreEqual(mockObject.IsDeleted, false);
                        
                        //serialize the current object
                        BinaryFormatter formatter = new BinaryFormatter();
                        // The stream is rebuilt from its bytes before deserializing. Otherwise its
                        // position would sit at the end and Deserialize would find no data.
                        System.IO.MemoryStream memorySteam = new System.IO.MemoryStream();
                        formatter.Serialize(memorySteam, mockObject);

                        //deserialize
                        memorySteam = new System.IO.MemoryStream(memorySteam.ToArray());
                        // With "as", an object of another type yields null, and the assertions
                        // below would then throw NullReferenceException instead of failing
                        // cleanly.
                        FolderFileSystemObjectEntity deserializedbo = (formatter.Deserialize(memorySteam) as FolderFileSystemObjectEntity);

                        Assert.AreEqual(mockObject.IsSaved, deserializedbo.IsSaved);
                        Assert.AreEqual(mockObject.IsNew, deserializedbo.IsNew);
                        Assert.AreEqual(mockObject.IsDeleted, deserializedbo.IsDeleted);
                    }
                    finally
                    {
                        // Rolling back in finally undoes the entity and its referenced rows, even
                        // when an assertion fails.
                        db.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Test method to test the Save method.
        /// </summary>        
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dms", "FolderFileSystemObject")))
                {
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
                        // The raw count is taken inside the transaction, so it includes rows left
                        // uncommitted by earlier steps of this test.
                        int intBefore = db.GetSqlRes(string.Concat("Select Count(*) from ", db.GetDBSpecificName("Dms", "FolderFileSystemObject")));
                        FolderFileSystemObjectEntity mockObject = CreateMOCKObject();
                        mockObject.Database = db;
                        FillAllReferencedObjects(db, mockObject, FolderFileSystemObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        //Add object with ObjectIsDeleted = false
                        mockObject.Save();

                        int intAfter = db.GetSqlRes(string.Concat("Select Count(*) from ", db.GetDBSpecificName("Dms", "FolderFileSystemObject")));

                        // The save must add exactly one row. For example, a count of 5 before must
                        // give 6 after.
                        Assert.AreEqual(intBefore + 1, intAfter);

                        //Set ObjectIsDeleted to true
                        mockObject.Delete();

                        // A second save is needed to persist the deletion, and the assertion below
                        // expects the row to be gone again.
                        mockObject.Save();

                        intAfter = db.GetSqlRes(string.Concat("Select Count(*) from ", db.GetDBSpecificName("Dms", "FolderFileSystemObject")));

                        Assert.AreEqual(intBefore, intAfter);
                    }
                    finally
                    {
                        // Rollback also discards referenced rows created by
                        // FillAllReferencedObjects.
                        db.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Test Method for All Cachetesting.
        /// </summary>
        [Test]
        public void CacheTest()
        {

            // Entities are used as dictionary keys, so this test depends on their Equals and
            // GetHashCode. Two results that compare equal would overwrite each other and shrink
            // the count.
            Dictionary<object, FolderFileSystemObjectEntity> bos = new Dictionary<object, FolderFileSystemObjectEntity>();
            // Runs outside any transaction and without the environment loop, against whatever
            // database the DAC singleton uses.
            List<FolderFileSystemObjectEntity> results = FolderFileSystemObjectDAC.Instance.FindAll(1000u);
            foreach (FolderFileSystemObjectEntity result in results)
            {

                bos[result] = result;
            }

            // With no rows, both counts are zero and the test passes trivially.
            Assert.IsTrue(bos.Count == results.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dms", "FolderFileSystemObject")))
                {
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
                        FolderFileSystemObjectEntity mockObject = CreateMOCKObject();
                        mockObject.Database = db;
                        FillAllReferencedObjects(db, mockObject, FolderFileSystemObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        mockObject.Save();

                        // The values are captured after Save, so they are the committed baseline
                        // that UndoChanges must restore.
                        Guid folderFileSystemObjectIDOld = mockObject.FolderFileSystemObjectID;
                        Guid parentFolderIDOld = mockObject.ParentFolderID;
                        Guid fileSystemObjectIDOld = mockObject.FileSystemObjectID;
                        int sequenceNumberOld = mockObject.SequenceNumber;
                        bool objectIsDeletedOld = mockObject.ObjectIsDeleted;
                        // The expected dates are rounded to SQL Server precision, so the
                        // assertions require UndoChanges to restore the rounded stored values, not
                        // the raw DateTime.Now ticks.
                        DateTime objectCreatedDateTimeOld = DBTools.RoundToSqlServerDate(mockObject.ObjectCreatedDateTime);
                        Guid objectCreatedUserIDOld = mockObject.ObjectCreatedUserID;
                        DateTime objectChangedDateTimeOld = DBTools.RoundToSqlServerDate(mockObject.ObjectChangedDateTime);
                        Guid objectChangedUserIDOld = mockObject.ObjectChangedUserID;

                        // Refilling with alternative values changes every field except the key. It
                        // also calls modifyMockObject again, which sets ObjectIsDeleted to false
                        // and may add another PropertyChanged subscription.
                        FillMOCKObject(mockObject, true);
                        // The key is reassigned explicitly, so the assertions also cover an ID
                        // that was set to its old value.
                        mockObject.FolderFileSystemObjectID = folderFileSystemObjectIDOld;

                        mockObject.UndoChanges();

                        Assert.AreEqual(folderFileSystemObjectIDOld, mockObject.FolderFileSystemObjectID);
                        Assert.AreEqual(parentFolderIDOld, mockObject.ParentFolderID);
                        Assert.AreEqual(fileSystemObjectIDOld, mockObject.FileSystemObjectID);
                        Assert.AreEqual(sequenceNumberOld, mockObject.SequenceNumber);
                        Assert.AreEqual(objectIsDeletedOld, mockObject.ObjectIsDeleted);
                        Assert.AreEqual(objectCreatedDateTimeOld, mockObject.ObjectCreatedDateTime);
                        Assert.AreEqual(objectCreatedUserIDOld, mockObject.ObjectCreatedUserID);
                        Assert.AreEqual(objectChangedDateTimeOld, mockObject.ObjectChangedDateTime);
                        Assert.AreEqual(objectChangedUserIDOld, mockObject.ObjectChangedUserID);

                        // The saved row is deleted before rollback, which also exercises Delete
                        // and Save after an undo.
                        mockObject.Delete();
                        mockObject.Save();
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
