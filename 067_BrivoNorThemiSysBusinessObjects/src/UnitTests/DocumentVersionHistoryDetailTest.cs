/*
 * NUnit tests for DocumentVersionHistoryDetailEntity. The database tests loop over every
 * configured DB environment that contains the Dms.DocumentVersionHistoryDetail table, start a
 * transaction, build a mock entity, set up its referenced objects and save it, and roll back in
 * finally so no rows stay behind. They check that the saved-state flags survive binary
 * serialization, that saving adds one row and a saved delete removes it, and that UndoChanges
 * restores the values that were saved. CacheTest loads entities through the DAC and checks that
 * none of them compare equal as dictionary keys.
 */
#region
using System;
using System.Data;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
#endregion

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
/// <summary>
/// Unit test class for <see cref="DocumentVersionHistoryDetailEntity"/>.
/// </summary>
[TestFixture]
public class DocumentVersionHistoryDetailTest : UnitTestBase<DocumentVersionHistoryDetailEntity>
{
	[TestFixtureSetUp]
	protected void SetUp()
	{
	}
	
	/// <summary>
	/// Left empty; FillMOCKObject calls it last, after all fields are set.
	/// </summary>
	private void modifyMockObject(DocumentVersionHistoryDetailEntity
	                              boc, bool alternative)
	{
	}
	
	/// <summary>
	/// With alternative false every field is set, including a fresh key; with alternative true the
	/// key is left as it is and the string fields get values different from "TestString", so
	/// UndoTest can see that they changed.
	/// </summary>
	public override void FillMOCKObject(DocumentVersionHistoryDetailEntity
	                                    boc, bool alternative)
	{
		// This branch never assigns DocumentVersionHistoryDetailID, so the entity keeps its key.
		if (alternative) {
			boc.DocumentVersionHistoryID =
			(Guid)getPropertyValueForMOCKObject(boc, "DocumentVersionHistoryID",
			Guid.NewGuid());
			boc.Field =
			(String)getPropertyValueForMOCKObject(boc, "Field", "227029534");
			boc.OldValue =
			(String)getPropertyValueForMOCKObject(boc, "OldValue", "227029534");
			boc.NewValue =
			(String)getPropertyValueForMOCKObject(boc, "NewValue", "227029534");
		} else {
			boc.DocumentVersionHistoryDetailID =
			(Guid)getPropertyValueForMOCKObject(boc, "DocumentVersionHistoryDetailID",
			Guid.NewGuid());
			boc.DocumentVersionHistoryID =
			(Guid)getPropertyValueForMOCKObject(boc, "DocumentVersionHistoryID",
			Guid.NewGuid());
			boc.Field =
			(String)getPropertyValueForMOCKObject(boc, "Field", "TestString");
			boc.OldValue =
			(String)getPropertyValueForMOCKObject(boc, "OldValue", "TestString");
			boc.NewValue =
			(String)getPropertyValueForMOCKObject(boc, "NewValue", "TestString");
		}
			
		modifyMockObject(boc, alternative);
	}
	
