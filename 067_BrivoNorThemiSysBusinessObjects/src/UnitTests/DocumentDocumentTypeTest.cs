namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests{
	using System;	
	using System.Collections.Generic;
    using BrivoNor.Businessobjects;
    using BrivoNor.Businessobjects.TestCore;
    using BrivoNor.Datenbank;
    using BrivoNor.Datenbank.Util;
    using DAC;
    using Entities;
    using Info;
    using NUnit.Framework;

	/// <summary>
    /// The test class for DocumentDocumentType
	/// </summary>
	[TestFixture]
    public class DocumentDocumentTypeTest : UnitTestBase<DocumentDocumentTypeEntity>
	{
		/// <summary>
		/// Setup fixture
		/// </summary>
		[TestFixtureSetUp] protected void SetUp()
		{

		}
		
		/// <summary>
		/// Do not write code here.
		/// The method is called in FillMockObject.
		/// </summary>
        /// <param name="boc">The DocumentDocumentType which should be modified.</param>
		/// <param name="alternative">If true alternative data should be filled to the business object</param>
        private void modifyMockObject(DocumentDocumentTypeEntity boc, bool alternative)
		{
			
		}
		
		/// <summary>
		/// To remedy Pseudo-Circular References
		/// </summary>
		/// <param name="abstEvt"></param>
        protected override void modifyReferencedObject(AbstractBusinessObjectsEventArgs abstEvt)
		{
			base.modifyReferencedObject(abstEvt);
			// Linked file system objects created by FillAllReferencedObjects get IsInherited false
			// so that filling them does not loop back through inherited references.
			if(abstEvt.AbstractBusinessObject is FileSystemObjectEntity)
			{
				(abstEvt.AbstractBusinessObject as FileSystemObjectEntity).IsInherited = false;
			}
		}
		
		/// <summary>
        /// Fills a DocumentDocumentType with values.
		/// </summary>
        /// <param name="boc">The DocumentDocumentType which should be modified.</param>
		/// <param name="alternative">If true alternative data should be filled to the business object</param>
        public override void FillMOCKObject(DocumentDocumentTypeEntity boc, bool alternative)
		{
			// To change the key/id value of MockObjects set the value in the if-clause to false
			if(alternative)
			{
                // In the alternative branch DocumentDocumentTypeID is not set, so the key stays as
                // it was and UndoTest can refill the same object.
                boc.DocumentID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentID", Guid.NewGuid());
                boc.DocumentTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentTypeID", Guid.NewGuid());
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // Fixed tick counts give alternative dates that differ from the DateTime.Now
                // values of the normal branch, so UndoTest can see a change.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(200817188));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1804682763));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
			else
			{
                boc.DocumentDocumentTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentDocumentTypeID", Guid.NewGuid());
                boc.DocumentID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentID", Guid.NewGuid());
                boc.DocumentTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentTypeID", Guid.NewGuid());
                // ObjectIsDeleted is true here and false in the alternative branch, so the two
                // fillings always differ in this field.
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            // Called last so that custom changes in modifyMockObject override the generated
            // values.
            modifyMockObject(boc, alternative);
        }
		
		/// <summary>
		/// Test the serialization of the DocumentDocumentType class
		/// </summary>
		[Test]
		public void SerializationTest()
		{
            // Each test runs against every configured environment and skips those whose schema
            // lacks the table.
            foreach (DBEnvironment ee in GlobalDBEnvironment.Instance.Dbenvironments)
			{
                // Checks the literal name "Dms.DocumentDocumentType", while SaveTest uses
                // GetDBSpecificName; on a database whose specific name differs, this test does
                // nothing there.
                if (ee.ContainsTable(ee.Database.GetDBSpecificName("Dms", "DocumentDocumentType")))
                {
                    // All writes go through the transaction returned here and are rolled back in
                    // finally, so tests leave no rows behind even when an assertion fails.
                    Database Connection = ee.Database.BeginTransaction();
                    try
                    {
                        // Create A Business Object
                        DocumentDocumentTypeEntity documentDocumentType = CreateMOCKObject();
                        documentDocumentType.Database = Connection;
                        // Referenced documents and document types must exist before saving,
                        // because the link rows point to them.
                        FillAllReferencedObjects(Connection, documentDocumentType, DocumentDocumentTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        documentDocumentType.Save();
                        // Check if it is written to the database
                        Assert.AreEqual(documentDocumentType.IsSaved, true);
                        Assert.AreEqual(documentDocumentType.IsNew, false);
                        Assert.AreEqual(documentDocumentType.IsDeleted, false);
						
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						System.IO.MemoryStream tmpStream = new System.IO.MemoryStream();
						binFormatter.Serialize(tmpStream, documentDocumentType);
						// A fresh stream over the written bytes starts at position zero, so
						// Deserialize reads from the beginning.
						tmpStream = new System.IO.MemoryStream(tmpStream.ToArray());
						DocumentDocumentTypeEntity newDocumentDocumentType = binFormatter.Deserialize(tmpStream) as DocumentDocumentTypeEntity;
						
						// Only the state flags are compared; field values are not checked after
						// the round trip.
						Assert.AreEqual(documentDocumentType.IsSaved, newDocumentDocumentType.IsSaved);
                        Assert.AreEqual(documentDocumentType.IsNew, newDocumentDocumentType.IsNew);
                        Assert.AreEqual(documentDocumentType.IsDeleted, newDocumentDocumentType.IsDeleted);
                    }
                    finally
                    {
                        Connection.RollBackTransaction();
                    }
                }
			}
		}

		/// <summary>
		/// Test the save method using a mock object
		/// </summary>
        [Test] // starts the method as a test
		public void SaveTest()
		{
            foreach (DBEnvironment ee in GlobalDBEnvironment.Instance.Dbenvironments)
			{
                if (ee.ContainsTable(ee.Database.GetDBSpecificName("Dms","DocumentDocumentType")))
                {
                    Database Connection = ee.Database.BeginTransaction();
                    try
                    {
                        // Counts must use the same transaction connection, or the inserted row
                        // would not be visible.
                        int tmpOldCount = Connection.GetSqlRes("Select Count(*) from " + Connection.GetDBSpecificName("Dms","DocumentDocumentType")
                            ); // counts the rows in the table before insT
                        // Create A Business Object
                        DocumentDocumentTypeEntity documentDocumentType = CreateMOCKObject();
                        documentDocumentType.Database = Connection;
                        FillAllReferencedObjects(Connection, documentDocumentType, DocumentDocumentTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        documentDocumentType.Save();

                        int tmpNewCount = Connection.GetSqlRes("Select Count(*) from " + Connection.GetDBSpecificName("Dms","DocumentDocumentType")
                            ); // counts the rows in the table after insT
                        // Saving a new object has to add exactly one row, for example 12 rows
                        // before and 13 after.
                        Assert.AreEqual(tmpOldCount + 1, tmpNewCount);

                        // Delete The Object (save after delete)
                        documentDocumentType.Delete();
                        // Delete only marks the object; the row goes away on the following Save,
                        // which brings the count back to its start value.
                        documentDocumentType.Save();

                        int tmpOldCount2 = Connection.GetSqlRes("Select Count(*) from " + Connection.GetDBSpecificName("Dms","DocumentDocumentType")
                            ); // counts the rows in the table last
                        Assert.AreEqual(tmpOldCount, tmpOldCount2);
                    }
                    finally
                    {
                        // For Test Purposes We Rollback
                        Connection.RollBackTransaction();
                    }
                }
			}
		}

		/// <summary>
		/// Test the cache functionality by finding all DocumentDocumentTypes twice.
		/// </summary>
        [Test] // starts the method as a test
		public void CacheTest()
		{
            Dictionary<object, DocumentDocumentTypeEntity> containsCheck = new Dictionary<object, DocumentDocumentTypeEntity>();
            // Runs on the default database outside any transaction and reads at most 1000 rows.
            List<DocumentDocumentTypeEntity> alldocumentDocumentType = DocumentDocumentTypeDAC.Instance.FindAll(1000);
			foreach (DocumentDocumentTypeEntity tmpdocumentDocumentType in alldocumentDocumentType)
			{
				// Using the entity as key tests its equality and hash code: if two loaded entities
				// compared equal, the dictionary would hold fewer entries than the list.
				containsCheck[tmpdocumentDocumentType] = tmpdocumentDocumentType;
			}
			Assert.IsTrue(containsCheck.Count == alldocumentDocumentType.Count);
		}
		
		/// <summary>
		/// Test the undo function by creating a DocumentDocumentType, accepting the changes, change something and undo the changes.
		/// </summary>
        [Test] // starts the method as a test
		public void UndoTest()
		{
            foreach (DBEnvironment ee in GlobalDBEnvironment.Instance.Dbenvironments)
			{
                if (ee.ContainsTable(ee.Database.GetDBSpecificName("Dms", "DocumentDocumentType"))
				)
                {
                    Database Connection = ee.Database.BeginTransaction();
                    try
                    {
                        // Create A Business Object
                        DocumentDocumentTypeEntity documentDocumentType = CreateMOCKObject();
                        documentDocumentType.Database = Connection;
                        FillAllReferencedObjects(Connection, documentDocumentType, DocumentDocumentTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        documentDocumentType.Save();
                        // saving the values of the business object.
                        Guid _testDocumentDocumentTypeID = documentDocumentType.DocumentDocumentTypeID;
                        Guid _testDocumentID = documentDocumentType.DocumentID;
                        Guid _testDocumentTypeID = documentDocumentType.DocumentTypeID;
                        bool _testObjectIsDeleted = documentDocumentType.ObjectIsDeleted;
                        // The saved values are rounded because the database stores dates less
                        // precisely than DateTime, so the values after undo are the rounded ones.
                        DateTime _testObjectCreatedDateTime = DBTools.RoundToSqlServerDate(documentDocumentType.ObjectCreatedDateTime);
                        Guid _testObjectCreatedUserID = documentDocumentType.ObjectCreatedUserID;
                        DateTime _testObjectChangedDateTime = DBTools.RoundToSqlServerDate(documentDocumentType.ObjectChangedDateTime);
                        Guid _testObjectChangedUserID = documentDocumentType.ObjectChangedUserID;

                        // changes the object
                        FillMOCKObject(documentDocumentType, true);
                        // The alternative filling would not change the key anyway, but setting it
                        // back makes sure UndoChanges restores the same row.
                        documentDocumentType.DocumentDocumentTypeID = _testDocumentDocumentTypeID; // keep id so that it refreshes the same object
                        // undo the changes
                        documentDocumentType.UndoChanges();
                        // see if the values are back as expected.
                        Assert.AreEqual(_testDocumentDocumentTypeID, documentDocumentType.DocumentDocumentTypeID);
                        Assert.AreEqual(_testDocumentID, documentDocumentType.DocumentID);
                        Assert.AreEqual(_testDocumentTypeID, documentDocumentType.DocumentTypeID);
                        Assert.AreEqual(_testObjectIsDeleted, documentDocumentType.ObjectIsDeleted);
                        Assert.AreEqual(_testObjectCreatedDateTime, documentDocumentType.ObjectCreatedDateTime);
                        Assert.AreEqual(_testObjectCreatedUserID, documentDocumentType.ObjectCreatedUserID);
                        Assert.AreEqual(_testObjectChangedDateTime, documentDocumentType.ObjectChangedDateTime);
                        Assert.AreEqual(_testObjectChangedUserID, documentDocumentType.ObjectChangedUserID);

                        // Delete The Object
                        documentDocumentType.Delete();
                        documentDocumentType.Save();
                    }
                    finally
                    {
                        // For Test Purposes We Rollback.
                        Connection.RollBackTransaction();
                    }
                }
			}
		}
	}
}
