/*
 * Checks that the AppointmentType entity saves, serializes, can serve as a dictionary key and
 * undoes edits. Each database test runs against every configured database environment. It skips
 * any environment whose database has no such table, works inside a transaction and rolls that
 * transaction back in a finally block. FillMOCKObject supplies two sets of property values: the
 * default set, used for new objects, includes the ID, and the alternative set, used in UndoTest to
 * overwrite a saved object, leaves the ID alone. CacheTest opens no transaction and reads existing
 * rows through the DAC singleton.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using NUnit.Framework;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
	[TestFixture]
	public class AppointmentTypeTest : UnitTestBase<AppointmentTypeEntity>
	{
		#region Initial-Tests

		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		#endregion

		private void modifyMockObject(AppointmentTypeEntity boc, bool alternative)
		{

		}
		/// <summary>
		/// Every property goes through getPropertyValueForMOCKObject together with its name and a
		/// default value, and the result is cast back to the property's type.
		/// </summary>
		public override void FillMOCKObject(AppointmentTypeEntity boc, bool alternative)
		{
			if (alternative)
			{
				// This set differs from the default set in Name, in ObjectIsDeleted (false rather
				// than true) and in fixed dates instead of DateTime.Now, so UndoTest can tell
				// overwritten values from saved ones.
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "687336419");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(687336418));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(687336418));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				boc.AppointmentTypeID = (Guid)getPropertyValueForMOCKObject(boc, "AppointmentTypeID", Guid.NewGuid());
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}

			modifyMockObject(boc, alternative);
		}


		#region SerializationTest
		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{  //Don't use Schema/Prefix in DB-Prefix-String because Test may run against different DBs
				// The table name is resolved per database through GetDBSpecificName, so the same
				// check works whatever naming each database uses.
				if (!dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Trt", "AppointmentType"))) continue;

				// All reads and writes go through d, the transaction-bound database, so the
				// rollback in finally discards them.
				Database d = dbenvironment.Database.BeginTransaction();
				try
				{
					AppointmentTypeEntity boc = CreateMOCKObject();
					boc.Database = d;

					FillAllReferencedObjects(d, boc, AppointmentTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();

					Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

					BinaryFormatter binFormatter = new BinaryFormatter();
					Stream stream = new MemoryStream();
					binFormatter.Serialize(stream, boc);

					// Writing leaves the stream's position at the end, so the bytes are wrapped in
					// a fresh MemoryStream that Deserialize reads from position 0.
					stream = new MemoryStream(((MemoryStream)stream).ToArray());

					// The as-cast gives null for any other type, and the next assertion would then
					// throw a NullReferenceException.
					AppointmentTypeEntity boc2 = binFormatter.Deserialize(stream) as AppointmentTypeEntity;
					Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
					Assert.AreEqual(boc.IsNew, boc2.IsNew);
					Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);
				}
				finally
				{
					// Because this is in finally, the rollback also runs when an assertion fails,
					// so no test row survives.
					d.RollBackTransaction();
				}
			}
		}
		#endregion SerializationTest

		#region SaveTest
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{  //Don't use Schema/Prefix in DB-Prefix-String because Test may run against different DBs
				if (!dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Trt", "AppointmentType"))) continue;

				Database d = dbenvironment.Database.BeginTransaction();
				try
				{
					// The count is taken inside the transaction before the insert; with 5 rows,
					// Save should give 6 and Delete plus Save should bring it back to 5.
					int rowCount = d.GetSqlRes("Select Count(*) from " + d.GetDBSpecificName("Trt", "AppointmentType"));

					AppointmentTypeEntity boc = CreateMOCKObject();
					boc.Database = d;
					FillAllReferencedObjects(d, boc, AppointmentTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();

					int newrowCount = d.GetSqlRes("Select Count(*) from " + d.GetDBSpecificName("Trt", "AppointmentType"));
					Assert.AreEqual(rowCount + 1, newrowCount); //n + 1 rows

					// Delete alone is not checked; the count is read only after the following
					// Save.
					boc.Delete();
					boc.Save();

					int newrowCount2 = d.GetSqlRes("Select Count(*) from " + d.GetDBSpecificName("Trt", "AppointmentType"));
					Assert.AreEqual(rowCount, newrowCount2);    //n rows, because one row was deleted
				}
				finally
				{
					d.RollBackTransaction();
				}
			}
		}
		#endregion SaveTest

		#region CacheTest
		[Test]
		public void CacheTest()
		{
			// Keying by the entity itself means the count matches the list only if no two loaded
			// entities collide as keys under their Equals and GetHashCode.
			Dictionary<object, AppointmentTypeEntity> dictionary = new Dictionary<object, AppointmentTypeEntity>();
			List<AppointmentTypeEntity> list = AppointmentTypeDAC.Instance.FindAll(1000);

			foreach (AppointmentTypeEntity boc in list)
			{
				dictionary[boc] = boc;
			}

			Assert.IsTrue(dictionary.Count == list.Count);
		}
		#endregion CacheTest

		#region UndoTest
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{  //Don't use Schema/Prefix in DB-Prefix-String because Test may run against different DBs
				if (!dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Trt", "AppointmentType"))) continue;

				Database d = dbenvironment.Database.BeginTransaction();
				try
				{
					AppointmentTypeEntity boc = CreateMOCKObject();
					boc.Database = d;
					FillAllReferencedObjects(d, boc, AppointmentTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();

					Guid AppointmentTypeID = boc.AppointmentTypeID;
					string Name = boc.Name;
					bool ObjectIsDeleted = boc.ObjectIsDeleted;
					// The expected dates are rounded with RoundToSqlServerDate, so the later
					// assertions expect the undone dates in that rounded form.
					DateTime ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
					Guid ObjectCreatedUserID = boc.ObjectCreatedUserID;
					DateTime ObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
					Guid ObjectChangedUserID = boc.ObjectChangedUserID;
					// Overwrites the saved values with the alternative set, then reassigns the
					// captured ID, so UndoChanges is judged on every other field.
					FillMOCKObject(boc, true);
					boc.AppointmentTypeID = AppointmentTypeID;

					boc.UndoChanges();

					Assert.AreEqual(AppointmentTypeID, boc.AppointmentTypeID);
					Assert.AreEqual(Name, boc.Name);
					Assert.AreEqual(ObjectIsDeleted, boc.ObjectIsDeleted);
					Assert.AreEqual(ObjectCreatedDateTime, boc.ObjectCreatedDateTime);
					Assert.AreEqual(ObjectCreatedUserID, boc.ObjectCreatedUserID);
					Assert.AreEqual(ObjectChangedDateTime, boc.ObjectChangedDateTime);
					Assert.AreEqual(ObjectChangedUserID, boc.ObjectChangedUserID);

					// Deleting and saving again runs inside the transaction, which is rolled back
					// in finally in any case.
					boc.Delete();
					boc.Save();
				}
				finally
				{
					d.RollBackTransaction();
				}
			}
		}
		#endregion
	}
}
