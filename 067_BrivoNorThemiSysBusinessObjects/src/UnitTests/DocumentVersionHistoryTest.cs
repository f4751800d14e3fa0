/*
 * NUnit tests for the version history entity, run once for each configured database environment
 * whose database has the Dms DocumentVersionHistory table. Each of those tests opens a transaction
 * and builds a mock entity. FillAllReferencedObjects attaches a user, a saved type and a saved
 * document version, and the entity is then saved. The tests check its state flags, a binary round
 * trip, row counts or undo, and roll the transaction back in finally. CacheTest reads through the
 * DAC singleton outside any transaction instead.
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
using System.Windows.Forms;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    [TestFixture]
    public class DocumentVersionHistoryTest : UnitTestBase<DocumentVersionHistoryEntity>
    {
        /// <summary>
        /// Empty fixture setup: every test except CacheTest prepares its own data inside its own
        /// transaction.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Empty hook called at the end of FillMOCKObject; assignments added here would apply to
        /// both value sets.
        /// </summary>
        private void modifyMockObject(DocumentVersionHistoryEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Supplies the related records the entity needs before it can be saved. The type and the
        /// version are created and saved through dbSession, so they belong to the test transaction
        /// and disappear on rollback.
        /// </summary>
        public override void FillAllReferencedObjects(Database dbSession, AbstractBusinessObject abst, TypeSpecificMetaData typeSpecificMetaData)
        {
            DocumentVersionHistoryEntity e = abst as DocumentVersionHistoryEntity;

            
            // The user is read from the first global environment's database, not from dbSession,
            // so a user row must already exist there; none is created.
            e.CfgUserObj = BrivoNor.BelmeVioCore.BusinessObjects.DAC.CfgUserDAC
                     .Instance.FindFirst(GlobalDBEnvironment.Instance[0].Database);     
            
            

            DocumentVersionHistoryTypeEntity eDocumentVersionHistoryTypeObj = 
                UnitTestBase<DocumentVersionHistoryTypeEntity>.CreateFilledMOCKObjectStatic(dbSession);
            eDocumentVersionHistoryTypeObj.Save(dbSession);

            // Assigned after its Save, so the reference points at a record that already has its
            // row when the history entity is saved.
            e.DocumentVersionHistoryTypeObj = eDocumentVersionHistoryTypeObj;
            
            
            DocumentVersionEntity eDocumentVersionObj = 
                UnitTestBase<DocumentVersionEntity>.CreateFilledMOCKObjectStatic(dbSession);
            eDocumentVersionObj.Save(dbSession);

            e.DocumentVersionObj = eDocumentVersionObj;
            
        }

        /// <summary>
        /// Sets each field from getPropertyValueForMOCKObject with a per-field fallback. Only the
        /// default set (alternative false) assigns the key DocumentVersionHistoryID. The
        /// alternative set keeps the key and uses other fallbacks: type 6753 instead of 123, fixed
        /// strings instead of "TestString", and a fixed tick-based date instead of Now. This lets
        /// UndoTest detect fields that were not restored.
        /// </summary>
        public override void FillMOCKObject(DocumentVersionHistoryEntity boc, bool alternative)
        {
                        if (alternative)
            {
                
                // DocumentVersionID falls back to null in both sets, so unless the helper returns
                // a value, its undo check compares null with null.
                boc.DocumentVersionID = (System.Guid?)getPropertyValueForMOCKObject(boc, "DocumentVersionID", null); 
                boc.CfgUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgUserID", System.Guid.NewGuid()); 
                boc.DocumentVersionHistoryTypeID = (short)getPropertyValueForMOCKObject(boc, "DocumentVersionHistoryTypeID", (short)6753); 
                boc.PCName = (string)getPropertyValueForMOCKObject(boc, "PCName", "1067522657"); 
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1067522656)); 
                boc.Details1 = (string)getPropertyValueForMOCKObject(boc, "Details1", "1067522657"); 
                boc.Details2 = (string)getPropertyValueForMOCKObject(boc, "Details2", "1067522657"); 
                
            }
            else
            {
                
                boc.DocumentVersionHistoryID = (System.Guid)getPropertyValueForMOCKObject(boc, "DocumentVersionHistoryID", System.Guid.NewGuid()); 
                boc.DocumentVersionID = (System.Guid?)getPropertyValueForMOCKObject(boc, "DocumentVersionID", null); 
                boc.CfgUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgUserID", System.Guid.NewGuid()); 
                boc.DocumentVersionHistoryTypeID = (short)getPropertyValueForMOCKObject(boc, "DocumentVersionHistoryTypeID", (short)123); 
                boc.PCName = (string)getPropertyValueForMOCKObject(boc, "PCName", "TestString"); 
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now); 
                boc.Details1 = (string)getPropertyValueForMOCKObject(boc, "Details1", "TestString"); 
                boc.Details2 = (string)getPropertyValueForMOCKObject(boc, "Details2", "TestString"); 
                
            }
            // Runs after either branch; with the empty body above, it leaves the object unchanged.
            modifyMockObject(boc, alternative);
        }
        
          /// <summary>
          /// Saves a fresh entity and round-trips it through BinaryFormatter. It then checks that
          /// the saved, new and deleted flags of the copy match the original.
          /// </summary>
          [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dsEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Skips any environment without the table. If no environment has it, the test
                // passes without checking anything.
                if (! dsEnvironment.ContainsTable(dsEnvironment.Database.GetDBSpecificName("Dms", "DocumentVersionHistory")))
                {
                    continue;
                }
                // All writes run in this transaction. The finally block rolls it back even when an
                // assertion throws, so no test rows remain.
                Database dbSession =  dsEnvironment.Database.BeginTransaction();
                try
                {
                    DocumentVersionHistoryEntity obj = CreateMOCKObject();
                    obj.Database = dbSession;

                    FillAllReferencedObjects(dbSession, obj, DocumentVersionHistoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj.Save();
                    // After a successful Save, the entity must report saved, not new and not
                    // deleted. The copy is later compared against these flags.
                    Assert.AreEqual(obj.IsSaved, true);
                    Assert.AreEqual(obj.IsNew, false);
                    Assert.AreEqual(obj.IsDeleted, false);
                    BinaryFormatter bf = new BinaryFormatter();
                    MemoryStream ms = new MemoryStream();
                    bf.Serialize(ms, obj);
                    // Serialize leaves the stream at its end; wrapping the bytes in a new stream
                    // lets Deserialize read from position 0.
                    ms = new MemoryStream(ms.ToArray());
                    DocumentVersionHistoryEntity retObj = bf.Deserialize(ms) as DocumentVersionHistoryEntity;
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
                if (! dsEnvironment.ContainsTable(dsEnvironment.Database.GetDBSpecificName("Dms", "DocumentVersionHistory")))
                {
                    continue;
                }
                Database dbSession =  dsEnvironment.Database.BeginTransaction();
                try
                {
                    // Row count before the insert. The table name comes from GetDBSpecificName, so
                    // each database gets its own qualified form.
                    int objectCount = dbSession.GetSqlRes("Select Count(*) from " + dbSession.GetDBSpecificName("Dms", "DocumentVersionHistory"));
                    DocumentVersionHistoryEntity obj = CreateMOCKObject();
                    obj.Database = dbSession;

                    FillAllReferencedObjects(dbSession, obj, DocumentVersionHistoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj.Save();
                    int objectCountAfterInsert = dbSession.GetSqlRes("Select Count(*) from " + dbSession.GetDBSpecificName("Dms", "DocumentVersionHistory"));
                    // Example: 40 rows at the start must become 41 after the insert and 40 again
                    // after the delete.
                    Assert.AreEqual(objectCount + 1, objectCountAfterInsert);
                    // Delete is followed by Save, and the count check below expects the row to be
                    // gone only after that Save has run.
                    obj.Delete();
                    obj.Save();
                    int objectCountAfterDelete = dbSession.GetSqlRes("Select Count(*) from " + dbSession.GetDBSpecificName("Dms", "DocumentVersionHistory"));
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
            // Each entity is used as its own dictionary key. If two loaded entities were equal
            // under Equals and GetHashCode, the later would overwrite the earlier and d.Count
            // would fall below lst.Count. The list comes from FindAll called with 1000.
            Dictionary<object, DocumentVersionHistoryEntity> d = new Dictionary<object, DocumentVersionHistoryEntity>();
            List<DocumentVersionHistoryEntity> lst = DocumentVersionHistoryDAC.Instance.FindAll((uint)1000);
            foreach (DocumentVersionHistoryEntity obj in lst)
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
                if (! dsEnvironment.ContainsTable(dsEnvironment.Database.GetDBSpecificName("Dms", "DocumentVersionHistory")))
                {
                    continue;
                }
                Database dbSession =  dsEnvironment.Database.BeginTransaction();
                try
                {
                    DocumentVersionHistoryEntity obj = CreateMOCKObject();
                    obj.Database = dbSession;

                    FillAllReferencedObjects(dbSession, obj, DocumentVersionHistoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    obj.Save();
                    // Snapshot of each field as saved; UndoChanges must bring back exactly these
                    // values.
                    Guid _documentVersionHistoryID = obj.DocumentVersionHistoryID;
                    Guid? _documentVersionID = obj.DocumentVersionID; 
                    Guid _cfgUserID = obj.CfgUserID; 
                    short _documentVersionHistoryTypeID = obj.DocumentVersionHistoryTypeID; 
                    string _pCName = obj.PCName; 
                    // Only the date is rounded to SQL Server precision. The date assertion
                    // therefore expects the restored value at that precision, not the unrounded
                    // time held before Save.
                    DateTime _objectCreatedDateTime = DBTools.RoundToSqlServerDate(obj.ObjectCreatedDateTime); 
                    string _details1 = obj.Details1; 
                    string _details2 = obj.Details2; 
                    
                    // Overwrites the fields with the alternative set, which leaves the key
                    // untouched.
                    FillMOCKObject(obj, true);
                    // Writes the saved key back before undoing, so the key assertion compares
                    // against the original ID.
                    obj.DocumentVersionHistoryID = _documentVersionHistoryID;
                    // Must revert every field changed since the Save; each assertion below checks
                    // one field against its snapshot.
                    obj.UndoChanges();

                    Assert.AreEqual(_documentVersionHistoryID, obj.DocumentVersionHistoryID); 
                    Assert.AreEqual(_documentVersionID, obj.DocumentVersionID); 
                    Assert.AreEqual(_cfgUserID, obj.CfgUserID); 
                    Assert.AreEqual(_documentVersionHistoryTypeID, obj.DocumentVersionHistoryTypeID); 
                    Assert.AreEqual(_pCName, obj.PCName); 
                    Assert.AreEqual(_objectCreatedDateTime, obj.ObjectCreatedDateTime); 
                    Assert.AreEqual(_details1, obj.Details1); 
                    Assert.AreEqual(_details2, obj.Details2); 
                    
                    // Removes the saved row inside the transaction; the rollback in finally would
                    // discard it in any case.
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
