/*
 * Runs NUnit tests for PeriodEntity through the shared UnitTestBase, with FillMOCKObject supplying
 * property values for mock objects. The save, serialization and undo tests each loop over every
 * configured database environment and skip those without the Trt Period table. Each works inside a
 * transaction that is rolled back in a finally block, so nothing it writes remains. CacheTest
 * instead reads periods with FindAll(1000) through the default PeriodDAC instance and checks that
 * each forms a distinct dictionary key.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
	///<summary>
	///Summary description for PeriodTest.
	///</summary>
	[TestFixture]
	public class PeriodTest : UnitTestBase<PeriodEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		/// <summary>
		/// Called last by FillMOCKObject, so anything set here overrides the values filled in
		/// above.
		/// </summary>
		void modifyMockObject(PeriodEntity boc, bool alternative)
		{
			
		}

		/// <summary>
		/// Each property is assigned what getPropertyValueForMOCKObject returns for its name and
		/// the candidate value given as the third argument. The alternative branch leaves PeriodID
		/// untouched and uses other values for most properties: fixed strings and tick counts
		/// instead of "TestString" and DateTime.Now, and ObjectIsDeleted false instead of true. A
		/// mock refilled with alternative true therefore changes its data but keeps its key.
		/// </summary>
		public override void FillMOCKObject(PeriodEntity boc, bool alternative)
		{
			if (alternative)
			{
				boc.PeriodParentID = (System.Nullable<Guid>)getPropertyValueForMOCKObject(boc, "PeriodParentID", null);
				boc.CalendarResourceID = (System.Guid)getPropertyValueForMOCKObject(boc, "CalendarResourceID", Guid.NewGuid());
				boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "1081149634");
				boc.Description = (System.String)getPropertyValueForMOCKObject(boc, "Description", "1081149634");
				boc.StartDate = (System.DateTime)getPropertyValueForMOCKObject(boc, "StartDate", new DateTime(1081149633L));
				boc.EndDate = (System.DateTime)getPropertyValueForMOCKObject(boc, "EndDate", new DateTime(1081149633L));
				boc.Color = (System.Int32)getPropertyValueForMOCKObject(boc, "Color", (int)1081149634);
				boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1081149633L));
				boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1081149633L));
				boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				boc.PeriodID = (System.Guid)getPropertyValueForMOCKObject(boc, "PeriodID", Guid.NewGuid());
				boc.PeriodParentID = (System.Nullable<Guid>)getPropertyValueForMOCKObject(boc, "PeriodParentID", null);
				boc.CalendarResourceID = (System.Guid)getPropertyValueForMOCKObject(boc, "CalendarResourceID", Guid.NewGuid());
				boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Description = (System.String)getPropertyValueForMOCKObject(boc, "Description", "TestString");
				boc.StartDate = (System.DateTime)getPropertyValueForMOCKObject(boc, "StartDate", DateTime.Now);
				boc.EndDate = (System.DateTime)getPropertyValueForMOCKObject(boc, "EndDate", DateTime.Now);
				boc.Color = (System.Int32)getPropertyValueForMOCKObject(boc, "Color", (int)16646);
				boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			modifyMockObject(boc, alternative);
		}

		///<summary>
		///A test for checking serizalization and deserialization
		///</summary>
		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Trt", "Period")))
					continue;

				// BeginTransaction returns the Database that the entity is bound to on the next
				// lines, so Save writes inside the transaction.
				Database database = dbEnv.Database.BeginTransaction();
				try
				{
					PeriodEntity _object = CreateMOCKObject();
					_object.Database = database;
					FillAllReferencedObjects(database, _object, PeriodDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					// Before serializing, the saved entity must report IsSaved true, IsNew false
					// and IsDeleted false, so the round trip starts from a known state.
					_object.Save();
					Assert.AreEqual(_object.IsSaved, true);
					Assert.AreEqual(_object.IsNew, false);
					Assert.AreEqual(_object.IsDeleted, false);

					BinaryFormatter binformatter = new BinaryFormatter();
					MemoryStream memstream = new MemoryStream();
					binformatter.Serialize(memstream, _object);
					// Serialize leaves the stream positioned at its end. Copying the bytes into a
					// new stream lets reading start at position zero.
					memstream = new MemoryStream(memstream.ToArray());
					PeriodEntity _object2 = binformatter.Deserialize(memstream) as PeriodEntity;
					// Only the state flags are compared, so the test checks that saved, new and
					// deleted status survive the round trip, not the field values.
					Assert.AreEqual(_object.IsSaved, _object2.IsSaved);
					Assert.AreEqual(_object.IsNew, _object2.IsNew);
					Assert.AreEqual(_object.IsDeleted, _object2.IsDeleted);
				}
				finally
				{
					database.RollBackTransaction();
				}
			}
		}

		///<summary>
		///Test-Datensatz in Datenbank schreiben und wieder entfernen
		///</summary>
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Trt", "Period")))
				continue;

				Database database = dbEnv.Database.BeginTransaction();
				try
				{
					// Counts rows before and after each step. With 5 rows at first, the insert
					// must give 6, and the delete, written by the following Save, must bring it
					// back to 5.
					int sqlRes = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "Period"));
					PeriodEntity _object = CreateMOCKObject();
					_object.Database = database;
					FillAllReferencedObjects(database, _object, PeriodDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					_object.Save();
					int sqlRes2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "Period"));
					Assert.AreEqual(sqlRes + 1, sqlRes2);
					_object.Delete();
					_object.Save();
					int sqlRes3 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Trt", "Period"));
					Assert.AreEqual(sqlRes, sqlRes3);
				}
				finally
				{
					database.RollBackTransaction();
				}
			}
		}

		[Test]
		public void CacheTest()
		{
			Dictionary<Object, PeriodEntity> dict = new Dictionary<Object, PeriodEntity>();
			List<PeriodEntity> allItems = PeriodDAC.Instance.FindAll(1000);
			foreach (PeriodEntity boc in allItems)
			{
				// Using the entity itself as key relies on its Equals and GetHashCode. If two
				// items counted as equal, one entry would overwrite the other and the counts would
				// differ.
				dict[boc] = boc;
			}
			Assert.IsTrue(dict.Count == allItems.Count);
		}

		///<summary>
		///A test for checking the Undo-Method
		///</summary>
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Trt", "Period")))
					continue;

				Database database = dbEnv.Database.BeginTransaction();
				try
				{
					PeriodEntity _object = CreateMOCKObject();
					_object.Database = database;
					FillAllReferencedObjects(database, _object, PeriodDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					_object.Save();
					// Snapshot of the values as saved, compared after UndoChanges.
					System.Guid     periodID = _object.PeriodID;
					System.Nullable<Guid>     periodParentID = _object.PeriodParentID;
					System.Guid     calendarResourceID = _object.CalendarResourceID;
					System.String     name = _object.Name;
					System.String     description = _object.Description;
					// Dates are captured through RoundToSqlServerDate because the asserts expect
					// the entity, after UndoChanges, to hold them at that rounded precision.
					System.DateTime     startDate = DBTools.RoundToSqlServerDate(_object.StartDate);
					System.DateTime     endDate = DBTools.RoundToSqlServerDate(_object.EndDate);
					System.Int32     color = _object.Color;
					System.Boolean     objectIsDeleted = _object.ObjectIsDeleted;
					System.DateTime     objectCreatedDateTime = DBTools.RoundToSqlServerDate(_object.ObjectCreatedDateTime);
					System.Guid     objectCreatedUserID = _object.ObjectCreatedUserID;
					System.DateTime     objectChangedDateTime = DBTools.RoundToSqlServerDate(_object.ObjectChangedDateTime);
					System.Guid     objectChangedUserID = _object.ObjectChangedUserID;
					// Refilling with the alternative values changes most properties, so
					// UndoChanges has something to revert.
					FillMOCKObject(_object, true);
					// The alternative fill leaves PeriodID alone; reassigning the saved key here
					// keeps it fixed even if that fill is changed.
					_object.PeriodID = periodID;
					// After this every property must equal its snapshot, so the asserts check that
					// UndoChanges returns to the saved state rather than to the mock values.
					_object.UndoChanges();
					Assert.AreEqual(periodID, _object.PeriodID);
					Assert.AreEqual(periodParentID, _object.PeriodParentID);
					Assert.AreEqual(calendarResourceID, _object.CalendarResourceID);
					Assert.AreEqual(name, _object.Name);
					Assert.AreEqual(description, _object.Description);
					Assert.AreEqual(startDate, _object.StartDate);
					Assert.AreEqual(endDate, _object.EndDate);
					Assert.AreEqual(color, _object.Color);
					Assert.AreEqual(objectIsDeleted, _object.ObjectIsDeleted);
					Assert.AreEqual(objectCreatedDateTime, _object.ObjectCreatedDateTime);
					Assert.AreEqual(objectCreatedUserID, _object.ObjectCreatedUserID);
					Assert.AreEqual(objectChangedDateTime, _object.ObjectChangedDateTime);
					Assert.AreEqual(objectChangedUserID, _object.ObjectChangedUserID);
					// Removes the saved row inside the transaction; as in SaveTest, Save writes
					// the deletion.
					_object.Delete();
					_object.Save();
				}
				finally
				{
					database.RollBackTransaction();
				}
			}
		}
	}
}
