/*
 * Tests saving, deleting, undoing and binary serialization of DocumentMetaDataValueEntity through
 * the generic UnitTestBase. FillMOCKObject supplies each property, passing a default value to
 * getPropertyValueForMOCKObject, and then calls the modifyMockObject hook. The database tests
 * repeat for each configured DBEnvironment whose database has the Dms DocumentMetaDataValue table.
 * Each one builds a mock with CreateMOCKObject, fills its referenced rows with
 * FillAllReferencedObjects and saves inside a transaction; the finally block rolls that
 * transaction back, so the saved rows are rolled back with it. CacheTest instead reads existing
 * rows through the shared DAC without opening a transaction.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Info;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
	[TestFixture]
	public class DocumentMetaDataValueTest : UnitTestBase<DocumentMetaDataValueEntity>
	{
		/// <summary>
		/// Runs once before the fixture's tests and does nothing here.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		/// <summary>
		/// Empty hook that FillMOCKObject calls last, after all generic values are set, so any
		/// entity-specific adjustment placed here overrides them.
		/// </summary>
		private void modifyMockObject(DocumentMetaDataValueEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// Receives referenced objects through the event args. After the base handling, any
		/// FileSystemObjectEntity gets IsInherited set to false.
		/// </summary>
		protected override void modifyReferencedObject(BrivoNor.Businessobjects.AbstractBusinessObjectsEventArgs abstEvt)
		{
			base.modifyReferencedObject(abstEvt);
			if (abstEvt.AbstractBusinessObject is FileSystemObjectEntity)
			{
				(abstEvt.AbstractBusinessObject as FileSystemObjectEntity).IsInherited = false;
			}
		}
		/// <summary>
		/// Both branches fill the same non-key properties, but the alternative set gives each of
		/// them a value different from the default set: false instead of true, a fixed tick count
		/// instead of DateTime.Now, and new Guids. This lets UndoTest see every field change. Only
		/// the default branch sets DocumentMetaDataValueID; the alternative leaves the key
		/// untouched.
		/// </summary>
		public override void FillMOCKObject(DocumentMetaDataValueEntity boc, bool alternative)
		{
			if (alternative)
			{
				boc.DocumentID = (Guid)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.DOCUMENTID, Guid.NewGuid());
				boc.MetaDataID = (Guid)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.METADATAID, Guid.NewGuid());
				boc.MetaDataValue = (string)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.METADATAVALUE, "177673800");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.OBJECTISDELETED, false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.OBJECTCREATEDDATETIME, new DateTime( 177673799));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.OBJECTCREATEDUSERID, Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.OBJECTCHANGEDDATETIME, new DateTime( 177673799));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.OBJECTCHANGEDUSERID, Guid.NewGuid());
			}
			else
			{
				boc.DocumentMetaDataValueID = (Guid)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.DOCUMENTMETADATAVALUEID, Guid.NewGuid());
				boc.DocumentID = (Guid)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.DOCUMENTID, Guid.NewGuid());
				boc.MetaDataID = (Guid)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.METADATAID, Guid.NewGuid());
				boc.MetaDataValue = (string)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.METADATAVALUE, "TestString");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.OBJECTISDELETED, true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.OBJECTCREATEDDATETIME, DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.OBJECTCREATEDUSERID, Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.OBJECTCHANGEDDATETIME, DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, DocumentMetaDataValueEntityInfo.OBJECTCHANGEDUSERID, Guid.NewGuid());
			}
			modifyMockObject(boc, alternative);
		}

		[Test]
		public void SerializationTest()
		{
			// Only environments whose database contains the table are tested; the others are
			// skipped without failing.
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dms", "DocumentMetaDataValue")))
				{
					Database database = dbEnv.Database.BeginTransaction();
					try
					{
						DocumentMetaDataValueEntity bo = CreateMOCKObject();
						bo.Database = database;
						FillAllReferencedObjects(database, bo, DocumentMetaDataValueDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						bo.Save();

						Assert.AreEqual(bo.IsSaved, true);
						Assert.AreEqual(bo.IsNew, false);
						Assert.AreEqual(bo.IsDeleted, false);

						BinaryFormatter serializer = new BinaryFormatter();
						MemoryStream memory = new MemoryStream();
						serializer.Serialize(memory, bo);
						// Serialize leaves the stream positioned at its end, so a new stream over
						// the written bytes is needed to deserialize from the start.
						memory = new MemoryStream(memory.ToArray());
						DocumentMetaDataValueEntity newBO = serializer.Deserialize(memory) as DocumentMetaDataValueEntity;

						// Only the save-state flags are compared after the round trip, not the
						// property values.
						Assert.AreEqual(bo.IsSaved, newBO.IsSaved);
						Assert.AreEqual(bo.IsNew, newBO.IsNew);
						Assert.AreEqual(bo.IsDeleted, newBO.IsDeleted);
					}
					finally
					{
						//ganz wichtig
						database.RollBackTransaction();
					}
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dms", "DocumentMetaDataValue")))
				{
					Database database = dbEnv.Database.BeginTransaction();
					try
					{
						// Counts rows inside the transaction before the save. For example, 5 rows
						// before the save should give 6 after Save and 5 again after Delete and
						// Save.
						int i = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "DocumentMetaDataValue"));

						DocumentMetaDataValueEntity bo = CreateMOCKObject();
						bo.Database = database;
						FillAllReferencedObjects(database, bo, DocumentMetaDataValueDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						bo.Save();

						int j = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "DocumentMetaDataValue"));
						Assert.AreEqual(i + 1, j);

						// Delete followed by Save is expected to remove the row again, so the
						// count returns to i.
						bo.Delete();
						bo.Save();

						int k = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "DocumentMetaDataValue"));
						Assert.AreEqual(i, k);
					}
					finally
					{
						//ganz wichtig
						database.RollBackTransaction();
					}
				}
			}
		}
		
		[Test]
		public void CacheTest()
		{
			// Uses each entity as its own key. Assigning to a key equal to an existing one
			// overwrites instead of adding, so equal counts mean no two loaded entities are equal
			// under their Equals and GetHashCode.
			Dictionary<object, DocumentMetaDataValueEntity> dic = new Dictionary<object, DocumentMetaDataValueEntity>();

			List<DocumentMetaDataValueEntity> list = DocumentMetaDataValueDAC.Instance.FindAll(1000);
			foreach (DocumentMetaDataValueEntity b in list)
			{
				dic[b] = b;
			}
			Assert.IsTrue(dic.Count == list.Count);
		}

		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dms", "DocumentMetaDataValue")))
				{
					Database database = dbEnv.Database.BeginTransaction();
					try
					{
						DocumentMetaDataValueEntity bo = CreateMOCKObject();
						bo.Database = database;
						FillAllReferencedObjects(database, bo, DocumentMetaDataValueDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						bo.Save();
						Guid documentMetaDataValueIDFromSavedBO = bo.DocumentMetaDataValueID;
						Guid documentIDFromSavedBO = bo.DocumentID;
						Guid metaDataIDFromSavedBO = bo.MetaDataID;
						string metaDataValueFromSavedBO = bo.MetaDataValue;
						Boolean objectIsDeletedFromSavedBO = bo.ObjectIsDeleted;
						// The timestamps are compared after DBTools.RoundToSqlServerDate, so the
						// assertions expect UndoChanges to restore values at that rounded
						// precision rather than the raw in-memory ticks.
						DateTime objectCreatedDateTimeFromSavedBO = DBTools.RoundToSqlServerDate(bo.ObjectCreatedDateTime);
						Guid objectCreatedUserIDFromSavedBO = bo.ObjectCreatedUserID;
						DateTime objectChangedDateTimeFromSavedBO = DBTools.RoundToSqlServerDate(bo.ObjectChangedDateTime);
						Guid objectChangedUserIDFromSavedBO = bo.ObjectChangedUserID;
						// Overwrites every field except the key with the alternative values. The
						// key is then set back to its saved value, so only the other eight fields
						// differ from the saved state before UndoChanges runs.
						FillMOCKObject(bo, true);
						bo.DocumentMetaDataValueID = documentMetaDataValueIDFromSavedBO;
						bo.UndoChanges();

						Assert.AreEqual(documentMetaDataValueIDFromSavedBO, bo.DocumentMetaDataValueID);
						Assert.AreEqual(documentIDFromSavedBO, bo.DocumentID);
						Assert.AreEqual(metaDataIDFromSavedBO, bo.MetaDataID);
						Assert.AreEqual(metaDataValueFromSavedBO, bo.MetaDataValue);
						Assert.AreEqual(objectIsDeletedFromSavedBO, bo.ObjectIsDeleted);
						Assert.AreEqual(objectCreatedDateTimeFromSavedBO, bo.ObjectCreatedDateTime);
						Assert.AreEqual(objectCreatedUserIDFromSavedBO, bo.ObjectCreatedUserID);
						Assert.AreEqual(objectChangedDateTimeFromSavedBO, bo.ObjectChangedDateTime);
						Assert.AreEqual(objectChangedUserIDFromSavedBO, bo.ObjectChangedUserID);

						// Also exercises Delete and Save on the restored object; the rollback in
						// finally discards the result either way.
						bo.Delete();
						bo.Save();
					}
					finally
					{
						//ganz wichtig
						database.RollBackTransaction();
					}
				}
			}
		}
	}
}
