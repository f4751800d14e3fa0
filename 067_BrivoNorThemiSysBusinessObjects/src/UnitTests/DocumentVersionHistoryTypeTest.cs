/*
 * NUnit tests for the version history type entity, run in each configured database environment
 * whose database has the Dms DocumentVersionHistoryType table. Each of those tests opens a
 * transaction and saves a mock entity filled by FillMOCKObject. It then checks the entity's state
 * flags, a binary round trip, row counts or undo, and rolls back in finally. CacheTest loads
 * entities through the DAC singleton outside any transaction and checks that none collide as
 * dictionary keys.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using nDatenbank = BrivoNor.Datenbank; 
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    [TestFixture]
    public class DocumentVersionHistoryTypeTest : UnitTestBase<DocumentVersionHistoryTypeEntity>
    {
        /// <summary>
        /// Empty fixture setup; each database test creates its data in its own transaction.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Empty hook run at the end of FillMOCKObject; anything added here applies to both value
        /// sets.
        /// </summary>
        private void modifyMockObject(DocumentVersionHistoryTypeEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Fills each field through getPropertyValueForMOCKObject with a fallback value. The
        /// alternative set leaves the key alone and uses fallbacks that differ from the default
        /// set, so UndoTest can tell restored fields from changed ones.
        /// </summary>
        public override void FillMOCKObject(DocumentVersionHistoryTypeEntity boc, bool alternative)
        {
                        if (alternative)
            {
                
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "1534020058"); 
                // 18906 here against 123 in the default set; if undo left this value in place, the
                // LoggingVerbosity assertion would fail.
                boc.LoggingVerbosity = (short)getPropertyValueForMOCKObject(boc, "LoggingVerbosity", (short)18906); 
                // Both dates share one fixed tick count here, while the default set uses Now.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1534020057)); 
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid()); 
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1534020057)); 
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid()); 
                
            }
            else
            {
                
                // The short key is assigned only in the default branch, with fallback 123.
                boc.DocumentVersionHistoryTypeID = (short)getPropertyValueForMOCKObject(boc, "DocumentVersionHistoryTypeID", (short)123); 
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString"); 
                boc.LoggingVerbosity = (short)getPropertyValueForMOCKObject(boc, "LoggingVerbosity", (short)123); 
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now); 
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid()); 
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", System.DateTime.Now); 
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid()); 
                
            }
            modifyMockObject(boc, alternative);
        }
        
          /// <summary>
          /// Saves an entity, round-trips it through BinaryFormatter, and compares the saved, new
          /// and deleted flags of the copy with the original.
          /// </summary>
          [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dsEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the table are skipped; with none having it, the test passes
                // without checks.
                if (! dsEnvironment.ContainsTable(dsEnvironment.Database.GetDBSpecificName("Dms", "DocumentVersionHistoryType")))
                {
                    continue;
                }
                // The finally block rolls this transaction back even when an assertion throws, so
                // the saved type row never persists.
                Database dbSession =  dsEnvironment.Database.BeginTransaction();
                try
                {
                    DocumentVersionHistoryTypeEntity obj = CreateMOCKObject();
                    obj.Database = dbSession;

                    // This class has no FillAllReferencedObjects override, so the version
                    // inherited from UnitTestBase runs here.
                    FillAllReferencedObjects(dbSession, obj, DocumentVersionHistoryTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj.Save();
                    Assert.AreEqual(obj.IsSaved, true);
                    Assert.AreEqual(obj.IsNew, false);
                    Assert.AreEqual(obj.IsDeleted, false);
                    BinaryFormatter bf = new BinaryFormatter();
                    MemoryStream ms = new MemoryStream();
                    bf.Serialize(ms, obj);
                    // Serialize leaves the position at the end of the stream; the new stream over
                    // the same bytes lets Deserialize start at 0.
                    ms = new MemoryStream(ms.ToArray());
                    DocumentVersionHistoryTypeEntity retObj = bf.Deserialize(ms) as DocumentVersionHistoryTypeEntity;
                    Assert.AreEqual(obj.IsSaved, retObj.IsSaved);
                    Assert.AreEqual(obj.IsNew, retObj.IsNew); 
                    Assert.AreEqual(obj.IsDeleted, retObj.IsDeleted); 

                }
                finally 
                {
                    dbSession.RollBackTransaction();
                }
            }
        }
        
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dsEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (! dsEnvironment.ContainsTable(dsEnvironment.Database.GetDBSpecificName("Dms", "DocumentVersionHistoryType")))
                {
                    continue;
                }
                Database dbSession =  dsEnvironment.Database.BeginTransaction();
                try
                {
                    // Row count before inserting. For example, 5 rows must become 6 after the
                    // insert and 5 again after the delete.
                    int objectCount = dbSession.GetSqlRes("Select Count(*) from " + dbSession.GetDBSpecificName("Dms", "DocumentVersionHistoryType"));
                    DocumentVersionHistoryTypeEntity obj = CreateMOCKObject();
                    obj.Database = dbSession;

                    FillAllReferencedObjects(dbSession, obj, DocumentVersionHistoryTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj.Save();
                    int objectCountAfterInsert = dbSession.GetSqlRes("Select Count(*) from " + dbSession.GetDBSpecificName("Dms", "DocumentVersionHistoryType"));
                    Assert.AreEqual(objectCount + 1, objectCountAfterInsert);
                    // Delete is followed by Save, and the row is expected to be gone from the
                    // count only after this Save.
                    obj.Delete();
                    obj.Save();
                    int objectCountAfterDelete = dbSession.GetSqlRes("Select Count(*) from " + dbSession.GetDBSpecificName("Dms", "DocumentVersionHistoryType"));
                    Assert.AreEqual(objectCount, objectCountAfterDelete);

                }
                finally 
                {
                    dbSession.RollBackTransaction();
                }
            }
        }
        
        [Test]
        public void CacheTest()
        {
            // Entities serve as their own keys. Any two that compare equal under Equals and
            // GetHashCode would share one entry, so d.Count would fall below lst.Count and the
            // test would fail.
            Dictionary<object, DocumentVersionHistoryTypeEntity> d = new Dictionary<object, DocumentVersionHistoryTypeEntity>();
            List<DocumentVersionHistoryTypeEntity> lst = DocumentVersionHistoryTypeDAC.Instance.FindAll((uint)1000);
            foreach (DocumentVersionHistoryTypeEntity obj in lst)
            {
                d[obj] = obj;

            }
            Assert.IsTrue(d.Count == lst.Count);
        }
        
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dsEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (! dsEnvironment.ContainsTable(dsEnvironment.Database.GetDBSpecificName("Dms", "DocumentVersionHistoryType")))
                {
                    continue;
                }
                Database dbSession =  dsEnvironment.Database.BeginTransaction();
                try
                {
                    DocumentVersionHistoryTypeEntity obj = CreateMOCKObject();
                    obj.Database = dbSession;

                    FillAllReferencedObjects(dbSession, obj, DocumentVersionHistoryTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj.Save();
                    // Snapshot of the saved fields, which UndoChanges must restore.
                    short _documentVersionHistoryTypeID = obj.DocumentVersionHistoryTypeID;
                    string _name = obj.Name; 
                    short _loggingVerbosity = obj.LoggingVerbosity; 
                    // Both dates are rounded to SQL Server precision, so the assertions expect
                    // undo to restore them at that precision.
                    DateTime _objectCreatedDateTime = DBTools.RoundToSqlServerDate(obj.ObjectCreatedDateTime); 
                    Guid _objectCreatedUserID = obj.ObjectCreatedUserID; 
                    DateTime _objectChangedDateTime = DBTools.RoundToSqlServerDate(obj.ObjectChangedDateTime); 
                    Guid _objectChangedUserID = obj.ObjectChangedUserID; 
                    
                    // Replaces the fields with the alternative set without touching the key.
                    FillMOCKObject(obj, true);
                    // Puts the saved key back explicitly before undoing, so the key check compares
                    // against the original ID.
                    obj.DocumentVersionHistoryTypeID = _documentVersionHistoryTypeID;
                    // Expected to revert every field changed since the Save; each assertion checks
                    // one field against its snapshot.
                    obj.UndoChanges();

                    Assert.AreEqual(_documentVersionHistoryTypeID, obj.DocumentVersionHistoryTypeID); 
                    Assert.AreEqual(_name, obj.Name); 
                    Assert.AreEqual(_loggingVerbosity, obj.LoggingVerbosity); 
                    Assert.AreEqual(_objectCreatedDateTime, obj.ObjectCreatedDateTime); 
                    Assert.AreEqual(_objectCreatedUserID, obj.ObjectCreatedUserID); 
                    Assert.AreEqual(_objectChangedDateTime, obj.ObjectChangedDateTime); 
                    Assert.AreEqual(_objectChangedUserID, obj.ObjectChangedUserID); 
                    
                    // Deletes the row within the transaction; the rollback in finally would remove
                    // it anyway.
                    obj.Delete();
                    obj.Save();
                }
                finally
                {
                    dbSession.RollBackTransaction();
                }
            }
        }
    }
}
