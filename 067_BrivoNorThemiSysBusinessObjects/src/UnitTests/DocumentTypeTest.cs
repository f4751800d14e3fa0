/*
 * NUnit tests for saving, serializing, undoing and caching document-type entities. The database
 * tests loop over every configured environment and skip those without the Dms DocumentType table.
 * Each runs inside a transaction that is rolled back in finally, so no row outlives a test. Each
 * creates a mock through CreateMOCKObject, fills its references with FillAllReferencedObjects, and
 * saves it before checking anything. FillMOCKObject supplies two value sets, and UndoTest switches
 * to the second set to produce changes that it then undoes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    [TestFixture]
    public class DocumentTypeTest : UnitTestBase<DocumentTypeEntity>
    {
        [TestFixtureSetUp]
        protected void SetUp()
        {
           
        }

		/// <summary>
		/// Empty. FillMOCKObject calls it last with the same arguments, so anything placed here
		/// applies after either value set.
		/// </summary>
		private void modifyMockObject(DocumentTypeEntity boc, bool alternative)
		{
	
		}

        /// <summary>
        /// After the base handling, any referenced FileSystemObjectEntity gets IsInherited set to
        /// false. Other referenced types are left as the base class leaves them.
        /// </summary>
        protected override void modifyReferencedObject(AbstractBusinessObjectsEventArgs abstEvt)
        {
            base.modifyReferencedObject(abstEvt);
            if (abstEvt.AbstractBusinessObject is FileSystemObjectEntity)
            {
                (abstEvt.AbstractBusinessObject as FileSystemObjectEntity).IsInherited = false;
            }

        }	

        public override void FillMOCKObject(DocumentTypeEntity boc, bool alternative)
        {
			// The alternative branch never sets DocumentTypeID, so the key of an already saved
			// mock stays the same while the other eight properties take the values
			// getPropertyValueForMOCKObject returns here.
			if (alternative) 
			{
        		boc.Name = (System.String) getPropertyValueForMOCKObject(boc,"Name","725137124");
        		boc.Title = (System.String) getPropertyValueForMOCKObject(boc,"Title","725137124");
        		boc.Description = (System.String) getPropertyValueForMOCKObject(boc,"Description","725137124");
        		boc.ObjectIsDeleted = (System.Boolean) getPropertyValueForMOCKObject(boc,"ObjectIsDeleted",false);
        		boc.ObjectCreatedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime",new System.DateTime(725137123));
        		boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID",Guid.NewGuid());
        		boc.ObjectChangedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime",new System.DateTime(181519051));
        		boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc,"ObjectChangedUserID",Guid.NewGuid());
			}
			else
			{
        		// The default branch assigns a new key and current times, and passes true for
        		// ObjectIsDeleted where the alternative branch passes false.
        		boc.DocumentTypeID = (System.Guid) getPropertyValueForMOCKObject(boc,"DocumentTypeID",Guid.NewGuid());
        		boc.Name = (System.String) getPropertyValueForMOCKObject(boc,"Name","TestString");
        		boc.Title = (System.String) getPropertyValueForMOCKObject(boc,"Title","TestString");
        		boc.Description = (System.String) getPropertyValueForMOCKObject(boc,"Description","TestString");
        		boc.ObjectIsDeleted = (System.Boolean) getPropertyValueForMOCKObject(boc,"ObjectIsDeleted",true);
        		boc.ObjectCreatedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime",System.DateTime.Now);
        		boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID",Guid.NewGuid());
        		boc.ObjectChangedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime",System.DateTime.Now);
        		boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc,"ObjectChangedUserID",Guid.NewGuid());
			}

			 modifyMockObject(boc,alternative);

        }

        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // GetDBSpecificName maps schema and table to the name used by that database, so
                // the table check and the count queries fit each environment.
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dms", "DocumentType")) == true)
                {
                    Database db = dbEnv.Database.BeginTransaction();
                    try
                    {
                        DocumentTypeEntity tujuTypest = CreateMOCKObject();
                        tujuTypest.Database = db;
                        // ReferencedObjects fuellen!
                        FillAllReferencedObjects(db,tujuTypest, DocumentTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        // Save must leave the entity saved, not new and not deleted before
                        // serialization is checked.
                        tujuTypest.Save();
                        Assert.AreEqual(tujuTypest.IsSaved,true);
                        Assert.AreEqual(tujuTypest.IsNew,false);
                        Assert.AreEqual(tujuTypest.IsDeleted,false);

                        //Object serialisieren
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        MemoryStream OutputStream = new MemoryStream();
                        bf.Serialize(OutputStream, tujuTypest);
                        // After Serialize the stream's position is at its end. Wrapping the
                        // written bytes in a new stream lets Deserialize read from position 0.
                        OutputStream = new MemoryStream(OutputStream.ToArray());

                        //Object deserialisiern
                        DocumentTypeEntity tujuTyp = bf.Deserialize(OutputStream) as DocumentTypeEntity;

                        // Only the three state flags are compared after the round trip; property
                        // values are not checked.
                        Assert.AreEqual(tujuTypest.IsSaved, tujuTyp.IsSaved);
                        Assert.AreEqual(tujuTypest.IsNew, tujuTyp.IsNew);
                        Assert.AreEqual(tujuTypest.IsDeleted, tujuTyp.IsDeleted);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }




        [Test]
        public void SaveTest()
        {
                foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
                {
                    if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dms", "DocumentType")) == true)
                    {
                        Database db = dbEnv.Database.BeginTransaction();
                        try
                        {
                            // Row count before the insert. The delete further down must bring the
                            // count back to exactly this number.
                            int oldCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "DocumentType"));
                            DocumentTypeEntity tujuTyp = CreateMOCKObject();
                            tujuTyp.Database = db;
                            // ReferencedObjects fuellen!
                            FillAllReferencedObjects(db,tujuTyp, DocumentTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                            tujuTyp.Save();
                
                            int newCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "DocumentType"));
                            
                            //Anzahldifferenz 
                            Assert.AreEqual(oldCount + 1, newCount);
                            
                            

                            // Delete followed by Save must remove the row again, so the count
                            // returns to oldCount.
                            tujuTyp.Delete();
                            tujuTyp.Save();
                         
                            int deletedCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "DocumentType"));

                            //Anzahldifferenz 
                            Assert.AreEqual(oldCount, deletedCount);  
                        }
                        finally
                        {
                            db.RollBackTransaction();
                        }
                    }
                }
        }



        [Test]
        public void CacheTest()
        {
            // The dictionary is keyed by the entity itself, so entities that compare equal share
            // one slot. Equal counts mean that no two entities in the list from FindAll(1000)
            // collide under their equality and hash code. This test opens no transaction and reads
            // through the shared DAC instance.
            Dictionary<object, DocumentTypeEntity> l2 = new Dictionary<object, DocumentTypeEntity>();
            List<DocumentTypeEntity> l = DocumentTypeDAC.Instance.FindAll(1000);
            foreach (DocumentTypeEntity t1 in l)
            {
                // wiederholtes Hinzufuegen hat
                // keinen Einfluss auf die Anzahl der Elemente.
                // -> Cache muss ueberprueft werden, wenn hier ein Fehler auftritt.
                l2[t1] = t1;
            }
            Assert.IsTrue(l2.Count == l.Count);
        }


        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dms", "DocumentType")) == true)
                {
                    Database db = dbEnv.Database.BeginTransaction();
                    try
                    {
                        DocumentTypeEntity tuto = CreateMOCKObject();
						tuto.Database = db;
						// ReferencedObjects fuellen!
						FillAllReferencedObjects(db,tuto, DocumentTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        tuto.Save();
						
						// Values are captured after Save, as the state that UndoChanges must
						// restore.
						System.Guid DocumentTypeID = tuto.DocumentTypeID;
						System.String Name = tuto.Name;
						System.String Title = tuto.Title;
						System.String Description = tuto.Description;
						System.Boolean ObjectIsDeleted = tuto.ObjectIsDeleted;
						// Dates are rounded with DBTools.RoundToSqlServerDate, so the assertions
						// expect UndoChanges to restore the rounded dates rather than the values
						// set before Save.
						System.DateTime ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(tuto.ObjectCreatedDateTime);
						System.Guid ObjectCreatedUserID = tuto.ObjectCreatedUserID;
						System.DateTime ObjectChangedDateTime = DBTools.RoundToSqlServerDate(tuto.ObjectChangedDateTime);
						System.Guid ObjectChangedUserID = tuto.ObjectChangedUserID;
                        

                        // Applies the alternative value set as unsaved changes. The key is then
                        // set back explicitly, so only the other properties are undone and
                        // compared.
                        FillMOCKObject(tuto, true);
						tuto.DocumentTypeID = DocumentTypeID;
                        tuto.UndoChanges();

                        Assert.AreEqual(DocumentTypeID, tuto.DocumentTypeID);
						Assert.AreEqual(Name, tuto.Name);
						Assert.AreEqual(Title, tuto.Title);
						Assert.AreEqual(Description, tuto.Description);
						Assert.AreEqual(ObjectIsDeleted, tuto.ObjectIsDeleted);
						Assert.AreEqual(ObjectCreatedDateTime, tuto.ObjectCreatedDateTime);
						Assert.AreEqual(ObjectCreatedUserID, tuto.ObjectCreatedUserID);
						Assert.AreEqual(ObjectChangedDateTime, tuto.ObjectChangedDateTime);
						Assert.AreEqual(ObjectChangedUserID, tuto.ObjectChangedUserID);
                        // Removes the test row, although the rollback in finally would also
                        // discard it.
                        tuto.Delete();
                        tuto.Save();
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
