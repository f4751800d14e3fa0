/*
 * NUnit fixture that checks MetaDataEntity persistence: saving and deleting, binary serialization,
 * undoing edits, and loading a batch through the DAC. FillMOCKObject overrides the base class's
 * value filler and has a primary and an alternative value set, and UndoTest uses the alternative
 * set as its edit. The database tests loop over every configured DBEnvironment and skip those
 * without the Dms MetaData table. They do all their work in a transaction that a finally block
 * rolls back, so rows written by a test are undone even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;
using System.Windows.Forms.Design;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlClient;

using NUnit.Framework;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;


namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
	/// <summary>
	/// Summary description for MetaDataTest.
	/// </summary>
	[TestFixture]
	public class MetaDataTest : UnitTestBase<MetaDataEntity>
	{
		#region private test support

		/// <summary>
		/// Runs once before the fixture's tests; its body is empty.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		/// <summary>
		/// Called last by FillMOCKObject with the same arguments, so anything placed here overrides
		/// the values set before it; its body is empty.
		/// </summary>
		private void modifyMockObject(MetaDataEntity boc, bool alternative)
		{
		}
		#endregion private test support
		#region Mock Object

		public override void FillMOCKObject(MetaDataEntity boc, bool alternative)
		{
			// The alternative set leaves MetaDataID untouched, so an existing entity keeps its
			// key. Its values differ from the primary set (false flags, other numbers and strings,
			// fixed timestamps), which gives UndoTest changes to revert.
			if(alternative)
			{
				boc.DocumentTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentTypeID", Guid.NewGuid());
				boc.MetaDataDataTypeID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataDataTypeID", Guid.NewGuid());
				// Null in both sets, so the undo check on this property compares null with null.
				boc.MetaDataValueListID = (Guid?)getPropertyValueForMOCKObject(boc, "MetaDataValueListID", null);
				// Each cast unboxes the helper's object result and needs the exact boxed type; an
				// int here unboxes, while any other type throws InvalidCastException.
				boc.SequenceNumber = (int)getPropertyValueForMOCKObject(boc, "SequenceNumber", 1280290952);
				boc.FieldName = (String)getPropertyValueForMOCKObject(boc, "FieldName", "1280290952");
				boc.FieldTitle = (String)getPropertyValueForMOCKObject(boc, "FieldTitle", "1280290952");
				boc.FieldDefaultValue = (String)getPropertyValueForMOCKObject(boc, "FieldDefaultValue", "1280290952");
				boc.FieldFormat = (String)getPropertyValueForMOCKObject(boc, "FieldFormat", "1280290952");
				boc.IsActive = (bool)getPropertyValueForMOCKObject(boc, "IsActive", false);
				boc.IsVisible = (bool)getPropertyValueForMOCKObject(boc, "IsVisible", false);
				boc.IsValueRequired = (bool)getPropertyValueForMOCKObject(boc, "IsValueRequired", false);
				boc.Description = (String)getPropertyValueForMOCKObject(boc, "Description", "1280290952");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1280290951));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1280290951));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// Primary set: the key candidate is a fresh Guid on every call.
				boc.MetaDataID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataID", Guid.NewGuid());
				boc.DocumentTypeID = (Guid)getPropertyValueForMOCKObject(boc, "DocumentTypeID", Guid.NewGuid());
				boc.MetaDataDataTypeID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataDataTypeID", Guid.NewGuid());
				boc.MetaDataValueListID = (Guid?)getPropertyValueForMOCKObject(boc, "MetaDataValueListID", null);
				boc.SequenceNumber = (int)getPropertyValueForMOCKObject(boc, "SequenceNumber", 16646);
				boc.FieldName = (String)getPropertyValueForMOCKObject(boc, "FieldName", "TestString");
				boc.FieldTitle = (String)getPropertyValueForMOCKObject(boc, "FieldTitle", "TestString");
				boc.FieldDefaultValue = (String)getPropertyValueForMOCKObject(boc, "FieldDefaultValue", "TestString");
				boc.FieldFormat = (String)getPropertyValueForMOCKObject(boc, "FieldFormat", "TestString");
				boc.IsActive = (bool)getPropertyValueForMOCKObject(boc, "IsActive", true);
				boc.IsVisible = (bool)getPropertyValueForMOCKObject(boc, "IsVisible", true);
				boc.IsValueRequired = (bool)getPropertyValueForMOCKObject(boc, "IsValueRequired", true);
				boc.Description = (String)getPropertyValueForMOCKObject(boc, "Description", "TestString");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				// DateTime.Now has finer precision than SQL Server's datetime type stores, which
				// is why UndoTest rounds the remembered timestamps before comparing.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			modifyMockObject(boc, alternative);

		}
		#endregion Mock Object
		#region Test Methods

		/// <summary>
		/// Checks that the saved, new and deleted state flags come through a BinaryFormatter round
		/// trip unchanged.
		/// </summary>
		[Test]
		public void SerializationTest()
		{
			foreach(DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Environments whose database lacks the Dms MetaData table are skipped silently.
				if(env.ContainsTable(env.Database.GetDBSpecificName("Dms", "MetaData")))
				{
					// Every later database call in this test goes through this returned Database,
					// so the rollback covers all of them.
					Database database = env.Database.BeginTransaction();
					try
					{
						MetaDataEntity boc1 = CreateMOCKObject();
						boc1.Database = database;
						// Runs against the same transaction before the first Save, using the DAC's
						// type-specific metadata.
						FillAllReferencedObjects(database, boc1, MetaDataDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc1.Save();
						Assert.AreEqual(boc1.IsSaved, true);
						Assert.AreEqual(boc1.IsNew, false);
						Assert.AreEqual(boc1.IsDeleted, false);

						// serialize
						BinaryFormatter formatter = new BinaryFormatter();

						MemoryStream memoryStream = new MemoryStream();
						formatter.Serialize(memoryStream, boc1);

						// new memory stream
						memoryStream = new MemoryStream(memoryStream.ToArray());

						// Reading needs a stream positioned at its start. The copy built from
						// ToArray begins at position 0, whereas the written stream was left at its
						// end. If the payload is not a MetaDataEntity, as gives null and the
						// assertions below throw.
						MetaDataEntity serializedData = formatter.Deserialize(memoryStream) as MetaDataEntity;

						Assert.AreEqual(boc1.IsSaved, serializedData.IsSaved);
						Assert.AreEqual(boc1.IsNew, serializedData.IsNew);
						Assert.AreEqual(boc1.IsDeleted, serializedData.IsDeleted);

					}
					finally
					{
						// Undoes the insert whether or not the assertions pass.
						database.RollBackTransaction();
					}
				}
			}
		}

		/// <summary>
		/// Counts the table's rows around an insert and a delete. For example, 5 rows before, 6
		/// after the first Save, and 5 again after Delete followed by Save.
		/// </summary>
		[Test]
		public void SaveTest()
		{
			foreach(DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)					
			{
				if(env.ContainsTable(env.Database.GetDBSpecificName("Dms", "MetaData")))
				{
					Database database = env.Database.BeginTransaction();
					try
					{
						// The count runs through the transaction's database, so it sees the
						// uncommitted insert.
						int recordCountBevor = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaData"));
						MetaDataEntity boc1 = CreateMOCKObject();
						boc1.Database = database;
						FillAllReferencedObjects(database, boc1, MetaDataDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc1.Save();

						int recordCountAfterInsert = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaData"));
						Assert.AreEqual(recordCountBevor + 1, recordCountAfterInsert);	

						// clean up
						boc1.Delete();
						// The test checks the row count only after Delete has been followed by
						// this Save.
						boc1.Save();

						int recordCountAfterDelete = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaData"));
						Assert.AreEqual(recordCountBevor, recordCountAfterDelete);				
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}

		/// <summary>
		/// Loads entities through the shared DAC instance, outside any transaction or environment
		/// loop. It then checks that no two of the returned entities act as equal dictionary keys.
		/// </summary>
		[Test]
		public void CacheTest()
		{
			Dictionary<object, MetaDataEntity> dictionary = new Dictionary<object, MetaDataEntity>();
		
			// gecachete Objekt
			List<MetaDataEntity> boList = MetaDataDAC.Instance.FindAll(1000);
		
		
			foreach(MetaDataEntity boc in boList)
			{
				// Keyed by the entity itself, so entities with equal Equals and GetHashCode
				// collapse into one entry and make the count fall below boList.Count.
				dictionary[boc] = boc;
			}
		
			//vergelich
			Assert.IsTrue(dictionary.Count == boList.Count);
		}

		/// <summary>
		/// Saves an entity, overwrites its properties with the alternative values, calls
		/// UndoChanges and expects every property back at its saved value.
		/// </summary>
		[Test]
		public void UndoTest()
		{
			foreach(DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if(env.ContainsTable(env.Database.GetDBSpecificName("Dms", "MetaData")))
				{
					Database database = env.Database.BeginTransaction();
					try
					{
						MetaDataEntity boc1 = CreateMOCKObject();
						boc1.Database = database;
						FillAllReferencedObjects(database, boc1, MetaDataDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc1.Save();

						// remember saved values
						Guid metaDataID = boc1.MetaDataID;
						Guid documentTypeID = boc1.DocumentTypeID;
						Guid metaDataDataTypeID = boc1.MetaDataDataTypeID;
						Guid? metaDataValueListID = boc1.MetaDataValueListID;
						int sequenceNumber = boc1.SequenceNumber;
						String fieldName = boc1.FieldName;
						String fieldTitle = boc1.FieldTitle;
						String fieldDefaultValue = boc1.FieldDefaultValue;
						String fieldFormat = boc1.FieldFormat;
						bool isActive = boc1.IsActive;
						bool isVisible = boc1.IsVisible;
						bool isValueRequired = boc1.IsValueRequired;
						String description = boc1.Description;
						bool objectIsDeleted = boc1.ObjectIsDeleted;
						// Timestamps are remembered in rounded form, so the assertions expect the
						// entity to hold rounded values once it has been saved.
						DateTime objectCreatedDateTime = DBTools.RoundToSqlServerDate(boc1.ObjectCreatedDateTime);
						Guid objectCreatedUserID = boc1.ObjectCreatedUserID;
						DateTime objectChangedDateTime = DBTools.RoundToSqlServerDate(boc1.ObjectChangedDateTime);
						Guid objectChangedUserID = boc1.ObjectChangedUserID;

						// change and undo
						FillMOCKObject(boc1, true);
						// Puts the key back explicitly. The alternative fill does not set it, so
						// the key stays at its saved value even before the undo.
						boc1.MetaDataID = metaDataID;
						// From here, each property must match the value captured after Save.
						boc1.UndoChanges();

						Assert.AreEqual(metaDataID, boc1.MetaDataID);
						Assert.AreEqual(documentTypeID, boc1.DocumentTypeID);
						Assert.AreEqual(metaDataDataTypeID, boc1.MetaDataDataTypeID);
						Assert.AreEqual(metaDataValueListID, boc1.MetaDataValueListID);
						Assert.AreEqual(sequenceNumber, boc1.SequenceNumber);
						Assert.AreEqual(fieldName, boc1.FieldName);
						Assert.AreEqual(fieldTitle, boc1.FieldTitle);
						Assert.AreEqual(fieldDefaultValue, boc1.FieldDefaultValue);
						Assert.AreEqual(fieldFormat, boc1.FieldFormat);
						Assert.AreEqual(isActive, boc1.IsActive);
						Assert.AreEqual(isVisible, boc1.IsVisible);
						Assert.AreEqual(isValueRequired, boc1.IsValueRequired);
						Assert.AreEqual(description, boc1.Description);
						Assert.AreEqual(objectIsDeleted, boc1.ObjectIsDeleted);
						Assert.AreEqual(objectCreatedDateTime, boc1.ObjectCreatedDateTime);
						Assert.AreEqual(objectCreatedUserID, boc1.ObjectCreatedUserID);
						Assert.AreEqual(objectChangedDateTime, boc1.ObjectChangedDateTime);
						Assert.AreEqual(objectChangedUserID, boc1.ObjectChangedUserID);

						// clean up
						boc1.Delete();
						// Deletes the row inside the transaction; the rollback below would undo it
						// either way.
						boc1.Save();
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}

		#endregion Test Methods
	}

}