	[Test]
	public void SerializationTest()
	{
		foreach (DBEnvironment mDbenvironment in
		         GlobalDBEnvironment.Instance.Dbenvironments)
		if (mDbenvironment.ContainsTable
		    ("Dms.DocumentVersionHistoryDetail")) {
			// All work below uses this transaction-bound database, and the finally block rolls it
			// back whatever the asserts do.
			Database mDatabase = mDbenvironment.Database.BeginTransaction();
			try {
				DocumentVersionHistoryDetailEntity documentVersionHistoryDetailEntityref =
				CreateMOCKObject();
				documentVersionHistoryDetailEntityref.Database = mDatabase;
				FillAllReferencedObjects(mDatabase,
				                         documentVersionHistoryDetailEntityref,
				                         DocumentVersionHistoryDetailDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
				documentVersionHistoryDetailEntityref.Save();
				Assert.AreEqual(documentVersionHistoryDetailEntityref.IsSaved, true);
				Assert.AreEqual(documentVersionHistoryDetailEntityref.IsNew, false);
				Assert.AreEqual(documentVersionHistoryDetailEntityref.IsDeleted,
				                false);
				
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
				formatter = new
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				System.IO.MemoryStream memory = new System.IO.MemoryStream();
				formatter.Serialize(memory, documentVersionHistoryDetailEntityref);
				// Wraps the serialized bytes in a fresh stream positioned at the start, so
				// Deserialize reads from the first byte instead of from the end of the written
				// stream.
				memory = new System.IO.MemoryStream(memory.ToArray());
				DocumentVersionHistoryDetailEntity documentVersionHistoryDetailEntitydeser =
				formatter.Deserialize(memory) as DocumentVersionHistoryDetailEntity;
				// Only the IsSaved, IsNew and IsDeleted flags are compared; field values are not
				// checked here.
				Assert.AreEqual(documentVersionHistoryDetailEntityref.IsSaved,
				                documentVersionHistoryDetailEntitydeser.IsSaved);
				Assert.AreEqual(documentVersionHistoryDetailEntityref.IsNew,
				                documentVersionHistoryDetailEntitydeser.IsNew);
				Assert.AreEqual(documentVersionHistoryDetailEntityref.IsDeleted,
				                documentVersionHistoryDetailEntitydeser.IsDeleted);
			} finally {
				mDatabase.RollBackTransaction();
			}
		}
	}
	
	[Test]
	public void SaveTest()
	{
		foreach (DBEnvironment mDbenvironment in
	         GlobalDBEnvironment.Instance.Dbenvironments)
		if (mDbenvironment.ContainsTable(mDbenvironment.Database.GetDBSpecificName
		                                ("Dms", "DocumentVersionHistoryDetail"))) {
			Database mDatabase = mDbenvironment.Database.BeginTransaction();
			try {
				// Counts rows before the save. With cnt 12 the save should raise the count to 13,
				// and Delete followed by Save should bring it back to 12.
				int cnt = mDatabase.GetSqlRes("Select Count(*) from " +
				                              mDatabase.GetDBSpecificName("Dms",
				                                                          "DocumentVersionHistoryDetail"));
				DocumentVersionHistoryDetailEntity
				documentVersionHistoryDetailEntityref = CreateMOCKObject();
				documentVersionHistoryDetailEntityref.Database = mDatabase;
				FillAllReferencedObjects(mDatabase,
				                         documentVersionHistoryDetailEntityref,
				                         DocumentVersionHistoryDetailDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
				documentVersionHistoryDetailEntityref.Save();
				int cnt2 = mDatabase.GetSqlRes("Select Count(*) from " +
				                               mDatabase.GetDBSpecificName("Dms",
				                                                           "DocumentVersionHistoryDetail"));
				
				Assert.AreEqual(cnt + 1, cnt2);
				// Delete only marks the entity; the row disappears from the table once Save runs.
				documentVersionHistoryDetailEntityref.Delete();
				documentVersionHistoryDetailEntityref.Save();
				int cnt3 = mDatabase.GetSqlRes("Select Count(*) from " +
				                               mDatabase.GetDBSpecificName("Dms",
				                                                           "DocumentVersionHistoryDetail"));
				Assert.AreEqual(cnt, cnt3);
			} finally {
				mDatabase.RollBackTransaction();
			}
		}
	}
	
	[Test]
	public void CacheTest()
	{
		Dictionary<object, DocumentVersionHistoryDetailEntity> dict = new
		Dictionary<object, DocumentVersionHistoryDetailEntity>();
		// Runs against the DAC's default database with no transaction. Entities are used as
		// dictionary keys, so any two that are equal by Equals and GetHashCode would collapse into
		// one entry and make the counts differ.
		List<DocumentVersionHistoryDetailEntity> items =
		DocumentVersionHistoryDetailDAC.Instance.FindAll(1000u);
		foreach (DocumentVersionHistoryDetailEntity item in items) {
			dict[item] = item;
		}
		Assert.IsTrue(dict.Count == items.Count);
	}
	
	[Test]
	public void UndoTest()
	{
		foreach (DBEnvironment mDbenvironment in
		         GlobalDBEnvironment.Instance.Dbenvironments)
		if (mDbenvironment.ContainsTable
		    ("Dms.DocumentVersionHistoryDetail")) {
			Database mDatabase = mDbenvironment.Database.BeginTransaction();
			try {
				DocumentVersionHistoryDetailEntity documentVersionHistoryDetailEntityref =
				CreateMOCKObject();
				documentVersionHistoryDetailEntityref.Database = mDatabase;
				FillAllReferencedObjects(mDatabase,
				                         documentVersionHistoryDetailEntityref,
				                         DocumentVersionHistoryDetailDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
				documentVersionHistoryDetailEntityref.Save();
				System.Guid mDocumentVersionHistoryDetailID =
				documentVersionHistoryDetailEntityref.DocumentVersionHistoryDetailID;
				System.Guid mDocumentVersionHistoryID =
				documentVersionHistoryDetailEntityref.DocumentVersionHistoryID;
				string mField = documentVersionHistoryDetailEntityref.Field;
				string mOldValue = documentVersionHistoryDetailEntityref.OldValue;
				string mNewValue = documentVersionHistoryDetailEntityref.NewValue;
				
				// Overwrites the string and foreign-key fields with the alternative values so that
				// UndoChanges has changes to reverse.
				FillMOCKObject(documentVersionHistoryDetailEntityref, true);
				
				documentVersionHistoryDetailEntityref.DocumentVersionHistoryDetailID
				= mDocumentVersionHistoryDetailID;
				// The asserts below expect every field to return to the values read right after
				// the save.
				documentVersionHistoryDetailEntityref.UndoChanges();
				Assert.AreEqual(mDocumentVersionHistoryDetailID,
				                documentVersionHistoryDetailEntityref.DocumentVersionHistoryDetailID);
				Assert.AreEqual(mDocumentVersionHistoryID,
				                documentVersionHistoryDetailEntityref.DocumentVersionHistoryID);
				Assert.AreEqual(mField,
				                documentVersionHistoryDetailEntityref.Field);
				Assert.AreEqual(mOldValue,
				                documentVersionHistoryDetailEntityref.OldValue);
				Assert.AreEqual(mNewValue,
				                documentVersionHistoryDetailEntityref.NewValue);
				
				documentVersionHistoryDetailEntityref.Delete();
				documentVersionHistoryDetailEntityref.Save();
			} finally {
				mDatabase.RollBackTransaction();
			}
		}
	}
	
}
}
