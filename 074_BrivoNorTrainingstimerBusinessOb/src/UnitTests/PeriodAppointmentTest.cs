/*
 * Unit tests for PeriodAppointmentEntity that run against every configured database environment
 * holding the Trt PeriodAppointment table. FillMOCKObject supplies two distinct sets of property
 * values: the standard set builds a fresh entity, and the alternative set overwrites a saved one.
 * Each database test opens a transaction, saves a filled mock with its referenced objects, checks
 * one behaviour (binary serialization, row counts on insert and delete, or undoing property
 * changes) and rolls back in a finally block, so no rows remain. CacheTest instead reads existing
 * rows through the DAC singleton, without a transaction.
 */
namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
using System;
using NUnit.Framework;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;

/// <summary>
/// TestFixture for PeriodAppointmentEntity
/// </summary>
[TestFixture]
public class PeriodAppointmentTest:UnitTestBase<PeriodAppointmentEntity>
{
	/// <summary>
	/// SetUp
	/// </summary>
	[TestFixtureSetUp]
	protected void SetUp()
	{
	}
	/// <summary>
	/// Modifies object returned by CreateMOCKObject method for further testing
	/// </summary>
	/// <param name="boc">object to be modified</param>
	/// <param name="alternative">flag to distinguish the other object versions</param>
	private void modifyMockObject(PeriodAppointmentEntity boc, bool alternative)
	{
	}
	/// <summary>
	/// Sets all properties of the business object boc to test values.
	/// </summary>
	/// <param name="boc">business object to fill</param>
	public override void FillMOCKObject(PeriodAppointmentEntity boc, bool alternative)
	{
		// The alternative set differs from the standard one in every property except
		// PeriodAppointmentParentID, whose default is null in both. It also leaves
		// PeriodAppointmentID unset, so an entity refilled this way keeps its key. UndoTest relies
		// on this to change the properties of a saved row.
		if(alternative)
		{
			boc.PeriodAppointmentParentID = (System.Guid?) getPropertyValueForMOCKObject(boc, "PeriodAppointmentParentID", null);
			boc.CalendarResourceID = (System.Guid) getPropertyValueForMOCKObject(boc, "CalendarResourceID", System.Guid.NewGuid());
			boc.Name = (System.String) getPropertyValueForMOCKObject(boc, "Name", "2114895657");
			boc.Description = (System.String) getPropertyValueForMOCKObject(boc, "Description", "2114895657");
			// The DateTime(long) constructor takes ticks, so this default falls about 211 seconds
			// after DateTime.MinValue, far from the DateTime.Now used by the standard set.
			boc.StartDate = (System.DateTime) getPropertyValueForMOCKObject(boc, "StartDate", new System.DateTime(2114895656));
			boc.EndDate = (System.DateTime) getPropertyValueForMOCKObject(boc, "EndDate", new System.DateTime(2114895656));
			boc.Color = (System.Int32) getPropertyValueForMOCKObject(boc, "Color", 2114895657);
			boc.ObjectIsDeleted = (System.Boolean) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
			boc.ObjectCreatedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new System.DateTime(2114895656));
			boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
			boc.ObjectChangedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new System.DateTime(2114895656));
			boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
		}
		else
		{
			// Only the standard set assigns a new key, which makes each CreateMOCKObject result a
			// distinct row.
			boc.PeriodAppointmentID = (System.Guid) getPropertyValueForMOCKObject(boc, "PeriodAppointmentID", System.Guid.NewGuid());
			boc.PeriodAppointmentParentID = (System.Nullable<System.Guid>) getPropertyValueForMOCKObject(boc, "PeriodAppointmentParentID", null);
			boc.CalendarResourceID = (System.Guid) getPropertyValueForMOCKObject(boc, "CalendarResourceID", System.Guid.NewGuid());
			boc.Name = (System.String) getPropertyValueForMOCKObject(boc, "Name", "TestString");
			boc.Description = (System.String) getPropertyValueForMOCKObject(boc, "Description", "TestString");
			boc.StartDate = (System.DateTime) getPropertyValueForMOCKObject(boc, "StartDate", System.DateTime.Now);
			boc.EndDate = (System.DateTime) getPropertyValueForMOCKObject(boc, "EndDate", System.DateTime.Now);
			boc.Color = (System.Int32) getPropertyValueForMOCKObject(boc, "Color", 16646);
			boc.ObjectIsDeleted = (System.Boolean) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
			boc.ObjectCreatedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now);
			boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
			boc.ObjectChangedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", System.DateTime.Now);
			boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
		}
		// Runs after both branches, so any value it sets overrides the defaults above.
		modifyMockObject(boc, alternative);
	}

	/// <summary>
	/// Test serialize and deserialize
	/// </summary>
	[Test]
	public void SerializationTest()
	{
		// Environments that lack the table are skipped, so with no matching environment the test
		// passes without asserting anything.
		foreach(DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
		{
			//if table doesn't exist don't test
			if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "PeriodAppointment")) == false)
				continue;
			// All later work goes through the returned db handle, so the save and the rollback in
			// finally share one transaction.
			Database db = dbenv.Database.BeginTransaction();
			try
			{
				PeriodAppointmentEntity periodappointment = CreateMOCKObject();				
				periodappointment.Database           = db;
				// Uses the same transactional db as Save, so whatever it does to satisfy
				// references is undone by the rollback too.
				FillAllReferencedObjects(db, periodappointment, PeriodAppointmentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
				periodappointment.Save();

				// These flags are the baseline that the deserialized copy must reproduce below.
				Assert.AreEqual(periodappointment.IsSaved, true);
				Assert.AreEqual(periodappointment.IsNew, false);
				Assert.AreEqual(periodappointment.IsDeleted, false);

				//Serialize
				BinaryFormatter binaryFormatter = new BinaryFormatter();
				MemoryStream memoryStream = new MemoryStream();
				binaryFormatter.Serialize(memoryStream, periodappointment);

				//Deserialize
				memoryStream = new MemoryStream(memoryStream.ToArray());
				// With as, a wrong type yields null, and the next assertion then throws
				// NullReferenceException, which still fails the test.
				PeriodAppointmentEntity periodappointmentFromStream = binaryFormatter.Deserialize(memoryStream) as PeriodAppointmentEntity;
				Assert.AreEqual(periodappointment.IsSaved, periodappointmentFromStream.IsSaved);
				Assert.AreEqual(periodappointment.IsNew, periodappointmentFromStream.IsNew);
				Assert.AreEqual(periodappointment.IsDeleted, periodappointmentFromStream.IsDeleted);
			}
			finally
			{
				// Runs even when an assertion throws, so a failed test leaves no inserted row
				// behind.
				db.RollBackTransaction();
			}
		}
	} 

	/// <summary>
	/// Test saving and delete
	/// </summary>
	[Test]
	public void SaveTest()
	{
		foreach(DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
		{
			//if table doesn't exist don't test
			if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "PeriodAppointment")) == false)
				continue;
			Database db = dbenv.Database.BeginTransaction();
			try
			{

				// The count is read inside the transaction, so the insert below is visible to it.
				// For example, 5 before gives 6 after the add and 5 again after the delete.
				int resBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "PeriodAppointment"));				
				PeriodAppointmentEntity periodappointment = CreateMOCKObject();
				periodappointment.Database           = db;
				FillAllReferencedObjects(db, periodappointment, PeriodAppointmentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
				periodappointment.Save();
				int resAfterAdd = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "PeriodAppointment"));
				Assert.AreEqual(resBefore + 1, resAfterAdd);

				//Test delete
				periodappointment.Delete();
				// The delete is followed by a Save, and the count check after it expects the row
				// to be gone.
				periodappointment.Save();

				int resAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "PeriodAppointment"));
				Assert.AreEqual(resBefore, resAfterDelete); 
			}
			finally
			{
				db.RollBackTransaction();
			}
		}
	}

        
	/// <summary>
	/// Tests the FindAll method
	/// </summary>
	[Test]
	public void CacheTest()
	{
		// Keys use the entity's own Equals and GetHashCode, so two list entries that compare equal
		// collapse into one key.
		Dictionary<Object, BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity> myDic = new Dictionary<object,BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity>();
		List<BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity> list = BrivoNor.Trainingstimer.BusinessObjects.DAC.PeriodAppointmentDAC.Instance.FindAll(1000);
		foreach(BrivoNor.Trainingstimer.BusinessObjects.Entities.PeriodAppointmentEntity x in list)
		{
			myDic[x] = x;
		}
		// Holds only if no two entities returned by FindAll compare equal. A duplicate would leave
		// myDic.Count below list.Count.
		Assert.IsTrue(myDic.Count == list.Count);
	}
	
			
	/// <summary>
	/// Tests undoing changes to the properties of the businessobject
	/// </summary>
	[Test]
	public void UndoTest()
	{
		foreach(DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
		{
			//if table doesn't exist don't test
			if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "PeriodAppointment")) == false)
				continue;
			Database db = dbenv.Database.BeginTransaction();
			try
			{
				PeriodAppointmentEntity periodappointment = CreateMOCKObject();
				periodappointment.Database           = db;
				FillAllReferencedObjects(db, periodappointment, PeriodAppointmentDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
				periodappointment.Save();
                  
				// Snapshot of the values as they stand right after Save, which UndoChanges is
				// expected to restore.
				System.Guid              PeriodAppointmentID      = periodappointment.PeriodAppointmentID;
				System.Guid?             PeriodAppointmentParentID= periodappointment.PeriodAppointmentParentID;
				System.Guid              CalendarResourceID       = periodappointment.CalendarResourceID;
				System.String              Name                     = periodappointment.Name;
				System.String              Description              = periodappointment.Description;
				// The dates are taken through RoundToSqlServerDate, so the assertions compare
				// against that converted form rather than the raw in-memory value.
				System.DateTime          StartDate                = periodappointment.StartDate.RoundToSqlServerDate();
				System.DateTime          EndDate                  = periodappointment.EndDate.RoundToSqlServerDate();
				System.Int32             Color                    = periodappointment.Color;
				System.Boolean           ObjectIsDeleted          = periodappointment.ObjectIsDeleted;
				System.DateTime          ObjectCreatedDateTime    = periodappointment.ObjectCreatedDateTime.RoundToSqlServerDate();
				System.Guid              ObjectCreatedUserID      = periodappointment.ObjectCreatedUserID;
				System.DateTime          ObjectChangedDateTime    = periodappointment.ObjectChangedDateTime.RoundToSqlServerDate();
				System.Guid              ObjectChangedUserID      = periodappointment.ObjectChangedUserID;

				// Overwrites the saved entity with the alternative values. Guid.NewGuid gives
				// fresh IDs, and the strings, numbers, dates and deleted flag all differ from the
				// standard set.
				FillMOCKObject(periodappointment, true);
				// The alternative branch never touches the key; reassigning the saved ID keeps the
				// entity's identity fixed before the undo.
				periodappointment.PeriodAppointmentID = PeriodAppointmentID;
				// After this call every property must match the snapshot; each assertion below
				// checks one of them.
				periodappointment.UndoChanges();

				Assert.AreEqual(PeriodAppointmentID          ,periodappointment.PeriodAppointmentID);
				Assert.AreEqual(PeriodAppointmentParentID    ,periodappointment.PeriodAppointmentParentID);
				Assert.AreEqual(CalendarResourceID           ,periodappointment.CalendarResourceID);
				Assert.AreEqual(Name                         ,periodappointment.Name);
				Assert.AreEqual(Description                  ,periodappointment.Description);
				Assert.AreEqual(StartDate                    ,periodappointment.StartDate);
				Assert.AreEqual(EndDate                      ,periodappointment.EndDate);
				Assert.AreEqual(Color                        ,periodappointment.Color);
				Assert.AreEqual(ObjectIsDeleted              ,periodappointment.ObjectIsDeleted);
				Assert.AreEqual(ObjectCreatedDateTime        ,periodappointment.ObjectCreatedDateTime);
				Assert.AreEqual(ObjectCreatedUserID          ,periodappointment.ObjectCreatedUserID);
				Assert.AreEqual(ObjectChangedDateTime        ,periodappointment.ObjectChangedDateTime);
				Assert.AreEqual(ObjectChangedUserID          ,periodappointment.ObjectChangedUserID);

				// Removes the row inside the transaction before the rollback in finally discards
				// everything anyway.
				periodappointment.Delete();
				periodappointment.Save();
			}
			finally
			{
				db.RollBackTransaction();
			}
		}
	}
}
}
