/*
 * NUnit tests that save, serialize, undo and load DocumentVersionEntity objects. Each database
 * test walks every configured DBEnvironment and skips those without the Dms DocumentVersion table.
 * Inside each environment it follows the same order: begin a transaction, create a mock entity,
 * point it at the transaction's Database, fill its referenced objects, then Save. A finally block
 * rolls the transaction back, so no test leaves rows behind. FillMOCKObject supplies two distinct
 * value sets; UndoTest relies on them differing, and modifyReferencedObject adjusts the referenced
 * objects built along the way.
 */
using System;
using System.IO;
using System.Collections.Generic;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.UnitTests;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
	/// <summary>
	/// Unit tests for the business object DocumentVersion.
	/// 
	/// Note: This class was created automatically, please do not modify.     
	/// </summary>
	[TestFixture]
	public class DocumentVersionTest : UnitTestBase<DocumentVersionEntity>
	{

		#region NUnit setup methods
		/// <summary>
		/// Empty; it runs once for the fixture and does no setup.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}
		#endregion


		#region Methods to create mock objects and modify referenced objects
		/// <summary>
		/// Empty hook. FillMOCKObject calls it last, so anything set here overrides both value
		/// sets.
		/// </summary>
		private void modifyMockObject(DocumentVersionEntity boc, bool alternative)
		{
			// Any adjustments to the mock object may be done here.
		}

		/// <summary>
		/// Applied to referenced objects during filling. A FileSystemObjectEntity gets IsInherited
		/// set to false. A CfgUserEntity is swapped for an existing user rather than a newly built
		/// one.
		/// </summary>
		protected override void modifyReferencedObject(AbstractBusinessObjectsEventArgs abstEvt)
		{
			if (abstEvt.AbstractBusinessObject is FileSystemObjectEntity)
			{
				(abstEvt.AbstractBusinessObject as FileSystemObjectEntity).IsInherited = false;
			}

			if (abstEvt.AbstractBusinessObject is CfgUserEntity)
			{
				// The user is read from the first global environment's Database, not from the
				// transaction being tested. When several environments are configured, the user
				// always comes from environment 0.
				abstEvt.AbstractBusinessObject = CfgUserDAC.Instance.FindFirst(GlobalDBEnvironment.Instance[0].Database);
				return;
			}
		}

		/// <summary>
		/// The last argument of each getPropertyValueForMOCKObject call is the default value for
		/// that property. With alternative false, every property is set, including a new
		/// DocumentVersionID. With alternative true, every property except DocumentVersionID is
		/// set, so the key stays the same.
		/// </summary>
		public override void FillMOCKObject(DocumentVersionEntity boc, bool alternative)
		{
			// fill instance variables with valid data
			// Using this methods improves readability and
			// allows to reference mock objects uniformly.
			// The optional parameter alternative allows to fill the object
			// with values that are different from the first setting, unless the values are
			// always the same e.g. a Guid.

			// Some data may or may not always be nullable
			if (alternative) 
			{
				boc.DocumentID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentID", Guid.NewGuid());
				// DatabaseID gets null in both branches, so the nullable column is always saved
				// empty by these tests.
				boc.DatabaseID = (Guid?)getPropertyValueForMOCKObject(boc, "DatabaseID", null);
				boc.CfgUserID = (Guid)getPropertyValueForMOCKObject(boc, "CfgUserID", Guid.NewGuid());
				boc.VersionNumber = (Int32)getPropertyValueForMOCKObject(boc, "VersionNumber", 809948299);
				// The constructor argument is ticks: 809948298 ticks is about 81 seconds after
				// 0001-01-01. That clearly differs from the DateTime.Now used in the other branch.
				boc.VersionDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "VersionDateTime", new DateTime(809948298));
				// Datum muss bei Core.SqlDatabase.ParseDate unter 2050 liegen
				boc.DataContent = (string)getPropertyValueForMOCKObject(boc, "DataContent", "809948299");
				boc.Comment = (string)getPropertyValueForMOCKObject(boc, "Comment", "809948299");
				// The Booleans are false here and true in the other branch, so UndoTest can see
				// that each one changed.
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(809948298));
				// Datum muss bei Core.SqlDatabase.ParseDate unter 2050 liegen
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(809948298));
				// Datum muss bei Core.SqlDatabase.ParseDate unter 2050 liegen
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
				boc.IsSigned = (Boolean)getPropertyValueForMOCKObject(boc, "IsSigned", false);
				// The cast to Int64? makes the boxed default match the (Int64?) cast applied to
				// the result.
				boc.FileSize = (Int64?)getPropertyValueForMOCKObject(boc, "FileSize", (Int64?)266330227);
			}
			else 
			{
				boc.DocumentVersionID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentVersionID", Guid.NewGuid());
				boc.DocumentID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentID", Guid.NewGuid());
				boc.DatabaseID = (Guid?)getPropertyValueForMOCKObject(boc, "DatabaseID", null);
				boc.CfgUserID = (Guid)getPropertyValueForMOCKObject(boc, "CfgUserID", Guid.NewGuid());
				boc.VersionNumber = (Int32)getPropertyValueForMOCKObject(boc, "VersionNumber", 16646);
				boc.VersionDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "VersionDateTime", DateTime.Now);
				// Datum muss bei Core.SqlDatabase.ParseDate unter 2050 liegen
				boc.DataContent = (string)getPropertyValueForMOCKObject(boc, "DataContent", "TestString");
				boc.Comment = (string)getPropertyValueForMOCKObject(boc, "Comment", "TestString");
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				// Datum muss bei Core.SqlDatabase.ParseDate unter 2050 liegen
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				// Datum muss bei Core.SqlDatabase.ParseDate unter 2050 liegen
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
				boc.IsSigned = (Boolean)getPropertyValueForMOCKObject(boc, "IsSigned", true);
				// 79879798798 is above Int32.MaxValue (2147483647), so this value needs the Int64
				// column.
				boc.FileSize = (Int64?)getPropertyValueForMOCKObject(boc, "FileSize", (Int64?)79879798798);
			}

			// Some modifications may be required, overwrite this method.
			modifyMockObject(boc, alternative);
		}
		#endregion

		#region TestMethods
		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment curDbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Skips environments whose schema has no Dms DocumentVersion table.
				if (!curDbEnv.ContainsTable(curDbEnv.Database.GetDBSpecificName("Dms", "DocumentVersion"))) continue;

				// All work goes through cdb, the transaction-bound Database. The finally block
				// rolls it back even when an assertion fails.
				Database cdb = curDbEnv.Database.BeginTransaction();
				try
				{
					DocumentVersionEntity curDocumentVersion = CreateMOCKObject();
					curDocumentVersion.Database = cdb;
					FillAllReferencedObjects(cdb, curDocumentVersion, 
						DocumentVersionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					curDocumentVersion.Save();

					Assert.AreEqual(curDocumentVersion.IsSaved, true);
					Assert.AreEqual(curDocumentVersion.IsNew, false);
					Assert.AreEqual(curDocumentVersion.IsDeleted, false);
					// Serialize


					BinaryFormatter formatter = new BinaryFormatter(); 
				// The formatter serializes the saved entity, with its state flags, into memory.
				MemoryStream ms = new MemoryStream();
					formatter.Serialize(ms, curDocumentVersion); 
				// After Serialize, the stream's position is at its end. Wrapping the bytes in a
				// new stream starts reading at position 0.
				ms = new MemoryStream(ms.ToArray());
				// The as cast gives null for an unexpected type, and the next assertion would then
				// throw instead of failing cleanly.
				DocumentVersionEntity curSerializedInstance = formatter.Deserialize(ms) as DocumentVersionEntity; 
				// Only the IsSaved, IsNew and IsDeleted flags are compared, not the column values.
				Assert.AreEqual(curDocumentVersion.IsSaved, curSerializedInstance.IsSaved);
				Assert.AreEqual(curDocumentVersion.IsNew, curSerializedInstance.IsNew);
				Assert.AreEqual(curDocumentVersion.IsDeleted, curSerializedInstance.IsDeleted);
				}
				finally
				{
					cdb.RollBackTransaction();
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			foreach(DBEnvironment curDbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!curDbEnv.ContainsTable(curDbEnv.Database.GetDBSpecificName("Dms","DocumentVersion"))) continue;
				Database cdb = curDbEnv.Database.BeginTransaction();
				try
				{
					// Counts the rows inside the transaction, so rows added by this test are
					// included in the later counts.
					Int32 preSaveCount = cdb.GetSqlRes("Select Count(*) from " + cdb.GetDBSpecificName("Dms","DocumentVersion"));
					DocumentVersionEntity curDocumentVersion = CreateMOCKObject();
					curDocumentVersion.Database = cdb;
					FillAllReferencedObjects(cdb, curDocumentVersion, 
						DocumentVersionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					curDocumentVersion.Save();
					Int32 postsaveCount = cdb.GetSqlRes("Select Count(*) from " + cdb.GetDBSpecificName("Dms","DocumentVersion"));
					// Exactly one row must be added, for example 10 before and 11 after.
					Assert.AreEqual(preSaveCount + 1, postsaveCount);
					// Delete only marks the entity; the following Save removes the row, and the
					// count must go back to preSaveCount.
					curDocumentVersion.Delete();
					curDocumentVersion.Save();
					Int32 postDeleteCount = cdb.GetSqlRes("Select Count(*) from " + cdb.GetDBSpecificName("Dms","DocumentVersion"));
					Assert.AreEqual(preSaveCount, postDeleteCount);
				}
				finally
				{
					cdb.RollBackTransaction();
				}
			}
		}

		[Test]
		public void CacheTest()
		{
			Dictionary<Object,DocumentVersionEntity> curVerificationTarget = new Dictionary<object,DocumentVersionEntity>();
			// Reads at most 1000 entities through the default Instance, with no transaction and no
			// table check.
			List<DocumentVersionEntity> curEntities = DocumentVersionDAC.Instance.FindAll(1000);
			foreach (DocumentVersionEntity curEntity in curEntities)
			{
				// The entity itself is the key, so entities that are equal by Equals and
				// GetHashCode overwrite each other. Equal counts mean no two loaded entities
				// collided.
				curVerificationTarget[curEntity] = curEntity;
			}
			Assert.IsTrue(curVerificationTarget.Count == curEntities.Count);
		}


		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment curDbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!curDbEnv.ContainsTable(curDbEnv.Database.GetDBSpecificName("Dms", "DocumentVersion"))) continue;

				Database cdb = curDbEnv.Database.BeginTransaction();
				try
				{
					DocumentVersionEntity curDocumentVersion = CreateMOCKObject();
					curDocumentVersion.Database = cdb;
					FillAllReferencedObjects(cdb, curDocumentVersion, 
						DocumentVersionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					curDocumentVersion.Save();

					// Captures the saved values before changing them. The DateTime values are
					// rounded with DBTools.RoundToSqlServerDate, so the test expects UndoChanges
					// to bring back dates in that rounded form.
					Guid curDocumentVersionID			=	curDocumentVersion.DocumentVersionID;						// Guid, primary key
					Guid curDocumentID					=	curDocumentVersion.DocumentID;								// Guid
					Guid? curDatabaseID					=	curDocumentVersion.DatabaseID;								// Guid
					Guid curCfgUserID					=	curDocumentVersion.CfgUserID;								// Guid
					Int32 curVersionNumber				=	curDocumentVersion.VersionNumber;							// int
					DateTime curVersionDateTime			=	DBTools.RoundToSqlServerDate(curDocumentVersion.VersionDateTime);		// DateTime
					String curDataContent				=	curDocumentVersion.DataContent;								// String
					String curComment					=	curDocumentVersion.Comment;									// String
					Boolean curObjectIsDeleted			=	curDocumentVersion.ObjectIsDeleted;							// Boolean
					DateTime curObjectCreatedDateTime	=	DBTools.RoundToSqlServerDate(curDocumentVersion.ObjectCreatedDateTime);// DateTime
					Guid curObjectCreatedUserID			=	curDocumentVersion.ObjectCreatedUserID;						// Guid
					DateTime curObjectChangedDateTime	=	DBTools.RoundToSqlServerDate(curDocumentVersion.ObjectChangedDateTime);// DateTime
					Guid curObjectChangedUserID			=	curDocumentVersion.ObjectChangedUserID;						// Guid
					Boolean curIsSigned					=	curDocumentVersion.IsSigned;								// Boolean
					Int64? curFileSize					=	curDocumentVersion.FileSize;								// Long

					// Overwrites every column except the key with the alternative values, all of
					// which differ from those just captured.
					FillMOCKObject(curDocumentVersion, true);

					// Sets the key back to its own value; the alternative branch does not touch
					// it.
					curDocumentVersion.DocumentVersionID = curDocumentVersionID;
					// Per the assertions below, UndoChanges must restore every property to its
					// value from the last Save.
					curDocumentVersion.UndoChanges();

					Assert.AreEqual(curDocumentVersionID,			curDocumentVersion.DocumentVersionID);
					Assert.AreEqual(curDocumentID,					curDocumentVersion.DocumentID);
					Assert.AreEqual(curDatabaseID,					curDocumentVersion.DatabaseID);
					Assert.AreEqual(curCfgUserID,					curDocumentVersion.CfgUserID);
					Assert.AreEqual(curVersionNumber,				curDocumentVersion.VersionNumber);
					Assert.AreEqual(curVersionDateTime,				curDocumentVersion.VersionDateTime);
					Assert.AreEqual(curDataContent,					curDocumentVersion.DataContent);
					Assert.AreEqual(curComment,						curDocumentVersion.Comment);
					Assert.AreEqual(curObjectIsDeleted,				curDocumentVersion.ObjectIsDeleted);
					Assert.AreEqual(curObjectCreatedDateTime,		curDocumentVersion.ObjectCreatedDateTime);
					Assert.AreEqual(curObjectCreatedUserID,			curDocumentVersion.ObjectCreatedUserID);
					Assert.AreEqual(curObjectChangedDateTime,		curDocumentVersion.ObjectChangedDateTime);
					Assert.AreEqual(curObjectChangedUserID,			curDocumentVersion.ObjectChangedUserID);
					Assert.AreEqual(curIsSigned,					curDocumentVersion.IsSigned);
					Assert.AreEqual(curFileSize,					curDocumentVersion.FileSize);

					// Deletes and saves inside the transaction before the rollback, which also
					// exercises deleting an undone entity.
					curDocumentVersion.Delete();
					curDocumentVersion.Save();
				}
				finally
				{
					cdb.RollBackTransaction();
				}
			}
		}
		
		#endregion
	}
}
