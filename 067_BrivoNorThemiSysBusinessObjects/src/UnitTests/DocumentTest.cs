/*
 * Runs NUnit tests for DocumentEntity on top of UnitTestBase. FillMOCKObject supplies property
 * values for mock documents in two variants, and modifyReferencedObject swaps a referenced table
 * definition for an existing one. The database tests loop over the configured DBEnvironments, skip
 * those without the Dms Document table, and do all their work inside a transaction that a finally
 * block rolls back, so inserts and deletes do not persist. CacheTest instead reads existing rows
 * through the default DAC and checks how entities compare as dictionary keys.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.TestCore;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
	[TestFixture]
	public class DocumentTest : UnitTestBase<DocumentEntity>
	{
		/// <summary>
		/// Does nothing at fixture start.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp(){}
		
		/// <summary>
		/// Runs after either branch of FillMOCKObject and forces IsInherited to false, overriding
		/// the true default that the non-alternative branch passes in.
		/// </summary>
		void modifyMockObject(DocumentEntity boc, bool alternative)
		{
			boc.IsInherited = false;
		}
		/// <summary>
		/// When called for a referenced CfgTableDefinitionEntity, this replaces the event's object
		/// with the first definition the CfgTableDefinitionDAC finds, so the document points at an
		/// existing row. Other referenced types pass through unchanged.
		/// </summary>
		protected override void modifyReferencedObject(AbstractBusinessObjectsEventArgs abstEvt)
		{
			if (abstEvt.AbstractBusinessObject is BelmeVioCore.BusinessObjects.Entities.CfgTableDefinitionEntity)
			{
				abstEvt.AbstractBusinessObject = BelmeVioCore.BusinessObjects.DAC.CfgTableDefinitionDAC.Instance.FindFirst();
			}
		}
		
		/// <summary>
		/// Sets each property through getPropertyValueForMOCKObject with a per-property default and
		/// unboxes the result to the property's type. A returned value of any other type, for
		/// example a non-Int32 for DocumentStateID, makes the cast throw InvalidCastException.
		/// </summary>
		public override void FillMOCKObject(DocumentEntity boc, bool alternative) {
			// The alternative variant leaves DocumentID and FileSystemObjectID untouched, so a
			// saved object keeps them. The other fields get defaults that differ from the other
			// variant: false instead of true, fixed tick-based dates instead of DateTime.Now, and
			// other strings and numbers.
			if (alternative) {
				// The three nullable Guid properties get null as their default in both variants,
				// so these defaults do not set the variants apart.
				boc.ParentDocumentID = (Guid?)getPropertyValueForMOCKObject(boc, "ParentDocumentID", null);
				boc.DocumentFileTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentFileTypeID", Guid.NewGuid());
				boc.DocumentStateID = (Int32)getPropertyValueForMOCKObject(boc, "DocumentStateID", 1014321671);
				boc.CurrentDocumentVersionID = (Guid?)getPropertyValueForMOCKObject(boc, "CurrentDocumentVersionID", null);
				boc.CfgUserID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgUserID", null);
				boc.CheckedOutOnComputer = (String)getPropertyValueForMOCKObject(boc, "CheckedOutOnComputer", "1014321671");
				boc.EditDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "EditDateTime", new DateTime(1014321670));
				boc.Description = (String)getPropertyValueForMOCKObject(boc, "Description", "1014321671");
				boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "1014321671");
				boc.IsExpanded = (Boolean)getPropertyValueForMOCKObject(boc, "IsExpanded", false);
				boc.IsInherited = (Boolean)getPropertyValueForMOCKObject(boc, "IsInherited", false);
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1014321670));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(470703598));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			} else {
				// The default variant gives each mock a new Guid for DocumentID and
				// FileSystemObjectID.
				boc.DocumentID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentID", Guid.NewGuid());
				boc.ParentDocumentID = (Guid?)getPropertyValueForMOCKObject(boc, "ParentDocumentID", null);
				boc.DocumentFileTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentFileTypeID", Guid.NewGuid());
				boc.DocumentStateID = (Int32)getPropertyValueForMOCKObject(boc, "DocumentStateID", 16646);
				boc.CurrentDocumentVersionID = (Guid?)getPropertyValueForMOCKObject(boc, "CurrentDocumentVersionID", null);
				boc.CfgUserID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgUserID", null);
				boc.CheckedOutOnComputer = (String)getPropertyValueForMOCKObject(boc, "CheckedOutOnComputer", "TestString");
				boc.EditDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "EditDateTime", DateTime.Now);
				boc.Description = (String)getPropertyValueForMOCKObject(boc, "Description", "TestString");
				boc.FileSystemObjectID = (Guid)getPropertyValueForMOCKObject(boc, "FileSystemObjectID", Guid.NewGuid());
				boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.IsExpanded = (Boolean)getPropertyValueForMOCKObject(boc, "IsExpanded", true);
				boc.IsInherited = (Boolean)getPropertyValueForMOCKObject(boc, "IsInherited", true);
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			modifyMockObject(boc, alternative);
		}

		
		
		
		
		/// <summary>
		/// Checks that the save-state flags of a saved document survive a BinaryFormatter round
		/// trip; property values are not compared.
		/// </summary>
		[Test]
		public void SerializationTest() {
			foreach (DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
				// Only environments whose database has the Dms Document table under its
				// DB-specific name are tested. If no environment qualifies, the test passes
				// without asserting anything.
				if (dBEnvironment.ContainsTable(dBEnvironment.Database.GetDBSpecificName("Dms", "Document"))) {
					// The entity uses this transaction handle, which the finally block rolls back
					// even when an assertion fails.
					Database db = dBEnvironment.Database.BeginTransaction();
					try {
						DocumentEntity boObject = CreateMOCKObject();
						boObject.Database = db;
						// Runs before Save with the same transaction handle and the entity's last
						// type-specific metadata.
						FillAllReferencedObjects(db, boObject, DocumentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boObject.Save();
						Assert.AreEqual(boObject.IsSaved, true);
						Assert.AreEqual(boObject.IsNew, false);
						Assert.AreEqual(boObject.IsDeleted, false);

						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
						binaryFormatter.Serialize(memoryStream, boObject);
						// Writing leaves the stream positioned at its end, so a new stream over
						// the written bytes is opened to read from the start.
						memoryStream = new System.IO.MemoryStream(memoryStream.ToArray());
						DocumentEntity deserialized = binaryFormatter.Deserialize(memoryStream) as DocumentEntity;
						Assert.AreEqual(boObject.IsSaved, deserialized.IsSaved);
						Assert.AreEqual(boObject.IsNew, deserialized.IsNew);
						Assert.AreEqual(boObject.IsDeleted, deserialized.IsDeleted);
					} finally {
						db.RollBackTransaction();
					}
				}
			}
		}
		
		/// <summary>
		/// Checks that a save adds exactly one row and that Delete followed by Save brings the
		/// count back.
		/// </summary>
		[Test]
		public void SaveTest() {
			foreach (DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (dBEnvironment.ContainsTable(dBEnvironment.Database.GetDBSpecificName("Dms", "Document"))) {
					Database db = dBEnvironment.Database.BeginTransaction();
					try {
						// The count is taken inside the open transaction, so the later count
						// includes the uncommitted insert.
						int count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "Document"));	
						DocumentEntity boObject = CreateMOCKObject();
						boObject.Database = db;
						FillAllReferencedObjects(db, boObject, DocumentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boObject.Save();
						int countNew = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "Document"));
						Assert.AreEqual(count + 1, countNew);
						// The count is checked only after the second Save, so the test expects the
						// removal to reach the table on Save, not on Delete.
						boObject.Delete();
						boObject.Save();
						int countDel = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "Document"));
						Assert.AreEqual(count, countDel);
					} finally {
						db.RollBackTransaction();
					}
				}
			}
		}
		
		[Test]
		public void CacheTest() {
			//Überprüft, ob die BusiObjekte anstatt gefilled anders im Cache abgelegt werden.
			Dictionary<object, DocumentEntity> cachedItems = new Dictionary<object, DocumentEntity>();
			// Reads through the DAC's default database, outside any environment loop or
			// transaction, passing 1000 to FindAll.
			List<DocumentEntity> boObjects = DocumentDAC.Instance.FindAll(1000);
			foreach (DocumentEntity boObject in boObjects) {
				// Each entity is its own key, so any two entities that Equals and GetHashCode
				// treat as the same collapse into one entry and make the count smaller than the
				// list. An empty result passes trivially.
				cachedItems[boObject] = boObject;
			}
			Assert.IsTrue(cachedItems.Count == boObjects.Count);
		}
		
		/// <summary>
		/// Checks that UndoChanges restores, for every column, the values a saved document had
		/// before the alternative mock values were written over it.
		/// </summary>
		[Test]
		public void UndoTest() {
			foreach (DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (dBEnvironment.ContainsTable(dBEnvironment.Database.GetDBSpecificName("Dms", "Document"))) {
					Database db = dBEnvironment.Database.BeginTransaction();
					try {
						DocumentEntity boObject = CreateMOCKObject();
						boObject.Database = db;
						FillAllReferencedObjects(db, boObject, DocumentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boObject.Save();
						Guid documentID = boObject.DocumentID;
						Guid? parentDocumentID = boObject.ParentDocumentID;
						Guid documentFileTypeID = boObject.DocumentFileTypeID;
						Int32 documentStateID = boObject.DocumentStateID;
						Guid? currentDocumentVersionID = boObject.CurrentDocumentVersionID;
						Guid? cfgUserID = boObject.CfgUserID;
						String checkedOutOnComputer = boObject.CheckedOutOnComputer;
						// The DateTime snapshots are rounded with DBTools.RoundToSqlServerDate, so
						// the assertions expect UndoChanges to restore values at that rounded
						// precision rather than the raw ticks set by the mock.
						DateTime editDateTime = DBTools.RoundToSqlServerDate(boObject.EditDateTime);
						String description = boObject.Description;
						Guid fileSystemObjectID = boObject.FileSystemObjectID;
						Guid cfgTableDefinitionID = boObject.CfgTableDefinitionID;
						String name = boObject.Name;
						Boolean isExpanded = boObject.IsExpanded;
						Boolean isInherited = boObject.IsInherited;
						Boolean objectIsDeleted = boObject.ObjectIsDeleted;
						DateTime objectCreatedDateTime = DBTools.RoundToSqlServerDate(boObject.ObjectCreatedDateTime);
						Guid objectCreatedUserID = boObject.ObjectCreatedUserID;
						DateTime objectChangedDateTime = DBTools.RoundToSqlServerDate(boObject.ObjectChangedDateTime);
						Guid objectChangedUserID = boObject.ObjectChangedUserID;
						
						// This call ends in modifyMockObject, so IsInherited is false afterwards,
						// the same as in the snapshot.
						FillMOCKObject(boObject, true);
						boObject.DocumentID = documentID;
						boObject.UndoChanges();
						Assert.AreEqual(documentID, boObject.DocumentID);
						Assert.AreEqual(parentDocumentID, boObject.ParentDocumentID);
						Assert.AreEqual(documentFileTypeID, boObject.DocumentFileTypeID);
						Assert.AreEqual(documentStateID, boObject.DocumentStateID);
						Assert.AreEqual(currentDocumentVersionID, boObject.CurrentDocumentVersionID);
						Assert.AreEqual(cfgUserID, boObject.CfgUserID);
						Assert.AreEqual(checkedOutOnComputer, boObject.CheckedOutOnComputer);
						Assert.AreEqual(editDateTime, boObject.EditDateTime);
						Assert.AreEqual(description, boObject.Description);
						Assert.AreEqual(fileSystemObjectID, boObject.FileSystemObjectID);
						Assert.AreEqual(cfgTableDefinitionID, boObject.CfgTableDefinitionID);
						Assert.AreEqual(name, boObject.Name);
						Assert.AreEqual(isExpanded, boObject.IsExpanded);
						Assert.AreEqual(isInherited, boObject.IsInherited);
						Assert.AreEqual(objectIsDeleted, boObject.ObjectIsDeleted);
						Assert.AreEqual(objectCreatedDateTime, boObject.ObjectCreatedDateTime);
						Assert.AreEqual(objectCreatedUserID, boObject.ObjectCreatedUserID);
						Assert.AreEqual(objectChangedDateTime, boObject.ObjectChangedDateTime);
						Assert.AreEqual(objectChangedUserID, boObject.ObjectChangedUserID);

						// Deleting and saving again runs the delete path inside the transaction
						// before the rollback.
						boObject.Delete();
						boObject.Save();
					} finally {
						db.RollBackTransaction();
					}
				}
			}
		}
	}
}
